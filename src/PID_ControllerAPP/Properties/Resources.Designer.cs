namespace PID_ControllerAPP.Properties
{
    /// <summary>The main window's images: the connection state (green/red) and the toolbar pulse.</summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("PID_ControllerAPP.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap green_bl
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("green_bl"); }
        }

        internal static global::System.Drawing.Bitmap red_bl
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("red_bl"); }
        }

        internal static global::System.Drawing.Bitmap BioPulse
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("BioPulse"); }
        }
    }
}
