/*
 * Adds and removes links between customers and processes through dsProcessCustMap, always inside a
 * transaction passed in by the caller. Removal can work from either side, by customer ID or by
 * process ID. A caller can therefore clear a customer's links and save a new set within one
 * transaction.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class ProcessCustMap : FentaNia.BOProperties.ProcessCustMap
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// ProcessID is sent as Int32 here, but DeleteProcessCustMapFromProcess sends it as Int64.
        /// Both carry the same value for IDs within the int range.
        /// </summary>
        public void SaveProcessCustMap(long CustID, int ProcessID, System.Data.Common.DbTransaction dbTrans)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);

            dsProcessCustMap objds = new dsProcessCustMap();
            objds.SaveProcessCustMap(parms, dbTrans);
        }

        /// <summary>
        /// Only the customer ID is sent, so no process narrows the delete.
        /// </summary>
        public void DeleteProcessCustMapFromCustomer(long CustID,System.Data.Common.DbTransaction dbTrans)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
           
            dsProcessCustMap objds = new dsProcessCustMap();
            objds.DeleteProcessCustMapFromCustomer(parms, dbTrans);
        }

        /// <summary>
        /// Only the process ID is sent, so no customer narrows the delete.
        /// </summary>
        public void DeleteProcessCustMapFromProcess(long ProcessID, System.Data.Common.DbTransaction dbTrans)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);

            dsProcessCustMap objds = new dsProcessCustMap();
            objds.DeleteProcessCustMapFromProcess(parms, dbTrans);
        }
    }
}
