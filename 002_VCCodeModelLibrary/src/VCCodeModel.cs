/*
 * Gives managed code a typed way to call a native C++ code model through COM. It is a ComImport
 * interface that its Guid binds to the native interface, and it extends EnvDTE.CodeModel with
 * C++-specific element collections and Add methods. No member has a managed body, so the runtime
 * forwards every call to the COM object. Strings cross as BSTR, loosely typed arguments as
 * VARIANT, and returned objects come back as COM interface pointers wrapped in runtime callable
 * wrappers. Each member keeps its DispId for late-bound callers, and its place in the declaration
 * order fixes its vtable slot for early-bound callers.
 */
namespace VCCodeModelLibrary {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///  VC++ implementation of DTE2 VCCodeModel object
    /// </summary>
    [Guid("A155FA04-FADE-491B-B007-FB9379EA47DB")]
    [TypeLibType(4160)]
    [ComImport()]
    public interface VCCodeModel : EnvDTE.CodeModel {
        
        /// <summary>
        ///  Reference to the DTE object
        /// </summary>
        [DispId(1)]
        EnvDTE.DTE DTE {
            // The members from DTE through CreateCodeTypeRef reuse the names of EnvDTE.CodeModel
            // members. A ComImport interface's vtable does not contain the members it inherits, so
            // they are declared again here, first and in this order, to match the native slots.
            // Reordering, inserting or removing any member shifts every later slot, and calls
            // would then reach the wrong native method.
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Reference to the Project owning this model
        /// </summary>
        [DispId(2)]
        EnvDTE.Project Parent {
            // Like the other object-returning members, the Interface marshaling turns the returned
            // pointer into a runtime callable wrapper. The caller gets the EnvDTE.Project wrapper,
            // not a managed copy of the project.
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Name of the language of this model.
        /// </summary>
        [DispId(3)]
        string Language {
            // The native BSTR is copied into a managed string and then freed by the interop
            // marshaler. The caller never owns or releases the native buffer.
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  All CodeElements in the model
        /// </summary>
        [DispId(4)]
        EnvDTE.CodeElements CodeElements {
            // The result is typed as the general EnvDTE.CodeElements. To reach kind-specific
            // members, a caller has to cast each item to a more specific interface. Through a COM
            // wrapper, that cast performs QueryInterface and throws InvalidCastException when the
            // native object does not support the interface.
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Get the CodeType by qualified name (namespace:: . class::daughter-class::)
        /// </summary>
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeType CodeTypeFromFullName([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        ///  Creates a namespace element
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeNamespace AddNamespace([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        ///  Creates a new class element
        /// </summary>
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeClass AddClass([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, [Optional, MarshalAs(UnmanagedType.Struct)] object ImplementedInterfaces, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new interface element
        /// </summary>
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeInterface AddInterface([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new function
        /// </summary>
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeFunction AddFunction([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, EnvDTE.vsCMFunction Kind, [MarshalAs(UnmanagedType.Struct)] object Type, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new variable
        /// </summary>
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeVariable AddVariable([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [MarshalAs(UnmanagedType.Struct)] object Type, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new struct element
        /// </summary>
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeStruct AddStruct([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, [Optional, MarshalAs(UnmanagedType.Struct)] object ImplementedInterfaces, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new enum element
        /// </summary>
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeEnum AddEnum([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, MarshalAs(UnmanagedType.Struct)] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new delegate element
        /// </summary>
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeDelegate AddDelegate([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [MarshalAs(UnmanagedType.Struct)] object Type, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        ///  Creates a new attribute
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeAttribute AddAttribute([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [MarshalAs(UnmanagedType.BStr)] string Value, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        ///  Removes a VCCodeElement from its parent
        /// </summary>
        [DispId(15)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Remove([MarshalAs(UnmanagedType.Struct)] object Element);
        
        /// <summary>
        ///  Tests a string to determine whether it is a valid identifier for the language
        /// </summary>
        [DispId(16)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsValidID([MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        ///  Determines whether element names are case sensitive for this language
        /// </summary>
        [DispId(17)]
        bool IsCaseSensitive {
            // A bool in a COM interface signature is marshaled by default as a VARIANT_BOOL. It
            // has no MarshalAs here, so that default conversion to and from the native two-byte
            // value is what applies.
            [DispId(17)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Creates a code type reference
        /// </summary>
        [DispId(18)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeTypeRef CreateCodeTypeRef([MarshalAs(UnmanagedType.Struct)] object Type);
        
        /// <summary>
        /// Kind crosses as the integer value of EnvDTE.vsCMElement. The In attributes mark every
        /// argument as one-way into the native call. Because bstrType carries
        /// DefaultParameterValue(""), a C# caller can leave it out and the marshaler then sends an
        /// empty BSTR. The jump in DispIds from 18 to 512 means nothing in this code. Late-bound
        /// callers use each DispId by its value, so every DispId must stay unique and unchanged.
        /// </summary>
        [DispId(512)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateMember([In, MarshalAs(UnmanagedType.BStr)] string bstrName, [In] EnvDTE.vsCMElement Kind, [Optional, In, MarshalAs(UnmanagedType.BStr)] [DefaultParameterValue("")] string bstrType);
        
        /// <summary>
        /// This returns an EnvDTE.CodeElements collection, unlike CodeTypeFromFullName, which
        /// returns one EnvDTE.CodeType. A caller therefore iterates or indexes the result rather
        /// than treating it as a single element.
        /// </summary>
        [DispId(518)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        EnvDTE.CodeElements CodeElementFromFullName([In, MarshalAs(UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// No member here is marked PreserveSig. So when the native method returns a failure
        /// HRESULT, the runtime throws it as a managed exception. For void members like this one,
        /// that exception is the only sign of failure the caller gets.
        /// </summary>
        [DispId(519)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void StartTransaction([MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// This takes no arguments. Whatever it acts on is held inside the COM object, not passed
        /// by the caller.
        /// </summary>
        [DispId(520)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AbortTransaction();
        
        /// <summary>
        /// The declaration order Start, Abort, Commit sets vtable slots only. It says nothing about
        /// the order in which callers use these methods.
        /// </summary>
        [DispId(521)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void CommitTransaction();
        
        /// <summary>
        /// This returns nothing and takes nothing. A caller can only learn that it failed, through
        /// the exception raised from a failing HRESULT.
        /// </summary>
        [DispId(522)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Synchronize();
        
        /// <summary>
        ///  Collection of vsCMElementAttribute CodeElements
        /// </summary>
        [DispId(545)]
        EnvDTE.CodeElements Attributes {
            // TypeLibFunc only records type-library flags in metadata. It does not change how the
            // getter is called or marshaled. Like every collection getter from here through
            // Delegates, this returns the general CodeElements type rather than a kind-specific
            // collection.
            [TypeLibFunc(1024)]
            [DispId(545)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementClass CodeElements
        /// </summary>
        [DispId(546)]
        EnvDTE.CodeElements Classes {
            // Each item comes back through the general CodeElements interface. Class-specific
            // members become reachable only after a cast, which runs QueryInterface on the native
            // object.
            [TypeLibFunc(1024)]
            [DispId(546)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementEnum CodeElements
        /// </summary>
        [DispId(547)]
        EnvDTE.CodeElements Enums {
            // This is an ordinary getter, one vtable slot after Classes. Its DispId is 547, and
            // late-bound callers depend on that exact value.
            [TypeLibFunc(1024)]
            [DispId(547)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementInterface CodeElements
        /// </summary>
        [DispId(548)]
        EnvDTE.CodeElements Interfaces {
            // The getters from Attributes to Delegates occupy consecutive slots in DispId order. A
            // new collection getter therefore cannot go between them without moving every later
            // member's slot.
            [TypeLibFunc(1024)]
            [DispId(548)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementMacro CodeElements
        /// </summary>
        [DispId(549)]
        EnvDTE.CodeElements Macros {
            // AddMacro returns a VCCodeMacro, but this getter returns the general
            // EnvDTE.CodeElements. Code that reads macros back works through CodeElement members
            // unless it casts each item.
            [TypeLibFunc(1024)]
            [DispId(549)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementMap CodeElements
        /// </summary>
        [DispId(550)]
        EnvDTE.CodeElements Maps {
            // Items here relate to AddMap, which returns a VCCodeMap. As with Macros, the
            // collection itself gives only general CodeElement access.
            [TypeLibFunc(1024)]
            [DispId(550)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementFunction
        /// </summary>
        [DispId(551)]
        EnvDTE.CodeElements Functions {
            // Some getters list TypeLibFunc before DispId and others after it. Attribute order has
            // no effect on metadata meaning or marshaling, so the two orders behave the same.
            [DispId(551)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementNamespace
        /// </summary>
        [DispId(552)]
        EnvDTE.CodeElements Namespaces {
            // The name matches the AddNamespace member inherited from CodeModel, but this getter
            // is a separate slot with its own DispId, 552. It is not an alias for anything in the
            // base interface.
            [DispId(552)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementStruct
        /// </summary>
        [DispId(553)]
        EnvDTE.CodeElements Structs {
            // The result is marshaled as an interface pointer. A null pointer from native code
            // arrives as null rather than as an empty collection, so callers that need to be
            // strict check for null.
            [DispId(553)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementTypedef
        /// </summary>
        [DispId(554)]
        EnvDTE.CodeElements Typedefs {
            // AddTypedef returns a VCCodeTypedef. Items read back through this collection need the
            // same cast to reach typedef-specific members.
            [DispId(554)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementUnion
        /// </summary>
        [DispId(555)]
        EnvDTE.CodeElements Unions {
            // AddUnion returns a VCCodeUnion, while this getter gives general CodeElements. The
            // collection and creation members are typed differently.
            [TypeLibFunc(1024)]
            [DispId(555)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementVariable
        /// </summary>
        [DispId(556)]
        EnvDTE.CodeElements Variables {
            // The name matches the AddVariable member inherited from CodeModel. This getter reads
            // variables back, while AddVariable creates them.
            [TypeLibFunc(1024)]
            [DispId(556)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementInclude
        /// </summary>
        [DispId(557)]
        EnvDTE.CodeElements Includes {
            // AddInclude returns a VCCodeInclude. To use include-specific members, a caller casts
            // each item from this collection to that interface.
            [DispId(557)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementImport
        /// </summary>
        [DispId(558)]
        EnvDTE.CodeElements Imports {
            // AddImport creates items of the kind this getter reads back. Like the other
            // collection getters, it returns only the general CodeElements interface.
            [TypeLibFunc(1024)]
            [DispId(558)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementUsing
        /// </summary>
        [DispId(559)]
        EnvDTE.CodeElements Usings {
            // The getter is paired with AddUsing, which returns a VCCodeUsing. Items read here
            // need a QueryInterface cast to reach that type.
            [TypeLibFunc(1024)]
            [DispId(559)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementIDLImport
        /// </summary>
        [DispId(560)]
        EnvDTE.CodeElements IDLImports {
            // The getter is paired with AddIDLImport. The item type is reachable only by casting
            // from the general CodeElements interface.
            [DispId(560)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementIDLLibrary CodeElements
        /// </summary>
        [DispId(561)]
        EnvDTE.CodeElements IDLLibraries {
            // The getter is paired with AddIDLLibrary, which returns a VCCodeIDLLibrary. The same
            // cast rule applies to items read from this collection.
            [DispId(561)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  Collection of vsCMElementDelegate
        /// </summary>
        [DispId(562)]
        EnvDTE.CodeElements Delegates {
            // AddDelegate, inherited from CodeModel, returns an EnvDTE.CodeDelegate. Items here
            // come back through the general CodeElements interface.
            [DispId(562)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        ///  DialogClasses
        /// </summary>
        [DispId(563)]
        [System.Runtime.CompilerServices.IndexerName("DialogClasses")]
        EnvDTE.CodeElements this[[Optional, DefaultParameterValue(""), In, MarshalAs(UnmanagedType.BStr)] string Filter] {
            // IndexerName sets the metadata name of this indexer to DialogClasses, so non-C# and
            // late-bound callers see a property of that name with DispId 563. C# callers use
            // indexer syntax with a Filter string. When a caller leaves Filter out,
            // DefaultParameterValue supplies an empty BSTR.
            [DispId(563)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Value is optional and defaults to an empty BSTR, while Position stays an untyped
        /// VARIANT. The result is typed as this library's VCCodeMacro, not an EnvDTE interface, so
        /// its RCW exposes the C++-specific members directly.
        /// </summary>
        [DispId(564)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeMacro AddMacro([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Value, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// ParameterText takes the place that Value has in AddMacro and has the same empty-string
        /// default. Like AddMacro, this method has no Access parameter.
        /// </summary>
        [DispId(565)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeMap AddMap([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string ParameterText, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// Here Type is optional, whereas AddVariable and AddDelegate require it. Access comes last
        /// with a C# default of vsCMAccessDefault, so callers can omit it and, by using named
        /// arguments, can also omit Position.
        /// </summary>
        [DispId(566)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeTypedef AddTypedef([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Type, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Unlike AddStruct, this takes no Bases or ImplementedInterfaces. Access is still the
        /// trailing optional argument.
        /// </summary>
        [DispId(567)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeUnion AddUnion([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// This takes only Name, Location and an optional Position. There is no Access or type
        /// argument.
        /// </summary>
        [DispId(568)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeInclude AddInclude([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// The extra Attributes argument is a BSTR, not a VARIANT, and defaults to an empty string.
        /// It is unrelated to the Attributes collection getter, which only shares its name.
        /// </summary>
        [DispId(569)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeImport AddImport([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position, [Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string Attributes);
        
        /// <summary>
        /// The signature matches AddInclude: Name, a required Location VARIANT and an optional
        /// Position VARIANT. The return type is VCCodeUsing.
        /// </summary>
        [DispId(570)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeUsing AddUsing([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// This has the same three-argument shape as AddInclude and AddUsing, but its own slot and
        /// DispId 571. The return type is VCCodeIDLImport.
        /// </summary>
        [DispId(571)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeIDLImport AddIDLImport([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// This is the last declared member. Adding a new member after it is the only change that
        /// leaves every earlier vtable slot where it is, provided the native interface has the
        /// matching slot.
        /// </summary>
        [DispId(572)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        VCCodeIDLLibrary AddIDLLibrary([MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Struct)] object Location, [Optional, MarshalAs(UnmanagedType.Struct)] object Position);
    }
}
