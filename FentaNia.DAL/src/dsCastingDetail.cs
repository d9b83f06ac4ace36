#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsCastingDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        
        /// <summary>
        /// Function to Save/Update CastingDetails
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveCastingDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CastingDetails", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete CastingDetails By CastingId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteCastingDetails(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCastingDetails", true, param, DbTrans);
        }
    }
}
