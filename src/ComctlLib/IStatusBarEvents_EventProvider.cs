/*
 * Bridges .NET event subscriptions to the COM connection-point protocol for the status bar's
 * outgoing event interface. The constructor only stores the connection point container, and the
 * first add_ call runs Init, which finds the connection point and creates the sink list, so a null
 * m_ConnectionPoint means "not initialized". Each add_ call creates a new sink helper holding
 * exactly one delegate, advises it to get a cookie, and stores it in one list shared by all
 * thirteen events. Each remove_ call finds the first sink whose field for that event equals the
 * handler, drops it from the list and unadvises its cookie. When the last sink of any kind goes,
 * the connection point is released and both fields return to null, so a later add_ starts over
 * with Init.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;

namespace ComctlLib
{
    /// <summary>
    /// Event Source that represents IStatusBarEvents support
    /// Client sources can advise and unadvise sinks for
    /// this source for a specific IID.
    /// </summary>
    internal sealed partial class IStatusBarEvents_EventProvider : IStatusBarEvents_Event, IDisposable
    {
        #region "IStatusBarEvents_EventProvider member variables"

        // Connection Point container object
        private IConnectionPointContainer m_ConnectionPointContainer;

        // Array holding event sinks for this connection point
        private System.Collections.ArrayList m_aEventSinkHelpers;

        // The connection point for IStatusBarEvents outgoing interface
        private IConnectionPoint m_ConnectionPoint;
        #endregion

        /// <summary>
        /// Initialize connection point for IStatusBarEvents 
        /// </summary>
        private void Init()
        {
            // connection point interface we need to implement
            IConnectionPoint tempConnectionPoint = null;

            // Use default interface IID
            Guid tempGUID = new Guid(0x6b7e6391, 0x850a, 0x101b, 0xaf, 0xc0, 0x42, 0x10, 0x10, 0x2a, 0x8d, 0xa7);

            // Locate and grab the connection point
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGUID, out tempConnectionPoint);
            // A non-null m_ConnectionPoint is the flag every add_ method tests to skip Init. The
            // remove_ methods set it back to null once the shared list empties, so Init can run
            // several times over the object's life, each time creating a fresh, empty sink list.
            // If the container has no connection point for the requested IID, FindConnectionPoint
            // throws, and neither field is set.
            m_ConnectionPoint = (IConnectionPoint)tempConnectionPoint;

            // Create event sink list
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Advises event sink for PanelClick 
        /// </summary>
        public void add_PanelClick(IStatusBarEvents_PanelClickEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // Only this delegate field is assigned on the new helper. That is what lets the
                // remove_ methods, which scan one list holding sinks of every event, recognise a
                // PanelClick sink by a non-null PanelClick field. Adding the same handler twice
                // advises two separate helpers with two cookies.
                tempSink.m_PanelClickDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for PanelClick
        /// </summary>
        public void remove_PanelClick(IStatusBarEvents_PanelClickEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // The count is taken once, and the loop is bounded by it. The loop breaks right after
            // its single RemoveAt, so the shortened list is never indexed at its old length. The
            // same count is compared with 1 below to tell whether this was the last sink of any
            // event.
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                if (m_aEventSinkHelpers == null)
                    return;
                numsinks = m_aEventSinkHelpers.Count;
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    // Entries are stored untyped in the ArrayList, so each one is cast back to the
                    // sink helper type and tested only on this event's delegate field.
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate.Equals matches the same target and method, so a delegate created
                    // again from the same instance method still matches the one passed to
                    // add_PanelClick. A handler that was never added matches nothing, and the call
                    // then changes nothing.
                    if (tempSinkHelper.m_PanelClickDelegate != null && tempSinkHelper.m_PanelClickDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // numsinks == 1 means the list held only this sink, so it is now
                            // empty. Example: with one PanelClick and one MouseDown handler,
                            // numsinks is 2, and removing the PanelClick handler keeps the
                            // connection point for the MouseDown sink; removing that one
                            // afterwards sees 1 and releases it.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            // A null list sends later remove_ calls out at the early null check.
                            // Together with the null connection point, it makes the next add_ call
                            // run Init again.
                            m_aEventSinkHelpers = null;
                        }
                        // Stopping at the first match limits each call to one Unadvise. A handler
                        // added twice therefore needs two remove_ calls.
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for PanelDblClick 
        /// </summary>
        public void add_PanelDblClick(IStatusBarEvents_PanelDblClickEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // This assignment runs only after Advise returned a cookie. If Advise throws, the
                // helper never reaches the list, so the list only holds sinks that were advised.
                tempSink.m_PanelDblClickDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for PanelDblClick
        /// </summary>
        public void remove_PanelDblClick(IStatusBarEvents_PanelDblClickEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // Reading Count depends on the null check above, because the list is null both before
            // the first add_ and after the last sink is removed.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The null test is needed because sinks for other events in the same list have
                    // a null PanelDblClick field; calling Equals through that null field would
                    // throw NullReferenceException.
                    if (tempSinkHelper.m_PanelDblClickDelegate != null && tempSinkHelper.m_PanelDblClickDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // ReleaseComObject decrements the runtime wrapper's reference count on
                            // the connection point. The field is cleared right after, so no later
                            // call goes through the released wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for MouseDown 
        /// </summary>
        public void add_MouseDown(IStatusBarEvents_MouseDownEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // A handler subscribed to MouseDown and also to MouseUp or MouseMove gets a
                // separate sink and cookie for each event, because every add_ call advises its own
                // helper.
                tempSink.m_MouseDownDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for MouseDown
        /// </summary>
        public void remove_MouseDown(IStatusBarEvents_MouseDownEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // Count covers sinks of every event, not only MouseDown. The release below therefore
            // waits until the whole list, not just this event's entries, is down to one.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Only MouseDown sinks can match here. A MouseUp sink holding the same handler
                    // keeps it in a different field, so this removal leaves that sink advised.
                    if (tempSinkHelper.m_MouseDownDelegate != null && tempSinkHelper.m_MouseDownDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // The release follows Unadvise because the cookie can only be revoked
                            // through the connection point that is released here.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for MouseMove 
        /// </summary>
        public void add_MouseMove(IStatusBarEvents_MouseMoveEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // The cookie from Advise is what Unadvise later needs, so it is written to the
                // helper before the helper is stored.
                tempSink.m_MouseMoveDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for MouseMove
        /// </summary>
        public void remove_MouseMove(IStatusBarEvents_MouseMoveEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // If this count is 0, the loop body never runs; that happens only when an earlier
            // Advise failed after Init had created the list.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Example: calling add_MouseMove(h) twice gives sinks at index 0 and 1 with
                    // different cookies. A single remove_MouseMove(h) finds index 0, unadvises its
                    // cookie and breaks, so the sink at index 1 stays connected for MouseMove.
                    if (tempSinkHelper.m_MouseMoveDelegate != null && tempSinkHelper.m_MouseMoveDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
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

        /// <summary>
        /// Advises event sink for MouseUp 
        /// </summary>
        public void add_MouseUp(IStatusBarEvents_MouseUpEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // The add_ and remove_ bodies all lock the provider instance. Two add_ calls
                // therefore cannot both see a null connection point and run Init twice.
                tempSink.m_MouseUpDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for MouseUp
        /// </summary>
        public void remove_MouseUp(IStatusBarEvents_MouseUpEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // The list is null here only when no sink of any kind is stored. Removing a MouseUp
            // handler while other events still have sinks goes on to the loop.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // The scan runs from index 0, so among equal MouseUp handlers the one added
                    // earliest is removed first.
                    if (tempSinkHelper.m_MouseUpDelegate != null && tempSinkHelper.m_MouseUpDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Releasing here leaves the provider reusable: a later add_MouseUp
                            // finds m_ConnectionPoint null and looks the connection point up again
                            // through the stored container.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for Click 
        /// </summary>
        public void add_Click(IStatusBarEvents_ClickEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // Click and PanelClick are separate events with separate delegate fields. A
                // handler added here is only found by remove_Click, not by remove_PanelClick.
                tempSink.m_ClickDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for Click
        /// </summary>
        public void remove_Click(IStatusBarEvents_ClickEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // The count also decides the release below, so it must reflect the list as it was
            // before this call removes anything.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Delegate equality covers multicast delegates too. A combined delegate
                    // matches only a delegate with the same invocation list, not one of its parts.
                    if (tempSinkHelper.m_ClickDelegate != null && tempSinkHelper.m_ClickDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Reached only when Click's sink was the sole entry. Any sink left for
                            // another event keeps the connection point alive.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for DblClick 
        /// </summary>
        public void add_DblClick(IStatusBarEvents_DblClickEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // Each DblClick subscription costs one COM connection. The cookie is kept on the
                // helper so that exactly that connection can be revoked.
                tempSink.m_DblClickDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for DblClick
        /// </summary>
        public void remove_DblClick(IStatusBarEvents_DblClickEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // Removing a DblClick handler that was never added walks the whole list, finds no
            // match and returns without touching the connection point.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Matching is by the stored delegate, not by the cookie, so callers never see
                    // or pass cookies.
                    if (tempSinkHelper.m_DblClickDelegate != null && tempSinkHelper.m_DblClickDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // After this release the provider holds no COM reference of its own to
                            // the connection point. The container reference taken in the
                            // constructor is still kept.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLEStartDrag 
        /// </summary>
        public void add_OLEStartDrag(IStatusBarEvents_OLEStartDragEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // OLEStartDrag sinks are stored in the same list as the mouse and click sinks, so
                // the removal and release rules apply across all of them together.
                tempSink.m_OLEStartDragDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLEStartDrag
        /// </summary>
        public void remove_OLEStartDrag(IStatusBarEvents_OLEStartDragEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // Taking the count before the loop matters because RemoveAt below shortens the list
            // while numsinks still holds the original size.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Because the helper is taken out of the list before Unadvise, it is no longer
                    // found by later remove_ calls, whatever Unadvise does.
                    if (tempSinkHelper.m_OLEStartDragDelegate != null && tempSinkHelper.m_OLEStartDragDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // The release happens inside the lock, so an add_ call on another
                            // thread waits until both fields have been reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLEGiveFeedback 
        /// </summary>
        public void add_OLEGiveFeedback(IStatusBarEvents_OLEGiveFeedbackEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // The helper passed to Advise is the COM-visible callback object. Storing it in
                // the list also keeps a managed reference to it for as long as the subscription
                // lasts.
                tempSink.m_OLEGiveFeedbackDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLEGiveFeedback
        /// </summary>
        public void remove_OLEGiveFeedback(IStatusBarEvents_OLEGiveFeedbackEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // With several OLEGiveFeedback handlers and sinks for other events, this count is the
            // total of all of them.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // A handler added to OLESetData with the same delegate is not matched here,
                    // because only the OLEGiveFeedback field is compared.
                    if (tempSinkHelper.m_OLEGiveFeedbackDelegate != null && tempSinkHelper.m_OLEGiveFeedbackDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Example: if the OLEGiveFeedback sink was the only entry, numsinks is
                            // 1, the list is empty after RemoveAt, and the connection point is
                            // released with both fields set to null.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLESetData 
        /// </summary>
        public void add_OLESetData(IStatusBarEvents_OLESetDataEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // Like the other add_ methods, this calls Init lazily on first use, so subscribing
                // only to OLESetData still sets up the whole connection.
                tempSink.m_OLESetDataDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLESetData
        /// </summary>
        public void remove_OLESetData(IStatusBarEvents_OLESetDataEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // The count is read under the same list reference that the loop then walks.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // One call removes at most one OLESetData sink, the first one whose stored
                    // delegate equals the argument.
                    if (tempSinkHelper.m_OLESetDataDelegate != null && tempSinkHelper.m_OLESetDataDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Clearing both fields together restores the state the constructor
                            // left: only the container remains set.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLECompleteDrag 
        /// </summary>
        public void add_OLECompleteDrag(IStatusBarEvents_OLECompleteDragEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // Setting only the OLECompleteDrag field keeps the one-delegate-per-helper rule
                // that the remove_ methods rely on to tell sinks apart.
                tempSink.m_OLECompleteDragDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLECompleteDrag
        /// </summary>
        public void remove_OLECompleteDrag(IStatusBarEvents_OLECompleteDragEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // A list that became null after the last removal is caught by the early return above,
            // before this Count read.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // If the same handler was also added to OLEDragDrop, that sink is left in
                    // place; each event needs its own remove_ call.
                    if (tempSinkHelper.m_OLECompleteDragDelegate != null && tempSinkHelper.m_OLECompleteDragDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Reached only when numsinks is 1. Otherwise the connection point
                            // stays in use for the sinks that remain.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLEDragOver 
        /// </summary>
        public void add_OLEDragOver(IStatusBarEvents_OLEDragOverEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // OLEDragOver subscriptions follow the same path: lazy Init, a new helper, Advise
                // for a cookie, then store.
                tempSink.m_OLEDragOverDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLEDragOver
        /// </summary>
        public void remove_OLEDragOver(IStatusBarEvents_OLEDragOverEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // The loop limit comes from this value rather than from a live Count, which is why the
            // loop has to break right after removing an entry.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Sinks whose OLEDragOver field is null belong to other events and are passed
                    // over.
                    if (tempSinkHelper.m_OLEDragOverDelegate != null && tempSinkHelper.m_OLEDragOverDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // After this release, a remove_ call for any event returns at its null
                            // check until an add_ runs Init again.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }

        /// <summary>
        /// Advises event sink for OLEDragDrop 
        /// </summary>
        public void add_OLEDragDrop(IStatusBarEvents_OLEDragDropEventHandler d)
        { 
            // Declare variables
            int cookie;
            // Make sure we are thread safe
            lock (this)
            {
                // If this is the first time, do initialization
                if (m_ConnectionPoint == null)
                    Init();

                //Create the callback
                IStatusBarEvents_SinkHelper tempSink = new IStatusBarEvents_SinkHelper();

                // Start listening for events on the source
                m_ConnectionPoint.Advise(tempSink, out cookie);

                // store away .NET event sink and com cookie value for unadvise later
                tempSink.m_dwCookie = cookie;
                // The stored cookie ties this helper to its connection, so remove_OLEDragDrop can
                // revoke exactly this subscription.
                tempSink.m_OLEDragDropDelegate = d;
                // Keep around so we can unadvise later
                m_aEventSinkHelpers.Add(tempSink);
            }            
        }

        /// <summary>
        /// Stops advising event sink for OLEDragDrop
        /// </summary>
        public void remove_OLEDragDrop(IStatusBarEvents_OLEDragDropEventHandler d)
        {
            // Don't crash if we are trying to remove a delegate
            // that doesn't exist
            if (m_aEventSinkHelpers == null)
                return;

            // Declare variables
            int numsinks;
            int index;
            // Count is read before the lock is taken, so the loop bound reflects the list at that
            // moment.
            numsinks = m_aEventSinkHelpers.Count;
            IStatusBarEvents_SinkHelper tempSinkHelper;

            // Make sure we are thread safe
            lock (this)
            {
                // Find the sinkHelper that matches the .NET 
                // delegate and tell it to stop listening
                for (index = 0; index < numsinks; index++)
                {
                    tempSinkHelper = (IStatusBarEvents_SinkHelper)m_aEventSinkHelpers[index];
                    // Equal delegates are matched in list order, so the earliest-added OLEDragDrop
                    // sink with this handler is removed first.
                    if (tempSinkHelper.m_OLEDragDropDelegate != null && tempSinkHelper.m_OLEDragDropDelegate.Equals(d))
                    {
                        // Get rid of it
                        m_aEventSinkHelpers.RemoveAt(index);

                        // Tell the connection point to forget that we are listening for events
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);

                        // If we are done with all adds of this event, release our pointer to the connection point object
                        if (numsinks == 1)
                        {
                            // Releasing the connection point once the list is empty means a
                            // provider with no subscribers holds no connection point reference.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                        }
                        break;
                    }
                }
            }            
        }


        /// <summary>
        /// Store away the Connection Point Container
        /// </summary>
        public IStatusBarEvents_EventProvider(Object container)
        {
            // Only the cast happens here; no connection point is looked up until the first add_
            // call. A COM object that does not expose IConnectionPointContainer fails this cast
            // with InvalidCastException, so a wrong container is caught when the provider is
            // built.
            m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Clean up outstanding advise connections
        /// and release our connection point object
        /// </summary>
        public void Dispose()
        {
            // Cleanup is delegated to Finalize, and then GC.SuppressFinalize keeps the runtime
            // from finalizing this object again. If Finalize throws, the suppression is skipped
            // and the finalizer can still run later.
            Finalize();
            GC.SuppressFinalize(this);
        }

    } // End class
}
