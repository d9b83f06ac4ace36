/*
 * Writes and removes purchase line items through dsEAGSTPurchaseDetails, always inside a
 * DbTransaction that the caller supplies. Save packs one line item into thirteen ordered
 * parameters and takes the purchase id from a separate argument instead of from the item. Delete
 * passes only that purchase id. Both methods build their parameters with the shared GenericDAL and
 * create a new data-access object on each call, so commit or rollback stays with the caller.
 */
using FentaNia.BOProperties.EasyAccount;
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL.EasyAccount;

namespace FentaNia.BLL.EasyAccount
{
    public class EAGSTPurchaseDetails : FentaNia.BOProperties.EAGSTPurchaseDetails
    {
        /// <summary>
        /// Builds the parameters for both methods, with one instance per object.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region Save

        /// <summary>
        /// RetPurchaseID becomes the PurchaseID parameter, not any id carried on obj. The figures
        /// from obj, such as TaxAmount and Amount, are passed as given and are not recalculated
        /// here.
        /// </summary>
        public void SaveEAGSTPurchaseDetails(long RetPurchaseID, EAGSTPurchaseDetails obj, DbTransaction dbTrans)
        {
            try
            {

                int IParam = 0;
                // Holds exactly thirteen entries in the order below, so adding a parameter needs a
                // larger array.
                DbParameter[] DbParam = new DbParameter[13];

                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, RetPurchaseID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("ItemName", System.Data.DbType.String, obj.ItemName);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Decimal, obj.Qty);
                DbParam[IParam++] = GenericDAL.PrepareParameter("MUUnitID", System.Data.DbType.Int32, obj.MUUnitID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Rate", System.Data.DbType.Decimal, obj.Rate);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Discount", System.Data.DbType.Decimal, obj.Discount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("TaxID", System.Data.DbType.Int32, obj.TaxID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("TaxPer", System.Data.DbType.Decimal, obj.TaxPer);
                DbParam[IParam++] = GenericDAL.PrepareParameter("TaxAmount", System.Data.DbType.Decimal, obj.TaxAmount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Decimal, obj.Amount);
                DbParam[IParam++] = GenericDAL.PrepareParameter("HSNCode", System.Data.DbType.String, obj.HSNCode);
                DbParam[IParam++] = GenericDAL.PrepareParameter("ITCEligibilityID", System.Data.DbType.Int32, obj.ITCEligibilityID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Note", System.Data.DbType.String, obj.Note);

                // A new data-access object is created for each call. Passing dbTrans down ties
                // this write to the caller's other work in the same transaction.
                dsEAGSTPurchaseDetails EAGenericDAL = new dsEAGSTPurchaseDetails();
                EAGenericDAL.SaveEAGSTPurchaseDetails(DbParam, dbTrans);
            }
            catch (Exception e)
            {
                // Any failure goes back to the caller, who holds the transaction and decides
                // whether to roll it back.
                throw e;
            }
        }


        /// <summary>
        /// The only key sent is the purchase id, so no single line item is identified here.
        /// </summary>
        public void DeleteEAGSTPurchaseDetails(long PurchaseID, DbTransaction dbTrans)
        {
            try
            {
                int IParam = 0;
                DbParameter[] DbParam = new DbParameter[1];

                DbParam[IParam++] = GenericDAL.PrepareParameter("PurchaseID", System.Data.DbType.Int64, PurchaseID);

                // Runs under the caller's transaction, the same way the save does.
                dsEAGSTPurchaseDetails EAGenericDAL = new dsEAGSTPurchaseDetails();
                EAGenericDAL.DeleteEAGSTPurchaseDetails(DbParam, dbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
    }
}
