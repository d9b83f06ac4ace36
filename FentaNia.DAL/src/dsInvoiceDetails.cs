/*
 * Saves and deletes invoice detail rows. Both methods pass the caller's parameters and DbTrans to
 * a private GenericDAL, so they can be grouped with SaveInvoice or DeleteInvoiceByID.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.DAL
{
public class dsInvoiceDetails
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region "For InvoiceDetails Data Entry"

            public void SaveInvoiceDetails(DbParameter[] param, DbTransaction DbTrans)
            {
                this.GenericDAL.ExecuteNonQuery("USP_IU_SaveInvoiceDetails", true, param, DbTrans);
            }


             public void DeleteInvoiceDetailsByID(DbParameter[] param, DbTransaction DbTrans)

            {
                this.GenericDAL.ExecuteNonQuery("USP_DeleteInvoiceDetailsByID", true, param, DbTrans);
            }

        #endregion

		}
}
