/*
 * Wraps a tab strip ActiveX control for Windows Forms by deriving from AxHost, so the control's
 * COM properties, methods and events appear as .NET members. AxHost drives the lifecycle:
 * AttachInterfaces casts the created COM object to ComctlLib.ITabStrip and stores it in ocx.
 * CreateSink registers an AxTabStripEventMulticaster on the control's ITabStripEvents connection
 * point, and DetachSink later disconnects it. Most properties and every method forward straight to
 * ocx and throw InvalidActiveXStateException while it is null; Enabled and Font instead fall back
 * to the base control's values. Each COM event keeps its subscribers in a private delegate field
 * that the event accessors change without locks and a matching internal Raise method invokes.
 */
using stdole;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

namespace AxComctlLib
{
	/// <summary>
	/// DesignTimeVisible marks the wrapper as visible to designers. DefaultEvent makes BeforeClick
	/// the event a designer wires by default. The Clsid attribute names the COM class to host and
	/// holds the same identifier the constructor passes to AxHost, so both must change together.
	/// </summary>
	[DesignTimeVisible(true)]
	[DefaultEvent("BeforeClick")]
	[AxHost.ClsidAttribute("{9ed94440-e5e8-101b-b9b5-444553540000}")]
	public class AxTabStrip : AxHost
	{
		/// <summary>
		/// Typed interface to the hosted control, assigned only in AttachInterfaces. While it is
		/// null, every property and method that forwards to it throws, except Enabled and Font,
		/// which use the base values instead.
		/// </summary>
		private ComctlLib.ITabStrip ocx;

		/// <summary>
		/// Sink object created in CreateSink with a reference to this wrapper and registered as the
		/// receiver for the control's ITabStripEvents calls.
		/// </summary>
		private AxTabStripEventMulticaster eventMulticaster;

		/// <summary>
		/// Connection handle returned when the sink is registered; DetachSink disconnects through
		/// it. It stays null if CreateSink failed, and DetachSink then catches the resulting
		/// exception.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Backing delegates for the public events, one field per event. Each starts null, meaning
		/// no subscribers. The event accessors replace a field atomically, and the Raise methods at
		/// the end of the class are the only code here that invokes them.
		/// </summary>
		private EventHandler clickEvent;

		private ITabStripEvents_KeyDownEventHandler keyDownEvent;

		private ITabStripEvents_KeyPressEventHandler keyPressEvent;

		private ITabStripEvents_KeyUpEventHandler keyUpEvent;

		private ITabStripEvents_MouseDownEventHandler mouseDownEvent;

		private ITabStripEvents_MouseMoveEventHandler mouseMoveEvent;

		private ITabStripEvents_MouseUpEventHandler mouseUpEvent;

		/// <summary>
		/// Backs BeforeClick, the event named in DefaultEvent on the class.
		/// </summary>
		private ITabStripEvents_BeforeClickEventHandler beforeClickEvent;

		private ITabStripEvents_OLEStartDragEventHandler oleStartDragEvent;

		private ITabStripEvents_OLEGiveFeedbackEventHandler oleGiveFeedbackEvent;

		private ITabStripEvents_OLESetDataEventHandler oleSetDataEvent;

		private ITabStripEvents_OLECompleteDragEventHandler oleCompleteDragEvent;

		private ITabStripEvents_OLEDragOverEventHandler oleDragOverEvent;

		private ITabStripEvents_OLEDragDropEventHandler oleDragDropEvent;
		
		/// <summary>
		/// Browsable(false) keeps the tab collection out of the property grid, and Hidden stops the
		/// designer from writing it into generated code. The getter returns whatever collection
		/// object the control hands over, with no wrapping.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(4)]
		public virtual ComctlLib.Tabs Tabs
		{
			get
			{
				if (this.ocx == null)
				{
					// Thrown while no control interface is stored, for example before
					// AttachInterfaces has run or after its cast failed. The setter below throws
					// the same way, marked as a property set.
					throw new AxHost.InvalidActiveXStateException("Tabs", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Tabs;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Tabs", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Tabs = value;
			}
		}
		
		/// <summary>
		/// Overrides the Windows Forms Enabled so that the wrapper and the COM control agree. The
		/// negative DispId is a stock OLE dispatch id, not one from the control's own numbering.
		/// </summary>
		[Bindable(true)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-514)]
		public override bool Enabled
		{
			get
			{
				// The control's value is reported only when ocx exists and AxHost considers the
				// properties valid. Otherwise the base value is returned, so reading this before
				// the control exists does not throw, unlike the plain pass-through properties.
				if (this.ocx != null && base.PropsValid())
				{
					return this.ocx.Enabled;
				}
				return base.Enabled;
			}
			set
			{
				// The base value is stored first so it is kept even while ocx is null. The control
				// is updated only if it already exists; this setter never throws for a missing
				// control.
				base.Enabled = value;
				if (this.ocx != null)
				{
					this.ocx.Enabled = value;
				}
			}
		}
		
		/// <summary>
		/// A font crosses the COM boundary as an IFontDisp, so both accessors convert between
		/// System.Drawing.Font and the OLE font interface with AxHost's static helpers.
		/// </summary>
		[Browsable(true)]
		[Bindable(true)]
		[ComAliasName("stdole.IFontDisp")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-512)]
		public override Font Font
		{
			get
			{
				// When the control is live and its properties are valid, a Font is built from the
				// control's current IFont; otherwise the wrapper's base font is returned without
				// throwing.
				if (this.ocx != null && base.PropsValid())
				{
					return AxHost.GetFontFromIFont(this.ocx.Font);
				}
				return base.Font;
			}
			set
			{
				// The base font is set first, so it holds even without a control. The control
				// receives the converted font only when ocx exists; the result of the helper is
				// cast to IFontDisp before it is assigned.
				base.Font = value;
				if (this.ocx != null)
				{
					this.ocx.Font = (stdole.IFontDisp)AxHost.GetIFontFromFont(value);
				}
			}
		}
		
