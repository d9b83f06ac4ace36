/*
 * Covers invoice headers: SaveInvoice and DeleteInvoiceByID write inside the caller's transaction.
 * The other methods read lists by type, type lists by IDs, distinct values, search results, report
 * data and the sales, item and type registers. Line items and deposit links are written through
 * dsEAInvoiceDetails and dsEAInvoiceDepositMap, which take the same kind of transaction, so one
 * unit of work can cover an invoice and its rows.
 */
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;

namespace FentaNia.DAL
{
    public class dsEAInvoice
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Returns the ExecuteNonQuery result as a long. The header write becomes permanent only
        /// when the caller commits DbTrans.
        /// </summary>
        public long SaveInvoice(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            return (GenericDAL.ExecuteNonQuery("USP_IU_EASaveInvoice", true, param, DbTrans));
        }
        public DataTable GetInvoiceListByType(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetInvoiceList", true, param);
        }

        public DataTable GetInvoiceTypeListByTypeIDs(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetInvoiceTypeListByTypeIDs", true, param);
        }
        public DataSet GetDistinctListForInvoice(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetDistinctListForInvoice", true, param);
        }
        public DataTable GetInvoiceForSearch(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetInvoiceForSearch", true, param);
        }
        public DataSet GetInvoiceForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetInvoiceForReport", true, param);
        }
        /// <summary>
        /// A second report query beside GetInvoiceForReport. The two run different commands and may
        /// return DataSets of different shapes.
        /// </summary>
        public DataSet GetInvoiceForNewReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetInvoiceForNewReport", true, param);
        }

        public void DeleteInvoiceByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteInvoiceByID", true, param, DbTrans);
        }
        /// <summary>
        /// The method name says by ID, but it runs the WithDetail command; callers get that
        /// command's DataSet as returned.
        /// </summary>
        public DataSet GetInvoiceByID(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetInvoiceWithDetailByID", true, param);
        }
        public DataTable GetRegisterByTypeForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetRegisterByTypeForReport", true, param);
        }
        public DataSet GetSalesRegisterDetailForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_EAGetSalesRegisterDetailForReport", true, param);
        }

        public DataTable GetItemRegisterForReport(System.Data.Common.DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetItemRegisterForReport", true, param);
        }
    }
}
