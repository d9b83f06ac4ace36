/*
 * Checks the main forms in two ways. MainFormsTests inserts customers, transactions and bills for
 * one company through the shared Db helpers, calls AccountMaster.GetAllDetailsForWidgets, and
 * reads the returned DataSet's tables by index. MainFormsUiTests logs in through StartUiTests,
 * builds a main form, clicks a menu item found by name or text, and collects the messages shown
 * meanwhile with StartUiTests.AnswerMessages. A WinForms timer runs during the click and closes
 * any modal screen the click opens. The UI tests read and change the static GV session (sub-type,
 * user, company year), so they sit in the "UI" collection, which xUnit never runs in parallel with
 * other classes of that collection.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // The main forms' dashboard. frmMainPro's due-list widget (grdDueList: Name, Bal30, Bal45) binds table 12 of
    // USP_GetAllDetailsForWidgets; tables 8-11 feed the stock summary as the first-commit main forms read them.
    public class MainFormsTests
    {
        /// <summary>
        /// Written into every inserted row and passed as the widgets' company, so the rows are only
        /// seen under this company.
        /// </summary>
        const int Comp = 1;

        [Fact]
        public void DueListWidgetReadsTable12()
        {
            string name = "D" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", name, Comp);
            // A cash amount of -500 dated 35 days back; the widget must show it as a positive 500
            // in Bal30 and nothing in Bal45.
            NewRow("INSERT INTO AccountTrans (TransDt, AccID, Cash, RefType, CompanyID) VALUES (@p0, @p1, -500, 25, @p2)",
                DateTime.Today.AddDays(-35), party, Comp);

            // The from-date is a month ago, so the 35-day-old transaction falls before the range,
            // and the due list must still show it.
            DataSet w = new AccountMaster().GetAllDetailsForWidgets(Comp, 1, 2, 1, DateTime.Today.AddMonths(-1), DateTime.Now, 0.001m, "000000001", 3, 0, 0);
            DataRow row = w.Tables[12].Rows.Cast<DataRow>().Single(r => r["Name"].ToString() == name);
            Assert.Equal(500m, Convert.ToDecimal(row["Bal30"]));
            Assert.Equal(0m, Convert.ToDecimal(row["Bal45"]));
            // Only the column is checked, not any row, so this holds even when the company has no
            // bank entries.
            Assert.True(w.Tables[11].Columns.Contains("Bank"));
        }

        // Today's Sale / Today's Purchase (tables 0 and 1, the Qty column of Pro's and Ultimate's grids) give a bill's whole
        // quantity: lines of 2 and 3 packs of one piece each make 5.
        [Fact]
        public void TodaysSaleAndPurchaseShowTheBillsTotalQuantity()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", "Q" + Guid.NewGuid().ToString("N").Substring(0, 8), Comp);
            long[] bills = new[] { 25, 21 }.Select(type => NewRow("INSERT INTO Bill (BillNo, BillDt, CustID, BillType, IsActive, CompID, QtyTotal) " +
                "VALUES ('Q1', NOW(), @p0, @p1, 1, @p2, 5)", party, type, Comp)).ToArray();
            // Each bill gets two detail lines whose SrNo, Box and TotalQty are the pack count (2,
            // then 3), so the lines sum to 2 + 3 = 5.
            foreach (long bill in bills)
                foreach (int packs in new[] { 2, 3 })
                    NewRow("INSERT INTO BillDetail (BillID, SrNo, ItemID, Box, Qty, TotalQty) VALUES (@p0, @p1, 1, @p1, 1, @p1)", bill, packs);

            DataSet w = new AccountMaster().GetAllDetailsForWidgets(Comp, 1, 2, 1, DateTime.Today.AddMonths(-1), DateTime.Now, 0.001m, "110000000", 3, 0, 0);
            // Single needs exactly one row per bill id, so a table with a row per detail line
            // would fail here even when the quantities are right.
            Assert.Equal(new[] { 5m, 5m }, new[] { 0, 1 }.Select(t => Convert.ToDecimal(w.Tables[t].Select("RecID = " + bills[t]).Single()["Qty"])));
        }
    }
    // Behind the login checks, the main form that Program.RunApplication picks for the user's sub-type loads
    // (dashboard, menus by rights) without an error message, and a menu item opens its screen.
    [Collection("UI")]
    public class MainFormsUiTests
    {
        /// <summary>
        /// Walks a menu depth-first: each item, then the items under it at any depth. This lets
        /// Open find an item by name however deeply it is nested.
        /// </summary>
        static System.Collections.Generic.IEnumerable<System.Windows.Forms.ToolStripItem> Items(System.Windows.Forms.ToolStripItemCollection items)
        {
            foreach (System.Windows.Forms.ToolStripItem i in items)
            {
                yield return i;
                // Only drop-down items have children, so separators and plain items are returned
                // but not descended into.
                if (i is System.Windows.Forms.ToolStripDropDownItem d)
                    foreach (var c in Items(d.DropDownItems)) yield return c;
            }
        }

        /// <summary>
        /// Logs in as the user, then shows the main form made by create and clicks one menu item,
        /// all inside AnswerMessages. It returns the messages shown while the form loads and the
        /// item is clicked, and sets opened to the type name of a modal form the click showed, or
        /// null if none appeared.
        /// </summary>
        static System.Collections.Generic.List<string> Open(string user, System.Func<System.Windows.Forms.Form> create, string item, out string opened)
        {
            FentaNia.LanvaRio.frmLogin login = StartUiTests.OpenLogin(user, "demo123");
            bool ok = false;
            // VerifyLogin is a private instance method, so it is run by reflection, and its bool
            // result is cast back.
            Assert.Empty(StartUiTests.AnswerMessages(() => ok = (bool)typeof(FentaNia.LanvaRio.frmLogin).GetMethod("VerifyLogin", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(login, null)));
            Assert.True(ok);
            login.Close();
            System.Windows.Forms.Form main = null;
            string shown = null;
            var messages = StartUiTests.AnswerMessages(() =>
            {
                main = create();
                main.Show();
                // Lets the main form's Load and any queued messages run before the click.
                System.Windows.Forms.Application.DoEvents();
                // A modal form opened by the click runs its own message loop, which still delivers
                // this timer's ticks; this is how the modal form is found and closed, and without
                // it PerformClick would not return.
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    // OpenForms is copied with ToList because closing a form changes the
                    // collection while it is being walked.
                    foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
                        if (f != main && f.Modal) { shown = f.GetType().Name; f.Close(); }
                };
                timer.Start();
                // First throws when no item matches either the Name or the Text, which fails the
                // test.
                main.Controls.OfType<System.Windows.Forms.MenuStrip>().SelectMany(m => Items(m.Items)).First(i => i.Name == item || i.Text == item).PerformClick();
                timer.Dispose();
            });
            // The main form is closed outside AnswerMessages, so messages raised on closing are
            // not in the returned list.
            main.Close();
            opened = shown;
            return messages;
        }

        [Fact]
        public void OwnerGetsFrmMainProAndItsMenusOpenScreens()
        {
            string opened;
            Assert.Empty(Open("owner", () => new FentaNia.LanvaRio.frmMainPro(), "mnuItemType", out opened));
            // Login sets GV.SubType; for "owner" it is 3.
            Assert.Equal(FentaNia.LanvaRio.GV.SubType, (byte)3);
            // Non-null means the mnuItemType click showed a modal form, which the timer then
            // closed.
            Assert.NotNull(opened);
        }

        [Fact] // The strip's Financial Year (frmEAChangeFinYear) takes the seed password and opens the company's other year; the
               // main window stays usable, its strip shows the chosen year, and the year switches back.
        public void FinancialYearSwitchOpensTheOtherYear()
        {
            StartUiTests.LogIn();
            var main = new FentaNia.LanvaRio.frmMainPro();
            var item = Ui.Find<System.Windows.Forms.MenuStrip>(main, "mnuLoginInfo").Items["fToolStripMenuItem"];
            // Read by the tick handler, so it is set before each click to choose the year that
            // pass switches to.
            string year = null;
            var timer = new System.Windows.Forms.Timer { Interval = 300 };
            // For each visible year dialog, the handler types the password and runs the box's
            // Leave handler before choosing the year. It picks the year by exact text and runs the
            // login button's handler. FindStringExact gives -1 for a year that is not listed,
            // which leaves nothing selected.
            timer.Tick += (s, e) =>
            {
                foreach (var f in System.Windows.Forms.Application.OpenForms.OfType<FentaNia.LanvaRio.frmEAChangeFinYear>().Where(f => f.Visible).ToList())
                {
                    Ui.Find<System.Windows.Forms.TextBox>(f, "txtPassword").Text = "demo123";
                    Ui.Call(f, "txtPassword_Leave", f, EventArgs.Empty);
                    var years = Ui.Find<System.Windows.Forms.ComboBox>(f, "cmbCompYear");
                    years.SelectedIndex = years.FindStringExact(year);
                    Ui.Call(f, "btnLogin_Click", f, EventArgs.Empty);
                }
            };
            try
            {
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    main.Show();
                    timer.Start();
                    // The second pass goes back to the year the first pass left, so later tests
                    // see the company year they started with.
                    foreach (string y in new[] { "2023-2024", "2024-2025" })
                    {
                        year = y;
                        item.PerformClick();
                        Assert.True(main.Enabled);
                        // For y = "2023-2024" the strip must read "Financial Year: 2023 - 2024",
                        // with spaces around the hyphen.
                        Assert.Equal("Financial Year: " + y.Replace("-", " - "), item.Text);
                        // GV.CompanyYearID after the switch must point at the CompanyYear row of
                        // the chosen year.
                        Assert.Equal(y, Scalar("SELECT FinYear FROM CompanyYear WHERE CompYearID = @p0", FentaNia.LanvaRio.GV.CompanyYearID));
                    }
                }));
            }
            finally { timer.Dispose(); main.Close(); }
        }

        [Fact] // The strip's Change Password (frmChangePassword) left by its Cancel keeps the owner signed in.
        public void CancelledPasswordChangeKeepsTheUser()
        {
            StartUiTests.LogIn();
            int user = FentaNia.LanvaRio.GV.UserID;
            var main = new FentaNia.LanvaRio.frmMainPro();
            Assert.Empty(Ui.FromMenu(main, "mnuChangeUser_Click_1", f => Ui.Call(f, "btnCancel_Click", f, EventArgs.Empty)));
            main.Close();
            Assert.Equal(user, FentaNia.LanvaRio.GV.UserID);
        }

        [Fact]
        public void UltimateOwnerGetsFrmMainUltimate()
        {
            string opened;
            Assert.Empty(Open("ultiowner", () => new FentaNia.LanvaRio.frmMainUltimate(), "mnuReceipt", out opened));
            // For "ultiowner", login sets GV.SubType to 5.
            Assert.Equal(FentaNia.LanvaRio.GV.SubType, (byte)5);
            Assert.NotNull(opened);
        }
    }
}
