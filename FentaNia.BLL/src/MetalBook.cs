/*
 * Turns metal-book entries and report filters into database parameter arrays and hands them to a
 * dsMetalBook data-access object, which runs the commands. Save and delete take a DbTransaction
 * from the caller and never commit it, so they join the caller's unit of work. The report and
 * summary methods run without a transaction and return a DataTable. After a save, the new key is
 * written back into the passed object's MBID. Saving opening entries is the one path that opens,
 * commits and, on failure, rolls back its own transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    public class MetalBook : FentaNia.BOProperties.MetalBook
    {
        /// <summary>
        /// Shared by every method of this instance: it builds each parameter and reads output
        /// values back after a command has run.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// A single dsMetalBook instance is reused for every save, delete and report call made
        /// through this object.
        /// </summary>
        dsMetalBook objMB = new dsMetalBook();

        public void SaveMetalBook(MetalBook objMetalBook, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();

            int i = 0;
            // The size must equal the parameter count: twenty inputs plus one output. Adding a
            // field means raising this size, or the extra assignment throws
            // IndexOutOfRangeException.
            DbParameter[] Params = new DbParameter[21];
            Params[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, objMetalBook.TransDt);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objMetalBook.ItemID);
            Params[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objMetalBook.CustID);
            Params[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, objMetalBook.Qty);
            Params[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, objMetalBook.Gross);
            Params[i++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, objMetalBook.Less);
            Params[i++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, objMetalBook.Pack);
            Params[i++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, objMetalBook.QtyPerPack);
            Params[i++] = GenericDAL.PrepareParameter("QtyPerPackUnitID", DbType.Int32, objMetalBook.QtyPerPackUnitID);
            Params[i++] = GenericDAL.PrepareParameter("Box", DbType.Decimal, objMetalBook.Box);
            Params[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, objMetalBook.Rate);
            Params[i++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, objMetalBook.StockValue);
            Params[i++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, objMetalBook.CostUnitID);
            Params[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, objMetalBook.RefID);
            Params[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int16, objMetalBook.RefType);
            Params[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, objMetalBook.Narration);
            Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objMetalBook.CompID);
            Params[i++] = GenericDAL.PrepareParameter("Net", DbType.Decimal, objMetalBook.Net);
            Params[i++] = GenericDAL.PrepareParameter("MetalAmount", DbType.Decimal, objMetalBook.MetalAmount);
            Params[i++] = GenericDAL.PrepareParameter("LabourPerID", DbType.Int32, objMetalBook.LabourPerID);
            // There is no post-increment here, so i stays at 20 and still indexes the output slot
            // that is read back below.
            Params[i] = GenericDAL.PrepareParameter("RetMetalBookID", DbType.Int64, ParameterDirection.Output, 0);

            objMB.SaveMetalBook(Params, dbTrans);

            // Read only after objMB.SaveMetalBook has run. The returned object is converted to
            // Int64 and stored on the caller's objMetalBook, so the caller sees the new MBID
            // without a return value.
            objMetalBook.MBID = Convert.ToInt64(GenericDAL.GetParameterValue(Params[i], "RetMetalBookID"));
        }

        /// <summary>
        /// Entries are matched by reference id, reference type and company, not by MBID, so one
        /// call targets whatever the command finds for that source reference.
        /// </summary>
        public void DeleteMetalBook(long RefID, short RefType, int CompID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[3];

            Params[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            Params[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int16, RefType);
            Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            objMB.DeleteMetalBook(Params, dbTrans);
        }

        /// <summary>
        /// The item filter arrives as one string, ItemIDs, and is sent under the parameter name
        /// "ItemID" as DbType.String. Its format is interpreted by the command, not here. FromTouch
        /// and ToTouch bound the touch range as decimals.
        /// </summary>
        public DataTable GetMetalBookForReport(long CustID, string ItemIDs, int CompID, DateTime FromDate, DateTime ToDate, decimal FromTouch, decimal ToTouch, long UserID)
        {
            DbParameter[] Params = new DbParameter[8];

            Params[0] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            Params[1] = GenericDAL.PrepareParameter("ItemID", DbType.String, ItemIDs);
            Params[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Params[3] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Params[4] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Params[5] = GenericDAL.PrepareParameter("FromTouch", DbType.Decimal, FromTouch);
            Params[6] = GenericDAL.PrepareParameter("ToTouch", DbType.Decimal, ToTouch);
            Params[7] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            return objMB.GetMetalBookForReport(Params);
        }

        /// <summary>
        /// Unlike the metal-book report, this report takes a single numeric ItemID plus a separate
        /// FineItemID and a UnitID. All eight slots are filled by the post-incremented i.
        /// </summary>
        public DataTable GetOrnamentBookForReport(long CustID, long ItemID, long FineItemID, int CompID, DateTime FromDate, DateTime ToDate, long UserID, int UnitID)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[8];

            Params[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Params[i++] = GenericDAL.PrepareParameter("FineItemID", DbType.Int64, FineItemID);
            Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Params[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Params[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Params[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            Params[i++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, UnitID);

            return objMB.GetOrnamentBookForReport(Params);
        }

        /// <summary>
        /// Fills the six parameters by fixed index and returns the summary table unchanged.
        /// ParentCompID is passed alongside CompID.
        /// </summary>
        public DataTable GetItemTransactionSummary(long ItemID, int CompID, DateTime FromDate, DateTime ToDate, long UserID, int ParentCompID)
        {
            DbParameter[] Params = new DbParameter[6];

            Params[0] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Params[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            Params[2] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            Params[3] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            Params[4] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
            Params[5] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, ParentCompID);

            return objMB.GetItemTransactionSummary(Params);
        }

        /// <summary>
        /// The item list JSON and the delete-id string are forwarded verbatim. Parsing and deleting
        /// happen inside dsMetalBook.SaveMetalBookForOpening under the transaction opened here.
        /// </summary>
        public void SaveMetalBookForOpening(string ItemListJson, string DeleteItemIDS, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                // This call sits inside the try. If it throws, dbTrans is still null and the catch
                // skips Rollback.
                dbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                DbParameter[] Params = new DbParameter[3];
                Params[i++] = GenericDAL.PrepareParameter("ItemListJson", DbType.String, ItemListJson);
                Params[i++] = GenericDAL.PrepareParameter("DeleteItemIDS", DbType.String, DeleteItemIDS);
                Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                objMB.SaveMetalBookForOpening(Params, dbTrans);
                dbTrans.Commit();


            }
            catch (Exception e)
            {
                // The null check covers a failure in BeginDBTransaction itself, where there is
                // nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                // The exception is rethrown after rollback, so the caller still learns the save
                // failed.
                throw e;
            }

        }


    }
}
