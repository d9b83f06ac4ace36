// Stand-in for the WhatsApp sender library's LicenseManager (commercial library, not available here).
// It keeps the key it is given and validates none, so no sender ever counts as licensed.
namespace WhatsApp
{
    public static class LicenseManager
    {
        internal static string Key;

        internal static bool IsValid
        {
            get { return false; }
        }

        public static void Register(string key)
        {
            Key = key;
        }
    }
}
