/*
 * Routes incoming DSSTabCtlEvents calls to per-event delegates. Each interface method checks its
 * matching public delegate field and, if one is assigned, invokes it with the same arguments;
 * otherwise it does nothing. The fields are public and start out null, so other code attaches
 * handlers by assigning or combining delegates into them. ref parameters are passed straight
 * through, so whatever a handler writes into them flows back to the caller of the interface
 * method. Apart from the delegates, the only state is the integer m_dwCookie, which this class
 * only initialises.
 */
namespace TabDlg
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden hides the class in a type library, and ClassInterfaceType.None gives COM no class
    /// interface, so callers reach it only through DSSTabCtlEvents.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class DSSTabCtlEvents_SinkHelper : DSSTabCtlEvents
    {

        /// <summary>
        /// Starts at zero, and nothing in this class reads or changes it later, so any other value
        /// it holds is set by outside code.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each delegate field backs one event. Null means that event is ignored, and a combined
        /// multicast delegate runs all of its handlers in order.
        /// </summary>
        public DSSTabCtlEvents_DblClickEventHandler m_DblClickDelegate;

        public DSSTabCtlEvents_KeyDownEventHandler m_KeyDownDelegate;

        public DSSTabCtlEvents_KeyPressEventHandler m_KeyPressDelegate;

        public DSSTabCtlEvents_KeyUpEventHandler m_KeyUpDelegate;

        public DSSTabCtlEvents_MouseDownEventHandler m_MouseDownDelegate;

        public DSSTabCtlEvents_MouseMoveEventHandler m_MouseMoveDelegate;

        public DSSTabCtlEvents_MouseUpEventHandler m_MouseUpDelegate;

        public DSSTabCtlEvents_ClickEventHandler m_ClickDelegate;

        public DSSTabCtlEvents_OLEStartDragEventHandler m_OLEStartDragDelegate;

        public DSSTabCtlEvents_OLEGiveFeedbackEventHandler m_OLEGiveFeedbackDelegate;

        public DSSTabCtlEvents_OLESetDataEventHandler m_OLESetDataDelegate;

        public DSSTabCtlEvents_OLECompleteDragEventHandler m_OLECompleteDragDelegate;

        public DSSTabCtlEvents_OLEDragOverEventHandler m_OLEDragOverDelegate;

        public DSSTabCtlEvents_OLEDragDropEventHandler m_OLEDragDropDelegate;

        /// <summary>
        /// With no handler assigned, the call returns at once and raises no error.
        /// </summary>
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }

        public void KeyDown(short a, short b)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(a, b);
            }
        }

        /// <summary>
        /// a is passed by reference, so a handler may replace the key value. With several handlers
        /// combined, each sees the value the previous one left, and the last value is what returns
        /// to the caller.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref a);
            }
        }

        public void KeyUp(short a, short b)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(a, b);
            }
        }

        public void MouseDown(short a, short b, int c, int d)
        {
            if ((this.m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(a, b, c, d);
            }
        }

        public void MouseMove(short a, short b, int c, int d)
        {
            if ((this.m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(a, b, c, d);
            }
        }

        public void MouseUp(short a, short b, int c, int d)
        {
            if ((this.m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(a, b, c, d);
            }
        }

        public void Click(short a)
        {
            if ((this.m_ClickDelegate != null))
            {
                this.m_ClickDelegate(a);
            }
        }

        /// <summary>
        /// Both arguments are ref, so a handler can replace the data object and set b, and the
        /// caller reads those values back after the call.
        /// </summary>
        public void OLEStartDrag(ref DataObject a, ref int b)
        {
            if ((this.m_OLEStartDragDelegate != null))
            {
                this.m_OLEStartDragDelegate(ref a, ref b);
            }
        }

        public void OLEGiveFeedback(ref int a, ref bool b)
        {
            if ((this.m_OLEGiveFeedbackDelegate != null))
            {
                this.m_OLEGiveFeedbackDelegate(ref a, ref b);
            }
        }

        public void OLESetData(ref DataObject a, ref short b)
        {
            if ((this.m_OLESetDataDelegate != null))
            {
                this.m_OLESetDataDelegate(ref a, ref b);
            }
        }

        public void OLECompleteDrag(ref int a)
        {
            if ((this.m_OLECompleteDragDelegate != null))
            {
                this.m_OLECompleteDragDelegate(ref a);
            }
        }

        /// <summary>
        /// All seven arguments are forwarded by reference in the same order. A handler that changes
        /// g changes what the caller sees, while with no handler every argument comes back
        /// unchanged.
        /// </summary>
        public void OLEDragOver(ref DataObject a, ref int b, ref short c, ref short d, ref float e, ref float f, ref short g)
        {
            if ((this.m_OLEDragOverDelegate != null))
            {
                this.m_OLEDragOverDelegate(ref a, ref b, ref c, ref d, ref e, ref f, ref g);
            }
        }

        public void OLEDragDrop(ref DataObject a, ref int b, ref short c, ref short d, ref float e, ref float f)
        {
            if ((this.m_OLEDragDropDelegate != null))
            {
                this.m_OLEDragDropDelegate(ref a, ref b, ref c, ref d, ref e, ref f);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper. Every field is reset, so
        /// a new instance forwards nothing until delegates are assigned.
        /// </summary>
        internal DSSTabCtlEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_MouseDownDelegate = null;
            this.m_MouseMoveDelegate = null;
            this.m_MouseUpDelegate = null;
            this.m_ClickDelegate = null;
            this.m_OLEStartDragDelegate = null;
            this.m_OLEGiveFeedbackDelegate = null;
            this.m_OLESetDataDelegate = null;
            this.m_OLECompleteDragDelegate = null;
            this.m_OLEDragOverDelegate = null;
            this.m_OLEDragDropDelegate = null;
        }
    }
}
