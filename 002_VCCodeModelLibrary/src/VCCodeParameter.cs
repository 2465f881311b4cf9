/*
 * Declares the COM interface through which managed code reads and edits one parameter in a Visual
 * C++ code model, with no managed implementation of its own. A caller casts a COM object to this
 * type, and the runtime forwards each property access or method call to the COM server, either
 * through the vtable or through IDispatch by dispatch ID. Members cover where the element sits
 * (project, file, text points), its identity and kind, its type and default value, and extender
 * objects. The order of declarations and every DispId must match the server's type library, since
 * early-bound calls go by slot position and late-bound calls go by number.
 */
namespace VCCodeModelLibrary {


   /// <summary>
   /// ComImport tells the runtime never to supply its own implementation, so any object typed as
   /// this interface is a COM object, and a cast to it queries the server for the interface GUID
   /// given next. FDual together with FDispatchable marks the interface as dual, so the declaration
   /// order below is also the vtable order. Inserting, removing or reordering a member moves every
   /// later slot and makes early-bound calls reach the wrong server method. Any new member has to
   /// be appended at the end.
   /// </summary>
   [System.Runtime.InteropServices.ComImport]
   [System.Runtime.InteropServices.Guid("BDED1E07-F663-4F56-8382-A98D6AB9B4BF")]
   [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
   public interface VCCodeParameter {
      /// <summary>
      /// Each DispId repeats the ID from the type library, and late-bound callers look members up
      /// by that number, not by name. The IDs need not run in sequence: this one starts at 1, Name
      /// takes 0, and later groups jump to 31, 512, 545 and 577.
      /// </summary>
      [System.Runtime.InteropServices.DispId(1)]
      EnvDTE.DTE DTE {
         // Every accessor and method here carries InternalCall, which marks the body as supplied
         // by COM interop, not by IL. FNonBrowsable only hides the member from type browsers and
         // has no effect on calls. The Interface marshaling returns the object's COM interface
         // pointer, which the runtime wraps in a runtime callable wrapper for EnvDTE.DTE.
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(1)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Returns an EnvDTE.CodeElements collection object, marshaled as an interface pointer like
      /// DTE above. The shown code only declares the getter; what the collection contains is
      /// decided by the server.
      /// </summary>
      [System.Runtime.InteropServices.DispId(2)]
      EnvDTE.CodeElements Collection {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(2)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// DispId 0 is the standard ID for the default member, so a late-bound caller that asks for
      /// the object's value without naming a member gets Name. This ID must stay 0 for that to keep
      /// working.
      /// </summary>
      [System.Runtime.InteropServices.DispId(0)]
      string Name {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(0)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
         // The setter sends the managed string to the server as a BSTR. Null is passed as a null
         // BSTR, and how the server treats that or an empty name is not shown here.
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(0)]
         [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         set;
      }
      
      /// <summary>
      /// FullName has only a getter, so trying to assign it from C# is a compile-time error, not a
      /// runtime failure.
      /// </summary>
      [System.Runtime.InteropServices.DispId(3)]
      string FullName {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(3)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      
      [System.Runtime.InteropServices.DispId(4)]
      EnvDTE.ProjectItem ProjectItem {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(4)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// The enum is not given a MarshalAs attribute, so it crosses the boundary as its underlying
      /// integer value. A server value outside the named members still arrives as a valid enum
      /// value that matches none of the names.
      /// </summary>
      [System.Runtime.InteropServices.DispId(5)]
      EnvDTE.vsCMElement Kind {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(5)]
         get;
      }
      
      /// <summary>
      /// This bool has no MarshalAs, so default COM interop marshaling applies, which uses
      /// VARIANT_BOOL rather than a 4-byte Win32 BOOL.
      /// </summary>
      [System.Runtime.InteropServices.DispId(6)]
      bool IsCodeType {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(6)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         get;
      }
      
      /// <summary>
      /// Returns an EnvDTE enum as its underlying integer, like Kind above. It is read-only here.
      /// </summary>
      [System.Runtime.InteropServices.DispId(7)]
      EnvDTE.vsCMInfoLocation InfoLocation {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(7)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         get;
      }
      
      /// <summary>
      /// Children and Collection both return EnvDTE.CodeElements, but they have separate DispIds
      /// and slots, so the server can return different collections for them.
      /// </summary>
      [System.Runtime.InteropServices.DispId(8)]
      EnvDTE.CodeElements Children {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(8)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      [System.Runtime.InteropServices.DispId(9)]
      string Language {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(9)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// StartPoint and EndPoint take no arguments. GetStartPoint and GetEndPoint further down take
      /// a vsCMPart that selects which part of the element is measured.
      /// </summary>
      [System.Runtime.InteropServices.DispId(10)]
      EnvDTE.TextPoint StartPoint {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(10)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      [System.Runtime.InteropServices.DispId(11)]
      EnvDTE.TextPoint EndPoint {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(11)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Struct marshaling for an object return means a VARIANT, so the runtime turns whatever
      /// VARIANT the server sends into the matching managed value.
      /// </summary>
      [System.Runtime.InteropServices.DispId(12)]
      object ExtenderNames {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(12)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
         get;
      }
      
      /// <summary>
      /// IndexerName makes the compiled property Extender instead of the default Item, which keeps
      /// its name in line with the COM member. C# callers still use indexer syntax, for example
      /// p["name"]. The key goes out as a BSTR and the result comes back as an IDispatch pointer.
      /// </summary>
      [System.Runtime.CompilerServices.IndexerNameAttribute("Extender")]
      [System.Runtime.InteropServices.DispId(13)]
      object this[[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtenderName] {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(13)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
         get;
      }
      
      /// <summary>
      /// Read-only BSTR that is returned as a managed string, with no parsing done on this side.
      /// </summary>
      [System.Runtime.InteropServices.DispId(14)]
      string ExtenderCATID {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(14)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// The default vsCMPartWholeWithAttributes is a C# optional value that the compiler writes
      /// into each call site, so changing the default here only affects callers after they are
      /// recompiled. [In] marks the argument as sent one way to the server.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(15)]
      [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      EnvDTE.TextPoint GetStartPoint([System.Runtime.InteropServices.In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
      
      /// <summary>
      /// Has the same shape and default as GetStartPoint, under its own DispId 16 and slot.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(16)]
      [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      EnvDTE.TextPoint GetEndPoint([System.Runtime.InteropServices.In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
      
      /// <summary>
      /// Parent is typed as the general EnvDTE.CodeElement, so callers that need a specific
      /// interface have to cast, which again queries the COM object for that interface.
      /// </summary>
      [System.Runtime.InteropServices.DispId(31)]
      EnvDTE.CodeElement Parent {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(31)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Read-write property whose getter and setter share DispId 32, as COM property get/put pairs
      /// do. The setter passes the managed wrapper's interface pointer back to the server.
      /// </summary>
      [System.Runtime.InteropServices.DispId(32)]
      EnvDTE.CodeTypeRef Type {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(32)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(32)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         set;
      }
      
      [System.Runtime.InteropServices.DispId(33)]
      EnvDTE.CodeElements Attributes {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(33)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Read-write BSTR property. Both accessors keep the same DispId 34 and are hidden from
      /// browsers.
      /// </summary>
      [System.Runtime.InteropServices.DispId(34)]
      string DocComment {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(34)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(34)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         set;
      }
      
      /// <summary>
      /// Name and Value are sent as BSTRs, and Position is a VARIANT marked optional in COM terms,
      /// so callers may leave it out. The new attribute comes back as an EnvDTE.CodeAttribute
      /// interface pointer.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(35)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      EnvDTE.CodeAttribute AddAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, 
                              [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.Optional()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
      
      /// <summary>
      /// Starts the block of DispIds from 512, with read-only properties that describe the element
      /// rather than its source text.
      /// </summary>
      [System.Runtime.InteropServices.DispId(512)]
      string DisplayName {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(512)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      
      [System.Runtime.InteropServices.DispId(513)]
      bool IsCaseSensitive {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(513)]
         get;
      }
      
      /// <summary>
      /// Uses default VARIANT_BOOL marshaling like IsCodeType. It is read-only from this interface.
      /// </summary>
      [System.Runtime.InteropServices.DispId(514)]
      bool IsReadOnly {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(514)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         get;
      }
      
      /// <summary>
      /// Like the other flags, it is read on every access by a call into the server, and no value
      /// is cached on the managed side.
      /// </summary>
      [System.Runtime.InteropServices.DispId(515)]
      bool IsZombie {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(515)]
         get;
      }
      
      /// <summary>
      /// Returned as an IDispatch pointer wrapped as a plain object, so using it needs a cast or
      /// late binding.
      /// </summary>
      [System.Runtime.InteropServices.DispId(516)]
      object Picture {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(516)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
         get;
      }
      
      /// <summary>
      /// The other object is passed in only as IDispatch, so any COM-visible object fits the
      /// signature. The result is a bool marshaled as VARIANT_BOOL.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.InteropServices.DispId(518)]
      bool IsSelf([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOther);
      
      /// <summary>
      /// Starts the DispId block from 545, which ties the element to the project and code model it
      /// belongs to.
      /// </summary>
      [System.Runtime.InteropServices.DispId(545)]
      EnvDTE.Project Project {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(545)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Unlike the EnvDTE-typed members, this returns VCCodeModel, an interface from this same
      /// library.
      /// </summary>
      [System.Runtime.InteropServices.DispId(546)]
      VCCodeModel CodeModel {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
         [System.Runtime.InteropServices.DispId(546)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
         get;
      }
      
      /// <summary>
      /// Without FNonBrowsable, this getter stays visible in type browsers, as do File, Index,
      /// Name, FullName, DefaultExpression and TypeString.
      /// </summary>
      [System.Runtime.InteropServices.DispId(547)]
      bool IsInjected {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(547)]
         get;
      }
      
      /// <summary>
      /// Read-only BSTR that is returned as a managed string.
      /// </summary>
      [System.Runtime.InteropServices.DispId(548)]
      string File {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(548)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
      }
      
      /// <summary>
      /// SpecialName together with the get_ prefix stands for a COM property that takes an
      /// argument. C# only allows parameters on indexers, so the property is exposed as an ordinary
      /// method. Where defaults to vsCMWhereDefault at each call site.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Runtime.InteropServices.DispId(549)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
      string get_Location([System.Runtime.InteropServices.In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
      
      /// <summary>
      /// Part is required and Where is optional, so Where has to stay last. A call such as
      /// get_StartPointOf(part) sends vsCMWhereDefault as the second argument.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
      [System.Runtime.InteropServices.DispId(550)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      EnvDTE.TextPoint get_StartPointOf([System.Runtime.InteropServices.In()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
      
      /// <summary>
      /// Has the same parameter rules as get_StartPointOf, under DispId 551.
      /// </summary>
      [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
      [System.Runtime.CompilerServices.SpecialName]
      [System.Runtime.InteropServices.TypeLibFunc(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
      [System.Runtime.InteropServices.DispId(551)]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
      EnvDTE.TextPoint get_EndPointOf([System.Runtime.InteropServices.In()] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
      
      /// <summary>
      /// Both directions are marshaled as a VARIANT, so the value may be a string, a number or
      /// another VARIANT-compatible type. Callers should not assume a string.
      /// </summary>
      [System.Runtime.InteropServices.DispId(577)]
      object DefaultExpression {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(577)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
         get;
         // [In] on the value makes it a one-way transfer, so changes the server makes to its copy
         // are not passed back to the caller's object.
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(577)]
         [param: System.Runtime.InteropServices.In()]
         [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
         set;
      }
      
      /// <summary>
      /// Read-write text form of the type, next to the Type property, which carries an
      /// EnvDTE.CodeTypeRef. Both reach the same server through separate DispIds.
      /// </summary>
      [System.Runtime.InteropServices.DispId(578)]
      string TypeString {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(578)]
         [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         get;
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(578)]
         [param: System.Runtime.InteropServices.In()]
         [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
         set;
      }
      
      /// <summary>
      /// Read-only int that comes back as a plain 32-bit value. The numbering base is set by the
      /// server and is not visible here.
      /// </summary>
      [System.Runtime.InteropServices.DispId(579)]
      int Index {
         [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
         [System.Runtime.InteropServices.DispId(579)]
         get;
      }
   }
}
