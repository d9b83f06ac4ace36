/*
 * Builds typed parameters through the GenericDAL field and passes them to a new dsAppItemMapping
 * on each call. The calls read app products and app items for a company, store pairs of desktop
 * item ID and app item ID, and remove a mapping by app item ID. Each method prepares its own
 * parameter array, so no call depends on another having run first, and none of them takes a
 * transaction.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class AppItemMapping : FentaNia.BOProperties.AppItemMapping
    {       
        /// <summary>
        /// Shared by all methods of this instance, and used here only to prepare parameters.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The company ID is sent under the name companyID here, while GetAppItemByBID sends the
        /// same kind of value as AppCompID. Each name has to match what its own data-access call
        /// expects.
        /// </summary>
        public DataTable GetAppProduct(int AppCompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("companyID", DbType.Int32, AppCompID);
            dsAppItemMapping objds = new dsAppItemMapping();
            return objds.GetAppProduct(parms);
        }

        public DataTable GetAppItemByBID(int AppCompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("AppCompID", DbType.Int32, AppCompID);
            dsAppItemMapping objds = new dsAppItemMapping();
            return objds.GetAppItemByBID(parms);
        }

        /// <summary>
        /// Each list element is sent in its own SaveRecord call with no transaction argument, so
        /// elements saved before an exception stay saved. An empty list makes no call at all.
        /// </summary>
        public void SaveRecord(List<FentaNia.BOProperties.AppItemMapping> AppMapping)
        {
            for (Int32 Index = 0; Index < AppMapping.Count; Index++)
            {
                int iPindex = 0;
                DbParameter[] parms = new DbParameter[2];
                parms[iPindex++] = GenericDAL.PrepareParameter("DesktopItemID", DbType.Int64, AppMapping[Index].DesktopItemID);
                parms[iPindex++] = GenericDAL.PrepareParameter("AppItemID", DbType.Int64, AppMapping[Index].AppItemID);

                dsAppItemMapping objds = new dsAppItemMapping();
                objds.SaveRecord(parms);
            }
        }

        /// <summary>
        /// The ID is taken and sent as Int32 here, while SaveRecord sends AppItemID as Int64. Only
        /// IDs within the int range can be passed to this method.
        /// </summary>
        public void UnMappingAppItem(int AppItemID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("AppItemID", DbType.Int32, AppItemID);
            dsAppItemMapping objds = new dsAppItemMapping();
            objds.UnMappingAppItem(parms);
        }
    }
}
