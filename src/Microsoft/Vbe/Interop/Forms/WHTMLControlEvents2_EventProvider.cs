/*
 * Subscribes .NET handlers to the Click event of a COM object through its connection point and
 * unsubscribes them again. The constructor only stores the object as an IConnectionPointContainer,
 * and the first add_Click calls Init to look up the connection point and create the sink list.
 * Each subscription gets its own sink, which is registered with Advise and kept in the list. When
 * the last sink is removed, the connection point is released, so the next add_Click starts over
 * with Init.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    internal sealed partial class WHTMLControlEvents2_EventProvider : WHTMLControlEvents2_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

        private System.Collections.ArrayList m_aEventSinkHelpers;

        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs only while m_ConnectionPoint is null; g is the ID of the outgoing interface whose
        /// connection point is requested from the container.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            System.Guid g = new System.Guid(new byte[]
            {
                225,
                143,
                255,
                71,
                152,
                97,
                207,
                17,
                140,
                232,
                0,
                170,
                0,
                108,
                179,
                137
            });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public void add_Click(WHTMLControlEvents2_ClickEventHandler handler)
        {
            // Locking on this instance keeps add_Click and remove_Click from changing the list or
            // the connection point at the same time.
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                WHTMLControlEvents2_SinkHelper sinkHelper = new WHTMLControlEvents2_SinkHelper();
                sinkHelper.m_dwCookie = 0;
                // Advise writes the cookie straight into the sink's m_dwCookie, and remove_Click
                // needs that cookie to call Unadvise. The sink's own null check turns a call that
                // arrives before its delegate is set into a no-op.
                this.m_ConnectionPoint.Advise(sinkHelper, out sinkHelper.m_dwCookie);
                sinkHelper.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        public void remove_Click(WHTMLControlEvents2_ClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        WHTMLControlEvents2_SinkHelper sinkHelper = (WHTMLControlEvents2_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Only the first sink whose delegate equals handler is removed, so a
                        // handler added twice needs two removes; a handler that was never added
                        // changes nothing.
                        if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                            // count is the list size before RemoveAt. With two subscribers, count
                            // is 2 and the other sink stays connected; with one, count is 1, so
                            // the list is now empty and the connection point is released.
                            if (count > 1)
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(this.m_ConnectionPoint);
                            this.m_ConnectionPoint = null;
                            this.m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
        }

        public WHTMLControlEvents2_EventProvider(object RCWObject)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)RCWObject;
        }

        public void Dispose()
        {
            // Calls Finalize directly, then tells the garbage collector not to run the finalizer
            // for this object again.
            Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
}
