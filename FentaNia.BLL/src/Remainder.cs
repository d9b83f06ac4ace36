/*
 * Saves, deletes and reads reminder records through dsRemainder. Writes come in two forms.
 * SaveRemainder with a transaction and DeleteReminderFromBill join a transaction the caller
 * supplies and leave commit and rollback to it. The one-argument SaveRemainder and DeleteRemainder
 * open their own transaction, commit on success and roll back on failure. The read methods run
 * without a transaction or exception handling and return the data layer's DataTable directly.
 * Every call builds its own parameter array and a new dsRemainder, so calls share no per-call
 * state.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
using System.Text;

namespace FentaNia.BLL
{
    public class Remainder : BOProperties.Remainder
    {

        GenericDAL GenericDAL = new GenericDAL();
        StringBuilder WhereClause = new StringBuilder();

        /// <summary>
        /// Reads every value from obj, not from this instance's inherited properties, and does not
        /// commit, so the write lasts only if the caller commits the transaction.
        /// </summary>
        public void SaveRemainder(Remainder  obj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // The overload below builds the same eight parameters in the same order, so a
                // change to one list must be made in both.
                DbParameter[] dbParameters = new DbParameter[8];
                dbParameters[i++] = GenericDAL.PrepareParameter("RemID", DbType.Int64, obj.RemID);
                dbParameters[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                dbParameters[i++] = GenericDAL.PrepareParameter("RemDt", DbType.DateTime, obj.RemDt);
                dbParameters[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String,obj.Remarks);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32,obj.RefType );
                dbParameters[i++] = GenericDAL.PrepareParameter("IsDone", DbType.Boolean,obj.IsDone);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int32,obj.RefID );
                dbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);

                DAL.dsRemainder objMB = new DAL.dsRemainder();
                objMB.SaveRemainder(dbParameters, dbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Standalone form of the save: it sends the same parameters but opens, commits and, on
        /// failure, rolls back its own transaction.
        /// </summary>
        public void SaveRemainder(Remainder obj)
        {
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[8];
                dbParameters[i++] = GenericDAL.PrepareParameter("RemID", DbType.Int64, obj.RemID);
                dbParameters[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                dbParameters[i++] = GenericDAL.PrepareParameter("RemDt", DbType.DateTime, obj.RemDt);
                dbParameters[i++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsDone", DbType.Boolean, obj.IsDone);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int32, obj.RefID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);

                // The transaction starts only after the parameters are built, so an error while
                // preparing them leaves dbTrans null and the catch skips the rollback.
                dbTrans = GenericDAL.BeginDBTransaction();
                DAL.dsRemainder objMB = new DAL.dsRemainder();
                objMB.SaveRemainder(dbParameters, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Deletes one reminder in its own transaction; both the reminder ID and CompanyID are
        /// passed to the data layer.
        /// </summary>
        public void DeleteRemainder(Int64 RemainderID, int CompanyID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                int i = 0;
                DbParameter[] dbParameters = new DbParameter[2];
                dbParameters[i++] = GenericDAL.PrepareParameter("RemID", DbType.Int64, RemainderID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

                DAL.dsRemainder objMB = new DAL.dsRemainder();

                objMB.DeleteRemainderByID(dbParameters, DbTrans);
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Removes reminders by the record they refer to, identified by RefID and RefType, inside
        /// the caller's transaction so the removal commits or rolls back with that record's own
        /// changes.
        /// </summary>
        public void DeleteReminderFromBill(Int64 RefID,int RefType,DbTransaction DbTrans)
        {
            try
            {
                int i=0;
                DbParameter[] dbParameters=new DbParameter [2];
                dbParameters[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
                dbParameters[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);

                DAL.dsRemainder objMB = new DAL.dsRemainder();
                objMB.DeleteReminderFromBill (dbParameters, DbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses fixed indices rather than a counter. IsDone is an int rather than a bool, so values
        /// other than 0 and 1 can be passed through, and Name is sent under the parameter name
        /// AccountName.
        /// </summary>
        public DataTable GetRemainderForSearch(string Remarks, int IsDone,string Name,DateTime FromDate,DateTime ToDate,int CompanyID)
        {
            DbParameter[] dbParameters = new DbParameter[6];

            dbParameters[0] = GenericDAL.PrepareParameter("Remarks", DbType.String, Remarks);
            dbParameters[1] = GenericDAL.PrepareParameter("IsDone", DbType.Int32, IsDone);
            dbParameters[2] = GenericDAL.PrepareParameter("AccountName", DbType.String, Name);
            dbParameters[3] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbParameters[4] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime , ToDate);
            dbParameters[5] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            DAL.dsRemainder objMB = new DAL.dsRemainder();
            return objMB.GetRemainderForSearch(dbParameters);
           
        }

        /// <summary>
        /// Single lookup by reminder ID, with no company filter and no transaction.
        /// </summary>
        public DataTable GetRemainderByID(Int64 RemainderID)
        {
            DbParameter[] dbParameters = new DbParameter[1];
            dbParameters[0] = GenericDAL.PrepareParameter("RemID", DbType.Int64, RemainderID);
            DAL.dsRemainder objMB = new DAL.dsRemainder();
            return objMB.GetRemainderByID(dbParameters);
        }

        /// <summary>
        /// Lists reminders for one company, passing IsDone as an int in the same way as
        /// GetRemainderForSearch.
        /// </summary>
        public DataTable GetRemainderList(int IsDone, int CompanyID)
        {
            int i = 0;
            DbParameter[] dbParameters = new DbParameter[2];
            dbParameters[i++] = GenericDAL.PrepareParameter("IsDone", DbType.Int32, IsDone);
            dbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            DAL.dsRemainder objMB = new DAL.dsRemainder();
            return objMB.GetRemainderList(dbParameters);
        }

        /// <summary>
        /// ToDate is a string and is sent as DbType.String, so its format is whatever the caller
        /// and the data layer agree on; no parsing happens here.
        /// </summary>
        public DataTable GetReminderDateWise(int CompID, string ToDate, int UserID, long CustID)
        {
            int i = 0;
            DbParameter[] dbParameters = new DbParameter[4];
            dbParameters[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            dbParameters[i++] = GenericDAL.PrepareParameter("ToDate", DbType.String, ToDate);
            // Parameters go in the order CompanyID, ToDate, CustId, UserID, which differs from the
            // method's argument order.
            dbParameters[i++] = GenericDAL.PrepareParameter("CustId", DbType.Int64, CustID);
            dbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);

            DAL.dsRemainder objRemainder = new DAL.dsRemainder();
            return objRemainder.GetReminderDateWise(dbParameters);
        }
        /// <summary>
        /// Looks up reminders for one account within a company; CustID is a long but is sent under
        /// DbType.String.
        /// </summary>
        public DataTable GetReminderReportByAccountID(long CustID, int CompID)
        {
            DbParameter[] dbParameters = new DbParameter[2];
            dbParameters[0] = GenericDAL.PrepareParameter("CustID", DbType.String, CustID);
            dbParameters[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            DAL.dsRemainder objMB = new DAL.dsRemainder();
            return objMB.GetReminderReportByAccountID(dbParameters);
        }
    }
}
