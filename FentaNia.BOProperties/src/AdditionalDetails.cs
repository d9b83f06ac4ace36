/*
 * Holds acknowledgement, signed-content, status and other values as auto-properties with no logic
 * of its own.
 */
namespace FentaNia.BOProperties
{
    public class AdditionalDetails
    {

        public long AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQRCode { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// These four are typed as object, so any value or null fits, and readers must cast before
        /// use.
        /// </summary>
        public object EwbNo { get; set; }
        public object EwbDt { get; set; }
        public object EwbValidTill { get; set; }
        public object Remarks { get; set; }

    }
}
