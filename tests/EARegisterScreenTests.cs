using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio;
using FentaNia.LanvaRio.Account.Report;
using MySqlConnector;
using Xunit;

namespace FentaNia.Tests
{
    // The double-entry Sale/Purchase Register (frmEARegister, opened by frmMainPro's and frmMainUltimate's register menu items).
    [Collection("UI")]
    public class EARegisterScreenTests
    {
        const int Comp = 1, Year = 1;
        static readonly DateTime Day = new DateTime(2024, 6, 11); // in the seed's company year, which the register opens on

        static long NewAccount(string name)
        {
            using (var c = new MySqlConnection(ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString))
            {
                c.Open();
                var cmd = new MySqlCommand("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 34, @p1); SELECT LAST_INSERT_ID();", c);
                cmd.Parameters.AddWithValue("@p0", name);
                cmd.Parameters.AddWithValue("@p1", Comp);
                return Convert.ToInt64(cmd.ExecuteScalar());
            }
        }

        // A saved GST sale shows in the sales register's search with its party, taxable total and amount; with weights in
        // milligrams the register's print shows them with three decimals.
        [Fact]
        public void SavedSaleAppearsInSalesRegisterWithItsAmount()
        {
            StartUiTests.LogIn();
            string name = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long acc = NewAccount(name);
            long item = new EAItem { ItemName = name, IsActive = true, CompanyID = Comp, CompYearID = Year, Date = Day }.SaveRecord();
            var inv = new EAInvoice { InvoiceType = 2, InvoiceNo = name, InvoiceDate = Day, RefDate = Day, FineDate = Day, AccID = acc, SPTypeID = 1,
                TaxPerc = 3, Amt = 1030, RecAmt = 1000, SalesAcID = acc, CompanyID = Comp, CompanyYearID = Year };
            inv.SaveRecord(new List<EAInvoiceDetails> { new EAInvoiceDetails { SrNo = 1, ItemID = item, Gross = 10, Amount = 1000 } },
                new List<EAInvoiceDepositMap>(), "", "", "");

            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro / frmMainUltimate load them at start

            DataTable found = null;
            Dictionary<string, DataTable> printed = null;
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                var f = new frmEARegister { RegisterType = 1 };
                f.Shown += (s, e) =>
                {
                    f.Controls.Find("btnSearch", true).OfType<Button>().First().PerformClick();
                    found = (DataTable)((DataGridView)f.Controls.Find("grdRegister", true)[0]).DataSource;
                    GV.IsMg = true; // weights in milligrams: the print, report-only, shows them with three decimals
                    try { printed = Ui.PrintedTables(() => StartUiTests.AnswerMessages(() => Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty))); }
                    finally { GV.IsMg = false; }
                    f.Close();
                };
                f.ShowDialog();
            });
            Assert.Empty(shown);
            DataRow r = found.Select("InvoiceNo = '" + name + "'").Single();
            Assert.Equal(name, r["AccountName"]);
            Assert.Equal(new[] { 1000m, 1030m, 15m }, new[] { "ItemTotal", "Amount", "CGSTAmount" }.Select(c => Convert.ToDecimal(r[c])));
            Assert.Equal("0.000", printed.Values.First().Select("Parameter = 'WtDecimal'").Single()["Value"]);
        }

        // Sales Register Details (frmMainEasy's menu) printed for a party without sales answers so and stays open for another filter.
        [Fact]
        public void SalesRegisterDetailsForAPartyWithoutSalesStaysOpen()
        {
            StartUiTests.LogIn();
            long acc = NewAccount("R" + Guid.NewGuid().ToString("N").Substring(0, 8));
            EAGM.RefreshInitialTable(true, true, true, true, true);
            var f = new frmEARptSalesRegisterDetails();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                ((ComboBox)f.Controls.Find("cmbNameSearch", true)[0]).SelectedValue = (int)acc;
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
            });
            Assert.Contains(shown, m => m.Contains("Report Format Not Available"));
            Assert.False(f.IsDisposed);
            f.Close();
        }

        // ITC-04 (frmEAGSTR4) takes its print right from its own page (105): a user who may print there but has no right on page 63
        // (a voucher page) gets the report window.
        [Fact]
        public void Itc4PrintTakesTheRightOfItsOwnPage()
        {
            StartUiTests.LogIn();
            string rights = GV.UserRights;
            GV.UserRights = rights.Substring(0, 62) + "0" + rights.Substring(63); // page 63: none; page 105 as it was: all
            var f = new frmEAGSTR4 { Type = 1 };
            try
            {
                StartUiTests.AnswerMessages(() => f.Show());
                Ui.Opened(() => Ui.Call(f, "btnPrint_Click", f, EventArgs.Empty), report => { }, "ITC-04's print");
            }
            finally { GV.UserRights = rights; f.Close(); }
        }

        // GSTR-2 ITCR (Type 4), opened on the fly as frmEAGSTR2's Print opens it, has no data or layout: it says so, as its CSV does.
        [Fact]
        public void Gstr2ItcrPrintSaysNoRecordsAvailable()
        {
            StartUiTests.LogIn();
            var f = new frmEARptGSTR2 { Type = 4, OnTheFly = true, FromDate = Day, ToDate = Day };
            List<string> shown = StartUiTests.AnswerMessages(() => f.Show());
            f.Close();
            Assert.Contains(shown, m => m.Contains("No Records Available."));
        }

        // A GST sale printed from its invoice window (frmEARptInvoice) and printed again there shows its tax lines once.
        [Fact]
        public void InvoicePrintedTwiceShowsItsTaxLinesOnce()
        {
            StartUiTests.LogIn();
            string name = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long acc = NewAccount(name);
            long item = new EAItem { ItemName = name, IsActive = true, CompanyID = Comp, CompYearID = Year, Date = Day }.SaveRecord();
            var inv = new EAInvoice { InvoiceType = 2, InvoiceNo = name, InvoiceDate = Day, RefDate = Day, FineDate = Day, AccID = acc, SPTypeID = 1,
                TaxPerc = 3, Amt = 1030, RecAmt = 1000, SalesAcID = acc, CompanyID = Comp, CompanyYearID = Year };
            long id = inv.SaveRecord(new List<EAInvoiceDetails> { new EAInvoiceDetails { SrNo = 1, ItemID = item, Gross = 10, Amount = 1000 } },
                new List<EAInvoiceDepositMap>(), "", "", "");
            EAGM.RefreshInitialTable(true, true, true, true, true);
            var f = new frmEARptInvoice { IsPrint = true, InvoiceType = 2, InvoiceID = id };
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                f.Show();
                Ui.Call(f, "btnPrint_Click", null, EventArgs.Empty);
            }));
            var tabs = f.Controls.Find("rptView", true)[0].Controls[0].Controls.Cast<TabPage>().ToList();
            f.Close();
            Assert.Single(tabs, p => p.Text == "DataSet3");
        }

        // Fine Deposit Receipt (frmMainEasy's job work receipt menu, AccFlag 16): with one deposit opened from the search grid, a
        // deposit an invoice has used is neither deleted nor opened from its Delete cell, and Save writes the opened deposit.
        [Fact]
        public void FineDepositOpenedIsSavedOverItselfAfterAUsedOnesDeleteIsRefused()
        {
            StartUiTests.LogIn();
            string name = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long acc = NewAccount(name), item = Db.NewRow("INSERT INTO tblEAItemMaster (ItemName, CompanyID) VALUES (@p0, @p1)", name, Comp);
            long[] ids = new long[2];
            for (int i = 0; i < 2; i++)
                ids[i] = new EAFineDeposit { DepositNo = name + i, DepositType = 2, DepositDate = Day, AccountID = acc, ItemID = item, RetItemID = item,
                    Weight = 10, Touch = 90, Fine = 9, Narration = "deposit " + i, CompanyID = Comp, CompanyYearID = Year }
                    .SaveRecord(new List<EAFineDepositDetails> { new EAFineDepositDetails { ItemID = item, Weight = 10, Touch = 90, Fine = 9 } });
            Db.Scalar("INSERT INTO tblEAInvoiceDepositMap (InvoiceID, DepositID, Minus, CompanyID) VALUES (0, @p0, 1, @p1)", ids[1], Comp);
            EAGM.RefreshInitialTable(true, true, true, true, true);
            var f = new frmEAFineDeposit { AccFlag = 16 };
            try
            {
                Assert.Empty(StartUiTests.AnswerMessages(() => f.Show()));
                Ui.Find<ComboBox>(f, "cmbNameSearch").Text = name;
                Ui.Find<DateTimePicker>(f, "dtpDate").Value = Day; // the search checks the entry date against the company year too
                Assert.Empty(StartUiTests.AnswerMessages(() => Ui.Call(f, "btnSearch_Click", null, EventArgs.Empty)));
                DataGridView grid = Ui.Find<DataGridView>(f, "grdSearch");
                List<string> DoubleClick(long id, string column)
                {
                    DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcDepositID"].Value) == id);
                    grid.CurrentCell = row.Cells[column];
                    return StartUiTests.AnswerMessages(() => Ui.Call(f, "grdSearch_CellDoubleClick", grid, new DataGridViewCellEventArgs(grid.Columns[column].Index, row.Index)));
                }
                Assert.Empty(DoubleClick(ids[0], "gcDepositNo"));
                Assert.Contains("Fine Deposit Used", Assert.Single(DoubleClick(ids[1], "gcDel")));
                Ui.Find<TextBox>(f, "txtNarration").Text = "edited";
                StartUiTests.AnswerMessages(() => Ui.Call(f, "btnSave_Click", null, EventArgs.Empty));
            }
            finally { StartUiTests.AnswerMessages(() => f.Close()); }
            Assert.Equal("edited", Db.Scalar("SELECT Narration FROM tblEAFineDeposit WHERE DepositID = @p0", ids[0]));
            Assert.Equal("deposit 1", Db.Scalar("SELECT Narration FROM tblEAFineDeposit WHERE DepositID = @p0", ids[1]));
        }
    }
}
