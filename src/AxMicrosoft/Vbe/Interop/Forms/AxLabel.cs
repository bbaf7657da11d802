/*
 * Wraps a COM label control in a Windows Forms AxHost so it can sit on a form, have its properties
 * read and written, and raise its events as .NET events. AxHost drives the lifecycle: the
 * constructor hands it the class id, AttachInterfaces caches the typed ILabelControl interface in
 * ocx once the object exists, and CreateSink connects an AxLabelEventMulticaster to the control's
 * LabelControlEvents connection point. Every property goes through ocx; most throw when ocx is
 * still null, while the four that override Control members fall back to the base control's value.
 * The eight delegate fields are shared by the event accessors, which update them with lock-free
 * compare-and-swap loops, and the internal RaiseOn methods, which invoke them.
 */
namespace AxMicrosoft.Vbe.Interop.Forms
{
    using System.ComponentModel;
    using System;
    using System.Runtime.InteropServices;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// DesignTimeVisible lets the designer show the control, DefaultProperty makes Caption the
    /// property selected first in the property grid, and ClsidAttribute records the same class id
    /// string that the constructor passes to AxHost.
    /// </summary>
    [DesignTimeVisible(true), DefaultProperty("Caption"), AxHost.ClsidAttribute("{978c9e23-d4b0-11ce-bf2d-00aa003f40d0}")]
    public class AxLabel : AxHost
    {
        /// <summary>
        /// Typed interface to the live COM object. It is null until AttachInterfaces succeeds, and
        /// it stays null if GetOcx or the cast throws, because that exception is discarded. Every
        /// property checks it before use.
        /// </summary>
        private Microsoft.Vbe.Interop.Forms.ILabelControl ocx;
        /// <summary>
        /// Sink object created in CreateSink and passed to the connection point; this field keeps a
        /// reference to it after CreateSink returns.
        /// </summary>
        private AxLabelEventMulticaster eventMulticaster;
        /// <summary>
        /// Connection produced by CreateSink; DetachSink calls Disconnect on it to stop event
        /// delivery. It is null until CreateSink succeeds.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;
        /// <summary>
        /// Backing delegates for the eight events below, one field per event. Null means no
        /// subscribers; the add and remove accessors replace these fields atomically and the
        /// RaiseOn methods read and invoke them.
        /// </summary>
        private LabelControlEvents_BeforeDragOverEventHandler beforeDragOverHandler = null;
        private LabelControlEvents_BeforeDropOrPasteEventHandler beforeDropOrPasteHandler = null;
        /// <summary>
        /// Uses the plain EventHandler type, so ClickEvent subscribers receive a sender and
        /// EventArgs with no label-specific data.
        /// </summary>
        private EventHandler clickEventHandler = null;
        private LabelControlEvents_DblClickEventHandler dblClickHandler = null;
        private LabelControlEvents_ErrorEventHandler errorHandler = null;
        private LabelControlEvents_MouseDownEventHandler mouseDownEventHandler = null;
        private LabelControlEvents_MouseMoveEventHandler mouseMoveEventHandler = null;
        private LabelControlEvents_MouseUpEventHandler mouseUpEventHandler = null;

