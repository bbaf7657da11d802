/*
 * Connects managed handlers to an option frame's COM event source through the connection-point
 * protocol. The constructor keeps the frame's IConnectionPointContainer, and the first add_ call
 * runs Init, which looks up the connection point for the frame's event interface and starts an
 * empty helper list. Every add_ method advises a new sink helper that carries just that one
 * handler and records its cookie. The matching remove_ method finds the first helper whose
 * delegate of that kind equals the handler and unadvises it; when that helper was the last one, it
 * releases the connection point. All add and remove calls take one lock on the instance, which
 * guards the list and the connection point.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;
namespace Microsoft.Vbe.Interop.Forms
{
    internal sealed partial class OptionFrameEvents_EventProvider :
        OptionFrameEvents_Event,
        IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can look up the connection point
        /// again when a handler is added after the last one was removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per live subscription, of any event type, in the order they were
        /// added. It is null before the first add and again after the last remove, which is what
        /// the remove methods test before searching.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection is open. The add methods test it to decide whether Init must
        /// run, and the remove methods set it back to null when the last helper is unadvised.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Must run under the instance lock and only while m_ConnectionPoint is null. It replaces
        /// the helper list with a new empty one, so calling it while helpers are live would lose
        /// their cookies.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pOptionFrameEventsConnectionPoint = null;
            // The 16 bytes form the interface ID of the frame's event interface; Guid(byte[])
            // requires exactly sixteen.
            Guid OptionFrameEvents = new Guid(new byte[] {
                0xa0, 0x94, 0x3f, 0xcf, 0x46, 0xf5, 0xce, 0x11,
                0x9b, 0xce, 0x0, 0xaa, 0x0,
                0x60, 0x8e, 0x01 });
            // FindConnectionPoint takes the ID by reference, hence the local. A failing HRESULT
            // from the container surfaces as an exception before the assignment below, so
            // m_ConnectionPoint stays null and the next add retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(
                ref OptionFrameEvents, out pOptionFrameEventsConnectionPoint);
            m_ConnectionPoint = pOptionFrameEventsConnectionPoint;
            // The fresh list becomes non-null together with the connection point, which is the
            // state every add method relies on after its null check.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Each subscription gets its own sink helper and its own Advise call, so the frame sees
        /// one sink per handler rather than one sink holding a combined delegate.
        /// </summary>
        public void add_AddControl(OptionFrameEvents_AddControlEventHandler handler)
        {
            try
            {
                // The lock is on the instance and is shared by every add and remove method,
                // because all of them read and change the same list and connection point. Outside
                // code that locks this object contends for the same lock.
                Monitor.Enter(this);
                // The connection opens on the first subscription of any kind, and again on the
                // first subscription after the last handler was removed.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the helper as a sink on the frame's event interface and returns
                // a cookie naming that one connection. The remove path needs this cookie to
                // disconnect exactly this helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the AddControl field is set, so the helper's other delegate fields stay
                // null. Each remove method relies on that to skip helpers that belong to other
                // events.
                helper.m_AddControlDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Runs even when Init or Advise throws, so a failed subscription never leaves the
                // instance locked.
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes at most one subscription: the first helper, in the order of adding, whose
        /// AddControl delegate equals the handler. A handler that was never added matches nothing,
        /// and the call returns with no change.
        /// </summary>
        public void remove_AddControl(OptionFrameEvents_AddControlEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                // The list is null before any add and after the last remove. In that case there is
                // nothing to search, and the connection point is not touched.
                if (null != m_aEventSinkHelpers)
                {
                    // The count is read before any removal. It bounds the loop, which ends at the
                    // break right after RemoveAt, and it also tells whether the removed helper was
                    // the last one.
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_AddControlDelegate)
                        {
                            // Delegate.Equals compares target and method, so a handler built again
                            // from the same object and method matches the one that was added.
                            if (helper.m_AddControlDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // A count of one before removal means the list is now empty.
                                // Example: with an AddControl helper and a Click helper the count
                                // is 2, so removing AddControl keeps the connection; removing
                                // Click afterward sees 1 and releases it.
                                if (helperCount == 1)
                                {
                                    // ReleaseComObject drops this wrapper's reference to the
                                    // connection point. Clearing both fields restores the state
                                    // from before the first add.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Follows the same steps as every add method: lock, open the connection if needed, advise,
        /// then record. Only the delegate field that receives the handler differs.
        /// </summary>
        public void add_BeforeDragOver(OptionFrameEvents_BeforeDragOverEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                // The test runs under the lock, so two threads subscribing at once cannot both see
                // null and both run Init.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                // Zero only satisfies the out parameter; Advise overwrites it with the cookie for
                // this connection.
                int cookie = 0;
                // If Advise throws, the helper is never stored and holds no cookie, and the list
                // keeps its earlier entries unchanged.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_BeforeDragOverDelegate = handler;
                // Adding the same handler twice yields two helpers with two cookies, so two sinks
                // receive each event until both are removed.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Searches the shared list, which holds helpers for all event types. Only helpers whose
        /// BeforeDragOver field is set can match.
        /// </summary>
        public void remove_BeforeDragOver(OptionFrameEvents_BeforeDragOverEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        // Helpers created by the other add methods have this field null and are
                        // skipped before Equals is called.
                        if (null != helper.m_BeforeDragOverDelegate)
                        {
                            if (helper.m_BeforeDragOverDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // The stored cookie, not the handler, tells the connection point
                                // which sink to disconnect.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: one BeforeDragOver handler added twice gives helpers A
                                // and B. The first remove finds A at index 0 with a count of 2 and
                                // keeps the connection; the second finds B at index 0 with a count
                                // of 1 and releases it.
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping at the first match removes one duplicate per call and
                                // leaves any later copies of the same handler subscribed.
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Callers may mix add and remove calls of any event type in any order; whichever add comes
        /// first opens the connection.
        /// </summary>
        public void add_BeforeDropOrPaste(OptionFrameEvents_BeforeDropOrPasteEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                // A new helper per call means no helper is ever shared between two handlers or two
                // event types.
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie is kept on the helper itself, so the list entry alone carries what
                // the matching remove needs.
                helper.m_dwCookie = cookie;
                helper.m_BeforeDropOrPasteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The search is linear over all live subscriptions of every type, checking each helper's
        /// BeforeDropOrPaste field until the first match.
        /// </summary>
        public void remove_BeforeDropOrPaste(OptionFrameEvents_BeforeDropOrPasteEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_BeforeDropOrPasteDelegate)
                        {
                            if (helper.m_BeforeDropOrPasteDelegate.Equals(handler))
                            {
                                // RemoveAt shifts later helpers down one place and keeps their
                                // order. The break below ensures nothing indexes the list again.
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The test counts helpers of every event type, so the connection
                                // stays open while any handler of any kind is still subscribed.
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Registers a Click handler on its own sink connection, independent of any other Click
        /// handlers already added.
        /// </summary>
        public void add_Click(OptionFrameEvents_ClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    // Init also replaces the helper list. That is harmless here because the list
                    // is null whenever the connection point is.
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Returns normally in every no-match case, so a caller cannot tell from the call whether a
        /// Click handler was removed.
        /// </summary>
        public void remove_Click(OptionFrameEvents_ClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_ClickDelegate)
                        {
                            // For multicast delegates Equals also compares the invocation lists. A
                            // single handler therefore does not match a helper that was added with
                            // a combined delegate, and the reverse also holds.
                            if (helper.m_ClickDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // Clearing the list too makes every later remove return at the
                                    // null check until a new add calls Init.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a DblClick handler. Each call costs one Advise on the frame, even when the
        /// connection point is already open.
        /// </summary>
        public void add_DblClick(OptionFrameEvents_DblClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    // Runs only on the first subscription or after a full removal; otherwise the
                    // open connection point is reused.
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                // Under the connection-point contract each active connection gets its own cookie,
                // so two live helpers never share one.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_DblClickDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Matches on the DblClick field only, so a Click handler with the same target and method
        /// is never removed here.
        /// </summary>
        public void remove_DblClick(OptionFrameEvents_DblClickEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_DblClickDelegate)
                        {
                            if (helper.m_DblClickDelegate.Equals(handler))
                            {
                                // The helper leaves the list before Unadvise is called, and the
                                // later helpers keep their relative order.
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds an Error handler through the same lazily opened connection that all other events
        /// use.
        /// </summary>
        public void add_Error(OptionFrameEvents_ErrorEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ErrorDelegate = handler;
                // The helper is recorded only after Advise succeeds, so the list holds only
                // connected sinks, which the remove methods assume when they Unadvise by cookie.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first Error subscription equal to the handler. Error helpers are independent
        /// of all other helpers in the list.
        /// </summary>
        public void remove_Error(OptionFrameEvents_ErrorEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_ErrorDelegate)
                        {
                            if (helper.m_ErrorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Example: with Error, KeyDown and Layout helpers the count is 3,
                                // so removing the Error helper leaves two and the connection stays
                                // open.
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    // After release, the list and the connection point are both
                                    // null again, the same state as right after construction.
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a KeyDown handler; the list grows by exactly one entry per successful call.
        /// </summary>
        public void add_KeyDown(OptionFrameEvents_KeyDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                // Advise takes the helper object itself, and the list entry added below keeps a
                // managed reference to it while it is connected.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Walks the list from index 0, so among several equal KeyDown subscriptions the oldest is
        /// removed first.
        /// </summary>
        public void remove_KeyDown(OptionFrameEvents_KeyDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_KeyDownDelegate)
                        {
                            if (helper.m_KeyDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Unadvise must receive the cookie from this helper's own Advise
                                // call; any other cookie would name a different sink.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// KeyPress subscriptions share the list with KeyDown and KeyUp ones, and each remove
        /// method finds only its own kind.
        /// </summary>
        public void add_KeyPress(OptionFrameEvents_KeyPressEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyPressDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Example: helpers added as KeyDown, KeyPress and KeyUp. Removing KeyPress skips index 0
        /// because its KeyPress field is null, matches at index 1, sees a count of 3 and keeps the
        /// connection.
        /// </summary>
        public void remove_KeyPress(OptionFrameEvents_KeyPressEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_KeyPressDelegate)
                        {
                            if (helper.m_KeyPressDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a KeyUp handler. The lock is held across Init and Advise, so a concurrent remove
        /// cannot release the connection point between them.
        /// </summary>
        public void add_KeyUp(OptionFrameEvents_KeyUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_KeyUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Monitor.Exit in finally pairs with the Enter above on every path out of the
                // method.
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// An empty list makes the loop run zero times and a null list skips it, so neither case
        /// releases anything.
        /// </summary>
        public void remove_KeyUp(OptionFrameEvents_KeyUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_KeyUpDelegate)
                        {
                            if (helper.m_KeyUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a Layout handler. Like every add, it depends on the container passed to the
        /// constructor supplying the frame's event connection point.
        /// </summary>
        public void add_Layout(OptionFrameEvents_LayoutEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_LayoutDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removing a Layout handler never affects helpers of other events, even when they wrap the
        /// same target object.
        /// </summary>
        public void remove_Layout(OptionFrameEvents_LayoutEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_LayoutDelegate)
                        {
                            if (helper.m_LayoutDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a MouseDown handler. The three mouse events use separate fields, so each needs its
        /// own add and its own remove.
        /// </summary>
        public void add_MouseDown(OptionFrameEvents_MouseDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseDownDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// The first MouseDown helper equal to the handler is removed; later equal helpers stay
        /// subscribed until further calls.
        /// </summary>
        public void remove_MouseDown(OptionFrameEvents_MouseDownEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_MouseDownDelegate)
                        {
                            if (helper.m_MouseDownDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    // The release happens only after Unadvise, so the last sink is
                                    // disconnected while the connection point reference is still
                                    // valid.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a MouseMove handler through a new helper and Advise call, inside the shared lock.
        /// </summary>
        public void add_MouseMove(OptionFrameEvents_MouseMoveEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseMoveDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A handler added through add_MouseDown does not match here, since only the MouseMove
        /// field is compared.
        /// </summary>
        public void remove_MouseMove(OptionFrameEvents_MouseMoveEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_MouseMoveDelegate)
                        {
                            if (helper.m_MouseMoveDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                // Example: with helpers MouseDown and MouseMove, removing
                                // MouseMove finds index 1, unadvises its cookie, sees a count of 2
                                // and leaves the MouseDown connection open.
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a MouseUp handler. The list keeps the order of subscriptions across event types,
        /// but that order has no effect on matching.
        /// </summary>
        public void add_MouseUp(OptionFrameEvents_MouseUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_MouseUpDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removal order does not need to mirror add order; any helper can be removed at any time.
        /// </summary>
        public void remove_MouseUp(OptionFrameEvents_MouseUpEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_MouseUpDelegate)
                        {
                            if (helper.m_MouseUpDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes to the frame's RemoveControl event like any other event here; it has nothing
        /// to do with the remove_ methods that unsubscribe.
        /// </summary>
        public void add_RemoveControl(OptionFrameEvents_RemoveControlEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RemoveControlDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Unsubscribes a RemoveControl handler. Matching uses the RemoveControl field only, so
        /// AddControl helpers holding the same handler are left alone.
        /// </summary>
        public void remove_RemoveControl(OptionFrameEvents_RemoveControlEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_RemoveControlDelegate)
                        {
                            if (helper.m_RemoveControlDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a Scroll handler. If the container cannot supply the connection point, Init throws
        /// here and no helper is created.
        /// </summary>
        public void add_Scroll(OptionFrameEvents_ScrollEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ScrollDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// A second call with a Scroll handler that was already removed once finds no match and
        /// changes nothing.
        /// </summary>
        public void remove_Scroll(OptionFrameEvents_ScrollEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_ScrollDelegate)
                        {
                            if (helper.m_ScrollDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    // Example: a single Scroll helper gives a count of 1, so
                                    // removing it unadvises, releases the connection point and
                                    // clears the list in one call.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Adds a Zoom handler using the same locked sequence as the other add methods.
        /// </summary>
        public void add_Zoom(OptionFrameEvents_ZoomEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                OptionFrameEvents_SinkHelper helper = new OptionFrameEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ZoomDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Removes the first matching Zoom helper and closes the connection if it was the only
        /// subscription left.
        /// </summary>
        public void remove_Zoom(OptionFrameEvents_ZoomEventHandler handler)
        {
            try
            {
                Monitor.Enter(this);
                if (null != m_aEventSinkHelpers)
                {
                    int helperCount = m_aEventSinkHelpers.Count;
                    for (int helperIndex = 0; helperIndex < helperCount; helperIndex++)
                    {
                        OptionFrameEvents_SinkHelper helper = (OptionFrameEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
                        if (null != helper.m_ZoomDelegate)
                        {
                            if (helper.m_ZoomDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(helperIndex);
                                m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (helperCount == 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Only stores the container; no connection opens until the first add. The cast asks the
        /// COM object for IConnectionPointContainer and throws InvalidCastException if that
        /// interface is not supported. A null container passes the cast, and the first add then
        /// fails inside Init.
        /// </summary>
        public OptionFrameEvents_EventProvider(Object container)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Calls Finalize directly, then SuppressFinalize keeps the collector from running the
            // finalizer again for this instance.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
