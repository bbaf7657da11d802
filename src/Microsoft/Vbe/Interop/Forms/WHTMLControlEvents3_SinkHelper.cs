/*
 * Forwards the Click call from WHTMLControlEvents3 to m_ClickDelegate when it is set and ignores
 * it otherwise; WHTMLControlEvents3_EventProvider sets that delegate and keeps the Advise cookie
 * in m_dwCookie.
 */
namespace Microsoft.Vbe.Interop.Forms
{
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class WHTMLControlEvents3_SinkHelper : WHTMLControlEvents3
    {
        public WHTMLControlEvents3_ClickEventHandler m_ClickDelegate;

        public int m_dwCookie;

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
            }
        }

        internal WHTMLControlEvents3_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
        }
    }
}
