/*
 * Business-layer wrapper over the dsItemStock data class for item stock rows and for a range of
 * stock, profit, credit and backup reports. Nearly every method follows one pattern: it fills a
 * fixed-size DbParameter array through the shared GenericDAL helper, passes it to a new
 * dsItemStock, and returns the DataTable or DataSet that comes back, rethrowing any exception.
 * SaveItemStock and UpdatItemStockGrossByID write inside a DbTransaction that the caller supplies.
 * MergeItem is the only method that opens its own transaction. It reduces the issued rows, inserts
 * new rows, and records MetalBook and Log entries for each row before it commits.
 */
using System;
using System.Collections.Generic;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
namespace FentaNia.BLL
{
    public partial class ItemStock : FentaNia.BOProperties.ItemStock
    {
        /// <summary>
        /// One helper instance per ItemStock object, shared by every method here to build
        /// parameters, read output values and, in MergeItem, begin the transaction. The field name
        /// matches its type name, so inside this class GenericDAL refers to this instance.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Inserts one stock row from obj's properties through dsItemStock inside dbTrans, then
        /// writes the new key back into obj.ISID. The caller owns dbTrans: this method neither
        /// commits nor rolls back. MergeItem relies on this when it saves each row of RetList.
        /// </summary>
        public void SaveItemStock(ItemStock obj, DbTransaction dbTrans)
        {
            // The index moves up by one after each input parameter, so the thirteen inputs fill
            // slots 0 to 12 in the order written.
            int i=0;
            // The size must equal thirteen inputs plus one output. A smaller array throws
            // IndexOutOfRangeException while it is being filled, and a larger one leaves a null
            // slot in the array passed on.
            DbParameter[] arrDbParam = new DbParameter[14];
            arrDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Net", DbType.Decimal, obj.Net);
            // obj.Qty is sent under the name Pcs as a decimal, so a fractional quantity is passed
            // through unchanged here.
            arrDbParam[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Decimal, obj.Qty);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, obj.Pack);
            arrDbParam[i++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, obj.QtyPerPack);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
            arrDbParam[i++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, obj.Date);
            arrDbParam[i++] = GenericDAL.PrepareParameter("LocationID", DbType.Int64, obj.LocationID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, obj.CompYearID);
            // i is not incremented on this line, so after the thirteen inputs i is 13 and stays
            // 13. The read-back below then addresses the same slot 13 that holds this output
            // parameter.
            arrDbParam[i] = GenericDAL.PrepareParameter("RetISID", DbType.Int64, System.Data.ParameterDirection.Output, 0);
            dsItemStock objds = new dsItemStock();
            // The insert runs on dbTrans, so the new row is only visible to other connections
            // after the caller commits.
            objds.SaveItemStock(arrDbParam, dbTrans);
            // Reads the output value that the insert filled in. If that value were DBNull,
            // Convert.ToInt64 would throw here instead of leaving ISID at its old value.
            obj.ISID = Convert.ToInt64(GenericDAL.GetParameterValue( arrDbParam[i],"RetISID"));
        }

        /// <summary>
        /// Credit report with interest: sends customer, company, optional date range, opening and
        /// zero-balance switches, fine rate, type and a gold flag, and returns every table of the
        /// resulting DataSet. GetAccTransForCreditReport further down builds the same nine
        /// parameter names but calls a different dsItemStock method.
        /// </summary>
        public DataSet GetAccTransForCreditReportWithInterestCalculationSecond(long CustID, int CompID, DateTime? FromDate, DateTime? ToDate,
            Boolean IncludeOpening, Boolean IncludingZero, decimal FineRate, int Type, bool IsGold)
        {
            // If the data call throws, this empty DataSet is never returned because the exception
            // propagates; it only holds the result on success.
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[9];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // FromDate and ToDate are nullable and are passed to PrepareParameter as they are,
                // with no default range filled in here.
                arrDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
                arrDbParam[i++] = GenericDAL.PrepareParameter("FineRate", DbType.Decimal, FineRate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsGold", DbType.Int32, IsGold);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetAccTransForCreditReportWithInterestCalculationSecond(arrDbParam);
            }
            catch (Exception ex)
            {
                // The exception is passed on to the caller; nothing is retried or logged at this
                // level.
                throw ex;
            }
            return dt;
        }

