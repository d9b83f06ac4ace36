/*
 * Wraps account, ledger, karigar stock, day-book, widget and status queries for the business
 * layer. Each public method packs its arguments into a DbParameter array through the shared
 * GenericDAL field. It hands that array to a new dsAccountMaster instance and returns the DataSet
 * or DataTable that object gives back. No method touches the properties inherited from the
 * BOProperties base. UpdateRateOfKarigar and CarryDForwardDeleteFromAccounts open their own
 * transaction from GenericDAL, commit on success and roll back on any exception. Most other
 * methods catch and rethrow, and a few have no try block, so their exceptions pass straight to the
 * caller.
 */
using System;
using System.Collections.Generic;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;



namespace FentaNia.BLL
{
    /// <summary>
    /// Derives from the BOProperties class of the same name, so an instance also carries the
    /// account property fields, even though every method here works only from its own arguments.
    /// </summary>
    public class AccountMaster : FentaNia.BOProperties.AccountMaster
    {
        /// <summary>
        /// Created together with the object and used by every method to build DbParameter values;
        /// UpdateRateOfKarigar and CarryDForwardDeleteFromAccounts also use it to begin their
        /// transactions.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        // Get account detail
        public DataSet GetAccountByID(long AccID)
        {
            // The empty DataSet made here is always overwritten by the data object's result, and
            // the catch rethrows, so the caller never receives this initial instance.
            DataSet dsDetails = new DataSet();
            try
            {
                // cnt starts at 0 and each post-increment stores the parameter at the current
                // index before advancing; with one parameter it ends at 1, equal to the array
                // length.
                int cnt = 0;
                // The array size must equal the number of PrepareParameter calls: one slot too few
                // throws IndexOutOfRangeException on the last assignment, and one too many leaves
                // a null slot at the end of the array handed on.
                DbParameter[] arrPram = new DbParameter[1];
                // The account id travels as a single Int64 parameter named AccID.
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                // A fresh data object is created on each call and is not kept once the method
                // returns; the same pattern repeats in every method below.
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccountByID(arrPram);
            }
            catch (Exception ex)
            {
                // Rethrows the caught exception object, so callers see the same exception type
                // that GenericDAL or the data object raised.
                throw ex;
            }
            return dsDetails;
        }
        // Get transporter detail
        public DataSet GetTransporterforRegister(long CustID,long TransporterID, int TransporterPayModeID, int AddToBillID, int PaidTypeID, DateTime? FromDate, DateTime? Todate,int CompID,long UserID, bool IsGold)
        {
            // Builds the ten-value filter for the transporter register: customer, transporter, pay
            // mode, add-to-bill, paid type, date range, company, user and gold flag.
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Ten slots for the ten assignments that follow; adding a filter means raising
                // this size as well.
                DbParameter[] arrPram = new DbParameter[10];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("TransporterID", DbType.Int64, TransporterID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("TransporterPayModeID",DbType.Int32, TransporterPayModeID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("AddToBillID", DbType.Int32, AddToBillID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("PaidTypeID", DbType.Int32, PaidTypeID);
                // The nullable dates are handed to PrepareParameter unchanged, null included; no
                // default date is substituted here.
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime,FromDate);
                // Parameter names are literal strings and differ in case between methods ('Todate'
                // here, 'ToDate' in GetAccDetailForReport), so keep each one exactly as written
                // when editing.
                arrPram[cnt++] = GenericDAL.PrepareParameter("Todate", DbType.DateTime,Todate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                // IsGold is the only Boolean in this request and closes the array at index 9.
                arrPram[cnt++] = GenericDAL.PrepareParameter("IsGold", DbType.Boolean, IsGold);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetTransporterforRegister(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Builds the ten-parameter account report request. WtDecimal is sent as a string typed
        /// DbType.String, not as a number. IncludeOpening, QtyUnitInAcc, StockOnlyInPc and
        /// IncludingZero each go as Boolean.
        /// </summary>
        public DataSet GetAccDetailForReport(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, string WtDecimal, long UserID, bool QtyUnitInAcc, bool StockOnlyInPc, bool IncludingZero)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Ten slots: three ids (CompID, CustID, UserID), two dates, one string and four
                // flags.
                DbParameter[] arrPram = new DbParameter[10];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                // WtDecimal is forwarded exactly as the caller supplies it; no parsing or range
                // check happens in this layer.
                arrPram[cnt++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
                arrPram[cnt++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, StockOnlyInPc);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
    
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccDetailForReport(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }
        /// <summary>
        /// Same request as GetAccDetailForReport without StockOnlyInPc, so the array shrinks to
        /// nine and the other parameters keep their relative order.
        /// </summary>
        public DataSet GetAccDetailForReportForKarigar(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, string WtDecimal, long UserID, bool QtyUnitInAcc, bool IncludingZero)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Nine slots, matching the nine assignments below; IncludingZero lands at index 8.
                DbParameter[] arrPram = new DbParameter[9];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrPram[cnt++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccDetailForReportForKarigar(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Extends the karigar report parameters with a second date range (ReturnFromDate,
        /// ReturnToDate), then ProcessNo as a string and ProcessTypeID and LotID as Int32. That
        /// gives thirteen in all.
        /// </summary>
        public DataSet GetAccDetailForReportForKarigarTFormat(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, string WtDecimal, long UserID, bool QtyUnitInAcc, DateTime? ReturnFromDate, DateTime? ReturnToDate, string ProcessNo, int ProcessTypeID, int LotID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Thirteen slots, counted as the eight karigar report values plus the two return
                // dates, ProcessNo, ProcessTypeID and LotID.
                DbParameter[] arrPram = new DbParameter[13];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrPram[cnt++] = GenericDAL.PrepareParameter("WtDecimal", DbType.String, WtDecimal);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
                // The return date range is nullable like the main one and is passed through
                // unchanged.
                arrPram[cnt++] = GenericDAL.PrepareParameter("ReturnFromDate", DbType.DateTime, ReturnFromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ReturnToDate", DbType.DateTime, ReturnToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, ProcessNo);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("LotID", DbType.Int32, LotID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccDetailForReportForKarigarTFormat(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }


        // Added to show data at start
        public DataSet GetAllDetailsForWidgets(int CompID, byte LanguageID, int LoginUserType, int UserID, DateTime FromDate, DateTime ToDate, decimal RoundOffBase, string LoadString, int CompSubTypeID, long CompAccID, int ParentCompID)
        {
            // There is no try block here, so any exception from GenericDAL or the data object
            // reaches the caller directly. The dates are non-nullable, so both bounds always carry
            // a value.
            int cnt = 0;
            // Eleven slots: the eleven method arguments, each sent once in argument order.
            DbParameter[] arrPram = new DbParameter[11];
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            // LanguageID is sent under the name LangID as a Byte, matching its byte argument.
            arrPram[cnt++] = GenericDAL.PrepareParameter("LangID", DbType.Byte, LanguageID);
            // LoginUserType goes under the name UserType, the same name used by the other
            // user-scoped queries in this class.
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            // LoadString is forwarded as a string without checks; a null argument is handed to
            // PrepareParameter as null.
            arrPram[cnt++] = GenericDAL.PrepareParameter("LoadString", DbType.String, LoadString);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompAccID", DbType.Int64, CompAccID);
            // CompAccID (Int64) and ParentCompID (Int32) are the last two values and exist only in
            // this variant, not in GetAllDetailsForWidgetsForAPI.
            arrPram[cnt++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            dsAccountMaster obj = new dsAccountMaster();
            // Returns the data object's result directly, without a local DataSet.
            return obj.GetAllDetailsForWidgets(arrPram);
        }

        // Added to show data at start
        public DataSet GetAllDetailsForWidgetsForAPI(int CompID, byte LanguageID, int LoginUserType, int UserID, long FineItemID, DateTime FromDate, DateTime ToDate, decimal RoundOffBase, string LoadString, int CompSubTypeID)
        {
            // Differs from GetAllDetailsForWidgets by adding FineItemID as Int64 right after
            // UserID and by dropping CompAccID and ParentCompID, which gives ten parameters. It
            // also has no try block.
            int cnt = 0;
            DbParameter[] arrPram = new DbParameter[10];
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("LangID", DbType.Byte, LanguageID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            // FineItemID sits at index 4, so every later parameter is shifted one place compared
            // with the non-API variant.
            arrPram[cnt++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            arrPram[cnt++] = GenericDAL.PrepareParameter("LoadString", DbType.String, LoadString);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
            dsAccountMaster obj = new dsAccountMaster();
            return obj.GetAllDetailsForWidgetsForAPI(arrPram);
        }


        /// <summary>
        /// Takes non-nullable dates, so both ends of the range are always supplied. The four
        /// parameters are company, customer and the two dates.
        /// </summary>
        public DataSet GetFineCashSummaryForAccounts(int CompID, long CustID, DateTime FromDate, DateTime ToDate)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Four slots, filled in the order CompID, CustID, FromDate, ToDate.
                DbParameter[] arrPram = new DbParameter[4];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetFineCashSummaryForAccounts(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Six-parameter transaction listing for one account. Here the dates are typed DbType.Date,
        /// while the report methods above type them DbType.DateTime.
        /// </summary>
        public DataSet GetAccTransForAccounts(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, int AccTypeID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[6];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                // Both nullable dates go as DbType.Date; a null is passed on as null.
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                // AccTypeID is the last value, sent as Int32.
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccTransForAccounts(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        // Added For Account Transactions
        public DataSet GetAccTransForAccountsForKarigar(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, int AccTypeID, bool QtyUnitInAcc, bool IncludingZero)
        {
            // Uses the same first six parameters as GetAccTransForAccounts in the same order, then
            // adds QtyUnitInAcc and IncludingZero, for eight in all.
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Eight slots; QtyUnitInAcc is at index 6 and IncludingZero at index 7.
                DbParameter[] arrPram = new DbParameter[8];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccTypeID", DbType.Int32, AccTypeID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, QtyUnitInAcc);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludingZero", DbType.Boolean, IncludingZero);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccTransForAccountsForKarigar(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Five parameters with DbType.Date dates and an IncludeOpening flag.
        /// GetItemWiseSummaryForKarigarForReport builds an identical array and differs only in
        /// which data-object method receives it.
        /// </summary>
        public DataSet GetItemWiseSummaryForKarigar(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Five slots: company, customer, two dates, IncludeOpening.
                DbParameter[] arrPram = new DbParameter[5];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetItemWiseSummaryForKarigar(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;

        }

        /// <summary>
        /// Shares its five-parameter layout with GetItemWiseKarigarStockDetails, with ItemID as
        /// Int64 in the last place. The two methods differ only in which data-object method they
        /// call.
        /// </summary>
        public DataSet GetItemWiseKarigarStock(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, long ItemID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[5];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                // ItemID replaces the IncludeOpening flag that the item-wise summary methods put
                // in this position.
                arrPram[cnt++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetItemWiseKarigarStock(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;

        }

        /// <summary>
        /// Builds the same array as GetItemWiseKarigarStock and hands it to
        /// GetItemWiseKarigarStockDetails on the data object instead.
        /// </summary>
        public DataSet GetItemWiseKarigarStockDetails(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, long ItemID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[5];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetItemWiseKarigarStockDetails(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;

        }
        /// <summary>
        /// Returns a DataTable instead of a DataSet. The array holds ProcessID first and CustID
        /// second, the reverse of the argument order.
        /// </summary>
        public DataTable GetKarigarStockSummary(long CustID, int ProcessID)
        {
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                // Two slots; there is no company or date filter in this request.
                DbParameter[] arrPram = new DbParameter[2];
                arrPram[cnt++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetKarigarStockSummary(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtDetails;
        }

        /// <summary>
        /// Same as GetKarigarStockSummary with SubType added as a third Int32 parameter.
        /// </summary>
        public DataTable GetProcessWiseKarigarStockSummary(long CustID, int ProcessID, int SubType)
        {
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                // Three slots, in the order ProcessID, CustID, SubType.
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("SubType", DbType.Int32, SubType);
                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetProcessWiseKarigarStockSummary(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            } 
            return dtDetails;
        }
        /// <summary>
        /// Builds the same five parameters as GetItemWiseSummaryForKarigar and calls the
        /// report-specific data-object method.
        /// </summary>
        public DataSet GetItemWiseSummaryForKarigarForReport(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[5];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetItemWiseSummaryForKarigarForReport(arrPram);
            }
            catch (Exception ex)
            {
                throw ex; 
            }
            return dsDetails;

        }

        /// <summary>
        /// Changes a karigar rate inside a transaction this method owns. It begins the transaction,
        /// builds ten parameters, passes both to the data object, then commits. Any exception rolls
        /// the transaction back and is rethrown. Nothing is returned, so success shows only as the
        /// absence of an exception.
        /// </summary>
        public void UpdateRateOfKarigar(int CompID, long CustID, DateTime? FromDate, DateTime? ToDate, bool IncludeOpening, bool IsReceipt, long ItemID, int RateUnitID, decimal NewRate, decimal RatePerQty)
        {
            DbTransaction dbTrans = null;
            try
            {
                // The transaction starts before the parameters are built, so an exception while
                // building them still has a live transaction for the catch to roll back.
                dbTrans = GenericDAL.BeginDBTransaction();
                int cnt = 0;
                // Ten slots: the filter values (company, customer, dates, IncludeOpening,
                // IsReceipt, item) followed by RateUnitID, NewRate and RatePerQty.
                DbParameter[] arrPram = new DbParameter[10];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IncludeOpening", DbType.Boolean, IncludeOpening);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IsReceipt", DbType.Boolean, IsReceipt);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("RateUnitID", DbType.Int32, RateUnitID);
                // NewRate and RatePerQty go as Decimal, so their scale is kept as the caller gives
                // it.
                arrPram[cnt++] = GenericDAL.PrepareParameter("NewRate", DbType.Decimal, NewRate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("RatePerQty", DbType.Decimal, RatePerQty);

                dsAccountMaster objDs = new dsAccountMaster();
                // The transaction is handed to the data object alongside the parameters; this
                // method, not the data object, commits or rolls it back.
                objDs.UpdateRateOfKarigar(arrPram, dbTrans);
                // Commit runs only after the data object returns normally; if that call throws,
                // control jumps to the catch and Commit is skipped.
                dbTrans.Commit();

            }
            catch (Exception ex)
            {
                // dbTrans stays null when BeginDBTransaction itself throws, and this check avoids
                // calling Rollback on null in that case.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;

            }
        }
        /// <summary>
        /// Looks up an account's sums at one date, sending the account id under the name CustID.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(DateTime Date, long AccID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[2];
                // AddHours(12) moves the value twelve hours forward before it is sent. A date at
                // midnight goes as noon of the same day, while a value already at 18:00 becomes
                // 06:00 of the next day.
                arrPram[cnt++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date.AddHours(12));
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);

                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccountSumByDateAndAccountID(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Runs in its own transaction like UpdateRateOfKarigar, but here the parameters and data
        /// object are prepared before the transaction begins. A failure while preparing therefore
        /// leaves dbTrans null, and the catch skips Rollback.
        /// </summary>
        public DataTable CarryDForwardDeleteFromAccounts(long CustID, int CompID, bool CarryForward)
        {
            DataTable dtDetails = new DataTable();
            DbTransaction dbTrans = null;
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // CarryForward is a Boolean sent as the third parameter after the customer and
                // company ids.
                arrPram[cnt++] = GenericDAL.PrepareParameter("CarryForward", DbType.Boolean, CarryForward);
                dsAccountMaster objDs = new dsAccountMaster();
                dbTrans = GenericDAL.BeginDBTransaction();
                // The DataTable result comes from the same call that does the work and is captured
                // before the commit, so it is returned only when the commit also succeeds.
                dtDetails = objDs.CarryDForwardDeleteFromAccounts(arrPram,dbTrans);
                
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback is attempted for any exception after the transaction began, including
                // one thrown by Commit.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            return dtDetails;
        }

        /// <summary>
        /// Reads CustID and CompID from the Notification argument. A null argument throws
        /// NullReferenceException inside the try, and the catch rethrows it.
        /// </summary>
        public DataTable AccNotification(BOProperties.Notification obj)
        {
            DataTable dtNotify = new DataTable();
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[2];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dsAccountMaster objDs = new dsAccountMaster();
                // The data-object method is named AccountNotification and returns a DataTable,
                // which becomes this method's result.
                dtNotify = objDs.AccountNotification(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtNotify;
        }

        /// <summary>
        /// Sends CompID and then CustID, and returns the data object's DataSet.
        /// </summary>
        public DataSet ClientRegID(int CompID, long CustID)
        {

            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[2];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.ClientRegID(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Has no try block, so errors reach the caller directly. AcTypeID and AcSubTypeID go as
        /// Int32, and LoginUserType goes under the name UserType.
        /// </summary>
        public DataTable GetAccountSummaryReport(long CustID, int CompID, int AcTypeID, int AcSubTypeID, int LoginUserType, int UserID)
        {
            int cnt = 0;
            // Six slots: customer, company, type, subtype, user type and user id.
            DbParameter[] arrPram = new DbParameter[6];
            arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("AcSubTypeID", DbType.Int32, AcSubTypeID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dsAccountMaster obj = new dsAccountMaster();
            return obj.GetAccountSummaryReport(arrPram);
        }


        /// <summary>
        /// No try block and non-nullable dates. The from-date parameter name is 'Fromdate' with a
        /// lower-case d, unlike 'FromDate' elsewhere in this class.
        /// </summary>
        public DataSet GetRateCutReport(DateTime FromDate, DateTime ToDate, int CompID)
        {

            int cnt = 0;
            DbParameter[] arrPram = new DbParameter[3];
            arrPram[cnt++] = GenericDAL.PrepareParameter("Fromdate", DbType.DateTime, FromDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsAccountMaster obj = new dsAccountMaster();
            // Returns the data object's DataSet without wrapping.
            return obj.GetRateCutReport(arrPram);

        }




        /// <summary>
        /// The CustID argument is sent under the name AccID, and the nullable dates are passed
        /// through unchanged. It has no try block.
        /// </summary>
        public DataTable GetAccountDetailForReport(long CustID, int CompID, DateTime? FromDate, DateTime? ToDate, int AcTypeID, int AcSubTypeID, int LoginUserType, int UserID)
        {
            int cnt = 0;
            // Eight slots, matching the eight arguments in their declared order.
            DbParameter[] arrPram = new DbParameter[8];
            arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, CustID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arrPram[cnt++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("AcSubTypeID", DbType.Int32, AcSubTypeID);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
            arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dsAccountMaster obj = new dsAccountMaster();
            return obj.GetAccountDetailForReport(arrPram);
        }

        /// <summary>
        /// Converts the value read by GenericDAL.GetParameterValue with Convert.ToInt64, stores it
        /// in objAcc.AccID and returns it, so the caller sees the id both on the object it passed
        /// and as the return value. The dbTrans argument belongs to the caller and is neither
        /// committed nor rolled back here.
        /// </summary>
        public long SaveAccountMaster(BOProperties.AccountMaster objAcc, DbTransaction dbTrans)
        {
            int cnt = 0;
            DbParameter[] arrPram = new DbParameter[9];
            objAcc.AccID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPram[cnt], "RetAccID"));
            return objAcc.AccID;
        }

        #region GetAccountList
        /// <summary>
        /// To Get Account List
        /// </summary>
        /// <returns></returns>
        public DataTable GetAccountList(int CompID, string strSearch, long CustID, byte GroupID, int SubGroupID, int PageCount, byte LangID, int LoginUserType, int UserID)
        {
            // Lists accounts for a company with search text, grouping, paging, language and user
            // scoping, nine parameters in all.
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[9];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // A null search string is replaced with an empty string, so this parameter always
                // carries a string value rather than null.
                arrPram[cnt++] = GenericDAL.PrepareParameter("strSearch", DbType.String, ((strSearch == null) ? "" : strSearch));
                // CustID is sent under the name AccID.
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, CustID);
                // GroupID is sent under the name AcTypeID as a Byte, matching its byte argument.
                arrPram[cnt++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Byte, GroupID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("SubGroupID", DbType.Byte, SubGroupID);
                // PageCount is sent under the name PageNo.
                arrPram[cnt++] = GenericDAL.PrepareParameter("PageNo", DbType.Int32, PageCount);
                arrPram[cnt++] = GenericDAL.PrepareParameter("LangID", DbType.Byte, LangID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Byte, LoginUserType);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetAccountList(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtDetails;
        }
        #endregion

        #region AccountsSearchByID(to search account by id)
        /// <summary>
        /// Looks up one account by customer and company. IsVerified is a short sent as Int16.
        /// </summary>
        public DataSet AccountsSearchByID(long CustID,int CompID,short IsVerified)
        {
            DataSet dsDetails = new DataSet();

            try
            {
                int cnt = 0;
                // Three slots, in the order CompID, CustID, IsVerified.
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("IsVerified", DbType.Int16, IsVerified);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.AccountsSearchByID(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }
        #endregion

        #region GetAccDetailForReceipt
        /// <summary>
        /// Get Account Detail in Receipt
        /// </summary>
        /// <returns></returns>
        public DataSet GetAccDetailForReceipt(int CompID, long CustID)
        {
            // Fetches an account's details for a receipt with two parameters; CustID goes under
            // the name AccID.
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[2];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, CustID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccDetailForReceipt(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }
        #endregion

        /// <summary>
        /// Same as GetAccDetailForReceipt with the language id added as a third parameter named
        /// LangID.
        /// </summary>
        public DataSet GetAccDetailForPayment(int CompID, long CustID,byte LangID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("LangID", DbType.Int64, LangID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetAccDetailForPayment(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }
        /// <summary>
        /// Writes without a transaction of its own. The four parameters go straight to the data
        /// object, and nothing is returned, so success shows only as the absence of an exception.
        /// </summary>
        public void UpdateAccountStatus(long RecID, long CustID, Boolean Status,byte RefType)
        {
            try
            {
                int cnt = 0;
                // Four slots, in the order RecID, CustID, Status, RefType.
                DbParameter[] arrPram = new DbParameter[4];
                arrPram[cnt++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("Status", DbType.Int64, Status);
                arrPram[cnt++] = GenericDAL.PrepareParameter("RefType", DbType.Int16, RefType);

                dsAccountMaster objDs = new dsAccountMaster();
                objDs.UpdateAccountStatus(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Like UpdateAccountStatus, it opens no transaction and returns nothing. CustID and CompID
        /// are its only inputs.
        /// </summary>
        public void DeleteOpeningBalance(long CustID, int CompID)
        {
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[2];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsAccountMaster objDs = new dsAccountMaster();
                objDs.DeleteOpeningBalance(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Lists accounts of one type for a company, scoped by user type and user id. All four
        /// parameters are Int32.
        /// </summary>
        public DataTable GetAccountListByType(int CompID , int AcTypeID ,int UserType,int UserID)
        {
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[4];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserType", DbType.Int32, UserType);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetAccountListByType(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtDetails;
        }

        #region Report Function

        /// <summary>
        /// Builds the day-book request with six parameters, including RoundOffBase as Decimal and
        /// UserID as Int64. GetDayBookReportForBranch builds the identical array.
        /// </summary>
        public DataSet GetDayBookForReport(long CustID, DateTime FromDate, DateTime Todate, int CompID, decimal RoundOffBase,long UserID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                // Six slots, in the order CustID, FromDate, Todate, CompID, RoundOffBase, UserID.
                DbParameter[] arrPram = new DbParameter[6];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("Todate", DbType.DateTime, Todate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetDayBookForReport(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Uses the same six parameters and order as GetDayBookForReport but calls
        /// GetDayBookReportForBranch on the data object.
        /// </summary>
        public DataSet GetDayBookReportForBranch(long CustID, DateTime FromDate, DateTime Todate, int CompID, decimal RoundOffBase, long UserID)
        {
            DataSet dsDetails = new DataSet();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[6];
                arrPram[cnt++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("Todate", DbType.DateTime, Todate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                arrPram[cnt++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsAccountMaster objDs = new dsAccountMaster();
                dsDetails = objDs.GetDayBookReportForBranch(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsDetails;
        }

        /// <summary>
        /// Sends only the account id (as AccID) and a non-nullable date range; no company id is
        /// part of this request.
        /// </summary>
        public DataTable GetAccountDetailsForRptAccSummary(long CustID, DateTime FromDate, DateTime ToDate)
        {
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, CustID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetAccountDetailsForRptAccSummary(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtDetails;
        }

        /// <summary>
        /// Uses the same three-parameter shape as GetAccountDetailsForRptAccSummary and returns the
        /// DataTable from GetAccountDetailsCompact.
        /// </summary>
        public DataTable GetAccountDetailsCompact(long AccID, DateTime FromDate, DateTime ToDate)
        {
            DataTable dtDetails = new DataTable();
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                arrPram[cnt++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                dsAccountMaster objDs = new dsAccountMaster();
                dtDetails = objDs.GetAccountDetailsCompact(arrPram);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtDetails;
        }

        /// <summary>
        /// Sets the delivery status of the bills named in BillIDS, a single string passed through
        /// exactly as the caller formats it. It opens no transaction and returns nothing.
        /// </summary>
        public void UpdateBillDeliveryStatusByBillID(string BillIDS, long CompID, int DeliveryStatus)
        {
            try
            {
                int cnt = 0;
                DbParameter[] arrPram = new DbParameter[3];
                arrPram[cnt++] = GenericDAL.PrepareParameter("BillIDS", DbType.String, BillIDS);
                // CompID is a long here and is sent as Int64, while most other methods in this
                // class take it as int and send it as Int32.
                arrPram[cnt++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                arrPram[cnt++] = GenericDAL.PrepareParameter("DeliveryStatus", DbType.Int32, DeliveryStatus);
                dsAccountMaster objDs = new dsAccountMaster();
                objDs.UpdateBillDeliveryStatusByBillID(arrPram);  //To update Bill Delivery Status
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
