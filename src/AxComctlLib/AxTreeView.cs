/*
 * Wraps a tree-view ActiveX control as a Windows Forms control by deriving from AxHost. Once
 * AxHost has created the native control, AttachInterfaces stores its ITreeView interface in ocx,
 * and every property and method below forwards to it. Each member throws
 * InvalidActiveXStateException while ocx is null; Enabled and Font instead fall back to the
 * inherited Control values. Events flow the other way: CreateSink connects a multicaster to the
 * control's ITreeViewEvents connection point, and the internal RaiseOn methods pass each event to
 * any handlers attached to the matching public event.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace AxComctlLib
{
	/// <summary>
	/// Host class for the tree-view control; the class ID given in the ClsidAttribute and the one
	/// passed to the base constructor must be the same. DefaultEvent makes a designer double-click
	/// generate a BeforeLabelEdit handler, and DesignTimeVisible keeps the control in the toolbox
	/// and on the design surface.
	/// </summary>
	[DefaultEvent("BeforeLabelEdit")]
	[AxHost.ClsidAttribute("{0713E8A2-850A-101B-AFC0-4210102A8DA7}")]
	[DesignTimeVisible(true)]
	public class AxTreeView : AxHost
	{
		/// <summary>
		/// Interface to the live ActiveX control, set only by AttachInterfaces; while it is null,
		/// nearly every member below throws InvalidActiveXStateException.
		/// </summary>
		private ComctlLib.ITreeView ocx = null;

		/// <summary>
		/// Event sink built in CreateSink and handed this control; it is kept in a field so it
		/// lives as long as the connection that refers to it.
		/// </summary>
		private AxTreeViewEventMulticaster eventMulticaster;
		/// <summary>
		/// Handle to the connection-point subscription; DetachSink uses it to end the connection
		/// that CreateSink opened.
		/// </summary>
		private ConnectionPointCookie cookie;

		/// <summary>
		/// Handlers attached here receive the label-edit event before editing starts; nothing fires
		/// until CreateSink has connected the sink.
		/// </summary>
		public event ITreeViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit;
		public event ITreeViewEvents_AfterLabelEditEventHandler AfterLabelEdit;
		public event ITreeViewEvents_CollapseEventHandler Collapse;
		public event ITreeViewEvents_ExpandEventHandler Expand;
		public event ITreeViewEvents_NodeClickEventHandler NodeClick;
		/// <summary>
		/// The Event suffix on this and the following key, mouse and click events keeps them
		/// separate from the inherited Control events that share the base name, so handlers added
		/// here see only what the ActiveX control reports.
		/// </summary>
		public event ITreeViewEvents_KeyDownEventHandler KeyDownEvent;
		public event ITreeViewEvents_KeyUpEventHandler KeyUpEvent;
		public event ITreeViewEvents_KeyPressEventHandler KeyPressEvent;
		public event ITreeViewEvents_MouseDownEventHandler MouseDownEvent;
		public event ITreeViewEvents_MouseMoveEventHandler MouseMoveEvent;
		public event ITreeViewEvents_MouseUpEventHandler MouseUpEvent;
		public event System.EventHandler ClickEvent;
		public event System.EventHandler DblClick;
		public event ITreeViewEvents_OLEStartDragEventHandler OLEStartDrag;
		public event ITreeViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback;
		public event ITreeViewEvents_OLESetDataEventHandler OLESetData;
		public event ITreeViewEvents_OLECompleteDragEventHandler OLECompleteDrag;
		public event ITreeViewEvents_OLEDragOverEventHandler OLEDragOver;
		public event ITreeViewEvents_OLEDragDropEventHandler OLEDragDrop;

		/// <summary>
		/// Passes the class ID string to AxHost, which uses it to create the ActiveX control when
		/// the handle is created; ocx stays null until that happens.
		/// </summary>
		public AxTreeView() : base("0713E8A2-850A-101B-AFC0-4210102A8DA7")
		{
			// Registers AboutBox so the host's about-box request reaches this class; AboutBox then
			// throws if the control has not been created yet.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}
		
		/// <summary>
		/// Every forwarding property that follows uses the same pattern: check ocx, throw
		/// InvalidActiveXStateException naming the property and whether it was a get or a set, then
		/// read or write the same-named member of the control. The DispId matches the control's
		/// dispatch id, and the Hidden serialization setting keeps the designer from writing the
		/// value into generated code.
		/// </summary>
		[DispId(1), Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.Node DropHighlight
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.DropHighlight;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("DropHighlight", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.DropHighlight = value;
			}
		}

		[DispId(2), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool HideSelection
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.HideSelection;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("HideSelection", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.HideSelection = value;
			}
		}

		[DispId(3), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DispId(4), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual float Indentation
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Indentation;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Indentation", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Indentation = value;
			}
		}

		[DispId(5), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.LabelEditConstants LabelEdit
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LabelEdit;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LabelEdit", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.LabelEdit = value;
			}
		}

		[DispId(6), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.TreeLineStyleConstants LineStyle
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LineStyle", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.LineStyle;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("LineStyle", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.LineStyle = value;
			}
		}

		[DispId(7), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
		/// Exposed to .NET callers as an Image, while the control itself stores a COM picture; the
		/// ComAliasName records the COM type.
		/// </summary>
		[DispId(8), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IPictureDisp")]
		public virtual System.Drawing.Image MouseIcon
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				// Converts the control's picture to an Image through AxHost's helper on every
				// read, so each read can yield a new Image object.
				return AxHost.GetPictureFromIPicture(this.ocx.MouseIcon);
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("MouseIcon", AxHost.ActiveXInvokeKind.PropertySet);
				}
				// Converts the Image back to a COM picture before storing it; the result must be
				// castable to IPictureDisp or the cast throws.
				this.ocx.MouseIcon = (stdole.IPictureDisp)AxHost.GetIPictureFromPicture(value);
			}
		}

		/// <summary>
		/// Returns the control's own node collection; Browsable false hides it from the property
		/// grid, so nodes can only be changed through code.
		/// </summary>
		[DispId(9), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual ComctlLib.Nodes Nodes
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Nodes", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Nodes;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Nodes", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Nodes = value;
			}
		}

		[DispId(10), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual string PathSeparator
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.PathSeparator;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("PathSeparator", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.PathSeparator = value;
			}
		}

		[DispId(11), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		public virtual ComctlLib.Node SelectedItem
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

		[DispId(12), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual bool Sorted
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Sorted;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Sorted", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Sorted = value;
			}
		}

		[DispId(13), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.TreeStyleConstants Style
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

		[DispId(1550), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.OLEDragConstants OLEDragMode
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.OLEDragMode;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("OLEDragMode", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.OLEDragMode = value;
			}
		}

		[DispId(1551), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

		[DispId(-520), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.AppearanceConstants Appearance
		{
			get
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertyGet);
				}
				return this.ocx.Appearance;
			} 
			set
			{
				if (this.ocx == null)
				{
					throw new AxHost.InvalidActiveXStateException("Appearance", AxHost.ActiveXInvokeKind.PropertySet);
				}
				this.ocx.Appearance = value;
			}
		}

		[DispId(-504), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual ComctlLib.BorderStyleConstants BorderStyle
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
		/// Overrides Control.Enabled so the managed flag and the ActiveX control's flag stay in
		/// step; unlike the other properties, it never throws while ocx is null.
		/// </summary>
		[Browsable(true), DispId(-514), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override bool Enabled
		{
			get
			{
				// Reads the control only when it exists and AxHost reports its properties as
				// valid; otherwise the base Control value is returned, which is what designers see
				// before the control is created.
				if (this.ocx != null && this.PropsValid())
					return this.ocx.Enabled;
				else
					return base.Enabled;
			}
			set
			{
				// The base value is set first so it is kept even when ocx is null; the control
				// gets the same value only once it exists.
				base.Enabled = value;
				if (this.ocx != null)
					this.ocx.Enabled = value;
			}
		}

		[Browsable(true), DispId(-512)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[ComAliasName("stdole.IFontDisp")]
		public override Font Font
		{
			// Works like Enabled: the Font comes from the control only after it exists and its
			// properties are valid, and the base Control font is used otherwise.
			get
			{
				// The COM font is converted into a System.Drawing.Font on every read, so repeated
				// reads may give distinct Font instances.
				if (this.ocx != null && this.PropsValid())
					return (Font)GetFontFromIFont(this.ocx.Font);
				else
					return base.Font;
			}
			set
			{
				// The base font is stored first, then converted to a COM font for the control when
				// there is one; while ocx is null, the font lives only in the base control.
				base.Font = value;
				if (this.ocx != null)
					this.ocx.Font = (stdole.IFontDisp)GetIFontFromFont(value);
			}
		}
		
		/// <summary>
		/// Window handle as reported by the ActiveX control, which can differ from the Handle of
		/// this host control; it is marshaled as a 32-bit int, as the ComAliasName notes.
		/// </summary>
		[DispId(-515), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
		[ComAliasName("System.Int32")]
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
		/// Asks the control which node lies at point (x, y); the coordinates are floats in the
		/// control's own units and are passed through unchanged.
		/// </summary>
		public virtual ComctlLib.Node HitTest(float x, float y)
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("HitTest", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			ComctlLib.Node ret = this.ocx.HitTest(x, y);
			return ret;
		}
		/// <summary>
		/// Returns the count the control reports for visible nodes; it throws rather than returning
		/// 0 when the control has not been created.
		/// </summary>
		public virtual int GetVisibleCount()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("GetVisibleCount", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			int ret = this.ocx.GetVisibleCount();
			return ret;
		}
		/// <summary>
		/// Starts editing the label of a node in the control; the label-edit events reach handlers
		/// only after CreateSink has connected the sink.
		/// </summary>
		public virtual void StartLabelEdit()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("StartLabelEdit", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.StartLabelEdit();
		}
		public virtual void Refresh()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.Refresh();
		}
		/// <summary>
		/// Also serves as the target of the delegate registered in the constructor, so a
		/// design-time about request follows this same ocx check.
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
		/// Starts an OLE drag in the control; the OLEStartDrag through OLEDragDrop events report
		/// its progress once the sink is connected.
		/// </summary>
		public virtual void OLEDrag()
		{
			if (this.ocx == null)
			{
				throw new AxHost.InvalidActiveXStateException("OLEDrag", AxHost.ActiveXInvokeKind.MethodInvoke);
			}
			this.ocx.OLEDrag();
		}

		//-------------------------------------------------
		//		ConnectionPoint helper methods.
		//-------------------------------------------------
	
		protected override void CreateSink() 
		{
			// Any exception while connecting is caught and dropped, so when connection fails the
			// control still works but none of the public events will fire.
			try 
			{
				// The multicaster receives this control, which lets it reach the internal RaiseOn
				// methods below when the control sends events.
				eventMulticaster = new AxTreeViewEventMulticaster(this);
				// Subscribes the sink to the control's ITreeViewEvents connection point; this uses
				// ocx, so AttachInterfaces must already have set it.
				cookie = new ConnectionPointCookie(this.ocx, eventMulticaster, typeof(ComctlLib.ITreeViewEvents));
			}
			catch (Exception) 
			{
			}
		}

		/// <summary>
		/// Ends the event subscription; if CreateSink failed and cookie is still null, the
		/// resulting exception is caught here and detaching does nothing.
		/// </summary>
		protected override void DetachSink()
		{
			try 
			{
				cookie.Disconnect();
			}
			catch (Exception) 
			{
			}
		}
		/// <summary>
		/// Gets the underlying ActiveX object from AxHost and casts it to ITreeView; if the cast
		/// fails, the exception is caught, ocx stays null, and the forwarding members throw
		/// InvalidActiveXStateException.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try 
			{
				this.ocx = (ComctlLib.ITreeView)GetOcx();
			}
			catch(Exception) 
			{
			}
		}

		/// <summary>
		/// Internal entry point that raises BeforeLabelEdit, with the sender and event arguments
		/// passed through unchanged; the sink built in CreateSink holds this control and can reach
		/// it.
		/// </summary>
		internal void RaiseOnBeforeLabelEdit(object sender, ITreeViewEvents_BeforeLabelEditEvent e)
		{
			// The null check skips the call when no handler is attached; each of the RaiseOn
			// methods below follows the same check-then-invoke pattern for its own event.
			if (this.BeforeLabelEdit != null)
			{
				this.BeforeLabelEdit(sender, e);
			}
		}
		internal void RaiseOnAfterLabelEdit(object sender, ITreeViewEvents_AfterLabelEditEvent e)
		{
			if (this.AfterLabelEdit != null)
			{
				this.AfterLabelEdit(sender, e);
			}
		}
		internal void RaiseOnCollapse(object sender, ITreeViewEvents_CollapseEvent e)
		{
			if (this.Collapse != null)
			{
				this.Collapse(sender, e);
			}
		}
		internal void RaiseOnExpand(object sender, ITreeViewEvents_ExpandEvent e)
		{
			if (this.Expand != null)
			{
				this.Expand(sender, e);
			}
		}
		internal void RaiseOnNodeClick(object sender, ITreeViewEvents_NodeClickEvent e)
		{
			if (this.NodeClick != null)
			{
				this.NodeClick(sender, e);
			}
		}
		internal void RaiseOnKeyDownEvent(object sender, ITreeViewEvents_KeyDownEvent e)
		{
			if (this.KeyDownEvent != null)
			{
				this.KeyDownEvent(sender, e);
			}
		}
		internal void RaiseOnKeyUpEvent(object sender, ITreeViewEvents_KeyUpEvent e)
		{
			if (this.KeyUpEvent != null)
			{
				this.KeyUpEvent(sender, e);
			}
		}
		internal void RaiseOnKeyPressEvent(object sender, ITreeViewEvents_KeyPressEvent e)
		{
			if (this.KeyPressEvent != null)
			{
				this.KeyPressEvent(sender, e);
			}
		}
		internal void RaiseOnMouseDownEvent(object sender, ITreeViewEvents_MouseDownEvent e)
		{
			if (this.MouseDownEvent != null)
			{
				this.MouseDownEvent(sender, e);
			}
		}
		internal void RaiseOnMouseMoveEvent(object sender, ITreeViewEvents_MouseMoveEvent e)
		{
			if (this.MouseMoveEvent != null)
			{
				this.MouseMoveEvent(sender, e);
			}
		}
		internal void RaiseOnMouseUpEvent(object sender, ITreeViewEvents_MouseUpEvent e)
		{
			if (this.MouseUpEvent != null)
			{
				this.MouseUpEvent(sender, e);
			}
		}
		/// <summary>
		/// Click and DblClick carry plain EventArgs rather than a control-specific event type, so
		/// handlers receive no position or node data from these two.
		/// </summary>
		internal void RaiseOnClickEvent(object sender, System.EventArgs e)
		{
			if (this.ClickEvent != null)
			{
				this.ClickEvent(sender, e);
			}
		}
		internal void RaiseOnDblClick(object sender, System.EventArgs e)
		{
			if (this.DblClick != null)
			{
				this.DblClick(sender, e);
			}
		}
		internal void RaiseOnOLEStartDrag(object sender, ITreeViewEvents_OLEStartDragEvent e)
		{
			if (this.OLEStartDrag != null)
			{
				this.OLEStartDrag(sender, e);
			}
		}
		internal void RaiseOnOLEGiveFeedback(object sender, ITreeViewEvents_OLEGiveFeedbackEvent e)
		{
			if (this.OLEGiveFeedback != null)
			{
				this.OLEGiveFeedback(sender, e);
			}
		}
		internal void RaiseOnOLESetData(object sender, ITreeViewEvents_OLESetDataEvent e)
		{
			if (this.OLESetData != null)
			{
				this.OLESetData(sender, e);
			}
		}
		internal void RaiseOnOLECompleteDrag(object sender, ITreeViewEvents_OLECompleteDragEvent e)
		{
			if (this.OLECompleteDrag != null)
			{
				this.OLECompleteDrag(sender, e);
			}
		}
		internal void RaiseOnOLEDragOver(object sender, ITreeViewEvents_OLEDragOverEvent e)
		{
			if (this.OLEDragOver != null)
			{
				this.OLEDragOver(sender, e);
			}
		}
		/// <summary>
		/// The event argument object is handed to the handlers as it is, so any field a handler
		/// changes is seen by the code that raised the event once the handlers return.
		/// </summary>
		internal void RaiseOnOLEDragDrop(object sender, ITreeViewEvents_OLEDragDropEvent e)
		{
			if (this.OLEDragDrop != null)
			{
				this.OLEDragDrop(sender, e);
			}
		}
	}
}
