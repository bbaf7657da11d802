/*
 * Wraps a COM slider control for Windows Forms by deriving from AxHost. AxHost creates the control
 * from the class id, then calls AttachInterfaces, which stores the ISlider interface in ocx. Each
 * slider property and method below forwards to ocx and throws InvalidActiveXStateException while
 * ocx is null, except Enabled, which falls back to the base control. CreateSink connects an
 * AxSliderEventMulticaster to the control's ISliderEvents connection point and keeps the cookie so
 * that DetachSink can disconnect it. The internal RaiseOn methods invoke the matching public
 * events for any subscribers.
 */
namespace AxComctlLib
{
    /// <summary>
    /// DefaultProperty names _Value and DefaultEvent names Scroll for the property grid and
    /// designer. ClsidAttribute records the same class id that the constructor passes to the base
    /// class.
    /// </summary>
    [System.ComponentModel.DefaultProperty("_Value"), System.Windows.Forms.AxHost.ClsidAttribute("{373ff7f0-eb8b-11cd-8820-08002b2f4f5a}"), System.ComponentModel.DesignTimeVisible(true), System.ComponentModel.DefaultEvent("Scroll")]
    public class AxSlider : System.Windows.Forms.AxHost
    {
        //------------------------------------------------------------------------
        private ComctlLib.ISlider ocx;
        /// <summary>
        /// Sink object handed to the connection point, which receives this wrapper in its
        /// constructor. The field keeps it referenced for as long as the wrapper holds it.
        /// </summary>
        private AxSliderEventMulticaster eventMulticaster;

        /// <summary>
        /// The Event suffix, like the one on the key and mouse events below, keeps these apart from
        /// the Click, KeyDown, KeyPress, KeyUp, MouseDown, MouseMove and MouseUp events that
        /// Control already declares. They are separate events, so a handler on the inherited Click
        /// is not called by RaiseOnClickEvent.
        /// </summary>
        public event System.EventHandler ClickEvent;

        /// <summary>
        /// Uses the slider-specific handler type, so subscribers receive an
        /// ISliderEvents_KeyDownEvent object instead of the Windows Forms KeyEventArgs.
        /// </summary>
        public event ISliderEvents_KeyDownEventHandler KeyDownEvent;

        public event ISliderEvents_KeyPressEventHandler KeyPressEvent;

        public event ISliderEvents_KeyUpEventHandler KeyUpEvent;

        public event ISliderEvents_MouseDownEventHandler MouseDownEvent;

        public event ISliderEvents_MouseMoveEventHandler MouseMoveEvent;

        public event ISliderEvents_MouseUpEventHandler MouseUpEvent;

        /// <summary>
        /// This is the class's DefaultEvent, so double-clicking the control in the designer wires a
        /// handler to Scroll. Like Change, it passes plain EventArgs.
        /// </summary>
        public event System.EventHandler Scroll;

        /// <summary>
        /// Takes a plain EventHandler, so no new value is passed with the event and a handler that
        /// needs the position must read it from the control.
        /// </summary>
        public event System.EventHandler Change;

        /// <summary>
        /// OLEStartDrag through OLEDragDrop form the OLE drag-and-drop event set. Each has its own
        /// argument type and is raised by the matching RaiseOn method.
        /// </summary>
        public event ISliderEvents_OLEStartDragEventHandler OLEStartDrag;

        public event ISliderEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;

        public event ISliderEvents_OLESetDataEventHandler OLESetData;

        public event ISliderEvents_OLECompleteDragEventHandler OLECompleteDrag;

        public event ISliderEvents_OLEDragOverEventHandler OLEDragOver;

        public event ISliderEvents_OLEDragDropEventHandler OLEDragDrop;

        /// <summary>
        /// Connection made by CreateSink, through which DetachSink disconnects. It stays null if
        /// CreateSink fails before assigning it.
        /// </summary>
        private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;


        /// <summary>
        /// Passes the class id string to AxHost, which uses it to create the COM control. The same
        /// id appears in the ClsidAttribute on the class.
        /// </summary>
        public AxSlider() : 
                base("373ff7f0-eb8b-11cd-8820-08002b2f4f5a")
        {
            // Registers AboutBox with AxHost, so the About verb offered at design time calls the
            // control's own about box.
            this.SetAboutBoxDelegate((System.Windows.Forms.AxHost.AboutBoxDelegate)(new System.Windows.Forms.AxHost.AboutBoxDelegate(this.AboutBox)));
        }

