#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsDiamTotalSummary
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update DiamTotalSummary
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveDiamTotalSummary(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_SaveDiamTotalSummary", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete DiamTotalSummary by DiaFittingID
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteDiamTotalSummaryByID(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteDiamTotalSummaryByID", true, param, DbTrans);
        }
    }
}
