#region USING DIRECTIVES
using FentaNiaLib.DAL;
using System.Data.Common;
#endregion

namespace FentaNia.DAL
{
    public class dsRollPressDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Function to Save/Update RollPressDetail
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void SaveRollPressDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_RollPressDetail", true, param, DbTrans);
        }

        /// <summary>
        /// Function to Delete RollPressDetail By RollPressId
        /// </summary>
        /// <param name="param"></param>
        /// <param name="DbTrans"></param>
        public void DeleteRollPressDetail(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteRollPressDetail", true, param, DbTrans);
        }
    }
}
