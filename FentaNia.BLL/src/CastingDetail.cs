/*
 * Business-layer writer for casting detail rows. SaveCastingDetails turns one row's fields into
 * fifteen named DbParameters, and DeleteCastingDetails builds a single cast id parameter. Both
 * pass their parameters to a new dsCastingDetail together with the caller's DbTransaction, so
 * deletes and saves can commit or roll back as one unit.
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
	public class CastingDetail : FentaNia.BOProperties.CastingDetail
	{
		/// <summary>
		/// Used here only to build named, typed parameters; the field shares its name with its
		/// type.
		/// </summary>
		private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
		
		# region ------------------- Casting Details -----------------------------------


		/// <summary>
		/// The values come from obj, not from this instance, so any CastingDetail can be saved
		/// through any other.
		/// </summary>
		public  void SaveCastingDetails(FentaNia.BLL.CastingDetail obj, DbTransaction DbTrans)
		{
            try
            {
                int i = 0;
                // The array length must equal the number of PrepareParameter calls below, so a new
                // field means changing both.
                DbParameter[] par = new DbParameter[15];
                par[i++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, obj.CastID);
                par[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                par[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                par[i++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                par[i++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                par[i++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, obj.Ghat);
                par[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                par[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, obj.Wastage);
                par[i++] = GenericDAL.PrepareParameter("IsBadlo", DbType.Decimal, obj.IsBadlo);
                par[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                par[i++] = GenericDAL.PrepareParameter("Pairs", DbType.Int32, obj.Pairs);
                par[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                par[i++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, obj.LaborPer);
                par[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                par[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);

                dsCastingDetail objds = new dsCastingDetail();
                objds.SaveCastingDetails(par, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Only the cast id is sent, so dsCastingDetail decides which rows are removed.
        /// </summary>
        public void DeleteCastingDetails(long CastingID, DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] par = new DbParameter[1];
                // The same parameter name, CastID, is used when saving.
                par[i++] = GenericDAL.PrepareParameter("CastID", DbType.Int64, CastingID);
                
                dsCastingDetail objds = new dsCastingDetail();
                objds.DeleteCastingDetails(par, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		#endregion

	}
}
