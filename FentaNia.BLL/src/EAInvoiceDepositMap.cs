/*
 * Turns invoice-to-deposit mapping values into named database parameters and hands them, with the
 * caller's transaction, to dsEAInvoiceDepositMap to save a mapping, update a deposit by an amount,
 * or delete by invoice. Each method builds a fresh data-access object and a parameter array sized
 * to the parameters it fills. The transaction is not committed or rolled back here, so that stays
 * with the caller.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNiaLib.DAL;
namespace FentaNia.BLL
{
    public class EAInvoiceDepositMap : FentaNia.BOProperties.EAInvoiceDepositMap
    {
        /// <summary>
        /// One helper instance builds the parameters for all three methods.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveInvoiceDepositMap(EAInvoiceDepositMap obj, DbTransaction DbTrans)
        {
            dsEAInvoiceDepositMap DAL = new dsEAInvoiceDepositMap();
            try
            {
                int i = 0;
                // The array length must equal the number of i++ assignments below. An extra
                // parameter would throw IndexOutOfRangeException, and a missing one would leave a
                // null entry in the array.
                DbParameter[] arrPara = new DbParameter[7];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, obj.InvoiceID);
                arrPara[i++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, obj.DepositID);
                arrPara[i++] = GenericDAL.PrepareParameter("Minus", DbType.Decimal, obj.Minus);
                arrPara[i++] = GenericDAL.PrepareParameter("RemainWt", DbType.Decimal, obj.RemainWt);
                arrPara[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
                arrPara[i++] = GenericDAL.PrepareParameter("MinusFine", DbType.Decimal, obj.MinusFine);
                arrPara[i++] = GenericDAL.PrepareParameter("RemainFine", DbType.Decimal, obj.RemainFine);
                DAL.SaveInvoiceDepositMap(arrPara, DbTrans);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Only DepositID and Minus are read from obj, and the Type flag is passed through as a
        /// Boolean parameter.
        /// </summary>
        public void UpdateFineDepositForInvoice(EAInvoiceDepositMap obj, bool Type, DbTransaction DbTrans)
        {
            dsEAInvoiceDepositMap DAL = new dsEAInvoiceDepositMap();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[3];
                arrPara[i++] = GenericDAL.PrepareParameter("DepositID", DbType.Int64, obj.DepositID);
                arrPara[i++] = GenericDAL.PrepareParameter("Minus", DbType.Decimal, obj.Minus);
                arrPara[i++] = GenericDAL.PrepareParameter("Type", DbType.Boolean, Type);
                DAL.UpdateFineDepositForInvoice(arrPara, DbTrans);
            }
            catch (Exception ex) { throw ex; }
        }
        /// <summary>
        /// Only the invoice ID is sent, so which rows are deleted is decided by the data-access
        /// call.
        /// </summary>
        public void DeleteInvoiceDepositMapByID(long InvoiceID, DbTransaction DbTrans)
        {
            dsEAInvoiceDepositMap DAL = new dsEAInvoiceDepositMap();
            try
            {
                int i = 0;
                DbParameter[] arrPara = new DbParameter[1];
                arrPara[i++] = GenericDAL.PrepareParameter("InvoiceID", DbType.Int64, InvoiceID);
                DAL.DeleteInvoiceDepositMapByID(arrPara, DbTrans);
            }
            catch (Exception ex) { throw ex; }
        }
    }
}
