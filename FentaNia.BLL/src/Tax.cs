/*
 * Manages tax headers and their detail rows through dsTax and the TaxDetails class.
 * SaveTaxWithDetails is the write path. Inside one transaction it clears old details on edit,
 * saves the header through SaveTax to get its ID, then saves each detail under that ID. A failure
 * at any step rolls back the whole transaction. The read methods build parameters and return a
 * DataTable or DataSet straight from dsTax, without a transaction.
 */
#region System Using

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

#endregion

#region Project Using

using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;

#endregion

namespace FentaNia.BLL
{
    public class Tax : BOProperties.Tax
    {
        private dsTax dsobj = new dsTax();
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveTaxWithDetails(Tax objTax, List<TaxDetails> taxDetailsesList)
        {
            DbTransaction dbTrans = null;

            try
            {
                // One TaxDetails instance does the delete and every detail save, all on the same
                // dbTrans.
                TaxDetails taxDetailsObj = new TaxDetails();
                dbTrans = GenericDAL.BeginDBTransaction();
                // A nonzero TaxID marks an edit: the old detail rows are deleted before the new
                // ones are saved, so the list passed in replaces them; an empty list leaves the
                // tax with no details.
                if (objTax.TaxID != 0) taxDetailsObj.DeleteTaxDetails(objTax.TaxID, dbTrans); // For Edit
                // Detail rows are keyed by the ID SaveTax returns, not by objTax.TaxID. For
                // example, editing tax 5 deletes its details, saves the header, then saves each
                // list item under whatever ID the procedure returned.
                int taxNewID = SaveTax(objTax, dbTrans);
                for (int count = 0; count < taxDetailsesList.Count; count++)
                {
                    taxDetailsObj.SaveTaxDetails(taxNewID, taxDetailsesList[count], dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null) dbTrans.Rollback();
                throw ex;
            }
        }

        public int SaveTax(Tax objTax, DbTransaction dbTrans)
        {
            try
            {
                int iCounter = 0;
                DbParameter[] dbParameter = new DbParameter[7];
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, objTax.TaxID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxName", DbType.String, objTax.TaxName);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("EffectiveTax", DbType.Decimal, objTax.EffectiveTax);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objTax.CompanyID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, objTax.UserID);
                dbParameter[iCounter++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objTax.IsActive);
                // iCounter is not incremented for this last slot, so it stays 6 and is reused
                // below to read the output parameter back.
                dbParameter[iCounter] = GenericDAL.PrepareParameter("RetTaxID", DbType.Int32, ParameterDirection.Output, 0);

                dsobj.SaveTax(dbParameter, dbTrans);
                // The output value is stored on this instance's TaxID property, not on objTax, and
                // that property is what the method returns.
                TaxID = Convert.ToInt32(GenericDAL.GetParameterValue(dbParameter[iCounter], "RetTaxID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return TaxID;
        }

        public DataTable GetTaxByCompany(int CompanyID, int taxId, Int32 Status)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxId", DbType.Int32, taxId);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);

            return dsobj.GetTaxByCompany(dbParameter);
        }

        /// <summary>
        /// Sends the same three parameters as GetTaxByCompany; only the dsTax query called differs.
        /// </summary>
        public DataTable GetTaxByCompanyForSearch(int CompanyID, int taxId, Int32 Status)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[3];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxId", DbType.Int32, taxId);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);

            return dsobj.GetTaxByCompanyForSearch(dbParameter);
        }

        public DataSet GetTaxByID(int TaxID)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[1];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);

            dsTax ds = new dsTax();
            return ds.GetTaxByID(dbParameter);
        }

        public DataTable GetTaxDetailAmount(int TaxID, decimal TotalAmount)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[2];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, TotalAmount);

            dsTax ds = new dsTax();
            return ds.GetTaxDetailAmount(dbParameter);
        }

        public DataTable GetTaxList(int CompanyID)
        {
            int iCounter = 0;
            DbParameter[] dbParameter = new DbParameter[1];
            dbParameter[iCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsTax ds = new dsTax();
            return ds.GetTaxList(dbParameter);
        }
    }
}
