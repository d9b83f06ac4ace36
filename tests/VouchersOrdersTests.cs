/*
 * Integration tests for the voucher, interest-voucher, order and purchase-order-analysis DAL
 * classes against a live database, plus one UI test for the reminder screen. Each test creates
 * fresh accounts, items or parties through NewRow, with random GUID-based names, so its balances
 * and lookups are not affected by other runs. Records are saved inside a DbTransaction taken from
 * GenericDAL and committed. They are then read back through the by-ID, search, list, report and
 * balance queries. SaveVoucher and FindVoucher serve both voucher tests, and SaveOrder serves the
 * order test; the UI test logs in before it opens the main form's handler.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using MySqlConnector;
using Newtonsoft.Json;
using Xunit;
using static FentaNia.Tests.Db;

namespace FentaNia.Tests
{
    // Vouchers and orders against MariaDB, through the DAL classes with the parameters Voucher, VoucherTrans, IntVoucher,
    // IntVoucherDetail, Order and PurchaseOrderAnalysis (FentaNia.BLL) build, in one transaction as those BLL classes run them.
    public class VouchersOrdersTests
    {
        /// <summary>
        /// Every record and every lookup is scoped to company 1 and company year 1, so the rows a
        /// test saves are the ones its queries read back.
        /// </summary>
        const int Comp = 1, Year = 1;
        /// <summary>
        /// xUnit builds a new class instance for each test, so each test gets its own GenericDAL.
        /// </summary>
        readonly GenericDAL dal = new GenericDAL();

        /// <summary>
        /// Inserts a Customer whose name is "T" plus 8 hex characters, with the given group as
        /// CustType, and returns the new id. A fresh account has no postings yet, which the zero
        /// and ±500 balance checks depend on.
        /// </summary>
        static long NewAccount(int group) =>
            NewRow("INSERT INTO Customer (CustName, CustType, CompID) VALUES (@p0, @p1, @p2)", "T" + Guid.NewGuid().ToString("N").Substring(0, 8), group, Comp);

        /// <summary>
        /// Returns the LastBalance column of the first row returned for the account in company 1.
        /// The sign follows the posted amounts, so a -500 line on a fresh account gives -500.
        /// </summary>
        decimal Balance(long acc) =>
            Convert.ToDecimal(new dsVoucher().GetLastBalanceOfAccount(new[] { dal.PrepareParameter("AccountID", DbType.Int64, acc), dal.PrepareParameter("CompanyID", DbType.Int32, Comp) }).Rows[0]["LastBalance"]);

        // Voucher.SaveRecord: header, then each line (Amount > 0 credit, < 0 debit; IsLastTrans the cash/bank line).
        long SaveVoucher(byte type, string no, params (long acc, decimal amt, bool last)[] lines)
        {
            // The header and all lines share one transaction. On any failure the catch rolls
            // everything back and rethrows, so an unbalanced voucher leaves neither a header nor
            // lines behind.
            DbTransaction tr = dal.BeginDBTransaction();
            try
            {
                // The output parameter must stay at index 8, because its value is read back as
                // h[8] once the header is saved.
                DbParameter[] h = {
                    dal.PrepareParameter("VoucherID", DbType.String, 0L), dal.PrepareParameter("VoucherNo", DbType.String, no),
                    dal.PrepareParameter("VoucherType", DbType.Byte, type), dal.PrepareParameter("VoucherDate", DbType.DateTime, new DateTime(2024, 6, 1)),
                    dal.PrepareParameter("Narration", DbType.String, "test"), dal.PrepareParameter("CompanyID", DbType.Int32, Comp),
                    dal.PrepareParameter("CompanyYearID", DbType.Int32, Year), dal.PrepareParameter("BTRecID", DbType.Int64, 0L),
                    dal.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0) };
                new dsVoucher().SaveVoucher(h, tr);
                // RetVoucherID holds the new header id only after SaveVoucher has run, and every
                // line below is tied to that id.
                long id = Convert.ToInt64(dal.GetParameterValue(h[8], "RetVoucherID"));
                // TransType is true (credit) only when the amount is above zero. For example,
                // (party, -500) is saved with TransType false and (cash, 500) with true; a zero
                // amount would count as a debit.
                foreach (var l in lines)
                    new dsVoucherTrans().SaveVoucherTrans(new[] {
                        dal.PrepareParameter("VoucherID", DbType.Int64, id), dal.PrepareParameter("AccID", DbType.Int32, (int)l.acc),
                        dal.PrepareParameter("Amount", DbType.Decimal, l.amt), dal.PrepareParameter("TransType", DbType.Boolean, l.amt > 0),
                        dal.PrepareParameter("AccType", DbType.Byte, (byte)0), dal.PrepareParameter("Note", DbType.String, ""),
                        dal.PrepareParameter("IsLastTrans", DbType.Boolean, l.last), dal.PrepareParameter("VoucherDate", DbType.DateTime, new DateTime(2024, 6, 1)),
                        dal.PrepareParameter("Narration", DbType.String, "Voucher No: " + no), dal.PrepareParameter("CompID", DbType.Int32, Comp),
                        dal.PrepareParameter("CompYearID", DbType.Int32, Year), dal.PrepareParameter("VoucherType", DbType.Int32, (int)type) }, tr);
                // Commit only after every line has been saved, so a failing line keeps the header
                // out.
                tr.Commit();
                return id;
            }
            catch { tr.Rollback(); throw; }
        }

        /// <summary>
        /// The 2024-04-01 to 2025-03-31 range covers the 2024-06-01 date that SaveVoucher gives
        /// every voucher.
        /// </summary>
        DataSet FindVoucher(long id, byte type) => new dsVoucher().GetVoucherByID(new[] {
            dal.PrepareParameter("VoucherID", DbType.Int64, id), dal.PrepareParameter("CompanyID", DbType.Int32, Comp),
            dal.PrepareParameter("CompanyYearID", DbType.Int32, Year), dal.PrepareParameter("VoucherType", DbType.Int32, (int)type),
            dal.PrepareParameter("CompAccID", DbType.Int64, 0L), dal.PrepareParameter("StartDate", DbType.DateTime, new DateTime(2024, 4, 1)),
            dal.PrepareParameter("EndDate", DbType.DateTime, new DateTime(2025, 3, 31)), dal.PrepareParameter("UserID", DbType.Int64, 1L) });

        // Contra, payment and receipt balance against a cash line; journal and closing are two plain lines.
        [Theory]
        [InlineData(0, true)]
        [InlineData(1, true)]
        [InlineData(2, true)]
        [InlineData(3, false)]
        [InlineData(11, false)]
        public void EachVoucherTypeWithTwoLinesBalancesIsFoundAndPrinted(byte type, bool cashLine)
        {
            // Party accounts are created in group 34 and cash accounts in group 8.
            long party = NewAccount(34), cash = NewAccount(8);
            // "V" plus 10 hex characters makes a voucher number no other run will share.
            string no = "V" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The party is debited 500 and the cash account credited 500, so the lines sum to
            // zero. The cash line is marked IsLastTrans only for types 0, 1 and 2.
            long id = SaveVoucher(type, no, (party, -500m, false), (cash, 500m, cashLine));

            DataSet ds = FindVoucher(id, type);
            Assert.Equal(no, ds.Tables[0].Rows[0]["VoucherNo"].ToString());
            // Table 1 starts with the party's debit line, whose DbAmount is the positive 500.
            Assert.Equal("Debit", ds.Tables[1].Rows[0]["CrDb"].ToString());
            Assert.Equal(500m, Convert.ToDecimal(ds.Tables[1].Rows[0]["DbAmount"]));
            // With a cash line, table 1 holds only the party line and table 2 holds the cash line.
            // For type 3 or 11, both lines land in table 1 and table 2 is empty.
            Assert.Equal(cashLine ? 1 : 2, ds.Tables[1].Rows.Count);
            Assert.Equal(cashLine ? 1 : 0, ds.Tables[2].Rows.Count);

            DataTable search = new dsVoucher().GetVoucherForSearch(new[] { dal.PrepareParameter("VoucherID", DbType.Int64, id),
                dal.PrepareParameter("VoucherType", DbType.Byte, type), dal.PrepareParameter("CompanyID", DbType.Int32, Comp),
                dal.PrepareParameter("CompanyYearID", DbType.Int32, Year), dal.PrepareParameter("UserID", DbType.Int64, 1L) });
            // The search row shows the voucher's amount as the positive 500, not the signed line
            // amounts.
            Assert.Equal(500m, Convert.ToDecimal(search.Rows[0]["Amount"]));

            DataTable print = new dsVoucher().GetVoucherReport(new[] { dal.PrepareParameter("VoucherID", DbType.Int64, id), dal.PrepareParameter("CompanyID", DbType.Int32, Comp) });
            // The printout has one row per line for every voucher type, whether or not a cash line
            // is marked.
            Assert.Equal(2, print.Rows.Count);

            // Posted to the same AccountTrans the bills use: the party owes 500, the cash account paid it.
            Assert.Equal(-500m, Balance(party));
            Assert.Equal(500m, Balance(cash));
        }

        [Fact]
        public void UnbalancedVoucherIsRefusedAndNothingIsSaved()
        {
            // Fresh accounts make the zero balance below meaningful: any posting from the failed
            // save would show up.
            long party = NewAccount(34), cash = NewAccount(8);
            string no = "U" + Guid.NewGuid().ToString("N").Substring(0, 10);
            // The lines sum to -100, and the save is expected to fail with a DbException, which
            // SaveVoucher's catch rolls back.
            Assert.ThrowsAny<DbException>(() => SaveVoucher(1, no, (party, -500m, false), (cash, 400m, true)));
            Assert.Equal(0m, Balance(party));
            // The list is filtered on the client with DataTable.Select. The number is only a
            // letter and hex digits, so it needs no quote escaping in the filter.
            DataTable list = new dsVoucher().GetVoucherList(new[] { dal.PrepareParameter("VoucherType", DbType.Byte, (byte)1),
                dal.PrepareParameter("CompanyID", DbType.Int32, Comp), dal.PrepareParameter("CompanyYearID", DbType.Int32, Year) });
            Assert.Empty(list.Select("VoucherNo = '" + no + "'"));
        }

        // IntVoucher.SaveRecord for interest (9) and depreciation (10): header with its calculation row; the amount is posted
        // to both accounts; the print has the header and the calculation rows.
        [Theory]
        [InlineData(9)]
        [InlineData(10)]
        public void InterestAndDepreciationVouchersPostBothAccountsAndPrint(byte type)
        {
            // The two accounts come from groups 7 and 16. The header posts against capital as
            // AccountID and expense as OnAccountID.
            long capital = NewAccount(7), expense = NewAccount(16);
            DbTransaction tr = dal.BeginDBTransaction();
            // 10000 at 12 percent gives the 1200 total that the header carries. The output
            // parameter sits at index 15, where it is read back below.
            DbParameter[] h = {
                dal.PrepareParameter("VoucherID", DbType.String, 0L), dal.PrepareParameter("VoucherNo", DbType.String, "I" + Guid.NewGuid().ToString("N").Substring(0, 8)),
                dal.PrepareParameter("VoucherType", DbType.Byte, type), dal.PrepareParameter("VoucherDate", DbType.DateTime, new DateTime(2025, 3, 31)),
                dal.PrepareParameter("Narration", DbType.String, "int"), dal.PrepareParameter("CompanyID", DbType.Int32, Comp),
                dal.PrepareParameter("CompanyYearID", DbType.Int32, Year), dal.PrepareParameter("FromDate", DbType.DateTime, new DateTime(2024, 4, 1)),
                dal.PrepareParameter("ToDate", DbType.DateTime, new DateTime(2025, 3, 31)), dal.PrepareParameter("Principal", DbType.Decimal, 10000m),
                dal.PrepareParameter("ROI", DbType.Decimal, 12m), dal.PrepareParameter("OnAccountID", DbType.Int64, expense),
                dal.PrepareParameter("AccountID", DbType.Int64, capital), dal.PrepareParameter("TotalIntAmt", DbType.Decimal, 1200m),
                dal.PrepareParameter("CompoundInterest", DbType.Boolean, false), dal.PrepareParameter("RetVoucherID", DbType.Int32, ParameterDirection.Output, 0) };
            new dsIntVoucher().SaveVoucher(h, tr);
            long id = Convert.ToInt64(dal.GetParameterValue(h[15], "RetVoucherID"));
            // One calculation row, whose 364 days are the span from 2024-04-01 to 2025-03-31,
            // belongs to the new header.
            new dsIntVoucherDetail().SaveVoucherTrans(new[] {
                dal.PrepareParameter("VoucherID", DbType.Int64, id), dal.PrepareParameter("CrDbAmt", DbType.Decimal, 10000m),
                dal.PrepareParameter("FromDate", DbType.DateTime, new DateTime(2024, 4, 1)), dal.PrepareParameter("ToDate", DbType.DateTime, new DateTime(2025, 3, 31)),
                dal.PrepareParameter("SrNo", DbType.Int32, 1), dal.PrepareParameter("IntAmt", DbType.Decimal, 1200m), dal.PrepareParameter("ROI", DbType.Decimal, 12m),
                dal.PrepareParameter("Days", DbType.Int32, 364), dal.PrepareParameter("Principal", DbType.Decimal, 10000m) }, tr);
            // Header and calculation row commit together, before any balance is read.
            tr.Commit();

            // Depreciation's amount is worked out on the asset's (debit) balance: the asset is credited with its opposite.
            Assert.Equal(type == 9 ? 1200m : -1200m, Balance(capital));
            // For type 9, capital gains 1200 and expense shows -1200; for type 10 the signs are
            // swapped.
            Assert.Equal(type == 9 ? -1200m : 1200m, Balance(expense));
            DataSet found = new dsIntVoucher().GetVoucherByID(new[] { dal.PrepareParameter("VoucherID", DbType.Int64, id), dal.PrepareParameter("CompanyID", DbType.Int32, Comp) });
            // Table 0 of the lookup is the header, with the total; table 1 holds the calculation
            // rows.
            Assert.Equal(1200m, Convert.ToDecimal(found.Tables[0].Rows[0]["TotIntAmt"]));
            Assert.Equal(364, Convert.ToInt32(found.Tables[1].Rows[0]["Days"]));
            DataSet print = new dsIntVoucher().GetVoucherReport(new[] { dal.PrepareParameter("VoucherID", DbType.Int32, id), dal.PrepareParameter("CompanyID", DbType.Int32, Comp) });
            // The print's first table has two rows and its second table has the single calculation
            // row saved above.
            Assert.Equal(2, print.Tables[0].Rows.Count);
            Assert.Single(print.Tables[1].Rows);
        }

        // Order.SaveRecord with the lines as frmOrder sends them (JSON of OrderDetail).
        long SaveOrder(int orderType, long cust, long item, decimal qty, int isCreatePO = 0)
        {
            // One line at rate 100, so the amount is 100 times qty: a quantity of 5 gives 500,
            // which is also sent as AmountTotal.
            var lines = new List<BOProperties.OrderDetail> { new BOProperties.OrderDetail { OrderSrNo = 1, ItemID = item, Qty = qty, Rate = 100, Amount = 100 * qty,
                PkgUnitID = 2, DDate = new DateTime(2024, 6, 10), Status = "Pending" } };
            // Each order is saved and committed on its own, so later orders and queries see the
            // earlier ones.
            DbTransaction tr = dal.BeginDBTransaction();
            // Every order gets OrderNo "1", and the lines travel as one JSON string. RetOrderID
            // must stay at index 17, where it is read after the commit.
            DbParameter[] p = {
                dal.PrepareParameter("OrderID", DbType.Int64, 0L), dal.PrepareParameter("OrderNo", DbType.String, "1"),
                dal.PrepareParameter("OrderDate", DbType.DateTime, new DateTime(2024, 6, 1)), dal.PrepareParameter("GroupID", DbType.Int32, 0),
                dal.PrepareParameter("CustID", DbType.Int64, cust), dal.PrepareParameter("CompID", DbType.Int32, Comp),
                dal.PrepareParameter("Remarks", DbType.String, ""), dal.PrepareParameter("IsActive", DbType.Boolean, true),
                dal.PrepareParameter("PackTotal", DbType.Decimal, 0m), dal.PrepareParameter("QtyTotal", DbType.Decimal, qty),
                dal.PrepareParameter("AmountTotal", DbType.Decimal, 100 * qty), dal.PrepareParameter("AdvanceAmount", DbType.Decimal, 0m),
                dal.PrepareParameter("IsForceClose", DbType.Boolean, false), dal.PrepareParameter("OrderDetail", DbType.String, JsonConvert.SerializeObject(lines)),
                dal.PrepareParameter("OrderType", DbType.Int32, orderType), dal.PrepareParameter("IsCreatePO", DbType.Int32, isCreatePO),
                dal.PrepareParameter("IsReadOnly", DbType.Int32, 0), dal.PrepareParameter("RetOrderID", DbType.Int64, ParameterDirection.Output, 0) };
            new dsOrder().SaveOrder(p, tr);
            tr.Commit();
            return Convert.ToInt64(dal.GetParameterValue(p[17], "RetOrderID"));
        }

        [Fact]
        public void SalesAndPurchaseOrdersAreSavedPrintedAndPlannedIntoAPurchaseOrder()
        {
            // The buyer is in group 34 and the supplier in group 33. The item's minimum stock of 1
            // feeds the purchase plan below.
            long buyer = NewAccount(34), supplier = NewAccount(33);
            long item = NewRow("INSERT INTO ItemMaster (ItemName, CompID, MinimumStock) VALUES (@p0, @p1, 1)", "Ring " + Guid.NewGuid().ToString("N").Substring(0, 6), Comp);
            // A sales order (type 1) for 5 and a purchase order (type 2) for 2, both for the same
            // item, dated 2024-06-01.
            long so = SaveOrder(1, buyer, item, 5), po = SaveOrder(2, supplier, item, 2);

            DataSet found = new dsOrder().GetOrderByID(new[] { dal.PrepareParameter("OrderID", DbType.Int64, so) });
            Assert.Equal(5m, Convert.ToDecimal(found.Tables[1].Rows[0]["Qty"]));
            Assert.False(Convert.ToBoolean(found.Tables[0].Rows[0]["IsReadOnly"].ToString()));
            DataSet print = new dsOrder().GetOrderByIDForReport(new[] { dal.PrepareParameter("OrderID", DbType.Int64, po) });
            // The report names type 2 "Purchase Order" and lists the order's single line.
            Assert.Equal("Purchase Order", print.Tables[0].Rows[0]["OrderTypeName"].ToString());
            Assert.Single(print.Tables[1].Rows);

            // The plan: 5 ordered + 1 minimum stock - 0 stock - 2 already on a purchase order = 4 to buy.
            DbParameter[] range = { dal.PrepareParameter("FromDate", DbType.DateTime, new DateTime(2024, 6, 1)),
                dal.PrepareParameter("ToDate", DbType.DateTime, new DateTime(2024, 6, 1)), dal.PrepareParameter("CompID", DbType.Int32, Comp) };
            // A range from 2024-06-01 to the same day still includes orders dated that day, so the
            // new sales order is listed for analysis.
            Assert.Single(new dsOrder().GetSalesOrderListForPurchaseOrderAnalysis(range).Select("OrderID = " + so));
            // OrderIDs is passed as a string, here holding a single id.
            DataTable plan = new dsOrder().GetOrderDetailsForPurchaseOrderAnalysis(new[] { dal.PrepareParameter("OrderIDs", DbType.String, so.ToString()),
                dal.PrepareParameter("FromDate", DbType.DateTime, new DateTime(2024, 6, 1)) });
            Assert.Equal(4L, Convert.ToInt64(plan.Rows[0]["QtyToOrder"]));

            // The planned 4 are ordered from the supplier as a new purchase order, flagged with
            // IsCreatePO 1.
            long newPo = SaveOrder(2, supplier, item, 4, 1);
            // The analysis row repeats the plan's figures: 5 ordered, 2 pending on a purchase
            // order, 4 to order, linked to the new purchase order. The ids are narrowed to int for
            // these properties.
            var rows = new List<BOProperties.PurchaseOrderAnalysis> { new BOProperties.PurchaseOrderAnalysis { PurchaseOrderID = (int)newPo, ItemID = item,
                CurrentOrder = 5, TotalOrder = 5, PendingPurchaseOrder = 2, QtyToOrder = 4, SupplierID = (int)supplier, DueDate = new DateTime(2024, 6, 10), Remark = "" } };
            // The analysis rows and the sales order ids are saved in one transaction.
            DbTransaction tr = dal.BeginDBTransaction();
            new dsPurchaseOrderAnalysis().SaveOrder(new[] { dal.PrepareParameter("PurchaseOrderDetail", DbType.String, JsonConvert.SerializeObject(rows)),
                dal.PrepareParameter("OrderIDs", DbType.String, so.ToString()) }, tr);
            tr.Commit();
            // Once its analysis is saved, the sales order no longer appears in the list for
            // analysis over the same range.
            Assert.Empty(new dsOrder().GetSalesOrderListForPurchaseOrderAnalysis(new[] { dal.PrepareParameter("FromDate", DbType.DateTime, new DateTime(2024, 6, 1)),
                dal.PrepareParameter("ToDate", DbType.DateTime, new DateTime(2024, 6, 1)), dal.PrepareParameter("CompID", DbType.Int32, Comp) }).Select("OrderID = " + so));
        }
    }

    // Reminders on their screens, opened as frmMainPro's icons open them after the owner's login.
    [Collection("UI")]
    public class RemindersUiTests
    {
        /// <summary>
        /// Inserts an active party of type 34 in company 1, named "V" plus 8 hex characters, and
        /// returns its id.
        /// </summary>
        static long NewParty() => NewRow("INSERT INTO Customer (CustName, CustType, CompID, IsActive) VALUES (@p0, 34, 1, 1)", "V" + Guid.NewGuid().ToString("N").Substring(0, 8));

        // The Reminder widget's full-screen icon (frmMainPro's pictureBox2): Print of a party's three reminders lists each once.
        [Fact]
        public void ReminderFullScreenPrintListsEachReminderOnce()
        {
            long party = NewParty();
            // Three reminders for the new party, each dated the database's current date.
            foreach (string text in new[] { "Call 1", "Call 2", "Call 3" })
                NewRow("INSERT INTO Remainder (AccID, RemDt, Remarks, CompanyID) VALUES (@p0, CURDATE(), @p1, 1)", party, text);
            // The main form's icon handlers are opened only after this login.
            StartUiTests.LogIn();
            // Filled inside the callback below, which runs on the opened reminder form.
            Dictionary<string, DataTable> printed = null;
            // The icon's click handler is invoked by name with a null sender. The assertion also
            // requires that Ui.Opened returns an empty collection.
            Assert.Empty(Ui.Opened(() => Ui.Call(new FentaNia.LanvaRio.frmMainPro(), "pictureBox2_Click_1", null, EventArgs.Empty), f =>
            {
                // Choosing the new party limits the print to its three reminders.
                Ui.Find<ComboBox>(f, "cmbNameSearch").SelectedValue = party;
                Ui.Call(f, "btnPrint_Click", f, EventArgs.Empty);
                printed = Ui.ReportTables(f);
            }));
            // The comparison is ordered and exact: each text appears once, in insertion order,
            // under the table and column names as they stand.
            Assert.Equal(new[] { "Call 1", "Call 2", "Call 3" }, printed["Tbl_Remaider"].Rows.Cast<DataRow>().Select(r => r["Reminder"].ToString()));
        }
    }
}
