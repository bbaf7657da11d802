/*
 * Turns the event calls of a MultiPage control into .NET event objects and hands them to the
 * AxMultiPage that owns the sink. AxMultiPageEventMulticaster implements the MultiPageEvents
 * interface. Each of its methods packs its arguments into the matching MultiPageEvents_*Event
 * holder, or into a plain EventArgs for Change, and then calls a RaiseOn method on the parent,
 * passing the parent as the sender. The parent reference given to the constructor is the only
 * state the sink keeps, and every event method dereferences it. Zoom is the only method that
 * copies a holder field back into a ref parameter after the raise. The delegate types at the end
 * give each event holder of this family and of several other control families a handler signature
 * of a sender plus that holder.
 */
namespace AxMicrosoft.Vbe.Interop.Forms {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Runtime.InteropServices;
    using Microsoft.Vbe.Interop.Forms;
    
    /// <summary>
    /// Argument holder for AddControl. The constructor copies its two arguments into public fields
    /// that a handler reads directly. Nothing is validated, so a null control is stored as null.
    /// </summary>
    public class MultiPageEvents_AddControlEvent{
        /// <summary>
        /// Passed through unchanged from the AddControl call. No range check is done here, so any
        /// int, including a negative one, reaches the handler.
        /// </summary>
        public int index;
        /// <summary>
        /// Holds the reference given to the constructor. RemoveControl's holder has the same two
        /// fields in the same order.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.Control control;
        public MultiPageEvents_AddControlEvent(int index, Microsoft.Vbe.Interop.Forms.Control control){
            this.index = index;
            this.control = control;
        }
    }
    /// <summary>
    /// Argument holder for BeforeDragOver with nine public fields in call order. The constructor
    /// assigns each field from the parameter of the same name and does nothing else.
    /// </summary>
    public class MultiPageEvents_BeforeDragOverEvent{
        public int index;
        /// <summary>
        /// Stored as passed. If a handler assigns a new object to this field, the caller never sees
        /// it, because the multicaster's BeforeDragOver does not read any field back after the
        /// raise.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.Control control;
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        /// <summary>
        /// x and y are floats copied as given, with no unit conversion or clamping in this holder.
        /// </summary>
        public float x;
        public float y;
        /// <summary>
        /// Drag state stored as the enum value passed in, without translation.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.fmDragState state;
        /// <summary>
        /// Like cancel, reassigning this field in a handler stays inside the holder, since the
        /// multicaster never reads it back.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        /// <summary>
        /// Modifier flags as a short, passed through unchanged. The mouse and key holders have the
        /// same kind of field.
        /// </summary>
        public short shift;
        public MultiPageEvents_BeforeDragOverEvent(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState state, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift){
            this.index = index;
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
    /// Argument holder for BeforeDropOrPaste. It matches BeforeDragOver's holder except that an
    /// fmAction value takes the place of the drag state and sits between control and data in the
    /// parameter order. Positional constructor calls must follow this order.
    /// </summary>
    public class MultiPageEvents_BeforeDropOrPasteEvent{
        public int index;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public Microsoft.Vbe.Interop.Forms.Control control;
        /// <summary>
        /// Stored as given. This is the only field that separates this holder's shape from the drag
        /// holder's, apart from the missing state field.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.fmAction action;
        public Microsoft.Vbe.Interop.Forms.DataObject data;
        public float x;
        public float y;
        public Microsoft.Vbe.Interop.Forms.ReturnEffect effect;
        public short shift;
        public MultiPageEvents_BeforeDropOrPasteEvent(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift){
            this.index = index;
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
    /// Holder for Click with only an index. For example, Click(2) in the multicaster yields an
    /// object whose index is 2.
    /// </summary>
    public class MultiPageEvents_ClickEvent{
        public int index;
        public MultiPageEvents_ClickEvent(int index){
            this.index = index;
        }
    }
    /// <summary>
    /// DblClick holder. Its cancel field follows the same rule as in the drag holders: the
    /// multicaster does not read it back.
    /// </summary>
    public class MultiPageEvents_DblClickEvent{
        public int index;
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel;
        public MultiPageEvents_DblClickEvent(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel){
            this.index = index;
            this.cancel = cancel;
        }
    }
    /// <summary>
    /// Error holder with eight fields copied in call order. description and cancelDisplay are
    /// Return objects, and the rest are plain numbers or strings.
    /// </summary>
    public class MultiPageEvents_ErrorEvent{
        public int index;
        /// <summary>
        /// number is a short and sCode is an int. They are separate inputs, and this holder does
        /// not derive one from the other.
        /// </summary>
        public short number;
        public Microsoft.Vbe.Interop.Forms.ReturnString description;
        public int sCode;
        /// <summary>
        /// source and helpFile are stored exactly as passed, null included.
        /// </summary>
        public string source;
        public string helpFile;
        public int helpContext;
        /// <summary>
        /// As with cancel elsewhere, assigning a new object to this field is never seen by the
        /// caller, because the multicaster does not copy it back.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay;
        public MultiPageEvents_ErrorEvent(int index, short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay){
            this.index = index;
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
    /// Key holders carry no index field, unlike the click, layout and mouse holders. KeyUp's holder
    /// has the identical shape.
    /// </summary>
    public class MultiPageEvents_KeyDownEvent{
        /// <summary>
        /// Stored as the ReturnInteger passed to KeyDown. Reassigning the field is not read back by
        /// the multicaster.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;
        public MultiPageEvents_KeyDownEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift){
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// KeyPress holder with a single ReturnInteger field and no shift value.
    /// </summary>
    public class MultiPageEvents_KeyPressEvent{
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii;
        public MultiPageEvents_KeyPressEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii){
            this.keyAscii = keyAscii;
        }
    }
    /// <summary>
    /// Same two fields and constructor order as the KeyDown holder. Only the type differs, so each
    /// key event gets its own delegate type.
    /// </summary>
    public class MultiPageEvents_KeyUpEvent{
        public Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode;
        public short shift;
        public MultiPageEvents_KeyUpEvent(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift){
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    /// <summary>
    /// Layout holder with only an index, the same shape as Click's.
    /// </summary>
    public class MultiPageEvents_LayoutEvent{
        public int index;
        public MultiPageEvents_LayoutEvent(int index){
            this.index = index;
        }
    }
    /// <summary>
    /// The MouseDown, MouseMove and MouseUp holders share one shape: index, button, shift, x and y,
    /// assigned in that order.
    /// </summary>
    public class MultiPageEvents_MouseDownEvent{
        public int index;
        /// <summary>
        /// button and shift are both shorts, so swapping them in a constructor call still compiles.
        /// The argument order must therefore match the parameter list exactly.
        /// </summary>
        public short button;
        public short shift;
        public float x;
        public float y;
        public MultiPageEvents_MouseDownEvent(int index, short button, short shift, float x, float y){
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Same fields and constructor as the MouseDown holder. Only the type differs, and each of the
    /// three has its own delegate type below.
    /// </summary>
    public class MultiPageEvents_MouseMoveEvent{
        public int index;
        public short button;
        public short shift;
        public float x;
        public float y;
        public MultiPageEvents_MouseMoveEvent(int index, short button, short shift, float x, float y){
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// Third mouse holder with the same layout as the other two.
    /// </summary>
    public class MultiPageEvents_MouseUpEvent{
        public int index;
        public short button;
        public short shift;
        public float x;
        public float y;
        public MultiPageEvents_MouseUpEvent(int index, short button, short shift, float x, float y){
            this.index = index;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
    /// <summary>
    /// RemoveControl holder with the same two fields as AddControl's, stored without checks.
    /// </summary>
    public class MultiPageEvents_RemoveControlEvent{
        public int index;
        public Microsoft.Vbe.Interop.Forms.Control control;
        public MultiPageEvents_RemoveControlEvent(int index, Microsoft.Vbe.Interop.Forms.Control control){
            this.index = index;
            this.control = control;
        }
    }
    /// <summary>
    /// Scroll holder with seven fields. They are two scroll actions, two requested float deltas and
    /// two ReturnSingle objects for the actual deltas, in that order.
    /// </summary>
    public class MultiPageEvents_ScrollEvent{
        public int index;
        public Microsoft.Vbe.Interop.Forms.fmScrollAction actionX;
        public Microsoft.Vbe.Interop.Forms.fmScrollAction actionY;
        /// <summary>
        /// requestDx and requestDy are plain floats, so a handler that changes them affects only
        /// this holder.
        /// </summary>
        public float requestDx;
        public float requestDy;
        /// <summary>
        /// actualDx and actualDy are stored as passed. As with the other Return fields, the
        /// multicaster does not read these fields back after the raise.
        /// </summary>
        public Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx;
        public Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy;
        public MultiPageEvents_ScrollEvent(int index, Microsoft.Vbe.Interop.Forms.fmScrollAction actionX, Microsoft.Vbe.Interop.Forms.fmScrollAction actionY, float requestDx, float requestDy, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy){
            this.index = index;
            this.actionX = actionX;
            this.actionY = actionY;
            this.requestDx = requestDx;
            this.requestDy = requestDy;
            this.actualDx = actualDx;
            this.actualDy = actualDy;
        }
    }
    /// <summary>
    /// Zoom holder. Unlike every other holder in this file, its percent field is read back by the
    /// multicaster once the raise returns.
    /// </summary>
    public class MultiPageEvents_ZoomEvent{
        public int index;
        /// <summary>
        /// A handler may assign this field to change the value written back to the caller's ref
        /// argument. For example, a call with 100 where a handler sets percent to 150 leaves the
        /// caller holding 150. With no change it stays 100.
        /// </summary>
        public short percent;
        public MultiPageEvents_ZoomEvent(int index, short percent){
            this.index = index;
            this.percent = percent;
        }
    }
    /// <summary>
    /// ClassInterfaceType.None stops COM interop from generating a class interface for this type.
    /// COM callers therefore reach it only through the interfaces it implements, here
    /// MultiPageEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxMultiPageEventMulticaster : MultiPageEvents {
        /// <summary>
        /// Assigned only in the constructor and dereferenced by every event method, both as the
        /// object whose RaiseOn method is called and as the sender. A null value makes each event
        /// call throw a NullReferenceException.
        /// </summary>
        private AxMultiPage parent;
        /// <summary>
        /// Stores the owner without a null check, and sets up nothing else.
        /// </summary>
        public AxMultiPageEventMulticaster(AxMultiPage parent){
            this.parent = parent;
        }
        /// <summary>
        /// Pattern shared by every event method: build a new holder from the arguments, then call
        /// the parent's RaiseOn method with the parent as sender. Holders are never reused between
        /// calls.
        /// </summary>
        public virtual void AddControl(int index, Microsoft.Vbe.Interop.Forms.Control control){
            MultiPageEvents_AddControlEvent e = new MultiPageEvents_AddControlEvent(index, control);
            parent.RaiseOnAddControl(parent, e);
        }
        /// <summary>
        /// Passes all nine arguments in the same order the holder's constructor takes them. x and y
        /// are both floats, so swapping them here would compile and silently exchange the
        /// coordinates.
        /// </summary>
        public virtual void BeforeDragOver(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.fmDragState state, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift){
            MultiPageEvents_BeforeDragOverEvent e = new MultiPageEvents_BeforeDragOverEvent(index, cancel, control, data, x, y, state, effect, shift);
            parent.RaiseOnBeforeDragOver(parent, e);
        }
        /// <summary>
        /// action sits between control and data both in this method's signature and in the holder's
        /// constructor, and the arguments are forwarded in that order.
        /// </summary>
        public virtual void BeforeDropOrPaste(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel, Microsoft.Vbe.Interop.Forms.Control control, Microsoft.Vbe.Interop.Forms.fmAction action, Microsoft.Vbe.Interop.Forms.DataObject data, float x, float y, Microsoft.Vbe.Interop.Forms.ReturnEffect effect, short shift){
            MultiPageEvents_BeforeDropOrPasteEvent e = new MultiPageEvents_BeforeDropOrPasteEvent(index, cancel, control, action, data, x, y, effect, shift);
            parent.RaiseOnBeforeDropOrPaste(parent, e);
        }
        /// <summary>
        /// Change has no arguments, so it raises with a new, empty System.EventArgs instead of a
        /// MultiPageEvents holder. Handlers get only the sender.
        /// </summary>
        public virtual void Change(){
            System.EventArgs e = new System.EventArgs();
            parent.RaiseOnChange(parent, e);
        }
        /// <summary>
        /// Raises through RaiseOnClickEvent, whose name ends in Event, unlike RaiseOnAddControl or
        /// RaiseOnChange. The key, layout and mouse methods also use Event-suffixed raise names,
        /// which matters when renaming them on AxMultiPage.
        /// </summary>
        public virtual void Click(int index){
            MultiPageEvents_ClickEvent e = new MultiPageEvents_ClickEvent(index);
            parent.RaiseOnClickEvent(parent, e);
        }
        /// <summary>
        /// The ReturnBoolean is handed on inside the holder, and nothing is read from it or from
        /// the holder after the raise.
        /// </summary>
        public virtual void DblClick(int index, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancel){
            MultiPageEvents_DblClickEvent e = new MultiPageEvents_DblClickEvent(index, cancel);
            parent.RaiseOnDblClick(parent, e);
        }
        /// <summary>
        /// The eight arguments go into the holder in order. The two strings are passed through
        /// without null checks.
        /// </summary>
        public virtual void Error(int index, short number, Microsoft.Vbe.Interop.Forms.ReturnString description, int sCode, string source, string helpFile, int helpContext, Microsoft.Vbe.Interop.Forms.ReturnBoolean cancelDisplay){
            MultiPageEvents_ErrorEvent e = new MultiPageEvents_ErrorEvent(index, number, description, sCode, source, helpFile, helpContext, cancelDisplay);
            parent.RaiseOnError(parent, e);
        }
        /// <summary>
        /// No index parameter here, so the key holder has none either. KeyPress and KeyUp follow
        /// the same path.
        /// </summary>
        public virtual void KeyDown(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift){
            MultiPageEvents_KeyDownEvent e = new MultiPageEvents_KeyDownEvent(keyCode, shift);
            parent.RaiseOnKeyDownEvent(parent, e);
        }
        /// <summary>
        /// Only keyAscii is forwarded. There is no shift value for this event.
        /// </summary>
        public virtual void KeyPress(Microsoft.Vbe.Interop.Forms.ReturnInteger keyAscii){
            MultiPageEvents_KeyPressEvent e = new MultiPageEvents_KeyPressEvent(keyAscii);
            parent.RaiseOnKeyPressEvent(parent, e);
        }
        public virtual void KeyUp(Microsoft.Vbe.Interop.Forms.ReturnInteger keyCode, short shift){
            MultiPageEvents_KeyUpEvent e = new MultiPageEvents_KeyUpEvent(keyCode, shift);
            parent.RaiseOnKeyUpEvent(parent, e);
        }
        /// <summary>
        /// Layout carries only the index. For example, Layout(0) raises a holder whose index is 0.
        /// </summary>
        public virtual void Layout(int index){
            MultiPageEvents_LayoutEvent e = new MultiPageEvents_LayoutEvent(index);
            parent.RaiseOnLayoutEvent(parent, e);
        }
        /// <summary>
        /// The three mouse methods differ only in the holder type and the RaiseOn method they call.
        /// Arguments keep the order index, button, shift, x, y throughout.
        /// </summary>
        public virtual void MouseDown(int index, short button, short shift, float x, float y){
            MultiPageEvents_MouseDownEvent e = new MultiPageEvents_MouseDownEvent(index, button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);
        }
        public virtual void MouseMove(int index, short button, short shift, float x, float y){
            MultiPageEvents_MouseMoveEvent e = new MultiPageEvents_MouseMoveEvent(index, button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);
        }
        public virtual void MouseUp(int index, short button, short shift, float x, float y){
            MultiPageEvents_MouseUpEvent e = new MultiPageEvents_MouseUpEvent(index, button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);
        }
        /// <summary>
        /// Mirrors AddControl, but raises RaiseOnRemoveControl with a RemoveControl holder.
        /// </summary>
        public virtual void RemoveControl(int index, Microsoft.Vbe.Interop.Forms.Control control){
            MultiPageEvents_RemoveControlEvent e = new MultiPageEvents_RemoveControlEvent(index, control);
            parent.RaiseOnRemoveControl(parent, e);
        }
        /// <summary>
        /// The seven arguments are forwarded in order. Requested and actual deltas are neither
        /// compared nor adjusted here.
        /// </summary>
        public virtual void Scroll(int index, Microsoft.Vbe.Interop.Forms.fmScrollAction actionX, Microsoft.Vbe.Interop.Forms.fmScrollAction actionY, float requestDx, float requestDy, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDx, Microsoft.Vbe.Interop.Forms.ReturnSingle actualDy){
            MultiPageEvents_ScrollEvent e = new MultiPageEvents_ScrollEvent(index, actionX, actionY, requestDx, requestDy, actualDx, actualDy);
            parent.RaiseOnScroll(parent, e);
        }
        /// <summary>
        /// The only method with a ref parameter, and the only one that reads the holder after
        /// raising. That read is how a handler's change to percent reaches the caller.
        /// </summary>
        public virtual void Zoom(int index, ref short percent){
            // percent is a short, a value type, so the holder gets its own copy. Without the
            // copy-back below, any change a handler made would be lost when the method returned.
            MultiPageEvents_ZoomEvent e = new MultiPageEvents_ZoomEvent(index, percent);
            parent.RaiseOnZoom(parent, e);
            // Copies e.percent back once RaiseOnZoom has returned. Whatever value the field holds
            // at that point, whoever set it, becomes the caller's percent.
            percent = e.percent;
        }
    }
    /// <summary>
    /// CommandButton delegates: drag, drop, double-click, error, three key and three mouse
    /// handlers. Each pairs an object sender with one holder type and has no behavior of its own.
    /// </summary>
    public delegate void CommandButtonEvents_BeforeDragOverEventHandler(object sender, CommandButtonEvents_BeforeDragOverEvent e);
    public delegate void CommandButtonEvents_BeforeDropOrPasteEventHandler(object sender, CommandButtonEvents_BeforeDropOrPasteEvent e);
    public delegate void CommandButtonEvents_DblClickEventHandler(object sender, CommandButtonEvents_DblClickEvent e);
    public delegate void CommandButtonEvents_ErrorEventHandler(object sender, CommandButtonEvents_ErrorEvent e);
    public delegate void CommandButtonEvents_KeyDownEventHandler(object sender, CommandButtonEvents_KeyDownEvent e);
    public delegate void CommandButtonEvents_KeyPressEventHandler(object sender, CommandButtonEvents_KeyPressEvent e);
    public delegate void CommandButtonEvents_KeyUpEventHandler(object sender, CommandButtonEvents_KeyUpEvent e);
    public delegate void CommandButtonEvents_MouseDownEventHandler(object sender, CommandButtonEvents_MouseDownEvent e);
    public delegate void CommandButtonEvents_MouseMoveEventHandler(object sender, CommandButtonEvents_MouseMoveEvent e);
    public delegate void CommandButtonEvents_MouseUpEventHandler(object sender, CommandButtonEvents_MouseUpEvent e);
    /// <summary>
    /// The Image list has no key handlers, only drag, drop, double-click, error and the three mouse
    /// handlers.
    /// </summary>
    public delegate void ImageEvents_BeforeDragOverEventHandler(object sender, ImageEvents_BeforeDragOverEvent e);
    public delegate void ImageEvents_BeforeDropOrPasteEventHandler(object sender, ImageEvents_BeforeDropOrPasteEvent e);
    public delegate void ImageEvents_DblClickEventHandler(object sender, ImageEvents_DblClickEvent e);
    public delegate void ImageEvents_ErrorEventHandler(object sender, ImageEvents_ErrorEvent e);
    public delegate void ImageEvents_MouseDownEventHandler(object sender, ImageEvents_MouseDownEvent e);
    public delegate void ImageEvents_MouseMoveEventHandler(object sender, ImageEvents_MouseMoveEvent e);
    public delegate void ImageEvents_MouseUpEventHandler(object sender, ImageEvents_MouseUpEvent e);
    /// <summary>
    /// The Label list has the same seven handlers as the Image list.
    /// </summary>
    public delegate void LabelControlEvents_BeforeDragOverEventHandler(object sender, LabelControlEvents_BeforeDragOverEvent e);
    public delegate void LabelControlEvents_BeforeDropOrPasteEventHandler(object sender, LabelControlEvents_BeforeDropOrPasteEvent e);
    public delegate void LabelControlEvents_DblClickEventHandler(object sender, LabelControlEvents_DblClickEvent e);
    public delegate void LabelControlEvents_ErrorEventHandler(object sender, LabelControlEvents_ErrorEvent e);
    public delegate void LabelControlEvents_MouseDownEventHandler(object sender, LabelControlEvents_MouseDownEvent e);
    public delegate void LabelControlEvents_MouseMoveEventHandler(object sender, LabelControlEvents_MouseMoveEvent e);
    public delegate void LabelControlEvents_MouseUpEventHandler(object sender, LabelControlEvents_MouseUpEvent e);
    /// <summary>
    /// Each Mdc family below has ten delegates, the same set as CommandButton: drag, drop,
    /// double-click, error, three key and three mouse.
    /// </summary>
    public delegate void MdcCheckBoxEvents_BeforeDragOverEventHandler(object sender, MdcCheckBoxEvents_BeforeDragOverEvent e);
    public delegate void MdcCheckBoxEvents_BeforeDropOrPasteEventHandler(object sender, MdcCheckBoxEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcCheckBoxEvents_DblClickEventHandler(object sender, MdcCheckBoxEvents_DblClickEvent e);
    public delegate void MdcCheckBoxEvents_ErrorEventHandler(object sender, MdcCheckBoxEvents_ErrorEvent e);
    public delegate void MdcCheckBoxEvents_KeyDownEventHandler(object sender, MdcCheckBoxEvents_KeyDownEvent e);
    public delegate void MdcCheckBoxEvents_KeyPressEventHandler(object sender, MdcCheckBoxEvents_KeyPressEvent e);
    public delegate void MdcCheckBoxEvents_KeyUpEventHandler(object sender, MdcCheckBoxEvents_KeyUpEvent e);
    public delegate void MdcCheckBoxEvents_MouseDownEventHandler(object sender, MdcCheckBoxEvents_MouseDownEvent e);
    public delegate void MdcCheckBoxEvents_MouseMoveEventHandler(object sender, MdcCheckBoxEvents_MouseMoveEvent e);
    public delegate void MdcCheckBoxEvents_MouseUpEventHandler(object sender, MdcCheckBoxEvents_MouseUpEvent e);
    public delegate void MdcComboEvents_BeforeDragOverEventHandler(object sender, MdcComboEvents_BeforeDragOverEvent e);
    public delegate void MdcComboEvents_BeforeDropOrPasteEventHandler(object sender, MdcComboEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcComboEvents_DblClickEventHandler(object sender, MdcComboEvents_DblClickEvent e);
    public delegate void MdcComboEvents_ErrorEventHandler(object sender, MdcComboEvents_ErrorEvent e);
    public delegate void MdcComboEvents_KeyDownEventHandler(object sender, MdcComboEvents_KeyDownEvent e);
    public delegate void MdcComboEvents_KeyPressEventHandler(object sender, MdcComboEvents_KeyPressEvent e);
    public delegate void MdcComboEvents_KeyUpEventHandler(object sender, MdcComboEvents_KeyUpEvent e);
    public delegate void MdcComboEvents_MouseDownEventHandler(object sender, MdcComboEvents_MouseDownEvent e);
    public delegate void MdcComboEvents_MouseMoveEventHandler(object sender, MdcComboEvents_MouseMoveEvent e);
    public delegate void MdcComboEvents_MouseUpEventHandler(object sender, MdcComboEvents_MouseUpEvent e);
    public delegate void MdcListEvents_BeforeDragOverEventHandler(object sender, MdcListEvents_BeforeDragOverEvent e);
    public delegate void MdcListEvents_BeforeDropOrPasteEventHandler(object sender, MdcListEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcListEvents_DblClickEventHandler(object sender, MdcListEvents_DblClickEvent e);
    public delegate void MdcListEvents_ErrorEventHandler(object sender, MdcListEvents_ErrorEvent e);
    public delegate void MdcListEvents_KeyDownEventHandler(object sender, MdcListEvents_KeyDownEvent e);
    public delegate void MdcListEvents_KeyPressEventHandler(object sender, MdcListEvents_KeyPressEvent e);
    public delegate void MdcListEvents_KeyUpEventHandler(object sender, MdcListEvents_KeyUpEvent e);
    public delegate void MdcListEvents_MouseDownEventHandler(object sender, MdcListEvents_MouseDownEvent e);
    public delegate void MdcListEvents_MouseMoveEventHandler(object sender, MdcListEvents_MouseMoveEvent e);
    public delegate void MdcListEvents_MouseUpEventHandler(object sender, MdcListEvents_MouseUpEvent e);
    public delegate void MdcOptionButtonEvents_BeforeDragOverEventHandler(object sender, MdcOptionButtonEvents_BeforeDragOverEvent e);
    public delegate void MdcOptionButtonEvents_BeforeDropOrPasteEventHandler(object sender, MdcOptionButtonEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcOptionButtonEvents_DblClickEventHandler(object sender, MdcOptionButtonEvents_DblClickEvent e);
    public delegate void MdcOptionButtonEvents_ErrorEventHandler(object sender, MdcOptionButtonEvents_ErrorEvent e);
    public delegate void MdcOptionButtonEvents_KeyDownEventHandler(object sender, MdcOptionButtonEvents_KeyDownEvent e);
    public delegate void MdcOptionButtonEvents_KeyPressEventHandler(object sender, MdcOptionButtonEvents_KeyPressEvent e);
    public delegate void MdcOptionButtonEvents_KeyUpEventHandler(object sender, MdcOptionButtonEvents_KeyUpEvent e);
    public delegate void MdcOptionButtonEvents_MouseDownEventHandler(object sender, MdcOptionButtonEvents_MouseDownEvent e);
    public delegate void MdcOptionButtonEvents_MouseMoveEventHandler(object sender, MdcOptionButtonEvents_MouseMoveEvent e);
    public delegate void MdcOptionButtonEvents_MouseUpEventHandler(object sender, MdcOptionButtonEvents_MouseUpEvent e);
    public delegate void MdcTextEvents_BeforeDragOverEventHandler(object sender, MdcTextEvents_BeforeDragOverEvent e);
    public delegate void MdcTextEvents_BeforeDropOrPasteEventHandler(object sender, MdcTextEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcTextEvents_DblClickEventHandler(object sender, MdcTextEvents_DblClickEvent e);
    public delegate void MdcTextEvents_ErrorEventHandler(object sender, MdcTextEvents_ErrorEvent e);
    public delegate void MdcTextEvents_KeyDownEventHandler(object sender, MdcTextEvents_KeyDownEvent e);
    public delegate void MdcTextEvents_KeyPressEventHandler(object sender, MdcTextEvents_KeyPressEvent e);
    public delegate void MdcTextEvents_KeyUpEventHandler(object sender, MdcTextEvents_KeyUpEvent e);
    public delegate void MdcTextEvents_MouseDownEventHandler(object sender, MdcTextEvents_MouseDownEvent e);
    public delegate void MdcTextEvents_MouseMoveEventHandler(object sender, MdcTextEvents_MouseMoveEvent e);
    public delegate void MdcTextEvents_MouseUpEventHandler(object sender, MdcTextEvents_MouseUpEvent e);
    public delegate void MdcToggleButtonEvents_BeforeDragOverEventHandler(object sender, MdcToggleButtonEvents_BeforeDragOverEvent e);
    public delegate void MdcToggleButtonEvents_BeforeDropOrPasteEventHandler(object sender, MdcToggleButtonEvents_BeforeDropOrPasteEvent e);
    public delegate void MdcToggleButtonEvents_DblClickEventHandler(object sender, MdcToggleButtonEvents_DblClickEvent e);
    public delegate void MdcToggleButtonEvents_ErrorEventHandler(object sender, MdcToggleButtonEvents_ErrorEvent e);
    public delegate void MdcToggleButtonEvents_KeyDownEventHandler(object sender, MdcToggleButtonEvents_KeyDownEvent e);
    public delegate void MdcToggleButtonEvents_KeyPressEventHandler(object sender, MdcToggleButtonEvents_KeyPressEvent e);
    public delegate void MdcToggleButtonEvents_KeyUpEventHandler(object sender, MdcToggleButtonEvents_KeyUpEvent e);
    public delegate void MdcToggleButtonEvents_MouseDownEventHandler(object sender, MdcToggleButtonEvents_MouseDownEvent e);
    public delegate void MdcToggleButtonEvents_MouseMoveEventHandler(object sender, MdcToggleButtonEvents_MouseMoveEvent e);
    public delegate void MdcToggleButtonEvents_MouseUpEventHandler(object sender, MdcToggleButtonEvents_MouseUpEvent e);
    /// <summary>
    /// MultiPage delegates, one for each of the sixteen holders declared above. Change has no
    /// delegate here because it raises with System.EventArgs.
    /// </summary>
    public delegate void MultiPageEvents_AddControlEventHandler(object sender, MultiPageEvents_AddControlEvent e);
    public delegate void MultiPageEvents_BeforeDragOverEventHandler(object sender, MultiPageEvents_BeforeDragOverEvent e);
    public delegate void MultiPageEvents_BeforeDropOrPasteEventHandler(object sender, MultiPageEvents_BeforeDropOrPasteEvent e);
    public delegate void MultiPageEvents_ClickEventHandler(object sender, MultiPageEvents_ClickEvent e);
    public delegate void MultiPageEvents_DblClickEventHandler(object sender, MultiPageEvents_DblClickEvent e);
    public delegate void MultiPageEvents_ErrorEventHandler(object sender, MultiPageEvents_ErrorEvent e);
    public delegate void MultiPageEvents_KeyDownEventHandler(object sender, MultiPageEvents_KeyDownEvent e);
    public delegate void MultiPageEvents_KeyPressEventHandler(object sender, MultiPageEvents_KeyPressEvent e);
    public delegate void MultiPageEvents_KeyUpEventHandler(object sender, MultiPageEvents_KeyUpEvent e);
    public delegate void MultiPageEvents_LayoutEventHandler(object sender, MultiPageEvents_LayoutEvent e);
    public delegate void MultiPageEvents_MouseDownEventHandler(object sender, MultiPageEvents_MouseDownEvent e);
    public delegate void MultiPageEvents_MouseMoveEventHandler(object sender, MultiPageEvents_MouseMoveEvent e);
    public delegate void MultiPageEvents_MouseUpEventHandler(object sender, MultiPageEvents_MouseUpEvent e);
    public delegate void MultiPageEvents_RemoveControlEventHandler(object sender, MultiPageEvents_RemoveControlEvent e);
    public delegate void MultiPageEvents_ScrollEventHandler(object sender, MultiPageEvents_ScrollEvent e);
    public delegate void MultiPageEvents_ZoomEventHandler(object sender, MultiPageEvents_ZoomEvent e);
    /// <summary>
    /// The OptionFrame list mirrors the MultiPage set but has no Click or Layout handler.
    /// </summary>
    public delegate void OptionFrameEvents_AddControlEventHandler(object sender, OptionFrameEvents_AddControlEvent e);
    public delegate void OptionFrameEvents_BeforeDragOverEventHandler(object sender, OptionFrameEvents_BeforeDragOverEvent e);
    public delegate void OptionFrameEvents_BeforeDropOrPasteEventHandler(object sender, OptionFrameEvents_BeforeDropOrPasteEvent e);
    public delegate void OptionFrameEvents_DblClickEventHandler(object sender, OptionFrameEvents_DblClickEvent e);
    public delegate void OptionFrameEvents_ErrorEventHandler(object sender, OptionFrameEvents_ErrorEvent e);
    public delegate void OptionFrameEvents_KeyDownEventHandler(object sender, OptionFrameEvents_KeyDownEvent e);
    public delegate void OptionFrameEvents_KeyPressEventHandler(object sender, OptionFrameEvents_KeyPressEvent e);
    public delegate void OptionFrameEvents_KeyUpEventHandler(object sender, OptionFrameEvents_KeyUpEvent e);
    public delegate void OptionFrameEvents_MouseDownEventHandler(object sender, OptionFrameEvents_MouseDownEvent e);
    public delegate void OptionFrameEvents_MouseMoveEventHandler(object sender, OptionFrameEvents_MouseMoveEvent e);
    public delegate void OptionFrameEvents_MouseUpEventHandler(object sender, OptionFrameEvents_MouseUpEvent e);
    public delegate void OptionFrameEvents_RemoveControlEventHandler(object sender, OptionFrameEvents_RemoveControlEvent e);
    public delegate void OptionFrameEvents_ScrollEventHandler(object sender, OptionFrameEvents_ScrollEvent e);
    public delegate void OptionFrameEvents_ZoomEventHandler(object sender, OptionFrameEvents_ZoomEvent e);
    /// <summary>
    /// The Scrollbar list, and the Spinbutton list after it, hold only drag, drop, error and the
    /// three key handlers, with no double-click or mouse handlers.
    /// </summary>
    public delegate void ScrollbarEvents_BeforeDragOverEventHandler(object sender, ScrollbarEvents_BeforeDragOverEvent e);
    public delegate void ScrollbarEvents_BeforeDropOrPasteEventHandler(object sender, ScrollbarEvents_BeforeDropOrPasteEvent e);
    public delegate void ScrollbarEvents_ErrorEventHandler(object sender, ScrollbarEvents_ErrorEvent e);
    public delegate void ScrollbarEvents_KeyDownEventHandler(object sender, ScrollbarEvents_KeyDownEvent e);
    public delegate void ScrollbarEvents_KeyPressEventHandler(object sender, ScrollbarEvents_KeyPressEvent e);
    public delegate void ScrollbarEvents_KeyUpEventHandler(object sender, ScrollbarEvents_KeyUpEvent e);
    public delegate void SpinbuttonEvents_BeforeDragOverEventHandler(object sender, SpinbuttonEvents_BeforeDragOverEvent e);
    public delegate void SpinbuttonEvents_BeforeDropOrPasteEventHandler(object sender, SpinbuttonEvents_BeforeDropOrPasteEvent e);
    public delegate void SpinbuttonEvents_ErrorEventHandler(object sender, SpinbuttonEvents_ErrorEvent e);
    public delegate void SpinbuttonEvents_KeyDownEventHandler(object sender, SpinbuttonEvents_KeyDownEvent e);
    public delegate void SpinbuttonEvents_KeyPressEventHandler(object sender, SpinbuttonEvents_KeyPressEvent e);
    public delegate void SpinbuttonEvents_KeyUpEventHandler(object sender, SpinbuttonEvents_KeyUpEvent e);
    /// <summary>
    /// The TabStrip list has drag, drop, click, double-click, error, key and mouse handlers. It has
    /// no AddControl, Layout, RemoveControl, Scroll or Zoom handler.
    /// </summary>
    public delegate void TabStripEvents_BeforeDragOverEventHandler(object sender, TabStripEvents_BeforeDragOverEvent e);
    public delegate void TabStripEvents_BeforeDropOrPasteEventHandler(object sender, TabStripEvents_BeforeDropOrPasteEvent e);
    public delegate void TabStripEvents_ClickEventHandler(object sender, TabStripEvents_ClickEvent e);
    public delegate void TabStripEvents_DblClickEventHandler(object sender, TabStripEvents_DblClickEvent e);
    public delegate void TabStripEvents_ErrorEventHandler(object sender, TabStripEvents_ErrorEvent e);
    public delegate void TabStripEvents_KeyDownEventHandler(object sender, TabStripEvents_KeyDownEvent e);
    public delegate void TabStripEvents_KeyPressEventHandler(object sender, TabStripEvents_KeyPressEvent e);
    public delegate void TabStripEvents_KeyUpEventHandler(object sender, TabStripEvents_KeyUpEvent e);
    public delegate void TabStripEvents_MouseDownEventHandler(object sender, TabStripEvents_MouseDownEvent e);
    public delegate void TabStripEvents_MouseMoveEventHandler(object sender, TabStripEvents_MouseMoveEvent e);
    public delegate void TabStripEvents_MouseUpEventHandler(object sender, TabStripEvents_MouseUpEvent e);
}
