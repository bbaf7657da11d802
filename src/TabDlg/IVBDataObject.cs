/*
 * Dual interface behind DataObjectClass for clearing, reading, testing and storing data keyed by a
 * short sFormat.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2334D2B1-713E-11CF-8AE5-00AA00C00905")]
	public interface IVBDataObject
	{
		/// <summary>
		/// The declaration order Clear, GetData, GetFormat, SetData matches DispIds 1 to 4 and
		/// fixes the vtable slots, so keep it; DataObjectClass lists its methods in another order
		/// without effect.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetData([In] short sFormat);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool GetFormat([In] short sFormat);

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void SetData([In, Optional, MarshalAs(UnmanagedType.Struct)] object vValue, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vFormat);
	}
}
