using System;
using System.Globalization;

namespace FentaNiaLib.Utilities
{
    /// <summary>
    /// A page's rights are one hexadecimal digit of the user's rights string (UserMgmt.GetUserRightsforPage
    /// picks it out); the user form writes its bits Add, Modify, Delete, View from the highest down.
    /// </summary>
    public static class UserRightsMgmt
    {
        /// <summary>
        /// Index of a right in the array UserRights returns.
        /// </summary>
        public enum Rights
        {
            View = 3,
            Show = 3
        }

        /// <summary>
        /// The page's rights as four flags: Add, Modify, Delete, View. A blank or non-hexadecimal digit
        /// grants none.
        /// </summary>
        public static bool[] UserRights(string pageRights)
        {
            int bits;
            if (!int.TryParse(pageRights, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out bits))
                bits = 0;
            return new bool[] { (bits & 8) != 0, (bits & 4) != 0, (bits & 2) != 0, (bits & 1) != 0 };
        }
    }
}
