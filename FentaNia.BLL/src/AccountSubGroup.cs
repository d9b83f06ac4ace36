/*
 * Saves and queries account subgroups through dsAccountSubGroup. The save packs the subgroup's ID,
 * group, name, active flag and company into parameters. It then runs a single call inside a
 * transaction it opens and commits itself, and on failure it rolls back and rethrows. The three
 * lookups build their parameter arrays by fixed index and return the DataTable from
 * dsAccountSubGroup directly.
 */
using System;
using System.Data.Common;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data;

namespace FentaNia.BLL
{
    public class AccountSubGroup : BOProperties.AccountSubGroup
    {
        /// <summary>
        /// The field has the same name as its type, GenericDAL, so within this class
        /// GenericDAL.PrepareParameter calls the method on this instance's field.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        #region Save

        /// <summary>
        /// The values are read from the obj argument rather than from this instance. The
        /// AccSubGroupID it carries is passed through to the save call, and nothing is returned to
        /// the caller.
        /// </summary>
        public void SaveAccountSubGroup(BOProperties.AccountSubGroup obj)
        {
            DbTransaction DbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[5];
                obdDbParam[i++] = GenericDAL.PrepareParameter("AccSubGroupID", DbType.Int64, obj.AccSubGroupID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("GrpID", DbType.Int32, obj.GrpID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("SubGroup", DbType.String, obj.SubGroup);
                obdDbParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                obdDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

                // The transaction is opened only after all parameters are prepared. A failure
                // while preparing them leaves DbTrans null, so the rollback is skipped.
                DbTrans = GenericDAL.BeginDBTransaction();
                dsAccountSubGroup objdsAcc = new dsAccountSubGroup();
                objdsAcc.SaveAccountSubGroup(obdDbParam, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
        #endregion
        /// <summary>
        /// Searches subgroups by group, name text, status byte and company, using one parameter for
        /// each argument.
        /// </summary>
        public DataTable GetAccountSubGroupNameForSearch(int GrpID, string SubGroup, byte Status, int CompID)
        {
            DbParameter[] obdDbParam = new DbParameter[4];
            obdDbParam[0] = GenericDAL.PrepareParameter("GrpID", DbType.Int32, GrpID);
            obdDbParam[1] = GenericDAL.PrepareParameter("SubGroup", DbType.String, SubGroup);
            obdDbParam[2] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            obdDbParam[3] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsAccountSubGroup objdsAcc = new dsAccountSubGroup();
            return objdsAcc.GetAccountSubGroupNameForSearch(obdDbParam);
        }

        public DataTable GetAccountSubGroupList(byte Status, int GroupID, int CompID)
        {
            DbParameter[] obdDbParam = new DbParameter[3];
            obdDbParam[0] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            obdDbParam[1] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, GroupID);
            obdDbParam[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsAccountSubGroup objdsAcc = new dsAccountSubGroup();
            return objdsAcc.GetAccountSubGroupList(obdDbParam);
        }

        public DataTable GetAccountSubGroupByID(long ID)
        {
            DbParameter[] obdDbParam = new DbParameter[1];
            obdDbParam[0] = GenericDAL.PrepareParameter("AccSubGroupID", DbType.Int64, ID);

            dsAccountSubGroup objdsAcc = new dsAccountSubGroup();
            return objdsAcc.GetAccountSubGroupByID(obdDbParam);
        }
    }
}
