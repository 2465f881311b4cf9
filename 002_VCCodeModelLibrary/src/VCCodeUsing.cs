/*
 * Exposes an existing COM interface to .NET as VCCodeUsing. The runtime binds it by its GUID, and
 * every call goes to the COM object, since no member has a managed body. Most members are
 * read-only getters that return EnvDTE objects, strings marshalled as BSTR, or flags, and only
 * Name and Comment can be set. Late-bound callers reach members by DispId, while early-bound calls
 * use interface slots in declaration order, so the members must stay in this order. No state is
 * kept on the managed side, and each value is fetched from the COM object at call time.
 */
namespace VCCodeModelLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The Guid must equal the COM interface's IID. ComImport tells the runtime to query the COM
    /// object for this interface instead of creating the type itself, so a cast from an object that
    /// lacks this IID fails with InvalidCastException.
    /// </summary>
    [Guid("5B7DDA91-E469-451F-BAE5-F694CBF5022C")]
    [TypeLibType((System.Int16)(4160))]
    [ComImport()]
    public interface VCCodeUsing
    {
        
        /// <summary>
        /// Each accessor is marked InternalCall and has no body. The property and its accessor
        /// carry the same DispId, so late-bound and early-bound callers reach the same member.
        /// </summary>
        [DispId(1)]
        EnvDTE.DTE DTE
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(2)]
        EnvDTE.CodeElements Collection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// DispId 0 is the COM default member, so a late-bound caller that reads or assigns the
        /// object's value without naming a member reaches Name.
        /// </summary>
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The new name is sent to the COM object as a BSTR, and this is one of only two
            // members here that change the element.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        [DispId(3)]
        string FullName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(4)]
        EnvDTE.ProjectItem ProjectItem
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(5)]
        EnvDTE.vsCMElement Kind
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(5)]
            get;
        }
        
        [DispId(6)]
        bool IsCodeType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(6)]
            get;
        }
        
        [DispId(7)]
        EnvDTE.vsCMInfoLocation InfoLocation
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [TypeLibFunc(1024)]
            get;
        }
        
        [DispId(8)]
        EnvDTE.CodeElements Children
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(8)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(9)]
        string Language
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(10)]
        EnvDTE.TextPoint StartPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(10)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(11)]
        EnvDTE.TextPoint EndPoint
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(11)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Struct marshalling turns the COM VARIANT into a plain object, so callers must test its
        /// runtime type before casting it.
        /// </summary>
        [DispId(12)]
        object ExtenderNames
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(12)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }
        
        /// <summary>
        /// IndexerName exposes this indexer as Extender to languages that call it by name. In C# it
        /// is written as element[extenderName], with the name sent as a BSTR and the result
        /// returned as an IDispatch object.
        /// </summary>
        [IndexerName("Extender")]
        [DispId(13)]
        object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(13)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(14)]
        string ExtenderCATID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The default part is compiled into each calling site, so a change here only affects
        /// callers rebuilt against this interface. A call with no argument asks for
        /// vsCMPartWholeWithAttributes.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetStartPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(1024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint GetEndPoint([In()] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

        [DispId(512)]
        string DisplayName
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(512)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        [DispId(513)]
        bool IsCaseSensitive
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(513)]
            get;
        }
        
        [DispId(514)]
        bool IsReadOnly
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(514)]
            get;
        }
        
        [DispId(515)]
        bool IsZombie
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(515)]
            get;
        }
        
        [DispId(516)]
        object Picture
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(516)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        /// <summary>
        /// The other object is passed as IDispatch, so any COM-visible object can be given, and the
        /// COM side decides whether it is the same element.
        /// </summary>
        [DispId(518)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsSelf([In(), MarshalAs(UnmanagedType.IDispatch)] object pOther);

        [DispId(545)]
        EnvDTE.Project Project
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(545)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// This property is typed as VCCodeModel from this namespace, not as an EnvDTE type, so
        /// callers get it without a cast.
        /// </summary>
        [DispId(546)]
        VCCodeModel CodeModel
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(546)]
            [TypeLibFunc(1024)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        
        [DispId(547)]
        bool IsInjected
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(547)]
            get;
        }
        
        [DispId(548)]
        string File
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(548)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// C# cannot declare a named property that takes arguments, so this COM property getter
        /// appears as a get_Location method marked SpecialName. Where falls back to
        /// vsCMWhereDefault at the call site when it is omitted.
        /// </summary>
        [DispId(549)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_Location([In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        /// <summary>
        /// Part has no default while Where does, because optional parameters must come last, so
        /// callers always pass Part and may omit Where.
        /// </summary>
        [DispId(550)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(1024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_StartPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);
        
        [DispId(551)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [TypeLibFunc(1024)]
        [return: MarshalAs(UnmanagedType.Interface)]
        EnvDTE.TextPoint get_EndPointOf([In()] EnvDTE.vsCMPart Part, [In()] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

        /// <summary>
        /// This property is typed as object and marshalled as IDispatch, so callers must cast it to
        /// the interface they expect, and a wrong cast throws InvalidCastException.
        /// </summary>
        [DispId(577)]
        object Parent
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [TypeLibFunc(1024)]
            [DispId(577)]
            [return: MarshalAs(UnmanagedType.IDispatch)]
            get;
        }
        
        [DispId(578)]
        string Comment
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(578)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            // The new comment is sent as an In BSTR, so the COM side passes no changed string back
            // to the caller.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(578)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
}
