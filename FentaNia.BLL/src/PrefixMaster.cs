/*
 * Updates the numbering prefix settings for a list of entries and reads them back for a company
 * and type. SaveEAPrefixMaster sends every entry to dsPrefixMaster.UpdatePrefixMaster under one
 * shared transaction. It commits only after the last entry and rolls back if any update throws.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PrefixMaster : BOProperties.PrefixMaster
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// An empty list still begins and commits a transaction that makes no updates. A null list
        /// throws inside the try, so the transaction that was just begun is rolled back.
        /// </summary>
        public void SaveEAPrefixMaster(List<PrefixMaster> objVouTaxMapList)
        {
            DbTransaction objDbTrans = null;
            try
            {
                objDbTrans = GenericDAL.BeginDBTransaction();
                for (int i = 0; i <= objVouTaxMapList.Count - 1; i++)
                {
                        Int32 iCol = 0;
                        // Each entry gets its own four-parameter array and its own dsPrefixMaster
                        // instance, and all of them share objDbTrans.
                        DbParameter[] dbParam = new DbParameter[4];
                        dbParam[iCol++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, objVouTaxMapList[i].TypeID);
                        dbParam[iCol++] = GenericDAL.PrepareParameter("Prefix", DbType.String, objVouTaxMapList[i].Prefix);
                        dbParam[iCol++] = GenericDAL.PrepareParameter("FNo", DbType.Int32, objVouTaxMapList[i].FNo);
                        dbParam[iCol++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, objVouTaxMapList[i].CompanyID);
                        dsPrefixMaster dsResult = new dsPrefixMaster();
                        dsResult.UpdatePrefixMaster(dbParam, objDbTrans);
                }
                objDbTrans.Commit();
            }
            catch (Exception ex)
            {

                if (objDbTrans != null)
                    objDbTrans.Rollback();
               throw ex;
            }
      
        }

        /// <summary>
        /// Returns the prefix rows for one company and type as a DataTable, with no transaction
        /// involved.
        /// </summary>
        public DataTable GetPrefixMasterByCompanyID(Int32 CompanyID,Int32 TypeID)
        {
            DbParameter[] dbParam = new DbParameter[2];
            dbParam[0] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32,CompanyID);
            dbParam[1] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, TypeID);
            dsPrefixMaster dsPrefixMaster = new dsPrefixMaster();
            return dsPrefixMaster.GetPrefixMasterByCompanyID(dbParam);
        }
    }
}