        /// <summary>
        /// Custom add and remove accessors update the backing field without a lock. Each pass reads
        /// the field, builds a new delegate, and lets Interlocked.CompareExchange store it only if
        /// the field still holds the value that was read; otherwise the value CompareExchange
        /// returns becomes the new starting point and the loop retries. Every other event in this
        /// class repeats this pattern with its own field.
        /// </summary>
        public event LabelControlEvents_BeforeDragOverEventHandler BeforeDragOver
        {
            add
            {
                LabelControlEvents_BeforeDragOverEventHandler previous;
                // Snapshot taken before the first attempt; later attempts start from whatever
                // CompareExchange returned instead of rereading the field.
                LabelControlEvents_BeforeDragOverEventHandler current = this.beforeDragOverHandler;
                do
                {
                    previous = current;
                    // Delegate.Combine builds a new invocation list and leaves previous untouched,
                    // so a failed attempt discards nothing shared. Combining null with value
                    // returns value, so the first subscriber becomes the whole list.
                    LabelControlEvents_BeforeDragOverEventHandler updated = (LabelControlEvents_BeforeDragOverEventHandler) Delegate.Combine(previous, value);
                    // Returns the field's value at the moment of the call. Example: the field held
                    // A and this thread built A+B, but another thread has meanwhile stored A+C;
                    // the call returns A+C, which differs from previous A, so nothing is written
                    // and the next pass combines A+C with B.
                    current = Interlocked.CompareExchange<LabelControlEvents_BeforeDragOverEventHandler>(ref this.beforeDragOverHandler, updated, previous);
                }
                while (current != previous);
            }
            // Mirrors add, with Delegate.Remove inside the same retry loop.
            remove
            {
                LabelControlEvents_BeforeDragOverEventHandler previous;
                LabelControlEvents_BeforeDragOverEventHandler current = this.beforeDragOverHandler;
                do
                {
                    previous = current;
                    // Delegate.Remove drops the last matching occurrence of value. If value is not
                    // subscribed, the list comes back unchanged and the exchange still succeeds;
                    // removing the only handler yields null, which the RaiseOn check treats as no
                    // subscribers.
                    LabelControlEvents_BeforeDragOverEventHandler updated = (LabelControlEvents_BeforeDragOverEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_BeforeDragOverEventHandler>(ref this.beforeDragOverHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Same compare-and-swap pattern as BeforeDragOver, applied to beforeDropOrPasteHandler.
        /// </summary>
        public event LabelControlEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste
        {
            add
            {
                LabelControlEvents_BeforeDropOrPasteEventHandler previous;
                LabelControlEvents_BeforeDropOrPasteEventHandler current = this.beforeDropOrPasteHandler;
                do
                {
                    previous = current;
                    // Adding the same handler twice puts it in the list twice, so it runs twice
                    // per event until removed twice.
                    LabelControlEvents_BeforeDropOrPasteEventHandler updated = (LabelControlEvents_BeforeDropOrPasteEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_BeforeDropOrPasteEventHandler>(ref this.beforeDropOrPasteHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_BeforeDropOrPasteEventHandler previous;
                LabelControlEvents_BeforeDropOrPasteEventHandler current = this.beforeDropOrPasteHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_BeforeDropOrPasteEventHandler updated = (LabelControlEvents_BeforeDropOrPasteEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_BeforeDropOrPasteEventHandler>(ref this.beforeDropOrPasteHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Control already declares Click, so this event has a separate name: handlers added here
        /// go into clickEventHandler, and the inherited Click event never sees them.
        /// </summary>
        public event EventHandler ClickEvent
        {
            add
            {
                EventHandler previous;
                EventHandler current = this.clickEventHandler;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.clickEventHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                EventHandler previous;
                EventHandler current = this.clickEventHandler;
                do
                {
                    previous = current;
                    EventHandler updated = (EventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<EventHandler>(ref this.clickEventHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Double-click subscribers are kept in dblClickHandler, updated by the same lock-free add
        /// and remove loop; the inherited DoubleClick event is a different member.
        /// </summary>
        public event LabelControlEvents_DblClickEventHandler DblClick
        {
            add
            {
                LabelControlEvents_DblClickEventHandler previous;
                LabelControlEvents_DblClickEventHandler current = this.dblClickHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_DblClickEventHandler updated = (LabelControlEvents_DblClickEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_DblClickEventHandler>(ref this.dblClickHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_DblClickEventHandler previous;
                LabelControlEvents_DblClickEventHandler current = this.dblClickHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_DblClickEventHandler updated = (LabelControlEvents_DblClickEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_DblClickEventHandler>(ref this.dblClickHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Error subscribers are kept in errorHandler and updated by the same compare-and-swap loop
        /// as the other events.
        /// </summary>
        public event LabelControlEvents_ErrorEventHandler Error
        {
            add
            {
                LabelControlEvents_ErrorEventHandler previous;
                LabelControlEvents_ErrorEventHandler current = this.errorHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_ErrorEventHandler updated = (LabelControlEvents_ErrorEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_ErrorEventHandler>(ref this.errorHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_ErrorEventHandler previous;
                LabelControlEvents_ErrorEventHandler current = this.errorHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_ErrorEventHandler updated = (LabelControlEvents_ErrorEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_ErrorEventHandler>(ref this.errorHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Like ClickEvent, this name carries an Event suffix because Control already declares
        /// MouseDown; MouseMoveEvent and MouseUpEvent below follow the same rule. Handlers land in
        /// mouseDownEventHandler.
        /// </summary>
        public event LabelControlEvents_MouseDownEventHandler MouseDownEvent
        {
            add
            {
                LabelControlEvents_MouseDownEventHandler previous;
                LabelControlEvents_MouseDownEventHandler current = this.mouseDownEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseDownEventHandler updated = (LabelControlEvents_MouseDownEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseDownEventHandler>(ref this.mouseDownEventHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_MouseDownEventHandler previous;
                LabelControlEvents_MouseDownEventHandler current = this.mouseDownEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseDownEventHandler updated = (LabelControlEvents_MouseDownEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseDownEventHandler>(ref this.mouseDownEventHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Stored in mouseMoveEventHandler; subscribing here adds nothing to the inherited
        /// MouseMove event, and the reverse also holds.
        /// </summary>
        public event LabelControlEvents_MouseMoveEventHandler MouseMoveEvent
        {
            add
            {
                LabelControlEvents_MouseMoveEventHandler previous;
                LabelControlEvents_MouseMoveEventHandler current = this.mouseMoveEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseMoveEventHandler updated = (LabelControlEvents_MouseMoveEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseMoveEventHandler>(ref this.mouseMoveEventHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_MouseMoveEventHandler previous;
                LabelControlEvents_MouseMoveEventHandler current = this.mouseMoveEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseMoveEventHandler updated = (LabelControlEvents_MouseMoveEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseMoveEventHandler>(ref this.mouseMoveEventHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Stored in mouseUpEventHandler through the same retry loop, kept apart from the inherited
        /// MouseUp event.
        /// </summary>
        public event LabelControlEvents_MouseUpEventHandler MouseUpEvent
        {
            add
            {
                LabelControlEvents_MouseUpEventHandler previous;
                LabelControlEvents_MouseUpEventHandler current = this.mouseUpEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseUpEventHandler updated = (LabelControlEvents_MouseUpEventHandler) Delegate.Combine(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseUpEventHandler>(ref this.mouseUpEventHandler, updated, previous);
                }
                while (current != previous);
            }
            remove
            {
                LabelControlEvents_MouseUpEventHandler previous;
                LabelControlEvents_MouseUpEventHandler current = this.mouseUpEventHandler;
                do
                {
                    previous = current;
                    LabelControlEvents_MouseUpEventHandler updated = (LabelControlEvents_MouseUpEventHandler) Delegate.Remove(previous, value);
                    current = Interlocked.CompareExchange<LabelControlEvents_MouseUpEventHandler>(ref this.mouseUpEventHandler, updated, previous);
                }
                while (current != previous);
            }
        }

        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the COM object; it is the
        /// same value as the ClsidAttribute on the class.
        /// </summary>
        public AxLabel() : base("978c9e23-d4b0-11ce-bf2d-00aa003f40d0")
        {
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. Any exception, including an
        /// InvalidCastException if the object does not implement ILabelControl, is caught and
        /// discarded, which leaves ocx null so later property calls throw
        /// InvalidActiveXStateException or use base values instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                this.ocx = (Microsoft.Vbe.Interop.Forms.ILabelControl) this.GetOcx();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets up event delivery and depends on AttachInterfaces having set ocx first. The sink is
        /// built before the cookie because ConnectionPointCookie takes it as the object to connect
        /// to the LabelControlEvents connection point. If either step throws, the exception is
        /// discarded and cookie can stay null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                this.eventMulticaster = new AxLabelEventMulticaster(this);
                // typeof(LabelControlEvents) tells ConnectionPointCookie which connection point on
                // ocx to look up and connect the sink to.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(Microsoft.Vbe.Interop.Forms.LabelControlEvents));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stops event delivery by disconnecting the cookie made in CreateSink. If CreateSink never
        /// produced a cookie, the call on null throws a NullReferenceException that the catch
        /// discards, so detaching without a sink has no visible effect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Internal entry point that code in the same assembly uses to fire BeforeDragOver.
        /// Subscribers run in the order they were added, each with the sender and event object
        /// passed in; if one throws, the rest do not run and the exception reaches the caller.
        /// </summary>
        internal void RaiseOnBeforeDragOver(object sender, LabelControlEvents_BeforeDragOverEvent e)
        {
            // The field is null before the first subscription and again after the last handler is
            // removed, so invoking it without this check would throw.
            if (this.beforeDragOverHandler != null)
            {
                this.beforeDragOverHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires BeforeDropOrPaste to every handler in beforeDropOrPasteHandler in subscription
        /// order, and does nothing when none are subscribed.
        /// </summary>
        internal void RaiseOnBeforeDropOrPaste(object sender, LabelControlEvents_BeforeDropOrPasteEvent e)
        {
            if (this.beforeDropOrPasteHandler != null)
            {
                this.beforeDropOrPasteHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires ClickEvent with the given EventArgs; handlers of the inherited Click event are not
        /// called from here.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (this.clickEventHandler != null)
            {
                this.clickEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires DblClick through dblClickHandler when at least one handler is subscribed.
        /// </summary>
        internal void RaiseOnDblClick(object sender, LabelControlEvents_DblClickEvent e)
        {
            if (this.dblClickHandler != null)
            {
                this.dblClickHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires Error through errorHandler, passing the event object along unchanged so handlers
        /// see what the caller supplied.
        /// </summary>
        internal void RaiseOnError(object sender, LabelControlEvents_ErrorEvent e)
        {
            if (this.errorHandler != null)
            {
                this.errorHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseDownEvent; the inherited MouseDown handlers are not part of this list.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, LabelControlEvents_MouseDownEvent e)
        {
            if (this.mouseDownEventHandler != null)
            {
                this.mouseDownEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseMoveEvent through mouseMoveEventHandler, skipped when no handler is
        /// subscribed.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, LabelControlEvents_MouseMoveEvent e)
        {
            if (this.mouseMoveEventHandler != null)
            {
                this.mouseMoveEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Fires MouseUpEvent through mouseUpEventHandler, skipped when no handler is subscribed.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, LabelControlEvents_MouseUpEvent e)
        {
            if (this.mouseUpEventHandler != null)
            {
                this.mouseUpEventHandler(sender, e);
            }
        }

        /// <summary>
        /// Exposes the COM control's AutoSize under the name CtlAutoSize, separate from the
        /// AutoSize member inherited through AxHost. Both accessors throw
        /// InvalidActiveXStateException while ocx is null; the ActiveXInvokeKind argument records
        /// whether a get or a set was attempted.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Bindable(BindableSupport.Yes), DispId(-500)]
        public virtual bool CtlAutoSize
        {
            get
            {
                // Same guard as every property here that does not override a Control member: with
                // no COM object there is no value to read, so it throws instead of returning a
                // default.
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.AutoSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.AutoSize = value;
            }
        }

        /// <summary>
        /// Overrides Control.BackColor. The getter asks the COM object only when ocx is set and
        /// AxHost's PropsValid reports that properties are usable; otherwise it returns the value
        /// held by the base control.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-501), Bindable(true), ComAliasName("System.Int32"), System.ComponentModel.Browsable(true)]
        public override Color BackColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    // The COM side holds the color as a signed int; the uint cast keeps the same
                    // 32 bits (in an unchecked context, -1 becomes 0xFFFFFFFF) so
                    // GetColorFromOleColor can turn it into a Color.
                    return GetColorFromOleColor((uint) this.ocx.BackColor);
                }
                return base.BackColor;
            }
            set
            {
                // The base value is written first and unconditionally, so the getter's fallback
                // returns the new color even when ocx is null or PropsValid is false.
                base.BackColor = value;
                if (this.ocx != null)
                {
                    // GetOleColorFromColor yields a uint; casting it to int is the reverse of the
                    // getter's cast and keeps the bits unchanged.
                    this.ocx.BackColor = (int) GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Passes the fmBackStyle enum to and from the COM control with no conversion; both
        /// accessors throw while ocx is null.
        /// </summary>
        [DispId(-502), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Bindable(BindableSupport.Yes)]
        public virtual Microsoft.Vbe.Interop.Forms.fmBackStyle BackStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BackStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackStyle = value;
            }
        }

        /// <summary>
        /// Unlike BackColor this does not override a Control member, so there is no base fallback:
        /// with no COM object both accessors throw. Values go through the same uint and int OLE
        /// color conversion as BackColor.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(-503), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Color BorderColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor((uint) this.ocx.BorderColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderColor = (int) GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The fully qualified fmBorderStyle type keeps this apart from
        /// System.Windows.Forms.BorderStyle, which the using directives also bring into scope;
        /// values pass to ocx unchanged.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(-504), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmBorderStyle BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// DispId(0) marks Caption as the COM object's default member, matching DefaultProperty on
        /// the class. Strings pass to and from ocx unchanged, and a null ocx throws on either side.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(0), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual string Caption
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Caption;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Caption", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Caption = value;
            }
        }

        /// <summary>
        /// Same fallback pattern as BackColor: the getter reads the COM object only when ocx exists
        /// and PropsValid is true, else the base control; the setter updates base first, then the
        /// COM object if present.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-514), System.ComponentModel.Browsable(true)]
        public override bool Enabled
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return this.ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                base.Enabled = value;
                if (this.ocx != null)
                {
                    this.ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Converts between the COM font object and System.Drawing.Font with AxHost's
        /// GetFontFromIFont and GetIFontFromFont, and falls back to base.Font when ocx is null or
        /// PropsValid is false.
        /// </summary>
        [DispId(-512), System.ComponentModel.Bindable(true), System.ComponentModel.Browsable(true), ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Font Font
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // Written first so the fallback getter returns the new font before the COM object
                // exists.
                base.Font = value;
                if (this.ocx != null)
                {
                    // The converted font object is cast to NewFont, the type ILabelControl.Font
                    // takes.
                    this.ocx.Font = (Microsoft.Vbe.Interop.Forms.NewFont) GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// Write-only and hidden from the property grid. It converts the Font the same way as the
        /// Font setter but writes a different member of the COM interface, and it throws while ocx
        /// is null instead of storing a base value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false), DispId(2147483135), ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
        public virtual Font _Font_Reserved
        {
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("_Font_Reserved", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._Font_Reserved = (Microsoft.Vbe.Interop.Forms.NewFont) GetIFontFromFont(value);
            }
        }
        
        /// <summary>
        /// FontItalic, FontBold, FontName, FontSize, FontStrikethru, FontUnderline and FontWeight
        /// each read or write one font setting directly on the COM control. They never touch
        /// base.Font, so a change made through them is not stored on the base control, and
        /// Browsable(false) keeps them out of the property grid.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(4)]
        public virtual bool FontItalic
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontItalic;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontItalic = value;
            }
        }

        /// <summary>
        /// Bold flag passed straight through to the COM control; throws while ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(3), System.ComponentModel.Browsable(false)]
        public virtual bool FontBold
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontBold;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontBold", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontBold = value;
            }
        }

        /// <summary>
        /// Font family name passed through as a string; nothing here checks that the name exists.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(1), System.ComponentModel.Browsable(false)]
        public virtual string FontName
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontName;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontName", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontName = value;
            }
        }

        /// <summary>
        /// Size is exchanged as decimal with no conversion, rounding or range check here; the COM
        /// control decides which values it accepts.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual decimal FontSize
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontSize;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontSize", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontSize = value;
            }
        }

        /// <summary>
        /// Strikethrough flag passed straight through; like the other Font settings it bypasses
        /// base.Font.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(6), System.ComponentModel.Browsable(false)]
        public virtual bool FontStrikethru
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontStrikethru;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontStrikethru = value;
            }
        }

        /// <summary>
        /// Underline flag passed straight through; throws while ocx is null.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
        public virtual bool FontUnderline
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontUnderline;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontUnderline = value;
            }
        }

        /// <summary>
        /// Follows the BackColor pattern: base fallback in the getter, base-first setter and the
        /// same uint and int OLE color conversion.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), System.ComponentModel.Browsable(true), DispId(-513), ComAliasName("System.Int32"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override Color ForeColor
        {
            get
            {
                if ((this.ocx != null) && this.PropsValid())
                {
                    return GetColorFromOleColor((uint) this.ocx.ForeColor);
                }
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                if (this.ocx != null)
                {
                    this.ocx.ForeColor = (int) GetOleColorFromColor(value);
                }
            }
        }

        /// <summary>
        /// Converts between Image and the COM picture object through AxHost's
        /// GetPictureFromIPicture and GetIPictureFromPicture; the setter casts the result to
        /// stdole.StdPicture, the type ILabelControl.MouseIcon takes.
        /// </summary>
        [DispId(-522), ComAliasName("stdole.StdPicture"), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), System.ComponentModel.Bindable(BindableSupport.Yes)]
        public virtual Image MouseIcon
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.MouseIcon);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MouseIcon = (stdole.StdPicture) GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Passed through unchanged as fmMousePointer; the inherited Control.Cursor property is
        /// neither read nor written here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true), DispId(-521)]
        public virtual Microsoft.Vbe.Interop.Forms.fmMousePointer MousePointer
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.MousePointer;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Same Image conversion and StdPicture cast as MouseIcon, aimed at ocx.Picture; throws
        /// while ocx is null.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-523), ComAliasName("stdole.StdPicture"), Bindable(true)]
        public virtual Image Picture
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetPictureFromIPicture(this.ocx.Picture);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Picture", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Picture = (stdole.StdPicture) GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Enum value passed through unchanged; it only affects the COM control, with nothing
        /// stored on the managed side.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmPicturePosition PicturePosition
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.PicturePosition;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("PicturePosition", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.PicturePosition = value;
            }
        }

        /// <summary>
        /// Enum value passed through unchanged; throws InvalidActiveXStateException on either
        /// access while ocx is null.
        /// </summary>
        [DispId(12), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmSpecialEffect SpecialEffect
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.SpecialEffect;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("SpecialEffect", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.SpecialEffect = value;
            }
        }

        /// <summary>
        /// Uses the library's fmTextAlign enum rather than a System.Drawing alignment type, so no
        /// mapping is needed before writing ocx.
        /// </summary>
        [DispId(13), Bindable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Microsoft.Vbe.Interop.Forms.fmTextAlign TextAlign
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.TextAlign;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("TextAlign", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.TextAlign = value;
            }
        }

        /// <summary>
        /// Boolean passed straight through to the COM control; throws while ocx is null.
        /// </summary>
        [DispId(-536), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Bindable(true)]
        public virtual bool WordWrap
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.WordWrap;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.WordWrap = value;
            }
        }

        /// <summary>
        /// String exchanged unchanged with the COM control; nothing here checks its length or
        /// content.
        /// </summary>
        [Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-543)]
        public virtual string Accelerator
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Accelerator;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Accelerator", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Accelerator = value;
            }
        }

        /// <summary>
        /// Font weight as a short, passed through directly; like the other Font settings it
        /// bypasses base.Font.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(7), System.ComponentModel.Browsable(false)]
        public virtual short FontWeight
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.FontWeight;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("FontWeight", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.FontWeight = value;
            }
        }

        /// <summary>
        /// Hidden from the property grid and from designer serialization; reads and writes the COM
        /// member with this DispId as a string, with no conversion and the usual null-ocx guard.
        /// </summary>
        [System.ComponentModel.Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), DispId(-518)]
        public virtual string _Value
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._Value;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("_Value", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx._Value = value;
            }
        }
    }
}
