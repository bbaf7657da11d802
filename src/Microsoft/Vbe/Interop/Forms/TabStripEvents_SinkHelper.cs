/*
 * Receives TabStrip events from a COM object and passes each one, with its arguments unchanged, to
 * the delegate stored for that event. The internal constructor starts with every delegate slot
 * null and a zero cookie. Code in the same assembly fills the slots and stores the cookie it gets
 * when it registers the helper as a sink. An event whose slot is still null is ignored.
 */
using System;
using System.Runtime.InteropServices;
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// With no class interface generated, COM callers reach the object only through TabStripEvents,
    /// the interface it implements. FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class TabStripEvents_SinkHelper : TabStripEvents
    {
        /// <summary>
        /// Holds the cookie from the sink registration, for unregistering later. The class itself
        /// never reads it.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each slot holds at most one delegate, which may be multicast; the event method of the
        /// same name invokes it.
        /// </summary>
        public TabStripEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public TabStripEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public TabStripEvents_ChangeEventHandler m_ChangeDelegate;
        public TabStripEvents_ClickEventHandler m_ClickDelegate;
        public TabStripEvents_DblClickEventHandler m_DblClickDelegate;
        public TabStripEvents_ErrorEventHandler m_ErrorDelegate;
        public TabStripEvents_KeyDownEventHandler m_KeyDownDelegate;
        public TabStripEvents_KeyPressEventHandler m_KeyPressDelegate;
        public TabStripEvents_KeyUpEventHandler m_KeyUpDelegate;
        public TabStripEvents_MouseDownEventHandler m_MouseDownDelegate;
        public TabStripEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public TabStripEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// Being internal, the constructor limits creation to this assembly. The explicit
        /// assignments repeat the field defaults.
        /// </summary>
        internal TabStripEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeDragOverDelegate = null;
            m_BeforeDropOrPasteDelegate = null;
            m_ChangeDelegate = null;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_ErrorDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
        }

        /// <summary>
        /// Every event method follows the same rule: call the slot's delegate if it is set,
        /// otherwise return without effect.
        /// </summary>
        public void BeforeDragOver(int Cancel, ReturnBoolean EffectAllowed, DataObject Data, float X, float Y, fmDragState DragState, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDragOverDelegate != null)
            {
                m_BeforeDragOverDelegate(Cancel, EffectAllowed, Data, X, Y, DragState, Effect, Shift);
            }
        }

        public void BeforeDropOrPaste(int Cancel, ReturnBoolean EffectAllowed, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDropOrPasteDelegate != null)
            {
                m_BeforeDropOrPasteDelegate(Cancel, EffectAllowed, Action, Data, X, Y, Effect, Shift);
            }
        }

        public void Change()
        {
            if (m_ChangeDelegate != null)
            {
                m_ChangeDelegate();
            }
        }

        public void Click(int TabIndex)
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate(TabIndex);
            }
        }

        public void DblClick(int TabIndex, ReturnBoolean Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(TabIndex, Cancel);
            }
        }

        /// <summary>
        /// Exceptions thrown by the delegate are not caught here and propagate back to the caller
        /// of the event method.
        /// </summary>
        public void Error(short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate(Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
            }
        }

        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(KeyCode, Shift);
            }
        }

        public void KeyPress(ReturnInteger KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(KeyAscii);
            }
        }

        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(KeyCode, Shift);
            }
        }

        public void MouseDown(int TabIndex, short Button, short Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(TabIndex, Button, Shift, X, Y);
            }
        }

        public void MouseMove(int TabIndex, short Button, short Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(TabIndex, Button, Shift, X, Y);
            }
        }

        public void MouseUp(int TabIndex, short Button, short Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(TabIndex, Button, Shift, X, Y);
            }
        }
    }
}
