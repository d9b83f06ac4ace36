/*
 * Saves lot series, updates lot status and lists main and process lots, each through its own
 * stored procedure. The three writes take the caller's DbTransaction and discard the result; the
 * three reads run without one and return DataTables.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsLotSeries
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveLotSeries(DbParameter[] param, DbTransaction DbTrans) 
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveLotSeries", true, param, DbTrans);
        }

        /// <summary>
        /// Uses a separate procedure from SaveLotSeries, so its parameter list is set by
        /// USP_IU_SaveLotSeriesForKarigarIR, not by the one above.
        /// </summary>
        public void SaveLotSeriesForKarigarIR(DbParameter[] param, DbTransaction DbTrans) 
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveLotSeriesForKarigarIR", true, param, DbTrans);
        }

        public void UpdateLotStatusByID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_UpdateLotStatusByID", true, param, DbTrans);
        }

        public DataTable GetMainLotList(DbParameter[] param) 
        {
            return GenericDAL.ExecuteDataTable("USP_GetMainLotList", true, param);
        }

        public DataTable GetProcessLotList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessLotList", true, param);
        }
   

        public DataTable GetLotByLotID(DbParameter[] param) 
        {
            return GenericDAL.ExecuteDataTable("USP_GetLotByLotID", true, param);
        }
    }
}
