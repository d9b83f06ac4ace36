/*
 * Stores a DiamMaster record together with a matching item record, and reads and deletes
 * DiamMaster records through dsDiamMaster. SaveDiam fills an ItemMaster from the diam's name,
 * status and company and saves it without the transaction argument. It then copies the returned
 * item ID onto the diam, writes the diam row through SaveDiamMaster and commits. SaveDiamMaster
 * reads the new ID from an output parameter and leaves commit and rollback to its caller. The
 * three lookup methods run without a transaction.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using System.Text;
using FentaNia.DAL;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    public class DiamMaster : FentaNia.BOProperties.DiamMaster
    {
        GenericDAL GenericDAL = new GenericDAL();
        StringBuilder WhereClause = new StringBuilder();
        /// <summary>
        /// One ItemMaster per DiamMaster instance. SaveDiam overwrites its fields on every call, so
        /// repeated saves reuse the same object.
        /// </summary>
        ItemMaster objItem = new ItemMaster();

        public long SaveDiam(DiamMaster objDiam)
        {
            System.Data.Common.DbTransaction dbTrans = null;

            try
            {
                // Opened inside the try, so any later exception reaches the catch with dbTrans set
                // and the rollback branch runs. If opening fails, dbTrans stays null and the
                // rollback is skipped.
                dbTrans = GenericDAL.BeginDBTransaction();

                objItem.ItemID = objDiam.ItemID;
                objItem.ItemName = objDiam.Name;
                objItem.Qty = 0;
                // Every item saved through this path gets category 91, whatever the diam's own
                // data.
                objItem.CatID = 91;
                objItem.IsActive = objDiam.IsActive;
                objItem.CompID = objDiam.CompID;
                // Set to the current local time on every call, whether or not ItemID already held
                // a value.
                objItem.dtOpeningDate = DateTime.Now;
                // The item ID is written back onto objDiam before SaveDiamMaster runs, because
                // that method sends objDiam.ItemID as a parameter.
                objDiam.ItemID = objItem.SaveItem(objItem);

                base.DiamID = SaveDiamMaster(objDiam, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            return base.DiamID;
        }

        /// <summary>
        /// Sends seven inputs and one output. The ID produced by the database lands on
        /// objDiam.DiamID, while the return value is this instance's DiamID. The two are the same
        /// value when objDiam is the instance the method is called on.
        /// </summary>
        public long SaveDiamMaster(DiamMaster objDiam, System.Data.Common.DbTransaction dbTrans)
        {

            DataTable retDt = new DataTable();
            try
            {
                int ParIndex = 0;
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[8];
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiamID", DbType.Int64, objDiam.DiamID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Name", DbType.String, objDiam.Name);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaWt", DbType.Decimal, objDiam.DiaWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaGrossWt", DbType.Decimal, objDiam.DiaGrossWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, objDiam.CompID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objDiam.IsActive);
                parms[ParIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, objDiam.ItemID);
                // ParIndex is not incremented after this slot, so it stays at 7 and points at this
                // output parameter when the value is read back after the call.
                parms[ParIndex] = GenericDAL.PrepareParameter("RetDiamID", DbType.Int64, ParameterDirection.Output, 0);


                dsDiamMaster objds = new dsDiamMaster();
                objds.SaveDiam(parms, dbTrans);
                objDiam.DiamID = Convert.ToInt64(GenericDAL.GetParameterValue(parms[ParIndex], "RetDiamID"));

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return base.DiamID;
        }

        /// <summary>
        /// Manages its own transaction: it begins after the parameter is prepared, commits right
        /// after the delete, and on failure rolls back and rethrows.
        /// </summary>
        public void DeleteDiamsFromDetails(long DiamID)
        {
            System.Data.Common.DbTransaction dbTrans = null;

            try
            {
                int ParIndex = 0;
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiamID", DbType.Int64, DiamID);
                dbTrans = GenericDAL.BeginDBTransaction();

                dsDiamMaster objds = new dsDiamMaster();
                objds.DeleteDiamsFromDetails(parms, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {

                if (dbTrans != null)
                    dbTrans.Rollback();

                throw ex;
            }

        }
        /// <summary>
        /// Status is sent as a single byte, so only values 0 to 255 fit.
        /// </summary>
        public DataTable GetDiamList(int CompID, byte Status)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            dsDiamMaster objds = new dsDiamMaster();
            return objds.GetDiamList(parms);
        }

        public DataTable GetDiamondByID(long DiamID)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
            parms[ParIndex++] = GenericDAL.PrepareParameter("DiamID", DbType.Int64, DiamID);
            dsDiamMaster objds = new dsDiamMaster();
            return objds.GetDiamondByID(parms);
        }

        /// <summary>
        /// Parameters go out in the order Status, Name, CompID, which differs from the argument
        /// order.
        /// </summary>
        public DataTable GetDiamForSearch(byte Status, string Name, int CompID)
        {
            int ParIndex = 0;
            System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[3];
            parms[ParIndex++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            parms[ParIndex++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsDiamMaster objds = new dsDiamMaster();
            return objds.GetDiamForSearch(parms);
        }
    }
}
