/*
 * Saves and deletes Vibratore detail rows through dsVibratoreDetail, always within a transaction
 * supplied by the caller. The caller must begin that transaction beforehand and commit or roll
 * back afterwards. The save combines nine fields of a detail object with the customer, company and
 * number passed separately, while the delete needs only the row's ID.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class VibratoreDetail : FentaNia.BOProperties.VibratoreDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Builds twelve parameters: the first nine from obj, then CustID, CompID and VibratorNo
        /// from the arguments. Date is sent as DateTime, so its time of day is carried too.
        /// </summary>
        public void SaveVibratoreDetails(VibratoreDetail obj, long CustID, int CompID, string VibratorNo,System.Data.Common.DbTransaction DbTrans)
        {
            dsVibratoreDetail objDs = new dsVibratoreDetail();
            try
            {

                int ParIndex = 0;
                // The array size must match the twelve PrepareParameter calls below, or the
                // assignments run past its end.
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[12];
                parms[ParIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, obj.VibratoreID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("VibratoreTypeID", DbType.Int32, obj.VibratoreTypeID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, obj.Date);
                parms[ParIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Net", DbType.Decimal, obj.Net);
                parms[ParIndex++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, obj.Qty);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("VibratorNo", DbType.String, VibratorNo);
                objDs.SaveVibratoreDetails(parms, DbTrans);

            }
            catch (Exception ex)
            {
                // Rethrown so that the caller, which owns DbTrans, decides on the rollback.
                throw ex;
            }

        }

        /// <summary>
        /// Deletes by VibratoreID alone and uses the caller's transaction, so it can be grouped
        /// with saves into one unit.
        /// </summary>
        public void DeleteVibratoreDetails(long VibratoreID, System.Data.Common.DbTransaction DbTrans)
        {
            dsVibratoreDetail objDs = new dsVibratoreDetail();
            try
            {

                int ParIndex = 0;
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[1];
                parms[ParIndex++] = GenericDAL.PrepareParameter("VibratoreID", DbType.Int64, VibratoreID); ;
                objDs.DeleteVibratoreDetails(parms, DbTrans);
            }
            catch (Exception ex)
            {
                // Passed up to the owner of DbTrans, which handles the rollback.
                throw ex;
            }
        }
    }
}
