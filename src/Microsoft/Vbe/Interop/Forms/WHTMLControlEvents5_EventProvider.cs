/*
 * Turns Click callbacks from a COM object into .NET delegate calls. The object's connection point
 * container is kept from construction, and the connection point itself is acquired only when the
 * first handler arrives. Every handler gets its own sink advised on that point. The stored cookies
 * let remove_Click undo the right advise, and emptying the list drops the connection point.
 */
namespace Microsoft.Vbe.Interop.Forms
{
  using System;
  using System.Collections;
  using System.Runtime.InteropServices;
  using System.Runtime.InteropServices.ComTypes;

  [ClassInterface(ClassInterfaceType.None)]
  [TypeLibType(TypeLibTypeFlags.FHidden)]
  public sealed class WHTMLControlEvents5_SinkHelper : WHTMLControlEvents5
  {
    /// <summary>
    /// Taken from the out value of Advise; identifies this sink's advise for Unadvise.
    /// </summary>
    public int m_dwCookie;
    public WHTMLControlEvents5_ClickEventHandler m_ClickDelegate;

    internal WHTMLControlEvents5_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_ClickDelegate = null;
    }

    /// <summary>
    /// Reached through COM when the source fires; skipped while no delegate is set.
    /// </summary>
    public void Click()
    {
      if (this.m_ClickDelegate != null)
        this.m_ClickDelegate();
    }
  }

  internal sealed partial class WHTMLControlEvents5_EventProvider :
    WHTMLControlEvents5_Event,
    IDisposable
  {
    private IConnectionPointContainer m_ConnectionPointContainer;
    private ArrayList m_aEventSinkHelpers;
    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint ppCP = null;
      Guid guid = new Guid(new byte[16]
      {
        (byte) 228,
        (byte) 143,
        (byte) 255,
        (byte) 71,
        (byte) 152,
        (byte) 97,
        (byte) 207,
        (byte) 17,
        (byte) 140,
        (byte) 232,
        (byte) 0,
        (byte) 170,
        (byte) 0,
        (byte) 108,
        (byte) 179,
        (byte) 137
      });
      this.m_ConnectionPointContainer.FindConnectionPoint(ref guid, out ppCP);
      this.m_ConnectionPoint = (IConnectionPoint) ppCP;
      // The list is created here, so a remove_Click before any add sees null and returns.
      this.m_aEventSinkHelpers = new ArrayList();
    }

    public void add_Click(WHTMLControlEvents5_ClickEventHandler handler)
    {
      // lock(this) makes add and remove change the list and the connection point together.
      lock (this)
      {
        if (this.m_ConnectionPoint == null)
          this.Init();
        WHTMLControlEvents5_SinkHelper sinkHelper = new WHTMLControlEvents5_SinkHelper();
        int pdwCookie = 0;
        this.m_ConnectionPoint.Advise((object) sinkHelper, out pdwCookie);
        sinkHelper.m_dwCookie = pdwCookie;
        sinkHelper.m_ClickDelegate = handler;
        this.m_aEventSinkHelpers.Add((object) sinkHelper);
      }
    }

    public void remove_Click(WHTMLControlEvents5_ClickEventHandler handler)
    {
      lock (this)
      {
        if (this.m_aEventSinkHelpers == null)
          return;
        int count = this.m_aEventSinkHelpers.Count;
        for (int index = 0; index < count; ++index)
        {
          WHTMLControlEvents5_SinkHelper eventSinkHelper = (WHTMLControlEvents5_SinkHelper) this.m_aEventSinkHelpers[index];
          if (eventSinkHelper.m_ClickDelegate != null && eventSinkHelper.m_ClickDelegate.Equals((object) handler))
          {
            this.m_aEventSinkHelpers.RemoveAt(index);
            this.m_ConnectionPoint.Unadvise(eventSinkHelper.m_dwCookie);
            // count is the size before RemoveAt. With one handler H, removing H gives count 1, so
            // the point is released and both fields are nulled.
            if (count <= 1)
            {
              Marshal.ReleaseComObject((object) this.m_ConnectionPoint);
              this.m_ConnectionPoint = (IConnectionPoint) null;
              this.m_aEventSinkHelpers = (ArrayList) null;
              break;
            }
            break;
          }
        }
      }
    }

    public WHTMLControlEvents5_EventProvider(object RCWOfEventSource)
    {
      this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWOfEventSource;
    }

    public void Dispose()
    {
      // Finalize runs first, then SuppressFinalize stops a second run by the runtime.
      this.Finalize();
      GC.SuppressFinalize((object) this);
    }
  }
}
