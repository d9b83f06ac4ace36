/*
 * Writes and deletes EA tax detail rows through two stored procedures, both inside a
 * caller-supplied transaction; both methods are void, so callers see no row counts.
 */
using FentaNiaLib.DAL;
using System.Data.Common;

namespace FentaNia.DAL
{
	public class dsEATaxDetails
	{
		private GenericDAL GenericDAL = new GenericDAL();

		public void SaveTaxDetails(DbParameter[] param, DbTransaction dbTrans)
		{
			GenericDAL.ExecuteNonQuery("USP_IU_EATaxDetails", true, param, dbTrans);
		}

		public void DeleteTaxDetails(DbParameter[] param, DbTransaction dbTrans)
		{
			GenericDAL.ExecuteNonQuery("USP_EADeleteTaxDetails", true, param, dbTrans);
		}
	}
}
