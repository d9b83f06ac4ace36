/*
 * Runs stock-reconciliation and voucher-update writes against the data layer. Each method opens
 * its own database transaction, builds a fixed parameter array and calls one
 * dsStockReconciliationNew method. It commits only after that call returns. On any exception it
 * rolls back if a transaction was opened, then rethrows. SaveRecord and StockReconciliationForUlti
 * send the same two string parameters and differ only in the data-layer method they call.
 */
#region System Using
using System;
using System.Data.Common;
using System.Data;

#endregion

#region Project using
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
#endregion

namespace FentaNia.BLL
{
    public class StockReconciliationNew: BOProperties.StockReconciliationNew
    {
        GenericDAL GenericDAL = new GenericDAL();

        public long SaveRecord(string StockReconciliation, string UserFullName)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int iCounter = 0;
                // Two slots for the two string parameters; the reconciliation payload travels as
                // one string and is not parsed here.
                DbParameter[] dbParameter = new DbParameter[2];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("StockReconciliation", DbType.String, StockReconciliation);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                dsStockReconciliationNew objds = new dsStockReconciliationNew();
                objds.StockReconciliation(dbParameter, dbTrans);
                dbTrans.Commit();
                // Always returns 0 after a successful commit; no generated ID is read back.
                return 0;
            }
            catch (Exception ex)
            {
                // dbTrans is still null if BeginDBTransaction itself failed, so rollback runs only
                // for a transaction that was actually opened.
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Builds exactly the same parameters as SaveRecord; only the data-layer call differs, and
        /// it too returns 0 on success.
        /// </summary>
        public long StockReconciliationForUlti(string StockReconciliation, string UserFullName)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int iCounter = 0;
                DbParameter[] dbParameter = new DbParameter[2];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("StockReconciliation", DbType.String, StockReconciliation);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                dsStockReconciliationNew objds = new dsStockReconciliationNew();
                objds.StockReconciliationForUlti(dbParameter, dbTrans);
                dbTrans.Commit();
                return 0;
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }

        public void UpdateVoucherForSAdmin(int CompID, int RefType, long RefID, string VoucherNo, bool IsActive)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int iCounter = 0;
                // Five slots, filled in the order CompID, RefType, RefID, VoucherNo, IsActive;
                // RefID alone is sent as Int64.
                DbParameter[] dbParameter = new DbParameter[5];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                dsStockReconciliationNew objds = new dsStockReconciliationNew();
                objds.UpdateVoucherForSAdmin(dbParameter, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }
    }
}
