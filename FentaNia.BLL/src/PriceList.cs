/*
 * Business-layer wrapper for price lists. Each public method packs its arguments into a fixed-size
 * DbParameter array through the instance's GenericDAL helper. It then creates a dsPriceList (or
 * dsPriceListDetails) data-access object and returns that object's DataTable or DataSet unchanged.
 * Reads run without a transaction. Saving is split in two: SaveDataWithDetails opens a transaction
 * and hands it to SavePriceList, then commits, or rolls back and rethrows if anything fails. The
 * class inherits its price-list fields from FentaNia.BOProperties.PriceList, and SavePriceList
 * reads those fields and can write the generated ID back to them.
 */
using FentaNia.DAL;
using System;
using System.Data;

namespace FentaNia.BLL
{
    /// <summary>
    /// Extends the property class. When SaveDataWithDetails passes this object, the PriceListID,
    /// PriceListName, IsActive, CreatedBy and CompanyID the caller set on it are the values that
    /// SavePriceList sends.
    /// </summary>
    public class PriceList : FentaNia.BOProperties.PriceList
    {
        /// <summary>
        /// One helper per instance. It builds every parameter, starts the transaction in
        /// SaveDataWithDetails and reads the output ID back in SavePriceList.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// This method is used for Finding Data
        /// </summary>
        /// <returns></returns>
        public DataTable GetPriceList(byte Status, int CompID)
        {
            // iParamCounter is post-incremented as each slot is filled, so the array length must
            // match the number of parameters added. Adding a parameter without growing the array
            // throws IndexOutOfRangeException.
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[2];
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPriceList da = new dsPriceList();
            return da.GetPriceList(prmPriceList);
        }
        /// <summary>
        /// This method is used for Getting PriceList RateDetails
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByAccountAndItemID(long AccID, long ItemID)
        {
            // Convenience overload that forwards company ID 0, the current local time as ToDate
            // and CostingInMFG false to the five-argument version below.
            int iCompanyID = 0;
            DateTime toDate = System.DateTime.Now;
            bool CostinginMFG = false;
            return GetPriceListDetailsByAccountAndItemID(AccID, ItemID, iCompanyID, toDate, CostinginMFG);
        }
        /// <summary>
        /// Four parameters are sent. AccID goes under the name CustID, and a null Date is handed to
        /// PrepareParameter as a null value rather than a date.
        /// </summary>
        public DataSet GetAccountSumByDateAndAccountID(Nullable<System.DateTime> Date, long AccID, int CompID, long NotInRemID)
        {
            DataSet dt = new DataSet();
            try
            {
                int iParamCounter = 0;
                System.Data.Common.DbParameter[] prmPricelist = new System.Data.Common.DbParameter[4];
                prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, Date);
                prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, AccID);
                prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                // The last slot is filled without incrementing, which leaves iParamCounter at 3.
                // The same pattern closes each parameter block in this class.
                prmPricelist[iParamCounter] = GenericDAL.PrepareParameter("NotInRemID", DbType.Int64, NotInRemID);

