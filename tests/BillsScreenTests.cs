using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;
using static FentaNia.Tests.Ui;

namespace FentaNia.Tests
{
    // Bills, weight bills, GST invoices and receipts on their screens, opened as the main forms' menu handlers open them after the seed owner's login
    // (BillsTests covers the same through the BLL). The user's steps are the screen's own handlers.
    [Collection("UI")]
    public class BillsScreenTests
    {

        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewParty(int type) => NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, @p1, 1, 1)", Name(), type);
        // An item counted only (no weight), sold and bought by the box (MUID 2) of pieces (MUID 1), its rate per pack (RateUnit 0).
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, IsActive, WithQtyOnly, SaleRate, SalePackUnitID, " +
            "SaleQtyUnitID, PurPackUnitID, PurQtyUnitID) VALUES (@p0, 1, 1, 1, 1, 10, 2, 1, 2, 1)", Name());
        static decimal Balance(long party) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(Cash), 0) FROM AccountTrans WHERE AccID = @p0", party));
        static decimal Stock(long item) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(Qty), 0) FROM ItemStock WHERE ItemID = @p0", item));


        static void Click(Form form, string handler, object sender = null, EventArgs e = null)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { sender, e ?? EventArgs.Empty });
        }

        // Raises a control's own event (OnClick, OnLeave), so that the handlers wired to it run.
        // The user double-clicks the first row of the bill search grid in the given column.
        static void OpenFound(frmBill form, string column)
        {
            DataGridView found = Find<DataGridView>(form, "grdSearch");
            found.CurrentCell = found.Rows[0].Cells[column];
            Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns[column].Index, 0));
        }

        // The user double-clicks, in the given column, the search grid's row whose idColumn holds id.
        internal static void DoubleClickFound(Form form, string idColumn, long id, string column)
        {
            DataGridView found = Find<DataGridView>(form, "grdSearch");
            DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells[idColumn].Value) == id);
            found.CurrentCell = row.Cells[column];
            Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns[column].Index, row.Index));
        }

        // frmBill as mnuSale / mnuPurchase open it (frmMainPro; frmMainUltimate's Purchase too).
        static frmBill OpenBill(int billType)
        {
            frmBill form = new frmBill();
            form.BillType = (byte)billType;
            form.Show();
            return form;
        }

        static void AddLine(frmBill form, long item, string pack, string rate)
        {
            Find<ComboBox>(form, "cmbItemName").SelectedValue = item;
            Click(form, "cmbItemName_Leave");
            Find<TextBox>(form, "txtPack").Text = pack;
            Find<TextBox>(form, "txtQtyPerPack").Text = "1";
            Find<TextBox>(form, "txtRate").Text = rate;
            Click(form, "btnAdd_Click");
        }

        // A sale added on the fly (as frmAccount's F10 opens it) by a user whose rights on the sale page give view alone: Save stays off.
        [Fact]
        public void SaleAddedOnTheFlyWithoutTheAddRightCannotBeSaved()
        {
            StartUiTests.LogIn();
            string rights = GV.UserRights;
            GV.UserRights = rights.Substring(0, GV.SalePage - 1) + "1" + rights.Substring(GV.SalePage); // view only
            bool save = true;
            try
            {
                StartUiTests.AnswerMessages(() =>
                {
                    frmBill form = new frmBill { BillType = 25, CustID = NewParty(34), OntheFlyAdd = true };
                    form.Show();
                    save = Find<Button>(form, "btnSave").Enabled;
                    form.Close();
                });
            }
            finally { GV.UserRights = rights; }
            Assert.False(save);
        }

        // Every bill menu's screen opens without a message (each bill type, and frmMainUltimate's Purchase).
        [Fact]
        public void EveryBillScreenOpensWithoutAMessage()
        {
            StartUiTests.LogIn();
            foreach (int type in new[] { 21, 22, 23, 24, 25, 26, 45 })
            {
                List<string> shown = StartUiTests.AnswerMessages(() =>
                {
                    frmBill form = OpenBill(type);
                    Assert.True(Find<ComboBox>(form, "cmbPackUnit").Items.Count > 0);
                    form.Close();
                });
                Assert.Empty(shown);
            }
        }

        // A sale, a purchase and their returns of two items are saved on the bill screen, found again by its search and loaded
        // back; the party's balance moves by the bill's amount (a sale: the party owes it, a purchase: it is owed to the party) and
        // the stock the other way (a sale takes goods out); a return turns both round.
        [Theory]
        [InlineData(25, 34, -1)]
        [InlineData(21, 33, 1)]
        [InlineData(26, 34, 1)]
        [InlineData(22, 33, -1)]
        public void BillOfTwoItemsIsSavedAndFoundAgain(int billType, int partyType, int sign)
        {
            long party = NewParty(partyType), ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(billType);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbAccountType").SelectedValue = partyType; // a return screen starts on no account type
                Click(form, "cmbAccountType_Leave");
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "2", "10");
                AddLine(form, chain, "3", "20");
                Click(form, "btnSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal(80m * sign, Balance(party));
            Assert.Equal(3m * sign, Stock(chain));

            Find<ComboBox>(form, "cmbAccTypeSearch").SelectedValue = partyType; // a return screen's search starts on no account type
            Click(form, "cmbAccTypeSearch_Leave");
            Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
            Click(form, "btnSearch_Click");
            DataGridView found = Find<DataGridView>(form, "grdSearch");
            Assert.Equal(1, found.Rows.Count);
            long id = Convert.ToInt64(found.Rows[0].Cells["gcBillID"].Value);
            DataSet bill = new BLL.Bill().GetBillByID(id, 1, false);
            Assert.Equal(new[] { ring, chain }, bill.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ItemNameID"])).ToArray());
            form.Close();
        }

        // A sale with a kasar amount keeps it as kasar: the balance left (20 - 5) is all cash, the bank part stays 0 when saved
        // and loaded back.
        [Fact]
        public void SaleKasarIsNotSavedAsItsBankBalance()
        {
            long party = NewParty(34), ring = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            string bank = null;
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "2", "10");
                Find<TextBox>(form, "txtKasarAmount").Text = "5";
                Click(form, "txtKasarAmount_Leave");
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
                bank = Find<TextBox>(form, "txtBankBal").Text;
            });
            form.Close();
            Assert.Empty(shown);
            Assert.Equal("5.00 15.00 0.00", Scalar("SELECT CONCAT_WS(' ', KasarAmount, BillCashBal, BillBankBal) FROM Bill WHERE CustID = @p0", party));
            Assert.Equal("0.00", bank);
        }

        // On a purchase, Alt+U in the rate box opens the item's special rates; the rates copied there from another item, one
        // of them changed, are saved for the bill's item, and the other item keeps its own.
        [Fact]
        public void SpecialRatesCopiedFromAnotherItemAreSavedForTheBillsItem()
        {
            long supplier = NewParty(33), item = NewItem(), source = NewItem();
            Scalar("INSERT INTO CustRate (CustID, ItemID, Labor, CustRatePer, CompID) VALUES (@p0, @p1, 7, 1, 1)", supplier, source);
            Func<long, decimal> rate = i => Convert.ToDecimal(Scalar("SELECT IFNULL(MAX(Labor), 0) FROM CustRate WHERE CustID = @p0 AND ItemID = @p1", supplier, i));
            StartUiTests.LogIn();
            frmBill form = OpenBill(21);
            Find<ComboBox>(form, "cmbItemName").SelectedValue = item;
            List<string> shown = Opened(() => Click(form, "txtRate_KeyDown", null, new KeyEventArgs(Keys.Alt | Keys.U)), rates =>
            {
                Find<ComboBox>(rates, "cmbNameCopy").SelectedValue = source;
                Click(rates, "cmbNameCopy_Leave");
                DataGridView grid = Find<DataGridView>(rates, "grdCustRates");
                grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcCustID"].Value) == supplier).Cells["gcNewRate"].Value = 9m;
                Click(rates, "btnUpdate_Click");
            });
            form.Close();
            Assert.Equal(new[] { "Rate Update Successfully||" }, shown);
            Assert.Equal(9m, rate(item));
            Assert.Equal(7m, rate(source));
        }

        // A sale is found, loaded back from the search grid, edited (a third line) and saved over itself; printed from the
        // screen (the report stand-in shows the bill's lines) and exported to PDF as the WhatsApp PDF menu does.
        [Fact]
        public void SaleIsLoadedEditedPrintedAndExportedToPdf()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive, Mobile) VALUES (@p0, 34, 1, 1, '9876500012')", Name());
            long ring = NewItem(), chain = NewItem(), pin = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "2", "10");
                AddLine(form, chain, "3", "20");
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
                Assert.Equal(2, Find<DataGridView>(form, "grdDetails").Rows.Count);
                AddLine(form, pin, "1", "5");
                Click(form, "btnSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE CustID = @p0", party)));
            Assert.Equal(-85m, Balance(party));
            Assert.Equal(-2m, Stock(ring));
            Assert.Equal(-1m, Stock(pin));

            Click(form, "btnSearch_Click");
            OpenFound(form, "gcBillNoSearch");
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            Assert.Equal(3, printed["BillDetails"].Rows.Count);
            Assert.Equal(85m, Convert.ToDecimal(printed["Bill"].Rows[0]["TotalAmount"]));

            string pdf = System.IO.Path.Combine(Application.StartupPath, "Sales Estimate.pdf");
            if (System.IO.File.Exists(pdf)) System.IO.File.Delete(pdf);
            // The WhatsApp sender as Program.Main makes it: the stand-in reports every message not sent.
            BLL.CommonFunctions.wSender = new WhatsApp.WhatsAppSender();
            BLL.CommonFunctions.wSender.OnMessageProcess += (s, e) => typeof(frmBill).Assembly.GetType("FentaNia.LanvaRio.Program").GetMethod("wSender_OnMessageProcess",
                BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { s, e });
            shown = StartUiTests.AnswerMessages(() => Click(form, "toolStripMenuPDF_Click"));
            Assert.Equal(new[] { "Fail.||" }, shown);
            Assert.StartsWith("%PDF", System.IO.File.ReadAllText(pdf));
            form.Close();
        }

        // A sale opened from the search grid is still the one Save writes after another sale's delete cell is double-clicked,
        // whether the delete is refused (no delete right) or done (answered Yes): the other sale is not overwritten, nor the open
        // sale saved again as a new bill.
        [Fact]
        public void SaleOpenedSavesOverItselfAfterAnotherSalesDeleteCell()
        {
            long party = NewParty(34), ring = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            var ids = new Dictionary<string, long>();
            Action<string> save = remarks => { Find<TextBox>(form, "txtRemarks").Text = remarks; Click(form, "btnSave_Click"); };
            Func<string, object> remarksOf = sale => Scalar("SELECT Remarks FROM Bill WHERE BillID = @p0", ids[sale]);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                foreach (string sale in new[] { "first", "second", "third" })
                {
                    Click(form, "btnAddNew_Click");
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    AddLine(form, ring, "1", "10");
                    save(sale);
                    ids[sale] = form.ID;
                }
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcBillID", ids["first"], "gcBillNoSearch");
                ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
                DoubleClickFound(form, "gcBillID", ids["second"], "gcDeleteSearch");
                save("edited");
            });
            Assert.Empty(shown);
            Assert.Equal("edited", remarksOf("first"));
            Assert.Equal("second", remarksOf("second"));

            ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = true;
            shown = StartUiTests.AnswerMessages(() =>
            {
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcBillID", ids["first"], "gcBillNoSearch");
                DoubleClickFound(form, "gcBillID", ids["third"], "gcDeleteSearch");
                save("edited again");
            }, DialogResult.Yes);
            form.Close();
            Assert.Single(shown); // the delete's question
            Assert.Equal("edited again", remarksOf("first"));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE CustID = @p0 AND IsActive = 1", party)));
        }

        // On the second bill screen (frmBill2) a sale opened from the search grid is still the one Save writes after another
        // sale's delete cell is double-clicked without the delete right: the other sale is not overwritten. (The line's box,
        // quantity and rate are typed; the item box's Leave is not run, as its price lookup reads a Box column that
        // USP_GetPriceListForPurchase does not return.)
        [Fact]
        public void SecondBillScreenSaleOpenedSavesOverItselfAfterAnothersDeleteIsRefused()
        {
            long party = NewParty(34), ring = NewItem();
            StartUiTests.LogIn();
            var form = new frmBill2 { BillType = 25 };
            var ids = new List<long>();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                for (int i = 0; i < 2; i++)
                {
                    Click(form, "btnAddNew_Click");
                    Find<ComboBox>(form, "cmbAccountType").SelectedValue = 34;
                    Click(form, "cmbAccountType_Leave");
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    Click(form, "cmbName_Leave");
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = ring;
                    Find<TextBox>(form, "txtPacket").Text = "1";
                    Find<TextBox>(form, "txtQtyPerPkt").Text = "1";
                    Find<TextBox>(form, "txtRate").Text = "10";
                    Click(form, "btnAdd_Click");
                    Find<TextBox>(form, "txtRemarks").Text = "sale " + i;
                    Click(form, "btnSave_Click");
                    ids.Add(form.ID);
                }
                Find<ComboBox>(form, "cmbAccTypeSearch").SelectedValue = 34;
                Click(form, "cmbAccTypeSearch_Leave");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcBillID", ids[0], "gcBillNoSearch");
                ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
                DoubleClickFound(form, "gcBillID", ids[1], "gcDeleteSearch");
                Find<TextBox>(form, "txtRemarks").Text = "edited";
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(Enumerable.Repeat("Record Saved Successfully||", 3), shown);
            Assert.Equal("edited", Scalar("SELECT Remarks FROM Bill WHERE BillID = @p0", ids[0]));
            Assert.Equal("sale 1", Scalar("SELECT Remarks FROM Bill WHERE BillID = @p0", ids[1]));
        }

        // A saved sale's line, opened on a new sale screen (found, then double-clicked) and added back as it is, saves without
        // a message in a company that keeps the pack stock (feature 227) or the weight stock (feature 201) from going negative:
        // the line's quantity per pack comes back as "1.000", and the line's own weight counts back into the stock.
        [Theory]
        [InlineData(227)]
        [InlineData(201)]
        public void SavedSaleLineIsAddedBackUnderTheStockChecks(int feature)
        {
            bool weight = feature == 201;
            long party = NewParty(34), item = weight ? NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, IsActive, Weight, SaleRate, " +
                "SalePackUnitID, SaleQtyUnitID, PurPackUnitID, PurQtyUnitID) VALUES (@p0, 1, 1, 1, 10, 10, 2, 4, 2, 4)", Name()) : NewItem();
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            List<string> shown;
            try
            {
                StartUiTests.LogIn();
                frmBill form = OpenBill(25);
                shown = StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    if (weight)
                    {
                        Find<ComboBox>(form, "cmbItemName").SelectedValue = item;
                        Click(form, "cmbItemName_Leave");
                        Find<TextBox>(form, "txtGross").Text = "10";
                        Find<TextBox>(form, "txtRate").Text = "1";
                        Find<ComboBox>(form, "cmbRatePer").SelectedValue = 1; // per quantity
                        Click(form, "btnAdd_Click");
                    }
                    else
                        AddLine(form, item, "2", "10");
                    Click(form, "btnSave_Click");
                });
                form.Close();
                Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), @p0, 1, '1') WHERE CompID = 1", feature);
                StartUiTests.LogIn();
                form = OpenBill(25);
                shown.AddRange(StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                    Click(form, "btnSearch_Click");
                    OpenFound(form, "gcBillNoSearch");
                    DataGridView lines = Find<DataGridView>(form, "grdDetails");
                    Click(form, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcItemName"].Index, 0));
                    Click(form, "btnAdd_Click");
                    Click(form, "btnSave_Click");
                }));
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                foreach (var field in before) field.Key.SetValue(null, field.Value); // the login and the screen leave their flags in GV
            }
            Assert.Empty(shown);
            Assert.Equal(weight ? -10m : -2m, Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(" + (weight ? "Net" : "Qty") + "), 0) FROM ItemStock WHERE ItemID = @p0", item)));
        }

        // A sale's line opened for editing (double-click), then an earlier line deleted, takes the edit itself when Add is
        // pressed; the line after it keeps its own.
        [Fact]
        public void EditedSaleLineKeepsItsPlaceWhenAnEarlierLineIsDeleted()
        {
            long party = NewParty(34), ring = NewItem(), chain = NewItem(), pin = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "1", "10");
                AddLine(form, chain, "2", "10");
                AddLine(form, pin, "3", "10");
                DataGridView lines = Find<DataGridView>(form, "grdDetails");
                Click(form, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcItemName"].Index, 1));
                Find<TextBox>(form, "txtPack").Text = "5";
                Click(form, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcDelete"].Index, 0));
                Click(form, "btnAdd_Click");
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Empty(shown);
            Assert.Equal(new[] { 0m, -5m, -3m }, new[] { Stock(ring), Stock(chain), Stock(pin) });
        }

        // A sale ticked Jangad, the party's first bill, prints under the Jangad title.
        [Fact]
        public void FirstJangadSaleOfAPartyPrintsAsJangad()
        {
            long party = NewParty(34), item = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            Assert.Empty(StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                Find<CheckBox>(form, "chkJangad").Checked = true;
                AddLine(form, item, "1", "10");
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
            }));
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            form.Close();
            Assert.Equal("'Sales Estimate Jangad'", printed.Values.First(t => t.Columns.Contains("Formula")).Select("Formula = 'Title'")[0]["Text"]);
        }

        // A company with the discount in its bills (feature 123): the discount percent typed in the sale's amounts column is
        // worked out into the discount amount and the balance once the box is left, and the party owes the bill less the discount.
        [Fact]
        public void SaleDiscountPercentIsTakenOffWhenItsBoxIsLeft()
        {
            long party = NewParty(34), ring = NewItem();
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 123, 1, '1') WHERE CompID = 1");
            List<string> shown;
            try
            {
                StartUiTests.LogIn();
                frmBill form = OpenBill(25);
                shown = StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    AddLine(form, ring, "2", "10");
                    TextBox percent = Find<TextBox>(form, "txtDiscPerMain");
                    percent.Text = "10";
                    Raise(percent, "OnLeave");
                    Assert.Equal("2.00", Find<TextBox>(form, "txtDiscountAmtMain").Text);
                    Assert.Equal("18.00", Find<TextBox>(form, "txtBalanceAmount").Text);
                    Click(form, "btnSave_Click");
                });
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                foreach (var field in before) field.Key.SetValue(null, field.Value); // the login and the screen leave their flags in GV
            }
            Assert.Empty(shown);
            Assert.Equal(-18m, Balance(party));
        }

        // In a double-entry company (feature 63) the sale's GST is chosen on its pop-up: the + beside the tax amount opens it,
        // and the tax picked and the base typed there give the tax amount and the balance.
        [Fact]
        public void SaleGstIsChosenOnItsPopUp()
        {
            long party = NewParty(34), ring = NewItem();
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID, IsActive) VALUES (@p0, 5, 1, 1)", Name());
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 63, 1, '1') WHERE CompID = 1");
            try
            {
                StartUiTests.LogIn();
                frmBill form = OpenBill(25);
                Assert.Empty(StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    AddLine(form, ring, "2", "10");
                    Raise(Find<Button>(form, "btnGSTAmt"), "OnClick");
                    Assert.True(Find<Panel>(form, "pnlGST").Visible);
                    ComboBox gst = Find<ComboBox>(form, "cmbGSTMain");
                    gst.SelectedValue = (int)tax;
                    Raise(gst, "OnLeave");
                    Find<TextBox>(form, "txtGSTBaseAmount").Text = "20";
                    Raise(Find<TextBox>(form, "txtGSTBaseAmount"), "OnLeave");
                }));
                Assert.Equal("1.00", Find<TextBox>(form, "txtGSTAmountMain").Text);
                Assert.Equal("21.00", Find<TextBox>(form, "txtBalanceAmount").Text);
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                foreach (var field in before) field.Key.SetValue(null, field.Value);
            }
        }

        // A saved sale's Send SMS (the company holding an SMS pack) reaches the SMS gateway with the company's sale text and the
        // bill's amount.
        [Fact]
        public void SaleSmsReachesTheGatewayWithItsAmount()
        {
            string mobile = "97" + (DateTime.Now.Ticks % 100000000).ToString("00000000");
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive, Mobile) VALUES (@p0, 34, 1, 1, @p1)", Name(), mobile);
            long ring = NewItem();
            Scalar("UPDATE CompanySetting SET RemainingMsg = 1 WHERE CompID = 1");
            try { StartUiTests.LogIn(); }
            finally { Scalar("UPDATE CompanySetting SET RemainingMsg = 0 WHERE CompID = 1"); }
            frmBill form = OpenBill(25);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "4", "10");
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
                Click(form, "btnSendSMS_Click");
            });
            form.Close();
            Assert.Equal(new[] { "SMS send successfully.||" }, shown);
            string sms = System.IO.File.ReadLines((Environment.GetEnvironmentVariable("FENTANIA_STUBS_DATA") ?? "/tmp/fentania-stubs") + "/sms-outbox.jsonl").Last(l => l.Contains(mobile));
            Assert.StartsWith("Dear Sir,By your order,goods as per bill of Rs.40", Newtonsoft.Json.Linq.JObject.Parse(sms)["message"].ToString());
        }

        // A branch transfer reopened and given one more box of a line's item at its rate merges it into that line; the
        // line reloads and prints at its whole amount under the company's bill title, and the branch purchase that takes the
        // transfer over totals it whole.
        [Fact]
        public void MergedLineReloadsPrintsAndPassesToTheBranchPurchaseWhole()
        {
            long branch = NewParty(42), ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(23);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbAccountType").SelectedValue = 0; // ALL (the branch type is listed in companies with branches)
                Click(form, "cmbAccountType_Leave");
                Find<ComboBox>(form, "cmbName").SelectedValue = branch;
                AddLine(form, ring, "2", "10");
                AddLine(form, chain, "3", "20");
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbAccTypeSearch").SelectedValue = 0;
                Click(form, "cmbAccTypeSearch_Leave");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = branch;
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
                AddLine(form, ring, "1", "10");
                Click(form, "btnSave_Click");
                Click(form, "btnSearch_Click");
                OpenFound(form, "gcBillNoSearch");
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { 30m, 60m }, Find<DataGridView>(form, "grdDetails").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToDecimal(r.Cells["gcAmount"].Value)));
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            Assert.Equal(30m, Convert.ToDecimal(printed["BillDetails"].Rows[0]["Amount"]));
            Assert.Equal("'Demo Jewellers'", printed.Values.First(t => t.Columns.Contains("Formula")).Select("Formula = 'Header'")[0]["Text"]);
            long transfer = Convert.ToInt64(Scalar("SELECT BillID FROM Bill WHERE CustID = @p0", branch));
            form.Close();

            form = OpenBill(24);
            shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbAccountType").SelectedValue = 0;
                Click(form, "cmbAccountType_Leave");
                Find<ComboBox>(form, "cmbName").SelectedValue = branch;
                Click(form, "cmbName_Leave");
                Find<ComboBox>(form, "cmbBTNo").SelectedValue = transfer;
                Click(form, "cmbBTNo_Leave");
            });
            Assert.Empty(shown);
            Assert.Equal("90.00", Find<TextBox>(form, "txtTotalAmt").Text);
            form.Close();
        }

        // A sale saved with "Generate E Invoice" and "Generate E WayBill" ticked (a double-entry company with the e-invoice and
        // e-way bill features) sends the bill to the e-invoice stand-in and keeps the IRN and the e-way bill number it gives back.
        [Fact]
        public void SaleWithGenerateEInvoiceGetsAnIrn()
        {
            long party = NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive, GSTIN, StateID, Address1, City, PinCode) " +
                "VALUES (@p0, 34, 1, 1, '24BBBBB1111B1Z5', 24, '2 Side Road', 'Rajkot', '360002')", Name());
            long ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            // The seed company set up for double entry (feature 63) and e-invoices with e-way bills (185, 186), as frmCompanySetting
            // saves them (the rest of its settings as seeded), with a number prefix of its own for sale invoices (invoice type 2) as
            // Master > Prefix saves it, so that the bill number is new to the stand-in.
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(INSERT(REPEAT('0', 250), 185, 2, '11'), 63, 1, '1') WHERE CompID = 1");
            string prefix = Name().Substring(0, 6);
            Scalar("UPDATE tblPrefixMaster SET Prefix = @p0 WHERE CompanyID = 1 AND TypeID = 2", prefix);
            List<string> shown;
            try
            {
                StartUiTests.LogIn();
                frmBill form = OpenBill(25);
                shown = StartUiTests.AnswerMessages(() =>
                {
                    Assert.True(Find<CheckBox>(form, "chkGenerateIRN").Visible);
                    Assert.Equal("GST Amount", Find<Label>(form, "lblGSTAmount").Text); // the caption of the sale's tax box
                    Find<DateTimePicker>(form, "dtpDate").Value = GV.CompanyYearEndDate.Date; // a double-entry bill lies in the year
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    Click(form, "cmbName_Leave");
                    AddLine(form, ring, "2", "10");
                    AddLine(form, chain, "3", "20");
                    Find<CheckBox>(form, "chkGenerateIRN").Checked = true;
                    Find<CheckBox>(form, "chkGenerateEWayBill").Checked = true;
                    Click(form, "btnSave_Click");
                });
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                Scalar("UPDATE tblPrefixMaster SET Prefix = 'STX' WHERE CompanyID = 1 AND TypeID = 2");
                foreach (var field in before) field.Key.SetValue(null, field.Value); // the login and the screen leave their flags in GV
            }
            Assert.Empty(shown);
            Assert.Equal(prefix + "001", Convert.ToString(Scalar("SELECT BillNo FROM Bill WHERE CustID = @p0", party)));
            Assert.Equal(64, Convert.ToString(Scalar("SELECT IRNNo FROM Bill WHERE CustID = @p0", party)).Length);
            Assert.Matches("^[0-9]{12}$", Convert.ToString(Scalar("SELECT EWayBillNo FROM Bill WHERE CustID = @p0", party)));
        }

        // A double-entry company's Outward > Purchase Return, Outward > Travelling Invoice and Inward > Purchase Travelling
        // Invoice (frmMainPro's menus) save a bill of two items under their own invoice type, numbered by its prefix (the purchase
        // return's as Master > Prefix keeps it, the travelling invoices' from the seed), and show it again the same when found.
        [Theory]
        [InlineData("mnuPurchaseReturnE_Click", 33, 4, "PRN")]
        [InlineData("mnuTravellingInvoice_Click", 34, 63, "STR")]
        [InlineData("mnuPurchaseTravellingInvoice_Click", 33, 70, "PTR")]
        public void DoubleEntryInvoiceFromItsMenuGetsItsTypeAndNumber(string handler, int partyType, int invoiceType, string prefix)
        {
            long party = NewParty(partyType), ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 63, 1, '1') WHERE CompID = 1");
            string caption = null, no = null, foundNo = null;
            List<string> shown;
            try
            {
                StartUiTests.LogIn();
                var main = new frmMainPro();
                Assert.Empty(StartUiTests.AnswerMessages(() => main.Show()));
                shown = FromMenu(main, handler, f =>
                {
                    frmBill form = (frmBill)f;
                    caption = Find<Label>(form, "lblFormCaption").Text;
                    Find<DateTimePicker>(form, "dtpDate").Value = GV.CompanyYearEndDate.Date; // a double-entry bill lies in the year
                    Find<ComboBox>(form, "cmbAccountType").SelectedValue = partyType;
                    Click(form, "cmbAccountType_Leave");
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    Click(form, "cmbName_Leave");
                    AddLine(form, ring, "2", "10");
                    AddLine(form, chain, "3", "20");
                    no = Find<TextBox>(form, "txtNo").Text;
                    Click(form, "btnSave_Click");
                    Find<DateTimePicker>(form, "dtpFromDate").Value = GV.CompanyYearStartDate.Date;
                    Find<ComboBox>(form, "cmbAccTypeSearch").SelectedValue = partyType;
                    Click(form, "cmbAccTypeSearch_Leave");
                    Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                    Click(form, "btnSearch_Click");
                    OpenFound(form, "gcBillNoSearch");
                    foundNo = Find<TextBox>(form, "txtNo").Text;
                });
                main.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                foreach (var field in before) field.Key.SetValue(null, field.Value); // the login and the screen leave their flags in GV
            }
            Assert.Empty(shown);
            Assert.Matches("^" + prefix + "[0-9]+$", no);
            Assert.Equal(no, Convert.ToString(Scalar("SELECT BillNo FROM Bill WHERE CustID = @p0", party)));
            Assert.Equal(invoiceType, Convert.ToInt32(Scalar("SELECT InvoiceType FROM Bill WHERE CustID = @p0", party)));
            Assert.Equal(no, foundNo);
            if (invoiceType != 4) Assert.EndsWith("Travelling Invoice", caption);
        }

        // A GST purchase invoice of two items (frmEAInvoice as frmMainPro's Purchase menu opens it) is saved, found by its search,
        // loaded back, edited (the second line's amount) and saved over itself, and printed (frmEARptCryInvoice shows its lines).
        [Fact]
        public void GstPurchaseInvoiceIsSavedFoundEditedAndPrinted()
        {
            DateTime day = new DateTime(2024, 6, 11);
            long acc = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 33, 1)", Name());
            long ring = new BLL.EAItem { ItemName = Name(), StockMaintenance = true, IsActive = true, CompanyID = 1, CompYearID = 1, Date = day }.SaveRecord();
            long chain = new BLL.EAItem { ItemName = Name(), StockMaintenance = true, IsActive = true, CompanyID = 1, CompYearID = 1, Date = day }.SaveRecord();
            // The company's GST 3% for a purchase from another state (voucher kind 13) into a purchase account, as frmEAVouTaxMap keeps it.
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 3, 1)", Name());
            long purchases = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 13, 1)", Name());
            new BLL.EAVouTaxMap().SaveVouTaxMap(new List<BLL.EAVouTaxMap> { new BLL.EAVouTaxMap { FuncTypeID = 13, FuncName = "Purchase", TaxID = tax,
                AccountID = purchases, CompanyID = 1, ModifiedBy = 1 } });
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro loads them at start
            frmEAInvoice form = new frmEAInvoice();
            form.InvoiceType = 12;
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Click(form, "btnAddNew_Click");
                Find<DateTimePicker>(form, "dtpDate").Value = day;
                Find<ComboBox>(form, "cmbName").SelectedValue = (int)acc;
                Click(form, "cmbName_Leave");
                foreach (var line in new[] { (ring, "10", "40"), (chain, "20", "30") })
                {
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = line.Item1;
                    Click(form, "cmbItemName_Leave");
                    Find<ComboBox>(form, "cmbPer").SelectedValue = 4; // labour per gram
                    Find<TextBox>(form, "txtWeight").Text = line.Item2;
                    Find<TextBox>(form, "txtLabor").Text = line.Item3;
                    Click(form, "btnAdd_Click");
                }
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record saved successfully||" }, shown);
            long id = Convert.ToInt64(Scalar("SELECT InvoiceID FROM tblEAInvoice WHERE AccID = @p0", acc));
            Assert.Equal(1030m, Convert.ToDecimal(Scalar("SELECT Amt FROM tblEAInvoice WHERE InvoiceID = @p0", id)));

            shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = (int)acc;
                Click(form, "btnSearch_Click");
                DataGridView found = Find<DataGridView>(form, "grdSearch");
                Assert.Equal(1, found.Rows.Count);
                found.CurrentCell = found.Rows[0].Cells["gcInvoiceNo"];
                Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcInvoiceNo"].Index, 0));
                DataGridView lines = Find<DataGridView>(form, "grdInvoiceDetails");
                Assert.Equal(2, lines.Rows.Count);
                lines.CurrentCell = lines.Rows[1].Cells["gcLabor"];
                Click(form, "grdInvoiceDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcLabor"].Index, 1));
                Find<TextBox>(form, "txtLabor").Text = "25";
                Click(form, "btnAdd_Click");
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record saved successfully||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAInvoice WHERE AccID = @p0", acc)));
            Assert.Equal(876m, Convert.ToDecimal(Scalar("SELECT Amt FROM tblEAInvoice WHERE InvoiceID = @p0", id))); // (10 g x 25 + 600) + 3%, rounded
            // The party's double-entry balance holds the edited invoice only (the BLL's own posting of a purchase).
            Assert.Equal(876m, Convert.ToDecimal(Scalar("SELECT SUM(Amount) FROM tblEAAccountTrans WHERE AccID = @p0", acc)));

            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "cmPrintAll_Click")));
            Assert.Equal(2, printed["DataSet2"].Rows.Count);
            Assert.Equal(876m, Convert.ToDecimal(printed["DataSet1"].Rows[0]["Amt"]));
            form.Close();
        }

        // A GST purchase invoice opened from the search grid is still the one Save writes after another invoice's delete cell is
        // double-clicked without the delete right: the other invoice is not overwritten.
        [Fact]
        public void GstPurchaseInvoiceOpenedSavesOverItselfAfterAnothersDeleteIsRefused()
        {
            DateTime day = new DateTime(2024, 6, 11);
            long acc = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 33, 1)", Name());
            long ring = new BLL.EAItem { ItemName = Name(), StockMaintenance = true, IsActive = true, CompanyID = 1, CompYearID = 1, Date = day }.SaveRecord();
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 3, 1)", Name());
            long purchases = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 13, 1)", Name());
            new BLL.EAVouTaxMap().SaveVouTaxMap(new List<BLL.EAVouTaxMap> { new BLL.EAVouTaxMap { FuncTypeID = 13, FuncName = "Purchase", TaxID = tax,
                AccountID = purchases, CompanyID = 1, ModifiedBy = 1 } });
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro loads them at start
            frmEAInvoice form = new frmEAInvoice { InvoiceType = 12 };
            var ids = new List<long>();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                for (int i = 0; i < 2; i++)
                {
                    Click(form, "btnAddNew_Click");
                    Find<DateTimePicker>(form, "dtpDate").Value = day;
                    Find<ComboBox>(form, "cmbName").SelectedValue = (int)acc;
                    Click(form, "cmbName_Leave");
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = ring;
                    Click(form, "cmbItemName_Leave");
                    Find<ComboBox>(form, "cmbPer").SelectedValue = 4;
                    Find<TextBox>(form, "txtWeight").Text = "10";
                    Find<TextBox>(form, "txtLabor").Text = "40";
                    Click(form, "btnAdd_Click");
                    Find<TextBox>(form, "txtNarration").Text = "invoice " + i;
                    Click(form, "btnSave_Click");
                    ids.Add(form.ID);
                }
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = (int)acc;
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcInvoiceID", ids[0], "gcInvoiceNo");
                ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
                DoubleClickFound(form, "gcInvoiceID", ids[1], "gcDelete");
                Find<TextBox>(form, "txtNarration").Text = "edited";
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(Enumerable.Repeat("Record saved successfully||", 3), shown);
            Assert.Equal("edited", Scalar("SELECT Narration FROM tblEAInvoice WHERE InvoiceID = @p0", ids[0]));
            Assert.Equal("invoice 1", Scalar("SELECT Narration FROM tblEAInvoice WHERE InvoiceID = @p0", ids[1]));
        }

        // On frmGSTPurchase a line opened for editing is the one rewritten after an earlier line is deleted.
        [Fact]
        public void GstPurchaseLineBeingEditedSurvivesDeletingAnEarlierLine()
        {
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 18, 1)", Name());
            StartUiTests.LogIn();
            frmGSTPurchase form = new frmGSTPurchase();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Click(form, "btnAddNew_Click");
                DataGridView lines = Find<DataGridView>(form, "grdDetail");
                foreach (string item in new[] { "Paper", "Toner", "Ink", "Edited" })
                {
                    if (item == "Edited")
                    {
                        lines.CurrentCell = lines.Rows[2].Cells["gcRate"];
                        Click(form, "grdDetail_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcRate"].Index, 2));
                        Click(form, "grdDetail_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcDelete"].Index, 0));
                    }
                    Find<ComboBox>(form, "cmbItemName").Text = item;
                    Click(form, "cmbItemName_Leave_1");
                    Find<TextBox>(form, "txtQuantity").Text = "1";
                    Find<TextBox>(form, "txtRate").Text = "10";
                    Find<ComboBox>(form, "cmbTax").SelectedValue = (int)tax;
                    Click(form, "cmbTax_Leave");
                    Click(form, "btnAddItem_Click");
                }
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { "Toner", "Edited" }, Find<DataGridView>(form, "grdDetail").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gcItemName"].Value.ToString()));
            form.Close();
        }

        // An other GST purchase (mnuOtherGSTPurchase) of two lines under a tax of two accounts is saved, found, edited and
        // posts the supplier, the purchase account and each tax account.
        [Fact]
        public void OtherGstPurchaseIsSavedFoundAndEdited()
        {
            long supplier = NewParty(33), purchases = NewParty(12), cgst = NewParty(18), sgst = NewParty(18);
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 18, 1)", Name());
            foreach (long acc in new[] { cgst, sgst })
                Scalar("INSERT INTO tblEATaxDetails (TaxID, AccountID, Amount) VALUES (@p0, @p1, 9)", tax, acc);
            StartUiTests.LogIn();
            frmGSTPurchase form = new frmGSTPurchase();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Click(form, "btnAddNew_Click");
                Find<DateTimePicker>(form, "dtpDate").Value = new DateTime(2024, 6, 11);
                Find<ComboBox>(form, "cmbName").SelectedValue = supplier;
                Find<ComboBox>(form, "cmbPurchaseAccount").SelectedValue = purchases;
                foreach (var line in new[] { ("Paper", "10", "50"), ("Toner", "2", "250") })
                {
                    Find<ComboBox>(form, "cmbItemName").Text = line.Item1;
                    Click(form, "cmbItemName_Leave_1");
                    Find<TextBox>(form, "txtQuantity").Text = line.Item2;
                    Find<TextBox>(form, "txtRate").Text = line.Item3;
                    Find<ComboBox>(form, "cmbTax").SelectedValue = (int)tax;
                    Click(form, "cmbTax_Leave");
                    Click(form, "btnAddItem_Click");
                }
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully.||" }, shown);
            long id = Convert.ToInt64(Scalar("SELECT PurchaseID FROM tblGSTPurchase WHERE SupplierID = @p0", supplier));
            Assert.Equal(1180m, Convert.ToDecimal(Scalar("SELECT TotalAmount FROM tblGSTPurchase WHERE PurchaseID = @p0", id)));
            Assert.Equal(2L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblGSTPurchaseDetails WHERE PurchaseID = @p0", id)));
            Assert.Equal(1180m, Balance(supplier));
            Assert.Equal(-90m, Balance(cgst));

            shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = supplier;
                Find<DateTimePicker>(form, "dtpFromDateSearch").Value = new DateTime(2024, 4, 1); // the seed's company year
                Click(form, "btnSearch_Click");
                DataGridView found = Find<DataGridView>(form, "grdSearch");
                Assert.Equal(1, found.Rows.Count);
                found.CurrentCell = found.Rows[0].Cells["gcPurchaseNo"];
                Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcPurchaseNo"].Index, 0));
                DataGridView lines = Find<DataGridView>(form, "grdDetail");
                Assert.Equal(2, lines.Rows.Count);
                lines.CurrentCell = lines.Rows[1].Cells["gcRate"];
                Click(form, "grdDetail_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcRate"].Index, 1));
                Find<TextBox>(form, "txtRate").Text = "20";
                Click(form, "cmbTax_Leave");
                Click(form, "btnAddItem_Click");
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully.||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblGSTPurchase WHERE SupplierID = @p0", supplier)));
            Assert.Equal(826m, Balance(supplier)); // (10 x 20 + 2 x 250) + 18%, the first posting replaced
            Assert.Equal(-63m, Balance(sgst));
            form.Close();

            // The supplier's ledger (Account > Account Ledger > Print > Account Detail) names the purchase by its number.
            var ledger = new FentaNia.CymeTroSilverPro.frmAccountDetail();
            StartUiTests.AnswerMessages(() => ledger.Show());
            ledger.AccountID = supplier;
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(ledger, "cmPrintThisKOT_Click")));
            ledger.Close();
            object no = Scalar("SELECT PurchaseNo FROM tblGSTPurchase WHERE PurchaseID = @p0", id);
            Assert.Equal(no, printed["tbl_A_GetAccountDetailsForReport"].Rows.Cast<DataRow>().Single()["No"]);

            // On General Account (frmAccount) the purchase stays on the supplier's jama side, plain and Show Detail, by its number
            // and amount; a double-click on it opens no other document (no screen there opens a purchase), where it opened a receipt.
            var account = new frmAccount();
            var opened = new List<string>();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(w => w.Modal && w.GetType().Name != "MessageBoxForm").ToList()
                .ForEach(w => { opened.Add(w.GetType().Name); w.Close(); });
            closer.Start();
            StartUiTests.AnswerMessages(() =>
            {
                account.Show();
                DataGridView parties = Find<DataGridView>(account, "grdCustomer");
                parties.CurrentCell = parties.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["gcID"].Value) == supplier).Cells["gcName"];
                Click(account, "grdCustomer_CellDoubleClick", parties, new DataGridViewCellEventArgs(parties.CurrentCell.ColumnIndex, parties.CurrentCell.RowIndex));
                foreach (var view in new[] { ("grdReceipt", "gcRRecNo", "gcRAmount"), ("grdReceiptDetail", "gcRecNo", "gcAmount") })
                {
                    Find<CheckBox>(account, "chkShowDetail").Checked = view.Item1 == "grdReceiptDetail";
                    DataGridView jama = Find<DataGridView>(account, view.Item1);
                    Assert.Equal(no + " 826", jama.Rows[0].Cells[view.Item2].Value + " " + Convert.ToDecimal(jama.Rows[0].Cells[view.Item3].Value).ToString("0"));
                    jama.CurrentCell = jama.Rows[0].Cells[view.Item3];
                    Click(account, view.Item1 + "_CellDoubleClick", jama, new DataGridViewCellEventArgs(jama.CurrentCell.ColumnIndex, 0));
                }
                account.Close();
            });
            closer.Dispose();
            Assert.Empty(opened);
        }

        // An other GST purchase opened from the search grid is still the one Save writes after another purchase's print cell is
        // double-clicked, and after its delete cell is double-clicked without the delete right: the other purchase is not overwritten.
        [Fact]
        public void OtherGstPurchaseOpenedSavesOverItselfAfterAnothersPrintOrRefusedDelete()
        {
            long supplier = NewParty(33), purchases = NewParty(12);
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 18, 1)", Name());
            StartUiTests.LogIn();
            frmGSTPurchase form = new frmGSTPurchase();
            var ids = new List<long>();
            Func<long, object> narrationOf = id => Scalar("SELECT Narration FROM tblGSTPurchase WHERE PurchaseID = @p0", id);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                for (int i = 0; i < 2; i++)
                {
                    Click(form, "btnAddNew_Click");
                    Find<DateTimePicker>(form, "dtpDate").Value = new DateTime(2024, 6, 11);
                    Find<ComboBox>(form, "cmbName").SelectedValue = supplier;
                    Find<ComboBox>(form, "cmbPurchaseAccount").SelectedValue = purchases;
                    Find<ComboBox>(form, "cmbItemName").Text = "Paper";
                    Click(form, "cmbItemName_Leave_1");
                    Find<TextBox>(form, "txtQuantity").Text = "1";
                    Find<TextBox>(form, "txtRate").Text = "10";
                    Find<ComboBox>(form, "cmbTax").SelectedValue = (int)tax;
                    Click(form, "cmbTax_Leave");
                    Click(form, "btnAddItem_Click");
                    Find<TextBox>(form, "txtNarration").Text = "purchase " + i;
                    Click(form, "btnSave_Click");
                    ids.Add(form.ID);
                }
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = supplier;
                Find<DateTimePicker>(form, "dtpFromDateSearch").Value = new DateTime(2024, 4, 1); // the seed's company year
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcPurchaseID", ids[0], "gcPurchaseNo");
                DoubleClickFound(form, "gcPurchaseID", ids[1], "gcPrint");
                Find<TextBox>(form, "txtNarration").Text = "edited";
                Click(form, "btnSave_Click");
            });
            Assert.Equal("edited", narrationOf(ids[0]));
            Assert.Equal("purchase 1", narrationOf(ids[1]));
            shown.AddRange(StartUiTests.AnswerMessages(() =>
            {
                Find<DateTimePicker>(form, "dtpFromDateSearch").Value = new DateTime(2024, 4, 1);
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcPurchaseID", ids[0], "gcPurchaseNo");
                ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
                DoubleClickFound(form, "gcPurchaseID", ids[1], "gcDel");
                Find<TextBox>(form, "txtNarration").Text = "edited again";
                Click(form, "btnSave_Click");
            }));
            form.Close();
            Assert.Equal(Enumerable.Repeat("Record Saved Successfully.||", 4), shown);
            Assert.Equal("edited again", narrationOf(ids[0]));
            Assert.Equal("purchase 1", narrationOf(ids[1]));
        }

        // A double-entry company (feature 63) makes a tax group of two of its Duties & Taxes accounts on Master > Tax Group; the
        // group reopens with them, and an other GST purchase under it posts each tax to the account the group names.
        [Fact]
        public void TaxGroupMadeOnItsScreenPostsAPurchasesTaxesToItsAccounts()
        {
            long supplier = NewParty(33), purchases = NewParty(12), cgst = NewParty(14), sgst = NewParty(14);
            string group = Name();
            var before = typeof(GV).GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsInitOnly && !f.IsLiteral).ToDictionary(f => f, f => f.GetValue(null));
            Scalar("UPDATE CompanySetting SET CompanyFeatures = INSERT(REPEAT('0', 250), 63, 1, '1') WHERE CompID = 1");
            List<string> shown;
            List<object> reopened = new List<object>();
            try
            {
                StartUiTests.LogIn();
                EAGM.RefreshInitialTable(true, true, true, true, true); // as the Tax Group menu does
                frmEATax tax = new frmEATax();
                shown = StartUiTests.AnswerMessages(() =>
                {
                    tax.Show();
                    Click(tax, "btnAddNew_Click");
                    Find<TextBox>(tax, "txtTaxName").Text = group;
                    foreach (long acc in new[] { cgst, sgst })
                    {
                        Find<ComboBox>(tax, "cmbMainAccounts").SelectedValue = acc;
                        Click(tax, "cmbMainAccounts_Leave");
                        Find<TextBox>(tax, "txtAmount").Text = "9";
                        Find<ComboBox>(tax, "cmbAmountType").SelectedIndex = 0;
                        Find<ComboBox>(tax, "cmbOperationType").SelectedIndex = 0;
                        Find<ComboBox>(tax, "cmbCalculationBase").SelectedIndex = 1;
                        Click(tax, "btnAddToList_Click");
                    }
                    Click(tax, "btnSave_Click");
                    DataGridView found = Find<DataGridView>(tax, "grdSearch");
                    DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["gcTaxName"].Value) == group);
                    found.CurrentCell = row.Cells["gcTaxName"];
                    Click(tax, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.CurrentCell.ColumnIndex, row.Index));
                    reopened.AddRange(Find<DataGridView>(tax, "grdDetails").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["gcAccountName"].Value));
                });
                tax.Close();
                Assert.Equal(new[] { "Record Saved Sucessfully.||" }, shown);
                Assert.Equal(new[] { cgst, sgst }.Select(a => Scalar("SELECT CustName FROM Customer WHERE CustID = @p0", a)), reopened);

                StartUiTests.LogIn(); // the next login loads the new group into the purchase screen's tax list
                frmGSTPurchase form = new frmGSTPurchase();
                shown = StartUiTests.AnswerMessages(() =>
                {
                    form.Show();
                    Click(form, "btnAddNew_Click");
                    Find<DateTimePicker>(form, "dtpDate").Value = new DateTime(2024, 6, 11);
                    Find<ComboBox>(form, "cmbName").SelectedValue = supplier;
                    Find<ComboBox>(form, "cmbPurchaseAccount").SelectedValue = purchases;
                    Find<ComboBox>(form, "cmbItemName").Text = "Paper";
                    Click(form, "cmbItemName_Leave_1");
                    Find<TextBox>(form, "txtQuantity").Text = "10";
                    Find<TextBox>(form, "txtRate").Text = "50";
                    Find<ComboBox>(form, "cmbTax").SelectedValue = Convert.ToInt32(Scalar("SELECT TaxID FROM tblEATax WHERE TaxName = @p0", group));
                    Click(form, "cmbTax_Leave");
                    Click(form, "btnAddItem_Click");
                    Click(form, "btnSave_Click");
                });
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = '' WHERE CompID = 1");
                foreach (var field in before) field.Key.SetValue(null, field.Value);
            }
            Assert.Equal(new[] { "Record Saved Successfully.||" }, shown);
            Assert.Equal(new[] { -45m, -45m }, new[] { cgst, sgst }.Select(Balance));
        }

        // Master > Tax Group: the second line taken up for editing, then the first deleted; the edit lands on the line taken up.
        [Fact]
        public void TaxGroupLineEditedKeepsItsPlaceWhenAnEarlierLineIsDeleted()
        {
            long cgst = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 14, 1)", Name());
            long sgst = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 14, 1)", Name());
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as the Tax Group menu does
            frmEATax tax = new frmEATax();
            tax.Show();
            Click(tax, "btnAddNew_Click");
            foreach (long acc in new[] { cgst, sgst })
            {
                Find<ComboBox>(tax, "cmbMainAccounts").SelectedValue = Convert.ToInt32(acc);
                Click(tax, "cmbMainAccounts_Leave");
                Find<TextBox>(tax, "txtAmount").Text = "9";
                Find<ComboBox>(tax, "cmbAmountType").SelectedIndex = 0;
                Find<ComboBox>(tax, "cmbOperationType").SelectedIndex = 0;
                Find<ComboBox>(tax, "cmbCalculationBase").SelectedIndex = 1;
                Click(tax, "btnAddToList_Click");
            }
            DataGridView lines = Find<DataGridView>(tax, "grdDetails");
            lines.CurrentCell = lines.Rows[1].Cells["gcAccountName"];
            Click(tax, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcAccountName"].Index, 1));
            lines.CurrentCell = lines.Rows[0].Cells["gcDelete"];
            StartUiTests.AnswerMessages(() => Click(tax, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcDelete"].Index, 0)), DialogResult.Yes);
            Find<TextBox>(tax, "txtAmount").Text = "6";
            Assert.Empty(StartUiTests.AnswerMessages(() => Click(tax, "btnAddToList_Click")));
            DataRow left = Assert.Single(((DataTable)lines.DataSource).Rows.Cast<DataRow>());
            tax.Close();
            Assert.Equal(sgst, Convert.ToInt64(left["AccountID"]));
            Assert.Equal(6m, Convert.ToDecimal(left["Amount"]));
        }

        // The rate calculator as frmEAInvoice's rate button opens it works a GST-inclusive bill amount back to the rate it hands
        // the invoice, and its print shows the company's saved rate rows.
        [Fact]
        public void RateCalculatorHandsTheInvoiceItsRateAndPrints()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro loads them at start
            Scalar("REPLACE INTO tblEARateCalc (SrNo, CompanyID, Touch, Wastage, Labor, LaborPer, FineRate, GPPer, Rate, RatePer) " +
                "VALUES (1, 1, 92, 2, 300, 6, 60000, 0, 56700, 6)");
            var form = new frmEARateCalc { OnTheFly = true, Weight = 10, Touch = 0, PerID = 4, CatID = 1 };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<TextBox>(form, "txtBillAmount").Text = "10300";
                Click(form, "txtBillAmount_Leave", Find<TextBox>(form, "txtBillAmount"));
                Assert.Equal("1000.00", Find<TextBox>(form, "txtRateToBill").Text); // 10300 less 3% GST over 10 g
                var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
                Assert.Equal(56700m, Convert.ToDecimal(printed["DataSet1"].Rows.Cast<DataRow>().Single(r => Convert.ToInt32(r["SrNo"]) == 1)["Rate"]));
                Click(form, "btnSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal(1000m, form.RateToBill);
            Assert.Equal(10m, form.Weight);
        }

        // Save on that rate calculator before a rate to bill is worked out hands nothing back and leaves the screen as it was:
        // its Cancel (which Escape and the Alt keys wait on) still closes it.
        [Fact]
        public void RateCalculatorSaveWithoutARateKeepsCancel()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true);
            var form = new frmEARateCalc { OnTheFly = true, Weight = 10, Touch = 0, PerID = 4, CatID = 1 };
            Assert.Empty(StartUiTests.AnswerMessages(() => { form.Show(); Click(form, "btnSave_Click"); }));
            bool cancel = Find<Button>(form, "btnCancel").Enabled;
            form.Close();
            Assert.True(cancel);
            Assert.Equal(0m, form.RateToBill);
        }

        // A supplier added from the GST invoice's new-account button (frmEAAccounts, AccFlag 4, on the fly) is saved under the
        // supplier group and handed back to the invoice.
        [Fact]
        public void SupplierAddedFromTheInvoiceIsSavedAndHandedBack()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro loads them at start
            string name = Name();
            var form = new frmEAAccounts { AccFlag = 4, OnTheFly = true };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<TextBox>(form, "txtName").Text = name;
                Find<TextBox>(form, "txtNickname").Text = name;
                ComboBox state = Find<ComboBox>(form, "cmbState");
                if (state.SelectedIndex < 0) state.SelectedIndex = 0;
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Sucessfully.||" }, shown);
            long id = Convert.ToInt64(Scalar("SELECT AccountID FROM tblEAAccount WHERE AccountName = @p0", name));
            Assert.Equal(33L, Convert.ToInt64(Scalar("SELECT GroupID FROM tblEAAccount WHERE AccountID = @p0", id)));
            Assert.Equal(id, Convert.ToInt64(form.OTFID));
        }

        // An item added from the GST invoice's new-item button (frmEAItemMaster, on the fly) is saved and handed back.
        [Fact]
        public void ItemAddedFromTheInvoiceIsSavedAndHandedBack()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true); // as frmMainPro loads them at start
            string name = Name();
            var form = new frmEAItemMaster { OnTheFly = true };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<TextBox>(form, "txtItemName").Text = name;
                ComboBox category = Find<ComboBox>(form, "cmbCategory");
                if (category.SelectedIndex < 0) category.SelectedIndex = 0;
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(form.ID, Convert.ToInt64(Scalar("SELECT ItemID FROM tblEAItemMaster WHERE ItemName = @p0", name)));
        }

        // frmEAItemMaster refuses a new item named as one the company has.
        [Fact]
        public void ItemMasterRefusesANameTheCompanyHas()
        {
            StartUiTests.LogIn();
            EAGM.RefreshInitialTable(true, true, true, true, true);
            string name = Name();
            NewRow("INSERT INTO tblEAItemMaster (ItemName, CompanyID) VALUES (@p0, @p1)", name, GV.CompanyID);
            var form = new frmEAItemMaster { OnTheFly = true };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<TextBox>(form, "txtItemName").Text = name;
                ComboBox category = Find<ComboBox>(form, "cmbCategory");
                if (category.SelectedIndex < 0) category.SelectedIndex = 0;
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Item Name Already Exists||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAItemMaster WHERE ItemName = @p0", name)));
            form.Close();
        }

        // A raw-material (weight) branch transfer of two items, opened from the party's ledger as frmAccount opens it, shows
        // its lines, is edited (a third line) and saved over itself, moving stock and the balance, and prints its lines.
        [Fact]
        public void RawMaterialBillOpenedFromTheLedgerIsEditedAndPrinted()
        {
            long party = NewParty(33), ring = NewItem(), chain = NewItem(), pin = NewItem();
            DateTime day = DateTime.Today;
            var lines = new[] { ring, chain }.Select((item, i) => new BLL.BillDetail { SrNo = i + 1, ItemID = item, TotalQty = 1, Gross = 10, Weight = 10,
                ItemLabor = 100, PerID = 1, TransDt = day, ExpDate = day, RefType = 53, CompID = 1 }).ToList(); // as the screen saves a line
            long id = new BLL.Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = 53, IsActive = true, CompID = 1,
                CompYearID = 1, TotalAmount = 200, Amt = 200, IsRawMaterialPurchase = true }.SaveRecord(lines, new BLL.BillParcel(), 1, 0, "Bill", "",
                false, Newtonsoft.Json.JsonConvert.SerializeObject(lines, new Newtonsoft.Json.Converters.IsoDateTimeConverter()), "", false, "[]", false, "[]");
            StartUiTests.LogIn();
            var form = new frmRawMaterial { BillType = 53, OntheFly = true, ID = id };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Assert.Equal(2, Find<DataGridView>(form, "grdDetails").Rows.Count);
                Find<ComboBox>(form, "cmbItemName").SelectedValue = pin;
                Click(form, "cmbItemName_Leave");
                Find<TextBox>(form, "txtGross").Text = "5";
                Find<TextBox>(form, "txtNet").Text = "5";
                Find<TextBox>(form, "txtQty").Text = "1";
                Click(form, "btnAdd_Click");
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(1L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE CustID = @p0", party)));
            Assert.Equal(3L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM BillDetail WHERE BillID = @p0", id)));
            Assert.Equal(-210m, Balance(party)); // 200 and the third line at the item's rate of 10, posted once (the edit replaced it)
            Assert.Equal(-1m, Stock(pin));
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            Assert.Equal(3, printed["BillDetails"].Rows.Count);
            form.Close();
        }

        // A weight purchase (frmRawMaterial) of a line by weight and one by quantity is found by its search, reloaded with
        // each line's per and amount, printed with them, and saved again unchanged.
        [Fact]
        public void WeightBillIsFoundReloadedWithItsPerAndAmountsAndPrinted()
        {
            long party = NewParty(33), ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            var form = new frmRawMaterial { BillType = 21 };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<ComboBox>(form, "cmbAccountType").SelectedValue = 33;
                Click(form, "cmbAccountType_Leave");
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                foreach (var line in new[] { (ring, "10", "1", "50", 2), (chain, "0", "2", "100", 1) })
                {
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = line.Item1;
                    Click(form, "cmbItemName_Leave");
                    Find<TextBox>(form, "txtGross").Text = Find<TextBox>(form, "txtNet").Text = line.Item2;
                    Find<TextBox>(form, "txtQty").Text = line.Item3;
                    Find<TextBox>(form, "txtLabor").Text = line.Item4;
                    Find<ComboBox>(form, "cmbPer").SelectedValue = line.Item5;
                    Click(form, "btnAdd_Click");
                }
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                DataGridView found = Find<DataGridView>(form, "grdSearch");
                found.CurrentCell = found.Rows[0].Cells["gcBillNoSearch"];
                Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcBillNoSearch"].Index, 0));
            });
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            var rows = Find<DataGridView>(form, "grdDetails").Rows.Cast<DataGridViewRow>();
            Assert.Equal(new[] { "Gram", "Qty" }, rows.Select(r => Convert.ToString(r.Cells["gcPer"].Value)));
            Assert.Equal(new[] { 500m, 200m }, rows.Select(r => Convert.ToDecimal(r.Cells["gcAmount"].Value)));
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            Assert.Equal(new[] { 500m, 200m }, printed["BillDetails"].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Amount"])));
            Assert.Equal("Gram", printed["BillDetails"].Rows[0]["Per"]);
            Assert.Equal(new[] { "Record Saved Successfully||" }, StartUiTests.AnswerMessages(() => Click(form, "btnSave_Click")));
            Assert.Equal(700m, Balance(party));
            form.Close();
        }

        // A weight purchase opened from the search grid is still the one Save writes after another bill's print cell (it prints)
        // and its delete cell without the delete right are double-clicked: the other bill is not overwritten.
        [Fact]
        public void WeightBillOpenedSavesOverItselfAfterAnotherIsPrintedOrItsDeleteRefused()
        {
            long party = NewParty(33), ring = NewItem();
            StartUiTests.LogIn();
            var form = new frmRawMaterial { BillType = 21 };
            var ids = new List<long>();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                for (int i = 0; i < 2; i++)
                {
                    Click(form, "btnAddNew_Click");
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = ring;
                    Click(form, "cmbItemName_Leave");
                    Find<TextBox>(form, "txtGross").Text = Find<TextBox>(form, "txtNet").Text = Find<TextBox>(form, "txtQty").Text = "1";
                    Find<TextBox>(form, "txtLabor").Text = "10";
                    Find<ComboBox>(form, "cmbPer").SelectedValue = 1;
                    Click(form, "btnAdd_Click");
                    Find<TextBox>(form, "txtRemarks").Text = "bill " + i;
                    Click(form, "btnSave_Click");
                    ids.Add(form.ID);
                }
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                DoubleClickFound(form, "gcBillID", ids[0], "gcBillNoSearch");
            });
            Assert.Equal(new[] { "Record Saved Successfully||", "Record Saved Successfully||" }, shown);
            Assert.NotNull(PrintedTables(() => StartUiTests.AnswerMessages(() => DoubleClickFound(form, "gcBillID", ids[1], "gcPrint")))["BillDetails"]);
            ManufacturingScreenTests.Field<bool[]>(form, "ButtonUserRights")[2] = false;
            shown = StartUiTests.AnswerMessages(() =>
            {
                DoubleClickFound(form, "gcBillID", ids[1], "gcDeleteSearch");
                Find<TextBox>(form, "txtRemarks").Text = "edited";
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal("edited", Scalar("SELECT Remarks FROM Bill WHERE BillID = @p0", ids[0]));
            Assert.Equal("bill 1", Scalar("SELECT Remarks FROM Bill WHERE BillID = @p0", ids[1]));
        }

        // In a weight purchase whose lines are sorted by a header, the delete icon removes the line clicked.
        [Fact]
        public void WeightBillSortedByAHeaderDeletesTheLineClicked()
        {
            long party = NewParty(33), ring = NewItem(), chain = NewItem(), pin = NewItem();
            StartUiTests.LogIn();
            var form = new frmRawMaterial { BillType = 21 };
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                form.Show();
                Find<ComboBox>(form, "cmbAccountType").SelectedValue = 33;
                Click(form, "cmbAccountType_Leave");
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                foreach (var line in new[] { (ring, "1"), (chain, "2"), (pin, "3") })
                {
                    Find<ComboBox>(form, "cmbItemName").SelectedValue = line.Item1;
                    Click(form, "cmbItemName_Leave");
                    Find<TextBox>(form, "txtGross").Text = Find<TextBox>(form, "txtNet").Text = "1";
                    Find<TextBox>(form, "txtQty").Text = line.Item2;
                    Find<TextBox>(form, "txtLabor").Text = "10";
                    Find<ComboBox>(form, "cmbPer").SelectedValue = 1;
                    Click(form, "btnAdd_Click");
                }
                DataGridView lines = Find<DataGridView>(form, "grdDetails");
                lines.Sort(lines.Columns["gcTotalQty"], System.ComponentModel.ListSortDirection.Descending);
                Click(form, "grdDetails_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcDelete"].Index, 0));
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(new[] { 1m, 2m, 0m }, new[] { Stock(ring), Stock(chain), Stock(pin) });
        }

        // A bill without a party, then without an item, is refused with the screen's messages and nothing is saved.
        [Fact]
        public void BillWithoutPartyOrItemIsRefused()
        {
            long party = NewParty(34);
            StartUiTests.LogIn();
            frmBill form = OpenBill(25);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(2, shown.Count);
            Assert.Contains("Please select name from list", shown[0]);
            Assert.Contains("Please enter at least one record to save", shown[1]);
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM Bill WHERE CustID = @p0", party)));
        }

        // A receipt saved on the receipt screen (mnuReceipt) lowers what the party owes; a payment (mnuPayment) raises it.
        // Entered after Add New, a receipt's lines are Jama and a payment's Udhar, and so is the closing. Found again through the
        // search grid, the voucher shows its party and its lines so, and is saved again without moving the balance twice.
        [Theory]
        [InlineData(6, 1)]
        [InlineData(5, -1)]
        public void ReceiptOrPaymentScreenSavesAndMovesTheBalance(int prType, int sign)
        {
            long party = NewParty(34);
            StartUiTests.LogIn();
            frmReceipt form = new frmReceipt();
            form.PRType = prType;
            form.Show();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Click(form, "btnAddNew_Click");
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                Find<TextBox>(form, "txtAmount").Text = "250";
                Click(form, "btnAddDetail_Click");
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(250m * sign, Balance(party));
            Click(form, "btnSearch_Click");
            DataGridView found = Find<DataGridView>(form, "grdSearch");
            DataGridViewRow row = found.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["gcRecID"].Value) == Convert.ToInt64(Scalar("SELECT RecID FROM Receipt WHERE CustID = @p0", party)));
            found.CurrentCell = row.Cells["gcRecNo"];
            Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcRecNo"].Index, row.Index));
            Assert.Equal(party, Find<ComboBox>(form, "cmbName").SelectedValue);
            string term = sign > 0 ? GV.CrTerm : GV.DbTerm;
            Assert.Equal(term, Find<DataGridView>(form, "grdPayRec").Rows.Cast<DataGridViewRow>().Single().Cells["gcPayRecName"].Value);
            Assert.Equal("250 " + term, Find<Label>(form, "LBLCLOSINGCASHCRDB").Text);
            Assert.Equal(new[] { "Record Saved Successfully||" }, StartUiTests.AnswerMessages(() => Click(form, "btnSave_Click")));
            form.Close();
            Assert.Equal(250m * sign, Balance(party));
        }

        // A receipt of two lines is printed from the receipt screen (frmRptPaymentReceipt) with both lines and its total.
        [Fact]
        public void ReceiptOfTwoLinesIsPrinted()
        {
            long party = NewParty(34);
            StartUiTests.LogIn();
            frmReceipt form = new frmReceipt();
            form.PRType = 6;
            form.Show();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                foreach (string amount in new[] { "100", "150" })
                {
                    Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                    Find<TextBox>(form, "txtAmount").Text = amount;
                    Click(form, "btnAddDetail_Click");
                }
                Click(form, "btnSave_Click");
            });
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(250m, Balance(party));
            var printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")));
            Assert.Equal(new[] { 100m, 150m }, printed["Table1"].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Amount"])).OrderBy(a => a));
            Assert.All(printed["Table1"].Rows.Cast<DataRow>(), r => Assert.Equal(250m, Convert.ToDecimal(r["TotalAmount"])));
            form.Close();
        }

        // With the combined Udhar-Jama voucher (company feature 50), each line moves the balance its own way (Jama credits
        // the party, Udhar debits it), reloads under the name it was entered with and prints as its own kind.
        [Fact]
        public void CombinedVoucherPostsEachLineItsWayAndReloadsItsNames()
        {
            long party = NewParty(34);
            Scalar("UPDATE CompanySetting SET CompanyFeatures = SetFeatureFlag(CompanyFeatures, 50, 1) WHERE CompID = 1");
            List<string> shown, names, printed;
            try
            {
                StartUiTests.LogIn();
                frmReceipt form = new frmReceipt { PRType = 6 };
                form.Show();
                shown = StartUiTests.AnswerMessages(() =>
                {
                    Find<ComboBox>(form, "cmbName").SelectedValue = party;
                    foreach (var line in new[] { (0, "70"), (0, "40"), (1, "20") })
                    {
                        Find<ComboBox>(form, "cmbPayRec").SelectedIndex = line.Item1;
                        Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                        Find<TextBox>(form, "txtAmount").Text = line.Item2;
                        Click(form, "btnAddDetail_Click");
                    }
                    Click(form, "btnSave_Click");
                    Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                    Click(form, "btnSearch_Click");
                    DataGridView found = Find<DataGridView>(form, "grdSearch");
                    found.CurrentCell = found.Rows[0].Cells["gcRecNo"];
                    Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcRecNo"].Index, 0));
                });
                names = Find<DataGridView>(form, "grdPayRec").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["gcPayRecName"].Value)).ToList();
                printed = PrintedTables(() => StartUiTests.AnswerMessages(() => Click(form, "btnPrint_Click")))["Table1"].Rows.Cast<DataRow>()
                    .Select(r => Convert.ToDecimal(r["Amount"]).ToString("0") + " " + r["PayRecName"]).ToList();
                form.Close();
            }
            finally
            {
                Scalar("UPDATE CompanySetting SET CompanyFeatures = SetFeatureFlag(CompanyFeatures, 50, 0) WHERE CompID = 1");
                StartUiTests.LogIn(); // GV back to separate vouchers
            }
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(90m, Balance(party));
            Assert.Equal(new[] { GV.CrTerm, GV.CrTerm, GV.DbTerm }, names);
            Assert.Equal(new[] { "70 Receipt", "40 Receipt", "20 Payment" }, printed);
        }

        // The receipt screen opens on the party's balance with the day's earlier sale in it (90 owed) and closes at what the
        // receipt leaves (10 owed); the saved receipt opened again runs from the same balance, its own lines not in it (read as
        // the screen reads it for the date it reloads: under Mono it leaves the party box empty).
        [Fact]
        public void ReceiptScreenRunsFromTheBalanceWithTheDaysSale()
        {
            long party = NewParty(34), ring = NewItem();
            StartUiTests.LogIn();
            frmBill bill = OpenBill(25);
            frmReceipt form = new frmReceipt { PRType = 6 };
            string balances = null;
            DateTime reopened = DateTime.MinValue;
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<DateTimePicker>(bill, "dtpDate").Value = DateTime.Today; // earlier in the day than the receipt
                Find<ComboBox>(bill, "cmbName").SelectedValue = party;
                AddLine(bill, ring, "9", "10");
                Click(bill, "btnSave_Click");
                bill.Close();
                form.Show();
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                Find<TextBox>(form, "txtAmount").Text = "80";
                Click(form, "btnAddDetail_Click");
                balances = Find<Label>(form, "lblRunningCashCrDb").Text + " / " + Find<Label>(form, "LBLCLOSINGCASHCRDB").Text;
                Click(form, "btnSave_Click");
                Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
                Click(form, "btnSearch_Click");
                DataGridView found = Find<DataGridView>(form, "grdSearch");
                found.CurrentCell = found.Rows[0].Cells["gcRecNo"];
                Click(form, "grdSearch_CellDoubleClick", found, new DataGridViewCellEventArgs(found.Columns["gcRecNo"].Index, 0));
                reopened = Find<DateTimePicker>(form, "dtpDate").Value;
            });
            form.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal("90 " + GV.DbTerm + " / 10 " + GV.DbTerm, balances);
            Assert.Equal(-90m, Convert.ToDecimal(new BLL.Customer().GetAccountSumByDateAndAccountID(reopened, party, 1, false).Tables[0].Rows[0]["Cash"]));
        }

        // A payment entered on the Bank Book (frmRptCashBook's entry line, saved through frmReceipt) goes out through the bank
        // chosen on that line.
        [Fact]
        public void BankBookPaymentGoesOutThroughTheChosenBank()
        {
            long party = NewParty(34), bank = NewParty(4);
            StartUiTests.LogIn();
            FromMenu(new frmMainPro(), "bankBookToolStripMenuItem_Click", f =>
            {
                Find<ComboBox>(f, "cmbPayRec").SelectedIndex = 1;
                Find<ComboBox>(f, "cmbAccountName").SelectedValue = party;
                Find<ComboBox>(f, "cmbBank").SelectedValue = bank;
                Find<TextBox>(f, "txtAmount").Text = "250";
                Click(f, "btnAddDetail_Click");
            });
            Assert.Equal(bank, Convert.ToInt64(Scalar("SELECT d.BankAccID FROM ReceiptDetail d JOIN Receipt r ON r.RecID = d.RecID WHERE r.CustID = @p0", party)));
        }

        // A receipt of 100.75 entered on the Cash Book (saved through frmReceipt) is saved with its paise, not rounded.
        [Fact]
        public void CashBookReceiptKeepsItsPaise()
        {
            long party = NewParty(34);
            StartUiTests.LogIn();
            FromMenu(new frmMainPro(), "cashBookToolStripMenuItem_Click", f =>
            {
                Find<ComboBox>(f, "cmbPayRec").SelectedIndex = 0;
                Find<ComboBox>(f, "cmbAccountName").SelectedValue = party;
                Find<TextBox>(f, "txtAmount").Text = "100.75";
                Click(f, "btnAddDetail_Click");
            });
            Assert.Equal(100.75m, Balance(party));
        }

        // On the receipt screen, the third of three lines double-clicked for editing, the first deleted and the amount
        // changed: the edited line takes the new amount and the voucher saves 20 + 45.
        [Fact]
        public void ReceiptLineEditedAfterAnEarlierLineIsDeleted()
        {
            long party = NewParty(34);
            StartUiTests.LogIn();
            frmReceipt form = new frmReceipt { PRType = 6 };
            form.Show();
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                foreach (string amount in new[] { "10", "20", "30" })
                {
                    Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                    Find<TextBox>(form, "txtAmount").Text = amount;
                    Click(form, "btnAddDetail_Click");
                }
                DataGridView lines = Find<DataGridView>(form, "grdPayRec");
                lines.CurrentCell = lines.Rows[2].Cells["gcAmount"];
                Click(form, "grdPayRec_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcAmount"].Index, 2));
                Click(form, "grdPayRec_CellDoubleClick", lines, new DataGridViewCellEventArgs(lines.Columns["gcDelete"].Index, 0));
                Find<TextBox>(form, "txtAmount").Text = "45";
                Click(form, "btnAddDetail_Click");
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(65m, Balance(party));
        }

        // The account list of General Account (mnuGeneralAccount) shows the party with its balance.
        [Fact]
        public void GeneralAccountListsThePartyWithItsBalance()
        {
            long party = NewParty(34);
            Scalar("INSERT INTO AccountTrans (AccID, TransDt, Cash, CompanyID, RefType) VALUES (@p0, NOW(), -125, 1, 25)", party);
            DataTable list = new BLL.Customer().GetKarigarListForAccount(1, 34, 1, "", false, 0, false, 0, false);
            DataRow row = list.Select("CustID = " + party).Single();
            Assert.Equal(125m, Convert.ToDecimal(row["CashUdhar"]));
        }
    }
}
