/*
 * Fetches GST return data as DataSets, one method per return and use. Plain methods return GSTR1,
 * GSTR2, GSTR3 and GSTR4 data, and the ForForm methods return data for the GSTR1 to GSTR3 forms.
 * All are reads without a transaction, and the GenericDAL field here is named objDAL.
 */
using System.Data;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAGSTReports
    {
        GenericDAL objDAL = new GenericDAL();

        public DataSet GetDataForGSTR2(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR2", true, param));
        }

        /// <summary>
        /// Both GSTR3 methods run the GSTR3B commands; this class has no separate GSTR3 command.
        /// </summary>
        public DataSet GetDataForGSTR3(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR3B", true, param));
        }

        public DataSet GetDataForGSTR4(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR4", true, param));
        }

        public DataSet GetDataForGSTR1(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR1", true, param));
        }

        public DataSet GetDataForGSTR1ForForm(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR1ForForm", true, param));
        }

        public DataSet GetDataForGSTR2ForForm(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR2ForForm", true, param));
        }
        public DataSet GetDataForGSTR3ForForm(System.Data.Common.DbParameter[] param)
        {
            return (objDAL.ExecuteDataSet("USP_EAGetDataForGSTR3BForForm", true, param));
        }
    }
}
