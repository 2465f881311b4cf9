/*
 * Declares, for .NET code, the COM interface of a typedef element in the Visual C++ code model, so
 * that managed callers can drive an object that lives in unmanaged code. No member has a managed
 * body: each one is routed through the runtime's COM interop layer, and its attributes say how
 * arguments and results cross the boundary. Strings travel as BSTRs, object references as
 * interface or IDispatch pointers, and loosely typed values as VARIANTs. Every member has a
 * DispId, so the same element can also be reached by late binding. Members return or take EnvDTE
 * types, and some take this library's VCCodeModel and vsCMWhere.
 */
namespace VCCodeModelLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport tells the CLR that instances come from COM and are never constructed here. Casting
    /// a COM object to this interface queries it for the GUID below, so changing that GUID makes
    /// every such cast fail. The CLR lays out the interface's call slots in declaration order, so
    /// members must not be reordered, inserted or removed.
    /// </summary>
    [ComImport()]
    [Guid("745CBC30-E9E4-413A-9F4F-35B7A63EECFC")]
    [TypeLibType(((short)(4160)))]
    public interface VCCodeTypedef {

        /// <summary>
        /// The getter returns the automation root object as an interface pointer wrapped in a
        /// runtime callable wrapper.
        /// </summary>
        [DispId(((int)(1)))]
        EnvDTE.DTE DTE {
            [DispId(((int)(1)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Collection and Children are both typed as EnvDTE.CodeElements but use different dispatch
        /// ids, so they are separate calls into the element.
        /// </summary>
        [DispId(((int)(2)))]
        EnvDTE.CodeElements Collection {
            [DispId(((int)(2)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the COM default member (DISPID_VALUE), so a late-bound caller that reads or
        /// writes the element's value without naming a member reaches Name.
        /// </summary>
        [DispId(((int)(0)))]
        string Name {
            [DispId(((int)(0)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // The setter shares DispId 0 with the getter; COM tells property get and property put
            // apart by invocation kind, not by id.
            [DispId(((int)(0)))]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(((int)(3)))]
        string FullName {
            [DispId(((int)(3)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(4)))]
        EnvDTE.ProjectItem ProjectItem {
            [DispId(((int)(4)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Kind and InfoLocation return EnvDTE enumerations directly, so there is no MarshalAs on
        /// the result.
        /// </summary>
        [DispId(((int)(5)))]
        EnvDTE.vsCMElement Kind {
            [DispId(((int)(5)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(6)))]
        bool IsCodeType {
            [DispId(((int)(6)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(7)))]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [DispId(((int)(7)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(8)))]
        EnvDTE.CodeElements Children {
            [DispId(((int)(8)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(9)))]
        string Language {
            [DispId(((int)(9)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(10)))]
        EnvDTE.TextPoint StartPoint {
            [DispId(((int)(10)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(11)))]
        EnvDTE.TextPoint EndPoint {
            [DispId(((int)(11)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The result is marshaled from a VARIANT into object, so callers must inspect the runtime
        /// type of what comes back.
        /// </summary>
        [DispId(((int)(12)))]
        object ExtenderNames {
            [DispId(((int)(12)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Struct)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// IndexerName makes the indexer appear to COM and other languages as a property named
        /// Extender, while C# callers still write element[name]; the name is passed as a BSTR.
        /// </summary>
        [DispId(((int)(13)))]
        [IndexerName("Extender")]
        object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName] {
            [DispId(((int)(13)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(14)))]
        string ExtenderCATID {
            [DispId(((int)(14)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// When Part is omitted, the default vsCMPartWholeWithAttributes is compiled into the call
        /// site, so C# callers can simply write GetStartPoint(). GetEndPoint below uses the same
        /// default.
        /// </summary>
        [DispId(((int)(15)))]
        [TypeLibFunc(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint GetStartPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        [DispId(((int)(16)))]
        [TypeLibFunc(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint GetEndPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        /// <summary>
        /// These dispatch ids start at 512, a separate numbering range from the 1 to 16 used by the
        /// members above.
        /// </summary>
        [DispId(((int)(512)))]
        string DisplayName {
            [DispId(((int)(512)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(513)))]
        bool IsCaseSensitive {
            [DispId(((int)(513)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(514)))]
        bool IsReadOnly {
            [DispId(((int)(514)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(515)))]
        bool IsZombie {
            [DispId(((int)(515)))]
            [TypeLibFunc(((short)(1024)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(516)))]
        object Picture {
            [DispId(((int)(516)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// The other object is passed as an IDispatch pointer, so whatever is given must be
        /// exposable to COM through IDispatch.
        /// </summary>
        [DispId(((int)(518)))]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSelf([In()] [MarshalAs(UnmanagedType.IDispatch)] object pOther);

        [DispId(((int)(545)))]
        EnvDTE.Project Project {
            [DispId(((int)(545)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(546)))]
        VCCodeModel CodeModel {
            [DispId(((int)(546)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(547)))]
        bool IsInjected {
            [DispId(((int)(547)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// File returns a BSTR string with no parameter, unlike get_Location below, which takes a
        /// vsCMWhere argument.
        /// </summary>
        [DispId(((int)(548)))]
        string File {
            [DispId(((int)(548)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// SpecialName marks this as the accessor of a COM property that takes a parameter, which
        /// C# cannot declare as a property. It is therefore called as an ordinary method, and Where
        /// falls back to vsCMWhereDefault when omitted.
        /// </summary>
        [DispId(((int)(549)))]
        [SpecialName()]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        string get_Location([In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// Part must be supplied, while Where is optional and defaults to vsCMWhereDefault.
        /// get_EndPointOf below follows the same pattern.
        /// </summary>
        [DispId(((int)(550)))]
        [SpecialName()]
        [TypeLibFunc(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint get_StartPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [DispId(((int)(551)))]
        [SpecialName()]
        [TypeLibFunc(((short)(1024)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.TextPoint get_EndPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        [DispId(((int)(577)))]
        EnvDTE.CodeElements Attributes {
            [DispId(((int)(577)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Comment and TypeString are read-write BSTR properties. On both, the setter's value is
        /// marked In, so it is only passed into the COM object.
        /// </summary>
        [DispId(((int)(578)))]
        string Comment {
            [DispId(((int)(578)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(((int)(578)))]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Access is read and written as an EnvDTE.vsCMAccess value, with getter and setter sharing
        /// DispId 579.
        /// </summary>
        [DispId(((int)(579)))]
        EnvDTE.vsCMAccess Access {
            [DispId(((int)(579)))]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(((int)(579)))]
            [param: In()]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        [DispId(((int)(580)))]
        string TypeString {
            [DispId(((int)(580)))]
            [return: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(((int)(580)))]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }
        
        /// <summary>
        /// Parent is marshaled as a bare IDispatch and typed object, so callers must cast or query
        /// it for the interface they expect.
        /// </summary>
        [DispId(((int)(581)))]
        object Parent {
            [DispId(((int)(581)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispId(((int)(582)))]
        EnvDTE.CodeNamespace Namespace {
            [DispId(((int)(582)))]
            [TypeLibFunc(((short)(1024)))]
            [return: MarshalAs(UnmanagedType.Interface)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Name and Value are sent as BSTRs and the result comes back as an interface pointer.
        /// Position is Optional and marshaled as a VARIANT, so callers may leave it out and the
        /// interop layer passes a missing-argument value instead.
        /// </summary>
        [DispId(((int)(583)))]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeAttribute AddAttribute([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Value, [Optional()] [MarshalAs(UnmanagedType.Struct)] object Position);
    }
}
