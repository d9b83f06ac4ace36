/*
 * Supplies lookup data for special rates: categories, the items of a category, the accounts of a
 * group, and groups. Each call fetches through a new dsUpdateSpecialRateNew, with parameters built
 * by the shared GenericDAL field. None of the methods write data or use a transaction.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class UpdateSpcialRateNew : FentaNia.BOProperties.UpdateSpecialRateNew
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// The same CompID is sent as both CompID and ParentCompID, so this method cannot ask for a
        /// different parent company.
        /// </summary>
        public DataTable GetCatList(byte Status, int CompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[3];
            parms[ParIndex++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("ParentCompID", DbType.Int32, CompID);
            dsUpdateSpecialRateNew objus = new dsUpdateSpecialRateNew();
            return objus.GetCatList(parms);
        }

        /// <summary>
        /// CatID is sent as Int64, wider than the Int32 used for group IDs in this class.
        /// </summary>
        public DataTable GetCatItemList(long CatID, int CompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("CatID", DbType.Int64, CatID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsUpdateSpecialRateNew objus = new dsUpdateSpecialRateNew();
            return objus.GetCatItemList(parms);
        }

        /// <summary>
        /// Returns the account table for one group within one company.
        /// </summary>
        public DataTable GetGrpAccountList(int GrpID,int CompID)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[2];
            parms[ParIndex++] = GenericDAL.PrepareParameter("GrpID", DbType.Int32, GrpID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsUpdateSpecialRateNew objus = new dsUpdateSpecialRateNew();
            return objus.GetGrpAccountList(parms);
        }

        /// <summary>
        /// Returns a DataSet rather than a DataTable, so the caller selects the table it needs.
        /// WithMfg is sent under the name IsWithMfg, and Status and SubType each go out as a single
        /// byte (0 to 255).
        /// </summary>
        public DataSet GetGrpList(byte Status, int CompID, byte SubType, bool WithMfg)
        {
            int ParIndex = 0;
            DbParameter[] parms = new DbParameter[4];
            parms[ParIndex++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            parms[ParIndex++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            parms[ParIndex++] = GenericDAL.PrepareParameter("SubType", DbType.Byte, SubType);
            parms[ParIndex++] = GenericDAL.PrepareParameter("IsWithMfg", DbType.Boolean, WithMfg);
            
            dsUpdateSpecialRateNew objus = new dsUpdateSpecialRateNew();
            return objus.GetGrpList(parms);
        }
    }
}
