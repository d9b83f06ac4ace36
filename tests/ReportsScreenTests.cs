using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClosedXML.Excel;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // GST returns, final accounts and other reports through the screens frmMainPro's menu opens: GSTR-2 and ITC-04
    // (frmEAGSTR2, frmEAGSTR4 over the EA procedures), GSTR-1's exports, GSTR-3B, and a report's search button.
    [Collection("UI")]
    public class ReportsScreenTests
    {
        const int Comp = 1, Year = 1;
        static readonly DateTime Day = new DateTime(2024, 6, 11); // in the seed's company year, which the GST forms open on

        static string Name() => "G" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewParty(string gstin) => NewRow("INSERT INTO Customer (CustName, CustType, CompID, GSTIN) VALUES (@p0, 34, @p1, @p2)", Name(), Comp, gstin);
        static long NewItem(string hsn) => NewRow("INSERT INTO ItemMaster (ItemName, CompID, HSNCode) VALUES (@p0, @p1, @p2)", Name(), Comp, hsn);

        // A bill saved as frmBill saves it: one line with its tax.
        static string SaveBill(int type, long party, long item, decimal amount, decimal tax)
        {
            var li = new List<BillDetail> { new BillDetail { SrNo = 1, ItemID = item, Box = 1, Qty = 1, TotalQty = 1, Gross = 1, Weight = 1,
                ItemAmount = amount, TaxPer = 3, TaxAmt = tax, TransDt = Day, ExpDate = Day, RefType = type, CompID = Comp } };
            var b = new Bill { BillNo = Name(), BillDate = Day, RefDate = Day, CustID = party, BillType = type, IsActive = true, CompID = Comp,
                CompYearID = Year, TotalAmount = amount, Amt = amount, TaxAmount = tax };
            b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, "[]", false, "[]");
            return b.BillNo;
        }

        static void Click(Form f, string button) => f.Controls.Find(button, true).OfType<Button>().First().PerformClick();

        // Answers the file dialog (save, or open) that the action opens with the given file, as the user would.
        internal static void SaveAs(string file, Action action)
        {
            // Mono's file dialog opens in the user's Desktop folder (or its last folder) and refuses any name while the folder it is in
            // does not exist, as on a new machine, answering "... does not exist" to every Save.
            System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name == "DialogForm").ToList())
                {
                    object owner = d.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                    Func<string, object> field = n => typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                    ((ComboBox)field("fileNameComboBox")).Text = file;
                    ((Button)field("openSaveButton")).PerformClick();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
        }

        // Opens the form as its menu handler does, runs the action once it shows, and gives back the messages it showed.
        static List<string> Open<T>(T form, Action<T> whenShown, DialogResult answer = DialogResult.No) where T : Form
        {
            form.Shown += (s, e) => { try { whenShown(form); } finally { form.Close(); } };
            return StartUiTests.AnswerMessages(() => form.ShowDialog(), answer);
        }

        // Exit does what Escape does: from a party's account back to the list, then from the list it closes the window.
        static string ExitTwice(Form f, DataGridView parties)
        {
            Ui.Find<Button>(f, "btnExit").PerformClick();
            string listed = parties.Visible + " ";
            Ui.Find<Button>(f, "btnExit").PerformClick();
            return listed + (f.Visible ? "open" : "closed");
        }

        static DataRow[] GridRows(Form f, string grid, string filter) =>
            ((DataTable)f.Controls.Find(grid, true).OfType<DataGridView>().First().DataSource).Select(filter);

        static string LastRow(Form f, string grid, string column) => Convert.ToDecimal(f.Controls.Find(grid, true).OfType<DataGridView>().First()
            .Rows.Cast<DataGridViewRow>().Last().Cells[column].Value).ToString("0");

        static void FromNextDayWithOpening(Form f)
        {
            DateTimePicker from = f.Controls.Find("dtpFromDate", true).OfType<DateTimePicker>().First();
            from.Checked = true;
            from.Value = Day.AddDays(1);
            f.Controls.Find("chkIncludeOpening", true).OfType<CheckBox>().First().Checked = true;
        }

        // frmAccount, opened as frmMainPro's menu opens it, shows a party that a sale made owe us 1000 (less a receipt of 300)
        // with its balance as "700 Db" (the screens' Cr/Db rule: > 0 CrTerm), a supplier's purchase as "Cr";
        // the party's Show Detail lists the receipt and the sale, each side with its TOTAL row, and the same balance below;
        // frmAccountKarigar's Show Detail, of a karigar given 10 fine and returning 9, the fine balance "1 Db"; from the next day with
        // Include Opening, each owed balance is its udhar side's opening (the udhar TOTAL and the plain view's closing box count it);
        // on both screens Exit, as Escape, goes from the party's account back to the list and then closes the window.
        [Fact]
        public void AccountScreenShowsWhoOwesWhomAsDbOrCr()
        {
            StartUiTests.LogIn();
            long a = NewParty(""), b = NewParty("");
            SaveBill(25, a, NewItem(Name()), 1000, 0);
            new Receipt { RecNo = Name(), RecDt = Day, CustID = a, PayRec = false, PRType = 6, RefType = 6, CompID = Comp, IsActive = true,
                TotalAmount = 300 }.SaveRecord(new List<ReceiptDetail> { new ReceiptDetail { RecAmt = 300, PayMode = 0, TransDt = Day, CompID = Comp, CustID = a } },
                false, false, 0, "");
            SaveBill(21, b, NewItem(Name()), 400, 0);
            var shown = new Dictionary<long, string>();
            string detail = null, opening = null, exit = null;
            Open(new frmAccount(), f =>
            {
                DataGridView grid = f.Controls.Find("grdCustomer", true).OfType<DataGridView>().First();
                foreach (long party in new[] { b, a })
                {
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == party).Cells["gcName"];
                    shown[party] = f.Controls.Find("lblRunningCashCrDb", true).First().Text;
                }
                // a's account, Show Detail: the receipt on the jama side, the sale on the udhar side, each with its TOTAL row
                Ui.Call(f, "grdCustomer_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                f.Controls.Find("chkShowDetail", true).OfType<CheckBox>().First().Checked = true;
                detail = string.Join(" | ", new[] { "grdReceiptDetail", "grdPaymentDetail" }.Select(g => string.Join(" ", f.Controls.Find(g, true)
                    .OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells[g == "grdReceiptDetail" ? "gcAmount" : "gcPayAmount"].Value).ToString("0"))))
                    .Append(f.Controls.Find("lblRunningCashCrDb", true).First().Text));
                // from the next day with Include Opening: the 700 owed is the udhar side's opening, in both views
                FromNextDayWithOpening(f);
                opening = LastRow(f, "grdPaymentDetail", "gcPayAmount");
                f.Controls.Find("chkShowDetail", true).OfType<CheckBox>().First().Checked = false;
                opening += " " + LastRow(f, "grdPayment", "gcPAmount") + " " + f.Controls.Find("lblRunningCashCrDb", true).First().Text;
                exit = ExitTwice(f, grid);
            });
            Assert.Equal("300 300 | 1000 1000 | 700 " + GV.DbTerm, detail);
            Assert.Equal("700 700 700 " + GV.DbTerm, opening);
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp);
            new AccountTrans().SaveAccountTrans(Day, k, -10, 0, 7, 0, "", Comp, Year, null);
            new AccountTrans().SaveAccountTrans(Day, k, 9, 0, 15, 0, "", Comp, Year, null);
            Open(new frmAccountKarigar { AccTypeIDOntheFly = 3 }, f =>
            {
                DataGridView grid = f.Controls.Find("grdCustomer", true).OfType<DataGridView>().First();
                int row = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == k).Index;
                grid.CurrentCell = grid.Rows[row].Cells["gcName"]; // a double-click makes its row current; the handler reads CurrentRow
                Ui.Call(f, "grdCustomer_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns["gcName"].Index, row));
                f.Controls.Find("chkShowDetail", true).OfType<CheckBox>().First().Checked = true;
                detail = f.Controls.Find("lblRunningNetCrDb", true).First().Text;
                FromNextDayWithOpening(f);
                detail += " " + LastRow(f, "grdPaymentDetail", "gcNet1");
                f.Controls.Find("chkShowDetail", true).OfType<CheckBox>().First().Checked = false;
                exit += " " + ExitTwice(f, grid);
            });
            Assert.Equal("1 " + GV.DbTerm + " 1", detail);
            Assert.Equal("True closed True closed", exit);
            Assert.Equal("700 " + GV.DbTerm, shown[a]);
            Assert.Equal("400 " + GV.CrTerm, shown[b]);
        }

        // On frmAccount a double-click on the print icon of a party's opening, which has nothing to print, leaves the next
        // double-click, on the party's sale, opening the sale rather than printing it.
        [Fact]
        public void AccountPrintIconOnAnOpeningLeavesTheNextDoubleClickOpening()
        {
            StartUiTests.LogIn();
            long a = NewParty("");
            SaveBill(25, a, NewItem(Name()), 1000, 0);
            new AccountTrans().SaveAccountTrans(Day, a, 0, -100, 13, 0, "", Comp, Year, null);
            string opened = null;
            Open(new frmAccount(), f =>
            {
                DataGridView grid = Ui.Find<DataGridView>(f, "grdCustomer");
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == a).Cells["gcName"];
                Ui.Call(f, "grdCustomer_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                DataGridView udhar = Ui.Find<DataGridView>(f, "grdPayment");
                Func<int, string, DataGridViewCellEventArgs> at = (type, cell) =>
                {
                    udhar.CurrentCell = udhar.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["gcPRefType"].Value) == type).Cells[cell];
                    return new DataGridViewCellEventArgs(udhar.CurrentCell.ColumnIndex, udhar.CurrentCell.RowIndex);
                };
                Ui.Call(f, "grdPayment_CellDoubleClick", udhar, at(13, "gcPPrint"));
                Ui.Opened(() => Ui.Call(f, "grdPayment_CellDoubleClick", udhar, at(25, "gcPAmount")), s => opened = s.GetType().Name);
            });
            Assert.Equal("frmBill", opened);
        }

        // On frmAccount a user whose rights give no delete on the casting issue's page (27, as frmCasting's issue reads them) presses
        // F11 (delete) on the party's casting issue and answers Yes to whatever is asked: the casting stays.
        [Fact]
        public void AccountDeleteOfACastingWithoutTheDeleteRightKeepsIt()
        {
            StartUiTests.LogIn();
            long a = NewParty("");
            long id = new Casting { CastNo = Name(), CastType = 7, CastDt = Day, AccTypeID = 34, CustID = a, Remarks = "", IsActive = true, CompID = Comp,
                UserFullName = "t", TotalNet = 9.5m, TotalAmount = 50m, LogNote = "", LotStatusID = 1, Qty = 4, OldCustomer = "" }
                .SaveRecord(new List<CastingDetail> { new CastingDetail { SrNo = 1, ItemID = NewItem(Name()), Gross = 10m, BagWt = 0.5m, Pairs = 4,
                    Rate = 12.5m, LaborPer = 2, Amount = 50m, Remarks = "" } }, new List<CastingBags>(), new List<CastingMetRec>(), 0, 1m, 0);
            string rights = GV.UserRights;
            GV.UserRights = rights.Substring(0, 26) + "D" + rights.Substring(27); // add, modify and view, no delete
            try
            {
                Open(new frmAccount(), f =>
                {
                    DataGridView grid = Ui.Find<DataGridView>(f, "grdCustomer");
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == a).Cells["gcName"];
                    Ui.Call(f, "grdCustomer_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                    DataGridView udhar = Ui.Find<DataGridView>(f, "grdPayment");
                    udhar.CurrentCell = udhar.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt32(r.Cells["gcPRefType"].Value) == 7).Cells["gcPAmount"];
                    Ui.Call(f, "grdPayment_KeyDown", udhar, new KeyEventArgs(Keys.F11));
                }, DialogResult.Yes);
            }
            finally { GV.UserRights = rights; }
            Assert.True(Convert.ToBoolean(Scalar("SELECT IsActive FROM Casting WHERE CastID = @p0", id)));
        }

        // frmAccountKarigar's WhatsApp > Item Wise Summary, for a karigar no item went to or came from: it says so and sends nothing.
        [Fact]
        public void KarigarItemWiseSummaryWithNoItemsSendsNothing()
        {
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID, Mobile) VALUES (@p0, 3, @p1, '9876500034')", Name(), Comp);
            new AccountTrans().SaveAccountTrans(Day, k, -10, 0, 7, 0, "", Comp, Year, null);
            StartUiTests.LogIn(); // loads the contacts, with k's mobile number
            var sent = new List<string>();
            CommonFunctions.wSender = new WhatsApp.WhatsAppSender(); // as Program.Main makes it
            CommonFunctions.wSender.OnMessageProcess += (s, e) => sent.Add(e.FilesToAttach);
            List<string> shown = Open(new frmAccountKarigar { AccTypeIDOntheFly = 3 }, f =>
            {
                DataGridView grid = f.Controls.Find("grdCustomer", true).OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == k).Cells["gcName"];
                Ui.Call(f, "toolStripMenuItem1_Click", null, EventArgs.Empty);
            });
            Assert.Contains(shown, m => m.Contains("No Record Matches"));
            Assert.Empty(sent);
        }

        // frmAccountKarigar's Print > up/down report of the karigar's account, its dates left unticked as the screen opens:
        // it lists the account's entries of every date.
        [Fact]
        public void KarigarUpDownReportWithoutDatesListsEveryEntry()
        {
            long k = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 3, @p1)", Name(), Comp);
            new AccountTrans().SaveAccountTrans(Day, k, -10, 0, 7, 0, "", Comp, Year, null);
            new AccountTrans().SaveAccountTrans(Day, k, 9, 0, 15, 0, "", Comp, Year, null);
            StartUiTests.LogIn(); // loads the contacts, which the report chooses the account from
            DataTable printed = null;
            Open(new frmAccountKarigar { AccTypeIDOntheFly = 3 }, f =>
            {
                DataGridView grid = f.Controls.Find("grdCustomer", true).OfType<DataGridView>().First();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == k).Cells["gcName"];
                Ui.Call(f, "grdCustomer_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                Ui.Opened(() => Ui.Call(f, "UPDownWisePrintSelectedAccount_Click", null, EventArgs.Empty), r => printed = Ui.ReportTables(r)["Table"]);
            });
            Assert.Equal(new[] { 9m, 10m }, printed.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Net"])).OrderBy(n => n));
        }

        // frmAccount opened for the manufacturing karigars (type 44), as the due list opens it for such a party, lists them alone.
        [Fact]
        public void AccountScreenForManufacturingKarigarsListsThemAlone()
        {
            StartUiTests.LogIn("ultiowner"); // a manufacturing company, whose account types hold 44
            long m = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 44, @p1)", Name(), GV.CompanyID),
                c = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), GV.CompanyID);
            foreach (long party in new[] { m, c })
                new AccountTrans().SaveAccountTrans(Day, party, 0, -100, 25, 0, "", GV.CompanyID, GV.CompanyYearID, null);
            List<long> listed = null;
            Open(new frmAccount { AccTypeIDOntheFly = 44 }, f => listed = f.Controls.Find("grdCustomer", true).OfType<DataGridView>().First()
                .Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt64(r.Cells["gcID"].Value)).ToList());
            Assert.Contains(m, listed);
            Assert.DoesNotContain(c, listed);
        }

        // On Due List, the user searches, ticks the party, writes the reminder and presses WhatsApp; gives back the messages shown.
        static List<string> SendDueListWhatsApp(long party) => Open(new frmDueList(), f =>
        {
            Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty);
            DataGridView grid = f.Controls.Find("grdDetails", true).OfType<DataGridView>().First();
            grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcCustID"].Value) == party).Cells["gcChkSMS"].Value = true;
            f.Controls.Find("txtMessage", true).First().Text = "Dear <CUSTNAME>, <AMOUNT> is due";
            Ui.Call(f, "btnWhatsapp_Click", null, EventArgs.Empty);
        });

        // Due List's WhatsApp (Reports > Due List): the ticked party is sent the reminder and its last WhatsApp date is stamped.
        [Fact]
        public void DueListWhatsAppStampsThePartysDate()
        {
            StartUiTests.LogIn();
            long a = NewRow("INSERT INTO Customer (CustName, CustType, CompID, Mobile) VALUES (@p0, 34, @p1, '9876500032')", Name(), Comp);
            SaveBill(25, a, NewItem(Name()), 500, 0);
            Scalar("UPDATE Customer SET LastWhatsappDate = '2000-01-01' WHERE CompID = @p0", Comp); // none went out in the last minutes
            CommonFunctions.wSender = new WhatsApp.WhatsAppSender(); // as Program.Main makes it
            SendDueListWhatsApp(a);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Scalar("SELECT LastWhatsappDate FROM Customer WHERE CustID = @p0", a)).Date);
        }

        // Due List's WhatsApp with a full batch (the company's limit, here 1) before the wait since the last batch has passed:
        // nothing goes out, and the wait does not start again (no party is stamped with the time).
        [Fact]
        public void DueListWhatsAppInTheWaitKeepsTheWait()
        {
            StartUiTests.LogIn();
            long a = NewRow("INSERT INTO Customer (CustName, CustType, CompID, Mobile, LastWhatsappDate) VALUES (@p0, 34, @p1, '9876500033', " +
                "NOW() - INTERVAL 1 MINUTE)", Name(), Comp), b = NewParty("");
            SaveBill(25, a, NewItem(Name()), 500, 0);
            int limit = GV.WhatsappMaximumMsgLimitInDueList;
            GV.WhatsappMaximumMsgLimitInDueList = 1;
            List<string> shown;
            try
            {
                shown = SendDueListWhatsApp(a);
            }
            finally { GV.WhatsappMaximumMsgLimitInDueList = limit; }
            Assert.Contains(shown, m => m.Contains("You Can Send Message After"));
            Assert.Equal(DBNull.Value, Scalar("SELECT LastWhatsappDate FROM Customer WHERE CustID = @p0", b));
        }

        // Account > Account Ledger > Print > Account Detail prints the account's postings of the year.
        [Fact]
        public void AccountDetailPrintsTheAccountsPostings()
        {
            StartUiTests.LogIn();
            long a = NewParty("");
            SaveBill(25, a, NewItem(Name()), 600, 0);
            var ledger = new FentaNia.CymeTroSilverPro.frmAccountDetail();
            StartUiTests.AnswerMessages(() => ledger.Show());
            ledger.AccountID = a; // the account double-clicked in its list
            var printed = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Ui.Call(ledger, "cmPrintThisKOT_Click", null, EventArgs.Empty)));
            ledger.Close();
            Assert.Equal(600m, Convert.ToDecimal(printed["tbl_A_GetAccountDetailsForReport"].Rows.Cast<DataRow>().Single()["DebitAmount"]));
        }

        // Reports > Account Summary > Customer and Supplier (the menus pass the kinds 1 and 2) list the parties' balances, and
        // MIS > Account Summary BranchWise shows each party's group, company and balance in the company's column and in all.
        [Fact]
        public void CustomerSupplierAndBranchSummariesListTheBalances()
        {
            StartUiTests.LogIn();
            long a = NewParty(""), b = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 33, @p1)", Name(), Comp);
            SaveBill(25, a, NewItem(Name()), 500, 0);
            SaveBill(21, b, NewItem(Name()), 300, 0);
            foreach (var (kind, party, balance) in new[] { (1, a, 500m), (2, b, -300m) })
            {
                var summary = new FentaNia.LanvaRio.Reports.frmRptAccountSummary { ShowOnlyReport = true, CustTypeID = kind, ReportType = 0, AccID = 0, FromDate = null, ToDate = null };
                Assert.Empty(StartUiTests.AnswerMessages(() => summary.Show()));
                Assert.Equal(balance, Convert.ToDecimal(Ui.ReportTables(summary).Values.Single(t => t.Columns.Contains("CustID")).Select("CustID = " + party).Single()["Balance"]));
                summary.Close();
            }
            var branch = new FentaNia.LanvaRio.Reports.frmRptAccountSummaryForBranch { ReportType = 0, IsBranch = false, IsBranchWise = true };
            Assert.Empty(StartUiTests.AnswerMessages(() => branch.Show()));
            DataGridViewRow row = branch.Controls.Find("grdDetails", true).OfType<DataGridView>().First().Rows.Cast<DataGridViewRow>()
                .Single(r => Convert.ToInt64(r.Cells["gcCustID"].Value) == a);
            Assert.Equal(new object[] { "Customer", "Demo Jewellers", 500m, 500m },
                new object[] { row.Cells["gcCustType"].Value, row.Cells["Branchnm"].Value, Convert.ToDecimal(row.Cells["gcBr0Amount"].Value), Convert.ToDecimal(row.Cells["gcTotalAmount"].Value) });
            branch.Close();
        }

        // Account Summary's compact statement of a party, run with its from-date left unticked (its heading prints no from-date):
        // a sale of two years ago is listed in it, as from the first entry.
        [Fact]
        public void CompactStatementWithNoFromDateListsTheOlderSale()
        {
            StartUiTests.LogIn();
            long a = NewParty("");
            SaveBill(25, a, NewItem(Name()), 700, 0);
            var summary = new FentaNia.LanvaRio.Reports.frmRptAccountSummary { ReportType = 1, AccID = a };
            Assert.Empty(StartUiTests.AnswerMessages(() => summary.Show()));
            DataRow[] rows = Ui.ReportTables(summary).Values.Single(t => t.Columns.Contains("Udhar")).Select("CustID = " + a);
            summary.Close();
            Assert.Equal(700m, Convert.ToDecimal(rows.Single()["Udhar"]));
        }

        // A party's bill printed at an amount share of 50 % (GV.AmountPer) after an earlier bill: the receipt between the two
        // prints at that share too, as the bill and the balances do.
        [Fact]
        public void BillPrintedAtAShareScalesTheReceiptsSinceTheEarlierBill()
        {
            long a = NewParty(""), item = NewItem(Name());
            SaveBill(25, a, item, 1000, 0);
            string no = SaveBill(25, a, item, 600, 0);
            Scalar("UPDATE Bill SET BillDt = @p0 WHERE BillNo = @p1", Day.AddDays(5), no);
            new Receipt { RecNo = Name(), RecDt = Day.AddDays(2), CustID = a, PayRec = false, PRType = 6, RefType = 6, CompID = Comp, IsActive = true,
                TotalAmount = 400 }.SaveRecord(new List<ReceiptDetail> { new ReceiptDetail { RecAmt = 400, PayMode = 0, TransDt = Day.AddDays(2), CompID = Comp, CustID = a } },
                false, false, 0, "");
            StartUiTests.LogIn();
            GV.AmountPer = 50;
            try
            {
                var bill = new FentaNia.LanvaRio.Reports.frmRptBill { ShowOnlyReport = true, BillID = Convert.ToInt64(Scalar("SELECT BillID FROM Bill WHERE BillNo = @p0", no)) };
                Assert.Empty(StartUiTests.AnswerMessages(() => bill.Show()));
                DataTable receipts = Ui.ReportTables(bill).Values.Single(t => t.TableName == "Receipt");
                bill.Close();
                Assert.Equal(200m, Convert.ToDecimal(receipts.Rows.Cast<DataRow>().Single()["Amount"]));
            }
            finally { GV.AmountPer = 100; }
        }

        // Reports > Credit Report, Payment Analysis Report and Company Position Report: the party and the period chosen on each
        // menu's screen, Print gives the report of a sale of 1000 of which 400 came in ten days later.
        [Fact]
        public void CreditPaymentAndPositionReportsRunOnTheChosenPartyAndPeriod()
        {
            long a = NewParty(""), item = NewItem(Name());
            SaveBill(25, a, item, 1000, 0);
            new Receipt { RecNo = Name(), RecDt = Day.AddDays(10), CustID = a, PayRec = false, PRType = 6, RefType = 6, CompID = Comp, IsActive = true,
                TotalAmount = 400 }.SaveRecord(new List<ReceiptDetail> { new ReceiptDetail { RecAmt = 400, PayMode = 0, TransDt = Day.AddDays(10), CompID = Comp, CustID = a } },
                false, false, 0, "");
            StartUiTests.LogIn();
            Func<Form, Dictionary<string, DataTable>> print = f =>
            {
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                foreach (ComboBox account in f.Controls.Find("cmbAccountName", true)) account.SelectedValue = a;
                ((DateTimePicker)f.Controls.Find("dtFromDate", true)[0]).Value = Day;
                ((DateTimePicker)f.Controls.Find("dtToDate", true)[0]).Value = Day.AddDays(30);
                var printed = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Click(f, "btnPrint")));
                f.Close();
                return printed;
            };
            Assert.Equal(-600m, Convert.ToDecimal(print(new frmCreditReportRGP())["tbl2"].Rows.Cast<DataRow>().Single()["Pending"]));
            DataRow sale = print(new frmPaymentAnalysysReport())["Main"].Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { 1000m, 600m }, new[] { "Amount", "Pending" }.Select(c => Convert.ToDecimal(sale[c])));
            Assert.Equal(-1m, Convert.ToDecimal(print(new frmCompanyPositionReport())["tbl1"].Select("ItemID = " + item).Single()["Qty"]));
        }

        // Reports > Transpoter Report: Print lists the chosen carrier's parcels of the dates ticked on the screen, and all of them
        // with no date ticked, and totals the freight paid in cash (pay mode 1).
        [Fact]
        public void TranspoterReportListsTheParcelsOfTheTickedDates()
        {
            long party = NewParty(""), carrier = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 22, @p1)", Name(), Comp);
            foreach (DateTime d in new[] { Day, Day.AddDays(-40) })
                NewRow("INSERT INTO Bill (BillNo, BillDt, CustID, BillType, IsActive, CompID, TranspoterID, PayModeID, ParcelAmount) " +
                    "VALUES (@p0, @p1, @p2, 25, 1, @p3, @p4, 1, @p5)", Name(), d, party, Comp, carrier, d == Day ? 150 : 90);
            StartUiTests.LogIn();
            Dictionary<string, DataTable> printed = null, all = null;
            int paid = 0;
            Assert.Empty(Ui.FromMenu(new frmMainPro(), "transpoterReportToolStripMenuItem_Click", f =>
            {
                ((ComboBox)f.Controls.Find("cmbTranspoterName", true)[0]).SelectedValue = carrier;
                foreach (DateTimePicker picker in new[] { "dtpFromDate", "dtpToDate" }.Select(n => (DateTimePicker)f.Controls.Find(n, true)[0]))
                {
                    picker.Value = Day;
                    picker.Checked = true;
                }
                Click(f, "btnSearch");
                printed = Ui.ReportTables(f);
                paid = ((FentaNia.LanvaRio.Reports.frmRptTranspoter)f).PaidAmtTotal;
                foreach (string n in new[] { "dtpFromDate", "dtpToDate" })
                    ((DateTimePicker)f.Controls.Find(n, true)[0]).Checked = false;
                Click(f, "btnSearch");
                all = Ui.ReportTables(f);
            }));
            Assert.Single(printed["Transpoter"].Rows);
            Assert.Equal(150, paid);
            Assert.Equal(2, all["Transpoter"].Rows.Count);
        }

        // The due list (Reports > Due List) searches and shows the parties with a balance, one never sent a WhatsApp
        // reminder among them.
        [Fact]
        public void DueListShowsItsParties()
        {
            StartUiTests.LogIn();
            long a = NewParty("");
            SaveBill(25, a, NewItem(Name()), 500, 0);
            DataRow[] rows = null;
            List<string> shown = Open(new frmDueList(), f =>
            {
                Click(f, "btnSearch");
                Application.DoEvents(); // the grid paints its rows
                rows = GridRows(f, "grdDetails", "CustID = " + a);
            });
            Assert.Empty(shown);
            Assert.Equal(500m, Convert.ToDecimal(rows.Single()["Balance"]));
        }

        // GSTR-2 B2B lists a purchase from a registered supplier with its tax; Export writes the three sheets to .xlsx.
        [Fact]
        public void Gstr2ShowsThePurchaseAndExportsXlsx()
        {
            StartUiTests.LogIn();
            string hsn = Name(), no = SaveBill(21, NewParty("24AAACG" + hsn.Substring(1, 5) + "Z5"), NewItem(hsn), 800, 24);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xlsx");
            DataRow[] rows = null;
            List<string> shown = Open(new frmEAGSTR2 { Type = 1 }, f =>
            {
                rows = GridRows(f, "grdB2b", "InvoiceNo = '" + no + "'");
                SaveAs(file, () => Click(f, "btnExport"));
            });
            Assert.Empty(shown);
            Assert.Single(rows);
            Assert.Equal(800m, Convert.ToDecimal(rows[0]["TaxableValue"]));
            Assert.Equal(24m, new[] { "Integrated_Tax_Paid", "Central_Tax_Paid", "State_UT_Tax_Paid" }.Sum(c => Convert.ToDecimal(rows[0][c])));
            using (var wb = new XLWorkbook(file))
            {
                Assert.Equal(new[] { "HSN", "B2BUR", "B2B" }, wb.Worksheets.Select(w => w.Name));
                Assert.Contains(no, wb.Worksheet("B2B").CellsUsed().Select(c => c.GetString()));
                Assert.Contains(hsn, wb.Worksheet("HSN").CellsUsed().Select(c => c.GetString()));
            }
        }

        // A purchase invoice of frmEAInvoice from an unregistered supplier counts in GSTR-2 B2BUR at its rate.
        [Fact]
        public void EaPurchaseInvoiceCountsInGstr2Unregistered()
        {
            long acc = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 34, @p1)", Name(), Comp);
            long item = new EAItem { ItemName = Name(), HSNCode = Name(), IsActive = true, CompanyID = Comp, CompYearID = Year, Date = Day }.SaveRecord();
            var inv = new EAInvoice { InvoiceType = 12, InvoiceNo = Name(), InvoiceDate = Day, RefDate = Day, FineDate = Day, AccID = acc, SPTypeID = 2,
                TaxPerc = 3, Amt = 515, RecAmt = 500, SalesAcID = acc, CompanyID = Comp, CompanyYearID = Year };
            inv.SaveRecord(new List<EAInvoiceDetails> { new EAInvoiceDetails { SrNo = 1, ItemID = item, Gross = 5, Amount = 500 } },
                new List<EAInvoiceDepositMap>(), "", "", "");

            DataRow r = new EAGSTReports().GetDataForGSTR2ForForm(Comp, Year, Day, Day).Tables[1].Select("InvoiceNo = '" + inv.InvoiceNo + "'").Single();
            Assert.Equal(new[] { 3m, 500m, 515m }, new[] { "TaxPerc", "TaxableValue", "Amt" }.Select(c => Convert.ToDecimal(r[c])));
            Assert.Equal(12, Convert.ToInt32(r["RefType"]));
        }

        // GSTR-1's JSON export writes the registered sale with the party's GSTIN, named by its bill number (its one line the
        // invoice's item 1), and Export All writes the workbook.
        [Fact]
        public void Gstr1ExportsWriteTheSale()
        {
            StartUiTests.LogIn();
            string gstin = "24AAACS" + Name().Substring(1, 5) + "Z1";
            string billNo = SaveBill(25, NewParty(gstin), NewItem(Name()), 1000, 30);
            string json = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".json");
            string xlsx = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xlsx");
            Open(new frmEAGSTR1 { Type = 1 }, f =>
            {
                SaveAs(json, () => Click(f, "btnJson"));
                SaveAs(xlsx, () => Click(f, "btnExport"));
            });
            var b2b = Newtonsoft.Json.Linq.JObject.Parse(System.IO.File.ReadAllText(json))["b2b"].Single(x => (string)x["ctin"] == gstin);
            Assert.Equal("1000.00", (string)b2b["inv"][0]["itms"][0]["itm_det"][0]["txval"]);
            Assert.Equal(new[] { billNo, "11-06-2024", "1" }, new[] { b2b["inv"][0]["inum"], b2b["inv"][0]["idt"], b2b["inv"][0]["itms"][0]["num"] }.Select(v => (string)v));
            Assert.True(new System.IO.FileInfo(xlsx).Length > 0);
        }

        // The EA GSTR-3B carries the day's sale tax and purchase ITC; a day without documents gives three empty tables,
        // on which frmEARptGSTR3 says no record matches.
        [Fact]
        public void Gstr3bCarriesOutputTaxAndItc()
        {
            var day = new DateTime(2024, 7, 3);
            Func<DateTime, DataSet> r3 = d => new EAGSTReports().GetDataForGSTR3(Comp, Year, d, d);
            Func<DataTable, decimal> tax = t => t.Rows.Cast<DataRow>().Sum(x => Convert.ToDecimal(x["IntegratedTax"]) + Convert.ToDecimal(x["CentralTax"]) + Convert.ToDecimal(x["StateUTTax"]));
            DataSet before = r3(day);
            long party = NewParty(""), item = NewItem(Name());
            var li = new List<BillDetail> { new BillDetail { SrNo = 1, ItemID = item, Qty = 1, TotalQty = 1, ItemAmount = 500, TaxPer = 3, TaxAmt = 15, TransDt = day, ExpDate = day, RefType = 25, CompID = Comp } };
            new Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = 25, IsActive = true, CompID = Comp, CompYearID = Year, TotalAmount = 500, Amt = 500, TaxAmount = 15 }
                .SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "", false, "[]", false, "[]");

            DataSet after = r3(day);
            Assert.Equal(tax(before.Tables[0]) + 15m, tax(after.Tables[0]));
            Assert.Equal(tax(before.Tables[1]), tax(after.Tables[1]));
            DataSet none = r3(new DateTime(1991, 1, 1));
            Assert.Equal(3, none.Tables.Count);
            Assert.All(none.Tables.Cast<DataTable>(), t => Assert.Empty(t.Rows));
        }

        // The ITC-04 screen and the Pro edition's process summary open and search without an error message; ITC-04's
        // Export All writes its workbook.
        [Fact]
        public void Itc4AndProcessSummarySearchWithoutError()
        {
            StartUiTests.LogIn();
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Name() + ".xlsx");
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                var itc = new frmEAGSTR4 { Type = 1 };
                itc.Shown += (s, e) => { Click(itc, "btnSrch"); SaveAs(file, () => Click(itc, "btnExport")); itc.Close(); };
                itc.ShowDialog();
                var ps = new frmRptMfgProcessWiseForPro();
                ps.Shown += (s, e) => ps.Close();
                ps.ShowDialog();
            });
            Assert.Empty(shown.Where(m => m.Contains("does not exist") || m.Contains("Exception") || m.Contains("not supported")));
            using (var wb = new XLWorkbook(file))
                Assert.Subset(new HashSet<string>(wb.Worksheets.Select(w => w.Name)), new HashSet<string> { "Manufacturing to Job Work", "Job Work to Manufacturing" });
        }
    }
}
