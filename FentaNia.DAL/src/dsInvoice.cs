/*
 * Saves, lists, searches, reports, reads and deletes invoices through a private GenericDAL.
 * SaveInvoice and DeleteInvoiceByID join the caller's DbTransaction, and the save returns
 * ExecuteNonQuery's long result unchanged. Reads run outside any transaction.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsInvoice
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For Invoice Data Entry"

            public long SaveInvoice(DbParameter[] param, DbTransaction DbTrans)
            {
                return this.GenericDAL.ExecuteNonQuery("USP_IU_SaveInvoice", true, param, DbTrans);
            }


            /// <summary>
            /// Passes no parameter array, only the procedure name and the flag true.
            /// </summary>
            public DataSet GetMeasurementUnit()
            {
                return this.GenericDAL.ExecuteDataSet("USP_GetMeasurementUnit", true);

            }

            /// <summary>
            /// Runs USP_GetInvoiceList; the type filter is carried only in the parameters.
            /// </summary>
            public DataTable GetInvoiceListByType(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetInvoiceList", true, param);
            }

            public DataSet GetDistinctListForInvoice(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataSet("USP_GetDistinctListForInvoice", true, param);

            }

            public DataTable GetInvoiceForSearch(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataTable("USP_GetInvoiceForSearch", true, param);
            }

            public DataSet GetInvoiceForReport(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataSet("USP_GetInvoiceForReport", true, param);
            }

            public void DeleteInvoiceByID(DbParameter[] param, DbTransaction DbTrans)
             {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteInvoiceByID", true, param, DbTrans);
             }

            /// <summary>
            /// Runs USP_GetInvoiceWithDetailByID and returns it as a DataSet.
            /// </summary>
            public DataSet GetInvoiceByID(DbParameter[] param)
            {
                return this.GenericDAL.ExecuteDataSet("USP_GetInvoiceWithDetailByID", true, param);
            }


        #endregion

		}
}
