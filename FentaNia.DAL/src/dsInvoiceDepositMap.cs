/*
 * Saves, updates and deletes links between invoices and fine deposits. Each method joins the
 * caller's DbTransaction, so the link changes can be committed or rolled back with the invoice and
 * deposit writes made under it.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsInvoiceDepositMap
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For InvoiceDepositMap Data Entry"

            public void SaveInvoiceDepositMap(DbParameter[] param, DbTransaction DbTrans)
            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_SaveInvoiceDepositMap", true, param, DbTrans);
            }
            /// <summary>
            /// Runs USP_UpdateFineDepositForInvoice inside the same transaction as the map writes.
            /// </summary>
            public void UpdateFineDepositForInvoice(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_UpdateFineDepositForInvoice", true, param, DbTrans);
            }

            public void DeleteInvoiceDepositMapByID(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteInvoiceDepositMapByID", true, param, DbTrans);
            }

        #endregion

		}
}
