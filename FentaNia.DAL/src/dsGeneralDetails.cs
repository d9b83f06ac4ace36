/*
 * Fetches general details as a DataSet by running USP_GetGeneralDetails with the caller's
 * parameters through the class's own GenericDAL.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.DAL
{
    public class dsGeneralDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetGeneralList(DbParameter[] param)
        {
            DataSet dt = new DataSet();
            dt = GenericDAL.ExecuteDataSet("USP_GetGeneralDetails", true, param);
            return dt;
        }
    }
}
