// Typed DataSet DSItemSupplierMappingForReport of frmCustItemMapping: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSItemSupplierMappingForReport : DataSet
    {
        public DSItemSupplierMappingForReport() : base("DSItemSupplierMappingForReport")
        {
            GetItemSupplierMappingForReport = Tables.Add("GetItemSupplierMappingForReport");
        }

        public DataTable GetItemSupplierMappingForReport { get; private set; }
    }
}
