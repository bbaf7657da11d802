/*
 * Wraps a COM status-bar control for Windows Forms by deriving from AxHost. Property reads and
 * writes and the three methods go straight to the ocx interface pointer, and each of them throws
 * InvalidActiveXStateException while that pointer is null. AttachInterfaces fills ocx from GetOcx.
 * CreateSink then connects an AxStatusBarEventMulticaster, built around this host, to the
 * control's IStatusBarEvents connection point, and DetachSink disconnects it. Subscribers are held
 * in private delegate fields that lock-free add and remove accessors update. The internal RaiseOn
 * methods invoke those fields with argument objects of the small classes at the end of the file.
 */
namespace AxComctlLib
{

using System.Runtime.InteropServices;
using System;
using System.Drawing;
using stdole;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using ComctlLib;


/// <summary>
///This class represents the AxHost for the control, AxComctlLib.AxStatusBar.
/// </summary>
[AxHost.Clsid("{6b7e638f-850a-101b-afc0-4210102a8da7}")]
[DefaultEvent("PanelClick"), DesignTimeVisible(true)]
public class AxStatusBar : System.Windows.Forms.AxHost
{

    /// <summary>
    /// Passes AxHost the same class identifier string that the Clsid attribute carries. Registering
    /// AboutBox as the about-box delegate routes the AxHost about-box request to AboutBox, which
    /// throws if ocx has not been attached yet.
    /// </summary>
    public AxStatusBar() : 
            base("6b7e638f-850a-101b-afc0-4210102a8da7")
    {
        SetAboutBoxDelegate(new System.Windows.Forms.AxHost.AboutBoxDelegate(AboutBox));
    }
    
    /// <summary>
    /// Typed interface to the live control, set only in AttachInterfaces. Every pass-through member
    /// tests it for null first. It stays null if GetOcx yields nothing usable, because
    /// AttachInterfaces discards the exception from a failed cast.
    /// </summary>
    private ComctlLib.IStatusBar ocx;

    /// <summary>
    /// Sink object handed to the connection point in CreateSink. Holding it in a field keeps a
    /// reference to it on the host while the connection exists.
    /// </summary>
    private AxStatusBarEventMulticaster eventMulticaster;

    /// <summary>
    /// Handle for the connection made in CreateSink, which DetachSink disconnects. It remains null
    /// if CreateSink failed.
    /// </summary>
    private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;

    /// <summary>
    /// There is one delegate field per event below, and each is null until its first subscriber.
    /// The add and remove accessors replace the whole delegate instance instead of mutating it, and
    /// the matching RaiseOn method reads the field.
    /// </summary>
    private IStatusBarEvents_PanelClickEventHandler IStatusBarEvents_Event_PanelClickEvent;

    private IStatusBarEvents_PanelDblClickEventHandler IStatusBarEvents_Event_PanelDblClickEvent;

    private IStatusBarEvents_MouseDownEventHandler IStatusBarEvents_Event_MouseDownEvent;

    private IStatusBarEvents_MouseMoveEventHandler IStatusBarEvents_Event_MouseMoveEvent;

    private IStatusBarEvents_MouseUpEventHandler IStatusBarEvents_Event_MouseUpEvent;

    /// <summary>
    /// Click and DblClick use the plain EventHandler signature, so their RaiseOn methods take
    /// System.EventArgs instead of a dedicated argument class.
    /// </summary>
    private System.EventHandler IStatusBarEvents_Event_ClickEvent;

    private System.EventHandler IStatusBarEvents_Event_DblClickEvent;

    private IStatusBarEvents_OLEStartDragEventHandler IStatusBarEvents_Event_OLEStartDragEvent;

    private IStatusBarEvents_OLEGiveFeedbackEventHandler IStatusBarEvents_Event_OLEGiveFeedbackEvent;

    private IStatusBarEvents_OLESetDataEventHandler IStatusBarEvents_Event_OLESetDataEvent;

    private IStatusBarEvents_OLECompleteDragEventHandler IStatusBarEvents_Event_OLECompleteDragEvent;

