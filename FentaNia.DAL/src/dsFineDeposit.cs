/*
 * Saves, looks up, lists and deletes fine deposits through a private GenericDAL. SaveFineDeposit
 * and DeleteFineDepositByID join the caller's DbTransaction, and the save returns the long value
 * that ExecuteNonQuery yields. Lookups and reports run outside any transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsFineDeposit
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For FineDeposit Data Entry"

        /// <summary>
        /// Returns ExecuteNonQuery's long result for USP_IU_SaveFineDeposit unchanged.
        /// </summary>
        public long SaveFineDeposit(DbParameter[] param, DbTransaction DbTrans)
        {
            return this.GenericDAL.ExecuteNonQuery("USP_IU_SaveFineDeposit", true, param, DbTrans);
        }

        public DataTable GetDepositListByType(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetDepositListByType", true, param);

        }

        /// <summary>
        /// Filters come only from the caller's parameters. The method runs
        /// USP_GetFineDepositByAcountIDAndDepositType.
        /// </summary>
        public DataTable GetFineDepositByAcountIDAndDepositType(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetFineDepositByAcountIDAndDepositType", true, param);

        }

        public DataTable GetFineDepositForSearch(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetFineDepositForSearch", true, param);
        }

        public DataTable GetFineDepositForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetFineDepositForReport", true, param);
        }

        public void DeleteFineDepositByID(DbParameter[] param, DbTransaction DbTrans)

        {
            this.GenericDAL.ExecuteNonQuery("USP_DeleteFineDepositByID", true, param, DbTrans);
        }

        /// <summary>
        /// Returns a DataSet, not a DataTable, from USP_GetFineDepositByID.
        /// </summary>
        public DataSet GetFineDepositByID(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataSet("USP_GetFineDepositByID", true, param);
        }

        #endregion
    }
}
