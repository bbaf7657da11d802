/*
 * Lets managed code subscribe to a command button's COM events through a connection point. The
 * constructor keeps the source object as an IConnectionPointContainer, and the first add_ call
 * runs Init to look up the connection point and start the sink list. Each add_ call creates a new
 * sink, registers it with Advise, and stores the returned cookie and the single handler on that
 * sink before listing it. Each remove_ call finds the first sink holding an equal handler,
 * unregisters it by cookie and drops it. When the last sink goes, the connection point is released
 * and both fields return to null, so a later add_ starts again with Init.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace Microsoft.Vbe.Interop.Forms
{
    internal sealed partial class CommandButtonEvents_EventProvider : CommandButtonEvents_Event, System.IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, in the order they were added. It is null until the first add_
        /// call and again after the last sink is removed. Its nullness tracks m_ConnectionPoint:
        /// Init sets both, and the remove_ methods clear both together.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;

        /// <summary>
        /// Connection point found by Init. A null value here is what makes the next add_ call run
        /// Init before calling Advise.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Callers run this only while holding the lock and only when m_ConnectionPoint is null. So
        /// the fresh list never replaces one that still holds advised sinks.
        /// </summary>
        private void Init()
        {
            IConnectionPoint aPoint = null;
            // Interface id of the outgoing event interface looked up on the container. The
            // connection point it yields receives every Advise and Unadvise from this provider.
            Guid aGuid = new Guid(0x7B020EC1, 0xAF6C, 0x11CE, 0x9F, 0x46, 0x00, 0xAA, 0x00, 0x57, 0x4A, 0x4F);
            // A failing HRESULT surfaces as an exception here. That aborts the add_ call that
            // triggered Init and leaves both fields as they were.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out aPoint);
            this.m_ConnectionPoint = (IConnectionPoint)aPoint;
            this.m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Each subscription gets its own sink object. Adding the same handler twice advises two
        /// separate sinks, and it then takes two remove_BeforeDragOver calls to drop both.
        /// </summary>
        public void add_BeforeDragOver(CommandButtonEvents_BeforeDragOverEventHandler value)
        {
            // Locking on the provider serializes this with every other add_ and remove_ call. So
            // Init, Advise and the list update act as one step.
            lock (this)
            {
                // The point is null both before the first subscription and after the last one has
                // been removed. In both cases Init must run before Advise can be called.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                // Advise registers the sink with the COM source and returns a cookie for this
                // connection. If it throws, the sink is never stored and the list is unchanged.
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                // The cookie is kept on the sink because the matching remove_ call passes exactly
                // this value to Unadvise.
                aSink.m_dwCookie = aCookie;
                // Only the BeforeDragOver field is assigned on this sink, which is how the remove_
                // methods tell sinks for different events apart.
                aSink.m_BeforeDragOverDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Unsubscribes by finding the first sink whose BeforeDragOver handler equals value. A
        /// handler that was never added, a null value, or a call before any add_ leaves everything
        /// unchanged.
        /// </summary>
        public void remove_BeforeDragOver(CommandButtonEvents_BeforeDragOverEventHandler value)
        {
            lock (this)
            {
                // The list is null before the first add_ and after the last removal, and then
                // there is nothing to unsubscribe.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read once before the loop, and the loop breaks right after
                    // RemoveAt. So the shifted indices after a removal are never read.
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        // Delegate Equals compares target and method. So a new delegate built from
                        // the same method on the same object matches the one that was added.
                        if ((aSink.m_BeforeDragOverDelegate != null) && aSink.m_BeforeDragOverDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            // Unadvise with the cookie saved by add_ stops the source from calling
                            // this sink.
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // aCount is the size before RemoveAt, so 1 means the list is now
                            // empty. Example: with a Click sink and a BeforeDragOver sink,
                            // removing the BeforeDragOver handler sees aCount 2 and keeps the
                            // connection. Removing the Click handler afterwards sees aCount 1 and
                            // releases it.
                            if (aCount == 1)
                            {
                                // Releases the wrapper's reference to the connection point.
                                // Nulling both fields afterwards makes the next add_ call run Init
                                // again instead of touching the released object.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            // Only the first match is removed, so one call undoes one add_.
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// Same path as add_BeforeDragOver, but the handler goes into the sink's BeforeDropOrPaste
        /// field. Each subscription costs its own Advise call and cookie.
        /// </summary>
        public void add_BeforeDropOrPaste(CommandButtonEvents_BeforeDropOrPasteEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_BeforeDropOrPasteDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Only sinks whose BeforeDropOrPaste field is set can match, so sinks created for other
        /// events are never removed here.
        /// </summary>
        public void remove_BeforeDropOrPaste(CommandButtonEvents_BeforeDropOrPasteEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_BeforeDropOrPasteDelegate != null) && aSink.m_BeforeDropOrPasteDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // The list and connection point are shared by all events. So release
                            // happens only when this was the last sink of any event.
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// Each Click subscription gets a separate sink and cookie. The shared list may mix sinks
        /// for every event of the button.
        /// </summary>
        public void add_Click(CommandButtonEvents_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_ClickDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Removes the earliest-added sink holding an equal Click handler; later duplicates stay
        /// advised.
        /// </summary>
        public void remove_Click(CommandButtonEvents_ClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_ClickDelegate != null) && aSink.m_ClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            // While sinks for any other event remain, aCount is above 1 and the
                            // connection point is kept.
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// Init runs lazily under the lock, so the container is not queried until some handler is
        /// first added.
        /// </summary>
        public void add_DblClick(CommandButtonEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_DblClickDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// After the last sink goes, m_aEventSinkHelpers is null and further remove_ calls return
        /// at once.
        /// </summary>
        public void remove_DblClick(CommandButtonEvents_DblClickEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_DblClickDelegate != null) && aSink.m_DblClickDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// The Error handler is stored in the sink's Error field, and the sink is appended at the
        /// end of the shared list.
        /// </summary>
        public void add_Error(CommandButtonEvents_ErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_ErrorDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Sinks created for other events have a null Error field and are skipped without calling
        /// Equals.
        /// </summary>
        public void remove_Error(CommandButtonEvents_ErrorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_ErrorDelegate != null) && aSink.m_ErrorDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// Init and Advise run under the lock. So two threads adding first handlers at the same
        /// time still share one connection point and one list.
        /// </summary>
        public void add_KeyDown(CommandButtonEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_KeyDownDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// The scan covers sinks of every event, so its cost grows with the total number of
        /// subscriptions.
        /// </summary>
        public void remove_KeyDown(CommandButtonEvents_KeyDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_KeyDownDelegate != null) && aSink.m_KeyDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        public void add_KeyPress(CommandButtonEvents_KeyPressEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_KeyPressDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// A KeyPress handler added twice needs two calls here, one per advised sink.
        /// </summary>
        public void remove_KeyPress(CommandButtonEvents_KeyPressEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_KeyPressDelegate != null) && aSink.m_KeyPressDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        public void add_KeyUp(CommandButtonEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_KeyUpDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Sinks are searched in insertion order, so the oldest matching KeyUp subscription is the
        /// one unadvised.
        /// </summary>
        public void remove_KeyUp(CommandButtonEvents_KeyUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_KeyUpDelegate != null) && aSink.m_KeyUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// The MouseDown handler goes into its own field on a fresh sink; sinks for other events
        /// are not reused.
        /// </summary>
        public void add_MouseDown(CommandButtonEvents_MouseDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_MouseDownDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// If Unadvise throws after RemoveAt, the sink has already left the list and the exception
        /// propagates out of the lock.
        /// </summary>
        public void remove_MouseDown(CommandButtonEvents_MouseDownEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_MouseDownDelegate != null) && aSink.m_MouseDownDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        public void add_MouseMove(CommandButtonEvents_MouseMoveEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_MouseMoveDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Removing a MouseMove handler that was never added leaves the list and connection point
        /// untouched.
        /// </summary>
        public void remove_MouseMove(CommandButtonEvents_MouseMoveEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_MouseMoveDelegate != null) && aSink.m_MouseMoveDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        public void add_MouseUp(CommandButtonEvents_MouseUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                CommandButtonEvents_SinkHelper aSink = new CommandButtonEvents_SinkHelper();
                int aCookie = 0;
                this.m_ConnectionPoint.Advise(aSink, out aCookie);
                aSink.m_dwCookie = aCookie;
                aSink.m_MouseUpDelegate = value;
                this.m_aEventSinkHelpers.Add(aSink);
            }
        }

        /// <summary>
        /// Follows the same removal rules as the other remove_ methods: first match only, and the
        /// connection point is released when the list empties.
        /// </summary>
        public void remove_MouseUp(CommandButtonEvents_MouseUpEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int aCount = this.m_aEventSinkHelpers.Count;
                    for (int ctr = 0; ctr < aCount; ctr++)
                    {
                        CommandButtonEvents_SinkHelper aSink = (CommandButtonEvents_SinkHelper)this.m_aEventSinkHelpers[ctr];
                        if ((aSink.m_MouseUpDelegate != null) && aSink.m_MouseUpDelegate.Equals(value))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(ctr);
                            this.m_ConnectionPoint.Unadvise(aSink.m_dwCookie);
                            if (aCount == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            };
                            break;
                        };
                    };
                };
            }
        }

        /// <summary>
        /// The constructor only stores the container, and no COM call happens until the first add_.
        /// The explicit cast throws InvalidCastException when container does not implement
        /// IConnectionPointContainer.
        /// </summary>
        public CommandButtonEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
        }

        /// <summary>
        /// Runs the finalizer logic directly, then tells the runtime not to run the finalizer again
        /// when the object is collected.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }


    }

}
