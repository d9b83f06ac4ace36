/*
 * Writes links between invoices and fine deposits: it saves a mapping, updates the fine deposit
 * for an invoice, and deletes mappings by ID. All three run in the caller's DbTransaction, so the
 * link and the deposit update commit or roll back together with the invoice.
 */
using System.Data.Common;
using System.Data.SqlClient;
using FentaNiaLib.DAL;
using FentaNiaLib;


namespace FentaNia.DAL
{
    public class dsEAInvoiceDepositMap
    {
        GenericDAL GenericDAL = new GenericDAL();

        public void SaveInvoiceDepositMap(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveInvoiceDepositMap", true, param, DbTrans);
        }

        public void UpdateFineDepositForInvoice(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EAUpdateFineDepositForInvoice", true, param, DbTrans);
        }

        public void DeleteInvoiceDepositMapByID(System.Data.Common.DbParameter[] param, DbTransaction DbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EADeleteInvoiceDepositMapByID", true, param, DbTrans);
        }        
        
    }
}
