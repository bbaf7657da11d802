/*
 * Receives status bar events from COM through IStatusBarEvents and hands each one to the .NET
 * delegate stored for it: panel clicks, plain clicks, mouse button and move actions, and the OLE
 * drag and drop steps. Each event method checks only its own delegate field and does nothing when
 * that field is null, so a listener can wire up only the events it wants. The delegate and cookie
 * fields are public, so whoever creates the sink sets and clears them directly. The constructor is
 * internal, so sinks can only be created inside this assembly.
 */
namespace ComctlLib {
	/// <summary>
	/// ClassInterfaceType.None means COM clients reach this object only through IStatusBarEvents,
	/// not through a generated class interface. FHidden marks the type as hidden in its type
	/// library information.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class IStatusBarEvents_SinkHelper : ComctlLib.IStatusBarEvents {
		/// <summary>
		/// Each delegate field holds the handler for exactly one event. A null field means that
		/// event is silently dropped.
		/// </summary>
		public ComctlLib.IStatusBarEvents_PanelClickEventHandler m_PanelClickDelegate;

		public ComctlLib.IStatusBarEvents_PanelDblClickEventHandler m_PanelDblClickDelegate;

		public ComctlLib.IStatusBarEvents_MouseDownEventHandler m_MouseDownDelegate;

		public ComctlLib.IStatusBarEvents_MouseMoveEventHandler m_MouseMoveDelegate;

		public ComctlLib.IStatusBarEvents_MouseUpEventHandler m_MouseUpDelegate;

		public ComctlLib.IStatusBarEvents_ClickEventHandler m_ClickDelegate;

		public ComctlLib.IStatusBarEvents_DblClickEventHandler m_DblClickDelegate;

		public ComctlLib.IStatusBarEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;

		public ComctlLib.IStatusBarEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;

		public ComctlLib.IStatusBarEvents_OLESetDataEventHandler m_OLESetDataDelegate;

		public ComctlLib.IStatusBarEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

		public ComctlLib.IStatusBarEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

		public ComctlLib.IStatusBarEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

		/// <summary>
		/// Starts at zero in the constructor. Nothing in this class reads or changes it, so its
		/// value depends entirely on outside code.
		/// </summary>
		public int m_dwCookie;

		public void PanelClick(ComctlLib.Panel panel) {
			if (this.m_PanelClickDelegate != null) {
				this.m_PanelClickDelegate(panel);
			}
		}

		public void PanelDblClick(ComctlLib.Panel panel) {
			if (this.m_PanelDblClickDelegate != null) {
				this.m_PanelDblClickDelegate(panel);
			}
		}

		/// <summary>
		/// The button and shift values are 16-bit and the coordinates are 32-bit integers. They
		/// pass through unchanged, and the same holds for MouseMove and MouseUp.
		/// </summary>
		public void MouseDown(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y) {
			if (this.m_MouseDownDelegate != null) {
				this.m_MouseDownDelegate(button, shift, x, y);
			}
		}

		public void MouseMove(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y) {
			if (this.m_MouseMoveDelegate != null) {
				this.m_MouseMoveDelegate(button, shift, x, y);
			}
		}

		public void MouseUp(System.Int16 button, System.Int16 shift, System.Int32 x, System.Int32 y) {
			if (this.m_MouseUpDelegate != null) {
				this.m_MouseUpDelegate(button, shift, x, y);
			}
		}

		public void Click() {
			if (this.m_ClickDelegate != null) {
				this.m_ClickDelegate();
			}
		}

		public void DblClick() {
			if (this.m_DblClickDelegate != null) {
				this.m_DblClickDelegate();
			}
		}

		/// <summary>
		/// The parameters are passed by reference, so a handler can replace data or change
		/// allowedEffects, and the new values flow back to the COM caller. With no handler, both
		/// return unchanged.
		/// </summary>
		public void OLEStartDrag(ref ComctlLib.DataObject data, ref System.Int32 allowedEffects) {
			if (this.m_OLEStartDragDelegate != null) {
				this.m_OLEStartDragDelegate(ref data, ref allowedEffects);
			}
		}

		public void OLEGiveFeedback(ref System.Int32 effect, ref System.Boolean defaultCursors) {
			if (this.m_OLEGiveFeedbackDelegate != null) {
				this.m_OLEGiveFeedbackDelegate(ref effect, ref defaultCursors);
			}
		}

		public void OLESetData(ref ComctlLib.DataObject data, ref System.Int16 dataFormat) {
			if (this.m_OLESetDataDelegate != null) {
				this.m_OLESetDataDelegate(ref data, ref dataFormat);
			}
		}

		public void OLECompleteDrag(ref System.Int32 effect) {
			if (this.m_OLECompleteDragDelegate != null) {
				this.m_OLECompleteDragDelegate(ref effect);
			}
		}

		/// <summary>
		/// Unlike the mouse events, the coordinates here are single-precision floats. The extra
		/// state argument appears only in this event. Every argument is by reference, so a handler
		/// can adjust effect or any other value before it returns to COM.
		/// </summary>
		public void OLEDragOver(
			ref ComctlLib.DataObject data,
			ref System.Int32 effect,
			ref System.Int16 button,
			ref System.Int16 shift,
			ref System.Single x,
			ref System.Single y,
			ref System.Int16 state
		) {
			if (this.m_OLEDragOverDelegate != null) {
				this.m_OLEDragOverDelegate(ref data, ref effect, ref button, ref shift, ref x, ref y, ref state);
			}
		}

		/// <summary>
		/// Takes the same arguments as OLEDragOver except state, all passed by reference.
		/// </summary>
		public void OLEDragDrop(
			ref ComctlLib.DataObject data,
			ref System.Int32 effect,
			ref System.Int16 button,
			ref System.Int16 shift,
			ref System.Single x,
			ref System.Single y
		) {
			if (this.m_OLEDragDropDelegate != null) {
				this.m_OLEDragDropDelegate(ref data, ref effect, ref button, ref shift, ref x, ref y);
			}
		}

		/// <summary>
		/// Starts with cookie zero and every delegate null, so each event method is a no-op until a
		/// field is set.
		/// </summary>
		internal IStatusBarEvents_SinkHelper() {
			this.m_dwCookie = 0;
			this.m_PanelClickDelegate = null;
			this.m_PanelDblClickDelegate = null;
			this.m_MouseDownDelegate = null;
			this.m_MouseMoveDelegate = null;
			this.m_MouseUpDelegate = null;
			this.m_ClickDelegate = null;
			this.m_DblClickDelegate = null;
			this.m_OLEStartDragDelegate = null;
			this.m_OLEGiveFeedbackDelegate = null;
			this.m_OLESetDataDelegate = null;
			this.m_OLECompleteDragDelegate = null;
			this.m_OLEDragOverDelegate = null;
			this.m_OLEDragDropDelegate = null;
		}
	}
}
