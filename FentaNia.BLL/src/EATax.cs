/*
 * Tax business logic that builds typed parameter arrays from tax values and passes them to the tax
 * data-access object. SaveTaxWithDetails is the transactional entry point. It opens one
 * transaction through GenericDAL and clears the old detail rows for an existing tax. It then saves
 * the tax header via SaveTax, writes each detail row against the ID that the header save returned,
 * and commits or rolls back everything as a unit. SaveTax also records the returned ID in this
 * instance's TaxID. The Get methods are single reads that run without a transaction.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class EATax : BOProperties.EATax
    {
        /// <summary>
        /// Shared data-access object used by SaveTax and the two company lookups; the other readers
        /// create their own dsEATax per call.
        /// </summary>
        dsEATax dsobj = new dsEATax();
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveTaxWithDetails(EATax objTax, List<EATaxDetails> taxDetailsesList)
        {
            DbTransaction DbTrans = null;
            try
            {
                EATaxDetails objTaxDetail = new EATaxDetails();
                DbTrans = GenericDAL.BeginDBTransaction();
                // Zero marks a new tax, which has nothing to clear. The deletion runs in the same
                // transaction, so a later failure brings the old details back as well.
                if (objTax.TaxID != 0)
                {
                    // If Tax already exists then before new details are saved previous should be deleted
                    objTaxDetail.DeleteTaxDetails(objTax.TaxID, DbTrans);
                }
                // Details are keyed by RetTaxID rather than objTax.TaxID because a new tax only
                // gets its ID from the header save. For example, a new tax sent with TaxID 0 that
                // comes back as 15 has every detail saved under 15.
                int RetTaxID = SaveTax(objTax, DbTrans);
                // An empty list is allowed: the header is still saved, and for an edit the tax
                // ends up with no details.
                for (int i = 0; i < taxDetailsesList.Count; i++)
                {
                    objTaxDetail.SaveTaxDetails(RetTaxID, taxDetailsesList[i], DbTrans);
                }
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans stays null if BeginDBTransaction itself failed, and in that case there
                // is nothing to roll back.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Takes the caller's open transaction so that the header write commits or rolls back
        /// together with the detail rows.
        /// </summary>
        public int SaveTax(EATax objTax, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] objParam = new DbParameter[7];
                objParam[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, objTax.TaxID);
                objParam[i++] = GenericDAL.PrepareParameter("TaxName", DbType.String, objTax.TaxName);
                objParam[i++] = GenericDAL.PrepareParameter("EffectiveTax", DbType.Decimal, objTax.EffectiveTax);
                objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objTax.CompanyID);
                objParam[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, objTax.UserID);
                objParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, objTax.IsActive);
                // Seventh and last parameter, output-only, whose value is filled in by the data
                // layer's save call.
                objParam[i++] = GenericDAL.PrepareParameter("RetTaxID", DbType.Int32, ParameterDirection.Output, 0);
                dsobj.SaveTax(objParam, dbTrans);
                // After seven increments i is 7, so objParam[i - 1] is the RetTaxID output
                // parameter. Its value is stored in this instance's TaxID and also returned.
                TaxID = Convert.ToInt32(GenericDAL.GetParameterValue(objParam[i - 1], "RetTaxID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return TaxID;
        }

        public DataTable GetTaxByCompany(int CompanyID, int taxId, int Status)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[i++] = GenericDAL.PrepareParameter("TaxId", DbType.Int32, taxId);
            objParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            return dsobj.GetTaxByCompany(objParam);
        }

        public DataTable GetTaxByCompanyForSearch(int CompanyID, int taxId, int Status)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[3];
            objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[i++] = GenericDAL.PrepareParameter("TaxId", DbType.Int32, taxId);
            objParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
            return dsobj.GetTaxByCompanyForSearch(objParam);
        }

        public DataSet GetTaxByID(int TaxID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
            dsEATax DS = new dsEATax();
            return DS.GetTaxByID(objParam);
        }

        public DataTable GetTaxDetailAmount(int TaxID, decimal TotalAmount)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[2];
            objParam[i++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, TaxID);
            objParam[i++] = GenericDAL.PrepareParameter("TotalAmount", DbType.Decimal, TotalAmount);
            dsEATax DS = new dsEATax();
            return DS.GetTaxDetailAmount(objParam);
        }

        public DataTable GetTaxList(int CompanyID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEATax DS = new dsEATax();
            return DS.GetTaxList(objParam);
        }
    }
}