                dsPriceList da = new dsPriceList();
                dt = da.GetAccountSumByDateAndAccountID(prmPricelist);
            }
            catch (Exception exp)
            {
                // Any failure, whether building parameters or in the data-layer call, reaches the
                // caller. The empty DataSet created above is returned only if nothing throws.
                throw exp;
            }
            return dt;
        }
        /// <summary>
        /// This method is used for Getting PriceList RateDetails
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByAccountAndItemID(long AccID, long ItemID, int CompID, DateTime ToDate, bool CostingInMFG)
        {
            // Five parameters, including the CostingInMFG flag that the two-argument overload
            // fixes to false.
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmPricelist = new System.Data.Common.DbParameter[5];
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            prmPricelist[iParamCounter] = GenericDAL.PrepareParameter("CostingInMFG", DbType.Boolean, CostingInMFG);

            dsPriceList da = new dsPriceList();
            return da.GetPriceListDetailsByAccountAndItemID(prmPricelist);
        }
        /// <summary>
        /// Used for USP_GetPurchaseDetails_ByAccountAndItem
        /// </summary>
        /// <param name="AccID"></param>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        public DataSet USP_GetPurchaseDetailsByAccountAndItemID(long AccID, long ItemID, int CompID, DateTime ToDate)
        {
            // Uses the same keys as the rate lookup except CostingInMFG, and sends them to the
            // purchase-details query of dsPriceList.
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmPricelist = new System.Data.Common.DbParameter[4];
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            prmPricelist[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prmPricelist[iParamCounter] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsPriceList da = new dsPriceList();
            return da.USP_GetPurchaseDetailsByAccountAndItemID(prmPricelist);
        }
        /// <summary>
        /// This method is used for Getting PriceList RateDetails
        /// </summary>
        /// <param name="ItemID"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByItemIDForPacking(long ItemID)
        {
            // Lookup keyed only by ItemID; no company or date parameter is sent.
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmPricelist = new System.Data.Common.DbParameter[1];
            prmPricelist[iParamCounter] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsPriceList da = new dsPriceList();
            return da.GetPriceListDetailsByItemIDForPacking(prmPricelist);
        }

        /// <summary>
        /// Returns Dataset containing Price List and its Details
        /// </summary>
        /// <param name="PriceListID"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsByID(long PriceListID, int CompID, int ParentCompID)
        {
            // Reads one price list and its details, sending both CompID and ParentCompID alongside
            // the ID.
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[3];
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int64, PriceListID);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prmPriceList[iParamCounter] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            dsPriceList da = new dsPriceList();
            return da.GetPriceListDetailsByID(prmPriceList);
        }
        /// <summary>
        /// Report variant: it adds FromItem and ToItem strings to the three keys of
        /// GetPriceListDetailsByID, for five parameters in all.
        /// </summary>
        public DataSet GetPriceListDetailsByIDForReport(long PriceListID, int CompID, int ParentCompID,string FromItem, string ToItem)
        {
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[5];
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int64, PriceListID);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("FromItem", DbType.String, FromItem);
            prmPriceList[iParamCounter] = GenericDAL.PrepareParameter("ToItem", DbType.String, ToItem);
            dsPriceList da = new dsPriceList();
            return da.GetPriceListDetailsByIDForReport(prmPriceList);
        }
        /// <summary>
        /// Saves the price list with its details
        /// Commit
        /// Rollback
        /// </summary>
        public void SaveDataWithDetails(string PriceListDetailsList)
        {
            // Declared outside try so the catch can tell whether BeginDBTransaction succeeded. If
            // that call threw, dtrans is still null and no rollback is tried.
            System.Data.Common.DbTransaction dtrans = null;
            AccountTrans objAccTrans = new AccountTrans();
            try
            {
                PriceListDetails objplDet = new PriceListDetails();
                dtrans = GenericDAL.BeginDBTransaction();
                // Passes this instance as the price list, so its inherited fields are saved and a
                // newly generated ID lands on this same object.
                SavePriceList(PriceListDetailsList, this, dtrans);
                // Commit runs only after SavePriceList returns normally. Header and detail string
                // go in one call under this transaction, so they are committed together.
                dtrans.Commit();
            }
            catch (Exception exp)
            {

                // Undoes whatever the stored call wrote before the exception is rethrown to the
                // caller.
                if (dtrans != null)
                    dtrans.Rollback();
                throw exp;
            }
        }

        /// <summary>
        /// Saves header fields and the detail string in one data-layer call inside the caller's
        /// transaction. It never commits or rolls back, so dbTrans stays owned by the caller.
        /// </summary>
        public void SavePriceList(string PriceListDetailsList, PriceList obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int iParamCounter = 0;

                System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[7];
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, obj.PriceListID);
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListName", DbType.String, obj.PriceListName);
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int32, obj.CreatedBy);
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
                // All detail rows travel as a single string whose layout is agreed between the
                // caller and the stored routine.
                prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListDetailsList", DbType.String, PriceListDetailsList);
                // Output slot for the ID the database assigns. It is the last slot and filled
                // without incrementing, so prmPriceList[iParamCounter] still addresses it after
                // the call.
                prmPriceList[iParamCounter] = GenericDAL.PrepareParameter("RetPriceListID", DbType.Int64, System.Data.ParameterDirection.Output, 0);

                dsPriceList da = new dsPriceList();
                da.SavePriceList(prmPriceList, dbTrans);
                // The check and the write both use base, that is this instance, not obj. When
                // SaveDataWithDetails passes this, a new list (ID 0) takes the returned ID, for
                // example 57, and an existing ID is left alone. Convert.ToInt32 throws
                // OverflowException if the returned Int64 exceeds the Int32 range.
                if (base.PriceListID == 0)
                {
                    base.PriceListID = Convert.ToInt32(GenericDAL.GetParameterValue(prmPriceList[iParamCounter], "RetPriceListID"));
                }
            }
            catch (Exception exp)
            {

                throw exp;
            }

        }

        /// <summary>
        /// This method is to used for Search PriceList based on PriceList Name
        /// </summary>
        /// <param name="PriceListName"></param>
        /// <returns></returns>
        public DataTable GetPriceListForSearch(string PriceListName, byte Status, int CompID)
        {
            // Search that sends the name text with Status and CompID. How the name is matched is
            // decided in the data layer.
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[3];
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListName", DbType.String, PriceListName);
            prmPriceList[iParamCounter] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsPriceList da = new dsPriceList();
            return da.GetPriceListForSearch(prmPriceList);

        }

        /// <summary>
        /// Returns Dataset containing Price List and its Details for Copy For
        /// </summary>
        /// <param name="PriceListID"></param>
        /// <returns></returns>
        public DataSet GetPriceListDetailsForCopyFor(long PriceListID, int CompID, int ParentCompID)
        {
            // Sends the same three keys as GetPriceListDetailsByID, but to the copy-specific
            // query.
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPriceList = new System.Data.Common.DbParameter[3];
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("PriceListID", DbType.Int64, PriceListID);
            prmPriceList[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prmPriceList[iParamCounter] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            dsPriceList da = new dsPriceList();
            return da.GetPriceListDetailsForCopyFor(prmPriceList);
        }

        /// <summary>
        /// Delete PriceList Details while Updating
        /// </summary>
        /// <param name="PriceListID"></param>
        /// <param name="dbTrans"></param>
        public void DeletePriceListDetails(long PriceListID, System.Data.Common.DbTransaction dbTrans)
        {
            // Removes one price list's detail rows through dsPriceListDetails inside the caller's
            // transaction. As with SavePriceList, commit and rollback are left to the caller.
            int iParamCounter = 0;

            System.Data.Common.DbParameter[] prmPriceListD = new System.Data.Common.DbParameter[1];
            prmPriceListD[iParamCounter] = GenericDAL.PrepareParameter("PriceListID", DbType.Int32, PriceListID);

            dsPriceListDetails dR = new dsPriceListDetails();
            dR.DeletePriceListDetails(prmPriceListD, dbTrans);

        }
    }
}
