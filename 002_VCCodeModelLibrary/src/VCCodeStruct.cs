/*
 * Declares the managed form of a COM dual interface for a code type element, covering its name,
 * source positions, bases, members and body text, so .NET code can read and edit it through a
 * runtime callable wrapper. The interface holds no state of its own. Each call goes to the COM
 * object, either through a vtable slot fixed by declaration order or through IDispatch by DispId.
 * Strings cross as BSTRs, object arguments as VARIANTs and returned objects as wrapped interface
 * pointers. Getters such as Members, Bases or Children return EnvDTE.CodeElements collections, and
 * the Add methods return interface pointers typed as EnvDTE or library code elements.
 */
namespace VCCodeModelLibrary {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the COM interface ID. Casting a runtime callable wrapper to this interface
    /// issues QueryInterface for it, and the cast throws InvalidCastException when the COM object
    /// does not answer to that ID. ComImport marks the interface as defined in COM. The dual flags
    /// let the same members be reached either through the vtable or by DispId through IDispatch.
    /// </summary>
    [Guid("C2873308-4C8F-4406-A800-EA9CE08089E2")]
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface VCCodeStruct {
        /// <summary>
        /// A property and its accessors carry the same DispId, and late-bound callers find members
        /// by these numbers, so they must match the COM side. Declaration order fixes the vtable
        /// slots, after the IUnknown and IDispatch ones, that early-bound calls use. Moving, adding
        /// or removing a member shifts every later slot and sends calls to the wrong COM method.
        /// </summary>
        [DispId(1)]
        EnvDTE.DTE DTE {
            // InternalCall marks the accessor as having no managed body, so the runtime forwards
            // the call to the COM object. The returned interface pointer is wrapped and exposed as
            // EnvDTE.DTE.
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// FNonBrowsable only hides the member from type browsers and has no effect on calls made
        /// through it.
        /// </summary>
        [DispId(2)]
        EnvDTE.CodeElements Collection {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 0 is the COM default-member ID, so a late-bound caller that reads or writes the
        /// object's value without naming a member reaches Name. The setter sends the managed string
        /// as a BSTR, and a null string goes across as a null BSTR.
        /// </summary>
        [DispId(0)]
        string Name {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Only a getter is declared, so FullName cannot be assigned from managed code.
        /// </summary>
        [DispId(3)]
        string FullName {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(4)]
        EnvDTE.ProjectItem ProjectItem {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Enum results such as vsCMElement cross as plain integers and need no MarshalAs. An
        /// integer the enum does not define still comes back as that raw value.
        /// </summary>
        [DispId(5)]
        EnvDTE.vsCMElement Kind {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// A bool without MarshalAs uses the COM interop default, VARIANT_BOOL, where any nonzero
        /// value becomes true.
        /// </summary>
        [DispId(6)]
        bool IsCodeType {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        /// <summary>
        /// Each read of a CodeElements getter such as Children is a separate COM call, so a caller
        /// that loops over the collection should keep it in a local instead of reading the property
        /// on every pass.
        /// </summary>
        [DispId(8)]
        EnvDTE.CodeElements Children {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(9)]
        string Language {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// StartPoint and EndPoint take no argument, while GetStartPoint and GetEndPoint below take
        /// a vsCMPart to choose the part.
        /// </summary>
        [DispId(10)]
        EnvDTE.TextPoint StartPoint {
            [DispId(10)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        EnvDTE.TextPoint EndPoint {
            [DispId(11)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// UnmanagedType.Struct on an object result means the COM side returns a VARIANT. The
        /// marshaller converts it into whatever managed value it holds, so callers must cast the
        /// result themselves.
        /// </summary>
        [DispId(12)]
        object ExtenderNames {
            [DispId(12)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        /// <summary>
        /// IndexerName gives the indexer the member name Extender, so late-bound callers see an
        /// Extender property that takes a string, while C# callers write element[name]. The name
        /// goes in as a BSTR, and the result comes back as an IDispatch pointer wrapped as object.
        /// </summary>
        [DispId(13)]
        [IndexerName("Extender")]
        object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName] {
            [DispId(13)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(14)]
        string ExtenderCATID {
            [DispId(14)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// When Part is omitted, the compiler fills in vsCMPartWholeWithAttributes from the
        /// parameter default. For example, GetStartPoint() and
        /// GetStartPoint(vsCMPart.vsCMPartWholeWithAttributes) make the same COM call.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

        /// <summary>
        /// Parent is typed object because the COM side returns a bare IDispatch pointer. Casting it
        /// to a code model interface runs QueryInterface, and the cast throws if the object lacks
        /// that interface.
        /// </summary>
        [DispId(31)]
        object Parent {
            [DispId(31)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        [DispId(32)]
        EnvDTE.CodeNamespace Namespace {
            [DispId(32)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(33)]
        EnvDTE.CodeElements Bases {
            [DispId(33)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Members, like Bases above, returns the collection as an interface pointer wrapped as
        /// EnvDTE.CodeElements.
        /// </summary>
        [DispId(34)]
        EnvDTE.CodeElements Members {
            [DispId(34)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Access is read and written as a plain enum value. No FNonBrowsable flag is set, so,
        /// unlike DTE or Collection, it stays visible in type browsers.
        /// </summary>
        [DispId(35)]
        EnvDTE.vsCMAccess Access {
            [DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(35)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(36)]
        EnvDTE.CodeElements Attributes {
            [DispId(36)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DocComment and Comment both move strings in and out as BSTRs. Each setter is a separate
        /// vtable slot placed right after its getter.
        /// </summary>
        [DispId(37)]
        string DocComment {
            [DispId(37)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(37)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(38)]
        string Comment {
            [DispId(38)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(38)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Base and Position are marshalled as VARIANTs. Position is Optional and has no default,
        /// so leaving it out sends a missing-argument VARIANT rather than null.
        /// </summary>
        [DispId(39)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeElement AddBase(
            [MarshalAs(UnmanagedType.Struct)] object Base, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position);

        /// <summary>
        /// Name and Value are required BSTRs, and Position is optional as in AddBase. The returned
        /// pointer is wrapped as EnvDTE.CodeAttribute.
        /// </summary>
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeAttribute AddAttribute(
            [MarshalAs(UnmanagedType.BStr)] string Name,
            [MarshalAs(UnmanagedType.BStr)] string Value, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position);

        /// <summary>
        /// Element is a VARIANT, and the method returns nothing. A failing HRESULT from the COM
        /// side surfaces as an exception mapped from that HRESULT.
        /// </summary>
        [DispId(41)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveBase(
            [MarshalAs(UnmanagedType.Struct)] object Element);

        [DispId(42)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveMember(
            [MarshalAs(UnmanagedType.Struct)] object Element);

        /// <summary>
        /// C# cannot declare a named property that takes arguments, so the COM property
        /// IsDerivedFrom appears here as its get_ accessor method, and SpecialName marks it as one.
        /// Callers write get_IsDerivedFrom(fullName), and the full name is passed as a BSTR.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IsDerivedFrom(
            [MarshalAs(UnmanagedType.BStr)] string FullName);

        [DispId(44)]
        EnvDTE.CodeElements DerivedTypes {
            [DispId(44)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(61)]
        EnvDTE.CodeElements ImplementedInterfaces {
            [DispId(61)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// IsAbstract, IsManaged, IsValue and IsSealed declare a setter after the getter, so each
        /// of these properties takes two consecutive vtable slots.
        /// </summary>
        [DispId(62)]
        bool IsAbstract {
            [DispId(62)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(62)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            set;
        }

        [DispId(63)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeInterface AddImplementedInterface(
            [MarshalAs(UnmanagedType.Struct)] object Base,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position);

        /// <summary>
        /// Access is optional through DefaultParameterValue, so an omitted Access sends
        /// vsCMAccessDefault. An omitted Position or Location sends a missing-argument VARIANT. The
        /// required Type is also a VARIANT, so the marshaller accepts any value it can convert.
        /// </summary>
        [DispId(64)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeFunction AddFunction(
            [MarshalAs(UnmanagedType.BStr)] string Name,
            EnvDTE.vsCMFunction Kind, 
            [MarshalAs(UnmanagedType.Struct)] object Type,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Location);

        [DispId(65)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeVariable AddVariable(
            [MarshalAs(UnmanagedType.BStr)] string Name,
            [MarshalAs(UnmanagedType.Struct)] object Type, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Location);

        [DispId(66)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeProperty AddProperty(
            [MarshalAs(UnmanagedType.BStr)] string GetterName, 
            [MarshalAs(UnmanagedType.BStr)] string PutterName,
            [MarshalAs(UnmanagedType.Struct)] object Type, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Location);

        /// <summary>
        /// Access here uses a C# default value instead of DefaultParameterValue. Both record the
        /// same optional default in metadata, so callers see no difference. Position, Bases and
        /// ImplementedInterfaces can each be left out independently.
        /// </summary>
        [DispId(67)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeClass AddClass(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object ImplementedInterfaces,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        [DispId(68)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeStruct AddStruct(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object ImplementedInterfaces,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        [DispId(69)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeEnum AddEnum(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Bases,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        [DispId(70)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeDelegate AddDelegate(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [MarshalAs(UnmanagedType.Struct)] object Type,
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        [DispId(71)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveInterface(
            [MarshalAs(UnmanagedType.Struct)] object Element);

        /// <summary>
        /// DispIds jump from 71 to 512 here. The numbers need not be contiguous; they only have to
        /// equal the IDs the COM object dispatches on.
        /// </summary>
        [DispId(512)]
        string DisplayName {
            [DispId(512)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
                    get;
        }

        [DispId(513)]
        bool IsCaseSensitive {
            [DispId(513)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(514)]
        bool IsReadOnly {
            [DispId(514)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(515)]
        bool IsZombie {
            [DispId(515)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            get;
        }

        [DispId(516)]
        object Picture {
            [DispId(516)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// pOther is sent as an IDispatch pointer, so the argument must be an object the marshaller
        /// can present through IDispatch.
        /// </summary>
        [DispId(518)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSelf(
            [In, MarshalAs(UnmanagedType.IDispatch)] object pOther);

        [DispId(545)]
        EnvDTE.Project Project {
            [DispId(545)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The result is typed as this library's VCCodeModel rather than an EnvDTE interface, so
        /// the wrapped pointer is exposed through VCCodeModel's own interface ID.
        /// </summary>
        [DispId(546)]
        VCCodeModel CodeModel {
            [DispId(546)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(547)]
        bool IsInjected {
            [DispId(547)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(548)]
        string File {
            [DispId(548)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// This is another COM property that takes an argument and is reached through its get_
        /// accessor. Where defaults to vsCMWhereDefault, so get_Location() and
        /// get_Location(vsCMWhere.vsCMWhereDefault) send the same value. The BSTR result becomes a
        /// managed string.
        /// </summary>
        [DispId(549)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location(
            [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// Part must be supplied here, unlike in GetStartPoint, where it defaults. Where falls back
        /// to vsCMWhereDefault when omitted.
        /// </summary>
        [DispId(550)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf(
            [In] EnvDTE.vsCMPart Part,
            [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        [DispId(551)]
        [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf(
            [In] EnvDTE.vsCMPart Part,
            [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// Classes, Enums, Functions, Structs, Typedefs, Unions, Variables, Properties, Events and
        /// Templatizations all follow one pattern: a read-only, browser-hidden getter that returns
        /// a CodeElements interface pointer.
        /// </summary>
        [DispId(577)]
        EnvDTE.CodeElements Classes {
            [DispId(577)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(578)]
        EnvDTE.CodeElements Enums {
            [DispId(578)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(579)]
        EnvDTE.CodeElements Functions {
            [DispId(579)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(580)]
        EnvDTE.CodeElements Structs {
            [DispId(580)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(581)]
        EnvDTE.CodeElements Typedefs {
            [DispId(581)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(582)]
        EnvDTE.CodeElements Unions {
            [DispId(582)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(583)]
        EnvDTE.CodeElements Variables {
            [DispId(583)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(584)]
        EnvDTE.CodeElements Properties {
            [DispId(584)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(585)]
        EnvDTE.CodeElements Events {
            [DispId(585)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(586)]
        EnvDTE.CodeElements Templatizations {
            [DispId(586)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(587)]
        bool IsTemplate {
            [DispId(587)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(588)]
        bool IsManaged {
            [DispId(588)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // [param: In] marks the setter's value as input-only, which is already how a bool
            // passed by value travels.
            [DispId(588)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(589)]
        bool IsValue {
            [DispId(589)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(589)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(590)]
        bool IsSealed {
            [DispId(590)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(590)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// BodyText and DeclarationText can be read and assigned as BSTRs. A setter reports only an
        /// HRESULT, so a value the COM side rejects shows up as an exception thrown from the
        /// assignment.
        /// </summary>
        [DispId(591)]
        string BodyText {
            [DispId(591)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(591)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(592)]
        string DeclarationText {
            [DispId(592)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [DispId(592)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(TypeLibFuncFlags.FNonBrowsable)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        /// <summary>
        /// Unlike AddFunction, Type is optional here, and the result is this library's VCCodeEvent
        /// rather than an EnvDTE interface. Access defaults to vsCMAccessDefault.
        /// </summary>
        [DispId(593)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeEvent AddEvent(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Type, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        [DispId(594)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeTypedef AddTypedef(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Type, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        /// <summary>
        /// AddUnion takes no type argument, so only Name is required. Position and Access can be
        /// omitted.
        /// </summary>
        [DispId(595)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeUnion AddUnion(
            [MarshalAs(UnmanagedType.BStr)] string Name, 
            [Optional, MarshalAs(UnmanagedType.Struct)] object Position,
            EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);

        /// <summary>
        /// The COM object's VARIANT_BOOL answer comes back as a bool. bstrName and Kind are
        /// required, and bstrType may be left out, in which case the parameter default is sent.
        /// </summary>
        [DispId(596)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateMember(
            [In, MarshalAs(UnmanagedType.BStr)] string bstrName,
            [In] EnvDTE.vsCMElement Kind, 
            [In, MarshalAs(UnmanagedType.BStr)] string bstrType = "");
    }
}
