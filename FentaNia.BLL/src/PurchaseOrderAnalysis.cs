/*
 * Saves purchase-order analysis data by passing two strings to the data layer's SaveOrder inside
 * one database transaction, committing on success and rolling back, then rethrowing, on any
 * exception.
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
    public class PurchaseOrderAnalysis: BOProperties.PurchaseOrderAnalysis
    {
        GenericDAL GenericDAL = new GenericDAL();

        public long SaveRecord(string PurchaseOrderDetail, string OrderIDs)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int iCounter = 0;
                // The array length must equal the number of parameters filled below; adding a
                // parameter means raising the size.
                DbParameter[] dbParameter = new DbParameter[2];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("PurchaseOrderDetail", DbType.String, PurchaseOrderDetail);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("OrderIDs", DbType.String, OrderIDs);
                dsPurchaseOrderAnalysis objds = new dsPurchaseOrderAnalysis();
                objds.SaveOrder(dbParameter, dbTrans);
                dbTrans.Commit();
                // Returns the inherited PurchaseOrderAnalysisID property as it stands; this method
                // does not set it.
                return PurchaseOrderAnalysisID;
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
    }
}
