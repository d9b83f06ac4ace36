/*
 * Turns catalog item, search, contact and OTP requests into arrays of named, typed DbParameter
 * values, hands them to one dsCatalogItem instance and returns its DataTable, DataSet or id
 * result. Each method fills its array with a running index intPos. Where a call has an output
 * value, the last slot is assigned without incrementing, so intPos still points at it when the
 * value is read back through GenericDAL.GetParameterValue. SaveItemCatalog and
 * UpdateItemCatalogImage open their own transaction, commit after the data call, and on failure
 * roll back and rethrow. The other methods call the data layer directly without a transaction and
 * pass exceptions on to the caller.
 */
using System;
using System.Data;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System.Data.Common;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    /// <summary>
    /// Derives from the property class of the same name, so an instance carries the item fields,
    /// but the save methods read those fields from their objItem argument, not from this.
    /// </summary>
    public class CatalogItem : FentaNia.BOProperties.CatalogItem
    {
        #region Variables.

        /// <summary>
        /// Builds every parameter here, starts the transactions and reads output values back; each
        /// CatalogItem object gets its own instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Every parameter array built in this class goes to this data object; it is created once
        /// per CatalogItem, so all calls on one instance share it.
        /// </summary>
        dsCatalogItem objds = new dsCatalogItem();

        #endregion

        #region Public Functions.

        /// <summary>
        /// Writes one catalog item from objItem's properties and returns the id the database
        /// reports in RetCatItemID, after storing it back on objItem.CatItemID.
        /// </summary>
        public Int64 SaveItemCatalog(CatalogItem objItem, DbTransaction dbTrans)
        {
            DbTransaction Mydbtrans = null;

            try
            {
                int intPos = 0;

                // 35 input parameters plus one output slot make the length 36; adding a field
                // without raising this size makes the last assignment throw
                // IndexOutOfRangeException.
                DbParameter[] paramsCustomer = new DbParameter[36];
                // CatItemID is sent as objItem holds it; the value returned in RetCatItemID
                // replaces it once the call succeeds.
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("CatItemID", DbType.Int64, objItem.CatItemID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ItemName", DbType.String, objItem.ItemName);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objItem.ItemID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int64, objItem.CategoryID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("categoryName", DbType.String, objItem.categoryName);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SubCategoryID", DbType.Int64, objItem.SubCategoryID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("Description", DbType.String, objItem.Description);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ProductKeywords", DbType.String, objItem.ProductKeywords);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("DisplaySequence", DbType.Int64, objItem.DisplaySequence);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, objItem.Touch);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, objItem.Wastage);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, objItem.Labour);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("IsAvailable", DbType.Boolean, objItem.IsAvailable);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("AvailabelQty", DbType.Int64, objItem.AvailabelQty);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("Unit", DbType.Int64, objItem.Unit);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto1", DbType.String, objItem.SelectPhoto1);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto1", DbType.String, objItem.ThumbnailPhoto1);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto2", DbType.String, objItem.SelectPhoto2);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto2", DbType.String, objItem.ThumbnailPhoto2);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto3", DbType.String, objItem.SelectPhoto3);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto3", DbType.String, objItem.ThumbnailPhoto3);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto4", DbType.String, objItem.SelectPhoto4);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto4", DbType.String, objItem.ThumbnailPhoto4);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SupplierName", DbType.Int64, objItem.SupplierName);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("NewArrivalStartDate", DbType.DateTime, objItem.NewArrivalStartDate);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("NewArrivalEndDate", DbType.DateTime, objItem.NewArrivalEndDate);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("units", DbType.String, objItem.units);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto1Path", DbType.String, objItem.ThumbnailPhoto1Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto2Path", DbType.String, objItem.ThumbnailPhoto2Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto3Path", DbType.String, objItem.ThumbnailPhoto3Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto4Path", DbType.String, objItem.ThumbnailPhoto4Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto1Path", DbType.String, objItem.SelectPhoto1Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto2Path", DbType.String, objItem.SelectPhoto2Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto3Path", DbType.String, objItem.SelectPhoto3Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto4Path", DbType.String, objItem.SelectPhoto4Path);

                // Assigned at intPos without ++, so intPos stays 35 and still names this output
                // slot when it is read back below.
                paramsCustomer[intPos] = GenericDAL.PrepareParameter("RetCatItemID", DbType.Int64, ParameterDirection.Output, 0);
                // The transaction begins only after all parameters are built, so a failure while
                // building leaves Mydbtrans null and the catch skips Rollback.
                Mydbtrans = GenericDAL.BeginDBTransaction();
                objds.SaveItemCatalog(paramsCustomer, Mydbtrans);

                // Read before Commit, from the output parameter the data call filled, and written
                // onto objItem rather than onto this instance.
                objItem.CatItemID = Convert.ToInt64(GenericDAL.GetParameterValue(paramsCustomer[intPos], "RetCatItemID"));
                //commit transaction.

                Mydbtrans.Commit();
                return objItem.CatItemID;
            }
            catch (Exception ex)
            {
                // The null check covers exceptions raised before BeginDBTransaction has returned a
                // transaction.
                if (Mydbtrans != null)
                    Mydbtrans.Rollback();
                throw (ex);
            }
        }


        /// <summary>
        /// Sends the search text as ItemName and returns the rows the data layer matches; how
        /// partial or empty text matches is decided there, not here.
        /// </summary>
        public DataTable GetCatalogItemForSearch(string ItemName)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            return objds.GetCatalogItemForSearch(paramsCat); 
        }

        /// <summary>
        /// Keys on ItemID, while GetCatalogItemByID keys on CatItemID; the save call sends both as
        /// separate parameters.
        /// </summary>
        public DataTable GetCatItemMasterByItemID(Int64 ItemID)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            return objds.GetCatItemMasterByItemID(paramsCat);
        }

        /// <summary>
        /// Single-row style lookup by the catalog entry id that SaveItemCatalog returns.
        /// </summary>
        public DataTable GetCatalogItemByID(Int64 CatItemID)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CatItemID", DbType.Int64, CatItemID);
            return objds.GetCatalogItemByID(paramsCat);
        }

        /// <summary>
        /// No parameters; the table comes back from the data layer as is.
        /// </summary>
        public DataTable GetAllFromtable()
        {
            return objds.GetAllFromtable();
        } 

        /// <summary>
        /// Sends CatItemID and the IsActive flag to the data layer and returns nothing, so the only
        /// sign of failure is a rethrown exception.
        /// </summary>
        public void ActivateDeactivateContact(Int64 CatItemID, bool IsActive)
        {
            DataTable table = new DataTable();
            try
            {
                DbParameter[] paramsCat = new DbParameter[2];
                int intPos = 0;
                paramsCat[intPos++] = GenericDAL.PrepareParameter("CatItemID", DbType.Int64, CatItemID);
                paramsCat[intPos++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                objds.ActivateDeactivateContact(paramsCat);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// The ID argument is sent under the parameter name catType, not ID.
        /// </summary>
        public DataTable GetCategoryByID(Int64 ID)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("catType", DbType.Int64, ID);

            return objds.GetCategoryByID(paramsCat);
        }

        /// <summary>
        /// productID is a string sent under the name ItemID, and the short EntryTypeInCatalogApp is
        /// sent as an Int64 parameter alongside the company id and mobile number.
        /// </summary>
        public DataTable GetItemApiByID(string productID, Int64 CompID, string MobileNo, short EntryTypeInCatalogApp)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[4];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ItemID", DbType.String, productID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, MobileNo);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int64, EntryTypeInCatalogApp);
            return objds.GetItemApiByID(paramsCat);
        }

        /// <summary>
        /// Passes only company id and mobile number and returns the table the data layer builds for
        /// them.
        /// </summary>
        public DataTable GetFilterProducts(Int64 CompID, string MobileNo)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[2];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, MobileNo);
            return objds.GetFilterProducts(paramsCat);
        }

        /// <summary>
        /// The mobile number travels here under the name ContactNo rather than MobileNo.
        /// </summary>
        public DataTable GetNewArrivalProduct(string ContactNo, Int64 CompID, short EntryTypeInCatalogApp)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[3];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int64, EntryTypeInCatalogApp);
            return objds.GetNewArrivalProduct(paramsCat);
        }

        /// <summary>
        /// CategoryID is an int sent as Int32 and the entry type is sent as Int16 here, while
        /// GetItemApiByID sends its entry type as Int64.
        /// </summary>
        public DataTable GetItemNameApiByID(int CategoryID, Int64 CompID, string MobileNo, short EntryTypeInCatalogApp)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[4];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int32, CategoryID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, MobileNo);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int16, EntryTypeInCatalogApp);
            return objds.GetItemNameApiByID(paramsCat);
        }

        /// <summary>
        /// Takes no parameters and returns the data layer's table directly.
        /// </summary>
        public DataTable GetItemUnitApiByID()
        {
            return objds.GetItemUnitApiByID();
        }
        /// <summary>
        /// companyID is a string and is sent as a String-typed CompID; the result is a DataSet, so
        /// it can hold more than one table.
        /// </summary>
        public DataSet GetContactDetailsApi(string companyID,string ContactNo)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[2];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.String, companyID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
            return objds.GetContactDetailsApi(paramsCat);
        }

        /// <summary>
        /// Sends company id, mobile number and the OTP to check and returns the data layer's rows;
        /// this method does no comparison itself.
        /// </summary>
        public DataTable GetVerifyOtp(Int64 CompanyId,String MobileNumber,Int64 Otp)
        {
            DataTable table = new DataTable();
            try
            {
                DbParameter[] paramsCat = new DbParameter[3];
                int intPos = 0;
                paramsCat[intPos++] = GenericDAL.PrepareParameter("CompanyId", DbType.Int64, CompanyId);
                paramsCat[intPos++] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, MobileNumber);
                paramsCat[intPos++] = GenericDAL.PrepareParameter("Otp", DbType.Int64, Otp);
                return objds.GetVerifyOtp(paramsCat);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Stores an OTP record stamped with DateTime.Now, the server's local time, as
        /// CreationTime; the returned id is whatever the data layer's SaveOtp returns, with no
        /// output parameter read.
        /// </summary>
        public Int64 SaveOtp(Int64 CompanyId, string MobileNumber)
        {
            try
            {
                DbParameter[] parmIncome = new DbParameter[3];
                int intPos = 0;
                parmIncome[intPos++] = GenericDAL.PrepareParameter("CompanyId", DbType.Int64, CompanyId);
                parmIncome[intPos++] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, MobileNumber);
                parmIncome[intPos++] = GenericDAL.PrepareParameter("CreationTime", DbType.DateTime, DateTime.Now);
                return objds.SaveOtp(parmIncome);

            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Same three inputs as SaveOtp but taken from obj.CompanyID and obj.MobileNumber, with the
        /// new id read from the RetId output parameter in the fourth slot.
        /// </summary>
        public Int64 SaveOtpFromCatalogContact(CatalogItem obj)
        {
            Int64 Id = 0;
            try
            {
                DbParameter[] parmIncome = new DbParameter[4];
                int intPos = 0;
                parmIncome[intPos++] = GenericDAL.PrepareParameter("CompanyId", DbType.Int64, obj.CompanyID);
                parmIncome[intPos++] = GenericDAL.PrepareParameter("MobileNumber", DbType.String, obj.MobileNumber);
                parmIncome[intPos++] = GenericDAL.PrepareParameter("CreationTime", DbType.DateTime, DateTime.Now);
                // Assigned without ++, so intPos stays 3 and addresses this slot in the read-back.
                parmIncome[intPos] = GenericDAL.PrepareParameter("RetId", DbType.Int64, ParameterDirection.Output, 0);

                objds.SaveOtpFromCatalogContact(parmIncome);
                // Read only after the data call has run and filled RetId.
                Id = Convert.ToInt64(GenericDAL.GetParameterValue(parmIncome[intPos], "RetId"));
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return Id;
        }

        /// <summary>
        /// Looks up by company id alone and returns the data layer's table.
        /// </summary>
        public DataTable GetCompanyCode(Int64 CompID)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            return objds.GetCompanyCode(paramsCat);
        }

        /// <summary>
        /// Only reads rows for the given ID; it deletes nothing itself.
        /// </summary>
        public DataTable GetItemForDelete(long ID)
        {
            DbParameter[] paramsCustomer = new DbParameter[1];
            int intPos = 0;
            paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
            return objds.GetItemForDelete(paramsCustomer);
        }

        /// <summary>
        /// Deletes by ID through the data layer and returns the DataSet that call produces;
        /// exceptions are rethrown.
        /// </summary>
        public DataSet DeleteCatalogItemByID(long ID)
        {
            DbParameter[] paramsCustomer = new DbParameter[1];
            DataSet table = new DataSet();
            try
            {
                paramsCustomer[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
                table = objds.DeleteCatalogItemByID(paramsCustomer);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
            return table;
        }

        /// <summary>
        /// Looks up by contact number alone, with no company id.
        /// </summary>
        public DataTable GetCompanyContact(string ContactNo)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[1];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ContactNo", DbType.String, ContactNo);
            return objds.GetCompanyContact(paramsCat);
        }

        /// <summary>
        /// CompID is a string here, while most other lookups in this class take it as Int64.
        /// </summary>
        public DataTable GetItemDetailByID(long ItemID, string CompID, string MobileNo, short EntryTypeInCatalogApp)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[4];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.String, CompID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, MobileNo);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int64, EntryTypeInCatalogApp);
            return objds.GetItemDetailByID(paramsCat);
        }

        /// <summary>
        /// The touch, weight and rate range bounds and the availability flag arrive as strings and
        /// are sent as String parameters, so nothing here parses or checks them. The 14 inputs fill
        /// the array exactly, with no output slot.
        /// </summary>
        public DataTable GetItemFilterByID(long CategoryID, string sortByOrder, string sortBy, string filterTouchFrom, string filterTouchTo, string filterWeightFrom, string filterWeightTo, string filterRateFrom, string filterRateTo, string filterItemName, string filterOnlyAvailable, Int64 CompID, short EntryTypeInCatalogApp, string MobileNo)
        {
            DataTable table = new DataTable();
            try
            {
                int intPos = 0;
                DbParameter[] paramsCustomer = new DbParameter[14];
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("CategoryID", DbType.Int64, CategoryID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("sortByOrder", DbType.String, sortByOrder);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("sortBy", DbType.String, sortBy);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterTouchFrom", DbType.String, filterTouchFrom);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterTouchTo", DbType.String, filterTouchTo);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterWeightFrom", DbType.String, filterWeightFrom);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterWeightTo", DbType.String, filterWeightTo);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterRateFrom", DbType.String, filterRateFrom);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterRateTo", DbType.String, filterRateTo);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterItemName", DbType.String, filterItemName);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("filterOnlyAvailable", DbType.String, filterOnlyAvailable);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int16, EntryTypeInCatalogApp);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("MobileNo", DbType.String, MobileNo);

                return objds.GetItemFilterByID(paramsCustomer);
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Filters by category id, item name and company and returns the data layer's table.
        /// </summary>
        public DataTable GetCatelogeItemListList(Int64 CatID, string ItemName,Int64 CompID)
        {
            int intPos = 0;
            DbParameter[] paramsCat = new DbParameter[3];
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            paramsCat[intPos++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
            dsCatalogCategory objdscatlist = new dsCatalogCategory();
            return objds.GetCatelogeItemListList(paramsCat);
        }

        /// <summary>
        /// Updates one item image inside its own transaction, sending the slot-1 photo and
        /// thumbnail properties together with PhotoNo. Returns objItem.ItemID unchanged, since no
        /// output parameter is read.
        /// </summary>
        public Int64 UpdateItemCatalogImage(CatalogItem objItem, DbTransaction dbTrans)
        {
            DbTransaction Mydbtrans = null;

            try
            {
                int intPos = 0;

                DbParameter[] paramsCustomer = new DbParameter[6];
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objItem.ItemID);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto1", DbType.String, objItem.SelectPhoto1);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("SelectPhoto1Path", DbType.String, objItem.SelectPhoto1Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto1", DbType.String, objItem.ThumbnailPhoto1);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("ThumbnailPhoto1Path", DbType.String, objItem.ThumbnailPhoto1Path);
                paramsCustomer[intPos++] = GenericDAL.PrepareParameter("PhotoNo", DbType.Int16, objItem.PhotoNo);
                // As in SaveItemCatalog, the transaction begins after the parameters are built, so
                // the catch rolls back only once it exists.
                Mydbtrans = GenericDAL.BeginDBTransaction();

                objds.UpdateItemCatalogImage(paramsCustomer, Mydbtrans);
                //commit transaction.

                Mydbtrans.Commit();
                return objItem.ItemID;
            }
            catch (Exception ex)
            {
                if (Mydbtrans != null)
                    Mydbtrans.Rollback();
                throw (ex);
            }

        }

        #endregion
    }
}
