/*
 * Box and barcode data access: the box save runs inside a caller-supplied DbTransaction, while
 * every lookup and report method runs its stored procedure without one and returns a DataTable or
 * DataSet built by the shared GenericDAL. Caller parameters are passed through unchanged, so their
 * names must match what each procedure expects.
 */
using System.Data;
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
    /// <summary>
    /// Summary description for dsBox
    /// </summary>
    public class dsBox
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns the long from ExecuteNonQuery as is; commit or rollback of dbTrans is left to
        /// the caller.
        /// </summary>
        public long SaveBox(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteNonQuery("USP_IU_SaveBox", true, param, dbTrans);
        }

        public DataTable GetBoxList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxList", true, param);
        }

        public DataTable MaxBoxNo(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_MaxBoxNo", true, param);
        }

        public DataTable GetBoxForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxForSearch", true, param);
        }

        /// <summary>
        /// Returns a DataSet, so the procedure may yield several result sets, unlike the list
        /// methods that return one table.
        /// </summary>
        public DataSet GetBoxByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBoxByID", true, param);
        }

        public DataSet GetBoxBySrNoAndProcessID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBoxBySrNoAndProcessID", true, param);
        }

        public DataTable GetBarcodeList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeList", true, param);
        }

        /// <summary>
        /// Identical to GetBarcodeList, with the same procedure and arguments; any packing-specific
        /// filtering must come from the parameters the caller passes.
        /// </summary>
        public DataTable GetPackingBarcodeList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeList", true, param);
        }

        /// <summary>
        /// Same procedure as GetBarcodeDetailsByBarcode in the melting, casting, nachak and pairing
        /// classes.
        /// </summary>
        public DataTable GetBarcodeDetailsByBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeDetailsByBarcode", true, param);
        }

        public DataTable GetBoxDetailsByBoxBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxDetailsByBoxBarcode", true, param);
        }

        public DataTable GetBarcodeForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBarcodeForReport", true, param);
        }

        public DataSet GetBarcodeByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetBarcodeByID", true, param);
        }

        public DataTable GetMaxBarcode(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMaxBarcode", true, param);
        }

        public DataTable GetBoxReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxReport", true, param);
        }

        public DataTable GetBoxWithBarcodeReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetBoxWithBarcode", true, param);
        }
    }
}
