/*
 * Saves purchase order analysis data by passing the parameter array to one stored procedure under
 * the caller's DbTransaction and returning the ExecuteNonQuery result.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsPurchaseOrderAnalysis
    {
        GenericDAL GenericDAL = new GenericDAL();
        public Int64 SaveOrder(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SavePurchaseOrderAnalysis", true, param, DbTrans);
        }

    }
}
