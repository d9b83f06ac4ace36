/*
 * Saves and deletes casting bag rows keyed by CastingID through a dsCastingBags created per call.
 * Both operations take the caller's transaction and never commit or roll it back.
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
	public class CastingBags : FentaNia.BOProperties.CastingBags
	{
		private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
		# region ------------------- Casting Bags -----------------------------------


		/// <summary>
		/// One call writes one bag line (CastingID, SrNo, Bags, WtPerBag).
		/// </summary>
		public void SaveCastingBags(FentaNia.BLL.CastingBags obj, DbTransaction DbTrans)
		{
			try
			{
				int i = 0;
				DbParameter[] par = new DbParameter[4];
				par[i++] = GenericDAL.PrepareParameter("CastingID", DbType.Int64, obj.CastingID);
				par[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
				par[i++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
				par[i++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);

				dsCastingBags objds = new dsCastingBags();
				objds.SaveCastingBags(par, DbTrans);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Sends only CastingID, so which rows are removed is decided by the data layer for that
		/// casting.
		/// </summary>
		public void DeleteCastingBags(long CastingID, DbTransaction DbTrans)
		{
			try
			{
				int i = 0;
				DbParameter[] par = new DbParameter[1];
				par[i++] = GenericDAL.PrepareParameter("CastingID", DbType.Int64, CastingID);

				dsCastingBags objds = new dsCastingBags();
				objds.DeleteCastingBags(par, DbTrans);
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

	}
}
