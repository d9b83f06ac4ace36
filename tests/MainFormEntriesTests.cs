using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Main-form menu entries and widgets, each started from frmMainPro (owner) or frmMainUltimate (ultiowner) as its user
    // starts it (the main form's handler), doing its job on the screen it opens.
    [Collection("UI")]
    public class MainFormEntriesTests
    {
        static string Name() => "E" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewItem(int comp) => NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, IsActive) VALUES (@p0, 1, @p1, 1)", Name(), comp);
        static decimal Sum(string sql, long id) => Convert.ToDecimal(Scalar(sql, id));

        // The main form of owner (company 1) or ultiowner (company 2) after the login, its Load done (rows it lists are made before).
        static Form OpenMain(bool ultimate)
        {
            StartUiTests.LogIn(ultimate ? "ultiowner" : "owner");
            Form main = ultimate ? new frmMainUltimate() : new frmMainPro();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
            return main;
        }

        [Theory] // Inward > Purchase With Weight / Outward > Sale With Weight: frmRawMaterial takes two items by weight and saves the bill,
                 // moving their net weight in stock and the party's balance (a sale: the party owes it).
        [InlineData("saleWithWeightToolStripMenuItem_Click", 25, 34, -1)]
        [InlineData("purchaseWithWeightToolStripMenuItem_Click", 21, 33, 1)]
        public void WeightBillOfTwoItemsIsSaved(string handler, int billType, int partyType, int sign)
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, @p1, 2, 1)", Name(), partyType);
            long ring = NewItem(2), chain = NewItem(2);
            Form main = OpenMain(true);
            List<string> shown = FromMenu(main, handler, f =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbName").SelectedValue = party;
                Call(f, "cmbName_Leave", f, EventArgs.Empty);
                foreach (var (item, gross) in new[] { (ring, "10.5"), (chain, "4.25") })
                {
                    Find<ComboBox>(f, "cmbItemName").SelectedValue = item;
                    Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtGross").Text = Find<TextBox>(f, "txtNet").Text = gross;
                    Find<TextBox>(f, "txtQty").Text = "1";
                    Find<TextBox>(f, "txtLabor").Text = "100";
                    if (Find<ComboBox>(f, "cmbPer").SelectedIndex < 0) Find<ComboBox>(f, "cmbPer").SelectedIndex = 0; // per qty
                    Find<Button>(f, "btnAdd").PerformClick();
                }
                Find<Button>(f, "btnSave").PerformClick();
            });
            main.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE CustID = @p0 AND BillType = @p1 AND IsRawMaterialPurchase = 1", party, billType)));
            Assert.Equal(4.25m * sign, Sum("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", chain));
            Assert.Equal(200m * sign, Sum("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0", party));
        }

        [Fact] // Outward > Travelling Invoice: frmBill as a sale of two items, saved; the party owes their amount and the stock goes out.
        public void TravellingInvoiceOfTwoItemsIsSaved()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 34, 1, 1)", Name());
            long[] items = Enumerable.Range(0, 2).Select(i => NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, IsActive, WithQtyOnly, SaleRate, " +
                "SalePackUnitID, SaleQtyUnitID) VALUES (@p0, 1, 1, 1, 1, 10, 2, 1)", Name())).ToArray();
            Form main = OpenMain(false);
            List<string> shown = FromMenu(main, "mnuTravellingInvoice_Click", f =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbName").SelectedValue = party;
                Call(f, "cmbName_Leave", f, EventArgs.Empty);
                foreach (long item in items)
                {
                    Find<ComboBox>(f, "cmbItemName").SelectedValue = item;
                    Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtPack").Text = "2";
                    Find<TextBox>(f, "txtQtyPerPack").Text = "1";
                    Find<TextBox>(f, "txtRate").Text = "10";
                    Find<Button>(f, "btnAdd").PerformClick();
                }
                Find<Button>(f, "btnSave").PerformClick();
            });
            main.Close();
            Assert.Empty(shown);
            Assert.Equal(-40m, Sum("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0", party));
            Assert.Equal(-2m, Sum("SELECT SUM(Qty) FROM ItemStock WHERE ItemID = @p0", items[1]));
        }

        static long NewKarigar(int comp) => NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID, IsActive) VALUES (@p0, 44, 33, @p1, 1)", Name(), comp);
        static decimal Gross(long karigar) => Sum("SELECT IFNULL(SUM(Gross), 0) FROM AccountTrans WHERE AccID = @p0", karigar);

        [Fact] // Job Work > Karigar (frmMainUltimate): the karigar chosen on the widget gets a voucher of two items issued on frmKarigarIRCombine.
        public void KarigarVoucherForTheWidgetsKarigar()
        {
            long k = NewKarigar(2), ring = NewItem(2), chain = NewItem(2);
            Form main = OpenMain(true);
            Find<ComboBox>(main, "cmbKarigarName").SelectedValue = k;
            List<string> shown = FromMenu(main, "toolStripMenuItem5_Click_1", f =>
            {
                ManufacturingScreenTests.KarigarLine((frmKarigarIRCombine)f, 1, ring, "10", "2");
                ManufacturingScreenTests.KarigarLine((frmKarigarIRCombine)f, 1, chain, "20", "2");
                Find<Button>(f, "btnSave").PerformClick();
            });
            main.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(-30m, Gross(k));
        }

        [Fact] // frmMainPro's karigar widget (a company with manufacturing, the widget shown): its Issue button offers the job work menu,
               // whose Process opens the karigar voucher for the widget's karigar; two items issued are saved.
        public void KarigarIssueFromTheProWidget()
        {
            long k = NewKarigar(1), ring = NewItem(1), chain = NewItem(1);
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 38, 1, '1') WHERE CompID = 1"); // WithMfg
            Scalar("UPDATE Users SET WidgetHideShow = '111111011100' WHERE Username = 'owner'");
            List<string> shown;
            try
            {
                Form main = OpenMain(false);
                Find<ComboBox>(main, "cmbKarigarName").SelectedValue = k;
                Find<Button>(main, "btnKarigarJobIssue").PerformClick();
                ContextMenuStrip menu = ManufacturingScreenTests.Field<ContextMenuStrip>(main, "mnuJobWorkIssue");
                Assert.True(menu.Visible);
                shown = Opened(() => menu.Items[0].PerformClick(), f =>
                {
                    ManufacturingScreenTests.KarigarLine((frmKarigarIRCombine)f, 1, ring, "10", "2");
                    ManufacturingScreenTests.KarigarLine((frmKarigarIRCombine)f, 1, chain, "20", "2");
                    Find<Button>(f, "btnSave").PerformClick();
                });
                main.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                Scalar("UPDATE Users SET WidgetHideShow = '111011011100' WHERE Username = 'owner'");
            }
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(-30m, Gross(k));
        }

        [Fact] // Job Work > Melting (frmMainUltimate): frmMelting opens on the widget's karigar, whose lot issued at a touch is saved.
        public void MeltingForTheWidgetsKarigar()
        {
            long k = NewKarigar(2);
            Form main = OpenMain(true);
            Find<ComboBox>(main, "cmbKarigarName").SelectedValue = k;
            List<string> shown = FromMenu(main, "toolStripMenuItem7_Click", f =>
            {
                Assert.Equal(k, Convert.ToInt64(ManufacturingScreenTests.Field<ComboBox>(f, "cmbKarigar").SelectedValue));
                ManufacturingScreenTests.Field<TextBox>(f, "txtRequireTouch").Text = "92.50";
                ManufacturingScreenTests.Field<ComboBox>(f, "cmbType").SelectedIndex = 0;
                ManufacturingScreenTests.Field<TextBox>(f, "txtIssueFine").Text = "100";
                Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
                ManufacturingScreenTests.Field<Button>(f, "btnSave").PerformClick();
            });
            main.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Melting WHERE CustID = @p0", k)));
        }

        [Theory] // Account > Interest / Depreciation Voucher: frmInterestVoucher lists the capital (fixed asset) account, whose two postings
                 // of the year it reckons on; saved, the account is credited with the interest (the asset with its depreciation) and the
                 // on-account debited.
        [InlineData("interestVoucherToolStripMenuItem_Click", 7, 10000)]
        [InlineData("depreciationVoucherToolStripMenuItem_Click", 9, -10000)]
        public void InterestVoucherOnTwoPostingsIsSaved(string handler, int accountType, int posting)
        {
            long account = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, @p1, 1, 1)", Name(), accountType);
            long onAccount = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 16, 1, 1)", Name());
            Form main = OpenMain(false);
            foreach (int day in new[] { 0, 1 })
                Scalar("INSERT INTO AccountTrans (TransDt, AccID, Cash, RefType, CompanyID) VALUES (@p0, @p1, @p2, 4, 1)", GV.FinStartDate.AddDays(day), account, posting);
            List<string> shown = FromMenu(main, handler, f =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<DateTimePicker>(f, "dtpVoucherDate").Value = GV.CompanyYearEndDate.Date; // a voucher lies in the company's year
                Find<TextBox>(f, "txtRateofInterest").Text = "12";
                Find<ComboBox>(f, "cmbAccount").SelectedValue = account;
                Call(f, "cmbAccount_Leave", f, EventArgs.Empty);
                Assert.Equal(2, Find<DataGridView>(f, "grdDetail").Rows.Count);
                Find<ComboBox>(f, "cmbOnAccount").SelectedValue = onAccount;
                Find<Button>(f, "btnSave").PerformClick();
            });
            main.Close();
            Assert.Equal(new[] { "Record Saved Sucessfully.||" }, shown);
            decimal amount = Math.Abs(Sum("SELECT TotalIntAmt FROM tblVoucher WHERE AccountID = @p0", account));
            Assert.True(amount > 0);
            Assert.Equal(2 * posting + amount, Sum("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0", account));
            Assert.Equal(-amount, Sum("SELECT SUM(Cash) FROM AccountTrans WHERE AccID = @p0", onAccount));
        }

        [Fact] // Master > Hint Text Master: two hint texts saved on frmHintTextMaster are offered on a sale (frmBill's hint list), and the one
               // picked with Enter goes into the bill's remarks.
        public void HintTextsAreOfferedOnABill()
        {
            string[] hints = { Name(), Name() };
            Form main = OpenMain(false);
            List<string> shown = FromMenu(main, "hintTextMasterToolStripMenuItem_Click", f =>
            {
                foreach (string hint in hints)
                {
                    Find<Button>(f, "btnAddNew").PerformClick();
                    Find<TextBox>(f, "txtHintText").Text = hint;
                    Find<ComboBox>(f, "cmbUsedAt").SelectedIndex = 0; // used at: All
                    Find<Button>(f, "btnSave").PerformClick();
                }
            });
            Assert.Equal(new[] { "Record Saved Sucessfully.||", "Record Saved Sucessfully.||" }, shown);
            string remarks = null;
            FromMenu(main, "mnuSale_Click", f =>
            {
                ComboBox list = Find<ComboBox>(f, "cmbHintList");
                Assert.Equal(hints.OrderBy(h => h), list.Items.Cast<DataRowView>().Select(r => r["HintText"].ToString()).Where(hints.Contains));
                list.SelectedIndex = list.FindStringExact(hints[1]);
                Call(f, "cmbHintList_KeyPress", list, new KeyPressEventArgs('\r'));
                remarks = Find<TextBox>(f, "txtRemarks").Text;
            });
            main.Close();
            Assert.Equal(hints[1], remarks);
        }

        [Fact] // Master > Hint Text Master takes its buttons' rights from its own menu's page (7): a user who may add there but not on page 6
               // (Tax Group's) may add a hint text.
        public void HintTextMasterTakesTheRightsOfItsOwnPage()
        {
            Form main = OpenMain(false);
            string rights = GV.UserRights;
            GV.UserRights = rights.Substring(0, 5) + "0" + rights.Substring(6); // page 6: none; page 7 (the menu's) as it was: all
            bool canAdd = false;
            try { FromMenu(main, "hintTextMasterToolStripMenuItem_Click", f => canAdd = Find<Button>(f, "btnAddNew").Enabled); }
            finally { GV.UserRights = rights; main.Close(); }
            Assert.True(canAdd);
        }

        [Fact] // The strip's Financial Year: the password typed and left on frmEAChangeFinYear, then Cancel, leaves the session on its year.
        public void FinancialYearPasswordLeftThenCancelledKeepsTheYear()
        {
            frmLogin login = StartUiTests.OpenLogin("owner", "demo123");
            ComboBox years = Find<ComboBox>(login, "cmbCompYear");
            years.SelectedIndex = years.FindStringExact("2023-2024");
            Assert.True((bool)Call(login, "VerifyLogin"));
            login.Close();
            GM.RefreshInitialTable(true, true, true, true, true, false);
            int year = GV.CompanyYearID;
            Form main = new frmMainPro();
            Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
            try
            {
                Assert.Empty(FromMenu(main, "fToolStripMenuItem_Click", f =>
                {
                    Find<TextBox>(f, "txtPassword").Text = "demo123";
                    Call(f, "txtPassword_Leave", f, EventArgs.Empty);
                })); // then closed, as Cancel does
            }
            finally { main.Close(); }
            Assert.Equal(year, GV.CompanyYearID);
            Assert.Equal(new DateTime(2023, 4, 1), GV.CompanyYearStartDate);
        }

        [Fact] // Master > Process Recipe: the process and item are chosen on frmProcessRecipe, its two lines saved for them; opened again,
               // the recipe saved for that process and item is loaded.
        public void RecipeChosenOnItsScreenIsSavedAndLoaded()
        {
            long process = NewRow("INSERT INTO ProcMaster (ProcName, CompID, IsActive) VALUES (@p0, 1, 1)", Name());
            long item = NewItem(1), wire = NewItem(1), stone = NewItem(1);
            Form main = OpenMain(false);
            Func<Form, DataTable> choose = f =>
            {
                Find<ComboBox>(f, "cmbProcess").SelectedValue = (int)process;
                Find<ComboBox>(f, "cmbItem").SelectedValue = item;
                Call(f, "cmbChoice_Leave", f, EventArgs.Empty);
                return (DataTable)ManufacturingScreenTests.Field<DataGridView>(f, "grdDetails").DataSource;
            };
            FromMenu(main, "processRecipeToolStripMenuItem_Click", f =>
            {
                DataTable lines = choose(f);
                lines.Rows.Add(1, wire, 2, 5.5m, "");
                lines.Rows.Add(0, stone, 1, 3m, "");
                ManufacturingScreenTests.Field<Button>(f, "btnSave").PerformClick();
            });
            DataTable loaded = null;
            FromMenu(main, "processRecipeToolStripMenuItem_Click", f => loaded = choose(f));
            main.Close();
            Assert.Equal(new[] { wire, stone }, loaded.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ItemID"])));
            Assert.Equal(process, Convert.ToInt64(Scalar("SELECT ProcessID FROM ProcessRecipe WHERE ItemID = @p0", item)));
        }

        [Fact] // Master > Pre Costing Master: the item is chosen on frmPreCostingMaster, its two raw materials saved; opened again, the
               // costing saved for that item is loaded.
        public void PreCostingChosenOnItsScreenIsSavedAndLoaded()
        {
            long item = NewItem(1), wire = NewItem(1), stone = NewItem(1);
            Form main = OpenMain(false);
            Func<Form, DataGridView> choose = f =>
            {
                ManufacturingScreenTests.Field<ComboBox>(f, "cmbItem").SelectedValue = item;
                Call(f, "cmbItem_Leave", f, EventArgs.Empty);
                return ManufacturingScreenTests.Field<DataGridView>(f, "dgvCosting");
            };
            List<string> shown = FromMenu(main, "preCostingMasterToolStripMenuItem_Click", f =>
            {
                DataGridView rows = choose(f);
                rows.Rows.Add(wire, 2m, 10m, 1m, 22m);
                rows.Rows.Add(stone, 1m, 5m, 0m, 5m);
                ManufacturingScreenTests.Field<Button>(f, "btnSave").PerformClick();
                // Saved again on the open screen, the same costing takes the gross profit.
                ManufacturingScreenTests.Field<TextBox>(f, "txtGrossProfit").Text = "3";
                ManufacturingScreenTests.Field<Button>(f, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "Pre costing saved.||", "Pre costing saved.||" }, shown);
            List<long> loaded = null;
            FromMenu(main, "preCostingMasterToolStripMenuItem_Click", f =>
                loaded = choose(f).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToInt64(r.Cells["RowMaterial"].Value)).ToList());
            main.Close();
            Assert.Equal(new[] { wire, stone }, loaded);
            Assert.Equal(30m, Sum("SELECT SUM(GrandTotal) FROM PreCosting WHERE ItemID = @p0", item));
        }

        [Fact] // Utilities > Item Opening Balance: the item is chosen on frmItemOpeningBalance and its opening of 2 packs of 5 saved into
               // its stock; opened again for that item, the saved row is loaded.
        public void ItemOpeningChosenOnItsScreenIsSaved()
        {
            long item = NewItem(1);
            Form main = OpenMain(false);
            Func<Form, DataGridView> choose = f =>
            {
                ManufacturingScreenTests.Field<ComboBox>(f, "cmbItem").SelectedValue = item;
                Call(f, "cmbItem_Leave", f, EventArgs.Empty);
                return ManufacturingScreenTests.Field<DataGridView>(f, "dgvOpening");
            };
            List<string> shown = FromMenu(main, "openingStockToolStripMenuItem_Click", f =>
            {
                DataGridViewRow row = choose(f).Rows[choose(f).Rows.Add()];
                row.Cells["Pack"].Value = 2m;
                row.Cells["QtyPerPack"].Value = 5m;
                row.Cells["Qty"].Value = 10m;
                row.Cells["Rate"].Value = 3m;
                ManufacturingScreenTests.Field<Button>(f, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "Opening balance saved.||" }, shown);
            Assert.Equal(10m, Sum("SELECT SUM(Qty) FROM ItemStock WHERE ItemID = @p0", item));
            decimal loaded = 0;
            FromMenu(main, "openingStockToolStripMenuItem_Click", f => loaded = Convert.ToDecimal(choose(f).Rows[0].Cells["Qty"].Value));
            main.Close();
            Assert.Equal(10m, loaded);
        }

        [Fact] // Master > Custom Print: frmDirectPrint lists the sale and the purchase bill formats; the purchase format picked and saved becomes
               // the company's purchase bill format (and this session's).
        public void FormatPickedOnCustomPrintIsSaved()
        {
            object before = Scalar("SELECT PurchaseReportIDNew FROM CompanySetting WHERE CompID = 1");
            long format = Convert.ToInt64(Scalar("SELECT MAX(ReportID) FROM PrintFormatMaster WHERE ReportType = 'Purchase'"));
            Form main = OpenMain(false);
            List<string> shown;
            try
            {
                shown = FromMenu(main, "toolStripMenuItem7_Click_1", f =>
                {
                    ComboBox formats = Find<ComboBox>(f, "cmbSilverBill");
                    Assert.Equal(Convert.ToInt64(Scalar("SELECT COUNT(*) FROM PrintFormatMaster WHERE ReportType IN ('Bill', 'Purchase') AND IsActive = 1")), formats.Items.Count);
                    formats.SelectedValue = format;
                    Find<Button>(f, "btnSave").PerformClick();
                });
                Assert.Equal(format, Convert.ToInt64(Scalar("SELECT PurchaseReportIDNew FROM CompanySetting WHERE CompID = 1")));
            }
            finally { Scalar("UPDATE CompanySetting SET PurchaseReportIDNew = @p0 WHERE CompID = 1", before); }
            main.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(format, GV.PurchaseReportID);
        }

        [Fact] // Master > Custom Print: Print before a format is picked asks for one, as Save does, and marks no print as asked for.
        public void PrintWithNoFormatPickedOnCustomPrintAsksForOne()
        {
            Form main = OpenMain(false);
            GV.IsReportPrint = false;
            List<string> shown = FromMenu(main, "toolStripMenuItem7_Click_1", f => Find<Button>(f, "btnPrint").PerformClick());
            main.Close();
            Assert.Equal(new[] { "Please Select Format||" }, shown);
            Assert.False(GV.IsReportPrint);
        }

        [Fact] // frmMainUltimate's process page: Can Issue lists the stock; its two items ticked and Issue Selected Item > Die Cutting open
               // the entry with both lines for the karigar chosen, saved; the entry then shows under Can Receipt, and its double-click
               // opens it on its screen; Home goes back to the dashboard.
        public void TickedStockIsIssuedFromTheProcessPage()
        {
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 3, 2, 1)", Name());
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long[] items = { NewItem(2), NewItem(2) };
            foreach (long item in items)
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, 2)", item, DateTime.Today);
            Form main = OpenMain(true);
            Assert.True(Find<Panel>(main, "pnlProcess").Visible);
            DataTable stock = (DataTable)Find<DataGridView>(main, "grdProcessIssue").DataSource;
            foreach (DataRow row in stock.Rows.Cast<DataRow>().Where(r => items.Contains(Convert.ToInt64(r["ISID"]))))
                row["IsActive"] = true;
            Find<ComboBox>(main, "cmbKarigarIssue").SelectedValue = k;
            List<string> shown = Opened(() => ManufacturingScreenTests.Field<ToolStripMenuItem>(main, "cmDieCutting").PerformClick(), f =>
            {
                Assert.Equal(k, Convert.ToInt64(Find<ComboBox>(f, "cmbKarigar").SelectedValue));
                Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
                Find<Button>(f, "btnSave").PerformClick();
            });
            Assert.Equal(new[] { "Save Record Successfully||" }, shown);
            Assert.Equal(new[] { 0m, 0m }, items.Select(i => Sum("SELECT SUM(Net) FROM ItemStock WHERE ItemID = @p0", i))); // all 50 issued
            DataGridView receipt = Find<DataGridView>(main, "grdProcessReturn");
            DataGridViewRow entry = receipt.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcRKarigarID"].Value) == k);
            receipt.CurrentCell = entry.Cells["gcRProcessNo"];
            string number = entry.Cells["gcRProcessNo"].Value.ToString(), opened = null;
            Opened(() => Call(main, "grdProcessReturn_CellDoubleClick", receipt, new DataGridViewCellEventArgs(receipt.CurrentCell.ColumnIndex, entry.Index)),
                f => opened = Find<TextBox>(f, "txtProcessNo").Text);
            Assert.Equal(number, opened);
            Call(main, "lblHome_Click", main, EventArgs.Empty);
            Assert.False(Find<Panel>(main, "pnlProcess").Visible);
            main.Close();
        }

        [Fact] // frmMainUltimate's Today's Jama widget: a double-click on a jama's row opens that receipt (as the Udhar widget does).
        public void JamaRowDoubleClickOpensThatReceipt()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, 2)", Name());
            long jama = NewRow("INSERT INTO Receipt (RecNo, RecDt, CustID, PayRec, CompID, TotalAmount) VALUES (@p0, NOW(), @p1, 0, 2, 80)", Name(), party);
            Form main = OpenMain(true);
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(main, "frmMain_Activated", main, EventArgs.Empty)));
            DataGridView grid = Find<DataGridView>(main, "grdTodaysJamas");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcReceiptRecID"].Value) == jama);
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible && c.OwningColumn.Name != "gcReceiptPrint");
            long opened = 0;
            Opened(() => Call(main, "grdTodaysJamas_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index)),
                f => opened = ((frmReceipt)f).ID);
            main.Close();
            Assert.Equal(jama, opened);
        }

        [Fact] // frmMainPro's Ctrl+Shift+B (an admin): the user block screen opens, and no sale bill after it.
        public void CtrlShiftBOpensOnlyTheUserBlock()
        {
            Form main = OpenMain(false);
            var opened = new List<string>();
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name != "MessageBoxForm").ToList()) { opened.Add(f.GetType().Name); f.Close(); } };
            timer.Start();
            StartUiTests.AnswerMessages(() => Call(main, "frmMain_KeyDown", main, new KeyEventArgs(Keys.Control | Keys.Shift | Keys.B)));
            timer.Dispose();
            main.Close();
            Assert.Equal(new[] { "frmUserBlock" }, opened);
        }
    }
}
