/*
 * Saves and deletes the item lines of a Karigar record and runs a register report over them. The
 * save and delete methods take the caller's DbTransaction, so Karigar.SaveRecord and
 * Karigar.RevertBack can combine them with header and bag writes in one unit of work. The report
 * method works outside any transaction and returns the data layer's table unchanged.
 */
using System;
using System.Web;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class KarigarDetail : FentaNia.BOProperties.KarigarDetail
    {
        GenericDAL GenericDAL = new GenericDAL();

        #region "SAVE"
        /// <summary>
        /// Writes one line using the values on obj, including its own RefType, unlike the header,
        /// which fixes RefType to KarigarInward.
        /// </summary>
        public void SaveKarigarDetails(KarigarDetail obj, DbTransaction DbTrans)
        {
            try
            {
                Int32 i = 0;
                // 22 slots, one per value below; adding a field means enlarging this array or i++
                // overruns it.
                DbParameter[] ParamList = new DbParameter[22];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, obj.KarigarID);
                ParamList[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarType", DbType.Int32, obj.KarigarType);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarDt", DbType.DateTime, obj.KarigarDt);
                ParamList[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);

                // Gross, BagWt, NetWt, Touch and Wastage are passed as given; no weight or fine is
                // computed in this layer.
                ParamList[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                ParamList[i++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                ParamList[i++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                ParamList[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                ParamList[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, obj.Wastage);

                ParamList[i++] = GenericDAL.PrepareParameter("WastType", DbType.Int32, obj.WastType);
                ParamList[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                ParamList[i++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                ParamList[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                // LaborPer is sent as Int32, while Labor itself is a Decimal.
                ParamList[i++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, obj.LaborPer); 

                // Amount is Decimal here, whereas the header save sends Amount as Int64.
                ParamList[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                ParamList[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                ParamList[i++] = GenericDAL.PrepareParameter("BagInfo", DbType.String, obj.BagInfo);
                ParamList[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                ParamList[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                ParamList[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                ParamList[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dsKarigarDetail DAL = new dsKarigarDetail();
                // Runs on DbTrans, so nothing is committed until the caller commits.
                DAL.SaveKarigarDetails(ParamList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region "DELETE"

        /// <summary>
        /// Removes lines by KarigarID using the caller's transaction; RevertBack calls it only
        /// after reading the lines it reverses.
        /// </summary>
        public void DeleteKarigarDetails(Int64 KarigarID, DbTransaction DbTrans)
        {
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[1];
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int64, KarigarID);
                dsKarigarDetail DAL = new dsKarigarDetail();
                DAL.DeleteKarigarDetails(ParamList, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region "REPORT"

        /// <summary>
        /// Takes no transaction. The array order (Name, FromDate, ToDate, KarigarNo) differs from
        /// the argument order, so the parameter names carry the mapping.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(string Name, string KarigarNo, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                Int32 i = 0;
                DbParameter[] ParamList = new DbParameter[4];
                ParamList[i++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
                ParamList[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                ParamList[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                ParamList[i++] = GenericDAL.PrepareParameter("KarigarNo", DbType.String, KarigarNo);

                dsKarigarDetail DAL = new dsKarigarDetail();
                return DAL.GetKarigarRegisterForReport(ParamList);
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        #endregion

    }
}
