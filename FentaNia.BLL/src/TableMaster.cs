using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Company-process lookups of the process setup screen.
    /// </summary>
    public static class TableMaster
    {
        static GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The company's processes (CompanyProcess.GetCompanyProcessByID).
        /// </summary>
        public static DataTable GetCompanyProcess(int CompID)
        {
            return new CompanyProcess().GetCompanyProcessByID(CompID);
        }

        /// <summary>
        /// How many of the company's entries use the process type, as a boxed int; null when the server cannot be reached
        /// or the call is refused.
        /// </summary>
        public static object GetTransactionRowCount(int ProcessTypeID, int CompID)
        {
            try
            {
                int Index = 0;
                DbParameter[] param = new DbParameter[2];
                param[Index++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, ProcessTypeID);
                param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                return Convert.ToInt32(GenericDAL.ExecuteScalar("USP_GetTransactionRowCount", true, param));
            }
            catch (DbException)
            {
                return null;
            }
        }
    }
}
