/*
 * Gives the customer and account master screens one entry point per stored procedure. Save and
 * delete calls run inside a transaction the caller supplies, while lookups pass no transaction and
 * hand back a DataTable, a DataSet or a single scalar object. No method checks or reshapes its
 * parameters or results, so each procedure alone decides the parameter names and result columns.
 * Saves of a customer, its account detail, supplier items and item charges all take a
 * DbTransaction, so a caller can group them into one unit of work.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCustomerMasterExte
    {
        /// <summary>
        /// One GenericDAL per instance, shared by every method of this object.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns whatever GenericDAL.ExecuteNonQuery gives back, as a long; what that number
        /// means depends on GenericDAL and the procedure.
        /// </summary>
        public long SaveCustomerMasterExte(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveCustomerMasterExte", true, param, DbTrans);
        }
        public DataTable GetAccountGroupName(DbParameter[] param)
        {

            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupName", true, param);
        }
        public DataTable GetAccountGroupNameByIsSystem(DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetAccountGroupNameByIsSystem", true, param);
            return dt;
        }
        public DataTable GetReportFormatList(DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetReportFormatList", true, param);
            return dt;
        }
        public DataTable GetAccGroupWithUnderGroup(DbParameter[] param)
        {
            DataTable dt = GenericDAL.ExecuteDataTable("USP_GetAccGroupWithUnderGroup", true, param);
            return dt;
        }

        public DataTable GetCustomerMaster(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCustomerMaster", true,param);
        }
        public DataTable GetDesignation()
        {
            // Takes no parameters, so the call carries no filter.
            return GenericDAL.ExecuteDataTable("USP_GetDesignation", true);
        }
        public DataTable GetState()
        {
            return GenericDAL.ExecuteDataTable("USP_GetState",true);
        }
        public DataTable GetStateForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetStateForReport", true, param);
        }

        public DataTable GetItemWastageMakingCharges(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemWastageMakingCharges", true, param);
        }
        public void SaveWastageMakingCharges(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveItemWastageMakingCharges", true, param, DbTrans);
        }
        public void DeleteItemWastageMakingCharges(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteItemWastageMakingCharges", true, param, DbTrans);
        }
        public void SaveCustomerAccountDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveCustomerAccountDetail", true, param, DbTrans);
        }

        public void SaveSupplierItem(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveSupplierItem", true, param, DbTrans);
        }

        /// <summary>
        /// Removes supplier items by customer; run in the same transaction as SaveSupplierItem, a
        /// caller can replace a customer's item list as one unit.
        /// </summary>
        public void DeleteSupplierItemByCustID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteSupplierItemByCustID", true, param, DbTrans);
        }

        /// <summary>
        /// Returns a DataSet, so the caller reads each table it holds rather than a single table.
        /// </summary>
        public DataSet GetCustomerByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCustomerByID",true, param);
        }
        
        public DataTable GetCustomerName(DbParameter[] param)
        {

            return GenericDAL.ExecuteDataTable("USP_GetCustomerName", true, param);
        }

        /// <summary>
        /// Unlike SaveCustomerMasterExte, this returns the ExecuteNonQuery result as an int.
        /// </summary>
        public int SaveAccountMaster(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveAccountMaster", true, param, dbTrans);
        }
        /// <summary>
        /// The ExecuteScalar object comes back unconverted; the caller does any cast and any null
        /// check.
        /// </summary>
        public object GetContactNoByEmpID(DbParameter[] param)
        {
            object dobj = GenericDAL.ExecuteScalar("USP_GetContactNoByEmpID", true, param);
            return dobj;
        }

        public DataTable GetAccountGroupByAcID(DbParameter[] param)
        {

            return GenericDAL.ExecuteDataTable("USP_GetAccountGroupByAcID", true, param);
        }
        /// <summary>
        /// Same unconverted scalar contract as GetContactNoByEmpID.
        /// </summary>
        public object GetIsSystem(DbParameter[] param)
        {
            object dobj = GenericDAL.ExecuteScalar("USP_GetIsSystem", true, param);
            return dobj;
        }

        public DataTable GetDisctrict(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDisctrict", true, param);
        }

    }
}