		/// <summary>
		/// The control's own window handle as a 32-bit integer, hidden from the property grid and
		/// separate from the inherited Handle. Both accessors require ocx and have no fallback.
		/// </summary>
		[Browsable(false)]
		[ComAliasName("System.Int32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(-515)]
		public virtual int hWnd
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.hWnd;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.hWnd = value;
			}
		}
		
		/// <summary>
		/// Converted on every get and set between Image and the OLE picture interface, so this
		/// wrapper never caches an Image. Both directions throw when ocx is null.
		/// </summary>
		[ComAliasName("stdole.IPictureDisp")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(5)]
		public virtual Image MouseIcon
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MouseIcon = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}
		
		/// <summary>
		/// Plain pass-through with no base fallback. Like the other forwarding properties, it is
		/// hidden from designer code generation.
		/// </summary>
		[DispId(1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool MultiRow
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiRow", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.MultiRow;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MultiRow", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.MultiRow = value;
			}
		}
		
		/// <summary>
		/// The enum from the control's type library is passed through unchanged. No range check
		/// happens here, so any value reaches the control as given.
		/// </summary>
		[DispId(6)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.TabStyleConstants Style
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Style;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Style", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Style = value;
			}
		}
		
		/// <summary>
		/// The 16-bit width is handed to the control without validation or unit conversion.
		/// TabFixedHeight further down behaves the same way.
		/// </summary>
		[DispId(7)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TabFixedWidth
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabFixedWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TabFixedWidth;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabFixedWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TabFixedWidth = value;
			}
		}
		
		/// <summary>
		/// Pass-through of the control's width style enum; values are not checked before they reach
		/// the control.
		/// </summary>
		[DispId(8)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.TabWidthStyleConstants TabWidthStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabWidthStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TabWidthStyle;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabWidthStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TabWidthStyle = value;
			}
		}
		
		/// <summary>
		/// The four Client* properties describe the area inside the tab strip as floats in the
		/// control's own units. They are forwarded without conversion, so they cannot be mixed with
		/// Bounds or Location without knowing those units.
		/// </summary>
		[DispId(9)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ClientTop
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientTop", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ClientTop;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientTop", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ClientTop = value;
			}
		}
		
		/// <summary>
		/// Left edge of the same client area; same forwarding and null rule as ClientTop.
		/// </summary>
		[DispId(10)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ClientLeft
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientLeft", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ClientLeft;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientLeft", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ClientLeft = value;
			}
		}
		
		/// <summary>
		/// Height of the client area, forwarded as a float with no conversion.
		/// </summary>
		[DispId(11)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ClientHeight
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ClientHeight;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ClientHeight = value;
			}
		}
		
		/// <summary>
		/// Width of the client area. Like the other three, setting it writes straight to the
		/// control.
		/// </summary>
		[DispId(12)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float ClientWidth
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ClientWidth;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ClientWidth", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ClientWidth = value;
			}
		}
		
		/// <summary>
		/// Cursor choice expressed as the control's own enum, separate from the inherited Cursor
		/// property; this wrapper does nothing to keep the two in step.
		/// </summary>
		[DispId(2)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.MousePointerConstants MousePointer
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
		/// Typed as object because the control takes a COM object reference here. The value is
		/// handed over without any type check in the wrapper.
		/// </summary>
		[DispId(13)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual object ImageList
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ImageList;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ImageList = value;
			}
		}
		
		/// <summary>
		/// 16-bit fixed tab height, forwarded unchanged; the counterpart of TabFixedWidth.
		/// </summary>
		[DispId(14)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short TabFixedHeight
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabFixedHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.TabFixedHeight;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("TabFixedHeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.TabFixedHeight = value;
			}
		}
		
		/// <summary>
		/// Boolean pass-through to the control; throws rather than falling back when ocx is null.
		/// </summary>
		[DispId(3)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool ShowTips
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.ShowTips;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.ShowTips = value;
			}
		}
		
		/// <summary>
		/// Hidden from the property grid because the value is a tab object that belongs to the
		/// control. The setter passes a Tab back to the control unchanged.
		/// </summary>
		[DispId(15)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public virtual ComctlLib.Tab SelectedItem
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.SelectedItem;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("SelectedItem", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.SelectedItem = value;
			}
		}
		
		/// <summary>
		/// Drop mode enum forwarded like the other properties. The drop-related OLE events further
		/// down fire only through the sink set up in CreateSink.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DispId(1551)]
		public virtual ComctlLib.OLEDropConstants OLEDropMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OLEDropMode;
			}
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OLEDropMode = value;
			}
		}
		
		/// <summary>
		/// Declared as ClickEvent with its own backing field rather than reusing the inherited
		/// Click event. Only RaiseOnClickEvent invokes this field, so handlers on the inherited
		/// Click do not receive calls made through it.
		/// </summary>
		public event EventHandler ClickEvent
		{
			add
			{
				// Lock-free add: take a snapshot of the current delegate, build a combined one,
				// and publish it with CompareExchange only if the field still holds the snapshot.
				// CompareExchange returns the value it found; if that differs from the snapshot,
				// another thread changed the field in between, so the loop retries from the newer
				// value and no subscription is lost.
				EventHandler eventHandler = this.clickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Combine with a null snapshot returns just value, so the first
					// subscriber needs no special case. Adding the same handler twice puts it in
					// the invocation list twice, and it then runs twice per raise.
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					// Example: the field holds A; this thread takes A and builds A+B, but
					// meanwhile another thread stored A+C. CompareExchange finds A+C rather than
					// A, writes nothing and returns A+C, so the loop repeats, builds A+C+B and
					// tries again.
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.clickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				// Removal uses the same compare-and-swap retry as add, with Delegate.Remove in
				// place of Combine.
				EventHandler eventHandler = this.clickEvent;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Remove drops the last occurrence of value. If value was never
					// added, it returns the list unchanged, so the exchange just rewrites the same
					// delegate; removing the only handler leaves the field null.
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange<EventHandler>(ref this.clickEvent, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Same lock-free accessors as ClickEvent, typed with the control's own key-down delegate,
		/// so handlers receive the control's event object rather than a Windows Forms KeyEventArgs.
		/// </summary>
		public event ITabStripEvents_KeyDownEventHandler KeyDownEvent
		{
			add
			{
				ITabStripEvents_KeyDownEventHandler iTabStripEvents_KeyDownEventHandler = this.keyDownEvent;
				ITabStripEvents_KeyDownEventHandler iTabStripEvents_KeyDownEventHandler2;
				do
				{
					iTabStripEvents_KeyDownEventHandler2 = iTabStripEvents_KeyDownEventHandler;
					ITabStripEvents_KeyDownEventHandler value2 = (ITabStripEvents_KeyDownEventHandler)Delegate.Combine(iTabStripEvents_KeyDownEventHandler2, value);
					iTabStripEvents_KeyDownEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyDownEventHandler>(ref this.keyDownEvent, value2, iTabStripEvents_KeyDownEventHandler2);
				}
				while (iTabStripEvents_KeyDownEventHandler != iTabStripEvents_KeyDownEventHandler2);
			}
			remove
			{
				ITabStripEvents_KeyDownEventHandler iTabStripEvents_KeyDownEventHandler = this.keyDownEvent;
				ITabStripEvents_KeyDownEventHandler iTabStripEvents_KeyDownEventHandler2;
				do
				{
					iTabStripEvents_KeyDownEventHandler2 = iTabStripEvents_KeyDownEventHandler;
					ITabStripEvents_KeyDownEventHandler value2 = (ITabStripEvents_KeyDownEventHandler)Delegate.Remove(iTabStripEvents_KeyDownEventHandler2, value);
					iTabStripEvents_KeyDownEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyDownEventHandler>(ref this.keyDownEvent, value2, iTabStripEvents_KeyDownEventHandler2);
				}
				while (iTabStripEvents_KeyDownEventHandler != iTabStripEvents_KeyDownEventHandler2);
			}
		}
		
		/// <summary>
		/// Key-press counterpart with its own backing field; only RaiseOnKeyPressEvent invokes it.
		/// </summary>
		public event ITabStripEvents_KeyPressEventHandler KeyPressEvent
		{
			add
			{
				ITabStripEvents_KeyPressEventHandler iTabStripEvents_KeyPressEventHandler = this.keyPressEvent;
				ITabStripEvents_KeyPressEventHandler iTabStripEvents_KeyPressEventHandler2;
				do
				{
					iTabStripEvents_KeyPressEventHandler2 = iTabStripEvents_KeyPressEventHandler;
					ITabStripEvents_KeyPressEventHandler value2 = (ITabStripEvents_KeyPressEventHandler)Delegate.Combine(iTabStripEvents_KeyPressEventHandler2, value);
					iTabStripEvents_KeyPressEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyPressEventHandler>(ref this.keyPressEvent, value2, iTabStripEvents_KeyPressEventHandler2);
				}
				while (iTabStripEvents_KeyPressEventHandler != iTabStripEvents_KeyPressEventHandler2);
			}
			remove
			{
				ITabStripEvents_KeyPressEventHandler iTabStripEvents_KeyPressEventHandler = this.keyPressEvent;
				ITabStripEvents_KeyPressEventHandler iTabStripEvents_KeyPressEventHandler2;
				do
				{
					iTabStripEvents_KeyPressEventHandler2 = iTabStripEvents_KeyPressEventHandler;
					ITabStripEvents_KeyPressEventHandler value2 = (ITabStripEvents_KeyPressEventHandler)Delegate.Remove(iTabStripEvents_KeyPressEventHandler2, value);
					iTabStripEvents_KeyPressEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyPressEventHandler>(ref this.keyPressEvent, value2, iTabStripEvents_KeyPressEventHandler2);
				}
				while (iTabStripEvents_KeyPressEventHandler != iTabStripEvents_KeyPressEventHandler2);
			}
		}
		
		/// <summary>
		/// Key-up counterpart; the Event suffix keeps it apart from the inherited KeyUp event,
		/// which this wrapper does not feed.
		/// </summary>
		public event ITabStripEvents_KeyUpEventHandler KeyUpEvent
		{
			add
			{
				ITabStripEvents_KeyUpEventHandler iTabStripEvents_KeyUpEventHandler = this.keyUpEvent;
				ITabStripEvents_KeyUpEventHandler iTabStripEvents_KeyUpEventHandler2;
				do
				{
					iTabStripEvents_KeyUpEventHandler2 = iTabStripEvents_KeyUpEventHandler;
					ITabStripEvents_KeyUpEventHandler value2 = (ITabStripEvents_KeyUpEventHandler)Delegate.Combine(iTabStripEvents_KeyUpEventHandler2, value);
					iTabStripEvents_KeyUpEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyUpEventHandler>(ref this.keyUpEvent, value2, iTabStripEvents_KeyUpEventHandler2);
				}
				while (iTabStripEvents_KeyUpEventHandler != iTabStripEvents_KeyUpEventHandler2);
			}
			remove
			{
				ITabStripEvents_KeyUpEventHandler iTabStripEvents_KeyUpEventHandler = this.keyUpEvent;
				ITabStripEvents_KeyUpEventHandler iTabStripEvents_KeyUpEventHandler2;
				do
				{
					iTabStripEvents_KeyUpEventHandler2 = iTabStripEvents_KeyUpEventHandler;
					ITabStripEvents_KeyUpEventHandler value2 = (ITabStripEvents_KeyUpEventHandler)Delegate.Remove(iTabStripEvents_KeyUpEventHandler2, value);
					iTabStripEvents_KeyUpEventHandler = Interlocked.CompareExchange<ITabStripEvents_KeyUpEventHandler>(ref this.keyUpEvent, value2, iTabStripEvents_KeyUpEventHandler2);
				}
				while (iTabStripEvents_KeyUpEventHandler != iTabStripEvents_KeyUpEventHandler2);
			}
		}
		
		/// <summary>
		/// Mouse-down event carrying the control's own argument object; the add and remove loops
		/// match those of ClickEvent.
		/// </summary>
		public event ITabStripEvents_MouseDownEventHandler MouseDownEvent
		{
			add
			{
				ITabStripEvents_MouseDownEventHandler iTabStripEvents_MouseDownEventHandler = this.mouseDownEvent;
				ITabStripEvents_MouseDownEventHandler iTabStripEvents_MouseDownEventHandler2;
				do
				{
					iTabStripEvents_MouseDownEventHandler2 = iTabStripEvents_MouseDownEventHandler;
					ITabStripEvents_MouseDownEventHandler value2 = (ITabStripEvents_MouseDownEventHandler)Delegate.Combine(iTabStripEvents_MouseDownEventHandler2, value);
					iTabStripEvents_MouseDownEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseDownEventHandler>(ref this.mouseDownEvent, value2, iTabStripEvents_MouseDownEventHandler2);
				}
				while (iTabStripEvents_MouseDownEventHandler != iTabStripEvents_MouseDownEventHandler2);
			}
			remove
			{
				ITabStripEvents_MouseDownEventHandler iTabStripEvents_MouseDownEventHandler = this.mouseDownEvent;
				ITabStripEvents_MouseDownEventHandler iTabStripEvents_MouseDownEventHandler2;
				do
				{
					iTabStripEvents_MouseDownEventHandler2 = iTabStripEvents_MouseDownEventHandler;
					ITabStripEvents_MouseDownEventHandler value2 = (ITabStripEvents_MouseDownEventHandler)Delegate.Remove(iTabStripEvents_MouseDownEventHandler2, value);
					iTabStripEvents_MouseDownEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseDownEventHandler>(ref this.mouseDownEvent, value2, iTabStripEvents_MouseDownEventHandler2);
				}
				while (iTabStripEvents_MouseDownEventHandler != iTabStripEvents_MouseDownEventHandler2);
			}
		}
		
		/// <summary>
		/// Mouse-move counterpart; it can fire often, and each raise runs every subscribed handler
		/// in turn on the calling thread.
		/// </summary>
		public event ITabStripEvents_MouseMoveEventHandler MouseMoveEvent
		{
			add
			{
				ITabStripEvents_MouseMoveEventHandler iTabStripEvents_MouseMoveEventHandler = this.mouseMoveEvent;
				ITabStripEvents_MouseMoveEventHandler iTabStripEvents_MouseMoveEventHandler2;
				do
				{
					iTabStripEvents_MouseMoveEventHandler2 = iTabStripEvents_MouseMoveEventHandler;
					ITabStripEvents_MouseMoveEventHandler value2 = (ITabStripEvents_MouseMoveEventHandler)Delegate.Combine(iTabStripEvents_MouseMoveEventHandler2, value);
					iTabStripEvents_MouseMoveEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseMoveEventHandler>(ref this.mouseMoveEvent, value2, iTabStripEvents_MouseMoveEventHandler2);
				}
				while (iTabStripEvents_MouseMoveEventHandler != iTabStripEvents_MouseMoveEventHandler2);
			}
			remove
			{
				ITabStripEvents_MouseMoveEventHandler iTabStripEvents_MouseMoveEventHandler = this.mouseMoveEvent;
				ITabStripEvents_MouseMoveEventHandler iTabStripEvents_MouseMoveEventHandler2;
				do
				{
					iTabStripEvents_MouseMoveEventHandler2 = iTabStripEvents_MouseMoveEventHandler;
					ITabStripEvents_MouseMoveEventHandler value2 = (ITabStripEvents_MouseMoveEventHandler)Delegate.Remove(iTabStripEvents_MouseMoveEventHandler2, value);
					iTabStripEvents_MouseMoveEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseMoveEventHandler>(ref this.mouseMoveEvent, value2, iTabStripEvents_MouseMoveEventHandler2);
				}
				while (iTabStripEvents_MouseMoveEventHandler != iTabStripEvents_MouseMoveEventHandler2);
			}
		}
		
		/// <summary>
		/// Mouse-up counterpart with the same compare-and-swap subscription loops.
		/// </summary>
		public event ITabStripEvents_MouseUpEventHandler MouseUpEvent
		{
			add
			{
				ITabStripEvents_MouseUpEventHandler iTabStripEvents_MouseUpEventHandler = this.mouseUpEvent;
				ITabStripEvents_MouseUpEventHandler iTabStripEvents_MouseUpEventHandler2;
				do
				{
					iTabStripEvents_MouseUpEventHandler2 = iTabStripEvents_MouseUpEventHandler;
					ITabStripEvents_MouseUpEventHandler value2 = (ITabStripEvents_MouseUpEventHandler)Delegate.Combine(iTabStripEvents_MouseUpEventHandler2, value);
					iTabStripEvents_MouseUpEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseUpEventHandler>(ref this.mouseUpEvent, value2, iTabStripEvents_MouseUpEventHandler2);
				}
				while (iTabStripEvents_MouseUpEventHandler != iTabStripEvents_MouseUpEventHandler2);
			}
			remove
			{
				ITabStripEvents_MouseUpEventHandler iTabStripEvents_MouseUpEventHandler = this.mouseUpEvent;
				ITabStripEvents_MouseUpEventHandler iTabStripEvents_MouseUpEventHandler2;
				do
				{
					iTabStripEvents_MouseUpEventHandler2 = iTabStripEvents_MouseUpEventHandler;
					ITabStripEvents_MouseUpEventHandler value2 = (ITabStripEvents_MouseUpEventHandler)Delegate.Remove(iTabStripEvents_MouseUpEventHandler2, value);
					iTabStripEvents_MouseUpEventHandler = Interlocked.CompareExchange<ITabStripEvents_MouseUpEventHandler>(ref this.mouseUpEvent, value2, iTabStripEvents_MouseUpEventHandler2);
				}
				while (iTabStripEvents_MouseUpEventHandler != iTabStripEvents_MouseUpEventHandler2);
			}
		}
		
		/// <summary>
		/// The designer's default event from the class attributes. It is named without the Event
		/// suffix, unlike the key and mouse events, yet uses the same retry loops.
		/// </summary>
		public event ITabStripEvents_BeforeClickEventHandler BeforeClick
		{
			add
			{
				ITabStripEvents_BeforeClickEventHandler iTabStripEvents_BeforeClickEventHandler = this.beforeClickEvent;
				ITabStripEvents_BeforeClickEventHandler iTabStripEvents_BeforeClickEventHandler2;
				do
				{
					iTabStripEvents_BeforeClickEventHandler2 = iTabStripEvents_BeforeClickEventHandler;
					ITabStripEvents_BeforeClickEventHandler value2 = (ITabStripEvents_BeforeClickEventHandler)Delegate.Combine(iTabStripEvents_BeforeClickEventHandler2, value);
					iTabStripEvents_BeforeClickEventHandler = Interlocked.CompareExchange<ITabStripEvents_BeforeClickEventHandler>(ref this.beforeClickEvent, value2, iTabStripEvents_BeforeClickEventHandler2);
				}
				while (iTabStripEvents_BeforeClickEventHandler != iTabStripEvents_BeforeClickEventHandler2);
			}
			remove
			{
				ITabStripEvents_BeforeClickEventHandler iTabStripEvents_BeforeClickEventHandler = this.beforeClickEvent;
				ITabStripEvents_BeforeClickEventHandler iTabStripEvents_BeforeClickEventHandler2;
				do
				{
					iTabStripEvents_BeforeClickEventHandler2 = iTabStripEvents_BeforeClickEventHandler;
					ITabStripEvents_BeforeClickEventHandler value2 = (ITabStripEvents_BeforeClickEventHandler)Delegate.Remove(iTabStripEvents_BeforeClickEventHandler2, value);
					iTabStripEvents_BeforeClickEventHandler = Interlocked.CompareExchange<ITabStripEvents_BeforeClickEventHandler>(ref this.beforeClickEvent, value2, iTabStripEvents_BeforeClickEventHandler2);
				}
				while (iTabStripEvents_BeforeClickEventHandler != iTabStripEvents_BeforeClickEventHandler2);
			}
		}
		
		/// <summary>
		/// First of the OLE drag-and-drop events. Each has its own backing field, and subscription
		/// follows the same compare-and-swap pattern as the events above.
		/// </summary>
		public event ITabStripEvents_OLEStartDragEventHandler OLEStartDrag
		{
			add
			{
				ITabStripEvents_OLEStartDragEventHandler iTabStripEvents_OLEStartDragEventHandler = this.oleStartDragEvent;
				ITabStripEvents_OLEStartDragEventHandler iTabStripEvents_OLEStartDragEventHandler2;
				do
				{
					iTabStripEvents_OLEStartDragEventHandler2 = iTabStripEvents_OLEStartDragEventHandler;
					ITabStripEvents_OLEStartDragEventHandler value2 = (ITabStripEvents_OLEStartDragEventHandler)Delegate.Combine(iTabStripEvents_OLEStartDragEventHandler2, value);
					iTabStripEvents_OLEStartDragEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEStartDragEventHandler>(ref this.oleStartDragEvent, value2, iTabStripEvents_OLEStartDragEventHandler2);
				}
				while (iTabStripEvents_OLEStartDragEventHandler != iTabStripEvents_OLEStartDragEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLEStartDragEventHandler iTabStripEvents_OLEStartDragEventHandler = this.oleStartDragEvent;
				ITabStripEvents_OLEStartDragEventHandler iTabStripEvents_OLEStartDragEventHandler2;
				do
				{
					iTabStripEvents_OLEStartDragEventHandler2 = iTabStripEvents_OLEStartDragEventHandler;
					ITabStripEvents_OLEStartDragEventHandler value2 = (ITabStripEvents_OLEStartDragEventHandler)Delegate.Remove(iTabStripEvents_OLEStartDragEventHandler2, value);
					iTabStripEvents_OLEStartDragEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEStartDragEventHandler>(ref this.oleStartDragEvent, value2, iTabStripEvents_OLEStartDragEventHandler2);
				}
				while (iTabStripEvents_OLEStartDragEventHandler != iTabStripEvents_OLEStartDragEventHandler2);
			}
		}
		
		/// <summary>
		/// Feedback event of the OLE drag sequence; handlers get the control's feedback argument
		/// object as passed to RaiseOnOLEGiveFeedback.
		/// </summary>
		public event ITabStripEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback
		{
			add
			{
				ITabStripEvents_OLEGiveFeedbackEventHandler iTabStripEvents_OLEGiveFeedbackEventHandler = this.oleGiveFeedbackEvent;
				ITabStripEvents_OLEGiveFeedbackEventHandler iTabStripEvents_OLEGiveFeedbackEventHandler2;
				do
				{
					iTabStripEvents_OLEGiveFeedbackEventHandler2 = iTabStripEvents_OLEGiveFeedbackEventHandler;
					ITabStripEvents_OLEGiveFeedbackEventHandler value2 = (ITabStripEvents_OLEGiveFeedbackEventHandler)Delegate.Combine(iTabStripEvents_OLEGiveFeedbackEventHandler2, value);
					iTabStripEvents_OLEGiveFeedbackEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEGiveFeedbackEventHandler>(ref this.oleGiveFeedbackEvent, value2, iTabStripEvents_OLEGiveFeedbackEventHandler2);
				}
				while (iTabStripEvents_OLEGiveFeedbackEventHandler != iTabStripEvents_OLEGiveFeedbackEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLEGiveFeedbackEventHandler iTabStripEvents_OLEGiveFeedbackEventHandler = this.oleGiveFeedbackEvent;
				ITabStripEvents_OLEGiveFeedbackEventHandler iTabStripEvents_OLEGiveFeedbackEventHandler2;
				do
				{
					iTabStripEvents_OLEGiveFeedbackEventHandler2 = iTabStripEvents_OLEGiveFeedbackEventHandler;
					ITabStripEvents_OLEGiveFeedbackEventHandler value2 = (ITabStripEvents_OLEGiveFeedbackEventHandler)Delegate.Remove(iTabStripEvents_OLEGiveFeedbackEventHandler2, value);
					iTabStripEvents_OLEGiveFeedbackEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEGiveFeedbackEventHandler>(ref this.oleGiveFeedbackEvent, value2, iTabStripEvents_OLEGiveFeedbackEventHandler2);
				}
				while (iTabStripEvents_OLEGiveFeedbackEventHandler != iTabStripEvents_OLEGiveFeedbackEventHandler2);
			}
		}
		
		/// <summary>
		/// Set-data event of the OLE drag sequence; its handler list is stored in oleSetDataEvent.
		/// </summary>
		public event ITabStripEvents_OLESetDataEventHandler OLESetData
		{
			add
			{
				ITabStripEvents_OLESetDataEventHandler iTabStripEvents_OLESetDataEventHandler = this.oleSetDataEvent;
				ITabStripEvents_OLESetDataEventHandler iTabStripEvents_OLESetDataEventHandler2;
				do
				{
					iTabStripEvents_OLESetDataEventHandler2 = iTabStripEvents_OLESetDataEventHandler;
					ITabStripEvents_OLESetDataEventHandler value2 = (ITabStripEvents_OLESetDataEventHandler)Delegate.Combine(iTabStripEvents_OLESetDataEventHandler2, value);
					iTabStripEvents_OLESetDataEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLESetDataEventHandler>(ref this.oleSetDataEvent, value2, iTabStripEvents_OLESetDataEventHandler2);
				}
				while (iTabStripEvents_OLESetDataEventHandler != iTabStripEvents_OLESetDataEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLESetDataEventHandler iTabStripEvents_OLESetDataEventHandler = this.oleSetDataEvent;
				ITabStripEvents_OLESetDataEventHandler iTabStripEvents_OLESetDataEventHandler2;
				do
				{
					iTabStripEvents_OLESetDataEventHandler2 = iTabStripEvents_OLESetDataEventHandler;
					ITabStripEvents_OLESetDataEventHandler value2 = (ITabStripEvents_OLESetDataEventHandler)Delegate.Remove(iTabStripEvents_OLESetDataEventHandler2, value);
					iTabStripEvents_OLESetDataEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLESetDataEventHandler>(ref this.oleSetDataEvent, value2, iTabStripEvents_OLESetDataEventHandler2);
				}
				while (iTabStripEvents_OLESetDataEventHandler != iTabStripEvents_OLESetDataEventHandler2);
			}
		}
		
		/// <summary>
		/// Completion event of the OLE drag sequence; removal of a handler that is absent leaves
		/// the list unchanged, as for every event here.
		/// </summary>
		public event ITabStripEvents_OLECompleteDragEventHandler OLECompleteDrag
		{
			add
			{
				ITabStripEvents_OLECompleteDragEventHandler iTabStripEvents_OLECompleteDragEventHandler = this.oleCompleteDragEvent;
				ITabStripEvents_OLECompleteDragEventHandler iTabStripEvents_OLECompleteDragEventHandler2;
				do
				{
					iTabStripEvents_OLECompleteDragEventHandler2 = iTabStripEvents_OLECompleteDragEventHandler;
					ITabStripEvents_OLECompleteDragEventHandler value2 = (ITabStripEvents_OLECompleteDragEventHandler)Delegate.Combine(iTabStripEvents_OLECompleteDragEventHandler2, value);
					iTabStripEvents_OLECompleteDragEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLECompleteDragEventHandler>(ref this.oleCompleteDragEvent, value2, iTabStripEvents_OLECompleteDragEventHandler2);
				}
				while (iTabStripEvents_OLECompleteDragEventHandler != iTabStripEvents_OLECompleteDragEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLECompleteDragEventHandler iTabStripEvents_OLECompleteDragEventHandler = this.oleCompleteDragEvent;
				ITabStripEvents_OLECompleteDragEventHandler iTabStripEvents_OLECompleteDragEventHandler2;
				do
				{
					iTabStripEvents_OLECompleteDragEventHandler2 = iTabStripEvents_OLECompleteDragEventHandler;
					ITabStripEvents_OLECompleteDragEventHandler value2 = (ITabStripEvents_OLECompleteDragEventHandler)Delegate.Remove(iTabStripEvents_OLECompleteDragEventHandler2, value);
					iTabStripEvents_OLECompleteDragEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLECompleteDragEventHandler>(ref this.oleCompleteDragEvent, value2, iTabStripEvents_OLECompleteDragEventHandler2);
				}
				while (iTabStripEvents_OLECompleteDragEventHandler != iTabStripEvents_OLECompleteDragEventHandler2);
			}
		}
		
		/// <summary>
		/// Drag-over event for drops onto the control; whether it is raised is up to the control
		/// and the sink, not this wrapper.
		/// </summary>
		public event ITabStripEvents_OLEDragOverEventHandler OLEDragOver
		{
			add
			{
				ITabStripEvents_OLEDragOverEventHandler iTabStripEvents_OLEDragOverEventHandler = this.oleDragOverEvent;
				ITabStripEvents_OLEDragOverEventHandler iTabStripEvents_OLEDragOverEventHandler2;
				do
				{
					iTabStripEvents_OLEDragOverEventHandler2 = iTabStripEvents_OLEDragOverEventHandler;
					ITabStripEvents_OLEDragOverEventHandler value2 = (ITabStripEvents_OLEDragOverEventHandler)Delegate.Combine(iTabStripEvents_OLEDragOverEventHandler2, value);
					iTabStripEvents_OLEDragOverEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEDragOverEventHandler>(ref this.oleDragOverEvent, value2, iTabStripEvents_OLEDragOverEventHandler2);
				}
				while (iTabStripEvents_OLEDragOverEventHandler != iTabStripEvents_OLEDragOverEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLEDragOverEventHandler iTabStripEvents_OLEDragOverEventHandler = this.oleDragOverEvent;
				ITabStripEvents_OLEDragOverEventHandler iTabStripEvents_OLEDragOverEventHandler2;
				do
				{
					iTabStripEvents_OLEDragOverEventHandler2 = iTabStripEvents_OLEDragOverEventHandler;
					ITabStripEvents_OLEDragOverEventHandler value2 = (ITabStripEvents_OLEDragOverEventHandler)Delegate.Remove(iTabStripEvents_OLEDragOverEventHandler2, value);
					iTabStripEvents_OLEDragOverEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEDragOverEventHandler>(ref this.oleDragOverEvent, value2, iTabStripEvents_OLEDragOverEventHandler2);
				}
				while (iTabStripEvents_OLEDragOverEventHandler != iTabStripEvents_OLEDragOverEventHandler2);
			}
		}
		
		/// <summary>
		/// Drop event, the last of the OLE group; same accessor pattern and backing-field rules.
		/// </summary>
		public event ITabStripEvents_OLEDragDropEventHandler OLEDragDrop
		{
			add
			{
				ITabStripEvents_OLEDragDropEventHandler iTabStripEvents_OLEDragDropEventHandler = this.oleDragDropEvent;
				ITabStripEvents_OLEDragDropEventHandler iTabStripEvents_OLEDragDropEventHandler2;
				do
				{
					iTabStripEvents_OLEDragDropEventHandler2 = iTabStripEvents_OLEDragDropEventHandler;
					ITabStripEvents_OLEDragDropEventHandler value2 = (ITabStripEvents_OLEDragDropEventHandler)Delegate.Combine(iTabStripEvents_OLEDragDropEventHandler2, value);
					iTabStripEvents_OLEDragDropEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEDragDropEventHandler>(ref this.oleDragDropEvent, value2, iTabStripEvents_OLEDragDropEventHandler2);
				}
				while (iTabStripEvents_OLEDragDropEventHandler != iTabStripEvents_OLEDragDropEventHandler2);
			}
			remove
			{
				ITabStripEvents_OLEDragDropEventHandler iTabStripEvents_OLEDragDropEventHandler = this.oleDragDropEvent;
				ITabStripEvents_OLEDragDropEventHandler iTabStripEvents_OLEDragDropEventHandler2;
				do
				{
					iTabStripEvents_OLEDragDropEventHandler2 = iTabStripEvents_OLEDragDropEventHandler;
					ITabStripEvents_OLEDragDropEventHandler value2 = (ITabStripEvents_OLEDragDropEventHandler)Delegate.Remove(iTabStripEvents_OLEDragDropEventHandler2, value);
					iTabStripEvents_OLEDragDropEventHandler = Interlocked.CompareExchange<ITabStripEvents_OLEDragDropEventHandler>(ref this.oleDragDropEvent, value2, iTabStripEvents_OLEDragDropEventHandler2);
				}
				while (iTabStripEvents_OLEDragDropEventHandler != iTabStripEvents_OLEDragDropEventHandler2);
			}
		}

		/// <summary>
		/// Passes the same CLSID string as the class attribute so AxHost creates that COM class.
		/// Registering AboutBox lets AxHost show the control's about box, and that call needs ocx
		/// to be set.
		/// </summary>
		public AxTabStrip() : base("9ed94440-e5e8-101b-b9b5-444553540000")
		{
			base.SetAboutBoxDelegate(new AxHost.AboutBoxDelegate(this.AboutBox));
		}

		/// <summary>
		/// Forwards to the control's own Refresh method rather than doing any Windows Forms repaint
		/// in the wrapper; throws when ocx is null.
		/// </summary>
		public virtual void Refresh()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Refresh();
		}

		/// <summary>
		/// Asks the control to start an OLE drag operation; throws InvalidActiveXStateException
		/// when ocx is null.
		/// </summary>
		public virtual void OLEDrag()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OLEDrag();
		}

		/// <summary>
		/// Also the target of the delegate registered in the constructor, so requesting the about
		/// box before the control interface exists throws InvalidActiveXStateException.
		/// </summary>
		public virtual void AboutBox()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.AboutBox();
		}

		/// <summary>
		/// AxHost calls this to connect events. The multicaster has to exist before the cookie,
		/// because creating the cookie registers that object on the control's ITabStripEvents
		/// connection point.
		/// </summary>
		protected override void CreateSink()
		{
			try
			{
				this.eventMulticaster = new AxTabStripEventMulticaster(this);
				// Any failure here, such as a null ocx or a control that rejects the sink, is
				// caught and ignored. This method then returns normally, no event below fires, and
				// cookie may stay null.
				this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(ComctlLib.ITabStripEvents));
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Counterpart of CreateSink, called by AxHost when events are torn down. Errors from
		/// Disconnect, including the one a null cookie causes, are caught, so this method always
		/// returns normally.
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
		/// AxHost calls this once the COM object exists. GetOcx returns it as object, and the cast
		/// makes it usable as ITabStrip; if the cast throws, ocx stays null and the pass-through
		/// members throw InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				this.ocx = (ComctlLib.ITabStrip)base.GetOcx();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Internal raisers, one per event, invoke the backing delegate with the sender and
		/// argument object they are given. With no subscribers the field is null and the call does
		/// nothing.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e)
		{
			if (this.clickEvent != null)
			{
				this.clickEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Passes the control's key-down argument object to every handler unchanged, in
		/// subscription order.
		/// </summary>
		internal void RaiseOnKeyDownEvent(object sender, ITabStripEvents_KeyDownEvent e)
		{
			if (this.keyDownEvent != null)
			{
				this.keyDownEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Key-press raiser; does nothing when keyPressEvent is null.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, ITabStripEvents_KeyPressEvent e)
		{
			if (this.keyPressEvent != null)
			{
				this.keyPressEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Key-up raiser; handlers run synchronously on the caller's thread before this returns.
		/// </summary>
		internal void RaiseOnKeyUpEvent(object sender, ITabStripEvents_KeyUpEvent e)
		{
			if (this.keyUpEvent != null)
			{
				this.keyUpEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Mouse-down raiser; the argument object goes to handlers as received.
		/// </summary>
		internal void RaiseOnMouseDownEvent(object sender, ITabStripEvents_MouseDownEvent e)
		{
			if (this.mouseDownEvent != null)
			{
				this.mouseDownEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Mouse-move raiser; does nothing when no handler is subscribed.
		/// </summary>
		internal void RaiseOnMouseMoveEvent(object sender, ITabStripEvents_MouseMoveEvent e)
		{
			if (this.mouseMoveEvent != null)
			{
				this.mouseMoveEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Mouse-up raiser; same null check and direct invocation as the others.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, ITabStripEvents_MouseUpEvent e)
		{
			if (this.mouseUpEvent != null)
			{
				this.mouseUpEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Raises BeforeClick, the designer's default event; every handler sees the same argument
		/// object in turn.
		/// </summary>
		internal void RaiseOnBeforeClick(object sender, ITabStripEvents_BeforeClickEvent e)
		{
			if (this.beforeClickEvent != null)
			{
				this.beforeClickEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Start of the OLE drag raisers; each forwards its argument object to the matching event's
		/// handlers.
		/// </summary>
		internal void RaiseOnOLEStartDrag(object sender, ITabStripEvents_OLEStartDragEvent e)
		{
			if (this.oleStartDragEvent != null)
			{
				this.oleStartDragEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Feedback raiser; does nothing without subscribers.
		/// </summary>
		internal void RaiseOnOLEGiveFeedback(object sender, ITabStripEvents_OLEGiveFeedbackEvent e)
		{
			if (this.oleGiveFeedbackEvent != null)
			{
				this.oleGiveFeedbackEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Set-data raiser; the argument object is shared by all handlers in order.
		/// </summary>
		internal void RaiseOnOLESetData(object sender, ITabStripEvents_OLESetDataEvent e)
		{
			if (this.oleSetDataEvent != null)
			{
				this.oleSetDataEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Completion raiser for the OLE drag sequence.
		/// </summary>
		internal void RaiseOnOLECompleteDrag(object sender, ITabStripEvents_OLECompleteDragEvent e)
		{
			if (this.oleCompleteDragEvent != null)
			{
				this.oleCompleteDragEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Drag-over raiser; invokes oleDragOverEvent when it is not null.
		/// </summary>
		internal void RaiseOnOLEDragOver(object sender, ITabStripEvents_OLEDragOverEvent e)
		{
			if (this.oleDragOverEvent != null)
			{
				this.oleDragOverEvent(sender, e);
			}
		}
		
		/// <summary>
		/// Drop raiser, the last in the class; the same null check applies.
		/// </summary>
		internal void RaiseOnOLEDragDrop(object sender, ITabStripEvents_OLEDragDropEvent e)
		{
			if (this.oleDragDropEvent != null)
			{
				this.oleDragDropEvent(sender, e);
			}
		}
	}
}
