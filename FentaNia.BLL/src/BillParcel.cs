/*
 * Writes and removes the parcel weight and rate rows of a bill through FentaNia.DAL.dsBillParcel,
 * always inside a DbTransaction that the caller opens and later commits or rolls back. Each method
 * packs its values into a DbParameter array sized to the exact count and hands it to the DAL with
 * that transaction.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.BLL
{
    public class BillParcel : FentaNia.BOProperties.BillParcel
    {
        /// <summary>
        /// Each BillParcel object owns its own GenericDAL, which both methods use only to build
        /// parameters.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region Save and Delete Methods

        /// <summary>
        /// The values come from obj, not from this instance. BillID is sent as Int64 and weight and
        /// rate as Decimal. Nothing is committed here, so the caller's transaction decides whether
        /// the row stays.
        /// </summary>
        public void SaveBillParcel(BillParcel obj, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[3];
                PrmList[index++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, obj.BillID);
                PrmList[index++] = GenericDAL.PrepareParameter("ParcelWt", DbType.Decimal, obj.ParcelWt);
                PrmList[index++] = GenericDAL.PrepareParameter("ParcelRate", DbType.Decimal, obj.ParcelRate);

                var dsBillParcel = new FentaNia.DAL.dsBillParcel();
                dsBillParcel.SaveBillParcel(PrmList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only BillID is sent. The removal becomes permanent only when the caller commits DbTrans.
        /// </summary>
        public void DeleteBillParcel(long BillID, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int index = 0;
                System.Data.Common.DbParameter[] PrmList = new System.Data.Common.DbParameter[1];
                PrmList[index++] = GenericDAL.PrepareParameter("BillID", DbType.Int64, BillID);
                FentaNia.DAL.dsBillParcel ObjData = new FentaNia.DAL.dsBillParcel();
                ObjData.DeleteBillParcel(PrmList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
    }
}
