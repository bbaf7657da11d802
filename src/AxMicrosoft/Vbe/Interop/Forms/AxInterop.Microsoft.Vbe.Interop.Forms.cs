/*
 * Turns the COM events of a Forms Label control into .NET event calls on an AxLabel. Each
 * LabelControlEvents_*Event class carries one event's arguments in public fields, all filled by
 * its constructor and stored as received. AxLabelEventMulticaster implements the
 * LabelControlEvents sink interface. Each of its methods packs its arguments into the matching
 * class, or a plain EventArgs for Click, and passes it to a Raise method on the stored parent. The
 * parent is both the target and the sender of every raised event.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>
    /// Arguments of a drag-over on the label. The constructor copies its seven parameters into the
    /// same-named fields in order, with no checks or conversion.
    /// </summary>
    public class LabelControlEvents_BeforeDragOverEvent {
        
        /// <summary>
        /// Stored as received, so a handler works with whatever object the COM sink passed in, not
        /// a copy made here.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        /// <summary>
        /// The raw short passed by the sink; nothing in this code decodes its bits.
        /// </summary>
        public short shift;
        
        public LabelControlEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            this.cancel = cancel;
            this.data = data;
            this.x = x;
            this.y = y;
            this.dragState = dragState;
            this.effect = effect;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Arguments of a drop or paste on the label. The field order follows the sink method's
    /// parameter order, with action second.
    /// </summary>
    public class LabelControlEvents_BeforeDropOrPasteEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        public LabelControlEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Carries only the cancel argument of a double-click.
    /// </summary>
    public class LabelControlEvents_DblClickEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public LabelControlEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Arguments of the control's Error event. The constructor stores the error number, code,
    /// source, help file and context, and the description and cancelDisplay return objects,
    /// unchanged.
    /// </summary>
    public class LabelControlEvents_ErrorEvent {
        
        public short number;
        
        /// <summary>
        /// A ReturnString rather than a string, unlike source and helpFile, so it is stored as the
        /// object the sink received.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        
        public int sCode;
        
        public string source;
        
        public string helpFile;
        
        public int helpContext;
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;
        
        public LabelControlEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
            this.number = number;
            this.description = description;
            this.sCode = sCode;
            this.source = source;
            this.helpFile = helpFile;
            this.helpContext = helpContext;
            this.cancelDisplay = cancelDisplay;
        }
    }
    
    /// <summary>
    /// Button, shift and position of a mouse press. MouseMove and MouseUp use classes with the same
    /// four fields, kept as separate types.
    /// </summary>
    public class LabelControlEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public LabelControlEvents_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class LabelControlEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public LabelControlEvents_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class LabelControlEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public LabelControlEvents_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None, COM clients reach this class only through the interfaces it
    /// implements, here LabelControlEvents.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxLabelEventMulticaster : Microsoft.Vbe.Interop.Forms.LabelControlEvents {
        
        /// <summary>
        /// Set once in the constructor and used by every sink method as both target and sender.
        /// Nothing checks it for null, so with a null parent each sink method would throw when it
        /// calls a Raise method.
        /// </summary>
        private AxLabel parent;
        
        public AxLabelEventMulticaster(AxLabel parent) {
            this.parent = parent;
        }
        
        /// <summary>
        /// Wraps the seven drag-over arguments in one object and hands it to RaiseOnBeforeDragOver
        /// on the parent. The call passes the parent as sender, not this multicaster.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_BeforeDragOverEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            this.parent.RaiseOnBeforeDragOver(this.parent, e);
        }
        
        /// <summary>
        /// Same pattern as BeforeDragOver. The action argument is carried through unchanged in the
        /// event object.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_BeforeDropOrPasteEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            this.parent.RaiseOnBeforeDropOrPaste(this.parent, e);
        }
        
        /// <summary>
        /// Click has no arguments, so a new empty EventArgs is passed instead of a custom event
        /// class.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            this.parent.RaiseOnClickEvent(this.parent, e);
        }
        
        /// <summary>
        /// Only the cancel object is wrapped, so double-click handlers get nothing else from this
        /// event.
        /// </summary>
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_DblClickEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_DblClickEvent(cancel);
            this.parent.RaiseOnDblClick(this.parent, e);
        }
        
        /// <summary>
        /// All seven error arguments, including the cancelDisplay object, reach the handler through
        /// one event object.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_ErrorEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            this.parent.RaiseOnError(this.parent, e);
        }
        
        /// <summary>
        /// Packs button, shift, x and y in that order to match the MouseDown event class
        /// constructor.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseDownEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseDownEvent(button, shift, x, y);
            this.parent.RaiseOnMouseDownEvent(this.parent, e);
        }
        
        /// <summary>
        /// Same packing as MouseDown, raised through RaiseOnMouseMoveEvent.
        /// </summary>
        public virtual void MouseMove(short button, short shift, float x, float y) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseMoveEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseMoveEvent(button, shift, x, y);
            this.parent.RaiseOnMouseMoveEvent(this.parent, e);
        }
        
        /// <summary>
        /// Same packing as MouseDown, raised through RaiseOnMouseUpEvent.
        /// </summary>
        public virtual void MouseUp(short button, short shift, float x, float y) {
            AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseUpEvent e = new AxMicrosoft.Vbe.Interop.Forms.LabelControlEvents_MouseUpEvent(button, shift, x, y);
            this.parent.RaiseOnMouseUpEvent(this.parent, e);
        }
    }
}
