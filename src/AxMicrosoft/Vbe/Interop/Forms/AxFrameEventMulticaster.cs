/*
 * Receives the OptionFrameEvents callbacks of a frame control and re-raises each one on the
 * AxFrame that owns this object. Each callback packs its arguments into one of the small
 * event-data classes, or into a plain EventArgs when it has none, and passes that object to an
 * AxFrame RaiseOn method with the parent as sender. Return-holder arguments such as ReturnBoolean
 * or ReturnInteger are put into the event objects as the same references the callback received, so
 * handlers see the holders the control passed. Zoom is the one callback with a ref argument, and
 * it copies the handler's value back after raising.
 */
using Microsoft.Vbe.Interop.Forms;


#pragma warning disable 1591


namespace AxMicrosoft.Vbe.Interop.Forms
{


    #region OptionFrameEvents Event class definitions.
    /// <summary>
    /// Event data for the AddControl callback, holding its single control argument for handlers
    /// reached through RaiseOnAddControl.
    /// </summary>
    public class OptionFrameEvents_AddControlEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.Control control;    

        public OptionFrameEvents_AddControlEvent(Microsoft.Vbe.Interop.Forms.Control control)
        {
        
            this.control = control;    
        }
    }

    /// <summary>
    /// Event data for BeforeDragOver; its fields mirror the callback's eight arguments in the same
    /// order.
    /// </summary>
    public class OptionFrameEvents_BeforeDragOverEvent
    {
    
        /// <summary>
        /// Holds the same ReturnBoolean reference the callback received, so handlers read and set
        /// it through that holder.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;    

        public Microsoft.Vbe.Interop.Forms.Control control;    

        public Microsoft.Vbe.Interop.Forms.DataObject data;    

        /// <summary>
        /// The x and y coordinates are stored exactly as the control passed them, with no
        /// conversion.
        /// </summary>
        public float x;    

        public float y;    

        public Microsoft.Vbe.Interop.Forms.fmDragState state;    

        /// <summary>
        /// Holds the same ReturnEffect reference the callback received, not a copy of its value.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;    

        public short shift;    

        public OptionFrameEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, 
        
            Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.DataObject data, 
            
            float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState state, 
            
            Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
        
            this.cancel = cancel;    

            this.control = control;    

            this.data = data;    

            this.x = x;    

            this.y = y;    

            this.state = state;    

            this.effect = effect;    

            this.shift = shift;
        }
    }

    /// <summary>
    /// Event data for BeforeDropOrPaste; it differs from the drag-over data by carrying an
    /// fmAction, placed after control, in place of a drag state.
    /// </summary>
    public class OptionFrameEvents_BeforeDropOrPasteEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;    

        public Microsoft.Vbe.Interop.Forms.Control control;    

        public Microsoft.Vbe.Interop.Forms.fmAction action;    

        public Microsoft.Vbe.Interop.Forms.DataObject data;    

        public float x;    

        public float y;    

        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;    

        public short shift;

        /// <summary>
        /// x and y are both float, so swapping them here or at the call site would still compile;
        /// keep the order matched with BeforeDropOrPaste below.
        /// </summary>
        public OptionFrameEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, 
        
            Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.fmAction action, 
            
            Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, 
            
            Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
        
            this.cancel = cancel;    

            this.control = control;    

            this.action = action;    

            this.data = data;    

            this.x = x;    

            this.y = y;    

            this.effect = effect;    

            this.shift = shift;
        }
    }

    /// <summary>
    /// Event data for DblClick; the callback's only argument is the cancel holder.
    /// </summary>
    public class OptionFrameEvents_DblClickEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public OptionFrameEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;        
        }
    }

    /// <summary>
    /// Event data for the Error callback; it keeps all seven arguments, including the holders for
    /// the description text and the cancelDisplay flag.
    /// </summary>
    public class OptionFrameEvents_ErrorEvent
    {
    
        public short number;    

        /// <summary>
        /// Holds the same ReturnString reference the callback received.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnString description;    

        public int sCode;    

        public string source;    

        public string helpFile;    

        public int helpContext;    

        /// <summary>
        /// Holds the same ReturnBoolean reference the callback received.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        public OptionFrameEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, 
        
            int sCode, string source, string helpFile, int helpContext, 
            
            Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
        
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
    /// Event data for KeyDown; keyCode is a ReturnInteger holder while shift is a plain short
    /// copied by value.
    /// </summary>
    public class OptionFrameEvents_KeyDownEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;

        public OptionFrameEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
        
            this.keyCode = keyCode;        
            this.shift = shift;
        }
    }

    /// <summary>
    /// Event data for KeyPress, holding only the keyAscii ReturnInteger reference the callback
    /// received.
    /// </summary>
    public class OptionFrameEvents_KeyPressEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public OptionFrameEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;        
        }
    }

    /// <summary>
    /// Event data for KeyUp, laid out the same as the KeyDown data but kept as its own type for
    /// RaiseOnKeyUpEvent.
    /// </summary>
    public class OptionFrameEvents_KeyUpEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        
        public short shift;

        public OptionFrameEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
        
            this.keyCode = keyCode;        
            this.shift = shift;
        }
    }

    /// <summary>
    /// Event data for MouseDown; button and shift are shorts and x, y are floats, all copied from
    /// the callback.
    /// </summary>
    public class OptionFrameEvents_MouseDownEvent
    {
    
        public short button;    

        public short shift;    

        public float x;    

        public float y;

        public OptionFrameEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
        
            this.button = button;    

            this.shift = shift;    

            this.x = x;    

            this.y = y;
        }
    }

    /// <summary>
    /// Event data for MouseMove, with the same four fields as the MouseDown data.
    /// </summary>
    public class OptionFrameEvents_MouseMoveEvent
    {
    
        public short button;    

        public short shift;    

        public float x;    

        public float y;

        public OptionFrameEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
        
            this.button = button;    

            this.shift = shift;    

            this.x = x;    

            this.y = y;
        }
    }

    /// <summary>
    /// Event data for MouseUp, with the same four fields as the MouseDown data.
    /// </summary>
    public class OptionFrameEvents_MouseUpEvent
    {
    
        public short button;    

        public short shift;    

        public float x;    

        public float y;

        public OptionFrameEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
        
            this.button = button;    

            this.shift = shift;    

            this.x = x;    

            this.y = y;
        }
    }

    /// <summary>
    /// Event data for RemoveControl, holding its single control argument.
    /// </summary>
    public class OptionFrameEvents_RemoveControlEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.Control control;

        public OptionFrameEvents_RemoveControlEvent(Microsoft.Vbe.Interop.Forms.Control control)
        {
            this.control = control;        
        }
    }

    /// <summary>
    /// Event data for Scroll: the two actions and the requested deltas are plain values, while the
    /// actual deltas are ReturnSingle holders.
    /// </summary>
    public class OptionFrameEvents_ScrollEvent
    {
    
        public Microsoft.Vbe.Interop.Forms.fmScrollAction actionX;    

        public Microsoft.Vbe.Interop.Forms.fmScrollAction actionY;    

        public float requestDx;    

        public float requestDy;    

        /// <summary>
        /// The actual deltas keep the holder references the callback received, unlike requestDx and
        /// requestDy, which are copies.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx;    

        public Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy;

        public OptionFrameEvents_ScrollEvent(Microsoft.Vbe.Interop.Forms.fmScrollAction actionX, 
        
            Microsoft.Vbe.Interop.Forms.fmScrollAction actionY, float requestDx, float requestDy, 
            
            Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy)
        {
        
            this.actionX = actionX;    

            this.actionY = actionY;    

            this.requestDx = requestDx;    

            this.requestDy = requestDy;    

            this.actualDx = actualDx;    

            this.actualDy = actualDy;
        }
    }

    /// <summary>
    /// Event data for Zoom; percent is a plain short, so handlers change it by assigning this
    /// field, and Zoom copies the field back to its ref argument.
    /// </summary>
    public class OptionFrameEvents_ZoomEvent
    {
    
        public short percent;

        public OptionFrameEvents_ZoomEvent(short percent)
        {
            this.percent = percent;        
        }
    }
    #endregion


    /// <summary>
    /// ClassInterfaceType.None stops a class interface being generated for COM, so COM callers
    /// reach this object only through the OptionFrameEvents interface it implements.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxFrameEventMulticaster : 
        Microsoft.Vbe.Interop.Forms.OptionFrameEvents
    {

        /// <summary>
        /// Set once in the constructor and used as both target and sender in every callback; if it
        /// were null, each callback would throw a NullReferenceException.
        /// </summary>
        private AxFrame parent;

        public AxFrameEventMulticaster(AxFrame parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Wraps the added control and forwards it; like every callback here it is virtual, so a
        /// subclass can override it.
        /// </summary>
        public virtual void AddControl(Microsoft.Vbe.Interop.Forms.Control control)
        {
            OptionFrameEvents_AddControlEvent e = new OptionFrameEvents_AddControlEvent(control);
            parent.RaiseOnAddControl(parent, e);        
        }

        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, 
        
            Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.DataObject data, 
            
            float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState state, 
            
            Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
        
            // The arguments are passed on in the callback's own order, which matches the event
            // constructor.
            OptionFrameEvents_BeforeDragOverEvent e = 
                new OptionFrameEvents_BeforeDragOverEvent(cancel, control, data, x, y, state, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);        
        }

        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, 
        
            Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.fmAction action, 
            
            Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, 
            
            Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
        
            // Arguments keep the callback's order, with action third; the constructor has the same
            // order.
            OptionFrameEvents_BeforeDropOrPasteEvent e = 
                new OptionFrameEvents_BeforeDropOrPasteEvent(cancel, control, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);        
        }

        /// <summary>
        /// Click has no arguments, so a new empty EventArgs is raised instead of a custom event
        /// type.
        /// </summary>
        public virtual void Click()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnClickEvent(parent, e);        
        }

        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            // Only the cancel holder is passed on.
            OptionFrameEvents_DblClickEvent e = new OptionFrameEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);        
        }

        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, 
        
            int sCode, string source, string helpFile, int helpContext, 
            
            Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
        
            // All seven error arguments are packed unchanged; only description and cancelDisplay
            // are holders.
            OptionFrameEvents_ErrorEvent e = 
                new OptionFrameEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);        
        }

        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            // keyCode goes on as the same holder reference, while shift is copied.
            OptionFrameEvents_KeyDownEvent e = new OptionFrameEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);        
        }

        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            // Only the keyAscii holder is passed on.
            OptionFrameEvents_KeyPressEvent e = new OptionFrameEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);        
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            // Built the same way as in KeyDown but raised through RaiseOnKeyUpEvent.
            OptionFrameEvents_KeyUpEvent e = new OptionFrameEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);        
        }

        public virtual void Layout()
        {
            // Layout has no arguments, so an empty EventArgs is raised, as in Click.
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnLayoutEvent(parent, e);        
        }

        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            // All four values are copied into the event object; nothing is written back after
            // raising.
            OptionFrameEvents_MouseDownEvent e = new OptionFrameEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);        
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            // Built the same way as in MouseDown and forwarded to RaiseOnMouseMoveEvent.
            OptionFrameEvents_MouseMoveEvent e = new OptionFrameEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);        
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            // Built the same way as in MouseDown and forwarded to RaiseOnMouseUpEvent.
            OptionFrameEvents_MouseUpEvent e = new OptionFrameEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);        
        }

        public virtual void RemoveControl(Microsoft.Vbe.Interop.Forms.Control control)
        {
            // Wraps the control argument and forwards it, as AddControl does.
            OptionFrameEvents_RemoveControlEvent e = new OptionFrameEvents_RemoveControlEvent(control);
            parent.RaiseOnRemoveControl(parent, e);        
        }

        public virtual void Scroll(Microsoft.Vbe.Interop.Forms.fmScrollAction actionX, 
        
            Microsoft.Vbe.Interop.Forms.fmScrollAction actionY, float requestDx, float requestDy, 
            
            Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy)
        {
        
            // The requested deltas are copied and the actual-delta holders are passed as the same
            // references.
            OptionFrameEvents_ScrollEvent e = 
                new OptionFrameEvents_ScrollEvent(actionX, actionY, requestDx, requestDy, actualDx, actualDy);
            parent.RaiseOnScrollEvent(parent, e);        
        }

        public virtual void Zoom(ref short percent)
        {
            // The event object gets a copy of percent; for example, if the caller passes 100 and a
            // handler sets e.percent to 150, the caller's percent becomes 150 after this method.
            OptionFrameEvents_ZoomEvent e = new OptionFrameEvents_ZoomEvent(percent);
            parent.RaiseOnZoomEvent(parent, e);
            // This copy must come after the raise so that changes made by handlers reach the
            // caller; if no handler changes the field, the original value is written back
            // unchanged.
            percent = e.percent;        
        }
    }
}
