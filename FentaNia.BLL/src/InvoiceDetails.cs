/*
 * Forwards invoice line items to dsInvoiceDetails. Both methods take the caller's DbTransaction
 * and neither commit nor roll back, so lines can be written in the same transaction that
 * Invoice.SaveInvoice uses. Any exception is rethrown for the caller to roll back.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class InvoiceDetails : BOProperties.InvoiceDetails
    {
        GenericDAL GenericDAL = new GenericDAL();


        /// <summary>
        /// Sends one line with its InvoiceID, SrNo, item and unit IDs and pair count. Gross, BagWt,
        /// Touch, Fine, Labor, Taxper and Amount go as decimals exactly as given, with no
        /// arithmetic in this method.
        /// </summary>
        public void SaveInvoiceDetails(InvoiceDetails obj, DbTransaction DbTrans)
        {
            dsInvoiceDetails ds = new dsInvoiceDetails();
            try
            {
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("InvoiceID" ,DbType.Int64 ,obj.InvoiceID), 
                                             GenericDAL.PrepareParameter("SrNo" ,DbType.Int32 ,obj.SrNo), 
                                             GenericDAL.PrepareParameter("ItemID" ,DbType.Int64 ,obj.ItemID), 
                                             GenericDAL.PrepareParameter("Pairs" ,DbType.Int32 ,obj.Pairs),
                                             GenericDAL.PrepareParameter("MUID" ,DbType.Int32 ,obj.MUID),
                                             GenericDAL.PrepareParameter("Gross" ,DbType.Decimal ,obj.Gross),
                                             GenericDAL.PrepareParameter("BagWt" ,DbType.Decimal ,obj.BagWt),
                                             GenericDAL.PrepareParameter("Touch" ,DbType.Decimal ,obj.Touch),
                                             GenericDAL.PrepareParameter("Fine" ,DbType.Decimal ,obj.Fine),
                                             GenericDAL.PrepareParameter("Labor" ,DbType.Decimal ,obj.Labor),
                                             GenericDAL.PrepareParameter("TaxID" ,DbType.Int32 ,obj.TaxID),
                                             GenericDAL.PrepareParameter("Taxper" ,DbType.Decimal ,obj.Taxper),
                                             GenericDAL.PrepareParameter("Amount" ,DbType.Decimal ,obj.Amount)
                                             
                                             };
                ds.SaveInvoiceDetails(dbParams , DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Keyed by InvoiceID alone, with no line number, so it is not limited to a single SrNo,
        /// and runs inside the caller's transaction.
        /// </summary>
        public void DeleteInvoiceDetailsByID(long InvoiceID , DbTransaction DbTrans)
        {
            dsInvoiceDetails ds = new dsInvoiceDetails();
            try
            {
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("InvoiceID" ,DbType.Int64 ,InvoiceID)
                                             };
                ds.DeleteInvoiceDetailsByID(dbParams, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
