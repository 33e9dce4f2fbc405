/*
 * Gives typed access to a bitmap in the program's resources.
 */
using System.Drawing;
using System.Resources;

namespace YONETICIv02.Properties
{
    /// <summary>The program's shared images (Properties/Resources.resx).</summary>
    internal static class Resources
    {
        /// <summary>
        /// The name must match the embedded resource in this assembly.
        /// </summary>
        static readonly ResourceManager manager = new ResourceManager("YONETICIv02.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap pagenext_16x161
        {
            get { return (Bitmap)manager.GetObject("pagenext_16x161"); }
        }
    }
}
