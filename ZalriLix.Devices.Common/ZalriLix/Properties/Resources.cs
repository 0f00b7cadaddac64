using System.Drawing;
using System.Resources;

namespace ZalriLix.Properties
{
    /// <summary>
    /// The images of Resources.resx. The art is a blank placeholder.
    /// </summary>
    public class Resources
    {
        private static ResourceManager resourceManager = new ResourceManager(typeof(Resources));

        public static Bitmap Connected
        {
            get { return (Bitmap)resourceManager.GetObject("Connected"); }
        }

        public static Bitmap Disconnected
        {
            get { return (Bitmap)resourceManager.GetObject("Disconnected"); }
        }
    }
}
