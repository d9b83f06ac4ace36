/*
 * Holds one price list record. RetPriceList and AccountID are long while CompanyID and CreatedBy
 * are int, and the class checks none of them.
 */
namespace FentaNia.BOProperties
{
    public class UpdateSpecialRateNew
    {
        #region "Public Properties"

        public long PriceListID { get; set; }
        public string PriceListName { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
        public int CreatedBy { get; set; }
        public long RetPriceList { get; set; }
        public long AccountID { get; set; }
        #endregion

    }
}
