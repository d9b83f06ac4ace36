/*
 * Wraps contact and catalog-contact procedures for company and catalog searches, contact numbers
 * and person names, combo fill lists, fetching by ID, saving, deleting, and activating or
 * deactivating. One GenericDAL instance serves every call. Only SaveContact takes the caller's
 * DbTransaction. The delete and activate calls run on their own.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class ds_CatalogContact
    {
        /// <summary>
        /// Each ds_CatalogContact creates its own GenericDAL, and every method below uses it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCompanyContactForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetCompanyForSearch", true, param);
        }

        public DataTable GetContactNoByIDforSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetContactNoByIDforSearch", true, param);
        }

        /// <summary>
        /// Returns ExecuteNonQuery's result widened to long. The caller commits or rolls back
        /// dbTrans.
        /// </summary>
        public long SaveContact(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_savecontact", true, param, dbTrans);
        }

        public DataTable GetContactByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompContactByID", true, param);
        }
        /// <summary>
        /// No transaction is passed, so the delete is not tied to any SaveContact running in an
        /// open transaction.
        /// </summary>
        public DataSet DeleteContactByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("DeleteCatalogContactByID",true,param);
        }

        public DataTable GetContactPersonNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetContactPersonName",true,param);
        }
        public DataTable GetContactNolist(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetContactNo", true, param);
        }

        public DataTable GetNameforfillcmb(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetNameforfillcmb", true, param);
        }

        /// <summary>
        /// Calls a procedure whose name has no USP_ prefix and returns whatever DataSet it
        /// produces.
        /// </summary>
        public DataSet ActivateDeactivateContact(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("ActivateDeactivateRecord", true, param);
        }

        /// <summary>
        /// The USP_CAT_ procedures from here down are the catalog-side searches, separate from the
        /// USP_C_ ones above.
        /// </summary>
        public DataTable GetCatalogContactForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetContactCompanyForSearch", true, param);
        }
        public DataTable GetCatalogContactNo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCustByContactID", true, param);
        }
        public DataTable GetCatalogContactNameForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetContactNameForSearch", true, param);
        }
    }
}
