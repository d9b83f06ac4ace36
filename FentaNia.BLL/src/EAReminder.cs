/*
 * Reminder data access. Each method packs its arguments into DbParameter arrays and calls a new
 * dsEAReminder. SaveReminder and DeleteReminder open and commit their own transaction.
 * DeleteReminderFromBill runs on a transaction supplied by the caller, so it can take part in a
 * larger bill save or delete. The read methods use no transaction.
 */
using FentaNia.BOProperties;
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using System.Text;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the reminder properties, yet SaveReminder takes its values from the object passed
    /// in, not from this instance.
    /// </summary>
    public class EAReminder : FentaNia.BOProperties.EAReminder
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #region Fields

        private StringBuilder WhereClause = new StringBuilder();

        #endregion Fields

        #region public Methods

        /// <summary>
        /// Values come from obj, not this. The parameters are built before the transaction starts,
        /// so an exception while preparing them reaches the catch with DbTrans still null, and no
        /// rollback is attempted.
        /// </summary>
        public void SaveReminder(FentaNia.BOProperties.EAReminder obj)
        {
            DbTransaction DbTrans = null;
            try
            {
                int IParam = 0;
                DbParameter[] DbParam = new DbParameter[8];

                DbParam[IParam++] = GenericDAL.PrepareParameter("RemID", System.Data.DbType.Int64, obj.RemID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, obj.AccID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RemDt", System.Data.DbType.DateTime, obj.RemDt);
                DbParam[IParam++] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, obj.Remarks);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, obj.RefType);
                DbParam[IParam++] = GenericDAL.PrepareParameter("IsDone", System.Data.DbType.Boolean, obj.IsDone);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int32, obj.RefID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, obj.CompanyID);

                // The transaction covers only the single save call and is committed straight after
                // it.
                DbTrans = GenericDAL.BeginDBTransaction();

                dsEAReminder EAReminderDAL = new dsEAReminder();
                EAReminderDAL.SaveReminder(DbParam, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception e)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Deletes one reminder by ID and CompanyID in its own transaction; here the transaction
        /// begins before the parameters are prepared.
        /// </summary>
        public void DeleteReminder(long RemainderID, int CompanyID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                int IParam = 0;
                DbParameter[] DbParam = new DbParameter[2];

                DbParam[IParam++] = GenericDAL.PrepareParameter("RemID", System.Data.DbType.Int64, RemainderID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

                dsEAReminder EAReminderDAL = new dsEAReminder();
                EAReminderDAL.DeleteReminderByID(DbParam, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception e)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw e;
            }
        }

        /// <summary>
        /// Removes the reminders tied to a bill by RefID and RefType on the caller's transaction.
        /// It never commits or rolls back, so the caller decides the outcome and must keep the
        /// transaction open through this call.
        /// </summary>
        public void DeleteReminderFromBill(long RefID, int RefType, DbTransaction DbTrans)
        {
            try
            {
                int IParam = 0;
                DbParameter[] DbParam = new DbParameter[2];

                DbParam[IParam++] = GenericDAL.PrepareParameter("RefID", System.Data.DbType.Int64, RefID);
                DbParam[IParam++] = GenericDAL.PrepareParameter("RefType", System.Data.DbType.Int32, RefType);

                dsEAReminder EAReminderDAL = new dsEAReminder();
                EAReminderDAL.DeleteReminderFromBill(DbParam, DbTrans);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// The six filters are passed unchanged, and Name is sent as the AccountName parameter.
        /// IsDone is an Int32 here, while SaveReminder sends a Boolean.
        /// </summary>
        public DataTable GetReminderForSearch(string Remarks, int IsDone, string Name, DateTime FromDate, DateTime ToDate, int CompanyID)
        {
            DbParameter[] DbParam = new DbParameter[6];

            DbParam[0] = GenericDAL.PrepareParameter("Remarks", System.Data.DbType.String, Remarks);
            DbParam[1] = GenericDAL.PrepareParameter("IsDone", System.Data.DbType.Int32, IsDone);
            DbParam[2] = GenericDAL.PrepareParameter("AccountName ", System.Data.DbType.String, Name);
            DbParam[3] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            DbParam[4] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            DbParam[5] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

            dsEAReminder EAReminderDAL = new dsEAReminder();
            return EAReminderDAL.GetReminderForSearch(DbParam);
        }

        /// <summary>
        /// Looks up by RemID alone, with no CompanyID filter.
        /// </summary>
        public DataTable GetReminderByID(long RemainderID)
        {
            DbParameter[] DbParam = new DbParameter[1];

            DbParam[0] = GenericDAL.PrepareParameter("RemID", System.Data.DbType.Int64, RemainderID);

            dsEAReminder EAReminderDAL = new dsEAReminder();
            return EAReminderDAL.GetReminderByID(DbParam);
        }

        /// <summary>
        /// Lists one company's reminders filtered by IsDone, which is passed as an Int32.
        /// </summary>
        public DataTable GetReminderList(int IsDone, int CompanyID)
        {
            int IParam = 0;
            DbParameter[] DbParam = new DbParameter[2];

            DbParam[IParam++] = GenericDAL.PrepareParameter("IsDone", System.Data.DbType.Int32, IsDone);
            DbParam[IParam++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

            dsEAReminder EAReminderDAL = new dsEAReminder();
            return EAReminderDAL.GetReminderList(DbParam);
        }

        #endregion public Methods
    }
}
