/*
 * Writes and clears the detail rows that belong to a tax. Both methods take a caller-supplied
 * transaction and never commit or roll it back themselves, so they run inside a tax save that owns
 * the transaction. DeleteTaxDetails removes the details for a tax ID, and SaveTaxDetails inserts
 * one detail built from the given object's properties.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class EATaxDetails : BOProperties.EATaxDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The ID is sent as a 64-bit parameter, and the delete only becomes permanent when the
        /// caller commits dbTrans.
        /// </summary>
        public void DeleteTaxDetails(long TaxID, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int64, TaxID);
                dsEATaxDetails objdsEATaxDetails = new dsEATaxDetails();
                objdsEATaxDetails.DeleteTaxDetails(objParam, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Field values come from OrderDetailsObj, not from this instance; the instance supplies
        /// only the GenericDAL helper, so one EATaxDetails object can save a whole list of details.
        /// </summary>
        public void SaveTaxDetails(long TaxID, EATaxDetails OrderDetailsObj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // There are eight inputs and no output parameter, so the detail save reports
                // nothing back to the caller.
                DbParameter[] objParam = new DbParameter[8];
                objParam[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
                objParam[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int32, OrderDetailsObj.AccountID);
                objParam[i++] = GenericDAL.PrepareParameter("RMCAccountID", DbType.Int32, OrderDetailsObj.RCMAccountID);
                objParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, OrderDetailsObj.Amount);
                objParam[i++] = GenericDAL.PrepareParameter("AccountAlias", DbType.String, OrderDetailsObj.AccountAlias);
                objParam[i++] = GenericDAL.PrepareParameter("AmountType", DbType.Int32, OrderDetailsObj.AmountType);
                objParam[i++] = GenericDAL.PrepareParameter("OperationType", DbType.Int32, OrderDetailsObj.OperationType);
                objParam[i++] = GenericDAL.PrepareParameter("CalculationBase", DbType.Int32, OrderDetailsObj.CalculationBase);
                dsEATaxDetails objdsEATaxDetails = new dsEATaxDetails();

                objdsEATaxDetails.SaveTaxDetails(objParam, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
