/*
 * Maintains records that pair a MAC ID and a UUID with an owner name. The save sends the MAC ID,
 * owner, UUID and the record key AMID to dsAddMacAddress. Each of the two delete methods runs one
 * dsAddMacAddress call inside a transaction it opens and commits, rolling back and rethrowing on
 * failure. The lookups return the list of owner names, a search by owner, and a single record by
 * AMID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class AddMacAddress : BOProperties.AddMacAddress
    {

        GenericDAL GenericDAL = new GenericDAL();

        public void SaveAddMacAddress(AddMacAddress obj)
        {
            // No transaction is begun in this method: DbTrans stays null and is passed to the save
            // call as it is.
            DbTransaction DbTrans = null;
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[4];
            obdDbParam[i++] = GenericDAL.PrepareParameter("MacID", DbType.String, obj.MacID);
            obdDbParam[i++] = GenericDAL.PrepareParameter("NameOfOwner", DbType.String, obj.NameOfOwner);
            obdDbParam[i++] = GenericDAL.PrepareParameter("UUID", DbType.String, obj.UUID);
            // In this save the record key AMID is sent as a 64-bit integer.
            obdDbParam[i++] = GenericDAL.PrepareParameter("AMID", DbType.Int64, obj.AMID);

            dsAddMacAddress objdsAdd = new dsAddMacAddress();
            objdsAdd.SaveAddMacAddress(obdDbParam, DbTrans);                       
        }

        public DataTable GetNameOfOwnerList()
        {
            DataTable newDT = new DataTable();
            try
            {

                dsAddMacAddress objdsAdd = new dsAddMacAddress();
                newDT = objdsAdd.GetNameOfOwnerList();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return newDT;
        }

        /// <summary>
        /// Searches records by owner name and returns the DataTable produced by dsAddMacAddress.
        /// </summary>
        public DataTable GetAddMacAddressForSearch(string NameOfOwner)
        {
            try
            {
                DataTable dt = new DataTable();
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[1];
                obdDbParam[i++] = GenericDAL.PrepareParameter("NameOfOwner", DbType.String, NameOfOwner);

                dsAddMacAddress objdsAdd = new dsAddMacAddress();
                return objdsAdd.GetAddMacAddressForSearch(obdDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches one record by its numeric AMID key.
        /// </summary>
        public DataSet GetAddMacAddressByMacID(long AMID)
        {
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[1];
            obdDbParam[i++] = GenericDAL.PrepareParameter("AMID", DbType.Int64, AMID);

            dsAddMacAddress objdsAdd = new dsAddMacAddress();
            return objdsAdd.GetAddMacAddressByMacID(obdDbParam);
        }

        /// <summary>
        /// Runs the delete-for-update call for AMID in a transaction it commits itself. Here AMID
        /// arrives as a string and is sent with DbType.String.
        /// </summary>
        public void DeleteAddMacAddressForUpdate(string AMID)
        {
            DbTransaction DbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[1];

                obdDbParam[i++] = GenericDAL.PrepareParameter("AMID", DbType.String, AMID);
                DbTrans = GenericDAL.BeginDBTransaction();
                dsAddMacAddress objdsAdd = new dsAddMacAddress();
                 
                objdsAdd.DeleteAddMacAddressForUpdate(obdDbParam, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans is still null if opening the transaction failed, so the rollback is
                // skipped in that case.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same steps as DeleteAddMacAddressForUpdate but calls DeleteMacAddress on the
        /// data class.
        /// </summary>
        public void DeleteMacAddress(string AMID)
        {
            DbTransaction DbTrans = null;
            try
            {
                
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[1];
               
                obdDbParam[i++] = GenericDAL.PrepareParameter("AMID", DbType.String, AMID);
                DbTrans = GenericDAL.BeginDBTransaction();
                dsAddMacAddress objdsAdd = new dsAddMacAddress();

                objdsAdd.DeleteMacAddress(obdDbParam, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
