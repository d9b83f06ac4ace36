// Typed DataSet DSInvoiceForReport of frmRptBill: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSInvoiceForReport : DataSet
    {
        public DSInvoiceForReport() : base("DSInvoiceForReport")
        {
            Invoice = Tables.Add("Invoice");
            InvoiceDetails = Tables.Add("InvoiceDetails");
            Receipt = Tables.Add("Receipt");
        }

        public DataTable Invoice { get; private set; }

        public DataTable InvoiceDetails { get; private set; }

        public DataTable Receipt { get; private set; }
    }
}
