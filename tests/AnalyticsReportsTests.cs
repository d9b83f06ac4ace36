/*
 * Exercises the program's reports against its MySQL database. A few helpers write uniquely named
 * parties, items and bills through Bill.SaveRecord. Each test then either calls a BLL report
 * method directly, or opens a screen through a main form's menu handler and reads its grids, text
 * boxes and printed report tables through the Ui and StartUiTests helpers. Other tests write to
 * the same company, so many amounts are checked as the change between readings taken before and
 * after the test's own entries, or by filtering on the fresh names. Bills on fixed past years are
 * set inactive in a finally block, and the global flag GV.IsMg is reset the same way. The class is
 * in xUnit's "UI" collection, so its tests do not run in parallel with the rest of that
 * collection, which shares the logged-in state and the open forms.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // The reports, through the BLL classes as the report screens call them, over bills saved through
    // Bill.SaveRecord as frmBill saves them. Each test has its own days, items and parties, so other tests' bills do not count.
    [Collection("UI")]
    public class AnalyticsReportsTests
    {
        /// <summary>
        /// Every row these tests insert and every report they read uses company 1 and company year
        /// 1. The one exception is the edition test near the end, which writes its karigar, item
        /// and process into company 2.
        /// </summary>
        const int Comp = 1, Year = 1;

        /// <summary>
        /// A fresh name on each call: "R" plus the first eight hex digits of a new GUID, e.g.
        /// R3f9c0a1b. It keeps each test's parties, items, bill numbers, HSN codes and process
        /// numbers apart from every other row, so a filter on the name finds only this run's data.
        /// </summary>
        static string Name() => "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Inserts a party of account type 34 straight into Customer and returns the new row's id,
        /// which the tests pass on as CustID or AccountId.
        /// </summary>
        static long NewParty() => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
        /// <summary>
        /// Inserts an item with an opening quantity (QtyN), an opening amount, a purchase rate
        /// fixed at 10 and an optional HSN code, and returns its ItemID. The stock tests depend on
        /// the opening and the rate: NewItem(5, 50) is 5 pieces worth 50.
        /// </summary>
        static long NewItem(decimal opening, decimal openingAmount, string hsn = "") =>
            NewRow("INSERT INTO ItemMaster (ItemName, CompID, QtyN, Amount, PurRate, HSNCode) VALUES (@p0, @p1, @p2, @p3, 10, @p4)",
                Name(), Comp, opening, openingAmount, hsn);

        // frmBill.SaveData: lines as JSON; each line (item, qty, amount, tax) with its tax on the line.
        static long SaveBill(int type, long party, DateTime day, params (long item, decimal qty, decimal amount, decimal tax)[] lines)
        {
            // One BillDetail per tuple. SrNo is the list's count before the add, plus one, so the
            // lines are numbered 1, 2, 3 in the order given.
            var li = new List<BillDetail>();
            // Gross, Weight, Qty and TotalQty all take the line's quantity, and Box is 1. TaxPer
            // is 3 only when the line carries tax, and TaxAmt is the given tax as it stands; it is
            // not worked out from the percent, so a 1000 line can carry 30 of tax.
            foreach (var l in lines)
                li.Add(new BillDetail { SrNo = li.Count + 1, ItemID = l.item, Box = 1, Qty = l.qty, TotalQty = l.qty, Gross = l.qty, Weight = l.qty,
                    ItemAmount = l.amount, TaxPer = l.tax == 0 ? 0 : 3, TaxAmt = l.tax, TransDt = day, ExpDate = day, RefType = type, CompID = Comp });
            // The header totals are the line sums. Lines of 1000 with tax 30 and 500 with tax 15
            // give TotalAmount and Amt 1500 and TaxAmount 45.
            decimal total = li.Sum(x => x.ItemAmount), tax = li.Sum(x => x.TaxAmt);
            // The bill is active, and BillDate and RefDate are both the lines' day. BillType is
            // also each line's RefType, so one type number drives both header and lines.
            var b = new Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = type, IsActive = true, CompID = Comp,
                CompYearID = Year, TotalAmount = total, Amt = total, TaxAmount = tax };
            // Saves the header with its lines. The lines go in twice: as the list, and as JSON
            // with ISO dates. The result is the new bill's id, which the tests use as BillID or
            // RefID to find the bill in reports.
            return b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, "[]", false, "[]");
        }

        /// <summary>
        /// Adds up a column over the rows that a DataTable filter picks, counting DBNull as 0. An
        /// empty filter selects every row, and a filter such as "SrNo = 1" sums a single section.
        /// Each value goes through Convert.ToDecimal, so integer and double columns add as well.
        /// </summary>
        static decimal Sum(DataTable t, string col, string filter = "") =>
            t.Select(filter).Sum(r => r[col] == DBNull.Value ? 0m : Convert.ToDecimal(r[col]));

        // The stock report gives opening + in - out of an item, and its profit is sale - cost at the purchase average.
        [Fact]
        public void StockIsOpeningPlusInMinusOutAndProfitIsSaleLessCost()
        {
            // The bills fall on the 10th, 11th and 12th. The transaction summary below reads only
            // the 11th to the 12th.
            var day = new DateTime(2019, 4, 10);
            // The item opens with 5 pieces worth 50, so 10 per piece.
            long party = NewParty(), item = NewItem(5, 50);
            // A purchase (type 21) of 10 for 150, a type 25 sale of 3 for 90, and a type 26 bill
            // of 1 for 30. The expected stock adds the type 26 bill back in.
            SaveBill(21, party, day, (item, 10, 150, 0));
            SaveBill(25, party, day.AddDays(1), (item, 3, 90, 0));
            SaveBill(26, party, day.AddDays(2), (item, 1, 30, 0));

            // With 4 as the last argument the report lists the item; the same call with 1 gives no
            // row for it.
            DataTable st = new ItemStock().GetItemStockLimitForReport(Comp, "", (int)item, 4);
            // Current stock is 5 + 10 - 3 + 1 = 13.
            Assert.Equal(5m + 10 - 3 + 1, Convert.ToDecimal(st.Rows[0]["CurrentStock"]));
            Assert.Empty(new ItemStock().GetItemStockLimitForReport(Comp, "", (int)item, 1).Rows);
            // The summary over the 11th to the 12th starts at 10. Only the purchase on the 10th
            // falls before the window; the item master's opening 5 is not part of this OPENING.
            DataRow ts = new MetalBook().GetItemTransactionSummary(item, Comp, day.AddDays(1), day.AddDays(2), 1, 0).Rows[0];
            // Opening 10, in 1 (the type 26 bill), out 3 (the sale), closing 10 + 1 - 3 = 8.
            Assert.Equal(new[] { 10m, 1m, 3m, 8m }, new[] { "OPENING", "IN", "OUT", "CLOSING" }.Select(c => Convert.ToDecimal(ts[c])));

            // Profit report for the item, with the remaining arguments left at zero or false.
            DataTable pr = new ItemStock().GetProfitReport(Comp, (int)item, 0, false, 0);
            // The cost of the 2 pieces sold net (3 sold, 1 back) at the purchase average: (50 +
            // 150) / (5 + 10) = 13.333…, times 2 = 26.666….
            decimal cost = 2m * 200 / 15;
            // Sale is 90 - 30 = 60, so the type 26 bill is taken off the sale amount as well as
            // off the quantity.
            Assert.Equal(60m, Convert.ToDecimal(pr.Rows[0]["Sale"]));
            // Profit is 60 - 26.666… = 33.33 once rounded to two places, which is how the report
            // gives it.
            Assert.Equal(Math.Round(60m - cost, 2), Convert.ToDecimal(pr.Rows[0]["Profit"]));
        }

        // Minimum Stock Level, opened as frmMainPro's menu opens it: each filter lists its own items of the chosen category
        // (Out Of Stock below the minimum, Over Stock above the maximum, Out Of Limits either, Normal neither, All), ticked as Select
        // All starts; Print prints the rows left ticked.
        [Fact]
        public void StockLimitFiltersListTheirOwnItemsAndPrintTheTicked()
        {
            // A new category of its own, so the filters over it can list only the three items made
            // here.
            long cat = NewRow("INSERT INTO Category (CatName, CompID, IsActive) VALUES (@p0, @p1, 1)", Name(), Comp);
            // Inserts an item of that category with a stock, a minimum and a maximum. It returns
            // the generated name, read back in the same command through LAST_INSERT_ID, so it can
            // be compared with the grid's ItemName column.
            Func<decimal, decimal, decimal, string> item = (stock, min, max) => (string)Scalar("INSERT INTO ItemMaster (ItemName, CompID, CatID, QtyN, "
                + "MinimumStock, MaximumStock) VALUES (@p0, @p1, @p2, @p3, @p4, @p5); SELECT ItemName FROM ItemMaster WHERE ItemID = LAST_INSERT_ID();",
                Name(), Comp, cat, stock, min, max);
            // low is 2 against a minimum of 5, with maximum 0. over is 20 against a maximum of 10,
            // with minimum 0. normal is 7, inside 5 to 10. The zeros check that an unset limit
            // places no item: low must not show as Over Stock even though 2 > 0.
            string low = item(2, 5, 0), over = item(20, 0, 10), normal = item(7, 5, 10);
            StartUiTests.LogIn();
            var listed = new List<string[]>();
            Dictionary<string, DataTable> printed = null;
            // Ui.Opened runs the menu handler and hands the form it opens to the callback. The
            // test asserts that Ui.Opened gives back nothing.
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "MinimumStockLevel_Click", null, EventArgs.Empty), f =>
            {
                // Ticks only this test's category in chkCategory and unticks every other one,
                // whatever the screen started with. Each item is a DataRowView carrying CatID.
                var cats = Ui.Find<System.Windows.Forms.CheckedListBox>(f, "chkCategory");
                for (int i = 0; i < cats.Items.Count; i++)
                    cats.SetItemChecked(i, Convert.ToInt64(((DataRowView)cats.Items[i])["CatID"]) == cat);
                // Filter indexes 0 to 4 follow cmbFilter's order: Out Of Stock, Over Stock, Out Of
                // Limits, Normal, All. Each is searched and its item names are kept.
                for (int filter = 0; filter < 5; filter++)
                {
                    Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbFilter").SelectedIndex = filter;
                    Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                    // Drops the grid's TOTAL row and keeps the names. DataTable's own sort by
                    // ItemName is not relied on; the names are sorted ordinally again before the
                    // comparison.
                    listed.Add(((DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdRegister").DataSource).Select("ItemName <> 'TOTAL'", "ItemName")
                        .Select(r => r["ItemName"].ToString()).ToArray());
                }
                // The grid now holds the last filter searched, All, so all three items are rows in
                // it.
                var grid = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdRegister");
                // Finds the normal item's grid row by its gcItemName cell; Single requires exactly
                // one.
                int row = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => r.Cells["gcItemName"].Value.ToString() == normal).Index;
                // Sends the content-click handler to normal's gcChk cell. Select All started every
                // row ticked, so this click leaves normal unticked.
                Ui.Call(f, "grdRegister_CellContentClick", grid, new System.Windows.Forms.DataGridViewCellEventArgs(grid.Columns["gcChk"].Index, row));
                // Print works on the rows still ticked, low and over.
                Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                // Keeps the report's tables, keyed by name, for checking after the form has
                // closed.
                printed = Ui.ReportTables(f);
            }));
            // Ordinal order on both sides, so the result does not depend on how the grid or the
            // current culture sorts.
            Func<string[], string[]> sorted = n => n.OrderBy(x => x, StringComparer.Ordinal).ToArray();
            // Five lists, one per filter in the order searched. Out Of Limits holds low and over,
            // and All holds all three.
            Assert.Equal(new[] { new[] { low }, new[] { over }, sorted(new[] { low, over }), new[] { normal }, sorted(new[] { low, over, normal }) },
                listed.Select(sorted));
            // The printed table is the one with a MinimumStock column. Its names are low and over;
            // normal is left out because it was unticked.
            Assert.Equal(sorted(new[] { low, over }), sorted(printed.Values.Single(t => t.Columns.Contains("MinimumStock")).Rows
                .Cast<DataRow>().Select(r => r["ItemName"].ToString()).ToArray()));
        }

        // The party / item analytics and the party's sales register show the saved sales.
        [Fact]
        public void SalesAnalyticsAndRegisterShowTheSavedSales()
        {
            // Two bills for the same party, on the 5th and the 6th of August.
            var day = new DateTime(2019, 8, 5);
            long party = NewParty(), ring = NewItem(0, 0), chain = NewItem(0, 0);
            // First bill: 2 rings for 200 and 1 chain for 300. Second bill: 1 ring for 100.
            SaveBill(25, party, day, (ring, 2, 200, 0), (chain, 1, 300, 0));
            SaveBill(25, party, day.AddDays(1), (ring, 1, 100, 0));

            // Analytic over both days, filtered to this party.
            DataTable an = new Customer().GetSalesAnalyticReport(Comp, day, day.AddDays(1), 0, party, 1, 0, 0, 0);
            // One row per item: the ring's 200 + 100 = 300 and the chain's 300. Both sums are 300,
            // so the check does not depend on row order.
            Assert.Equal(new[] { 300m, 300m }, an.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Amount"])));
            // TotalSale for the ring is 2, even though its quantity over both bills is 3.
            Assert.Equal(2, Convert.ToInt32(an.Select("ItemID = " + ring)[0]["TotalSale"]));
            // Register of the party's type 25 bills over the two days.
            DataTable reg = new Bill().GetSaleRegisterForParty(0, party, day, day.AddDays(1), Comp, 1, 1, 25, false, 0);
            // Three rows, one per bill line (two on the first bill, one on the second), adding to
            // 200 + 300 + 100 = 600.
            Assert.Equal(3, reg.Rows.Count);
            Assert.Equal(600m, Sum(reg, "Amount"));
            // A window after the bills gives no rows, so the analytic filters by date.
            Assert.Empty(new Customer().GetSalesAnalyticReport(Comp, day.AddDays(2), day.AddDays(3), 0, party, 1, 0, 0, 0).Rows);
        }

        // Item Purchase Analytic > Party Wise Purchase, opened by frmMainPro's menu, lists the party's purchases, not its sales;
        // a double-click on the party's line shows its purchase bill in the register grid.
        [Fact]
        public void PurchaseAnalyticMenuListsThePurchases()
        {
            var day = new DateTime(2019, 8, 20);
            long party = NewParty(), item = NewItem(0, 0);
            // A purchase of 400 and a sale of 600 for the same party on the same day. Only the 400
            // may appear. The purchase's id is kept so it can be found later as RefID in the
            // register.
            long purchase = SaveBill(21, party, day, (item, 2, 400, 0));
            SaveBill(25, party, day, (item, 1, 600, 0));
            StartUiTests.LogIn();
            DataRow[] shown = null;
            bool drilled = false;
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "partyWisePurchaseToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                // Chooses the party by its id through SelectedValue.
                Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbCustName").SelectedValue = party;
                // The from and to dates are both the bills' day.
                foreach (string d in new[] { "dtpFromDateSearch", "dtpToDateSearch" })
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, d).Value = day;
                Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                var grid = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdSalesItem");
                // The rows for this party. Single below requires exactly one, which is the
                // purchase.
                shown = ((DataTable)grid.DataSource).Select("CustID = " + party);
                // The double-click is sent at the current cell's column and row, so the current
                // cell is first put on the party's gcCustomer cell. The grid row is found through
                // the DataTable row's index.
                grid.CurrentCell = grid.Rows[((DataTable)grid.DataSource).Rows.IndexOf(shown.Single())].Cells["gcCustomer"];
                Ui.Call(f, "grdSalesItem_CellDoubleClick", grid, new System.Windows.Forms.DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                var register = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdRegister");
                // Counts as drilled only if grdRegister is visible and holds a row whose RefID is
                // the purchase's id.
                drilled = register.Visible && ((DataTable)register.DataSource).Select("RefID = " + purchase).Length > 0;
            }));
            // 400 is the purchase; 600 here would mean the sale had been listed.
            Assert.Equal(400m, Convert.ToDecimal(shown.Single()["Amount"]));
            Assert.True(drilled);
        }

        // Sale/Purchase Details opens on the current calendar year while the company has saved no range of its own.
        [Fact]
        public void SalesDetailsOpensOnTheCurrentYear()
        {
            // Logs in as the ultiowner user, and opens the report from frmMainUltimate rather than
            // frmMainPro.
            StartUiTests.LogIn("ultiowner");
            DateTime from = DateTime.MinValue;
            // Reads the from date the screen opens with; no search is run.
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainUltimate(), "mnusalesPurchaseDetailsReport_Click", null, EventArgs.Empty),
                f => from = Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDateSearch").Value));
            // 1 January of today's year. A run on any day of a year Y expects Y-01-01.
            Assert.Equal(new DateTime(DateTime.Today.Year, 1, 1), from);
        }

        // Sale/Purchase Details drills from the sales to their months; the months' TOTAL keeps the paise, and a double-click
        // on the month grid's header opens no month. The bills are set inactive after, so the year's totals are only this test's.
        [Fact]
        public void SalesDetailsMonthTotalKeepsPaiseAndItsHeaderOpensNothing()
        {
            // 2011 keeps these bills away from other tests' days; both bills are set inactive once
            // the screen has been read.
            var day = new DateTime(2011, 6, 10);
            long party = NewParty(), item = NewItem(0, 0);
            // 100.4 and 200.4 both carry paise. A TOTAL of 300.8 shows the amounts were not cut to
            // whole rupees, which would give 300 or 301.
            long[] bills = { SaveBill(25, party, day, (item, 1, 100.4m, 0)), SaveBill(25, party, day.AddDays(1), (item, 1, 200.4m, 0)) };
            StartUiTests.LogIn();
            decimal total = 0;
            bool monthsShown = false;
            try
            {
                Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "salesDetailsReportToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    // The whole of 2011 is searched.
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDateSearch").Value = new DateTime(2011, 1, 1);
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDateSearch").Value = new DateTime(2011, 12, 31);
                    Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                    var sales = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdSalesDetails");
                    // Puts the current cell on the first visible cell of sales row 0, then
                    // double-clicks that row to open its months.
                    sales.CurrentCell = sales.Rows[0].Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(c => c.Visible);
                    Ui.Call(f, "grdDetails_CellDoubleClick", sales, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
                    var months = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdMonthWiseDetails");
                    // The Amount on the single row whose TotalSaleLbl is TOTAL in the month table.
                    total = Convert.ToDecimal(((DataTable)months.DataSource).Select("TotalSaleLbl = 'TOTAL'").Single()["Amount"]);
                    // Row index -1 is the column header, and a double-click there must open no
                    // month.
                    Ui.Call(f, "grdMonthWiseDetails_CellDoubleClick", months, new System.Windows.Forms.DataGridViewCellEventArgs(0, -1));
                    // The month grid still being visible shows that the header double-click left
                    // the screen on the months.
                    monthsShown = months.Visible;
                }));
            }
            finally { Scalar("UPDATE Bill SET IsActive = 0 WHERE BillID IN (@p0, @p1)", bills[0], bills[1]); }
            // 100.4 + 200.4 = 300.8.
            Assert.Equal(300.8m, total);
            Assert.True(monthsShown);
        }

        // Sale/Purchase Details drills from a month row to that month's parties, also when the year's earlier months had no sale.
        [Fact]
        public void SalesDetailsMonthRowOpensThePartiesOfThatMonth()
        {
            // A June 2013 sale; January to May of that year have none.
            var day = new DateTime(2013, 6, 10);
            long party = NewParty(), item = NewItem(0, 0);
            long bill = SaveBill(25, party, day, (item, 1, 100, 0));
            StartUiTests.LogIn();
            DateTime from = DateTime.MinValue;
            DataTable parties = null;
            try
            {
                Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "salesDetailsReportToolStripMenuItem_Click", null, EventArgs.Empty), f =>
                {
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDateSearch").Value = new DateTime(2013, 1, 1);
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDateSearch").Value = new DateTime(2013, 12, 31);
                    Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                    var sales = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdSalesDetails");
                    sales.CurrentCell = sales.Rows[0].Cells.Cast<System.Windows.Forms.DataGridViewCell>().First(c => c.Visible);
                    Ui.Call(f, "grdDetails_CellDoubleClick", sales, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
                    var months = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdMonthWiseDetails");
                    // Double-clicks month row 0. The screen must then search from 1 June, the
                    // month of the only sale.
                    Ui.Call(f, "grdMonthWiseDetails_CellDoubleClick", months, new System.Windows.Forms.DataGridViewCellEventArgs(0, 0));
                    // The from picker, as moved by the drill-down to the month.
                    from = Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDateSearch").Value;
                    parties = (DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdCustomerWiseDetails").DataSource;
                }));
            }
            finally { Scalar("UPDATE Bill SET IsActive = 0 WHERE BillID = @p0", bill); }
            // The first day of the sale's month.
            Assert.Equal(new DateTime(2013, 6, 1), from);
            // The party's line carries the 100 sale.
            Assert.Equal(100m, Convert.ToDecimal(parties.Select("CustID = " + party).Single()["Amount"]));
        }

        // A process entry's issue and return to a karigar give his item-wise stock (issued - returned), the process report's loss
        // and the item still in process.
        [Fact]
        public void KarigarStockAndProcessReportFollowTheProcessEntry()
        {
            var day = new DateTime(2019, 9, 9);
            // A karigar of account type 3 and a new item.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp), item = NewItem(0, 0);
            string no = Name();
            // The process header. The same fields are set in each process test that follows.
            var p = new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38,
                CompID = Comp, TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" };
            // An issue (IRTypeID 0) of 20 gross and 4 pieces, with ISID set to the item, and a
            // return (IRTypeID 1) of 12 gross and 4 pieces, both on the same day.
            p.SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no },
                new ProcessDetailNew { IRTypeID = 1, IRDate = day, ItemID = item, Gross = 12m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no } },
                "", "", "");

            // Item-wise karigar stock for that one day.
            DataRow ks = new AccountMaster().GetItemWiseKarigarStock(Comp, k, day, day, item).Tables[0].Rows[0];
            // Issued 20, received 12, pending 20 - 12 = 8.
            Assert.Equal(new[] { 20m, 12m, 8m }, new[] { "IssueNet", "ReceiptNet", "PendingNet" }.Select(c => Convert.ToDecimal(ks[c])));
            // Process-wise report for this process number; Loss is 20 - 12 = 8.
            DataRow pr = new ProcessNew().GetProcessWiseReport(no, "", 0, day, day, 1, Comp, 1, 0).Tables[0].Rows[0];
            Assert.Equal(8m, Convert.ToDecimal(pr["Loss"]));
            // The item in process screen runs InStock - OutStock into its balance: 20 went into the process, 12 came out.
            DataRow ip = new ProcessNew().GetItemStockforReport(Comp, day, day, 1, item, 0, 0).Rows[0];
            Assert.Equal(new[] { 20m, 12m }, new[] { "InStock", "OutStock" }.Select(c => Convert.ToDecimal(ip[c])));
            // The next day gives no row, so the karigar stock counts only the days asked for.
            Assert.Empty(new AccountMaster().GetItemWiseKarigarStock(Comp, k, day.AddDays(1), day.AddDays(1), item).Tables[0].Rows);
            // Karigar Item Stock (frmMainPro's menu): Print without a new search prints the dates ticked on the screen.
            StartUiTests.LogIn();
            DataTable printed = null;
            // Not wrapped in Assert.Empty, so whatever Ui.Opened gives back is not checked here.
            Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "karigarItemStockToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                foreach (string name in new[] { "dtpFromDateSearch", "dtpToDateSearch" })
                {
                    // Ticks each picker's check box and sets it to the day after, which holds no
                    // entry. No search follows, so Print must go by these picker dates.
                    var picker = Ui.Find<System.Windows.Forms.DateTimePicker>(f, name);
                    picker.Checked = true;
                    picker.Value = day.AddDays(1);
                }
                Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                // The printed table, taken by its report name.
                printed = Ui.ReportTables(f)["tblKarigarStockByProcessRecipe"];
            });
            // No row for the item: the print went by the day after, which the entry does not fall
            // on.
            Assert.Empty(printed.Select("ItemID = " + item));
        }

        // On the karigar item summary, a rate edited in the issue grid after another karigar was chosen (with no new search)
        // prices the issues of the karigar whose rows the grid shows.
        [Fact]
        public void KarigarSummaryRateIsSavedForTheSearchedKarigar()
        {
            // Karigar k of account type 3 and a new item.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp), item = NewItem(0, 0);
            // A second karigar, chosen later without a search.
            long other = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp);
            // An ItemStock row for k: type 38, quantity -4, net -20, amount -40, dated now. These
            // are what the issue grid shows for k. The returned ISID lets the test read this row's
            // Amount back.
            long row = NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, CustID, Qty, Net, Amount, CompID) VALUES (@p0, NOW(), 38, @p1, -4, -20, -40, @p2)",
                item, k, Comp);
            StartUiTests.LogIn();
            FentaNia.LanvaRio.GM.RefreshInitialTable(true, false, false, false, false);
            // OnTheFly with AcccID set opens the summary already on karigar k.
            var f = new FentaNia.LanvaRio.frmItem2SummoryForKarigar { OnTheFly = true, AcccID = k };
            StartUiTests.AnswerMessages(() => f.Show());
            var name = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbName");
            // cmbName shows k when the form opens.
            Assert.Equal(k, Convert.ToInt64(name.SelectedValue));
            var grid = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdIssue");
            // The issue row for this item, found by its gcItemIDI cell.
            var line = grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcItemIDI"].Value) == item);
            name.SelectedValue = other; // another karigar chosen, not searched
            // Edits the rate cell as a user would: the current cell goes on gcRateI, which then
            // takes 30.
            grid.CurrentCell = line.Cells["gcRateI"];
            line.Cells["gcRateI"].Value = 30m;
            // The end-of-edit handler for that cell must show no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "grdIssue_CellEndEdit", grid,
                new System.Windows.Forms.DataGridViewCellEventArgs(grid.Columns["gcRateI"].Index, line.Index))));
            // The amount the grid worked out from the new rate.
            decimal shown = Convert.ToDecimal(line.Cells["gcAmountI"].Value);
            f.Close();
            // The amount moved away from the inserted 40.
            Assert.NotEqual(40m, shown);
            // The stored amount is the negative of the shown one, matching the sign of the
            // inserted issue, and it sits on k's row, not on the other karigar's.
            Assert.Equal(-shown, Convert.ToDecimal(Scalar("SELECT Amount FROM ItemStock WHERE ISID = @p0", row)));
        }

        // The process summary lists a day's process entry under a TOTAL row, and a double-click on that row opens nothing.
        [Fact]
        public void ProcessSummaryTotalRowOpensNothing()
        {
            // A March 2012 process; the screen searches that day alone.
            var day = new DateTime(2012, 3, 3);
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp), item = NewItem(0, 0);
            string no = Name();
            new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38,
                CompID = Comp, TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" }
                .SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no },
                new ProcessDetailNew { IRTypeID = 1, IRDate = day, ItemID = item, Gross = 12m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no } },
                "", "", "");
            StartUiTests.LogIn();
            string last = null;
            Assert.Empty(Ui.Opened(() => new FentaNia.LanvaRio.frmRptMfgProcessWise().ShowDialog(), f =>
            {
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDate").Value = day;
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDate").Value = day;
                Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                var grid = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdProcess");
                // The Karigar column of the grid's last row must read "TOTAL :".
                last = ((DataTable)grid.DataSource).Rows[grid.Rows.Count - 1]["Karigar"].ToString();
                // A double-click on that TOTAL row; Ui.Opened must give back nothing.
                Ui.Call(f, "grdReport_CellDoubleClick", grid, new System.Windows.Forms.DataGridViewCellEventArgs(0, grid.Rows.Count - 1));
            }));
            Assert.Equal("TOTAL :", last);
        }

        // The process summary and the process-wise item stock, searched and printed twice, still print the day's process entry.
        [Theory]
        [InlineData("frmRptMfgProcessWise")]
        [InlineData("frmRptProcessWiseItemStockReport")]
        public void ProcessSummaryPrintedTwiceKeepsItsEntry(string form)
        {
            var day = new DateTime(2012, 3, 10);
            string karigar = Name();
            // The karigar's name is kept, because the screen is filtered by it and the result is
            // checked by it.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, Comp), item = NewItem(0, 0);
            string no = Name();
            new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38,
                CompID = Comp, TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" }
                .SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no } },
                "", "", "");
            StartUiTests.LogIn();
            DataTable printed = null;
            // Creates the form named by the test case from the assembly that holds
            // frmRptMfgProcessWise, and shows it modally.
            Assert.Empty(Ui.Opened(() => ((System.Windows.Forms.Form)Activator.CreateInstance(typeof(FentaNia.LanvaRio.frmRptMfgProcessWise).Assembly
                .GetType("FentaNia.LanvaRio." + form))).ShowDialog(), f =>
            {
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDate").Value = day;
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDate").Value = day;
                // Chooses the karigar by typing its name into cmbKarigar.
                Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbKarigar").Text = karigar;
                Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                // Print is pressed twice in a row, with no new search in between.
                Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                // The grid's table after both prints.
                printed = (DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdProcess").DataSource;
            }));
            // Exactly one row for the karigar: the second print neither dropped the entry nor
            // doubled it.
            Assert.Single(printed.Select("Karigar = '" + karigar + "'"));
        }

        // A pasted rate that is no number, left in the kasar summary's rate box, is answered with a message.
        [Fact]
        public void KasarSummaryAnswersARateThatIsNoNumber()
        {
            StartUiTests.LogIn();
            Assert.Single(Ui.Opened(() => new FentaNia.LanvaRio.frmRptMfgProcessWiseKasar().ShowDialog(), f =>
            {
                // "12a" is not a number. Leaving the box must make Ui.Opened give back exactly one
                // item, the message.
                var rate = Ui.Find<System.Windows.Forms.TextBox>(f, "txtSilverRate");
                rate.Text = "12a";
                Ui.Call(f, "txtSilverRate_Leave", rate, EventArgs.Empty);
            }));
        }

        // GSTR-1 (HSN), GSTR-3B and GSTR-9 carry the invoices' tax; a period without bills gives empty tables.
        [Fact]
        public void GstReturnsCarryTheInvoicesTax()
        {
            // February 2019. The HSN code is a fresh name, so the HSN rows are this test's alone.
            var day = new DateTime(2019, 2, 14);
            string hsn = Name();
            long party = NewParty(), item = NewItem(0, 0, hsn);
            var gst = new GSTReports();
            // GSTR-3B before the bills, summed over the integrated, central and state/UT columns.
            // SrNo 1 must rise by the sale's tax and SrNo 2 by the purchase's. Other bills on this
            // day stay in both readings, so only the change is checked.
            DataTable before = gst.GetDataForGSTR3(Comp, Year, day, day, 1).Tables[0];
            decimal outTax0 = Sum(before, "IntegratedTax", "SrNo = 1") + Sum(before, "CentralTax", "SrNo = 1") + Sum(before, "StateUTTax", "SrNo = 1");
            decimal itc0 = Sum(before, "IntegratedTax", "SrNo = 2") + Sum(before, "CentralTax", "SrNo = 2") + Sum(before, "StateUTTax", "SrNo = 2");

            // A sale of two lines with tax 30 and 15 (taxable 1500, tax 45), then a purchase with
            // tax 24, all on the same item and day.
            SaveBill(25, party, day, (item, 2, 1000, 30), (item, 1, 500, 15));
            SaveBill(21, party, day, (item, 4, 800, 24));

            DataSet r1 = gst.GetDataForGSTR1ForForm(Comp, Year, day, day, 1);
            // GSTR-1's fourth table (index 3) holds the HSN rows; this takes the first row with
            // this test's HSN.
            DataRow h = r1.Tables[3].Select("HSNCode = '" + hsn + "'")[0];
            // However the tax is split between integrated, central and state, it must add up to 30
            // + 15 = 45.
            Assert.Equal(45m, Convert.ToDecimal(h["IntegratedTaxAmount"]) + Convert.ToDecimal(h["CentralTaxAmount"]) + Convert.ToDecimal(h["StateUTTaxAmount"]));
            // Taxable value is 1000 + 500; the purchase's 800 is not included.
            Assert.Equal(1500m, Convert.ToDecimal(h["TaxableValue"]));

            DataTable b3 = gst.GetDataForGSTR3(Comp, Year, day, day, 1).Tables[0];
            // Section 1 rises by the sale's 45.
            Assert.Equal(outTax0 + 45m, Sum(b3, "IntegratedTax", "SrNo = 1") + Sum(b3, "CentralTax", "SrNo = 1") + Sum(b3, "StateUTTax", "SrNo = 1"));
            // Section 2 rises by the purchase's 24.
            Assert.Equal(itc0 + 24m, Sum(b3, "IntegratedTax", "SrNo = 2") + Sum(b3, "CentralTax", "SrNo = 2") + Sum(b3, "StateUTTax", "SrNo = 2"));

            // GSTR-2's third table, by HSN, holds only the purchase's 24.
            DataTable h2 = gst.GetDataForGSTR2ForForm(Comp, Year, day, day, 1).Tables[2];
            Assert.Equal(24m, Sum(h2, "Integrated_Tax_Paid", "HSN = '" + hsn + "'") + Sum(h2, "Central_Tax_Paid", "HSN = '" + hsn + "'")
                + Sum(h2, "State_UT_Tax_Paid", "HSN = '" + hsn + "'"));

            // 1991, a day with no bills.
            var empty = new DateTime(1991, 1, 1);
            DataSet none = gst.GetDataForGSTR1ForForm(Comp, Year, empty, empty, 1);
            // Six tables, all present and all empty.
            Assert.Equal(6, none.Tables.Count);
            Assert.All(none.Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
            // GSTR-9 for that day is empty as well.
            Assert.Empty(gst.GetDataForGSTR9(Comp, Year, empty, empty).Tables[0].Rows);
        }

        // Profit and loss counts the interest and depreciation vouchers (frmInterestVoucher: the expense account debited; a
        // depreciation worked out on the asset's debit balance is negative) with the expense vouchers, and the double-entry profit and
        // loss and balance sheet carry the same net result.
        [Fact]
        public void ProfitAndLossCountsInterestAndDepreciationAndTheBalanceSheetAgrees()
        {
            var day = new DateTime(2024, 8, 14);
            // Expenses on 14 August 2024 before the vouchers. Others' entries on that day stay in
            // both readings.
            decimal before = Sum(new Customer2().GetDataForProfitLoss(day, day, Year, Comp).Tables[1], "SumOfAmt", "GrpName = 'Expenses'");
            // Creates an account of the given type and returns its id.
            Func<int, long> account = group => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), group, Comp);
            // Type 9 with 120 and type 10 with -30. The assert below expects expenses to rise by
            // 120 + 30 = 150, so the negative amount counts by its size.
            foreach (var (type, amount) in new[] { (9, 120m), (10, -30m) })
            {
                // Principal 1000 at 12 over the month before. TotIntAmt is given outright, not
                // worked out. The on-account is a new type 16 account; the other account is type 7
                // for voucher type 9 and type 9 for voucher type 10.
                var v = new IntVoucher { IntVoucherNo = Name(), VoucherType = type, VoucherDate = day, FromDate = day.AddMonths(-1), ToDate = day, Principal = 1000,
                    ROI = 12, OnAccountID = account(16), AccountID = account(type == 9 ? 7 : 9), TotIntAmt = amount, Narration = "", CompanyID = Comp, CompanyYearID = Year };
                // Saves each voucher with no detail rows.
                v.SaveRecord(v, new List<IntVoucherDetail>(), true);
            }
            DataSet pl = new Customer2().GetDataForProfitLoss(day, day, Year, Comp);
            // Expenses rise by exactly 150.
            Assert.Equal(before + 150m, Sum(pl.Tables[1], "SumOfAmt", "GrpName = 'Expenses'"));
            // Net result: the first table's Type 0 rows less the second table's.
            decimal net = Sum(pl.Tables[0], "SumOfAmt", "Type = 0") - Sum(pl.Tables[1], "SumOfAmt", "Type = 0");
            // The double-entry report over the same day must come to the same net.
            DataSet ea = new EAAccounts().GetDataForProfitLoss(day, day, Year, Comp);
            Assert.Equal(net, Sum(ea.Tables[0], "SumOfAmt", "Type = 0") - Sum(ea.Tables[1], "SumOfAmt", "Type = 0"));
            // The balance sheet on that day carries the company year's profit up to it.
            DataSet year = new Customer2().GetDataForProfitLoss(new DateTime(2024, 4, 1), day, Year, Comp);
            // On the sheet, Net Profit less Net Loss equals that P&L's net.
            DataTable bs = new EAAccounts().GetDataForBalanceSheet(day, day, Year, Comp);
            Assert.Equal(Sum(year.Tables[0], "SumOfAmt", "Type = 0") - Sum(year.Tables[1], "SumOfAmt", "Type = 0"),
                Sum(bs, "SumOfAmt", "GrpName = 'Net Profit'") - Sum(bs, "SumOfAmt", "GrpName = 'Net Loss'"));
        }

        // Account > Profit Loss (frmProfitLoss, as frmMainPro's menu opens it) over a day whose interest expense makes a loss: the Net
        // Loss row balances the income side, whose rows add up to the total shown, the expense total.
        [Fact]
        public void ProfitAndLossScreenShowsTheNetLossThatBalancesTheIncomeSide()
        {
            // Interest of 100000 on a principal of 1,000,000, debited to a new type 7 account, so
            // that the day's expense outweighs its income.
            var day = new DateTime(2024, 8, 23);
            StartUiTests.LogIn();
            Func<int, long> account = group => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), group, Comp);
            var v = new IntVoucher { IntVoucherNo = Name(), VoucherType = 9, VoucherDate = day, FromDate = day.AddMonths(-1), ToDate = day, Principal = 1000000,
                ROI = 12, OnAccountID = account(16), AccountID = account(7), TotIntAmt = 100000m, Narration = "", CompanyID = Comp, CompanyYearID = Year };
            v.SaveRecord(v, new List<IntVoucherDetail>(), true);
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "mnuProfitLoss_Click", null, EventArgs.Empty), f =>
            {
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDate").Value = day;
                Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDate").Value = day;
                ((FentaNia.AlveVoPro.frmProfitLoss)f).DisplayData();
                var income = (DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdLeft").DataSource;
                decimal total = Convert.ToDecimal(Ui.Find<System.Windows.Forms.TextBox>(f, "txtLeftTotal").Text);
                // The left and right totals, read from their text boxes, must be equal.
                Assert.Equal(Convert.ToDecimal(Ui.Find<System.Windows.Forms.TextBox>(f, "txtRightTotal").Text), total);
                // At least 100000, because other entries on that day can also land in the Net
                // Loss.
                Assert.True(Sum(income, "SumOfAmt", "GrpName = 'Net Loss'") >= 100000m);
                // The left side's Type 0 rows add up to its shown total.
                Assert.Equal(total, Sum(income, "SumOfAmt", "Type = 0"));
            }));
        }

        // Trading's gross profit is sales + closing stock - opening stock - purchases, and profit and loss carries it.
        [Fact]
        public void ProfitAndLossAgreesWithTrading()
        {
            // July 2018. Trading is read before and after the bills, and the changes are compared.
            var from = new DateTime(2018, 7, 1); var to = new DateTime(2018, 7, 31);
            long party = NewParty(), item = NewItem(0, 0);
            var c2 = new Customer2();
            DataSet t0 = c2.GetDataForTrading(from, to, Year, Comp);
            // A purchase of 10 for 1000 on the 3rd and a sale of 4 for 700 on the 4th.
            SaveBill(21, party, from.AddDays(2), (item, 10, 1000, 0));
            SaveBill(25, party, from.AddDays(3), (item, 4, 700, 0));

            DataSet t = c2.GetDataForTrading(from, to, Year, Comp);
            // Sales Accounts rise by 700.
            Assert.Equal(Sum(t0.Tables[0], "SumOfAmt", "GrpName = 'Sales Accounts'") + 700, Sum(t.Tables[0], "SumOfAmt", "GrpName = 'Sales Accounts'"));
            // Purchase Accounts rise by 1000.
            Assert.Equal(Sum(t0.Tables[1], "SumOfAmt", "GrpName = 'Purchase Accounts'") + 1000, Sum(t.Tables[1], "SumOfAmt", "GrpName = 'Purchase Accounts'"));
            // The gross result is the difference of the two sides' Type 0 rows.
            decimal gross = Sum(t.Tables[0], "SumOfAmt", "Type = 0") - Sum(t.Tables[1], "SumOfAmt", "Type = 0");

            DataSet pl = c2.GetDataForProfitLoss(from, to, Year, Comp);
            // P&L's Gross Profit less its Gross Loss equals that result, whichever side it falls
            // on.
            Assert.Equal(gross, Sum(pl.Tables[0], "SumOfAmt", "GrpName = 'Gross Profit'") - Sum(pl.Tables[1], "SumOfAmt", "GrpName = 'Gross Loss'"));

            // January 1990 holds no data, so both tables come back with no rows.
            DataSet none = c2.GetDataForProfitLoss(new DateTime(1990, 1, 1), new DateTime(1990, 1, 31), Year, Comp);
            Assert.Empty(none.Tables[0].Rows);
            Assert.Empty(none.Tables[1].Rows);
        }

        // Account > Balance Sheet, opened by frmMainPro's menu over the company year, carries the year's Profit & Loss; a purchase, a
        // sale and a cash receipt add the supplier's credit, the customer's debit, the cash and the closing stock, and the capital
        // stays as it was.
        [Fact]
        public void BalanceSheetAgreesWithProfitAndLoss()
        {
            var day = new DateTime(2024, 11, 5);
            StartUiTests.LogIn();
            // Opens the balance sheet from the menu, prints it, and copies DataSet1 so the rows
            // stay available after the form has gone.
            Func<DataTable> sheet = () =>
            {
                DataTable t = null;
                Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "mnuBalanceSheet_Click_1", null, EventArgs.Empty), f =>
                {
                    Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                    t = Ui.ReportTables(f)["DataSet1"].Copy();
                }));
                return t;
            };
            // Sum of the Type 1 rows of a named group.
            Func<DataTable, string, decimal> line = (t, name) => Sum(t, "SumOfAmt", "Type = 1 AND GrpName = '" + name + "'");
            // The sheet's net result: Type 0 Net Profit less Net Loss.
            Func<DataTable, decimal> profit = t => Sum(t, "SumOfAmt", "Type = 0 AND GrpName = 'Net Profit'") - Sum(t, "SumOfAmt", "Type = 0 AND GrpName = 'Net Loss'");
            // The sheet before the entries. Comparing after with before leaves other data out.
            DataTable before = sheet();
            long supplier = NewParty(), customer = NewParty(), item = NewItem(0, 0);
            // A purchase of 10 for 1000 from the supplier, a sale of 4 for 700 to the customer,
            // and a receipt of 300 from the customer.
            SaveBill(21, supplier, day, (item, 10, 1000, 0));
            SaveBill(25, customer, day, (item, 4, 700, 0));
            AccountReportsTests.SaveReceipt(customer, day, 300);
            DataTable after = sheet();

            // P&L over the logged-in company year, taken from GV.
            DataSet pl = new Customer2().GetDataForProfitLoss(FentaNia.LanvaRio.GV.CompanyYearStartDate, FentaNia.LanvaRio.GV.CompanyYearEndDate, Year, Comp);
            Assert.Equal(Sum(pl.Tables[0], "SumOfAmt", "Type = 0") - Sum(pl.Tables[1], "SumOfAmt", "Type = 0"), profit(after));
            // 700 - 1000 + 600, where the 6 pieces left, at the purchase's 100 each, make 600 of
            // closing stock.
            Assert.Equal(700m - 1000 + 600, profit(after) - profit(before));
            // The supplier is owed 1000 for the purchase; the customer owes 700 less the 300
            // received, which is 400. Both accounts are new, so the plain sums hold.
            Assert.Equal(new[] { 1000m, 400m }, new[] { supplier, customer }.Select(p => Sum(after, "SumOfAmt", "Type = 1 AND AccountId = " + p)));
            // The receipt's 300 shows in Bills and Vouchers.
            Assert.Equal(300m, line(after, "Bills and Vouchers") - line(before, "Bills and Vouchers"));
            // Closing stock rises by 6 × 100 = 600.
            Assert.Equal(600m, Sum(after, "SumOfAmt", "GrpName = 'Closing Stock'") - Sum(before, "SumOfAmt", "GrpName = 'Closing Stock'"));
            Assert.Equal(line(before, "Opening Capital"), line(after, "Opening Capital"));
            // The Type 0 totals of assets and liabilities are equal.
            Assert.Equal(Sum(after, "SumOfAmt", "Type = 0 AND Side = 'Assets'"), Sum(after, "SumOfAmt", "Type = 0 AND Side = 'Liabilities'"));
        }

        // The balance sheet opened report-only (it prints at once) with weights in milligrams prints them with three decimals.
        [Fact]
        public void BalanceSheetShownAsReportOnlyWithMilligramsPrintsThreeDecimals()
        {
            StartUiTests.LogIn();
            // One sale, so the sheet has data to print.
            SaveBill(25, NewParty(), new DateTime(2024, 11, 5), (NewItem(0, 0), 4, 700, 0));
            // GV.IsMg is global; it is reset to false in finally so later tests do not inherit it.
            FentaNia.LanvaRio.GV.IsMg = true;
            try
            {
                // With ShowOnlyReport and the company year's dates, the form prints as soon as it
                // is shown.
                var f = new FentaNia.LanvaRio.Reports.frmEARptBalanceSheets { ShowOnlyReport = true,
                    FromDate = FentaNia.LanvaRio.GV.CompanyYearStartDate, ToDate = FentaNia.LanvaRio.GV.CompanyYearEndDate };
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                // The WtDecimal parameter in the first report table reads 0.000, three decimals.
                Assert.Equal("0.000", Ui.ReportTables(f).Values.First().Select("Parameter = 'WtDecimal'").Single()["Value"]);
                f.Close();
            }
            finally { FentaNia.LanvaRio.GV.IsMg = false; }
        }

        // A message saved through SMS.SaveSMS is found in the SMS log with its form and status; the audit log lists logins.
        [Fact]
        public void SmsLogFindsTheSavedMessage()
        {
            // A fresh form name is the key for finding this SMS.
            string form = Name();
            // Saved with status Not Sent; SaveSMS must return true.
            Assert.True(new SMS().SaveSMS(new SMS { MobileNumber = "9999999999", Message = "Bill ready", Form = form, Status = "Not Sent", Error = "", CompID = Comp }));
            var um = new UserMgmt();
            // Today's log for that form finds a single row carrying its status.
            DataTable log = um.GetSMSLogReport(DateTime.Today, DateTime.Today, form, "", Comp);
            Assert.Single(log.Rows);
            Assert.Equal("Not Sent", log.Rows[0]["Status"]);
            // GetVoucherList's first table includes the form.
            Assert.Contains(form, um.GetVoucherList(Comp).Tables[0].Rows.Cast<DataRow>().Select(r => r["Form"].ToString()));
            // Days 400 and 399 before today give nothing, so the log filters by date.
            Assert.Empty(um.GetSMSLogReport(DateTime.Today.AddDays(-400), DateTime.Today.AddDays(-399), form, "", Comp).Rows);
        }
            // GSTR-1's print, opened as frmEAGSTR1's Print opens it, shows a registered sale without an error message.
        [Fact]
        public void Gstr1PrintShowsTheSaleWithoutError()
        {
            StartUiTests.LogIn();
            var day = new DateTime(2024, 7, 3);
            // A party of type 34 with a GSTIN filled in.
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, GSTIN) VALUES (@p0, 34, @p1, '24AAACR1234A1Z1')", Name(), Comp);
            // A sale of 400 with tax 12 on an item whose HSN is 7113.
            SaveBill(25, party, day, (NewItem(0, 0, "7113"), 1, 400, 12));
            // Type 1, OnTheFly, over one day. The form closes itself once shown, and
            // AnswerMessages must collect no message.
            var f = new FentaNia.LanvaRio.frmEACRptGSTR1 { Type = 1, OnTheFly = true, FromDate = day, ToDate = day };
            f.Shown += (s, e) => f.Close();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.ShowDialog()));
        }

        // The Pro process summary's second table is the chosen lot's finished item for the costing panel; none without a lot.
        [Fact]
        public void ProcessSummaryForProGivesTheLotsFinishedItem()
        {
            var day = new DateTime(2019, 9, 19);
            long item = NewItem(0, 0);
            // A lot for the item weighing 25.5 with 10 pieces.
            long lot = NewRow("INSERT INTO LotSeries (LotNo, LotDate, ItemID, Weight, Qty, CompanyID) VALUES (@p0, @p1, @p2, 25.5, 10, @p3)", Name(), day, item, Comp);
            var p = new ProcessNew();
            // Table 1 of the Pro report for that lot; the lot's id is passed last as an int.
            DataRow r = p.GetProcessWiseReportForPro("", "", day, day, Comp, 1, 0, false, (int)lot).Tables[1].Rows[0];
            Assert.Equal(item, Convert.ToInt64(r["ItemID"]));
            // The lot's weight comes back as NetWt 25.5, and its pieces as Qty 10.
            Assert.Equal(new[] { 25.5m, 10m }, new[] { "NetWt", "Qty" }.Select(c => Convert.ToDecimal(r[c])));
            // Lot 0 gives table 1 with no rows.
            Assert.Empty(p.GetProcessWiseReportForPro("", "", day, day, Comp, 1, 0, false, 0).Tables[1].Rows);
        }

        // The stock summary screen, opened as frmMainPro's menu opens it, counts the opening typed on the item (5 + 10 - 3),
        // values it at the chosen rate (here the item master's purchase rate, 10), and Preview (the report) leaves its TOTAL
        // row one sum of the rows, not the rows plus the last TOTAL; Export writes the rows to an .xlsx.
        [Fact]
        public void StockSummaryScreenCountsTheOpeningAndTotalsOnce()
        {
            StartUiTests.LogIn();
            // Category 1, opening 5 worth 50, purchase rate 10.
            long party = NewParty(), item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, CatID, QtyN, Amount, PurRate) VALUES (@p0, @p1, 1, 5, 50, 10)", Name(), Comp);
            // A purchase of 10 for 150 and a sale of 3 for 90 in May 2024.
            SaveBill(21, party, new DateTime(2024, 5, 2), (item, 10, 150, 0));
            SaveBill(25, party, new DateTime(2024, 5, 3), (item, 3, 90, 0));
            var f = new FentaNia.LanvaRio.Reports.frmRptStockSummaryNew { IsNoBranch = true };
            decimal qty = 0, amount = 0, total = 0, totalAfterPreview = -1;
            // A temporary .xlsx path with a fresh name.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xlsx");
            // Reads one column of the single grid row that a filter picks.
            Func<string, string, decimal> valueOf = (filter, col) => Convert.ToDecimal(((DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdDetails").DataSource).Select(filter).Single()[col]);
            Func<string, decimal> qtyOf = filter => valueOf(filter, "Qty");
            // Every step runs in Shown, because ShowDialog blocks until the handler closes the
            // form.
            f.Shown += (s, e) =>
            {
                var rates = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbPriceList");
                // Selects the price list named ITEM MASTER PURCHASE RATE by its position in the
                // list.
                rates.SelectedIndex = rates.Items.Cast<DataRowView>().ToList().FindIndex(r => r["PriceListName"].ToString() == "ITEM MASTER PURCHASE RATE");
                Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                qty = qtyOf("ItemID = " + item);
                amount = valueOf("ItemID = " + item, "Amount");
                // The TOTAL : row's quantity before Preview.
                total = qtyOf("ItemName = 'TOTAL :'");
                Ui.Find<System.Windows.Forms.Button>(f, "btnPreview").PerformClick();
                // Read again after Preview; it must equal the first reading.
                totalAfterPreview = qtyOf("ItemName = 'TOTAL :'");
                // SaveAs answers the save dialog with the temporary path while Export runs.
                ReportsScreenTests.SaveAs(file, () => Ui.Find<System.Windows.Forms.Button>(f, "btnExport").PerformClick());
                f.Close();
            };
            // The only message is the export one; any text after its first "|" is dropped before
            // comparing.
            Assert.Equal(new[] { "Exported to " + file }, StartUiTests.AnswerMessages(() => f.ShowDialog()).Select(m => m.Split('|')[0]));
            Assert.Equal(12m, qty);
            // 12 × 10 = 120, valued at the purchase rate of 10 and not at 15, the bill's 150 / 10.
            Assert.Equal(120m, amount);
            Assert.Equal(total, totalAfterPreview);
            // The file opens, and some used row on its first sheet has a "TOTAL :" cell.
            using (var wb = new ClosedXML.Excel.XLWorkbook(file))
                Assert.Contains(wb.Worksheet(1).RowsUsed(), r => r.Cells().Any(c => c.GetString() == "TOTAL :"));
        }

        // frmRptRegister left as it starts (BillType 0, summary) gives its stock summary in the stock summary form, as the branch
        // register does: the item's opening stock shows there.
        [Fact]
        public void ItemRegisterSummaryOpensTheStockSummary()
        {
            StartUiTests.LogIn();
            // An item with opening 5 worth 50, in category 1.
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, CatID, QtyN, Amount, PurRate) VALUES (@p0, @p1, 1, 5, 50, 10)", Name(), Comp);
            string shown = null;
            DataTable stock = null;
            // frmRptRegister is shown, and Ui.Opened hands over the form it leads to.
            Assert.Empty(Ui.Opened(() => new FentaNia.LanvaRio.Reports.frmRptRegister().ShowDialog(), f =>
            {
                shown = f.GetType().Name;
                stock = Ui.ReportTables(f)["tbl_GetItemStockForStockSummary"];
            }));
            // The form that opened is the stock summary.
            Assert.Equal("frmRptStockSummary", shown);
            // Its stock table shows the item's opening 5.
            Assert.Equal(5m, Convert.ToDecimal(stock.Select("ItemID = " + item).Single()["Qty"]));
        }

        // Non-Moving Item Detail (ReportType 6) of frmRptSalesDetails and of frmRptSalesRegisterItemWise: Print shows the chosen
        // item's sale in the register layout of the detail types.
        [Fact]
        public void NonMovingItemDetailPrintsTheItemsSale()
        {
            StartUiTests.LogIn();
            var day = new DateTime(2024, 8, 6);
            // A sale of 2 for 300 on 6 August 2024.
            long item = NewItem(0, 0), bill = SaveBill(25, NewParty(), day, (item, 2, 300, 0));
            // Both forms in turn, each set to ReportType 6.
            foreach (var f in new System.Windows.Forms.Form[] { new FentaNia.LanvaRio.Reports.frmRptSalesDetails { ReportType = 6 },
                new FentaNia.LanvaRio.Reports.frmRptSalesRegisterItemWise { ReportType = 6 } })
            {
                Dictionary<string, DataTable> tables = null;
                f.Shown += (s, e) =>
                {
                    Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbName").SelectedValue = item;
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDateSearch").Value = day;
                    // The to date is the same day at 23:00.
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpToDateSearch").Value = day.AddHours(23);
                    Ui.Find<System.Windows.Forms.Button>(f, "btnPrint").PerformClick();
                    tables = Ui.ReportTables(f);
                    f.Close();
                };
                Assert.Empty(StartUiTests.AnswerMessages(() => f.ShowDialog()));
                // The register table holds exactly one row, and it is this bill.
                Assert.Equal(bill, Convert.ToInt64(tables["tblGetSalesRegisterForCustomer"].Rows.Cast<DataRow>().Single()["BillID"]));
            }
        }

        // The karigar account in T format, opened as the main forms open it, lists the karigar (of the karigar screens' type, 44)
        // and shows a process entry's issue on the left (udhar) and its return on the right (jama) of one row, with the totals row
        // under them; a karigar receipt (frmKarigarIR) with labour shows on the right with its labour, per and amount.
        [Fact]
        public void KarigarTFormatPairsIssueAndReturn()
        {
            var day = new DateTime(2024, 9, 9);
            // A karigar of type 44, with a process issue of 20 and return of 12 as in the earlier
            // tests.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 44, @p1)", Name(), Comp), item = NewItem(0, 0);
            string no = Name();
            new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38, CompID = Comp,
                TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" }.SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no },
                new ProcessDetailNew { IRTypeID = 1, IRDate = day, ItemID = item, Gross = 12m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no } }, "", "", "");
            string rec = Name(); // 9 g and 5 pieces received, labour 100 per Pcs (MU 1): the voucher credits him 500
            // A voucher line of KarigarIRType 2 with labour, saved with no bags.
            new KarigarIR { KarigarIRNo = rec, KarigarIRDate = day, CustID = k, FirstDt = day, LastDt = day, IsActive = true, CompID = Comp, UserFullName = "t",
                Remarks = "", LogNote = "", ProcessStatusID = 1 }.SaveRecord(new List<KarigarIRDetail> { new KarigarIRDetail { SrNo = 1, KarigarIRType = 2,
                KarigarIRDt = day, ItemID = item, Gross = 9m, NetWt = 9m, UnitID = 3, Qty = 5, Labor = 100m, LaborPer = 1, Amount = 500m, Remarks = "",
                BagInfo = "", MulLabourString = "", CustID = k, RefType = 9, Narration = "", CompID = Comp } }, new List<KarigarIRBags>(), 1m, "[]");
            StartUiTests.LogIn();
            DataTable shown = null;
            // Copies the grid's table inside the callback, because the form closes right after it.
            Assert.Empty(SearchTFormat(k, day, (f, grid) => shown = ((DataTable)grid.DataSource).Copy()));
            // The process row: the issue of 20 on the left and the return of 12 on the right of
            // the same row, with JRecNo also set to the process number.
            DataRow r = shown.Select("RecNo = '" + no + "'").Single();
            Assert.Equal(new[] { 20m, 12m }, new[] { "Gross", "JGross" }.Select(c => Convert.ToDecimal(r[c])));
            Assert.Equal(no, r["JRecNo"]);
            // The voucher's row on the right: 9 net, labour 100, amount 100 × 5 = 500.
            DataRow j = shown.Select("JRecNo = '" + rec + "'").Single();
            Assert.Equal(new[] { 9m, 100m, 500m }, new[] { "JNet", "JLabour", "JAmount" }.Select(c => Convert.ToDecimal(j[c])));
            Assert.Equal("Pcs", j["JPer"]);
            // The totals row, found by its label with five leading spaces. Its Gross is 20, the
            // issue alone.
            Assert.Equal(20m, Convert.ToDecimal(shown.Select("PayModeLabel = '     Total:'").Single()["Gross"]));
        }

        // The karigar account in T format, opened as the main forms open it, searched for karigar k on day: gives the form and its
        // grid to use, closes the form and returns the messages it showed.
        static List<string> SearchTFormat(long k, DateTime day, Action<System.Windows.Forms.Form, System.Windows.Forms.DataGridView> use)
        {
            // A new form on each call.
            var f = new FentaNia.LanvaRio.frmRptKarigarAcTFormat();
            f.Shown += (s, e) =>
            {
                Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbKarigar").SelectedValue = k;
                // All four pickers, for the left range and the right range, are set to the day.
                foreach (string d in new[] { "dtpFromDate", "dtpToDate", "dtpRFromDate", "dtpRToDate" })
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, d).Value = day;
                Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                // The callback gets the form and grdReceiptDetail while the form is still open.
                use(f, Ui.Find<System.Windows.Forms.DataGridView>(f, "grdReceiptDetail"));
                f.Close();
            };
            // Shows the form modally and returns the messages that were collected.
            return StartUiTests.AnswerMessages(() => f.ShowDialog());
        }

        // A row of the T format that pairs a process entry's issue (left) with a karigar voucher (right) opens, on a double-click
        // of either half, that half's own entry: the process in frmProcessNew, the voucher in frmKarigarIRCombine.
        [Fact]
        public void KarigarTFormatOpensEachHalfsOwnEntry()
        {
            var day = new DateTime(2024, 9, 10);
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 44, @p1)", Name(), Comp), item = NewItem(0, 0);
            string no = Name(), rec = Name();
            // An issue only, with no return, so the right half of the row is free for the voucher.
            long process = new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38,
                CompID = Comp, TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" }
                .SaveProcess(new List<ProcessDetailNew> { new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m,
                Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = no } }, "", "", "");
            // A voucher on the same day, without labour. Its id is kept to match the screen it
            // opens.
            long voucher = new KarigarIR { KarigarIRNo = rec, KarigarIRDate = day, CustID = k, FirstDt = day, LastDt = day, IsActive = true, CompID = Comp,
                UserFullName = "t", Remarks = "", LogNote = "", ProcessStatusID = 1 }.SaveRecord(new List<KarigarIRDetail> { new KarigarIRDetail { SrNo = 1,
                KarigarIRType = 2, KarigarIRDt = day, ItemID = item, Gross = 9m, NetWt = 9m, UnitID = 3, Qty = 5, Remarks = "", BagInfo = "",
                MulLabourString = "", CustID = k, RefType = 9, Narration = "", CompID = Comp } }, new List<KarigarIRBags>(), 1m, "[]");
            StartUiTests.LogIn();
            var opened = new List<string>();
            SearchTFormat(k, day, (f, grid) =>
            {
                var table = (DataTable)grid.DataSource;
                // The grid row of the DataTable row that pairs this process with this voucher.
                int row = table.Rows.IndexOf(table.Select("RecNo = '" + no + "' AND JRecNo = '" + rec + "'").Single());
                // RecNo is the left half's cell and gcRecNo the right half's. Double-clicking each
                // must open frmProcessNew and then frmKarigarIRCombine.
                foreach (string column in new[] { "RecNo", "gcRecNo" })
                {
                    grid.CurrentCell = grid.Rows[row].Cells[column];
                    // Records each opened screen by its type name and its public ID field, read by
                    // reflection.
                    Ui.Opened(() => Ui.Call(f, "grdReport_CellDoubleClick", grid, new System.Windows.Forms.DataGridViewCellEventArgs(grid.Columns[column].Index, row)),
                        screen => opened.Add(screen.GetType().Name + " " + screen.GetType().GetField("ID").GetValue(screen)));
                }
            });
            Assert.Equal(new[] { "frmProcessNew " + process, "frmKarigarIRCombine " + voucher }, opened);
        }

        // A sale edited and then deleted by the logged-in user (Bill.SaveRecord with its id, Bill.DeleteBill, as frmBill does) is in
        // the audit log that frmRptLog searches, with the note, the old and new amount; another day's log does not list it. The Log
        // Report opened by frmMainPro's menu offers the user by the name the log carries and shows the edit, the delete and the login.
        [Fact]
        public void AuditLogListsTheEditedAndDeletedBill()
        {
            StartUiTests.LogIn();
            // The user name the log will carry.
            string user = FentaNia.LanvaRio.GV.UserFullName;
            long party = NewParty(), item = NewItem(0, 0);
            // Today, because the log is searched by date.
            var day = DateTime.Today;
            // A single line of 100, built here rather than through SaveBill so that the same list
            // and bill can be saved twice.
            var li = new List<BillDetail> { new BillDetail { SrNo = 1, ItemID = item, Qty = 1, TotalQty = 1, ItemAmount = 100, TransDt = day, ExpDate = day, RefType = 25, CompID = Comp } };
            var b = new Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = 25, IsActive = true, CompID = Comp, CompYearID = Year,
                TotalAmount = 100, Amt = 100, UserFullName = user };
            // save passes the same arguments SaveBill does.
            Func<long> save = () => b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, "[]", false, "[]");
            // The first save. Setting BillID to the returned id makes the next save an edit of
            // this same bill.
            b.BillID = save();
            // The edit raises the amount from 100 to 150, with a log note and the customer names.
            b.TotalAmount = 150; b.OldTotalAmount = 100; b.LogNote = "Sales Bill Of X"; b.OldCustomer = "X"; b.NewCustomer = "X";
            // The edit save.
            save();
            // The delete, with its note.
            new Bill().DeleteBill(b.BillID, 25, b.BillNo, day, "Delete Sales Bill From Account", "X", day, 1, user, Comp, false);

            var um = new UserMgmt();
            // This bill's log rows, in LogID order.
            DataRow[] log = um.GetLogReport(day, day, "", "", Comp).Select("VocherNo = '" + b.BillNo + "'", "LogID");
            // Only Edit then Delete: the first save adds no row under this number.
            Assert.Equal(new[] { "Edit", "Delete" }, log.Select(r => r["Operation"].ToString()));
            // The edit's old and new amounts.
            Assert.Equal(new[] { 100m, 150m }, new[] { "OldAmount", "NewAmount" }.Select(c => Convert.ToDecimal(log[0][c])));
            Assert.Equal("Delete Sales Bill From Account", log[1]["Note"]);
            // Yesterday's log lists none of them.
            Assert.Empty(um.GetLogReport(day.AddDays(-1), day.AddDays(-1), "", "", Comp).Select("VocherNo = '" + b.BillNo + "'"));

            var shown = new Dictionary<string, DataTable>();
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "logReportToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                var users = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbUser");
                // Chooses the user by exact text, then checks the combo shows that name.
                users.SelectedIndex = users.FindStringExact(user);
                Assert.Equal(user, users.Text);
                // Each operation is searched in turn and its table kept.
                foreach (string operation in new[] { "Edit", "Delete", "Login" })
                {
                    var operations = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbOperation");
                    operations.SelectedIndex = operations.FindStringExact(operation);
                    Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                    shown[operation] = (DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdLog").DataSource;
                }
            }));
            Assert.Single(shown["Edit"].Select("VocherNo = '" + b.BillNo + "'"));
            Assert.Single(shown["Delete"].Select("VocherNo = '" + b.BillNo + "'"));
            // Login rows are there, at least from the test's own log-in.
            Assert.NotEmpty(shown["Login"].Rows);
        }

        // The Log Report, opened by frmMainPro's menu with its dates unticked (its print then names no period), lists an edit logged
        // two months ago; with the from date ticked (the screen sets it a month back) it does not.
        [Fact]
        public void LogReportWithItsDatesUntickedListsOlderEntries()
        {
            StartUiTests.LogIn();
            string no = Name(), user = FentaNia.LanvaRio.GV.UserFullName;
            // An Edit entry dated two months back, under a fresh number.
            NewRow("INSERT INTO tblLog (LogDate, Operation, VocherNo, UserName, CompID) VALUES (@p0, 'Edit', @p1, @p2, @p3)",
                DateTime.Today.AddMonths(-2), no, user, Comp);
            var listed = new List<int>();
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "logReportToolStripMenuItem_Click", null, EventArgs.Empty), f =>
            {
                var users = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbUser");
                users.SelectedIndex = users.FindStringExact(user);
                var operations = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbOperation");
                operations.SelectedIndex = operations.FindStringExact("Edit");
                foreach (bool fromTicked in new[] { false, true })
                {
                    // Unticked first, then ticked.
                    Ui.Find<System.Windows.Forms.DateTimePicker>(f, "dtpFromDate").Checked = fromTicked;
                    Ui.Find<System.Windows.Forms.Button>(f, "btnSearch").PerformClick();
                    listed.Add(((DataTable)Ui.Find<System.Windows.Forms.DataGridView>(f, "grdLog").DataSource).Select("VocherNo = '" + no + "'").Length);
                }
            }));
            // Listed once with the date unticked, and not at all once it is ticked.
            Assert.Equal(new[] { 1, 0 }, listed);
        }

        // The process-wise karigar stock without a karigar chosen sums the karigars of the company of the edition it is
        // given (GV.SubType: 5 the Ultimate company 2, 3 the Pro company 1), not the karigars whose account type equals it.
        [Fact]
        public void ProcessWiseKarigarStockIsOfTheEditionsCompany()
        {
            var day = new DateTime(2024, 9, 12);
            // A karigar and an item in company 2. The karigar's account type, 3, equals the
            // subtype used below, so a filter on account type would list it under 3.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, 2)", Name()),
                item = NewRow("INSERT INTO ItemMaster (ItemName, CompID) VALUES (@p0, 2)", Name());
            string no = Name();
            new ProcessNew { ProcessNo = no, ProcessDate = day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38, CompID = 2,
                TotalAmount = 0m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" }.SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = 2, AccID = k, ProcessNo = no },
                new ProcessDetailNew { IRTypeID = 1, IRDate = day, ItemID = item, Gross = 12m, Pcs = 4, RefType = 38, CompID = 2, AccID = k, ProcessNo = no } }, "", "", "");

            var am = new AccountMaster();
            // Subtype 5 gives company 2's net of 20 - 12 = 8.
            Assert.Equal(8m, Convert.ToDecimal(am.GetProcessWiseKarigarStockSummary(0, 0, 5).Select("ItemID = " + item).Single()["Net"]));
            // Subtype 3 gives company 1, with no row for this item.
            Assert.Empty(am.GetProcessWiseKarigarStockSummary(0, 0, 3).Select("ItemID = " + item));
        }

        // Stock Reconciliation: an item booked at 10.4 counted as 12.6 (three-decimal weights) and saved stands at 12.6.
        [Fact]
        public void StockReconciliationBooksTheCountedFraction()
        {
            long item = NewItem(0, 0);
            // The item is moved to category 1.
            Scalar("UPDATE ItemMaster SET CatID = 1 WHERE ItemID = @p0", item);
            // One stock row of 10.4 gross and net, dated today.
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Gross, Net, CompID) VALUES (@p0, @p1, 21, 10.4, 10.4, @p2)", item, DateTime.Today, Comp);
            StartUiTests.LogIn();
            var f = new FentaNia.LanvaRio.Reports.frmStockReconciliationNew { IsNoBranch = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            // Preview must show no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "btnPreview_Click", null, EventArgs.Empty)));
            var row = Ui.Find<System.Windows.Forms.DataGridView>(f, "grdDetails").Rows.Cast<System.Windows.Forms.DataGridViewRow>()
                .Single(r => Convert.ToInt64(r.Cells["gcItemID"].Value) == item);
            // The counted 12.6 goes into gross and net, and the row is ticked.
            row.Cells["gcCurrentGross"].Value = row.Cells["gcCurrentNet"].Value = 12.6m;
            row.Cells["gcChk"].Value = true;
            List<string> shown = StartUiTests.AnswerMessages(() => Ui.Call(f, "btnReconcilation_Click", null, EventArgs.Empty));
            f.Close();
            // One success message.
            Assert.Single(shown, m => m.StartsWith("Item Stock Update Successfully"));
            // The sum of all the item's stock rows is 12.6 for both gross and net, so the 2.2
            // difference was booked with its fraction.
            Assert.Equal(new[] { 12.6m, 12.6m }, new[] { "Gross", "Net" }.Select(c => Convert.ToDecimal(Scalar("SELECT SUM(" + c + ") FROM ItemStock WHERE ItemID = @p0", item))));
        }

        // Stock Reconciliation (Ultimate): a word typed in the Gross box and left is answered with the digits message, and the
        // screen goes on.
        [Fact]
        public void StockReconciliationForUltiAsksForDigitsInTheGrossBox()
        {
            StartUiTests.LogIn("ultiowner");
            var f = new FentaNia.LanvaRio.Reports.frmStockReconciliationNewForUlti();
            StartUiTests.AnswerMessages(() => f.Show());
            var gross = Ui.Find<System.Windows.Forms.TextBox>(f, "txtGross");
            // A word instead of a number.
            gross.Text = "ten";
            // Raises the box's Leave through OnLeave.
            List<string> shown = StartUiTests.AnswerMessages(() => Ui.Raise(gross, "OnLeave"));
            f.Close();
            // The digits message is shown once, and the screen goes on.
            Assert.Single(shown, m => m.StartsWith("Please Enter Only Digits"));
        }
    }
}
