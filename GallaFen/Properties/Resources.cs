/*
 * Gives typed access to bitmaps embedded in this assembly under the base name
 * GallaFen.Properties.Resources. Each property asks one shared ResourceManager for an entry by
 * name and casts it to Bitmap. resourceCulture is never assigned here, so it stays null and each
 * lookup follows the current UI culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace GallaFen.Properties
{
    /// <summary>
    /// The download bar's images, read from Properties/Resources.resx; each is the blank placeholder
    /// FentaNia.LanvaRio/Resources/blank.png, since the pictures themselves are missing.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager
        {
            get
            {
                // The manager is created on first use and then reused by every property.
                if (resourceMan == null)
                    resourceMan = new ResourceManager("GallaFen.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The lookup runs on every read. A name not in the resources gives null, and an entry that
        /// is not an image makes the cast throw.
        /// </summary>
        internal static Bitmap Icon { get { return (Bitmap)ResourceManager.GetObject("Icon", resourceCulture); } }
        internal static Bitmap TitleBar { get { return (Bitmap)ResourceManager.GetObject("TitleBar", resourceCulture); } }
        internal static Bitmap imgClose { get { return (Bitmap)ResourceManager.GetObject("imgClose", resourceCulture); } }
        internal static Bitmap imgMin { get { return (Bitmap)ResourceManager.GetObject("imgMin", resourceCulture); } }
        internal static Bitmap pngegg { get { return (Bitmap)ResourceManager.GetObject("pngegg", resourceCulture); } }
    }
}
