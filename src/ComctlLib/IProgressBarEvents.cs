/*
 * Declares the dispatch interface through which a progress bar's mouse, click and OLE
 * drag-and-drop events reach managed code. The host calls each method by the DispId on it, so the
 * ids and the GUID must match the type library, whatever the names or their order here.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComImport, GuidAttribute("0713E8D1-850A-101B-AFC0-4210102A8DA7"), TypeLibType((short)0x1080), InterfaceType((short)2)]
    public interface IProgressBarEvents
    {
        /// <summary>
        /// The mouse events pass Button and Shift as shorts and the point as ints, aliased to the
        /// type library's pixel position types.
        /// </summary>
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-606)]
        void MouseMove(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-607)]
        void MouseUp(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-600)]
        void Click();

        /// <summary>
        /// Parameters marked In, Out and passed by reference are marshaled back after the handler
        /// returns, so a handler can change Data, AllowedEffects or Effect for the caller. The drag
        /// events carry the point as floats.
        /// </summary>
        [DispId(1550)]
        void OLEStartDrag([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int AllowedEffects);

        [DispId(1551)]
        void OLEGiveFeedback([In, Out] ref int Effect, [In, Out] ref bool DefaultCursors);

        [DispId(1552)]
        void OLESetData([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref short DataFormat);

        [DispId(1553)]
        void OLECompleteDrag([In, Out] ref int Effect);

        [DispId(1554)]
        void OLEDragOver([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y, [In, Out] ref short State);

        [DispId(1555)]
        void OLEDragDrop([In, Out, MarshalAs(UnmanagedType.Interface)] ref DataObject Data, [In, Out] ref int Effect, [In, Out] ref short Button, [In, Out] ref short Shift, [In, Out] ref float x, [In, Out] ref float y);
    }
}
