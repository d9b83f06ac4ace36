/*
 * Saves and deletes dia fitting string detail rows through stored procedures; both calls join the
 * transaction passed in as Trans, which the caller commits or rolls back.
 */
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsDiaFittingStringDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveDiaFittingStringDetails(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveDiaFittingStringDetails", true, param, Trans);
        }
        public void DeleteDiaFittingStringDetails(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteDiaFittingStringDetails", true, param, Trans);
        }
    }
}
