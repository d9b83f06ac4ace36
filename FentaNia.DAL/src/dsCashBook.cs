/*
 * Writes and reads cash book data through this object's own GenericDAL. The save and delete calls
 * take the caller's DbTransaction and pass it on without committing. The three report methods take
 * no transaction and return a DataTable from one procedure each.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsCashBook
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For CashBookMaster Data Entry"

            /// <summary>
            /// Joins dbTrans; DeleteCashBook takes the same kind of transaction, so both can be
            /// part of one unit of work.
            /// </summary>
            public void SaveCashBook(DbParameter[] param, DbTransaction dbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_SaveCashBook", true, param, dbTrans);
            }
            public void DeleteCashBook(DbParameter[] param, DbTransaction dbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteCashBook", true, param, dbTrans);
            }

        #endregion
        public DataTable GetCashBookForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCashBookforReport", true, param);
        }

        /// <summary>
        /// Branch version of the cash book report, backed by USP_GetCashBookReportForBranch.
        /// </summary>
        public DataTable GetCashBookReportForBranch(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetCashBookReportForBranch", true, param);
        }

        /// <summary>
        /// Bank book report from USP_GetBankBookforReport, returned as one DataTable.
        /// </summary>
        public DataTable GetBankBookForReport(DbParameter[] param)
        {
            return this.GenericDAL.ExecuteDataTable("USP_GetBankBookforReport", true, param);
        }
   		}
}
