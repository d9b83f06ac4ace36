/*
 * Handles fine deposit headers: a save and a delete that join the caller's transaction, plus reads
 * by type, by account and deposit type, by ID, for search, for reports and for change. Detail rows
 * and invoice links are written through separate classes that take the same kind of transaction,
 * so one transaction can cover a header and its rows.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAFineDeposit
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns the ExecuteNonQuery result as a long. The write becomes permanent only when the
        /// caller commits DbTrans.
        /// </summary>
        public long SaveFineDeposit(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveFineDeposit", true, param, DbTrans));
        }
        public DataTable GetDepositListByType(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetDepositListByType", true, param);
        }
        public DataTable GetFineDepositByAcountIDAndDepositType(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetFineDepositByAcountIDAndDepositType", true, param);
        }
        public DataTable GetFineDepositForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetFineDepositForSearch", true, param);
        }
        public DataTable GetFineDepositForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetFineDepositForReport", true, param);
        }
        public void DeleteFineDepositByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteFineDepositByID", true, param, DbTrans);
        }

        public DataTable GetFineDepositDetailsForChange(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFineDepositDetailsForChange", true, param);
        }
        /// <summary>
        /// Returns a DataSet rather than a DataTable, so the deposit and any further result tables
        /// come back together in one call.
        /// </summary>
        public DataSet GetFineDepositByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetFineDepositByID", true, param);
        }
    }
}
