/*
 * Wraps the customer rate data calls so that rate rows for a company can be deleted, inserted or
 * updated in bulk. DeleteCustRate and SaveCustRate run inside a transaction the caller passes in
 * and never commit it, so a caller can group several of them into one atomic change.
 * UpdateCustRateALL opens its own transaction and commits it, or rolls it back on failure.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{

    public class CustRateNew : BOProperties.CustRateNew
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Passes CustID and CompID to the delete call within dbTrans; committing or rolling back
        /// stays with the caller.
        /// </summary>
        public void DeleteCustRate(long CustID, int CompID, DbTransaction dbTrans)
        {
            int i = 0;
            var param = new DbParameter[2];
            param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCustRateNew obj = new dsCustRateNew();
            obj.DeleteCustRate(param, dbTrans);
        }

        public void SaveCustRate(long CustID, long ItemID, decimal Labor, int CompID, DbTransaction dbTrans)
        {
            int i = 0;
            var param = new DbParameter[4];
            param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            param[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, Labor);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsCustRateNew obj = new dsCustRateNew();
            obj.SaveCustRate(param, dbTrans);
        }

        /// <summary>
        /// The whole CustRateDetail string goes out as one parameter, so its layout is set by the
        /// data call, not here.
        /// </summary>
        public void UpdateCustRateALL(string CustRateDetail, int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int i = 0;
                var param = new DbParameter[2];
                param[i++] = GenericDAL.PrepareParameter("CustRateDetail", DbType.String, CustRateDetail);
                param[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);

                dsCustRateNew obj = new dsCustRateNew();
                obj.UpdateCustRateALL(param, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception err)
            {
                // dbTrans is still null if BeginDBTransaction itself threw, so no rollback is
                // tried then.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw err;
            }
        }
    }
}
