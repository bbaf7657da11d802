/*
 * Defines plain data holders for the toggle button events that carry arguments, one class per
 * event. Each class has public mutable fields and a constructor that assigns every parameter to
 * the field of the same name. The multicaster builds one of these per sink call and hands it to
 * the parent's raise method. None of these classes derive from System.EventArgs.
 */
using System.ComponentModel;
using Microsoft.Vbe.Interop.Forms;

namespace AxMicrosoft.Vbe.Interop.Forms
{
    //event arg stubs
    public class MdcToggleButtonEvents_BeforeDragOverEvent
    {
        /// <summary>
        /// The cancel wrapper is exposed as a public field, so a listener reaches it through the
        /// event object rather than through a separate argument.
        /// </summary>
        public ReturnBoolean cancel;
        public DataObject data;
        public float x;
        public float y;
        public fmDragState dragState;
        public ReturnEffect effect;
        public short shift;


        /// <summary>
        /// Parameter order matches BeforeDragOver on the multicaster, with dragState after the
        /// coordinates; callers must keep that order, since x and y share a type and a swap would
        /// still compile.
        /// </summary>
        public MdcToggleButtonEvents_BeforeDragOverEvent(ReturnBoolean cancel, DataObject data, float x, float y, fmDragState dragState, ReturnEffect effect, short shift)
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
    /// Same shape as the drag-over object, except that action replaces dragState and comes second
    /// in the constructor, before data.
    /// </summary>
    public class MdcToggleButtonEvents_BeforeDropOrPasteEvent
    {
        public ReturnBoolean cancel;
        public fmAction action;
        public DataObject data;
        public float x;
        public float y;
        public ReturnEffect effect;
        public short shift;


        public MdcToggleButtonEvents_BeforeDropOrPasteEvent(ReturnBoolean cancel, fmAction action, DataObject data, float x, float y, ReturnEffect effect, short shift)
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
    /// Holds only the cancel wrapper that comes with a double click.
    /// </summary>
    public class MdcToggleButtonEvents_DblClickEvent
    {
        public ReturnBoolean cancel;

        public MdcToggleButtonEvents_DblClickEvent(ReturnBoolean cancel)
        {
            this.cancel = cancel;
        }
    }

    /// <summary>
    /// Error text and the display-cancel flag arrive as wrappers, while number, sCode and
    /// helpContext are plain integers and source and helpFile plain strings.
    /// </summary>
    public class MdcToggleButtonEvents_ErrorEvent
    {
        public short number;
        public ReturnString description;
        public int sCode;
        public string source;
        public string helpFile;
        public int helpContext;
        public ReturnBoolean cancelDisplay;

        public MdcToggleButtonEvents_ErrorEvent(short number, ReturnString description, int sCode, string source, string helpFile, int helpContext, ReturnBoolean cancelDisplay)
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

    public class MdcToggleButtonEvents_KeyDownEvent
    {
        /// <summary>
        /// keyCode stays a ReturnInteger wrapper, while shift is a plain short.
        /// </summary>
        public ReturnInteger keyCode;
        public short shift;

        public MdcToggleButtonEvents_KeyDownEvent(ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    public class MdcToggleButtonEvents_KeyPressEvent
    {
        /// <summary>
        /// KeyPress has no shift value, only the keyAscii wrapper.
        /// </summary>
        public ReturnInteger keyAscii;

        public MdcToggleButtonEvents_KeyPressEvent(ReturnInteger keyAscii)
        {
            this.keyAscii = keyAscii;
        }
    }

    /// <summary>
    /// Same layout as the KeyDown object, but kept as a separate type so each key event has its own
    /// argument class.
    /// </summary>
    public class MdcToggleButtonEvents_KeyUpEvent
    {
        public ReturnInteger keyCode;
        public short shift;

        public MdcToggleButtonEvents_KeyUpEvent(ReturnInteger keyCode, short shift)
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }

    /// <summary>
    /// button and shift are raw short values and x and y are floats; they are stored without any
    /// conversion.
    /// </summary>
    public class MdcToggleButtonEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcToggleButtonEvents_MouseDownEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields, in the same order, as the MouseDown object.
    /// </summary>
    public class MdcToggleButtonEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcToggleButtonEvents_MouseMoveEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Same four fields, in the same order, as the MouseDown and MouseMove objects.
    /// </summary>
    public class MdcToggleButtonEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public float x;
        public float y;

        public MdcToggleButtonEvents_MouseUpEvent(short button, short shift, float x, float y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
