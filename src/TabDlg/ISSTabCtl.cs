/*
 * Declares the dual COM interface of the tabbed dialog control, used to assign a picture and mouse
 * icon, start an OLE drag, and read or write per-tab pictures, enabled flags and captions by a
 * short index. Because the interface is dual, declaration order fixes the vtable slots, so members
 * must not be reordered. Property accessors are plain methods marked SpecialName with get_, let_
 * and set_ prefixes.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	/// <summary>
	/// Tabbed dialog control.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2A4FCCB0-DFF1-11CF-8E74-00A0C90F26F8")]
	public interface ISSTabCtl
	{
		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void let_Picture([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppPicture);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void let_MouseIcon([In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppMouseIcon);

		/// <summary>
		/// DispId 1552 here does not clash with OLESetData's 1552 in DSSTabCtlEvents, because ids
		/// are scoped per interface.
		/// </summary>
		[DispId(1552)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLEDrag();

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")]
		stdole.IPictureDisp get_TabPicture([In] short Index);

		/// <summary>
		/// let_TabPicture and set_TabPicture share DispId 14 with the getter; through IDispatch
		/// they are told apart by invoke kind, property put versus put-by-reference, not by id.
		/// </summary>
		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void let_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppTabPicture);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TabPicture([In] short Index, [In, MarshalAs(UnmanagedType.Interface), ComAliasName("stdole.IPictureDisp")] stdole.IPictureDisp ppTabPicture);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		bool get_TabEnabled([In] short sIndex);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TabEnabled([In] short sIndex, [In] bool pbTabEnabled);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.BStr)]
		string get_TabCaption([In] short sIndex);

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[SpecialName]
		void set_TabCaption([In] short sIndex, [In, MarshalAs(UnmanagedType.BStr)] string pbstrTabCaption);

		/// <summary>
		/// -552 is the standard about-box id; with PreserveSig on a void method, a failing HRESULT
		/// raises no exception.
		/// </summary>
		[DispId(-552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void AboutBox();
	}
}
