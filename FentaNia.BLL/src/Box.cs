/*
 * Builds typed parameter arrays, hands them to the dsBox data class and returns its tables or
 * datasets for boxes, barcodes and box reports. It also derives the next box number and barcode
 * from the current maximum. SaveBoxWithDetails owns a transaction and passes it into
 * Packing.SaveAllPacking. SaveBox instead takes a transaction from its caller and never commits or
 * rolls it back itself. Every other method is a read, and most of them share the single dsBox
 * instance held in a field.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
namespace FentaNia.BLL
{
    public class Box:FentaNia.BOProperties.Box
    {
        /// <summary>
        /// Builds each DbParameter from a name, DbType and value. SaveBoxWithDetails also uses it
        /// to open the transaction.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Shared data object used by most read methods. SaveBox and the two report methods create
        /// their own dsBox instead.
        /// </summary>
        private FentaNia.DAL.dsBox objds = new FentaNia.DAL.dsBox();
        /// <summary>
        /// Returns Prefix followed by the next two-digit box number. When the lookup returns no row
        /// or a blank value, the result is Prefix + "01".
        /// </summary>
        public string MaxBoxNo(string Prefix, int CompID)
        {
            int i = 0;
            DbParameter[] par = new DbParameter[2];
            par[i++] = GenericDAL.PrepareParameter("Prefix", System.Data.DbType.String, Prefix);
            par[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
            DataTable dt = new DataTable();
            dt = objds.MaxBoxNo(par);
            if (dt.Rows.Count > 0)
            {
                string Box = dt.Rows[0][0].ToString();
                if (Box.Trim() != "")
                {
                    // Drops the first three characters whatever Prefix's length is. With the
                    // stored value "BX-07", Substring(3) gives "07", so the result is Prefix +
                    // "08". A value with no numeric tail makes Convert.ToInt32 throw.
                    int BoxNo = Convert.ToInt32(Box.Substring(3));
                    BoxNo = BoxNo + 1;
                    // "00" pads to at least two digits only, so 99 becomes "100" rather than
                    // wrapping.
                    return Prefix + BoxNo.ToString("00");
                }
                else
                {
                    return Prefix + "01";
                }

            }
            else
            {
                return Prefix + "01";
            }
        }
        /// <summary>
        /// Runs SaveAllPacking inside one transaction opened here. It commits only if that call
        /// returns, and the returned id is stored on obj.BoxID.
        /// </summary>
        public long SaveBoxWithDetails(FentaNia.BLL.Packing obj, string BoxDetails)
        {
            DbTransaction DbTrans = null;
            FentaNia.BLL.Packing objbllpacking = new FentaNia.BLL.Packing();

            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                obj.BoxID = objbllpacking.SaveAllPacking(obj, BoxDetails, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                // DbTrans is still null if BeginDBTransaction itself threw, so rollback is skipped
                // then. The exception is always rethrown.
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
            return obj.BoxID;
        }
        /// <summary>
        /// Enlists in the caller's transaction; the caller commits or rolls back. The returned id
        /// replaces obj.BoxID.
        /// </summary>
        public long SaveBox(FentaNia.BLL.Box obj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] par = new DbParameter[8];
                par[i++] = GenericDAL.PrepareParameter("BoxID", System.Data.DbType.Int64, obj.BoxID);
                par[i++] = GenericDAL.PrepareParameter("BoxNo", System.Data.DbType.String, obj.BoxNo);
                par[i++] = GenericDAL.PrepareParameter("BoxWeight", System.Data.DbType.Int32, obj.BoxWeight);
                par[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, obj.ItemID);
                par[i++] = GenericDAL.PrepareParameter("IsChecked", System.Data.DbType.Boolean, obj.IsChecked);
                par[i++] = GenericDAL.PrepareParameter("Date", System.Data.DbType.Date, obj.Date);
                par[i++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, obj.CompID);
                // The last slot uses par[i] without incrementing, so i stays 7 and par[i] is
                // reused below to read the output.
                par[i] = GenericDAL.PrepareParameter("RetBoxID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                dsBox dsObj = new dsBox();
                dsObj.SaveBox(par, dbTrans);
                // Reads the id the data layer wrote into the output parameter. That id, not the
                // passed-in BoxID, is what is returned.
                obj.BoxID = Convert.ToInt64(GenericDAL.GetParameterValue(par[i], "RetBoxID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.BoxID;
        }
        public DataTable GetBoxList(int CompID)
        {
            DbParameter[] par = new DbParameter[1];
            DataTable dtAccList = new DataTable();
            try
            {

                par[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtAccList = objds.GetBoxList(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        public DataTable GetPackingBarcodeList(int CompID)
        {
            DbParameter[] par = new DbParameter[1];
            DataTable dtAccList = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtAccList = objds.GetPackingBarcodeList(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        public DataTable GetBoxForSearch(string BoxNo, int CompID)
        {
            DbParameter[] par = new DbParameter[2];
            DataTable dtAccList = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("BoxNo", DbType.String, BoxNo);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtAccList = objds.GetBoxForSearch(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        /// <summary>
        /// Only parameter building sits inside the try. The GetBoxByID call runs after it, so its
        /// exceptions propagate straight to the caller.
        /// </summary>
        public DataSet GetBoxByID(long BoxID, int CompID)
        {
            DbParameter[] par = new DbParameter[2];
            try
            {
                par[0] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objds.GetBoxByID(par);
        }


        /// <summary>
        /// Delegates to dsBox.GetBoxBySrNoAndProcessID. As in GetBoxByID, the data call is outside
        /// the try.
        /// </summary>
        public DataSet GetBoxBySrNoBarcodeAndProcessID(int SrNoBarcode, long ProcessID, int RefType)
        {
            DbParameter[] par = new DbParameter[3];
            try
            {
                par[0] = GenericDAL.PrepareParameter("SrNoBarcode", DbType.Int32, SrNoBarcode);
                par[1] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcessID);
                par[2] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return objds.GetBoxBySrNoAndProcessID(par);
        }

        public DataTable GetBarcodeList(long BoxID, int CompID)
        {
            DbParameter[] par = new DbParameter[2];
            DataTable dtAccList = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("BoxID", DbType.Int64, BoxID);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                dtAccList = objds.GetBarcodeList(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        public DataTable GetBarcodeDetailsByBarcode(string Barcode, int CompID)
        {
            DbParameter[] par = new DbParameter[2];
            DataTable dtAccList = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("Barcode", DbType.String, Barcode);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtAccList = objds.GetBarcodeDetailsByBarcode(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }


        public DataTable GetBoxDetailsByBoxBarcode(string Barcode, int CompID)
        {
            DbParameter[] par = new DbParameter[2];
            DataTable dtAccList = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("BoxBarcode", DbType.String, Barcode);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtAccList = objds.GetBoxDetailsByBoxBarcode(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        public DataTable GetBarcodeForReport(string FromBarcode, string ToBarcode, string BoxNo, int CompID)
        {
            DbParameter[] par = new DbParameter[4];
            DataTable dt = new DataTable();
            try
            {
                par[0] = GenericDAL.PrepareParameter("FromBarcode", System.Data.DbType.String, FromBarcode);
                par[1] = GenericDAL.PrepareParameter("ToBarcode", System.Data.DbType.String, ToBarcode);
                par[2] = GenericDAL.PrepareParameter("BoxNo", System.Data.DbType.String, BoxNo);
                par[3] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                dt = objds.GetBarcodeForReport(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        public DataSet GetBarcodeByID(long BoxDetailsID, long CustID)
        {
            DbParameter[] par = new DbParameter[2];
            DataSet dtAccList = new DataSet();
            try
            {
                par[0] = GenericDAL.PrepareParameter("BoxDetailsID", DbType.Int64, BoxDetailsID);
                par[1] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
                dtAccList = objds.GetBarcodeByID(par);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dtAccList;
        }

        /// <summary>
        /// Returns PreFix followed by the next three-digit sequence, read from the "Barcode" column
        /// of the first returned row.
        /// </summary>
        public string GetMaxBarcode(int CompID, string PreFix)
        {
            DbParameter[] par = new DbParameter[2];
            DataTable dtMax = new DataTable();
            string MaxBarocde = "";
            try
            {
                par[0] = GenericDAL.PrepareParameter("PreFix", DbType.String, PreFix);
                par[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dtMax = objds.GetMaxBarcode(par);

                if (dtMax.Rows.Count > 0)
                {
                    // Takes the three characters right after the prefix. With PreFix "K" and
                    // "K045", they are "045", so the result is "K046". A barcode shorter than
                    // PreFix.Length + 3 makes Substring throw.
                    MaxBarocde = PreFix + (Convert.ToInt32(dtMax.Rows[0]["Barcode"].ToString().Substring(PreFix.Length, 3)) + 1).ToString("000");
                }
                else
                {

                    // When no row comes back, numbering starts at 001.
                    MaxBarocde = PreFix + "001";
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return MaxBarocde;
        }


        /// <summary>
        /// The local objds hides the shared field, so this call uses a fresh dsBox. There is no
        /// try/catch, so errors propagate unchanged.
        /// </summary>
        public DataTable GetBoxWithBarcodeReport(int CompID,long ItemID, long MinBoxQty)
        {
            DataTable dtAccList = new DataTable();
            DbParameter[] par = new DbParameter[3];
            par[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            par[1] = GenericDAL.PrepareParameter("ItemID", DbType.Int32,ItemID);
            par[2] = GenericDAL.PrepareParameter("MinBoxQty", DbType.Int32, MinBoxQty);
            dsBox objds = new dsBox();
            dtAccList = objds.GetBoxWithBarcodeReport(par);
            return dtAccList;
        }

        public DataTable GetBoxReport(int CompID, string ItemName, string FromBarcode, string ToBarcode)
        {
            DataTable dtAccList = new DataTable();
            DbParameter[] par = new DbParameter[4];
            // The slots are filled out of textual order. The array ends up as FromBarcode,
            // ToBarcode, CompID, ItemName.
            par[3] = GenericDAL.PrepareParameter("ItemName", DbType.String, ItemName);
            par[0] = GenericDAL.PrepareParameter("FromBarcode", DbType.String, FromBarcode);
            par[1] = GenericDAL.PrepareParameter("ToBarcode", DbType.String, ToBarcode);
            par[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsBox objds = new dsBox();
            dtAccList = objds.GetBoxReport(par);
            return dtAccList;
        }

    }
}
