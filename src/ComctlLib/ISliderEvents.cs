/*
 * Declares the dispatch interface through which a slider's mouse, key, click, Scroll, Change and
 * OLE drag-and-drop events reach managed code. The host calls each method by its DispId. The
 * mouse, click and drag members use the same ids as in IProgressBarEvents.
 */
using System.Runtime.InteropServices;

namespace ComctlLib
{
    [ComImportAttribute, GuidAttribute("373FF7F2-EB8B-11CD-8820-08002B2F4F5A"), TypeLibTypeAttribute((short)0x1000), InterfaceTypeAttribute((short)2)]
    public interface ISliderEvents
    {
        [DispId(-605)]
        void MouseDown(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-606)]
        void MouseMove(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        [DispId(-607)]
        void MouseUp(short Button, short Shift, [In, ComAliasName("stdole.OLE_XPOS_PIXELS")] int x, [In, ComAliasName("stdole.OLE_YPOS_PIXELS")] int y);

        /// <summary>
        /// KeyCode, and KeyAscii in KeyPress, are passed by reference, so a handler can change the
        /// key value the caller sees. Shift is passed by value.
        /// </summary>
        [DispId(-602)]
        void KeyDown(ref short KeyCode, short Shift);

        [DispId(-604)]
        void KeyUp(ref short KeyCode, short Shift);

        [DispId(-603)]
        void KeyPress(ref short KeyAscii);

        [DispId(-600)]
        void Click();

        /// <summary>
        /// Scroll and Change use DispIds 1 and 2, the same numbers as LargeChange and SmallChange
        /// in ISlider10. Because ids are scoped per interface, these do not conflict.
        /// </summary>
        [DispId(1)]
        void Scroll();

        [DispId(2)]
        void Change();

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
