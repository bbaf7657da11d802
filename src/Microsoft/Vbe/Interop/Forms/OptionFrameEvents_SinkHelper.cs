/*
 * Forwards each event call from the OptionFrameEvents interface to the delegate held in a public
 * field for that event, and does nothing when that field is null. The fields are public so that
 * other code can set one handler per event after creating the sink. m_dwCookie gives that code a
 * place to keep a registration number for this sink. Each method reads its field at the moment of
 * the call, so a handler set or cleared later takes effect on the next event with no other step.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so callers see only the
    /// implemented event interface, and FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class OptionFrameEvents_SinkHelper : OptionFrameEvents
    {
        /// <summary>
        /// Each event has one delegate slot, which stays null until it is assigned; while a slot is
        /// null, the matching method returns without doing anything.
        /// </summary>
        public OptionFrameEvents_AddControlEventHandler m_AddControlDelegate;

        public OptionFrameEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;

        public OptionFrameEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;

        public OptionFrameEvents_ClickEventHandler m_ClickDelegate;

        public OptionFrameEvents_DblClickEventHandler m_DblClickDelegate;

        public OptionFrameEvents_ErrorEventHandler m_ErrorDelegate;

        public OptionFrameEvents_KeyDownEventHandler m_KeyDownDelegate;

        public OptionFrameEvents_KeyPressEventHandler m_KeyPressDelegate;

        public OptionFrameEvents_KeyUpEventHandler m_KeyUpDelegate;

        public OptionFrameEvents_LayoutEventHandler m_LayoutDelegate;

        public OptionFrameEvents_MouseDownEventHandler m_MouseDownDelegate;

        public OptionFrameEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public OptionFrameEvents_MouseUpEventHandler m_MouseUpDelegate;

        public OptionFrameEvents_RemoveControlEventHandler m_RemoveControlDelegate;

        public OptionFrameEvents_ScrollEventHandler m_ScrollDelegate;

        public OptionFrameEvents_ZoomEventHandler m_ZoomDelegate;

        /// <summary>
        /// Zero until a caller stores a registration cookie here; nothing in this class reads or
        /// changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        public void AddControl(Control Control)
        {
            // The null check lets an event with no handler pass silently; invoking a null delegate
            // would throw a NullReferenceException back into the caller of the event.
            if (this.m_AddControlDelegate != null)
            {
                this.m_AddControlDelegate(Control);
            }
        }

        /// <summary>
        /// The eight arguments reach the handler unchanged and in the order the caller sent them.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, Control Control, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDragOverDelegate != null)
            {
                this.m_BeforeDragOverDelegate(Cancel, Control, Data, X, Y, DragState, Effect, Shift);
            }
        }

        public void BeforeDropOrPaste(ReturnBoolean Cancel, Control Control, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (this.m_BeforeDropOrPasteDelegate != null)
            {
                this.m_BeforeDropOrPasteDelegate(Cancel, Control, Action, Data, X, Y, Effect, Shift);
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        public void DblClick(ReturnBoolean Cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate(Cancel);
            }
        }

        public void Error(short Number, ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }

        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(KeyCode, Shift);
            }
        }

        public void KeyPress(ReturnInteger KeyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(KeyAscii);
            }
        }

        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate(KeyCode, Shift);
            }
        }

        public void Layout()
        {
            if (this.m_LayoutDelegate != null)
            {
                this.m_LayoutDelegate();
            }
        }

        /// <summary>
        /// MouseDown, MouseMove and MouseUp have the same shape: Button, Shift and the X, Y
        /// position go to the handler as received.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
            }
        }

        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
            }
        }

        public void RemoveControl(Control Control)
        {
            if (this.m_RemoveControlDelegate != null)
            {
                this.m_RemoveControlDelegate(Control);
            }
        }

        public void Scroll(fmScrollAction ActionX, fmScrollAction ActionY, float RequestDx, float RequestDy, ReturnSingle ActualDx, ReturnSingle ActualDy)
        {
            if (this.m_ScrollDelegate != null)
            {
                this.m_ScrollDelegate(ActionX, ActionY, RequestDx, RequestDy, ActualDx, ActualDy);
            }
        }

        /// <summary>
        /// Percent is passed by ref, so a handler that assigns it changes the value the caller
        /// reads back after the call; with no handler, Percent keeps the value the caller sent.
        /// </summary>
        public void Zoom(ref short Percent)
        {
            if (this.m_ZoomDelegate != null)
            {
                this.m_ZoomDelegate(ref Percent);
            }
        }

        /// <summary>
        /// The constructor is internal, so sinks can be created only inside this assembly. It sets
        /// every delegate to null and the cookie to zero, which are also the field defaults, so a
        /// new sink ignores every event until a handler is assigned.
        /// </summary>
        internal OptionFrameEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_AddControlDelegate = null;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_LayoutDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_RemoveControlDelegate = null;
            this.m_ScrollDelegate = null;
            this.m_ZoomDelegate = null;
        }
    }
}
