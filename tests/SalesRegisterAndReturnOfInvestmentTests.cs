/*
 * Seeds bills for a random company by direct SQL and checks the BLL's sales register summaries and
 * return-on-investment report against totals worked out by hand. Scalar opens a new connection for
 * each call and runs one insert followed by LAST_INSERT_ID. Row turns that key into a long. Bill
 * writes a bill header and one detail line and gives back the bill's key. Because the company
 * number is random, bills from other tests do not reach these sums.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;

namespace FentaNia.Tests
{
    // BLL members the screens call: the sales registers summed by month, date, state and bill, and the return on investment,
    // over bills of their own company so other tests' bills do not count.
    public class SalesRegisterAndReturnOfInvestmentTests
    {
        static object Scalar(string sql, params object[] values)
        {
            using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
            {
                c.Open();
                // The insert and LAST_INSERT_ID run as one batch on the same connection, so
                // ExecuteScalar returns the key that this insert made; the values bind in order as
                // @p0, @p1 and so on.
                var cmd = new MySqlCommand(sql + "; SELECT LAST_INSERT_ID();", c);
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                return cmd.ExecuteScalar();
            }
        }

        static long Row(string sql, params object[] values) => Convert.ToInt64(Scalar(sql, values));

        static long Bill(int comp, int type, long party, DateTime day, long item, decimal qty, decimal amount)
        {
            // BillNo is "M" plus six hex characters of a new Guid, which keeps repeated runs from
            // reusing a number; IsActive is always 1.
            long bill = Row("INSERT INTO Bill (BillNo, BillDt, CustID, CompID, BillType, IsActive, TotalAmount) VALUES (@p0, @p1, @p2, @p3, @p4, 1, @p5)",
                "M" + Guid.NewGuid().ToString("N").Substring(0, 6), day, party, comp, type, amount);
            // The one quantity fills both Gross and TotalQty.
            Row("INSERT INTO BillDetail (BillID, SrNo, ItemID, Gross, TotalQty, ItemAmount) VALUES (@p0, 1, @p1, @p2, @p2, @p3)", bill, item, qty, amount);
            return bill;
        }

        [Fact]
        public void SalesRegisterSumsBillsByMonthDateStateAndParty()
        {
            int comp = new Random().Next(100000, 900000);
            long party = Row("INSERT INTO Customer (CustName, City, StateID, CompID) VALUES ('P', 'Surat', 24, @p0)", comp);
            long item = Row("INSERT INTO ItemMaster (ItemName, CompID) VALUES ('I', @p0)", comp);
            // Three type-25 bills give April 100 + 50 = 150 and May 30. The type-21 bill of 999 on
            // the same May day must stay out of every type-25 sum.
            Bill(comp, 25, party, new DateTime(2024, 4, 5), item, 1, 100);
            Bill(comp, 25, party, new DateTime(2024, 4, 5), item, 1, 50);
            Bill(comp, 25, party, new DateTime(2024, 5, 1), item, 1, 30);
            Bill(comp, 21, party, new DateTime(2024, 5, 1), item, 1, 999);
            DateTime from = new DateTime(2024, 4, 1), to = new DateTime(2025, 3, 31);
            var b = new FentaNia.BLL.Bill();

            DataTable months = b.GetRegisterSummaryMonth(25, comp, 1, 1, from, to);
            Assert.Equal(new[] { 4L, 5L }, months.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["MainMonth"])));
            Assert.Equal(new[] { 150m, 30m }, months.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["TotalAmount"])));
            // The range from April 2024 to March 2025 is one year, expected back with the label
            // "2024-25".
            Assert.Equal("2024-25", b.GetRegisterSummaryYear(25, comp, 1, 1, from, to).Rows[0]["BillYear"]);
            Assert.Equal(new DateTime(2024, 4, 5), Convert.ToDateTime(b.GetRegisterSummaryDate(25, comp, 1, 1, from, to).Rows[0]["BillDate"]));
            // The customer was made with StateID 24, so all three type-25 bills, 150 + 30 = 180,
            // fall under that state.
            Assert.Equal(180m, Convert.ToDecimal(b.GetRegisterSummaryState(25, comp, 1, 24, from, to).Rows[0]["TotalAmount"]));
            // The customer's city is Surat, so a Baroda filter leaves no rows.
            Assert.Equal(0, b.GetRegisterSummaryParty(25, comp, 1, from, to, 0, "Baroda").Rows.Count);
            // Bill-wise gives one row for each of the party's three type-25 bills.
            Assert.Equal(3, b.GetRegisterSummaryBillWise(25, comp, 1, 0, from, to, "", (int)party).Rows.Count);
        }

        [Fact]
        public void ReturnOfInvestmentCostsSalesAtThePurchasePrice()
        {
            int comp = new Random().Next(100000, 900000);
            long party = Row("INSERT INTO Customer (CustName, CompID) VALUES ('P', @p0)", comp);
            long item = Row("INSERT INTO ItemMaster (ItemName, CompID) VALUES ('I', @p0)", comp);
            // The type-21 bill of 4 units for 400 sets a unit cost of 100. The type-25 sale of 3
            // units for 450 then costs 3 × 100 = 300, which leaves 450 − 300 = 150 gross profit.
            Bill(comp, 21, party, new DateTime(2024, 4, 5), item, 4, 400);
            Bill(comp, 25, party, new DateTime(2024, 4, 6), item, 3, 450);
            DataSet ds = new ItemStock().GetReturnOfInvestmentForReport(comp, 0, 0, 0, new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));
            DataRow r = ds.Tables[0].Rows[0];
            Assert.Equal(100m, Convert.ToDecimal(r["PurchaseCost"]));
            Assert.Equal(300m, Convert.ToDecimal(r["SaleCost"]));
            Assert.Equal(150m, Convert.ToDecimal(r["GrossProfit"]));
            Assert.Equal(4, ds.Tables.Count);
        }
    }
}
