/*
 * Wraps customer-item mapping queries: each method packs its arguments into named parameters for
 * dsCustItemMapping and returns the DataTable or DataSet it produces. Reads filter by company ID
 * together with a status, a customer, an account and item with a date, or a search name.
 * SaveCustItemMapping alone opens a transaction, committing on success and rolling back before
 * rethrowing on failure, and it sends one customer's whole mapping as a single CustItemMap string.
 */
using System;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using FentaNia.DAL;

// cust item mapping
namespace FentaNia.BLL
{
    /// <summary>
    /// Shares its simple name with its FentaNia.BOProperties base class, so the base is written
    /// fully qualified.
    /// </summary>
    public class CustItemMapping : FentaNia.BOProperties.CustItemMapping
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataTable GetCustItemMapping(byte Status, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[2];

            arr[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCustItemMapping objds = new dsCustItemMapping();
            return objds.GetCustItemMapping(arr);
        }

        /// <summary>
        /// CompID is sent as Int64 here, while every other method in this class sends it as Int32.
        /// </summary>
        public DataSet GetCustItemMappingDetailsByAccountAndItemID(long AccID, long ItemID, DateTime ToDate, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[4];
            arr[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            arr[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            arr[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);

            dsCustItemMapping objds = new dsCustItemMapping();
            return objds.GetCustItemMappingDetailsByAccountAndItemID(arr);
        }

        public DataSet GetCustItemMappingDetailsByCustID(long CustID, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[2];
            arr[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCustItemMapping objds = new dsCustItemMapping();
            return objds.GetCustItemMappingDetailsByCustID(arr);
        }


        /// <summary>
        /// Saves a customer's item mappings in one call. The transaction begins only after the
        /// parameters are built, so a failure before BeginDBTransaction leaves trans null and skips
        /// the Rollback.
        /// </summary>
        public void SaveCustItemMapping(long CustID, int CompID, string CustItemMap)
        {
            System.Data.Common.DbTransaction trans = null;
            try
            {
                int i = 0;
                System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[3];

                arr[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arr[i++] = GenericDAL.PrepareParameter("CustItemMap", DbType.String, CustItemMap);

                dsCustItemMapping objds = new dsCustItemMapping();
                trans = GenericDAL.BeginDBTransaction();
                objds.SaveCustItemMapping(arr, trans);
                // Reached only if the data-layer save returns; on an exception the catch rolls
                // back and rethrows the same exception to the caller.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Parameters go in the order status, name, company ID.
        /// </summary>
        public DataTable GetCustItemMappingForSearch(string CustItemMappingName, byte Status, int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[3];

            arr[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            arr[i++] = GenericDAL.PrepareParameter("CustItemMappingName", DbType.String, CustItemMappingName);
            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCustItemMapping objds = new dsCustItemMapping();
            return objds.GetCustItemMappingForSearch(arr);
        }

        #region Report
        /// <summary>
        /// Report query that takes only CompID; it calls the data layer's
        /// GetItemSupplierMappingForReport from within this customer-item mapping class.
        /// </summary>
        public DataTable GetItemSupplierMappingForReport(int CompID)
        {
            int i = 0;
            System.Data.Common.DbParameter[] arr = new System.Data.Common.DbParameter[1];

            arr[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCustItemMapping objds = new dsCustItemMapping();
            return objds.GetItemSupplierMappingForReport(arr);
        }
        #endregion
    }
}
