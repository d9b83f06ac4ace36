// Typed DataSet DSUpdateSpecialRate of frmRptUpdateSpecialRate: the tables the code names (merges, reads or binds), in the order it fills them.
using System.Data;

namespace FentaNia.Report.Reports
{
    public class DSUpdateSpecialRate : DataSet
    {
        public DSUpdateSpecialRate() : base("DSUpdateSpecialRate")
        {
            tblGetCustRateForUpdateSpecialRate = Tables.Add("tblGetCustRateForUpdateSpecialRate");
            // The columns as USP_GetCustRateForUpdateSpecialRate gives them (the caller merges with MissingSchemaAction.Ignore).
            foreach (string c in new[] { "ItemID", "CustID", "CustTypeID" }) tblGetCustRateForUpdateSpecialRate.Columns.Add(c, typeof(long));
            foreach (string c in new[] { "CustName", "ItemName", "Barcode" }) tblGetCustRateForUpdateSpecialRate.Columns.Add(c);
            foreach (string c in new[] { "CRate", "NewRate" }) tblGetCustRateForUpdateSpecialRate.Columns.Add(c, typeof(decimal));
            tblGetCustRateForUpdateSpecialRate.Columns.Add("Per", typeof(int));
            tblGetCustRateForUpdateSpecialRate.Columns.Add("IsActive", typeof(bool));
        }

        public DataTable tblGetCustRateForUpdateSpecialRate { get; private set; }
    }
}
