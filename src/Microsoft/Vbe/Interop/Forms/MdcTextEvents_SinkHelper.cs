/*
 * Receives a text control's COM events and forwards each one to a managed delegate held in a
 * public field. The class implements MdcTextEvents, so a connection point can call its methods
 * directly. Each method checks only its own delegate field and does nothing when that field is
 * null. The fields start null and are assigned from outside after construction, along with the
 * cookie later used to unadvise the sink.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// Hidden from type library browsers. With no generated class interface, COM callers reach the
    /// object only through MdcTextEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class MdcTextEvents_SinkHelper : MdcTextEvents
    {
        /// <summary>
        /// Connection cookie from Advise, kept here so the owner can later pass it to Unadvise; it
        /// is 0 until assigned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// There is one field per event. A sink may have any of them set, and an event whose field
        /// is null is dropped silently.
        /// </summary>
        public MdcTextEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public MdcTextEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public MdcTextEvents_ChangeEventHandler m_ChangeDelegate;
        public MdcTextEvents_DblClickEventHandler m_DblClickDelegate;
        public MdcTextEvents_DropButtonClickEventHandler m_DropButtonClickDelegate;
        public MdcTextEvents_ErrorEventHandler m_ErrorDelegate;
        public MdcTextEvents_KeyDownEventHandler m_KeyDownDelegate;
        public MdcTextEvents_KeyPressEventHandler m_KeyPressDelegate;
        public MdcTextEvents_KeyUpEventHandler m_KeyUpDelegate;
        public MdcTextEvents_MouseDownEventHandler m_MouseDownDelegate;
        public MdcTextEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public MdcTextEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// All arguments are forwarded unchanged and in the same order, and nothing is returned to
        /// the caller.
        /// </summary>
        public void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean Cancel, Microsoft.Vbe.Interop.Forms.DataObject Data, float X, float Y, Microsoft.Vbe.Interop.Forms.fmDragState DragState, Microsoft.Vbe.Interop.Forms.ReturnEffect Effect, short Shift)
        {
            if ((this.m_BeforeDragOverDelegate != null))
            {
                this.m_BeforeDragOverDelegate(Cancel, Data, X, Y, DragState, Effect, Shift);
                return;
            };
        }

        public void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean Cancel, Microsoft.Vbe.Interop.Forms.fmAction Action, Microsoft.Vbe.Interop.Forms.DataObject Data, float X, float Y, Microsoft.Vbe.Interop.Forms.ReturnEffect Effect, short Shift)
        {
            if ((this.m_BeforeDropOrPasteDelegate != null))
            {
                this.m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
                return;
            };
        }

        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
                return;
            };
        }

        public void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean Cancel)
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate(Cancel);
                return;
            };
        }

        public void DropButtonClick()
        {
            if ((this.m_DropButtonClickDelegate != null))
            {
                this.m_DropButtonClickDelegate();
                return;
            };
        }

        /// <summary>
        /// Nothing here sets Description or CancelDisplay, so any change to them can come only from
        /// the handler.
        /// </summary>
        public void Error(short Number, Microsoft.Vbe.Interop.Forms.ReturnString Description, int SCode, string Source, string HelpFile, int HelpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean CancelDisplay)
        {
            if ((this.m_ErrorDelegate != null))
            {
                this.m_ErrorDelegate(Number, Description, SCode, Source, HelpFile, HelpContext, CancelDisplay);
                return;
            };
        }

        public void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger KeyCode, short Shift)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(KeyCode, Shift);
                return;
            };
        }

        public void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger KeyAscii)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(KeyAscii);
                return;
            };
        }

        public void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger KeyCode, short Shift)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(KeyCode, Shift);
                return;
            };
        }

        /// <summary>
        /// The three mouse methods share one signature but read separate fields, so a handler set
        /// for one button action does not fire for the others.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(Button, Shift, X, Y);
                return;
            };
        }

        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(Button, Shift, X, Y);
                return;
            };
        }

        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(Button, Shift, X, Y);
                return;
            };
        }

        /// <summary>
        /// Internal, so sinks are created only inside this assembly. The explicit null assignments
        /// leave every event ignored until a delegate is assigned.
        /// </summary>
        internal MdcTextEvents_SinkHelper()
            : base()
        {
            this.m_dwCookie = 0;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_DropButtonClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }

    }

}
