/*
 * Receives form events through the FormEvents interface and relays each one to a matching delegate
 * kept in a public field. Every event method checks its own field and, when a delegate is present,
 * calls it with the arguments exactly as received; otherwise the event is dropped. The fields hold
 * all the shared state, so whoever holds the instance decides which events reach handlers by
 * assigning or clearing delegates. A field holding a multicast delegate calls each of its targets.
 * Instances can only be constructed from within their own assembly.
 */
using System;
using System.Runtime.InteropServices;
using stdole;
namespace Microsoft.Vbe.Interop.Forms
{
	/// <summary>
	/// The hidden type-library flag together with ClassInterfaceType.None means COM sees only the
	/// implemented FormEvents interface, not an automatically generated class interface.
	/// </summary>
	[System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
	public sealed class FormEvents_SinkHelper : FormEvents
	{
		/// <summary>
		/// An integer kept alongside the delegates; it starts at zero, and nothing in this class
		/// reads or changes it afterwards.
		/// </summary>
		public int m_dwCookie;
		public FormEvents_AddControlEventHandler m_AddControlDelegate;
		public FormEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
		public FormEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
		public FormEvents_ClickEventHandler m_ClickDelegate;
		public FormEvents_DblClickEventHandler m_DblClickDelegate;
		public FormEvents_ErrorEventHandler m_ErrorDelegate;
		public FormEvents_KeyDownEventHandler m_KeyDownDelegate;
		public FormEvents_KeyPressEventHandler m_KeyPressDelegate;
		public FormEvents_KeyUpEventHandler m_KeyUpDelegate;
		public FormEvents_LayoutEventHandler m_LayoutDelegate;
		public FormEvents_MouseDownEventHandler m_MouseDownDelegate;
		public FormEvents_MouseMoveEventHandler m_MouseMoveDelegate;
		public FormEvents_MouseUpEventHandler m_MouseUpDelegate;
		public FormEvents_RemoveControlEventHandler m_RemoveControlDelegate;
		public FormEvents_ScrollEventHandler m_ScrollDelegate;
		public FormEvents_ZoomEventHandler m_ZoomDelegate;
		/// <summary>
		/// Sets every field to its default value, so no event reaches a handler until a delegate is
		/// assigned.
		/// </summary>
		internal FormEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_AddControlDelegate = null;
			m_BeforeDragOverDelegate = null;
			m_BeforeDropOrPasteDelegate = null;
			m_ClickDelegate = null;
			m_DblClickDelegate = null;
			m_ErrorDelegate = null;
			m_KeyDownDelegate = null;
			m_KeyPressDelegate = null;
			m_KeyUpDelegate = null;
			m_LayoutDelegate = null;
			m_MouseDownDelegate = null;
			m_MouseMoveDelegate = null;
			m_MouseUpDelegate = null;
			m_RemoveControlDelegate = null;
			m_ScrollDelegate = null;
			m_ZoomDelegate = null;
		}
		public void AddControl(Control cControl)
		{
			// A null field means the event has no subscriber. Skipping the call avoids a
			// NullReferenceException and ends the event here.
			if (this.m_AddControlDelegate != null)
				this.m_AddControlDelegate(cControl);
		}
		public void BeforeDragOver(ReturnBoolean Cancel, Microsoft.Vbe.Interop.Forms.Control Control, Microsoft.Vbe.Interop.Forms.DataObject Data, float X, float Y, Microsoft.Vbe.Interop.Forms.fmDragState DragState, Microsoft.Vbe.Interop.Forms.ReturnEffect Effect, short Shift)
		{
			if (this.m_BeforeDragOverDelegate != null)
				this.m_BeforeDragOverDelegate(Cancel, Control, Data, X, Y, DragState, Effect, Shift);
		}
		public void BeforeDropOrPaste(ReturnBoolean Cancel, Microsoft.Vbe.Interop.Forms.Control Control, Microsoft.Vbe.Interop.Forms.fmAction Action, Microsoft.Vbe.Interop.Forms.DataObject Data, float X, float Y, Microsoft.Vbe.Interop.Forms.ReturnEffect Effect, short Shift)
		{
			if (this.m_BeforeDropOrPasteDelegate != null)
				this.m_BeforeDropOrPasteDelegate(Cancel, Control, Action, Data, X, Y, Effect, Shift);
		}
		public void Click()
		{
			if (this.m_ClickDelegate != null)
				this.m_ClickDelegate();
		}
		public void DblClick(ReturnBoolean Cancel)
		{
			if (this.m_DblClickDelegate != null)
				this.m_DblClickDelegate(Cancel);
		}
		/// <summary>
		/// All seven error values are forwarded unchanged, including the CancelDisplay argument, so
		/// the handler receives the same value the caller passed.
		/// </summary>
		public void Error(short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
		{
			if (this.m_ErrorDelegate != null)
				this.m_ErrorDelegate(Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
		}
		public void KeyDown(ReturnInteger KeyCode, short Shift)
		{
			if (this.m_KeyDownDelegate != null)
				this.m_KeyDownDelegate(KeyCode, Shift);
		}
		public void KeyPress(ReturnInteger KeyAscii)
		{
			if (this.m_KeyPressDelegate != null)
				this.m_KeyPressDelegate(KeyAscii);
		}
		public void KeyUp(ReturnInteger KeyCode, short Shift)
		{
			if (this.m_KeyUpDelegate != null)
				this.m_KeyUpDelegate(KeyCode, Shift);
		}
		public void Layout()
		{
			if (this.m_LayoutDelegate != null)
				this.m_LayoutDelegate();
		}
		/// <summary>
		/// MouseDown, MouseMove and MouseUp share one signature but each uses its own field, so a
		/// handler set for one of them never fires for the others.
		/// </summary>
		public void MouseDown(short Button, short Shift, float X, float Y)
		{
			if (this.m_MouseDownDelegate != null)
				this.m_MouseDownDelegate(Button, Shift, X, Y);
		}
		public void MouseMove(short Button, short Shift, float X, float Y)
		{
			if (this.m_MouseMoveDelegate != null)
				this.m_MouseMoveDelegate(Button, Shift, X, Y);
		}
		public void MouseUp(short Button, short Shift, float X, float Y)
		{
			if (this.m_MouseUpDelegate != null)
				this.m_MouseUpDelegate(Button, Shift, X, Y);
		}
		public void RemoveControl(Control cControl)
		{
			if (this.m_RemoveControlDelegate != null)
				this.m_RemoveControlDelegate(cControl);
		}
		/// <summary>
		/// The requested deltas are passed by value, while ActualDx and ActualDy are handed on as
		/// the same arguments the caller supplied.
		/// </summary>
		public void Scroll(Microsoft.Vbe.Interop.Forms.fmScrollAction ActionX, Microsoft.Vbe.Interop.Forms.fmScrollAction ActionY, float RequestDx, float RequestDy, ReturnSingle ActualDx, ReturnSingle ActualDy)
		{
			if (this.m_ScrollDelegate != null)
				this.m_ScrollDelegate(ActionX, ActionY, RequestDx, RequestDy, ActualDx, ActualDy);
		}
		/// <summary>
		/// Percent is passed by reference through to the delegate. If the handler writes a new
		/// value, for example changing 100 to 150, the caller's Percent is 150 after the call
		/// returns. With no handler, Percent stays unchanged.
		/// </summary>
		public void Zoom(ref short Percent)
		{
			if (this.m_ZoomDelegate != null)
				this.m_ZoomDelegate(ref Percent);
		}
	}
}
