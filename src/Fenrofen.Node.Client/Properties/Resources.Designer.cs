namespace Fenrofen.Node.Client.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// The images of Resources.resx, read through one shared ResourceManager.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager _resourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (_resourceManager == null)
                    _resourceManager = new ResourceManager("Fenrofen.Node.Client.Properties.Resources", typeof(Resources).Assembly);
                return _resourceManager;
            }
        }

        internal static Bitmap Publish
        {
            get { return (Bitmap)ResourceManager.GetObject("Publish"); }
        }

        internal static Bitmap Write
        {
            get { return (Bitmap)ResourceManager.GetObject("Write"); }
        }

        internal static Bitmap earth
        {
            get { return (Bitmap)ResourceManager.GetObject("earth"); }
        }
    }
}
