// Typed DataSet DsInvoice of frmEARptCryInvoice: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.LanvaRio
{
    public class DsInvoice : DataSet
    {
        public DsInvoice() : base("DsInvoice")
        {
            tbl1_GetInvoiceForReport1 = Tables.Add("tbl1_GetInvoiceForReport1");
            tblTaxDetailAmount = Tables.Add("tblTaxDetailAmount");
            USP_GetInvoiceForReport = Tables.Add("USP_GetInvoiceForReport");
        }

        public DataTable tbl1_GetInvoiceForReport1 { get; private set; }

        public DataTable tblTaxDetailAmount { get; private set; }

        public DataTable USP_GetInvoiceForReport { get; private set; }
    }
}
