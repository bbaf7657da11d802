/*
 * Connects .NET handlers to COM connection-point events from a combo control, and forwards
 * command-button events to handlers. The provider finds the connection point only when the first
 * handler is added. Each add call creates a new sink helper, registers it with Advise, stores the
 * returned cookie on it and keeps it in a list. A later remove finds that helper by delegate and
 * unregisters it by cookie. When the last helper is removed, the provider releases the connection
 * point and returns to its starting state. All add and remove calls lock the provider instance.
 * The command-button sink helper receives COM event calls and passes each one to the delegate
 * stored for that event, if one is set.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

namespace Microsoft.Vbe.Interop.Forms
{
	internal sealed partial class MdcComboEvents_EventProvider : MdcComboEvents_Event, IDisposable
	{
        /// <summary>
        /// COM object whose connection points are searched. The constructor sets it and only Init
        /// reads it.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sink helpers currently registered, one per add call, in subscription order. It is null
        /// before the first add and again after the last helper is removed, and remove checks for
        /// that null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the combo event interface. Null means it was never looked up or was
        /// already released, and each add method uses that to decide whether Init must run first.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point for the event interface named by the GUID below and starts
		/// an empty helper list. It runs under the lock and only while m_ConnectionPoint is null,
		/// so the new list replaces the null left by the last removal.
		/// </summary>
		private void Init()
        {
            IConnectionPoint pConnectionPoint = null;
            Guid CLSID_MdcComboEvents = new Guid(0x8bd21d32, 0xec42, 0x11ce, 0x9e, 0x0d, 0x00, 0xaa, 0x00, 0x60, 0x02, 0xf3);
            // If the container lacks this connection point, the failing HRESULT surfaces as an
            // exception. m_ConnectionPoint then stays null, so the next add tries the lookup
            // again.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref CLSID_MdcComboEvents, out pConnectionPoint);
            this.m_ConnectionPoint = (IConnectionPoint)pConnectionPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Subscribes a BeforeDragOver handler. It makes sure the connection point exists,
        /// registers a new sink helper that carries only this delegate, and records the helper so
        /// remove can find it by delegate and unregister it by cookie.
        /// </summary>
        public void add_BeforeDragOver(MdcComboEvents_BeforeDragOverEventHandler eventHandler)
        {
            try
            {
                // Locking on the instance serializes every add and remove across all event kinds,
                // because they share the connection point and the helper list. Outside code that
                // locks the same object also blocks them.
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    // Runs on the first subscription of any event kind, or the first one after
                    // every handler was removed.
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                // Advise registers the sink with the COM source and returns the cookie for this
                // registration. If it throws, the helper never reaches the list and the finally
                // block still releases the lock.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                // The cookie is kept on the helper because remove needs it to unregister exactly
                // this registration and no other.
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeDragOverDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeDragOver handler. It finds the first helper whose BeforeDragOver
        /// delegate equals the given one, drops it from the list and unregisters its cookie.
        /// Delegate equality compares target and method, so a separately created delegate for the
        /// same method on the same object still matches.
        /// </summary>
        public void remove_BeforeDragOver(MdcComboEvents_BeforeDragOverEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                // A null list means nothing is subscribed, so the call does nothing. A handler
                // that was never added is also ignored, because no helper matches it.
                if (m_aEventSinkHelpers != null)
                {
                    // count is read once before the loop. Removing inside the loop is fine only
                    // because the loop breaks right after RemoveAt.
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // Helpers created for other events have this field null and are skipped.
                        // Only the first match is removed: a handler added twice has two helpers
                        // and needs two remove calls.
                        if (sinkHelper.m_BeforeDragOverDelegate != null && sinkHelper.m_BeforeDragOverDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                // count is the size of the whole list before removal, across all
                                // event kinds. Example: with Click and KeyDown subscribed, count
                                // is 2 when Click is removed, so the connection point stays for
                                // KeyDown. Removing KeyDown then sees count 1 and releases it.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                // Nulling both fields returns the provider to its starting state,
                                // so the next add calls Init again.
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            // Stopping here keeps the loop from indexing past the shortened list,
                            // since count still holds the old size.
                            break;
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
        /// Subscribes a BeforeDropOrPaste handler in the same way, storing it in the helper's
        /// BeforeDropOrPaste field. The new helper is separate from any helper already made for
        /// BeforeDragOver.
        /// </summary>
        public void add_BeforeDropOrPaste(MdcComboEvents_BeforeDropOrPasteEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                // Each add makes its own COM registration. Three subscriptions across any events
                // therefore mean three Advise calls, three cookies and three list entries.
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_BeforeDropOrPasteDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one BeforeDropOrPaste handler, matching only on the BeforeDropOrPaste
        /// field. A helper made by add_BeforeDragOver with the same target and method is never
        /// matched here.
        /// </summary>
        public void remove_BeforeDropOrPaste(MdcComboEvents_BeforeDropOrPasteEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_BeforeDropOrPasteDelegate != null && sinkHelper.m_BeforeDropOrPasteDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                // Releasing the wrapper lowers its reference count, and after
                                // release the object must not be used, which is why the field is
                                // cleared right after.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a Change handler. If the lookup in Init throws, the lock is still released
        /// and the provider stays uninitialized.
        /// </summary>
        public void add_Change(MdcComboEvents_ChangeEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ChangeDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Change handler. Example: with the list [BeforeDragOver h1, Change h2,
        /// Change h2], remove_Change(h2) sees count 3 and matches index 1. It removes and
        /// unregisters that helper, leaving [h1, h2], and keeps the connection point.
        /// </summary>
        public void remove_Change(MdcComboEvents_ChangeEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // A null check comes first so that Equals is never called on a missing
                        // delegate.
                        if (sinkHelper.m_ChangeDelegate != null && sinkHelper.m_ChangeDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a Click handler. Adding the same handler twice creates two registrations with
        /// separate cookies.
        /// </summary>
        public void add_Click(MdcComboEvents_ClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                // Only the Click field is set. Every other delegate on this helper keeps whatever
                // value its constructor gives it.
                sinkHelper.m_ClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Click handler by matching the helper's Click delegate.
        /// </summary>
        public void remove_Click(MdcComboEvents_ClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        // The loop scans in subscription order, so with duplicates the oldest
                        // matching helper is the one removed.
                        if (sinkHelper.m_ClickDelegate != null && sinkHelper.m_ClickDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a DblClick handler, storing it in the helper's DblClick field.
        /// </summary>
        public void add_DblClick(MdcComboEvents_DblClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DblClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one DblClick handler. When no helper matches, the list and the connection
        /// point are left unchanged.
        /// </summary>
        public void remove_DblClick(MdcComboEvents_DblClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DblClickDelegate != null && sinkHelper.m_DblClickDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                // Release happens only when the removed helper was the sole entry.
                                // While any other event still has a handler, the connection point
                                // stays held.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a DropButtonClick handler on its own registration and cookie.
        /// </summary>
        public void add_DropButtonClick(MdcComboEvents_DropButtonClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_DropButtonClickDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one DropButtonClick handler, matching only the DropButtonClick field.
        /// </summary>
        public void remove_DropButtonClick(MdcComboEvents_DropButtonClickEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_DropButtonClickDelegate != null && sinkHelper.m_DropButtonClickDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes an Error handler, storing it in the helper's Error field.
        /// </summary>
        public void add_Error(MdcComboEvents_ErrorEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_ErrorDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one Error handler. Calling it after every handler is gone finds a null list
        /// and does nothing.
        /// </summary>
        public void remove_Error(MdcComboEvents_ErrorEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_ErrorDelegate != null && sinkHelper.m_ErrorDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a KeyDown handler, storing it in the helper's KeyDown field.
        /// </summary>
        public void add_KeyDown(MdcComboEvents_KeyDownEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyDownDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyDown handler, matching only the KeyDown field.
        /// </summary>
        public void remove_KeyDown(MdcComboEvents_KeyDownEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyDownDelegate != null && sinkHelper.m_KeyDownDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a KeyPress handler on its own registration.
        /// </summary>
        public void add_KeyPress(MdcComboEvents_KeyPressEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyPressDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyPress handler, matching only the KeyPress field.
        /// </summary>
        public void remove_KeyPress(MdcComboEvents_KeyPressEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyPressDelegate != null && sinkHelper.m_KeyPressDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a KeyUp handler, storing it in the helper's KeyUp field.
        /// </summary>
        public void add_KeyUp(MdcComboEvents_KeyUpEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_KeyUpDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one KeyUp handler, matching only the KeyUp field.
        /// </summary>
        public void remove_KeyUp(MdcComboEvents_KeyUpEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_KeyUpDelegate != null && sinkHelper.m_KeyUpDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a MouseDown handler on its own registration.
        /// </summary>
        public void add_MouseDown(MdcComboEvents_MouseDownEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseDownDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseDown handler, matching only the MouseDown field.
        /// </summary>
        public void remove_MouseDown(MdcComboEvents_MouseDownEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseDownDelegate != null && sinkHelper.m_MouseDownDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a MouseMove handler, storing it in the helper's MouseMove field.
        /// </summary>
        public void add_MouseMove(MdcComboEvents_MouseMoveEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseMoveDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseMove handler, matching only the MouseMove field.
        /// </summary>
        public void remove_MouseMove(MdcComboEvents_MouseMoveEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseMoveDelegate != null && sinkHelper.m_MouseMoveDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Subscribes a MouseUp handler on its own registration.
        /// </summary>
        public void add_MouseUp(MdcComboEvents_MouseUpEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                MdcComboEvents_SinkHelper sinkHelper = new MdcComboEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                sinkHelper.m_dwCookie = cookie;
                sinkHelper.m_MouseUpDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one MouseUp handler, matching only the MouseUp field.
        /// </summary>
        public void remove_MouseUp(MdcComboEvents_MouseUpEventHandler eventHandler)
        {
            try
            {
                Monitor.Enter(this);
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        MdcComboEvents_SinkHelper sinkHelper = (MdcComboEvents_SinkHelper)m_aEventSinkHelpers[i];
                        if (sinkHelper.m_MouseUpDelegate != null && sinkHelper.m_MouseUpDelegate.Equals(eventHandler))
                        {
                            // remove the helper from our helper list
                            m_aEventSinkHelpers.RemoveAt(i);

                            // unadvise the connection point
                            m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);

                            // release the connection point if this was the last event delegate
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // After this step the list is null again, so later remove calls of
                                // any kind do nothing until an add calls Init.
                                m_aEventSinkHelpers = null;
                            }
                            break;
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
        /// Only stores the container. An argument that does not implement IConnectionPointContainer
        /// throws InvalidCastException here. No COM connection is made until the first add.
        /// </summary>
        public MdcComboEvents_EventProvider(Object objConnectionPointContainer)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)objConnectionPointContainer;
        }

        /// <summary>
        /// Runs finalization right away and then stops the garbage collector from running it again.
        /// </summary>
        public void Dispose()
        {
            // C# does not allow calling Finalize directly, so it is looked up on object and
            // invoked through reflection. A virtual method invoked this way runs the override for
            // this instance's type.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Keeps the finalizer from running a second time when the object is collected.
            GC.SuppressFinalize(this);
        }
    }
}
namespace Microsoft.Vbe.Interop.Forms
{
	/// <summary>
	/// Sink that receives command-button events through its COM interface and passes each one to
	/// the matching delegate field. With ClassInterfaceType.None, COM sees only the interfaces it
	/// implements, and FHidden marks it hidden in the type library.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class CommandButtonEvents_SinkHelper : CommandButtonEvents
    {
        /// <summary>
        /// Cookie from the Advise call that registered this sink. Zero until it is set.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Each delegate field belongs to one event method below. While a field is null, that event
        /// returns without doing anything.
        /// </summary>
        public CommandButtonEvents_BeforeDragOverEventHandler m_BeforeDragOverDelegate;
        public CommandButtonEvents_BeforeDropOrPasteEventHandler m_BeforeDropOrPasteDelegate;
        public CommandButtonEvents_ClickEventHandler m_ClickDelegate;
        public CommandButtonEvents_DblClickEventHandler m_DblClickDelegate;
        public CommandButtonEvents_ErrorEventHandler m_ErrorDelegate;
        public CommandButtonEvents_KeyDownEventHandler m_KeyDownDelegate;
        public CommandButtonEvents_KeyPressEventHandler m_KeyPressDelegate;
        public CommandButtonEvents_KeyUpEventHandler m_KeyUpDelegate;
        public CommandButtonEvents_MouseDownEventHandler m_MouseDownDelegate;
        public CommandButtonEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        public CommandButtonEvents_MouseUpEventHandler m_MouseUpDelegate;

        /// <summary>
        /// Passes BeforeDragOver on with all seven arguments in the order received. When no
        /// delegate is set, the else branch simply returns.
        /// </summary>
        public void BeforeDragOver(ReturnBoolean Cancel, DataObject Data, float X, float Y, fmDragState State, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDragOverDelegate != null)
            {
                m_BeforeDragOverDelegate(Cancel, Data, X, Y, State, Effect, Shift);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes BeforeDropOrPaste on with Action second and the other arguments in the order
        /// received.
        /// </summary>
        public void BeforeDropOrPaste(ReturnBoolean Cancel, fmAction Action, DataObject Data, float X, float Y, ReturnEffect Effect, short Shift)
        {
            if (m_BeforeDropOrPasteDelegate != null)
            {
                m_BeforeDropOrPasteDelegate(Cancel, Action, Data, X, Y, Effect, Shift);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Click has no arguments, so it only calls the delegate when one is present.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
            {
                m_ClickDelegate();
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes DblClick's single Cancel argument to the handler as received.
        /// </summary>
        public void DblClick(ReturnBoolean Cancel)
        {
            if (m_DblClickDelegate != null)
            {
                m_DblClickDelegate(Cancel);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes Error on with all seven arguments in the order received. If no handler is set,
        /// nothing happens.
        /// </summary>
        public void Error(short Number, ReturnString Description, int Scode, string Source, string HelpFile, int HelpContext, ReturnBoolean CancelDisplay)
        {
            if (m_ErrorDelegate != null)
            {
                m_ErrorDelegate(Number, Description, Scode, Source, HelpFile, HelpContext, CancelDisplay);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes KeyDown's key code and shift state to the handler as received.
        /// </summary>
        public void KeyDown(ReturnInteger KeyCode, short Shift)
        {
            if (m_KeyDownDelegate != null)
            {
                m_KeyDownDelegate(KeyCode, Shift);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes KeyPress's single argument to the handler as received.
        /// </summary>
        public void KeyPress(ReturnInteger KeyAscii)
        {
            if (m_KeyPressDelegate != null)
            {
                m_KeyPressDelegate(KeyAscii);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes KeyUp's key code and shift state to the handler as received.
        /// </summary>
        public void KeyUp(ReturnInteger KeyCode, short Shift)
        {
            if (m_KeyUpDelegate != null)
            {
                m_KeyUpDelegate(KeyCode, Shift);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes MouseDown's button, shift state and coordinates to the handler in the same order.
        /// </summary>
        public void MouseDown(short Button, short Shift, float X, float Y)
        {
            if (m_MouseDownDelegate != null)
            {
                m_MouseDownDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes MouseMove's button, shift state and coordinates to the handler in the same order.
        /// </summary>
        public void MouseMove(short Button, short Shift, float X, float Y)
        {
            if (m_MouseMoveDelegate != null)
            {
                m_MouseMoveDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Passes MouseUp's button, shift state and coordinates to the handler in the same order.
        /// </summary>
        public void MouseUp(short Button, short Shift, float X, float Y)
        {
            if (m_MouseUpDelegate != null)
            {
                m_MouseUpDelegate(Button, Shift, X, Y);
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Internal, so only this assembly can create sinks. It sets the cookie to zero and every
        /// delegate to null, so a new sink ignores all events until a field is assigned.
        /// </summary>
        internal CommandButtonEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_BeforeDragOverDelegate = null;
            m_BeforeDropOrPasteDelegate = null;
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
    }
}
