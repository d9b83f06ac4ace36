using System;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;

namespace FentaNia.Tests
{
    // Issue 10: the main forms' dashboard. frmMainPro's due-list widget (grdDueList: Name, Bal30, Bal45) binds table 12 of
    // USP_GetAllDetailsForWidgets; tables 8-11 feed the stock summary as the first-commit main forms read them.
    public class MainFormsTests
    {
        const int Comp = 1;

        static long NewRow(string sql, params object[] values)
        {
            using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
            {
                c.Open();
                var cmd = new MySqlCommand(sql + "; SELECT LAST_INSERT_ID();", c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        [Fact]
        public void DueListWidgetReadsTable12()
        {
            string name = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", name, Comp);
            NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, RefType, CompanyID) VALUES (@p0, @p1, 500, 25, @p2)",
                DateTime.Today.AddDays(-35), party, Comp);

            DataSet w = new AccountMaster().GetAllDetailsForWidgets(Comp, 1, 2, 1, DateTime.Today.AddMonths(-1), DateTime.Now, 0.001m, "000000001", 3, 0, 0);
            DataRow row = w.Tables[12].Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == name);
            Assert.Equal(500m, Convert.ToDecimal(row["Bal30"]));
            Assert.Equal(0m, Convert.ToDecimal(row["Bal45"]));
            Assert.True(w.Tables[11].Columns.Contains("Bank"));
        }
    }
}
