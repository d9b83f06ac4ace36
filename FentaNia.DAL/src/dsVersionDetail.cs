/*
 * Reads a version value through one scalar procedure and converts it to Int16.
 */
using System;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsVersionDetail
    {
        GenericDAL GenericDAL = new GenericDAL();
        public Int16 GetVersionDetail(DbParameter[] param)
        {
            // Convert.ToInt16 turns a null result into 0. It throws on DBNull, and it throws
            // OverflowException outside −32768..32767. For example, a scalar of 12 returns 12.
            Int16 i = Convert.ToInt16(GenericDAL.ExecuteScalar("USP_GetVersionDetail", true, param));
            return i;
        }
    }
}
