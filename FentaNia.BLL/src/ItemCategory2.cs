/*
 * Turns item-category arguments and properties into named database parameters and hands them to a
 * new dsItemCategory2 on each call; the data layer does the actual reading and writing. The save
 * path builds nine parameters, opens a transaction, lets the data layer write, then commits, or
 * rolls back and rethrows, and writes the returned id back into the object it was given. The read
 * paths send a status, search text or id together with a company id, which fills both CompID and
 * ParentCompID, and return the DataTable the data layer produces.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class ItemCategory2 : FentaNia.BOProperties.ItemCategory2
    {
        /// <summary>
        /// Builds every parameter in this class and also opens the transaction that SaveCategory
        /// commits or rolls back.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public long SaveCategory(ItemCategory2 obj)
        {
            // Starts as null so the catch can tell whether a transaction was opened. The
            // parameters are built before BeginDBTransaction, so a failure while building them
            // reaches the catch with Tran still null and skips Rollback.
            DbTransaction Tran = null;
            try
            {
                int i = 0;
                // Nine slots, filled at indices 0 to 8 by the running index i; adding a parameter
                // without growing the array throws IndexOutOfRangeException.
                DbParameter[] prm = new DbParameter[9];
                prm[i++] = GenericDAL.PrepareParameter("ID", DbType.Int32, obj.ID);
                prm[i++] = GenericDAL.PrepareParameter("CategoryName", DbType.String, obj.CategoryName);
                prm[i++] = GenericDAL.PrepareParameter("ParentCatID", DbType.Int64, obj.ParentCatID);
                prm[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                prm[i++] = GenericDAL.PrepareParameter("IsStockMaintenance", DbType.Boolean, obj.IsStockMaintenance);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                prm[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, obj.ParentCompID);
                prm[i++] = GenericDAL.PrepareParameter("CatType", DbType.Int16, obj.ParentCatID);
                // The last slot, index 8, is declared as an output parameter with initial value 0.
                prm[i++] = GenericDAL.PrepareParameter("RetID", DbType.Int64, ParameterDirection.Output, 0);
                // The transaction opens only after every parameter is ready, so it stays open just
                // for the data-layer write and the commit.
                Tran = GenericDAL.BeginDBTransaction();
                FentaNia.DAL.dsItemCategory2 dbobj = new FentaNia.DAL.dsItemCategory2();
                // The id comes from the return value of dbobj.SaveCategory and is stored on obj
                // before Commit runs. If Commit then throws, obj.ID already holds that value even
                // though the work is rolled back.
                obj.ID = dbobj.SaveCategory(prm,Tran);
                Tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolls back only when BeginDBTransaction succeeded, then rethrows so the caller
                // sees the failure.
                if (Tran != null)
                    Tran.Rollback();
                throw ex;
            }
            // Reached only after a successful commit, so the returned id belongs to saved data.
            return obj.ID;
        }
        public DataTable GetEACategoryList(byte Status, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prm[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            // The single CompID argument is sent as both CompID and ParentCompID, so one company
            // id drives both filters.
            prm[2] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            DataTable ret = new DataTable();
            FentaNia.DAL.dsItemCategory2 dbobj = new FentaNia.DAL.dsItemCategory2();
            ret = dbobj.GetCategoryList(prm);
            return ret;
        }
        public DataTable GetEACategoryTypeList(byte Status)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            DataTable ret = new DataTable();
            FentaNia.DAL.dsItemCategory2 dbobj = new FentaNia.DAL.dsItemCategory2();
            ret = dbobj.GetCategoryTypeList(prm);
            return ret;
        }
        /// <summary>
        /// The catch only rethrows, so a failure while building parameters or reading data reaches
        /// the caller; dt is returned only on success.
        /// </summary>
        public DataTable GetCategoryForSearch(string Category, byte Status, int CompID)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[4];
            DataTable dt = new DataTable();
            try
            {
                prm[i++] = GenericDAL.PrepareParameter("CatName", DbType.String, Category);
                prm[i++] = GenericDAL.PrepareParameter("status", DbType.String, Status);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                prm[i++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
                FentaNia.DAL.dsItemCategory2 objGroup = new FentaNia.DAL.dsItemCategory2();
                dt = objGroup.GetCategoryForSearch(prm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Like the list methods, it sends the same CompID as both CompID and ParentCompID
        /// alongside the id.
        /// </summary>
        public DataTable GetCategoryByID(long ID, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);
            prm[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prm[2] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            FentaNia.DAL.dsItemCategory2 obj = new FentaNia.DAL.dsItemCategory2();
            return obj.GetCategoryByID(prm);
        }
    }
}
