/*
 * Writes and deletes the detail lines of an acid drum lot through dsAcidDrumDetail. Both methods
 * work inside a transaction owned by the caller and never commit or roll back themselves. This
 * lets AcidDrum.SaveRecord save a lot's header and all its lines as one unit. Any failure is
 * rethrown, and the caller decides whether to roll back.
 */
using System;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    public class AcidDrumDetail : BOProperties.AcidDrumDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Saves the line held in obj, not this instance. The LotID on obj must already be set to
        /// the parent lot's ID.
        /// </summary>
        public void SaveAcidDrumDetail(AcidDrumDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[14];
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("DetailTypeID", DbType.Int32, obj.DetailTypeID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, obj.Labour);
                obdDbParam[i++] = GenericDAL.PrepareParameter("LabourPer", DbType.Int32, obj.LabourPer);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, obj.TransDt);
                obdDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                // Every line is tagged with the AcidDrum reference type, the same value
                // AcidDrum.SaveAcidDrum uses for the header.
                obdDbParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)FentaNiaLib.DAL.Enum.TransRefType.AcidDrum);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                obdDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

                dsAcidDrumDetail objDS = new dsAcidDrumDetail();
                objDS.SaveAcidDrumDetail(obdDbParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Removes the detail rows of the lot named by LotID within the caller's transaction.
        /// </summary>
        public void DeleteAcidDrumDetails(long LotID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[1];
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

                dsAcidDrumDetail objDS = new dsAcidDrumDetail();
                objDS.DeleteAcidDrumDetail(obdDbParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
