/*
 * Builds DbParameter arrays from a fine-deposit detail record, or from a bare deposit ID, and
 * hands them with the caller's DbTransaction to a dsEAFineDepositDetails object that saves or
 * deletes the rows. Neither method commits or rolls back, so the caller owns the transaction.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAFineDepositDetails: FentaNia.BOProperties.EAFineDepositDetails
    {
        /// <summary>
        /// Each instance creates its own GenericDAL, and both methods use it only to build
        /// parameters.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Values come from obj, not from this instance, so the instance that saves can be a
        /// different object from the record being saved.
        /// </summary>
        public void SaveFineDepositDetails(EAFineDepositDetails obj, DbTransaction DbTrans)
        {  
            FentaNia.DAL.dsEAFineDepositDetails objDAL = new FentaNia.DAL.dsEAFineDepositDetails();
            
            try
            {
                int index = 0;

                // The size 7 matches the seven index++ writes below. A new field needs a bigger
                // array, or its write throws IndexOutOfRangeException.
                DbParameter[] objParam = new DbParameter[7];

                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, obj.DepositID);
                objParam[index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                objParam[index++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                objParam[index++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                objParam[index++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                objParam[index++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);
                // PerID is sent as Int32, while the two IDs above are sent as Int64.
                objParam[index++] = GenericDAL.PrepareParameter("PerID", DbType.Int32, obj.PerID);

                objDAL.SaveFineDepositDetails(objParam, DbTrans);
            }
            catch (Exception ex)
            {
                // Errors reach the caller, who decides what happens to the shared transaction.
                throw ex;
            }
        }

        /// <summary>
        /// Only the deposit ID is sent, with no item, so the delete is keyed on the whole deposit.
        /// </summary>
        public void DeleteFineDepositDetailsByID(long DepositID, DbTransaction DbTrans)
        {
            FentaNia.DAL.dsEAFineDepositDetails objDAL = new FentaNia.DAL.dsEAFineDepositDetails();
            
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, DepositID);
                
                objDAL.DeleteFineDepositDetailsByID(objParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
