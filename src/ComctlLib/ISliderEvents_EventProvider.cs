/*
 * Connects the slider control's COM connection-point events to .NET delegates by giving every
 * subscribed handler its own sink object, advised on the control. The constructor only stores the
 * control as a connection-point container. The first add call runs Init to find the connection
 * point and create the sink list, and each add then advises one new sink and records it with its
 * cookie. Each remove scans that shared list for the sink holding an equal delegate and unadvises
 * it by cookie. When that was the last sink of any kind, it also releases the connection point and
 * clears both fields, so the next add starts over. Every add and remove holds the lock on this
 * instance while it reads or changes the shared fields.
 */
using System;
using System.Runtime.InteropServices;

namespace ComctlLib
{
    internal sealed partial class ISliderEvents_EventProvider : ISliderEvents_Event, IDisposable
    {
        //*** class variables

        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Every sink currently advised on the connection point, for all event kinds together. It
        /// is null before the first add and again after the last sink is removed, which is how the
        /// remove methods tell there is nothing to do.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The control's connection point for the slider event interface. It is null until Init
        /// runs and is reset to null once the last sink goes, so the add methods treat null as the
        /// signal to run Init again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        //*** methods

        private void Init()
        {
            // Called only from the add methods, while the lock is held and the connection point is
            // null. The lookup and the list creation therefore happen once for each period in
            // which at least one sink exists.
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // Interface ID of the outgoing event interface whose connection point is requested;
            // the Guid constructor takes the sixteen bytes in the order given.
            Guid iidTemp = new Guid(new byte[] { 242, 247, 63, 55, 139, 235, 205, 17, 136, 32, 8, 0, 43, 47, 79, 90 });
            // Asks the container stored by the constructor for the connection point that serves
            // that interface; every sink advised later receives its calls through this point.
            m_ConnectionPointContainer.FindConnectionPoint(ref iidTemp, out tempConnectionPoint);
            m_ConnectionPoint = (System.Runtime.InteropServices.ComTypes.IConnectionPoint) tempConnectionPoint;
            // A fresh, empty list each time Init runs, so entries from before a full release never
            // carry over into a new subscription period.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }



        /// <summary>
        /// Subscribes one Click handler by advising a dedicated sink, so each handler added costs
        /// one more connection on the control and has its own cookie.
        /// </summary>
        public void add_Click(ISliderEvents_ClickEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            // Monitor.Enter with the ref flag sets Success only once the lock on this instance is
            // held, so the finally block exits the monitor only if it was really entered.
            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                // True on the very first add and again after a remove released the connection. In
                // both cases Init finds the connection point and makes a new sink list.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                // A sink has one delegate field per event, and only the Click field is set here,
                // so each sink answers to exactly one subscribed handler.
                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // Advise hooks the sink up on the control and hands back the cookie that
                // identifies this connection; Unadvise later needs that exact value.
                m_ConnectionPoint.Advise(newSink, out cookie);
                // Stored on the sink itself because the remove methods find a sink only by its
                // delegate, yet they still need to know which connection to close.
                newSink.m_dwCookie = cookie;
                // The field is still null on a new sink, and Delegate.Combine of null with a
                // delegate returns that delegate, so the field ends up holding just the handler
                // passed in.
                newSink.m_ClickDelegate = (ISliderEvents_ClickEventHandler) System.Delegate.Combine(newSink.m_ClickDelegate, value);
                // Added only after Advise returns, so if Advise throws, the list never holds a
                // sink without a cookie.
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                // Exits only if Enter recorded the lock as taken, so a failed Enter does not lead
                // to a SynchronizationLockException here.
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes the first sink whose Click delegate equals the given handler. Delegate
        /// equality compares target object and method, so a handler created again from the same
        /// instance method still matches.
        /// </summary>
        public void remove_Click(ISliderEvents_ClickEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        // Null when nothing was ever added or the connection was already released; the
		        // call then does nothing and raises no error.
		        if (m_aEventSinkHelpers != null)
		        {
		            // The count before any removal, covering sinks for all event kinds and not
		            // just Click; it decides below whether the connection point can be let go.
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            // The loop bound is fixed at the starting count, but every path that removes
		            // an entry breaks out at once, so the shrunken list is never indexed past its
		            // end.
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                // Sinks made by other add methods keep this field null and are skipped. If
		                // the same handler was added twice, only the first matching sink goes per
		                // call.
		                if ((sink.m_ClickDelegate != null) && sink.m_ClickDelegate.Equals(value))
		                {
		                    // Taken out of the list before Unadvise, so the sink is no longer
		                    // tracked even if Unadvise throws.
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    // Closes this one connection by the cookie saved at add time. The
		                    // connection point is still alive at this point, which is why its
		                    // release comes later.
		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // Example: with three sinks listed, cnt is 3, so the connection point
		                    // stays for the other two. Only when cnt was 1 has this remove taken
		                    // the last sink.
		                    if (cnt > 1)
		                        break;
		                    // With no sinks left, releases the runtime callable wrapper's
		                    // reference to the connection point now rather than leaving it to
		                    // garbage collection.
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    // Both fields go back to null together, restoring the state from
		                    // before the first add, so the next add of any kind runs Init again.
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        // The same guarded exit as in the add methods: the monitor is left only if Enter
		        // took it.
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a KeyDown handler. Like every add method it advises a new sink of the shared
        /// sink type, so the sink list mixes sinks for different events.
        /// </summary>
        public void add_KeyDown(ISliderEvents_KeyDownEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                // Any add method can run Init, so a KeyDown subscription alone is enough to open
                // the connection that later Click or mouse sinks also share.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Only m_KeyDownDelegate is filled in on this sink, and that is the field
                // remove_KeyDown searches for.
                newSink.m_KeyDownDelegate = (ISliderEvents_KeyDownEventHandler) System.Delegate.Combine(newSink.m_KeyDownDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Works like remove_Click but matches on m_KeyDownDelegate, so a KeyDown handler only ever
        /// finds sinks created by add_KeyDown.
        /// </summary>
        public void remove_KeyDown(ISliderEvents_KeyDownEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                // Example: the list holds a Click sink at index 0 and a KeyDown sink at
		                // index 1. The Click sink's KeyDown field is null and is skipped, so the
		                // match comes at i = 1.
		                if ((sink.m_KeyDownDelegate != null) && sink.m_KeyDownDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // cnt counts all event kinds: removing the only KeyDown sink while a
		                    // Click sink remains gives cnt 2, so the connection point is kept
		                    // open.
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a KeyPress handler through its own advised sink, under the same lock as every
        /// other add and remove.
        /// </summary>
        public void add_KeyPress(ISliderEvents_KeyPressEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // If Advise throws, the exception leaves the method after the finally block
                // releases the lock, and the new sink never reaches the list.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_KeyPressDelegate = (ISliderEvents_KeyPressEventHandler) System.Delegate.Combine(newSink.m_KeyPressDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Removes at most one KeyPress sink per call, so a handler subscribed several times needs
        /// as many remove calls.
        /// </summary>
        public void remove_KeyPress(ISliderEvents_KeyPressEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                // Equals on the stored delegate decides the match, not reference identity
		                // of the delegate objects.
		                if ((sink.m_KeyPressDelegate != null) && sink.m_KeyPressDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    // Reached only when this sink was the single entry, that is, when cnt
		                    // was 1 before RemoveAt.
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a KeyUp handler by advising one more sink and recording it in the shared
        /// list.
        /// </summary>
        public void add_KeyUp(ISliderEvents_KeyUpEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                // Advise sets the cookie through its out parameter, so this starting zero is
                // overwritten whenever Advise returns normally.
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_KeyUpDelegate = (ISliderEvents_KeyUpEventHandler) System.Delegate.Combine(newSink.m_KeyUpDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Finds the KeyUp sink to drop by delegate equality and closes its connection with the
        /// cookie stored on it.
        /// </summary>
        public void remove_KeyUp(ISliderEvents_KeyUpEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_KeyUpDelegate != null) && sink.m_KeyUpDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // Leaving early here keeps the shared connection point and list for
		                    // the sinks that remain.
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    // Clearing the list as well makes later remove calls of any kind stop
		                    // at the null check until a new add rebuilds everything.
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a MouseDown handler with the same sequence as the other add methods: connect
        /// lazily, advise, then record.
        /// </summary>
        public void add_MouseDown(ISliderEvents_MouseDownEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                // The null test and Init both run inside the lock, so two threads adding at once
                // cannot both look up the connection point and overwrite each other's list.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_MouseDownDelegate = (ISliderEvents_MouseDownEventHandler) System.Delegate.Combine(newSink.m_MouseDownDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes a MouseDown handler. A handler that was never added leaves the list and the
        /// connection untouched, because no sink matches it.
        /// </summary>
        public void remove_MouseDown(ISliderEvents_MouseDownEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            // Scans from index 0, so among equal MouseDown handlers the one added earliest
		            // is removed first.
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_MouseDownDelegate != null) && sink.m_MouseDownDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a MouseMove handler by advising one more sink on the shared connection point.
        /// </summary>
        public void add_MouseMove(ISliderEvents_MouseMoveEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // The cast back to the MouseMove handler type holds because Combine got either
                // null or a delegate of that same type.
                newSink.m_MouseMoveDelegate = (ISliderEvents_MouseMoveEventHandler) System.Delegate.Combine(newSink.m_MouseMoveDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Removes a MouseMove subscription; when it was the final sink of any kind, the connection
        /// point is released as well.
        /// </summary>
        public void remove_MouseMove(ISliderEvents_MouseMoveEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_MouseMoveDelegate != null) && sink.m_MouseMoveDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    // The cookie is read from the sink just removed from the list, so it
		                    // refers to that sink's own connection.
		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a MouseUp handler through a new sink and its own cookie.
        /// </summary>
        public void add_MouseUp(ISliderEvents_MouseUpEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_MouseUpDelegate = (ISliderEvents_MouseUpEventHandler) System.Delegate.Combine(newSink.m_MouseUpDelegate, value);
                // Every advised sink is tracked in this list, which is what lets a remove call
                // find it again and unadvise it.
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes a MouseUp handler by scanning every listed sink, whatever event it was made
        /// for, until one holds an equal MouseUp delegate.
        /// </summary>
        public void remove_MouseUp(ISliderEvents_MouseUpEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_MouseUpDelegate != null) && sink.m_MouseUpDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    // Example: after add_Click and add_MouseUp, removing Click sees cnt 2
		                    // and keeps the connection. Removing MouseUp then sees cnt 1 and
		                    // releases it here.
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a Scroll handler; after a full release, this add reopens the connection
        /// through Init.
        /// </summary>
        public void add_Scroll(ISliderEvents_ScrollEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // Advise gives the control a reference to the sink, so the sink can receive calls
                // until it is unadvised with the returned cookie.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ScrollDelegate = (ISliderEvents_ScrollEventHandler) System.Delegate.Combine(newSink.m_ScrollDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes a Scroll handler. The lock is held across the list change and Unadvise, so
        /// no add can run in between.
        /// </summary>
        public void remove_Scroll(ISliderEvents_ScrollEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_ScrollDelegate != null) && sink.m_ScrollDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    // Closes only this sink's connection; the other sinks keep their own
		                    // cookies and stay connected.
		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes a Change handler by advising one more sink with its own cookie.
        /// </summary>
        public void add_Change(ISliderEvents_ChangeEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    // Init is reached only when the connection point is null, and the remove
                    // methods set it to null only together with a null list, so no listed sink is
                    // dropped when Init builds a new list.
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_ChangeDelegate = (ISliderEvents_ChangeEventHandler) System.Delegate.Combine(newSink.m_ChangeDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes a Change handler; when there is no list yet, it returns without touching
        /// the connection point.
        /// </summary>
        public void remove_Change(ISliderEvents_ChangeEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_ChangeDelegate != null) && sink.m_ChangeDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // cnt > 1 means other sinks were listed next to this one before
		                    // RemoveAt, so the connection stays up for them.
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLEStartDrag handler. The drag-and-drop events use the same sink type and
        /// connection point as the key and mouse events.
        /// </summary>
        public void add_OLEStartDrag(ISliderEvents_OLEStartDragEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                // Sets only the OLEStartDrag field, which is the one remove_OLEStartDrag compares
                // against.
                newSink.m_OLEStartDragDelegate = (ISliderEvents_OLEStartDragEventHandler) System.Delegate.Combine(newSink.m_OLEStartDragDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLEStartDrag handler and, if it held the last sink, closes the
        /// connection to the control.
        /// </summary>
        public void remove_OLEStartDrag(ISliderEvents_OLEStartDragEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_OLEStartDragDelegate != null) && sink.m_OLEStartDragDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    // Nulling the list together with the connection point keeps the two
		                    // fields in step: both are null or both are set.
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLEGiveFeedback handler through a dedicated sink.
        /// </summary>
        public void add_OLEGiveFeedback(ISliderEvents_OLEGiveFeedbackEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                // When sinks for other events already exist, the connection point is set, so Init
                // is skipped and the existing list just gains one more entry.
                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OLEGiveFeedbackDelegate = (ISliderEvents_OLEGiveFeedbackEventHandler) System.Delegate.Combine(newSink.m_OLEGiveFeedbackDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLEGiveFeedback handler, releasing the connection point only if no other
        /// sink of any kind remains.
        /// </summary>
        public void remove_OLEGiveFeedback(ISliderEvents_OLEGiveFeedbackEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_OLEGiveFeedbackDelegate != null) && sink.m_OLEGiveFeedbackDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    // ReleaseComObject runs only after Unadvise, while the connection
		                    // point is still usable for that call.
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLESetData handler by advising a new sink on the control.
        /// </summary>
        public void add_OLESetData(ISliderEvents_OLESetDataEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                m_ConnectionPoint.Advise(newSink, out cookie);
                // The cookie is copied onto the sink before the sink is listed, so any sink that a
                // remove call finds already has its cookie.
                newSink.m_dwCookie = cookie;
                newSink.m_OLESetDataDelegate = (ISliderEvents_OLESetDataEventHandler) System.Delegate.Combine(newSink.m_OLESetDataDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLESetData handler, matched by delegate equality against the sinks'
        /// OLESetData fields.
        /// </summary>
        public void remove_OLESetData(ISliderEvents_OLESetDataEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                // A sink matches only if its OLESetData field is non-null and equal to
		                // value, which rules out every sink made by another add method.
		                if ((sink.m_OLESetDataDelegate != null) && sink.m_OLESetDataDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLECompleteDrag handler; each call adds one sink, even for a handler that
        /// is already subscribed.
        /// </summary>
        public void add_OLECompleteDrag(ISliderEvents_OLECompleteDragEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // Each Advise opens a separate connection, so two OLECompleteDrag handlers mean
                // two cookies and two sinks.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OLECompleteDragDelegate = (ISliderEvents_OLECompleteDragEventHandler) System.Delegate.Combine(newSink.m_OLECompleteDragDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLECompleteDrag handler, closing at most one connection per call.
        /// </summary>
        public void remove_OLECompleteDrag(ISliderEvents_OLECompleteDragEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_OLECompleteDragDelegate != null) && sink.m_OLECompleteDragDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // Example: the list holds only this OLECompleteDrag sink, so cnt is 1;
		                    // execution continues past this test and the connection point is
		                    // released.
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLEDragOver handler through its own sink and cookie.
        /// </summary>
        public void add_OLEDragOver(ISliderEvents_OLEDragOverEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // The sink is advised before its delegate field is set, and both happen inside the
                // lock.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OLEDragOverDelegate = (ISliderEvents_OLEDragOverEventHandler) System.Delegate.Combine(newSink.m_OLEDragOverDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLEDragOver handler, searching all listed sinks for an equal OLEDragOver
        /// delegate.
        /// </summary>
        public void remove_OLEDragOver(ISliderEvents_OLEDragOverEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_OLEDragOverDelegate != null) && sink.m_OLEDragOverDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    // Keeps the connection point while cnt shows other sinks were listed,
		                    // whatever events those sinks serve.
		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }



        /// <summary>
        /// Subscribes an OLEDragDrop handler, running Init first if no connection point is held.
        /// </summary>
        public void add_OLEDragDrop(ISliderEvents_OLEDragDropEventHandler value)
        {
            ISliderEvents_SinkHelper newSink;
            int cookie;
            bool Success = false;

            try
            {
                //---- Critical block start: Thread protection begins here
                System.Threading.Monitor.Enter(this, ref Success);

                if (m_ConnectionPoint == null)
                {
                    this.Init();
                }

                newSink = new ISliderEvents_SinkHelper();
                cookie = 0;

                // Hands the new sink to the control and receives the cookie needed later to
                // unadvise it.
                m_ConnectionPoint.Advise(newSink, out cookie);
                newSink.m_dwCookie = cookie;
                newSink.m_OLEDragDropDelegate = (ISliderEvents_OLEDragDropEventHandler) System.Delegate.Combine(newSink.m_OLEDragDropDelegate, value);
                m_aEventSinkHelpers.Add(newSink);
                //---- Critical block end: Thread protection ends here
            }
            finally
            {
                if (Success)
                    System.Threading.Monitor.Exit(this);
            }
        }



        /// <summary>
        /// Unsubscribes an OLEDragDrop handler, following the same remove, unadvise and possible
        /// release steps as the other remove methods.
        /// </summary>
        public void remove_OLEDragDrop(ISliderEvents_OLEDragDropEventHandler value)
        {
            int i, cnt;
            ISliderEvents_SinkHelper sink;
            bool Success = false;

		    try
		    {
		        //---- Critical block start: Thread protection begins here
		        System.Threading.Monitor.Enter(this, ref Success);

		        if (m_aEventSinkHelpers != null)
		        {
		            cnt = m_aEventSinkHelpers.Count;
		            var loopTo = cnt;
		            for (i = 0; i < loopTo; i++)
		            {
		                sink = (ISliderEvents_SinkHelper) m_aEventSinkHelpers[i];
		                if ((sink.m_OLEDragDropDelegate != null) && sink.m_OLEDragDropDelegate.Equals(value))
		                {
		                    m_aEventSinkHelpers.RemoveAt(i);

		                    m_ConnectionPoint.Unadvise(sink.m_dwCookie);
		                    // Removing the last listed sink of any kind falls through to release
		                    // the connection point and reset both fields.
		                    if (cnt > 1)
		                        break;
		                    Marshal.ReleaseComObject(m_ConnectionPoint);
		                    m_ConnectionPoint = null;
		                    m_aEventSinkHelpers = null;
		                    break;
		                }
		            }
		        }
                //---- Critical block end: Thread protection ends here
		    }
		    finally
		    {
		        // The monitor is exited only if this call acquired it.
		        if (Success)
		            System.Threading.Monitor.Exit(this);
		    }
        }

	    /// <summary>
	    /// Stores the control object. The cast requires it to implement IConnectionPointContainer
	    /// and throws InvalidCastException otherwise; no connection is opened until the first add.
	    /// </summary>
	    public ISliderEvents_EventProvider(object RefObject)
	    {
		    m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) RefObject;
	    }

	    /// <summary>
	    /// Runs Finalize directly and then tells the garbage collector not to run the finalizer
	    /// again for this object.
	    /// </summary>
	    public void Dispose()
	    {
            Finalize();
		    // Without this call, the finalizer would run a second time when the object is
		    // collected.
		    GC.SuppressFinalize(this);
	    }
    }
}
