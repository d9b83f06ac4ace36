/*
 * Saves, deletes and reads rate calculation rows through GenericDAL. The save and the delete by
 * company ID join the caller's transaction, while the delete by SrNo and the company read run
 * without one.
 */
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL.EasyAccount
{
    public class dsEARateCalc
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveRateCalc(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveRateCalc", true, param, DbTrans);
        }
        public void DeleteRateCalcByCompID(System.Data.Common.DbParameter[] param, System.Data.Common.DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteRateCalcByCompID", true, param, DbTrans);
        }
        /// <summary>
        /// Takes no transaction, so this delete is not part of any caller's transaction and cannot
        /// be rolled back with other writes.
        /// </summary>
        public void DeleteRateCalcBySrNo(System.Data.Common.DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteRateCalcBySrNo", true, param);
        }
        public DataTable GetRateCalcByCompanyID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetRateCalcByCompanyID", true, param);
        }
    }
}
