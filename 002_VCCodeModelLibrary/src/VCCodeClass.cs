/*
 * Declares a COM interface through which managed code reads and edits a class element of a source
 * code model: its bases, members, attributes, text, text points and per-kind member collections.
 * The members have no managed body; the runtime's COM interop forwards each call to the native
 * object. Strings cross as BSTRs, object parameters as VARIANTs, and element results come back as
 * interface pointers, some typed as EnvDTE interfaces and some as types of this library. Because
 * the type is ComImport and dual, the declaration order fixes the vtable slots and the DispId
 * values fix the late-bound dispatch IDs, so both must match the native type library.
 */
namespace VCCodeModelLibrary
{
    using EnvDTE;
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("191DD021-5F78-4227-B54C-AB6C3619CABC")]
    public partial interface VCCodeClass
    {
        // Properties
        [DispId(1)]
        DTE DTE { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// Interface-typed results such as this CodeElements come back wrapped in a
        /// runtime-callable wrapper, which keeps the native object alive until the wrapper is
        /// released or collected.
        /// </summary>
        [DispId(2)]
        CodeElements Collection { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// DispId 0 makes Name the default member for IDispatch callers. The setter passes the new
        /// value as a BSTR that the marshaler allocates before the call and frees after it.
        /// </summary>
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [param: MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Read-only BSTR result: the marshaler copies the BSTR the callee allocates into a managed
        /// string and then frees it.
        /// </summary>
        [DispId(3)]
        string FullName { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Typed as the EnvDTE ProjectItem interface, so the wrapper is cast to that interface
        /// rather than handed back as a late-bound object.
        /// </summary>
        [DispId(4)]
        ProjectItem ProjectItem { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// Enum results and parameters, such as vsCMElement here, marshal as their underlying
        /// integer, so the managed enum values must line up with the native ones.
        /// </summary>
        [DispId(5)]
        vsCMElement Kind { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        get; }
        [DispId(6)]
        bool IsCodeType { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        get; }
        [DispId(7)]
        vsCMInfoLocation InfoLocation { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        get; }
        /// <summary>
        /// Children, Members and the per-kind collections further down share the CodeElements type;
        /// which elements each one holds is decided by the native object, not by this declaration.
        /// </summary>
        [DispId(8)]
        CodeElements Children { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(9)]
        string Language { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// StartPoint and EndPoint take no part selector. GetStartPoint and GetEndPoint below take
        /// a vsCMPart and fall back to vsCMPartWholeWithAttributes when a C# caller omits it.
        /// </summary>
        [DispId(10)]
        TextPoint StartPoint { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(11)]
        TextPoint EndPoint { [TypeLibFunc((short) 0x400), DispId(11), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// Returned as a VARIANT, so the managed type of the value depends on what the native side
        /// stores. A SAFEARRAY, for example, arrives as a managed array.
        /// </summary>
        [DispId(12)]
        object ExtenderNames { [DispId(12), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Struct)]
        get; }
        /// <summary>
        /// IndexerName gives this indexer the metadata name Extender while C# callers still write
        /// element[name]. The name goes in as a BSTR, and the result comes back late-bound through
        /// IDispatch.
        /// </summary>
        [IndexerName("Extender")]
        [DispId(13)]
        object this[[MarshalAs(UnmanagedType.BStr), In] string ExtenderName] { [DispId(13), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }
        [DispId(14)]
        string ExtenderCATID { [DispId(14), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Part is an enum with a C# default, so GetStartPoint() on its own requests
        /// vsCMPartWholeWithAttributes.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(15)]
        TextPoint GetStartPoint([In] vsCMPart Part = vsCMPart.vsCMPartWholeWithAttributes);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        TextPoint GetEndPoint([In] vsCMPart Part = vsCMPart.vsCMPartWholeWithAttributes);
        /// <summary>
        /// Parent is returned as a bare IDispatch object, unlike the typed Namespace below. Callers
        /// must cast it, which issues a QueryInterface, or use it late-bound.
        /// </summary>
        [DispId(0x1f)]
        object Parent { [TypeLibFunc((short) 0x400), DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }
        [DispId(0x20)]
        CodeNamespace Namespace { [DispId(0x20), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x21)]
        CodeElements Bases { [TypeLibFunc((short) 0x400), DispId(0x21), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x22)]
        CodeElements Members { [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// Access reads and writes the vsCMAccess enum as a plain integer in both directions.
        /// </summary>
        [DispId(0x23)]
        vsCMAccess Access { [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall)]
        set; }
        [DispId(0x24)]
        CodeElements Attributes { [DispId(0x24), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x25)]
        string DocComment { [TypeLibFunc((short) 0x400), DispId(0x25), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x25)]
        [param: MarshalAs(UnmanagedType.BStr)]
        set; }
        [DispId(0x26)]
        string Comment { [TypeLibFunc((short) 0x400), DispId(0x26), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x26)]
        [param: MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Base is a required VARIANT. Position is Optional with no default, so a C# caller that
        /// omits it passes Type.Missing, which reaches the native method as a missing-argument
        /// VARIANT.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x27)]
        CodeElement AddBase([MarshalAs(UnmanagedType.Struct), In] object Base, [Optional, MarshalAs(UnmanagedType.Struct), In] object Position);
        /// <summary>
        /// Name and Value go in as BSTRs, and the new attribute comes back typed as the EnvDTE
        /// CodeAttribute interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeAttribute AddAttribute([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.BStr), In] string Value, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position);
        /// <summary>
        /// These signatures are not PreserveSig, so a failing HRESULT from the native call is
        /// thrown as a managed exception, typically COMException, instead of being returned.
        /// </summary>
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveBase([MarshalAs(UnmanagedType.Struct), In] object Element);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveMember([In, MarshalAs(UnmanagedType.Struct)] object Element);
        /// <summary>
        /// SpecialName marks this as the getter of a parameterized property, which C# cannot
        /// declare. C# callers invoke get_IsDerivedFrom(fullName) as an ordinary method and get a
        /// bool back.
        /// </summary>
        [DispId(0x2b), MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_IsDerivedFrom([MarshalAs(UnmanagedType.BStr), In] string FullName);
        [DispId(0x2c)]
        CodeElements DerivedTypes { [TypeLibFunc((short) 0x400), DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x3d)]
        CodeElements ImplementedInterfaces { [TypeLibFunc((short) 0x400), DispId(0x3d), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x3e)]
        bool IsAbstract { [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        get; [DispId(0x3e), MethodImpl(MethodImplOptions.InternalCall)]
        set; }
        /// <summary>
        /// Same VARIANT pattern as AddBase, but the result is typed as CodeInterface rather than a
        /// general CodeElement.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3f)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeInterface AddImplementedInterface([MarshalAs(UnmanagedType.Struct), In] object Base, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        /// <summary>
        /// Type is required, but Position, Access and Location are optional. Access uses Optional
        /// with DefaultParameterValue, so leaving it out passes vsCMAccessDefault. Leaving out the
        /// object parameters passes Type.Missing.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeFunction AddFunction([MarshalAs(UnmanagedType.BStr), In] string Name, [In] vsCMFunction Kind, [In, MarshalAs(UnmanagedType.Struct)] object Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, [DefaultParameterValue(vsCMAccess.vsCMAccessDefault), In, Optional] vsCMAccess Access, [In, MarshalAs(UnmanagedType.Struct), Optional] object Location);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeVariable AddVariable([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, In, DefaultParameterValue(vsCMAccess.vsCMAccessDefault)] vsCMAccess Access, [MarshalAs(UnmanagedType.Struct), Optional, In] object Location);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x42)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeProperty AddProperty([MarshalAs(UnmanagedType.BStr), In] string GetterName, [MarshalAs(UnmanagedType.BStr), In] string PutterName, [In, MarshalAs(UnmanagedType.Struct)] object Type, [MarshalAs(UnmanagedType.Struct), Optional, In] object Position, [DefaultParameterValue(vsCMAccess.vsCMAccessDefault), Optional, In] vsCMAccess Access, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Location);
        /// <summary>
        /// Access here uses a C# default value rather than DefaultParameterValue. Both produce the
        /// same optional-with-default metadata, so callers see no difference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x43)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeClass AddClass([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), Optional, In] object Position, [Optional, MarshalAs(UnmanagedType.Struct), In] object Bases, [MarshalAs(UnmanagedType.Struct), Optional, In] object ImplementedInterfaces, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        [DispId(0x44), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeStruct AddStruct([MarshalAs(UnmanagedType.BStr), In] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Bases, [MarshalAs(UnmanagedType.Struct), Optional, In] object ImplementedInterfaces, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// AddEnum takes Bases but no ImplementedInterfaces, unlike AddClass and AddStruct above.
        /// </summary>
        [DispId(0x45), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeEnum AddEnum([MarshalAs(UnmanagedType.BStr), In] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, [MarshalAs(UnmanagedType.Struct), Optional, In] object Bases, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// In AddDelegate, Type is a required VARIANT. In AddEvent and AddTypedef further down it
        /// is Optional.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
        CodeDelegate AddDelegate([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), In] object Type, [Optional, In, MarshalAs(UnmanagedType.Struct)] object Position, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// Element is a VARIANT, so it can carry an interface pointer or another value the native
        /// method accepts. Failure surfaces as an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x47)]
        void RemoveInterface([In, MarshalAs(UnmanagedType.Struct)] object Element);
        /// <summary>
        /// DisplayName and the flags that follow are read-only here and give callers no setter.
        /// </summary>
        [DispId(0x200)]
        string DisplayName { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(0x200)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        [DispId(0x201)]
        bool IsCaseSensitive { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x201)]
        get; }
        [DispId(0x202)]
        bool IsReadOnly { [TypeLibFunc((short) 0x400), DispId(0x202), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        [DispId(0x203)]
        bool IsZombie { [DispId(0x203), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        [DispId(0x204)]
        object Picture { [DispId(0x204), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        get; }
        /// <summary>
        /// A managed object passed as pOther reaches native code through a COM-callable wrapper,
        /// which must support IDispatch for this marshaling to work.
        /// </summary>
        [DispId(0x206), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSelf([In, MarshalAs(UnmanagedType.IDispatch)] object pOther);
        /// <summary>
        /// The type is written as EnvDTE.Project in full, which keeps it separate from the property
        /// of the same name.
        /// </summary>
        [DispId(0x221)]
        EnvDTE.Project Project { [DispId(0x221), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// Typed as this library's VCCodeModel rather than an EnvDTE interface, so callers get its
        /// members without a cast.
        /// </summary>
        [DispId(0x222)]
        VCCodeModel CodeModel { [TypeLibFunc((short) 0x400), DispId(0x222), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x223)]
        bool IsInjected { [DispId(0x223), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        [DispId(0x224)]
        string File { [DispId(0x224), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; }
        /// <summary>
        /// Another parameterized getter exposed as a method. Where defaults to vsCMWhereDefault,
        /// and the string comes back as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName, DispId(0x225)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location([In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        /// <summary>
        /// Part must be supplied and only Where is optional, unlike GetStartPoint, which defaults
        /// its part.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [SpecialName, MethodImpl(MethodImplOptions.InternalCall), DispId(550), TypeLibFunc((short) 0x400)]
        TextPoint get_StartPointOf([In] vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        [DispId(0x227), TypeLibFunc((short) 0x400), SpecialName, MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextPoint get_EndPointOf([In] vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        /// <summary>
        /// The per-kind collections below are typed as CodeElements. A caller that casts an item to
        /// a narrower element interface triggers QueryInterface, and the cast throws
        /// InvalidCastException if the native element does not support that interface.
        /// </summary>
        [DispId(0x241)]
        CodeElements Classes { [TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall), DispId(0x241)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x242)]
        CodeElements Enums { [DispId(0x242), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x243)]
        CodeElements Maps { [TypeLibFunc((short) 0x400), DispId(0x243), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(580)]
        CodeElements Functions { [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400), DispId(580)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x245)]
        CodeElements Structs { [TypeLibFunc((short) 0x400), DispId(0x245), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x246)]
        CodeElements Typedefs { [TypeLibFunc((short) 0x400), DispId(0x246), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x247)]
        CodeElements Unions { [DispId(0x247), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x248)]
        CodeElements Variables { [DispId(0x248), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x249)]
        CodeElements Properties { [DispId(0x249), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x24a)]
        CodeElements Events { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x24a), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        [DispId(0x24b)]
        CodeElements Templatizations { [DispId(0x24b), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get; }
        /// <summary>
        /// IsTemplate is read-only, while IsManaged, IsValue and IsSealed below can be set.
        /// </summary>
        [DispId(0x24c)]
        bool IsTemplate { [DispId(0x24c), MethodImpl(MethodImplOptions.InternalCall)]
        get; }
        /// <summary>
        /// The [param: In] on the setter marks the bool value as input-only for the marshaler.
        /// </summary>
        [DispId(0x24d)]
        bool IsManaged { [DispId(0x24d), MethodImpl(MethodImplOptions.InternalCall)]
        get; [param: In]
        [DispId(0x24d), MethodImpl(MethodImplOptions.InternalCall)]
        set; }
        [DispId(590)]
        bool IsValue { [DispId(590), MethodImpl(MethodImplOptions.InternalCall)]
        get; [param: In]
        [DispId(590), MethodImpl(MethodImplOptions.InternalCall)]
        set; }
        [DispId(0x24f)]
        bool IsSealed { [DispId(0x24f), MethodImpl(MethodImplOptions.InternalCall)]
        get; [param: In]
        [DispId(0x24f), MethodImpl(MethodImplOptions.InternalCall)]
        set; }
        /// <summary>
        /// BodyText and DeclarationText are read and written as BSTRs, so a set call copies the
        /// whole managed string into a native BSTR.
        /// </summary>
        [DispId(0x250)]
        string BodyText { [DispId(0x250), TypeLibFunc((short) 0x400), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [TypeLibFunc((short) 0x400), DispId(0x250), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        [DispId(0x251)]
        string DeclarationText { [DispId(0x251), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.BStr)]
        get; [TypeLibFunc((short) 0x400), DispId(0x251), MethodImpl(MethodImplOptions.InternalCall)]
        [param: In, MarshalAs(UnmanagedType.BStr)]
        set; }
        /// <summary>
        /// Name is required and Type is an Optional VARIANT. The result is this library's
        /// VCCodeEvent interface.
        /// </summary>
        [DispId(0x252), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeEvent AddEvent([MarshalAs(UnmanagedType.BStr), In] string Name, [In, MarshalAs(UnmanagedType.Struct), Optional] object Type, [MarshalAs(UnmanagedType.Struct), Optional, In] object Position, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// ParameterText is Optional with a BSTR default supplied through DefaultParameterValue.
        /// Position and Location are Optional objects that become Type.Missing when omitted.
        /// </summary>
        [DispId(595), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeMap AddMap([MarshalAs(UnmanagedType.BStr), In] string Name, [In, MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), Optional] string ParameterText, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Position, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Location);
        /// <summary>
        /// The result is typed as this library's VCCodeTypedef. Access falls back to
        /// vsCMAccessDefault when omitted.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x254), MethodImpl(MethodImplOptions.InternalCall)]
        VCCodeTypedef AddTypedef([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), Optional, In] object Type, [MarshalAs(UnmanagedType.Struct), In, Optional] object Position, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// AddUnion takes no type or base parameters, only a name, an optional position and access.
        /// </summary>
        [DispId(0x255), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeUnion AddUnion([MarshalAs(UnmanagedType.BStr), In] string Name, [MarshalAs(UnmanagedType.Struct), Optional, In] object Position, [In] vsCMAccess Access = vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// bstrName, Kind and the optional bstrType are passed in, and a bool comes back. A failing
        /// HRESULT still throws rather than producing false.
        /// </summary>
        [DispId(0x256), MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateMember([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] vsCMElement Kind, [MarshalAs(UnmanagedType.BStr), In] string bstrType = "");
    }
}
