namespace AppClient.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The program's images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("AppClient.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap normal1
        {
            get { return (Bitmap)ResourceManager.GetObject("normal1"); }
        }

        internal static Bitmap Select
        {
            get { return (Bitmap)ResourceManager.GetObject("Select"); }
        }

        internal static Bitmap online
        {
            get { return (Bitmap)ResourceManager.GetObject("online"); }
        }

        internal static Bitmap offline
        {
            get { return (Bitmap)ResourceManager.GetObject("offline"); }
        }
    }
}
