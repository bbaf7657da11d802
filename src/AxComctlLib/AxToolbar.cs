/*
 * Hosts an ActiveX toolbar control on a Windows Forms form and exposes its properties, methods and
 * events as .NET members. AxHost calls AttachInterfaces to cast the control object into ocx, and
 * CreateSink and DetachSink to connect and disconnect an event multicaster. The multicaster is
 * given this instance, and the internal RaiseOn methods at the end fire the public events.
 * Properties and methods forward to ocx, and all of them except Enabled throw
 * InvalidActiveXStateException while ocx is null. Enabled instead falls back to the base Control
 * value.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;


using ComctlLib;




namespace AxComctlLib
{
/// <summary>
/// The class id in the Clsid attribute and the string passed to the base constructor are the same
/// id, written with and without braces. DefaultEvent makes ButtonClick the event the designer wires
/// up on a double-click.
/// </summary>
[
	DefaultEvent("ButtonClick"),
	DesignTimeVisible(true),
	AxHost.Clsid("{612a8624-0fb3-11ce-8747-524153480004}")
	]
	public class AxToolbar : AxHost
	{
		/// <summary>
		/// Holds the control's interface once AttachInterfaces succeeds. It is null before that, or
		/// if the cast failed, and every null guard below tests it.
		/// </summary>
		private IToolbar ocx;
		/// <summary>
		/// Created in CreateSink with a reference to this wrapper so that COM events from the
		/// control can reach the RaiseOn methods.
		/// </summary>
		private AxToolbarEventMulticaster eventMulticaster;
		/// <summary>
		/// Holds the connection-point registration made in CreateSink; DetachSink disconnects
		/// through it.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;
		
		#region AxHost initialization
		public AxToolbar():base("612a8624-0fb3-11ce-8747-524153480004")
		{
			// Registers AboutBox with the host, so the host's about-box request ends in
			// ocx.AboutBox(). That call throws if no interface is attached.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		#endregion //AxHost initialization
		#region Properties
		
		/// <summary>
		/// Hidden stops the designer from writing this value into generated form code. The same
		/// setting is used on every property here.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-520)
		]
		public virtual AppearanceConstants Appearance
		{
			get
			{
				// Reading before ocx is set throws instead of returning a default. PropertyGet and
				// PropertySet in the exception tell the caller which kind of access failed.
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Appearance;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Appearance=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(2)
		]
		public virtual bool AllowCustomize
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("AllowCustomize", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.AllowCustomize;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("AllowCustomize", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.AllowCustomize=value;
			}
		}
		
		/// <summary>
		/// Browsable(false) keeps the Buttons collection out of the property grid, so it can only
		/// be reached from code.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(3)
		]
		public virtual Buttons Buttons
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Buttons", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Buttons;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Buttons", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Buttons=value;
			}
		}
		
		/// <summary>
		/// This property is read-only and returns the control's Controls collection. It is named
		/// CtlControls because Control.Controls already uses the name Controls.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			Browsable(false),
			DispId(15)
		]
		public virtual Controls CtlControls
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("CtlControls", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Controls;
			}
		}
		
		[
			Browsable(true),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			Bindable(true),
			DispId(-514)
		]
		public override bool Enabled
		{
			get
			{
				
				// Uses the control's value only when ocx is attached and PropsValid() is true. In
				// any other case it returns base.Enabled, so this getter never throws.
				if(ocx!=null && PropsValid())
					return ocx.Enabled;
				else
					return base.Enabled;
			}
			set
			{
				
				// The base value is set first and always, even while ocx is null. The getter can
				// then return the last assigned value before the control exists.
				base.Enabled=value;
				if(ocx!=null)
					ocx.Enabled=value;
			}
		}
		
		/// <summary>
		/// ComAliasName marks the value as a plain 32-bit int window handle.
		/// </summary>
		[
			Browsable(false),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-515),
			System.Runtime.InteropServices.ComAliasName("System.Int32")
		]
		public virtual int hWnd
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.hWnd;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("hWnd", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.hWnd=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(4),
			System.Runtime.InteropServices.ComAliasName("stdole.IPictureDisp")
		]
		public virtual System.Drawing.Image MouseIcon
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				// The control returns an IPictureDisp, and AxHost.GetPictureFromIPicture converts
				// it to a System.Drawing.Image.
				return
		(System.Drawing.Image)AxHost.GetPictureFromIPicture(ocx.MouseIcon);
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				// The reverse conversion: the Image becomes an IPicture and is cast to
				// stdole.IPictureDisp before it is assigned.
				ocx.MouseIcon=(stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(1)
		]
		public virtual MousePointerConstants MousePointer
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.MousePointer;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("MousePointer", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.MousePointer=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(5)
		]
		public virtual object ImageList
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ImageList;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ImageList", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ImageList=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(6)
		]
		public virtual bool ShowTips
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ShowTips;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ShowTips", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ShowTips=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(-504),
			Bindable(true)
		]
		public virtual BorderStyleConstants BorderStyle
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.BorderStyle;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.BorderStyle=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(7)
		]
		public virtual bool Wrappable
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Wrappable", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Wrappable;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("Wrappable", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Wrappable=value;
			}
		}
		
		/// <summary>
		/// ButtonHeight and ButtonWidth are floats and are passed straight through; this wrapper
		/// applies no unit conversion.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(8)
		]
		public virtual float ButtonHeight
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ButtonHeight", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ButtonHeight;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ButtonHeight", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ButtonHeight=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(9)
		]
		public virtual float ButtonWidth
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ButtonWidth", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.ButtonWidth;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("ButtonWidth", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.ButtonWidth=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(13)
		]
		public virtual int HelpContextID
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("HelpContextID", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HelpContextID;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("HelpContextID", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HelpContextID=value;
			}
		}
		
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(14)
		]
		public virtual string HelpFile
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.HelpFile;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("HelpFile", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.HelpFile=value;
			}
		}
		
		/// <summary>
		/// DispId 1551 must match the dispatch id declared by the control's interface for
		/// OLEDropMode.
		/// </summary>
		[
			DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
			DispId(1551)
		]
		public virtual OLEDropConstants OLEDropMode
		{
			get
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.OLEDropMode;
			}
			set
			{
				if(ocx==null)
					throw new AxHost.InvalidActiveXStateException("OLEDropMode", AxHost.ActiveXInvokeKind.PropertySet);
				ocx.OLEDropMode=value;
			}
		}
		#endregion //Properties
		
		#region Events
		/// <summary>
		/// These events fire only through the RaiseOn methods below. ClickEvent, MouseDownEvent,
		/// MouseMoveEvent and MouseUpEvent carry an Event suffix because Control already defines
		/// Click, MouseDown, MouseMove and MouseUp.
		/// </summary>
		public event IToolbarEvents_ButtonClickEventHandler ButtonClick;
		public event EventHandler Change;
		public event EventHandler ClickEvent;
		public event IToolbarEvents_MouseDownEventHandler MouseDownEvent;
		public event IToolbarEvents_MouseMoveEventHandler MouseMoveEvent;
		public event IToolbarEvents_MouseUpEventHandler MouseUpEvent;
		public event EventHandler DblClick;
		public event IToolbarEvents_OLEStartDragEventHandler OLEStartDrag;
		public event IToolbarEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		public event IToolbarEvents_OLESetDataEventHandler OLESetData;
		public event IToolbarEvents_OLECompleteDragEventHandler OLECompleteDrag;
		public event IToolbarEvents_OLEDragOverEventHandler OLEDragOver;
		public event IToolbarEvents_OLEDragDropEventHandler OLEDragDrop;
		#endregion //Events
		
		#region Methods
		
		/// <summary>
		/// This method is declared virtual, not override. A call through an AxToolbar reference
		/// forwards to the control, but a call through a Control reference runs Control.Refresh.
		/// </summary>
		public virtual void Refresh()
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Refresh();
		}
		
		public virtual void Customize()
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("Customize", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.Customize();
		}
		
		/// <summary>
		/// The three strings go to the control unchanged. Their meaning and the storage location
		/// are decided by the control.
		/// </summary>
		public virtual void SaveToolbar(string key, string subkey, string value)
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("SaveToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.SaveToolbar(key, subkey, value);
		}
		
		/// <summary>
		/// Takes the same three strings as SaveToolbar, which presumably locate what was saved;
		/// nothing here checks them.
		/// </summary>
		public virtual void RestoreToolbar(string key, string subkey, string value)
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("RestoreToolbar", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.RestoreToolbar(key, subkey, value);
		}
		
		public virtual void OLEDrag()
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.OLEDrag();
		}
		
		public virtual void AboutBox()
		{
			if(ocx==null)
				throw new AxHost.InvalidActiveXStateException("AboutBox", AxHost.ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}
		#endregion //Methods
		#region AxHost overrides
		/// <summary>
		/// AxHost calls this to subscribe to the control's IToolbarEvents. It uses ocx, so it
		/// relies on AttachInterfaces having run first. If either step throws, the exception is
		/// discarded and none of the public events will fire.
		/// </summary>
		protected override void CreateSink() 
		{
			try
			{
				eventMulticaster=new AxToolbarEventMulticaster(this);
				cookie = new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(IToolbarEvents));
			} 
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// If CreateSink failed, cookie may still be null. The NullReferenceException from
		/// Disconnect is then caught here along with any disconnect error.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				cookie.Disconnect();
			} 
			catch (System.Exception)
			{
			}
		}
		
		/// <summary>
		/// GetOcx returns the hosted control object, which is cast to IToolbar. If the cast throws,
		/// ocx stays null, and every guarded member then throws InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (IToolbar)GetOcx();
			}
			catch (System.Exception)
			{
			}
		}
		#endregion //AxHost overrides
		
		#region Call private functions from Delegates
		
		/// <summary>
		/// Each RaiseOn method passes sender and the event arguments through unchanged. With no
		/// subscribers the null check makes the call do nothing.
		/// </summary>
		internal void RaiseOnButtonClick(object sender, IToolbarEvents_ButtonClickEvent e)
		{
			if (ButtonClick != null) ButtonClick(sender, e);
		}
		
		internal void RaiseOnChange(object sender, System.EventArgs e)
		{
			// Change, ClickEvent and DblClick use the standard EventHandler signature, so handlers
			// receive a plain System.EventArgs.
			if (Change != null) Change(sender, e);
		}
		
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (ClickEvent != null) ClickEvent(sender, e);
		}
		
		internal void RaiseOnMouseDownEvent(object sender, IToolbarEvents_MouseDownEvent e)
		{
			if (MouseDownEvent != null) MouseDownEvent(sender, e);
		}
		
		internal void RaiseOnMouseMoveEvent(object sender, IToolbarEvents_MouseMoveEvent e)
		{
			if (MouseMoveEvent != null) MouseMoveEvent(sender, e);
		}
		
		internal void RaiseOnMouseUpEvent(object sender, IToolbarEvents_MouseUpEvent e)
		{
			if (MouseUpEvent != null) MouseUpEvent(sender, e);
		}
		
		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (DblClick != null) DblClick(sender, e);
		}
		
		internal void RaiseOnOLEStartDrag(object sender, IToolbarEvents_OLEStartDragEvent e)
		{
			// The OLE drag events pass the control's own argument objects, so handlers see exactly
			// the fields the control supplied.
			if (OLEStartDrag != null) OLEStartDrag(sender, e);
		}
		
		internal void RaiseOnOLEGiveFeedback(object sender, IToolbarEvents_OLEGiveFeedbackEvent e)
		{
			if (OLEGiveFeedback != null) OLEGiveFeedback(sender, e);
		}
		
		internal void RaiseOnOLESetData(object sender, IToolbarEvents_OLESetDataEvent e)
		{
			if (OLESetData != null) OLESetData(sender, e);
		}
		
		internal void RaiseOnOLECompleteDrag(object sender, IToolbarEvents_OLECompleteDragEvent e)
		{
			if (OLECompleteDrag != null) OLECompleteDrag(sender, e);
		}
		
		internal void RaiseOnOLEDragOver(object sender, IToolbarEvents_OLEDragOverEvent e)
		{
			if (OLEDragOver != null) OLEDragOver(sender, e);
		}
		
		internal void RaiseOnOLEDragDrop(object sender, IToolbarEvents_OLEDragDropEvent e)
		{
			// OLEDragDrop is the last of the thirteen events declared above, and each one has
			// exactly one RaiseOn method.
			if (OLEDragDrop != null) OLEDragDrop(sender, e);
		}
		#endregion
	}
}
