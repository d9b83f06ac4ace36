#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsBoxDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update BoxDetails
        /// </summary>
        /// <param name="param"></param>
        /// <param name="Trans"></param>
        public void SaveBoxDetails(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BoxDetails", true, param, Trans);
        }

        /// <summary>
        /// Function to Delete BoxDetails By BoxId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="Trans"></param>
        public void DeleteBoxDetails(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBoxDetails", true, param, Trans);
        }
    }
}
