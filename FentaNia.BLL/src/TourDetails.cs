/*
 * Wraps tour-related data access for a business layer: each method packs its arguments, or the
 * inherited tour properties, into a fixed-size array of named database parameters built by
 * GenericDAL, then hands that array to a fresh dsTour object and returns whatever it yields. Read
 * methods return a DataTable or DataSet. SaveTour reads the base-class properties and writes the
 * returned id back into TourID, so those properties must be set before it is called. DeleteTour,
 * SaveTourStockDetails and UpdatePayRecBillTourStock open a transaction, pass it to dsTour, commit
 * on success, and roll back and rethrow on any exception.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits its tour fields (TourID, TourName, CustID, dates, CompID, Narration, IsActive,
    /// RecID and so on) from Toor; SaveTour is the only method here that reads them, and every
    /// other method takes its inputs as arguments.
    /// </summary>
    public class TourDetails : FentaNia.BOProperties.Toor
    {
        #region Variable

        /// <summary>
        /// The field is named the same as its type, so every GenericDAL.PrepareParameter and
        /// GenericDAL.BeginDBTransaction call below goes through this name.
        /// </summary>
        GenericDAL GenericDAL=new GenericDAL();
        TourIR obj = new TourIR();

        #endregion


        /// <summary>
        /// Sends company, user and account type as three named parameters and returns the customer
        /// table produced by dsTour.GetCustomerTypeByTypeID.
        /// </summary>
        public DataTable GetCustomerByAcType(int CompId, long UserId, int AcTypeID)
        {
            int i = 0;
            // The array length must equal the number of PrepareParameter calls; one more call
            // without growing the array throws IndexOutOfRangeException, and one fewer leaves a
            // null slot.
            DbParameter[] DBParameter = new DbParameter[3];
            DBParameter[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompId);
            DBParameter[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserId);
            DBParameter[i++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            dsTour Obj = new dsTour();
            return Obj.GetCustomerTypeByTypeID(DBParameter);
        }

        /// <summary>
        /// Lists tour ids for a company and user through dsTour.GetTourIDs; the long UserID is
        /// declared to the database as DbType.Int32.
        /// </summary>
        public DataTable GetTourIDs(int CompId,long UserID)
        {
            int i = 0;
            DbParameter[] DBParameter = new DbParameter[2];
            DBParameter[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompId);
            DBParameter[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);
            dsTour Obj = new dsTour();
            return Obj.GetTourIDs(DBParameter);
        }

        /// <summary>
        /// Filters tours by company, user, status and active flag; the short IsActive is sent as
        /// DbType.Byte.
        /// </summary>
        public DataTable GetTourList(long CompID, long UserID, byte TourStatus, short IsActive)
        {
            int i = 0;
            dsTour dsObj = new dsTour();
            DbParameter[] DBParam = new DbParameter[4];

            DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            DBParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            DBParam[i++] = GenericDAL.PrepareParameter("TourStatus", DbType.Byte, TourStatus);
            DBParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Byte, IsActive);

            return dsObj.GetTourList(DBParam);
        }

        /// <summary>
        /// Inserts or updates the tour described by the inherited properties, then replaces
        /// base.TourID with the id the database reports and returns that same value.
        /// </summary>
        public long SaveTour(decimal RoundOffBase)
        {
            int i = 0;
            // Eleven input parameters plus one output parameter; the last slot is filled without
            // incrementing i, so after it i still equals 11 and points at the output parameter.
            DbParameter[] DBParam = new DbParameter[12];

            DBParam[i++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, base.TourID);
            DBParam[i++] = GenericDAL.PrepareParameter("TourName", DbType.String, base.TourName);
            DBParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, base.CustID);
            DBParam[i++] = GenericDAL.PrepareParameter("StartDate", DbType.DateTime, base.StartDate);
            DBParam[i++] = GenericDAL.PrepareParameter("EndDate", DbType.DateTime, base.EndDate);
            DBParam[i++] = GenericDAL.PrepareParameter("IsEndDate", DbType.Boolean, base.IsEndDate);
            DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, base.CompID);
            DBParam[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, base.Narration);
            DBParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, base.IsActive);
            DBParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            DBParam[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, base.RecID);
            // Output parameter with a starting value of 0; the stored routine is expected to set
            // it, and it is read back only after dsObj.SaveTour returns.
            DBParam[i] = GenericDAL.PrepareParameter("RetTourID", DbType.Int64, ParameterDirection.Output, 0);

            dsTour dsObj = new dsTour();

            dsObj.SaveTour(DBParam);
            // DBParam[i] is the RetTourID slot (index 11). Convert.ToInt64 turns the returned
            // object into the new TourID, so a caller saving a new tour can read the generated id
            // from TourID afterwards.
            base.TourID = Convert.ToInt64(GenericDAL.GetParameterValue(DBParam[i], "RetTourID"));
            return base.TourID;
        }

        /// <summary>
        /// Searches tours by status, tour name text, customer name, an optional date range, company
        /// and user. The nullable dates go straight to PrepareParameter, so how a missing bound is
        /// sent depends on that helper.
        /// </summary>
        public DataTable GetTourForSearch(byte Status, string TourNo, string AccName, DateTime? FromDate, DateTime? ToDate, int CompanyID, long UserID)
        {
            int i = 0;

            DbParameter[] DBParam = new DbParameter[7];

            DBParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            // ToString is called on TourNo, so a null TourNo throws NullReferenceException before
            // any database call; callers must pass at least an empty string.
            DBParam[i++] = GenericDAL.PrepareParameter("TourName", DbType.String, TourNo.ToString());
            DBParam[i++] = GenericDAL.PrepareParameter("CustName", DbType.String, AccName);
            DBParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            DBParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            DBParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            DBParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsTour dsObj = new dsTour();

            return dsObj.GetTourForSearch(DBParam);
        }

        /// <summary>
        /// Deletes a tour and its related records in one transaction. The eighteen arguments,
        /// including ref type codes, voucher data and history-log text, are forwarded unchanged to
        /// dsTour.DeleteTourByID.
        /// </summary>
        public void DeleteTour(long TourID, long CustID, long CompID, decimal RoundOffBase, long TourIRID, bool IsTourEnd, long BillID, int RefType, long FineItemID, long RecID, int RefTypeRecPay, int RefTypePay, int RefTypeRec, bool IsCombinePaymentReceipt, string VoucherNo, DateTime VoucherDt, string LogNote, string UserFullName)
        {
            DbTransaction DBTrans = null;
            try
            {
                // The transaction starts before the parameters are built, so an exception while
                // preparing them also reaches the rollback below.
                DBTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                DbParameter[] DBParam = new DbParameter[18];

                DBParam[i++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, TourID);
                DBParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                DBParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                DBParam[i++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, TourIRID);
                DBParam[i++] = GenericDAL.PrepareParameter("IsTourEnd", DbType.Boolean, IsTourEnd);
                DBParam[i++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                DBParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                DBParam[i++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);
                DBParam[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);

                DBParam[i++] = GenericDAL.PrepareParameter("RefTypeRecPay", DbType.Int32, RefTypeRecPay);
                DBParam[i++] = GenericDAL.PrepareParameter("RefTypePay", DbType.Int32, RefTypePay);
                DBParam[i++] = GenericDAL.PrepareParameter("RefTypeRec", DbType.Int32, RefTypeRec);

                DBParam[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, IsCombinePaymentReceipt);
                DBParam[i++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                DBParam[i++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);

                // History Log
                DBParam[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                DBParam[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);

                dsTour dsObj = new dsTour();
                // The transaction is passed along so the delete runs inside it; nothing is
                // persisted until Commit on the next line.
                dsObj.DeleteTourByID(DBParam, DBTrans);

                DBTrans.Commit();
            }
            catch (Exception ex)
            {
                // The null check covers a failure inside BeginDBTransaction itself, when there is
                // no transaction to roll back; the exception is then rethrown to the caller.
                if (DBTrans != null) DBTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Fetches a single tour row set by id, scoped to the user, through dsTour.GetTourByID.
        /// </summary>
        public DataTable GetTourByID(long TourID, long UserID)
        {
            int i = 0;
            DbParameter[] DBParameter = new DbParameter[2];
            DBParameter[i++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, TourID);
            DBParameter[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            dsTour dsObj = new dsTour();

            return dsObj.GetTourByID(DBParameter);
        }

        /// <summary>
        /// Loads everything the tour edit screen needs in one DataSet, which may hold several
        /// tables; the optional FromDate and ToDate are forwarded as they are.
        /// </summary>
        public DataSet GetTourDetailsByIDForEditTour(long TourID, long CompID, long UserID, decimal RoundOffBase, long TourIRID, long CustID, long RecID, DateTime? FromDate, DateTime? ToDate)
        {
            int i = 0;
            DbParameter[] DBParam = new DbParameter[9];
            dsTour dsObj = new dsTour();
            DBParam[i++] = GenericDAL.PrepareParameter("TourID", DbType.Int64, TourID);
            DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            DBParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            DBParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            DBParam[i++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, TourIRID);
            DBParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            DBParam[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
            DBParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            DBParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            return dsObj.GetTourDetailsByIDForEditTour(DBParam);
        }

        /// <summary>
        /// Saves one stock, payment or receipt line of a tour from a TourStockDetails object,
        /// together with the rounding base and fine item id, inside a transaction that is committed
        /// or rolled back as in DeleteTour.
        /// </summary>
        public void SaveTourStockDetails(TourStockDetails Stock, decimal RoundOffBase, long FineItemID)
        {
            DbTransaction DBTrans = null;
            try
            {
                DBTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // 26+4 is 30 slots, exactly the thirty PrepareParameter calls that follow:
                // twenty-six from Stock and the two method arguments, RoundOffBase and FineItemID,
                // included among them. Any parameter added later must raise this count.
                DbParameter[] DBParam = new DbParameter[26+4];

                DBParam[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, Stock.RecID);
                DBParam[i++] = GenericDAL.PrepareParameter("BoxDetailsID", DbType.Int64, Stock.BoxDetailsID);
                DBParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, Stock.ItemID);
                DBParam[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, Stock.Gross);
                DBParam[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, Stock.Touch);
                DBParam[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, Stock.Wastage);
                DBParam[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, Stock.Qty);
                DBParam[i++] = GenericDAL.PrepareParameter("ItemLabor", DbType.Int64, Stock.ItemLabor);
                DBParam[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, Stock.NetWt);
                DBParam[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Stock.Fine);
                DBParam[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, Stock.TransDt);
                DBParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, Stock.RefType);
                DBParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, Stock.CustID);
                DBParam[i++] = GenericDAL.PrepareParameter("TourCustID", DbType.Int64, Stock.TourCustId);
                DBParam[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, Stock.Narration);
                DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, Stock.CompID);
                DBParam[i++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, Stock.Less);
                DBParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Stock.Amount);
                DBParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
                DBParam[i++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);
                DBParam[i++] = GenericDAL.PrepareParameter("TourIRID", DbType.Int64, Stock.TourIRID);
                DBParam[i++] = GenericDAL.PrepareParameter("IsTourEnd", DbType.Boolean, Stock.IsTourEnd);

                DBParam[i++] = GenericDAL.PrepareParameter("Type", DbType.String, Stock.Type);
                DBParam[i++] = GenericDAL.PrepareParameter("PayMode", DbType.Int16, Stock.PayMode);
                DBParam[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, Stock.IsCombinePaymentReceipt);
                DBParam[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, Stock.PayRec);

                DBParam[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, Stock.Remarks);
                DBParam[i++] = GenericDAL.PrepareParameter("PRType", DbType.Int32, Stock.PRType);

                DBParam[i++] = GenericDAL.PrepareParameter("RefTypeRec", DbType.Int32, Stock.RefTypeRec);
                DBParam[i++] = GenericDAL.PrepareParameter("RefTypePay", DbType.Int32, Stock.RefTypePay);

                dsTour dsObj = new dsTour();
                // The save and its commit share DBTrans; if SaveTourStockDetails throws, none of
                // the thirty values is kept.
                dsObj.SaveTourStockDetails(DBParam, DBTrans);

                DBTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DBTrans != null) DBTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Updates an existing payment, receipt or bill entry of a tour using only nine fields of
        /// Stock, which are listed below, all within one transaction; the other Stock fields are
        /// ignored.
        /// </summary>
        public void UpdatePayRecBillTourStock(TourStockDetails Stock)
        {
            DbTransaction DBTrans = null;
            try
            {
                DBTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Nine slots for RecID, Fine, TransDt, RefType, CustID, Narration, CompID, Amount
                // and Type, in that order.
                DbParameter[] DBParam = new DbParameter[9];

                DBParam[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, Stock.RecID);
                DBParam[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, Stock.Fine);
                DBParam[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, Stock.TransDt);
                DBParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, Stock.RefType);
                DBParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, Stock.CustID);
                DBParam[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, Stock.Narration);
                DBParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, Stock.CompID);
                DBParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Stock.Amount);

                DBParam[i++] = GenericDAL.PrepareParameter("Type", DbType.String, Stock.Type);

                dsTour dsObj = new dsTour();
                dsObj.UpdatePayRecBillTourStock(DBParam, DBTrans);

                DBTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DBTrans != null) DBTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Returns the tour's payment, receipt or bill rows matching Type for a company; it calls
        /// dsTour.GetPayRecBillByTourID.
        /// </summary>
        public DataTable GetParRecBillByTourId(int CompId, long TourId, string Type)
        {
            int i = 0;
            DbParameter[] DBParameter = new DbParameter[3];
            DBParameter[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompId);
            DBParameter[i++] = GenericDAL.PrepareParameter("TourId", DbType.Int64, TourId);
            DBParameter[i++] = GenericDAL.PrepareParameter("Type", DbType.String, Type);
            dsTour dsObj = new dsTour();
            return dsObj.GetPayRecBillByTourID(DBParameter);
        }

        /// <summary>
        /// Single-parameter lookup of a tour's bill, payment and receipt details keyed only by
        /// TourId, with no company or user filter.
        /// </summary>
        public DataTable USP_GetTourBillPaymentReceiptDetails(long TourId)
        {
            int i = 0;
            DbParameter[] DBParameter = new DbParameter[1];
            DBParameter[i++] = GenericDAL.PrepareParameter("TourId", DbType.Int64, TourId);
            dsTour dsObj = new dsTour();
            return dsObj.USP_GetTourBillPaymentReceiptDetails(DBParameter);
        }

        /// <summary>
        /// Sends the tour id and the issue and receipt ref type codes to dsTour.Revert_Back; unlike
        /// the other write methods it opens no transaction here and returns nothing.
        /// </summary>
        public void Revert_Back(long TourId, int RefTypeIssue, int RefTypeReceipt)
        {
            int i = 0;
            DbParameter[] DBParameter = new DbParameter[3];
            DBParameter[i++] = GenericDAL.PrepareParameter("TourId", DbType.Int64, TourId);
            DBParameter[i++] = GenericDAL.PrepareParameter("RefTypeIssue", DbType.Int32, RefTypeIssue);
            DBParameter[i++] = GenericDAL.PrepareParameter("RefTypeReceipt", DbType.Int32, RefTypeReceipt);
            dsTour dsObj = new dsTour();
            // Any exception from the database call reaches the caller directly, since there is no
            // try block here.
            dsObj.Revert_Back(DBParameter);
        }
    }
}
