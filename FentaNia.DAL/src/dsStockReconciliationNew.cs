/*
 * Posts stock reconciliation through one of two save procedures, the plain one or the ForUlti one.
 * Each runs under the caller's DbTransaction and returns the ExecuteNonQuery result.
 * UpdateVoucherForSAdmin also writes in the caller's transaction but drops its result.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsStockReconciliationNew
    {
        GenericDAL GenericDAL = new GenericDAL();
        public Int64 StockReconciliation(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_SaveStockReconciliationNew", true, param, DbTrans);
        }
        public Int64 StockReconciliationForUlti(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_SaveStockReconciliationNewForUlti", true, param, DbTrans);
        }
        public void UpdateVoucherForSAdmin(DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_UpdateVoucherForSAdmin", true,param, DbTrans);
        }
    }
}
