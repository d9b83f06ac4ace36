/*
 * Carries one location record, keyed by a long, tied to a company.
 */
namespace FentaNia.BOProperties
{
    public class BOLoCation
    {
        public long LocationID { get; set; }
        public string LocationName { get; set; }
        public bool IsActive { get; set; }
        public int CompID { get; set; }
    }
}
