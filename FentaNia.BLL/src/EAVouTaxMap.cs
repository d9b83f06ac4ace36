/*
 * Saves and lists voucher-to-tax mapping rows for a company through the dsEAVouTaxMap data layer.
 * SaveVouTaxMap writes every mapping in the list inside one database transaction, so the batch
 * commits or rolls back as a whole. GetVouTaxMapListByCompanyID reads the mappings filtered by
 * company and invoice type.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using FentaNia.DAL;
using System.Data;
using FentaNia.BLL;
using System.Data.Common;
using FentaNiaLib.DAL;


namespace FentaNia.BLL
{
    public class EAVouTaxMap : BOProperties.EAVouTaxMap
    {
        /// <summary>
        /// Helper that builds parameters and opens transactions; each instance of this class holds
        /// its own copy.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        #region Public Methods

        public void SaveVouTaxMap(List<EAVouTaxMap> objVouTaxMapList)
        {
            DbTransaction dbTrans = null;
            try
            {
                // One transaction covers the whole list; an empty list still begins and commits
                // with nothing written.
                dbTrans = GenericDAL.BeginDBTransaction();
                for (int i = 0; i <= objVouTaxMapList.Count - 1; i++)
                {
                    Int32 j = 0;
                    // The seven slots match the seven PrepareParameter calls; j is not advanced on
                    // the last call, so ModifiedBy lands in index 6.
                    System.Data.Common.DbParameter[] parameters = new DbParameter[7];
                    parameters[j++] = GenericDAL.PrepareParameter("FuncName", DbType.String, objVouTaxMapList[i].FuncName);
                    parameters[j++] = GenericDAL.PrepareParameter("TaxID", DbType.Int64, objVouTaxMapList[i].TaxID);
                    parameters[j++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, objVouTaxMapList[i].AccountID);
                    parameters[j++] = GenericDAL.PrepareParameter("FuncTypeID", DbType.Int32, objVouTaxMapList[i].FuncTypeID);
                    parameters[j++] = GenericDAL.PrepareParameter("STTypeID", DbType.Int32, objVouTaxMapList[i].STTypeID);
                    parameters[j++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objVouTaxMapList[i].CompanyID);
                    parameters[j] = GenericDAL.PrepareParameter("ModifiedBy", DbType.Int32, objVouTaxMapList[i].ModifiedBy);

                    // A new data-set object is created per row, and each update is given dbTrans
                    // so it joins the batch.
                    dsEAVouTaxMap ds = new dsEAVouTaxMap();
                    ds.UpdateVouTaxMap(parameters, dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is null only if BeginDBTransaction itself failed, in which case there is
                // nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw (ex);
            }

        }

        public DataTable GetVouTaxMapListByCompanyID(Int32 CompanyID,Int32 InvoiceTypeID)
        {
            System.Data.Common.DbParameter[] parameters = new DbParameter[2];
            parameters[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            parameters[1] = GenericDAL.PrepareParameter("InvoiceTypeID", DbType.Int32, InvoiceTypeID);

            dsEAVouTaxMap ds = new dsEAVouTaxMap();
            return ds.GetVouTaxMapListByCompanyID(parameters);
        }

        #endregion
    }
}
