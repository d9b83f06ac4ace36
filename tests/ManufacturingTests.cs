/*
 * Each test makes a fresh karigar and fresh items with unique names straight in MariaDB. It then
 * saves manufacturing documents, either through the BLL save methods or by driving the screens'
 * event handlers. It checks the outcome by summing AccountTrans and ItemStock columns for those
 * ids, or by reading the saved rows back. SaveKarigarIR and SaveVibrator fix every header field,
 * so each test varies only the lines. The screen tests first log in, refresh GM's tables and open
 * a form. They then pass every action through StartUiTests.AnswerMessages and assert on the
 * messages it returns. Each of these tests opens one record for editing, clicks a cell on another
 * record in the search grid, and saves again.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Manufacturing against MariaDB through the BLL classes as the screens call them: casting
    // (frmCasting), karigar issue/receipt (frmKarigarIRCombine), process entries (frmProcessNew, frmAdvMelting,
    // frmVibratorProcess), melting (frmMelting) and vibrator (frmVibrator). The karigar's balance of metal (Gross) and pieces
    // (Qty) is read from AccountTrans, stock from ItemStock: the tables the bills write.
    public class ManufacturingTests
    {
        /// <summary>
        /// Company id given to every row the BLL tests write; the screen tests use GV.CompanyID
        /// instead for the rows their forms are to list.
        /// </summary>
        const int Comp = 1;
        /// <summary>
        /// One fixed date fills every date field of the saved documents and both ends of the
        /// casting search range, so a search from Day to Day finds what was saved.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 6, 1);

        /// <summary>
        /// A T plus the first 8 hex digits of a new GUID, such as T3f9a0c12. Names and lot numbers
        /// then differ from those of earlier runs on the same database, and a screen's name search
        /// finds only this test's karigar.
        /// </summary>
        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Each test makes its own karigar and items, so sums over their ids count only this test's
        /// postings, whatever other runs left in the tables.
        /// </summary>
        static long NewKarigar() => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp);
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), Comp);
        /// <summary>
        /// Totals one column over the rows whose key column equals id; IFNULL makes an id with no
        /// rows read as 0 rather than DBNull. Column, table and key names are pasted into the SQL
        /// and only id is a parameter, so callers pass fixed names only.
        /// </summary>
        static decimal Sum(string col, string table, string where, long id) =>
            Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(" + col + "), 0) FROM " + table + " WHERE " + where + " = @p0", id));

        // frmKarigarIRCombine.SaveRecord: one voucher, issue lines type 1 (udhar), receipt lines type 2 (jama).
        static long SaveKarigarIR(long id, long karigar, decimal kasarNet, params (int type, long item, decimal net, long qty, decimal amt)[] lines)
        {
            // A KarigarIRID of 0 saves a new voucher, and passing an id returned earlier saves
            // that voucher again. kasarNet goes into the header and shifts the karigar's Gross:
            // with 0.5, an issue of 12 reads -11.5.
            var ir = new KarigarIR { KarigarIRID = id, KarigarIRNo = "K1", KarigarIRDate = Day, CustID = karigar, FirstDt = Day, LastDt = Day,
                IsActive = true, CompID = Comp, UserFullName = "t", Remarks = "", LogNote = "", KasarNet = kasarNet, ProcessStatusID = 1 };
            var list = new List<KarigarIRDetail>();
            // SrNo is taken from the list's count before the add, so lines number 1, 2, 3 in the
            // order given; Gross and NetWt both get the line's net.
            foreach (var l in lines)
                list.Add(new KarigarIRDetail { SrNo = list.Count + 1, KarigarIRType = l.type, KarigarIRDt = Day, ItemID = l.item, Gross = l.net,
                    NetWt = l.net, UnitID = 3, Qty = l.qty, LaborPer = 2, Amount = l.amt, Remarks = "", BagInfo = "", MulLabourString = "", CustID = karigar,
                    RefType = 9, Narration = "KarIR: K1", CompID = Comp });
            // No bags are passed. The labour string holds one row: 2 at 5, Amount 10, which the
            // slip's third table returns in the first test.
            return ir.SaveRecord(list, new List<KarigarIRBags>(), 1m,
                "[{\"SrNo\":1,\"ItemID\":1,\"ItemName\":\"Polish\",\"Qty\":2.0,\"Rate\":5.0,\"Amount\":10.0,\"Point\":0,\"PerID\":1,\"Per\":\"Pcs\"}]");
        }

        [Fact]
        public void KarigarIssueAndReceiptOfTwoItemsMoveTheKarigarsBalanceAndStock()
        {
            long k = NewKarigar(), ring = NewItem(), chain = NewItem();
            // Two issue lines (type 1) send out 10 + 20 = 30 of metal and 5 + 3 = 8 pieces, so the
            // karigar's sums read -30 and -8 and the ring's stock -10.
            long id = SaveKarigarIR(0, k, 0m, (1, ring, 10m, 5, 0m), (1, chain, 20m, 3, 0m));
            Assert.Equal(-30m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(-8m, Sum("Qty", "AccountTrans", "AccID", k));
            Assert.Equal(-10m, Sum("Net", "ItemStock", "ItemID", ring));

            // The receipt: both items back, 1.5 short on the ring, with 80 labour to the karigar.
            long rec = SaveKarigarIR(0, k, 0m, (2, ring, 8.5m, 5, 80m), (2, chain, 20m, 3, 0m));
            // Received 8.5 + 20 = 28.5 against 30 issued leaves -1.5. All 5 + 3 pieces come back,
            // so Qty is 0 again, and the chain's stock is -20 + 20 = 0.
            Assert.Equal(-1.5m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(0m, Sum("Qty", "AccountTrans", "AccID", k));
            Assert.Equal(80m, Sum("Cash", "AccountTrans", "AccID", k));
            Assert.Equal(0m, Sum("Net", "ItemStock", "ItemID", chain));

            // The main form's karigar widget: one row per voucher, the issue still 30 out on its own.
            DataTable widget = new KarigarIR().GetKarigarIRForWidget(k, true, 1);
            // Two vouchers give two rows; the second row is the issue voucher, whose 30 is still
            // counted out because the receipt is a separate voucher.
            Assert.Equal(2, widget.Rows.Count);
            Assert.Equal(30m, Convert.ToDecimal(widget.Rows[1]["DiffNet"]));

            // frmNextProcessIssuePro offers the received items as issue lines (type 1) for the next karigar.
            DataTable next = new KarigarIR().GetReceiptItemsByRetProcessID(Comp, rec);
            // Both receipt lines of rec come back, and the first is typed 1, the issue type.
            Assert.Equal(2, next.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(next.Rows[0]["TypeID"]));

            // The issue voucher reopened: header in table 0 with the karigar, its two lines in
            // table 1 with the ring's 5 pieces first, and table 2 empty.
            DataSet ds = new KarigarIR().GetKarigarIRByID(id, 1m);
            Assert.Equal(k, Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]));
            Assert.Equal(2, ds.Tables[1].Rows.Count);
            Assert.Equal(0, ds.Tables[2].Rows.Count);
            Assert.Equal(5L, Convert.ToInt64(ds.Tables[1].Rows[0]["Qty"]));

            // The slip (frmRptKarigarIR): header, lines and the labour rows of the voucher's labour JSON.
            DataSet rpt = new KarigarIR().GetKarigarIRForReport(id, "", "", "", Comp);
            // Table 2 of the slip holds the labour string's one row, so its Amount is the 10
            // SaveKarigarIR wrote.
            Assert.Equal(2, rpt.Tables[1].Rows.Count);
            Assert.Equal(10m, Convert.ToDecimal(rpt.Tables[2].Rows[0]["Amount"]));
            // The labour per (an MU id, 2 Box) is named so on the next process's lines, the reopened voucher and its slip.
            Assert.Equal(new object[] { "Box", "Box", "Box" }, new[] { next.Rows[0]["LaborPer"], ds.Tables[1].Rows[0]["LaborPer"], rpt.Tables[1].Rows[0]["LaborPer"] });
        }

        [Fact]
        public void KarigarVoucherSavedAgainOrDeletedLeavesNoOldPostings()
        {
            long k = NewKarigar(), item = NewItem();
            // The first save posts -10. The resave with 12 and kasar 0.5 must replace it: -12 +
            // 0.5 = -11.5. Postings left stacked would give -21.5 and a stock of -22.
            long id = SaveKarigarIR(0, k, 0m, (1, item, 10m, 2, 0m));
            SaveKarigarIR(id, k, 0.5m, (1, item, 12m, 2, 0m));
            Assert.Equal(-11.5m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(-12m, Sum("Net", "ItemStock", "ItemID", item));

            // Deleting brings both sums back to 0 and drops the voucher from the search, whose
            // rows are all read through Select().
            new KarigarIR().DeleteKarigarIR(id, 0, 1m, "K1", Day, "", "t", Comp);
            Assert.Equal(0m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(0m, Sum("Net", "ItemStock", "ItemID", item));
            Assert.DoesNotContain(new KarigarIR().GetKarigarIRForSearch("", "", "", Comp, 1).Select(), r => Convert.ToInt64(r["KarigarIRID"]) == id);
        }

        [Fact]
        public void VouchersWithNoKarigarAreRefusedAndWriteNothing()
        {
            long item = NewItem();
            // Karigar 0 makes a receipt voucher and a vibrator issue both throw. The item's stock
            // still sums to 0 afterwards, so neither failed save left a stock posting.
            Assert.ThrowsAny<Exception>(() => SaveKarigarIR(0, 0, 0m, (2, item, 5m, 1, 0m)));
            Assert.ThrowsAny<Exception>(() => SaveVibrator(0, (16, item, 5m, 1)));
            Assert.Equal(0m, Sum("Net", "ItemStock", "ItemID", item));
        }

        // The double-click on a row's cell of a screen's search grid (column) whose key column is key; the grid takes the focus
        // first, as the user's click gives it.
        static void SearchCell(Form f, string key, long id, string column)
        {
            // Single fails unless the search grid lists the id in exactly one row, so a search has
            // to have run first.
            DataGridView grid = Find<DataGridView>(f, "grdSearch");
            grid.Focus();
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells[key].Value) == id);
            grid.CurrentCell = row.Cells[column];
            // The handler gets the clicked cell's column and row indexes, as the grid would pass
            // them.
            Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index));
        }

        [Theory] // On frmKarigarIRCombine a voucher open for editing, then another voucher's delete cell (by a user without the
        // delete right) or print cell double-clicked: the save that follows writes the voucher open, not the clicked one.
        [InlineData("gcDelete")]
        [InlineData("gcPrint")]
        public void KarigarVoucherOpenSavesOverItselfAfterAnotherVouchersDeleteOrPrint(string column)
        {
            // The screens run under a logged-in user, and their rows are made under GV.CompanyID
            // so the forms can list them.
            StartUiTests.LogIn();
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", karigar, GV.CompanyID);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            // Called after the inserts and before any form is opened.
            GM.RefreshInitialTable(true, true, true, true, true, false);
            long[] ids = new long[2];
            // Each of two fresh forms saves one voucher with a line of 10 and 2 pieces and its own
            // remark, so the final remarks show which voucher the last save wrote.
            for (int i = 0; i < 2; i++)
            {
                var g = new frmKarigarIRCombine(); // as frmMainPro's Karigar Issue/Receipt menu
                Assert.Empty(StartUiTests.AnswerMessages(() => g.Show()));
                Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(g, "btnAddNew").PerformClick()));
                Find<ComboBox>(g, "cmbKarigar").SelectedValue = k;
                ManufacturingScreenTests.KarigarLine(g, 1, ring, "10", "2");
                Find<TextBox>(g, "txtRemarks").Text = "voucher " + i;
                Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(g, "btnSave").PerformClick()), m => m.Contains("Record Saved Successfully"));
                // After the save, g.ID holds the saved voucher's id.
                ids[i] = g.ID;
                g.Close();
            }
            var f = new frmKarigarIRCombine();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            try
            {
                // Two distinct ids are needed, or the final check of which voucher was overwritten
                // would prove nothing.
                Assert.NotEqual(ids[0], ids[1]);
                Find<ComboBox>(f, "cmbNameSearch").Text = karigar;
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnSearch_Click", f, EventArgs.Empty)));
                // The first voucher is opened for editing through its number cell.
                Assert.Empty(StartUiTests.AnswerMessages(() => SearchCell(f, "gcKarigarIRID", ids[0], "gcKarigarIRNo")));
                // Index 2 of ButtonUserRights is cleared only now, after the first voucher is
                // open, so it bears only on the click on the second.
                ManufacturingScreenTests.Field<bool[]>(f, "ButtonUserRights")[2] = false;
                // The click on the second voucher's delete or print cell runs inside
                // PrintedTables, and its lambda returns the messages the click raised.
                PrintedTables(() => StartUiTests.AnswerMessages(() => SearchCell(f, "gcKarigarIRID", ids[1], column)));
                Find<TextBox>(f, "txtRemarks").Text = "edited";
                Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Record Saved Successfully"));
            }
            finally { f.Close(); }
            // The edit landed on ids[0]. ids[1] still holds its own remark, so the click neither
            // loaded it into the save nor removed it.
            Assert.Equal("edited", Scalar("SELECT Remarks FROM KarigarIR WHERE KarigarIRID = @p0", ids[0]));
            Assert.Equal("voucher 1", Scalar("SELECT Remarks FROM KarigarIR WHERE KarigarIRID = @p0", ids[1]));
        }

        // frmCasting: an issue (CastType 7); Casting.SaveRecord posts the stock and the party's account itself.
        [Fact]
        public void CastingIssueIsSavedPostedAndFound()
        {
            long k = NewKarigar(), item = NewItem();
            var c = new Casting { CastNo = "C1", CastType = 7, CastDt = Day, AccTypeID = 3, CustID = k, Remarks = "", IsActive = true, CompID = Comp,
                UserFullName = "t", TotalNet = 9.5m, TotalAmount = 50m, LogNote = "", LotStatusID = 1, Qty = 4, OldCustomer = "" };
            long id = c.SaveRecord(new List<CastingDetail> { new CastingDetail { SrNo = 1, ItemID = item, Gross = 10m, BagWt = 0.5m, Pairs = 4,
                Rate = 12.5m, LaborPer = 2, Amount = 50m, Remarks = "" } }, new List<CastingBags>(), new List<CastingMetRec>(), 0, 1m, 0);
            // Net 9.5 is Gross 10 less BagWt 0.5, matching TotalNet; the party's Cash falls by 4
            // pairs at 12.5 = 50.
            Assert.Equal(-9.5m, Sum("Net", "ItemStock", "ItemID", item));
            Assert.Equal(-50m, Sum("Cash", "AccountTrans", "AccID", k));
            DataSet ds = new Casting().GetCastingByID(id, 1m);
            Assert.Equal(9.5m, Convert.ToDecimal(ds.Tables[1].Rows[0]["NetWt"]));
            // LaborPer 2 reads back as Box, both on the reopened casting and on its report.
            Assert.Equal(new object[] { "Box", "Box" }, new[] { ds.Tables[1].Rows[0]["Per"], new Casting().GetCastingByIDForReport(id, false, 1m).Tables[1].Rows[0]["Per"] }); // MU 2
            // A search by number C1, type 7 and the Day-to-Day range lists the new casting.
            Assert.Contains(new Casting().GetCastingForSearch("C1", 7, "", 1m, Day, Day, Comp, 1).Select(), r => Convert.ToInt64(r["CastID"]) == id);
        }

        // A casting with a metal receipt line: saving posts no stock of the fine item, so deleting it posts none either.
        [Fact]
        public void CastingWithMetalReceiptDeletedLeavesTheFineStockAlone()
        {
            long k = NewKarigar(), item = NewItem(), fine = NewItem();
            var c = new Casting { CastNo = "C2", CastType = 7, CastDt = Day, AccTypeID = 3, CustID = k, Remarks = "", IsActive = true, CompID = Comp,
                UserFullName = "t", TotalNet = 9.5m, TotalAmount = 50m, LogNote = "", LotStatusID = 1, Qty = 4, OldCustomer = "" };
            // One metal receipt of 3 at purity 100 (fine 3) for the fine item; the same item is
            // also passed as the save's fine-item argument.
            long id = c.SaveRecord(new List<CastingDetail> { new CastingDetail { SrNo = 1, ItemID = item, Gross = 10m, BagWt = 0.5m, Pairs = 4,
                Rate = 12.5m, LaborPer = 2, Amount = 50m, Remarks = "" } }, new List<CastingBags>(),
                new List<CastingMetRec> { new CastingMetRec { RecWt = 3m, Purity = 100m, Fine = 3m, FineItemID = fine, Narration = "", CompID = Comp } }, fine, 1m, 0);
            // The delete is given the type, fine item and totals (9.5, 50, 4 pairs) the casting
            // was saved with.
            new Casting().DeleteCasting(id, 7, fine, 1m, "C2", Day, "", "t", Comp, 9.5m, 50m, 4m);
            Assert.Equal(0m, Sum("Net", "ItemStock", "ItemID", item));
            Assert.Equal(0m, Sum("Net", "ItemStock", "ItemID", fine));
            // The count proves the fine item has no ItemStock row at all, not merely rows that net
            // to 0.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ItemStock WHERE ItemID = @p0", fine)));
        }

        [Theory] // On frmCasting a casting open for editing, then another casting's delete cell (the question answered No) or print
        // cell double-clicked: the save that follows writes the casting open, not the clicked one.
        [InlineData("gcDeleteSearch")]
        [InlineData("gcPrint")]
        public void CastingOpenSavesOverItselfAfterAnotherCastingsDeleteOrPrint(string column)
        {
            StartUiTests.LogIn();
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, GV.CompanyID), item = NewItem();
            GM.RefreshInitialTable(true, true, true, true, true, false);
            var f = new frmCasting { CastingType = 7 }; // as frmMainPro's Casting Issue menu
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            long[] ids = new long[2];
            try
            {
                // Both castings are entered in the same form. Each starts with btnAddNew_Click,
                // and each field's Leave handler is called right after the field is set, as
                // leaving the field would.
                for (int i = 0; i < 2; i++)
                {
                    Assert.Empty(StartUiTests.AnswerMessages(() =>
                    {
                        Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                        Find<ComboBox>(f, "cmbAccountType").SelectedValue = 3;
                        Call(f, "cmbAccountType_Leave", f, EventArgs.Empty);
                        Find<ComboBox>(f, "cmbName").SelectedValue = k;
                        Call(f, "cmbName_Leave", f, EventArgs.Empty);
                        Find<ComboBox>(f, "cmbItemName").SelectedValue = item;
                        Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                        Find<TextBox>(f, "txtGross").Text = "10";
                        Find<TextBox>(f, "txtQty").Text = "2";
                        Call(f, "btnAddDetail_Click", f, EventArgs.Empty);
                        Find<TextBox>(f, "txtMainRemarks").Text = "casting " + i;
                    }));
                    Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
                    // After the save, f.ID holds the saved casting's id.
                    ids[i] = f.ID;
                }
                Assert.NotEqual(ids[0], ids[1]);
                Find<ComboBox>(f, "cmbNameSearch").Text = karigar;
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnSearch_Click", f, EventArgs.Empty)));
                Assert.Empty(StartUiTests.AnswerMessages(() => SearchCell(f, "gcCastID", ids[0], "gcCastNo")));
                List<string> shown = null;
                // The lambda keeps the click's messages in shown for the check below and hands
                // PrintedTables an empty list.
                PrintedTables(() => { shown = StartUiTests.AnswerMessages(() => SearchCell(f, "gcCastID", ids[1], column)); return new List<string>(); });
                // Assert.All passes on an empty list, so the print cell, which raises no message,
                // passes as well.
                Assert.All(shown, m => Assert.StartsWith("Are you sure", m)); // only the delete's question, answered No
                Find<TextBox>(f, "txtMainRemarks").Text = "edited";
                Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            }
            finally { f.Close(); }
            Assert.Equal("edited", Scalar("SELECT Remarks FROM Casting WHERE CastID = @p0", ids[0]));
            // ids[1] keeps its own remark and so still exists, with the delete question answered
            // No.
            Assert.Equal("casting 1", Scalar("SELECT Remarks FROM Casting WHERE CastID = @p0", ids[1]));
        }

        static long SaveVibrator(long karigar, params (int type, long item, decimal net, long qty)[] lines)
        {
            // Header values are fixed; Amount and TotalAmount 25 are what the batch test finds as
            // the karigar's Cash.
            var v = new Vibrator { VibratoreNo = "V1", CustID = karigar, VibratoreDate = Day, FirstDate = Day, LastDate = Day, Amount = 25m,
                TotalAmount = 25m, IsActive = true, CompID = Comp, UserFullName = "t", LogNote = "" };
            var list = new List<VibratoreDetail>();
            foreach (var l in lines)
                list.Add(new VibratoreDetail { VibratoreTypeID = l.type, Date = Day, ItemID = l.item, Gross = l.net, Net = l.net, UnitID = 3, Qty = l.qty });
            return v.SaveRecord(list, 0, 1m);
        }

        // frmVibrator: issue (16) and receipt (17) in one batch.
        [Fact]
        public void VibratorBatchKeepsIssueAndReceiptApartAndMovesTheBalance()
        {
            long k = NewKarigar(), item = NewItem();
            // Issue 10 (type 16) and receipt 9.8 (type 17) in one batch. Table 1 holds only the
            // issue and table 2 the receipt. The balance and the stock both end at 9.8 - 10 =
            // -0.2.
            long id = SaveVibrator(k, (16, item, 10m, 6), (17, item, 9.8m, 6));
            DataSet ds = new Vibrator().GetVibratorByID(id, 1m);
            Assert.Single(ds.Tables[1].Rows);
            Assert.Equal(9.8m, Convert.ToDecimal(ds.Tables[2].Rows[0]["Net"]));
            Assert.Equal(-0.2m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(25m, Sum("Cash", "AccountTrans", "AccID", k));
            Assert.Equal(-0.2m, Sum("Net", "ItemStock", "ItemID", item));
        }

        [Fact] // On frmVibrator a batch open for editing, then another batch's delete cell double-clicked by a user without the
        // delete right: nothing is deleted, and the save that follows writes the batch open, not the clicked one.
        public void VibratorDeleteWithoutRightsLeavesTheEditedBatch()
        {
            StartUiTests.LogIn();
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, GV.CompanyID), item = NewItem();
            GM.RefreshInitialTable(true, true, true, true, true, false);
            var f = new frmVibrator();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            long[] ids = new long[2];
            try
            {
                // Sets the rate and calls txtRate_Leave with the box as sender, as leaving the box
                // would.
                Action<string> rate = r => { Find<TextBox>(f, "txtRate").Text = r; Call(f, "txtRate_Leave", Find<TextBox>(f, "txtRate"), EventArgs.Empty); };
                for (int i = 0; i < 2; i++)
                {
                    Assert.Empty(StartUiTests.AnswerMessages(() =>
                    {
                        Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                        Find<ComboBox>(f, "cmbName").SelectedValue = k;
                        Call(f, "cmbName_Leave", f, EventArgs.Empty);
                        Find<ComboBox>(f, "cmbIssueItem").SelectedValue = item;
                        Find<TextBox>(f, "txtIssueGross").Text = "10";
                        Find<TextBox>(f, "txtIssueQty").Text = "2";
                        Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
                        rate("5000");
                    }));
                    Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
                    ids[i] = f.ID;
                }
                Find<ComboBox>(f, "cmbNameSearch").Text = karigar;
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnSearch_Click_1", f, EventArgs.Empty)));
                Assert.Empty(StartUiTests.AnswerMessages(() => SearchCell(f, "gcVibratoreID", ids[0], "gcVibratoreNo")));
                // Index 2 of ButtonUserRights is cleared only after the first batch is open.
                ManufacturingScreenTests.Field<bool[]>(f, "ButtonUserRights")[2] = false;
                // No message at all: with the right cleared, the delete cell neither asks nor
                // deletes.
                Assert.Empty(StartUiTests.AnswerMessages(() => SearchCell(f, "gcVibratoreID", ids[1], "gcDeleteSearch")));
                // The new rate goes to the batch still open, ids[0].
                rate("6000");
                Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            }
            finally { f.Close(); }
            Assert.Equal(6000m, Convert.ToDecimal(Scalar("SELECT Rate FROM Vibratore WHERE VibratoreID = @p0", ids[0])));
            // ids[1] still reads 5000, so the delete cell neither removed nor changed it.
            Assert.Equal(5000m, Convert.ToDecimal(Scalar("SELECT Rate FROM Vibratore WHERE VibratoreID = @p0", ids[1])));
        }

        // frmMelting: 100 of 92.5 issued, 99.5 received; the slip lists the metal.
        [Fact]
        public void MeltingLotIsSavedWithItsMetalAndPrints()
        {
            long k = NewKarigar(), item = NewItem();
            // 100 at touch 92.5 gives fine 100 × 92.5 / 100 = 92.5; 99.5 comes back as RecWt, with
            // the same item as the return item.
            var m = new Melting { LotNo = "M1", LotDt = Day, CustID = k, ReqTouch = 92.5m, TotalWt = 100m, TotalFine = 92.5m, RecDt = Day,
                RecWt = 99.5m, ReturnItemID = item, LabTouch = 92.5m, Remarks = "", IsActive = true, CompID = Comp, UserFullName = "t", LogNote = "" };
            long id = m.SaveRecord(new List<MeltingDetail> { new MeltingDetail { ItemID = item, TypeID = 0, Gross = 100m, Touch = 92.5m, Fine = 92.5m } },
                0, 0, 1m, false);
            DataSet ds = new Melting().GetMeltingByID(id, 1m);
            Assert.Equal(99.5m, Convert.ToDecimal(ds.Tables[0].Rows[0]["RecWt"]));
            // TypeID 0 on the line reads back as Silver.
            Assert.Equal("Silver", ds.Tables[1].Rows[0]["Type"]);
            // The report's table 1 has one row for the one line.
            Assert.Single(new Melting().GetMeltingForReport(id, "", Comp).Tables[1].Rows);
        }

        // frmProcessNew / frmAdvMelting / frmVibratorProcess: ProcessNew.SaveProcess with an issue (IRTypeID 0) and a return (1).
        [Fact]
        public void ProcessEntryIssuesFromStockAndReturnsToIt()
        {
            long k = NewKarigar(), item = NewItem(), packed = NewItem();
            // Puts 50 of stock and 10 pieces for the item straight into ItemStock, so the issue
            // has stock to draw on and the stock list reads 50.
            NewRow("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, Day, Comp);
            DataTable stock = new ProcessNew().GetItemStockListForProcess(item, Comp, 2, 0, 0).Tables[0];
            Assert.Equal(50m, Convert.ToDecimal(stock.Rows[0]["Gross"]));

            var p = new ProcessNew { ProcessNo = "P1", ProcessDate = Day, ProcessTypeID = 2, AccountID = k, Status = 2, Remarks = "", RefType = 38,
                CompID = Comp, TotalAmount = 30m, Narration = "", UserFullName = "t", LogNote = "", OldCustomer = "", NewCustomer = "", LotNo = "" };
            // Issue 20 of item (IRTypeID 0, with ISID set to the item) and return 19.8 of the
            // packed item (IRTypeID 1). The item's stock goes 50 - 20 = 30, the karigar's Gross
            // 19.8 - 20 = -0.2 and his Cash 30, the TotalAmount.
            long id = p.SaveProcess(new List<ProcessDetailNew> {
                new ProcessDetailNew { IRTypeID = 0, IRDate = Day, ISID = item, ItemID = item, Gross = 20m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = "P1" },
                new ProcessDetailNew { IRTypeID = 1, IRDate = Day, ItemID = packed, Gross = 19.8m, Pcs = 4, RefType = 38, CompID = Comp, AccID = k, ProcessNo = "P1" } },
                "", "", "");
            DataSet ds = new ProcessNew().GetProcessNewByID(id, false);
            Assert.Equal(20m, Convert.ToDecimal(ds.Tables[1].Rows[0]["Gross"]));
            Assert.Equal(19.8m, Convert.ToDecimal(ds.Tables[2].Rows[0]["Net"]));
            Assert.Equal(30m, Sum("Net", "ItemStock", "ItemID", item));
            Assert.Equal(-0.2m, Sum("Gross", "AccountTrans", "AccID", k));
            Assert.Equal(30m, Sum("Cash", "AccountTrans", "AccID", k));
            // The report's table 1 lists both lines; it takes the id as an int.
            Assert.Equal(2, new ProcessNew().GetProcessNewForReport((int)id).Tables[1].Rows.Count);

            // Deleting with the saved RefType 38 and process type 2 restores the item's 50 and
            // clears the karigar's Gross.
            new ProcessNew().DeleteProcessNew(id, 38, 2, "P1", Day, "", "", 0m, "t", Comp);
            Assert.Equal(50m, Sum("Net", "ItemStock", "ItemID", item));
            Assert.Equal(0m, Sum("Gross", "AccountTrans", "AccID", k));
        }

        // frmProcessNew's order panel: the recipe saved for an item comes back as table 1 of the stock list.
        [Fact]
        public void RecipeSavedForAnItemLoadsBack()
        {
            long product = NewItem(), part = NewItem();
            // The recipe for product asks for 3 pieces of part at 1.5, in unit 1.
            var r = new ProcessRecipe { ItemID = product, IsActive = true, CompID = Comp, UnitID = 1 };
            r.SaveRecord(new List<ProcessRecipeDetail> { new ProcessRecipeDetail { ItemID = part, Pc = 3, Weight = 1.5m, Remark = "x" } });
            // Loaded with product as the fourth argument and the other ids 0. Table 1 returns the
            // recipe line, with Pc as UsedQty and the recipe's UnitID.
            DataTable recipe = new ProcessNew().GetItemStockListForProcessNew(0, Comp, 2, product, 0, 0, 0, 0).Tables[1];
            Assert.Equal(3L, Convert.ToInt64(recipe.Rows[0]["UsedQty"]));
            Assert.Equal(1, Convert.ToInt32(recipe.Rows[0]["UnitID"]));
        }

        [Fact]
        public void DuplicateLotNumberIsRefused()
        {
            string no = Name();
            // A fresh number saves and returns a positive id; the same number again for the same
            // company throws.
            Assert.True(new LotSeries().SaveLotSeriesForKarigarIR(0, no, 0, 0m, Day, 0, Comp, 0, null, false) > 0);
            Assert.ThrowsAny<Exception>(() => new LotSeries().SaveLotSeriesForKarigarIR(0, no, 0, 0m, Day, 0, Comp, 0, null, false));
        }
    }
}
