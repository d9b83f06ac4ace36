/*
 * Fetches the general list for one company as a DataSet, sending the company ID and the AccCustIDs
 * string to dsGeneralDetails.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class GeneralDetail : BOProperties.GeneralItemCustomerDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetGeneralList(int CompID, string AccCustIDs)
        {
            DataSet dsRet = new DataSet();
            dsGeneralDetails objDSGeneral = new dsGeneralDetails();
            try
            {
                int iCount = 0;
                DbParameter[] param = new DbParameter[2];

                param[iCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // This is the second and last slot of the two-element array, so iCount is not
                // incremented; AccCustIDs goes as one string parameter.
                param[iCount] = GenericDAL.PrepareParameter("AccCustIDs", DbType.String, AccCustIDs);

                dsRet = objDSGeneral.GetGeneralList(param);                
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dsRet;
        }
    }
}
