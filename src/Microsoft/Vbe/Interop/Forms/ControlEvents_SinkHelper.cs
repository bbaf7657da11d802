/*
 * Bridges COM connection-point events for one event interface onto .NET delegates.
 * ControlEvents_SinkHelper is the object COM calls: it implements the event interface and forwards
 * each call to its delegate for that event, if one is set. ControlEvents_EventProvider works from
 * an IConnectionPointContainer. For each handler added it creates one sink, registers it with
 * Advise and keeps it with its cookie in a shared list, so the matching remove_ method can find
 * the sink and Unadvise it. The connection point is looked up on the first add and released when
 * the last sink is removed; a later add looks it up again.
 */
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System;
namespace Microsoft.Vbe.Interop.Forms
{
    /// <summary>
    /// With no class interface, COM callers reach this object only through the event interface it
    /// implements; FHidden marks the class as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ControlEvents_SinkHelper : ControlEvents
    {
        /// <summary>
        /// The provider creates one sink per subscription and sets at most one of these four
        /// delegate fields on it, the one matching the add_ method used; the others stay null.
        /// </summary>
        public ControlEvents_EnterEventHandler m_EnterDelegate;
        public ControlEvents_ExitEventHandler m_ExitDelegate;
        public ControlEvents_BeforeUpdateEventHandler m_BeforeUpdateDelegate;
        public ControlEvents_AfterUpdateEventHandler m_AfterUpdateDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this sink; the provider passes it to
        /// Unadvise when the matching handler is removed.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// The source fires each event to every advised sink. This sink may hold a handler for a
        /// different event, and Advise runs before the provider assigns the delegate, so the null
        /// check turns those calls into no-ops.
        /// </summary>
        public void Enter()
        {
            if (m_EnterDelegate != null)
                m_EnterDelegate();
        }

        /// <summary>
        /// Hands the Cancel argument object to the Exit handler unchanged.
        /// </summary>
        public void Exit(ReturnBoolean Cancel)
        {
            if (m_ExitDelegate != null)
                m_ExitDelegate(Cancel);
        }

        public void BeforeUpdate(ReturnBoolean Cancel)
        {
            if (m_BeforeUpdateDelegate != null)
                m_BeforeUpdateDelegate(Cancel);
        }

        public void AfterUpdate()
        {
            if (m_AfterUpdateDelegate != null)
                m_AfterUpdateDelegate();
        }

        /// <summary>
        /// Internal, so only code in this assembly creates sinks; all fields start cleared and are
        /// filled by an add_ method after Advise returns.
        /// </summary>
        internal ControlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_EnterDelegate = null;
            m_ExitDelegate = null;
            m_BeforeUpdateDelegate = null;
            m_AfterUpdateDelegate = null;
        }
    }

    internal sealed partial class ControlEvents_EventProvider : ControlEvents_Event, IDisposable
    {
        /// <summary>
        /// Object given to the constructor, kept for the provider's lifetime so Init can find the
        /// connection point again after a full release.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Sinks currently advised, one per added handler, in add order; null before the first add
        /// and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not yet found or already released; every add_ method tests it to decide
        /// whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Called only from add_ methods, inside their lock, when m_ConnectionPoint is null; it
        /// creates the connection point and a fresh empty sink list together.
        /// </summary>
        private void Init()
        {
            IConnectionPoint connectionPointRef;
            // Interface ID of the outgoing interface whose connection point is requested from the
            // container.
            Guid tmpRef = new Guid("{9A4BBF53-4E46-101B-8BBD-00AA003E3B29}");
            // If the container reports an error, the call throws before either field is assigned,
            // so the next add tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpRef, out connectionPointRef);
            m_ConnectionPoint = connectionPointRef;
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Every call makes a new sink and a new Advise, even for a handler already added; adding
        /// the same handler twice gives two sinks, two calls per event, and needs two removes.
        /// </summary>
        public void add_Enter(ControlEvents_EnterEventHandler handler)
        {
            lock (this)
            {
                if (m_ConnectionPoint == null)
                    Init();
                var sinkHelper = new ControlEvents_SinkHelper();
                int pdwCookie = 0;
                // If Advise throws, the sink is never added to the list and no cookie is stored.
                m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_EnterDelegate = handler;
                m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Removes only the first sink whose Enter delegate equals handler, by delegate equality
        /// (same target and method). An unknown handler, or an empty or null list, leaves
        /// everything unchanged.
        /// </summary>
        public void remove_Enter(ControlEvents_EnterEventHandler handler)
        {
            lock (this)
            {
                int count;
                ControlEvents_SinkHelper eventSinkHelper;
                // count is read before RemoveAt, so it includes the sink about to be removed.
                if (m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (ControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_EnterDelegate != null &&
                            eventSinkHelper.m_EnterDelegate.Equals((ControlEvents_EnterEventHandler)handler))
                        {
                            // RemoveAt shifts later entries down, which does no harm because the
                            // break below ends the loop right after.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            // A count of 1 means the list is now empty. For example, with two
                            // handlers added, the first remove sees count 2 and keeps the
                            // connection point. The second sees count 1, releases the COM
                            // reference and nulls both fields so the next add runs Init again.
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as add_Enter, with the handler stored in the sink's Exit slot.
        /// </summary>
        public void add_Exit(ControlEvents_ExitEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new ControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_ExitDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// The list is shared by all four events, so the connection point is released only when the
        /// last sink of any kind goes, not the last Exit sink.
        /// </summary>
        public void remove_Exit(ControlEvents_ExitEventHandler handler)
        {
            lock (this)
            {
                int count;
                ControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (ControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_ExitDelegate != null &&
                            eventSinkHelper.m_ExitDelegate.Equals((ControlEvents_ExitEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the other add_ methods, filling the BeforeUpdate slot.
        /// </summary>
        public void add_BeforeUpdate(ControlEvents_BeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new ControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_BeforeUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// Compares only each sink's BeforeUpdate field; sinks made for other events have it null
        /// and are skipped.
        /// </summary>
        public void remove_BeforeUpdate(ControlEvents_BeforeUpdateEventHandler handler)
        {
            lock (this)
            {
                int count;
                ControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (ControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_BeforeUpdateDelegate != null &&
                            eventSinkHelper.m_BeforeUpdateDelegate.Equals((ControlEvents_BeforeUpdateEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds an AfterUpdate handler through its own sink and cookie.
        /// </summary>
        public void add_AfterUpdate(ControlEvents_AfterUpdateEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                    this.Init();
                var sinkHelper = new ControlEvents_SinkHelper();
                int pdwCookie = 0;
                this.m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
                sinkHelper.m_dwCookie = pdwCookie;
                sinkHelper.m_AfterUpdateDelegate = handler;
                this.m_aEventSinkHelpers.Add(sinkHelper);
            }
        }

        /// <summary>
        /// After the last sink is removed here, a later add of any event finds the connection point
        /// null and calls Init.
        /// </summary>
        public void remove_AfterUpdate(ControlEvents_AfterUpdateEventHandler handler)
        {
            lock (this)
            {
                int count;
                ControlEvents_SinkHelper eventSinkHelper;
                if (this.m_aEventSinkHelpers != null &&
                    0 < (count = this.m_aEventSinkHelpers.Count))
                {
                    for (int index = 0; index < count; ++index)
                    {
                        eventSinkHelper = (ControlEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (eventSinkHelper.m_AfterUpdateDelegate != null &&
                            eventSinkHelper.m_AfterUpdateDelegate.Equals((ControlEvents_AfterUpdateEventHandler)handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
                            if (1 >= count)
                            {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = (IConnectionPoint)null;
                                this.m_aEventSinkHelpers = (ArrayList)null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Stores the container only. The cast throws InvalidCastException if pContainer does not
        /// implement IConnectionPointContainer; a null passes the cast and only fails at the first
        /// add, inside Init.
        /// </summary>
        public ControlEvents_EventProvider(object pContainer)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer)pContainer;
        }

        /// <summary>
        /// Calls Finalize directly, then GC.SuppressFinalize so the runtime does not also run the
        /// finalizer for this object later.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize((object)this);
        }
    }
}
