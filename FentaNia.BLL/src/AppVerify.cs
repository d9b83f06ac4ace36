/*
 * Checks an application key against four key values held on the base type.
 */
using System.Windows.Forms;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    public class AppVerify : FentaNia.BOProperties.AppVerify
    {
        /// <summary>
        /// Returns false only when AppKey is non-blank and equals one of those four values; a null,
        /// blank or unmatched key yields true.
        /// </summary>
        public static bool AppVerification(string AppKey)
        {
            FentaNia.BOProperties.AppVerify objBO = new FentaNia.BOProperties.AppVerify();
            bool verifyAppKey = true;
            if (!string.IsNullOrWhiteSpace(AppKey))
            {
                if (AppKey == DemoAppKey || AppKey == MainAppKey || AppKey == BOProperties.AppVerify.DemoAppKey2 || AppKey == SecondMainAppKey)
                {
                    verifyAppKey = false;
                }
            }
            return verifyAppKey;
        }
    }
}
