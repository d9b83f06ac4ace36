#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsNachakBags
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update NachakBags
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveNachakBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_NachakBags", true, param, DbTrans);
        }
        /// <summary>
        /// Function to Delete NachakBags By NachakId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteNachakBags(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteNachakBags", true, param, DbTrans);
        }
    }
}
