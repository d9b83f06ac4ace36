/*
 * Saves one purchase line and then its less items, all under the caller's transaction. The line's
 * generated id is fed into each less-item row, so the two writes must run in this order. Deletion
 * removes lines by purchase id.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PurchaseTrans : FentaNia.BOProperties.PurchaseTrans
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// PurchaseID comes from objPurchaseTrans, while all line values and LessItemList come from
        /// objPurchaseTransList. Returns the id generated for the saved line.
        /// </summary>
        public Int64 SavePurchaseTrans(PurchaseTrans objPurchaseTrans, FentaNia.BOProperties.PurchaseTrans objPurchaseTransList, DbTransaction dbTrans, bool AddEdit, Int16 PurchaseType)
        {

            Int64 PurchaseTransID = 0;

            DbParameter[] Params = new DbParameter[18];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, objPurchaseTrans.PurchaseID);
            Params[1] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, objPurchaseTransList.VoucherID);

            Params[2] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, objPurchaseTransList.SrNo);
            Params[3] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objPurchaseTransList.ItemID);
            Params[4] = GenericDAL.PrepareParameter("Piece", DbType.Int32, objPurchaseTransList.Piece);
            Params[5] = GenericDAL.PrepareParameter("MUID", DbType.Int16, objPurchaseTransList.MUID);
            Params[6] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, objPurchaseTransList.Gross);
            Params[7] = GenericDAL.PrepareParameter("LessWeight", DbType.Decimal, objPurchaseTransList.LessWeight);
            Params[8] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, objPurchaseTransList.Touch);
            Params[9] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, objPurchaseTransList.Wastage);
            Params[10] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, objPurchaseTransList.Labor);
            Params[11] = GenericDAL.PrepareParameter("PerID", DbType.Int32, objPurchaseTransList.PerID);
            Params[12] = GenericDAL.PrepareParameter("TotalRs", DbType.Decimal, objPurchaseTransList.TotalRs);
            Params[13] = GenericDAL.PrepareParameter("DetailID", DbType.Int64, objPurchaseTransList.DetailID);
            Params[14] = GenericDAL.PrepareParameter("Extra", DbType.Int32, objPurchaseTransList.Extra);
            Params[15] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, objPurchaseTransList.Rate);
            Params[16] = GenericDAL.PrepareParameter("Narration", DbType.String, objPurchaseTransList.Narration);
            // This output slot is the last index, 17, and is read back by position once the insert
            // has run.
            Params[17] = GenericDAL.PrepareParameter("ReturnPurchaseTransID", DbType.Int64, ParameterDirection.Output, 0);

            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            objPurchase.SavePurchaseTrans(Params, dbTrans);
            // Read after SavePurchaseTrans returns. This value becomes the PurchaseTransID of
            // every less-item row below, so the line must be saved before its less items.
            PurchaseTransID = Convert.ToInt64(GenericDAL.GetParameterValue(Params[17], "ReturnPurchaseTransID"));

            // With an empty LessItemList, only the line is saved. If the list is null, reading
            // Count throws NullReferenceException after the line has already been written within
            // the transaction.
            for (int i = 0; i < objPurchaseTransList.LessItemList.Count; i++)
            {
                DbParameter[] Params1 = new DbParameter[5];
                Params1[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, objPurchaseTrans.PurchaseID);
                Params1[1] = GenericDAL.PrepareParameter("PurchaseTransID", DbType.Int64, PurchaseTransID);
                // LessItemID is sent as Int32 under the parameter name JadatarItemID.
                Params1[2] = GenericDAL.PrepareParameter("JadatarItemID", DbType.Int32, objPurchaseTransList.LessItemList[i].LessItemID);
                Params1[3] = GenericDAL.PrepareParameter("No", DbType.Decimal, objPurchaseTransList.LessItemList[i].No);
                Params1[4] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, objPurchaseTransList.LessItemList[i].Weight);

                // The same objPurchase and dbTrans are reused, so the line and its less items are
                // committed or rolled back together by the caller.
                objPurchase.SavePurchaseLessItem(Params1, dbTrans);

            }
            return PurchaseTransID;
        }
        /// <summary>
        /// Removes by purchase id alone, so one call targets every line of that purchase.
        /// </summary>
        public void DeletePurchaseTrans(long PurchaseID, DbTransaction dbTrans)
        {
            DbParameter[] Params = new DbParameter[1];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);

            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            objPurchase.DeletePurchaseTrans(Params, dbTrans);
        }
    }
}
