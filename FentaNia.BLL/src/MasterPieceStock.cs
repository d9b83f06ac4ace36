/*
 * Stores and queries master-piece stock entries through the dsMasterPieceStock data-access class.
 * Saving builds a positional parameter array ending in an output parameter, runs the insert or
 * update in a short transaction of its own, and copies the generated ID back into the object it
 * was given. The read methods each return a DataTable, built from a fresh parameter array for
 * every call.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class MasterPieceStock : BOProperties.MasterPieceStock
    {

        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns the stored ID after commit. The value comes from the RetID output parameter and
        /// is always written into obj.ID, whether the entry was new or not. On any failure, the
        /// transaction is rolled back if it was started, and the exception is rethrown.
        /// </summary>
        public long SaveMasterPieceStock(BOProperties.MasterPieceStock obj)
        {
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] myParam = new DbParameter[12];

                myParam[i++] = GenericDAL.PrepareParameter("ID", DbType.Int32, obj.ID);
                myParam[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, obj.ProcessTypeID);
                myParam[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, obj.AccountID);
                myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                myParam[i++] = GenericDAL.PrepareParameter("IssWt", DbType.Decimal, obj.IssWt);
                myParam[i++] = GenericDAL.PrepareParameter("IssRate", DbType.Decimal, obj.IssRate);
                myParam[i++] = GenericDAL.PrepareParameter("IssAmount", DbType.Decimal, obj.IssAmount);
                myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                myParam[i++] = GenericDAL.PrepareParameter("CreatedBy", DbType.Int64, obj.CreatedBy);
                // The creation timestamp comes from the local clock at the moment of saving, not
                // from obj.
                myParam[i++] = GenericDAL.PrepareParameter("CreatedDate", DbType.DateTime, DateTime.Now);
                myParam[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, obj.CatID);
                
                // After eleven inputs i equals 11, the final slot of the 12-element array. i stays
                // there so the output can be read back by index.
                myParam[i] = GenericDAL.PrepareParameter("RetID", DbType.Int64, ParameterDirection.Output, 0);

                // The transaction begins only after all parameters are prepared, so a failure
                // while building parameters leaves dbTrans null and skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                dsMasterPieceStock dsMasterPieceStock = new dsMasterPieceStock();
                dsMasterPieceStock.SaveMasterPieceStock(myParam, dbTrans);
                // The output value is read before Commit, while the transaction is still open.
                obj.ID = Convert.ToInt64(GenericDAL.GetParameterValue(myParam[i],"RetID"));

                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
            return obj.ID;
        }
        /// <summary>
        /// Lists stock by sending ProcessType under the CatType name, together with status,
        /// manufacturing and category filters. It calls the same data-access method that
        /// GetMasterPieceStockByID uses, but with five parameters instead of one ID.
        /// </summary>
        public DataTable GetMasterPieceStockList(int ProcessType, int CompID, byte Status, bool IsWithMfg, long MasterPieceCatID)
        {
            DbParameter[] myParam = new DbParameter[5];
            myParam[0] = GenericDAL.PrepareParameter("CatType", DbType.Int32, ProcessType);
            myParam[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            myParam[2] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            myParam[3] = GenericDAL.PrepareParameter("IsWithMfg", DbType.Boolean, IsWithMfg);
            myParam[4] = GenericDAL.PrepareParameter("MasterPieceCatID", DbType.Int64, MasterPieceCatID);

            DataTable dt = new DataTable();

            dsMasterPieceStock dsMasterPieceStock = new dsMasterPieceStock();
            dt = dsMasterPieceStock.GetMasterPieceStockByID(myParam);
            return dt;
        }


        /// <summary>
        /// Search by category name, status and company; the byte Status is sent as an Int32
        /// parameter.
        /// </summary>
        public DataTable GetMasterPieceStockForSearch(string CatName, byte Status, int CompID)
        {
            DbParameter[] myParam = new DbParameter[3];
            myParam[0] = GenericDAL.PrepareParameter("CatName", DbType.String, CatName);
            myParam[1] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            myParam[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsMasterPieceStock dsMasterPieceStock = new dsMasterPieceStock();
            return dsMasterPieceStock.GetMasterPieceStockForSearch(myParam);
        }
        /// <summary>
        /// Looks up a single stock entry by its ID.
        /// </summary>
        public DataTable GetMasterPieceStockByID(long ID)
        {
            DbParameter[] myParam = new DbParameter[1];
            myParam[0] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);

            dsMasterPieceStock dsMasterPieceStock = new dsMasterPieceStock();
            return dsMasterPieceStock.GetMasterPieceStockByID(myParam);
        }
        /// <summary>
        /// Report query filtered by customer, item and company.
        /// </summary>
        public DataTable GetMasterPieceStockForReport(long CustID, long ItemID, int CompID)
        {
            int i = 0;
            DbParameter[] myParam = new DbParameter[3];
            myParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            myParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            myParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsMasterPieceStock dsMasterPieceStock = new dsMasterPieceStock();
            return dsMasterPieceStock.GetMasterPieceStockForReport(myParam);
        }

        
    } 
}
