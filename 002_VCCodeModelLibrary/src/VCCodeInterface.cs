#pragma warning disable 1591

namespace VCCodeModelLibrary
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Represents the COM type <see cref="T:VCCodeModelLibrary.VCCodeInterface" />.
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4160)))]
    [System.Runtime.InteropServices.Guid("F33ECB5B-8E17-4BD7-BDA6-1DCDB7B26C8C")]
    public interface VCCodeInterface
    {
        
        /// <summary>
        /// Represents the COM property 'DTE'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        EnvDTE.DTE DTE
        {
            // The getter repeats the property's DispId 1, and the two values must stay equal. The
            // result arrives as an interface pointer that the runtime wraps as an EnvDTE.DTE; each
            // read is a fresh COM call. FNonBrowsable only hides the member from type browsers and
            // does not block calls. With no setter declared, assigning DTE from C# fails at
            // compile time.
            [System.Runtime.InteropServices.DispIdAttribute(1)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'Collection'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        EnvDTE.CodeElements Collection
        {
            // Collection and Children have the same EnvDTE.CodeElements type but different
            // DispIds, 2 and 8. They are separate COM entries, and one cannot stand in for the
            // other without changing which call reaches the object. A null interface pointer from
            // the COM side surfaces here as a null reference, so callers test before enumerating.
            [System.Runtime.InteropServices.DispIdAttribute(2)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Name'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        string Name
        {
            // DispId 0 is the standard DISPID_VALUE, which makes Name the default member for
            // late-bound clients; evaluating the object itself in a script reads this getter. The
            // returned BSTR is copied into a managed string and then freed by the marshaller, so
            // the caller owns only the managed copy.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The setter comes directly after the getter. In a dual interface each accessor takes
            // its own vtable slot in declaration order, so swapping them or moving the property
            // would send calls to the wrong slot. The value is marshalled as a BSTR for the
            // duration of the call, and a null string is passed as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Represents the COM property 'FullName'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        string FullName
        {
            // FullName is read-only here, with no setter slot, and unlike most getters in this
            // interface it carries no FNonBrowsable flag. Its DispId 3 sits between Collection and
            // ProjectItem, and its vtable position depends only on where it is declared.
            [System.Runtime.InteropServices.DispIdAttribute(3)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'ProjectItem'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        EnvDTE.ProjectItem ProjectItem
        {
            // The returned interface pointer is wrapped as an EnvDTE.ProjectItem. A null pointer
            // becomes a null reference, so code that walks from an element to its project item
            // must handle null rather than assume a wrapper is always returned.
            [System.Runtime.InteropServices.DispIdAttribute(4)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Kind'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        EnvDTE.vsCMElement Kind
        {
            // An enum return with no MarshalAs travels as its underlying integer. Any value the
            // COM side sends, including one not named in EnvDTE.vsCMElement, is accepted
            // unchanged, so a switch over Kind needs a default branch to stay correct.
            [System.Runtime.InteropServices.DispIdAttribute(5)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'IsCodeType'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        bool IsCodeType
        {
            // A bool in a COM interface method marshals by default as VARIANT_BOOL. The marshaller
            // maps zero to false and any nonzero value to true, so callers never see the raw
            // 16-bit value.
            [System.Runtime.InteropServices.DispIdAttribute(6)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'InfoLocation'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        EnvDTE.vsCMInfoLocation InfoLocation
        {
            // Like Kind, InfoLocation is an enum returned as its integer value with no range check
            // by the runtime. It has no setter, so the location it reports cannot be changed
            // through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(7)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'Children'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        EnvDTE.CodeElements Children
        {
            // EnvDTE.CodeElements enumerates items as object. A foreach with a typed loop variable
            // therefore performs a cast on each item, and the runtime answers that cast with a
            // QueryInterface on the item's wrapper. An item that does not support the target
            // interface throws InvalidCastException at that point.
            [System.Runtime.InteropServices.DispIdAttribute(8)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Language'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        string Language
        {
            // Language is read-only and marshalled from a BSTR like the other string getters. Each
            // read allocates a new managed string, so comparing two reads needs value equality
            // rather than reference equality.
            [System.Runtime.InteropServices.DispIdAttribute(9)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'StartPoint'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        EnvDTE.TextPoint StartPoint
        {
            // The StartPoint property takes no arguments. It has DispId 10, while the
            // GetStartPoint method has DispId 15 and a part argument that defaults to
            // vsCMPartWholeWithAttributes when omitted from C#. The interface declares them as
            // separate entries, so neither call is routed through the other.
            [System.Runtime.InteropServices.DispIdAttribute(10)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'EndPoint'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        EnvDTE.TextPoint EndPoint
        {
            // EndPoint pairs with StartPoint as two independent COM calls returning separate
            // EnvDTE.TextPoint wrappers. Nothing in this interface reads both in one step, so a
            // caller taking a range makes two calls.
            [System.Runtime.InteropServices.DispIdAttribute(11)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'ExtenderNames'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        object ExtenderNames
        {
            // Struct marshalling returns a VARIANT, which the runtime turns into an object by
            // variant type: a SAFEARRAY becomes a managed array and an empty variant becomes null.
            // Callers inspect the runtime type before casting the result.
            [System.Runtime.InteropServices.DispIdAttribute(12)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Extender'.
        /// </summary>
        [System.Runtime.CompilerServices.IndexerName("Extender")]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        object this[[System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ExtenderName]
        {
            // IndexerName("Extender") names the accessor get_Extender, so non-C# clients see a
            // parameterized property called Extender while C# uses element[name]. The name
            // argument is passed as a BSTR, and the result comes back as an IDispatch pointer
            // typed as object, so it must be cast or late-bound.
            [System.Runtime.InteropServices.DispIdAttribute(13)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'ExtenderCATID'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        string ExtenderCATID
        {
            // ExtenderCATID is a read-only BSTR property with DispId 14. The DispId numbering
            // jumps after the next two methods, and those gaps have no effect: late binding looks
            // up each DispId exactly, and early binding uses only declaration order.
            [System.Runtime.InteropServices.DispIdAttribute(14)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Represents the COM method <c>GetStartPoint</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(EnvDTE.vsCMPart.vsCMPartWholeWithAttributes)] EnvDTE.vsCMPart Part);

        /// <summary>
        /// Represents the COM method <c>GetEndPoint</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In] [System.Runtime.InteropServices.DefaultParameterValue(EnvDTE.vsCMPart.vsCMPartWholeWithAttributes)] EnvDTE.vsCMPart Part);

        /// <summary>
        /// Represents the COM property 'Parent'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        object Parent
        {
            // Parent is returned through IDispatch and typed as object, so callers test it with is
            // or as against candidate interfaces. Each test triggers a QueryInterface. An as cast
            // yields null when the interface is not supported, while a direct cast throws
            // InvalidCastException.
            [System.Runtime.InteropServices.DispIdAttribute(31)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Namespace'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        EnvDTE.CodeNamespace Namespace
        {
            // The result is wrapped as an EnvDTE.CodeNamespace, and a null pointer from the COM
            // side arrives as a null reference. No setter exists, so an element's namespace cannot
            // be changed through this property.
            [System.Runtime.InteropServices.DispIdAttribute(32)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'Bases'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        EnvDTE.CodeElements Bases
        {
            // Bases is read-only. In this interface, the base list changes only through the
            // AddBase and RemoveBase methods, whose arguments are marshalled as VARIANTs rather
            // than typed elements.
            [System.Runtime.InteropServices.DispIdAttribute(33)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Members'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        EnvDTE.CodeElements Members
        {
            // Members is read-only like the other CodeElements properties. In this interface,
            // changes to members go through RemoveMember, AddFunction, AddProperty and
            // AddVariable, each of which is a separate COM call.
            [System.Runtime.InteropServices.DispIdAttribute(34)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Access'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        EnvDTE.vsCMAccess Access
        {
            // Access is one of the few properties with both accessors and no FNonBrowsable flag.
            // Its enum value crosses as a plain integer in both directions, with no MarshalAs.
            [System.Runtime.InteropServices.DispIdAttribute(35)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The setter passes any EnvDTE.vsCMAccess value through unchecked. The Add methods in
            // this interface take an optional Access that C# fills with vsCMAccessDefault when the
            // argument is omitted.
            [System.Runtime.InteropServices.DispIdAttribute(35)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            set;
        }

        /// <summary>
        /// Represents the COM property 'Attributes'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        EnvDTE.CodeElements Attributes
        {
            // Attributes is read-only. In this interface, new entries come from AddAttribute,
            // which takes the attribute name and value as BSTRs and an optional Position passed as
            // a VARIANT.
            [System.Runtime.InteropServices.DispIdAttribute(36)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'DocComment'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        string DocComment
        {
            // DocComment carries FNonBrowsable on both accessors and shares DispId 37 across the
            // property, getter and setter; changing one of these without the others breaks
            // late-bound access.
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The new text is marshalled as a BSTR for this call only. A null string goes across
            // as a null BSTR, which the runtime does not turn into an empty string.
            [System.Runtime.InteropServices.DispIdAttribute(37)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Represents the COM property 'Comment'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        string Comment
        {
            // Comment is a separate property from DocComment, with DispId 38 instead of 37.
            // Reading or writing one does not touch the other through this interface.
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // As with the other string setters, the value is copied into a BSTR that the
            // marshaller frees after the call, so the caller keeps ownership of the managed
            // string.
            [System.Runtime.InteropServices.DispIdAttribute(38)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Represents the COM method <c>AddBase</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeElement AddBase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Base, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);

        /// <summary>
        /// Represents the COM method <c>AddAttribute</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeAttribute AddAttribute([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Value, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position);
        
        /// <summary>
        /// Represents the COM method <c>RemoveBase</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveBase([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Element);
        
        /// <summary>
        /// Represents the COM method <c>RemoveMember</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveMember([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Element);
        
        /// <summary>
        /// Represents the COM method 'get_IsDerivedFrom'.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool get_IsDerivedFrom([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FullName);
        
        /// <summary>
        /// Represents the COM property 'DerivedTypes'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        EnvDTE.CodeElements DerivedTypes
        {
            // The member just before this, get_IsDerivedFrom with DispId 43, is declared as a
            // SpecialName method because C# cannot declare a named property that takes a FullName
            // argument. C# callers invoke it as a method. DerivedTypes itself is a plain read-only
            // CodeElements property.
            [System.Runtime.InteropServices.DispIdAttribute(44)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Represents the COM method <c>AddFunction</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeFunction AddFunction([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, EnvDTE.vsCMFunction Kind, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access);

        /// <summary>
        /// Represents the COM method <c>AddProperty</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeProperty AddProperty([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string GetterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PutterName, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Location);
        
        /// <summary>
        /// Represents the COM property 'DisplayName'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(512)]
        string DisplayName
        {
            // DisplayName (512), Name (0) and FullName (3) are three distinct DispIds and three
            // distinct vtable slots. Reading one never reads another, even when the COM side
            // returns equal strings.
            [System.Runtime.InteropServices.DispIdAttribute(512)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'IsCaseSensitive'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(513)]
        bool IsCaseSensitive
        {
            // IsCaseSensitive is a read-only VARIANT_BOOL converted to bool, with any nonzero
            // value read as true. Code comparing element names can consult it before choosing an
            // ordinal or case-insensitive comparison.
            [System.Runtime.InteropServices.DispIdAttribute(513)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'IsReadOnly'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(514)]
        bool IsReadOnly
        {
            // Declaring IsReadOnly here adds no check to any setter in this interface. Setters
            // such as Name or BodyText go straight to the COM object whatever this property
            // reports.
            [System.Runtime.InteropServices.DispIdAttribute(514)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'IsZombie'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(515)]
        bool IsZombie
        {
            // IsZombie is a read-only bool reached through its own vtable slot. Reading it makes a
            // COM call like every other member, so it is subject to the same failures as any other
            // call.
            [System.Runtime.InteropServices.DispIdAttribute(515)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'Picture'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(516)]
        object Picture
        {
            // Picture is returned through IDispatch and typed as object, so the caller casts it or
            // uses late binding. A null pointer arrives as null.
            [System.Runtime.InteropServices.DispIdAttribute(516)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }

        /// <summary>
        /// Represents the COM method <c>IsSelf</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(518)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool IsSelf([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object pOther);

        /// <summary>
        /// Represents the COM property 'Project'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(545)]
        EnvDTE.Project Project
        {
            // Project is returned as an EnvDTE.Project wrapper with DispId 545, separate from the
            // ProjectItem getter. The two are independent calls, and neither is derived from the
            // other on the managed side.
            [System.Runtime.InteropServices.DispIdAttribute(545)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'CodeModel'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(546)]
        VCCodeModel CodeModel
        {
            // CodeModel is typed as VCCodeModel from this namespace rather than an EnvDTE type, so
            // the wrapper is cast to that interface through QueryInterface. The cast throws if the
            // object does not support it.
            [System.Runtime.InteropServices.DispIdAttribute(546)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Represents the COM property 'IsInjected'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(547)]
        bool IsInjected
        {
            // IsInjected lacks the FNonBrowsable flag that most getters here carry and is
            // read-only. Its bool crosses as a VARIANT_BOOL.
            [System.Runtime.InteropServices.DispIdAttribute(547)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'File'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(548)]
        string File
        {
            // File is a read-only BSTR property. The next member, get_Location, is a SpecialName
            // method with an optional vsCMWhere argument that defaults to vsCMWhereDefault when
            // omitted from C#.
            [System.Runtime.InteropServices.DispIdAttribute(548)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Represents the COM method 'get_Location'.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(549)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string get_Location([System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);

        /// <summary>
        /// Represents the COM method 'get_StartPointOf'.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(550)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);
        
        /// <summary>
        /// Represents the COM method 'get_EndPointOf'.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName()]
        [System.Runtime.InteropServices.DispIdAttribute(551)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf([System.Runtime.InteropServices.In] EnvDTE.vsCMPart Part, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.DefaultParameterValue(vsCMWhere.vsCMWhereDefault)] vsCMWhere Where);

        /// <summary>
        /// Represents the COM property 'Functions'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(577)]
        EnvDTE.CodeElements Functions
        {
            // Functions has DispId 577 and returns a CodeElements wrapper. In this interface, new
            // functions come from AddFunction, which needs a name, a vsCMFunction kind and a type
            // passed as a VARIANT.
            [System.Runtime.InteropServices.DispIdAttribute(577)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'Variables'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(578)]
        EnvDTE.CodeElements Variables
        {
            // Variables is read-only. AddVariable adds to it with a name, a type passed as a
            // VARIANT, an optional position and an access level that defaults to
            // vsCMAccessDefault.
            [System.Runtime.InteropServices.DispIdAttribute(578)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Represents the COM property 'BodyText'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(579)]
        string BodyText
        {
            // BodyText has both accessors, each repeating DispId 579 and FNonBrowsable. The getter
            // returns a fresh managed copy of the BSTR on every read.
            [System.Runtime.InteropServices.DispIdAttribute(579)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // The In attribute on a by-value BSTR matches the default direction, so it does not
            // change how the value is marshalled. The string is passed for this call and freed
            // afterwards.
            [System.Runtime.InteropServices.DispIdAttribute(579)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Represents the COM property 'DeclarationText'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(580)]
        string DeclarationText
        {
            // DeclarationText mirrors BodyText with DispId 580. The getter and setter are separate
            // vtable slots that must stay in this order.
            [System.Runtime.InteropServices.DispIdAttribute(580)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            // As with BodyText, In on the value parameter matches the default marshalling. A null
            // string crosses as a null BSTR.
            [System.Runtime.InteropServices.DispIdAttribute(580)]
            [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FNonBrowsable)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Represents the COM property 'IsManaged'.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(581)]
        bool IsManaged
        {
            // IsManaged has a getter and setter without FNonBrowsable. The getter converts a
            // VARIANT_BOOL to bool, mapping any nonzero value to true.
            [System.Runtime.InteropServices.DispIdAttribute(581)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // The bool is sent as a VARIANT_BOOL, with true as -1 and false as 0. Only
            // ValidateMember, with DispId 583 and an optional type that defaults to an empty
            // string, is declared after this slot.
            [System.Runtime.InteropServices.DispIdAttribute(581)]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.In()]
            set;
        }

        /// <summary>
        /// Represents the COM method <c>AddVariable</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(582)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        EnvDTE.CodeVariable AddVariable([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Type, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Position, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(EnvDTE.vsCMAccess.vsCMAccessDefault)] EnvDTE.vsCMAccess Access);
        
        /// <summary>
        /// Represents the COM method <c>ValidateMember</c>.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(583)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        bool ValidateMember([System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrName, [System.Runtime.InteropServices.In] EnvDTE.vsCMElement Kind, [System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] [System.Runtime.InteropServices.DefaultParameterValue("")] string bstrType);
    }
}
#pragma warning restore 1591
