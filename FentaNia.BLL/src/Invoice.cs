/*
 * Packs invoice header fields and search filters into DbParameter arrays for dsInvoice and returns
 * its results. SaveInvoice runs inside a transaction supplied by the caller and neither commits
 * nor rolls back, so the caller can group it with the detail and deposit writes in one
 * transaction. The new ID comes back through the last, output-direction parameter. The read
 * methods return dsInvoice's DataTable or DataSet as is, without opening any transaction. Several
 * methods wrap their work in a try whose catch only rethrows, so errors go on to the caller.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class Invoice : BOProperties.Invoice
    {
        /// <summary>
        /// Per-instance helper, used only to build parameters and read the output value. This class
        /// never begins a transaction with it.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region SaveInvoice
        /// <summary>
        /// The generated ID is stored in this instance's InvoiceID, not in obj.InvoiceID. A caller
        /// reads it from the Invoice object it called SaveInvoice on; when obj is that same object,
        /// the two are the same field.
        /// </summary>
        public void SaveInvoice(Invoice obj, DbTransaction DbTrans)
        {
            try
            {
                // Maps each header field of obj to its own parameter. RetInvoiceID must stay the
                // last of the 32 entries because it is read back at index 31.
                DbParameter[] dbParams ={
                                             GenericDAL.PrepareParameter("InvoiceID" ,DbType.Int64 ,obj.InvoiceID), 
                                             GenericDAL.PrepareParameter("InvoiceType" ,DbType.Int32 ,obj.InvoiceType), 
                                             GenericDAL.PrepareParameter("InvoiceNo" ,DbType.String ,obj.InvoiceNo), 
                                             GenericDAL.PrepareParameter("InvoiceDate" ,DbType.DateTime ,obj.InvoiceDate),
                                             GenericDAL.PrepareParameter("AccID" ,DbType.Int64 ,obj.AccID),
                                             GenericDAL.PrepareParameter("SPTypeID" ,DbType.Int32 ,obj.SPTypeID),
                                              GenericDAL.PrepareParameter("RefNo" ,DbType.String ,obj.RefNo),
                                             GenericDAL.PrepareParameter("RefDate" ,DbType.DateTime ,obj.RefDate),
                                             GenericDAL.PrepareParameter("Fine" ,DbType.Decimal ,obj.Fine),
                                             GenericDAL.PrepareParameter("RecFine" ,DbType.Decimal ,obj.RecFine),
                                             GenericDAL.PrepareParameter("IsRetBalFine" ,DbType.Boolean ,obj.IsRetBalFine),
                                             GenericDAL.PrepareParameter("FineDate" ,DbType.DateTime ,obj.FineDate),
                                             GenericDAL.PrepareParameter("FineAmount" ,DbType.Decimal ,obj.FineAmount),
                                             GenericDAL.PrepareParameter("Rate" ,DbType.Decimal ,obj.Rate),
                                             GenericDAL.PrepareParameter("TaxID" ,DbType.Int32 ,obj.TaxID),
                                             GenericDAL.PrepareParameter("TaxPerc" ,DbType.Decimal ,obj.TaxPerc),
                                             GenericDAL.PrepareParameter("RndOff" ,DbType.Decimal ,obj.RndOff),
                                             GenericDAL.PrepareParameter("Amt" ,DbType.Decimal ,obj.Amt),
                                             GenericDAL.PrepareParameter("RecAmt" ,DbType.Decimal ,obj.RecAmt),
                                             GenericDAL.PrepareParameter("SalesAcID" ,DbType.Int64 ,obj.SalesAcID),
                                             GenericDAL.PrepareParameter("ByAcType" ,DbType.Int32 ,obj.ByAcType),
                                             GenericDAL.PrepareParameter("ByAcID" ,DbType.Int32 ,obj.ByAcID),
                                             GenericDAL.PrepareParameter("Narration" ,DbType.String ,obj.Narration),
                                             GenericDAL.PrepareParameter("Mode" ,DbType.String ,obj.Mode),
                                             GenericDAL.PrepareParameter("Transporter" ,DbType.String ,obj.Transporter),
                                             GenericDAL.PrepareParameter("VehicleNo" ,DbType.String ,obj.VehicleNo),
                                             GenericDAL.PrepareParameter("LRNo" ,DbType.String ,obj.LRNo),
                                             GenericDAL.PrepareParameter("PlaceOfSupply" ,DbType.String ,obj.PlaceOfSupply),
                                             GenericDAL.PrepareParameter("CompanyID" ,DbType.Int32 , obj.CompanyID),
                                             GenericDAL.PrepareParameter("CompanyYearID" ,DbType.Int32 ,obj.CompanyYearID),
                                             GenericDAL.PrepareParameter("CreatedBy" ,DbType.Int32 ,obj.CreatedBy),
                                             GenericDAL.PrepareParameter("RetInvoiceID" ,DbType.Int64  , ParameterDirection.Output , 0)
                                             
                                             
                                             };
                dsInvoice ds = new dsInvoice();
                // Runs in DbTrans as given. The caller must commit it afterwards and must roll it
                // back if this method throws.
                ds.SaveInvoice(dbParams,DbTrans);
                // Convert.ToInt64 yields 0 for null and throws for DBNull. Any such exception is
                // rethrown without touching DbTrans.
                InvoiceID = Convert.ToInt64(GenericDAL.GetParameterValue(dbParams[dbParams.Length - 1], "RetInvoiceID")); 
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        #endregion

        /// <summary>
        /// Filters by InvoiceType, CompanyID and CompanyYearID and returns the DataTable from
        /// dsInvoice.GetInvoiceListByType.
        /// </summary>
        public DataTable GetInvoiceListByType(int InvoiceType , int CompanyID , int CompanyYearID)
        {
            dsInvoice ds = new dsInvoice();
            var dsName = new DataTable();
            try
            {
                DbParameter[] dbParams ={GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType),
                                          GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID),
                                          GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID)    
                                           };
                dsName = ds.GetInvoiceListByType(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsName;
        }

        /// <summary>
        /// Returns a DataSet, which can hold several tables, filtered only by CompanyID.
        /// </summary>
        public DataSet GetDistinctListForInvoice(int CompanyID)
        {
            dsInvoice ds = new dsInvoice();
            var dsName = new DataSet();
            try
            {
                DbParameter[] dbParams ={
                                          GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID),  
                                           };
                dsName = ds.GetDistinctListForInvoice(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsName;
        }

        /// <summary>
        /// Sends seven filters, including AccountName and InvoiceNo as strings. FromDate and ToDate
        /// go as DbType.DateTime values, so any time-of-day part is passed along with the date.
        /// </summary>
        public DataTable GetInvoiceForSearch(String AccountName, string InvoiceNo , int InvoiceType , DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            DbParameter[] dbParams ={GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName),                                    
                                      GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo),
                                      GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType),
                                       
                                          GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate),
                                          GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate),
                                          GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID),
                                          GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID)    
                                           };
            dsInvoice ds = new dsInvoice();
            return ds.GetInvoiceForSearch(dbParams);
        }

        /// <summary>
        /// Takes exactly the same seven parameters as GetInvoiceForSearch, in the same order, but
        /// returns a DataSet from dsInvoice.GetInvoiceForReport. When changing either parameter
        /// list, keep the two in step.
        /// </summary>
        public DataSet GetInvoiceForReport(String AccountName, string InvoiceNo , int InvoiceType , DateTime FromDate, DateTime ToDate, int CompanyYearID, int CompanyID)
        {
            DbParameter[] dbParams ={GenericDAL.PrepareParameter("AccountName", DbType.String, AccountName),                                    
                                      GenericDAL.PrepareParameter("InvoiceNo", DbType.String, InvoiceNo),
                                      GenericDAL.PrepareParameter("InvoiceType", DbType.Int32, InvoiceType),
                                       
                                          GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate),
                                          GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate),
                                          GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID),
                                          GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID)    
                                           };
            dsInvoice ds = new dsInvoice();
            return ds.GetInvoiceForReport(dbParams);
        }




        /// <summary>
        /// Fetches one invoice by InvoiceID alone, with no company or year parameter, and returns
        /// it as a DataSet.
        /// </summary>
        public DataSet GetInvoiceByID(long InvoiceID)
        {
           dsInvoice ds = new dsInvoice();
            var dsName = new DataSet();
            try
            {
                DbParameter[] dbParams ={
                                          GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID)  
                                           };
                dsName = ds.GetInvoiceByID(dbParams);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsName;
        }

        public void DeleteInvoiceByID(long InvoiceID, int CompanyYearID)
        {
        }
    }
}