        /// <summary>
        /// Bound to dispatch id 0, the COM default member, and hidden from the property grid by
        /// Browsable(false). It reads and writes the control's _Value, which is separate from the
        /// Value property below.
        /// </summary>
        [System.Runtime.InteropServices.DispId(0), System.ComponentModel.Browsable(false), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int _Value
        {
            get
            {
                // Guard used by every forwarding member. Before AttachInterfaces has stored ocx,
                // or if it failed, the call cannot reach the control, so it throws instead of
                // dereferencing null.
                if ((this.ocx == null))
                {
                    // PropertyGet tells the exception which kind of access failed. Setters pass
                    // PropertySet and methods pass MethodInvoke.
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx._Value;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("_Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx._Value= value;
            }
        }

        /// <summary>
        /// Step size for a large move. It is passed straight to the control with no range check
        /// here, so any rules on its value are enforced by the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int LargeChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LargeChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.LargeChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("LargeChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.LargeChange = value;
            }
        }

        /// <summary>
        /// Step size for a small move. Like LargeChange, it is forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(2), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SmallChange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SmallChange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SmallChange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SmallChange = value;
            }
        }

        /// <summary>
        /// Upper bound of the range. The wrapper performs no ordering check against Min; the value
        /// goes to the control as given.
        /// </summary>
        [System.Runtime.InteropServices.DispId(3), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Max
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Max;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Max", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Max = value;
            }
        }

        /// <summary>
        /// Lower bound of the range. Min and Max are forwarded independently, so changing both
        /// takes two separate calls to the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(4), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Min
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Min;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Min", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Min = value;
            }
        }

        /// <summary>
        /// ComctlLib enum values pass through without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispId(5), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.OrientationConstants Orientation
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Orientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Orientation;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Orientation", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Orientation = value;
            }
        }

        /// <summary>
        /// Turns the selection range on or off. SelStart and SelLength hold the range itself.
        /// </summary>
        [System.Runtime.InteropServices.DispId(6), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual bool SelectRange
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelectRange;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelectRange", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelectRange = value;
            }
        }

        /// <summary>
        /// Start of the selection range, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(7), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SelStart
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelStart;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelStart", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelStart = value;
            }
        }

        /// <summary>
        /// Length of the selection measured from SelStart, forwarded unchanged. ClearSel is a
        /// separate method call on the control.
        /// </summary>
        [System.Runtime.InteropServices.DispId(8), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int SelLength
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.SelLength;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("SelLength", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.SelLength = value;
            }
        }

        /// <summary>
        /// Tick placement as a ComctlLib enum, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(9), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.TickStyleConstants TickStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TickStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TickStyle = value;
            }
        }

        /// <summary>
        /// Spacing between ticks, forwarded unchanged. GetNumTicks reads back the count that the
        /// control reports.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int TickFrequency
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickFrequency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.TickFrequency;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("TickFrequency", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.TickFrequency = value;
            }
        }

        /// <summary>
        /// Position under dispatch id 11, distinct from _Value at id 0. Each of these accessors
        /// goes to its own member of ISlider.
        /// </summary>
        [System.Runtime.InteropServices.DispId(11), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int Value
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.Value;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Value", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.Value = value;
            }
        }

        /// <summary>
        /// ComAliasName records that the COM type is stdole.IPictureDisp while the .NET type is
        /// Image. Both accessors convert between the two types.
        /// </summary>
        [System.Runtime.InteropServices.DispId(12), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                // GetPictureFromIPicture turns the control's IPictureDisp into a
                // System.Drawing.Image for the caller.
                return ((System.Drawing.Image)(System.Windows.Forms.AxHost.GetPictureFromIPicture(this.ocx.MouseIcon)));
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MouseIcon", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                // GetIPictureFromPicture converts the Image back into an OLE picture object, which
                // is cast to IPictureDisp for the control.
                ocx.MouseIcon = ((stdole.IPictureDisp)(System.Windows.Forms.AxHost.GetIPictureFromPicture(value)));
            }
        }

        /// <summary>
        /// Pointer shape as a ComctlLib enum, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(13), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.MousePointerConstants MousePointer
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.MousePointer;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("MousePointer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Overrides Control.Enabled, so unlike the other properties it never throws when ocx is
        /// null. Bindable allows it to take part in data binding.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-514), System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Bindable(System.ComponentModel.BindableSupport.Yes)]
        public override bool Enabled
        {
            get
            {
                // Asks the control only when ocx exists and PropsValid reports its properties
                // valid. Otherwise, for example before the control is created, the base Control
                // value is returned.
                if (((this.ocx != null)
                            && this.PropsValid()))
                {
                    return ocx.Enabled;
                }
                return base.Enabled;
            }
            set
            {
                // The base value is set first, so the host keeps it even when ocx is null. The
                // control is then updated only if it exists.
                base.Enabled = value;
                if ((this.ocx != null))
                {
                    ocx.Enabled = value;
                }
            }
        }

        /// <summary>
        /// Window handle as an int, with ComAliasName marking the COM type as System.Int32. It
        /// comes from the control's own property, not from Control.Handle, and has a setter here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-515), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false), System.Runtime.InteropServices.ComAliasName("System.Int32")]
        public virtual int hWnd
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.hWnd;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("hWnd", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.hWnd= value;
            }
        }

        /// <summary>
        /// Border style as a ComctlLib enum, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-504), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.BorderStyleConstants BorderStyle
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.BorderStyle;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("BorderStyle", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Drop mode as a ComctlLib enum, forwarded unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1551), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.OLEDropConstants OLEDropMode
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDropMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.OLEDropMode;
            }
            set
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDropMode", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
                }
                ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Read-only despite its method-like name: there is no setter, so it can only be queried.
        /// </summary>
        [System.Runtime.InteropServices.DispId(15), System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int GetNumTicks
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("GetNumTicks", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return ocx.GetNumTicks;
            }
        }

        /// <summary>
        /// Declared virtual without override or new, so it hides Control.Refresh. A call through a
        /// Control reference runs Control.Refresh, while a call through AxSlider goes to the COM
        /// control and throws if ocx is null.
        /// </summary>
        public virtual void Refresh()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("Refresh", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }

        /// <summary>
        /// Forwards ClearSel to the control and, like the properties, throws
        /// InvalidActiveXStateException if ocx is null.
        /// </summary>
        public virtual void ClearSel()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("ClearSel", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.ClearSel();
        }

        /// <summary>
        /// Forwards DoClick to the control. Any click notification the control sends back arrives
        /// through ClickEvent, not the inherited Click.
        /// </summary>
        public virtual void DoClick()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("DoClick", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.DoClick();
        }

        /// <summary>
        /// Forwards OLEDrag to the control. Any drag notifications it produces come back through
        /// the OLE events declared above.
        /// </summary>
        public virtual void OLEDrag()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("OLEDrag", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.OLEDrag();
        }

        /// <summary>
        /// This is also the delegate registered in the constructor, so the designer's About verb
        /// lands here and throws if the control has not been created.
        /// </summary>
        public virtual void AboutBox()
        {
            if ((this.ocx == null))
            {
                throw new System.Windows.Forms.AxHost.InvalidActiveXStateException("AboutBox", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.AboutBox();
        }

        /// <summary>
        /// AxHost calls this when it connects events. It builds the sink, then requests a
        /// ConnectionPointCookie on ocx for the ISliderEvents interface. Any exception is caught,
        /// so a failure leaves cookie unset and no connection in place.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                // The sink is created before the cookie because the cookie needs the sink object
                // to attach to the connection point.
                this.eventMulticaster = new AxSliderEventMulticaster(this);
                // typeof(ISliderEvents) selects which connection point on the control the sink is
                // attached to.
                this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ComctlLib.ISliderEvents));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this when events are disconnected. If CreateSink never set cookie, the
        /// resulting null dereference is caught, along with any error from Disconnect.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                this.cookie.Disconnect();
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// AxHost calls this once the COM object exists. GetOcx returns it as object, and the cast
        /// to ISlider produces the reference that every forwarding member relies on.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                // If the cast throws, the catch leaves ocx null, and the members above then throw
                // InvalidActiveXStateException.
                this.ocx = ((ComctlLib.ISlider)(this.GetOcx()));
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can raise it. It does nothing when there are no
        /// subscribers; otherwise it invokes each handler in subscription order with the given
        /// sender and arguments.
        /// </summary>
        internal void RaiseOnClickEvent(object sender, System.EventArgs e)
        {
            if ((this.ClickEvent != null))
            {
                this.ClickEvent(sender, e);
            }
        }

        /// <summary>
        /// Same null-checked invoke for key down. e is passed through unchanged, so every handler
        /// sees the same argument object.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, ISliderEvents_KeyDownEvent e)
        {
            if ((this.KeyDownEvent != null))
            {
                this.KeyDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for key press, sharing one ISliderEvents_KeyPressEvent object across all
        /// handlers.
        /// </summary>
        internal void RaiseOnKeyPressEvent(object sender, ISliderEvents_KeyPressEvent e)
        {
            if ((this.KeyPressEvent != null))
            {
                this.KeyPressEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for key up. Handlers run synchronously on the calling thread before this
        /// returns.
        /// </summary>
        internal void RaiseOnKeyUpEvent(object sender, ISliderEvents_KeyUpEvent e)
        {
            if ((this.KeyUpEvent != null))
            {
                this.KeyUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse down, passing the slider-specific argument object rather than
        /// MouseEventArgs.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, ISliderEvents_MouseDownEvent e)
        {
            if ((this.MouseDownEvent != null))
            {
                this.MouseDownEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse moves. Every subscribed handler runs synchronously on each call.
        /// </summary>
        internal void RaiseOnMouseMoveEvent(object sender, ISliderEvents_MouseMoveEvent e)
        {
            if ((this.MouseMoveEvent != null))
            {
                this.MouseMoveEvent(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for mouse up, with sender and e forwarded unchanged.
        /// </summary>
        internal void RaiseOnMouseUpEvent(object sender, ISliderEvents_MouseUpEvent e)
        {
            if ((this.MouseUpEvent != null))
            {
                this.MouseUpEvent(sender, e);
            }
        }

        /// <summary>
        /// Raises Scroll with plain EventArgs; with no subscribers the call does nothing.
        /// </summary>
        internal void RaiseOnScroll(object sender, System.EventArgs e)
        {
            if ((this.Scroll != null))
            {
                this.Scroll(sender, e);
            }
        }

        /// <summary>
        /// Raises Change with plain EventArgs, carrying no value of its own.
        /// </summary>
        internal void RaiseOnChange(object sender, System.EventArgs e)
        {
            if ((this.Change != null))
            {
                this.Change(sender, e);
            }
        }

        /// <summary>
        /// Null-checked invoke for the start of an OLE drag, forwarding the argument object as
        /// received.
        /// </summary>
        internal void RaiseOnOLEStartDrag(object sender, ISliderEvents_OLEStartDragEvent e)
        {
            if ((this.OLEStartDrag != null))
            {
                this.OLEStartDrag(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for drag feedback. Handlers share one argument object, so a change one
        /// handler makes is visible to the next.
        /// </summary>
        internal void RaiseOnOLEGiveFeedback(object sender, ISliderEvents_OLEGiveFeedbackEvent e)
        {
            if ((this.OLEGiveFeedback != null))
            {
                this.OLEGiveFeedback(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for OLE set-data requests.
        /// </summary>
        internal void RaiseOnOLESetData(object sender, ISliderEvents_OLESetDataEvent e)
        {
            if ((this.OLESetData != null))
            {
                this.OLESetData(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for drag completion.
        /// </summary>
        internal void RaiseOnOLECompleteDrag(object sender, ISliderEvents_OLECompleteDragEvent e)
        {
            if ((this.OLECompleteDrag != null))
            {
                this.OLECompleteDrag(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for drag-over notifications, which run synchronously for every subscriber
        /// on each call.
        /// </summary>
        internal void RaiseOnOLEDragOver(object sender, ISliderEvents_OLEDragOverEvent e)
        {
            if ((this.OLEDragOver != null))
            {
                this.OLEDragOver(sender, e);
            }
        }

        /// <summary>
        /// Same pattern for drops, the last of the OLE drag events, with sender and e passed
        /// through unchanged.
        /// </summary>
        internal void RaiseOnOLEDragDrop(object sender, ISliderEvents_OLEDragDropEvent e)
        {
            if ((this.OLEDragDrop != null))
            {
                this.OLEDragDrop(sender, e);
            }
        }
    }
}
