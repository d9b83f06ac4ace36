/*
 * Maps one customer id to one item id within a company, under an int mapping id.
 */
namespace FentaNia.BOProperties
{
    public class CustItemMapping
    {
        public int CustItemMappingID { get; set; }
        public long CustID { get; set; }
        public long ItemID { get; set; }
        public int CompanyID { get; set; }
    }
}
