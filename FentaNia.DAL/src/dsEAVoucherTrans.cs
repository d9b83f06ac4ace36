/*
 * Sends voucher transaction saves, deletes and opening-balance updates, each on the caller's
 * transaction, plus one read, to stored procedures through a GenericDAL instance held per object.
 * Since nothing here commits, a caller can group the delete, save and balance update into one unit
 * of work.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.DAL
{
    public class dsEAVoucherTrans
    {
        #region Declaration
            private GenericDAL GenericDAL = new GenericDAL();
        #endregion

        #region Methods

        // Save Voucher Transaction data
        public void SaveVoucherTrans(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_EASaveVoucherTrans", true, param, dbTrans);
        }

        // Delete Voucher Transaction data
        public DataSet DeleteVoucherTrans(DbParameter[] param, DbTransaction dbTrans)
        {
           // The delete returns the procedure's DataSet to the caller rather than nothing.
           return GenericDAL.ExecuteDataSet("USP_EADeleteVoucherTrans", true, param, dbTrans);
        }

        // Get Account Transaction Amount based on Ref ID
        public DataTable GetAccountTransAmountByRefID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_EAGetAccountTransAmountByRefID", true, param);
        }

        // Update Account Opening Balance
        public void UpdateAccountOpeningBalance(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_EAUpdateAccountOpeningBalance", true, param, dbTrans);
        }

        #endregion
    }
}
