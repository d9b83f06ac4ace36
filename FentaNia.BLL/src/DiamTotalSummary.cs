/*
 * Sends one diamond total summary row to the data layer as ten typed parameters. It runs inside a
 * transaction that the caller opens and commits.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class DiamTotalSummary : BOProperties.DiamTotalSummary
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Reads every value from obj rather than from this instance, so any instance can save
        /// another's data. Nothing is committed here, so the caller decides whether the row stays.
        /// </summary>
        public void SaveDiamTotalSummary(DiamTotalSummary obj, DbTransaction DbTrans)
        {
            dsDiamTotalSummary ds = new dsDiamTotalSummary();
            try
            {
                int p = 0;
                DbParameter[] parms = new DbParameter[10];
                // The DiamFittingID property goes out under the parameter name DiaFittingID, and
                // these parameter names, not the property names, are what the data layer receives.
                parms[p++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, obj.DiamFittingID);
                parms[p++] = GenericDAL.PrepareParameter("DiamID", DbType.Int64, obj.DiamID);
                parms[p++] = GenericDAL.PrepareParameter("Piece", DbType.Int32, obj.Piece);
                parms[p++] = GenericDAL.PrepareParameter("DiamWt", DbType.Decimal, obj.DiamWt);
                parms[p++] = GenericDAL.PrepareParameter("ExtWt", DbType.Decimal, obj.ExtWt);
                parms[p++] = GenericDAL.PrepareParameter("ExtPcs", DbType.Int32, obj.ExtPcs);
                parms[p++] = GenericDAL.PrepareParameter("DiaBagWt", DbType.Decimal, obj.DiaBagWt);
                parms[p++] = GenericDAL.PrepareParameter("RetWt", DbType.Decimal, obj.RetWt);
                parms[p++] = GenericDAL.PrepareParameter("RetPcs", DbType.Int32, obj.RetPcs);
                parms[p++] = GenericDAL.PrepareParameter("TotalWt", DbType.Decimal, obj.TotalWt);
                ds.SaveDiamTotalSummary(parms, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
