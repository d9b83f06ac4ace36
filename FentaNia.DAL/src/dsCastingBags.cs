#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsCastingBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update CastingBags
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveCastingBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CastingBags", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete CastingBags By CastingId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteCastingBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCastingBags", true, param, DbTrans);
        }
    }
}
