/*
 * Declares a COM-imported interface through which managed code reads and edits one entry of a code
 * map: its names, source location, children, extenders, parent map and parameter list. No managed
 * code implements it. Every member is marked InternalCall on a ComImport type, so the runtime
 * forwards each call through a runtime callable wrapper to the native object whose class
 * implements the interface with this GUID. A caller gets an instance by casting a COM object that
 * implements the interface, and can then walk upward through Parent and CodeModel or downward
 * through Children and Parameters. The Parameters collection is the one that AddParameter and
 * RemoveParameter change.
 */
namespace VCCodeModelLibrary {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>VCCodeMapEntry Interface</summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("0196B074-6DB6-40A7-9920-65A120317867")]
    [ComImportAttribute()]
    public interface VCCodeMapEntry {
        /// <summary>
        /// Member order in a ComImport interface sets the vtable slot each call goes through, so
        /// moving, adding or removing a member here makes calls land on the wrong native method.
        /// Each DispId must also match the native type library, because late-bound IDispatch
        /// callers reach members by these numbers rather than by name.
        /// </summary>
        [DispIdAttribute(1)]
        EnvDTE.DTE DTE {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(1)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns the collection that holds this entry, as opposed to Children, which holds the
        /// entries beneath it.
        /// </summary>
        [DispIdAttribute(2)]
        EnvDTE.CodeElements Collection {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(2)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound caller that uses the object itself
        /// as a value gets Name.
        /// </summary>
        [DispIdAttribute(0)]
        string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(0)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            // The setter marshals the new name as a BSTR. Whether the native side accepts or
            // rejects a rename is decided there, not here.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(0)]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(3)]
        string FullName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(3)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(4)]
        EnvDTE.ProjectItem ProjectItem {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(4)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(5)]
        EnvDTE.vsCMElement Kind {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(5)]
            get;
        }
        
        [DispIdAttribute(6)]
        bool IsCodeType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(6)]
            get;
        }
        
        [DispIdAttribute(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(7)]
            get;
        }
        
        /// <summary>
        /// Children gives the nested elements as EnvDTE.CodeElements. Walking a tree means reading
        /// Children on each element it returns.
        /// </summary>
        [DispIdAttribute(8)]
        EnvDTE.CodeElements Children {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(8)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(9)]
        string Language {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(9)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(10)]
        EnvDTE.TextPoint StartPoint {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(10)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(11)]
        EnvDTE.TextPoint EndPoint {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(11)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This is marshaled as a VARIANT (UnmanagedType.Struct), so the managed value is whatever
        /// the native side packs into it. Callers must cast it rather than assume a string array.
        /// </summary>
        [DispIdAttribute(12)]
        object ExtenderNames {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(12)]
            [return: MarshalAsAttribute(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the indexer appear as a property named Extender to COM and to other
        /// .NET languages. C# callers still use entry[name], passing the extender name as a BSTR
        /// and getting back an IDispatch object.
        /// </summary>
        [DispIdAttribute(13)]
        [IndexerNameAttribute("Extender")]
        object this[[MarshalAsAttribute(UnmanagedType.BStr)] string ExtenderName] {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(13)]
            [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispIdAttribute(14)]
        string ExtenderCATID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(14)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// If the argument is omitted, the C# compiler substitutes vsCMPartWholeWithAttributes, so
        /// a bare GetStartPoint() measures from the start of the element including its attributes.
        /// Pass a different vsCMPart to narrow the span.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [DispIdAttribute(15)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        /// <summary>
        /// This mirrors GetStartPoint with the same default part, so GetStartPoint() and
        /// GetEndPoint() with no arguments bracket the same whole-with-attributes span.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [DispIdAttribute(16)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint GetEndPoint([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        [DispIdAttribute(512)]
        string DisplayName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(512)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(513)]
        bool IsCaseSensitive {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(513)]
            get;
        }
        
        [DispIdAttribute(514)]
        bool IsReadOnly {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(514)]
            get;
        }
        
        [DispIdAttribute(515)]
        bool IsZombie {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(515)]
            get;
        }
        
        [DispIdAttribute(516)]
        object Picture {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(516)]
            [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The other object is passed as IDispatch, so any COM object can be compared. The identity
        /// test itself runs natively and returns a bool.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(518)]
        bool IsSelf([System.Runtime.InteropServices.InAttribute()] [MarshalAsAttribute(UnmanagedType.IDispatch)] object pOther);
        
        [DispIdAttribute(545)]
        EnvDTE.Project Project {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(545)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Together with Parent and Project, this lets a caller climb from one entry to the
        /// containing map, the whole code model and the owning project without keeping separate
        /// references.
        /// </summary>
        [DispIdAttribute(546)]
        VCCodeModel CodeModel {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(546)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(547)]
        bool IsInjected {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(547)]
            get;
        }
        
        [DispIdAttribute(548)]
        string File {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(548)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes arguments. COM's parameterized Location
        /// property therefore appears as this SpecialName get_ method, and C# code must call it as
        /// a method. Omitting Where passes vsCMWhereDefault.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(549)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string get_Location([System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// This is the parameterized StartPointOf property, exposed as a method for the same reason
        /// as get_Location. Unlike GetStartPoint, Part has no default and must be supplied, while
        /// Where falls back to vsCMWhereDefault.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [SpecialNameAttribute()]
        [DispIdAttribute(550)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// This is the end-point counterpart of get_StartPointOf. To get a matching span, pass the
        /// same Part and Where to both.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [SpecialNameAttribute()]
        [DispIdAttribute(551)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [DispIdAttribute(577)]
        EnvDTE.CodeElements Parameters {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(577)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Parent is typed as VCCodeMap rather than a generic code element, so callers can reach
        /// map-specific members without a cast.
        /// </summary>
        [DispIdAttribute(578)]
        VCCodeMap Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(578)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Both accessors marshal the comment as a BSTR. Assigning a value hands it to the native
        /// object, which decides how the source is updated.
        /// </summary>
        [DispIdAttribute(579)]
        string Comment {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(579)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(579)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.BStr)]
            set;
        }
        
        [DispIdAttribute(580)]
        EnvDTE.CodeNamespace Namespace {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [DispIdAttribute(580)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Value is sent as a BSTR and Position as a VARIANT. Because Position is marked Optional
        /// with no default, the C# compiler passes Type.Missing when it is left out, and the native
        /// side then picks the insertion point. The new parameter comes back as a CodeParameter,
        /// and Parameters should be read again afterwards rather than reused from before the call.
        /// </summary>
        [DispIdAttribute(581)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        EnvDTE.CodeParameter AddParameter([MarshalAsAttribute(UnmanagedType.BStr)] string Value, [OptionalAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// Element is sent as a VARIANT, so it can be any value the native side accepts as
        /// identifying a parameter. An element that matches nothing raises whatever COM error the
        /// native method returns, surfaced as a managed exception.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(582)]
        void RemoveParameter([MarshalAsAttribute(UnmanagedType.Struct)] object Element);
    }
}
