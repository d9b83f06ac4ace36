/*
 * Saves and deletes bag rows tied to a lot through dsNachakBags, always inside a transaction that
 * the caller owns.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class NachakBags : BOProperties.NachakBags
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Takes values from obj, not from this instance, and sends LotID, SrNo, Bags and WtPerBag
        /// in that order. It neither commits nor rolls back.
        /// </summary>
        public void SaveNachakBags(NachakBags obj, DbTransaction DbTrans)
        {
            try
            {
                int p = 0;
                DbParameter[] parms = new DbParameter[4];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                parms[p++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                parms[p++] = GenericDAL.PrepareParameter("Bags", DbType.Int32, obj.Bags);
                parms[p++] = GenericDAL.PrepareParameter("WtPerBag", DbType.Decimal, obj.WtPerBag);

                dsNachakBags dsNachakBags = new dsNachakBags();
                dsNachakBags.SaveNachakBags(parms, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteNachakBags(Int64 CastingID, DbTransaction DbTrans)
        {
            try
            {
                int p = 0;
                DbParameter[] parms = new DbParameter[1];
                // The CastingID argument is sent under the parameter name NachakID.
                parms[p++] = GenericDAL.PrepareParameter("NachakID", DbType.Int64, CastingID);
                dsNachakBags dsNachakBags = new dsNachakBags();
                dsNachakBags.DeleteNachakBags(parms, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
