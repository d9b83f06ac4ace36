/*
 * Manages MAC address entries: a save, two deletes, an owner-name list, a search and a lookup by
 * ID, each a single GenericDAL call. The save and both deletes take the caller's DbTransaction, so
 * a caller can group a delete and a save into one unit. The reads run outside any transaction.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;


namespace FentaNia.DAL
{
    public class dsAddMacAddress
    {

        GenericDAL GenericDAL = new GenericDAL();

        public void SaveAddMacAddress(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_SaveAddMacAddress", true, param, dbTrans);
        }
        /// <summary>
        /// Takes no parameters and uses GenericDAL's two-argument ExecuteDataTable overload, so the
        /// routine runs with no inputs.
        /// </summary>
        public DataTable GetNameOfOwnerList()
        {
            return GenericDAL.ExecuteDataTable("USP_GetNameOfOwnerList", true);
        }
        public DataTable GetAddMacAddressForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAddMacaddressForSearch", true, param);
        }
        public DataSet GetAddMacAddressByMacID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetAddMacAddressByMacID", true, param);
        }
        /// <summary>
        /// Returns nothing and drops ExecuteNonQuery's result, so the caller cannot tell from here
        /// how many rows were removed.
        /// </summary>
        public void DeleteAddMacAddressForUpdate(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAddMacAddressForUpdate", true, param, dbTrans);
        }
        public void DeleteMacAddress(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_MacAddressDelete", true, param, dbTrans);
        }

    }
}
