/*
 * The code turns calls on a COM event interface for a check box into .NET event-argument objects
 * and hands each one to the owning AxCheckBox. AxCheckBoxEventMulticaster implements
 * MdcCheckBoxEvents. Each interface method packs its parameters into one of the
 * MdcCheckBoxEvents_* classes, or into an empty System.EventArgs when there are none. It then
 * calls the matching Raise method on the parent, passing the parent as sender. The argument
 * classes only store what their constructors receive. The multicaster keeps no state except its
 * parent reference.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    /// <summary>
    /// Holds the parameters of one BeforeDragOver call so they can travel as a single argument to
    /// the parent's RaiseOnBeforeDragOver. The constructor stores each parameter in the field of
    /// the same name, without checking or converting it.
    /// </summary>
    public class MdcCheckBoxEvents_BeforeDragOverEvent {
        
        /// <summary>
        /// Stored exactly as received. The interface method returns void, so any answer a handler
        /// gives has to go through objects like this one rather than through a return value.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        public MdcCheckBoxEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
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
    /// Plays the same role for BeforeDropOrPaste, but the order differs from the drag-over class:
    /// action comes second and there is no dragState. A call written for one class cannot simply be
    /// reused for the other.
    /// </summary>
    public class MdcCheckBoxEvents_BeforeDropOrPasteEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        public MdcCheckBoxEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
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
    /// Wraps only the cancel object of a DblClick call; no position, button or key state is passed
    /// with it.
    /// </summary>
    public class MdcCheckBoxEvents_DblClickEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public MdcCheckBoxEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// Carries the seven Error parameters in interface order. Of these, description and
    /// cancelDisplay are Return* objects. The number, sCode, source, helpFile and helpContext
    /// fields are plain values fixed at construction.
    /// </summary>
    public class MdcCheckBoxEvents_ErrorEvent {
        
        public short number;
        
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        
        public int sCode;
        
        public string source;
        
        public string helpFile;
        
        public int helpContext;
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;
        
        public MdcCheckBoxEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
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
    /// KeyDown and KeyUp argument classes have identical fields but are separate types. Each Raise
    /// method therefore receives its own type, and one cannot be passed where the other is
    /// expected.
    /// </summary>
    public class MdcCheckBoxEvents_KeyDownEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcCheckBoxEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// KeyPress gets only keyAscii, with no shift value, unlike the KeyDown and KeyUp classes.
    /// </summary>
    public class MdcCheckBoxEvents_KeyPressEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;
        
        public MdcCheckBoxEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public class MdcCheckBoxEvents_KeyUpEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcCheckBoxEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// The down, move and up mouse classes share one shape: button, shift, x and y, in the order
    /// the interface methods supply them.
    /// </summary>
    public class MdcCheckBoxEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public MdcCheckBoxEvents_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class MdcCheckBoxEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public MdcCheckBoxEvents_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class MdcCheckBoxEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public MdcCheckBoxEvents_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxCheckBoxEventMulticaster : Microsoft.Vbe.Interop.Forms.MdcCheckBoxEvents {
        
        #region Attributes private
        /// <summary>
        /// This is the only state. It is set once in the constructor and used as both the target
        /// and the sender of every forwarded call.
        /// </summary>
        private AxCheckBox parent;
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// There is no null check here. A null parent makes every later interface call throw
        /// NullReferenceException when it reaches its Raise call.
        /// </summary>
        public AxCheckBoxEventMulticaster(AxCheckBox parent) {
            this.parent = parent;
        }
        #endregion
        #region Methods Interface MdcCheckBoxEvents
        
        /// <summary>
        /// Every interface method follows the same two steps: build the argument object from its
        /// parameters in order, then call the parent's Raise method with the parent as sender.
        /// Whatever the parent does with those arguments happens inside this call, before it
        /// returns to the COM caller.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            MdcCheckBoxEvents_BeforeDragOverEvent e = new MdcCheckBoxEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);
        }
        
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            MdcCheckBoxEvents_BeforeDropOrPasteEvent e = new MdcCheckBoxEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }
        
        /// <summary>
        /// Change and Click have no parameters, so each call creates a fresh empty System.EventArgs
        /// instead of a custom argument class.
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        
        /// <summary>
        /// Raise method names are not uniform. Click, KeyDown, KeyPress, KeyUp and the mouse
        /// methods use an Event suffix, while the others do not. A new forwarder has to match the
        /// exact method name on AxCheckBox.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            MdcCheckBoxEvents_DblClickEvent e = new MdcCheckBoxEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }
        
        /// <summary>
        /// All seven Error parameters are forwarded unchanged. Nothing is read from description or
        /// cancelDisplay here, so any change made to them comes from the parent's side.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
            MdcCheckBoxEvents_ErrorEvent e = new MdcCheckBoxEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }
        
        /// <summary>
        /// KeyDown and KeyUp pass the same two values, keyCode and shift, into their separate
        /// argument types.
        /// </summary>
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            MdcCheckBoxEvents_KeyDownEvent e = new MdcCheckBoxEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            MdcCheckBoxEvents_KeyPressEvent e = new MdcCheckBoxEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            MdcCheckBoxEvents_KeyUpEvent e = new MdcCheckBoxEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        /// <summary>
        /// The three mouse forwarders differ only in the argument class they create and the Raise
        /// method they call. Button, shift and coordinates pass through unchanged, with no
        /// conversion of units.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y) {
            MdcCheckBoxEvents_MouseDownEvent e = new MdcCheckBoxEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        public virtual void MouseMove(short button, short shift, float x, float y) {
            MdcCheckBoxEvents_MouseMoveEvent e = new MdcCheckBoxEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        public virtual void MouseUp(short button, short shift, float x, float y) {
            MdcCheckBoxEvents_MouseUpEvent e = new MdcCheckBoxEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        #endregion
    }
}