    private IStatusBarEvents_OLEDragOverEventHandler IStatusBarEvents_Event_OLEDragOverEvent;

    private IStatusBarEvents_OLEDragDropEventHandler IStatusBarEvents_Event_OLEDragDropEvent;

    /// <summary>
    /// Like every property except Enabled and Font, both accessors refuse to run without a control.
    /// The InvalidActiveXStateException names the property and says whether a get or a set was
    /// attempted. Otherwise the value is read from or written to ocx with no caching on the .NET
    /// side. Hidden serialization keeps the designer from writing the value into form code.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1)]
    public virtual string SimpleText
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SimpleText", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.SimpleText;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("SimpleText", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.SimpleText = value;
        }
    }

    /// <summary>
    /// Typed with the library's SbarStyleConstants enumeration. The value is handed to the control
    /// unchanged, and no range check happens on this side.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(2)]
    public virtual ComctlLib.SbarStyleConstants Style
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Style;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Style = value;
        }
    }

    /// <summary>
    /// Browsable(false) hides this collection from the property grid. The getter hands back
    /// whatever ocx.Panels returns, with no wrapping here, and the setter assigns the given object
    /// directly.
    /// </summary>
    [Browsable(false)]
    [DispId(3)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public virtual ComctlLib.Panels Panels
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Panels", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.Panels;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("Panels", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.Panels = value;
        }
    }

    /// <summary>
    /// Same pass-through shape as SimpleText, with the library's MousePointerConstants enumeration
    /// as the value type.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(4)]
    public virtual ComctlLib.MousePointerConstants MousePointer
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.MousePointer;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.MousePointer = value;
        }
    }

    /// <summary>
    /// Converts at the boundary. The getter turns the control's OLE picture into a
    /// System.Drawing.Image with GetPictureFromIPicture, and the setter converts the Image back
    /// with GetIPictureFromPicture before assigning it. ComAliasName records the COM type behind
    /// the Image-typed property.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [ComAliasName("stdole.IPictureDisp")]
    [DispId(5)]
    public virtual System.Drawing.Image MouseIcon
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ((System.Drawing.Image)(GetPictureFromIPicture(ocx.MouseIcon)));
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.MouseIcon = ((stdole.IPictureDisp)(GetIPictureFromPicture(value)));
        }
    }

    /// <summary>
    /// Boolean pass-through; it needs an attached control for both reading and writing, like the
    /// other plain properties.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(7)]
    public virtual bool ShowTips
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.ShowTips;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.ShowTips = value;
        }
    }

    /// <summary>
    /// Hidden from the property grid like Panels. The string is passed straight through to the
    /// control in both directions.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(6)]
    public virtual string PanelProperties
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PanelProperties", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.PanelProperties;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("PanelProperties", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.PanelProperties = value;
        }
    }

    /// <summary>
    /// Pass-through for the control's drop mode, typed with the library's OLEDropConstants
    /// enumeration.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(1551)]
    public virtual ComctlLib.OLEDropConstants OLEDropMode
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.OLEDropMode;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.OLEDropMode = value;
        }
    }

    /// <summary>
    /// Unlike the pass-through properties, Enabled never throws for a missing control. The getter
    /// asks the control only when ocx is set and AxHost's PropsValid check passes; otherwise it
    /// returns base.Enabled. The negative DispId is the standard COM stock-property identifier for
    /// this property, as with Font and hWnd below.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-514)]
    public override bool Enabled
    {
        get
        {
            // Example: before AttachInterfaces runs, ocx is null, so a read returns base.Enabled,
            // the same property the setter always writes.
            if (((ocx != null) 
                        && PropsValid()))
            {
                return ocx.Enabled;
            }
            else
            {
                return base.Enabled;
            }
        }
        set
        {
            // The base is updated first and unconditionally, so a value set while no control is
            // attached is still held by the base class. The value reaches ocx only if ocx already
            // exists at the time of the call.
            base.Enabled = value;
            if ((ocx != null))
            {
                ocx.Enabled = value;
            }
        }
    }

    /// <summary>
    /// Same fallback pattern as Enabled, plus conversion. The getter builds a System.Drawing.Font
    /// from the control's IFontDisp with GetFontFromIFont, and the setter converts with
    /// GetIFontFromFont.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-512)]
    [ComAliasName("stdole.IFontDisp")]
    public override System.Drawing.Font Font
    {
        get
        {
            if (((ocx != null) 
                        && PropsValid()))
            {
                return GetFontFromIFont(ocx.Font);
            }
            else
            {
                return base.Font;
            }
        }
        set
        {
            // The Font is stored on the base class before any conversion, so the getter's fallback
            // path returns it when the control is absent or PropsValid fails.
            base.Font = value;
            if ((ocx != null))
            {
                ocx.Font = ((stdole.IFontDisp)(GetIFontFromFont(value)));
            }
        }
    }

    /// <summary>
    /// Exposes the control's window handle as an int, as ComAliasName records, and keeps it off the
    /// property grid. The setter forwards assignments to the control like every other pass-through
    /// property.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [DispId(-515)]
    [ComAliasName("System.Int32")]
    public virtual int hWnd
    {
        get
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
            }
            return ocx.hWnd;
        }
        set
        {
            if ((ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
            }
            ocx.hWnd = value;
        }
    }

    /// <summary>
    /// Handlers added here are stored only in IStatusBarEvents_Event_PanelClickEvent.
    /// RaiseOnPanelClick calls them with an IStatusBarEvents_PanelClickEvent argument.
    /// </summary>
    public event IStatusBarEvents_PanelClickEventHandler PanelClick
    {
        add
        {
                    // Lock-free update: take a snapshot of the field, build the combined delegate
                    // from it, and let CompareExchange store the result only if the field still
                    // holds that snapshot.
                    IStatusBarEvents_PanelClickEventHandler existing = IStatusBarEvents_Event_PanelClickEvent;
                    IStatusBarEvents_PanelClickEventHandler comparand;
                    do {
                        comparand = existing;
                        // Delegate.Combine with a null comparand simply yields value, so the first
                        // subscription needs no special case. Adding the same handler twice puts
                        // it in the invocation list twice.
                        IStatusBarEvents_PanelClickEventHandler newValue = ((IStatusBarEvents_PanelClickEventHandler)(System.Delegate.Combine(comparand, value)));
                        // CompareExchange returns whatever the field held. If another thread
                        // changed the field in between, that value differs from comparand and the
                        // loop retries from it. Example: this thread reads null, another thread
                        // stores H1, so the exchange returns H1 and stores nothing. The next pass
                        // combines H1 with value, which keeps both handlers.
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_PanelClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        // Mirrors add, with Delegate.Remove in place of Combine, inside the same retry loop.
        remove
        {
                    IStatusBarEvents_PanelClickEventHandler existing = IStatusBarEvents_Event_PanelClickEvent;
                    IStatusBarEvents_PanelClickEventHandler comparand;
                    do {
                        comparand = existing;
                        // Delegate.Remove takes out the last occurrence of value. If value was
                        // never added, the result is comparand itself and the exchange changes
                        // nothing. Removing the only handler yields null, which returns the field
                        // to its no-subscriber state.
                        IStatusBarEvents_PanelClickEventHandler newValue = ((IStatusBarEvents_PanelClickEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_PanelClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Same compare-and-swap scheme as PanelClick, on its own field, so single-click and
    /// double-click panel handlers are kept apart.
    /// </summary>
    public event IStatusBarEvents_PanelDblClickEventHandler PanelDblClick
    {
        add
        {
                    IStatusBarEvents_PanelDblClickEventHandler existing = IStatusBarEvents_Event_PanelDblClickEvent;
                    IStatusBarEvents_PanelDblClickEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_PanelDblClickEventHandler newValue = ((IStatusBarEvents_PanelDblClickEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_PanelDblClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_PanelDblClickEventHandler existing = IStatusBarEvents_Event_PanelDblClickEvent;
                    IStatusBarEvents_PanelDblClickEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_PanelDblClickEventHandler newValue = ((IStatusBarEvents_PanelDblClickEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_PanelDblClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// The Event suffix keeps this separate from the MouseDown event inherited from Control.
    /// Handlers attached here go only into IStatusBarEvents_Event_MouseDownEvent and are reached
    /// through RaiseOnMouseDownEvent.
    /// </summary>
    public event IStatusBarEvents_MouseDownEventHandler MouseDownEvent
    {
        add
        {
                    IStatusBarEvents_MouseDownEventHandler existing = IStatusBarEvents_Event_MouseDownEvent;
                    IStatusBarEvents_MouseDownEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseDownEventHandler newValue = ((IStatusBarEvents_MouseDownEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseDownEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_MouseDownEventHandler existing = IStatusBarEvents_Event_MouseDownEvent;
                    IStatusBarEvents_MouseDownEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseDownEventHandler newValue = ((IStatusBarEvents_MouseDownEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseDownEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Separate from the inherited Control.MouseMove. Its handlers go only into
    /// IStatusBarEvents_Event_MouseMoveEvent, through the same retry loop as the events above.
    /// </summary>
    public event IStatusBarEvents_MouseMoveEventHandler MouseMoveEvent
    {
        add
        {
                    IStatusBarEvents_MouseMoveEventHandler existing = IStatusBarEvents_Event_MouseMoveEvent;
                    IStatusBarEvents_MouseMoveEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseMoveEventHandler newValue = ((IStatusBarEvents_MouseMoveEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseMoveEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_MouseMoveEventHandler existing = IStatusBarEvents_Event_MouseMoveEvent;
                    IStatusBarEvents_MouseMoveEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseMoveEventHandler newValue = ((IStatusBarEvents_MouseMoveEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseMoveEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Separate from the inherited Control.MouseUp. Its handlers live in
    /// IStatusBarEvents_Event_MouseUpEvent and are called by RaiseOnMouseUpEvent.
    /// </summary>
    public event IStatusBarEvents_MouseUpEventHandler MouseUpEvent
    {
        add
        {
                    IStatusBarEvents_MouseUpEventHandler existing = IStatusBarEvents_Event_MouseUpEvent;
                    IStatusBarEvents_MouseUpEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseUpEventHandler newValue = ((IStatusBarEvents_MouseUpEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseUpEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_MouseUpEventHandler existing = IStatusBarEvents_Event_MouseUpEvent;
                    IStatusBarEvents_MouseUpEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_MouseUpEventHandler newValue = ((IStatusBarEvents_MouseUpEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_MouseUpEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Distinct from the inherited Control.Click. This accessor pair touches only
    /// IStatusBarEvents_Event_ClickEvent, which RaiseOnClickEvent invokes.
    /// </summary>
    public event System.EventHandler ClickEvent
    {
        add
        {
                    System.EventHandler existing = IStatusBarEvents_Event_ClickEvent;
                    System.EventHandler comparand;
                    do {
                        comparand = existing;
                        System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_ClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    System.EventHandler existing = IStatusBarEvents_Event_ClickEvent;
                    System.EventHandler comparand;
                    do {
                        comparand = existing;
                        System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_ClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Named without a suffix, and it uses the same compare-and-swap add and remove as the events
    /// above, on IStatusBarEvents_Event_DblClickEvent.
    /// </summary>
    public event System.EventHandler DblClick
    {
        add
        {
                    System.EventHandler existing = IStatusBarEvents_Event_DblClickEvent;
                    System.EventHandler comparand;
                    do {
                        comparand = existing;
                        System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_DblClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    System.EventHandler existing = IStatusBarEvents_Event_DblClickEvent;
                    System.EventHandler comparand;
                    do {
                        comparand = existing;
                        System.EventHandler newValue = ((System.EventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_DblClickEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Handlers receive an IStatusBarEvents_OLEStartDragEvent holding the data object and the
    /// allowed effects value.
    /// </summary>
    public event IStatusBarEvents_OLEStartDragEventHandler OLEStartDrag
    {
        add
        {
                    IStatusBarEvents_OLEStartDragEventHandler existing = IStatusBarEvents_Event_OLEStartDragEvent;
                    IStatusBarEvents_OLEStartDragEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEStartDragEventHandler newValue = ((IStatusBarEvents_OLEStartDragEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEStartDragEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLEStartDragEventHandler existing = IStatusBarEvents_Event_OLEStartDragEvent;
                    IStatusBarEvents_OLEStartDragEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEStartDragEventHandler newValue = ((IStatusBarEvents_OLEStartDragEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEStartDragEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Handlers receive an IStatusBarEvents_OLEGiveFeedbackEvent with an effect value and a
    /// defaultCursors flag.
    /// </summary>
    public event IStatusBarEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback
    {
        add
        {
                    IStatusBarEvents_OLEGiveFeedbackEventHandler existing = IStatusBarEvents_Event_OLEGiveFeedbackEvent;
                    IStatusBarEvents_OLEGiveFeedbackEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEGiveFeedbackEventHandler newValue = ((IStatusBarEvents_OLEGiveFeedbackEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEGiveFeedbackEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLEGiveFeedbackEventHandler existing = IStatusBarEvents_Event_OLEGiveFeedbackEvent;
                    IStatusBarEvents_OLEGiveFeedbackEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEGiveFeedbackEventHandler newValue = ((IStatusBarEvents_OLEGiveFeedbackEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEGiveFeedbackEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Handlers receive an IStatusBarEvents_OLESetDataEvent with the data object and a short format
    /// value.
    /// </summary>
    public event IStatusBarEvents_OLESetDataEventHandler OLESetData
    {
        add
        {
                    IStatusBarEvents_OLESetDataEventHandler existing = IStatusBarEvents_Event_OLESetDataEvent;
                    IStatusBarEvents_OLESetDataEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLESetDataEventHandler newValue = ((IStatusBarEvents_OLESetDataEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLESetDataEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLESetDataEventHandler existing = IStatusBarEvents_Event_OLESetDataEvent;
                    IStatusBarEvents_OLESetDataEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLESetDataEventHandler newValue = ((IStatusBarEvents_OLESetDataEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLESetDataEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Handlers receive an IStatusBarEvents_OLECompleteDragEvent carrying a single effect value.
    /// </summary>
    public event IStatusBarEvents_OLECompleteDragEventHandler OLECompleteDrag
    {
        add
        {
                    IStatusBarEvents_OLECompleteDragEventHandler existing = IStatusBarEvents_Event_OLECompleteDragEvent;
                    IStatusBarEvents_OLECompleteDragEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLECompleteDragEventHandler newValue = ((IStatusBarEvents_OLECompleteDragEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLECompleteDragEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLECompleteDragEventHandler existing = IStatusBarEvents_Event_OLECompleteDragEvent;
                    IStatusBarEvents_OLECompleteDragEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLECompleteDragEventHandler newValue = ((IStatusBarEvents_OLECompleteDragEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLECompleteDragEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Handlers receive an IStatusBarEvents_OLEDragOverEvent with seven fields, including float
    /// coordinates.
    /// </summary>
    public event IStatusBarEvents_OLEDragOverEventHandler OLEDragOver
    {
        add
        {
                    IStatusBarEvents_OLEDragOverEventHandler existing = IStatusBarEvents_Event_OLEDragOverEvent;
                    IStatusBarEvents_OLEDragOverEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEDragOverEventHandler newValue = ((IStatusBarEvents_OLEDragOverEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEDragOverEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLEDragOverEventHandler existing = IStatusBarEvents_Event_OLEDragOverEvent;
                    IStatusBarEvents_OLEDragOverEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEDragOverEventHandler newValue = ((IStatusBarEvents_OLEDragOverEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEDragOverEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Last event of the set, using the same lock-free accessors. RaiseOnOLEDragDrop invokes it
    /// with an IStatusBarEvents_OLEDragDropEvent argument.
    /// </summary>
    public event IStatusBarEvents_OLEDragDropEventHandler OLEDragDrop
    {
        add
        {
                    IStatusBarEvents_OLEDragDropEventHandler existing = IStatusBarEvents_Event_OLEDragDropEvent;
                    IStatusBarEvents_OLEDragDropEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEDragDropEventHandler newValue = ((IStatusBarEvents_OLEDragDropEventHandler)(System.Delegate.Combine(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEDragDropEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
        remove
        {
                    IStatusBarEvents_OLEDragDropEventHandler existing = IStatusBarEvents_Event_OLEDragDropEvent;
                    IStatusBarEvents_OLEDragDropEventHandler comparand;
                    do {
                        comparand = existing;
                        IStatusBarEvents_OLEDragDropEventHandler newValue = ((IStatusBarEvents_OLEDragDropEventHandler)(System.Delegate.Remove(comparand, value)));
                        existing = System.Threading.Interlocked.CompareExchange(ref IStatusBarEvents_Event_OLEDragDropEvent, newValue, comparand);
                    }
                    while (((object)existing != (object)comparand));
        }
    }

    /// <summary>
    /// Declared virtual without override, so it hides Control.Refresh. A call through a
    /// Control-typed reference runs the base method, while a call through AxStatusBar reaches the
    /// control and throws when none is attached.
    /// </summary>
    public virtual void Refresh()
    {
        if ((ocx == null))
        {
            throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        ocx.Refresh();
    }

    /// <summary>
    /// Forwards to the control's own drag method. Like every method here, it requires ocx to be
    /// set.
    /// </summary>
    public virtual void OLEDrag()
    {
        if ((ocx == null))
        {
            throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        ocx.OLEDrag();
    }

    /// <summary>
    /// Also the target of the delegate registered in the constructor, so the AxHost about-box
    /// request lands here and is forwarded to the control.
    /// </summary>
    public virtual void AboutBox()
    {
        if ((ocx == null))
        {
            throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
        }

        ocx.AboutBox();
    }

    /// <summary>
    /// Builds the multicaster around this host and connects it to the control's IStatusBarEvents
    /// connection point. It reads this.ocx, so it depends on AttachInterfaces having set that
    /// field. Any exception is discarded, which leaves cookie null and the host with no connection.
    /// </summary>
    protected override void CreateSink() {
        try {
            this.eventMulticaster = new AxStatusBarEventMulticaster(this);
            // The cookie is stored so that DetachSink can later disconnect this exact connection.
            this.cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ComctlLib.IStatusBarEvents));
        }
        catch (System.Exception ) {
        }
    }

    /// <summary>
    /// Disconnects the connection made in CreateSink. If cookie is null, the Disconnect call
    /// throws, and the catch discards that exception too, so detaching without a connection has no
    /// visible effect. The field is not cleared afterwards.
    /// </summary>
    protected override void DetachSink() {
        try {
            this.cookie.Disconnect();
        }
        catch (System.Exception ) {
        }
    }

    /// <summary>
    /// The only place ocx is assigned. GetOcx returns the underlying COM object, and the cast asks
    /// it for IStatusBar.
    /// </summary>
    protected override void AttachInterfaces() {
        try {
            // If the cast throws, the assignment never happens, so ocx keeps its previous value.
            // If that value was null, the pass-through members keep throwing
            // InvalidActiveXStateException.
            this.ocx = ((ComctlLib.IStatusBar)(this.GetOcx()));
        }
        catch (System.Exception ) {
        }
    }

    /// <summary>
    /// Internal entry point that forwards a panel click to subscribers. With none, the field is
    /// null and the call does nothing. The sender and argument object pass through unchanged.
    /// </summary>
    internal void RaiseOnPanelClick(object sender, IStatusBarEvents_PanelClickEvent e)
    {
        if ((IStatusBarEvents_Event_PanelClickEvent != null))
        {
            IStatusBarEvents_Event_PanelClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Same null-checked forwarding as RaiseOnPanelClick, for double clicks on a panel.
    /// </summary>
    internal void RaiseOnPanelDblClick(object sender, IStatusBarEvents_PanelDblClickEvent e)
    {
        if ((IStatusBarEvents_Event_PanelDblClickEvent != null))
        {
            IStatusBarEvents_Event_PanelDblClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards a mouse-down to the MouseDownEvent subscribers only; handlers of the inherited
    /// MouseDown are not called here.
    /// </summary>
    internal void RaiseOnMouseDownEvent(object sender, IStatusBarEvents_MouseDownEvent e)
    {
        if ((IStatusBarEvents_Event_MouseDownEvent != null))
        {
            IStatusBarEvents_Event_MouseDownEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards a mouse move to the MouseMoveEvent subscribers. It does nothing when there are
    /// none.
    /// </summary>
    internal void RaiseOnMouseMoveEvent(object sender, IStatusBarEvents_MouseMoveEvent e)
    {
        if ((IStatusBarEvents_Event_MouseMoveEvent != null))
        {
            IStatusBarEvents_Event_MouseMoveEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards a mouse-up to the MouseUpEvent subscribers, passing the argument object unchanged.
    /// </summary>
    internal void RaiseOnMouseUpEvent(object sender, IStatusBarEvents_MouseUpEvent e)
    {
        if ((IStatusBarEvents_Event_MouseUpEvent != null))
        {
            IStatusBarEvents_Event_MouseUpEvent(sender, e);
        }
    }

    /// <summary>
    /// Invokes the ClickEvent subscribers with the given EventArgs; the inherited Click event is
    /// not raised here.
    /// </summary>
    internal void RaiseOnClickEvent(object sender, System.EventArgs e)
    {
        if ((IStatusBarEvents_Event_ClickEvent != null))
        {
            IStatusBarEvents_Event_ClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Invokes the DblClick subscribers, with the same null test as the other RaiseOn methods.
    /// </summary>
    internal void RaiseOnDblClick(object sender, System.EventArgs e)
    {
        if ((IStatusBarEvents_Event_DblClickEvent != null))
        {
            IStatusBarEvents_Event_DblClickEvent(sender, e);
        }
    }

    /// <summary>
    /// Passes the start-drag argument object to the OLEStartDrag handlers. Any changes they make to
    /// its public fields stay on that same object for the caller to read.
    /// </summary>
    internal void RaiseOnOLEStartDrag(object sender, IStatusBarEvents_OLEStartDragEvent e)
    {
        if ((IStatusBarEvents_Event_OLEStartDragEvent != null))
        {
            IStatusBarEvents_Event_OLEStartDragEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards feedback notifications to the OLEGiveFeedback handlers.
    /// </summary>
    internal void RaiseOnOLEGiveFeedback(object sender, IStatusBarEvents_OLEGiveFeedbackEvent e)
    {
        if ((IStatusBarEvents_Event_OLEGiveFeedbackEvent != null))
        {
            IStatusBarEvents_Event_OLEGiveFeedbackEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards set-data requests to the OLESetData handlers with the data object and format value.
    /// </summary>
    internal void RaiseOnOLESetData(object sender, IStatusBarEvents_OLESetDataEvent e)
    {
        if ((IStatusBarEvents_Event_OLESetDataEvent != null))
        {
            IStatusBarEvents_Event_OLESetDataEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards drag completion to the OLECompleteDrag handlers.
    /// </summary>
    internal void RaiseOnOLECompleteDrag(object sender, IStatusBarEvents_OLECompleteDragEvent e)
    {
        if ((IStatusBarEvents_Event_OLECompleteDragEvent != null))
        {
            IStatusBarEvents_Event_OLECompleteDragEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards drag-over notifications to the OLEDragOver handlers.
    /// </summary>
    internal void RaiseOnOLEDragOver(object sender, IStatusBarEvents_OLEDragOverEvent e)
    {
        if ((IStatusBarEvents_Event_OLEDragOverEvent != null))
        {
            IStatusBarEvents_Event_OLEDragOverEvent(sender, e);
        }
    }

    /// <summary>
    /// Forwards drops to the OLEDragDrop handlers. With no subscriber, the drop is not handled on
    /// the .NET side.
    /// </summary>
    internal void RaiseOnOLEDragDrop(object sender, IStatusBarEvents_OLEDragDropEvent e)
    {
        if ((IStatusBarEvents_Event_OLEDragDropEvent != null))
        {
            IStatusBarEvents_Event_OLEDragDropEvent(sender, e);
        }
    }
}


/// <summary>
/// Argument holder for PanelClick. Its one public field is set by the constructor with no
/// validation, so a null panel is passed on as given.
/// </summary>
public class IStatusBarEvents_PanelClickEvent
{
    
    public ComctlLib.Panel panel;

    public IStatusBarEvents_PanelClickEvent(ComctlLib.Panel panel)
    {
        this.panel = panel;
    }
}

/// <summary>
/// Same shape as the PanelClick argument, used for PanelDblClick.
/// </summary>
public class IStatusBarEvents_PanelDblClickEvent
{
    
    public ComctlLib.Panel panel;

    public IStatusBarEvents_PanelDblClickEvent(ComctlLib.Panel panel)
    {
        this.panel = panel;
    }
}

/// <summary>
/// Holds the four values given to the constructor in public, writable fields. button and shift are
/// short and the coordinates are int, whereas the drag-over arguments use float coordinates.
/// </summary>
public class IStatusBarEvents_MouseDownEvent
{
    
    public short button;
    
    public short shift;
    
    public int x;
    
    public int y;

    public IStatusBarEvents_MouseDownEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

/// <summary>
/// Same four-field layout and types as the mouse-down argument, used for MouseMoveEvent.
/// </summary>
public class IStatusBarEvents_MouseMoveEvent
{
    
    public short button;
    
    public short shift;
    
    public int x;
    
    public int y;

    public IStatusBarEvents_MouseMoveEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

/// <summary>
/// Same four-field layout as the other mouse arguments, used for MouseUpEvent.
/// </summary>
public class IStatusBarEvents_MouseUpEvent
{
    
    public short button;
    
    public short shift;
    
    public int x;
    
    public int y;

    public IStatusBarEvents_MouseUpEvent(short button, short shift, int x, int y)
    {
        this.button = button;
        this.shift = shift;
        this.x = x;
        this.y = y;
    }
}

/// <summary>
/// Start-drag argument. allowedEffects is a plain int with no range check, and both fields stay
/// writable after construction.
/// </summary>
public class IStatusBarEvents_OLEStartDragEvent
{
    
    public ComctlLib.DataObject data;
    
    public int allowedEffects;

    public IStatusBarEvents_OLEStartDragEvent(ComctlLib.DataObject data, int allowedEffects)
    {
        this.data = data;
        this.allowedEffects = allowedEffects;
    }
}

/// <summary>
/// Feedback argument holding an int effect and a bool defaultCursors, each copied from the
/// constructor.
/// </summary>
public class IStatusBarEvents_OLEGiveFeedbackEvent
{
    
    public int effect;
    
    public bool defaultCursors;

    public IStatusBarEvents_OLEGiveFeedbackEvent(int effect, bool defaultCursors)
    {
        this.effect = effect;
        this.defaultCursors = defaultCursors;
    }
}

/// <summary>
/// Set-data argument. dataFormat is a short stored exactly as given.
/// </summary>
public class IStatusBarEvents_OLESetDataEvent
{
    
    public ComctlLib.DataObject data;
    
    public short dataFormat;

    public IStatusBarEvents_OLESetDataEvent(ComctlLib.DataObject data, short dataFormat)
    {
        this.data = data;
        this.dataFormat = dataFormat;
    }
}

/// <summary>
/// Completion argument with a single int effect.
/// </summary>
public class IStatusBarEvents_OLECompleteDragEvent
{
    
    public int effect;

    public IStatusBarEvents_OLECompleteDragEvent(int effect)
    {
        this.effect = effect;
    }
}

/// <summary>
/// Drag-over argument with seven public fields, each assigned from the constructor parameter of the
/// same name, in declaration order. Unlike the mouse arguments, its x and y are float.
/// </summary>
public class IStatusBarEvents_OLEDragOverEvent
{
    
    public ComctlLib.DataObject data;
    
    public int effect;
    
    public short button;
    
    public short shift;
    
    public float x;
    
    public float y;
    
    public short state;

    public IStatusBarEvents_OLEDragOverEvent(ComctlLib.DataObject data, int effect, short button, short shift, float x, float y, short state)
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
}
