/*
 * Stores and removes receipt detail records by turning field values into named, typed database
 * parameters and passing them to a data-layer object. Both methods run inside a transaction
 * supplied by the caller; nothing here commits or rolls it back, so grouping several saves or a
 * delete-then-save is up to the caller.
 */
using System;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNiaLib.Utilities;
using System.Data;

namespace FentaNia.BLL
{
    public class ReceiptDetail : BOProperties.ReceiptDetail
    {
        /// <summary>
        /// One parameter builder per instance, used only to create the DbParameter objects for the
        /// calls below.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveReceiptDetails(ReceiptDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // The array size must equal the number of parameters filled below; adding a field
                // without growing it throws IndexOutOfRangeException.
                DbParameter[] param = new DbParameter[11];

                param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, obj.RecID);
                param[i++] = GenericDAL.PrepareParameter("PayMode", DbType.Int16, obj.PayMode);
                param[i++] = GenericDAL.PrepareParameter("PayRec", DbType.Boolean, obj.PayRec);
                param[i++] = GenericDAL.PrepareParameter("RecAmt", DbType.Decimal, obj.RecAmt);
                param[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                param[i++] = GenericDAL.PrepareParameter("BankAccID", DbType.String, obj.BankAccID);
                param[i++] = GenericDAL.PrepareParameter("IsMultipleBanks", DbType.Boolean, obj.IsMultipleBanks);
                param[i++] = GenericDAL.PrepareParameter("TransDt", DbType.Date, obj.TransDt);
                param[i++] = GenericDAL.PrepareParameter("RecNo", DbType.String, obj.RecNo);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);

                (new FentaNia.DAL.dsReceiptDetail()).SaveReceiptDetails(param, DbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the receipt ID is sent to the data layer's delete, within the caller's transaction.
        /// </summary>
        public void DeleteReceiptDetails(long RecID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] param = new DbParameter[1];
                param[i++] = GenericDAL.PrepareParameter("RecID", DbType.Int64, RecID);
                (new FentaNia.DAL.dsReceiptDetail()).DeleteReceiptDetails(param, DbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
