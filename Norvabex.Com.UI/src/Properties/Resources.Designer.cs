/*
 * Typed access to Properties/Resources.resx, the images the controls read by name: the manager
 * itself and the images the designers assign directly.
 */
using System.Drawing;
using System.Resources;

namespace Norvabex.Com.UI.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Norvabex.Com.UI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap ico_24px_type2
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_24px_type2"); }
        }

        internal static Bitmap ico_24px_type3
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_24px_type3"); }
        }

        internal static Bitmap ico_24px_type5
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_24px_type5"); }
        }

        internal static Bitmap ico_24px_type13
        {
            get { return (Bitmap)ResourceManager.GetObject("ico_24px_type13"); }
        }

        internal static Bitmap stamp2
        {
            get { return (Bitmap)ResourceManager.GetObject("stamp2"); }
        }

        internal static Bitmap titleBar1
        {
            get { return (Bitmap)ResourceManager.GetObject("titleBar1"); }
        }

        internal static Bitmap titleBar3
        {
            get { return (Bitmap)ResourceManager.GetObject("titleBar3"); }
        }

        internal static Bitmap titleBar4
        {
            get { return (Bitmap)ResourceManager.GetObject("titleBar4"); }
        }

        internal static Bitmap window_close
        {
            get { return (Bitmap)ResourceManager.GetObject("window_close"); }
        }

        internal static Bitmap window_maximize
        {
            get { return (Bitmap)ResourceManager.GetObject("window_maximize"); }
        }

        internal static Bitmap window_minimize
        {
            get { return (Bitmap)ResourceManager.GetObject("window_minimize"); }
        }
    }
}
