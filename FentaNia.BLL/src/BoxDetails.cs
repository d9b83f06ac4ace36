/*
 * Saves one box detail (barcode) row, or deletes one by id, through dsBoxDetails. Both methods run
 * inside a transaction supplied by the caller and never commit or roll it back. The save sends the
 * row's fields as fourteen input parameters plus one output parameter. It then writes the id the
 * data layer returns back onto the passed object.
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
    public class BoxDetails : FentaNia.BOProperties.BoxDetails
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        private FentaNia.DAL.dsBoxDetails objds = new FentaNia.DAL.dsBoxDetails();

        /// <summary>
        /// The argument is named BarcodeID, but it is sent as the "BoxDetailsID" parameter. Any
        /// exception is rethrown to the caller, who owns the transaction.
        /// </summary>
        public void DeleteBoxDetails(long BarcodeID, DbTransaction dbTrans)
        {

            try
            {
                DbParameter[] par = new DbParameter[1];
                par[0] = GenericDAL.PrepareParameter("BoxDetailsID", System.Data.DbType.Int64, BarcodeID);
                objds.DeleteBoxDetails(par, dbTrans);
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends all fields of obj in a fixed order. It returns the id from the output parameter
        /// and also stores it on obj.BoxDetailsID.
        /// </summary>
        public long SaveBarcode(FentaNia.BLL.BoxDetails obj, DbTransaction dbTrans)
        {

            try
            {
                int i = 0;
                DbParameter[] par = new DbParameter[15];
                par[i++] = GenericDAL.PrepareParameter("BoxDetailsID", System.Data.DbType.Int64, obj.BoxDetailsID);
                par[i++] = GenericDAL.PrepareParameter("BoxID", System.Data.DbType.Int64, obj.BoxID);
                par[i++] = GenericDAL.PrepareParameter("SrNo", System.Data.DbType.Int32, obj.SrNo);
                par[i++] = GenericDAL.PrepareParameter("Barcode", System.Data.DbType.String, obj.Barcode);
                par[i++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, obj.ItemID);
                par[i++] = GenericDAL.PrepareParameter("Gross", System.Data.DbType.Decimal, obj.Gross);
                par[i++] = GenericDAL.PrepareParameter("Bags", System.Data.DbType.Int32, obj.Bags);
                par[i++] = GenericDAL.PrepareParameter("WeightPerBag", System.Data.DbType.Decimal, obj.WeightPerBag);
                par[i++] = GenericDAL.PrepareParameter("BagsWt", System.Data.DbType.Decimal, obj.BagsWt);
                par[i++] = GenericDAL.PrepareParameter("NetWeight", System.Data.DbType.Decimal, obj.NetWeight);
                par[i++] = GenericDAL.PrepareParameter("Touch", System.Data.DbType.Decimal, obj.Touch);
                par[i++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Int32, obj.Qty);
                par[i++] = GenericDAL.PrepareParameter("Unit", System.Data.DbType.Int32, obj.Unit);
                par[i++] = GenericDAL.PrepareParameter("IsSold", System.Data.DbType.Boolean, obj.IsSold);
                // i is 14 here and is not incremented, so par[i] is the output slot read back
                // after the call.
                par[i] = GenericDAL.PrepareParameter("RetBoxDetailsID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);
                objds.SaveBoxDetails(par, dbTrans);
                // The value of the output parameter overwrites the BoxDetailsID that was passed
                // in.
                obj.BoxDetailsID = Convert.ToInt64(GenericDAL.GetParameterValue(par[i], "RetBoxDetailsID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return obj.BoxDetailsID;
        }
    }
}
