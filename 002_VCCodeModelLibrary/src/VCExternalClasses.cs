/*
 * Declares two COM interop interfaces that let managed code read and edit a Visual C++ code
 * element through the EnvDTE code model. They cover the element's name, kind, location, children,
 * extenders, text points and an editable comment. The runtime supplies every accessor and method:
 * each call is forwarded to the underlying COM object, and strings cross the boundary as BSTRs.
 * Because these are ComImport interfaces without an explicit InterfaceType, declaration order
 * decides the vtable slot each member uses. Reordering, inserting or removing members therefore
 * sends calls to the wrong native function. DispIds must stay as they are for late-bound callers.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VCCodeModelLibrary
{
	/// <summary>
	/// The GUID ties this interface to the native interface it wraps. Two interfaces here list the
	/// same members in the same order; this one differs in its GUID and in returning Parent as a
	/// plain object.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
	[ComImport()]
	[Guid("E6217F92-FDD2-4FBF-BD16-ADF624EDF153")]
	public interface VCCodeIDLImport
	{
		/// <summary>
		/// Each DispId must match the number the type library gives the same member, because
		/// late-bound calls are resolved by that number rather than by the C# name.
		/// </summary>
		[DispId(1)]
		EnvDTE.DTE DTE
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		EnvDTE.CodeElements Collection
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(2)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// DispId 0 makes Name the default member for late-bound callers; both accessors must keep
		/// that id and stay in this get-then-set order.
		/// </summary>
		[DispId(0)]
		string Name
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			// The setter passes the new name to the native side as a BSTR, so a managed null or
			// string is converted before the call.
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
			[TypeLibFunc((System.Int16)1024)]
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		EnvDTE.vsCMElement Kind
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(5)]
			[TypeLibFunc((System.Int16)1024)]
			get;
		}

		[DispId(6)]
		bool IsCodeType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(6)]
			get;
		}

		[DispId(7)]
		EnvDTE.vsCMInfoLocation InfoLocation
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(7)]
			get;
		}

		/// <summary>
		/// Returns the nested elements as an EnvDTE.CodeElements collection; the objects inside are
		/// whatever COM types the native model hands back.
		/// </summary>
		[DispId(8)]
		EnvDTE.CodeElements Children
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		string Language
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(9)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(10)]
		EnvDTE.TextPoint StartPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(11)]
		EnvDTE.TextPoint EndPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// UnmanagedType.Struct on an object return marshals it as a VARIANT, so the caller
		/// receives whatever managed value the runtime converts that VARIANT into.
		/// </summary>
		[DispId(12)]
		object ExtenderNames
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(12)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// IndexerName exposes this indexer to other .NET languages and reflection as a property
		/// called Extender, taking the extender name as a BSTR key.
		/// </summary>
		[IndexerName("Extender")]
		[DispId(13)]
		object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(14)]
		string ExtenderCATID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// When the caller omits Part, the whole element including its attributes is used;
		/// GetEndPoint below applies the same default.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		[TypeLibFunc((System.Int16)1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint GetStartPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

		[DispId(16)]
		[TypeLibFunc((System.Int16)1024)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint GetEndPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

		[DispId(512)]
		string DisplayName
		{
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(512)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(513)]
		bool IsCaseSensitive
		{
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(513)]
			get;
		}

		[DispId(514)]
		bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(514)]
			[TypeLibFunc((System.Int16)1024)]
			get;
		}

		[DispId(515)]
		bool IsZombie
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(515)]
			[TypeLibFunc((System.Int16)1024)]
			get;
		}

		/// <summary>
		/// Returned through IDispatch, so callers get an untyped COM object and must use late
		/// binding or cast it to a known interface.
		/// </summary>
		[DispId(516)]
		object Picture
		{
			[DispId(516)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// Compares this element with another COM object passed as IDispatch; the answer comes from
		/// the native side, not from managed reference equality.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(518)]
		bool IsSelf([In] [MarshalAs(UnmanagedType.IDispatch)] object pOther);

		[DispId(545)]
		EnvDTE.Project Project
		{
			[DispId(545)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Typed as VCCodeModel rather than the generic EnvDTE code model, so VC-specific members
		/// are reachable without a cast.
		/// </summary>
		[DispId(546)]
		VCCodeModel CodeModel
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(546)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(547)]
		bool IsInjected
		{
			[DispId(547)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(548)]
		string File
		{
			[DispId(548)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// SpecialName with the get_ prefix declares Location as a property that takes a parameter,
		/// which C# can only express as a method; callers write get_Location(...) directly.
		/// </summary>
		[SpecialName]
		[DispId(549)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Location([In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		/// <summary>
		/// Like GetStartPoint, but it also takes a vsCMWhere that selects which location of the
		/// element is measured; Part has no default here and must be supplied.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((System.Int16)1024)]
		[DispId(550)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint get_StartPointOf([In] EnvDTE.vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((System.Int16)1024)]
		[SpecialName]
		[DispId(551)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint get_EndPointOf([In] EnvDTE.vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		/// <summary>
		/// Returned as an untyped IDispatch object because the parent may be one of several code
		/// element kinds; callers must cast or use late binding.
		/// </summary>
		[DispId(577)]
		object Parent
		{
			[DispId(577)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		#region Patch

		/// <summary>
		/// Comment sits after every other member, so its getter and setter occupy the last vtable
		/// slots. Members added later must also go after it, or existing slots shift.
		/// </summary>
		[DispId(578)]
		string Comment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(578)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(578)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		#endregion
	}


	/// <summary>
	/// Same members in the same vtable order as VCCodeIDLImport, but a separate COM interface with
	/// its own GUID. Parent is typed as VCCodeIDLLibrary instead of object.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType((System.Int16)4160)]
	[ComImport()]
	[Guid("0C168282-D8E6-4154-B59E-C0672C128085")]
	public interface VCCodeIDLImportLib
	{
		[DispId(1)]
		EnvDTE.DTE DTE
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(2)]
		EnvDTE.CodeElements Collection
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(2)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Again DispId 0, making Name the default member; the getter and setter order must match
		/// VCCodeIDLImport's so both interfaces map to the same slot layout.
		/// </summary>
		[DispId(0)]
		string Name
		{
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(3)]
		string FullName
		{
			[DispId(3)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(4)]
		EnvDTE.ProjectItem ProjectItem
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(4)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(5)]
		EnvDTE.vsCMElement Kind
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(5)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(6)]
		bool IsCodeType
		{
			[DispId(6)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(7)]
		EnvDTE.vsCMInfoLocation InfoLocation
		{
			[DispId(7)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(8)]
		EnvDTE.CodeElements Children
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(8)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(9)]
		string Language
		{
			[DispId(9)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(10)]
		EnvDTE.TextPoint StartPoint
		{
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(10)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(11)]
		EnvDTE.TextPoint EndPoint
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(11)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(12)]
		object ExtenderNames
		{
			[DispId(12)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		/// <summary>
		/// The Extender indexer works as in VCCodeIDLImport: the name is passed as a BSTR and the
		/// result is an untyped IDispatch object.
		/// </summary>
		[IndexerName("Extender")]
		[DispId(13)]
		object this[[MarshalAs(UnmanagedType.BStr)] string ExtenderName]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(13)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		[DispId(14)]
		string ExtenderCATID
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(14)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((System.Int16)1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint GetStartPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		[TypeLibFunc((System.Int16)1024)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint GetEndPoint([In] EnvDTE.vsCMPart Part = EnvDTE.vsCMPart.vsCMPartWholeWithAttributes);

		[DispId(512)]
		string DisplayName
		{
			[DispId(512)]
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(513)]
		bool IsCaseSensitive
		{
			[DispId(513)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			get;
		}

		[DispId(514)]
		bool IsReadOnly
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[DispId(514)]
			get;
		}

		[DispId(515)]
		bool IsZombie
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(515)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(516)]
		object Picture
		{
			[DispId(516)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[TypeLibFunc((System.Int16)1024)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// The object under comparison is marshalled as IDispatch, so any COM-visible object may be
		/// passed; the result reflects the native identity check.
		/// </summary>
		[DispId(518)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IsSelf([In] [MarshalAs(UnmanagedType.IDispatch)] object pOther);

		[DispId(545)]
		EnvDTE.Project Project
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(545)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(546)]
		VCCodeModel CodeModel
		{
			[TypeLibFunc((System.Int16)1024)]
			[DispId(546)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(547)]
		bool IsInjected
		{
			[DispId(547)]
			[MethodImpl(MethodImplOptions.InternalCall)]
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
		/// Where defaults to vsCMWhereDefault, so get_Location() with no argument asks the native
		/// side for its default location string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(549)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_Location([In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc((System.Int16)1024)]
		[DispId(550)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint get_StartPointOf([In] EnvDTE.vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		[TypeLibFunc((System.Int16)1024)]
		[SpecialName]
		[DispId(551)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		EnvDTE.TextPoint get_EndPointOf([In] EnvDTE.vsCMPart Part, [In] vsCMWhere Where = vsCMWhere.vsCMWhereDefault);

		/// <summary>
		/// Unlike VCCodeIDLImport, the parent comes back already typed as VCCodeIDLLibrary,
		/// marshalled as a COM interface, so no cast is needed. The native object must actually
		/// implement that interface.
		/// </summary>
		[DispId(577)]
		VCCodeIDLLibrary Parent
		{
			[TypeLibFunc((System.Int16)1024)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(577)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		#region Patch

		/// <summary>
		/// Kept last for the same vtable reason as the Comment property in VCCodeIDLImport; both
		/// interfaces give it DispId 578.
		/// </summary>
		[DispId(578)]
		string Comment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(578)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(578)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		#endregion
	}


}
