/*
 * Writes and reads voucher-tax mappings for a company. SaveVouTaxMap sends each list item to
 * dsVouTaxMap.UpdateVouTaxMap inside one transaction. Either every item is stored, or on any
 * exception all of them are rolled back and the error rethrown. GetVouTaxMapListByCompanyID reads
 * the mappings for a company and invoice type without a transaction.
 */
#region System Using
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data;

#endregion

#region Project using
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
#endregion

namespace FentaNia.BLL
{
    public class VouTaxMap : BOProperties.VouTaxMap
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveVouTaxMap(List<VouTaxMap> objVouTaxMapList)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // Runs Count times (i <= Count - 1 is the same as i < Count); an empty list
                // commits a transaction with no writes.
                for (int i = 0; i <= objVouTaxMapList.Count - 1; i++)
                {
                    int iCounter = 0;
                    // A fresh nine-slot array per item, so each call gets its own parameter
                    // objects; every value is taken from the list item, not from this instance.
                    DbParameter[] dbParameter = new DbParameter[9];
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("FuncName", DbType.String, objVouTaxMapList[i].FuncName);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int64, objVouTaxMapList[i].TaxID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, objVouTaxMapList[i].AccountID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("FuncTypeID", DbType.Int32, objVouTaxMapList[i].FuncTypeID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("STTypeID", DbType.Int32, objVouTaxMapList[i].STTypeID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objVouTaxMapList[i].CompanyID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("ModifiedBy", DbType.Int32, objVouTaxMapList[i].ModifiedBy);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("KasarAccID", DbType.Int64, objVouTaxMapList[i].KasarAccID);
                    dbParameter[iCounter++] = GenericDAL.PrepareParameter("DiscountAccID", DbType.Int64, objVouTaxMapList[i].DiscountAccID);
                    dsVouTaxMap objDs = new dsVouTaxMap();
                    // The same transaction is reused for each item, so earlier updates stay
                    // uncommitted until the loop finishes.
                    objDs.UpdateVouTaxMap(dbParameter, dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        public DataSet GetVouTaxMapListByCompanyID(int CompanyID,int InvoiceTypeID)
        {
            DbParameter[] dbParameter = new DbParameter[2];
            // Fixed indexes here rather than iCounter; the order is CompanyID, then InvoiceTypeID.
            dbParameter[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[1] = GenericDAL.PrepareParameter("InvoiceTypeID", DbType.Int32, InvoiceTypeID);
            dsVouTaxMap objds = new dsVouTaxMap();
            return objds.GetVouTaxMapListByCompanyID(dbParameter);
        }
    }
}
