/*
 * Saves and queries account subgroups through dsAccountSubGrp. SaveSubGroup sends this instance's
 * company, subgroup ID, name, parent group and active flag in one transaction and returns a
 * subgroup ID. That is the existing ID for an update, or the value written to an output parameter
 * when the ID was zero. The read methods each wrap a single dsAccountSubGrp call that returns a
 * DataSet or DataTable.
 */
using System;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.OleDb;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class AccountSubGrp : BOProperties.AccountSubGrp
    {
        GenericDAL GenericDAL = new GenericDAL();
        dsAccountSubGrp objds = new dsAccountSubGrp();

        /// <summary>
        /// The parameter values are taken from this instance's base properties, so the caller must
        /// fill them on the instance this is called on.
        /// </summary>
        public long SaveSubGroup(AccountSubGrp objASG)
        {
            DbTransaction DbTrans = null;
            // Starts as the current ID, so an update with a nonzero SubGrpID returns that ID
            // unchanged.
            long RetSubGrpID = base.SubGrpID;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int i = 0;
                DbParameter[] objdbparam = new DbParameter[6];

                objdbparam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64 , base.CompanyID);
                objdbparam[i++] = GenericDAL.PrepareParameter("SubGroupID", DbType.Int64 , base.SubGrpID);
                objdbparam[i++] = GenericDAL.PrepareParameter("SubGroupName", DbType.String , base.SubGroupName);
                objdbparam[i++] = GenericDAL.PrepareParameter("UnderGroupID", DbType.Int64, base.UnderGrpID);
                objdbparam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.String, base.IsActive);
                // The five inputs fill indexes 0 to 4 and leave i at 5, the last slot, which holds
                // the output ID.
                objdbparam[i] = GenericDAL.PrepareParameter("RetSubGroupID", DbType.Int64, ParameterDirection.Output, 0);

                dsAccountSubGrp objDSAccSubGrp = new dsAccountSubGrp();
                objDSAccSubGrp.SaveSubGroup(objdbparam, DbTrans);
                // Only a new record, with a SubGrpID of zero, takes the generated ID. For example,
                // saving with SubGrpID 12 returns 12 without reading the output parameter.
                if (base.SubGrpID == 0)
                    RetSubGrpID = Convert.ToInt64(objdbparam[i].Value);
                // The commit comes after the output value is read, so the returned ID belongs to a
                // committed save.
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
            return RetSubGrpID;
        }

        /// <summary>
        /// Returns the subgroups for a group and company. Both values are sent as 64-bit integers,
        /// and any exception is rethrown.
        /// </summary>
        public DataSet GetSubGroupByID(long GrpID, int CompanyID)
        {
            try
            {
                int i = 0;
                DbParameter[] objDbParam = new DbParameter[2];
                objDbParam[i++] = GenericDAL.PrepareParameter("GrpID", DbType.Int64, GrpID);
                objDbParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, CompanyID);

                dsAccountSubGrp objDSAccSubGrp = new dsAccountSubGrp();
                return objDSAccSubGrp.GetSubGroupByID(objDbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Filters subgroups by name text, status and company.
        /// </summary>
        public DataTable GetSubGroupForSearch(string SubGroupName, byte Status, int CompID)
        {
            int i = 0;
            DbParameter[] objDbParam = new DbParameter[3];
            objDbParam[i++] = GenericDAL.PrepareParameter("SubGroupName", DbType.String, SubGroupName);
            objDbParam[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            objDbParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);

            dsAccountSubGrp objDSAccSubGrp = new dsAccountSubGrp();
            return objDSAccSubGrp.GetSubGroupForSearch(objDbParam);
        }

        /// <summary>
        /// Returns the group types for one company, using the company ID as the only parameter.
        /// </summary>
        public DataTable GetGrpType(int CompID)
        {
            int i = 0;
            DbParameter[] objDbParam = new DbParameter[1];
            objDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsAccountSubGrp objDSAccSubGrp = new dsAccountSubGrp();
            return objDSAccSubGrp.GetGrpType(objDbParam);
        }
    }
}
