/*
 * Maps an e-invoice error body. EInvoiceError wraps Error, whose Args hold the irp-err block and a
 * plain errors list. IrpErr in turn holds Detail code and message pairs plus Info entries.
 */
namespace FentaNia.BOProperties
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Web;

    public class EInvoiceError
    {
        public Error error { get; set; }

    }

    public class Error
    {
         public string message { get; set; }
        public string type { get; set; }
        public Args args { get; set; }
    }

    public class Args
    {
        /// <summary>
        /// The JSON key contains a hyphen, which no C# identifier can, so JsonProperty binds it to
        /// IrpErr.
        /// </summary>
        [JsonProperty("irp-err")]
        public IrpErr IrpErr { get; set; }
        public List<string> errors { get; set; }
    }

    public class IrpErr
    {
        public List<Detail> details { get; set; }
        public string data { get; set; }
        public List<Info> info { get; set; }
        public AdditionalDetails additionalDetails { get; set; }
    }

    public class Detail
    {
        public string ErrorCode { get; set; }
        public string ErrorMessage { get; set; }
    }
}