        // Return on investment by item (frmRptReturnOfInvestment): purchases and sales of each item, then discount, expenses and kasar.
        public DataSet GetReturnOfInvestmentForReport(int CompID, int ItemID, int CatID, long CustID, DateTime? FromDate, DateTime? ToDate)
        {
            // No try/catch here, unlike most methods in this class, so any failure from the data
            // layer reaches the caller directly.
            int i = 0;
            DbParameter[] arrDbParam = new DbParameter[6];
            arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int32, ItemID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, CatID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsItemStock objds = new dsItemStock();
            return objds.GetReturnOfInvestmentForReport(arrDbParam);
        }

        // The bills of one type holding the item, with the item's weight, packs, quantity and amount on each.
        public DataTable GetSalePurchaseForReturnOfInvestment(long PartyID, int BillType, long BillID, DateTime? FromDate, DateTime? ToDate, int CompanyID,
            decimal RoundOffBase, long UserID, bool IncludingQty, long ItemID)
        {
            // Ten inputs, in the order written, for a per-bill listing that is filtered to one
            // item.
            int i = 0;
            DbParameter[] arrDbParam = new DbParameter[10];
            // The PartyID argument travels under the parameter name CustID. Callers pass the party
            // and the data layer sees it as the customer.
            arrDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("BillType", DbType.Int32, BillType);
            arrDbParam[i++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            arrDbParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            arrDbParam[i++] = GenericDAL.PrepareParameter("IncludingQty", DbType.Boolean, IncludingQty);
            arrDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            dsItemStock objds = new dsItemStock();
            return objds.GetSalePurchaseForReturnOfInvestment(arrDbParam);
        }

        /// <summary>
        /// Stock-limit report: CategoryIDs is a string, so a caller can pass more than a single
        /// number. IsOnlyOutOfLimit is an int switch rather than a bool.
        /// </summary>
        public DataTable GetItemStockLimitForReport(int CompanyID,string CategoryIDs,int ItemNameID,int IsOnlyOutOfLimit)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[4];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                // The string is sent under the singular name CategoryID. Renaming either side
                // breaks the match with what dsItemStock expects.
                arrDbParam[i++] = GenericDAL.PrepareParameter("CategoryID", DbType.String, CategoryIDs);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ItemNameID", DbType.Int32, ItemNameID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsOnlyOutOfLimit", DbType.Int32, IsOnlyOutOfLimit);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockLimitForReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Shorter overload that delegates with PriceListID 0. Callers that have no price list get
        /// the same report as passing 0 explicitly.
        /// </summary>
        public DataTable GetItemStockForStockSummaryReport(int CompID, int ItemID, int Category, Boolean IsItemWiseBarcode, Boolean StockOnlyInPc)
        {
            return GetItemStockForStockSummaryReport(CompID, ItemID, Category, IsItemWiseBarcode, StockOnlyInPc, 0);
        }

