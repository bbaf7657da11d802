/*
 * Lets .NET code attach delegates to the twelve events handled here, which a COM object raises
 * through a connection point. The constructor stores the object's IConnectionPointContainer. The
 * first add_ call runs Init, which looks up the connection point and creates the helper list. Each
 * add_ call wraps one delegate in a new MdcListEvents_SinkHelper, advises it on the connection
 * point and keeps its cookie. Each remove_ call finds the first helper whose matching slot holds
 * an equal delegate and unadvises it; when that was the last helper, it releases the connection
 * point so the next add starts over with Init. Every add_ and remove_ call locks on the instance.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// Implements MdcListEvents_Event with an add_ and remove_ method for each event. One instance
    /// serves the single COM object passed to its constructor.
    /// </summary>
    internal sealed class MdcListEvents_EventProvider : MdcListEvents_Event, IDisposable
    {
        /// <summary>
        /// Set once by the constructor and never cleared, so Init can run again after the last
        /// handler has been removed.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per added delegate, in the order they were added. It is null until
        /// the first add and again after the last remove, and is set and cleared alongside
        /// m_ConnectionPoint.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The add_ methods test this field for null to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Called under the instance lock from an add_ method when no connection point is held. It
        /// replaces the helper list with a new empty one, so it must run only when the old list is
        /// null, as it is before the first add and after the last remove.
        /// </summary>
        private void Init()
        {
            IConnectionPoint tmpConnectionPoint = null;
            // Interface identifier of the outgoing event interface requested from the container. A
            // failure HRESULT from FindConnectionPoint surfaces as an exception and leaves both
            // fields unchanged.
            Guid tmpGuid = new Guid(0x8BD21D22, 0xEC42, 0x11CE, 0x9E, 0x0D, 0x00, 0xAA, 0x00, 0x60, 0x02, 0xF3);
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out tmpConnectionPoint);
            m_ConnectionPoint = (IConnectionPoint)tmpConnectionPoint;
            // The list is created only after the lookup succeeds, so a failed lookup leaves
            // neither field set, and the next add_ call retries Init.
            m_aEventSinkHelpers = new ArrayList();
        }
        // Methods for adding event delegates.
        public void add_BeforeDragOver(MdcListEvents_BeforeDragOverEventHandler NewDelegate)
        {
            // The lock serializes this method with every other add_ and remove_ call on the same
            // provider, so Init, Advise and the list update act as one step.
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                // True on the first subscription and again after the last handler was removed.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                // Each call gets its own helper, even for a delegate already added. Adding one
                // delegate twice therefore advises twice and needs two removes.
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                // Advise registers the helper as a sink with the COM object and returns the cookie
                // that Unadvise needs later. If Advise throws, nothing is added to the list.
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                // The cookie is stored on the helper because the remove_ methods find a helper by
                // its delegate, not by its cookie.
                EventSinkHelper.m_dwCookie = Cookie;
                // Only this one slot is filled, so remove_BeforeDragOver can tell this helper
                // apart from helpers added for other events.
                EventSinkHelper.m_BeforeDragOverDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Same steps as add_BeforeDragOver, but the fresh helper carries the delegate in its
        /// BeforeDropOrPaste slot.
        /// </summary>
        public void add_BeforeDropOrPaste(MdcListEvents_BeforeDropOrPasteEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                // Whichever add_ method runs first performs the lazy setup for all events, since
                // they share one connection point and one list.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_BeforeDropOrPasteDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Subscribes a Change handler with its own helper and cookie, exactly as the other add_
        /// methods do.
        /// </summary>
        public void add_Change(MdcListEvents_ChangeEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_ChangeDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a Click handler. Like every add_ method, it makes one Advise round trip to the COM
        /// object per call.
        /// </summary>
        public void add_Click(MdcListEvents_ClickEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_ClickDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a DblClick handler in its own helper, so removing it never disturbs helpers for
        /// other events.
        /// </summary>
        public void add_DblClick(MdcListEvents_DblClickEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_DblClickDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds an Error handler. A failure in Init or Advise propagates to the caller, and the
        /// lock is released as the exception leaves the block.
        /// </summary>
        public void add_Error(MdcListEvents_ErrorEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_ErrorDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a KeyDown handler in a new helper, which is appended to the end of the shared list.
        /// </summary>
        public void add_KeyDown(MdcListEvents_KeyDownEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_KeyDownDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a KeyPress handler, following the same lazy Init, Advise and record sequence.
        /// </summary>
        public void add_KeyPress(MdcListEvents_KeyPressEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_KeyPressDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a KeyUp handler with its own cookie for the later Unadvise.
        /// </summary>
        public void add_KeyUp(MdcListEvents_KeyUpEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_KeyUpDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a MouseDown handler. The helper list can hold helpers for any mix of events at
        /// once.
        /// </summary>
        public void add_MouseDown(MdcListEvents_MouseDownEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_MouseDownDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a MouseMove handler in a fresh helper.
        /// </summary>
        public void add_MouseMove(MdcListEvents_MouseMoveEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_MouseMoveDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        /// <summary>
        /// Adds a MouseUp handler, the last of the add_ methods, with the same steps as the others.
        /// </summary>
        public void add_MouseUp(MdcListEvents_MouseUpEventHandler NewDelegate)
        {
            lock (this)
            {
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                EventSinkHelper = new MdcListEvents_SinkHelper();
                int Cookie = 0;
                m_ConnectionPoint.Advise(EventSinkHelper, out Cookie);
                EventSinkHelper.m_dwCookie = Cookie;
                EventSinkHelper.m_MouseUpDelegate = NewDelegate;
                m_aEventSinkHelpers.Add(EventSinkHelper);
            }
        }

        // Methods for removing event delegates.
        public void remove_BeforeDragOver(MdcListEvents_BeforeDragOverEventHandler OldDelegate)
        {
            // Takes the same lock as the add_ methods, so a removal cannot interleave with Init or
            // with another list change.
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                // The list is null before the first add and after the last removal; then the call
                // does nothing. It also does nothing when no helper holds an equal delegate.
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once, before any removal, so it still includes the helper
                    // about to be removed; the test against 1 below relies on this.
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    // Guards the do-while loop, which would otherwise read index 0 of an empty
                    // list.
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            // Delegate Equals compares target and method, so a new delegate built
                            // from the same method and object matches the one that was added.
                            // Helpers added for other events have this slot null and are skipped.
                            if (EventSinkHelper.m_BeforeDragOverDelegate != null && EventSinkHelper.m_BeforeDragOverDelegate.Equals(OldDelegate))
                            {
                                // Removing at Index is only sound because the loop breaks right
                                // after; only the first matching helper is removed.
                                m_aEventSinkHelpers.RemoveAt(Index);
                                // Unregisters the helper from the COM object, using the cookie
                                // that Advise returned.
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                // True when the list held only this helper and is now empty.
                                // Example: adding a Click and a KeyUp handler gives Count 2;
                                // removing Click keeps the connection point, and removing KeyUp
                                // then sees Count 1 and tears it down.
                                if (Count <= 1)
                                {
                                    // Releases the wrapper's reference to the connection point.
                                    // Nulling both fields lets the next add_ call run Init again.
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            // Index advances only when nothing was removed, since a match always
                            // leaves the loop.
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one BeforeDropOrPaste handler by the same search, unadvise and teardown steps as
        /// remove_BeforeDragOver.
        /// </summary>
        public void remove_BeforeDropOrPaste(MdcListEvents_BeforeDropOrPasteEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            // Matches only helpers whose BeforeDropOrPaste slot is set, so an
                            // equal delegate added under another event is left alone.
                            if (EventSinkHelper.m_BeforeDropOrPasteDelegate != null && EventSinkHelper.m_BeforeDropOrPasteDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                // Teardown happens no matter which event's handler was the last
                                // one remaining.
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose Change slot equals the given delegate.
        /// </summary>
        public void remove_Change(MdcListEvents_ChangeEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_ChangeDelegate != null && EventSinkHelper.m_ChangeDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Click handler. A delegate that was never added leaves the list and the
        /// connection point untouched.
        /// </summary>
        public void remove_Click(MdcListEvents_ClickEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_ClickDelegate != null && EventSinkHelper.m_ClickDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one DblClick handler. Other copies of the same delegate that were added earlier
        /// stay advised.
        /// </summary>
        public void remove_DblClick(MdcListEvents_DblClickEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_DblClickDelegate != null && EventSinkHelper.m_DblClickDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one Error handler from the shared list.
        /// </summary>
        public void remove_Error(MdcListEvents_ErrorEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_ErrorDelegate != null && EventSinkHelper.m_ErrorDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one KeyDown handler by delegate equality.
        /// </summary>
        public void remove_KeyDown(MdcListEvents_KeyDownEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_KeyDownDelegate != null && EventSinkHelper.m_KeyDownDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one KeyPress handler. When it is the last helper of any kind, the connection
        /// point is released as well.
        /// </summary>
        public void remove_KeyPress(MdcListEvents_KeyPressEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_KeyPressDelegate != null && EventSinkHelper.m_KeyPressDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one KeyUp handler.
        /// </summary>
        public void remove_KeyUp(MdcListEvents_KeyUpEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_KeyUpDelegate != null && EventSinkHelper.m_KeyUpDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one MouseDown handler.
        /// </summary>
        public void remove_MouseDown(MdcListEvents_MouseDownEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_MouseDownDelegate != null && EventSinkHelper.m_MouseDownDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one MouseMove handler.
        /// </summary>
        public void remove_MouseMove(MdcListEvents_MouseMoveEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            if (EventSinkHelper.m_MouseMoveDelegate != null && EventSinkHelper.m_MouseMoveDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Removes one MouseUp handler, the last of the remove_ methods.
        /// </summary>
        public void remove_MouseUp(MdcListEvents_MouseUpEventHandler OldDelegate)
        {
            lock (this)
            {
                int Index;
                int Count;
                MdcListEvents_SinkHelper EventSinkHelper;
                if (m_aEventSinkHelpers != null)
                {
                    Count = m_aEventSinkHelpers.Count;
                    Index = 0;
                    if (Index < Count)
                    {
                        do
                        {
                            EventSinkHelper = (MdcListEvents_SinkHelper)m_aEventSinkHelpers[Index];
                            // Only the MouseUp slot is compared here, as each remove_ method
                            // checks just its own slot.
                            if (EventSinkHelper.m_MouseUpDelegate != null && EventSinkHelper.m_MouseUpDelegate.Equals(OldDelegate))
                            {
                                m_aEventSinkHelpers.RemoveAt(Index);
                                m_ConnectionPoint.Unadvise(EventSinkHelper.m_dwCookie);
                                if (Count <= 1)
                                {
                                    Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            Index = Index + 1;
                        }
                        while (Index < Count);
                    }
                }
            }
        }

        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call.
        /// </summary>
        public MdcListEvents_EventProvider(object RCWOfConnectionPointContainer)
        {
            // The cast throws InvalidCastException if the object does not implement
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)RCWOfConnectionPointContainer;
        }

        /// <summary>
        /// Does not unadvise the remaining helpers or touch the helper list itself.
        /// </summary>
        public void Dispose()
        {
            // Finalize is looked up on System.Object and invoked on this instance through
            // reflection; GC.SuppressFinalize then keeps the collector from finalizing it again.
            typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
   }
}
