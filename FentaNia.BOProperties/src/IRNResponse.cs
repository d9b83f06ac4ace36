/*
 * Returns the IRN number, signed QR, raw response and an error message, named to match the
 * corresponding fields on Bill.
 */
namespace FentaNia.BOProperties
{
    using System.Web;

    public class IRNResponse
    {
        public string IRNNo { get; set; }
        public string SignedQR { get; set; }

        public string IRNResponce { get; set; }

        public string ErrorMsg { get; set; }
    }
}
