/*
 * Saves one DiaFitting string detail line inside a transaction owned by the caller. It uses a
 * dsDiaFittingStringDetails held as a field and reused on every call of the same instance. The
 * value returned is the DiaFittingID the caller supplied, not a key produced by the save.
 */
using FentaNia.BOProperties;
using System;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class DiaFittingStringDetails : FentaNia.BOProperties.DiaFittingStringDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Created once per instance and reused on every save, unlike the other classes here, which
        /// create a data-access object on each call.
        /// </summary>
        dsDiaFittingStringDetails objds = new dsDiaFittingStringDetails();
        /// <summary>
        /// Sends seven input parameters and defines no output parameter, so nothing is read back.
        /// The return value is obj.DiaFittingID exactly as it was passed in.
        /// </summary>
        public long SaveDiaFittingStringDetails(FentaNia.BOProperties.DiaFittingStringDetails obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {

                int ParIndex = 0;
                System.Data.Common.DbParameter[] parms = new System.Data.Common.DbParameter[7];
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, obj.DiaFittingID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("SrNo", DbType.Int64, obj.SrNo);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaSizeID", DbType.Int64, obj.DiaSizeID);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Piece", DbType.Int32, obj.Piece);
                parms[ParIndex++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                parms[ParIndex++] = GenericDAL.PrepareParameter("DiaBagWt", DbType.Decimal, obj.DiaBagWt);
                parms[ParIndex++] = GenericDAL.PrepareParameter("MeenaID", DbType.Int32, obj.MeenaID);
                objds.SaveDiaFittingStringDetails(parms, dbTrans);
            }
            catch (Exception ex)
            {
                // Passed up so the owner of dbTrans can roll back.
                throw ex;

            }
            return obj.DiaFittingID;
        }

    }


}
