/*
 * Reads and writes casting vouchers and the ledger entries they produce. Each read method packs
 * its arguments into named DbParameter objects through GenericDAL.PrepareParameter and hands them
 * to a new dsCasting. SaveRecord runs inside one database transaction. It first undoes any earlier
 * save of the same casting through RevertBack, then writes the header with SaveCasting, which
 * replaces CastID with the database's returned key. After that it writes the detail, metal-receipt
 * and bag rows and posts metal book, item stock, account and cash book entries, committing at the
 * end or rolling back on any failure. The direction of every posting depends on whether CastType
 * is 7.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    /// <summary>
    /// Header values such as CastNo, CastDt, CustID, KasarFine and PaidAmount are inherited
    /// properties, so callers set them on the instance before calling SaveRecord or SaveCasting.
    /// </summary>
    public class Casting : FentaNia.BOProperties.Casting
    {
        /// <summary>
        /// One GenericDAL per instance; it builds parameters, reads output values and starts
        /// transactions for every method here.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Returns the stored casting as a DataSet; RevertBack relies on Tables[1] holding one
        /// detail row per item with ItemID, Pairs, Gross, BagWt and NetWt columns.
        /// </summary>
        public DataSet GetCastingByID(Int64 CastID, decimal RoundOffBase)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[2];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetCastingByID(Parameters);
        }
        /// <summary>
        /// Looks up the stock of one item, passed to dsCasting as the single ItemID parameter.
        /// </summary>
        public DataSet GetItemStockTouchWise(Int64 ItemID)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetItemStockTouchWise(Parameters);
        }
        /// <summary>
        /// Same lookup as GetCastingByID with an added IsMg flag, for report output.
        /// </summary>
        public DataSet GetCastingByIDForReport(Int64 CastID, bool IsMg, decimal RoundOffBase)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[3];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetCastingByIDForReport(Parameters);
        }
        /// <summary>
        /// Any failure in building the parameters or running the query is rethrown to the caller;
        /// on success the DAL's table replaces the empty one created first.
        /// </summary>
        public DataTable GetLastSale(Int64 CustID, Int64 ItemID, Int32 CastType)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                int ParaCount = 0;
                DbParameter[] Parameters = new DbParameter[3];
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
                FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
                dtblTemp = obj.GetLastSale(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtblTemp;
        }
        /// <summary>
        /// FromDate and ToDate are nullable and are passed to PrepareParameter as they are, so a
        /// null date reaches the DAL as a null value rather than being replaced here.
        /// </summary>
        public DataTable GetCastingForSearch(string CastingNo, Int32 CastType, string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, Int32 CompanyID, Int64 UserID)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[8];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastingNo", DbType.String, CastingNo);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetCastingForSearch(Parameters);
        }
        /// <summary>
        /// Lists marks for one company, sent as CompID.
        /// </summary>
        public DataTable GetMarkList(Int32 CompID)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetMarkList(Parameters);
        }
        /// <summary>
        /// Argument order and parameter order differ here: CompID is sent first, under the name
        /// CompanyID, followed by AccountID and CastType.
        /// </summary>
        public DataTable GetCastingList(Int64 AccountID, Int32 CastType, Int32 CompID)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[3];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetCastingList(Parameters);
        }
        /// <summary>
        /// Finds the last casting for an account at a date and cast type; errors are rethrown
        /// unchanged to the caller.
        /// </summary>
        public DataTable GetLastCastingByDateAndAccountID(DateTime Date, long AccID,int CastTypeID)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                int ParaCount = 0;
                DbParameter[] Parameters = new DbParameter[3];
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastTypeID", DbType.Int32, CastTypeID);
                FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
                dtblTemp = obj.GetLastCastingByDateAndAccountID(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtblTemp;
        }
        /// <summary>
        /// RefTypes is a single string passed to the DAL as it is; this method calls the DAL's
        /// USP_GetLastTransByDateAccountIDAndRefType, whose name ends in the singular RefType.
        /// </summary>
        public DataTable USP_GetLastTransByDateAccountIDAndRefTypes(DateTime Date, long AccID, string RefTypes)
        {
            DataTable dtblTemp = new DataTable();
            try
            {
                int ParaCount = 0;
                DbParameter[] Parameters = new DbParameter[3];
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("RefTypes", DbType.String, RefTypes);
                FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
                dtblTemp = obj.USP_GetLastTransByDateAccountIDAndRefType(Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtblTemp;
        }
        /// <summary>
        /// Eight parameters, one per argument; a zero CastID or ItemID is sent as zero and is not
        /// treated as absent here.
        /// </summary>
        public DataTable GetRegisterForReport(long PartyID, long ItemID, int CastType, long CastID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[8];
            // The PartyID argument is sent under the name CustID.
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetRegisterForReport(Parameters);
        }
        /// <summary>
        /// Same as GetRegisterForReport without the ItemID filter, so seven parameters; PartyID
        /// again goes out as CustID.
        /// </summary>
        public DataTable GetRegisterSummaryForReport(long PartyID, int CastType, long CastID, DateTime FromDate, DateTime ToDate, int CompanyID, decimal RoundOffBase)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[7];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, PartyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetRegisterSummaryForReport(Parameters);
        }
        /// <summary>
        /// PartyID is placed before Type in the array even though Type comes earlier in the
        /// argument list.
        /// </summary>
        public DataTable GetItemRegisterForReport(Int64 CastID, Int32 CompanyID, int Type, Int64 PartyID)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[4];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("Type", DbType.Int32, Type);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetItemRegisterForReport(Parameters);
        }
        /// <summary>
        /// Eleven arguments map to eleven named parameters; AccTypeID is sent as AcTypeID and
        /// UserID as a 32-bit integer.
        /// </summary>
        public DataSet GetListForCasting(bool WithMfg, bool IsBranch, int AccTypeID, int CustomerTypeID, int CompID, int UserID, int Status, string AccountName, bool ShowCityWithAccName, string CatIDs ,int MUType)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[11];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, WithMfg);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("IsBranch", DbType.Boolean, IsBranch);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AccTypeID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CustomerTypeID", DbType.Int32, CustomerTypeID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("ShowCityWithAccName", DbType.Boolean, ShowCityWithAccName);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("CatIDs", DbType.String, CatIDs);
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("MUType", DbType.Int32, MUType);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetListForCasting(Parameters);
        }
        /// <summary>
        /// StatusIDs is one string holding all the status values, passed through unchanged.
        /// </summary>
        public DataTable GetBarcodeListByStatusIDs(string StatusIDs)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetBarcodeListByStatusIDs(Parameters);
        }
        /// <summary>
        /// Same shape as GetBarcodeListByStatusIDs but calls the DAL's casting-specific barcode
        /// list.
        /// </summary>
        public DataTable GetCastingBarcodeListByStatusIDs(string StatusIDs)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("StatusIDs", DbType.String, StatusIDs);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetCastingBarcodeListByStatusIDs(Parameters);
        }
        /// <summary>
        /// Looks up one barcode's details through a single Barcode parameter.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(string Barcode)
        {
            int ParaCount = 0;
            DbParameter[] Parameters = new DbParameter[1];
            Parameters[ParaCount++] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
            FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
            return obj.GetBarcodeDetailsByBarcode(Parameters);
        }
        /// <summary>
        /// Returns the casting key after saving, which for a new casting is the value SaveCasting
        /// read back from the database. The three lists are written in order: details first (with
        /// stock and metal postings), then metal receipts, then bags. Each list is keyed to the
        /// casting by overwriting its CastID or CastingID. An empty list writes nothing for that
        /// part.
        /// </summary>
        public Int64 SaveRecord(List<CastingDetail> CastingDetailList, List<CastingBags> CastingBagsList, List<CastingMetRec> CastingMetRecList, Int64 FineItemID, decimal RoundOffBase, Int64 KasarAccountID)
        {
            // Declared outside the try so the catch block can roll back a transaction that has
            // been started.
            DbTransaction DbTrans = null;
            try
            {
                FentaNia.BLL.CastingDetail CastingDetail_BLL = new CastingDetail();
                FentaNia.BLL.CastingMetRec CastingMetRec_BLL = new FentaNia.BLL.CastingMetRec();
                FentaNia.BLL.CastingBags CastingBags_BLL = new FentaNia.BLL.CastingBags();
                FentaNia.BLL.ItemStock ItemStock_BLL = new FentaNia.BLL.ItemStock();
                FentaNia.BLL.AccountTrans AccountTrans_BLL = new AccountTrans();
                FentaNia.BLL.MetalBook MetalBook_BLL = new MetalBook();
                FentaNia.BLL.Profit Profit_BLL = new Profit();
                FentaNia.BLL.CashBook CashBook_BLL = new FentaNia.BLL.CashBook();
                FentaNia.BLL.Remainder Remainder_BLL = new FentaNia.BLL.Remainder();
                // Every write below, including the revert of an earlier save, passes DbTrans so
                // that all of it commits or rolls back together.
                DbTrans = GenericDAL.BeginDBTransaction();
                // A positive CastID means an existing casting is being edited, so its old stock,
                // metal book, account and cash entries and its child rows are removed first. New
                // rows are then written as if the casting were new.
                if (CastID > 0)
                {
                    RevertBack(CastID, CastType, FineItemID, RoundOffBase, CompID, DbTrans);
                }
                // Must run before the loops because it sets CastID, which every detail, receipt,
                // bag and ledger row below uses as its reference.
                SaveCasting(DbTrans);
                decimal dcmlTotalGross = 0;
                decimal dcmlTotalAmount = 0;
                // Both totals add raw Gross and Amount for each detail row whatever CastType is.
                // For example, rows with Gross 10 and 4 give a total gross of 14.
                for (int i = 0; i < CastingDetailList.Count; i++)
                {
                    CastingDetailList[i].CastID = CastID;
                    CastingDetail_BLL.SaveCastingDetails(CastingDetailList[i], DbTrans);
                    // CastType 7 posts the detail rows as outgoing, with every quantity negated.
                    // Any other type posts them as incoming, with signs kept.
                    if (CastType == 7)
                    {
                        MetalBook_BLL.ItemID = CastingDetailList[i].ItemID;
                        MetalBook_BLL.CustID = CustID;
                        MetalBook_BLL.RefID = CastID;
                        MetalBook_BLL.TransDt = CastDt;
                        // For example, Gross 10 and BagWt 0.5 post Gross -10, Less -0.5 and Net
                        // -9.5.
                        MetalBook_BLL.Gross = CastingDetailList[i].Gross * -1;
                        MetalBook_BLL.Less = CastingDetailList[i].BagWt * -1;
                        // Net is always computed here as Gross minus BagWt rather than taken from
                        // the detail row.
                        MetalBook_BLL.Net = (CastingDetailList[i].Gross - CastingDetailList[i].BagWt) * -1;
                        MetalBook_BLL.Qty = CastingDetailList[i].Pairs * -1;
                        MetalBook_BLL.Rate = CastingDetailList[i].Rate;
                        MetalBook_BLL.LabourPerID = CastingDetailList[i].LaborPer;
                        MetalBook_BLL.MetalAmount = CastingDetailList[i].Amount * -1;
                        // Convert.ToByte throws OverflowException if CastType is outside 0 to 255,
                        // which rolls the whole save back.
                        MetalBook_BLL.RefType = Convert.ToByte(CastType);
                        MetalBook_BLL.Narration = "Casting: " + CastNo;
                        MetalBook_BLL.CompID = CompID;
                        MetalBook_BLL.ProcessTypeID = 0;
                        MetalBook_BLL.ProcessID = 0;
                        MetalBook_BLL.SaveMetalBook(MetalBook_BLL, DbTrans);

                        // The stock posting mirrors the metal book entry line for line, with the
                        // same signs, so stock and metal book move by equal amounts.
                        ItemStock_BLL.ItemID = CastingDetailList[i].ItemID;
                        ItemStock_BLL.Qty = CastingDetailList[i].Pairs * -1;
                        ItemStock_BLL.Gross = CastingDetailList[i].Gross * -1;
                        ItemStock_BLL.Less = CastingDetailList[i].BagWt * -1;
                        ItemStock_BLL.Net = (CastingDetailList[i].Gross - CastingDetailList[i].BagWt) * -1;
                        ItemStock_BLL.ISID = 0;
                        ItemStock_BLL.CompID = CompID;
                        ItemStock_BLL.Pack = 0;
                        ItemStock_BLL.QtyPerPack = 0;
                        // The stock entry is stamped with the current clock time, not with CastDt.
                        ItemStock_BLL.Date = DateTime.Now;
                        ItemStock_BLL.SaveItemStock(ItemStock_BLL, DbTrans);
                    }
                    else
                    {
                        // For types other than 7 the same detail values are posted with their
                        // stored signs.
                        MetalBook_BLL.ItemID = CastingDetailList[i].ItemID;
                        MetalBook_BLL.CustID = CustID;
                        MetalBook_BLL.RefID = CastID;
                        MetalBook_BLL.TransDt = CastDt;
                        MetalBook_BLL.Gross = CastingDetailList[i].Gross;
                        MetalBook_BLL.Less = CastingDetailList[i].BagWt;
                        MetalBook_BLL.Net = (CastingDetailList[i].Gross - CastingDetailList[i].BagWt);
                        MetalBook_BLL.Qty = CastingDetailList[i].Pairs;
                        MetalBook_BLL.Rate = CastingDetailList[i].Rate;
                        MetalBook_BLL.LabourPerID = CastingDetailList[i].LaborPer;
                        MetalBook_BLL.MetalAmount = CastingDetailList[i].Amount;
                        MetalBook_BLL.RefType = Convert.ToByte(CastType);
                        MetalBook_BLL.Narration = "Casting: " + CastNo;
                        MetalBook_BLL.CompID = CompID;
                        MetalBook_BLL.ProcessTypeID = 0;
                        MetalBook_BLL.ProcessID = 0;
                        MetalBook_BLL.SaveMetalBook(MetalBook_BLL, DbTrans);

                        ItemStock_BLL.ItemID = CastingDetailList[i].ItemID;
                        ItemStock_BLL.Qty = CastingDetailList[i].Pairs;
                        ItemStock_BLL.Gross = CastingDetailList[i].Gross;
                        ItemStock_BLL.Less = CastingDetailList[i].BagWt;
                        ItemStock_BLL.Net = (CastingDetailList[i].Gross - CastingDetailList[i].BagWt);
                        ItemStock_BLL.ISID = 0;
                        ItemStock_BLL.CompID = CompID;
                        ItemStock_BLL.Pack = 0;
                        ItemStock_BLL.QtyPerPack = 0;
                        ItemStock_BLL.Date = DateTime.Now;
                        ItemStock_BLL.SaveItemStock(ItemStock_BLL, DbTrans);
                    }
                    // Totals are accumulated after posting and feed only the account entries
                    // further down.
                    dcmlTotalGross = dcmlTotalGross + CastingDetailList[i].Gross;
                    dcmlTotalAmount = dcmlTotalAmount + CastingDetailList[i].Amount;
                }
                // Each received-metal row is posted against FineItemID, not against a detail item.
                // Its sign is the reverse of the detail rows: positive for type 7 and negative
                // otherwise.
                for (int i = 0; i < CastingMetRecList.Count; i++)
                {
                    CastingMetRecList[i].CastingID = CastID;
                    CastingMetRec_BLL.SaveCastingMetRec(CastingMetRecList[i], DbTrans);
                    // MetalBook_BLL is the same object used in the detail loop. LabourPerID,
                    // ProcessTypeID and ProcessID are not assigned in this loop, so they keep
                    // whatever value the last save on this object set.
                    if (CastType == 7)
                    {
                        // RecWt is posted as Gross and Net with zero Less, Qty, Rate and amount.
                        // For example, RecWt 3 posts Gross 3 and Net 3 for type 7.
                        MetalBook_BLL.ItemID = FineItemID;
                        MetalBook_BLL.CustID = CustID;
                        MetalBook_BLL.RefID = CastID;
                        MetalBook_BLL.TransDt = CastDt;
                        MetalBook_BLL.Gross = CastingMetRecList[i].RecWt;
                        MetalBook_BLL.Less = 0;
                        // Net is copied from Gross after Gross has been set, so the two always
                        // match for receipt rows.
                        MetalBook_BLL.Net = MetalBook_BLL.Gross;
                        MetalBook_BLL.Qty = 0;
                        MetalBook_BLL.Rate = 0;
                        MetalBook_BLL.MetalAmount = 0;
                        MetalBook_BLL.RefType = Convert.ToByte(CastType);
                        MetalBook_BLL.Narration = "Casting: " + CastNo;
                        MetalBook_BLL.CompID = CompID;
                        MetalBook_BLL.SaveMetalBook(MetalBook_BLL, DbTrans);
                    }
                    else
                    {
                        // The non-7 branch differs from the type 7 branch only in negating RecWt.
                        MetalBook_BLL.ItemID = FineItemID;
                        MetalBook_BLL.CustID = CustID;
                        MetalBook_BLL.RefID = CastID;
                        MetalBook_BLL.TransDt = CastDt;
                        // For example, RecWt 3 posts Gross -3 and therefore Net -3.
                        MetalBook_BLL.Gross = CastingMetRecList[i].RecWt * -1;
                        MetalBook_BLL.Less = 0;
                        MetalBook_BLL.Net = MetalBook_BLL.Gross;
                        MetalBook_BLL.Qty = 0;
                        MetalBook_BLL.Rate = 0;
                        MetalBook_BLL.MetalAmount = 0;
                        MetalBook_BLL.RefType = Convert.ToByte(CastType);
                        MetalBook_BLL.Narration = "Casting: " + CastNo;
                        MetalBook_BLL.CompID = CompID;
                        MetalBook_BLL.SaveMetalBook(MetalBook_BLL, DbTrans);
                    }
                }
                // Bags carry no ledger effect here; they are only stored against the casting.
                for (int i = 0; i < CastingBagsList.Count; i++)
                {
                    CastingBagsList[i].CastingID = CastID;
                    CastingBags_BLL.SaveCastingBags(CastingBagsList[i], DbTrans);
                }
                // Account entries are written only when the details produced some gross or amount.
                // A casting with all-zero rows, or with no rows, posts nothing to accounts, even
                // if kasar or paid values are set.
                if (dcmlTotalGross != 0 || dcmlTotalAmount != 0)
                {
                    if (CastType == 7)
                    {
                        // The kasar account receives KasarFine and KasarAmount with the same sign
                        // in both branches; only the customer entry is flipped.
                        AccountTrans_BLL.SaveAccountTrans(CastDt, KasarAccountID, KasarFine, KasarAmount, Convert.ToByte(CastType), CastID, "Casting: " + CastNo, CompID, 0, DbTrans);

                        // Customer balance is total gross plus kasar fine minus paid fine, and the
                        // same for amounts, negated for type 7. For example, gross 10, KasarFine
                        // 0.1 and PaidFine 2 give -8.1; amount 500, KasarAmount 5 and PaidAmount
                        // 100 give -405.
                        AccountTrans_BLL.SaveAccountTrans(CastDt, CustID, -1 * (dcmlTotalGross + KasarFine - PaidFine), -1 * (dcmlTotalAmount + KasarAmount - PaidAmount), Convert.ToByte(CastType), CastID, "Casting: " + CastNo, CompID, 0, DbTrans);
                    }
                    else
                    {
                        AccountTrans_BLL.SaveAccountTrans(CastDt, KasarAccountID, KasarFine, KasarAmount, Convert.ToByte(CastType), CastID, "Casting: " + CastNo, CompID, 0, DbTrans);

                        // Same formula without negation. With the figures above, the customer is
                        // posted 8.1 fine and 405 amount.
                        AccountTrans_BLL.SaveAccountTrans(CastDt, CustID, dcmlTotalGross + KasarFine - PaidFine, dcmlTotalAmount + KasarAmount - PaidAmount, Convert.ToByte(CastType), CastID, "Casting: " + CastNo, CompID, 0, DbTrans);
                    }
                }
                // Cash is posted whenever PaidAmount is non-zero, independently of the totals
                // check above.
                if (PaidAmount != 0)
                {
                    if (CastType == 7)
                    {
                        // Type 7 records the payment as a positive receipt. Other types record
                        // PaidAmount negated, as money paid out.
                        CashBook_BLL.SaveCashBook(CastDt, PaidAmount, CastID, Convert.ToInt16(CastType), "Received Amount Of Casting: " + CastNo, CompID, CustID, DbTrans, true);
                    }
                    else
                    {
                        CashBook_BLL.SaveCashBook(CastDt, PaidAmount * -1, CastID, Convert.ToInt16(CastType), "Paid Amount Of Casting: " + CastNo, CompID, CustID, DbTrans, true);
                    }
                }
                // Commit happens only after every list and ledger write succeeded; CastID is then
                // the saved key.
                DbTrans.Commit();
                return CastID;
            }
            catch (Exception exc)
            {
                // The transaction may still be null if BeginDBTransaction itself failed, so
                // rollback is skipped in that case before rethrowing.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw exc;
            }
        }
        /// <summary>
        /// Writes the header from the inherited properties and afterwards overwrites CastID with
        /// the key the stored procedure returns. Callers must therefore read CastID only after this
        /// returns.
        /// </summary>
        public void SaveCasting(DbTransaction DbTrans)
        {
            try
            {
                int ParaCount = 0;
                // Twenty-five input parameters fill slots 0 to 24, and the final slot, 25, holds
                // the output key.
                DbParameter[] Parameters = new DbParameter[26];
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastNo", DbType.String, CastNo);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastType", DbType.Int32, CastType);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastDt", DbType.DateTime, CastDt);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("KasarFine", DbType.Decimal, KasarFine);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("KasarAmount", DbType.Decimal, KasarAmount);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("PaidAmount", DbType.Decimal, PaidAmount);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("PaidFine", DbType.Decimal, PaidFine);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("TotalNet", DbType.Decimal, TotalNet);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("TotalFine", DbType.Decimal, TotalFine);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, TotalAmount);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldTotalAmount", DbType.Decimal, OldTotalAmount);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldNet", DbType.Decimal, OldNet);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("LotStatusID", DbType.Int32, LotStatusID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldQty", DbType.Int32, OldQty);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("Qty", DbType.Int32, Qty);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, OldCustomer);
                // ParaCount is deliberately not incremented here, so Parameters[ParaCount] still
                // points at this output parameter when its value is read back below.
                Parameters[ParaCount] = GenericDAL.PrepareParameter("RetCastID", DbType.Int64, ParameterDirection.Output, 0);
                FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
                obj.SaveCasting(Parameters, DbTrans);
                // Convert.ToInt64 turns the returned output value into the casting key used by all
                // child rows and postings.
                CastID = Convert.ToInt64(GenericDAL.GetParameterValue(Parameters[ParaCount], "RetCastID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Deletes one casting in its own transaction. Stock and ledger effects are reversed
        /// through RevertBack and the header row is then deleted with log details such as LogNote,
        /// UserFullName and the old totals.
        /// </summary>
        public void DeleteCasting(long CastID, int CastType, Int64 FineItemID, decimal RoundOffBase, string VoucherNo, DateTime VoucherDt, string LogNote, string UserFullName, int CompID, decimal OldNet, decimal OldAmount, decimal OldQty)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int ParaCount = 0;
                // Nine parameters are prepared before the revert, but they are sent to the DAL
                // only after RevertBack has run.
                DbParameter[] Parameters = new DbParameter[9];
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldNet", DbType.Decimal, OldNet);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldAmount", DbType.Decimal, OldAmount);
                Parameters[ParaCount++] = GenericDAL.PrepareParameter("OldQty", DbType.Decimal, OldQty);
               
                // Reverting first lets RevertBack read the stored detail rows through
                // GetCastingByID before the delete below removes the casting.
                RevertBack(CastID, CastType, FineItemID, RoundOffBase, CompID, DbTrans);
                FentaNia.DAL.dsCasting obj = new FentaNia.DAL.dsCasting();
                // Runs on the same DbTrans as the revert, so a failure in either leaves stock,
                // ledgers and the casting unchanged after rollback.
                obj.DeleteCastingByID(Parameters, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Undoes a saved casting's effects without deleting its header. It re-posts each stored
        /// detail row to item stock with the opposite sign, then deletes the metal book, account
        /// and cash book entries and the receipt, detail and bag rows for CastID. Callers supply
        /// CastType and CompID, which select the sign and the rows deleted.
        /// </summary>
        public void RevertBack(long CastID, int CastType, Int64 FineItemID, decimal RoundOffBase, int CompID, DbTransaction DbTrans)
        {
            try
            {
                FentaNia.BLL.Casting Casting_BLL = new FentaNia.BLL.Casting();
                FentaNia.BLL.CastingDetail CastingDetail_BLL = new CastingDetail();
                FentaNia.BLL.CastingBags CastingBags_BLL = new FentaNia.BLL.CastingBags();
                FentaNia.BLL.CastingMetRec CastingMetRec_BLL = new FentaNia.BLL.CastingMetRec();
                FentaNia.BLL.ItemStock ItemStock_BLL = new FentaNia.BLL.ItemStock();
                FentaNia.BLL.AccountTrans AccountTrans_BLL = new AccountTrans();
                FentaNia.BLL.MetalBook MetalBook_BLL = new MetalBook();
                FentaNia.BLL.Profit Profit_BLL = new Profit();
                FentaNia.BLL.CashBook CashBook_BLL = new FentaNia.BLL.CashBook();
                FentaNia.BLL.Remainder Remainder_BLL = new FentaNia.BLL.Remainder();
                // The stored casting is read through GetCastingByID on a new Casting object. That
                // method takes no transaction parameter, and this read happens before any delete
                // below.
                DataSet dsCasting = new Casting().GetCastingByID(CastID, RoundOffBase);
                // Only Tables[1], the detail rows, drives the stock reversal; an empty table
                // reverses no stock.
                DataTable dtblDetailCasting = dsCasting.Tables[1];
                {
                    for (int j = 0; j < dtblDetailCasting.Rows.Count; j++)
                    {
                        // Reversal signs are the opposite of SaveRecord's. Type 7 adds the stored
                        // quantities back, offsetting the negative posting made at save time;
                        // other types post them negated.
                        if (CastType == 7)
                        {
                            ItemStock_BLL.ItemID = Convert.ToInt64(dtblDetailCasting.Rows[j]["ItemID"]);
                            // Values come from the stored row, so NetWt here is the database's
                            // figure rather than Gross minus BagWt. Pairs is converted to a 64-bit
                            // integer.
                            ItemStock_BLL.Qty = Convert.ToInt64(dtblDetailCasting.Rows[j]["Pairs"]);
                            ItemStock_BLL.Gross = Convert.ToDecimal(dtblDetailCasting.Rows[j]["Gross"]);
                            ItemStock_BLL.Less = Convert.ToDecimal(dtblDetailCasting.Rows[j]["BagWt"]);
                            ItemStock_BLL.Net = Convert.ToDecimal(dtblDetailCasting.Rows[j]["NetWt"]);
                            ItemStock_BLL.ISID = 0;
                            ItemStock_BLL.CompID = CompID;
                            ItemStock_BLL.Pack = 0;
                            ItemStock_BLL.QtyPerPack = 0;
                            ItemStock_BLL.Date = DateTime.Now;
                            ItemStock_BLL.SaveItemStock(ItemStock_BLL, DbTrans);
                        }
                        else
                        {
                            ItemStock_BLL.ItemID = Convert.ToInt64(dtblDetailCasting.Rows[j]["ItemID"]);
                            // For example, a stored row with Pairs 5 and Gross 10 posts Qty -5 and
                            // Gross -10, offsetting the +5 and +10 posted when it was saved.
                            ItemStock_BLL.Qty = Convert.ToInt64(dtblDetailCasting.Rows[j]["Pairs"]) * -1;
                            ItemStock_BLL.Gross = Convert.ToDecimal(dtblDetailCasting.Rows[j]["Gross"]) * -1;
                            ItemStock_BLL.Less = Convert.ToDecimal(dtblDetailCasting.Rows[j]["BagWt"]) * -1;
                            ItemStock_BLL.Net = Convert.ToDecimal(dtblDetailCasting.Rows[j]["NetWt"]) * -1;

                            ItemStock_BLL.ISID = 0;
                            ItemStock_BLL.CompID = CompID;

                            ItemStock_BLL.Pack = 0;
                            ItemStock_BLL.QtyPerPack = 0;
                            ItemStock_BLL.Date = DateTime.Now;
                            ItemStock_BLL.SaveItemStock(ItemStock_BLL, DbTrans);
                        }
                    }
                }
                // Ledger rows are removed by casting key and type, so the type passed in must
                // match the type the casting was saved with.
                MetalBook_BLL.DeleteMetalBook(CastID, Convert.ToInt16(CastType), CompID, DbTrans);
                AccountTrans_BLL.DeleteAccountTrans(CastID, CompID, Convert.ToInt32(CastType), 0, DbTrans);
                CashBook_BLL.DeleteCashBook(CastID, Convert.ToInt16(CastType), DbTrans);
                CastingMetRec_BLL.DeleteCastingMetRec(CastID, DbTrans);
                // Child rows are deleted last, after stock has been reversed from them; SaveRecord
                // then writes fresh rows under the same CastID.
                CastingDetail_BLL.DeleteCastingDetails(CastID, DbTrans);
                CastingBags_BLL.DeleteCastingBags(CastID, DbTrans);
            }
            catch (Exception exc)
            {
                throw exc;
            }

        }
    }
}
