/*
 * Forwards invoice-to-deposit link data to dsInvoiceDepositMap. All three methods take the
 * caller's DbTransaction and neither commit nor roll back. Saving links, adjusting deposits and
 * deleting links all happen inside whatever transaction the caller controls, and any exception is
 * rethrown for the caller to handle.
 */
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class InvoiceDepositMap : BOProperties.InvoiceDepositMap
    {
        GenericDAL GenericDAL = new GenericDAL();


        /// <summary>
        /// Links one invoice to one deposit with the Minus amount, scoped by CompanyID, inside the
        /// caller's transaction.
        /// </summary>
        public void SaveInvoiceDepositMap(InvoiceDepositMap obj, DbTransaction DbTrans)
        {
            dsInvoiceDepositMap ds = new dsInvoiceDepositMap();
            try
            {
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("InvoiceID" ,DbType.Int64 ,obj.InvoiceID), 
                                             GenericDAL.PrepareParameter("DepositID" ,DbType.Int64 ,obj.DepositID), 
                                              GenericDAL.PrepareParameter("Minus" ,DbType.Decimal ,obj.Minus), 
                                             GenericDAL.PrepareParameter("CompanyID" ,DbType.Int32 , obj.CompanyID )
                                             
                                             
                                             };
                ds.SaveInvoiceDepositMap(dbParams, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Type is forwarded unchanged as a boolean parameter, and this method gives it no meaning
        /// of its own. Only DepositID, Minus and Type are sent; no invoice or company ID goes with
        /// them.
        /// </summary>
        public void UpdateFineDepositForInvoice(InvoiceDepositMap obj, Boolean Type, DbTransaction DbTrans)
        {
            dsInvoiceDepositMap ds = new dsInvoiceDepositMap();
            try
            {
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("DepositID" ,DbType.Int64 ,obj.DepositID),                                              
                                              GenericDAL.PrepareParameter("Minus" ,DbType.Decimal ,obj.Minus), 
                                             GenericDAL.PrepareParameter("Type" ,DbType.Boolean , Type )
                                             
                                             };
                ds.UpdateFineDepositForInvoice(dbParams, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Keyed by InvoiceID alone, with no deposit or company parameter, and runs within the
        /// caller's transaction.
        /// </summary>
        public void DeleteInvoiceDepositMapByID(long InvoiceID, DbTransaction DbTrans)
        {
            dsInvoiceDepositMap ds = new dsInvoiceDepositMap();
            try
            {
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("InvoiceID" ,DbType.Int64 ,InvoiceID)
                                             };
                ds.DeleteInvoiceDepositMapByID(dbParams, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
    }
}
