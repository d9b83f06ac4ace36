// Typed DataSet DSPriceList of frmRptIPriceList: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSPriceList : DataSet
    {
        public DSPriceList() : base("DSPriceList")
        {
            tblPriceList = Tables.Add("tblPriceList");
            tblPriceListDetail = Tables.Add("tblPriceListDetail");
            // The detail columns as USP_GetPriceListReport gives them (the caller merges with MissingSchemaAction.Ignore).
            tblPriceListDetail.Columns.Add("ItemID", typeof(long));
            foreach (string c in new[] { "ItemName", "ItemCode", "CatName" }) tblPriceListDetail.Columns.Add(c);
            foreach (string c in new[] { "Touch", "Wastage" }) tblPriceListDetail.Columns.Add(c, typeof(decimal));
            tblPriceListDetail.Columns.Add("WasType", typeof(int));
            tblPriceListDetail.Columns.Add("Labor", typeof(decimal));
            tblPriceListDetail.Columns.Add("MUID", typeof(int));
            tblPriceListDetail.Columns.Add("MUName");
        }

        public DataTable tblPriceList { get; private set; }

        public DataTable tblPriceListDetail { get; private set; }
    }
}
