/*
 * Drives the manufacturing and karigar screens as a user would, and checks what they write. Each
 * test logs in through StartUiTests as "ultiowner" or the default user, and inserts its own
 * karigars, items and stock through Db.NewRow and Db.Scalar. Most tests then run
 * GM.RefreshInitialTable before opening a screen. Controls are found by name (Ui.Find), private
 * handlers and fields are reached by reflection (Ui.Call, Field, Raise), and buttons are pressed
 * inside StartUiTests.AnswerMessages, which returns the messages shown. Results are read back from
 * ItemStock and AccountTrans sums, saved rows, grid contents and the tables a print hands its
 * report (PrintedTables). A weighing scale is simulated with a pseudo-terminal through libc, with
 * App.config settings changed in memory; tests that change GV flags restore them in finally.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // The manufacturing screens, as the main forms' menu handlers open them after the login of ultiowner (company 2,
    // frmMainUltimate) or owner (frmMainPro): every Manufacturing menu's process entry opens whole, and on frmWaxSetting two
    // items are issued to a karigar, show in the dashboard's metal-in-process grid and come back through the receipt.
    [Collection("UI")]
    public class ManufacturingScreenTests
    {

        /// <summary>
        /// "M" plus eight hex digits of a new GUID, so lookups by name or Single on a search grid
        /// find only this run's rows in a database that keeps earlier ones.
        /// </summary>
        static string Name() => "M" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static decimal Stock(long item) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(Net), 0) FROM ItemStock WHERE ItemID = @p0", item));

        internal static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        // The process types the Manufacturing menu of frmMainUltimate opens in frmWaxSetting.
        static readonly int[] WaxSettingTypes = { 2, 3, 5, 6, 7, 8, 9, 10, 11, 12, 14, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30 };

        /// <summary>
        /// Each screen is shown and closed in turn, so only one process screen is open at a time.
        /// </summary>
        [Fact] // Each process menu's entry screen opens without a message, its return units filled as the screen reads them.
        public void EveryUltimateProcessMenuOpensItsEntryScreen()
        {
            StartUiTests.LogIn("ultiowner");
            foreach (int type in WaxSettingTypes)
            {
                // The initializer sets ProcessTypeID before Show, so the screen's load already
                // sees the type.
                frmWaxSetting f = new frmWaxSetting { ProcessTypeID = type };
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                // The labour-per list comes from the combo's bound DataTable; Assert.Equal on the
                // sequence checks both the names and their order, and Return below relies on index
                // 2 being "Fix".
                Assert.Equal(new[] { "Issue Wt", "Ret. Wt", "Fix", "Per Pc" },
                    ((DataTable)Find<ComboBox>(f, "cmbLaborPerR").DataSource).Rows.Cast<DataRow>().Select(r => r["MUName"].ToString()));
                Assert.Equal(4, Find<ComboBox>(f, "cmbGhatUnitR").Items.Count);
                Assert.Equal("Credit", Find<ComboBox>(f, "cmbAmountPer").Text);
                f.Close();
            }
            // Types 4 and 15 are not in WaxSettingTypes; they open their own screens, which are
            // only checked for opening without a message.
            Form[] others = { new frmAdvMelting { ProcessTypeID = 4 }, new frmVibratorProcess { ProcessTypeID = 15 } };
            foreach (Form f in others)
            {
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                f.Close();
            }
        }

        [Fact] // frmMainPro's Packing opens frmProcessNew for type 16 whole.
        public void ProPackingEntryOpens()
        {
            StartUiTests.LogIn();
            // Packing is opened here after the default login, not ultiowner's.
            frmProcessNew f = new frmProcessNew { ProcessTypeID = 16 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Equal(4, Find<ComboBox>(f, "cmbGhatUnitR").Items.Count);
            f.Close();
        }

        static frmWaxSetting OpenDieCutting()
        {
            frmWaxSetting f = new frmWaxSetting { ProcessTypeID = 2 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            return f;
        }

        // An issue line as the user enters it: the item chosen (leaving the box fills its stock), gross and pieces typed, Add.
        static void Issue(Form f, long item, string gross, string pcs)
        {
            // Any message during the line's entry fails the test, so a refused line (too little
            // stock, a missing item) shows up here rather than at save.
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                // Setting SelectedValue in code moves no focus, so the box's Leave handler is run
                // directly on the next line.
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = gross;
                Find<TextBox>(f, "txtPcI").Text = pcs;
                // PerformClick runs the Click handler at once, on this thread, inside the message
                // capture.
                Find<Button>(f, "btnAddDetails").PerformClick();
            }));
        }

        // A returned finished item (type 6, Item(F): the ornament category) in pieces, with a fixed labour when given.
        static void Return(Form f, long item, string gross, string pcs, string labour = null)
        {
            // Called only after Return is ticked (chkReturn), with the return side's own boxes.
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbTypeR").SelectedIndex = 6;
                Find<ComboBox>(f, "cmbItemNameR").SelectedValue = item;
                Find<ComboBox>(f, "cmbUnitR").SelectedValue = 2;
                Find<TextBox>(f, "txtGrossR").Text = gross;
                Find<TextBox>(f, "txtPcR").Text = pcs;
                if (labour != null) { Find<TextBox>(f, "txtLaborR").Text = labour; Find<ComboBox>(f, "cmbLaborPerR").SelectedIndex = 2; }
                Find<Button>(f, "btnAddReturn").PerformClick();
            }));
        }

        /// <summary>
        /// The dashboard's metal-in-process rows for one karigar, from the company year's start to
        /// now, for the company of the login.
        /// </summary>
        static DataRow[] InProcess(long karigar) =>
            new BLL.ProcessNew().GetMfgMetalInProcess(0, karigar, GV.CompanyYearStartDate, DateTime.Now, GV.CompanyID).Rows.Cast<DataRow>().ToArray();

        /// <summary>
        /// The entry is saved with issues only, then reopened through the search grid for its
        /// receipt, so both saving paths are exercised on one entry.
        /// </summary>
        [Fact] // Two items issued on the Die Cutting screen show in the dashboard and come back through its receipt.
        public void TwoItemsIssuedOnTheProcessScreenShowInProcessAndComeBack()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            string karigar = Name();
            // A new karigar per run, so the dashboard and the search grid list only this test's
            // entry.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, comp);
            // Maps the karigar to process 2, the type OpenDieCutting opens.
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long wax = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            // Each item starts with 50 net and gross and 10 pieces, dated today and inside the
            // company year.
            foreach (long item in new[] { wax, ring })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false); // as the program does after the item screen saves

            frmWaxSetting f = OpenDieCutting();
            // Add New starts an empty entry before the karigar is chosen.
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Issue(f, wax, "12.000", "3");
            Issue(f, ring, "8.000", "2");
            Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // 50 less the 12 issued leaves 38.
            Assert.Equal(38m, Stock(wax));

            DataRow[] held = InProcess(k);
            // Rows are matched by ISID against the item ids, so the order in which the dashboard
            // lists them does not matter: 12 for wax and 8 for ring.
            Assert.Equal(new[] { 12m, 8m }, new[] { wax, ring }.Select(i => Convert.ToDecimal(held.Single(r => Convert.ToInt64(r["ISID"]) == i)["NetWeight"])));
            long id = Convert.ToInt64(held[0]["ProcessID"]);
            Assert.Equal("Die Cutting", held[0]["Process"].ToString());

            // The receipt: the entry found by its karigar in the screen's search grid and opened from it, Return ticked.
            f = OpenDieCutting();
            // The search is by the karigar's name typed into the search box, not by a selected
            // value.
            Find<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSearch").PerformClick()));
            DataGridView search = Find<DataGridView>(f, "grdSearch");
            DataGridViewRow found = search.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcProcessID"].Value) == id);
            // The current cell is set on the found row as a user's double-click would leave it,
            // and the event args carry the same column and row.
            search.CurrentCell = found.Cells["gcProcessNo"];
            Assert.Empty(StartUiTests.AnswerMessages(() =>
                Call(f, "grdSearch_CellDoubleClick", search, new DataGridViewCellEventArgs(search.CurrentCell.ColumnIndex, found.Index))));
            // The reopened entry shows both issued lines again, so the receipt is added to the
            // saved entry.
            Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
            Find<CheckBox>(f, "chkReturn").Checked = true;
            // The whole issue comes back: 12 g in 3 pieces and 8 g in 2, so nothing should stay in
            // process.
            Return(f, wax, "12.000", "3");
            Return(f, ring, "8.000", "2");
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // With all issued metal returned, the karigar has no rows left in the dashboard.
            Assert.Empty(InProcess(k));
            // 38 + 12 brings wax back to 50, and 42 + 8 brings ring back to 50.
            Assert.Equal(50m, Stock(wax));
            Assert.Equal(50m, Stock(ring));
        }

        [Fact] // Add New after a saved entry gives the new entry the next process number.
        public void AddNewAfterASaveNumbersTheNextEntry()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 5, 5, 1, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmWaxSetting f = OpenDieCutting();
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Issue(f, item, "5.000", "1");
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            // The number shown after the save is the saved entry's.
            string saved = Find<TextBox>(f, "txtProcessNo").Text;
            Find<Button>(f, "btnAddNew").PerformClick();
            string next = Find<TextBox>(f, "txtProcessNo").Text;
            f.Close();
            // Only that the next number is present and differs is checked, not that it is the
            // saved one plus one.
            Assert.NotEqual("", next);
            Assert.NotEqual(saved, next);
        }

        [Fact] // On a return, a used quantity typed in the order grid gives its weight by the order line's ratio (3 pieces
        // of 1 g: 1 piece, 1/3 g), with no message.
        public void ReturnOrderLineUsedQtyGivesItsWeight()
        {
            // Stock of 5 g in 3 pieces, enough for the 1 g, 3-piece issue below.
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 5, 5, 3, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmWaxSetting f = OpenDieCutting();
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = "1.000";
                Find<TextBox>(f, "txtPcI").Text = "3";
                Find<Button>(f, "btnAddRecipeI").PerformClick(); // the issue line's order
                Find<ComboBox>(f, "cmbItemNameO").SelectedValue = item;
                Find<TextBox>(f, "txtPcO").Text = Find<TextBox>(f, "txtTotalPcO").Text = "3";
                Find<TextBox>(f, "txtWeightO").Text = Find<TextBox>(f, "txtTotalWeightO").Text = "1.000";
                Find<Button>(f, "btnAddDetail").PerformClick();
                Find<Button>(f, "btnDoneOrderSave").PerformClick();
                Find<Button>(f, "btnAddDetails").PerformClick();
            }));
            DataGridView issue = Find<DataGridView>(f, "grdIssue"), order = Find<DataGridView>(f, "grdOrder");
            // The issue row's return cell is made current, then its double-click handler opens
            // that line's return.
            issue.CurrentCell = issue.Rows[0].Cells["gcRetI"];
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Call(f, "grdIssue_CellDoubleClick", issue, new DataGridViewCellEventArgs(issue.CurrentCell.ColumnIndex, 0)); // its return
                Find<Button>(f, "btnAddRecipeR").PerformClick(); // the return's order
                order.CurrentCell = order.Rows[0].Cells["gcIssuePcO"];
                // The value goes in through the cell's editing control, so the grid's end-edit
                // handling runs as when a user types it.
                order.BeginEdit(true);
                order.EditingControl.Text = "1";
                order.EndEdit();
            }));
            // 1 piece of a 3-piece, 1 g line gives 1 × 1 / 3 g. The comparison is of exact
            // decimals, so a weight rounded to three places (0.333) would not match.
            Assert.Equal(1m / 3, Convert.ToDecimal(order.Rows[0].Cells["gcIssueWeightO"].Value));
            f.Close();
        }

        [Fact] // The Die Cutting screen of the Ultimate company offers its own items in stock, not the Pro company's.
        public void DieCuttingIssuesTheCompanysOwnItems()
        {
            // Both items are inserted before login, with their company written literally: 2 for
            // ultiowner's company, 1 for the other. Neither gets stock rows.
            long own = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, Weight) VALUES (@p0, 1, 2, 50)", Name());
            long other = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, Weight) VALUES (@p0, 1, 1, 50)", Name());
            StartUiTests.LogIn("ultiowner");
            frmWaxSetting f = OpenDieCutting();
            // The item combo's bound table carries the item id in ISID.
            long[] offered = ((DataTable)Find<ComboBox>(f, "cmbItemNameI").DataSource).Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ISID"])).ToArray();
            f.Close();
            Assert.Contains(own, offered);
            Assert.DoesNotContain(other, offered);
        }

        [Fact] // frmMainUltimate's Packing (frmProcessNew, type 16): two items issued to a karigar and returned packed, the
        // stock and his metal, pieces and labour follow; the slip prints; opened again, the returns name their labour per.
        public void PackingOfTwoItemsOnTheProcessScreen()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            // Maps the karigar to process 16.
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 16)", k);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            foreach (long item in new[] { ring, chain })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            // Issued: 12 g in 3 pieces and 8 g in 2; returned: 12 g in 3 and 7.5 g in 2. Half a
            // gram of chain stays with the karigar.
            Issue(f, ring, "12.000", "3");
            Issue(f, chain, "8.000", "2");
            Find<CheckBox>(f, "chkReturn").Checked = true;
            Return(f, ring, "12.000", "3");
            Return(f, chain, "7.500", "2");
            Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
            Assert.Equal(2, Find<DataGridView>(f, "grdReturn").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            Assert.Equal(50m, Stock(ring));
            // 50 − 8 + 7.5 = 49.5.
            Assert.Equal(49.5m, Stock(chain));
            // 20 g issued and 19.5 returned leave −0.5 in the karigar's Gross; pieces cancel out,
            // 5 out and 5 back.
            Assert.Equal(-0.5m, Bal("Gross", k));
            Assert.Equal(0m, Bal("Qty", k));
            // The print runs while the saved entry is still open, and its tables are kept for the
            // checks after the reopen.
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Find<Button>(f, "btnPrint").PerformClick()));
            f.Close();
            // Opened again (as the process page opens an entry): each return names its labour per from the MU list (21 Issue Wt).
            var again = new frmProcessNew { ProcessTypeID = f.ProcessTypeID, ID = f.ID, OnTheFly = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => again.Show()));
            // No labour was given to these returns, and the reopened rows still name their per.
            Assert.Equal(new object[] { "Issue Wt", "Issue Wt" }, Find<DataGridView>(again, "grdReturn").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gcLabourPerR"].Value));
            again.Close();
            // Four detail rows: the two issue lines and the two returns.
            Assert.Equal(4, slip["ProcessNewDetail"].Rows.Count);
            Assert.Equal(0m, Convert.ToDecimal(slip["PreBal"].Rows.Cast<DataRow>().Single()["Gross"])); // nothing before this entry
        }

        [Fact] // The process cost saved with a Packing entry counts each row once, however often the totals are counted
        // again: 3 and 2 pieces issued at a purchase rate of 2, and two returns of 10 fixed labour, make 30.
        public void PackingProcessCostCountsEachRowOnce()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 16)", k);
            // Both items carry a purchase rate of 2.
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, PurRate) VALUES (@p0, 1, @p1, 2)", Name(), comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, PurRate) VALUES (@p0, 1, @p1, 2)", Name(), comp);
            foreach (long item in new[] { ring, chain })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Issue(f, ring, "12.000", "3");
            Issue(f, chain, "8.000", "2");
            Find<CheckBox>(f, "chkReturn").Checked = true;
            Return(f, ring, "12.000", "3", "10");
            Return(f, chain, "8.000", "2", "10");
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // Pieces at the purchase rate, 3 × 2 + 2 × 2 = 10, plus the two fixed labours of 10,
            // give 30. A row counted again on a recount would raise the total above 30.
            Assert.Equal(30m, Convert.ToDecimal(Scalar("SELECT ProcessCostAmount FROM ProcessNew WHERE ProcessID = @p0", f.ID)));
        }

        [Fact] // The same on the Die Cutting screen (frmWaxSetting): 3 and 2 pieces at a purchase rate of 2, two returns of 10
        // fixed labour, make 30.
        public void DieCuttingProcessCostCountsEachRowOnce()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            // Same items, rate and stock as the Packing case, so only the screen differs.
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, PurRate) VALUES (@p0, 1, @p1, 2)", Name(), comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, PurRate) VALUES (@p0, 1, @p1, 2)", Name(), comp);
            foreach (long item in new[] { ring, chain })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmWaxSetting f = OpenDieCutting();
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Issue(f, ring, "12.000", "3");
            Issue(f, chain, "8.000", "2");
            Find<CheckBox>(f, "chkReturn").Checked = true;
            Return(f, ring, "12.000", "3", "10");
            Return(f, chain, "8.000", "2", "10");
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // Again 3 × 2 + 2 × 2 = 10 plus 10 + 10 labour = 30.
            Assert.Equal(30m, Convert.ToDecimal(Scalar("SELECT ProcessCostAmount FROM ProcessNew WHERE ProcessID = @p0", f.ID)));
        }

        // On a process screen with two saved entries of the karigar: the first is opened from the search grid and a user without
        // delete rights double-clicks the delete cell of the second (nothing is deleted); the save that follows writes the
        // entry being edited, and the clicked one keeps its remarks.
        internal static void DeleteCellWithoutRightsLeavesTheEditedEntry(Form f, string karigar)
        {
            // Used by the process screens and by Advance Melting; the form must already be shown
            // and hold two saved entries of this karigar.
            DataGridView grid = Find<DataGridView>(f, "grdSearch");
            Find<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
            // The search is run through the button's handler rather than a click.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnSearch_Click", f, EventArgs.Empty)));
            // Sorted so that ids[0] is the entry saved first; exactly two must match, which holds
            // because the karigar is new.
            long[] ids = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["gcProcessID"].Value)).OrderBy(i => i).ToArray();
            Assert.Equal(2, ids.Length);
            // The second entry's remarks are read before any click, to compare after the save.
            object kept = Scalar("SELECT Remarks FROM ProcessNew WHERE ProcessID = @p0", ids[1]);
            // Finds the row by its id, makes the named column's cell current, and runs the
            // double-click handler with that cell's column and row. No message may be shown, so
            // the refused delete shows none.
            void DoubleClick(long id, string column)
            {
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcProcessID"].Value) == id);
                grid.CurrentCell = row.Cells[column];
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index))));
            }
            DoubleClick(ids[0], "gcProcessNo");
            // The rights array is the form's own, so clearing element 2, which this test takes as
            // the delete right, takes effect on the open form. It is cleared only after the first
            // entry is open.
            Field<bool[]>(f, "ButtonUserRights")[2] = false;
            DoubleClick(ids[1], "gcDeleteSearch");
            Find<TextBox>(f, "txtRemarks").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Save Record Successfully"));
            // The save writes the entry opened first, not the one whose delete cell was clicked.
            Assert.Equal("edited", Scalar("SELECT Remarks FROM ProcessNew WHERE ProcessID = @p0", ids[0]));
            // Unchanged remarks also show the second entry was not deleted, since a missing row
            // would give null instead.
            Assert.Equal(kept, Scalar("SELECT Remarks FROM ProcessNew WHERE ProcessID = @p0", ids[1]));
        }

        // Two entries of one issue line each, saved on a process screen (frmWaxSetting, frmProcessNew) for a new karigar of the type.
        static string SaveTwoIssues(Form f, int type)
        {
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, @p1)", k, type);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // The form is passed in unshown, and is shown here after the fixtures are refreshed.
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            for (int i = 0; i < 2; i++)
            {
                // Add New on each pass makes the second save a new entry, which the helper's count
                // of two relies on.
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnAddNew_Click", f, EventArgs.Empty)));
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                // Each entry issues 5 of the 50 in stock, so both issues fit.
                Issue(f, item, "5.000", "1");
                // "entry 0" and "entry 1" tell the two saved entries apart by their remarks.
                Find<TextBox>(f, "txtRemarks").Text = "entry " + i;
                Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Save Record Successfully"));
            }
            return karigar;
        }

        [Fact] // Packing (frmProcessNew): a delete cell clicked without delete rights leaves the save on the entry being edited.
        public void PackingDeleteWithoutRightsLeavesTheEditedEntry()
        {
            StartUiTests.LogIn("ultiowner");
            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            // The form is closed even when the helper fails, so no screen is left open for the
            // next UI test.
            try { DeleteCellWithoutRightsLeavesTheEditedEntry(f, SaveTwoIssues(f, f.ProcessTypeID)); }
            finally { f.Close(); }
        }

        [Fact] // The same on Die Cutting (frmWaxSetting).
        public void DieCuttingDeleteWithoutRightsLeavesTheEditedEntry()
        {
            StartUiTests.LogIn("ultiowner");
            frmWaxSetting f = new frmWaxSetting { ProcessTypeID = 2 };
            try { DeleteCellWithoutRightsLeavesTheEditedEntry(f, SaveTwoIssues(f, 2)); }
            finally { f.Close(); }
        }

        [Fact] // Alt+W in the pieces box of frmProcessNew's item panel opens frmRecipeCalC with the item's stock conversion
        // (60 pieces weigh 20 g): 15 pieces give 5.000 g, and Done writes both back into the panel.
        public void RecipeCalculatorTurnsPiecesIntoWeight()
        {
            StartUiTests.LogIn("ultiowner");
            // The item's stock conversion is 60 pieces to 20 g, so a piece weighs 1/3 g.
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, QtyStockC, WeightStockC) VALUES (@p0, 1, @p1, 60, 20)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbItemNameO").SelectedValue = item;
            Find<TextBox>(f, "txtPcO").Text = "15";
            string shown = null;
            // The calculator opens on the key press and holds the call until it closes. The timer,
            // ticking in its message loop, reads its weight and presses Done; shown keeps it from
            // acting twice.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form calc = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is frmRecipeCalC && x.Visible);
                if (calc == null || shown != null) return;
                shown = Find<TextBox>(calc, "txtWeight").Text;
                Find<Button>(calc, "btnDoneOrderSave").PerformClick();
            };
            timer.Start();
            // The handler is run with Alt+W as its key data, as a key press in the pieces box
            // would give it.
            try { Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "txtPcO_KeyUp", f, new KeyEventArgs(Keys.Alt | Keys.W)))); }
            finally { timer.Dispose(); }
            // 15 × 20 / 60 = 5, shown to three places.
            Assert.Equal("5.000", shown);
            Assert.Equal("5.000", Find<TextBox>(f, "txtWeightO").Text);
            Assert.Equal("15", Find<TextBox>(f, "txtPcO").Text);
            f.Close();
        }

        [Fact] // Pieces typed into frmRecipeCalC and taken with Alt+D, without leaving the box, come back with their weight.
        public void RecipeCalculatorAltDTakesTheTypedPieces()
        {
            StartUiTests.LogIn("ultiowner");
            // The conversion and the current pieces and weight are set before Show, as the process
            // screen passes them.
            var calc = new frmRecipeCalC { QtyStockC = 60, WeightStockC = 20, Qty = 15, Weight = 5 };
            Assert.Empty(StartUiTests.AnswerMessages(() => calc.Show()));
            TextBox qty = Find<TextBox>(calc, "txtQty");
            // The box keeps focus and its new text is not left, so the Alt+D handler must read the
            // typed text itself.
            qty.Focus();
            qty.Text = "30";
            Call(calc, "frmRecipeCalC_KeyDown", calc, new KeyEventArgs(Keys.Alt | Keys.D));
            Assert.True(calc.IsReturn);
            Assert.Equal(30L, calc.Qty);
            // 30 × 20 / 60 = 10.
            Assert.Equal(10m, calc.Weight);
        }

        [Fact] // In a return's order panel (auto remaining on) a used weight that is no whole number of pieces stays as typed:
        // 21 g of a line of 10 pieces weighing 50 g gives 4 used pieces, and the weight is not counted back from them to 20.
        public void OrderPanelKeepsTheTypedUsedWeight()
        {
            StartUiTests.LogIn("ultiowner");
            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Find<Button>(f, "btnAddNew").PerformClick();
            // The private return-order text is set directly, then the layout and the parse into
            // dtOrder are run in that order, so the parse reads this text.
            f.GetType().GetField("OrderDetailsReturn", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, "1|Ring|10|50|10|50|0|0||1|0|10|50|0|5|0|0|1");
            Call(f, "SetReturnOrderLayout");
            Call(f, "MakeOrderStingToTable");
            Find<Panel>(f, "pnlOrder").Visible = true;
            DataGridView grid = Find<DataGridView>(f, "grdOrder");
            grid.CurrentCell = grid.Rows[0].Cells["gcIssueWeightO"];
            // The cell value is set in code, which raises the grid's value-changed handling
            // without the editor.
            Assert.Empty(StartUiTests.AnswerMessages(() => grid.CurrentCell.Value = 21m));
            DataRow line = Field<DataTable>(f, "dtOrder").Rows[0];
            // The line's values are compared as objects, so IssueWeight must be a decimal and
            // IssuePc an Int64, not just equal numbers.
            Assert.Equal(21m, line["IssueWeight"]);
            // 21 g at 50 / 10 = 5 g a piece is 4.2 pieces, kept as 4, while the weight stays 21
            // rather than 4 × 5 = 20.
            Assert.Equal(4L, line["IssuePc"]);
            f.Close();
        }

        [Fact] // An order line whose detail holds the order text's separators ('#', '|') is saved from the order panel and reopens
        // as one line: the separators are kept as spaces, and the line's other fields stay in place.
        public void OrderLineWithSeparatorsInItsDetailReopensWhole()
        {
            StartUiTests.LogIn("ultiowner");
            frmProcessNew f = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Find<Button>(f, "btnAddNew").PerformClick();
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                // The first press opens the order panel and the second, after the save, opens it
                // again, so dtOrder is rebuilt from the saved order text.
                Call(f, "btnpopupLesswt_Click", f, EventArgs.Empty);
                Find<ComboBox>(f, "cmbItemNameO").SelectedIndex = 0;
                Find<TextBox>(f, "txtPcO").Text = "2";
                // The detail holds both separators, '#' and '|'.
                Find<TextBox>(f, "txtDetailO").Text = "box #2|red";
                Call(f, "btnAddDetail_Click", f, EventArgs.Empty);
                Call(f, "btnOrderSave_Click", f, EventArgs.Empty);
                Call(f, "btnpopupLesswt_Click", f, EventArgs.Empty);
            }));
            // Assert.Single fails if a separator split the line into two.
            DataRow line = Assert.Single(Field<DataTable>(f, "dtOrder").Rows.Cast<DataRow>());
            // Each '#' and '|' becomes a space: "box #2|red" turns into "box " + " 2" + " red", so
            // two spaces follow "box".
            Assert.Equal("box  2 red", line["Detail"]);
            Assert.Equal(2L, Convert.ToInt64(line["Pc"]));
            f.Close();
        }

        [Fact] // A labour item whose name holds '#' taken into the multiple labour panel of the Die Cutting screen (frmWaxSetting)
        // and of the Karigar Issue/Receipt screen (frmKarigarIRCombine) reopens as one line with its quantity and rate: the
        // name's separator is kept as a space.
        public void MultipleLabourOfAnItemNamedWithAHashReopensWhole()
        {
            // Each pass logs in as its own user, so the ultiowner pass runs on Die Cutting and the
            // owner pass on the karigar voucher.
            foreach (string user in new[] { "ultiowner", "owner" })
            {
                StartUiTests.LogIn(user);
                string name = Name();
                // A labour item (CatID 4) whose name ends in " #1".
                long labour = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 4, @p1)", name + " #1", GV.CompanyID);
                GM.RefreshInitialTable(true, true, true, true, true, false);
                // The owner's voucher is opened with no karigar chosen (−1).
                Form f = user == "owner" ? KarigarVoucher(-1) : (Form)OpenDieCutting();
                Find<Button>(f, "btnAddNew").PerformClick();
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Call(f, "btnAddMulLab_Click", f, EventArgs.Empty);
                    Find<ComboBox>(f, "cmbMLItemName").SelectedValue = labour;
                    Find<TextBox>(f, "txtMLQty").Text = "2";
                    Find<TextBox>(f, "txtMLRate").Text = "5";
                    Find<ComboBox>(f, "cmbMLPer").SelectedIndex = 0;
                    Call(f, "btnAddML_Click", f, EventArgs.Empty);
                    Call(f, "button1_Click", f, EventArgs.Empty);
                    // The panel is opened a second time, after its line was taken, so dtMulLabour
                    // is filled again from what was kept.
                    Call(f, "btnAddMulLab_Click", f, EventArgs.Empty);
                }));
                DataRow line = Assert.Single(Field<DataTable>(f, "dtMulLabour").Rows.Cast<DataRow>());
                // The '#' becomes a space, so " #1" reads "  1".
                Assert.Equal(name + "  1", line["ItemName"]);
                Assert.Equal(new[] { 2m, 5m }, new[] { line["Qty"], line["Rate"] }.Select(Convert.ToDecimal));
                f.Close();
            }
        }

        [Fact] // The order panel's Load Recipe on the return side with no order lines yet (the panel, opened from the issue side,
        // stays open while a return row is taken up, which turns the panel's mode to the return side): on the Die Cutting
        // (frmWaxSetting) and Packing (frmProcessNew) screens the item's recipe line is added as a return line with no extra return.
        public void LoadRecipeOnTheReturnSideWithNoOrderLines()
        {
            StartUiTests.LogIn("ultiowner");
            long product = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            long part = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            // The product's recipe has one line: the part, 3 pieces weighing 1.5 g.
            new FentaNia.BLL.ProcessRecipe { ItemID = product, IsActive = true, CompID = GV.CompanyID, UnitID = 1 }.SaveRecord(
                new List<FentaNia.BLL.ProcessRecipeDetail> { new FentaNia.BLL.ProcessRecipeDetail { ItemID = part, Pc = 3, Weight = 1.5m, Remark = "x" } });
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // The Packing screen is shown before Die Cutting is opened in the array on the next
            // line, so both are open while the first is tested; each is closed in its finally.
            var process = new frmProcessNew { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Packing };
            Assert.Empty(StartUiTests.AnswerMessages(() => process.Show()));
            foreach (Form f in new Form[] { OpenDieCutting(), process })
            {
                try
                {
                    Assert.Empty(StartUiTests.AnswerMessages(() =>
                    {
                        Find<Button>(f, "btnAddNew").PerformClick();
                        Call(f, "btnpopupLesswt_Click", f, EventArgs.Empty);
                    }));
                    // The panel is opened from the issue side, with no order lines.
                    Assert.Empty(Field<DataTable>(f, "dtOrder").Rows.Cast<DataRow>());
                    // Clearing IsOrderFromIssue turns the open panel to the return side, as taking
                    // up a return row does.
                    f.GetType().GetField("IsOrderFromIssue", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(f, false);
                    Find<ComboBox>(f, "cmbItemNameOrder").SelectedValue = product;
                    Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnLoadRecipe_Click", f, EventArgs.Empty)));
                    DataRow line = Field<DataTable>(f, "dtOrder").Rows.Cast<DataRow>().Single();
                    Assert.Equal(part, Convert.ToInt64(line["ItemID"]));
                    Assert.Equal(1, Convert.ToInt32(line["IRTypeID"]));
                    // No extra return quantity or weight is added with the recipe line.
                    Assert.Equal(0L, Convert.ToInt64(line["ExRQty"]));
                    Assert.Equal(0m, Convert.ToDecimal(line["ExRWt"]));
                }
                finally { f.Close(); }
            }
        }

        [Fact] // Opened for melting (type 4), frmWaxSetting and frmProcessNew take melting's own process settings, not roll press's:
        // with the same entry for issue and receipt and an outside karigar set for melting alone, the entry is one for issue and
        // receipt and, Return ticked for the karigar, the outside karigar's box can be filled.
        public void MeltingTypeTakesTheMeltingSettings()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 4)", k);
            // The four GV flags are kept and restored in finally, so tests that run later see the
            // settings they started with.
            bool[] kept = { GV.IsSameIssueReceiptMelting, GV.IsInternalMelting, GV.IsSameIssueReceiptRollPress, GV.IsInternalRollPress };
            // Melting's settings are set opposite to roll press's, so a screen that read roll
            // press's would fail both checks below.
            GV.IsSameIssueReceiptMelting = true;
            GV.IsInternalMelting = false;
            GV.IsSameIssueReceiptRollPress = false;
            GV.IsInternalRollPress = true;
            try
            {
                foreach (Form f in new Form[] { new frmWaxSetting { ProcessTypeID = 4 }, new frmProcessNew { ProcessTypeID = 4 } })
                {
                    try
                    {
                        Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                        // Both binding flags are given, so the field is found whether it is public
                        // or private.
                        Assert.True((bool)f.GetType().GetField("IsSameIssueReceipt", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f));
                        Assert.Empty(StartUiTests.AnswerMessages(() =>
                        {
                            Find<Button>(f, "btnAddNew").PerformClick();
                            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                            Find<CheckBox>(f, "chkReturn").Checked = true;
                        }));
                        // The outside karigar's panel is enabled only because melting is set not
                        // internal; roll press is set internal.
                        Assert.True(Find<Panel>(f, "pnlExternal").Enabled);
                    }
                    finally { f.Close(); }
                }
            }
            finally
            {
                GV.IsSameIssueReceiptMelting = kept[0];
                GV.IsInternalMelting = kept[1];
                GV.IsSameIssueReceiptRollPress = kept[2];
                GV.IsInternalRollPress = kept[3];
            }
        }

        [Fact] // frmMainUltimate's Advance Melting (frmAdvMelting, type 4): two ornaments melted by a karigar into one item; an
        // issue above the stock is refused with the stock held; the stock and his metal follow and the slip prints.
        public void AdvanceMeltingOfTwoItemsOnTheScreen()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 4)", k);
            long fine = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long scrap = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long bar = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            foreach (long item in new[] { fine, scrap })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 0, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmAdvMelting f = new frmAdvMelting { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Melting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            List<string> Metal(long item, string gross) => StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbTypeI").SelectedIndex = 7; // Ornament: the items that are not the company's metals
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = gross;
                Find<Button>(f, "btnAddDetails").PerformClick();
            });
            // 60 g asked against 50 in stock is refused with a message giving the stock; the 12 g
            // that follows is then accepted.
            Assert.Contains(Metal(fine, "60.000"), m => m.Contains("Available Stock : 50"));
            Assert.Empty(Metal(fine, "12.000"));
            Assert.Empty(Metal(scrap, "8.000"));
            Find<CheckBox>(f, "chkReturn").Checked = true;
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbTypeR").SelectedIndex = 6; // Item(F): the ornament category
                Find<ComboBox>(f, "cmbItemNameR").SelectedValue = bar;
                Find<TextBox>(f, "txtGrossR").Text = "19.500";
                Find<TextBox>(f, "txtPcR").Text = "1"; // one bar: the item is stocked in pieces
                Find<Button>(f, "btnAddReturn").PerformClick();
            }));
            Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            // 50 − 12 = 38 of fine, 50 − 8 = 42 of scrap, and the bar is new stock of 19.5.
            Assert.Equal(38m, Stock(fine));
            Assert.Equal(42m, Stock(scrap));
            Assert.Equal(19.5m, Stock(bar));
            // 20 g issued and 19.5 returned as the bar leave −0.5 against the karigar.
            Assert.Equal(-0.5m, Bal("Gross", k));
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Find<Button>(f, "btnPrint").PerformClick()));
            f.Close();
            // Three detail rows: two issues and the one returned bar.
            Assert.Equal(3, slip["ProcessNewDetail"].Rows.Count);
        }

        [Fact] // An Advance Melting issue line added with its gross left blank is added with no weight, as a blank box counts elsewhere.
        public void AdvanceMeltingIssueWithTheGrossLeftBlank()
        {
            StartUiTests.LogIn("ultiowner");
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 0, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmAdvMelting f = new frmAdvMelting { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Melting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbTypeI").SelectedIndex = 7;
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                // The gross box is emptied rather than left untouched.
                Find<TextBox>(f, "txtGrossI").Text = "";
                Find<Button>(f, "btnAddDetails").PerformClick();
            }));
            // dtIssue is a field of the form, read before Close.
            DataTable issued = f.dtIssue;
            f.Close();
            Assert.Equal(0m, Convert.ToDecimal(issued.Rows.Cast<DataRow>().Single()["Gross"]));
        }

        [Fact] // An Advance Melting returned as two items, the next day: the job's cost is spread over the pieces returned and
        // the return rows carry the return date.
        public void AdvanceMeltingOfTwoReturnedItemsSharesItsCost()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 4)", k);
            // The metal costs 60 a gram, with stock unit 4.
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, PurRate, StockUnitID) VALUES (@p0, 1, @p1, 60, 4)", Name(), comp);
            long bar1 = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long bar2 = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 0, @p2)", metal, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmAdvMelting f = new frmAdvMelting { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Melting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbTypeI").SelectedIndex = 7;
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = metal;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = "20.000"; // 20 g at 60 a gram: the job costs 1200
                Find<Button>(f, "btnAddDetails").PerformClick();
            }));
            Find<CheckBox>(f, "chkReturn").Checked = true;
            DateTime returned = DateTime.Today.AddDays(1);
            // Each tuple is an item id and its returned gross; both bars come back as one piece
            // each.
            foreach (var r in new[] { (bar1, "9.000"), (bar2, "10.000") })
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    // The return date is set on each line, to the day after today.
                    Find<DateTimePicker>(f, "dtpDateR").Value = returned;
                    Find<ComboBox>(f, "cmbTypeR").SelectedIndex = 6;
                    Find<ComboBox>(f, "cmbItemNameR").SelectedValue = r.Item1;
                    Find<TextBox>(f, "txtGrossR").Text = r.Item2;
                    Find<TextBox>(f, "txtPcR").Text = "1";
                    Find<Button>(f, "btnAddReturn").PerformClick();
                }));
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // 1200 over 2 returned pieces gives 600 each. A split by weight would give 1200 × 9 /
            // 19 ≈ 568.42 and 1200 × 10 / 19 ≈ 631.58, and no row would match. The DATE() check is
            // on the return date, not the issue date.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ProcessDetailNew WHERE ItemID IN (@p0, @p1) AND IRTypeID = 1 " +
                "AND StockValue = 600 AND DATE(IRDate) = @p2", bar1, bar2, returned)));
        }

        [Fact] // On Advance Melting a user without delete rights, editing one job, double-clicks the delete column of another job:
        // nothing is deleted, and the save that follows writes the job being edited, not the clicked one.
        public void AdvanceMeltingDeleteWithoutRightsLeavesTheEditedJob()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 4)", k);
            long metal = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            // 50 g in stock covers both 10 g jobs.
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 0, @p2)", metal, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmAdvMelting f = new frmAdvMelting { ProcessTypeID = (int)FentaNia.BLL.Enumerations.ProcessType.Melting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            try
            {
                long[] jobs = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    Assert.Empty(StartUiTests.AnswerMessages(() =>
                    {
                        Find<Button>(f, "btnAddNew").PerformClick();
                        Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                        Find<ComboBox>(f, "cmbTypeI").SelectedIndex = 7;
                        Find<ComboBox>(f, "cmbItemNameI").SelectedValue = metal;
                        Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                        Find<TextBox>(f, "txtGrossI").Text = "10.000";
                        Find<Button>(f, "btnAddDetails").PerformClick();
                        Find<TextBox>(f, "txtRemarks").Text = "job " + i;
                    }));
                    Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
                    // After a save, f.ID holds the saved job's id.
                    jobs[i] = f.ID;
                }
                Assert.NotEqual(jobs[0], jobs[1]);
                DeleteCellWithoutRightsLeavesTheEditedEntry(f, karigar);
                // The clicked job did not become the one open on the screen.
                Assert.Equal(jobs[0], f.ID);
            }
            finally { f.Close(); }
        }

        [Fact] // frmMainUltimate's Vibratore process (frmVibratorProcess, type 15): two items issued to a karigar and returned
        // polished; the stock and his metal and pieces follow and the slip prints.
        public void VibratoreProcessOfTwoItemsOnTheScreen()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            // Maps the karigar to process 15.
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 15)", k);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            foreach (long item in new[] { ring, chain })
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, comp);
            GM.RefreshInitialTable(true, true, true, true, true, false);

            frmVibratorProcess f = new frmVibratorProcess { ProcessTypeID = 15 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            foreach (var l in new[] { (ring, "12.000", "3"), (chain, "8.000", "2") })
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(f, "cmbItemNameI").SelectedValue = l.Item1;
                    Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                    Assert.True(Find<TextBox>(f, "txtStockValueI").Visible); // stock from no process: its value is asked for
                    // A stock value of 60 is typed and its Leave handler run before the weights.
                    Find<TextBox>(f, "txtStockValueI").Text = "60";
                    Call(f, "txtStockValueI_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtGrossI").Text = l.Item2;
                    Find<TextBox>(f, "txtPcI").Text = l.Item3;
                    Find<Button>(f, "btnAddDetails").PerformClick();
                }));
            Find<CheckBox>(f, "chkReturn").Checked = true;
            foreach (var l in new[] { (ring, "11.800", "3"), (chain, "8.000", "2") })
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(f, "cmbTypeR").SelectedIndex = 6;
                    Find<ComboBox>(f, "cmbItemNameR").SelectedValue = l.Item1;
                    Find<TextBox>(f, "txtGrossR").Text = l.Item2;
                    Find<TextBox>(f, "txtPcR").Text = l.Item3;
                    Find<Button>(f, "btnAddReturn").PerformClick();
                }));
            Assert.Equal(2, Find<DataGridView>(f, "grdIssue").Rows.Count);
            Assert.Equal(2, Find<DataGridView>(f, "grdReturn").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            // Ring: 50 − 12 + 11.8 = 49.8; chain comes back whole at 50.
            Assert.Equal(49.8m, Stock(ring));
            Assert.Equal(50m, Stock(chain));
            // 20 g issued and 19.8 returned leave −0.2; 5 pieces out and 5 back leave 0.
            Assert.Equal(-0.2m, Bal("Gross", k));
            Assert.Equal(0m, Bal("Qty", k));
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Find<Button>(f, "btnPrint").PerformClick()));
            f.Close();
            // Two issue and two return rows.
            Assert.Equal(4, slip["ProcessNewDetail"].Rows.Count);
        }

        [Fact] // The same on Vibratore (frmVibratorProcess): a delete cell clicked without delete rights leaves the save on the entry
        // being edited.
        public void VibratoreDeleteWithoutRightsLeavesTheEditedEntry()
        {
            StartUiTests.LogIn("ultiowner");
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", karigar, GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 15)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            foreach (string remarks in new[] { "entry 0", "entry 1" }) // each on a screen of its own
            {
                // A new screen per entry, so each save starts from a screen that has saved nothing
                // yet.
                frmVibratorProcess entry = new frmVibratorProcess { ProcessTypeID = 15 };
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    entry.Show();
                    Find<Button>(entry, "btnAddNew").PerformClick();
                    Find<ComboBox>(entry, "cmbKarigar").SelectedValue = k;
                    Find<ComboBox>(entry, "cmbItemNameI").SelectedValue = item;
                    Call(entry, "cmbItemNameI_Leave", entry, EventArgs.Empty);
                    Find<TextBox>(entry, "txtStockValueI").Text = "60";
                    Call(entry, "txtStockValueI_Leave", entry, EventArgs.Empty);
                    Find<TextBox>(entry, "txtGrossI").Text = "5.000";
                    Find<TextBox>(entry, "txtPcI").Text = "1";
                    Find<Button>(entry, "btnAddDetails").PerformClick();
                    Find<TextBox>(entry, "txtRemarks").Text = remarks;
                }));
                Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(entry, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
                entry.Close();
            }
            // A fresh screen, so the helper opens the first entry from the search grid rather than
            // from state left by a save.
            frmVibratorProcess f = new frmVibratorProcess { ProcessTypeID = 15 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            try { DeleteCellWithoutRightsLeavesTheEditedEntry(f, karigar); }
            finally { f.Close(); }
        }

        [Fact] // On Vibratore (frmVibratorProcess) Add New after a save starts an entry with no lines: the saved entry's issue line
        // is not carried into the next one.
        public void VibratoreAddNewAfterASaveStartsWithNoLines()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 15)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 10, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmVibratorProcess f = new frmVibratorProcess { ProcessTypeID = 15 };
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = item;
                Call(f, "cmbItemNameI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtStockValueI").Text = "60";
                Call(f, "txtStockValueI_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGrossI").Text = "5.000";
                Find<TextBox>(f, "txtPcI").Text = "1";
                Find<Button>(f, "btnAddDetails").PerformClick();
            }));
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            // Add New right after the save must show no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            Assert.Equal(0, Find<DataGridView>(f, "grdIssue").Rows.Count);
            // An ID of 0 means the screen holds a new, unsaved entry.
            Assert.Equal(0L, f.ID);
            f.Close();
        }

        [Fact] // The screen refuses an entry with no karigar, no issued line, or marked returned with no returned line.
        public void ProcessScreenRefusesAnEntryWithoutKarigarIssueOrReturn()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            // Stock with no pieces column.
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, CompID) VALUES (@p0, @p1, 21, 5, 5, @p2)", item, DateTime.Today, GV.CompanyID);
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ProcessNew"));
            frmWaxSetting f = OpenDieCutting();
            Find<Button>(f, "btnAddNew").PerformClick();
            // The checks run in the screen's order: karigar first, then an issued line, then a
            // returned line once Return is ticked.
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Please Select Karigar From List"));
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Please Add At Least One Item To Issue"));
            Issue(f, item, "5.000", "1");
            Find<CheckBox>(f, "chkReturn").Checked = true;
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Please Add At Least One Item To Return"));
            f.Close();
            // None of the three refused saves wrote an entry, and the 5 g of stock is untouched.
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM ProcessNew")));
            Assert.Equal(5m, Stock(item));
        }

        [Fact] // A kasar typed on the receipt (leaving the Kasar box) counts in the Wt Diff and the Loss the entry shows and saves.
        public void KasarTypedOnTheReceiptCountsInWtDiffAndLoss()
        {
            StartUiTests.LogIn("ultiowner");
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 2)", k);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 5, 5, 1, @p2)", item, DateTime.Today, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmWaxSetting f = OpenDieCutting();
            Find<Button>(f, "btnAddNew").PerformClick();
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            Issue(f, item, "5.000", "1");
            Find<CheckBox>(f, "chkReturn").Checked = true;
            // Of the 5 g issued, 3 g come back.
            Return(f, item, "3.000", "1");
            TextBox kasar = Find<TextBox>(f, "txtKasarWt");
            kasar.Text = "1";
            // Raises the box's Leave as leaving it would, through its protected OnLeave.
            Raise(kasar, "OnLeave");
            // 5 issued − 3 returned − 1 kasar = 1, shown as both Wt Diff and Loss; without the
            // kasar both would be 2.
            Assert.Equal(new[] { 1m, 1m }, new[] { "txtWeightDiff", "txtTotalLoss" }.Select(t => Convert.ToDecimal(Find<TextBox>(f, t).Text)));
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Save Record Successfully"));
            f.Close();
            // The karigar is new, so exactly one entry matches its AccountID.
            Assert.Equal(1m, Convert.ToDecimal(Scalar("SELECT TotalWtDiff FROM ProcessNew WHERE AccountID = @p0", k)));
        }

        // frmKarigarIRCombine as frmMainPro's Karigar Issue/Receipt opens it: a line typed and added on the issue or receipt side,
        // with labour 5 per the unit per (MU id) when one is given.
        internal static void KarigarLine(frmKarigarIRCombine f, int type, long item, string gross, string pcs, int per = 0)
        {
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(f, "cmbType").SelectedIndex = type;
                Find<ComboBox>(f, "cmbItemName").SelectedValue = item;
                Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                Find<TextBox>(f, "txtGross").Text = gross;
                Find<TextBox>(f, "txtPc").Text = pcs;
                // The quantity box gets the same count as the pieces.
                Find<TextBox>(f, "txtQty").Text = pcs;
                // Labour of 5 is added only when a per is given; per is set as the combo's
                // SelectedValue.
                if (per > 0) { Find<TextBox>(f, "txtLabor").Text = "5"; Find<ComboBox>(f, "cmbLabourPer").SelectedValue = per; }
                Call(f, "btnAddDetail_Click", f, EventArgs.Empty);
            }));
        }

        /// <summary>
        /// Sums one AccountTrans column for an account, 0 when it has no rows; the column name
        /// comes from the callers' literals.
        /// </summary>
        static decimal Bal(string col, long acc) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(" + col + "), 0) FROM AccountTrans WHERE AccID = @p0", acc));

        static frmKarigarIRCombine KarigarVoucher(long karigar)
        {
            frmKarigarIRCombine f = new frmKarigarIRCombine(); // as frmMainPro's Karigar Issue/Receipt menu
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnAddNew").PerformClick()));
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = karigar;
            return f;
        }

        [Fact] // Two items issued to a karigar and received back with a kasar on frmKarigarIRCombine move his metal and pieces; each slip prints his balance after it as its closing.
        public void KarigarIssueAndReceiptOnTheScreenMoveTheKarigarsBalance()
        {
            StartUiTests.LogIn();
            // A new karigar, so its AccountTrans sums hold only this test's vouchers.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmKarigarIRCombine f = KarigarVoucher(k);
            KarigarLine(f, 1, ring, "10.000", "5");
            KarigarLine(f, 1, chain, "20.000", "3");
            Assert.Equal(2, Find<DataGridView>(f, "grdDetailsUdhar").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Record Saved Successfully"));
            // Closing returns the printed cash, metal and pieces closings in that order, each
            // quoted. After the issue they read 0.00, then 10 + 20 = 30 g and 5 + 3 = 8 pieces,
            // both on the debit side.
            Assert.Equal(new[] { "'0.00 " + GV.CrTerm + "'", "'30 " + GV.DbTerm + "'", "'8 " + GV.DbTerm + "'" }, Closing(PrintedTables(() => StartUiTests.AnswerMessages(() => Find<Button>(f, "btnPrint").PerformClick()))));
            f.Close();
            // The issue posts the metal and pieces as negatives.
            Assert.Equal(-30m, Bal("Gross", k));
            Assert.Equal(-8m, Bal("Qty", k));

            System.Threading.Thread.Sleep(1000); // opened a moment later: its slip's opening is what was posted before its time
            f = KarigarVoucher(k);
            KarigarLine(f, 0, ring, "9", "5", 4); // whole grams: the company does not weigh in mg; 5 per Gram
            KarigarLine(f, 0, chain, "20.000", "3", 3); // 5 per Kg
            Assert.Equal(2, Find<DataGridView>(f, "grdDetailsJama").Rows.Count);
            // A kasar of 1 g and 1 piece is received, and 5.00 is charged for it.
            Find<TextBox>(f, "txtKasarNet").Text = Find<TextBox>(f, "txtKasarQty").Text = "1"; Find<TextBox>(f, "txtKasarAmount").Text = "5.00"; // kasar: received, charged
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Record Saved Successfully"));
            // −30 + 9 + 20 + 1 kasar = 0 g, and −8 + 5 + 3 + 1 kasar = 1 piece.
            Assert.Equal(0m, Bal("Gross", k));
            Assert.Equal(1m, Bal("Qty", k));
            Assert.Equal(40.10m, Bal("Cash", k)); // labour 9 x 5 + 20 / 1000 x 5, less kasar 5
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Find<Button>(f, "btnPrint").PerformClick()));
            f.Close();
            // Two detail rows, one per received item.
            Assert.Equal(2, slip["Details"].Rows.Count);
            Assert.Equal(new[] { "'40.10 " + GV.CrTerm + "'", "'0 " + GV.CrTerm + "'", "'1 " + GV.CrTerm + "'" }, Closing(slip)); // the balance after it
        }

        // The closing cash, metal and pieces a karigar slip (frmRptKarigarIR) prints.
        static object[] Closing(Dictionary<string, DataTable> slip) => new[] { "ClosingOpeningAmt", "ClosingOpeningGross", "ClosingOpeningQty" }
            .Select(n => slip.Values.First(t => t.Columns.Contains("Formula")).Select("Formula = '" + n + "'")[0]["Text"]).ToArray();

        [Fact] // A receipt of two items on a process with a next process, "send to the next process?" answered Yes: on
        // frmNextProcessIssuePro the received items are ticked and issued to the next process's karigar, whose balance follows.
        public void ReceivedItemsGoOnToTheNextProcess()
        {
            StartUiTests.LogIn();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            long k2 = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            long p2 = NewRow("INSERT INTO ProcMaster (ProcName, CompID) VALUES (@p0, @p1)", Name(), GV.CompanyID);
            // The next process is stored as p2's id in text.
            long p1 = NewRow("INSERT INTO ProcMaster (ProcName, NextProcess, CompID) VALUES (@p0, @p1, @p2)", Name(), p2.ToString(), GV.CompanyID);
            // Each karigar is mapped to its own process in one insert.
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, @p1), (@p2, @p3)", k, p1, k2, p2);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            long chain = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmKarigarIRCombine f = KarigarVoucher(k);
            Find<ComboBox>(f, "cmbProcess").SelectedValue = (int)p1;
            // The process box's Leave is run after choosing it, before the karigar is set again.
            Call(f, "cmbProcess_Leave", f, EventArgs.Empty);
            Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
            KarigarLine(f, 0, ring, "10", "5");
            KarigarLine(f, 0, chain, "20", "3");
            // The timer drives two screens in turn. First the next-process screen: all items
            // ticked, p2 and its karigar chosen, then issue pressed. Then the second karigar
            // voucher that issue opens: its two lines checked, then saved. sent and issued keep
            // each step from running twice.
            var timer = new Timer { Interval = 300 };
            bool sent = false, issued = false;
            timer.Tick += (s, e) =>
            {
                Form next = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is FentaNia.CymeTro.frmNextProcessIssuePro && x.Visible);
                Form add = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x is frmKarigarIRCombine && x != f && x.Visible);
                if (next != null && !sent)
                {
                    Assert.Equal(2, Find<DataGridView>(next, "grdProcessIssue").Rows.Count);
                    Find<CheckBox>(next, "chkIsSelectAllO").Checked = true;
                    Find<ComboBox>(next, "cmbIssueProcessType").SelectedValue = (int)p2;
                    Call(next, "cmbIssueProcessType_Leave", next, EventArgs.Empty);
                    Find<ComboBox>(next, "cmbKarigarIssue").SelectedValue = k2;
                    next.BeginInvoke(() => Find<Button>(next, "btnIssueItem").PerformClick()); // modal: not from the tick
                    sent = true;
                }
                else if (add != null && !issued)
                {
                    issued = true;
                    Assert.Equal(2, Find<DataGridView>(add, "grdDetailsUdhar").Rows.Count);
                    add.BeginInvoke(() => Find<Button>(add, "btnSave").PerformClick());
                }
            };
            timer.Start();
            List<string> m;
            // Every question shown during the save is answered Yes, including the one asking
            // whether to send to the next process.
            try { m = StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick(), DialogResult.Yes); }
            finally { timer.Dispose(); }
            f.Close();
            Assert.Contains(m, x => x.Contains("send to the next process"));
            Assert.True(issued);
            // The first karigar handed in 30 g, so his Gross is +30; the second received them, at
            // −30 g and −8 pieces.
            Assert.Equal(30m, Bal("Gross", k));
            Assert.Equal(-30m, Bal("Gross", k2));
            Assert.Equal(-8m, Bal("Qty", k2));
            // The voucher written for the second karigar carries process p2.
            Assert.Equal(p2, Convert.ToInt64(Scalar("SELECT ProcID FROM KarigarIR WHERE CustID = @p0", k2)));
            // The two items' outgoing stock rows total −30, the 10 + 20 g sent on.
            Assert.Equal(-30m, Convert.ToDecimal(Scalar("SELECT SUM(Net) FROM ItemStock WHERE ItemID IN (@p0, @p1) AND Net < 0", ring, chain)));
            Assert.Equal(0m, Stock(ring) + Stock(chain)); // received in, issued out again
        }

        [Fact] // A process chosen on the karigar screen (its box left for the karigar box) lists only the karigars mapped to it.
        public void ChosenProcessNarrowsTheKarigarList()
        {
            StartUiTests.LogIn();
            long mapped = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            long other = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            long p = NewRow("INSERT INTO ProcMaster (ProcName, CompID) VALUES (@p0, @p1)", Name(), GV.CompanyID);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, @p1)", mapped, p);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmKarigarIRCombine f = KarigarVoucher(-1);
            ComboBox karigars = Find<ComboBox>(f, "cmbKarigar");
            // Reads the ids of the karigars the combo lists at the moment it is called.
            Func<long[]> listed = () => karigars.Items.Cast<DataRowView>().Select(r => Convert.ToInt64(r["CustID"])).ToArray();
            // Before a process is chosen, an unmapped karigar is listed too.
            Assert.Contains(other, listed());
            // Focus moves from the process box to the karigar box, so the process box's Leave runs
            // as when a user tabs out.
            Find<ComboBox>(f, "cmbProcess").Focus();
            Find<ComboBox>(f, "cmbProcess").SelectedValue = (int)p;
            karigars.Focus();
            // The list is read after Close; the combo keeps the items it held.
            f.Close();
            Assert.Equal(new[] { mapped }, listed());
        }

        [Fact] // A voucher with no karigar is refused with the screen's message and writes nothing.
        public void KarigarVoucherWithoutKarigarIsRefused()
        {
            StartUiTests.LogIn();
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            long before = Convert.ToInt64(Scalar("SELECT COUNT(*) FROM KarigarIR"));
            frmKarigarIRCombine f = KarigarVoucher(-1);
            KarigarLine(f, 1, item, "10.000", "1");
            Assert.Contains(StartUiTests.AnswerMessages(() => Find<Button>(f, "btnSave").PerformClick()), m => m.Contains("Please select name from list"));
            f.Close();
            // The count of all vouchers is unchanged, so the refused save wrote nothing.
            Assert.Equal(before, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM KarigarIR")));
        }

        [Fact] // A lot opened with F4 on the karigar screen and closed unsaved, then F2: the new lot is made, the old one kept.
        public void NewLotAfterAnEditClosedUnsavedKeepsTheOldLot()
        {
            StartUiTests.LogIn();
            string no = Name(), no2 = Name();
            long lot = NewRow("INSERT INTO LotSeries (LotNo, LotDate, CompanyID) VALUES (@p0, NOW(), @p1)", no, GV.CompanyID);
            frmKarigarIRCombine f = KarigarVoucher(-1);
            ComboBox lots = Find<ComboBox>(f, "cmbLotNo");
            lots.SelectedValue = lot;
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                // F4 opens the chosen lot for editing, then it is closed unsaved; F2 then starts a
                // new lot, which is numbered and saved.
                Call(f, "cmbLotNo_KeyUp", lots, new KeyEventArgs(Keys.F4));
                Call(f, "btnLotClose_Click", f, EventArgs.Empty);
                Call(f, "cmbLotNo_KeyUp", lots, new KeyEventArgs(Keys.F2));
                Find<TextBox>(f, "txtLotNo").Text = no2;
                Call(f, "btnLotSave_Click", f, EventArgs.Empty);
            }));
            f.Close();
            // The old lot keeps its number, so the F2 save did not overwrite the lot opened
            // before.
            Assert.Equal(no, Convert.ToString(Scalar("SELECT LotNo FROM LotSeries WHERE LotID = @p0", lot)));
            // Exactly one lot carries the new number.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM LotSeries WHERE LotNo = @p0", no2)));
        }

        [Fact] // The recipe popup of the karigar screen opens for a chosen lot while the new-lot weight box is empty: weight 0.
        public void RecipePopupOpensWithTheLotWeightEmpty()
        {
            StartUiTests.LogIn();
            long lot = NewRow("INSERT INTO LotSeries (LotNo, LotDate, CompanyID) VALUES (@p0, NOW(), @p1)", Name(), GV.CompanyID);
            frmKarigarIRCombine f = KarigarVoucher(-1);
            Find<ComboBox>(f, "cmbLotNo").SelectedValue = lot;
            Find<ComboBox>(f, "cmbType").SelectedIndex = 0;
            // The new-lot weight box is emptied before the popup opens.
            Find<TextBox>(f, "txtWeightLotNew").Text = "";
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnIssuePopup_Click", f, EventArgs.Empty)));
            string weight = Find<Control>(f, "lblLotWeightText").Text;
            f.Close();
            Assert.Equal("0", weight); // whole grams: the company does not weigh in mg
        }

        /// <summary>
        /// libc calls that make a pseudo-terminal, link a path to it, and write to and close its
        /// controlling side.
        /// </summary>
        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern int symlink(string target, string link);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc")] static extern int close(int fd);

        // An App.config setting as the screen reads it: Mono builds the settings anew from the loaded configuration at each read.
        static void Setting(string key, string value)
        {
            // Reaches the loaded configuration through ConfigurationManager's private configSystem
            // field and its non-public Configuration property. If either is missing, the null
            // makes the next step throw.
            object system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var loaded = (Configuration)system.GetType().GetProperty("Configuration", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(system);
            // Removing first leaves one value per key; a null value only removes the key.
            loaded.AppSettings.Settings.Remove(key);
            if (value != null) loaded.AppSettings.Settings.Add(key, value);
        }

        static readonly string[] ScaleKeys = { "Port", "BitRate", "Bit", "parity", "inKg" };

        // The scale's stand-in: a pseudo-terminal named as a USB serial port; its name is given back in port.
        static int OpenScale(out string port)
        {
            // The process id in the name keeps test processes running side by side from using the
            // same port path.
            port = "/dev/ttyUSB" + System.Diagnostics.Process.GetCurrentProcess().Id;
            int scale = posix_openpt(0x102); // O_RDWR | O_NOCTTY
            // All three steps must succeed before the terminal's other side can be opened through
            // the link.
            Assert.True(scale >= 0 && grantpt(scale) == 0 && unlockpt(scale) == 0);
            // Clears a link of the same name left from an earlier run; a missing link is not an
            // error here.
            unlink(port);
            // Links the port path to the terminal's side that the screen opens; the returned
            // descriptor is the side the test writes readings to.
            Assert.Equal(0, symlink(Marshal.PtrToStringAnsi(ptsname(scale)), port));
            return scale;
        }

        // App.config's scale settings for that port: 9600 baud, 8 bits, no parity, in grams.
        static void ScaleSettings(string port)
        {
            // Port, 9600, 8, None and 0, set for the keys in ScaleKeys' order.
            string[] values = { port, "9600", "8", "None", "0" };
            for (int i = 0; i < ScaleKeys.Length; i++) Setting(ScaleKeys[i], values[i]);
        }

        /// <summary>
        /// Undoes OpenScale and ScaleSettings: drops the settings, removes the link, then closes
        /// the terminal.
        /// </summary>
        static void CloseScale(int scale, string port)
        {
            foreach (string key in ScaleKeys) Setting(key, null);
            unlink(port);
            close(scale);
        }

        [Fact] // With the company's weighing scale on, "Use Weight Scale" opens the port of App.config's Port setting: with no
        // such port the screen says so; with the scale's stand-in (a pseudo-terminal named as a USB serial port) each reading
        // the scale sends fills the gross weight.
        public void KarigarScreenReadsTheWeighingScale()
        {
            StartUiTests.LogIn();
            GV.IsWeightScaleInProcess = true; // company feature 199, as the login reads it
            int scale = OpenScale(out string port);
            frmKarigarIRCombine f = KarigarVoucher(-1);
            try
            {
                CheckBox use = Find<CheckBox>(f, "chkUseWeightScale");
                Assert.True(use.Visible);
                // No Port setting exists yet, so ticking the box must fail with the screen's
                // message.
                Assert.Null(ConfigurationManager.AppSettings["Port"]);
                // The expected text is as the screen spells it.
                Assert.Contains(StartUiTests.AnswerMessages(() => use.Checked = true), m => m.Contains("Port is not avilable"));
                // The reading timer is not started when the port cannot be opened.
                Assert.False(Field<Timer>(f, "timer1").Enabled);
                use.Checked = false;

                ScaleSettings(port);
                Assert.Empty(StartUiTests.AnswerMessages(() => use.Checked = true));
                Assert.True(Field<Timer>(f, "timer1").Enabled);
                // A reading as the scale sends it: padded on the left and ended by CR LF.
                byte[] reading = System.Text.Encoding.ASCII.GetBytes("  18.000\r\n");
                write(scale, reading, (IntPtr)reading.Length);
                // The tick handler is run directly instead of waiting for the timer.
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "timer1_Tick", f, EventArgs.Empty)));
                Assert.Equal("18", Find<TextBox>(f, "txtGross").Text); // whole grams: the company does not weigh in mg
                use.Checked = false;
            }
            finally
            {
                // The form, and with it the port, is closed before the link and the terminal are
                // removed.
                f.Close();
                GV.IsWeightScaleInProcess = false;
                CloseScale(scale, port);
            }
        }

        [Fact] // On the weight purchase (frmRawMaterial) with the company's scale in bills on, a reading the scale sends fills the
        // gross weight of the line being entered, and its net.
        public void WeightPurchaseReadsTheWeighingScale()
        {
            StartUiTests.LogIn();
            // The bill scale flag is reset in finally.
            GV.IsWeightScaleInBill = true;
            int scale = OpenScale(out string port);
            // The settings are in place before the purchase screen is shown.
            ScaleSettings(port);
            // Opened as bill type 21.
            frmRawMaterial f = new frmRawMaterial { BillType = 21 };
            try
            {
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                byte[] reading = System.Text.Encoding.ASCII.GetBytes("  18.000\r\n");
                write(scale, reading, (IntPtr)reading.Length);
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "timer1_Tick", f, EventArgs.Empty)));
                Assert.Equal("18", Find<TextBox>(f, "txtGross").Text); // whole grams: the company does not weigh in mg
                // With no less weight entered, net equals the gross of 18.
                Assert.Equal("18", Find<TextBox>(f, "txtNet").Text);
            }
            finally
            {
                f.Close();
                GV.IsWeightScaleInBill = false;
                CloseScale(scale, port);
            }
        }

        [Fact] // A scale that is on but sends nothing holds the karigar screen for one timer interval (1 s), not until it
        // speaks: the tick gives up, says so and stops the timer. (A reading sent after 5 s ends a read that would not give up.)
        public void KarigarScreenDoesNotWaitForASilentScale()
        {
            StartUiTests.LogIn();
            GV.IsWeightScaleInProcess = true;
            int scale = OpenScale(out string port);
            byte[] reading = System.Text.Encoding.ASCII.GetBytes("  18.000\r\n");
            // Writes a reading 5 s after it starts, which would end a read that waited for data.
            var late = new System.Threading.Thread(() => { System.Threading.Thread.Sleep(5000); write(scale, reading, (IntPtr)reading.Length); });
            frmKarigarIRCombine f = KarigarVoucher(-1);
            try
            {
                ScaleSettings(port);
                Assert.Empty(StartUiTests.AnswerMessages(() => Find<CheckBox>(f, "chkUseWeightScale").Checked = true));
                // Started only once the box is ticked and the port open.
                late.Start();
                var clock = System.Diagnostics.Stopwatch.StartNew();
                // The silent scale makes the tick show a message.
                Assert.NotEmpty(StartUiTests.AnswerMessages(() => Call(f, "timer1_Tick", f, EventArgs.Empty)));
                // Under 4 s is well before the late write at 5 s, so the tick gave up by itself
                // rather than ending on that reading.
                Assert.True(clock.ElapsedMilliseconds < 4000, clock.ElapsedMilliseconds + " ms");
                Assert.False(Field<Timer>(f, "timer1").Enabled);
            }
            finally
            {
                f.Close();
                // The writer uses the terminal's descriptor, so it is waited for before close,
                // lest it write to a closed or reused descriptor.
                if (late.IsAlive) late.Join();
                GV.IsWeightScaleInProcess = false;
                CloseScale(scale, port);
            }
        }

        [Fact] // frmMainPro's Casting Issue (frmCasting, type 7): two items to a karigar, his balance and the stock follow.
        public void CastingIssueOfTwoItemsOnTheScreen()
        {
            StartUiTests.LogIn();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            long a = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            long b = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            // Opened as casting type 7.
            frmCasting f = new frmCasting { CastingType = 7 };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                // The account type is chosen and its Leave run before the name, and the name's
                // Leave before the lines.
                Find<ComboBox>(f, "cmbAccountType").SelectedValue = 3;
                Call(f, "cmbAccountType_Leave", f, EventArgs.Empty);
                Find<ComboBox>(f, "cmbName").SelectedValue = k;
                Call(f, "cmbName_Leave", f, EventArgs.Empty);
                // Two items of 10 and 6 g, two pieces each.
                foreach (var l in new[] { (a, "10"), (b, "6") })
                {
                    Find<ComboBox>(f, "cmbItemName").SelectedValue = l.Item1;
                    Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtGross").Text = l.Item2;
                    Find<TextBox>(f, "txtQty").Text = "2";
                    Call(f, "btnAddDetail_Click", f, EventArgs.Empty);
                }
            }));
            Assert.Equal(2, Find<DataGridView>(f, "grdDetails").Rows.Count);
            // The save's messages are kept and checked after the print and Close.
            List<string> m = StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty));
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(f, "btnPrint_Click", f, EventArgs.Empty)));
            f.Close();
            Assert.Contains(m, x => x.Contains("Record Saved Successfully"));
            // The items have no stock rows, so the issue leaves them at −10 and −6.
            Assert.Equal(-10m, Stock(a));
            Assert.Equal(-6m, Stock(b));
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Casting WHERE CustID = @p0 AND CastType = 7", k)));
            // 10 + 6 = 16 posted as fine against the karigar.
            Assert.Equal(-16m, Bal("Fine", k));
            // The slip prints his fine balance after it as its closing.
            Assert.Equal("'16 " + GV.DbTerm + "'", slip.Values.First(t => t.Columns.Contains("Formula")).Select("Formula = 'ClosingOpeningFine'")[0]["Text"]);
        }

        [Fact] // frmMainPro's Melting (frmMelting): a lot of silver issued to a karigar at a required touch is saved.
        public void MeltingLotOnTheScreen()
        {
            StartUiTests.LogIn();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmMelting f = new frmMelting();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                // This screen's controls are read as private fields rather than found by name.
                Field<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                Field<TextBox>(f, "txtRequireTouch").Text = "92.50";
                Field<ComboBox>(f, "cmbType").SelectedIndex = 0;
                // 100 of fine issued at a required touch of 92.50.
                Field<TextBox>(f, "txtIssueFine").Text = "100";
                Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
            }));
            Assert.Equal(1, Field<DataGridView>(f, "grdDetails").Rows.Count);
            List<string> m = StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty));
            f.Close();
            Assert.Contains(m, x => x.Contains("Record Saved Successfully"));
            // The karigar is new, so exactly one Melting row is his.
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Melting WHERE CustID = @p0", k)));
        }

        [Fact] // On frmMelting a copper line with its touch and no weight added as the first line (no batch weight yet) is added.
        public void MeltingCopperByTouchAsTheFirstLine()
        {
            StartUiTests.LogIn();
            frmMelting f = new frmMelting();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            try
            {
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                    Field<TextBox>(f, "txtRequireTouch").Text = "80.00";
                    // Index 2 of the type list, with a touch of 10.00 and no weight.
                    Field<ComboBox>(f, "cmbType").SelectedIndex = 2;
                    Field<TextBox>(f, "txtIssueTouch").Text = "10.00";
                    Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
                }));
                Assert.Equal(1, Field<DataGridView>(f, "grdDetails").Rows.Count);
            }
            finally { f.Close(); }
        }

        [Fact] // On frmMelting a user without delete rights, editing one lot, double-clicks the delete column of another lot: nothing
        // is deleted, and the save that follows writes the lot being edited, not the clicked one.
        public void MeltingDeleteWithoutRightsLeavesTheEditedLot()
        {
            StartUiTests.LogIn();
            string karigar = Name();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID) VALUES (@p0, 44, 33, @p1)", karigar, GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmMelting f = new frmMelting();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            try
            {
                long[] lots = new long[2];
                for (int i = 0; i < 2; i++)
                {
                    Assert.Empty(StartUiTests.AnswerMessages(() =>
                    {
                        Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                        Field<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                        Field<TextBox>(f, "txtRequireTouch").Text = "92.50";
                        Field<ComboBox>(f, "cmbType").SelectedIndex = 0;
                        Field<TextBox>(f, "txtIssueFine").Text = "100";
                        Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
                        Field<TextBox>(f, "txtRemarks").Text = "lot " + i;
                    }));
                    Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
                    lots[i] = f.ID;
                }
                Assert.NotEqual(lots[0], lots[1]);
                DataGridView grid = Field<DataGridView>(f, "grdSearch");
                Field<ComboBox>(f, "cmbKarigarSearch").Text = karigar;
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "btnSearch_Click", f, EventArgs.Empty)));
                // Finds a lot's row by its id; it is called again after the current cell moves, to
                // take the row's index.
                DataGridViewRow Row(long lot) => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcLotID"].Value) == lot);
                void DoubleClick(long lot, string column)
                {
                    grid.CurrentCell = Row(lot).Cells[column];
                    Assert.Empty(StartUiTests.AnswerMessages(() => Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, Row(lot).Index))));
                }
                DoubleClick(lots[0], "gcLotNo");
                // Opening the first lot from the grid makes it the lot being edited.
                Assert.Equal(lots[0], f.ID);
                Field<bool[]>(f, "ButtonUserRights")[2] = false;
                DoubleClick(lots[1], "gcDeleteSearch");
                Field<TextBox>(f, "txtRemarks").Text = "edited";
                Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
                Assert.Equal("edited", Scalar("SELECT Remarks FROM Melting WHERE LotID = @p0", lots[0]));
                // The second lot's remarks are still those of its own save.
                Assert.Equal("lot 1", Scalar("SELECT Remarks FROM Melting WHERE LotID = @p0", lots[1]));
            }
            finally { f.Close(); }
        }

        [Fact] // frmMainPro's Vibrator (frmVibrator): two items issued and received back in one batch with its labour; the
        // karigar's metal, pieces and cash follow and the slip prints.
        public void VibratorBatchOfTwoItemsOnTheScreen()
        {
            StartUiTests.LogIn();
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), GV.CompanyID);
            long a = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            long b = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), GV.CompanyID);
            GM.RefreshInitialTable(true, true, true, true, true, false);
            frmVibrator f = new frmVibrator();
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Call(f, "btnAddNew_Click", f, EventArgs.Empty);
                Field<ComboBox>(f, "cmbName").SelectedValue = k;
                Call(f, "cmbName_Leave", f, EventArgs.Empty);
                // Each tuple is an item, its issued gross, its received gross and its pieces,
                // which are used for both issue and receipt.
                foreach (var l in new[] { (a, "10", "9", "4"), (b, "6", "6", "2") })
                {
                    Field<ComboBox>(f, "cmbIssueItem").SelectedValue = l.Item1;
                    Field<TextBox>(f, "txtIssueGross").Text = l.Item2;
                    Field<TextBox>(f, "txtIssueQty").Text = l.Item4;
                    Call(f, "btnAddIssue_Click", f, EventArgs.Empty);
                    Field<ComboBox>(f, "cmbReceiptItem").SelectedValue = l.Item1;
                    Field<TextBox>(f, "txtReceiptGross").Text = l.Item3;
                    Field<TextBox>(f, "txtReceiptQty").Text = l.Item4;
                    Call(f, "btnAddReceipt_Click", f, EventArgs.Empty);
                }
                Field<TextBox>(f, "txtRate").Text = "5000";
                // The rate box's Leave is run with the box as sender.
                Call(f, "txtRate_Leave", Field<TextBox>(f, "txtRate"), EventArgs.Empty);
            }));
            Assert.Equal(2, Field<DataGridView>(f, "grdDetailsIssue").Rows.Count);
            Assert.Equal(2, Field<DataGridView>(f, "grdDetailsReceipt").Rows.Count);
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(f, "btnSave_Click", f, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            // 16 g issued and 15 received leave −1; 6 pieces out and 6 back leave 0.
            Assert.Equal(-1m, Bal("Gross", k));
            Assert.Equal(0m, Bal("Qty", k));
            // Item a has no stock rows before: −10 issued + 9 received = −1.
            Assert.Equal(-1m, Stock(a));
            Assert.Equal(80m, Bal("Cash", k)); // 5000 a Kg of the 16 issued
            Dictionary<string, DataTable> slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(f, "btnPrint_Click", f, EventArgs.Empty)));
            f.Close();
            // The slip's Issue and Receipt tables each hold the two lines.
            Assert.Equal(2, slip["Issue"].Rows.Count);
            Assert.Equal(2, slip["Receipt"].Rows.Count);
        }
    }
}
