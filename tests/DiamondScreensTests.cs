/*
 * Drives the diamond screens from start to finish. Each test logs in as ultiowner and seeds rows
 * straight into the shared database through Db and the BLL's DiamMaster. It then opens the real
 * forms and presses buttons or calls handlers by name through Ui. StartUiTests.AnswerMessages
 * collects every message box these raise, so the assertions can check exactly what the user would
 * have been told. The "UI" collection makes xUnit run these tests one after another with the other
 * screen tests, not in parallel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // The diamond screens after the login of ultiowner (frmMainUltimate): Diamond Fitting (Manufacturing menu) and the
    // Diamond Master its size box opens with F2.
    [Collection("UI")]
    public class DiamondScreensTests
    {
        /// <summary>
        /// "D" plus eight hex digits of a new Guid, so names never clash with rows left by earlier
        /// runs in the shared database.
        /// </summary>
        static string Name() => "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Finds the named button, clicks it, and returns the messages the click raised, in order.
        /// </summary>
        static List<string> Click(Control form, string button) => StartUiTests.AnswerMessages(() => Find<Button>(form, button).PerformClick());

        [Fact] // The Diamond Master that F2 in the Diamond Fitting's size box opens: a diamond named as one there is is refused
        // with the save's error, not reported saved, and the name stays in the box.
        public void DiamondMasterDoesNotReportARefusedSaveAsSaved()
        {
            StartUiTests.LogIn("ultiowner");
            var dia = new DiamMaster { Name = Name(), DiaWt = 0.1m, CompID = GV.CompanyID, IsActive = true };
            // Saved before the form opens, so the name typed below is one the series already
            // holds.
            dia.SaveDiam(dia);
            var f = new frmDiamondMaster { OntheFlyAdd = true };
            // Shown inside AnswerMessages so any message from the form's load is answered instead
            // of blocking.
            StartUiTests.AnswerMessages(() => f.Show());
            Find<TextBox>(f, "txtDiamondName").Text = dia.Name;
            List<string> shown = Click(f, "btnSave");
            // Exactly one message: the refusal, with no "saved" message after it.
            Assert.Single(shown);
            Assert.DoesNotContain("Record Saved Successfully", shown[0]);
            Assert.Equal(dia.Name, Find<TextBox>(f, "txtDiamondName").Text);
            f.Close();
        }
        [Fact] // A Diamond Fitting line set with 5 stones of each of three sizes: its slip (the line's print) lists the three,
        // and the entry saves the three with the line.
        public void DiamondFittingLineWithThreeStoneSizesPrintsAndSavesThemAll()
        {
            StartUiTests.LogIn("ultiowner");
            int comp = GV.CompanyID;
            // NewRow returns the new ids, which the combo boxes below select by value.
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), comp);
            Scalar("INSERT INTO ProcessCustMap (CustID, ProcessID) VALUES (@p0, 13)", k);
            long ring = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, 1, @p1)", Name(), comp);
            // SaveDiam's return value goes to GetDiamondByID to read back the ItemID that the size
            // box selects by.
            long[] stones = new[] { Name(), Name(), Name() }.Select(n => new DiamMaster { Name = n, DiaWt = 0.1m, CompID = comp, IsActive = true })
                .Select(d => Convert.ToInt64(new DiamMaster().GetDiamondByID(d.SaveDiam(d)).Rows[0]["ItemID"])).ToArray();
            // Gives each of the four items, the three stones and the ring, a stock row dated
            // today.
            foreach (long item in stones.Concat(new[] { ring }))
                Scalar("INSERT INTO ItemStock (ItemID, Date, RefType, Net, Gross, Qty, CompID) VALUES (@p0, @p1, 21, 50, 50, 1000, @p2)",
                    item, DateTime.Today, comp);
            // Called after the inserts so the refreshed tables include the new karigar, ring and
            // stones.
            GM.RefreshInitialTable(true, true, true, true, true, false);

            var f = new frmDiamondFitting { ProcessTypeID = (int)Enumerations.ProcessType.DiamondFitting };
            Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
            Assert.Equal(new[] { "Are You Want To Print This ?||" }, StartUiTests.AnswerMessages(() =>
            {
                Find<Button>(f, "btnAddNew").PerformClick();
                Find<ComboBox>(f, "cmbKarigar").SelectedValue = k;
                Find<ComboBox>(f, "cmbItemNameI").SelectedValue = ring;
                // Leave handlers are called directly because setting a value in code moves no
                // focus, so Leave never fires on its own.
                Call(f, "cmbItemName_Leave", f, EventArgs.Empty);
                Find<Button>(f, "btnpopupDiaWt").PerformClick();
                Find<TextBox>(f, "txtGross").Text = "4";
                Call(f, "txtGross_Leave", Find<TextBox>(f, "txtGross"), EventArgs.Empty);
                Find<TextBox>(f, "txtPcs").Text = "2";
                // Each pass picks one size, runs its Leave, enters 5 pieces and adds a detail row,
                // giving three rows in all.
                foreach (long stone in stones)
                {
                    Find<ComboBox>(f, "cmbDiaSize").SelectedValue = stone;
                    Call(f, "cmbDiaWt_Leave", f, EventArgs.Empty);
                    Find<TextBox>(f, "txtDiaPiece").Text = "5";
                    Call(f, "txtDiaPiece_Leave", Find<TextBox>(f, "txtDiaPiece"), EventArgs.Empty);
                    Find<Button>(f, "btnAddDetail").PerformClick();
                }
                Find<Button>(f, "btnDiaWtSave").PerformClick();
                Call(f, "btnAdd_Click", f, EventArgs.Empty);
            }));
            DataGridView issue = Find<DataGridView>(f, "grdIssue");
            // Double-clicks the print cell of the first issue row; PrintedTables returns the
            // report's data tables by name.
            DataTable slip = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(f, "grdDetail_CellDoubleClick", issue,
                new DataGridViewCellEventArgs(issue.Columns["gcPrint"].Index, 0))))["dtDiamFittingDetail"];
            Assert.Equal(new[] { 5, 5, 5 }, slip.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["Piece"])));
            Assert.Equal(new[] { "Record Saved Successfully||" }, Click(f, "btnSave"));
            f.Close();
            // The karigar is new to this run, so its highest fitting id is the entry just saved.
            long fit = Convert.ToInt64(Scalar("SELECT MAX(DiaFittingID) FROM DiaFitting WHERE PartyID = @p0", k));
            // Counting only the three new size ids, a result of 3 means every stone was saved with
            // the line.
            Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT COUNT(DISTINCT DiaSizeID) FROM DiaFittingStringDetails WHERE DiaFittingID = @p0 AND DiaSizeID IN (@p1, @p2, @p3)",
                fit, stones[0], stones[1], stones[2])));
        }
    }
}
