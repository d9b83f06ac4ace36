/*
 * Reads the VouTaxMap list for a company as a DataSet. It updates one entry through
 * USP_U_VouTaxMapByID under the caller's DbTransaction, dropping any result.
 */
using FentaNiaLib.DAL;
using FentaNiaLib;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsVouTaxMap
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void UpdateVouTaxMap(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_U_VouTaxMapByID",true, param, Trans);
        }
        public DataSet GetVouTaxMapListByCompanyID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetVouTaxMapListByCompanyID", true, param);
        }
    }
}
