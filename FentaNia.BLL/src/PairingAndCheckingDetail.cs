/*
 * Saves and deletes detail rows of a pairing and checking lot through dsPairingAndCheckingDetails,
 * using a transaction that the caller opens and ends. SaveRecord in PairingAndChecking drives the
 * save after setting each row's LotID.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class PairingAndCheckingDetail : BOProperties.PairingAndCheckingDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Reads all eighteen values from obj, not from this instance, so a single helper can save
        /// a whole list. LotID must already be set on obj, since nothing here assigns it.
        /// </summary>
        public void SavePairingAndCheckingDetail(PairingAndCheckingDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int p = 0;
                // Exactly eighteen inputs fill the array and there is no output parameter, so no
                // ID comes back from a detail save.
                DbParameter[] parms = new DbParameter[18];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                parms[p++] = GenericDAL.PrepareParameter("DetailTypeID", DbType.Int32, obj.DetailTypeID);
                parms[p++] = GenericDAL.PrepareParameter("Date", DbType.DateTime , obj.Date);
                parms[p++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                parms[p++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                parms[p++] = GenericDAL.PrepareParameter("UnitPerID", DbType.Int32, obj.UnitPerID);
                parms[p++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                parms[p++] = GenericDAL.PrepareParameter("RetWt", DbType.Decimal, obj.RetWt);
                parms[p++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                parms[p++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                parms[p++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                parms[p++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                parms[p++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                parms[p++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                parms[p++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                parms[p++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                parms[p++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                parms[p++] = GenericDAL.PrepareParameter("LessString", DbType.String, obj.LessString);

                dsPairingAndCheckingDetails ds = new dsPairingAndCheckingDetails();
                ds.SavePairingAndCheckingDetail(parms, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends only LotID, within the caller's transaction. No commit or rollback happens here.
        /// </summary>
        public void DeletePairingAndCheckingDetails(Int64 LotID, DbTransaction DbTrans)
        {
            try
            {
                dsPairingAndCheckingDetails ds = new dsPairingAndCheckingDetails();
                int p = 0;
                DbParameter[] parms = new DbParameter[1];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

                // Any failure from the data layer is rethrown, leaving rollback to the owner of
                // DbTrans.
                ds.DeletePairingAndCheckingDetail(parms, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
