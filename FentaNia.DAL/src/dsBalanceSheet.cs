/*
 * Reads and writes balance sheet data through one GenericDAL, passing each parameter array on to a
 * named routine. SaveBalanceSheet is the only write that takes the caller's DbTransaction.
 * DeleteBalanceSheetWithDetails and UpdateProfitToCapital run outside any transaction a caller
 * holds.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsBalanceSheet
    {
        private GenericDAL GenericDAL = new GenericDAL();

        public void SaveBalanceSheet(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BalanceSheet", true, param, dbTrans);
        }
        public void DeleteBalanceSheetWithDetails(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBalanceSheetWithDetails", true, param);
        }

        public DataTable GetBalanceSheetList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBalanceSheetList", true, param);
        }

        public void UpdateProfitToCapital(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateProfitToCapital", true, param);
        }

        public DataTable GetBalanceSheetForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBalanceSheetForSearch", true, param);
        }

        public DataTable GetDataForBalanceSheet(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDataForBalanceSheet", true, param);
        }

        /// <summary>
        /// The routine's rows come back unchanged; no total is computed in C#.
        /// </summary>
        public DataTable GetTotalLessWt(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetTotalLessWt", true, param);
        }
        /// <summary>
        /// Returns the full DataSet, which can hold several result tables, unlike the DataTable
        /// readers above.
        /// </summary>
        public DataSet GetBalanceSheetWithDetails(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBalanceSheetWithDetails", true, param);
        }
    }

}
