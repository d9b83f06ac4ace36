/*
 * Holds report metadata, then a separate group of fields whose names UserFullName, LogNote and
 * OldCustomer also appear on GSTPurchase.
 */
namespace FentaNia.BOProperties
{
    public class ReportMaster
    {
        public long ReportID { get; set; }
        public string ReportName { get; set; }
        public string ReportDescription { get; set; }
        public string FileName { get; set; }
        public string ReportType { get; set; }
        public string PreviewImage { get; set; }
        public int CompID { get; set; }
        public bool IsLocal { get; set; }
        public bool IsActive { get; set; }


        /// <summary>
        /// Nothing in the class ties these fields to the report fields above.
        /// </summary>
        public bool SameAsPurchase { get; set; }
        public string UserFullName { get; set; }
        public string LogNote { get; set; }
        public string OldCustomer { get; set; }
    }
}
