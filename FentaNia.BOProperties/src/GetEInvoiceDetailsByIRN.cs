/*
 * Mirrors the result of an e-invoice lookup. EwbNo, EwbDt and EwbValidTill are typed object, so
 * when Json.NET reads them they may be null, a primitive or a JToken, and callers must check the
 * runtime type.
 */
using System.Web;

namespace FentaNia.BOProperties
{
    public class GetEInvoiceDetailsByIRN
    {
        public string AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
        public string SignedInvoice { get; set; }
        public string SignedQRCode { get; set; }
        public string Status { get; set; }
        public object EwbNo { get; set; }
        public object EwbDt { get; set; }
        public object EwbValidTill { get; set; }
        public string Error { get; set; }
    }
}
