/*
 * Receives the toggle button's event sink calls and forwards each one to the owning
 * AxToggleButton. Each handler packs its arguments into a matching event object, or a fresh
 * System.EventArgs when the event has none. It then calls the parent's RaiseOn method, passing the
 * parent itself as sender. The only state is the parent reference set in the constructor, and it
 * must be set before any handler runs.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Vbe.Interop.Forms;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    /// <summary>
    /// Handles <see cref="Microsoft.Vbe.Interop.Forms.MdcToggleButtonEvents"/> events raised by an <see cref="AxMicrosoft.Vbe.Interop.Forms.AxToggleButton"/> control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxToggleButtonEventMulticaster : MdcToggleButtonEvents
    {
        /// <summary>
        /// Bundles the drag position, drag state and the cancel and effect wrappers into one
        /// object, so listeners on the parent see the values the sink received.
        /// </summary>
        public virtual void BeforeDragOver(ReturnBoolean cancel, DataObject data, float x, float y, fmDragState dragState, ReturnEffect effect, short shift)
        {
            MdcToggleButtonEvents_BeforeDragOverEvent e = new MdcToggleButtonEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);
        }

        public virtual void BeforeDropOrPaste(ReturnBoolean cancel, fmAction action, DataObject data, float x, float y, ReturnEffect effect, short shift)
        {
            MdcToggleButtonEvents_BeforeDropOrPasteEvent e = new MdcToggleButtonEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }

        /// <summary>
        /// Change carries no data, so a new empty System.EventArgs is created on every call and
        /// raised on the parent.
        /// </summary>
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }

        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }

        public virtual void DblClick(ReturnBoolean cancel)
        {
            MdcToggleButtonEvents_DblClickEvent e = new MdcToggleButtonEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// All seven error values, including the description and cancelDisplay wrappers, are handed
        /// on as received; this handler neither reads nor alters them.
        /// </summary>
        public virtual void Error(short number, ReturnString description, int sCode, string source, string helpFile, int helpContext, ReturnBoolean cancelDisplay)
        {
            MdcToggleButtonEvents_ErrorEvent e = new MdcToggleButtonEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }

        /// <summary>
        /// The key and mouse handlers share one pattern: copy the arguments into a matching event
        /// object in parameter order, then raise it on the parent.
        /// </summary>
        public virtual void KeyDown(ReturnInteger keyCode, short shift)
        {
            MdcToggleButtonEvents_KeyDownEvent e = new MdcToggleButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }

        public virtual void KeyPress(ReturnInteger keyAscii)
        {
            MdcToggleButtonEvents_KeyPressEvent e = new MdcToggleButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }

        public virtual void KeyUp(ReturnInteger keyCode, short shift)
        {
            MdcToggleButtonEvents_KeyUpEvent e = new MdcToggleButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            MdcToggleButtonEvents_MouseDownEvent e = new MdcToggleButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            MdcToggleButtonEvents_MouseMoveEvent e = new MdcToggleButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            MdcToggleButtonEvents_MouseUpEvent e = new MdcToggleButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }

        /// <summary>
        /// Owning control; every handler dereferences it, so if it is null each event call throws a
        /// NullReferenceException.
        /// </summary>
        private AxToggleButton parent;

        /// <summary>
        /// Binds the sink to the control whose events it forwards; the reference is stored with no
        /// null check.
        /// </summary>
        public AxToggleButtonEventMulticaster(AxToggleButton parent)
        {
            this.parent = parent;
        }
    }
}
