using System.Drawing;
using System.Resources;

namespace Banner.Properties
{
    /// <summary>
    /// The banner pictures, read from Banner.Properties.Resources.resources.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Banner.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap banner1 { get { return (Bitmap)ResourceManager.GetObject("banner1"); } }
        internal static Bitmap banner2 { get { return (Bitmap)ResourceManager.GetObject("banner2"); } }
        internal static Bitmap banner3 { get { return (Bitmap)ResourceManager.GetObject("banner3"); } }
        internal static Bitmap banner4 { get { return (Bitmap)ResourceManager.GetObject("banner4"); } }
    }
}
