/*
 * Carries one prefix record: a type ID, its prefix text, an FNo number and a company ID.
 */
namespace FentaNia.BOProperties
{
    public class EAPrefixMaster
    {
        public int TypeID { get; set; }
        public string Prefix { get; set; }
        public int FNo { get; set; }
        public int CompanyID { get; set; }

    }
}
