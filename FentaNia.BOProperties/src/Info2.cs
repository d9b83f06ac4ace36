/*
 * Info and Desc describe the entries of IrpErr.info. Desc.AckNo is a long while
 * GetEInvoiceDetailsByIRN.AckNo is a string, so copying between them needs parsing.
 */
namespace FentaNia.BOProperties
{
    using System.Web;

    public class Info
    {
        public string InfCd { get; set; }
        public Desc Desc { get; set; }
        public InfoDesc InfoDesc { get; set; }
    }


    public class Desc
    {
        public long AckNo { get; set; }
        public string AckDt { get; set; }
        public string Irn { get; set; }
    }

}
