/*
 * Wraps the account-group stored procedures behind the inherited BOProperties.AccountGroup fields.
 * Each method packs its arguments or the inherited fields into a DbParameter array through
 * GenericDAL.PrepareParameter and hands it to a new dsAccountGroup. SaveAccountGroupType and three
 * of the readers open a transaction from GenericDAL, commit it once the dsAccountGroup call
 * returns, and roll it back before rethrowing on any exception. GetAccountGroupByAccID runs
 * without a transaction. SaveAccountGroupType and GetAccountUnderGroupName read inherited fields,
 * so a caller sets those fields first; the other readers take their filters as arguments.
 */
using FentaNia.BLL;
using FentaNia.DAL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.BLL
{
    /// <summary>
    /// Derives from the property class so the save and under-group queries can read AcTypeID,
    /// CompID and the other fields through base.
    /// </summary>
    public class AccountGroup : FentaNia.BOProperties.AccountGroup
    {
        /// <summary>
        /// A single GenericDAL per instance builds every parameter and begins every transaction,
        /// while each method creates its own dsAccountGroup.
        /// </summary>
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #region [AccountGroupSaving]

        /// <summary>
        /// Used to Save and Update in AccounType
        /// </summary>
        /// <returns></returns>
        public int SaveAccountGroupType()
        {
            // Stays null until BeginDBTransaction succeeds, so a failure while the parameters are
            // being built skips the rollback in the catch.
            System.Data.Common.DbTransaction dtrans = null;
            int iCompanyID = 0;
            dsAccountGroup AccTypeDAct = new dsAccountGroup();
            try
            {
                int iParamCounter = 0;
                // Eight slots: seven inputs filled with a post-increment, then the output at index
                // 7, where iParamCounter stops. The read-back further down uses that same index.
                System.Data.Common.DbParameter[] prmAccGroup = new System.Data.Common.DbParameter[8];
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int64, base.AcTypeID);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeName", DbType.String, base.AcTypeName);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("UnderGroup", DbType.Int64, base.UnderGroup);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, base.CompID);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, base.IsActive);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeNickName", DbType.String, base.AcTypeNickName);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeIDEasy", DbType.Int64, base.AcTypeIDEasy);
                // RetAcTypeID starts at 0, and the procedure fills it with the saved group's id.
                prmAccGroup[iParamCounter] = GenericDAL.PrepareParameter("RetAcTypeID", DbType.Int64, ParameterDirection.Output, 0);

                dtrans = GenericDAL.BeginDBTransaction();
                AccTypeDAct.SaveAccountGroupType(prmAccGroup, dtrans);

                // Read before Commit, so a failed conversion still rolls the save back. For
                // example, an id above Int32.MaxValue makes Convert.ToInt32 throw
                // OverflowException.
                iCompanyID = Convert.ToInt32(GenericDAL.GetParameterValue(prmAccGroup[iParamCounter], "RetAcTypeID"));
                dtrans.Commit();
            }
            catch (Exception exp)
            {

                if (dtrans != null) dtrans.Rollback();
                // Rethrown after the rollback, so the caller sees the failure instead of a
                // returned 0.
                throw exp;
            }
            return iCompanyID;
        }

        /// <summary>
        /// To Find the List Under AccountGroupName
        /// </summary>
        /// <param name="CompID"></param>
        /// <returns></returns>
        public DataTable GetAccountGroupNameList(int CompID, long AcTypeID, byte Status)
        {
            System.Data.Common.DbTransaction dtrans = null;
            dsAccountGroup AccTypeDAct = new dsAccountGroup();
            DataTable dt = new DataTable();
            try
            {
                int iParamCounter = 0;
                // Three filters; Status is written at index 2 without advancing the counter.
                System.Data.Common.DbParameter[] prmAccGroup = new System.Data.Common.DbParameter[3];
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int64, AcTypeID);
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);
                prmAccGroup[iParamCounter] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);

                // Even this read runs inside a transaction, committed as soon as the table comes
                // back and rolled back before the rethrow on failure.
                dtrans = GenericDAL.BeginDBTransaction();
                dt = AccTypeDAct.GetAccountGroupNameList(prmAccGroup, dtrans);
                dtrans.Commit();
            }
            catch (Exception exp)
            {
                if (dtrans != null) dtrans.Rollback();
                throw exp;
            }
            return dt;
        }

        /// <summary>
        /// To Find the List Under AccountGroupName By AcTypeID And CopmanyID
        /// </summary>
        /// <param name="CompID"></param>
        ///  <param name="AcTypeID"></param>
        /// <returns></returns>
        public DataTable GetAccountGroupNameListByID(int CompID, long AcTypeID)
        {
            System.Data.Common.DbTransaction dtrans = null;
            dsAccountGroup AccTypeDAct = new dsAccountGroup();
            DataTable dt = new DataTable();
            try
            {
                int iParamCounter = 0;
                System.Data.Common.DbParameter[] prmAccGroup = new System.Data.Common.DbParameter[2];
                prmAccGroup[iParamCounter++] = GenericDAL.PrepareParameter("AcTypeID", DbType.Int64, AcTypeID);
                // The counter is 1 here, so CompID lands in the second and last slot.
                prmAccGroup[iParamCounter] = GenericDAL.PrepareParameter("CompID", DbType.Int64, CompID);

                dtrans = GenericDAL.BeginDBTransaction();
                dt = AccTypeDAct.GetAccountGroupNameListByID(prmAccGroup, dtrans);
                dtrans.Commit();
            }
            catch (Exception exp)
            {
                if (dtrans != null) dtrans.Rollback();
                throw exp;
            }
            return dt;
        }

        /// <summary>
        /// To Fin the AccountUnderGroup Name AccTypeNcikname and AcTypeID
        /// </summary>
        /// <returns></returns>
        public DataTable GetAccountUnderGroupName()
        {
            System.Data.Common.DbTransaction dtrans = null;
            dsAccountGroup AccTypeDAct = new dsAccountGroup();
            DataTable dt = new DataTable();
            try
            {
                int iParamCounter = 0;
                System.Data.Common.DbParameter[] prmAccUnderGroup = new System.Data.Common.DbParameter[1];
                // The company filter comes from the inherited CompID, not from an argument, so it
                // must be set on the instance before the call.
                prmAccUnderGroup[iParamCounter] = GenericDAL.PrepareParameter("CompID", DbType.Int64, base.CompID);

                dtrans = GenericDAL.BeginDBTransaction();
                dt = AccTypeDAct.GetAccountUnderGroupName(prmAccUnderGroup, dtrans);
                dtrans.Commit();
            }
            catch (Exception exp)
            {
                if (dtrans != null) dtrans.Rollback();
                throw exp;
            }
            return dt;
        }

        /// <summary>
        /// Pass the AccountID To Dataset
        /// There by all AccGroups are Fetched
        /// </summary>
        /// <param name="AccID"></param>
        /// <returns></returns>
        public DataTable GetAccountGroupByAccID(long AccID)
        {
            dsAccountGroup AccTypeDAct = new dsAccountGroup();
            DataTable DtGroup = new DataTable();
            try
            {
                int iParamCounter = 0;
                System.Data.Common.DbParameter[] prmGroup = new System.Data.Common.DbParameter[1];
                prmGroup[iParamCounter] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                // Called without a transaction, unlike the other readers; any exception just
                // propagates through the catch.
                DtGroup = AccTypeDAct.GetAccountGroupByAccID(prmGroup);
            }
            catch (Exception exp)
            {
                throw exp;
            }
            return DtGroup;
        }




        #endregion
    }
}
