/*
 * Writes and deletes DiaFitting detail rows through dsDiaFittingDetails, inside a transaction that
 * the caller owns. The save merges one detail line's own fields with header values passed
 * separately (date, party, narration and company) into fifteen parameters, so a caller saving
 * several lines passes the header values again for each line. Neither method begins, commits or
 * rolls back, so the caller must open the transaction first and settle it afterwards. That lets a
 * delete and later saves form one unit.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;

namespace FentaNia.BLL
{
    public class DiaFittingDetails : FentaNia.BOProperties.DiaFittingDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// The first eleven parameters come from obj and the last four from the arguments. The
        /// Remark argument goes out as Narration, while obj.Remarks goes out as Remarks, so the two
        /// texts reach different parameters.
        /// </summary>
        public void SaveDiaFittingDetails(DiaFittingDetails obj, DateTime Date, long PartyID, string Remark, int CompanyID,System.Data.Common.DbTransaction DbTrans)
        {
            dsDiaFittingDetails objDs = new dsDiaFittingDetails();
            try
            {

                int ParIndex = 0;
                // The array size must equal the number of PrepareParameter calls below. Adding a
                // field without growing it throws IndexOutOfRangeException on the sixteenth
                // assignment.
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[15];
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, obj.DiaFittingID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("SrNo", DbType.Int64, obj.SrNo);
                parms[ParIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("GrossWt", DbType.Decimal, obj.GrossWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Qty", DbType.Int32, obj.Qty);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiamWt", DbType.Decimal, obj.DiamWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiamPc", DbType.Int64, obj.DiamPc);
                parms[ParIndex++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                // Sent with DbType.Date, which marks a date-only value, unlike the DateTime type
                // used for the other dates in these classes.
                parms[ParIndex++] = GenericDAL.PrepareParameter("TransDt", DbType.Date, Date);
                parms[ParIndex++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Narration", DbType.String, Remark);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
                objDs.SaveDiaFittingDetails(parms, DbTrans);

            }
            catch (Exception ex)
            {
                // Rethrows so that the caller, which owns DbTrans, sees the failure and can roll
                // back.
                throw ex;
            }

        }
        /// <summary>
        /// Targets rows by DiaFittingID alone and takes the caller's transaction, so it can run
        /// before fresh saves within the same unit.
        /// </summary>
        public void DeleteDiaFittingDetailsByID(long DiaFittingID, System.Data.Common.DbTransaction DbTrans)
        {
            dsDiaFittingDetails objDs = new dsDiaFittingDetails();
            try
            {

                int ParIndex = 0;
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, DiaFittingID); ;
                objDs.DeleteDiaFittingDetailsByID(parms, DbTrans);
            }
            catch (Exception ex)
            {
                // The exception is passed up because the rollback decision belongs to the owner of
                // DbTrans.
                throw ex;
            }
        }



    }


}
