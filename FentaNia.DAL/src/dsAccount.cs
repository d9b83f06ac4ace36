/*
 * Runs account routines through one GenericDAL. Each method passes the caller's DbParameter array,
 * unchanged, to one named routine. It returns that routine's DataTable or DataSet, or for writes
 * nothing except in SaveAccountDetail. Every write takes a DbTransaction from the caller and
 * passes it on, so ordering, commit and rollback belong to the caller. Reads run without one,
 * apart from CarryForwardSettleAccount. No parameter is built or checked here, so names and order
 * must match what each routine expects.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsAccount
    {
        /// <summary>
        /// One GenericDAL is created with each dsAccount and used by every method. Because the
        /// field shares its type's name, the GenericDAL calls below go through this instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void AccountsInsertNewPaymentOrReceipt(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_Accounts", true, param, DbTrans);
        }
        public void DeleteFromAccounts(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteEntriesFromTblAccounts", true, param, DbTrans);
        }
        public void AccountDelete(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAccount", true, param, DbTrans);
        }
        public DataSet AccountsSearchByID(DbParameter[] param)
        {
            DataSet ds = new DataSet(); ;
            ds = GenericDAL.ExecuteDataSet("USP_AccountDetailByCustID", true, param);
            return ds;
        }
        /// <summary>
        /// This is the only read here that runs under the caller's transaction, so it sees writes
        /// made earlier in that same uncommitted transaction.
        /// </summary>
        public DataTable CarryForwardSettleAccount(DbParameter[] param, DbTransaction DbTrans)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_CarryForwardSettleAccount", true, param, DbTrans);
            return dt;
        }
        public DataTable AccountNotification(DbParameter[] param)
        {

            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_AccNotification", true, param);
            return dt;
        }
        /// <summary>
        /// Despite its name, this runs USP_Get_AccnotiDetail and returns the whole DataSet that
        /// routine yields.
        /// </summary>
        public DataSet ClientRegID(DbParameter[] param)
        {

            DataSet ds = new DataSet(); 
            ds = GenericDAL.ExecuteDataSet("USP_Get_AccnotiDetail", true, param);
            return ds;
        }

        public DataTable GetAccountList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetAccountList", true, param);
            return dt;
        }


        public DataSet GetAccDetailForReceipt(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = GenericDAL.ExecuteDataSet("USP_GetAccDetailForReceipt", true, param);
            return ds;
        }
        public DataSet GetAccDetailForPayment(DbParameter[] param)
        {
            DataSet ds = new DataSet();
            ds = GenericDAL.ExecuteDataSet("USP_GetAccDetailForPayment", true, param);
            return ds;
        }

        /// <summary>
        /// Unlike the other writes in this class, this returns the ExecuteNonQuery result so the
        /// caller can inspect it.
        /// </summary>
        public int SaveAccountDetail(DbParameter[] param, DbTransaction DbTrans)
        {
          return  GenericDAL.ExecuteNonQuery("Usp_IU_SaveAccountDetail", true, param,DbTrans);
        }

        public DataSet GetAccountDetailByAccID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAccountDetailByAccID", true, param);
        }

        public DataTable GetOpeningFineCash(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetOpeningFineCash", true, param);
            return dt;
        }

        /// <summary>
        /// Takes no parameters, so the ExecuteDataTable overload without an array is used.
        /// </summary>
        public DataTable GetAccountGroupList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupList", true);
        }
        public DataTable GetAccountListByGroup(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_A_GetAccountListByGroup", true, param);
        }
    }
}
