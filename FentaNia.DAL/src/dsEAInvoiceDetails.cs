/*
 * Saves and deletes invoice detail rows by ID. Each call passes the caller's DbTransaction, so
 * line items stay in step with the invoice header saved through dsEAInvoice.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAInvoiceDetails
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveInvoiceDetails(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveInvoiceDetails", true, param, DbTrans);
        }

        public void DeleteInvoiceDetailsByID(System.Data.Common.DbParameter[] param,DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteInvoiceDetailsByID", true, param, DbTrans);
        }
    }
}
