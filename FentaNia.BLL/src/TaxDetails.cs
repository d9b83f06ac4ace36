/*
 * Deletes and saves tax detail rows through dsTaxDetails, on a transaction supplied by the caller.
 * Neither method opens, commits or rolls back a transaction, so the caller, such as
 * Tax.SaveTaxWithDetails, decides whether the work is kept. Any exception from the data layer is
 * rethrown to that caller.
 */
#region System using
using System;
using System.Data;
using System.Data.Common;
#endregion

#region Project using
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
#endregion

namespace FentaNia.BLL
{
    public class TaxDetails : BOProperties.TaxDetails
    {

        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Sends only the TaxID, so the data layer selects the rows to delete by tax;
        /// SaveTaxWithDetails calls this before reinserting rows on an edit.
        /// </summary>
        public void DeleteTaxDetails(long TaxID, DbTransaction dbTrans)
        {
            try
            {
                dsTaxDetails objds = new dsTaxDetails();
                int iCounter = 0;
                DbParameter[] dbParameter = new DbParameter[1];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int64, TaxID);
                objds.DeleteTaxDetails(dbParameter, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves one detail row: TaxID comes from the argument, every other value from
        /// OrderDetailsObj.
        /// </summary>
        public void SaveTaxDetails(long TaxID, TaxDetails OrderDetailsObj, DbTransaction dbTrans)
        {
            try
            {
                dsTaxDetails objDs = new dsTaxDetails();
                int iCounter = 0;
                DbParameter[] dbParameter = new DbParameter[8];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, OrderDetailsObj.AccountID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("RMCAccountID", DbType.Int32, OrderDetailsObj.RCMAccountID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, OrderDetailsObj.Amount);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("AccountAlias", DbType.String, OrderDetailsObj.AccountAlias);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("AmountType", DbType.Int32, OrderDetailsObj.AmountType);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("OperationType", DbType.Int32, OrderDetailsObj.OperationType);
                // Last of eight slots (index 7), filled without incrementing iCounter; a new
                // parameter needs a larger array and this line moved to the end.
                dbParameter[iCounter] = GenericDAL.PrepareParameter("CalculationBase", DbType.Int32, OrderDetailsObj.CalculationBase);
                objDs.SaveTaxDetails(dbParameter, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
