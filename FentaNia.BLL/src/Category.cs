/*
 * Builds typed database parameters for category records and hands them to dsCategory, which runs
 * the queries and returns DataTables. The two writing methods, SaveCategory and
 * UpdateCategoryImage, open their own transaction through the GenericDAL field and call dsCategory
 * inside it. They then read the category ID back from an output parameter and commit, or roll back
 * and rethrow on any exception. Every read method does one thing: it packs its arguments into a
 * DbParameter array and returns what dsCategory gives back, with no transaction and no catch. The
 * class also inherits the category properties, so a BLL Category can be passed to its own saving
 * methods.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class Category : BOProperties.Category
    {
        /// <summary>
        /// Each Category instance has its own GenericDAL. It builds every parameter here and begins
        /// the transactions in the two saving methods.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region SaveCategory
        /// <summary>
        /// Writes a category from obj inside a transaction this method owns and returns the ID
        /// reported back by the data layer. That ID is also written into obj.CatID.
        /// </summary>
        public long SaveCategory(BOProperties.Category obj)
        {
            // Stays null until BeginDBTransaction succeeds, so the catch can tell whether there is
            // anything to roll back.
            DbTransaction DbTrans = null;
            try
            {
                // Some property names differ from their parameter names: CatImage is sent as
                // CategoryPhotoPath and CatalogCategory as IsCatalogCategory. RetCatID must stay
                // the last entry because the ID is read back by position; with these 18 entries it
                // sits at index 17.
                DbParameter[] dbParams ={
                                                        GenericDAL.PrepareParameter("CatID" ,DbType.Int32  , obj.CatID),
                                                        GenericDAL.PrepareParameter("CatName" ,DbType.String , obj.CatName),
                                                        GenericDAL.PrepareParameter("CatType" ,DbType.Int32 , obj.CatType ),
                                                        GenericDAL.PrepareParameter("IsActive" , DbType.Boolean ,obj.IsActive),
                                                        GenericDAL.PrepareParameter("CompID" ,DbType.Int32  , obj.CompID),
                                                        GenericDAL.PrepareParameter("ParentCatID" ,DbType.Int64  , obj.ParentCatID),
                                                        GenericDAL.PrepareParameter("IsStockMaintenance" , DbType.Boolean ,obj.IsStockMaintenance),
                                                        GenericDAL.PrepareParameter("ParentCompID" ,DbType.Int32  , obj.ParentCompID),
                                                        GenericDAL.PrepareParameter("Suffix" ,DbType.String , obj.Suffix ),    
                                                        GenericDAL.PrepareParameter("CatCompID" ,DbType.Int32  , obj.CatCompID),
                                                        GenericDAL.PrepareParameter("CategoryPhotoPath" ,DbType.String  , obj.CatImage),

                                                        GenericDAL.PrepareParameter("IsCatalogCategory" , DbType.Boolean ,obj.CatalogCategory),
                                                        GenericDAL.PrepareParameter("WithPack" , DbType.Boolean ,obj.WithPack),
                                                        GenericDAL.PrepareParameter("WithWeight" , DbType.Boolean ,obj.WithWeight),
                                                        GenericDAL.PrepareParameter("WithLess" , DbType.Boolean ,obj.WithLess),
                                                        GenericDAL.PrepareParameter("WithLWT" , DbType.Boolean ,obj.WithLWT),
                                                        GenericDAL.PrepareParameter("CategoryPhotoFullPath" ,DbType.String  , obj.CategoryPhotoFullPath),
                                                        GenericDAL.PrepareParameter("RetCatID" ,DbType.Int64  , ParameterDirection.Output , 0)
                                                        

                                                   };

                // The transaction is begun only after the parameter array is built. An exception
                // while building the array therefore reaches the catch with DbTrans still null,
                // and Rollback is skipped.
                DbTrans = GenericDAL.BeginDBTransaction();
                dsCategory ds = new dsCategory();
                ds.SaveCategory(dbParams, DbTrans);
                // Reading the output before Commit means a failed conversion still lands in the
                // catch and undoes the save. Convert.ToInt64 turns null into 0 but throws on
                // DBNull.
                obj.CatID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParams[dbParams.Length - 1], "RetCatID"));
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back whatever dsCategory did, then rethrows so the caller still sees the
                // failure. If the failure came at Commit, obj.CatID already holds the value read
                // just before.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
            return obj.CatID;
        }
        #endregion
        /// <summary>
        /// Returns the DataTable from dsCategory.GetSystemCategoryList for these filters.
        /// MasterPieceCatID is sent as a plain string and is not parsed here.
        /// </summary>
        public DataTable GetSystemCategoryList(Int32 CatType, byte Status, bool IsWithMfg, string MasterPieceCatID, int CompID)
        {
            DbParameter[] dbParams = {
                                                         GenericDAL.PrepareParameter("CatType" ,DbType.Int32  , CatType),
                                                        GenericDAL.PrepareParameter("Status" ,DbType.Byte  , Status),
                                                        GenericDAL.PrepareParameter("IsWithMfg" , DbType.Boolean  , IsWithMfg),
                                                        GenericDAL.PrepareParameter("MasterPieceCatID" ,DbType.String  , MasterPieceCatID),
                                                        GenericDAL.PrepareParameter("CompID" ,DbType.Int32, CompID)
                                                     };
            DataTable dt = new DataTable();
            dt = new dsCategory().GetSystemCategoryList(dbParams);
            return dt;
        }
        /// <summary>
        /// Company-scoped lookup whose only parameter is CompID.
        /// </summary>
        public DataTable GetPrefixList(Int32 CompID)
        {
            DbParameter[] dbParams = {
                                                         GenericDAL.PrepareParameter("CompID" ,DbType.Int32, CompID)
                                                     };
            DataTable dt = new DataTable();
            dt = new dsCategory().GetPrefixList(dbParams);
            return dt;
        }
        /// <summary>
        /// CatTypeIDs defaults to an empty string. Callers that omit it still send the parameter,
        /// with an empty value rather than null.
        /// </summary>
        public DataTable GetCategory(Int32 CatType, Int32 CompID, Byte Status, bool IsWithMfg, string MasterPieceCatID, string CatTypeIDs = "")
        {
            DbParameter[] dbParams ={
                                                         GenericDAL.PrepareParameter("CatType" ,DbType.Int32  , CatType),
                                                        GenericDAL.PrepareParameter("CompID" ,DbType.Int32  , CompID),
                                                        GenericDAL.PrepareParameter("Status" ,DbType.Byte  , Status),
                                                        GenericDAL.PrepareParameter("IsWithMfg" , DbType.Boolean  , IsWithMfg),
                                                        GenericDAL.PrepareParameter("MasterPieceCatID" ,DbType.String  , MasterPieceCatID),
                                                        GenericDAL.PrepareParameter("CatTypeIDs" ,DbType.String, CatTypeIDs )
                                                    };
            return new dsCategory().GetCategory(dbParams);
        }
        /// <summary>
        /// Status (a byte) and IsWithMfg (a bool) are both sent with DbType.Int32, and the suffix
        /// parameter name is lowercase here.
        /// </summary>
        public DataTable GetCategoryForSearch(string CatName, byte Status, int CompID, Int32 ParentCompID, bool IsWithMfg, string suffix)
        {
            DbParameter[] dbParams ={
            GenericDAL.PrepareParameter("CatName" ,DbType.String  , CatName),
            GenericDAL.PrepareParameter("Status" ,DbType.Int32  , Status),
            GenericDAL.PrepareParameter("CompID" ,DbType.Int32  , CompID),
            GenericDAL.PrepareParameter("ParentCompID" ,DbType.Int32  , ParentCompID),
            GenericDAL.PrepareParameter("IsWithMfg" , DbType.Int32  , IsWithMfg),
            GenericDAL.PrepareParameter("suffix" ,DbType.String  ,suffix)
            };
            dsCategory ds = new dsCategory();
            return ds.GetCategoryForSearch(dbParams);
        }
        /// <summary>
        /// Looks up one category by CatID within CompID, passing the ID as Int64.
        /// </summary>
        public DataTable GetCategoryByID(long CatID, int CompID)
        {
            DbParameter[] dbParams ={
          GenericDAL.PrepareParameter("CatID" ,DbType.Int64  , CatID),
          GenericDAL.PrepareParameter("CompID" ,DbType.Int32  , CompID)
           };
            dsCategory ds = new dsCategory();
            return ds.GetCategoryByID(dbParams);
        }
        /// <summary>
        /// CategoryID is sent under the parameter name CatType. CompID goes with it as an Int64 and
        /// ContactNo as a string.
        /// </summary>
        public DataTable GetApiCategoryByID(long CategoryID, long CompID, string ContactNo)
        {
            DbParameter[] dbParams ={
          GenericDAL.PrepareParameter("CatType" ,DbType.Int64  , CategoryID),
          GenericDAL.PrepareParameter("CompID" ,DbType.Int64  , CompID),
          GenericDAL.PrepareParameter("ContactNo" ,DbType.String  , ContactNo)
           };
            dsCategory ds = new dsCategory();
            return ds.GetApiCategoryByID(dbParams);
        }

        /// <summary>
        /// CatagoryIDs, spelled as the parameter name, is passed as one string and is not split or
        /// checked in this method.
        /// </summary>
        public DataTable GetApiParentByID(long CompID, string CatagoryIDs)
        {
            DbParameter[] dbParams ={
         
          GenericDAL.PrepareParameter("CompID" ,DbType.Int64  , CompID),
          GenericDAL.PrepareParameter("CatagoryIDs" ,DbType.String  , CatagoryIDs)
           };
            dsCategory ds = new dsCategory();
            return ds.GetApiParentByID(dbParams);
        }

        /// <summary>
        /// IsDelete is an int, not a bool, and is forwarded unchanged together with CompID.
        /// </summary>
        public DataTable GetApiALLCatByID(long CompID,int IsDelete)
        {
            DbParameter[] dbParams ={

          GenericDAL.PrepareParameter("CompID" ,DbType.Int64  , CompID),
          GenericDAL.PrepareParameter("IsDelete" ,DbType.Int32  , IsDelete)
           };
            dsCategory ds = new dsCategory();
            return ds.GetApiALLCatByID(dbParams);
        }

        /// <summary>
        /// Takes only CatID, with no company parameter, unlike GetCategoryByID.
        /// </summary>
        public DataTable GetCategoryByNewID(long CatID)
        {
            DbParameter[] dbParams ={
          GenericDAL.PrepareParameter("CatID" ,DbType.Int64  , CatID)
           };
            dsCategory ds = new dsCategory();
            return ds.GetCategoryByNewID(dbParams);
        }
        /// <summary>
        /// Sends CompID as Int64, where most methods in this class send it as Int32.
        /// </summary>
        public DataTable GetAllCatList(long CompID)
        {
            DbParameter[] dbParams ={
          GenericDAL.PrepareParameter("CompID" ,DbType.Int64  , CompID)
           };
            dsCategory ds = new dsCategory();
            return ds.GetAllCatList(dbParams);
        }
        #region UpdateCategoryImage
        /// <summary>
        /// Follows the same steps as SaveCategory but sends only the IDs and the two photo paths.
        /// The ID reported back replaces obj.CatID.
        /// </summary>
        public long UpdateCategoryImage(Category obj)
        {
            DbTransaction DbTrans = null;
            try
            {
                // RetCatID is again read by position, so it must remain last; with these 6 entries
                // it is index 5.
                DbParameter[] dbParams ={
                                            GenericDAL.PrepareParameter("CatID" ,DbType.Int32  , obj.CatID),
                                           
                                        GenericDAL.PrepareParameter("CompID" ,DbType.Int32  , obj.CompID),
                                        GenericDAL.PrepareParameter("ParentCompID" ,DbType.Int32  , obj.ParentCompID),
                                      
                                        GenericDAL.PrepareParameter("CategoryPhotoPath" ,DbType.String  , obj.CatImage),
                                        GenericDAL.PrepareParameter("CategoryPhotoFullPath" ,DbType.String  , obj.CategoryPhotoFullPath),
                                        GenericDAL.PrepareParameter("RetCatID" ,DbType.Int64  , ParameterDirection.Output , 0)


                                   };

                // Begun after the array is built, as in SaveCategory, so the catch only rolls back
                // a transaction that exists.
                DbTrans = GenericDAL.BeginDBTransaction();
                dsCategory ds = new dsCategory();
                ds.UpdateCategoryImage(dbParams, DbTrans);
                // Read before Commit so that a conversion failure still rolls back the image
                // update.
                obj.CatID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParams[dbParams.Length - 1], "RetCatID"));
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // Undoes the image update and rethrows, so nothing is returned on failure.
                if (DbTrans != null) DbTrans.Rollback();
                throw ex;
            }
            return obj.CatID;
        }
        #endregion
    }
}
