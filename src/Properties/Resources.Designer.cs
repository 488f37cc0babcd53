namespace ObdeVik.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx, written in the form the resource designer makes.
    /// The images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ObdeVik.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap BodyVerlauf { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BodyVerlauf"); } }
        internal static System.Drawing.Bitmap MenuVerlauf { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("MenuVerlauf"); } }
        internal static System.Drawing.Bitmap ConnectDirect { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ConnectDirect"); } }
        internal static System.Drawing.Bitmap ConnectPass { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ConnectPass"); } }
        internal static System.Drawing.Bitmap Switchbox { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Switchbox"); } }
    }
}
