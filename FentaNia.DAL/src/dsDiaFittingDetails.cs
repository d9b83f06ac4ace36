/*
 * Saves and deletes dia fitting detail rows, each call inside the caller's transaction, so they
 * can commit together with the dsDiaFitting header work.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDiaFittingDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveDiaFittingDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveDiaFittingDetails", true, param, DbTrans);
        }
        public void DeleteDiaFittingDetailsByID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteDiaFittingDetailsByID", true, param, DbTrans);
        }
    }
}
