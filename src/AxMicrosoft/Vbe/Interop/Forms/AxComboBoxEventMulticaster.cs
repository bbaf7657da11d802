/*
 * Receives combo-box events through the MdcComboEvents interface and forwards each one to the
 * owning AxComboBox. Each handler packs its arguments into a matching MdcComboEvents_*Event
 * object, or a new EventArgs when the event has none. It then passes that object to a RaiseOn
 * method on parent, with parent as the sender. The only state is the parent reference set at
 * construction. Handlers are virtual, so a subclass can override one to change or drop an event
 * before it reaches parent.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    ///Multicaster for ActiveX Events
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxComboBoxEventMulticaster : Microsoft.Vbe.Interop.Forms.MdcComboEvents
    {
        
        /// <summary>
        /// This is set only in the constructor and is never checked for null. If it is null, every
        /// handler below throws NullReferenceException at its Raise call.
        /// </summary>
        private AxComboBox parent;
        
        public AxComboBoxEventMulticaster(AxComboBox parent)
        {
            this.parent = parent;
        }
        
        /// <summary>
        /// The drag values pass through unchanged. cancel and effect go into the event object as
        /// received, so reassigning the event's field in a handler does not change what this caller
        /// holds.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_BeforeDragOverEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            // The sender is parent, not this multicaster, so handlers attached to the control see
            // the control as the source.
            parent.RaiseOnBeforeDragOver(parent, e);
        }
        
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_BeforeDropOrPasteEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }
        
        /// <summary>
        /// Change, Click and DropButtonClick carry no data, so each call makes a fresh
        /// System.EventArgs instead of a typed wrapper.
        /// </summary>
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            // Some raise methods end in Event (Click, the key events and the mouse events) and
            // others do not. A rename on AxComboBox must keep each call here in step.
            parent.RaiseOnClickEvent(parent, e);
        }
        
        /// <summary>
        /// cancel is the only argument, and handlers reach it through the wrapper's cancel field.
        /// </summary>
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_DblClickEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }
        
        public virtual void DropButtonClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDropButtonClick(parent, e);
        }
        
        /// <summary>
        /// All seven error values, including description and cancelDisplay, go to the wrapper in
        /// parameter order.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_ErrorEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }
        
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyDownEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyPressEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyUpEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        /// <summary>
        /// MouseDown, MouseMove and MouseUp share one argument shape (button, shift, x, y), but
        /// each builds its own wrapper type.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseDownEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseMoveEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseUpEvent e = new AxMicrosoft.Vbe.Interop.Forms.MdcComboEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
