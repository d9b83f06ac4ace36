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

namespace FentaNia.Tests
{
    // Jobs J16-J19 on their screens, opened as the main forms' menu handlers open them after the seed owner's login
    // (BillsTests covers the same jobs through the BLL). The user's steps are the screen's own handlers.
    [Collection("UI")]
    public class BillsJobTests
    {

        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewParty(int type) => NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, @p1, 1, 1)", Name(), type);
        // An item counted only (no weight), sold and bought by the box (MUID 2) of pieces (MUID 1), its rate per pack (RateUnit 0).
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, IsActive, WithQtyOnly, SaleRate, SalePackUnitID, " +
            "SaleQtyUnitID, PurPackUnitID, PurQtyUnitID) VALUES (@p0, 1, 1, 1, 1, 10, 2, 1, 2, 1)", Name());
        static decimal Balance(long party) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(Cash), 0) FROM AccountTrans WHERE AccID = @p0", party));

        static T Find<T>(Control form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        static void Click(Form form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(form, new object[] { null, EventArgs.Empty });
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

        // J16/J17/J18: every bill menu's screen opens without a message (each bill type, and frmMainUltimate's Purchase).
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

        // J16: a sale and a purchase of two items are saved on the bill screen, found again by its search and loaded back;
        // the party's balance moves by the bill's amount (a sale: the party owes it, a purchase: it is owed to the party).
        [Theory]
        [InlineData(25, 34, -1)]
        [InlineData(21, 33, 1)]
        public void BillOfTwoItemsIsSavedAndFoundAgain(int billType, int partyType, int sign)
        {
            long party = NewParty(partyType), ring = NewItem(), chain = NewItem();
            StartUiTests.LogIn();
            frmBill form = OpenBill(billType);
            List<string> shown = StartUiTests.AnswerMessages(() =>
            {
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                AddLine(form, ring, "2", "10");
                AddLine(form, chain, "3", "20");
                Click(form, "btnSave_Click");
            });
            Assert.Empty(shown);
            Assert.Equal(80m * sign, Balance(party));

            Find<ComboBox>(form, "cmbNameSearch").SelectedValue = party;
            Click(form, "btnSearch_Click");
            DataGridView found = Find<DataGridView>(form, "grdSearch");
            Assert.Equal(1, found.Rows.Count);
            long id = Convert.ToInt64(found.Rows[0].Cells["gcBillID"].Value);
            DataSet bill = new BLL.Bill().GetBillByID(id, 1, false);
            Assert.Equal(new[] { ring, chain }, bill.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ItemNameID"])).ToArray());
            form.Close();
        }

        // J16: a bill without a party, then without an item, is refused with the screen's messages and nothing is saved.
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

        // J19: a receipt saved on the receipt screen (mnuReceipt) lowers what the party owes; a payment (mnuPayment) raises it.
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
                Find<ComboBox>(form, "cmbName").SelectedValue = party;
                Find<ComboBox>(form, "cmbType").SelectedIndex = 0;
                Find<TextBox>(form, "txtAmount").Text = "250";
                Click(form, "btnAddDetail_Click");
                Click(form, "btnSave_Click");
            });
            form.Close();
            Assert.Equal(new[] { "Record Saved Successfully||" }, shown);
            Assert.Equal(250m * sign, Balance(party));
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
