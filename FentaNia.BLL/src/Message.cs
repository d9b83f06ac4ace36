/*
 * Fetches message rows for one MessageID by wrapping it in a single Int32 parameter and passing
 * that to dsMessage; no transaction is used.
 */
using System;
using System.Data;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class Message
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public DataTable GetMessageList(int MessageID)
        {
            int i = 0;

            System.Data.Common.DbParameter[] paramArray = new System.Data.Common.DbParameter[1];

            paramArray[i++] = GenericDAL.PrepareParameter("MessageID", System.Data.DbType.Int32, MessageID);
            dsMessage objdsMessage = new dsMessage();
            return objdsMessage.GetMessageList(paramArray);
        }

    }
}
