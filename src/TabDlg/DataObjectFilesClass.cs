/*
 * Binds the COM file-list collection class by its CLSID, and its extern methods forward to that
 * object. Because it implements IEnumerable through the standard DISPID_NEWENUM member (-4),
 * foreach over an instance walks the COM collection.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace TabDlg
{
	[ComImport, Guid("2334D2B4-713E-11CF-8AE5-00AA00C00905"), ClassInterface(ClassInterfaceType.None)]
	public class DataObjectFilesClass : IVBDataObjectFiles, DataObjectFiles, IEnumerable
	{
		/// <summary>
		/// The custom marshaler wraps the COM enumerator returned for DispId -4 in a .NET
		/// IEnumerator, which is what foreach consumes.
		/// </summary>
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern IEnumerator GetEnumerator();

		/// <summary>
		/// vIndex is Optional and passed as a Variant, as is the index given to Remove, so it is
		/// not restricted to one numeric type.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Add([In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vIndex);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Clear();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object vIndex);
	}
}
