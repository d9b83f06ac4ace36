/*
 * Fetches the message list by passing the caller's parameters to USP_GetMessageList through the
 * class's own GenericDAL, and returns the DataTable unchanged.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsMessage
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region Get Message List
        public DataTable GetMessageList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMessageList", true, param);
        }

        #endregion
    }
}
