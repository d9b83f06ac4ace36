/*
 * Saves and deletes the bag rows that belong to a Karigar header, using a transaction the caller
 * opens and commits. Karigar.SaveRecord adds rows after stamping each one with the header ID, and
 * Karigar.RevertBack removes them by that ID.
 */
using System;
using System.Web;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class KarigarBags : FentaNia.BOProperties.KarigarBags
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region "SAVE"
        /// <summary>
        /// Values are taken from obj, not from this instance, so one helper object can save any
        /// number of rows.
        /// </summary>
        public void SaveKarigarBags(KarigarBags obj, DbTransaction DbTrans)
        {
            try
            {
                Int32 i = 0;
                // Four slots for KarigarID, SrNo, Bags and WtPerBag, filled in order by i++.
                DbParameter[] ParamList = new DbParameter[4];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, obj.KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                ParamList[i++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
                ParamList[i++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);
               
                dsKarigarBags DAL = new dsKarigarBags();
                DAL.SaveKarigarBags(ParamList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "DELETE"

        /// <summary>
        /// Deletes by KarigarID inside the caller's transaction and leaves commit or rollback to
        /// the caller.
        /// </summary>
        public void DeleteKarigarBags(Int64 KarigarID, DbTransaction DbTrans)
        {
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[1];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);

                dsKarigarBags DAL = new dsKarigarBags();
                DAL.DeleteKarigarBags(ParamList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion


    }
}
