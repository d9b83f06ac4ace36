/*
 * Passes price-list detail data to dsPriceListDetails: saving one detail row, looking rows up by
 * item or by item and account, and deleting rows by price list or by item. Each method packs its
 * values into a DbParameter array in a fixed order with GenericDAL.PrepareParameter and hands it
 * to a new data-access instance. Saves and deletes take the caller's DbTransaction and leave
 * committing or rolling back to it. The two lookups take no transaction and return the data
 * layer's DataTable directly.
 */
using System;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Business Logic Layer for PRiceListDetails
    /// </summary>
    public class PriceListDetails : FentaNia.BOProperties.PriceListDetails
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// This method is used for Saving PriceList
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public void SavePriceListDetails(PriceListDetails obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int iParamCounter = 0;
                // Seven slots are filled in order from PriceListID to MUID. The last write uses
                // the counter without incrementing, so MUID lands at index 6, and the array length
                // must grow with any added field.
                System.Data.Common.DbParameter[] prmPlistDetails = new System.Data.Common.DbParameter[7];
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, obj.PriceListID);
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, obj.Wastage);
                // The parameter is named WasType while the property is WastType; only the
                // parameter name reaches the data layer.
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("WasType", DbType.Int32, obj.WastType);
                prmPlistDetails[iParamCounter++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                prmPlistDetails[iParamCounter] = GenericDAL.PrepareParameter("MUID", DbType.Int32, obj.MUID);

                dsPriceListDetails dR = new dsPriceListDetails();
                dR.SavePriceListDetails(prmPlistDetails, dbTrans);
            }
            catch (Exception exp)
            {
                // Rethrows so that the caller owning dbTrans sees the failure and can roll back
                // the surrounding work.
                throw exp;
            }
        }
        /// <summary>
        /// Used for Finding Comparison of an Item in PriceList
        /// </summary>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        public DataTable GetPriceListDetailsByItemID(long ItemID)
        {
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPlDetails = new System.Data.Common.DbParameter[1];
            prmPlDetails[iParamCounter] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsPriceListDetails da = new dsPriceListDetails();
            return da.GetPriceListDetailsByItemID(prmPlDetails);
        }

        /// <summary>
        /// ItemID comes first in both the signature and the array, followed by AccID, and both are
        /// sent as Int64.
        /// </summary>
        public DataTable GetPriceListDetailsByAccountAndItemID(long ItemID, long AccID)
        {
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPlDetails = new System.Data.Common.DbParameter[2];
            prmPlDetails[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            prmPlDetails[iParamCounter] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);

            dsPriceListDetails da = new dsPriceListDetails();
            return da.GetPriceListDetailsByAccountAndItemID(prmPlDetails);
        }
        
        /// <summary>
        /// Delete PriceList Details while Updating
        /// </summary>
        /// <param name="PriceListID"></param>
        /// <param name="dbTrans"></param>
        public void DeletePriceListDetails(long PriceListID, System.Data.Common.DbTransaction dbTrans)
        {
            // Clears the details of one price list inside dbTrans, so a caller can delete and then
            // re-save details within one transaction.
            int iParamCounter = 0;
            
            System.Data.Common.DbParameter[] prmPriceListD = new System.Data.Common.DbParameter[1];
            prmPriceListD[iParamCounter] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);

            dsPriceListDetails dR = new dsPriceListDetails();
            dR.DeletePriceListDetails(prmPriceListD, dbTrans);

        }

        public void DeletePriceListDetailsByItemID(long ItemID, System.Data.Common.DbTransaction dbTrans)
        {
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmPriceListD = new System.Data.Common.DbParameter[1];
            prmPriceListD[iParamCounter] = GenericDAL.PrepareParameter("ItemID", DbType.Int32, ItemID);
            dsPriceListDetails dR = new dsPriceListDetails();
            // Keys the deletion on ItemID alone, with no PriceListID, and runs it inside the
            // caller's transaction.
            dR.DeletePriceListDetailsByItemID(prmPriceListD, dbTrans);

        }
    }
}
