/*
 * Turns the option-button event callbacks of the Forms COM library into .NET-style events on an
 * AxOptionButton. The event source calls a method on AxOptionButtonEventMulticaster. That method
 * packs the call's arguments into one of the holder classes declared here and passes it to the
 * parent control's matching Raise method, with the parent as sender. The holder classes only store
 * their constructor arguments in public fields, so handlers get the very objects the event source
 * passed. The Change and Click callbacks have no arguments, so they send a new empty
 * System.EventArgs instead of a holder.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    
    
    
    /// <summary>
    /// Field order matches the BeforeDragOver parameter order, which the multicaster relies on when
    /// it builds the holder by position.
    /// </summary>
    public class MdcOptionButtonEvents_BeforeDragOverEvent {
        
        /// <summary>
        /// cancel and effect are stored as the objects the source handed over, not values read from
        /// them, so a handler acting on them acts on those same objects.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        /// <summary>
        /// Stores each argument as given, with no null or range checks, so a null data reaches
        /// handlers unchanged.
        /// </summary>
        public MdcOptionButtonEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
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
    /// Unlike the drag-over holder, this one has action in second place, after cancel, and no
    /// dragState; its constructor takes arguments in that order.
    /// </summary>
    public class MdcOptionButtonEvents_BeforeDropOrPasteEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        
        public float x;
        
        public float y;
        
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        
        public short shift;
        
        /// <summary>
        /// x and y are adjacent floats, so swapping them at a call site would still compile; the
        /// multicaster passes them in the callback's own order.
        /// </summary>
        public MdcOptionButtonEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            this.cancel = cancel;
            this.action = action;
            this.data = data;
            this.x = x;
            this.y = y;
            this.effect = effect;
            this.shift = shift;
        }
    }
    
    public class MdcOptionButtonEvents_DblClickEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        
        public MdcOptionButtonEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            this.cancel = cancel;
        }
    }
    
    /// <summary>
    /// description and cancelDisplay are objects from the event source, while number, sCode,
    /// source, helpFile and helpContext are plain values fixed at construction.
    /// </summary>
    public class MdcOptionButtonEvents_ErrorEvent {
        
        public short number;
        
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        
        public int sCode;
        
        public string source;
        
        public string helpFile;
        
        public int helpContext;
        
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;
        
        /// <summary>
        /// number is a short and sCode an int, kept in separate fields; nothing here converts one
        /// into the other.
        /// </summary>
        public MdcOptionButtonEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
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
    /// The KeyDown and KeyUp holders have identical fields but are distinct types, so a handler
    /// typed for one cannot receive the other.
    /// </summary>
    public class MdcOptionButtonEvents_KeyDownEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcOptionButtonEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Carries only keyAscii, with no shift field, unlike the KeyDown and KeyUp holders.
    /// </summary>
    public class MdcOptionButtonEvents_KeyPressEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;
        
        public MdcOptionButtonEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            this.keyAscii = keyAscii;
        }
    }
    
    public class MdcOptionButtonEvents_KeyUpEvent {
        
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;
        
        public MdcOptionButtonEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// The three mouse holders share button, shift, x and y in the same order.
    /// </summary>
    public class MdcOptionButtonEvents_MouseDownEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;

        public MdcOptionButtonEvents_MouseDownEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class MdcOptionButtonEvents_MouseMoveEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;
        
        public MdcOptionButtonEvents_MouseMoveEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    public class MdcOptionButtonEvents_MouseUpEvent {
        
        public short button;
        
        public short shift;
        
        public float x;
        
        public float y;

        public MdcOptionButtonEvents_MouseUpEvent(short button, short shift, float x, float y) {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through the MdcOptionButtonEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxOptionButtonEventMulticaster : Microsoft.Vbe.Interop.Forms.MdcOptionButtonEvents {
        
        /// <summary>
        /// Set once in the constructor, then used as both the target and the sender of every Raise
        /// call.
        /// </summary>
        private AxOptionButton parent;
        
        /// <summary>
        /// parent is not checked for null here; a null parent fails with a NullReferenceException
        /// only when the first callback arrives.
        /// </summary>
        public AxOptionButtonEventMulticaster(AxOptionButton parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Every callback follows this pattern: build the holder from the arguments in parameter
        /// order, then call the parent's matching Raise method. The method returns nothing, so
        /// handlers can answer the caller only through the objects stored in the holder, such as
        /// cancel and effect.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            MdcOptionButtonEvents_BeforeDragOverEvent e = new MdcOptionButtonEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);
        }
        
        /// <summary>
        /// Same pattern as drag-over, but action goes second to match the BeforeDropOrPaste
        /// parameter list.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift) {
            MdcOptionButtonEvents_BeforeDropOrPasteEvent e = new MdcOptionButtonEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }
        
        /// <summary>
        /// A fresh EventArgs is built on every call, even though it carries no data.
        /// </summary>
        public virtual void Change() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        
        /// <summary>
        /// Routed to RaiseOnClickEvent; the parent's Raise method names do not follow one pattern,
        /// so each callback must name its own.
        /// </summary>
        public virtual void Click() {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);
        }
        
        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel) {
            MdcOptionButtonEvents_DblClickEvent e = new MdcOptionButtonEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// All seven error arguments are forwarded unchanged; nothing is interpreted or filtered
        /// here.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay) {
            MdcOptionButtonEvents_ErrorEvent e = new MdcOptionButtonEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }
        
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            MdcOptionButtonEvents_KeyDownEvent e = new MdcOptionButtonEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        
        /// <summary>
        /// KeyPress has no shift argument, so its holder takes keyAscii alone.
        /// </summary>
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii) {
            MdcOptionButtonEvents_KeyPressEvent e = new MdcOptionButtonEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        
        /// <summary>
        /// Built like KeyDown but with its own holder type and Raise method, so handlers can tell
        /// the two apart.
        /// </summary>
        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift) {
            MdcOptionButtonEvents_KeyUpEvent e = new MdcOptionButtonEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        
        /// <summary>
        /// button, shift, x and y pass straight through in that order and reach handlers exactly as
        /// the source gave them.
        /// </summary>
        public virtual void MouseDown(short button, short shift, float x, float y) {
            MdcOptionButtonEvents_MouseDownEvent e = new MdcOptionButtonEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        
        /// <summary>
        /// Each call builds a new holder, so successive MouseMove calls never share one event
        /// object.
        /// </summary>
        public virtual void MouseMove(short button, short shift, float x, float y) {
            MdcOptionButtonEvents_MouseMoveEvent e = new MdcOptionButtonEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        
        /// <summary>
        /// Like every other callback, it returns once the parent's Raise call ends, passing nothing
        /// back to the event source.
        /// </summary>
        public virtual void MouseUp(short button, short shift, float x, float y) {
            MdcOptionButtonEvents_MouseUpEvent e = new MdcOptionButtonEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
