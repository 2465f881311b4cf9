/*
 * Declares managed views of two COM interfaces, a single code element and a collection of code
 * elements, so .NET code can call into an existing COM object model through runtime-generated
 * wrappers. No logic lives here. The runtime builds each call from the declarations themselves:
 * member order fixes the vtable slot, DispId fixes the late-bound dispatch ID, and the MarshalAs
 * attributes fix how strings, interfaces and variants cross the boundary. Elements hand out
 * collections through Children, Collection and Attributes, and collections hand back elements
 * through Item and enumeration.
 */
namespace VCCodeModelLibrary {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with a fixed Guid means the runtime looks up the COM interface by that identifier
    /// instead of generating one, so the Guid must stay exactly as written or every cast of a COM
    /// object to this type fails; members must stay in this order because the runtime maps them to
    /// vtable slots by position.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("F45EA98A-FC20-4057-963A-B24081582267")]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface VCCodeElement {
        
        /// <summary>
        /// Every accessor carries InternalCall and its own DispId, so the runtime supplies the body
        /// and both early-bound vtable calls and late-bound IDispatch calls reach the same COM
        /// member.
        /// </summary>
        [DispId(1)]
        EnvDTE.DTE DTE {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        EnvDTE.CodeElements Collection {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0 makes Name the default member for late-bound callers, and strings are passed as
        /// BSTR in both directions through the getter and setter.
        /// </summary>
        [DispId(0)]
        string Name {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string FullName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        EnvDTE.ProjectItem ProjectItem {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(5)]
        EnvDTE.vsCMElement Kind {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(6)]
        bool IsCodeType {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(8)]
        EnvDTE.CodeElements Children {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(9)]
        string Language {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(10)]
        EnvDTE.TextPoint StartPoint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(10)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(11)]
        EnvDTE.TextPoint EndPoint {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Marshalled as a VARIANT (UnmanagedType.Struct), so the managed caller receives whatever
        /// boxed value or array the COM side puts in it, typed only as object.
        /// </summary>
        [DispId(12)]
        object ExtenderNames {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// IndexerName renames the C# indexer so it compiles to a get_Extender accessor, matching
        /// the COM property name; callers in C# still use element[name].
        /// </summary>
        [IndexerName("Extender")]
        [DispId(13)]
        object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName] {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(13)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(14)]
        string ExtenderCATID {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(14)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The default argument is applied by the C# compiler at the call site, so callers that
        /// omit Part pass the whole-with-attributes part; GetEndPoint below works the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        [DispId(512)]
        string DisplayName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(512)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(513)]
        bool IsCaseSensitive {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(513)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(514)]
        bool IsReadOnly {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(514)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(515)]
        bool IsZombie {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(515)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispId(516)]
        object Picture {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(516)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Takes the other object as IDispatch, so any COM-visible object can be passed in, not
        /// only a VCCodeElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(518)]
        bool IsSelf([In()] [MarshalAs(UnmanagedType.IDispatch)] object pOther);
        
        [DispId(545)]
        EnvDTE.Project Project {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(545)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(546)]
        VCCodeModel CodeModel {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(546)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(547)]
        bool IsInjected {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(547)]
            get;
        }
        
        [DispId(548)]
        string File {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(548)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// SpecialName plus the get_ prefix declares a parameterized COM property as a plain
        /// method, because C# cannot express a property that takes arguments other than through an
        /// indexer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(549)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location([In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// get_StartPointOf and get_EndPointOf pair with GetStartPoint and GetEndPoint but also
        /// take a vsCMWhere argument; only Where has a default, so Part must always be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(550)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [DispId(551)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [DispId(577)]
        EnvDTE.CodeElements Attributes {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(577)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Comment is read-write; the setter marks its BSTR as In only, so nothing is copied back
        /// to the caller.
        /// </summary>
        [DispId(578)]
        string Comment {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(578)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(578)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Parent is typed as object and returned as IDispatch, so callers must cast or use late
        /// binding to reach the parent's members.
        /// </summary>
        [DispId(579)]
        object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(579)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
    }
    
    /// <summary>
    /// Inheriting EnvDTE.CodeElements does not put the base members into this interface's vtable
    /// for a ComImport type, so each inherited member the COM interface carries is declared again
    /// here with new, in vtable order.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("8FB079EA-D94D-45C7-892C-42C9924737E5")]
    [TypeLibTypeAttribute(((short)(4160)))]
    [DefaultMemberAttribute("Item")]
    public interface VCCodeElements : EnvDTE.CodeElements {
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator ID; the custom marshaler wraps the returned
        /// IEnumVARIANT as a managed IEnumerator, which lets foreach walk the collection.
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(1)))]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b0" +
            "3f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Redeclared with new so this slot exists in this interface's own vtable layout; Parent
        /// below is redeclared for the same reason.
        /// </summary>
        [DispId(1)]
        new EnvDTE.DTE DTE {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        new object Parent {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Item is the DefaultMember named on the interface, and its index travels as a VARIANT, so
        /// the COM side receives whatever type the caller boxed.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        new EnvDTE.CodeElement Item([MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// Count is declared without new, so it is a member of this interface that hides any Count
        /// inherited from EnvDTE.CodeElements.
        /// </summary>
        [DispId(3)]
        int Count {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFuncAttribute(((short)(65)))]
        void Reserved1([MarshalAs(UnmanagedType.Struct)] object Element);
        
        /// <summary>
        /// NewName is passed by reference as an in/out BSTR, so the COM side can write a generated
        /// name back into the caller's variable alongside the boolean result.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool CreateUniqueID([In()] [MarshalAs(UnmanagedType.BStr)] string Prefix, [Optional()] [In()] [Out()] [DefaultParameterValue("0")] [MarshalAs(UnmanagedType.BStr)] ref string NewName);
        
        /// <summary>
        /// Find takes a BSTR search string and returns an IDispatch typed as object, so callers
        /// must cast the result to the element interface they expect.
        /// </summary>
        [DispId(512)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Find([MarshalAs(UnmanagedType.BStr)] string bstrSearch);
        
        /// <summary>
        /// Takes a vsCMSort value from this namespace; the method returns nothing, so any
        /// reordering is visible only through later enumeration or Item calls.
        /// </summary>
        [DispId(513)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Sort(vsCMSort vsCMSort);
    }
}
