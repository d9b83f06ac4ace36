/*
 * Saves and deletes tax detail rows, each through its own stored procedure under the caller's
 * DbTransaction. This lets them share one transaction with dsTax.SaveTax.
 */
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsTaxDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveTaxDetails(DbParameter[] param,DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_TaxDetails", true, param, dbTrans);
        }
        public void DeleteTaxDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteTaxDetails", true, param, dbTrans);
        }
    }
}
