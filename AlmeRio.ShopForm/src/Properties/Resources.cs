/*
 * Gives typed access to the assembly's embedded resources through one shared resource manager,
 * which the image property uses to load its bitmap by name.
 */
using System.Drawing;
using System.Resources;

namespace AlmeRio.ShopForm.Properties
{
    /// <summary>
    /// 程序的资源 (Properties/Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            // Created on first use, then reused.
            get { return resourceMan ?? (resourceMan = new ResourceManager("AlmeRio.ShopForm.Properties.Resources", typeof(Resources).Assembly)); }
        }

        internal static Bitmap 标准按钮
        {
            get { return (Bitmap)ResourceManager.GetObject("标准按钮"); }
        }
    }
}
