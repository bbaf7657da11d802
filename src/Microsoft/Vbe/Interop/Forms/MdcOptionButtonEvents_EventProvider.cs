/*
 * Connects .NET event handlers to a COM connection point for option-button events. Each added
 * handler gets its own sink helper, which is advised on the connection point, and each removal
 * unadvises the matching sink. The connection point is looked up from the constructor's container
 * on the first add. It is released when the last sink is removed or when Dispose runs, and a later
 * add looks it up again. The connection point and the sink list are shared state. Every add and
 * remove method, and the release path, hold the monitor on this instance while they use them.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;

    internal sealed partial class MdcOptionButtonEvents_EventProvider : MdcOptionButtonEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and kept for the life of the instance, so Init can look the
        /// connection point up again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order, shared across all
        /// twelve events. It is null until the first add, and null again after the last removal or
        /// a release. Each entry carries one event's delegate and the cookie needed to unadvise it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means no connection point is held. The add methods test this field and the remove
        /// methods test the list. Init sets both together and every release path clears both
        /// together, so they are null or non-null as a pair.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Asks the container for the connection point of the event interface named by riid, then
        /// starts an empty sink list. It takes no lock itself and is only reached from add methods
        /// that already hold the monitor. If FindConnectionPoint throws, neither field has been
        /// assigned yet, so the provider stays in its unconnected state.
        /// </summary>
        private void Init()
        {
            IConnectionPoint ppCP = null;
            // Identifies the event interface whose connection point is requested from the
            // container.
            Guid riid = new Guid(new byte[] { 0x52, 0x1d, 210, 0x8b, 0x42, 0xec, 0xce, 0x11, 0x9e, 13, 0, 170, 0, 0x60, 2, 0xf3 });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out ppCP);
            this.m_ConnectionPoint = ppCP;
            // Always a new list, so no sink from before a release is carried into the new
            // connection.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a BeforeDragOver handler by advising a new sink helper that holds only this
        /// delegate. Adding the same handler twice advises two sinks, so it runs twice per event
        /// until it is removed twice.
        /// </summary>
        public void add_BeforeDragOver(MdcOptionButtonEvents_BeforeDragOverEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                // This overload sets lockTaken only once the lock is actually held, so the finally
                // block exits the monitor only when it was entered.
                Monitor.Enter(this, ref lockTaken);
                // Covers the first subscription, or the first one after a release: it looks up the
                // connection point and creates the sink list before any sink can be advised.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                // Advise registers the sink with the COM source, which then calls the sink's event
                // methods. The cookie it returns is the only handle Unadvise accepts later, so it
                // must be kept on the helper.
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_BeforeDragOverDelegate = handler;
                // The helper is recorded only after Advise succeeds, so a failing Advise leaves no
                // list entry that would later be unadvised with an unset cookie.
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes the first sink whose BeforeDragOver delegate equals the handler. Delegate
        /// equality compares target and method, so a new delegate built from the same method and
        /// instance still matches. A handler that was never added, or a call before any add,
        /// changes nothing.
        /// </summary>
        public void remove_BeforeDragOver(MdcOptionButtonEvents_BeforeDragOverEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // The list is null when nothing is subscribed or after a release, which makes
                // removal a no-op in that state.
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    // count is the size before any removal. It stays valid for the loop because
                    // the loop breaks immediately after RemoveAt.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            // Sinks created for other events have this field null, so they are
                            // skipped without calling Equals.
                            if ((helper.m_BeforeDragOverDelegate != null) && helper.m_BeforeDragOverDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count <= 1 means the removed sink was the only one left. For
                                // example, with one sink, count is 1, the list is empty after
                                // RemoveAt, so the connection point is released and both fields
                                // are nulled. The next add then goes through Init again.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Only the first match is removed, so duplicate subscriptions need
                                // one remove each.
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Follows the same steps as the BeforeDragOver add, but the new helper carries only the
        /// BeforeDropOrPaste delegate. The source's BeforeDropOrPaste calls on this sink reach the
        /// handler, while its other event calls on the same sink do nothing.
        /// </summary>
        public void add_BeforeDropOrPaste(MdcOptionButtonEvents_BeforeDropOrPasteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Every add method repeats this lazy lookup under the lock, so whichever event is
                // subscribed first triggers Init.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                // Assigned after Advise. Because the sink checks for null before invoking, an
                // event arriving before this assignment is ignored rather than failing.
                p.m_BeforeDropOrPasteDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one BeforeDropOrPaste subscription with a linear scan from the front. For
        /// example, with the list [DragOver sink, DropOrPaste sink] and a matching handler, index 0
        /// is skipped because its field is null. Index 1 matches and is removed, and since count
        /// was 2 the connection point stays held.
        /// </summary>
        public void remove_BeforeDropOrPaste(MdcOptionButtonEvents_BeforeDropOrPasteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_BeforeDropOrPasteDelegate != null) && helper.m_BeforeDropOrPasteDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie saved when this sink was advised, so
                                // only this sink stops receiving calls and the other sinks stay
                                // connected.
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a Change handler. Under the monitor it ensures the connection point exists,
        /// advises a fresh helper, then records it.
        /// </summary>
        public void add_Change(MdcOptionButtonEvents_ChangeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                // Each add performs its own Advise, so ten Change handlers mean ten separate sinks
                // on the connection point, each called once per event.
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_ChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one Change subscription. The cast on each list item holds because only sink
        /// helpers are ever added to the list.
        /// </summary>
        public void remove_Change(MdcOptionButtonEvents_ChangeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ChangeDelegate != null) && helper.m_ChangeDelegate.Equals(handler))
                            {
                                // The entry leaves the list before Unadvise runs. If Unadvise
                                // throws, the entry is already gone, and the exception leaves the
                                // method after the finally block releases the monitor.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a Click handler with its own sink. Holding the lock across the lazy Init
        /// means two threads making the first add at once cannot both look up the connection point.
        /// </summary>
        public void add_Click(MdcOptionButtonEvents_ClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                // Only the Click field is set, so this sink forwards Click calls and ignores every
                // other event the source sends it.
                p.m_ClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a Click subscription. For example, after handler h is added twice the list holds
        /// two Click sinks, and one call to remove h unadvises only the first, leaving h subscribed
        /// once.
        /// </summary>
        public void remove_Click(MdcOptionButtonEvents_ClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ClickDelegate != null) && helper.m_ClickDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    // ReleaseComObject drops this runtime wrapper's reference to
                                    // the connection point. The field is nulled next so that no
                                    // later call uses the released wrapper.
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a DblClick handler, following the same order: lock, lazy Init, Advise, store
        /// the cookie and delegate, then record the sink.
        /// </summary>
        public void add_DblClick(MdcOptionButtonEvents_DblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                // The cookie is stored before the helper becomes reachable through the list, so
                // every listed sink has the cookie its Advise returned.
                p.m_dwCookie = pdwCookie;
                p.m_DblClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the DblClick sink for this handler and disconnects it. When no sink matches, the
        /// list and connection point are left as they were.
        /// </summary>
        public void remove_DblClick(MdcOptionButtonEvents_DblClickEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DblClickDelegate != null) && helper.m_DblClickDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            // Ends the scan after the last index. Reaching this point means no
                            // sink matched the handler.
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an Error handler. If Init throws because the container offers no matching
        /// connection point, the exception leaves this method and no state changes.
        /// </summary>
        public void add_Error(MdcOptionButtonEvents_ErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_ErrorDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Unsubscribes an Error handler in a fixed order: remove from the list, Unadvise with its
        /// cookie, then release the connection point only if this was the last sink.
        /// </summary>
        public void remove_Error(MdcOptionButtonEvents_ErrorEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_ErrorDelegate != null) && helper.m_ErrorDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Release depends on the count taken before removal, not on the
                                // list's current size, which is already one smaller here.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyDown handler. Sinks for different events share one list, so a KeyDown
        /// add after a Click add leaves two entries and reuses the connection point already held.
        /// </summary>
        public void add_KeyDown(MdcOptionButtonEvents_KeyDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_KeyDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a KeyDown subscription. Removing the last KeyDown sink while other events' sinks
        /// remain keeps the connection point, because count includes every event's sinks.
        /// </summary>
        public void remove_KeyDown(MdcOptionButtonEvents_KeyDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_KeyDownDelegate != null) && helper.m_KeyDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Because the threshold counts all sinks, release happens only
                                // when the whole list becomes empty.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyPress handler. The monitor is held across Advise, so a concurrent remove
        /// or Dispose waits until this sink is recorded and can see it.
        /// </summary>
        public void add_KeyPress(MdcOptionButtonEvents_KeyPressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_KeyPressDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a KeyPress subscription. A remove that runs after Dispose has nulled the list
        /// finds nothing and returns without touching COM.
        /// </summary>
        public void remove_KeyPress(MdcOptionButtonEvents_KeyPressEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_KeyPressDelegate != null) && helper.m_KeyPressDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a KeyUp handler through a dedicated sink. After a full release, this add
        /// recreates both the connection point and the list before advising.
        /// </summary>
        public void add_KeyUp(MdcOptionButtonEvents_KeyUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_KeyUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a KeyUp subscription, matching only sinks whose KeyUp field is set, even if the
        /// same delegate instance was also added for another event type.
        /// </summary>
        public void remove_KeyUp(MdcOptionButtonEvents_KeyUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_KeyUpDelegate != null) && helper.m_KeyUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The removed sink was the last of any kind, so nothing else needs
                                // the connection point and it is released.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseDown handler. The new sink is appended at the end of the list, which
        /// is also the order Dispose later unadvises in.
        /// </summary>
        public void add_MouseDown(MdcOptionButtonEvents_MouseDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_MouseDownDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a MouseDown subscription. Matching starts at index 0, so among duplicates the
        /// earliest-added sink is the one disconnected.
        /// </summary>
        public void remove_MouseDown(MdcOptionButtonEvents_MouseDownEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_MouseDownDelegate != null) && helper.m_MouseDownDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseMove handler. Each sink gets its own cookie, so sinks for the same
        /// handler can be unadvised independently.
        /// </summary>
        public void add_MouseMove(MdcOptionButtonEvents_MouseMoveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_MouseMoveDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a MouseMove subscription. Calling it with no MouseMove sink present scans the
        /// whole list and leaves it unchanged.
        /// </summary>
        public void remove_MouseMove(MdcOptionButtonEvents_MouseMoveEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_MouseMoveDelegate != null) && helper.m_MouseMoveDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a MouseUp handler by the same lock, lazy Init, Advise and record steps as the
        /// other add methods.
        /// </summary>
        public void add_MouseUp(MdcOptionButtonEvents_MouseUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                MdcOptionButtonEvents_SinkHelper p = new MdcOptionButtonEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(p, out pdwCookie);
                p.m_dwCookie = pdwCookie;
                p.m_MouseUpDelegate = handler;
                this.m_aEventSinkHelpers.Add(p);
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes a MouseUp subscription. The finally block releases the monitor whether the scan
        /// finds a match, finds none, or throws.
        /// </summary>
        public void remove_MouseUp(MdcOptionButtonEvents_MouseUpEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    MdcOptionButtonEvents_SinkHelper helper;
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_MouseUpDelegate != null) && helper.m_MouseUpDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index++;
                            if (index >= count)
                            {
                                break;
                            }
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Only stores the container, and no COM call happens until the first add. The cast throws
        /// InvalidCastException if the object does not expose IConnectionPointContainer.
        /// </summary>
        public MdcOptionButtonEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }

        /// <summary>
        /// Disconnects every remaining sink and releases the connection point, then tells the GC
        /// not to finalize this instance. A second call, or a call after all handlers were removed,
        /// finds no connection point and does nothing.
        /// </summary>
        public void Dispose()
        {
            this.ReleaseConnectionPoint();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Unadvises every listed sink with its cookie in list order, releases the connection
        /// point, and nulls both fields, all under the monitor.
        /// </summary>
        private void ReleaseConnectionPoint()
        {
            bool lockTaken = false;
            // Any exception in this block is swallowed, so Dispose does not throw from here. If
            // one occurs partway, the remaining Unadvise calls, the release and the nulling are
            // skipped, and the fields keep their values.
            try
            {
                Monitor.Enter(this, ref lockTaken);
                // Gated on the connection point. It and the list are set and cleared together, so
                // the list is non-null inside this branch.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        MdcOptionButtonEvents_SinkHelper helper = (MdcOptionButtonEvents_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // Runs after every sink is unadvised, so the connection point is released only
                    // once no sink from this provider remains advised on it.
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                if (lockTaken)
                {
                    Monitor.Exit(this);
                }
            }
        }
    }
}
