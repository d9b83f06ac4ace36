/*
 * Manages design orders: a save in the caller's transaction, a lookup by ID into a DataSet,
 * customer and design lists, search, and a delete. Each method is a single GenericDAL call with a
 * fixed routine name.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDesignOrder
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The caller's transaction is passed through, and ExecuteNonQuery's result is returned as
        /// a long.
        /// </summary>
        public long SaveDesignOrder(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_DesignOrder", true, param, dbTrans);
        }

        public DataSet GetDesignOrderByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetDesignOrderByID", true, param);
        }
        public DataTable GetDesignOrderCustList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDesignOrderCustList", true, param);
        }
        /// <summary>
        /// Calls the same routine as dsDesignMaster.GetDesignList, so both classes give the same
        /// rows for the same parameters.
        /// </summary>
        public DataTable GetDesignList(DbParameter[] param)
        {
            DataTable dt = new DataTable();
            dt = GenericDAL.ExecuteDataTable("USP_GetDesignList", true, param);
            return dt;
        }
        public DataTable GetDesignOrderForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetDesignOrderSearch", true, param);
        }
        /// <summary>
        /// Takes no DbTransaction, so the delete runs on its own; its result comes back as a long.
        /// </summary>
        public long DeleteDesignOrder(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_DeleteDesignOrder", true, param);
        }
    }
}
