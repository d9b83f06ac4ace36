/*
 * Integration tests that save, read, edit, print and delete bills, receipts and GST invoices
 * through the BLL classes, then check the database directly. Each test makes its own parties and
 * items with fresh names, so it reads back only rows it wrote itself. The SaveBill overloads
 * narrow down to one builder that turns (item, qty) pairs into detail lines and a Bill, then calls
 * SaveRecord. Balance and Stock sum the ledger and stock rows, and most asserts compare them
 * before and after each step.
 */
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
    // Bills, weight bills, GST invoices and receipts against MariaDB through the BLL classes, called as frmBill, frmRawMaterial, frmEAInvoice and
    // frmReceipt call them. A party's balance is -SUM(AccountTrans.Cash) (> 0: it owes us), an item's stock SUM(ItemStock.Qty).
    public class BillsTests
    {
        /// <summary>
        /// Every row these tests write uses company 1 and year 1, except the reverse-charge test,
        /// which makes its own company.
        /// </summary>
        const int Comp = 1, Year = 1;
        /// <summary>
        /// One fixed date is used for every bill, line and receipt date.
        /// </summary>
        static readonly DateTime Day = new DateTime(2024, 6, 1);

        /// <summary>
        /// "T" plus the first 8 hex digits of a new GUID gives a 9-character name, so repeated runs
        /// on the same database are unlikely to clash on names.
        /// </summary>
        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// The value NewRow returns is used as the new row's id.
        /// </summary>
        static long NewParty() => NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 34, @p1)", Name(), Comp);
        static long NewItem() => NewRow("INSERT INTO ItemMaster (ItemName, CompID, SaleRate) VALUES (@p0, @p1, 10)", Name(), Comp);
        /// <summary>
        /// IFNULL turns a party with no ledger rows into 0 rather than null; rows summing to -300
        /// read as 300.
        /// </summary>
        static decimal Balance(long party) => Convert.ToDecimal(Scalar("SELECT -IFNULL(SUM(Cash), 0) FROM AccountTrans WHERE AccID = @p0", party));
        /// <summary>
        /// A sale of 2 of an item with no other movement reads as -2.
        /// </summary>
        static decimal Stock(long item) => Convert.ToDecimal(Scalar("SELECT IFNULL(SUM(Qty), 0) FROM ItemStock WHERE ItemID = @p0", item));

        // frmBill.SaveData: the lines go as JSON, the bill with its parcel in one transaction.
        static long SaveBill(long id, int type, long party, decimal total, bool rawMaterial, params (long item, decimal qty)[] lines) =>
            SaveBill(id, type, party, total, rawMaterial, 0, false, lines);

        /// <summary>
        /// Used for estimate hand-over: nothing is received and the payment list is an empty JSON
        /// array.
        /// </summary>
        static long SaveBill(long id, int type, long party, decimal total, bool rawMaterial, long estimate, bool endEstimate,
            params (long item, decimal qty)[] lines) => SaveBill(id, type, party, total, rawMaterial, estimate, endEstimate, 0, "[]", lines);

        static long SaveBill(long id, int type, long party, decimal total, bool rawMaterial, long estimate, bool endEstimate, decimal received,
            string payments, params (long item, decimal qty)[] lines)
        {
            // SrNo is 1-based from the list's size before each add; the total is split evenly, so
            // 300 over two lines gives 150 a line.
            var li = new List<BillDetail>();
            foreach (var l in lines)
                li.Add(new BillDetail { SrNo = li.Count + 1, ItemID = l.item, Box = 1, Qty = l.qty, TotalQty = l.qty, Gross = l.qty, Weight = l.qty,
                    ItemAmount = total / lines.Length, TransDt = Day, ExpDate = Day, RefType = type, CompID = Comp });
            // BTID carries the estimate's bill id (0 for none), and IsDeleteEstimate asks for that
            // estimate to be ended.
            var b = new Bill { BillID = id, BillNo = Name(), BillDate = Day, RefDate = Day, CustID = party, BillType = type, IsActive = true,
                CompID = Comp, CompYearID = Year, TotalAmount = total, Amt = total, IsRawMaterialPurchase = rawMaterial, BTID = estimate,
                IsDeleteEstimate = endEstimate, RecAmt = received };
            // The same lines go both as objects and as ISO-dated JSON; SaveRecord's return value
            // is the bill id, which an edit passes back in.
            return b.SaveRecord(li, new BillParcel(), 1, 0, "Bill", "", false, JsonConvert.SerializeObject(li, new IsoDateTimeConverter()), "",
                false, payments, false, "[]");
        }

        // A sale of two items is saved, found again, edited, printed and deleted, moving stock and the party's balance.
        [Fact]
        public void SaleOfTwoItemsIsSavedFoundEditedPrintedAndMovesStockAndBalance()
        {
            long party = NewParty(), ring = NewItem(), chain = NewItem();
            long id = SaveBill(0, 25, party, 300, false, (ring, 2), (chain, 3));

            // Table 0 is the bill header and table 1 its lines, which come back in SrNo order, so
            // row 1 is the chain.
            DataSet ds = new Bill().GetBillByID(id, 1, false);
            Assert.Equal(party, Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]));
            Assert.Equal(2, ds.Tables[1].Rows.Count);
            Assert.Equal(chain, Convert.ToInt64(ds.Tables[1].Rows[1]["ItemNameID"]));
            // Type 25 with nothing received leaves the whole 300 owed, and each item's quantity
            // goes out of stock.
            Assert.Equal(300m, Balance(party));
            Assert.Equal(-2m, Stock(ring));

            // Saving with the same id edits the bill: the balance becomes 500 rather than 800, and
            // ring reads -1, not -3, so the old postings are replaced.
            Assert.Equal(id, SaveBill(id, 25, party, 500, false, (ring, 1), (chain, 3)));
            Assert.Equal(500m, Balance(party));
            Assert.Equal(-1m, Stock(ring));

            // The report set has 11 tables; table 9's first row holds the party posting as stored,
            // a negative Cash of the bill total.
            DataSet print = new Bill().GetBillByIDForReport(id, "", false, 1, false, false, false);
            Assert.Equal(11, print.Tables.Count);
            Assert.Equal(2, print.Tables[1].Rows.Count);
            Assert.Equal(-500m, Convert.ToDecimal(print.Tables[9].Rows[0]["Cash"]));

            // After the delete, both the balance and the stock are back to zero, so every posting
            // from the save and the edit is removed.
            new Bill().DeleteBill(id, 25, "", Day, "", "", Day, 0, "", Comp, false);
            Assert.Equal(0m, Balance(party));
            Assert.Equal(0m, Stock(ring));
        }

        // Purchases bring goods in and are owed to the party; returns turn both round; estimates move nothing.
        [Theory]
        [InlineData(21, 1, -1)]
        [InlineData(22, -1, 1)]
        [InlineData(26, 1, -1)]
        [InlineData(45, 0, 0)]
        public void BillTypeSetsTheDirectionOfStockAndBalance(int type, int stockSign, int balanceSign)
        {
            long party = NewParty(), item = NewItem();
            // A second item is added so each bill has two lines. For type 22, the item reads -4 in
            // stock and the party 100.
            SaveBill(0, type, party, 100, false, (item, 4), (NewItem(), 1));
            Assert.Equal(4m * stockSign, Stock(item));
            Assert.Equal(100m * balanceSign, Balance(party));
        }

        // A sale made from an estimate takes it off the party's estimate list, and ends it when asked.
        [Fact]
        public void SaleMadeFromEstimateTakesItOver()
        {
            long party = NewParty();
            // Type 45 is the type the estimate list is asked for, and the theory shows it moves
            // neither stock nor balance.
            long est = SaveBill(0, 45, party, 80, false, (NewItem(), 1), (NewItem(), 1));
            Assert.Single(new Bill().GetEstimateList(party, 45, Comp).Rows);
            // The sale passes the estimate's id with endEstimate true, so the estimate drops off
            // the list and its IsActive turns false.
            SaveBill(0, 25, party, 80, false, est, true, (NewItem(), 1), (NewItem(), 1));
            Assert.Empty(new Bill().GetEstimateList(party, 45, Comp).Rows);
            Assert.False(Convert.ToBoolean(new Bill().GetBillByID(est, 1, false).Tables[0].Rows[0]["IsActive"]));
        }

        // Money taken on the bill settles part of it: payment rows (PayRecID 1 received), or the amount paid on a weight bill.
        [Fact]
        public void MoneyOnTheBillSettlesPartOfIt()
        {
            long party = NewParty();
            // One received payment row of 100 on a 300 sale leaves 300 - 100 = 200 owed.
            SaveBill(0, 25, party, 300, false, 0, false, 100, "[{\"PayRecID\":1,\"Amount\":100,\"ByID\":0}]", (NewItem(), 1), (NewItem(), 1));
            Assert.Equal(200m, Balance(party));
            long supplier = NewParty();
            // With no payment rows, RecAmt 30 on a 50 raw-material purchase leaves -50 + 30 = -20,
            // what we still owe the supplier.
            SaveBill(0, 21, supplier, 50, true, 0, false, 30, "", (NewItem(), 1), (NewItem(), 1));
            Assert.Equal(-20m, Balance(supplier));
        }

        // A raw-material (weight) bill is found by the raw-material search only.
        [Fact]
        public void RawMaterialBillIsFoundByItsOwnSearch()
        {
            long party = NewParty();
            long id = SaveBill(0, 21, party, 50, true, (NewItem(), 1), (NewItem(), 2));
            // The last argument of GetBillForSearch picks raw-material bills; Select keeps only
            // this bill's row from the returned table.
            Func<bool, bool> found = raw =>
                new Bill().GetBillForSearch("", 21, "", 1, null, null, Comp, 1, raw).Select("BillID = " + id).Length == 1;
            Assert.True(found(true));
            Assert.False(found(false));
            // The true third argument reads the bill back as a raw-material bill, and its flag is
            // stored.
            Assert.True(Convert.ToBoolean(new Bill().GetBillByID(id, 1, true).Tables[0].Rows[0]["IsRawMaterialPurchase"]));
        }

        // A party's balance read through the price list leaves out of its open reminders (table 3) the one it is asked to.
        [Fact]
        public void PartySumThroughThePriceListLeavesOutTheReminderAsked()
        {
            long party = NewParty();
            // Each call adds one reminder for the party and returns its RemID.
            Func<long> reminder = () => NewRow("INSERT INTO Remainder (AccID, RemDt, Remarks, CompanyID) VALUES (@p0, @p1, 'call', @p2)", party, Day, Comp);
            long shown = reminder(), left = reminder();
            // Passing left's RemID as the last argument is what drops it from table 3.
            DataTable open = new PriceList().GetAccountSumByDateAndAccountID(null, party, Comp, left).Tables[3];
            Assert.Equal(new[] { shown }, open.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["RemID"])).ToArray());
        }

        // frmReceipt.SaveData — a receipt lowers what the party owes, a payment raises it, deleting undoes it.
        [Fact]
        public void ReceiptAndPaymentChangeTheBalance()
        {
            long party = NewParty();
            // A payment uses PRType and RefType 5, a receipt 6.
            Func<bool, decimal, long> save = (payment, amount) =>
            {
                var r = new Receipt { RecNo = Name(), RecDt = Day, CustID = party, PayRec = payment, PRType = payment ? 5 : 6,
                    RefType = payment ? 5 : 6, CompID = Comp, IsActive = true, TotalAmount = amount };
                var line = new ReceiptDetail { RecAmt = amount, PayMode = 0, TransDt = Day, CompID = Comp, CustID = party };
                return r.SaveRecord(new List<ReceiptDetail> { line }, false, false, 0, "");
            };
            // A receipt of 700 takes the balance to -700; a payment of 200 then moves it up to
            // -500.
            long rec = save(false, 700);
            Assert.Equal(-700m, Balance(party));
            long pay = save(true, 200);
            Assert.Equal(-500m, Balance(party));
            Assert.Single(new Receipt().GetReceiptByID(rec).Tables[1].Rows);

            // Deleting the receipt removes its 700 and leaves only the payment's +200.
            new Receipt().DeleteReceipt(rec, 6, 5, 6, false, "", Day, "", "", "", Comp);
            Assert.Equal(200m, Balance(party));
        }

        // frmReceipt.SaveData on an edit: a transfer party added to a stored receipt gets its mirror payment with a number of its
        // own, and a later edit keeps that number.
        [Fact]
        public void ReceiptEditKeepsTheMirrorsOwnNumber()
        {
            long party = NewParty(), other = NewParty(), rec = 0, mirror = 0;
            string no = Name();
            // The lambda captures rec and mirror, so the later assignments change which RecID and
            // HavaloRecID each save sends.
            Func<long, long> save = transferTo =>
            {
                var r = new Receipt { RecID = rec, RecNo = no, RecDt = Day, CustID = party, PayRec = false, PRType = 6, RefType = 6,
                    CompID = Comp, IsActive = true, TotalAmount = 100, HavaloCustID = transferTo, HavaloRecID = mirror };
                var line = new ReceiptDetail { RecAmt = 100, PayMode = 0, TransDt = Day, CompID = Comp, CustID = party };
                return r.SaveRecord(new List<ReceiptDetail> { line }, false, false, 0, "");
            };
            Func<string> mirrorNo = () => Convert.ToString(Scalar("SELECT RecNo FROM Receipt WHERE RecID = @p0", mirror));
            // The first save has no transfer party and creates the receipt; the second passes rec
            // back in, so it edits it and adds the transfer party.
            rec = save(0);
            save(other);
            // The mirror's id is read from the stored receipt, because the test never gets it back
            // from SaveRecord.
            mirror = Convert.ToInt64(Scalar("SELECT HavaloRecID FROM Receipt WHERE RecID = @p0", rec));
            string first = mirrorNo();
            Assert.NotEqual(no, first);
            // This third save sends the mirror's id as HavaloRecID, and the mirror's number must
            // stay the same.
            save(other);
            Assert.Equal(first, mirrorNo());
        }

        // A GST invoice of two lines is saved, found, takes the items out of metal stock, and deleting puts them back.
        [Fact]
        public void GstInvoiceOfTwoLinesIsSavedFoundAndMovesMetalStock()
        {
            long acc = NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, 34, @p1)", Name(), Comp);
            // A NetWt of 100 on an item that keeps stock is read back as a CurrentStock of 100.
            var item = new EAItem { ItemName = Name(), StockMaintenance = true, IsActive = true, CompanyID = Comp, CompYearID = Year, Date = Day, NetWt = 100 };
            long itemID = item.SaveRecord();
            // Stock is read as of now, so rows dated on the test date are counted.
            Func<decimal> stock = () => Convert.ToDecimal(new EAItem().GetItemByID(itemID, Year, DateTime.Now, null).Rows[0]["CurrentStock"]);
            Assert.Equal(100m, stock());

            var inv = new EAInvoice { InvoiceType = 2, InvoiceNo = Name(), InvoiceDate = Day, RefDate = Day, FineDate = Day, AccID = acc, SPTypeID = 1,
                Amt = 1000, RecAmt = 1000, SalesAcID = acc, CompanyID = Comp, CompanyYearID = Year };
            var lines = new List<EAInvoiceDetails> { new EAInvoiceDetails { SrNo = 1, ItemID = itemID, Gross = 10, Amount = 400 },
                new EAInvoiceDetails { SrNo = 2, ItemID = itemID, Gross = 20, Amount = 600 } };
            // The two lines take out gross 10 + 20 = 30, leaving 70.
            long id = inv.SaveRecord(lines, new List<EAInvoiceDepositMap>(), "", "", "");

            Assert.Equal(2, new EAInvoice().GetInvoiceByID(id).Tables[1].Rows.Count);
            Assert.Equal(70m, stock());
            new EAInvoice().DeleteInvoiceByID(id, Year);
            Assert.Equal(100m, stock());
        }

        // A reverse-charge invoice posts each tax line and its reverse-charge line, which cancel, so its postings balance
        // (50.85 + 2 x 9% is 60.00: no round off).
        [Fact]
        public void ReverseChargeGstInvoicePostingsBalance()
        {
            // A fresh company keeps this invoice's postings and round-off account apart from other
            // tests' rows.
            int comp = (int)NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate) " +
                "VALUES (@p0, 3, '2020-01-01', '2020-01-01', '2020-01-01')", Name());
            Func<int, long> acc = g => NewRow("INSERT INTO tblEAAccount (AccountName, GroupID, CompanyID) VALUES (@p0, @p1, @p2)", Name(), g, comp);
            long party = acc(34), sales = acc(13), roundOff = acc(16);
            long tax = NewRow("INSERT INTO tblEATax (TaxName, EffectiveTax, CompanyID) VALUES (@p0, 18, @p1)", Name(), comp);
            // Each pass makes two new accounts, one plain and one reverse-charge, so the tax's two
            // 9% lines together make the 18% set on tblEATax.
            for (int i = 0; i < 2; i++)
                Scalar("INSERT INTO tblEATaxDetails (TaxID, AccountID, RCMAccountID, Amount) VALUES (@p0, @p1, @p2, 9)", tax, acc(14), acc(14));
            // No detail lines are given, so every posting comes from the header amounts: 50.85
            // received plus 9.15 tax makes the 60 total.
            long id = new EAInvoice { InvoiceType = 2, InvoiceNo = Name(), InvoiceDate = Day, RefDate = Day, FineDate = Day, AccID = party,
                SPTypeID = 1, ReverseCharge = true, TaxID = (int)tax, TaxPerc = 18, VatAmount = 9.15m, Amt = 60, RecAmt = 50.85m,
                SalesAcID = sales, CompanyID = comp, CompanyYearID = Year }.SaveRecord(new List<EAInvoiceDetails>(), new List<EAInvoiceDepositMap>(), "", "", "");
            // The invoice's postings under RefType 8 sum to zero, and the round-off account gets
            // no row.
            Assert.Equal(0m, Convert.ToDecimal(Scalar("SELECT SUM(Amount) FROM tblEAAccountTrans WHERE RefType = 8 AND RefID = @p0", id)));
            Assert.Equal(0L, Convert.ToInt64(Scalar("SELECT COUNT(*) FROM tblEAAccountTrans WHERE AccID = @p0", roundOff)));
        }
    }
}
