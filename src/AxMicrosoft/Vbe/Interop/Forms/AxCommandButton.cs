/*
 * Hosts an ActiveX command button inside Windows Forms by deriving from AxHost and forwarding to
 * the control's ICommandButton interface, which is held in the ocx field. AttachInterfaces fills
 * ocx, and CreateSink then hands ocx to a ConnectionPointCookie, so it relies on AttachInterfaces
 * having run first. Most properties throw InvalidActiveXStateException while ocx is null. The
 * overridden BackColor, Enabled, Font and ForeColor instead keep a copy in the base Control and
 * fall back to it. Event accessors update private delegate fields with compare-exchange loops, and
 * the internal RaiseOn methods invoke whatever handlers those fields hold at the time of the call.
 */
using System;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Vbe.Interop.Forms;
using stdole;
using System.Threading;

namespace AxMicrosoft.Vbe.Interop.Forms {
	/// <summary>
	/// The Clsid attribute carries the same GUID that the constructor passes to AxHost, with braces
	/// added. DefaultProperty names Value as the default property a designer selects for this
	/// control.
	/// </summary>
	[DefaultProperty("Value")]
	[DesignTimeVisible(true)]
	[ClsidAttribute("{d7053240-ce69-11cd-a777-00dd01143c57}")]
	public class AxCommandButton : AxHost {
		/// <summary>
		/// Stays null until AttachInterfaces succeeds in casting the hosted object to
		/// ICommandButton. Every property accessor below tests it before touching the control.
		/// </summary>
		private ICommandButton ocx;
		/// <summary>
		/// Built in CreateSink with a reference to this wrapper, and passed as the sink object when
		/// the connection point is joined.
		/// </summary>
		private AxCommandButtonEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection made in CreateSink, and DetachSink disconnects it. It is still null
		/// if CreateSink never ran or threw before assignment; then Disconnect raises a
		/// NullReferenceException, which DetachSink's catch swallows.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		/// <summary>
		/// The GUID string, without braces, is the class id AxHost uses to create the underlying
		/// control. Nothing else is set up here; ocx and the sink are filled later through the
		/// AxHost overrides.
		/// </summary>
		public AxCommandButton() : 
				base("d7053240-ce69-11cd-a777-00dd01143c57") {
		}
		/// <summary>
		/// Reads and writes the control's AutoSize through ocx. Like every plain forwarding
		/// property below, it has no local backing value, so it only works while the control is
		/// attached.
		/// </summary>
		[DispId(-500)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Bindable(BindableSupport.Yes)]
		public virtual bool CtlAutoSize {
			get {
				// This guard is repeated in each plain accessor. It throws
				// InvalidActiveXStateException carrying the property name and whether a get or a
				// set was attempted, rather than letting a NullReferenceException escape.
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"CtlAutoSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.AutoSize;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"CtlAutoSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.AutoSize = value;
			}
		}
		/// <summary>
		/// Overrides Control.BackColor so the value lives in two places: the base control and the
		/// ActiveX control. This lets the getter answer even before the control exists.
		/// </summary>
		[DispId(-501)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(true)]
		[ComAliasName("System.Int32")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color BackColor {
			get {
				// The control is read only when ocx is set and PropsValid reports its properties
				// usable. Otherwise the base value is returned, which is the last value assigned
				// through the setter.
				if ((ocx != null) && PropsValid()) {
					// The control stores colors as an OLE color int. The cast to uint reinterprets
					// the bit pattern in the default unchecked context, so a value with the high
					// bit set becomes a large uint rather than a negative one before
					// GetColorFromOleColor converts it.
					return GetColorFromOleColor((uint)ocx.BackColor);
				}
				return base.BackColor;
			}
			set {
				// The base value is updated first and unconditionally. A color assigned before the
				// control is attached is therefore kept and still returned by the getter's
				// fallback branch.
				base.BackColor = value;
				if (ocx != null) {
					// GetOleColorFromColor yields a uint, and the cast back to int keeps the same
					// bits, matching the int the control's BackColor expects.
					ocx.BackColor = (int)GetOleColorFromColor(value);
				}
			}
		}
		/// <summary>
		/// Forwards the fmBackStyle enum unchanged; no conversion happens on either side.
		/// </summary>
		[DispId(-502)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual fmBackStyle BackStyle {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"BackStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.BackStyle;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"BackStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.BackStyle = value;
			}
		}
		/// <summary>
		/// Caption strings pass straight through to the control, and a null value is handed on as
		/// is.
		/// </summary>
		[DispId(-518)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Caption {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Caption", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Caption;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Caption", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Caption = value;
			}
		}
		[DispId(-514)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled {
			// Same two-source pattern as BackColor. The control's flag wins when it is attached
			// and PropsValid is true; otherwise the base Control's Enabled is reported.
			get {
				if ((ocx != null) && PropsValid()) {
					return ocx.Enabled;
				}
				return base.Enabled;
			}
			set {
				// Setting the base first keeps the Windows Forms enabled state in step even while
				// ocx is still null. The control is only updated once it exists.
				base.Enabled = value;
				if (ocx != null) {
					ocx.Enabled = value;
				}
			}
		}
		[DispId(-512)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(true)]
		[ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Font Font {
			get {
				if ((ocx != null) && PropsValid()) {
					// GetFontFromIFont converts the control's OLE font object into a
					// System.Drawing.Font for callers.
					return GetFontFromIFont(ocx.Font);
				}
				return base.Font;
			}
			set {
				base.Font = value;
				if (ocx != null) {
					// GetIFontFromFont builds an OLE font object from the managed Font. It is cast
					// to the NewFont interface type that the control's Font property declares.
					ocx.Font = (Microsoft.Vbe.Interop.Forms.NewFont)GetIFontFromFont(value);
				}
			}
		}
		/// <summary>
		/// Set-only: no getter is declared, so this value can be written to the control but never
		/// read back through the wrapper. It uses the same font conversion as Font.
		/// </summary>
		[DispId(2147483135)]
		[Browsable(false)]
		[ComAliasName("Microsoft.Vbe.Interop.Forms.NewFont")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Font _Font_Reserved {
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"_Font_Reserved", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx._Font_Reserved = (Microsoft.Vbe.Interop.Forms.NewFont)GetIFontFromFont(value);
			}
		}
		/// <summary>
		/// The Font* properties are hidden from the property browser and each forwards one font
		/// attribute directly to the control. Nothing here keeps them in step with the base
		/// Control.Font value.
		/// </summary>
		[DispId(3)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FontBold {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontBold", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontBold;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontBold", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontBold = value;
			}
		}
		[DispId(4)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FontItalic {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontItalic", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontItalic;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontItalic", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontItalic = value;
			}
		}
		[DispId(1)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string FontName {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontName", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontName;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontName", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontName = value;
			}
		}
		/// <summary>
		/// The size travels as a decimal in both directions with no rounding or range check here.
		/// Any limits are enforced by the control itself.
		/// </summary>
		[DispId(2)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual decimal FontSize {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontSize", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontSize;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontSize", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontSize = value;
			}
		}
		[DispId(6)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FontStrikethru {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontStrikethru", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontStrikethru;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontStrikethru", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontStrikethru = value;
			}
		}
		[DispId(5)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool FontUnderline {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontUnderline", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontUnderline;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontUnderline", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontUnderline = value;
			}
		}
		/// <summary>
		/// Mirrors BackColor exactly, with the same int/uint reinterpretation in both directions
		/// and the same base-value fallback when the control is absent.
		/// </summary>
		[ComAliasName("System.Int32")]
		[DispId(-513)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override Color ForeColor {
			get {
				if ((ocx != null) && PropsValid()) {
					return GetColorFromOleColor((uint)ocx.ForeColor);
				}
				return base.ForeColor;
			}
			set {
				base.ForeColor = value;
				if (ocx != null) {
					ocx.ForeColor = (int)GetOleColorFromColor(value);
				}
			}
		}
		/// <summary>
		/// Forwards the control's focus-on-click flag. It has no base fallback, so it throws while
		/// ocx is null.
		/// </summary>
		[DispId(203)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool TakeFocusOnClick {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"TakeFocusOnClick", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.TakeFocusOnClick;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"TakeFocusOnClick", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.TakeFocusOnClick = value;
			}
		}
		[DispId(10)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Locked {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Locked", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Locked;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Locked", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Locked = value;
			}
		}
		/// <summary>
		/// Both directions convert: the getter turns the control's picture into an Image with
		/// GetPictureFromIPicture. The setter builds an IPicture with GetIPictureFromPicture and
		/// casts it to StdPicture for the control.
		/// </summary>
		[DispId(-522)]
		[Bindable(BindableSupport.Yes)]
		[ComAliasName("stdole.StdPicture")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Image MouseIcon {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetPictureFromIPicture(ocx.MouseIcon);
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MouseIcon = (stdole.StdPicture)GetIPictureFromPicture(value);
			}
		}
		/// <summary>
		/// Forwards the fmMousePointer enum. Whether a custom pointer uses MouseIcon is decided by
		/// the control, not by this wrapper.
		/// </summary>
		[DispId(-521)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual fmMousePointer MousePointer {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.MousePointer;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.MousePointer = value;
			}
		}
		/// <summary>
		/// Uses the same Image/StdPicture conversions as MouseIcon, applied to the control's
		/// Picture property.
		/// </summary>
		[DispId(-523)]
		[Bindable(BindableSupport.Yes)]
		[ComAliasName("stdole.StdPicture")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Image Picture {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Picture", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return GetPictureFromIPicture(ocx.Picture);
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Picture", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Picture = (stdole.StdPicture)GetIPictureFromPicture(value);
			}
		}
		[DispId(11)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual fmPicturePosition PicturePosition {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"PicturePosition", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.PicturePosition;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"PicturePosition", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.PicturePosition = value;
			}
		}
		/// <summary>
		/// Passes the string to the control unchanged; no length or character checks are done on
		/// this side.
		/// </summary>
		[DispId(-543)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string Accelerator {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Accelerator", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Accelerator;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Accelerator", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Accelerator = value;
			}
		}
		[DispId(-536)]
		[Bindable(BindableSupport.Yes)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool WordWrap {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"WordWrap", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.WordWrap;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"WordWrap", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.WordWrap = value;
			}
		}
		/// <summary>
		/// This is the property named by DefaultProperty on the class, yet it is hidden from the
		/// browser. Reads and writes go straight to the control's boolean Value.
		/// </summary>
		[DispId(0)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Value {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Value", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.Value;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"Value", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.Value = value;
			}
		}
		/// <summary>
		/// FontWeight is a short, passed without conversion or range checking.
		/// </summary>
		[DispId(7)]
		[Bindable(BindableSupport.Yes)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual short FontWeight {
			get {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontWeight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return ocx.FontWeight;
			}
			set {
				if (ocx == null) {
					throw new AxHost.InvalidActiveXStateException(
							"FontWeight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				ocx.FontWeight = value;
			}
		}
		/// <summary>
		/// These fields hold the delegates behind the explicit event accessors below. Fields for
		/// events whose public names end in Event carry a _field suffix, because a field cannot
		/// share the event's name.
		/// </summary>
		private CommandButtonEvents_BeforeDragOverEventHandler BeforeDragOverEvent;
		private CommandButtonEvents_BeforeDropOrPasteEventHandler BeforeDropOrPasteEvent;
		private EventHandler ClickEvent_field;
		private CommandButtonEvents_DblClickEventHandler DblClickEvent;
		private CommandButtonEvents_ErrorEventHandler ErrorEvent;
		private CommandButtonEvents_KeyDownEventHandler KeyDownEvent_field;
		private CommandButtonEvents_KeyPressEventHandler KeyPressEvent_field;
		private CommandButtonEvents_KeyUpEventHandler KeyUpEvent_field;
		private CommandButtonEvents_MouseDownEventHandler MouseDownEvent_field;
		private CommandButtonEvents_MouseMoveEventHandler MouseMoveEvent_field;
		private CommandButtonEvents_MouseUpEventHandler MouseUpEvent_field;

		/// <summary>
		/// The add accessor is a lock-free loop. It snapshots the field, combines the new handler
		/// into a fresh delegate, and lets CompareExchange store it only if the field still holds
		/// the snapshot.
		/// </summary>
		public event CommandButtonEvents_BeforeDragOverEventHandler BeforeDragOver {
			add {
				CommandButtonEvents_BeforeDragOverEventHandler handler = BeforeDragOverEvent;
				CommandButtonEvents_BeforeDragOverEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_BeforeDragOverEventHandler combined = (CommandButtonEvents_BeforeDragOverEventHandler)Delegate.Combine(newHandler, value);
					// CompareExchange returns what the field held at the moment of the attempt.
					// Example: thread A snapshots null while thread B stores handler X; A's
					// exchange then returns X, which differs from A's null snapshot, so A loops
					// and combines onto X, and neither subscription is lost.
					handler = Interlocked.CompareExchange(ref BeforeDragOverEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			// Removal uses the same retry loop with Delegate.Remove. That drops the last
			// occurrence of value from the list, returns the list unchanged if value is absent,
			// and yields null when the only handler is removed.
			remove {
				CommandButtonEvents_BeforeDragOverEventHandler handler = BeforeDragOverEvent;
				CommandButtonEvents_BeforeDragOverEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_BeforeDragOverEventHandler combined = (CommandButtonEvents_BeforeDragOverEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref BeforeDragOverEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// Follows the same compare-exchange add and remove pattern as BeforeDragOver, acting on
		/// BeforeDropOrPasteEvent.
		/// </summary>
		public event CommandButtonEvents_BeforeDropOrPasteEventHandler BeforeDropOrPaste {
			add {
				CommandButtonEvents_BeforeDropOrPasteEventHandler handler = BeforeDropOrPasteEvent;
				CommandButtonEvents_BeforeDropOrPasteEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_BeforeDropOrPasteEventHandler combined = (CommandButtonEvents_BeforeDropOrPasteEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref BeforeDropOrPasteEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_BeforeDropOrPasteEventHandler handler = BeforeDropOrPasteEvent;
				CommandButtonEvents_BeforeDropOrPasteEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_BeforeDropOrPasteEventHandler combined = (CommandButtonEvents_BeforeDropOrPasteEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref BeforeDropOrPasteEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// This is the only event typed as the plain EventHandler; the others use command-button
		/// specific delegate types. Its backing field is ClickEvent_field.
		/// </summary>
		public event EventHandler ClickEvent {
			add {
				EventHandler handler = ClickEvent_field;
				EventHandler newHandler;
				do {
					newHandler = handler;
					EventHandler combined = (EventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref ClickEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				EventHandler handler = ClickEvent_field;
				EventHandler newHandler;
				do {
					newHandler = handler;
					EventHandler combined = (EventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref ClickEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// Follows the same add and remove loops, storing into DblClickEvent.
		/// </summary>
		public event CommandButtonEvents_DblClickEventHandler DblClick {
			add {
				CommandButtonEvents_DblClickEventHandler handler = DblClickEvent;
				CommandButtonEvents_DblClickEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_DblClickEventHandler combined = (CommandButtonEvents_DblClickEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref DblClickEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_DblClickEventHandler handler = DblClickEvent;
				CommandButtonEvents_DblClickEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_DblClickEventHandler combined = (CommandButtonEvents_DblClickEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref DblClickEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// Follows the same add and remove loops, storing into ErrorEvent.
		/// </summary>
		public event CommandButtonEvents_ErrorEventHandler Error {
			add {
				CommandButtonEvents_ErrorEventHandler handler = ErrorEvent;
				CommandButtonEvents_ErrorEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_ErrorEventHandler combined = (CommandButtonEvents_ErrorEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref ErrorEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_ErrorEventHandler handler = ErrorEvent;
				CommandButtonEvents_ErrorEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_ErrorEventHandler combined = (CommandButtonEvents_ErrorEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref ErrorEvent, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// The key and mouse events from here on store into the _field-suffixed delegates, each
		/// with the identical compare-exchange retry logic.
		/// </summary>
		public event CommandButtonEvents_KeyDownEventHandler KeyDownEvent {
			add {
				CommandButtonEvents_KeyDownEventHandler handler = KeyDownEvent_field;
				CommandButtonEvents_KeyDownEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyDownEventHandler combined = (CommandButtonEvents_KeyDownEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyDownEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_KeyDownEventHandler handler = KeyDownEvent_field;
				CommandButtonEvents_KeyDownEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyDownEventHandler combined = (CommandButtonEvents_KeyDownEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyDownEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		public event CommandButtonEvents_KeyPressEventHandler KeyPressEvent {
			add {
				CommandButtonEvents_KeyPressEventHandler handler = KeyPressEvent_field;
				CommandButtonEvents_KeyPressEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyPressEventHandler combined = (CommandButtonEvents_KeyPressEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyPressEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_KeyPressEventHandler handler = KeyPressEvent_field;
				CommandButtonEvents_KeyPressEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyPressEventHandler combined = (CommandButtonEvents_KeyPressEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyPressEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		public event CommandButtonEvents_KeyUpEventHandler KeyUpEvent {
			add {
				CommandButtonEvents_KeyUpEventHandler handler = KeyUpEvent_field;
				CommandButtonEvents_KeyUpEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyUpEventHandler combined = (CommandButtonEvents_KeyUpEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyUpEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_KeyUpEventHandler handler = KeyUpEvent_field;
				CommandButtonEvents_KeyUpEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_KeyUpEventHandler combined = (CommandButtonEvents_KeyUpEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref KeyUpEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		public event CommandButtonEvents_MouseDownEventHandler MouseDownEvent {
			add {
				CommandButtonEvents_MouseDownEventHandler handler = MouseDownEvent_field;
				CommandButtonEvents_MouseDownEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseDownEventHandler combined = (CommandButtonEvents_MouseDownEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseDownEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_MouseDownEventHandler handler = MouseDownEvent_field;
				CommandButtonEvents_MouseDownEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseDownEventHandler combined = (CommandButtonEvents_MouseDownEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseDownEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		public event CommandButtonEvents_MouseMoveEventHandler MouseMoveEvent {
			add {
				CommandButtonEvents_MouseMoveEventHandler handler = MouseMoveEvent_field;
				CommandButtonEvents_MouseMoveEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseMoveEventHandler combined = (CommandButtonEvents_MouseMoveEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseMoveEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_MouseMoveEventHandler handler = MouseMoveEvent_field;
				CommandButtonEvents_MouseMoveEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseMoveEventHandler combined = (CommandButtonEvents_MouseMoveEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseMoveEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// This is the last of the event pairs, with the same loops acting on MouseUpEvent_field.
		/// </summary>
		public event CommandButtonEvents_MouseUpEventHandler MouseUpEvent {
			add {
				CommandButtonEvents_MouseUpEventHandler handler = MouseUpEvent_field;
				CommandButtonEvents_MouseUpEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseUpEventHandler combined = (CommandButtonEvents_MouseUpEventHandler)Delegate.Combine(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseUpEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
			remove {
				CommandButtonEvents_MouseUpEventHandler handler = MouseUpEvent_field;
				CommandButtonEvents_MouseUpEventHandler newHandler;
				do {
					newHandler = handler;
					CommandButtonEvents_MouseUpEventHandler combined = (CommandButtonEvents_MouseUpEventHandler)Delegate.Remove(newHandler, value);
					handler = Interlocked.CompareExchange(ref MouseUpEvent_field, combined, newHandler);
				} while ((object)handler != (object)newHandler);
			}
		}

		/// <summary>
		/// Subscribes to the control's events. The multicaster is built around this wrapper, and a
		/// ConnectionPointCookie joins it to the control's CommandButtonEvents interface. Any
		/// exception is swallowed, so a failed connection leaves the events silent and cookie
		/// unset, with no error reported.
		/// </summary>
		protected override void CreateSink() {
			try {
				eventMulticaster = new AxCommandButtonEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, 
						eventMulticaster, typeof(CommandButtonEvents));
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Breaks the event connection made in CreateSink. Exceptions are discarded, including the
		/// one raised when cookie was never assigned.
		/// </summary>
		protected override void DetachSink() {
			try {
				cookie.Disconnect();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// GetOcx returns the hosted control object, and the cast makes it usable as
		/// ICommandButton. If the cast or the call throws, the exception is swallowed and ocx stays
		/// null, so later property access throws InvalidActiveXStateException instead.
		/// </summary>
		protected override void AttachInterfaces() {
			try {
				ocx = (ICommandButton)GetOcx();
			} catch (Exception) {
			}
		}

		/// <summary>
		/// Each RaiseOn method does nothing when no handler is subscribed. Otherwise it calls the
		/// delegate chain synchronously on the calling thread, in subscription order, passing
		/// sender and arguments through untouched.
		/// </summary>
		internal void RaiseOnBeforeDragOver(object sender, CommandButtonEvents_BeforeDragOverEvent e) {
			if (BeforeDragOverEvent != null) BeforeDragOverEvent(sender, e);
		}

		internal void RaiseOnBeforeDropOrPaste(object sender, CommandButtonEvents_BeforeDropOrPasteEvent e) {
			if (BeforeDropOrPasteEvent != null) BeforeDropOrPasteEvent(sender, e);
		}

		/// <summary>
		/// Delivers the click to ClickEvent subscribers with the EventArgs instance it was given.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, EventArgs e) {
			if (ClickEvent_field != null) ClickEvent_field(sender, e);
		}

		internal void RaiseOnDblClick(object sender, CommandButtonEvents_DblClickEvent e) {
			if (DblClickEvent != null) DblClickEvent(sender, e);
		}

		/// <summary>
		/// Forwards the error arguments object unchanged, so any values handlers place on it are
		/// visible to whoever raised it.
		/// </summary>
		internal void RaiseOnError(object sender, CommandButtonEvents_ErrorEvent e) {
			if (ErrorEvent != null) ErrorEvent(sender, e);
		}

		internal void RaiseOnKeyDownEvent(object sender, CommandButtonEvents_KeyDownEvent e) {
			if (KeyDownEvent_field != null) KeyDownEvent_field(sender, e);
		}

		/// <summary>
		/// Same null-checked invoke pattern as the other RaiseOn methods, applied to
		/// KeyPressEvent_field.
		/// </summary>
		internal void RaiseOnKeyPressEvent(object sender, CommandButtonEvents_KeyPressEvent e) {
			if (KeyPressEvent_field != null) KeyPressEvent_field(sender, e);
		}

		internal void RaiseOnKeyUpEvent(object sender, CommandButtonEvents_KeyUpEvent e) {
			if (KeyUpEvent_field != null) KeyUpEvent_field(sender, e);
		}

		internal void RaiseOnMouseDownEvent(object sender, CommandButtonEvents_MouseDownEvent e) {
			if (MouseDownEvent_field != null) MouseDownEvent_field(sender, e);
		}

		internal void RaiseOnMouseMoveEvent(object sender, CommandButtonEvents_MouseMoveEvent e) {
			if (MouseMoveEvent_field != null) MouseMoveEvent_field(sender, e);
		}

		/// <summary>
		/// The last raise method, passing mouse-up arguments to MouseUpEvent_field subscribers if
		/// any are present.
		/// </summary>
		internal void RaiseOnMouseUpEvent(object sender, CommandButtonEvents_MouseUpEvent e) {
			if (MouseUpEvent_field != null) MouseUpEvent_field(sender, e);
		}
	}
}
