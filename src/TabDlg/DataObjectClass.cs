/*
 * Binds the COM data object class by its CLSID. With ComImport and ClassInterface None, new
 * DataObjectClass() creates the registered COM object, and each extern method forwards to it
 * through the runtime. The class serves both IVBDataObject and DataObject.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	[ComImport, Guid("2334D2B2-713E-11CF-8AE5-00AA00C00905"), ClassInterface(ClassInterfaceType.None)]
	public class DataObjectClass : IVBDataObject, DataObject
	{
		[return: MarshalAs(UnmanagedType.Struct)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern object GetData([In] short sFormat);

		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool GetFormat([In] short sFormat);

		/// <summary>
		/// Both SetData arguments are Optional, so callers may omit either one.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void SetData([In, Optional, MarshalAs(UnmanagedType.Struct)] object vValue, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vFormat);
	}
}
