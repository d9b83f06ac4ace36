#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsPairingAndCheckingDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update PairingAndCheckingDetails
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SavePairingAndCheckingDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_PairingAndCheckingDetail", true, param, DbTrans);
        }

        /// <summary>
        /// Function to Delete PairingAndCheckingDetail By PairingAndCheckingId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeletePairingAndCheckingDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeletePairingAndCheckingDetail", true, param, DbTrans);
        }
    }
}
