/*
 * Acts as the sink object passed to Advise: it receives event calls from the COM source and
 * forwards each one to the delegate stored for that event, doing nothing when that delegate is
 * null. The event provider creates one helper per subscription and sets a single delegate field
 * and the cookie. It reads those fields back to find and unadvise the right sink.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None generates no class interface for COM, so COM reaches the object only
    /// through the event interface it implements. FHidden marks the type as hidden in the type
    /// library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class MdcOptionButtonEvents_SinkHelper : MdcOptionButtonEvents
    {
        /// <summary>
        /// Public so the provider can set and compare them. A helper created by the provider has at
        /// most the one field for its subscribed event set.
        /// </summary>
        public MdcOptionButtonEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public MdcOptionButtonEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public MdcOptionButtonEvents_ChangeEventHandler m_ChangeDelegate;
        public MdcOptionButtonEvents_ClickEventHandler m_ClickDelegate;
        public MdcOptionButtonEvents_DblClickEventHandler m_DblClickDelegate;
        public MdcOptionButtonEvents_ErrorEventHandler m_ErrorDelegate;
        public MdcOptionButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        public MdcOptionButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        public MdcOptionButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        public MdcOptionButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        public MdcOptionButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public MdcOptionButtonEvents_MouseUpEventHandler m_MouseUpDelegate;
        /// <summary>
        /// The cookie returned by Advise for this sink, which the provider passes to Unadvise. It
        /// stays 0 until Advise succeeds.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Passes every argument to the delegate unchanged and in order. With no delegate set, the
        /// call returns with no effect.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean cancel, DataObject data, float x, float y, fmDragState dragState, ReturnEffect effect, short shift)
        {
            if (this.m_BeforeDragOverDelegate != null)
            {
                this.m_BeforeDragOverDelegate.Invoke(cancel, data, x, y, dragState, effect, shift);
                return;
            }
        }

        public void BeforeDropOrPaste(ReturnBoolean cancel, fmAction action, DataObject data, float x, float y, ReturnEffect effect, short shift)
        {
            if (this.m_BeforeDropOrPasteDelegate != null)
            {
                this.m_BeforeDropOrPasteDelegate.Invoke(cancel, action, data, x, y, effect, shift);
                return;
            }
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate.Invoke();
                return;
            }
        }

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate.Invoke();
                return;
            }
        }

        public void DblClick(ReturnBoolean cancel)
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate.Invoke(cancel);
                return;
            }
        }

        /// <summary>
        /// The seven Error arguments go straight through to the delegate, with no handling added by
        /// the sink.
        /// </summary>
        public void Error(short number, ReturnString description, int scode, string source, string helpFile, int helpContext, ReturnBoolean cancelDisplay)
        {
            if (this.m_ErrorDelegate != null)
            {
                this.m_ErrorDelegate.Invoke(number, description, scode, source, helpFile, helpContext, cancelDisplay);
                return;
            }
        }

        public void KeyDown(ReturnInteger keyCode, short shift)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate.Invoke(keyCode, shift);
                return;
            }
        }

        public void KeyPress(ReturnInteger keyAscii)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate.Invoke(keyAscii);
                return;
            }
        }

        public void KeyUp(ReturnInteger keyCode, short shift)
        {
            if (this.m_KeyUpDelegate != null)
            {
                this.m_KeyUpDelegate.Invoke(keyCode, shift);
                return;
            }
        }

        /// <summary>
        /// The three mouse methods share one shape: button, shift and the coordinates reach the
        /// delegate exactly as received.
        /// </summary>
        public void MouseDown(short button, short shift, float x, float y)
        {
            if (this.m_MouseDownDelegate != null)
            {
                this.m_MouseDownDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        public void MouseMove(short button, short shift, float x, float y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        public void MouseUp(short button, short shift, float x, float y)
        {
            if (this.m_MouseUpDelegate != null)
            {
                this.m_MouseUpDelegate.Invoke(button, shift, x, y);
                return;
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly, such as the provider's add methods, can create
        /// sinks. Each sink starts with no delegates and a zero cookie.
        /// </summary>
        internal MdcOptionButtonEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_BeforeDragOverDelegate = null;
            this.m_BeforeDropOrPasteDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_ClickDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_ErrorDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
        }
    }
}
