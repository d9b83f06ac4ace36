#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsAdvMeltingDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update AdvMeltingDetail
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveAdvMeltingDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_AdvMeltingDetail", true, param, DbTrans);
        }

        /// <summary>
        /// Function to Delete AdvMeltingDetail By AdvMeltingId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteAdvMeltingDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteAdvMeltingDetail", true, param, DbTrans);
        }
    }
}
