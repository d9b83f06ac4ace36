/*
 * Wraps the stored-procedure calls for karigar issue/receipt detail rows: each method packs its
 * arguments into a DbParameter array built with the shared GenericDAL helper and hands it to a new
 * dsKarigarIRDetail data-service object. Save and delete take the caller's DbTransaction, so a
 * header record and its detail rows can be written or removed together and committed or rolled
 * back by the caller. The report query runs without a transaction and returns a DataTable, and any
 * exception is rethrown to the caller.
 */
using System;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using FentaNia;

namespace FentaNia.BLL
{
    /// <remarks>
    /// This Business Object class is used to talk to the dataservices(Dataservice object) layer 
    /// and also provides an abstraction over the dataservice object.
    /// This object has all the methods needed to accomplish the operations 
    /// as required by the application.
    /// Calling Database Stored Procedures for operations. 
    /// Note: The methods in this Application are organized in the Order of the Database Table Operations
    /// </remarks>
    public class KarigarIRDetail : FentaNia.BOProperties.KarigarIRDetail
    {

        // Class level variable, instance of the GenericDataAccess class.
        // The GenericDataAccess is within the DataAccessLayer
        private GenericDAL GenericDAL=new GenericDAL();

        // Declare the Constructor of the class
        public KarigarIRDetail()
        {
        }
        
        /// <summary>
        /// Sends all 30 detail fields of obj, in this fixed order, to the save procedure inside
        /// DbTrans; the method neither opens, commits nor rolls back the transaction, which is left
        /// to whoever created DbTrans.
        /// </summary>
        public void SaveKarigarIRDetails(KarigarIRDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int intCounter = 0;
                // The array is sized to exactly the number of parameters added below; adding a
                // field means raising this count, or the extra assignment throws
                // IndexOutOfRangeException, and a larger count leaves null slots in the array.
                DbParameter[] paramArray = new DbParameter[30];

                // intCounter is post-incremented on each line, so the parameters fill slots 0
                // through 29 in the order written here.
                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRID", DbType.Int64, obj.KarigarIRID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRType", DbType.Int32, obj.KarigarIRType);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRDt", DbType.DateTime, obj.KarigarIRDt);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Pc", DbType.Int64, obj.Pc);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, obj.Qty);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, obj.LaborPer);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("BagInfo", DbType.String, obj.BagInfo);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("UpdateCustRate", DbType.Int32, obj.UpdateCustRate);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("MulLabourString", DbType.String, obj.MulLabourString);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("LotItemID", DbType.Int64, obj.LotItemID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("LotID", DbType.Int32, obj.LotID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, obj.Pack);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("PackUnitID", DbType.Int32, obj.PackUnitID);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, obj.QtyPerPack);
                paramArray[intCounter++] = GenericDAL.PrepareParameter("QtyPerPackID", DbType.Int32, obj.QtyPerPackID);

                // A fresh data-service object is created per call and receives nothing from this
                // business object except the parameter array and the transaction.
                FentaNia.DAL.dsKarigarIRDetail dsKarigarIRDetail = new FentaNia.DAL.dsKarigarIRDetail();
                dsKarigarIRDetail.SaveKarigarIRDetails(paramArray,DbTrans);
            }
            catch (Exception ex)
            {
                // The caught exception is passed on as the same exception type, so the caller can
                // roll back the transaction it supplied.
                throw ex;
            }
        }

        /// <summary>
        /// Removes detail rows keyed only by the parent KarigarIRID, not by SrNo, inside the
        /// caller's transaction.
        /// </summary>
        public void DeleteKarigarIRDetails(long KarigarIRID,DbTransaction DbTrans)
        {
            try
            {
                int intCounter = 0;
                DbParameter[] paramArray = new DbParameter[1];

                paramArray[intCounter++] = GenericDAL.PrepareParameter("KarigarIRID", DbType.Int64, KarigarIRID);

                FentaNia.DAL.dsKarigarIRDetail dsKarigarIRDetail = new FentaNia.DAL.dsKarigarIRDetail();
                dsKarigarIRDetail.DeleteKarigarIRDetails(paramArray,DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Fetches register rows for a report, filtered by name, voucher number and date range,
        /// with no transaction; the parameters are added in the order Name, FromDate, ToDate,
        /// KarigarIRNo, which differs from the argument order.
        /// </summary>
        public DataTable GetKarigarRegisterForReport(string Name, string KarigarIRNo, DateTime FromDate, DateTime ToDate)
        {
            try
            {
                int ParamCounter = 0;
                DbParameter[] param = new DbParameter[4];

                param[ParamCounter++] = GenericDAL.PrepareParameter("Name", DbType.String, Name);
                param[ParamCounter++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
                param[ParamCounter++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
                param[ParamCounter++] = GenericDAL.PrepareParameter("KarigarIRNo", DbType.String, KarigarIRNo);

                FentaNia.DAL.dsKarigarIRDetail dsKarigarIRDetail = new FentaNia.DAL.dsKarigarIRDetail();
                return dsKarigarIRDetail.GetKarigarRegisterForReport(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
