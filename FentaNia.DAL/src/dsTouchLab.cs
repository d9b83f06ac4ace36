/*
 * Provides an OleDb connection to an Excel file and wraps the touch-lab procedures. Those
 * procedures cover job-work numbers and details, saving and deleting a touch-lab header, its
 * detail rows and its test rows, and listing test details. All writes take the caller's
 * DbTransaction, so a header and its detail rows can be saved or deleted together. The reads run
 * outside any transaction.
 */
using System.Data.OleDb;
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public static class GenericExcelConnection
    {

        /// <summary>
        /// Builds an ACE OLEDB 12.0 connection string around the given path and returns the
        /// connection unopened. The caller must open it and dispose of it.
        /// </summary>
        public static OleDbConnection GetExcelConnection(string filename)
        {
            string connectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source= " +
            filename + @" ;Extended Properties=Excel 12.0;";
            OleDbConnection connection = new OleDbConnection(connectionString);
            return connection;
        }

    }
    public class dsTouchLab
    {
        /// <summary>
        /// Each dsTouchLab creates its own GenericDAL, and every method below goes through it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public DataSet GetJWNo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetJwNo", true, param);
        }
        public DataTable GetDetailByJWNo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDetailByJWNo", true, param);
        }
        public void SaveTouchLabTest(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveTouchLabTestDetail", true, param, DbTrans);

        }
        public DataTable GetTouchDetailByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetJWDetailItemDetailByID", true, param);
        }
        /// <summary>
        /// Returns ExecuteNonQuery's result widened to long. Use the same DbTrans for the detail
        /// and test saves so everything commits or rolls back together.
        /// </summary>
        public long SaveTouchLab(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveTouchLab", true, param, DbTrans);

        }
        public void SaveTouchLabDetail(DbParameter[] param, DbTransaction DbTrans)
        {
           GenericDAL.ExecuteNonQuery("USP_IU_SaveTouchLabDetail",true,param,DbTrans);

        }
        public DataSet GetTouchLabTestDetailList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetTouchLabTestDetailList",true,param);

        }
        /// <summary>
        /// Runs in the caller's transaction. Pairing it with DeleteTouchLabDetail on the same
        /// DbTrans removes the header and its details together.
        /// </summary>
        public void DeleteTouchLab(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteTouchLab", true, param, DbTrans);

        }
        public void DeleteTouchLabDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteTouchLabDetail", true, param, DbTrans);

        }   
    }
}
