/*
 * Lets .NET code subscribe to the tab strip's COM events by turning each add_ and remove_ call
 * into an Advise or Unadvise on one shared connection point. The first add runs Init, which asks
 * the source's connection point container for the event interface and creates the sink list. Every
 * add then wraps its handler in a new sink helper, advises it and keeps the returned cookie. A
 * remove finds the first sink holding an equal delegate for that event, unadvises it by cookie
 * and, when that sink was the last one, releases the connection point so the next add starts over.
 * All add and remove calls lock on the instance, so both fields change under one lock.
 */
namespace ComctlLib;

using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Threading;

internal sealed partial class ITabStripEvents_EventProvider :
	ITabStripEvents_Event,
	IDisposable

{
	/// <summary>
	/// Set once by the constructor and read only by Init to look up the connection point.
	/// </summary>
	private IConnectionPointContainer m_ConnectionPointContainer;
	/// <summary>
	/// One entry per successful add call, kept in the order the handlers were added. It is null
	/// before the first add and after the last remove, and it is always set or cleared together
	/// with m_ConnectionPoint.
	/// </summary>
	private ArrayList m_aEventSinkHelpers;
	/// <summary>
	/// Looked up lazily and shared by all fourteen events. Each handler gets its own Advise on this
	/// single connection point.
	/// </summary>
	private IConnectionPoint m_ConnectionPoint;

	/// <summary>
	/// Only stores the source as a connection point container; nothing is connected until the first
	/// add. A source that does not implement IConnectionPointContainer fails here with an
	/// InvalidCastException.
	/// </summary>
	public ITabStripEvents_EventProvider(
		object source)
	{
		m_ConnectionPointContainer = (IConnectionPointContainer)source;
	}

	/// <summary>
	/// Called only from the add_ methods, under the instance lock, when no connection point is
	/// held. It finds the connection point for the event interface and creates an empty sink list.
	/// </summary>
	private void Init()
	{
		IConnectionPoint connectionPoint = null;

		Guid eventsGuid;
		byte[] guidBytes = new byte[16];
		// These sixteen bytes identify the event interface that FindConnectionPoint is asked for.
		// Changing any byte requests a different connection point.
		guidBytes[0] = 66; guidBytes[1] = 68; guidBytes[2] = 217; guidBytes[3] = 158; guidBytes[4] = 232; guidBytes[5] = 229; guidBytes[6] = 27; guidBytes[7] = 16; guidBytes[8] = 185; guidBytes[9] = 181; guidBytes[10] = 68; guidBytes[11] = 69; guidBytes[12] = 83; guidBytes[13] = 84; guidBytes[14] = 0; guidBytes[15] = 0;
		eventsGuid = new Guid(guidBytes);

		// A failing call surfaces as an exception through the interop interface, so neither field
		// is assigned. The next add then runs Init again.
		m_ConnectionPointContainer.FindConnectionPoint(
			ref eventsGuid,
			out connectionPoint);

		m_ConnectionPoint = (IConnectionPoint)connectionPoint;
		// The list starts empty every time a connection is set up.
		m_aEventSinkHelpers = new ArrayList();
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_Click(ITabStripEvents_ClickEventHandler handler)
	{
		// Monitor.Enter sets this flag only once the lock is really held, so the finally block
		// never calls Exit for a lock this thread did not take.
		bool unlockMonitor = false;
		try
		{
			// Locks on the provider itself. Every add_ and remove_ method takes this same lock, so
			// two threads never change the sink list and connection point at once.
			Monitor.Enter(this, ref unlockMonitor);
			// Null both before the first subscription and after the last one was removed, so this
			// is where the connection is set up again.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			// Each subscription gets its own sink. Adding the same handler twice creates two
			// sinks, two Advise calls and two list entries.
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			// Advise registers the sink with the control and returns the cookie that identifies
			// this one subscription. If it throws, the sink is never stored and the list stays as
			// it was.
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			// The cookie is kept on the sink because remove_ receives only the handler and reaches
			// the cookie through the sink that holds it.
			sinkHelper.m_dwCookie = cookie;
			// Only this delegate field is set, so remove_Click can match this sink and every other
			// remove method skips it.
			sinkHelper.m_ClickDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_Click(ITabStripEvents_ClickEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// Null before any add and after the last sink was removed; a remove in that state does
			// nothing.
			if (m_aEventSinkHelpers != null)
			{
				// Count is read before any removal, so further down it still includes the sink
				// about to be removed.
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					// Scans in insertion order and stops at the first match, so a handler added
					// twice needs two remove calls. A handler that was never added leaves
					// everything unchanged.
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Sinks made by the other add methods have a null Click delegate and are
						// passed over.
						if (sinkHelper.m_ClickDelegate != null)
						{
							// Delegate.Equals compares target and method, so a newly built
							// delegate for the same method on the same object matches the one that
							// was added.
							if (sinkHelper.m_ClickDelegate.Equals(handler))
							{
								// The sink leaves the list first, then its cookie ends that one
								// subscription at the control.
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: with sinks [Click A, KeyDown B], removing A sees count
								// 2, so the connection stays open for B. Removing B then sees
								// count 1 and falls through to the release below.
								if (count > 1)
								{
									break;
								}

								// The last sink is gone, so the wrapper for the connection point
								// is released and both fields are nulled together. That is the
								// state the next add tests for before it calls Init.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_KeyDown(ITabStripEvents_KeyDownEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// Whichever add method runs first calls Init, and later adds for any event reuse the
			// same connection point.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			// A new cookie for every call, even when this KeyDown handler is already subscribed.
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Fills the KeyDown slot of the new sink; its other delegate fields stay null.
			sinkHelper.m_KeyDownDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_KeyDown(ITabStripEvents_KeyDownEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// Without this check, a remove after the connection was released would index a null
			// list.
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_KeyDownDelegate != null)
						{
							// The first KeyDown sink whose delegate equals the argument is the one
							// removed; later duplicates stay subscribed.
							if (sinkHelper.m_KeyDownDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// More than one sink before removal means another handler, for any
								// event, still needs the connection.
								if (count > 1)
								{
									break;
								}

								// Releasing only after the final Unadvise keeps the connection
								// point alive for every remaining subscription.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_KeyPress(ITabStripEvents_KeyPressEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// The null test uses the connection point, while remove_ tests the list. Because both
			// are set and cleared together, either test gives the same answer.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			// The sink is advised before it enters the list, so the list never holds a sink
			// without a valid cookie.
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// This sink carries only the KeyPress handler.
			sinkHelper.m_KeyPressDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_KeyPress(ITabStripEvents_KeyPressEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// A list that exists here always has at least one sink, because it is nulled when its
			// last sink goes.
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						// KeyPress matching looks only at this field; sinks for other events have
						// it null.
						if (sinkHelper.m_KeyPressDelegate != null)
						{
							if (sinkHelper.m_KeyPressDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Example: one KeyPress sink alone gives count 1, so the
								// connection point is released and both fields become null.
								if (count > 1)
								{
									break;
								}

								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_KeyUp(ITabStripEvents_KeyUpEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// The lock is already held, so Init cannot run twice at once for two first
			// subscriptions on different threads.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Marks the new sink as a KeyUp subscription.
			sinkHelper.m_KeyUpDelegate = handler;
			// Appended last, so KeyUp handlers are found in the order they were added.
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_KeyUp(ITabStripEvents_KeyUpEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_KeyUpDelegate != null)
						{
							// Equality, not reference identity, decides the match, so any equal
							// delegate removes the earliest equal KeyUp subscription.
							if (sinkHelper.m_KeyUpDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Count still holds the size before RemoveAt.
								if (count > 1)
								{
									break;
								}

								Marshal.ReleaseComObject(m_ConnectionPoint);
								// Clearing the field makes the next add of any event call Init
								// again.
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_MouseDown(ITabStripEvents_MouseDownEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// The first MouseDown subscription on a fresh provider sets up the connection for
				// every event.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Only the MouseDown slot is filled on this sink.
			sinkHelper.m_MouseDownDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_MouseDown(ITabStripEvents_MouseDownEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						// Skips sinks whose MouseDown slot is empty, which covers every sink made
						// by the other add methods.
						if (sinkHelper.m_MouseDownDelegate != null)
						{
							if (sinkHelper.m_MouseDownDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								// Unadvise uses the cookie saved at add time for this exact sink.
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								// The list is dropped with the connection point, so a later remove
								// returns at once and a later add starts from an empty list.
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_MouseMove(ITabStripEvents_MouseMoveEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			// If Advise fails, the connection found by Init above stays open with no sinks in the
			// list.
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Ties this sink to MouseMove only.
			sinkHelper.m_MouseMoveDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_MouseMove(ITabStripEvents_MouseMoveEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				// Example: three sinks with the second one matching gives count 3; index 1 is
				// removed and the loop stops without releasing.
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_MouseMoveDelegate != null)
						{
							// A null argument never matches, because Equals on a non-null delegate
							// returns false for null.
							if (sinkHelper.m_MouseMoveDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									// Stopping here also keeps the loop from reading past the
									// shortened list, whose length no longer equals count.
									break;
								}

								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_MouseUp(ITabStripEvents_MouseUpEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// Repeated adds after a release always reach Init again through this test.
			if (m_ConnectionPoint == null)
			{
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Only the MouseUp slot of this sink is set.
			sinkHelper.m_MouseUpDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_MouseUp(ITabStripEvents_MouseUpEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			// A fresh provider, or one whose last handler was removed, returns from here with
			// nothing to do.
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_MouseUpDelegate != null)
						{
							// Finds the earliest MouseUp sink whose delegate is equal to the
							// handler passed in.
							if (sinkHelper.m_MouseUpDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// Only reached when this MouseUp sink was the sole entry in the
								// list.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_BeforeClick(ITabStripEvents_BeforeClickEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// Sets up the shared connection when BeforeClick is the first event subscribed.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Marks the sink as a BeforeClick subscription.
			sinkHelper.m_BeforeClickDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_BeforeClick(ITabStripEvents_BeforeClickEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_BeforeClickDelegate != null)
						{
							// A BeforeClick handler added twice is removed one entry per call,
							// earliest first.
							if (sinkHelper.m_BeforeClickDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// Ends the connection once no subscription of any kind remains.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLEStartDrag(ITabStripEvents_OLEStartDragEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// Creates the connection if no other handler is subscribed yet.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Stores the drag-start handler in the sink's OLEStartDrag slot only.
			sinkHelper.m_OLEStartDragDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLEStartDrag(ITabStripEvents_OLEStartDragEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLEStartDragDelegate != null)
						{
							// Only sinks created by add_OLEStartDrag can match here.
							if (sinkHelper.m_OLEStartDragDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								// Another subscription still uses the connection, so only this one
								// cookie is unadvised.
								if (count > 1)
								{
									break;
								}

								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLEGiveFeedback(ITabStripEvents_OLEGiveFeedbackEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// Runs Init only when no connection point is currently held.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Only the OLEGiveFeedback slot of this sink is filled.
			sinkHelper.m_OLEGiveFeedbackDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLEGiveFeedback(ITabStripEvents_OLEGiveFeedbackEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLEGiveFeedbackDelegate != null)
						{
							// The earliest equal OLEGiveFeedback delegate is the one removed.
							if (sinkHelper.m_OLEGiveFeedbackDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// This was the final subscription, so the connection point is
								// released.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLESetData(ITabStripEvents_OLESetDataEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// Like every add, this may be the call that looks up the connection point.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// The sink answers only to remove_OLESetData.
			sinkHelper.m_OLESetDataDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLESetData(ITabStripEvents_OLESetDataEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLESetDataDelegate != null)
						{
							// Sinks for other events are skipped because their OLESetData slot is
							// null.
							if (sinkHelper.m_OLESetDataDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// Both fields are cleared together so the next add rebuilds them
								// in Init.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLECompleteDrag(ITabStripEvents_OLECompleteDragEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// A drag-complete handler added first also opens the shared connection.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Marks this sink as an OLECompleteDrag subscription.
			sinkHelper.m_OLECompleteDragDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLECompleteDrag(ITabStripEvents_OLECompleteDragEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLECompleteDragDelegate != null)
						{
							// Stops at the first OLECompleteDrag sink equal to the handler.
							if (sinkHelper.m_OLECompleteDragDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// No sinks remain after this removal, so the connection point is
								// released.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLEDragOver(ITabStripEvents_OLEDragOverEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// Init runs here only when this is the first subscription since the provider was
				// created or last emptied.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// Only the OLEDragOver slot is set on this sink.
			sinkHelper.m_OLEDragOverDelegate = handler;
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLEDragOver(ITabStripEvents_OLEDragOverEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLEDragOverDelegate != null)
						{
							// Equal OLEDragOver delegates are removed one at a time, earliest
							// first.
							if (sinkHelper.m_OLEDragOverDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// Reached only when the removed sink was the last in the list.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This signals that the associated event and it's invocation logic is now connected to
	/// the event source so that it can forward methods.
	/// <param name='handler'>The event handler delegate</param>
	public void add_OLEDragDrop(ITabStripEvents_OLEDragDropEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_ConnectionPoint == null)
			{
				// The connection is created on demand, as in every other add method.
				Init();
			}
			var sinkHelper = new ITabStripEvents_SinkHelper();
			var cookie = 0;
			m_ConnectionPoint.Advise(
				sinkHelper,
			out cookie);

			sinkHelper.m_dwCookie = cookie;
			// This sink answers only to remove_OLEDragDrop.
			sinkHelper.m_OLEDragDropDelegate = handler;
			// Keeps the sink so its cookie can be found again by remove_OLEDragDrop.
			m_aEventSinkHelpers.Add(sinkHelper);
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	/// This removes the connection between the event handler delegate and the event
	/// source.
	/// <param name='handler'>The event handler delegate</param>
	public void remove_OLEDragDrop(ITabStripEvents_OLEDragDropEventHandler handler)
	{
		bool unlockMonitor = false;
		try
		{
			Monitor.Enter(this, ref unlockMonitor);
			if (m_aEventSinkHelpers != null)
			{
				var count = m_aEventSinkHelpers.Count;
				var index = 0;
				if (0 < count)
				{
					do
					{
						var sinkHelper = (ITabStripEvents_SinkHelper)m_aEventSinkHelpers[index];
						if (sinkHelper.m_OLEDragDropDelegate != null)
						{
							// Matching follows the same first-equal rule as the other remove
							// methods.
							if (sinkHelper.m_OLEDragDropDelegate.Equals(handler))
							{
								m_aEventSinkHelpers.RemoveAt(index);
								m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
								if (count > 1)
								{
									break;
								}

								// After this release, every remove returns at once and the next
								// add rebuilds the connection.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
								break;
							}
						}

						index = index + 1;
					} while (index < count);
				}
			}
		}
		finally
		{
			if (unlockMonitor)
			{
				Monitor.Exit(this);
			}
		}
	}

	#region IDisposable

	/// <summary>
	/// Runs this object's Finalize logic immediately, then calls GC.SuppressFinalize so the garbage
	/// collector does not run the finalizer for it again later.
	/// </summary>
	public void Dispose()
	{
		this.Finalize();
		GC.SuppressFinalize(this);
	}

	#endregion
}
