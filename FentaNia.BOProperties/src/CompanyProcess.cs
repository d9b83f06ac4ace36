/*
 * Bundles per-company process settings as plain auto-properties without validation: an ID pair, a
 * prefix, three text labels, two melting-type codes, counters and boolean flags.
 */
namespace FentaNia.BOProperties
{
    public class CompanyProcess
    {
        public int CompID { get; set; }
        public int ProcessTypeID { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// The E, G and H labels are separate strings, and none falls back to another when null.
        /// </summary>
        public string ProcessTypeE { get; set; }
        public string ProcessTypeG { get; set; }
        public string ProcessTypeH { get; set; }
        public string ProcessInput { get; set; }
        public int Scrap1MeltingType { get; set; }
        public int Scrap2MeltingType { get; set; }
        public int No { get; set; }
        public int DueDays { get; set; }
        public bool IsInternal { get; set; }
        public bool IsAllow { get; set; }
        public bool IsOrderDetailWise { get; set; }
        public bool IsSameIssueReceipt { get; set; }
        public bool AproxPcInReturn { get; set; }
    }
}
