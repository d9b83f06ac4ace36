/*
 * Exposes named images from one embedded resource set through static Bitmap properties. Each
 * property reads its name through a single shared ResourceManager, using the culture held in
 * Culture. The two empty subclasses at the end let code in other namespaces write
 * Properties.Resources.X and reach the same static manager and culture.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace FentaNia.LanvaRio.Properties
{
    /// <summary>
    /// The program's images, read from Properties/Resources.resx. Every image name there points to the
    /// same picture, Resources/blank.png.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created on the first read of ResourceManager and reused afterwards, so every image
        /// property and both subclasses share it.
        /// </summary>
        private static ResourceManager resourceMan;
        /// <summary>
        /// Null unless Culture is set. With null, ResourceManager looks up resources using the
        /// current UI culture.
        /// </summary>
        private static CultureInfo resourceCulture;

        /// <summary>
        /// Internal rather than private, so the subclasses below can derive from this class. All
        /// members are static.
        /// </summary>
        internal Resources()
        {
        }

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("FentaNia.LanvaRio.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// The value is shared, so setting it changes the lookup culture for every later image
        /// read, under all three namespaces.
        /// </summary>
        internal static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// GetObject returns an object that is cast to Bitmap. A missing name yields null, and a
        /// stored non-bitmap throws InvalidCastException.
        /// </summary>
        internal static Bitmap AEasy_Title2 { get { return (Bitmap)ResourceManager.GetObject("AEasy_Title2", resourceCulture); } }
        internal static Bitmap Account { get { return (Bitmap)ResourceManager.GetObject("Account", resourceCulture); } }
        internal static Bitmap AddOnTheFly_Icon { get { return (Bitmap)ResourceManager.GetObject("AddOnTheFly_Icon", resourceCulture); } }
        internal static Bitmap Barcode { get { return (Bitmap)ResourceManager.GetObject("Barcode", resourceCulture); } }
        internal static Bitmap Contacts { get { return (Bitmap)ResourceManager.GetObject("Contacts", resourceCulture); } }
        internal static Bitmap Edit { get { return (Bitmap)ResourceManager.GetObject("Edit", resourceCulture); } }
        internal static Bitmap EvtaTix_Silver_lite_Title { get { return (Bitmap)ResourceManager.GetObject("EvtaTix_Silver_lite_Title", resourceCulture); } }
        internal static Bitmap Exit { get { return (Bitmap)ResourceManager.GetObject("Exit", resourceCulture); } }
        internal static Bitmap Expand_Small { get { return (Bitmap)ResourceManager.GetObject("Expand_Small", resourceCulture); } }
        internal static Bitmap FentaNia_LogoNew_Title { get { return (Bitmap)ResourceManager.GetObject("FentaNia_LogoNew_Title", resourceCulture); } }
        internal static Bitmap Fentania_Logo1 { get { return (Bitmap)ResourceManager.GetObject("Fentania_Logo1", resourceCulture); } }
        internal static Bitmap Hardware_Lite_Title { get { return (Bitmap)ResourceManager.GetObject("Hardware_Lite_Title", resourceCulture); } }
        internal static Bitmap Hardware_Pro_Title { get { return (Bitmap)ResourceManager.GetObject("Hardware_Pro_Title", resourceCulture); } }
        internal static Bitmap Icon { get { return (Bitmap)ResourceManager.GetObject("Icon", resourceCulture); } }
        internal static Bitmap Imitation_Lite_Title { get { return (Bitmap)ResourceManager.GetObject("Imitation_Lite_Title", resourceCulture); } }
        internal static Bitmap Imitation_Ulti_Title { get { return (Bitmap)ResourceManager.GetObject("Imitation_Ulti_Title", resourceCulture); } }
        internal static Bitmap Inactive { get { return (Bitmap)ResourceManager.GetObject("Inactive", resourceCulture); } }
        internal static Bitmap Info_Button { get { return (Bitmap)ResourceManager.GetObject("Info_Button", resourceCulture); } }
        internal static Bitmap IsActive { get { return (Bitmap)ResourceManager.GetObject("IsActive", resourceCulture); } }
        internal static Bitmap ItemMaster { get { return (Bitmap)ResourceManager.GetObject("ItemMaster", resourceCulture); } }
        internal static Bitmap Order_Small_Button { get { return (Bitmap)ResourceManager.GetObject("Order_Small_Button", resourceCulture); } }
        internal static Bitmap Payment { get { return (Bitmap)ResourceManager.GetObject("Payment", resourceCulture); } }
        internal static Bitmap Payment2 { get { return (Bitmap)ResourceManager.GetObject("Payment2", resourceCulture); } }
        internal static Bitmap Purchase { get { return (Bitmap)ResourceManager.GetObject("Purchase", resourceCulture); } }
        internal static Bitmap Reports { get { return (Bitmap)ResourceManager.GetObject("Reports", resourceCulture); } }
        internal static Bitmap Silver_Cast_Title { get { return (Bitmap)ResourceManager.GetObject("Silver_Cast_Title", resourceCulture); } }
        internal static Bitmap Silver_Pro_Title { get { return (Bitmap)ResourceManager.GetObject("Silver_Pro_Title", resourceCulture); } }
        internal static Bitmap TitleBar { get { return (Bitmap)ResourceManager.GetObject("TitleBar", resourceCulture); } }
        /// <summary>
        /// These properties follow the same pattern as those above, with lowercase or underscore
        /// names exactly as they appear in the resource file.
        /// </summary>
        internal static Bitmap add_new { get { return (Bitmap)ResourceManager.GetObject("add_new", resourceCulture); } }
        internal static Bitmap btnChgPass { get { return (Bitmap)ResourceManager.GetObject("btnChgPass", resourceCulture); } }
        internal static Bitmap btnWhatsApp { get { return (Bitmap)ResourceManager.GetObject("btnWhatsApp", resourceCulture); } }
        internal static Bitmap btn_Cancel_Small { get { return (Bitmap)ResourceManager.GetObject("btn_Cancel_Small", resourceCulture); } }
        internal static Bitmap btn_Delete { get { return (Bitmap)ResourceManager.GetObject("btn_Delete", resourceCulture); } }
        internal static Bitmap btn_Done1 { get { return (Bitmap)ResourceManager.GetObject("btn_Done1", resourceCulture); } }
        internal static Bitmap btn_Print { get { return (Bitmap)ResourceManager.GetObject("btn_Print", resourceCulture); } }
        internal static Bitmap btn_Whatsapp { get { return (Bitmap)ResourceManager.GetObject("btn_Whatsapp", resourceCulture); } }
        internal static Bitmap btn_preview { get { return (Bitmap)ResourceManager.GetObject("btn_preview", resourceCulture); } }
        internal static Bitmap delete_80 { get { return (Bitmap)ResourceManager.GetObject("delete_80", resourceCulture); } }
        internal static Bitmap print { get { return (Bitmap)ResourceManager.GetObject("print", resourceCulture); } }
        internal static Bitmap receipt { get { return (Bitmap)ResourceManager.GetObject("receipt", resourceCulture); } }
    }
}

// The same images under the other namespaces the forms name them in.
namespace FentaNia.CymeTroSilverPro.Properties
{
    /// <summary>
    /// Adds nothing. C# lets static members be read through a derived class, so
    /// CymeTroSilverPro.Properties.Resources.Edit reads the base Edit.
    /// </summary>
    internal class Resources : FentaNia.LanvaRio.Properties.Resources { }
}

namespace FentaNia.AlveVoPro.Properties
{
    /// <summary>
    /// Same as above for AlveVoPro, so all three namespaces draw from one ResourceManager and one
    /// culture.
    /// </summary>
    internal class Resources : FentaNia.LanvaRio.Properties.Resources { }
}
