#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsBoxLessItem
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update BoxLessItem
        /// </summary>
        /// <param name="param"></param>
        /// <param name="Trans"></param>
        public void SaveBoxLessItem(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_BoxLessItem", true, param, Trans);
        }

        /// <summary>
        /// Function to Delete BoxLessItem By BoxId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="Trans"></param>
        public void DeleteBoxLessItem(DbParameter[] param, DbTransaction Trans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteBoxLessItem", true, param, Trans);
        }
    }
}
