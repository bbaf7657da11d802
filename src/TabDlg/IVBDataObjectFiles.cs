/*
 * Dual interface behind DataObjectFilesClass for adding, removing and clearing file names and
 * enumerating them with foreach.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;

namespace TabDlg
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("2334D2B3-713E-11CF-8AE5-00AA00C00905")]
	public interface IVBDataObjectFiles : IEnumerable
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Add([In, MarshalAs(UnmanagedType.BStr)] string bstrFilename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object vIndex);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Clear();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Remove([In, MarshalAs(UnmanagedType.Struct)] object vIndex);

		/// <summary>
		/// GetEnumerator is redeclared with new to attach DispId -4 and the enumerator marshaler to
		/// the inherited IEnumerable member; declared last, it takes the vtable slot after Remove.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		[DispId(-4)]
		new IEnumerator GetEnumerator();
	}
}
