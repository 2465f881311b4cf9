/*
 * Exposes a COM code-model element as a managed interface, so C# code can read and edit its name,
 * type, getter and setter functions, access level, attributes, comments, text positions and owning
 * project. No member has a managed body; every accessor and method is an internal call that the
 * runtime forwards through its wrapper to the underlying COM object. Strings cross as BSTRs,
 * object references as interface or IDispatch pointers, and untyped values as VARIANTs.
 * Early-bound calls reach the object through its vtable, whose slots follow the declaration order
 * here, while late-bound callers go by the DispId numbers, so neither the member order nor the
 * numbers can change without breaking callers. Most results are EnvDTE objects, such as text
 * points, code element collections and functions, which callers then work with directly.
 */
namespace VCCodeModelLibrary {
    /// <summary>
    /// ComImport means the runtime never creates this type itself; a cast from a COM object to it
    /// makes the wrapper ask the object for the interface with the GUID below, and an object that
    /// does not support that interface makes the cast throw InvalidCastException rather than return
    /// null.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("CD25AFF3-A7A7-411F-8761-AE3511CD11CD")]
    [System.Runtime.InteropServices.TypeLibType((short)4160)]
    public interface VCCodeProperty {
        /// <summary>
        /// Each accessor takes its own vtable slot in declaration order, so a read-only property
        /// like this one takes one slot and a read-write property takes two adjacent slots, getter
        /// first. The DispId repeated on the accessor has to match the one on the property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        EnvDTE.DTE DTE {
            [System.Runtime.InteropServices.DispId(1)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The collection comes back as an interface pointer wrapped in a runtime wrapper; a null
        /// pointer from the COM side surfaces as a null reference, so callers should not assume a
        /// collection is always present.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2)]
        EnvDTE.CodeElements Collection {
            [System.Runtime.InteropServices.DispId(2)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// DispId 0 makes Name the default member, so a late-bound caller that asks the object for
        /// its value without naming a member reaches this getter. The getter and setter share the
        /// DispId, and IDispatch tells them apart by the property-get or property-put invoke flag.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0)]
        string Name {
            [System.Runtime.InteropServices.DispId(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // A null managed string is marshalled as a null BSTR; whether the COM object accepts
            // that as a name is decided on its side, not here.
            [System.Runtime.InteropServices.DispId(0)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-only, so unlike Name it has a single vtable slot between the Name setter and the
        /// ProjectItem getter.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3)]
        string FullName {
            [System.Runtime.InteropServices.DispId(3)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returns the EnvDTE project item as a wrapped interface pointer; identity comparisons
        /// between two such wrappers depend on the runtime reusing one wrapper per COM object, not
        /// on this declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4)]
        EnvDTE.ProjectItem ProjectItem {
            [System.Runtime.InteropServices.DispId(4)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Enums need no MarshalAs attribute: they travel as their underlying integer, so a value
        /// the COM side returns outside the declared members still arrives as a valid enum value,
        /// just without a name.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5)]
        EnvDTE.vsCMElement Kind {
            [System.Runtime.InteropServices.DispId(5)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Without a MarshalAs attribute a bool in a COM interface is marshalled as VARIANT_BOOL,
        /// where true is -1 and false is 0; the runtime turns any non-zero value into true.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6)]
        bool IsCodeType {
            [System.Runtime.InteropServices.DispId(6)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Returned as an EnvDTE enum passed by value; no interface pointer is involved, so there
        /// is no null case to handle.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [System.Runtime.InteropServices.DispId(7)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Children and Collection both return EnvDTE.CodeElements but under separate DispIds and
        /// slots, so they are distinct calls on the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8)]
        EnvDTE.CodeElements Children {
            [System.Runtime.InteropServices.DispId(8)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only string property marshalled as a BSTR; the runtime copies it into a managed
        /// string and frees the BSTR it received.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9)]
        string Language {
            [System.Runtime.InteropServices.DispId(9)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// StartPoint and EndPoint take no arguments, while GetStartPoint and get_StartPointOf
        /// further down take a part selector, so callers who need a particular part of the element
        /// use those instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        EnvDTE.TextPoint StartPoint {
            [System.Runtime.InteropServices.DispId(10)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Paired with StartPoint and read the same way; the two are separate COM calls, so a
        /// change to the document between them can leave a mismatched pair.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11)]
        EnvDTE.TextPoint EndPoint {
            [System.Runtime.InteropServices.DispId(11)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Struct on an object return means a VARIANT; the managed object's runtime type follows
        /// the VARIANT's type, for example a VARIANT holding a BSTR arrives as a string, so callers
        /// should test the type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12)]
        object ExtenderNames {
            [System.Runtime.InteropServices.DispId(12)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// IndexerName gives the indexer the member name Extender, so C# reads it as element[name]
        /// while languages without indexers see an Extender property taking the name. The result is
        /// an IDispatch pointer handed back as a plain object, usable late-bound or through a cast
        /// to a known interface.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Extender")]
        [System.Runtime.InteropServices.DispId(13)]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtenderName] {
            [System.Runtime.InteropServices.DispId(13)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only string, marshalled as a BSTR like the other text properties.
        /// </summary>
        [System.Runtime.InteropServices.DispId(14)]
        string ExtenderCATID {
            [System.Runtime.InteropServices.DispId(14)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The default part is a C# optional-parameter value that is written into each calling
        /// assembly when it is compiled, so changing it here only affects code rebuilt against this
        /// interface; the COM object always receives an explicit value.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        EnvDTE.TextPoint GetStartPoint([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

        /// <summary>
        /// Takes the same part selector and default as GetStartPoint; the In attribute marks the
        /// argument as flowing only to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(16)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        EnvDTE.TextPoint GetEndPoint([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

        /// <summary>
        /// Parent is typed as EnvDTE.CodeClass, so callers get that interface directly instead of
        /// casting from a general code element.
        /// </summary>
        [System.Runtime.InteropServices.DispId(31)]
        EnvDTE.CodeClass Parent {
            [System.Runtime.InteropServices.DispId(31)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// C# cannot declare a property that takes an argument unless it is an indexer, so this
        /// parameterized property appears as a method named get_Prototype and SpecialName marks it
        /// as an accessor; C# callers write get_Prototype(flags). Flags is a plain int whose bits
        /// the COM side interprets, and omitting it passes 0.
        /// </summary>
        [System.Runtime.InteropServices.DispId(33)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string get_Prototype([System.Runtime.InteropServices.In] int Flags = 0);

        /// <summary>
        /// Read-write, so the getter and setter below take two adjacent slots under the same
        /// DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispId(34)]
        EnvDTE.CodeTypeRef Type {
            [System.Runtime.InteropServices.DispId(34)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // The new type reference is passed as an interface pointer; a managed object that is
            // not itself a COM object would have to be exposed to COM by the runtime first.
            [System.Runtime.InteropServices.DispId(34)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Getter and Setter are both read-write properties returning EnvDTE.CodeFunction, each
        /// taking two vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(35)]
        EnvDTE.CodeFunction Getter {
            [System.Runtime.InteropServices.DispId(35)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // Assigning passes the function object to the COM side as an interface pointer; what
            // it does with it is decided there.
            [System.Runtime.InteropServices.DispId(35)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Mirrors Getter in shape and marshalling, with its own DispId and slots following
        /// Getter's.
        /// </summary>
        [System.Runtime.InteropServices.DispId(36)]
        EnvDTE.CodeFunction Setter {
            [System.Runtime.InteropServices.DispId(36)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // Setter slot for the Setter property; it sits directly after its getter in the
            // vtable.
            [System.Runtime.InteropServices.DispId(36)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-write enum property; both accessors pass the value as its underlying integer with
        /// no extra marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispId(37)]
        EnvDTE.vsCMAccess Access {
            [System.Runtime.InteropServices.DispId(37)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            [System.Runtime.InteropServices.DispId(37)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-only collection of attributes; AddAttribute further down is the member that adds to
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispId(38)]
        EnvDTE.CodeElements Attributes {
            [System.Runtime.InteropServices.DispId(38)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// DocComment and Comment are separate read-write string properties with distinct DispIds,
        /// so setting one does not go through the other on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(39)]
        string DocComment {
            [System.Runtime.InteropServices.DispId(39)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // The value is passed in as a BSTR; the runtime allocates it for the call and frees it
            // afterwards.
            [System.Runtime.InteropServices.DispId(39)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-write string property, following DocComment in slot order.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        string Comment {
            [System.Runtime.InteropServices.DispId(40)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // Setter for Comment, marshalled as a BSTR like the DocComment setter.
            [System.Runtime.InteropServices.DispId(40)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Name and Value go out as BSTRs and Position as a VARIANT. Because Position is marked
        /// Optional without a default, a C# caller may leave it out and Type.Missing is passed,
        /// which reaches COM as a VARIANT meaning the parameter was not supplied, so the COM side
        /// picks the position. The new attribute comes back as an EnvDTE.CodeAttribute.
        /// </summary>
        [System.Runtime.InteropServices.DispId(42)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        EnvDTE.CodeAttribute AddAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);

        /// <summary>
        /// Read-only string; its DispId starts a separate high-numbered group of members that run
        /// to the end of the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(512)]
        string DisplayName {
            [System.Runtime.InteropServices.DispId(512)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only flag returned as a VARIANT_BOOL and converted to a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(513)]
        bool IsCaseSensitive {
            [System.Runtime.InteropServices.DispId(513)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only flag; this declaration does not stop callers from invoking setters, so any
        /// refusal of edits happens on the COM side.
        /// </summary>
        [System.Runtime.InteropServices.DispId(514)]
        bool IsReadOnly {
            [System.Runtime.InteropServices.DispId(514)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only flag, marshalled like the other bool properties in this group.
        /// </summary>
        [System.Runtime.InteropServices.DispId(515)]
        bool IsZombie {
            [System.Runtime.InteropServices.DispId(515)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The picture comes back as an IDispatch pointer typed as object, so callers use it
        /// late-bound or cast it to a known interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(516)]
        object Picture {
            [System.Runtime.InteropServices.DispId(516)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// The other object is passed as an IDispatch pointer, so it must expose IDispatch; the
        /// result is a VARIANT_BOOL turned into a managed bool.
        /// </summary>
        [System.Runtime.InteropServices.DispId(518)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool IsSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOther);

        /// <summary>
        /// Returns the owning EnvDTE project as an interface pointer, alongside ProjectItem near
        /// the top of the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispId(545)]
        EnvDTE.Project Project {
            [System.Runtime.InteropServices.DispId(545)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Unlike most members this returns a type from this namespace rather than from EnvDTE, so
        /// callers get the library-specific code model without casting.
        /// </summary>
        [System.Runtime.InteropServices.DispId(546)]
        VCCodeModel CodeModel {
            [System.Runtime.InteropServices.DispId(546)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only flag with no TypeLibFunc attribute, marshalled as a VARIANT_BOOL like the
        /// other bools.
        /// </summary>
        [System.Runtime.InteropServices.DispId(547)]
        bool IsInjected {
            [System.Runtime.InteropServices.DispId(547)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Read-only string marshalled as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispId(548)]
        string File {
            [System.Runtime.InteropServices.DispId(548)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// Another parameterized property exposed as a method, for the same reason as
        /// get_Prototype; omitting the argument passes vsCMWhereDefault, and that default is fixed
        /// in the caller at compile time.
        /// </summary>
        [System.Runtime.InteropServices.DispId(549)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        string get_Location([System.Runtime.InteropServices.In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// Part has no default and must be passed, while Where falls back to vsCMWhereDefault; C#
        /// requires parameters with defaults to come after those without, which this order keeps.
        /// </summary>
        [System.Runtime.InteropServices.DispId(550)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        EnvDTE.TextPoint get_StartPointOf([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// Same parameters and defaults as get_StartPointOf, returning the end point instead.
        /// </summary>
        [System.Runtime.InteropServices.DispId(551)]
        [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        EnvDTE.TextPoint get_EndPointOf([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// Returns the enclosing EnvDTE namespace as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispId(577)]
        EnvDTE.CodeNamespace Namespace {
            [System.Runtime.InteropServices.DispId(577)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
        }

        /// <summary>
        /// DeclarationText and TypeString are read-write strings whose setters also carry In on the
        /// parameter, marking the BSTR as flowing only to the COM object.
        /// </summary>
        [System.Runtime.InteropServices.DispId(578)]
        string DeclarationText {
            [System.Runtime.InteropServices.DispId(578)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // Setter slot for DeclarationText, directly after its getter.
            [System.Runtime.InteropServices.DispId(578)]
            [System.Runtime.InteropServices.TypeLibFunc((short)1024)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }

        /// <summary>
        /// Read-write string property and the last member, so its two accessors take the final two
        /// vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispId(579)]
        string TypeString {
            [System.Runtime.InteropServices.DispId(579)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            get;
            // Setter for TypeString; like the other setters it returns nothing, so any rejection
            // of the text reaches the caller as a COM exception thrown by the runtime.
            [System.Runtime.InteropServices.DispId(579)]
            [param: System.Runtime.InteropServices.In]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
            set;
        }
    }
}
