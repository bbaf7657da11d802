/*
 * Wraps two ActiveX common controls for Windows Forms, passing events from the COM control to .NET
 * handlers and from .NET property calls back to the COM control. For the status bar, a sink object
 * implements the COM event interface. Each COM event becomes an event object handed to the parent
 * wrapper. For by-reference arguments, the sink copies the object's fields back afterward, so
 * handlers can change what the control sees. AxProgressBar holds the COM interface in a field
 * filled by AttachInterfaces; every property and method needs it and throws
 * InvalidActiveXStateException while it is still null, and the event sink is attached and detached
 * through a connection-point cookie.
 */
namespace AxComctlLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Carries the arguments of a status-bar drop into .NET handlers; the fields are public and
    /// writable because AxStatusBarEventMulticaster.OLEDragDrop reads them back after the handlers
    /// run.
    /// </summary>
    public class IStatusBarEvents_OLEDragDropEvent
    {
        public ComctlLib.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;


        public IStatusBarEvents_OLEDragDropEvent (ComctlLib.DataObject data, int effect, short button, short shift, float x, float y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }


    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM reaches this object
    /// only through IStatusBarEvents, which is the interface the control calls when it fires
    /// events.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxStatusBarEventMulticaster : ComctlLib.IStatusBarEvents
    {
        /// <summary>
        /// Wrapper whose Raise methods receive every event; it is also passed as the sender, so
        /// handlers see the wrapper control rather than this sink.
        /// </summary>
        AxStatusBar parent;

        public AxStatusBarEventMulticaster(AxStatusBar parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each event method wraps the COM arguments in an event object and hands it to the parent;
        /// value parameters are passed one way only, so any handler change to e is discarded here.
        /// </summary>
        public virtual void PanelClick(ComctlLib.Panel panel)
        {
            IStatusBarEvents_PanelClickEvent e = new IStatusBarEvents_PanelClickEvent(panel);
            parent.RaiseOnPanelClick(parent, e);

        }

        public virtual void PanelDblClick(ComctlLib.Panel panel)
        {
            IStatusBarEvents_PanelDblClickEvent e = new IStatusBarEvents_PanelDblClickEvent(panel);
            parent.RaiseOnPanelDblClick(parent, e);

        }

        public virtual void MouseDown(short button, short shift, int x, int y)
        {
            IStatusBarEvents_MouseDownEvent e = new IStatusBarEvents_MouseDownEvent(button, shift, x, y);
            parent.RaiseOnMouseDownEvent(parent, e);

        }

        public virtual void MouseMove(short button, short shift, int x, int y)
        {
            IStatusBarEvents_MouseMoveEvent e = new IStatusBarEvents_MouseMoveEvent(button, shift, x, y);
            parent.RaiseOnMouseMoveEvent(parent, e);

        }

        public virtual void MouseUp(short button, short shift, int x, int y)
        {
            IStatusBarEvents_MouseUpEvent e = new IStatusBarEvents_MouseUpEvent(button, shift, x, y);
            parent.RaiseOnMouseUpEvent(parent, e);

        }

        /// <summary>
        /// Click and DblClick carry no arguments from COM, so a fresh empty EventArgs is sent.
        /// </summary>
        public virtual void Click()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnClickEvent(parent, e);

        }

        public virtual void DblClick()
        {
            EventArgs e = new EventArgs();
            parent.RaiseOnDblClick(parent, e);

        }

        /// <summary>
        /// Because data and allowedEffects are ref parameters, the values in e after the handlers
        /// return are written back; a handler that narrows allowedEffects, for example, changes
        /// what the control permits for the drag.
        /// </summary>
        public virtual void OLEStartDrag(ref ComctlLib.DataObject data, ref int allowedEffects)
        {
            IStatusBarEvents_OLEStartDragEvent e = new IStatusBarEvents_OLEStartDragEvent(data, allowedEffects);
            parent.RaiseOnOLEStartDrag(parent, e);
            data = e.data;
            allowedEffects = e.allowedEffects;

        }

        /// <summary>
        /// Same copy-back pattern: a handler may set e.defaultCursors to false or change e.effect,
        /// and the control receives the new values through the ref arguments.
        /// </summary>
        public virtual void OLEGiveFeedback(ref int effect, ref bool defaultCursors)
        {
            IStatusBarEvents_OLEGiveFeedbackEvent e = new IStatusBarEvents_OLEGiveFeedbackEvent(effect, defaultCursors);
            parent.RaiseOnOLEGiveFeedback(parent, e);
            effect = e.effect;
            defaultCursors = e.defaultCursors;

        }

        /// <summary>
        /// The handler may replace e.data or change e.dataFormat; both are returned to the control
        /// through the ref arguments.
        /// </summary>
        public virtual void OLESetData(ref ComctlLib.DataObject data, ref short dataFormat)
        {
            IStatusBarEvents_OLESetDataEvent e = new IStatusBarEvents_OLESetDataEvent(data, dataFormat);
            parent.RaiseOnOLESetData(parent, e);
            data = e.data;
            dataFormat = e.dataFormat;

        }

        /// <summary>
        /// Only effect is passed, and any change a handler makes to it is returned to the control.
        /// </summary>
        public virtual void OLECompleteDrag(ref int effect)
        {
            IStatusBarEvents_OLECompleteDragEvent e = new IStatusBarEvents_OLECompleteDragEvent(effect);
            parent.RaiseOnOLECompleteDrag(parent, e);
            effect = e.effect;

        }

        /// <summary>
        /// All seven arguments are by reference, so every field of e is copied back, including the
        /// position and state, not only the effect.
        /// </summary>
        public virtual void OLEDragOver(ref ComctlLib.DataObject data, ref int effect, ref short button, ref short shift, ref float x, ref float y, ref short state)
        {
            IStatusBarEvents_OLEDragOverEvent e = new IStatusBarEvents_OLEDragOverEvent(data, effect, button, shift, x, y, state);
            parent.RaiseOnOLEDragOver(parent, e);
            data = e.data;
            effect = e.effect;
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;
            state = e.state;

        }

        /// <summary>
        /// Like OLEDragOver but without state; all six fields are returned to the control after the
        /// parent's handlers run.
        /// </summary>
        public virtual void OLEDragDrop(ref ComctlLib.DataObject data, ref int effect, ref short button, ref short shift, ref float x, ref float y)
        {
            IStatusBarEvents_OLEDragDropEvent e = new IStatusBarEvents_OLEDragDropEvent(data, effect, button, shift, x, y);
            parent.RaiseOnOLEDragDrop(parent, e);
            data = e.data;
            effect = e.effect;
            button = e.button;
            shift = e.shift;
            x = e.x;
            y = e.y;

        }
    }


    /// <summary>
    /// DefaultProperty makes ControlDefault the property a property grid selects first; the CLSID
    /// attribute and the string passed to the base constructor name the same COM class and must
    /// stay in step.
    /// </summary>
    [DefaultProperty("ControlDefault")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{0713e8d2-850a-101b-afc0-4210102a8da7}")]
    public class AxProgressBar : AxHost
    {
        /// <summary>
        /// Typed interface to the hosted control; it stays null until AttachInterfaces succeeds,
        /// and every member below checks it before use.
        /// </summary>
        private ComctlLib.IProgressBar ocx = null;
        /// <summary>
        /// Sink created in CreateSink; held in a field so it lives as long as the connection that
        /// the cookie represents.
        /// </summary>
        private AxProgressBarEventMulticaster eventMulticaster = null;
        /// <summary>
        /// Connection to the control's event source; DetachSink disconnects through it.
        /// </summary>
        private ConnectionPointCookie cookie = null;
        /// <summary>
        /// Registering AboutBox lets the host's About command call into the control, which throws
        /// if the control is not yet attached.
        /// </summary>
        public AxProgressBar() : base("0713e8d2-850a-101b-afc0-4210102a8da7")
        {
            SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(AboutBox));
        }

        /// <summary>
        /// Dispatch id 0 marks this as the default value of the COM object; it is hidden from the
        /// browser and, like the other hidden properties, is not written into designer code.
        /// </summary>
        [DispId(0)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float ControlDefault
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ControlDefault", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.ControlDefault;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("ControlDefault", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.ControlDefault = value;
            }
        }

        /// <summary>
        /// Max and Min are plain pass-throughs; no range check is done here, so Min above Max or a
        /// Value outside them is left for the control to handle.
        /// </summary>
        [DispId(1)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float Max
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Max;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Max", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Max = value;
            }
        }

        [DispId(2)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float Min
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Min;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Min", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Min = value;
            }
        }

        /// <summary>
        /// Reads and writes the enum straight through to the control; the getter and setter throw
        /// with their own invoke kind when ocx is null.
        /// </summary>
        [DispId(3)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.MousePointerConstants MousePointer
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.MousePointer;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MousePointer = value;
            }
        }

        /// <summary>
        /// Converts between the COM picture type and System.Drawing.Image with AxHost's static
        /// helpers, in both directions, on every get and set.
        /// </summary>
        [ComAliasName("stdole.IPictureDisp")]
        [DispId(4)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual System.Drawing.Image MouseIcon
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
                return (System.Drawing.Image)AxHost.GetPictureFromIPicture(ocx.MouseIcon);
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.MouseIcon = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
            }
        }

        /// <summary>
        /// Value is forwarded unchanged; the wrapper keeps no copy, so each read asks the control
        /// again.
        /// </summary>
        [DispId(5)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual float Value
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Value;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Value", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Value = value;
            }
        }

        [DispId(1551)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.OLEDropConstants OLEDropMode
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.OLEDropMode;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.OLEDropMode = value;
            }
        }

        /// <summary>
        /// Negative dispatch ids are the standard ones COM reserves for stock properties such as
        /// appearance, border style, enabled state and window handle.
        /// </summary>
        [DispId(-520)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.AppearanceConstants Appearance
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.Appearance;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.Appearance = value;
            }
        }

        [DispId(-504)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual ComctlLib.BorderStyleConstants BorderStyle
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.BorderStyle;
            }
            set
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                ocx.BorderStyle = value;
            }
        }

        /// <summary>
        /// Overrides the base property so that the enabled state can be kept both in the Windows
        /// Forms control and in the COM object.
        /// </summary>
        [DispId(-514)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(true)]
        public override bool Enabled
        {
            // Asks the COM object only once it is attached and AxHost reports its properties
            // valid; before that the base value is returned, so designers can read it without
            // throwing.
            get
            {
                if (ocx != null && PropsValid()) return ocx.Enabled;
                return base.Enabled;
            }
            // The base value is set first and the COM object only when attached, so a value set
            // before attachment is held by the base alone and not sent to the control here.
            set
            {
                base.Enabled = value;
                if (ocx != null) ocx.Enabled = value;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, and the getter throws until the control is attached.
        /// </summary>
        [ComAliasName("System.Int32")]
        [DispId(-515)]
        [Browsable(false)]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public virtual int hWnd
        {
            get
            {
                if (ocx == null) throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
                return ocx.hWnd;
            }
        }

        /// <summary>
        /// Events are named with Event suffixes where a plain name would clash with Control members
        /// such as MouseDown and Click; the OLE drag events keep their COM names.
        /// </summary>
        public event IProgressBarEvents_MouseDownEventHandler MouseDownEvent;

        public event IProgressBarEvents_MouseMoveEventHandler MouseMoveEvent;

        public event IProgressBarEvents_MouseUpEventHandler MouseUpEvent;

        public event System.EventHandler ClickEvent;

        public event IProgressBarEvents_OLEStartDragEventHandler OLEStartDrag;

        public event IProgressBarEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;

        public event IProgressBarEvents_OLESetDataEventHandler OLESetData;

        public event IProgressBarEvents_OLECompleteDragEventHandler OLECompleteDrag;

        public event IProgressBarEvents_OLEDragOverEventHandler OLEDragOver;

        public event IProgressBarEvents_OLEDragDropEventHandler OLEDragDrop;

        /// <summary>
        /// Starts a manual drag in the control; it throws InvalidActiveXStateException with
        /// MethodInvoke when the control is not attached.
        /// </summary>
        public virtual void OLEDrag()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.OLEDrag();
        }

        public virtual void AboutBox()
        {
            if (ocx == null) throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
            ocx.AboutBox();
        }

        /// <summary>
        /// Reads ocx as the event source, so it depends on AttachInterfaces having run first; any
        /// failure is swallowed, which leaves no events forwarded and cookie possibly null.
        /// </summary>
        protected override void CreateSink()
        {
            try
            {
                eventMulticaster = new AxProgressBarEventMulticaster(this);
                cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ComctlLib.IProgressBarEvents));
            }
            catch {
            }
        }

        /// <summary>
        /// Exceptions are swallowed here too; if CreateSink never set cookie, the failing
        /// Disconnect call is caught and nothing else happens.
        /// </summary>
        protected override void DetachSink()
        {
            try
            {
                cookie.Disconnect();
            }
            catch {
            }
        }

        /// <summary>
        /// A failed cast leaves ocx null without an error; every property and method then throws
        /// InvalidActiveXStateException instead.
        /// </summary>
        protected override void AttachInterfaces()
        {
            try
            {
                ocx = (ComctlLib.IProgressBar)GetOcx();
            }
            catch {
            }
        }

        /// <summary>
        /// Each Raise method is called by the sink with the wrapper as sender and does nothing when
        /// no handler is subscribed.
        /// </summary>
        internal void RaiseOnMouseDownEvent(object sender, IProgressBarEvents_MouseDownEvent e)
        {
            if (MouseDownEvent != null) MouseDownEvent(sender, e);
        }

        internal void RaiseOnMouseMoveEvent(object sender, IProgressBarEvents_MouseMoveEvent e)
        {
            if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
        }

        internal void RaiseOnMouseUpEvent(object sender, IProgressBarEvents_MouseUpEvent e)
        {
            if (MouseUpEvent != null) MouseUpEvent(sender, e);
        }

        internal void RaiseOnClickEvent(object sender, EventArgs e)
        {
            if (ClickEvent != null) ClickEvent(sender, e);
        }

        internal void RaiseOnOLEStartDrag(object sender, IProgressBarEvents_OLEStartDragEvent e)
        {
            if (OLEStartDrag != null) OLEStartDrag(sender, e);
        }

        internal void RaiseOnOLEGiveFeedback(object sender, IProgressBarEvents_OLEGiveFeedbackEvent e)
        {
            if (OLEGiveFeedback != null) OLEGiveFeedback(sender, e);
        }

        internal void RaiseOnOLESetData(object sender, IProgressBarEvents_OLESetDataEvent e)
        {
            if (OLESetData != null) OLESetData(sender, e);
        }

        internal void RaiseOnOLECompleteDrag(object sender, IProgressBarEvents_OLECompleteDragEvent e)
        {
            if (OLECompleteDrag != null) OLECompleteDrag(sender, e);
        }

        internal void RaiseOnOLEDragOver(object sender, IProgressBarEvents_OLEDragOverEvent e)
        {
            if (OLEDragOver != null) OLEDragOver(sender, e);
        }

        internal void RaiseOnOLEDragDrop(object sender, IProgressBarEvents_OLEDragDropEvent e)
        {
            if (OLEDragDrop != null) OLEDragDrop(sender, e);
        }
    }

    /// <summary>
    /// Mouse event arguments hold integer coordinates, unlike the OLE drag events, whose
    /// coordinates are floats.
    /// </summary>
    public class IProgressBarEvents_MouseDownEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;


        public IProgressBarEvents_MouseDownEvent (short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IProgressBarEvents_MouseMoveEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;


        public IProgressBarEvents_MouseMoveEvent (short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    public class IProgressBarEvents_MouseUpEvent
    {
        public short button;
        public short shift;
        public int x;
        public int y;


        public IProgressBarEvents_MouseUpEvent (short button, short shift, int x, int y)
        {
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }

    /// <summary>
    /// Writable fields let a handler change the dragged data or the allowed effects within the
    /// event object.
    /// </summary>
    public class IProgressBarEvents_OLEStartDragEvent
    {
        public ComctlLib.DataObject data;
        public int allowedEffects;


        public IProgressBarEvents_OLEStartDragEvent (ComctlLib.DataObject data, int allowedEffects)
        {
            this.data = data;
            this.allowedEffects = allowedEffects;
        }
    }

    /// <summary>
    /// effect and defaultCursors are writable so handlers can change the feedback for the ongoing
    /// drag.
    /// </summary>
    public class IProgressBarEvents_OLEGiveFeedbackEvent
    {
        public int effect;
        public bool defaultCursors;


        public IProgressBarEvents_OLEGiveFeedbackEvent (int effect, bool defaultCursors)
        {
            this.effect = effect;
            this.defaultCursors = defaultCursors;
        }
    }

    /// <summary>
    /// Lets a handler fill in or replace data for the format requested in dataFormat.
    /// </summary>
    public class IProgressBarEvents_OLESetDataEvent
    {
        public ComctlLib.DataObject data;
        public short dataFormat;


        public IProgressBarEvents_OLESetDataEvent (ComctlLib.DataObject data, short dataFormat)
        {
            this.data = data;
            this.dataFormat = dataFormat;
        }
    }

    /// <summary>
    /// effect holds the result value supplied with the completed drag.
    /// </summary>
    public class IProgressBarEvents_OLECompleteDragEvent
    {
        public int effect;


        public IProgressBarEvents_OLECompleteDragEvent (int effect)
        {
            this.effect = effect;
        }
    }

    /// <summary>
    /// Holds the full hover state of a drag over the progress bar; state is the extra value that
    /// the drop event lacks.
    /// </summary>
    public class IProgressBarEvents_OLEDragOverEvent
    {
        public ComctlLib.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;
        public short state;


        public IProgressBarEvents_OLEDragOverEvent (ComctlLib.DataObject data, int effect, short button, short shift, float x, float y, short state)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
            this.state = state;
        }
    }

    /// <summary>
    /// Same fields as the drag-over event minus state; all fields are public and writable.
    /// </summary>
    public class IProgressBarEvents_OLEDragDropEvent
    {
        public ComctlLib.DataObject data;
        public int effect;
        public short button;
        public short shift;
        public float x;
        public float y;


        public IProgressBarEvents_OLEDragDropEvent (ComctlLib.DataObject data, int effect, short button, short shift, float x, float y)
        {
            this.data = data;
            this.effect = effect;
            this.button = button;
            this.shift = shift;
            this.x = x;
            this.y = y;
        }
    }
}
