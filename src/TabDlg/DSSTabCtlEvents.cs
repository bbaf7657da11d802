/*
 * Declares the dispatch-only event interface of the tabbed dialog control: an event sink
 * implements it so the control can raise mouse, keyboard, click and OLE drag-and-drop
 * notifications. Because the interface is IDispatch-only, the control reaches each method through
 * Invoke by its DispId. The ids, not the declaration order, bind calls to methods. The delegate
 * types in TabDlg repeat these signatures one for one.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace TabDlg
{
	/// <summary>
	/// Event interface for the tabbed dialog control.
	/// </summary>
	[ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("BDC217C7-ED16-11CD-956C-0000C04E4C0A")]
	[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
	public interface DSSTabCtlEvents
	{
		/// <summary>
		/// DispIds -601 to -607 here, and -600 on Click below, are the standard OLE stock event
		/// ids, so changing them breaks the binding to the control's stock events.
		/// </summary>
		[DispId(-601)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void DblClick();

		[DispId(-602)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyDown(short KeyCode, short Shift);

		/// <summary>
		/// KeyAscii is passed by reference, so a value the handler assigns flows back to the
		/// control.
		/// </summary>
		[DispId(-603)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyPress(ref short KeyAscii);

		[DispId(-604)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void KeyUp(short KeyCode, short Shift);

		[DispId(-605)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[DispId(-606)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		[DispId(-607)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int X, [ComAliasName("stdole.OLE_YPOS_PIXELS")] int Y);

		/// <summary>
		/// Click is declared after the mouse events but still carries the stock id -600; this order
		/// is harmless because dispatch goes by id.
		/// </summary>
		[DispId(-600)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void Click(short PreviousTab);

		/// <summary>
		/// The OLE events 1550 to 1555 pass every argument [In, Out] by reference, so values a
		/// handler writes, such as a narrowed AllowedEffects made from OLEDropEffectConstants bits,
		/// return to the control.
		/// </summary>
		[DispId(1550)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLEStartDrag([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref int AllowedEffects);

		[DispId(1551)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

		[DispId(1552)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLESetData([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref short DataFormat);

		[DispId(1553)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLECompleteDrag([In, Out] ref int Effect);

		/// <summary>
		/// State is a short while DragOverConstants is an int enum, so handlers cast it; the enum's
		/// values 0 to 2 fit in a short.
		/// </summary>
		[DispId(1554)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLEDragOver([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y, [In, Out] ref short State);

		[DispId(1555)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void OLEDragDrop([MarshalAs(UnmanagedType.Interface), In, Out] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float X, [In, Out] ref float Y);
	}
}
