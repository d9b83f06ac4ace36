/*
 * Saves a catalogue product and reads one back by id, holding the product id on the instance.
 * SaveRecord opens a transaction via GenericDAL and calls SaveApp_Item to send the fields of this
 * instance to dsApp_Product. It then commits, or on any exception rolls back and rethrows.
 * SaveApp_Item can also run inside a transaction the caller already holds, and never commits
 * itself. The database's id for the product is read from an output parameter and replaces
 * productID.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class App_Product : BOProperties.App_Product
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public long SaveRecord(BOProperties.App_Product thisAcc)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // SaveApp_Item returns int; the value is stored in productID and then returned
                // widened to long.
                this.productID = SaveApp_Item(dbTrans);
                dbTrans.Commit();
                return this.productID;
            }
            catch (Exception exc)
            {
                // Rollback runs only when a transaction was actually opened; the caught exception
                // is then thrown again to the caller.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw exc;
            }
        }

        public int SaveApp_Item(System.Data.Common.DbTransaction dbTrans)
        {
            int i = 0;
            // There are 37 slots: 36 inputs in the order listed, then the output at index 36,
            // which is where i rests after the last input is added. The count must stay in step
            // with the array size. One field too many throws IndexOutOfRangeException, and one too
            // few leaves a null slot.
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[37];
            dbParam[i++] = GenericDAL.PrepareParameter("productID", System.Data.DbType.Int32, this.productID);
            dbParam[i++] = GenericDAL.PrepareParameter("productName", System.Data.DbType.String, this.productName);
            dbParam[i++] = GenericDAL.PrepareParameter("productDesc", System.Data.DbType.String, this.productDesc);
            dbParam[i++] = GenericDAL.PrepareParameter("instruction", System.Data.DbType.String, this.instruction);
            dbParam[i++] = GenericDAL.PrepareParameter("productKeywords", System.Data.DbType.String, this.productKeywords);
            dbParam[i++] = GenericDAL.PrepareParameter("stamp", System.Data.DbType.String, this.stamp);
            dbParam[i++] = GenericDAL.PrepareParameter("productImage", System.Data.DbType.String, this.productImage);
            dbParam[i++] = GenericDAL.PrepareParameter("productSampleImage", System.Data.DbType.String, this.productSampleImage);
            dbParam[i++] = GenericDAL.PrepareParameter("productType", System.Data.DbType.String, this.productType);
            // Quantities, weight, rate and similar measures are all sent as strings, so whatever
            // text the property holds is passed on without numeric conversion here.
            dbParam[i++] = GenericDAL.PrepareParameter("availableQty", System.Data.DbType.String, this.availableQty);
            dbParam[i++] = GenericDAL.PrepareParameter("inOrderQty", System.Data.DbType.String, this.inOrderQty);
            dbParam[i++] = GenericDAL.PrepareParameter("touch", System.Data.DbType.String, this.touch);
            dbParam[i++] = GenericDAL.PrepareParameter("categoryID", System.Data.DbType.Int32, this.categoryID);
            dbParam[i++] = GenericDAL.PrepareParameter("parentCategoryID", System.Data.DbType.Int32, this.parentCategoryID);
            dbParam[i++] = GenericDAL.PrepareParameter("weight", System.Data.DbType.String, this.weight);
            dbParam[i++] = GenericDAL.PrepareParameter("rate", System.Data.DbType.String, this.rate);
            dbParam[i++] = GenericDAL.PrepareParameter("rateDesc", System.Data.DbType.String, this.rateDesc);
            dbParam[i++] = GenericDAL.PrepareParameter("unit", System.Data.DbType.String, this.unit);
            dbParam[i++] = GenericDAL.PrepareParameter("isDelete", System.Data.DbType.String, this.isDelete);
            dbParam[i++] = GenericDAL.PrepareParameter("displayStock", System.Data.DbType.String, this.displayStock);
            dbParam[i++] = GenericDAL.PrepareParameter("suggestedItems", System.Data.DbType.String, this.suggestedItems);
            dbParam[i++] = GenericDAL.PrepareParameter("dateCreated", System.Data.DbType.DateTime, this.dateCreated);
            dbParam[i++] = GenericDAL.PrepareParameter("dateUpdated", System.Data.DbType.DateTime, this.dateUpdated);
            dbParam[i++] = GenericDAL.PrepareParameter("isAvailable", System.Data.DbType.String, this.isAvailable);
            dbParam[i++] = GenericDAL.PrepareParameter("companyID", System.Data.DbType.Int32, this.companyID);
            dbParam[i++] = GenericDAL.PrepareParameter("newArrStartDate", System.Data.DbType.DateTime, this.newArrStartDate);
            dbParam[i++] = GenericDAL.PrepareParameter("newArrEndDate", System.Data.DbType.DateTime, this.newArrEndDate);
            dbParam[i++] = GenericDAL.PrepareParameter("displaySequence", System.Data.DbType.Int32, this.displaySequence);
            dbParam[i++] = GenericDAL.PrepareParameter("productImage2", System.Data.DbType.String, this.productImage2);
            dbParam[i++] = GenericDAL.PrepareParameter("productImage3", System.Data.DbType.String, this.productImage3);
            dbParam[i++] = GenericDAL.PrepareParameter("productImage4", System.Data.DbType.String, this.productImage4);
            dbParam[i++] = GenericDAL.PrepareParameter("supplierName", System.Data.DbType.String, this.supplierName);
            dbParam[i++] = GenericDAL.PrepareParameter("wastage", System.Data.DbType.String, this.wastage);
            dbParam[i++] = GenericDAL.PrepareParameter("labour", System.Data.DbType.String, this.labour);
            dbParam[i++] = GenericDAL.PrepareParameter("productsize", System.Data.DbType.String, this.productsize);
            dbParam[i++] = GenericDAL.PrepareParameter("less", System.Data.DbType.String, this.less);
            // Output parameter seeded with 0; after the call its value is taken as the product id.
            dbParam[i] = GenericDAL.PrepareParameter("RetProductID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
            dsApp_Product objDB = new dsApp_Product();
            objDB.SaveApp_Item(dbParam, dbTrans);
            // Convert.ToInt32 on the Int64 output throws OverflowException if the id exceeds the
            // 32-bit range. Otherwise the id replaces productID, so a second SaveRecord on this
            // instance sends the stored id.
            this.productID = Convert.ToInt32(GenericDAL.GetParameterValue(dbParam[i], "RetProductID"));
            return this.productID;
        }

        /// <summary>
        /// Looks up one product within a company; unlike the order and contact lookups, this
        /// returns a DataTable rather than a DataSet.
        /// </summary>
        public DataTable GetProductByID(long ProductID, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] dbParam = new System.Data.Common.DbParameter[2];
            dbParam[i++] = GenericDAL.PrepareParameter("ProductID", System.Data.DbType.Int64, ProductID);
            dbParam[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            dsApp_Product objDB = new dsApp_Product();
            return objDB.GetProductByID(dbParam);
        }
    }
}
