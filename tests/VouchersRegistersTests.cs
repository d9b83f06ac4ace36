/*
 * Tests the accounting vouchers, interest and depreciation vouchers, receipts, orders,
 * purchase-order planning, registers and summaries. They call the BLL classes directly and also
 * drive the WinForms screens, checking the rows written through Db's NewRow and Scalar. Each test
 * makes its own accounts, parties and items under random names, so tests and repeated runs never
 * share records. Screen handlers are invoked by name through Call, controls are reached by name
 * through Find, and StartUiTests.AnswerMessages runs an action and returns the message texts it
 * raised, answering each with the given DialogResult. Screen tests log in first, and the global
 * settings changed here (print format, language, the SMS count) are put back in finally blocks.
 * Several tests open one record from a search grid, act on another row, and then check that Save
 * still writes the opened record.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using FentaNia.LanvaRio.Reports;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Vouchers (frmEAVoucher, frmEAInterestVoucher, frmVoucher, frmInterestVoucher, frmReceipt), orders (frmOrder and its plans),
    // registers and account summaries, through the BLL classes and the screens as frmMainPro's handlers open them. Voucher lines and their postings in tblEAAccountTrans
    // carry Amount > 0 for a credit, as frmEAVoucher builds them; an account's balance is their sum.
    [Collection("UI")]
    public class VouchersRegistersTests
    {
        /// <summary>
        /// Every account, voucher and bill in these tests goes under company 1 and company year 1,
        /// and the lookups and reports query the same pair.
        /// </summary>
        const int Comp = 1, Year = 1;
        /// <summary>
        /// One fixed voucher day for every BLL-saved voucher and bill, so the date-range searches
        /// and reports below can use Day to Day (or Day to Day + 1) and still find them.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 6, 1);

        /// <summary>
        /// "T" plus the first 8 hex digits of a new Guid, so names made in one run or across runs
        /// don't clash with names already in the tables.
        /// </summary>
        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Inserts a fresh account in the given group under Comp and returns the id NewRow reports
        /// for the new row.
        /// </summary>
        static long NewAccount(int group) =>
            NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, @p1, @p2)", Name(), group, Comp);
        /// <summary>
        /// Reads the LastBalance column of the first row GetLastBalanceOfAccount returns; under the
        /// sign rule in the class comment, an account with a -500 line and nothing else reads -500.
        /// </summary>
        static decimal Balance(long acc) => Convert.ToDecimal(new EAVoucher().GetLastBalanceOfAccount(acc, Comp).Rows[0]["LastBalance"]);
        /// <summary>
        /// TransType is derived from the sign (true for a credit, Amount &gt; 0), so a caller
        /// passes only a signed amount; last marks the line that SaveVoucher's callers pass as the
        /// balancing line, as the cash line in the unbalanced payment test.
        /// </summary>
        static EAVoucherTrans Line(long acc, decimal amount, bool last = false) =>
            new EAVoucherTrans { AccID = (int)acc, Amount = amount, TransType = amount > 0, Note = "", IsLastTrans = last };

        // frmEAVoucher.SaveData: the header and its lines in one transaction (AddEdit true for a new voucher).
        static long SaveVoucher(long id, byte type, string no, params EAVoucherTrans[] lines)
        {
            // Every header field the save needs is filled from the class constants; only id, type
            // and number vary.
            var v = new EAVoucher { VoucherID = id, VoucherNo = no, VoucherType = type, VoucherDate = Day, Narration = "test", CompanyID = Comp, CompanyYearID = Year };
            // SaveRecord returns the voucher's id: a new one when id is 0, and the same id when an
            // existing voucher is saved again, which the journal test asserts.
            return v.SaveRecord(v, lines.ToList(), id == 0);
        }

        // A double-click on the cell of a search grid's row (found by its id column), as a user gives it; the messages shown.
        static List<string> DoubleClick(Form form, string idColumn, long id, string column, DialogResult answer = DialogResult.No)
        {
            // grdSearch is the search grid on each screen that uses this helper; the caller must
            // have run its search first, or the row lookup below finds nothing.
            DataGridView grid = Find<DataGridView>(form, "grdSearch");
            // Single throws unless exactly one grid row carries the id, so a missing or repeated
            // record fails the test here rather than later.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells[idColumn].Value) == id);
            // The current cell is set as well as passed in the event args, matching what a real
            // double-click leaves behind for handlers that read CurrentCell.
            grid.CurrentCell = row.Cells[column];
            // The default answer No means a delete question raised by this click is declined
            // unless the caller passes Yes.
            return StartUiTests.AnswerMessages(() => Call(form, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index)), answer);
        }


        [Fact]
        public void JournalVoucherOfTwoLinesBalancesIsFoundEditedAndPrinted()
        {
            // Two fresh accounts start at a zero balance, so the balances asserted below come from
            // this voucher alone.
            long party = NewAccount(34), expense = NewAccount(16);
            // A unique voucher number, so GetVoucherReport's number range below covers this
            // voucher only.
            string no = "J" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Type 3 is the journal; the -500 party line and +500 expense line sum to zero, and no
            // line is flagged as the last (balancing) line.
            long id = SaveVoucher(0, 3, no, Line(party, -500m), Line(expense, 500m));

            DataSet ds = new EAVoucher().GetVoucherByID(id, Comp, Year);
            Assert.Equal(no, ds.Tables[0].Rows[0]["VoucherNo"]);
            // Tables[1] holds the voucher's lines; two lines went in, two come back.
            Assert.Equal(2, ds.Tables[1].Rows.Count);
            // The party line was -500, a debit under the sign rule, and it is read back first with
            // its amount shown positive in DbAmount.
            Assert.Equal("Debit", ds.Tables[1].Rows[0]["CrDb"]);
            Assert.Equal(500m, Convert.ToDecimal(ds.Tables[1].Rows[0]["DbAmount"]));
            Assert.Empty(ds.Tables[2].Rows);
            // The search row reports the voucher amount as 500, one side's total, not the 1000 of
            // both lines added.
            Assert.Equal(500m, Convert.ToDecimal(new EAVoucher().GetVoucherForSearch(id, 3, Comp, Year).Rows[0]["Amount"]));
            // The party's balance is the sum of its postings: only this voucher's -500 line.
            Assert.Equal(-500m, Balance(party));
            Assert.Equal(500m, Balance(expense));

            // Saved again with another amount: the old postings go, the new ones replace them.
            Assert.Equal(id, SaveVoucher(id, 3, no, Line(party, -700m), Line(expense, 700m)));
            // Had the old postings stayed, the party would read -1200 (-500 plus -700); -700 shows
            // the resave replaced them.
            Assert.Equal(-700m, Balance(party));
            // The number range is this voucher's number alone and the day range holds Day, so only
            // this voucher's lines should be printed.
            DataTable print = new EAVoucher().GetVoucherReport(no, no, Day, Day.AddDays(1), 3, Comp, Year);
            Assert.Equal(2, print.Rows.Count);
            // TotalAmount on each printed row is the edited voucher total, 700.
            Assert.Equal(700m, Convert.ToDecimal(print.Rows[0]["TotalAmount"]));

            // After the delete the party's postings are gone (balance back to 0) and the header is
            // no longer found.
            new EAVoucher().DeleteVoucher(id, 3, Year);
            Assert.Equal(0m, Balance(party));
            Assert.Empty(new EAVoucher().GetVoucherByID(id, Comp, Year).Tables[0].Rows);
        }

        // A journal printed as frmEAVoucher's print menu opens it, in the company's voucher layout, and printed again in that
        // window (Alt+P) keeps the voucher layout in the same window.
        [Fact]
        public void VoucherPrintedAgainInItsWindowKeepsTheVoucherLayout()
        {
            // Same journal setup as the first test: a balanced two-line voucher the print window
            // can load.
            long party = NewAccount(34), expense = NewAccount(16);
            string no = "J" + Guid.NewGuid().ToString("N").Substring(0, 10);
            long id = SaveVoucher(0, 3, no, Line(party, -500m), Line(expense, 500m));
            StartUiTests.LogIn();
            // The company's print format is global state; it is saved here and put back in the
            // finally block so other tests see the value they logged in with.
            string format = GV.VoucherPrintFormat;
            GV.VoucherPrintFormat = "crptVoucher.rpt";
            var form = new frmEARptCryVoucher { VoucherID = id, VoucherType = 3, ShowOnlyReport = true };
            // Counts the frmEARptVoucher windows the timer finds; zero at the end means the
            // crystal window never switched to that other layout.
            int fallbacks = 0; // the other voucher window, which the screen opens in its own place for another layout
            // A WinForms timer ticks on the UI thread while AnswerMessages runs, so it can close a
            // window that Alt+P opens before the test goes on.
            var timer = new Timer { Interval = 200 };
            // ToList copies OpenForms first, because closing a form while enumerating the live
            // collection would change it.
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.OfType<LanvaRio.Account.Report.frmEARptVoucher>().ToList()) { fallbacks++; f.Close(); } };
            timer.Start();
            try
            {
                StartUiTests.AnswerMessages(() =>
                {
                    // Show loads the voucher in the chosen layout, then the KeyDown handler
                    // receives Alt+P as the in-window print key.
                    form.Show();
                    Call(form, "frmEARptCryVoucher_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.P));
                });
                Assert.Equal(0, fallbacks);
                // The window must still be open after the second print, not closed in favour of
                // another window.
                Assert.False(form.IsDisposed);
                // ReportTables exposes the tables the report was bound to; the voucher's number
                // must be among the detail rows.
                Assert.Contains(ReportTables(form)["tblVoucherDetailsForReport"].Rows.Cast<DataRow>(), r => Convert.ToString(r["VoucherNo"]) == no);
            }
            finally
            {
                timer.Dispose();
                GV.VoucherPrintFormat = format;
                form.Close();
            }
        }

        [Fact]
        public void UnbalancedVoucherIsRefusedAndNothingIsSaved()
        {
            // A payment whose cash line does not balance its party line rolls back whole.
            long party = NewAccount(34), cash = NewAccount(8);
            string no = "U" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // Type 1 is the payment; the -500 party line and +400 cash line leave 100 unbalanced,
            // and the save is expected to throw.
            Assert.ThrowsAny<Exception>(() => SaveVoucher(0, 1, no, Line(party, -500m), Line(cash, 400m, true)));
            // Zero balance and no header row together show that no line and no header survived the
            // failed save.
            Assert.Equal(0m, Balance(party));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAVoucher WHERE VoucherNo = @p0", no)));

            // A journal has no balancing line: frmEAVoucher refuses unequal credit and debit totals before saving.
            StartUiTests.LogIn();
            // The journal screen, opened on a new voucher by Add New.
            var form = new frmEAVoucher { Type = 3 };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            Find<TextBox>(form, "txtVoucherNo").Text = no;
            // dtDetail is the private table behind the detail grid; it is reached through
            // reflection so lines can be added without going through the line box.
            var lines = (DataTable)typeof(frmEAVoucher).GetField("dtDetail", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            // The row values follow the table's columns in order: side, a text column, account id,
            // credit, debit and note; credit 500 here against debit 400 below.
            lines.Rows.Add("Credit", "A", party, 500m, 0m, "");
            lines.Rows.Add("Debit", "B", cash, 0m, 400m, "");
            // Rows added straight to the table bypass the line box, so the totals are worked out
            // again before Save checks them.
            Call(form, "CalculateTotal");
            List<string> shown = StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty));
            form.Close();
            Assert.Contains(shown, m => m.Contains("Total Credit/Debit Amount is not Equal"));
            // The refusal comes before any write: still no header under this number.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAVoucher WHERE VoucherNo = @p0", no)));
        }

        [Fact]
        public void InterestVoucherPostsBothAccountsAndIsFoundAgain()
        {
            // Interest on the capital account goes against the interest account; both start at
            // zero.
            long capital = NewAccount(7), interest = NewAccount(16);
            // Type 9 is the interest voucher; one detail row of 10000 at 12 percent gives the 1200
            // posted in total.
            var v = new EAIntVoucher { IntVoucherNo = "I" + Guid.NewGuid().ToString("N").Substring(0, 8), VoucherType = 9, VoucherDate = Day,
                Narration = "int", CompanyID = Comp, CompanyYearID = Year, FromDate = new DateTime(2024, 4, 1), ToDate = Day, ROI = 12m,
                AccountID = capital, OnAccountID = interest, TotIntAmt = 1200m };
            var rows = new List<EAIntVoucherDetail> { new EAIntVoucherDetail { SrNo = "1", CrDbAmt = 10000m, FromDate = new DateTime(2024, 4, 1),
                ToDate = Day, Principal = 10000m, ROI = 12m, IntAmt = 1200m } };
            // AddEdit true saves it as a new voucher and returns its id.
            long id = v.SaveRecord(v, rows, true);

            // The capital account is credited with the 1200 interest (positive balance) and the
            // interest account debited with it (-1200).
            Assert.Equal(1200m, Balance(capital));
            Assert.Equal(-1200m, Balance(interest));
            DataSet found = new EAIntVoucher().GetVoucherByID(id, Comp);
            Assert.Equal(1200m, Convert.ToDecimal(found.Tables[0].Rows[0]["TotIntAmt"]));
            // Tables[1] is the detail; its Interest column carries the row's 1200.
            Assert.Equal(1200m, Convert.ToDecimal(found.Tables[1].Rows[0]["Interest"]));
            // A search by this voucher's id and account over the voucher's period finds exactly
            // this voucher.
            Assert.Single(new EAIntVoucher().GetVoucherForSearch(id, capital, 9, new DateTime(2024, 4, 1), Day, Comp, Year).Rows);
            // Printed as frmEAInterestVoucher's print menu opens it: only this voucher.
            StartUiTests.LogIn();
            var print = new LanvaRio.Account.Report.frmEARptVoucher { VoucherID = id, VoucherType = 9, ShowOnlyReport = true };
            // The report window opens without showing any message.
            Assert.Empty(StartUiTests.AnswerMessages(() => print.Show()));
            var viewer = print.Controls.OfType<Microsoft.Reporting.WinForms.ReportViewer>().Single();
            // The viewer's first data source is the table the report was filled from.
            DataTable printed = (DataTable)viewer.LocalReport.DataSources[0].Value;
            print.Close();
            // Assert.Single fails if another voucher's row were printed as well.
            Assert.Equal(v.IntVoucherNo, Assert.Single(printed.Rows.Cast<DataRow>())["VoucherNo"]);
            // The capital account's movements for the next calculation start from its posted balance.
            DataSet list = new EAIntVoucher().GetAmountListForIntVoucherByAccID(capital, Comp, new DateTime(2024, 4, 1), new DateTime(2025, 3, 31));
            // Tables[0] carries the opening balance for the next calculation: the 1200 just
            // posted.
            Assert.Equal(1200m, Convert.ToDecimal(list.Tables[0].Rows[0]["LastBalance"]));
            // The last movement row's running total also ends at that 1200.
            Assert.Equal(1200m, Convert.ToDecimal(list.Tables[1].Rows[list.Tables[1].Rows.Count - 1]["TotalAmount"]));
        }

        [Fact]
        public void VoucherScreensOpenAsTheMenusOpenThem()
        {
            StartUiTests.LogIn();
            // The cached lists the screens read are reloaded before they open; the capital account
            // is only created afterwards.
            EAGM.RefreshInitialTable(true, true, true, true, true);
            long capital = NewAccount(7);
            // Interest (9), depreciation (10) and the default journal screen each open with no
            // message shown.
            foreach (Form f in new Form[] { new frmEAInterestVoucher { Type = 9 }, new frmEAInterestVoucher { Type = 10 }, new frmEAVoucher() })
            {
                List<string> shown = StartUiTests.AnswerMessages(() => f.Show());
                Assert.Empty(shown);
                f.Close();
            }
            var interest = new frmEAInterestVoucher { Type = 9 };
            interest.Show();
            // The account box must still list the account created after the refresh, so the
            // interest screen reads accounts when it opens.
            Assert.Contains(((DataTable)Find<ComboBox>(interest, "cmbAccount").DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ACCOUNTID"]) == capital);
            interest.Close();
        }

        // frmEAInterestVoucher: with one interest voucher opened from the search grid and another deleted from its row, Save
        // writes the opened voucher; nothing goes under the deleted one.
        [Fact]
        public void InterestVoucherOpenedIsSavedAfterAnotherIsDeletedFromTheGrid()
        {
            long capital = NewAccount(7), interest = NewAccount(16);
            // Both vouchers share one account and one period so both appear in the same search.
            long[] ids = new long[2];
            for (int i = 0; i < 2; i++)
            {
                var v = new EAIntVoucher { IntVoucherNo = "I" + Name(), VoucherType = 9, VoucherDate = Day, Narration = "voucher " + i, CompanyID = Comp,
                    CompanyYearID = Year, FromDate = new DateTime(2024, 4, 1), ToDate = Day, ROI = 12m, AccountID = capital, OnAccountID = interest, TotIntAmt = 100m };
                ids[i] = v.SaveRecord(v, new List<EAIntVoucherDetail> { new EAIntVoucherDetail { SrNo = "1", CrDbAmt = 1000m, FromDate = v.FromDate,
                    ToDate = Day, Principal = 1000m, ROI = 12m, IntAmt = 100m } }, true);
            }
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true);
            var form = new frmEAInterestVoucher { Type = 9 };
            form.Show();
            // The search range covers the vouchers' period so both rows are listed.
            Find<DateTimePicker>(form, "dtpFromDateSearch").Value = new DateTime(2024, 4, 1);
            Find<DateTimePicker>(form, "dtpToDateSearch").Value = new DateTime(2025, 3, 31);
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            // Opening the first voucher raises no message.
            Assert.Empty(DoubleClick(form, "gcID", ids[0], "gcVoucherNo"));
            // Yes confirms the delete of the second voucher while the first stays open.
            DoubleClick(form, "gcID", ids[1], "gcDel", DialogResult.Yes);
            Find<TextBox>(form, "txtNarration").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            form.Close();
            // The edited narration lands on the opened voucher's header.
            Assert.Equal("edited", Scalar("SELECT Narration FROM tblEAIntVoucher WHERE IntVoucherID = @p0", ids[0]));
            // The deleted voucher keeps no detail rows: Save did not write the form's lines under
            // the deleted id.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAIntVoucherDetail WHERE IntVoucherID = @p0", ids[1])));
        }

        // frmEAVoucher as the Opening menu opens it (13): an opening balance has no cash/bank line and loads again for editing.
        [Fact]
        public void OpeningBalanceVoucherLoadsAgain()
        {
            long party = NewAccount(34), expense = NewAccount(16);
            // Type 13 is the opening voucher; the two lines balance each other without a cash or
            // bank line.
            long id = SaveVoucher(0, 13, "O" + Guid.NewGuid().ToString("N").Substring(0, 10), Line(party, -500m), Line(expense, 500m));
            StartUiTests.LogIn();
            var form = new frmEAVoucher { Type = 13 };
            form.Show();
            // ID set directly, then FillControls loads that voucher as opening it from search
            // would.
            form.ID = id;
            Call(form, "FillControls");
            // Both saved lines come back into the detail grid.
            Assert.Equal(2, Find<DataGridView>(form, "grdDetail").Rows.Count);
            form.Close();
        }

        // A contra (0) whose line is a credit: its balancing cash line is a debit and is flagged as one.
        [Fact]
        public void ContraOfACreditLineFlagsItsCashLineDebit()
        {
            // Type 0 is the contra; the bank account is the credit line and the chosen cash
            // account takes the balancing line.
            long bank = NewAccount(8);
            StartUiTests.LogIn();
            var form = new frmEAVoucher { Type = 0 };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            ComboBox cash = Find<ComboBox>(form, "cmbCashBankAccount");
            // If the screen left the cash box unselected, the first account is taken so the contra
            // has a balancing line.
            if (cash.SelectedIndex < 0) cash.SelectedIndex = 0;
            Find<DateTimePicker>(form, "dtpVoucherDate").Value = Day;
            var lines = (DataTable)typeof(frmEAVoucher).GetField("dtDetail", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
            // One credit of 500 on the bank account; the screen is expected to add the 500 debit
            // cash line at save.
            lines.Rows.Add("Credit", "B", bank, 500m, 0m, "");
            Call(form, "CalculateTotal");
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            form.Close();
            // Two lines whose TransType matches the sign of their Amount: the credit line and the
            // cash line flagged as a debit.
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAVoucherTrans WHERE VoucherID = @p0 AND TransType = (Amount > 0)", form.ID)));
        }

        // frmEAVoucher: with one journal opened from the search grid and another deleted from its row, Save writes the opened
        // journal; no lines go under the deleted one, so the party's balance holds the opened journal alone.
        [Fact]
        public void EAVoucherOpenedIsSavedAfterAnotherIsDeletedFromTheGrid()
        {
            long party = NewAccount(34), expense = NewAccount(16);
            // The opened journal (500) and the deleted journal (200) both post to the same party,
            // so the balance check below tells them apart.
            long opened = SaveVoucher(0, 3, "J" + Name(), Line(party, -500m), Line(expense, 500m));
            long deleted = SaveVoucher(0, 3, "J" + Name(), Line(party, -200m), Line(expense, 200m));
            StartUiTests.LogIn();
            var form = new frmEAVoucher { Type = 3 };
            form.Show();
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Empty(DoubleClick(form, "gcID", opened, "gcVoucherNo"));
            // Yes confirms the delete of the second journal with the first still open on the form.
            DoubleClick(form, "gcID", deleted, "gcDel", DialogResult.Yes);
            Find<TextBox>(form, "txtNarration").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            form.Close();
            Assert.Equal("edited", Scalar("SELECT Narration FROM tblEAVoucher WHERE VoucherID = @p0", opened));
            // No transaction lines remain under the deleted journal.
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAVoucherTrans WHERE VoucherID = @p0", deleted)));
            // -500 is the opened journal alone; had Save written its lines under the deleted id
            // too, the balance would be -1000.
            Assert.Equal(-500m, Balance(party));
        }

        // frmVoucher as frmMainPro's voucher menus open it: two lines entered through the line box, saved, found in the search
        // grid and loaded again. Receipt, payment and contra balance against the chosen cash account.
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        [InlineData(11)]
        public void EachVoucherTypeOfTwoLinesIsSavedBalancedFoundAndLoaded(byte type)
        {
            // Two fresh parties; the contra (0) uses groups 4 and 8, the other types 34 and 16.
            long a = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), type == 0 ? 4 : 34, Comp);
            long b = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), type == 0 ? 8 : 16, Comp);
            StartUiTests.LogIn();
            var form = new frmVoucher { Type = type };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            // Cash mode must leave a cash account chosen, or the balancing line of receipt,
            // payment and contra would have no account.
            Find<RadioButton>(form, "rbCash").Checked = true;
            Assert.True(Find<ComboBox>(form, "cmbCashBankAccount").SelectedIndex >= 0);
            int i = 0;
            // Each party gets one 250 line through the line box.
            foreach (long acc in new[] { a, b })
            {
                Find<ComboBox>(form, "cmbAccount").SelectedValue = acc;
                // The journal types (3 and 11) have no cash line, so the first line takes index 0
                // and the second index 1 of the side box, making one of each side.
                if (type == 3 || type == 11) Find<ComboBox>(form, "cmbCrDb").SelectedIndex = i++;
                Find<TextBox>(form, "txtAmount").Text = "250";
                Call(form, "btnAddDetail_Click", null, EventArgs.Empty);
            }
            // The screen's own message confirms the save.
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            long id = form.ID;
            // The postings under this voucher sum to zero however many there are: 250 + 250
            // against -500, or 250 against -250.
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE RefType = 4 AND RefID = @p0", id)));
            // Types 3 and 11 post their two lines only; receipt, payment and contra add the cash
            // line, making 3.
            Assert.Equal(type == 3 || type == 11 ? 2 : 3, Convert.ToInt32(Scalar("SELECT COUNT(*) FROM AccountTrans WHERE RefType = 4 AND RefID = @p0", id)));

            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(form, "grdSearch");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcID"].Value) == id);
            // Receipt, payment and contra list the two lines' total, 500; the journal types list
            // one side, 250.
            Assert.Equal(type == 3 || type == 11 ? 250m : 500m, Convert.ToDecimal(row.Cells["gcAmmount"].Value));
            // Add New first clears the form, so the grid rows checked next come from loading the
            // voucher and not from what was left on screen.
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            grid.CurrentCell = row.Cells["gcVoucherNo"];
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "grdSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index))));
            Assert.Equal(2, Find<DataGridView>(form, "grdDetail").Rows.Count);
            // A found cash voucher comes back with its cash account, so it can be saved again.
            if (type <= 2) Assert.True(Find<ComboBox>(form, "cmbCashBankAccount").SelectedIndex >= 0);
            form.Close();
        }

        // frmVoucher: with one payment opened from the search grid, Delete on another's row answered No leaves that one alone:
        // Save writes the opened payment.
        [Fact]
        public void VoucherOpenedIsSavedOverItselfAfterAnothersDeleteIsAnsweredNo()
        {
            // One party for both payments, so both rows appear in one search.
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            StartUiTests.LogIn();
            var form = new frmVoucher { Type = 1 };
            form.Show();
            long[] ids = new long[2];
            for (int i = 0; i < 2; i++)
            {
                // Each pass starts a new payment, so the second Save makes a second voucher rather
                // than editing the first.
                Call(form, "btnAddNew_Click", null, EventArgs.Empty);
                Find<RadioButton>(form, "rbCash").Checked = true;
                Find<ComboBox>(form, "cmbAccount").SelectedValue = party;
                Find<TextBox>(form, "txtAmount").Text = "250";
                Call(form, "btnAddDetail_Click", null, EventArgs.Empty);
                Find<TextBox>(form, "txtNarration").Text = "voucher " + i;
                Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
                // form.ID holds the id of the voucher just saved.
                ids[i] = form.ID;
            }
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Empty(DoubleClick(form, "gcID", ids[0], "gcVoucherNo"));
            // The delete raises exactly one message, the question, answered No by the default.
            Assert.Contains("delete this record", Assert.Single(DoubleClick(form, "gcID", ids[1], "gcDel")));
            Find<TextBox>(form, "txtNarration").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            form.Close();
            Assert.Equal("edited", Scalar("SELECT Narration FROM tblVoucher WHERE VoucherID = @p0", ids[0]));
            // The declined delete left the second voucher's narration as it was saved.
            Assert.Equal("voucher 1", Scalar("SELECT Narration FROM tblVoucher WHERE VoucherID = @p0", ids[1]));
        }

        // frmVoucher: a saved payment (debit lines only) sent by SMS (the company holding an SMS pack, the party's mobile given
        // to the screen) reaches the SMS gateway with the company's payment text and the voucher's total.
        [Fact]
        public void PaymentVoucherSmsCarriesItsTotal()
        {
            // A 10-digit number built from "95" and the clock's last 8 digits of ticks, unique
            // enough to pick this test's SMS out of the outbox file.
            string mobile = "95" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, Mobile) VALUES (@p0, 34, @p1, @p2)", Name(), Comp, mobile);
            // The SMS allowance is raised just around LogIn and set back to 0 in the finally
            // block, even if LogIn throws.
            Scalar("UPDATE CompanySetting SET RemainingMsg = 1 WHERE CompID = 1");
            try { StartUiTests.LogIn(); }
            finally { Scalar("UPDATE CompanySetting SET RemainingMsg = 0 WHERE CompID = 1"); }
            // MobileNumber gives the screen the number to send to, as the class comment of the
            // test describes.
            var form = new frmVoucher { Type = 1, MobileNumber = mobile };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            Find<RadioButton>(form, "rbCash").Checked = true;
            Find<ComboBox>(form, "cmbAccount").SelectedValue = party;
            Find<TextBox>(form, "txtAmount").Text = "250";
            Call(form, "btnAddDetail_Click", null, EventArgs.Empty);
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            // The exact single message shown, as the screen words it, confirms the gateway call.
            Assert.Equal(new[] { "SMS send successfully.||" }, StartUiTests.AnswerMessages(() => Call(form, "btnSendSMS_Click", null, EventArgs.Empty)));
            form.Close();
            // The outbox file lives in the directory named by FENTANIA_STUBS_DATA, or in the
            // fallback directory; the last line carrying this mobile is this test's message.
            string sms = System.IO.File.ReadLines((Environment.GetEnvironmentVariable("FENTANIA_STUBS_DATA") ?? "/tmp/fentania-stubs") + "/sms-outbox.jsonl").Last(l => l.Contains(mobile));
            // The message begins with the payment text and the 250.00 total, formatted as the
            // screen builds it.
            Assert.StartsWith("Dear Sir,Cash Payment,of Rs.250.00is Paid", Newtonsoft.Json.Linq.JObject.Parse(sms)["message"].ToString());
        }

        // frmReceipt (mnuReceipt): with one party's receipt opened from the search grid, Delete on another's row by a user without
        // the delete right leaves that one alone: Save writes the opened receipt; with the right, the same Delete deletes it.
        [Fact]
        public void ReceiptOpenedIsSavedOverItselfAfterAnothersDeleteWithoutTheRight()
        {
            // Two parties, each getting one receipt, so both rows appear in one search.
            long[] parties = { NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp),
                NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp) }, ids = new long[2];
            StartUiTests.LogIn();
            var form = new frmReceipt { PRType = 6 };
            form.Show();
            for (int i = 0; i < 2; i++)
            {
                // All of Add New, line entry and Save run inside one AnswerMessages, so any
                // message raised along the way is answered and collected.
                Assert.Contains(StartUiTests.AnswerMessages(() =>
                {
                    Call(form, "btnAddNew_Click", null, EventArgs.Empty);
                    Find<ComboBox>(form, "cmbName").SelectedValue = parties[i];
                    Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                    Find<TextBox>(form, "txtAmount").Text = "250";
                    Call(form, "btnAddDetail_Click", null, EventArgs.Empty);
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                }), m => m.Contains("Record Saved Successfully"));
                ids[i] = form.ID;
            }
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            // Opening the first receipt raises no message.
            Assert.Empty(DoubleClick(form, "gcRecID", ids[0], "gcRecNo"));
            // Index 2 of the screen's private ButtonUserRights array is cleared, taking away the
            // delete right for the next click.
            ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
            // Without the right, the delete click shows nothing and leaves the row.
            Assert.Empty(DoubleClick(form, "gcRecID", ids[1], "gcPayecDelete"));
            Find<TextBox>(form, "txtNote").Text = "edited";
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            // The right is given back, and the same click now asks its question.
            ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = true;
            Assert.Single(DoubleClick(form, "gcRecID", ids[1], "gcPayecDelete", DialogResult.Yes)); // the question, answered Yes
            form.Close();
            Assert.Equal("edited", Scalar("SELECT Remarks FROM Receipt WHERE RecID = @p0", ids[0]));
            Assert.Equal(parties[1], Convert.ToInt64(Scalar("SELECT CustID FROM Receipt WHERE RecID = @p0", ids[1])));
            // The deleted receipt's row is still there with its party, with IsActive set to 0.
            Assert.Equal(0, Convert.ToInt32(Scalar("SELECT IsActive FROM Receipt WHERE RecID = @p0", ids[1])));
        }

        // frmInterestVoucher (interest 9, depreciation 10) as a user fills it: the account's movements come in on leaving the
        // account box, the interest is worked out, the voucher saved (numbered INT/DEP...), posted to both accounts, found and
        // printed through frmRptInterestVoucherNew. No menu opens this screen (the menus open frmEAInterestVoucher).
        [Theory]
        [InlineData(9, 7)]
        [InlineData(10, 9)]
        public void InterestVoucherOnItsScreenIsSavedPostedFoundAndPrinted(byte type, int group)
        {
            // The account to calculate on (group 7 for interest, 9 for depreciation) and the
            // expense account on the other side.
            long account = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), group, Comp);
            long expense = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 16, @p1)", Name(), Comp);
            // An opening movement of 10000 (negative for depreciation) at the start of the period;
            // RefID 0 keeps it out of the sums below, which filter on the new voucher's id.
            NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, Cash1, RefType, RefID, CompanyID, CompYearID) VALUES ('2024-04-01', @p0, @p1, @p1, 4, 0, @p2, @p3)",
                account, type == 9 ? 10000m : -10000m, Comp, Year);
            StartUiTests.LogIn();
            var form = new frmInterestVoucher { Type = type };
            form.Show();
            // Add New shows no message and fills in the next voucher number.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "btnAddNew_Click", null, EventArgs.Empty)));
            Assert.StartsWith(type == 9 ? "INT" : "DEP", Find<TextBox>(form, "txtVoucherNo").Text);
            // The voucher date and the up-to date are set together to the period's end.
            Find<DateTimePicker>(form, "dtpVoucherDate").Value = Find<DateTimePicker>(form, "dtpUpToDate").Value = new DateTime(2025, 3, 31);
            Find<DateTimePicker>(form, "dtpFromDate").Value = new DateTime(2024, 4, 1);
            Find<TextBox>(form, "txtRateofInterest").Text = "12";
            Find<ComboBox>(form, "cmbAccount").SelectedValue = account;
            // Leaving the account box, as a user would, is what loads the movements the interest
            // is worked out from.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "cmbAccount_Leave", Find<ComboBox>(form, "cmbAccount"), EventArgs.Empty)));
            Find<ComboBox>(form, "cmbOnAccount").SelectedValue = expense;
            // The screen puts the worked-out interest in the total box; depreciation shows it
            // negative.
            decimal interest = Convert.ToDecimal(Find<TextBox>(form, "txtTotalInterestAmount").Text);
            Assert.Equal(type == 9 ? 1196.71m : -1196.71m, interest);
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Sucessfully."));
            // Interest credits the capital account; depreciation credits the fixed asset; the other side goes to the expense.
            Assert.Equal(1196.71m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE RefType = 4 AND RefID = @p0 AND AccID = @p1", form.ID, account)));
            Assert.Equal(-1196.71m, Convert.ToDecimal(Scalar("SELECT SUM(Cash) FROM AccountTrans WHERE RefType = 4 AND RefID = @p0 AND AccID = @p1", form.ID, expense)));

            // The search starts at the period's first day so the new voucher falls inside the
            // range.
            Find<DateTimePicker>(form, "dtpFromDateSearch").Value = new DateTime(2024, 4, 1);
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Contains(Find<DataGridView>(form, "grdSearch").Rows.Cast<DataGridViewRow>(), r => Convert.ToInt64(r.Cells["gcID"].Value) == form.ID);
            // PrintedTables collects the tables the print fills, keyed by name.
            Dictionary<string, DataTable> printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(form, "cmPrintAll_Click", null, EventArgs.Empty)));
            form.Close();
            // The one detail row printed is this voucher's only row.
            Assert.Single(printed["tblInterestDepreVoucherDetails"].Rows);
        }

        // frmOrder as mnuSalesOrder (1) and the purchase order menu (2) open it: a line entered through the line boxes, saved,
        // found in the search grid, loaded again with its party, printed from the grid's print column and saved again.
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void OrderOnItsScreenIsSavedFoundLoadedAndPrinted(int orderType)
        {
            // A party of group 34 for a sales order, 33 for a purchase order.
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), orderType == 1 ? 34 : 33, Comp);
            long item = NewItem();
            StartUiTests.LogIn();
            var form = new frmOrder { OrderType = orderType };
            form.Show();
            // 5 packs of 1 piece at the item's rate: 5 × 100 = 500 on sale, 5 × 80 = 400 on
            // purchase.
            long id = SaveOrder(form, party, item, "5");
            Assert.Equal(orderType == 1 ? 500m : 400m, Convert.ToDecimal(Scalar("SELECT AmountTotal FROM tblOrder WHERE OrderID = @p0", id)));

            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(form, "grdSearch");
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcOrderIDS"].Value) == id);
            // The search row totals the 5 pieces ordered.
            Assert.Equal(5m, Convert.ToDecimal(row.Cells["gcTotalQty"].Value));
            grid.CurrentCell = row.Cells["gcOrderNoS"];
            // Opening the order raises no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "grdSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, row.Index))));
            Assert.Equal(item, Convert.ToInt64(Find<DataGridView>(form, "grdDetails").Rows[0].Cells["gcItemID"].Value));
            // Loading brings the party back into the name box, not only the lines.
            Assert.Equal(party, Find<ComboBox>(form, "cmbName").SelectedValue);
            // The print column of the same row prints the order while it is open.
            Dictionary<string, DataTable> printed = PrintedTables(() => StartUiTests.AnswerMessages(() =>
                Call(form, "grdSearch_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.Columns["gcPrint"].Index, row.Index))));
            // The order is saved again after printing.
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            form.Close();
            Assert.Equal(party, Convert.ToInt64(Scalar("SELECT CustID FROM tblOrder WHERE OrderID = @p0", id)));
            // The printed table has one line carrying the 5 ordered.
            Assert.Equal(5m, Convert.ToDecimal(Assert.Single(printed["USP_GetOrderByIDForReport1"].Rows.Cast<DataRow>())["Qty"]));
        }

        // frmOrder: with one order opened from the search grid, Delete on another order's row (answered No) or Print on it leaves
        // that order alone: Save then writes the opened order over itself.
        [Theory]
        [InlineData("gcDeleteS")]
        [InlineData("gcPrint")]
        public void OrderOpenedSavesOverItselfAfterAnotherOrdersRowIsDeletedOrPrinted(string column)
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            // A second party and a shared item for the order whose row is clicked.
            long other = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp), item = NewItem();
            StartUiTests.LogIn();
            var form = new frmOrder { OrderType = 1 };
            form.Show();
            // Both orders are saved through the same form: first the opened one (5 packs), then
            // the kept one (3 packs).
            long opened = SaveOrder(form, party, item, "5"), kept = SaveOrder(form, other, item, "3");
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            Assert.Empty(DoubleClick(form, "gcOrderIDS", opened, "gcOrderNoS"));
            if (column == "gcPrint")
                PrintedTables(() => DoubleClick(form, "gcOrderIDS", kept, column));
            else
                Assert.Contains("Delete Order No.", Assert.Single(DoubleClick(form, "gcOrderIDS", kept, column)));
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            form.Close();
            // The kept order still has its own party and quantity after Save, so Save did not
            // write the opened order over it.
            Assert.Equal(other, Convert.ToInt64(Scalar("SELECT CustID FROM tblOrder WHERE OrderID = @p0", kept)));
            Assert.Equal(3m, Convert.ToDecimal(Scalar("SELECT QtyTotal FROM tblOrder WHERE OrderID = @p0", kept)));
            // The opened order keeps its own party.
            Assert.Equal(party, Convert.ToInt64(Scalar("SELECT CustID FROM tblOrder WHERE OrderID = @p0", opened)));
        }

        // frmOrder: the order's total amount keeps the paise of its lines (3 packs at 10.25 make 30.75, not 31).
        [Fact]
        public void OrderTotalAmountKeepsThePaiseOfItsLines()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp), item = NewItem();
            StartUiTests.LogIn();
            var form = new frmOrder { OrderType = 1 };
            form.Show();
            // The rate 10.25 overrides the item's rate of 100 before the line is added.
            long id = SaveOrder(form, party, item, "3", "10.25");
            form.Close();
            Assert.Equal(30.75m, Convert.ToDecimal(Scalar("SELECT AmountTotal FROM tblOrder WHERE OrderID = @p0", id)));
        }

        // frmOrder: the third line is taken up for editing and the first line deleted; Add then writes the edit into that same
        // line, now the second.
        [Fact]
        public void EditedOrderLineKeepsItsRowWhenAnEarlierLineIsDeleted()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long[] items = { NewItem(), NewItem(), NewItem() };
            StartUiTests.LogIn();
            var form = new frmOrder { OrderType = 1 };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            // The name box is focused before its value is set and its Leave handler called, in the
            // order a user's entry gives.
            Find<ComboBox>(form, "cmbName").Focus();
            Find<ComboBox>(form, "cmbName").SelectedValue = party;
            Call(form, "cmbName_Leave", null, EventArgs.Empty);
            // Three lines of 5 packs each, one per item, in order.
            foreach (long item in items)
            {
                Find<ComboBox>(form, "cmbItemName").SelectedValue = item;
                Call(form, "cmbItemName_Leave", null, EventArgs.Empty);
                Find<TextBox>(form, "txtPack").Text = "5";
                Find<TextBox>(form, "txtQtyPerPack").Text = "1";
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "btnAdd_Click", null, EventArgs.Empty)));
            }
            DataGridView grid = Find<DataGridView>(form, "grdDetails");
            // The current cell is put on the third line before its double-click takes it up for
            // editing.
            grid.CurrentCell = grid.Rows[2].Cells["gcItemName"];
            Call(form, "grdDetails_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.Columns["gcItemName"].Index, 2));
            // The delete column on the first line removes that line, moving the edited line from
            // index 2 to 1.
            Call(form, "grdDetails_CellDoubleClick", null, new DataGridViewCellEventArgs(grid.Columns["gcDelete"].Index, 0));
            Find<TextBox>(form, "txtPack").Text = "7";
            // Add with 7 packs must write into the line being edited, not add a new one.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "btnAdd_Click", null, EventArgs.Empty)));
            DataRow[] lines = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().ToArray();
            form.Close();
            Assert.Equal(new[] { items[1], items[2] }, lines.Select(r => Convert.ToInt64(r["ItemID"])));
            // The untouched second item keeps 5 packs and the edited third item now has 7.
            Assert.Equal(new[] { 5m, 7m }, lines.Select(r => Convert.ToDecimal(r["Pack"])));
        }

        // frmOrder's Add Item button with a name not in the list opens the item screen (frmItem2) on that name; the item saved there
        // is chosen on the line and the sale order's item list (categories 1 and 24, as the screen fills it) is filled again.
        [Fact]
        public void ItemAddedFromASaleOrderIsChosenOnTheLine()
        {
            // A category of type 24 and an item in it, which the refilled sale item list must
            // still show.
            long cat = NewRow("INSERT INTO Category (CatName, CatType, CompID) VALUES (@p0, 24, @p1)", Name(), Comp);
            long other = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID) VALUES (@p0, @p1, @p2)", Name(), cat, Comp);
            StartUiTests.LogIn();
            var form = new frmOrder { OrderType = 1 };
            form.Show();
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            ComboBox item = Find<ComboBox>(form, "cmbItemName");
            string name = Name(), shown = null;
            // A name typed into the item box that matches no item.
            item.Text = name;
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // Polled every 200 ms: the first visible item screen found is filled in and saved.
                frmItem2 add = Application.OpenForms.OfType<frmItem2>().FirstOrDefault(f => f.Visible);
                // shown is set on the first pass, so the item screen is handled once only.
                if (add == null || shown != null) return;
                shown = Find<TextBox>(add, "txtItemName").Text;
                // Index 1 picks a category so the item screen's save goes through.
                Find<ComboBox>(add, "cmbCategory").SelectedIndex = 1;
                StartUiTests.AnswerMessages(() => Find<Button>(add, "btnSave").PerformClick());
            };
            timer.Start();
            // While this click runs, the timer is what completes the item screen; the timer is
            // disposed even if the click throws.
            try { Find<Button>(form, "btnAddItem").PerformClick(); }
            finally { timer.Dispose(); }
            form.Close();
            // The item screen opened with the name typed on the order.
            Assert.Equal(name, shown);
            // The new item, looked up by its name, is the one chosen on the line.
            Assert.Equal(Convert.ToInt64(Scalar("SELECT ItemID FROM ItemMaster WHERE ItemName = @p0", name)), Convert.ToInt64(item.SelectedValue));
            Assert.Contains(((DataTable)item.DataSource).Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ItemID"]) == other);
        }

        // A sales order saved on frmOrder is planned on frmPurchaseOrderAnalysis (mnuPurchaseOrderAnalysis) and on
        // frmCostingPurchaseOrderAnalysis (its items first): 4 ordered + 1 minimum stock = 5 to buy from the chosen supplier;
        // the purchase order is made, the sales order leaves the pending list and the plan prints. An item with a pre-costing
        // of 2 pieces of a raw material is planned as that material: 8 + 1 = 9.
        [Theory]
        [InlineData(false, false)]
        [InlineData(true, false)]
        [InlineData(true, true)]
        public void SalesOrderIsPlannedIntoAPurchaseOrderAndPrinted(bool costing, bool preCosting)
        {
            long buyer = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long supplier = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 33, @p1)", Name(), Comp);
            // Without pre-costing, the sold item itself is bought: 4 ordered + 1 minimum stock =
            // 5.
            long item = NewItem(), bought = item, toBuy = 5;
            if (preCosting)
            {
                // With pre-costing, a separate raw material is bought instead, and 2 pieces per
                // item make 4 × 2 + 1 = 9.
                bought = NewItem();
                toBuy = 9;
                long pre = NewRow("INSERT INTO PreCosting (ItemID, CompID) VALUES (@p0, @p1)", item, Comp);
                // One pre-costing line: 2 of the raw material per piece of the sold item.
                NewRow("INSERT INTO PreCostingTrans (PreCostID, SrNo, RowMaterial, Qty) VALUES (@p0, 1, @p1, 2)", pre, bought);
            }
            StartUiTests.LogIn();
            var order = new frmOrder { OrderType = 1 };
            order.Show();
            // The sales order of 4 packs, saved and closed before the plan opens.
            long so = SaveOrder(order, buyer, item, "4");
            order.Close();

            Form plan = costing ? new frmCostingPurchaseOrderAnalysis() : new frmPurchaseOrderAnalysis();
            Assert.Empty(StartUiTests.AnswerMessages(() => plan.Show()));
            Call(plan, "btnSearchOrder_Click", null, EventArgs.Empty);
            DataGridView orders = Find<DataGridView>(plan, "grdOrders");
            // Rows are matched through their bound DataRowView, so the order is found by its
            // OrderID rather than by a cell.
            DataGridViewRow row = orders.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(((DataRowView)r.DataBoundItem)["OrderID"]) == so);
            // A click on the select column ticks the sales order.
            Call(plan, "grdOrders_CellClick", null, new DataGridViewCellEventArgs(orders.Columns["gcIsSelect"].Index, row.Index));
            // The costing plan needs its items brought in before the order details.
            if (costing) Call(plan, "btnAddItem_Click", null, EventArgs.Empty);
            Call(plan, "btnAddOrderDetails_Click", null, EventArgs.Empty);
            var lines = (DataTable)Find<DataGridView>(plan, "grdOrdersDetail").DataSource;
            // Exactly one plan line for the bought item, with the quantity worked out above.
            Assert.Equal(toBuy, Convert.ToInt64(Assert.Single(lines.Rows.Cast<DataRow>(), r => Convert.ToInt64(r["ItemID"]) == bought)["QtyToOrder"]));
            // The supplier is set on the first plan line before the purchase order is made.
            lines.Rows[0]["Supplier"] = supplier;
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(plan, "btnPurchaseOrder_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            // The purchase orders made for this supplier and item add up to the planned quantity.
            Assert.Equal(toBuy, Convert.ToDecimal(Scalar("SELECT SUM(d.Qty) FROM tblOrder o JOIN tblOrderDetail d ON d.OrderID = o.OrderID WHERE o.OrderType = 2 AND o.CustID = @p0 AND d.ItemID = @p1", supplier, bought)));
            Assert.Equal(toBuy, Convert.ToInt64(Scalar("SELECT QtyToOrder FROM tblPurchaseOrderAnalysis WHERE ItemID = @p0", bought)));
            // The pending list is queried for today's date, the day SaveOrder just saved the order
            // on.
            if (!costing) Assert.Empty(new Order().GetSalesOrderListForPurchaseOrderAnalysis(DateTime.Today, DateTime.Today, Comp).Select("OrderID = " + so));
            Dictionary<string, DataTable> printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Call(plan, "btnPrintAll_Click", null, EventArgs.Empty)));
            plan.Close();
            // The printed plan carries the one line with the same quantity.
            Assert.Equal(toBuy, Convert.ToInt64(Assert.Single(printed["tbl_GetOrderDetailsForPurchaseOrderAnalysis"].Rows.Cast<DataRow>())["QtyToOrder"]));
        }

        // A click on the plan's order grid header before any search selects nothing and does not throw.
        [Fact]
        public void PlanOrderGridHeaderClickBeforeSearchDoesNothing()
        {
            StartUiTests.LogIn();
            var plan = new frmPurchaseOrderAnalysis();
            Assert.Empty(StartUiTests.AnswerMessages(() => plan.Show()));
            DataGridView orders = Find<DataGridView>(plan, "grdOrders");
            // Row index -1 is the column header; before a search the grid has no rows to select.
            Call(plan, "grdOrders_CellClick", null, new DataGridViewCellEventArgs(orders.Columns["gcIsSelect"].Index, -1));
            Assert.Equal(0, orders.Rows.Count);
            plan.Close();
        }

        // An item sold and bought in packs of one piece (entry by pack), rate 100 on sale and 80 on purchase, minimum stock 1.
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate, PurRate, CatID, SalePackUnitID, SaleQtyUnitID, PurPackUnitID, " +
            "PurQtyUnitID, MinimumStock, WithWeight) VALUES (@p0, @p1, 100, 80, 1, 2, 1, 2, 1, 1, 1)", Name(), Comp);

        // frmOrder's Add New, the party (after the account type box is left), one line of packs and Save.
        static long SaveOrder(frmOrder form, long party, long item, string packs, string rate = null)
        {
            // Add New first, so each call saves a new order and returns its id.
            Call(form, "btnAddNew_Click", null, EventArgs.Empty);
            Find<ComboBox>(form, "cmbName").Focus();
            Find<ComboBox>(form, "cmbName").SelectedValue = party;
            // The Leave handler runs after the party is set, as leaving the box would trigger it.
            Call(form, "cmbName_Leave", null, EventArgs.Empty);
            Find<ComboBox>(form, "cmbItemName").SelectedValue = item;
            // Leaving the item box shows no message.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "cmbItemName_Leave", null, EventArgs.Empty)));
            Find<TextBox>(form, "txtPack").Text = packs;
            // 1 piece per pack makes the pack count the quantity.
            Find<TextBox>(form, "txtQtyPerPack").Text = "1";
            if (rate != null) Find<TextBox>(form, "txtRate").Text = rate;
            // Add shows no message, so the line went in.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "btnAdd_Click", null, EventArgs.Empty)));
            Assert.Contains(StartUiTests.AnswerMessages(() => Call(form, "btnSave_Click", null, EventArgs.Empty)), m => m.Contains("Record Saved Successfully"));
            // form.ID is the id of the order just saved.
            return form.ID;
        }

        // A bill of one line of the item, saved as frmBill saves it; its number.
        static string SaveBill(long party, long item, int type, decimal amount)
        {
            // One line of 2 pieces whose item amount is the bill's total amount.
            var li = new List<BillDetail> { new BillDetail { SrNo = 1, ItemID = item, Box = 1, Qty = 2, TotalQty = 2, Gross = 2, Weight = 2,
                ItemAmount = amount, TransDt = Day, ExpDate = Day, RefType = type, CompID = Comp } };
            // A unique bill number that the register rows are matched on.
            string no = Name();
            // SaveRecord also takes the lines serialised to JSON with ISO dates.
            new Bill { BillNo = no, BillDate = Day, RefDate = Day, CustID = party, BillType = type, IsActive = true, CompID = Comp, CompYearID = Year,
                TotalAmount = amount, Amt = amount }.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false,
                JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "", false, "[]", false, "[]");
            return no;
        }

        [Fact]
        public void SalesRegisterListsASavedSaleWithItsTotal()
        {
            StartUiTests.LogIn();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
            // A bill of type 25 totalling 345, on the same day the register is searched.
            string no = SaveBill(party, item, 25, 345m);

            // As mnuSalesRegister opens it.
            var form = new frmRegister { BillType = (int)GV.BillType.Sale, Summory = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => form.Show()));
            Find<DateTimePicker>(form, "dtpFromDate").Value = Day;
            Find<DateTimePicker>(form, "dtpToDate").Value = Day;
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            DataGridView grid = Find<DataGridView>(form, "grdSummary");
            // Column1 holds the bill number in the summary grid.
            DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Column1"].Value) == no);
            // The summary row shows the bill's total of 345.
            Assert.Equal(345m, Convert.ToDecimal(row.Cells["gcTotal"].Value));
            form.Close();

            // The branch registers open as mnubranch and toolStripMenuItem11 open them.
            foreach (int type in new[] { 23, 24 })
            {
                // Both branch registers (23 and 24) open without showing a message.
                var branch = new frmRegisterForBranch { BillType = type, Summory = true };
                Assert.Empty(StartUiTests.AnswerMessages(() => branch.Show()));
                branch.Close();
            }
        }

        // A bill's row of the Branch Transfer Register double-clicked: the lines of that bill alone, not of the party's other bill.
        [Fact]
        public void BranchRegisterBillRowOpensThatBillsLines()
        {
            StartUiTests.LogIn();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
            // Two bills of type 23 for the same party, 120 and 80.
            string first = SaveBill(party, item, 23, 120m), second = SaveBill(party, item, 23, 80m);

            var form = new frmRegisterForBranch { BillType = 23, Summory = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => form.Show()));
            Find<DateTimePicker>(form, "dtpFromDate").Value = Day;
            Find<DateTimePicker>(form, "dtpToDate").Value = Day;
            Call(form, "btnSearch_Click", null, EventArgs.Empty);
            DataGridView summary = Find<DataGridView>(form, "grdSummary");
            // The summary row of the first bill, picked out by its number.
            DataGridViewRow row = summary.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Column1"].Value) == first);
            summary.CurrentCell = row.Cells["Column1"];
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "grdSummary_CellDoubleClick", summary, new DataGridViewCellEventArgs(row.Cells["Column1"].ColumnIndex, row.Index))));
            // Distinct bill numbers of the line grid hold only the first bill's number.
            Assert.Equal(new[] { first }, Find<DataGridView>(form, "grdRegister").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["gcBillNo"].Value)).Distinct());
            form.Close();
        }

        // The Sales Register opens in the login's Gujarati (0) and Hindi (2) too: its headers in that language, the sale listed.
        [Theory]
        [InlineData(0)]
        [InlineData(2)]
        public void SalesRegisterOpensInGujaratiAndHindi(int language)
        {
            StartUiTests.LogIn();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
            string no = SaveBill(party, item, 25, 345m);
            // The language is global; it is set back to 1 in the finally block whatever happens in
            // the test.
            GV.LanguageID = (byte)language;
            try
            {
                var form = new frmRegister { BillType = (int)GV.BillType.Sale, Summory = true };
                Assert.Empty(StartUiTests.AnswerMessages(() => form.Show()));
                DataGridView grid = Find<DataGridView>(form, "grdSummary");
                // The total column header must carry label 57 of the chosen language.
                Assert.Equal(language == 0 ? GujaratiLabel._57 : HindiLabel._57, grid.Columns["gcTotalAmount"].HeaderText);
                Find<DateTimePicker>(form, "dtpFromDate").Value = Day;
                Find<DateTimePicker>(form, "dtpToDate").Value = Day;
                Call(form, "btnSearch_Click", null, EventArgs.Empty);
                // The search still finds the sale with its 345 total.
                Assert.Equal(345m, Convert.ToDecimal(grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Column1"].Value) == no).Cells["gcTotal"].Value));
                form.Close();
            }
            finally { GV.LanguageID = 1; }
        }

        [Fact]
        public void PurchaseRegisterOnBothListsAPartysPurchasesAndReturnsAndTheSelectorNarrowsThem()
        {
            StartUiTests.LogIn();
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 33, @p1)", Name(), Comp);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
            // A purchase (21) of 440 and a purchase return (22) of 100 for the same party.
            string purchase = SaveBill(party, item, 21, 440m), purchaseReturn = SaveBill(party, item, 22, 100m);

            // As the Purchase Register menu (sampleToolStripMenuItem_Click) opens it; its selector opens on Both.
            var form = new frmRegister { BillType = (int)GV.BillType.Purchase, Summory = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => form.Show()));
            Find<DateTimePicker>(form, "dtpFromDate").Value = Day;
            Find<DateTimePicker>(form, "dtpToDate").Value = Day;
            ComboBox selector = Find<ComboBox>(form, "cmbSPType");
            DataGridView summary = Find<DataGridView>(form, "grdSummary"), lines = Find<DataGridView>(form, "grdRegister");
            // Keeps only this test's two bill numbers, each once, and puts the purchase before the
            // return (false sorts before true), so the order compared doesn't depend on the
            // grid's.
            string[] Listed(DataGridView grid, string column) => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value))
                .Where(no => no == purchase || no == purchaseReturn).Distinct().OrderBy(no => no == purchaseReturn).ToArray();
            // Chooses the selector value, then searches; the search must show no message.
            void Search(string key)
            {
                selector.SelectedValue = key;
                Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "btnSearch_Click", null, EventArgs.Empty)));
            }

            // The selector opens on "2", the Both choice.
            Assert.Equal("2", Convert.ToString(selector.SelectedValue));
            Search("2");
            Assert.Equal(new[] { purchase, purchaseReturn }, Listed(summary, "Column1"));
            // "22" narrows the list to the return.
            Search("22");
            Assert.Equal(new[] { purchaseReturn }, Listed(summary, "Column1"));

            // The party's row double-clicked on Both: his line register lists the purchase and the return, each with its own type.
            Search("2");
            // The purchase's summary row, on Both.
            DataGridViewRow row = summary.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["Column1"].Value) == purchase);
            summary.CurrentCell = row.Cells["gcPartyName"];
            // The double-click is sent with column 0 while the current cell is the party name.
            Assert.Empty(StartUiTests.AnswerMessages(() => Call(form, "grdSummary_CellDoubleClick", null, new DataGridViewCellEventArgs(0, row.Index))));
            Assert.Equal(new[] { purchase, purchaseReturn }, Listed(lines, "gcBillNo"));
            // The return's line carries its own type, 22.
            Assert.Equal(22, Convert.ToInt32(lines.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells["gcBillNo"].Value) == purchaseReturn).Cells["RefType"].Value));
            // Searching on "22" narrows the open line register to the return too.
            Search("22");
            Assert.Equal(new[] { purchaseReturn }, Listed(lines, "gcBillNo"));
            form.Close();
        }

        [Fact]
        public void AccountAndStockSummariesFindTheirChosenFormat()
        {
            StartUiTests.LogIn();
            // After login, the chosen layouts are the ones named AccountSummary and StockSummary.
            Assert.Equal("AccountSummary", GV.AccountSummary);
            Assert.Equal("StockSummary", GV.StockSummary);
            // As MnuAllSummary opens it: the report shows instead of "Report format not available" and a close.
            var summary = new frmRptAccountSummary { ShowOnlyReport = true, CustTypeID = 0, ReportType = 0, AccID = 0, IsBranch = true };
            // The summary shows without the "Report format not available" message.
            Assert.DoesNotContain(StartUiTests.AnswerMessages(() => summary.Show()), m => m.Contains("Report format not available"));
            // The window is still open, not closed after a message.
            Assert.False(summary.IsDisposed);
            summary.Close();
        }
    }
}
