/*
 * Reads hint text rows as a list, for search or by ID. Saves them inside the caller's transaction
 * and returns the ExecuteNonQuery result as a long.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAHintText
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetHintTextList(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetHintTextList", true, param);
            return dataTable;
        }

        public DataTable GetHintTextForSearch(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetHintTextForSearch", true, param);
            return dataTable;
        }

        /// <summary>
        /// Returns a DataTable even for a single ID, so callers should check the row count before
        /// reading the first row.
        /// </summary>
        public DataTable GetHintTextByID(System.Data.Common.DbParameter[] param)
        {
            DataTable dataTable = new DataTable();
            dataTable = GenericDAL.ExecuteDataTable("USP_EAGetHintTextByID", true, param);
            return dataTable;
        }

        public long SaveHintText(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveHintText", true, param, DbTrans));
        }
    }
}
