/*
 * Receives CommandButton events by implementing the CommandButtonEvents interface and forwards
 * each one to the owning AxCommandButton. Every handler wraps its arguments in the matching
 * CommandButtonEvents_ event class, or a new empty EventArgs for Click, and then calls the
 * matching Raise method on the parent, passing the parent as sender. The only state is the parent
 * reference set in the constructor, and every handler reads it.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>Multicaster class that implements the CommandButtonEvents interfaces</summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCommandButtonEventMulticaster : Microsoft.Vbe.Interop.Forms.CommandButtonEvents {
        
        /// <summary>parent CommandButton control</summary>
        private AxCommandButton parent;
        
        /// <summary>
        /// Stores the control that every handler reports as sender. Nothing checks it for null, so
        /// a null parent makes each later event throw NullReferenceException when the handler
        /// dereferences it.
        /// </summary>
        public AxCommandButtonEventMulticaster(AxCommandButton parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// All seven drag-over arguments go into one object, in the order the event class
        /// constructor takes them, so the parent's handlers read them as fields rather than as
        /// parameters.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            CommandButtonEvents_BeforeDragOverEvent e = new CommandButtonEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);
        }
        
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            CommandButtonEvents_BeforeDropOrPasteEvent e = new CommandButtonEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }
        
        /// <summary>
        /// Click has no arguments, so each call builds a fresh empty EventArgs instead of a
        /// dedicated event class.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            CommandButtonEvents_DblClickEvent e = new CommandButtonEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// The plain number, code, source and help values travel beside description and
        /// cancelDisplay, which keep their Return wrapper types in the event object.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
            CommandButtonEvents_ErrorEvent e = new CommandButtonEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }
        
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            CommandButtonEvents_KeyDownEvent e = new CommandButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            CommandButtonEvents_KeyPressEvent e = new CommandButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            CommandButtonEvents_KeyUpEvent e = new CommandButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        /// <summary>
        /// MouseDown, MouseMove and MouseUp take their arguments in the same order: button, shift,
        /// x, y. Each still builds its own event class, so handler signatures differ by type.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y) {
            CommandButtonEvents_MouseDownEvent e = new CommandButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, float x, float y) {
            CommandButtonEvents_MouseMoveEvent e = new CommandButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, float x, float y) {
            CommandButtonEvents_MouseUpEvent e = new CommandButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
