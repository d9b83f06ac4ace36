/*
 * Wraps data-layer calls that read, create and remove links between desktop contacts and app
 * contacts. Each method packs its arguments into a DbParameter array through
 * GenericDAL.PrepareParameter. It then hands that array to a new dsAppContactMapping, which does
 * the database work. Apart from the GenericDAL helper, no state is kept between calls, and no
 * method here opens a transaction.
 */
using FentaNia.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class AppContactMapping : BOProperties.AppContactMapping
    {
        /// <summary>
        /// Helper used here only to build typed parameters; each instance of this class creates its
        /// own.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// to Get Application Item
        /// </summary>
        /// <returns>Datatable of all Application Item</returns>
        public System.Data.DataTable GetAppContact(int AppCompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[1];
            // The company id is sent under the name companyID, while GetAppContactByBID sends its
            // argument as AppCompID, so the two lookups are not interchangeable.
            dbParam[i++] = GenericDAL.PrepareParameter("companyID", System.Data.DbType.Int32, AppCompID);
            dsAppContactMapping objDB = new dsAppContactMapping();
            return objDB.GetAppContact(dbParam);
        }

        /// <summary>
        /// To Get Application Item by Comapny BID
        /// </summary>
        /// <param name="AppCompID">Company Bid</param>
        /// <returns>Datatable of BID</returns>
        public DataTable GetAppContactByBID(int AppCompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[1];
            dbParam[i++] = GenericDAL.PrepareParameter("AppCompID", System.Data.DbType.Int32, AppCompID);
            dsAppContactMapping objDB = new dsAppContactMapping();
            return objDB.GetAppContactByBID(dbParam);
        }

        /// <summary>
        /// To Save record for Mapping Application item
        /// </summary>
        /// <param name="AppMapping">List of Application properties</param>
        public void SaveRecord(List<BOProperties.AppContactMapping> AppMapping)
        {

            // Each pair is saved by its own call with no transaction, so an exception stops the
            // loop and leaves the remaining pairs unsaved. An empty list does nothing, and a null
            // list throws NullReferenceException on Count.
            for (int i = 0; i < AppMapping.Count; i++)
            {
                int j = 0;
                System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[2];
                // Both ids of the pair are sent as 64-bit values, read from the list item rather
                // than from this instance.
                dbParam[j++] = GenericDAL.PrepareParameter("DesktopContactID", System.Data.DbType.Int64, AppMapping[i].DesktopContactID);
                dbParam[j++] = GenericDAL.PrepareParameter("AppContactID", System.Data.DbType.Int64, AppMapping[i].AppContactID);
                dsAppContactMapping objDB = new dsAppContactMapping();
                objDB.SaveRecord(dbParam);
            }

        }

        /// <summary>
        /// To UnMapping Application item
        /// </summary>
        /// <param name="AppItemID">Long Value App Item ID</param>       
        public void UnMappingAppItem(int AppItemID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[1];
            dbParam[i++] = GenericDAL.PrepareParameter("AppContactID", System.Data.DbType.Int32, AppItemID);
            dsAppContactMapping objDB = new dsAppContactMapping();
            objDB.UnMappingAppItem(dbParam);

        }
    }
}
