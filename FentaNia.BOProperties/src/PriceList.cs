/*
 * Holds a named price list header with an active flag and company and creator IDs.
 */
namespace FentaNia.BOProperties
{
    public class PriceList
    {
        public int PriceListID { get; set; }
        public string PriceListName { get; set; }
        public bool IsActive { get; set; }
        public int CompanyID { get; set; }
        public int CreatedBy { get; set; }

    }
}
