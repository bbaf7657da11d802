/*
 * Sink for a COM event interface: the source calls Click, which runs the stored delegate if there
 * is one, and the cookie field holds the value from Advise.
 */
namespace Microsoft.Vbe.Interop.Forms
{
  using System.Runtime.InteropServices;

  [TypeLibType(TypeLibTypeFlags.FHidden)]
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class WHTMLControlEvents2_SinkHelper : WHTMLControlEvents2
  {
    public int m_dwCookie;
    public WHTMLControlEvents2_ClickEventHandler m_ClickDelegate;

    internal WHTMLControlEvents2_SinkHelper()
    {
      this.m_dwCookie = 0;
      this.m_ClickDelegate = null;
    }

    public void Click()
    {
      if (this.m_ClickDelegate != null)
        this.m_ClickDelegate();
    }
  }
}
