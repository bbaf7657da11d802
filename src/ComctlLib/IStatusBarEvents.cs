/*
 * Dispatch-only event interface that a status bar raises into a connected sink, covering panel
 * clicks, mouse and click events, and OLE drag and drop. Each method has the same parameters, in
 * the same order, as the matching IStatusBarEvents_* delegate, so arguments line up one to one
 * with those delegates. The mouse and click events use the stock negative ids, while the drag
 * callbacks take sequential ids 1550 to 1555.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComImport]
    [Guid("6B7E6391-850A-101B-AFC0-4210102A8DA7")]
    [TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IStatusBarEvents
    {
		/// <summary>
		/// Receives the Panel object as an interface pointer.
		/// </summary>
		[DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PanelClick([MarshalAs(UnmanagedType.Interface)] Panel Panel);

		[DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void PanelDblClick([MarshalAs(UnmanagedType.Interface)] Panel Panel);

		/// <summary>
		/// Integer pixel coordinates here, unlike the float x and y of the drag callbacks below.
		/// </summary>
		[DispId(-605)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseDown(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] 
			int y);

		[DispId(-606)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseMove(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] 
			int y);

		[DispId(-607)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void MouseUp(short Button, short Shift, [ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [ComAliasName("stdole.OLE_YPOS_PIXELS")] 
			int y);

		/// <summary>
		/// Click and DblClick carry no arguments, unlike PanelClick and PanelDblClick, which pass
		/// the panel.
		/// </summary>
		[DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Click();

		[DispId(-601)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DblClick();

		/// <summary>
		/// The drag callbacks pass everything by reference, so a sink's assignments are written
		/// back to the caller.
		/// </summary>
		[DispId(1550)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEStartDrag([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In] [Out] ref int AllowedEffects);

		[DispId(1551)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEGiveFeedback([In] [Out] ref int Effect, [In] [Out] ref bool DefaultCursors);

		[DispId(1552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLESetData([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In] [Out] ref short DataFormat);

		[DispId(1553)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLECompleteDrag([In] [Out] ref int Effect);

		/// <summary>
		/// Drag-over adds a State short that OLEDragDrop lacks; otherwise the two share parameters
		/// in the same order.
		/// </summary>
		[DispId(1554)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEDragOver([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In] [Out] ref int Effect, [In] [Out] ref short Button, 
			[In] [Out] ref short Shift, [In] [Out] ref float x, [In] [Out] ref float y, [In] [Out] ref short State);

		[DispId(1555)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void OLEDragDrop([In] [Out] [MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In] [Out] ref int Effect, [In] 
			[Out] ref short Button, [In] [Out] ref short Shift, [In] [Out] ref float x, [In] [Out] ref float y);
	}
}
