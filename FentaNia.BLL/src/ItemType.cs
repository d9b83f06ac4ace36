/*
 * Turns item-type arguments and properties into named database parameters and passes them to a new
 * dsItemType on each call. The save path maps the item-type properties onto parameters named like
 * category fields, opens a transaction, lets the data layer write, and then commits, or rolls back
 * and rethrows. It stores the returned id in the object it was given. The read paths pair a
 * status, search text or id with one company id that fills both CompID and ParentCompID.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class ItemType : FentaNia.BOProperties.ItemType
    {
        /// <summary>
        /// Builds every parameter here and opens the save transaction.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveCategory(FentaNia.BOProperties.ItemType obj)
        {
            // Null until BeginDBTransaction succeeds, so a failure while building parameters skips
            // Rollback in the catch.
            DbTransaction Tran = null;
            try
            {
                int i = 0;
                DbParameter[] prm = new DbParameter[8];
                // The item-type properties are sent under category names: ItemTypeID as ID,
                // ItemTypeName as CategoryName and ParentItemTypeID as ParentCatID.
                prm[i++] = GenericDAL.PrepareParameter("ID", DbType.Int32, obj.ItemTypeID);
                prm[i++] = GenericDAL.PrepareParameter("CategoryName", DbType.String, obj.ItemTypeName);
                prm[i++] = GenericDAL.PrepareParameter("ParentCatID", DbType.Int64, obj.ParentItemTypeID);
                prm[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                prm[i++] = GenericDAL.PrepareParameter("IsStockMaintenance", DbType.Boolean, obj.IsStockMaintenance);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                prm[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, obj.ParentCompID);
                // The eighth and last slot, index 7, matches the array length of 8 and is declared
                // as an output parameter starting at 0.
                prm[i++] = GenericDAL.PrepareParameter("RetID", DbType.Int64, ParameterDirection.Output, 0);

                Tran = GenericDAL.BeginDBTransaction();

                FentaNia.DAL.dsItemType dbobj = new FentaNia.DAL.dsItemType();
                // The id returned by dbobj.SaveCategory is written to obj.ItemTypeID before
                // Commit, so it is already set if Commit throws.
                obj.ItemTypeID = dbobj.SaveCategory(prm, Tran);

                Tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only a transaction that was actually opened, then rethrows to the
                // caller.
                if (Tran != null)
                    Tran.Rollback();
                throw ex;
            }
            return obj.ItemTypeID;
        }

        public DataTable GetItemTypeNameList(byte Status, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prm[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            // The one CompID argument fills both CompID and ParentCompID.
            prm[2] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            DataTable ret = new DataTable();
            FentaNia.DAL.dsItemType dbobj = new FentaNia.DAL.dsItemType();
            ret = dbobj.GetItemTypeNameList(prm);
            return ret;
        }
        /// <summary>
        /// Its catch only rethrows, so errors from parameter building or the data layer reach the
        /// caller unchanged in type.
        /// </summary>
        public DataTable GetCategoryForSearch(string Category, byte Status,int CompID)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[4];
            DataTable dt = new DataTable();
            try
            {
                prm[i++] = GenericDAL.PrepareParameter("CategoryName", DbType.String, Category);
                prm[i++] = GenericDAL.PrepareParameter("status", DbType.String, Status);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                prm[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
                FentaNia.DAL.dsItemType objGroup = new FentaNia.DAL.dsItemType();
                dt = objGroup.GetCategoryForSearch(prm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        public DataTable GetCategoryByID(long ID, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
            prm[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            // As in the other reads, CompID is sent twice, as CompID and as ParentCompID.
            prm[2] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            FentaNia.DAL.dsItemType obj = new FentaNia.DAL.dsItemType();
            return obj.GetCategoryByID(prm);
        }
    }
}
