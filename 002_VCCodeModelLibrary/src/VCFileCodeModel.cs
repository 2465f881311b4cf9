/*
 * Declares two COM interfaces through which managed code calls into a native code-model object:
 * VCDialogExtender, and VCFileCodeModel, which extends EnvDTE.FileCodeModel with more element
 * collections and Add methods. Neither interface has a managed body, because every member is
 * marked InternalCall, so the runtime routes each call to the COM object behind the reference.
 * Strings cross as BSTRs, untyped object arguments as VARIANTs, and results come back as interface
 * pointers that the runtime wraps. Because both interfaces are ComImport, member order fixes the
 * vtable slots and each DispId fixes the late-bound dispatch number, so both must stay matched to
 * the native type library.
 */
namespace VCCodeModelLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface identifier the runtime uses when it queries the COM object for
    /// this interface, so it must not change.
    /// </summary>
    [ComImport, TypeLibType(0x1040), Guid("6C40AE1B-5064-4746-B54F-CBB9F5B37253")]
    public interface VCDialogExtender
    {
        /// <summary>
        /// DispId 0x60020000 and the one after it must match the native type library, because
        /// late-bound callers look members up by these numbers.
        /// </summary>
        [DispId(0x60020000)]
        string DialogID { [return: MarshalAs(UnmanagedType.BStr)] [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The extendee is marshalled as a raw IDispatch pointer and the site as a typed interface
        /// pointer, so the native side receives COM references rather than managed objects.
        /// </summary>
        [DispId(0x60020001), TypeLibFunc(0x41), MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([MarshalAs(UnmanagedType.IDispatch)] object ExtendeeObject, [MarshalAs(UnmanagedType.Interface)] EnvDTE.IExtenderSite ExtenderSite, int Cookie);
    }

    /// <summary>
    /// The runtime treats this interface as a COM interface with its own identifier.
    /// </summary>
    [ComImport, Guid("8B7520FD-4AAF-40E6-BF25-AC1B4694FE70"), TypeLibType(0x1040)]
    public interface VCFileCodeModel : EnvDTE.FileCodeModel
    {
        /// <summary>
        /// DispIds 1 through 5 and 7 through 16 come before the new members. Inherited members of a
        /// ComImport interface do not supply vtable slots in a derived one, so the base interface's
        /// members are listed again here, in the base order. Moving them would shift every later
        /// slot.
        /// </summary>
        [DispId(1)]
        EnvDTE.DTE DTE { [return: MarshalAs(UnmanagedType.Interface)] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        EnvDTE.ProjectItem Parent { [return: MarshalAs(UnmanagedType.Interface)] [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        string Language { [return: MarshalAs(UnmanagedType.BStr)] [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(4)]
        EnvDTE.CodeElements CodeElements { [return: MarshalAs(UnmanagedType.Interface)] [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// DispId 6 is absent from this run, so the numbers are not contiguous. A member added here
        /// must not take 6 unless the native library defines it.
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeElement CodeElementFromPoint([MarshalAs(UnmanagedType.Interface)] EnvDTE.TextPoint Point, EnvDTE.vsCMElement Scope);
        /// <summary>
        /// Parameters marked Optional with type object can be left out by C# callers. The runtime
        /// then passes a missing VARIANT rather than null.
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeNamespace AddNamespace([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// The Access parameter defaults to vsCMAccessDefault. Because it comes last, callers that
        /// set it by position must also fill in Position, Bases and ImplementedInterfaces.
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeClass AddClass([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional] object Bases, [MarshalAs(UnmanagedType.Struct), Optional] object ImplementedInterfaces, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeInterface AddInterface([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// Unlike Position, Type is not optional, so every call must supply a VARIANT for it before
        /// the optional Position.
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeFunction AddFunction([MarshalAs(UnmanagedType.BStr)] string Name, EnvDTE.vsCMFunction Kind, [MarshalAs(UnmanagedType.Struct)] object Type, [MarshalAs(UnmanagedType.Struct), Optional] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeVariable AddVariable([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Type, [MarshalAs(UnmanagedType.Struct), Optional] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// Value is required and goes through as a BSTR. Only Position can be left out.
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeAttribute AddAttribute([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Value, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeStruct AddStruct([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional] object Bases, [MarshalAs(UnmanagedType.Struct), Optional] object ImplementedInterfaces, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeEnum AddEnum([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.CodeDelegate AddDelegate([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Type, [MarshalAs(UnmanagedType.Struct), Optional] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        /// <summary>
        /// Element is passed as a VARIANT, so the call accepts any value the marshaller can wrap
        /// and leaves the check to the native object.
        /// </summary>
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Element);
        /// <summary>
        /// The bool return is marshalled with the default rules for an interface method, since no
        /// MarshalAs is given. When bstrType is left out, C# callers pass the declared empty
        /// string.
        /// </summary>
        [DispId(0x200)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool ValidateMember([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] EnvDTE.vsCMElement Kind, [In, MarshalAs(UnmanagedType.BStr)] string bstrType = "");
        /// <summary>
        /// The result is a CodeElements collection, not a single CodeElement, so callers get a
        /// collection back for a full name rather than one element.
        /// </summary>
        [DispId(0x206)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        EnvDTE.CodeElements CodeElementFromFullName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// StartTransaction takes a name and returns no handle, and AbortTransaction and
        /// CommitTransaction take no arguments. Any state linking the three calls is therefore held
        /// by the COM object, not by the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x207)]
        void StartTransaction([MarshalAs(UnmanagedType.BStr)] string bstrName);
        /// <summary>
        /// DispId 520 is written in decimal but equals 0x208, which places it between 0x207 and
        /// 0x209. Mixing decimal and hex does not change the numbering.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(520)]
        void AbortTransaction();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x209)]
        void CommitTransaction();
        /// <summary>
        /// Synchronize takes no arguments and returns nothing, so a caller sees its effect only
        /// through later reads of the collections or points.
        /// </summary>
        [DispId(0x20a), MethodImpl(MethodImplOptions.InternalCall)]
        void Synchronize();
        /// <summary>
        /// The typed collection getters from 0x221 through 0x232 run in the same order as their
        /// DispIds. The TypeLibFunc flag on each getter is copied from the type library and must
        /// match it.
        /// </summary>
        [DispId(0x221)]
        EnvDTE.CodeElements Attributes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x221), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x222)]
        EnvDTE.CodeElements Classes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x222), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x223)]
        EnvDTE.CodeElements Enums { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x223), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x224)]
        EnvDTE.CodeElements Interfaces { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x224), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x225)]
        EnvDTE.CodeElements Macros { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x225), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId 550 is 0x226, which keeps this getter in sequence between Macros at 0x225 and
        /// Functions at 0x227.
        /// </summary>
        [DispId(550)]
        EnvDTE.CodeElements Maps { [return: MarshalAs(UnmanagedType.Interface)] [DispId(550), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x227)]
        EnvDTE.CodeElements Functions { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x227), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x228)]
        EnvDTE.CodeElements Namespaces { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x228), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x229)]
        EnvDTE.CodeElements Structs { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x229), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22a)]
        EnvDTE.CodeElements Typedefs { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22a), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22b)]
        EnvDTE.CodeElements Unions { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22b), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22c)]
        EnvDTE.CodeElements Variables { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22c), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22d)]
        EnvDTE.CodeElements Includes { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22d), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22e)]
        EnvDTE.CodeElements Imports { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22e), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x22f)]
        EnvDTE.CodeElements Usings { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x22f), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// DispId 560 is 0x230, which fits between Usings at 0x22f and IDLLibraries at 0x231.
        /// </summary>
        [DispId(560)]
        EnvDTE.CodeElements IDLImports { [return: MarshalAs(UnmanagedType.Interface)] [DispId(560), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x231)]
        EnvDTE.CodeElements IDLLibraries { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x231), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x232)]
        EnvDTE.CodeElements Delegates { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x232), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// Value uses DefaultParameterValue with Optional instead of C# default syntax. C# callers
        /// still see it as optional with an empty-string default, and the declared default is
        /// recorded in metadata.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x233)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeMacro AddMacro([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), Optional] string Value, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// ParameterText follows the same optional BSTR pattern as AddMacro. The returned VCCodeMap
        /// is wrapped from the interface pointer the native call gives back.
        /// </summary>
        [DispId(0x234), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeMap AddMap([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr), DefaultParameterValue(""), Optional] string ParameterText, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// Type is optional here, unlike AddFunction and AddVariable, so a typedef can be requested
        /// with both Type and Position left out.
        /// </summary>
        [DispId(0x235), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeTypedef AddTypedef([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Type, [MarshalAs(UnmanagedType.Struct), Optional] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(0x236), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeUnion AddUnion([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        [DispId(0x237), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeInclude AddInclude([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// Position comes before Attributes, and Attributes defaults to an empty string, so callers
        /// who pass Attributes by position must also supply Position.
        /// </summary>
        [DispId(0x238), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeImport AddImport([MarshalAs(UnmanagedType.BStr)] string Name, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [MarshalAs(UnmanagedType.BStr)] string Attributes = "");
        [DispId(0x239), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        VCCodeUsing AddUsing([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// DispId 570 is 0x23a, between AddUsing at 0x239 and AddIDLLibrary at 0x23b.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(570)]
        VCCodeIDLImport AddIDLImport([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x23b)]
        VCCodeIDLLibrary AddIDLLibrary([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct), Optional] object Position);
        /// <summary>
        /// StartPoint and EndPoint come last in the declaration, so they hold the final vtable
        /// slots. Any new member must go after EndPoint to keep the slots of existing members
        /// unchanged.
        /// </summary>
        [DispId(0x23c)]
        EnvDTE.TextPoint StartPoint { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x23c), TypeLibFunc(0x400), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x23d)]
        EnvDTE.TextPoint EndPoint { [return: MarshalAs(UnmanagedType.Interface)] [DispId(0x23d), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(0x400)] get; }
    }
}
