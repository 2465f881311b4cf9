/*
 * Gives .NET code typed, early-bound access to a COM object through a ComImport interface that has
 * no managed implementation: every accessor and method is an InternalCall, so each call is
 * forwarded to the COM object behind the runtime-callable wrapper. Callers get an instance by
 * casting a COM object to this interface. The runtime then queries that object for the declared
 * GUID. The members fall into four groups: element identity and location properties built on
 * EnvDTE types, collections of child elements grouped by kind, read/write text properties, and Add
 * methods that create child elements and return their interfaces.
 */
namespace VCCodeModelLibrary {
    
    
    /// <summary>
    /// ComImport plus the Guid make a cast to this interface a COM interface query for that exact
    /// GUID, so changing the GUID makes every cast fail. No InterfaceType attribute is given, so
    /// the runtime treats the interface as dual. Early-bound calls use vtable slots in declaration
    /// order. Reordering, inserting or removing any member shifts every later slot and sends calls
    /// to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("47B2A294-AE24-4FFA-8042-3280FEE74FB5")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    public interface VCCodeIDLLibrary {
        
        /// <summary>
        /// The DispId on the property and on its getter is the same value, so late-bound IDispatch
        /// callers and early-bound callers reach the same entry. The returned EnvDTE.DTE arrives as
        /// an interface pointer wrapped in a runtime-callable wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        EnvDTE.DTE DTE {
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returns an EnvDTE.CodeElements interface, marshaled as a COM interface pointer. Like
        /// every CodeElements member here, it is get-only, so callers cannot replace the collection
        /// through this property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        EnvDTE.CodeElements Collection {
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the COM default-member identifier, so late-bound clients that read or assign
        /// the object itself as a value reach Name. The getter and setter both marshal the string
        /// as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name {
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter shares DispId 0 with the getter; COM tells them apart by the invoke kind
            // (property get versus property put), not by the identifier.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read-only counterpart to Name, returned as a BSTR. No setter is declared, so assigning
        /// it from C# does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string FullName {
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returns an EnvDTE.ProjectItem interface pointer. Project, further down, returns
        /// EnvDTE.Project through its own DispId.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        EnvDTE.ProjectItem ProjectItem {
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The EnvDTE.vsCMElement enum needs no MarshalAs because an enum crosses COM as its
        /// underlying integer. A value the enum does not name still arrives as a plain cast number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        EnvDTE.vsCMElement Kind {
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// With no MarshalAs attribute, a bool in a COM interface crosses as VARIANT_BOOL. The same
        /// holds for every bool property and return value in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool IsCodeType {
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as the EnvDTE.vsCMInfoLocation enum, passed as its integer value in the same
        /// way as Kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        EnvDTE.vsCMInfoLocation InfoLocation {
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Another EnvDTE.CodeElements collection, separate from Collection above and from the
        /// per-kind collections below. Each one has its own DispId, and callers must pick the one
        /// they mean.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        EnvDTE.CodeElements Children {
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and get-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string Language {
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// StartPoint and EndPoint take no argument. GetStartPoint and GetEndPoint below let the
        /// caller choose an EnvDTE.vsCMPart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        EnvDTE.TextPoint StartPoint {
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Paired with StartPoint; both return EnvDTE.TextPoint interface pointers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        EnvDTE.TextPoint EndPoint {
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// UnmanagedType.Struct marshals the value as a COM VARIANT, so the managed object is
        /// whatever the variant held. Callers must check its runtime type before casting it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object ExtenderNames {
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// IndexerName gives this C# indexer the name Extender for languages that call it by name,
        /// while C# code still writes element["name"]. The key goes in as a BSTR, and the result
        /// comes back as an IDispatch pointer typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.IndexerNameAttribute("Extender")]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtenderName] {
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Returned as a BSTR and get-only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string ExtenderCATID {
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Part is optional and defaults to vsCMPartWholeWithAttributes, so GetStartPoint() with no
        /// argument sends that enum value across COM.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        /// <summary>
        /// Mirrors GetStartPoint, with the same optional Part and the same default.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        /// <summary>
        /// DispIds now jump from 16 to 512. Members are still dispatched by the exact number on
        /// each attribute, so a new member must not reuse any number already declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        string DisplayName {
            [System.Runtime.InteropServices.DispIdAttribute(512)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Returned as VARIANT_BOOL like the other bool members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        bool IsCaseSensitive {
            [System.Runtime.InteropServices.DispIdAttribute(513)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get-only flag. Writable members in this interface, such as Name, Comment, BodyText and
        /// DeclarationText, declare an explicit set accessor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        bool IsReadOnly {
            [System.Runtime.InteropServices.DispIdAttribute(514)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get-only flag with DispId 515, marshaled like the other bool properties.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        bool IsZombie {
            [System.Runtime.InteropServices.DispIdAttribute(515)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Returned as an IDispatch pointer typed as object, so callers must cast it to the COM
        /// interface they expect.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        object Picture {
            [System.Runtime.InteropServices.DispIdAttribute(516)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// pOther is marshaled as IDispatch, so a managed argument is exposed to COM through a
        /// COM-callable wrapper before the call. The result is a VARIANT_BOOL. Unlike its
        /// neighbours, this member carries no TypeLibFunc attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSelf([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOther);
        
        /// <summary>
        /// Returns EnvDTE.Project, not the EnvDTE.ProjectItem that the ProjectItem property
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(545)]
        EnvDTE.Project Project {
            [System.Runtime.InteropServices.DispIdAttribute(545)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The return type is VCCodeModel from this namespace rather than an EnvDTE type, so it can
        /// be used without a further cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(546)]
        VCCodeModel CodeModel {
            [System.Runtime.InteropServices.DispIdAttribute(546)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only bool marshaled as VARIANT_BOOL. Like the File property below, it carries no
        /// TypeLibFunc attribute.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(547)]
        bool IsInjected {
            [System.Runtime.InteropServices.DispIdAttribute(547)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Get-only string returned as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(548)]
        string File {
            [System.Runtime.InteropServices.DispIdAttribute(548)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// A property that takes an argument is exposed to C# as a method named get_Location. Where
        /// is optional and defaults to vsCMWhereDefault from this namespace's vsCMWhere enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(549)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Location([System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// Part is required and Where is optional, with the same default as get_Location. The
        /// result is an EnvDTE.TextPoint interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(550)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// Same parameters and defaults as get_StartPointOf, returning the end point instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(551)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf([System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.InAttribute()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// DispIds restart at 577 for this group of per-kind collections. Each returns its own
        /// EnvDTE.CodeElements interface, and none can be assigned.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(577)]
        EnvDTE.CodeElements Attributes {
            [System.Runtime.InteropServices.DispIdAttribute(577)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Declared just after Attributes in the same block of DispIds; its vtable slot depends on
        /// that position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(578)]
        EnvDTE.CodeElements Members {
            [System.Runtime.InteropServices.DispIdAttribute(578)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Another get-only EnvDTE.CodeElements collection in the run of DispIds from 577 to 587.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(579)]
        EnvDTE.CodeElements Enums {
            [System.Runtime.InteropServices.DispIdAttribute(579)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Returned as an EnvDTE.CodeElements interface pointer, like the other per-kind
        /// collections around it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(580)]
        EnvDTE.CodeElements Functions {
            [System.Runtime.InteropServices.DispIdAttribute(580)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 581.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(581)]
        EnvDTE.CodeElements Interfaces {
            [System.Runtime.InteropServices.DispIdAttribute(581)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 582.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(582)]
        EnvDTE.CodeElements Structs {
            [System.Runtime.InteropServices.DispIdAttribute(582)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 583.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(583)]
        EnvDTE.CodeElements Typedefs {
            [System.Runtime.InteropServices.DispIdAttribute(583)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 584.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(584)]
        EnvDTE.CodeElements Unions {
            [System.Runtime.InteropServices.DispIdAttribute(584)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 585.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(585)]
        EnvDTE.CodeElements Variables {
            [System.Runtime.InteropServices.DispIdAttribute(585)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 586.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(586)]
        EnvDTE.CodeElements IDLImportLibs {
            [System.Runtime.InteropServices.DispIdAttribute(586)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Get-only collection with DispId 587, the last in this run.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(587)]
        EnvDTE.CodeElements IDLCoClasses {
            [System.Runtime.InteropServices.DispIdAttribute(587)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Parent is typed only as an IDispatch object, so the signature does not fix what kind of
        /// element comes back. Callers must cast, or test with is or as, to the interface they
        /// need.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(588)]
        object Parent {
            [System.Runtime.InteropServices.DispIdAttribute(588)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Read/write string. The setter marks its value as In, so the string is passed as a BSTR
        /// in one direction only.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(589)]
        string Comment {
            [System.Runtime.InteropServices.DispIdAttribute(589)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(589)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read/write BSTR property. Both accessors share DispId 590, and COM tells them apart by
        /// the property get or put invoke kind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(590)]
        string BodyText {
            [System.Runtime.InteropServices.DispIdAttribute(590)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(590)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Read/write BSTR property with the same layout as BodyText.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(591)]
        string DeclarationText {
            [System.Runtime.InteropServices.DispIdAttribute(591)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.InteropServices.DispIdAttribute(591)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(((short)(1024)))]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Name and Value are required BSTRs. Position is marked optional and marshaled as a
        /// VARIANT, so C# callers may omit it. The new attribute comes back as an
        /// EnvDTE.CodeAttribute interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(592)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeAttribute AddAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// Position and Bases are optional VARIANTs. Access defaults to vsCMAccessDefault, so
        /// AddEnum("X") supplies only the name and leaves the rest to the declared defaults.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(593)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeEnum AddEnum([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Kind and Type are required. Type is a VARIANT, so any object compiles here and the COM
        /// side decides what it accepts. Position stays optional, and Access defaults to
        /// vsCMAccessDefault.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(594)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeFunction AddFunction([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, EnvDTE.vsCMFunction Kind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Type is required as a VARIANT, Position is optional, and Access defaults to
        /// vsCMAccessDefault. The created element returns as EnvDTE.CodeVariable.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(595)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeVariable AddVariable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Same optional Position and Bases, and the same Access default, as AddEnum. The result is
        /// EnvDTE.CodeInterface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(596)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeInterface AddInterface([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bases, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Adds a fourth optional VARIANT, ImplementedInterfaces, after Bases. Named arguments let
        /// a caller set it without filling in Position or Bases.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(597)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeStruct AddStruct([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Bases, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ImplementedInterfaces, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Unlike AddVariable, Type is optional here, so AddTypedef("T") compiles. The result is
        /// this namespace's VCCodeTypedef rather than an EnvDTE type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(598)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        VCCodeTypedef AddTypedef([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Takes only a name, an optional Position VARIANT and an Access that defaults to
        /// vsCMAccessDefault. There is no Bases parameter, unlike AddEnum, AddInterface and
        /// AddStruct.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(599)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        VCCodeUnion AddUnion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, EnvDTE.vsCMAccess Access = EnvDTE.vsCMAccess.vsCMAccessDefault);
        
        /// <summary>
        /// Takes a required name and an optional Position, with no Access parameter, and returns
        /// VCCodeIDLImportLib.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(600)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        VCCodeIDLImportLib AddIDLImportLib([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// Same parameter shape as AddIDLImportLib, returning VCCodeIDLCoClass.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(601)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        VCCodeIDLCoClass AddIDLCoClass([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// bstrName and Kind are required and passed In. bstrType is optional with a declared
        /// default string. The answer comes back as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(602)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateMember([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.InAttribute()] EnvDTE.vsCMElement Kind, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrType = "");
    }
}
