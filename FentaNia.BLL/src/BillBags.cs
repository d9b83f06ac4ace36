/*
 * Turns a bill's bag entry into database parameters and hands them to the bag data-access set: one
 * method saves one entry, the other deletes by bill id. Both build parameters through the shared
 * GenericDAL field. Both run inside a transaction passed in by the caller, who decides when to
 * commit or roll back.
 */
using System;
using FentaNiaLib.Utilities;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using System.Data;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class BillBags : BOProperties.BillBags
    {
        private GenericDAL GenericDAL = new GenericDAL();
        public void SaveBillBags(BillBags obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // The array length must match the four PrepareParameter calls, since i fills slots
                // 0 to 3 in order; adding a fifth parameter without growing the array throws
                // IndexOutOfRangeException.
                DbParameter[] sqlParam = new DbParameter[4];
                sqlParam[i++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                sqlParam[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                sqlParam[i++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
                sqlParam[i++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);
                FentaNia.DAL.dsBillBags dsBillBags = new FentaNia.DAL.dsBillBags();
                dsBillBags.SaveBillBags(sqlParam, DbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        public void DeleteBillBags(Int64 BillID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] sqlParam = new DbParameter[1];
                sqlParam[i++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                FentaNia.DAL.dsBillBags dsBillBags = new FentaNia.DAL.dsBillBags();
                // Only BillID is passed, with no SrNo, so the delete is keyed by the bill rather
                // than by one bag line.
                dsBillBags.DeleteBillBags(sqlParam, DbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
