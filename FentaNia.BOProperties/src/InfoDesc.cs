/*
 * Holds AckNo, AckDt and Irn, the same three members that open AdditionalDetails.
 */
namespace FentaNia.BOProperties
{
    public class InfoDesc
    {
        public long AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
    }
}
