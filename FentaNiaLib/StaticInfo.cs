namespace FentaNiaLib
{
    /// <summary>
    /// Fixed ids the screens share.
    /// </summary>
    public static class StaticInfo
    {
        /// <summary>
        /// Account types (Customer.CustType) as the account lists filter them: karigars are type 44.
        /// </summary>
        public enum AccountCategory
        {
            KARIGAR = 44
        }
    }
}
