/*
 * Routes each managed handler added to the tree-view's events through a COM connection point, one
 * advised sink per subscription. The constructor only stores the control's connection point
 * container. The first add of any event calls Init to find the connection point and create the
 * helper list. Each add then advises a new sink helper, stores the returned cookie and the handler
 * on it, and appends it to the list. Each remove finds the first helper that holds an equal
 * handler for the same event, unadvises its cookie and drops it; when that helper was the only one
 * left, the connection point is released and both fields go back to null. All add and remove
 * bodies share one lock on the provider instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace ComctlLib
{
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    internal sealed partial class ITreeViewEvents_EventProvider : ITreeViewEvents_Event, IDisposable
    {
        #region Member variables

        /// <summary>
        /// Null before the first add and again after the last remove releases it. Every add tests
        /// this field to decide whether Init must run first.
        /// </summary>
        IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Set once in the constructor and never cleared, so Init can look the connection point up
        /// again after a full release.
        /// </summary>
        IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add, in subscription order, each with its cookie
        /// and the handler its add stored. It is null before Init and after the last removal, which
        /// is why every remove checks it before reading Count.
        /// </summary>
        ArrayList m_aEventSinkHelpers;

        #endregion

        #region Constructor

        /// <summary>
        /// Makes no COM call, so a provider whose events are never subscribed never touches the
        /// connection point. The cast throws InvalidCastException when the reference does not
        /// support IConnectionPointContainer.
        /// </summary>
        public ITreeViewEvents_EventProvider(Object reference)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)reference;
        }

        /// <summary>
        /// Called only from an add, under the lock, whenever m_ConnectionPoint is null. It must run
        /// before Advise, because Advise needs the connection point and the add appends to the list
        /// this method creates.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // The interface ID passed to FindConnectionPoint to select the event interface the
            // sinks are advised on. It sits in a local only because the call takes it by ref.
            Guid tmpIID = new Guid(0x0713E8A4, 0x850A, 0x101B, 175, 192, 66, 16, 16, 42, 141, 167);
            // FindConnectionPoint writes through the out argument, and the field is assigned only
            // after the call returns. If the call throws, m_ConnectionPoint stays null and the
            // next add tries again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpIID, out tmpConnectionPoint);
            m_ConnectionPoint = tmpConnectionPoint;
            // A fresh list on every Init, so helpers from an earlier connection that was fully
            // released never share a list with new ones.
            m_aEventSinkHelpers = new ArrayList();
        }

        #endregion

        #region ITreeViewEvents_Event Members

        /// <summary>
        /// Shared pattern for every event below. Add advises a new sink and records it; remove
        /// cancels the first matching record. Subscribing two handlers to BeforeLabelEdit gives two
        /// sinks, each with its own cookie, and each can be cancelled without touching the other.
        /// </summary>
        public event ITreeViewEvents_BeforeLabelEditEventHandler BeforeLabelEdit
        {
            add
            {
                // The lock spans Init, Advise and the append. Two threads adding at once therefore
                // cannot both see a null connection point and run Init twice, and a remove on
                // another thread waits until the helper is in the list.
                lock (this)
                {
                    // Null means either that no Init has completed yet or that the last handler
                    // was removed and the connection point released. In both cases a fresh lookup
                    // is needed before Advise.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // A new helper on every add, even for a handler or event already subscribed,
                    // is what lets each subscription be cancelled on its own through its cookie.
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Advise registers the helper as a sink and returns a cookie for this one
                    // registration. If Advise throws, the helper is never listed, but a connection
                    // point that Init found just before stays held.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    // Remove hands exactly this cookie to Unadvise, so it must be kept on the
                    // helper. Any other value would cancel a different sink or none.
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // Only this event's field is set on the helper. A remove for any other event
                    // compares its own field, finds null here and passes this helper over.
                    tmpSinkHelper.m_BeforeLabelEditDelegate = value;
                    // The append happens only after Advise returns normally, so every listed
                    // helper holds a cookie from a successful advise.
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            // Removes at most one subscription per call: the first helper, in subscription order,
            // whose BeforeLabelEdit handler equals value. A handler that was never added, or null,
            // matches nothing, and the call returns without any COM call.
            remove
            {
                lock (this)
                {
                    // Removing before any add, or after every handler is gone, is a silent no-op
                    // rather than a null reference.
                    if (m_aEventSinkHelpers == null)
                        return;

                    // The count is read before removal and used twice. As the loop bound it never
                    // overruns the shrinking list, only because the loop breaks right after
                    // RemoveAt. It also tells whether the removed helper was the only one.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so a handler built again
                        // from the same method on the same instance still matches. Helpers created
                        // for other events leave this field null, and the null check skips them.
                        if (tmpSinkHelper.m_BeforeLabelEditDelegate != null && tmpSinkHelper.m_BeforeLabelEditDelegate.Equals(value))
                        {
                            // The helper leaves the list before Unadvise runs. If Unadvise throws,
                            // a later remove of the same handler no longer finds it.
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
                            {
                                // With handlers A and B on BeforeLabelEdit the list holds two
                                // helpers. Removing A sees tmpCount 2 and keeps the connection
                                // point; removing B then sees tmpCount 1 and reaches this release.
                                // ReleaseComObject drops the runtime callable wrapper's reference
                                // to the connection point.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                // Clearing both fields puts the provider back in its constructed
                                // state. The next add of any event will call Init and look the
                                // connection point up anew.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stops at the first match, so a handler added twice stays subscribed
                            // once until a second remove.
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as BeforeLabelEdit, storing the handler in the helper's AfterLabelEdit
        /// field. Because the list and connection point are shared, an AfterLabelEdit handler keeps
        /// the connection alive after every BeforeLabelEdit handler is gone.
        /// </summary>
        public event ITreeViewEvents_AfterLabelEditEventHandler AfterLabelEdit
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    // If this call throws, the list is unchanged, because the append comes only
                    // after it returns.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_AfterLabelEditDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    // With one BeforeLabelEdit helper and one AfterLabelEdit helper listed,
                    // removing the AfterLabelEdit handler sees tmpCount 2. The shared connection
                    // point therefore survives for the other event.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (tmpSinkHelper.m_AfterLabelEditDelegate != null && tmpSinkHelper.m_AfterLabelEditDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// Collapse differs from the events above only in the helper field it writes in add and
        /// compares in remove.
        /// </summary>
        public event ITreeViewEvents_CollapseEventHandler Collapse
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    // Every add builds its own helper, even when an equal handler is already
                    // listed for Collapse.
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_CollapseDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A Collapse handler equal to one subscribed to Expand does not match
                        // here, because only m_CollapseDelegate is compared.
                        if (tmpSinkHelper.m_CollapseDelegate != null && tmpSinkHelper.m_CollapseDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            // Example: helpers for Collapse, Expand and Collapse again give a
                            // count of 3. Removing the Collapse handler drops index 0 and keeps
                            // the connection. The Expand and Collapse removals that follow see 2
                            // and then 1, and only the last one releases.
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// Expand follows the same add and remove path, using the helper's Expand field.
        /// </summary>
        public event ITreeViewEvents_ExpandEventHandler Expand
        {
            add
            {
                lock (this)
                {
                    // Init runs here only when no connection point is currently held. Subscribing
                    // Expand after other events reuses the existing connection point.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_ExpandDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Indexes shift after each RemoveAt, but this pass breaks at once, so the
                        // stale tmpCount never reaches a missing index.
                        if (tmpSinkHelper.m_ExpandDelegate != null && tmpSinkHelper.m_ExpandDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// NodeClick subscriptions each get their own advise, stored in the helper's NodeClick
        /// field.
        /// </summary>
        public event ITreeViewEvents_NodeClickEventHandler NodeClick
        {
            add
            {
                lock (this)
                {
                    // This check is repeated in every add because any of the events may be the
                    // first one subscribed.
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Under the connection-point contract, the control holds a reference to the
                    // advised sink until Unadvise. The helper therefore lives at least as long as
                    // this subscription.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_NodeClickDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the NodeClick field decides the match. The same method subscribed
                        // to Click sits on a separate helper that this loop does not touch.
                        if (tmpSinkHelper.m_NodeClickDelegate != null && tmpSinkHelper.m_NodeClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// KeyDown uses the same add and remove scheme, with the handler kept in the helper's
        /// KeyDown field.
        /// </summary>
        public event ITreeViewEvents_KeyDownEventHandler KeyDown
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    // A null value is stored as given after Advise succeeds.
                    tmpSinkHelper.m_KeyDownDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Duplicates: adding handler H to KeyDown twice lists two helpers with
                        // different cookies. The first remove of H cancels only the earlier one,
                        // and a second remove is needed before KeyDown stops reaching H.
                        if (tmpSinkHelper.m_KeyDownDelegate != null && tmpSinkHelper.m_KeyDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// KeyUp uses the same scheme, with the handler kept in the helper's KeyUp field.
        /// </summary>
        public event ITreeViewEvents_KeyUpEventHandler KeyUp
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_KeyUpDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only helpers whose KeyUp field is set can match; helpers for KeyDown or
                        // KeyPress are passed over even when they hold the same method.
                        if (tmpSinkHelper.m_KeyUpDelegate != null && tmpSinkHelper.m_KeyUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// KeyPress uses the same scheme, with the handler kept in the helper's KeyPress field.
        /// </summary>
        public event ITreeViewEvents_KeyPressEventHandler KeyPress
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_KeyPressDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The search is linear over the whole shared list, because helpers for
                        // every event are mixed in subscription order.
                        if (tmpSinkHelper.m_KeyPressDelegate != null && tmpSinkHelper.m_KeyPressDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// MouseDown uses the same scheme, with the handler kept in the helper's MouseDown field.
        /// </summary>
        public event ITreeViewEvents_MouseDownEventHandler MouseDown
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseDownDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // When no helper matches, the loop runs to tmpCount and exits. Nothing is
                        // unadvised or released, even if the list holds only helpers for other
                        // events.
                        if (tmpSinkHelper.m_MouseDownDelegate != null && tmpSinkHelper.m_MouseDownDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// MouseMove uses the same scheme, with the handler kept in the helper's MouseMove field.
        /// </summary>
        public event ITreeViewEvents_MouseMoveEventHandler MouseMove
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    // Each add costs one Advise call on the control, so subscribing N handlers
                    // here means N separate sinks on the connection point.
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseMoveDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The release below depends on tmpCount, the size of the whole list, not
                        // the number of MouseMove handlers. Removing the last MouseMove handler
                        // keeps the connection while any other event still has a helper.
                        if (tmpSinkHelper.m_MouseMoveDelegate != null && tmpSinkHelper.m_MouseMoveDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// MouseUp uses the same scheme, with the handler kept in the helper's MouseUp field.
        /// </summary>
        public event ITreeViewEvents_MouseUpEventHandler MouseUp
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_MouseUpDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Equality is by value, not reference. A new delegate over the same target
                        // and method removes a subscription made with a different delegate
                        // instance.
                        if (tmpSinkHelper.m_MouseUpDelegate != null && tmpSinkHelper.m_MouseUpDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// Click uses the same scheme, with the handler kept in the helper's Click field.
        /// </summary>
        public event ITreeViewEvents_ClickEventHandler Click
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_ClickDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Trace: the list holds [Click A, KeyUp B]. Remove Click A reads tmpCount
                        // 2, matches at i 0, unadvises A's cookie and keeps the connection. Remove
                        // KeyUp B then reads tmpCount 1 and releases it.
                        if (tmpSinkHelper.m_ClickDelegate != null && tmpSinkHelper.m_ClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// DblClick uses the same scheme, with the handler kept in the helper's DblClick field.
        /// </summary>
        public event ITreeViewEvents_DblClickEventHandler DblClick
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_DblClickDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A DblClick handler that also handles Click needs one remove on each
                        // event, because each subscription lives on its own helper.
                        if (tmpSinkHelper.m_DblClickDelegate != null && tmpSinkHelper.m_DblClickDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLEStartDrag uses the same scheme, with the handler kept in the helper's OLEStartDrag
        /// field.
        /// </summary>
        public event ITreeViewEvents_OLEStartDragEventHandler OLEStartDrag
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLEStartDragDelegate = value;
                    // After this append, the helper list is non-empty, so the next remove of any
                    // event can find something to check.
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Removal order does not have to match add order; any listed OLEStartDrag
                        // helper can be taken, but among equal handlers the earliest one goes
                        // first.
                        if (tmpSinkHelper.m_OLEStartDragDelegate != null && tmpSinkHelper.m_OLEStartDragDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLEGiveFeedback uses the same scheme, with the handler kept in the helper's
        /// OLEGiveFeedback field.
        /// </summary>
        public event ITreeViewEvents_OLEGiveFeedbackEventHandler OLEGiveFeedback
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLEGiveFeedbackDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Only the earliest equal OLEGiveFeedback helper is found, so its cookie,
                        // not that of a later duplicate, is unadvised.
                        if (tmpSinkHelper.m_OLEGiveFeedbackDelegate != null && tmpSinkHelper.m_OLEGiveFeedbackDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLESetData uses the same scheme, with the handler kept in the helper's OLESetData field.
        /// </summary>
        public event ITreeViewEvents_OLESetDataEventHandler OLESetData
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLESetDataDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A remove on another thread cannot interleave with this pass, because it
                        // waits for the same lock on the provider.
                        if (tmpSinkHelper.m_OLESetDataDelegate != null && tmpSinkHelper.m_OLESetDataDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLECompleteDrag uses the same scheme, with the handler kept in the helper's
        /// OLECompleteDrag field.
        /// </summary>
        public event ITreeViewEvents_OLECompleteDragEventHandler OLECompleteDrag
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLECompleteDragDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // If this is the only helper left, the match below releases the connection
                        // point shared by every event. A later add of any kind then starts again
                        // from Init.
                        if (tmpSinkHelper.m_OLECompleteDragDelegate != null && tmpSinkHelper.m_OLECompleteDragDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLEDragOver uses the same scheme, with the handler kept in the helper's OLEDragOver
        /// field.
        /// </summary>
        public event ITreeViewEvents_OLEDragOverEventHandler OLEDragOver
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLEDragOverDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The null check comes first, so Equals is never called on an unset field
                        // of a helper created for another event.
                        if (tmpSinkHelper.m_OLEDragOverDelegate != null && tmpSinkHelper.m_OLEDragOverDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        /// <summary>
        /// OLEDragDrop uses the same scheme, with the handler kept in the helper's OLEDragDrop
        /// field.
        /// </summary>
        public event ITreeViewEvents_OLEDragDropEventHandler OLEDragDrop
        {
            add
            {
                lock (this)
                {
                    if (m_ConnectionPoint == null)
                    {
                        Init();
                    }
                    ITreeViewEvents_SinkHelper tmpSinkHelper = new ITreeViewEvents_SinkHelper();
                    int tmpCookie = 0;
                    m_ConnectionPoint.Advise(tmpSinkHelper, out tmpCookie);
                    tmpSinkHelper.m_dwCookie = tmpCookie;
                    tmpSinkHelper.m_OLEDragDropDelegate = value;
                    m_aEventSinkHelpers.Add(tmpSinkHelper);
                }
            }
            remove
            {
                lock (this)
                {
                    if (m_aEventSinkHelpers == null)
                        return;

                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < tmpCount; ++i)
                    {
                        ITreeViewEvents_SinkHelper tmpSinkHelper = (ITreeViewEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A match here unadvises only this one sink. Other OLEDragDrop handlers
                        // keep their own cookies and stay subscribed.
                        if (tmpSinkHelper.m_OLEDragDropDelegate != null && tmpSinkHelper.m_OLEDragDropDelegate.Equals(value))
                        {
                            m_aEventSinkHelpers.RemoveAt(i);
                            m_ConnectionPoint.Unadvise(tmpSinkHelper.m_dwCookie);
                            if (tmpCount == 1) // Last sink is removed from vector - so this is the last event handler that clients subscribed to.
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

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Runs Finalize directly, then calls GC.SuppressFinalize so the garbage collector does not
        /// run the finalizer again for a disposed provider. Unlike the event accessors, it does not
        /// take the lock on the provider.
        /// </summary>
        public void Dispose()
        {
            Finalize();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
