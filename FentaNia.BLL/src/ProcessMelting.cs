/*
 * Saves and deletes melting data for a lot through the dsProcessMelting data class, always within
 * the transaction the caller passes in.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class ProcessMelting : BOProperties.ProcessMelting
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Reads LotID, ReqTouch and ReqWeight from this instance, so the caller must set them
        /// before calling.
        /// </summary>
        public void SaveProcessMelting(DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                DbParameter[] Params = new DbParameter[3];
                Params[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                Params[i++] = GenericDAL.PrepareParameter("ReqTouch", DbType.Decimal, ReqTouch);
                Params[i++] = GenericDAL.PrepareParameter("ReqWeight", DbType.Decimal, ReqWeight);
                dsProcessMelting objdsProcess = new dsProcessMelting();
                objdsProcess.SaveProcessMelting(Params,dbTrans);
            }
            catch (Exception ex)
            {
                // Throws the failure again so the caller can roll back dbTrans.
                throw ex;
            }
        }
        /// <summary>
        /// The LotID argument hides the inherited LotID property inside this method, so the
        /// argument's value is what gets sent.
        /// </summary>
        public void DeleteProcessMelting(Int64 LotID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int32, LotID);
            dsProcessMelting objdsProcess = new dsProcessMelting();
            objdsProcess.DeleteProcessMelting(Params,dbTrans);
        }

    }
}