        /// <summary>
        /// Stock summary with an integer category. GetItemStockForStockSummaryReportNew below takes
        /// the category as a string and adds three more filters.
        /// </summary>
        public DataTable GetItemStockForStockSummaryReport(int CompID, int ItemID, int Category, Boolean IsItemWiseBarcode, Boolean StockOnlyInPc,int PriceListID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[6];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // The item filter is sent under the name Item, not ItemID. Each report method
                // keeps the name its own dsItemStock call expects.
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                arrDbParam[i++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForStockSummaryReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Extended stock summary: nine inputs, adding a pack-quantity switch, an include-zero
        /// switch and a supplier filter to the six used by the older overload.
        /// </summary>
        public DataTable GetItemStockForStockSummaryReportNew(int CompID, int ItemID, string Category, Boolean IsItemWiseBarcode, Boolean StockOnlyInPc,
            int PriceListID,Boolean WithQtyPerPack,Boolean IsIncludingZero,long SupplierID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[9];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                // The category travels as a string here, whereas the int overload above sends
                // DbType.Int32 under the same name.
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.String, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                arrDbParam[i++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("WithQtyPerPack", DbType.Boolean, WithQtyPerPack);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsIncludingZero", DbType.Boolean, IsIncludingZero);
                // SupplierID is a long and is sent as Int64, matching the width used for the party
                // and customer ids elsewhere in this class.
                arrDbParam[i++] = GenericDAL.PrepareParameter("SupplierID", DbType.Int64, SupplierID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForStockSummaryReportNew(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Reconciliation listing for a company, an item and a string category, with an
        /// include-zero switch.
        /// </summary>
        public DataTable GetItemStockForReconciliation(int CompID, int ItemID, string Category, Boolean IncludingZero)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[4];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.String, Category);
                // The Boolean IncludingZero is declared with DbType.String here, so
                // PrepareParameter receives a bool value under a string type.
                arrDbParam[i++] = GenericDAL.PrepareParameter("IncludingZero", DbType.String, IncludingZero);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForReconciliation(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Same filters as GetItemStockForReconciliation but without the include-zero switch, and
        /// it calls a separate dsItemStock method.
        /// </summary>
        public DataTable GetItemStockForReconciliationForUlti(int CompID, int ItemID, string Category)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[3];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.String, Category);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForReconciliationForUlti(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Report of packing and other stock, filtered by company, item and integer category.
        /// </summary>
        public DataTable GetPackingAndOtherStockForReport(int CompID, int ItemID, int Category)
        {
            DataTable dt = new DataTable();
            try
            {
                int i=0;
                DbParameter[] arrDbParam = new DbParameter[3];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetPackingAndOtherStockForReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Profit report by item and category, with the barcode-mode switch and a price list id.
        /// The values used come from the data layer.
        /// </summary>
        public DataTable GetProfitReport(int CompID, int ItemID, int CategoryID, Boolean IsItemWiseBarcode,int PriceListID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[5];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int32, CategoryID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetProfitReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Merges stock in one transaction. Each IssueList row is reduced and booked out, then each
        /// RetList row is inserted and booked in, and every row gets a log entry. Either all of
        /// these writes commit together or none of them do.
        /// </summary>
        public void MergeItem(List<ItemStock> IssueList, List<ItemStock> RetList, DateTime TransDt, string UserFullName)
        {
            // Declared outside the try so the catch can still reach it. It stays null if
            // BeginDBTransaction itself fails, and the null check below depends on that.
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // Reassigned for every row before it is logged, so each log entry carries only its
                // own row's summary.
                string Note = "";

                // Issue side: each row must already exist, because it is addressed by obj.ISID.
                foreach (ItemStock obj in IssueList)
                {
                    // PlusMinus is passed as true and CPG as 0. The decimal Qty is cast to long
                    // for the piece count, which truncates it, so 5.9 becomes 5.
                    UpdatItemStockGrossByID(obj.ISID, true, obj.Gross, obj.Less, obj.Net, obj.Pack, obj.PackUnitID,
                        obj.QtyPerPack, 0, (long)obj.Qty, obj.QtyUnitID, dbTrans);
                    
                    // The outgoing MetalBook entry mirrors the stock change with every weight,
                    // pack and quantity negated. Qty-per-pack and the unit ids are not negated,
                    // because they describe the unit rather than an amount.
                    MetalBook objb = new MetalBook();
                    objb.TransDt = TransDt;
                    objb.ItemID = obj.ItemID;
                    // The cast applies before the multiplication, so Net is truncated toward zero
                    // first. For example, Net 12.75 becomes 12 and then Box is -12.
                    objb.Box = (long)obj.Net * -1;
                    objb.Gross = obj.Gross * -1;
                    objb.Less = obj.Less * -1;
                    objb.Net = obj.Net * -1;
                    objb.Pack = obj.Pack * -1;
                    objb.PackUnitID = obj.PackUnitID;
                    objb.QtyPerPack = obj.QtyPerPack;
                    objb.QtyPerPackUnitID = obj.QtyUnitID;
                    objb.Qty = obj.Qty * -1;
                    // RefID and RefType are both 0 and CustID is 0, so these entries are tied to
                    // no bill and no party.
                    objb.RefID = 0;
                    objb.RefType = 0;
                    objb.Narration = "Merge Item Out";
                    objb.CompID = obj.CompID;
                    // The cost unit is taken from the pack unit; ItemStock's own CostUnitID is not
                    // used in this entry.
                    objb.CostUnitID = obj.PackUnitID;
                    objb.CustID = 0;
                    objb.SaveMetalBook(objb, dbTrans);

                    Log objLog = new Log();
                    // The note joins the item name with labelled values. A row with gross 10.5,
                    // less 0.5, net 10, pack 2, qty-per-pack 1 and qty 3 yields the name followed
                    // by " G:10.5 L:0.5 N:10 P:2 Q/P:1 Q:3", in the current culture's number
                    // format.
                    Note = obj.ItemName + " G:" + obj.Gross + " L:" + obj.Less + " N:" + obj.Net + " P:" + obj.Pack + 
                        " Q/P:" + obj.QtyPerPack + " Q:" + obj.Qty;

                    objLog.Operation = "Merge Item Out";
                    objLog.VocherNo = "Merge Item Out";
                    objLog.VoucherDate = TransDt;
                    // All old and new amounts in the log are zeroed; the merge details are carried
                    // only in Note.
                    objLog.OldFine = 0;
                    objLog.NewFine = 0;
                    objLog.OldNet = 0;
                    objLog.NewNet = 0;
                    objLog.OldAmount = 0;
                    objLog.NewAmount = 0;
                    objLog.OldTotalQty = 0;
                    objLog.NewTotalQty = 0;
                    objLog.Note = Note;
                    objLog.UserName = UserFullName;
                    objLog.CompID = obj.CompID;
                    objLog.OldCustomer = "";
                    objLog.NewCustomer = "";
                    Company objCom = new Company();
                    // SaveLog is given dbTrans, so the log entry is rolled back together with the
                    // stock change if a later row fails.
                    objCom.SaveLog(objLog, dbTrans);
                }

                // Receive side: it runs only after every issue row has been processed, inside the
                // same transaction.
                foreach (ItemStock obj in RetList)
                {
                    // Inserts a new stock row and sets obj.ISID to the returned key, so the
                    // caller's RetList objects hold their new ids once this returns.
                    SaveItemStock(obj, dbTrans);

                    MetalBook objb = new MetalBook();
                    objb.TransDt = TransDt;
                    objb.ItemID = obj.ItemID;
                    // Same truncating cast as on the issue side but not negated, so Net 12.75
                    // gives Box 12.
                    objb.Box = (long)obj.Net;
                    objb.Gross = obj.Gross;
                    objb.Less = obj.Less;
                    objb.Net = obj.Net;
                    objb.Pack = obj.Pack;
                    objb.PackUnitID = obj.PackUnitID;
                    objb.QtyPerPackUnitID = obj.QtyUnitID;
                    objb.QtyPerPack = obj.QtyPerPack;
                    objb.Qty = obj.Qty;
                    objb.RefID = 0;
                    objb.RefType = 0;
                    objb.Narration = "Merge Item In";
                    objb.CompID = obj.CompID;
                    objb.CustID = 0;
                    // As on the issue side, the cost unit is copied from the pack unit.
                    objb.CostUnitID = obj.PackUnitID;
                    objb.SaveMetalBook(objb, dbTrans);

                    Log objLog = new Log();
                    Note = obj.ItemName + " G:" + obj.Gross + " L:" + obj.Less + " N:" + obj.Net + " P:" + obj.Pack +
                        " Q/P:" + obj.QtyPerPack + " Q:" + obj.Qty;

                    objLog.Operation = "Merge Item In";
                    objLog.VocherNo = "Merge Item In";
                    objLog.VoucherDate = TransDt;
                    objLog.OldFine = 0;
                    objLog.NewFine = 0;
                    objLog.OldNet = 0;
                    objLog.NewNet = 0;
                    objLog.OldAmount = 0;
                    objLog.NewAmount = 0;
                    objLog.OldTotalQty = 0;
                    objLog.NewTotalQty = 0;
                    objLog.Note = Note;
                    objLog.UserName = UserFullName;
                    objLog.CompID = obj.CompID;
                    objLog.OldCustomer = "";
                    objLog.NewCustomer = "";
                    Company objCom = new Company();
                    objCom.SaveLog(objLog, dbTrans);
                }
                // Commit is reached only if every update, insert, MetalBook entry and log entry
                // for both lists succeeded. With both lists empty it commits an empty transaction.
                dbTrans.Commit();
            }
            catch (Exception)
            {
                // Rolls back only a transaction that was actually begun, then rethrows with throw;
                // so the caller sees the original exception.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw;
            }
        }
        /// <summary>
        /// Item register listing, filtered by company, item, integer category and the barcode-mode
        /// switch.
        /// </summary>
        public DataTable GetItemStockForItemRegister(int CompID, int ItemID, int Category, Boolean IsItemWiseBarcode)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[4];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForItemRegister(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Branch stock summary. The int argument ItemName is sent as the Item filter, just as
        /// ItemID is in the other report methods.
        /// </summary>
        public DataTable GetItemStockSummaryForBranch(int CompID, int ItemName,int Category,Boolean IsItemWiseBarcode)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[4];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemName);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockSummaryForBranch(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Raw-material stock summary, built with the same four parameter names and types as the
        /// branch summary above but calling a different dsItemStock method.
        /// </summary>
        public DataTable GetRawMaterialItemStockSummary(int CompID, int ItemName, int Category, Boolean IsItemWiseBarcode)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[4];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemName);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.Int32, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetRawMaterialItemStockSummary(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Stock for carry-forward: seven inputs, the same as the newer stock summary apart from
        /// the zero and supplier filters. The string category matches that newer summary.
        /// </summary>
        public DataTable GetItemStockForCarryForword(int CompID, int ItemID, string Category, Boolean IsItemWiseBarcode, 
            Boolean StockOnlyInPc, int PriceListID, Boolean WithQtyPerPack)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[7];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Item", DbType.Int32, ItemID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Category", DbType.String, Category);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                arrDbParam[i++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("WithQtyPerPack", DbType.Boolean, WithQtyPerPack);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForCarryForword(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Loads the stock rows that a merge will draw on. The ids arrive as one string, and any
        /// parsing of that string is left to the data layer.
        /// </summary>
        public DataTable GetItemStockForMerge(string ISIDs)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[1];
                // A single string parameter; this method does not check its format or whether it
                // is empty.
                arrDbParam[i++] = GenericDAL.PrepareParameter("ISIDs", DbType.String, ISIDs);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockForMerge(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        
        /// <summary>
        /// Fetches the stock row or rows for one ISID as a DataTable. An id with no row gives
        /// whatever dsItemStock returns for no match.
        /// </summary>
        public DataTable GetItemStockByISID(long ISID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[1];
                arrDbParam[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetItemStockByISID(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Adjusts an existing stock row, identified by ISID, by the given weights, packs, piece
        /// count and rate, within the caller's transaction. PlusMinus selects the direction and is
        /// passed under the name Type.
        /// </summary>
        public void UpdatItemStockGrossByID(long ISID, bool PlusMinus, decimal Gross, decimal Less, decimal Net, decimal Pack, int PackUnitID, decimal QtyPerPack, decimal CPG, long Pcs, int QtyUnitID
            , DbTransaction dbTrans)
        {
            try
            {
                // Gross, Less and Net are rounded to three decimals using Math.Round's default
                // to-even midpoint rule, so 1.2345 becomes 1.234 and 1.2346 becomes 1.235. Pack,
                // QtyPerPack and CPG are sent unrounded.
                Gross=Math.Round(Gross,3);
                Less = Math.Round(Less, 3);
                Net = Math.Round(Net, 3);
                DataTable dt = new DataTable();
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[11];
                arrDbParam[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, ISID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Type", DbType.Boolean, PlusMinus);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, Gross);
                // The Less value travels under the name LessWt, not Less as in SaveItemStock. Each
                // data-layer call needs its own names.
                arrDbParam[i++] = GenericDAL.PrepareParameter("LessWt", DbType.Decimal, Less);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Net", DbType.Decimal, Net);
                // The piece count is already a long here, so any fractional quantity was dropped
                // by the caller, as MergeItem does with its cast.
                arrDbParam[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, Pcs);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, Pack);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PackUnitID", DbType.Int32, PackUnitID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, QtyPerPack);
                arrDbParam[i++] = GenericDAL.PrepareParameter("QtyUnitID", DbType.Int32, QtyUnitID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, CPG);
                //Note - For Issue we are giving plus. it is no mistake. Earlier implemented code so just left.
                
                dsItemStock objds = new dsItemStock();
                // Runs on dbTrans and does not commit. The change becomes permanent only when the
                // caller commits, or it is undone on rollback.
                objds.UpdateItemStockGrossByID(arrDbParam, dbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Gathers a multi-table DataSet for backup over a date range, with user, barcode and
        /// piece-only switches, a sub-type, a rounding base and one item id.
        /// </summary>
        public DataSet GetDataForBackup(int CompID, int UserID, DateTime FromDate, DateTime ToDate, 
            Boolean IsItemWiseBarcode, Boolean StockOnlyInPc,int SubType,decimal RoundOffBase,long SilverItemID)
        {
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[9];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                // Unlike the report methods, these dates are declared as DbType.Date and are
                // non-nullable, so the caller must always supply a range.
                arrDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, IsItemWiseBarcode);
                arrDbParam[i++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);
                arrDbParam[i++] = GenericDAL.PrepareParameter("SubTypeID", DbType.Int32, SubType);
                arrDbParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                arrDbParam[i++] = GenericDAL.PrepareParameter("SilverItemID", DbType.Int64, SilverItemID);
                dsItemStock objds = new dsItemStock();
                // Returns straight from inside the try, so there is no separate result variable.
                return objds.GetDataForBackup(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Credit report without the interest variant. It takes the same nine inputs as the method
        /// at the top of the class and sends the gold flag as DbType.Boolean.
        /// </summary>
        public DataSet GetAccTransForCreditReport(long CustID, int CompID, DateTime? FromDate, DateTime? ToDate,
            Boolean IncludeOpening, Boolean IncludingZero, decimal FineRate, int Type, bool IsGold)
        {
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[9];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
                arrDbParam[i++] = GenericDAL.PrepareParameter("FineRate", DbType.Decimal, FineRate);
                arrDbParam[i++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
                arrDbParam[i++] = GenericDAL.PrepareParameter("IsGold", DbType.Boolean, IsGold);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetAccTransForCreditReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Credit-day settings for one account in one company, returned as a DataTable for the
        /// credit report.
        /// </summary>
        public DataTable GetCreditDayForCreditReport(int CompanyID, long AccountID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[2];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetCreditDayForCreditReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Company position report: two dates bound a range, together with a price list and a user,
        /// and every table of the DataSet is returned.
        /// </summary>
        public DataSet GetDataForCompanyPositionReport(int CompID,DateTime ToDateFrom,DateTime ToDateTo,int PriceListID,int UserID)
        {
            DataSet dt = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] arrDbParam = new DbParameter[5];
                arrDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // Both range ends are ordinary DateTime values, sent as DbType.DateTime, so any
                // time of day is passed as it is.
                arrDbParam[i++] = GenericDAL.PrepareParameter("ToDateFrom", DbType.DateTime, ToDateFrom);
                arrDbParam[i++] = GenericDAL.PrepareParameter("ToDateTo", DbType.DateTime, ToDateTo);
                arrDbParam[i++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);
                arrDbParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                dsItemStock objds = new dsItemStock();
                dt = objds.GetDataForCompanyPositionReport(arrDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
