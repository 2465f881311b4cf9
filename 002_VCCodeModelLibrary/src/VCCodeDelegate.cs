/*
 * Declares the managed view of a COM interface for a delegate element in the Visual C++ code
 * model, so .NET code can read and edit that element through EnvDTE types. Nothing here has a
 * body: the runtime wraps the COM object, and each call is forwarded either through the vtable
 * slot given by the member's position or, for late-bound callers, by its DispId. The members
 * combine general code-element data, type-level members such as bases and members, a signature
 * with parameters and a return type, and Visual C++ file and location queries.
 */
namespace VCCodeModelLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using EnvDTE;

    /// <summary>
    /// With ComImport and no InterfaceType attribute, the interface is treated as dual, so the
    /// order of the members below is the vtable order; inserting, removing or reordering a member
    /// shifts every later slot and makes calls reach the wrong native method. The Guid must stay
    /// the interface ID that the COM object answers to in QueryInterface.
    /// </summary>
    [ComImport, Guid("CB617E7E-7EC7-4E05-B884-8F38CBCBAC30"), TypeLibType((short) 0x1040)]
    public interface VCCodeDelegate
    {
        [DispId(1)]
        DTE DTE { [DispId(1), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(2)]
        CodeElements Collection { [TypeLibFunc((short) 0x400), DispId(2)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// DispId 0 makes Name the default member, so a late-bound caller that asks for the
        /// object's value without naming a property gets this string; the setter goes through the
        /// same DispId.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3)]
        string FullName { [DispId(3)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(4)]
        ProjectItem ProjectItem { [DispId(4), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(5)]
        vsCMElement Kind { [DispId(5), TypeLibFunc((short) 0x400)] get; }

        [DispId(6)]
        bool IsCodeType { [TypeLibFunc((short) 0x400), DispId(6)] get; }

        [DispId(7)]
        vsCMInfoLocation InfoLocation { [DispId(7), TypeLibFunc((short) 0x400)] get; }

        [DispId(8)]
        CodeElements Children { [DispId(8), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(9)]
        string Language { [TypeLibFunc((short) 0x400), DispId(9)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(10)]
        TextPoint StartPoint { [TypeLibFunc((short) 0x400), DispId(10)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(11)]
        TextPoint EndPoint { [DispId(11), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Struct marshals the return as a VARIANT, so callers receive a boxed object and must cast
        /// it to whatever the COM side put in it.
        /// </summary>
        [DispId(12)]
        object ExtenderNames { [DispId(12), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Struct)] get; }

        /// <summary>
        /// IndexerName gives the indexer the metadata name Extender, so its accessor is
        /// get_Extender, in line with the COM property; C# code still calls it as element[name].
        /// </summary>
        [DispId(13), IndexerName("Extender")]
        object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName] { [DispId(13), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(14)]
        string ExtenderCATID { [DispId(14), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// With no argument the point covers the whole element including its attributes; passing
        /// another vsCMPart narrows the span, and GetEndPoint below uses the same default.
        /// </summary>
        [DispId(15), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextPoint GetStartPoint([In] vsCMPart Part = vsCMPart.vsCMPartWholeWithAttributes);
        
        [TypeLibFunc((short) 0x400), DispId(0x10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextPoint GetEndPoint([In] vsCMPart Part = vsCMPart.vsCMPartWholeWithAttributes);
        
        [DispId(0x1f)]
        object Parent { [DispId(0x1f), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(0x20)]
        CodeNamespace Namespace { [TypeLibFunc((short) 0x400), DispId(0x20)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x21)]
        CodeElements Bases { [DispId(0x21), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x22)]
        CodeElements Members { [DispId(0x22), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x23)]
        vsCMAccess Access { [DispId(0x23)] get; [DispId(0x23)] set; }

        [DispId(0x24)]
        CodeElements Attributes { [TypeLibFunc((short) 0x400), DispId(0x24)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x25)]
        string DocComment { [DispId(0x25), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; [TypeLibFunc((short) 0x400), DispId(0x25)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(0x26)]
        string Comment { [TypeLibFunc((short) 0x400), DispId(0x26)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x26), TypeLibFunc((short) 0x400)] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Base and Position are VARIANTs, so either can carry a string or a COM object; when a C#
        /// caller omits Position, Type.Missing is sent and the COM side sees a missing argument.
        /// </summary>
        [DispId(0x27)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeElement AddBase([MarshalAs(UnmanagedType.Struct)] object Base, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);

        [DispId(40)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeAttribute AddAttribute([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string Value, [MarshalAs(UnmanagedType.Struct), Optional] object Position);

        [DispId(0x29)]
        void RemoveBase([MarshalAs(UnmanagedType.Struct)] object Element);

        [DispId(0x2a)]
        void RemoveMember([MarshalAs(UnmanagedType.Struct)] object Element);

        /// <summary>
        /// COM parameterized properties cannot be declared as C# properties (only indexers take
        /// parameters), so this one and the other get_ members are methods whose names keep the COM
        /// accessor form.
        /// </summary>
        [DispId(0x2b)]
        bool get_IsDerivedFrom([MarshalAs(UnmanagedType.BStr)] string FullName);
        
        [DispId(0x2c)]
        CodeElements DerivedTypes { [TypeLibFunc((short) 0x400), DispId(0x2c)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x3d)]
        CodeClass BaseClass { [DispId(0x3d), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Flags defaults to 0, so calling it without arguments passes zero to the COM side.
        /// </summary>
        [DispId(0x3e), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Prototype(int Flags = 0);
        
        [DispId(0x3f)]
        CodeTypeRef Type { [DispId(0x3f), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; [TypeLibFunc((short) 0x400), DispId(0x3f)] [param: MarshalAs(UnmanagedType.Interface)] set; }

        [DispId(0x40)]
        CodeElements Parameters { [DispId(0x40), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// As with AddBase, Type is a VARIANT and Position may be omitted, in which case
        /// Type.Missing is passed.
        /// </summary>
        [DispId(0x41)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CodeParameter AddParameter([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Type, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);

        [DispId(0x42)]
        void RemoveParameter([MarshalAs(UnmanagedType.Struct)] object Element);

        [DispId(0x200)]
        string DisplayName { [DispId(0x200), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        [DispId(0x201)]
        bool IsCaseSensitive { [TypeLibFunc((short) 0x400), DispId(0x201)] get; }

        [DispId(0x202)]
        bool IsReadOnly { [DispId(0x202), TypeLibFunc((short) 0x400)] get; }

        [DispId(0x203)]
        bool IsZombie { [TypeLibFunc((short) 0x400), DispId(0x203)] get; }

        [DispId(0x204)]
        object Picture { [DispId(0x204), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        /// <summary>
        /// The argument is marshalled as IDispatch, so it must be an object that can be exposed
        /// through that interface.
        /// </summary>
        [DispId(0x206)]
        bool IsSelf([In, MarshalAs(UnmanagedType.IDispatch)] object pOther);
        
        [DispId(0x221)]
        Project Project { [DispId(0x221), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x222)]
        VCCodeModel CodeModel { [DispId(0x222), TypeLibFunc((short) 0x400)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0x223)]
        bool IsInjected { [DispId(0x223)] get; }

        [DispId(0x224)]
        string File { [DispId(0x224)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Omitting Where sends vsCMWhereDefault.
        /// </summary>
        [DispId(0x225)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location([In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// Part has no default here, unlike GetStartPoint, while Where still falls back to
        /// vsCMWhereDefault; get_EndPointOf below follows the same rule.
        /// </summary>
        [DispId(0x226), TypeLibFunc((short) 0x400)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextPoint get_StartPointOf([In] vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [TypeLibFunc((short) 0x400), DispId(0x227)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextPoint get_EndPointOf([In] vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// The setter's value is marked In and marshalled as a BStr, so it is passed only into the
        /// COM call and nothing is copied back.
        /// </summary>
        [DispId(0x241)]
        string TypeString { [DispId(0x241)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x241)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
    }
}
