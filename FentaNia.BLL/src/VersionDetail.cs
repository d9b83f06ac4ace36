/*
 * Looks up version detail. GetVersionDetail sends the version string as its only parameter to
 * dsVersionDetail and returns the Int16 it gets back; exceptions are rethrown.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class VersionDetail : Main
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// To Get Version Detail
        /// </summary>
        /// <param name="Version">Version Name</param>
        public Int16 GetVersionDetail(string Version)
        {
            Int16 ret;
            dsVersionDetail objVer = new dsVersionDetail();
            try
            {
                int i = 0;
                DbParameter[] dbParams = new DbParameter[1];
                dbParams[i++] = GenericDAL.PrepareParameter("Version", DbType.String, Version);
                ret = objVer.GetVersionDetail(dbParams);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            // ret is definitely assigned here, because the catch always throws.
            return ret;
        }
    }
}
