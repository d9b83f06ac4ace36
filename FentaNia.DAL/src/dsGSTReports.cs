/*
 * Fetches data sets for GST return reports. Each method sends its parameter array to exactly one
 * stored procedure through the GenericDAL held in objDAL and returns the DataSet unchanged, with
 * no transaction. Several report kinds have separate plain, ForForm and JSON methods, and each of
 * these is bound to its own procedure.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsGSTReports
    {
        GenericDAL objDAL = new GenericDAL();
        public DataSet GetDataForGSTR2(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR2", true, param);
        }
        /// <summary>
        /// Runs a GSTR3B procedure rather than a plain GSTR3 one. GetDataForGSTR3ForRetail and
        /// GetDataForGSTR3ForForm call the two other GSTR3B procedures, and GetDataForGSTR9 below
        /// likewise runs a GSTR9B procedure.
        /// </summary>
        public DataSet GetDataForGSTR3(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR3BForFentetec", true, param);
        }
        public DataSet GetDataForGSTR3ForRetail(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR3BForRetail", true, param);
        }
        public DataSet GetDataForGSTR9(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR9B", true, param);
        }
        public DataSet GetDataForGSTR4(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR4", true, param);
        }
        public DataSet GetDataForGSTR1(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR1", true, param);
        }
        public DataSet GetDataForGSTR1ForForm(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR1ForForm", true, param);
        }

        /// <summary>
        /// Calls its own procedure, separate from GetDataForGSTR1ForForm, so a change to the form
        /// data set does not reach this one.
        /// </summary>
        public DataSet GetDataForGSTR1ForJson(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR1ForFormJSON", true, param);
        }
        public DataSet GetDataForGSTR2ForForm(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR2ForForm", true, param);
        }
        public DataSet GetDataForGSTR3ForForm(DbParameter[] param)
        {
            return objDAL.ExecuteDataSet("USP_GetDataForGSTR3BForForm", true, param);
        }
    }
}
