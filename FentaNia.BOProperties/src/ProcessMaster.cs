/*
 * Describes one process for a company: its name, flags about quantity, labour and issue and
 * receipt handling, a default Labour and Per, and NextProcess. KarigarIDs and NextProcess are
 * plain strings, so any list they hold is neither parsed nor checked here.
 */
namespace FentaNia.BOProperties
{
    public class ProcessMaster
    {
        public int ProcID { get; set; }
        public string ProcName { get; set; }
        public string KarigarIDs { get; set; }
        public bool IsActive { get; set; }
        public bool IsLessDetails { get; set; }
        public bool IsQty { get; set; }
        public bool IsMultipleLabor { get; set; }
        public bool IsLaborInIssue { get; set; }
        public bool IsLabourFromSpecialRate { get; set; }
        public decimal Labour { get; set; }
        public int Per { get; set; }
        public bool IsCombineIssueReceipt { get; set; }
        public bool IsSameItemIssueReceipt { get; set; }
        public string NextProcess { get; set; }
        public int CompID { get; set; }
        public bool IsCosting { get; set; }
    }
}
