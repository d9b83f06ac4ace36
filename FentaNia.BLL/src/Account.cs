/*
 * Business-layer wrapper over the account data class dsAccount. Each method packs its arguments
 * into named, typed DbParameters through a GenericDAL helper, passes the array to the matching
 * dsAccount call and returns the DataSet or DataTable it gets back. CarryForwardSettleAccount
 * opens and commits its own transaction. SaveAccountDetail and AccountDelete run inside a
 * transaction supplied by the caller, so several writes can succeed or fail together. Caught
 * exceptions are rethrown to the caller.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib.Utilities;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the account fields from BOProperties.Account. CarryForwardSettleAccount reads the
    /// instance member CarryForward from here.
    /// </summary>
    public class Account : BOProperties.Account
    {

        /// <summary>
        /// Used by every method of this instance to prepare parameters and to open transactions.
        /// </summary>
        GenericDAL objGenericDAL = new GenericDAL();

        /// <summary>
        /// Returns the dsAccount result for one customer within one company. The parameter array is
        /// sized exactly to the two parameters it holds.
        /// </summary>
        public DataSet AccountsSearchByID(long CustID, int CompID)
        {
            DataSet ds = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[2];
                objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

                dsAccount objDSAccount = new dsAccount();
                ds = objDSAccount.AccountsSearchByID(objDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// This receipt lookup and the payment lookup that follows take the same company and
        /// customer pair and differ only in the dsAccount call they make.
        /// </summary>
        public DataSet GetAccDetailForReceipt(int CompID, long CustID)
        {
            DataSet ds = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[2];
                objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

                dsAccount objDSAccount = new dsAccount();
                ds = objDSAccount.GetAccDetailForReceipt(objDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        public DataSet GetAccDetailForPayment(int CompID, long CustID)
        {
            DataSet ds = new DataSet();
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[2];
                objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);

                dsAccount objDSAccount = new dsAccount();
                ds = objDSAccount.GetAccDetailForPayment(objDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }

        /// <summary>
        /// Settles the customer's account within the company and passes this instance's
        /// CarryForward flag as the third parameter, so the caller must set CarryForward before
        /// calling. The transaction opened here is committed only after dsAccount returns the
        /// result table, and it is rolled back if any step throws.
        /// </summary>
        public DataTable CarryForwardSettleAccount(int CompID, long CustID)
        {
            DataTable newDT = new DataTable();
            DbTransaction DbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[3];
                objDbParam[i++] = objGenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CarryForward", DbType.Boolean, this.CarryForward);

                dsAccount objDSAccount = new dsAccount();
                DbTrans = objGenericDAL.BeginDBTransaction();
                newDT = objDSAccount.CarryForwardSettleAccount(objDbParam, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans is null when BeginDBTransaction failed, in which case there is no
                // transaction to undo.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
            return newDT;
        }

        /// <summary>
        /// Inserts one account entry within the caller's transaction and returns the new
        /// transaction ID; committing or rolling back stays with the caller. The values come from
        /// objAcc, not from this instance.
        /// </summary>
        public long SaveAccountDetail(Account objAcc, DbTransaction dbTrans)
        {
            long RetTransID = 0;
            int i = 0;
            DbParameter[] objDbParam = new DbParameter[9];
            objDbParam[i++] = objGenericDAL.PrepareParameter("TransDt", DbType.DateTime, objAcc.TransDt);
            objDbParam[i++] = objGenericDAL.PrepareParameter("CustID", DbType.Int64, objAcc.CustID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("Fine", DbType.Decimal, objAcc.Fine);
            objDbParam[i++] = objGenericDAL.PrepareParameter("Cash", DbType.Decimal, objAcc.Cash);
            objDbParam[i++] = objGenericDAL.PrepareParameter("RefType", DbType.Byte, objAcc.RefType);
            objDbParam[i++] = objGenericDAL.PrepareParameter("RefID", DbType.Int64, objAcc.RefID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("Narration", DbType.String, objAcc.Narration);
            objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, objAcc.CompID);
            // The eight input parameters fill indexes 0 to 7 and leave i at 8 without a final
            // increment. The output parameter therefore lands in the last slot, index 8, and the
            // same index is used to read it back after the save.
            objDbParam[i] = objGenericDAL.PrepareParameter("RetTransID", DbType.Int64, ParameterDirection.Output, 0);

            dsAccount objDS = new dsAccount();
            objDS.SaveAccountDetail(objDbParam, dbTrans);
            // The output value is available only after SaveAccountDetail has executed, so this
            // read must follow that call.
            RetTransID = Convert.ToInt64(objGenericDAL.GetParameterValue(objDbParam[i], "RetTransID"));
            return RetTransID;
        }

        /// <summary>
        /// This method has no try block, so exceptions from building parameters or from the query
        /// reach the caller directly.
        /// </summary>
        public DataSet GetAccountDetailByAccID(int CompID, string strSearch, long AccID, short LangID, int AcTypeID, short Status)
        {
            int i = 0;
            DbParameter[] objDbParam = new DbParameter[6];
            objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("strSearch", DbType.String, strSearch);
            objDbParam[i++] = objGenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("LangID", DbType.Int16, LangID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("AcTypeID", DbType.Int32, AcTypeID);
            objDbParam[i++] = objGenericDAL.PrepareParameter("Status", DbType.Int16, Status);

            dsAccount objDSAccount = new dsAccount();
            return objDSAccount.GetAccountDetailByAccID(objDbParam);
        }

        public DataTable GetOpeningFineCash(int CompID, long AccID, short LangID)
        {
            DataTable newDT = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[3];
                objDbParam[i++] = objGenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDbParam[i++] = objGenericDAL.PrepareParameter("LangID", DbType.Int16, LangID);


                dsAccount objDSAccount = new dsAccount();
                newDT = objDSAccount.GetOpeningFineCash(objDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return newDT;
        }

        /// <summary>
        /// Deletes the record identified by RecID and PRType within the caller's transaction;
        /// nothing is committed here. PRType is passed as a 64-bit integer.
        /// </summary>
        public void AccountDelete(long RecID, long PRType, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] objDbParam = new DbParameter[2];
            objDbParam[i++] = objGenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
            objDbParam[i] = objGenericDAL.PrepareParameter("PRType", DbType.Int64, PRType);

            dsAccount objDS = new dsAccount();
            objDS.AccountDelete(objDbParam, dbTrans);
        }

        public DataTable GetAccountGroupList()
        {
            dsAccount objDSAcc = new dsAccount();
            return objDSAcc.GetAccountGroupList();
        }

        /// <summary>
        /// Lists the accounts of one group for one company. The parameters are placed by fixed
        /// index rather than by a running counter.
        /// </summary>
        public DataTable GetAccountListByGroup(int GroupID, int CompanyID)
        {
            DbParameter[] objDbParam = new DbParameter[2];
            objDbParam[0] = objGenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            objDbParam[1] = objGenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsAccount objDSAcc = new dsAccount();
            return objDSAcc.GetAccountListByGroup(objDbParam);
        }

   

      }
}
