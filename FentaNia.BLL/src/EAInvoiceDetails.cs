/*
 * Turns one invoice line into named database parameters and hands them, with the caller's
 * transaction, to the dsEAInvoiceDetails data class, either to save the line or to delete lines by
 * invoice ID. Neither method opens, commits or rolls back the transaction. The caller owns it, so
 * a delete and the saves that follow can share one unit of work.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.BLL
{
    public class EAInvoiceDetails : FentaNia.BOProperties.EAInvoiceDetails
    {
        /// <summary>
        /// Parameter builder shared by both methods; each EAInvoiceDetails object gets its own.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Every value is read from obj, not from this instance, so the caller may pass any
        /// populated EAInvoiceDetails.
        /// </summary>
        public void SaveInvoiceDetails(EAInvoiceDetails obj, DbTransaction DbTrans)
        {
            dsEAInvoiceDetails objInvoice = new dsEAInvoiceDetails();
            try
            {
                int i = 0;
                // Fourteen slots, one for each PrepareParameter call below. The i++ counter runs
                // from 0 through 13, so a new field also needs a larger array, or its assignment
                // throws IndexOutOfRangeException.
                DbParameter[] arrPara = new DbParameter[14];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, obj.InvoiceID);
                arrPara[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                arrPara[i++] = GenericDAL.PrepareParameter("Pairs", DbType.Int32, obj.Pairs);
                arrPara[i++] = GenericDAL.PrepareParameter("MUID", DbType.Int32, obj.MUID);
                arrPara[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                arrPara[i++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                arrPara[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                arrPara[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                arrPara[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                arrPara[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, obj.TaxID);
                arrPara[i++] = GenericDAL.PrepareParameter("Taxper", DbType.Decimal, obj.Taxper);
                arrPara[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                arrPara[i++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);
                objInvoice.SaveInvoiceDetails(arrPara, DbTrans);
            }
            catch (Exception ex)
            {
                // Rethrows any failure from building the parameters or from the data call, so the
                // caller's transaction handling sees it.
                throw ex;
            }
        }

        /// <summary>
        /// Only InvoiceID is sent, so the data layer decides which rows that ID covers.
        /// </summary>
        public void DeleteInvoiceDetailsByID(Int64 InvoiceID, DbTransaction DbTrans)
        {
            dsEAInvoiceDetails objInvoice = new dsEAInvoiceDetails();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID);
                objInvoice.DeleteInvoiceDetailsByID(arrPara, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
