using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using FentaNia.BLL;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // Ledgers, summaries, due lists, books and registers through the BLL classes as the report screens call
    // them, over bills and receipts saved through the bills / receipts BLL. A party's balance is SUM(AccountTrans.Cash) (< 0: owes us).
    public class AccountReportsTests
    {
        const int Comp = 1, Year = 1;
        static readonly DateTime D1 = new DateTime(2023, 4, 10), D2 = new DateTime(2023, 4, 20);

        static string Name() => "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
        static long NewParty(string name) => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", name, Comp);
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);

        // As frmBill.SaveData saves a bill of one line.
        static long SaveBill(int type, long party, DateTime day, decimal total)
        {
            var li = new List<BillDetail> { new BillDetail { SrNo = 1, ItemID = NewItem(), Box = 1, Qty = 2, TotalQty = 2, Gross = 2, Weight = 2,
                ItemAmount = total, TransDt = day, ExpDate = day, RefType = type, CompID = Comp } };
            var b = new Bill { BillNo = Name(), BillDate = day, RefDate = day, CustID = party, BillType = type, IsActive = true, CompID = Comp,
                CompYearID = Year, TotalAmount = total, Amt = total };
            return b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, "[]", false, "[]");
        }

        // As frmReceipt.SaveData saves a cash receipt (jama) from the party.
        internal static long SaveReceipt(long party, DateTime day, decimal amount)
        {
            var r = new Receipt { RecNo = Name(), RecDt = day, CustID = party, PayRec = false, PRType = 6, RefType = 6, CompID = Comp, IsActive = true,
                TotalAmount = amount };
            return r.SaveRecord(new List<ReceiptDetail> { new ReceiptDetail { RecAmt = amount, PayMode = 0, TransDt = day, CompID = Comp, CustID = party } },
                false, false, 0, "");
        }

        static DataRow Row(DataTable t, long party) => t.Select("CustID = " + party).Single();
        static decimal Sum(DataTable t, string col) => t.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[col]));

        // A sale on one day and a receipt on the next; a purchase and a sale of another party. The ledger's closing balance,
        // the account summary, the due list, frmAccount's account list and the receipt's balance all say the same.
        [Fact]
        public void LedgerSummaryAndDueListAgree()
        {
            string tag = Name();
            long a = NewParty(tag + "A"), b = NewParty(tag + "B");
            long sale = SaveBill(25, a, D1, 1000);
            long rec = SaveReceipt(a, D2, 300);
            SaveBill(21, b, D1, 500);
            SaveBill(25, b, D2, 200);

            DataTable ledger = new AccountMaster().GetAccDetailForReport(Comp, a, null, D2, true, "0.000", 1, false, false, false).Tables[0];
            Assert.Equal(2, ledger.Rows.Count);
            Assert.Equal(-700m, Convert.ToDecimal(ledger.Rows[1]["Balance"]));
            // frmAccount files the rows by RefType and drills down through RecID.
            Assert.Equal(sale, Convert.ToInt64(ledger.Select("RefType = 25")[0]["RecID"]));
            Assert.Equal(rec, Convert.ToInt64(ledger.Select("RefType = 6")[0]["RecID"]));

            DataSet onScreen = new AccountMaster().GetAccTransForAccountsForKarigar(Comp, a, null, D2, false, 34, false, false);
            decimal jama = Sum(onScreen.Tables[0], "Amount");
            decimal udhar = Sum(onScreen.Tables[1], "Amount");
            Assert.Equal(-700m, jama - udhar);

            DataTable summary = new Customer().GetRptAccountSummary(Comp, 0, 0, null, D2, tag, "", 0, 0, 1, false, "");
            Assert.Equal(700m, Convert.ToDecimal(Row(summary, a)["PayCash"]));
            Assert.Equal(300m, Convert.ToDecimal(Row(summary, b)["RecCash"]));

            DataTable due = new Bill().GetDueListForReport((int)a, null, D2, Comp, 0, 1, 0);
            Assert.Equal(700m, Sum(due, "DueAmount"));

            Assert.Equal(-700m, Convert.ToDecimal(Row(new Customer().GetCustomerListBySubType(Comp, 0, 1, tag, false), a)["Cash"]));

            DataSet sum = new AccountMaster().GetAccountSumByDateAndAccountID(D2, a); // before noon of D2: its receipt is in
            Assert.Equal(-700m, Convert.ToDecimal(sum.Tables[0].Rows[0]["Cash"]));
            Assert.Equal(-700m, Convert.ToDecimal(sum.Tables[1].Rows[0]["Cash"]));

            // Up to the first day the summary shows the sale alone; from the second day the ledger opens with it.
            Assert.Equal(1000m, Convert.ToDecimal(Row(new Customer().GetRptAccountSummary(Comp, 0, 0, null, D1, tag, "", 0, 0, 1, false, ""), a)["PayCash"]));
            DataTable fromD2 = new AccountMaster().GetAccDetailForReport(Comp, a, D2, D2, true, "0.000", 1, false, false, false).Tables[0];
            Assert.Equal(13, Convert.ToInt32(fromD2.Rows[0]["RefType"]));
            Assert.Equal(-700m, Convert.ToDecimal(fromD2.Rows[fromD2.Rows.Count - 1]["Balance"]));
            // frmAccount's detail grids: its own filters put every row on one side; udhar less jama is the balance.
            decimal jamaRows = fromD2.Select("(PayMode='Cr' AND RefType<>13) OR ((Amount>0) AND RefType=13)")
                .Sum(r => Convert.ToDecimal(r["Amount"]));
            decimal udharRows = fromD2.Select("(PayMode='Db' AND RefType<>13) OR ((Amount<0) AND  RefType=13)")
                .Sum(r => Math.Abs(Convert.ToDecimal(r["Amount"])));
            Assert.Equal(700m, udharRows - jamaRows);
        }

        // The day book, cash book, voucher register and sales register show the documents of the days with their amounts.
        [Fact]
        public void BooksAndRegistersShowTheDocuments()
        {
            long a = NewParty(Name());
            long sale = SaveBill(25, a, D1, 1000);
            long rec = SaveReceipt(a, D2, 300);

            DataSet day = new AccountMaster().GetDayBookForReport(a, D1, D2, Comp, 0, 1);
            Assert.Equal(new[] { -1000m, 300m }, day.Tables[1].Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["Amount"])).ToArray());
            Assert.Equal(300m, Sum(new CashBook().GetCashBookForReport(a, D1, D2, Comp, 1, true), "Amount"));
            DataTable vouchers = new Receipt().GetVoucherRegister(a, D1, D2, Comp, 0, 1, false);
            Assert.Equal(rec, Convert.ToInt64(vouchers.Rows.Cast<DataRow>().Single()["RefID"]));
            DataTable register = new Bill().GetRegisterSummaryForReport(a, 25, 0, D1, D2, Comp, 0, 1, false, 0);
            Assert.Equal(sale, Convert.ToInt64(register.Rows.Cast<DataRow>().Single()["BillID"]));
            Assert.Equal(1000m, Convert.ToDecimal(register.Rows[0]["Amount"]));
            Assert.Single(new AccountDetails().GetAccountByAccID(D1, D2, a, Comp, Year, 1).Tables[0].Select("CrAmount = 300"));
        }

        // The due list lays the balance on the bills and shows the rest as the opening; clearing an account with carry-forward
        // keeps its balance as one opening row, without it empties the account, which then leaves the karigar list unless asked for.
        [Fact]
        public void OpeningDueListAndClearingKeepTheBalance()
        {
            string name = Name();
            long c = NewParty(name);
            new AccountTrans().SaveAccountTrans(D1, c, 0, -400, 13, 0, "Opening", Comp, Year, null);
            SaveBill(25, c, D2, 100);
            DataTable due = new Bill().GetDueListForReport((int)c, null, D2, Comp, 0, 1, 0);
            Assert.Equal(new[] { 400m, 100m }, due.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["DueAmount"])).ToArray());

            new AccountTrans().DeleteAndCarryForwordAccount(c, 0, null, D2, true, Comp, "", 0, 0, Year);
            DataTable ledger = new AccountMaster().GetAccDetailForReport(Comp, c, null, null, true, "0.000", 1, false, false, false).Tables[0];
            Assert.Equal(13, Convert.ToInt32(ledger.Rows.Cast<DataRow>().Single()["RefType"]));
            Assert.Equal(-500m, Convert.ToDecimal(ledger.Rows[0]["Balance"]));

            new AccountTrans().DeleteAndCarryForwordAccount(c, 0, null, D2, false, Comp, "", 0, 0, Year);
            Assert.Empty(new Customer().GetKarigarList(Comp, 34, 1, name, false, 0, false, 0, false).Rows);
            Assert.Single(new Customer().GetKarigarList(Comp, 34, 1, name, false, 0, false, 0, true).Rows);
        }

        // An other GST purchase of two lines, 1000 + 500 under a 3 % tax of two accounts (1545, saved as frmGSTPurchase.SaveData
        // saves it), is a purchase of its purchase account in Trading; Profit & Loss and the balance sheet carry the same result, and the
        // balance sheet lists the purchase account nowhere (not among Sundry Debtors).
        [Fact]
        public void OtherGstPurchaseIsAPurchaseInTheFinalAccounts()
        {
            var day = new DateTime(2024, 11, 6);
            Func<int, int> account = group => (int)NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", Name(), group, Comp);
            int supplier = account(33), purchases = account(27), cgst = account(14), sgst = account(14);
            var p = new FentaNia.BLL.EasyAccount.GSTPurchase { PurchaseNo = Name(), PurchaseDate = day, RefDate = day, RefNo = "", SupplierID = supplier,
                PurchaseAccountID = purchases, Amount = 1500, Tax = 45, TotalAmount = 1545, CompanyID = Comp, CompanyYearID = Year, Narration = "",
                UserFullName = "", LogNote = "", OldCustomer = "", NewCustomer = "", KasarAccID = 30 };
            p.SaveEAGSTPurchaseWithDetails(new[] { ("Gold wire", 10m), ("Gold sheet", 5m) }.Select(l => new FentaNia.BLL.EasyAccount.GSTPurchaseDetails
                { ItemName = l.Item1, HSNCode = "", Qty = l.Item2, Rate = 100, TaxPer = 3, TaxAmount = l.Item2 * 3, Amount = l.Item2 * 100, Note = "" }).ToList(),
                new[] { cgst, sgst }.Select(a => new FentaNia.BOProperties.TaxDetails { AccountID = a, Amount = 22.5m }).ToList());

            Func<DataTable, string, decimal> sum = (t, filter) => t.Select(filter).Sum(r => Convert.ToDecimal(r["SumOfAmt"]));
            DataTable purchasesSide = new Customer2().GetDataForTrading(day, day, Year, Comp).Tables[1];
            Assert.Equal(1500m, sum(purchasesSide, "GroupID = 4 AND Type = 1 AND AccountId = " + purchases));
            DataSet pl = new Customer2().GetDataForProfitLoss(new DateTime(2024, 4, 1), day, Year, Comp);
            DataTable bs = new EAAccounts().GetDataForBalanceSheet(day, day, Year, Comp);
            Assert.Equal(sum(pl.Tables[0], "Type = 0") - sum(pl.Tables[1], "Type = 0"), sum(bs, "GrpName = 'Net Profit'") - sum(bs, "GrpName = 'Net Loss'"));
            Assert.Empty(bs.Select("AccountId = " + purchases));
        }

        // A date range with no documents gives empty reports, not an error.
        [Fact]
        public void EmptyRangeGivesEmptyReports()
        {
            long a = NewParty(Name());
            DateTime f = new DateTime(2001, 1, 1), t = new DateTime(2001, 1, 31);
            Assert.Empty(new AccountMaster().GetAccDetailForReport(Comp, a, f, t, true, "0.000", 1, false, false, false).Tables[0].Rows);
            Assert.Empty(new AccountMaster().GetDayBookForReport(0, f, t, Comp, 0, 1).Tables[1].Rows);
            Assert.Empty(new CashBook().GetCashBookForReport(0, f, t, Comp, 1, true).Rows);
            Assert.Empty(new Receipt().GetVoucherRegister(0, f, t, Comp, 0, 1, false).Rows);
            Assert.Empty(new Bill().GetRegisterForReport(0, 0, "", 25, 0, f, t, Comp, 0, 0, 1, 0, 0).Rows);
            Assert.Empty(new Bill().GetDueListForReport(0, null, t, Comp, 0, 1, 0).Rows);
            Assert.Empty(new MetalBook().GetMetalBookForReport(0, "", Comp, f, t, 0, 0, 1).Rows);
        }
    }
}
