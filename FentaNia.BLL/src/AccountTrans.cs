/*
 * Business layer that writes account ledger transactions by packing its arguments into database
 * parameter arrays and handing them to a new dsAccountTrans for each call. The save,
 * opening-balance and delete calls take a transaction from the caller and neither commit nor roll
 * back, so they run as one step of a larger unit of work. The carry-forward and merge calls open
 * their own transaction through the shared GenericDAL instance. They commit when the data call
 * returns, and on failure they roll back and rethrow. The save overloads add a trailing output
 * parameter and read the new transaction id back from it after the data call.
 */
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;

namespace FentaNia.BLL
{
    public class AccountTrans : BOProperties.AccountTrans
    {
        /// <summary>
        /// One helper per instance, used to build every parameter, read output values and open the
        /// transactions this class owns.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Writes one ledger row inside the caller's transaction, and the caller must commit or
        /// roll back. Nine inputs fill indexes 0 to 8, which leaves icnt at 9 for the output slot,
        /// so the array length of 10 has to grow with any parameter added.
        /// </summary>
        public void SaveAccountTrans(DateTime TransDt, long AccID, decimal Fine, decimal Cash, short RefType, long RefID, string Narration, int CompanyID, int CompYearID, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[10];
            int icnt = 0;
            param[icnt++] = GenericDAL.PrepareParameter("TransDt", System.Data.DbType.DateTime, TransDt);
            param[icnt++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
            param[icnt++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, Fine);
            param[icnt++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, Cash);
            param[icnt++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int16, RefType);
            param[icnt++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
            param[icnt++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, Narration);
            param[icnt++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            param[icnt++] = GenericDAL.PrepareParameter("CompYearID", System.Data.DbType.Int32, CompYearID);

            // The output slot is assigned without incrementing icnt, so param[icnt] still points
            // at it when the value is read back after execution.
            param[icnt] = GenericDAL.PrepareParameter("RetTransID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);

            dsAccountTrans objds = new dsAccountTrans();
            objds.SaveAccountTrans(param, dbTrans);
            // Reads the id the database set on the output parameter; this only works after the
            // data call has run.
            long _TransID = Convert.ToInt64(GenericDAL.GetParameterValue(param[icnt], "RetTransID"));
        }
        /// <summary>
        /// Sends the date, customer id, fine and cash amounts and company to the data layer's
        /// opening balance update inside the caller's transaction. The five parameters fill the
        /// array exactly, and no output value comes back.
        /// </summary>
        public void UpdateOpeningBalance(DateTime TransDt, long CustID, decimal Fine, decimal Cash, int CompanyID, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[5];
            int icnt = 0;
            param[icnt++] = GenericDAL.PrepareParameter("TransDt", System.Data.DbType.DateTime, TransDt);
            param[icnt++] = GenericDAL.PrepareParameter("CustID", System.Data.DbType.Int64, CustID);
            param[icnt++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, Fine);
            param[icnt++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, Cash);
            param[icnt++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            dsAccountTrans objds = new dsAccountTrans();
            objds.UpdateOpeningBalance(param, dbTrans);
        }
        /// <summary>
        /// Deletes ledger rows selected by RecID, CompID, RefType and CompYearID inside the
        /// caller's transaction, which the caller commits or rolls back.
        /// </summary>
        public void DeleteAccountTrans(long RecID, long CompID, int RefType, int CompYearID, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[4];
            int icnt = 0;
            param[icnt++] = GenericDAL.PrepareParameter("RecID", System.Data.DbType.Int64, RecID);
            param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int64, CompID);
            param[icnt++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, RefType);
            param[icnt++] = GenericDAL.PrepareParameter("CompYearID", System.Data.DbType.Int32, CompYearID);

            dsAccountTrans objds = new dsAccountTrans();
            objds.DeleteAccountTrans(param, dbTrans);
        }
        /// <summary>
        /// Owns its transaction: it opens it, runs the carry-forward data call, and commits only if
        /// that call returns without throwing. The ten arguments fill the ten slots exactly.
        /// FromDate and ToDate are nullable and are passed through as given, with ToDate sent under
        /// the name Todate.
        /// </summary>
        public void DeleteAndCarryForwordAccount(long AccID, decimal Cash, DateTime? FromDate, DateTime? ToDate, bool IsCarryForword, int CompanyID, string UserFullName, decimal Qty, decimal TotalNet, int CompYearID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                // If opening the transaction throws, dbTrans stays null and the catch block skips
                // the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[10];
                int icnt = 0;
                param[icnt++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
                param[icnt++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, Cash);
                param[icnt++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
                param[icnt++] = GenericDAL.PrepareParameter("Todate", System.Data.DbType.DateTime, ToDate);
                param[icnt++] = GenericDAL.PrepareParameter("IsCarryForword", System.Data.DbType.Boolean, IsCarryForword);
                param[icnt++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
                param[icnt++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                param[icnt++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Decimal, Qty);
                param[icnt++] = GenericDAL.PrepareParameter("TotalNet", System.Data.DbType.Decimal, TotalNet);
                param[icnt++] = GenericDAL.PrepareParameter("CompYearID", System.Data.DbType.Int32, CompYearID);

                dsAccountTrans objds = new dsAccountTrans();
                objds.DeleteAndCarryForwordAccount(param, dbTrans);
                // Commit runs only after the data call completes, and any exception before it goes
                // to the rollback below.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // The null guard is needed because the exception may come from BeginDBTransaction
                // itself, before dbTrans is assigned. After rolling back, the exception is thrown
                // again so callers still see the failure.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        public void DeleteAndCarryForwordAll(DateTime ToDate, bool IsCarryForword, int CompanyID)
        {
        }

        /// <summary>
        /// Merges two accounts in one self-owned transaction, sending the old and new ids and
        /// names, the user and the log note. Seven arguments fill the seven-slot array exactly.
        /// NewCustomer comes before OldCustomer in the signature but is added after it in the
        /// parameter array.
        /// </summary>
        public void MergeAccounts(long OldCustID, long NewCustID, string NewCustomer, string OldCustomer, string UserFullName, string LogNote, int CompID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[7];
                int icnt = 0;
                param[icnt++] = GenericDAL.PrepareParameter("OldCustID", System.Data.DbType.Int64, OldCustID);
                param[icnt++] = GenericDAL.PrepareParameter("NewCustID", System.Data.DbType.Int64, NewCustID);
                param[icnt++] = GenericDAL.PrepareParameter("OldCustomer", System.Data.DbType.String, OldCustomer);
                param[icnt++] = GenericDAL.PrepareParameter("NewCustomer", System.Data.DbType.String, NewCustomer);
                param[icnt++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                param[icnt++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);

                dsAccountTrans objds = new dsAccountTrans();
                objds.MergeAccounts(param, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Same rollback-and-rethrow handling as the carry-forward method, so nothing done
                // through this transaction is committed when the merge fails.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Overload of the save that also sends Cash1 and Bank amounts. Eleven inputs fill indexes
        /// 0 to 10 and the output sits at 11, matching the array length of 12. Bank is added before
        /// Cash1, the reverse of the argument order.
        /// </summary>
        public void SaveAccountTrans(DateTime TransDt, long AccID, decimal Fine, decimal Cash, short RefType, long RefID, string Narration, int CompanyID, decimal Cash1, decimal Bank, int CompYearID, System.Data.Common.DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[12];
            int icnt = 0;
            param[icnt++] = GenericDAL.PrepareParameter("TransDt", System.Data.DbType.DateTime, TransDt);
            param[icnt++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, AccID);
            param[icnt++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, Fine);
            param[icnt++] = GenericDAL.PrepareParameter("Cash", System.Data.DbType.Decimal, Cash);
            param[icnt++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int16, RefType);
            param[icnt++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
            param[icnt++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, Narration);
            param[icnt++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);
            param[icnt++] = GenericDAL.PrepareParameter("Bank", System.Data.DbType.Decimal, Bank);
            param[icnt++] = GenericDAL.PrepareParameter("Cash1", System.Data.DbType.Decimal, Cash1);
            param[icnt++] = GenericDAL.PrepareParameter("CompYearID", System.Data.DbType.Int32, CompYearID);

            // As in the shorter overload, icnt is not advanced, so the read below targets this
            // output slot.
            param[icnt] = GenericDAL.PrepareParameter("RetTransID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);

            dsAccountTrans objds = new dsAccountTrans();
            objds.SaveAccountTrans(param, dbTrans);
            long _TransID = Convert.ToInt64(GenericDAL.GetParameterValue(param[icnt], "RetTransID"));
        }

        /// <summary>
        /// Carry-forward for a whole company up to ToDate in its own transaction, with separate
        /// flags for accounts and stock. The eight arguments fill the eight slots, and CompanyID is
        /// sent under the name CompID.
        /// </summary>
        public void DeleteAndCarryForwordAll(DateTime ToDate, bool IsAccountCarryForword, bool IsStockCarryForword, int CompanyID, bool OnlyCFAcount, string LogNote, string UserFullName, int PriceListID)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[8];
                int icnt = 0;
                param[icnt++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                param[icnt++] = GenericDAL.PrepareParameter("IsAccountCarryForword", System.Data.DbType.Boolean, IsAccountCarryForword);
                param[icnt++] = GenericDAL.PrepareParameter("IsStockCarryForword", System.Data.DbType.Boolean, IsStockCarryForword);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
                param[icnt++] = GenericDAL.PrepareParameter("OnlyCFAcount", System.Data.DbType.Boolean, OnlyCFAcount);
                param[icnt++] = GenericDAL.PrepareParameter("LogNote", System.Data.DbType.String, LogNote);
                param[icnt++] = GenericDAL.PrepareParameter("UserFullName", System.Data.DbType.String, UserFullName);
                param[icnt++] = GenericDAL.PrepareParameter("PriceListID", System.Data.DbType.Int32, PriceListID);

                dsAccountTrans objds = new dsAccountTrans();
                objds.DeleteAndCarryForwordAll(param, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // A null dbTrans means opening the transaction failed, so there is nothing to roll
                // back before rethrowing.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
    }
}
