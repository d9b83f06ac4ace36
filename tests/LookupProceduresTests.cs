using System;
using System.Configuration;
using System.Data;
using FentaNia.BLL;
using MySqlConnector;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // Its rows (a company, a bill, vouchers) take locks the other classes' transactions wait on: it runs after them, alone.
    [CollectionDefinition("LookupProcedures", DisableParallelization = true)]
    public class LookupProceduresCollection { }

    // Lists and lookups the screens read, through the BLL classes as the screens call them.
    [Collection("LookupProcedures")]
    public class LookupProceduresTests
    {
        const int Comp = 1;

        static string Name() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        // USP_GetBTRecList serves frmVoucher (branch transfer vouchers of the branch whose account is picked, with a line on this
        // company's account, until one takes them over) and frmReceipt (receipts of the party).
        [Fact]
        public void BranchTransferListServesVouchersAndReceipts()
        {
            long branchAcc = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 1, @p1)", Name(), Comp);
            long ownAcc = NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, 1, @p1)", Name(), Comp);
            long branch = NewRow("INSERT INTO Company (CompName, SubType, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate, CompAccID, IsActive) " +
                "VALUES (@p0, 1, '2020-01-01', '2020-01-01', '2020-01-01', @p1, 0)", Name(), branchAcc);
            long bt = NewRow("INSERT INTO tblVoucher (VoucherNo, VoucherType, VoucherDate, CompanyID) VALUES ('BT1', 35, '2024-06-01', @p0)", branch);
            NewRow("INSERT INTO tblVoucherTrans (VoucherID, AccID, Amount) VALUES (@p0, @p1, 100)", bt, ownAcc);

            DataTable list = new Voucher().GetBTVoucherList(branchAcc, (int)ownAcc, 0, 36);
            Assert.Single(list.Rows);
            Assert.Equal("BT1", list.Rows[0]["VoucherNo"]);

            NewRow("INSERT INTO tblVoucher (VoucherNo, VoucherType, VoucherDate, CompanyID, BTRecID) VALUES ('BP1', 36, '2024-06-01', @p0, @p1)", Comp, bt);
            Assert.Empty(new Voucher().GetBTVoucherList(branchAcc, (int)ownAcc, 0, 36).Rows);
            Assert.Equal(bt, Convert.ToInt64(new Voucher().GetBTVoucherList(branchAcc, (int)ownAcc, bt, 36).Rows[0]["VoucherID"]));

            long rec = NewRow("INSERT INTO Receipt (RecNo, RecDt, CustID, PayRec, CompID) VALUES ('R1', '2024-06-01', @p0, 0, @p1)", branchAcc, Comp);
            DataTable recs = new Receipt().GetBTRecList(branchAcc, ownAcc, 0, 2);
            Assert.Equal(rec, Convert.ToInt64(recs.Rows[0]["RecID"]));
        }

        // frmBill2's barcode check: a packing is found by Prefix + PackingNo until another active bill of the type holds it.
        [Fact]
        public void ScannedPackingIsFoundUntilAnotherSaleHoldsIt()
        {
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, SaleRate) VALUES (@p0, 1, @p1, 7)", Name(), Comp);
            string no = Name();
            long pk = NewRow("INSERT INTO Packing (PackingNo, Prefix, ItemID, Qty, CompID, PackingDate) VALUES (@p0, 'P', @p1, 4, @p2, NOW())", no, item, Comp);

            DataTable found = new Bill().GetBarcodeDetailsByBarcodeList("X1,P" + no, Comp, 0, 0, 25);
            Assert.Single(found.Rows);
            Assert.Equal("P" + no, found.Rows[0]["PackingNo"]);
            Assert.Equal(item, Convert.ToInt64(found.Rows[0]["ItemNameID"]));

            long sale = NewRow("INSERT INTO Bill (BillDt, BillType, CompID) VALUES ('2024-06-01', 25, @p0)", Comp);
            NewRow("INSERT INTO BillBarcode (BillID, ItemID, PackingID) VALUES (@p0, @p1, @p2)", sale, item, pk);
            Assert.Empty(new Bill().GetBarcodeDetailsByBarcodeList("P" + no, Comp, 0, 0, 25).Rows);
            Assert.Single(new Bill().GetBarcodeDetailsByBarcodeList("P" + no, Comp, 0, sale, 25).Rows);
        }

        // The process screens append the edited line's item to the stock list by position (ItemID, name, gross, ...) and
        // frmDiamondFitting reads the diamond sizes from the third table.
        [Fact]
        public void ProcessStockListTakesTheScreensAppendedRowsAndListsDiamondSizes()
        {
            long dia = NewRow("INSERT INTO ItemMaster (ItemName, CatID, CompID, Weight) VALUES (@p0, 91, @p1, 2)", Name(), Comp);
            NewRow("INSERT INTO DiamMaster (Name, DiaWt, ItemID, CompID) VALUES ('D2', 0.02, @p0, @p1)", dia, Comp);
            DataSet ds = new ProcessNew().GetItemStockListForProcess(0, Comp, 1, 0, 0);
            ds.Tables[0].Rows.Add(dia, "edited", 1.5m);
            ds.Tables[0].Rows.Add(dia, "edited", 0, 1.5m, 0, 0, 0);
            Assert.Contains(ds.Tables[2].Select("ItemID = " + dia), r => (string)r["MetalFrom"] == "D2");
            Assert.Equal(0.02m, Convert.ToDecimal(new ProcessNew().GetItemStockByID(dia, DateTime.Now).Rows[0]["DiaWt"]));
        }
    }
}
