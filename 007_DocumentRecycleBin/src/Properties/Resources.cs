/*
 * Creates one ResourceManager for the embedded resources on first use and exposes the image b
 * through it.
 */
using System.Drawing;
using System.Resources;

namespace DocumentRecycleBin.Properties
{
    /// <summary>
    /// 程序的图片资源（Resources.resx）
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager
        {
            // Created once and reused afterwards. The name must match the embedded resource's full
            // name for lookups to work.
            get { return resourceManager ?? (resourceManager = new ResourceManager("DocumentRecycleBin.Properties.Resources", typeof(Resources).Assembly)); }
        }

        /// <summary>
        /// 回收站中文档的图标
        /// </summary>
        internal static Bitmap b
        {
            // GetObject returns null when no entry named b exists.
            get { return (Bitmap)ResourceManager.GetObject("b"); }
        }
    }
}
