/*
 * Saves and deletes fine deposit detail rows by ID, both inside the caller's DbTransaction, so
 * they commit or roll back together with the header written through dsEAFineDeposit.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAFineDepositDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveFineDepositDetails(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveFineDepositDetails", true, param, DbTrans);
        }
        public void DeleteFineDepositDetailsByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteFineDepositDetailsByID", true, param, DbTrans);
        }
    }
}
