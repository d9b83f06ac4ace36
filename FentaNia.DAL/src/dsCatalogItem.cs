/*
 * Serves catalog items for both back-office screens and the catalog API: saving items and images,
 * searching and lookups by ID, filtered and new-arrival product lists, contact and company
 * lookups, and OTP saving and checking. Every method is a single GenericDAL call with a fixed
 * routine name. SaveItemCatalog and UpdateItemCatalogImage enlist in the caller's DbTransaction.
 * The other writes, ActivateDeactivateContact, SaveOtp and SaveOtpFromCatalogContact, take only
 * parameters and run on their own. Reads return a DataTable, except GetContactDetailsApi,
 * GetItemDetailAllImageByID and DeleteCatalogItemByID, which return a DataSet.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.DAL
{
    public class dsCatalogItem
    {
        /// <summary>
        /// Created with each dsCatalogItem and used by every method here; the class keeps no other
        /// state.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Uses the caller's transaction, so an item save and a later UpdateItemCatalogImage can be
        /// committed together; ExecuteNonQuery's result is returned as a long.
        /// </summary>
        public long SaveItemCatalog(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveItemCataloge", true, param, DbTrans);
        }
        public DataTable GetCatalogItemForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_Gettbl_CatItemMasterByItemName", true, param);
        }
        public DataTable GetCatItemMasterByItemID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatItemMasterByItemID", true, param);
        }
        public DataTable GetCatalogItemByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_Gettbl_CatItemMasterByID", true, param);
        }
       
        /// <summary>
        /// Has no parameters, so GenericDAL's overload without a parameter array is called and the
        /// routine gets no inputs.
        /// </summary>
        public DataTable GetAllFromtable()
        {
            return GenericDAL.ExecuteDataTable("USP_C_GetAllFromtable", true);
        }
        /// <summary>
        /// Takes no DbTransaction and returns nothing, so the change stands alone and its row count
        /// is not reported.
        /// </summary>
        public void ActivateDeactivateContact(DbParameter[] param)
        {
            GenericDAL.ExecuteNonQuery("USP_tbl_CatItemMaster_ActivateDeactivateRecord", true, param);
        }
        public DataTable GetCategoryByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_SYGetCategoryByID", true, param);
        }
        public DataTable GetItemApiByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetItemByID", true, param);
        }
        public DataTable GetFilterProducts(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetFilterProducts", true, param);
        }
        public DataTable GetItemNameApiByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetItemNameByID", true, param);
        }

        public DataTable GetNewArrivalProduct(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetNewArrivalProduct", true, param);
        }
        
        /// <summary>
        /// Takes no parameters despite the ByID name, so every call sends the routine the same
        /// empty input.
        /// </summary>
        public DataTable GetItemUnitApiByID()
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetItemUnitByID", true);
        }
         /// <summary>
         /// Returns a DataSet, so contact details may come back as several tables, which callers
         /// index through Tables.
         /// </summary>
         public DataSet GetContactDetailsApi(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_CAT_GetContactDetails", true,param);
        }

         /// <summary>
         /// Only reads: the routine's rows come back as a DataTable for the caller to check, and
         /// nothing here changes the stored OTP.
         /// </summary>
         public DataTable GetVerifyOtp(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_CheckOtpValidity", true, param);
        } 
         /// <summary>
         /// Runs without a transaction and returns ExecuteNonQuery's result as a long, so the
         /// stored OTP is written at once by this call alone.
         /// </summary>
         public long SaveOtp(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_CAT_SaveOtp", true,param);
        } 
         /// <summary>
         /// Same pattern as SaveOtp, no transaction and a long result, but with a separate routine
         /// name for OTPs started from a catalog contact.
         /// </summary>
         public long SaveOtpFromCatalogContact(DbParameter[] param)
        {
            return GenericDAL.ExecuteNonQuery("USP_CAT_SaveOtpFromCatalogContact", true,param);
        }
        public DataTable GetCompanyCode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCompanyCode", true, param);
        }
        public DataTable GetItemForDelete(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("DeleteCatalogItemByID", true, param);
        }
        /// <summary>
        /// Returns a DataSet from the delete routine, so callers can read any result sets it sends
        /// back.
        /// </summary>
        public DataSet DeleteCatalogItemByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("DeleteCatalogItemByID", true, param);
        }
        public  DataTable GetCompanyContact(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetCompanyContact", true, param);
        }
        public DataTable GetItemDetailByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetItemDetailByID", true, param);
        }
        /// <summary>
        /// Returns a DataSet, so the item's details and its images may arrive as separate tables.
        /// </summary>
        public DataSet GetItemDetailAllImageByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_CAT_GetItemDetailAllImageByID", true, param);
        }

        public DataTable GetItemFilterByID(DbParameter[] param )
        {
            return GenericDAL.ExecuteDataTable("USP_CAT_GetItemFilterByID", true,param);
        }
        public DataTable GetCatelogeItemListList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCatelogeItemListList", true, param);
        }
        /// <summary>
        /// Enlists in the caller's transaction, so the image update can be grouped with
        /// SaveItemCatalog in one unit.
        /// </summary>
        public long UpdateItemCatalogImage(DbParameter[] param, DbTransaction DbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_U_UpdateItemCatalogImage", true, param, DbTrans);
        }
    }
}
