// Typed DataSet DSDesignOrderBarcode of frmRptDesignOrderBarcode: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSDesignOrderBarcode : DataSet
    {
        public DSDesignOrderBarcode() : base("DSDesignOrderBarcode")
        {
            Design_Order = Tables.Add("Design_Order");
            DesignDetails = Tables.Add("DesignDetails");
        }

        public DataTable Design_Order { get; private set; }

        public DataTable DesignDetails { get; private set; }
    }
}
