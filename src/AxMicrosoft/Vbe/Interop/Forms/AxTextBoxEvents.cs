/*
 * Declares one argument class per text box event, each holding that event's parameters in public
 * fields set by its constructor, plus a sink class that implements the MdcTextEvents interface.
 * When the control fires an event, the sink's matching method packs the parameters into the
 * argument object, or into a plain EventArgs when the event has no parameters. It then calls the
 * matching RaiseOn method on the AxTextBox it was built with, passing that control as the sender.
 * The sink must receive its parent at construction, because every event method depends on it and
 * nothing replaces it later.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// The cancel and effect fields hold the same objects the control passed in, not copies, so a
    /// handler that sets them acts on those objects.
    /// </summary>
    public class MdcTextEvents_BeforeDragOverEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.fmDragState dragState;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        /// <summary>
        /// Stores each parameter unchanged in the field of the same name, with no checks. A null
        /// interop reference is kept as null.
        /// </summary>
        public MdcTextEvents_BeforeDragOverEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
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
    /// Same shape as the drag-over arguments, but it adds the action parameter and has no drag
    /// state.
    /// </summary>
    public class MdcTextEvents_BeforeDropOrPasteEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;

        /// <summary>
        /// Parameter order differs from the field order above: action comes second and data third.
        /// Callers must follow this signature.
        /// </summary>
        public MdcTextEvents_BeforeDropOrPasteEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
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
    /// Double-click carries only the cancel holder, and a handler reaches it through this single
    /// field.
    /// </summary>
    public class MdcTextEvents_DblClickEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;

        public MdcTextEvents_DblClickEvent(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// The number is a short and sCode is an int, and both are stored as given without conversion.
    /// Description and cancelDisplay are the control's own holder objects.
    /// </summary>
    public class MdcTextEvents_ErrorEvent
    {
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;

        /// <summary>
        /// Takes all seven error values in the order the sink's Error method receives them. Source
        /// and helpFile may be null.
        /// </summary>
        public MdcTextEvents_ErrorEvent(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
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
    /// KeyDown and KeyUp arguments have the same layout, a key code holder plus a shift value, but
    /// stay separate types so each event has its own argument class.
    /// </summary>
    public class MdcTextEvents_KeyDownEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcTextEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Holds only the keyAscii holder object, with no shift value, unlike the key down and key up
    /// arguments.
    /// </summary>
    public class MdcTextEvents_KeyPressEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;

        public MdcTextEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    public class MdcTextEvents_KeyUpEvent
    {
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;

        public MdcTextEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// Mouse down, move and up arguments share the layout button, shift, x, y. The values are
    /// copied as passed, so x = 12.5 and y = 40 arrive unchanged in the fields.
    /// </summary>
    public class MdcTextEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class MdcTextEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class MdcTextEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcTextEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated, so COM reaches this sink only
    /// through the MdcTextEvents interface it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTextBoxEventMulticaster : Microsoft.Vbe.Interop.Forms.MdcTextEvents
    {
        /// <summary>
        /// Set once by the constructor and read by every event method, both as the object whose
        /// Raise method is called and as the sender argument.
        /// </summary>
        private AxTextBox parent;

        /// <summary>
        /// If parent is null, each event method throws NullReferenceException when it calls the
        /// Raise method.
        /// </summary>
        public AxTextBoxEventMulticaster(AxTextBox parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Methods are virtual, so a subclass can change how an event is forwarded. For example, a
        /// drag at x = 10, y = 20 yields arguments with those coordinates, handed to
        /// RaiseOnBeforeDragOver.
        /// </summary>
        public virtual void BeforeDragOver(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState dragState, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcTextEvents_BeforeDragOverEvent e = new MdcTextEvents_BeforeDragOverEvent(cancel, data, x, y, dragState, effect, shift);
            // The sender is the wrapper control rather than this sink, so handlers see the control
            // that raised the event.
            parent.RaiseOnBeforeDragOver(parent, e);
        }

        /// <summary>
        /// The arguments are built in the same order the interface delivers them, keeping action
        /// before data.
        /// </summary>
        public virtual void BeforeDropOrPaste(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift)
        {
            MdcTextEvents_BeforeDropOrPasteEvent e = new MdcTextEvents_BeforeDropOrPasteEvent(cancel, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }

        /// <summary>
        /// Change has no parameters, so a new EventArgs is created on each call instead of a custom
        /// argument class.
        /// </summary>
        public virtual void Change()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }

        public virtual void DblClick(Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel)
        {
            MdcTextEvents_DblClickEvent e = new MdcTextEvents_DblClickEvent(cancel);
            parent.RaiseOnDblClick(parent, e);
        }

        /// <summary>
        /// Like Change, it carries no data and forwards a fresh EventArgs.
        /// </summary>
        public virtual void DropButtonClick()
        {
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnDropButtonClick(parent, e);
        }

        /// <summary>
        /// Forwards all seven error parameters in order, so the holder objects reach the handler
        /// untouched.
        /// </summary>
        public virtual void Error(short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay)
        {
            MdcTextEvents_ErrorEvent e = new MdcTextEvents_ErrorEvent(number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }

        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcTextEvents_KeyDownEvent e = new MdcTextEvents_KeyDownEvent(keyCode, shift);
            // The key and mouse methods call Raise methods whose names end in Event, such as
            // RaiseOnKeyDownEvent, unlike the Change or Error forwarding.
            parent.RaiseOnKeyDownEvent(parent, e);
        }

        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii)
        {
            MdcTextEvents_KeyPressEvent e = new MdcTextEvents_KeyPressEvent(keyAscii);
            // Only the keyAscii holder is forwarded, because key press has no shift parameter.
            parent.RaiseOnKeyPressEvent(parent, e);
        }

        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift)
        {
            MdcTextEvents_KeyUpEvent e = new MdcTextEvents_KeyUpEvent(keyCode, shift);
            // Mirrors KeyDown, building its own KeyUp argument type from the same two values.
            parent.RaiseOnKeyUpEvent(parent, e);
        }

        public virtual void MouseDown(short button, short shift, float x, float y)
        {
            // Button and shift are passed through as raw short values without interpretation.
            MdcTextEvents_MouseDownEvent e = new MdcTextEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }

        public virtual void MouseMove(short button, short shift, float x, float y)
        {
            // Mouse move builds a new argument object on every call, so handlers never share one
            // instance between moves.
            MdcTextEvents_MouseMoveEvent e = new MdcTextEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }

        public virtual void MouseUp(short button, short shift, float x, float y)
        {
            // Same forwarding pattern as mouse down and move, ending at RaiseOnMouseUpEvent with
            // the parent as sender.
            MdcTextEvents_MouseUpEvent e = new MdcTextEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
    }
}
