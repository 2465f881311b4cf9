/*
 * Declares the managed view of a dual COM interface, so .NET code can work with a code-model
 * element through EnvDTE types. Because the interface is a COM import, no managed class implements
 * it. A COM object obtained from the host is cast to it, and the runtime forwards each call to the
 * native object. The order in which members are declared fixes the vtable slots used for
 * early-bound calls. Each DispId fixes the identifier used for late-bound IDispatch calls. Many
 * members return further EnvDTE objects such as text points, projects and element collections.
 */
namespace VCCodeModelLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using EnvDTE;
    
    
    /// <summary>
    /// These attributes must mirror the native type library. The GUID is the interface identifier
    /// the runtime asks the COM object for, and InterfaceIsDual allows both vtable and IDispatch
    /// calls. Adding, removing or reordering any member below shifts the vtable, so early-bound
    /// calls would land on the wrong native method.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("CD8794AA-64B0-4CEC-989C-7078CB28C2FC")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsDual)]
    [TypeLibTypeAttribute(((short)(4160)))]
    public interface VCCodeBase {
        
        [DispIdAttribute(1)]
        EnvDTE.DTE DTE {
            // Each accessor repeats its property's DispId because the runtime dispatches on the
            // accessor method itself. MarshalAs Interface means a raw COM interface pointer comes
            // back, and the runtime wraps it in a runtime callable wrapper typed as EnvDTE.DTE.
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(1)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Collection and Children both return CodeElements but occupy different slots and DispIds,
        /// so they cannot be merged or swapped.
        /// </summary>
        [DispIdAttribute(2)]
        EnvDTE.CodeElements Collection {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(2)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the IDispatch default member, so late-bound callers that read the object's
        /// value without naming a member reach Name. The setter sends the new name as a BSTR, and a
        /// failing HRESULT from the native side surfaces as an exception because no member here is
        /// PreserveSig.
        /// </summary>
        [DispIdAttribute(0)]
        string Name {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(0)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(0)]
            [param: MarshalAs(UnmanagedType.BStr)]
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
            [DispIdAttribute(4)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Kind is marshaled as the enum's underlying integer. A native value that matches no
        /// vsCMElement member still arrives as an unnamed enum value rather than causing a failure.
        /// </summary>
        [DispIdAttribute(5)]
        EnvDTE.vsCMElement Kind {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(5)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(6)]
        bool IsCodeType {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(6)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(7)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(8)]
        EnvDTE.CodeElements Children {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(8)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(9)]
        string Language {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(9)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(10)]
        EnvDTE.TextPoint StartPoint {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(10)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(11)]
        EnvDTE.TextPoint EndPoint {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(11)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// ExtenderNames is marshaled as a VARIANT (UnmanagedType.Struct). The object's runtime
        /// type therefore depends on what the native side stores, and callers must test it before
        /// casting.
        /// </summary>
        [DispIdAttribute(12)]
        object ExtenderNames {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(12)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes this C# indexer compile to a property named Extender. C# callers write
        /// element["name"], while metadata and IDispatch see Extender under DispId 13. The name is
        /// passed as a BSTR, and the result comes back as an IDispatch-based object.
        /// </summary>
        [DispIdAttribute(13)]
        [System.Runtime.CompilerServices.IndexerName("Extender")]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtenderName] {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(13)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispIdAttribute(14)]
        string ExtenderCATID {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(14)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Optional plus DefaultParameterValue lets C# callers omit Part, in which case the
        /// compiler passes vsCMPartWholeWithAttributes. The native method always receives an
        /// explicit value either way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([In] [Optional] [DefaultParameterValue(EnvDTE.vsCMPart.vsCMPartWholeWithAttributes)] EnvDTE.vsCMPart Part);
        
        /// <summary>
        /// GetEndPoint uses the same default Part. Calling GetStartPoint() and GetEndPoint() with
        /// no arguments therefore gives both ends of the same part.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        [TypeLibFuncAttribute(((short)(1024)))]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([In] [Optional] [DefaultParameterValue(EnvDTE.vsCMPart.vsCMPartWholeWithAttributes)] EnvDTE.vsCMPart Part);
        
        /// <summary>
        /// DispIds jump from 16 to 512. The numbers need not be contiguous, only identical to the
        /// native ones, so do not renumber them.
        /// </summary>
        [DispIdAttribute(512)]
        string DisplayName {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(512)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
        }
        
        [DispIdAttribute(513)]
        bool IsCaseSensitive {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(513)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(514)]
        bool IsReadOnly {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(514)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(515)]
        bool IsZombie {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(515)]
            [TypeLibFuncAttribute(((short)(1024)))]
            get;
        }
        
        [DispIdAttribute(516)]
        object Picture {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(516)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// pOther is passed as a raw IDispatch pointer, so it must be a COM-visible object. The
        /// comparison is made by the native implementation, not by managed reference equality.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [DispIdAttribute(518)]
        bool IsSelf([In] [MarshalAs(UnmanagedType.IDispatch)] object pOther);
        
        [DispIdAttribute(545)]
        EnvDTE.Project Project {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(545)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// CodeModel returns this library's VCCodeModel interface rather than an EnvDTE type, so
        /// the runtime asks the returned COM pointer for that interface when wrapping it.
        /// </summary>
        [DispIdAttribute(546)]
        VCCodeModel CodeModel {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(546)]
            [TypeLibFuncAttribute(((short)(1024)))]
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
        /// get_Location is declared as a SpecialName method because it is a property getter that
        /// takes an argument, which C# can only express for indexers. Callers invoke get_Location
        /// directly and may omit Where, which passes vsCMWhereDefault.
        /// </summary>
        [SpecialName]
        [DispIdAttribute(549)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        string get_Location([In] [Optional] [DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);
        
        /// <summary>
        /// Unlike GetStartPoint, this getter requires an explicit Part, and only Where may be
        /// omitted. For example, get_StartPointOf(part) sends part together with vsCMWhereDefault.
        /// </summary>
        [TypeLibFuncAttribute(((short)(1024)))]
        [SpecialName]
        [DispIdAttribute(550)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint get_StartPointOf([In] EnvDTE.vsCMPart Part, [In] [Optional] [DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);
        
        [TypeLibFuncAttribute(((short)(1024)))]
        [SpecialName]
        [DispIdAttribute(551)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint get_EndPointOf([In] EnvDTE.vsCMPart Part, [In] [Optional] [DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);
        
        /// <summary>
        /// Comment's getter and setter share DispId 577. The setter's In marking means the BSTR
        /// travels only to the native side, and nothing is copied back.
        /// </summary>
        [DispIdAttribute(577)]
        string Comment {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(577)]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(577)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Access is marshaled as an integer in both directions, so a value outside vsCMAccess is
        /// passed through unchecked and is left to the native side to accept or reject.
        /// </summary>
        [DispIdAttribute(578)]
        EnvDTE.vsCMAccess Access {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(578)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(578)]
            [param: In]
            set;
        }
        
        [DispIdAttribute(579)]
        EnvDTE.CodeType Parent {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(579)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Class and Parent both return CodeType through separate slots and DispIds. Class is the
        /// only member that lacks the TypeLibFunc flags, and those attributes must stay as they
        /// are.
        /// </summary>
        [DispIdAttribute(580)]
        EnvDTE.CodeType Class {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(580)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(581)]
        bool IsVirtual {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(581)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(581)]
            [param: In]
            set;
        }
        
        /// <summary>
        /// DeclarationText can be read and written through the same DispId 582. The setter marshals
        /// the new text as a BSTR, and if the native side rejects it, the caller gets an exception
        /// rather than a return code.
        /// </summary>
        [DispIdAttribute(582)]
        string DeclarationText {
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(582)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [return: MarshalAsAttribute(UnmanagedType.BStr)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [DispIdAttribute(582)]
            [TypeLibFuncAttribute(((short)(1024)))]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
