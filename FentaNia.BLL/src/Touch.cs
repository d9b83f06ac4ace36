/*
 * Saves a touch record and reads touch records back through the dsTouch data class. Reads are by
 * ID, by lab and company, or by a search over number, lab, account and date range. SaveTouch does
 * not open a transaction of its own. The caller supplies one and keeps ownership of commit and
 * rollback, so the save can share one unit of work with other writes, and the TouchDetails methods
 * accept a transaction the same way. A new record's key comes back through an output parameter and
 * is written into the object passed in. GetTouchByID returns a DataSet rather than a single
 * DataTable.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class Touch : FentaNia.BOProperties.Touch
    {
        #region Methods

        /// <summary>
        /// Sixteen inputs leave paramCount at 16, so the output parameter takes index 16, the last
        /// of seventeen slots, and is read from that index. dbTrans must be an open transaction
        /// from the caller. Nothing here commits or rolls it back, and exceptions are rethrown so
        /// the caller can roll back.
        /// </summary>
        public Int64 SaveTouch(Touch obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int paramCount = 0;
                System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[17];

                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchID", DbType.Int64, obj.TouchID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchNo", DbType.String, obj.TouchNo);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchDate", DbType.DateTime, obj.TouchDate);
                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchLabID", DbType.Int32, obj.TouchLabID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                parameters[paramCount++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, obj.RefID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("GroupID", DbType.Int32, obj.GroupID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("RetTouchDate", DbType.DateTime, obj.RetTouchDate);
                parameters[paramCount++] = GenericDAL.PrepareParameter("ReceivedTouch", DbType.Decimal, obj.ReceivedTouch);
                parameters[paramCount++] = GenericDAL.PrepareParameter("ReceivedScrap", DbType.Decimal, obj.ReceivedScrap);
                parameters[paramCount++] = GenericDAL.PrepareParameter("ReceivedFine", DbType.Decimal, obj.ReceivedFine);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Loss", DbType.Decimal, obj.Loss);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, obj.Labour);
                parameters[paramCount++] = GenericDAL.PrepareParameter("FormNo", DbType.String, obj.FormNo);
                parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                parameters[paramCount] = GenericDAL.PrepareParameter("RetTouchID", DbType.Int64, ParameterDirection.Output, 0);



                dsTouch data = new dsTouch();
                data.SaveTouch(parameters, dbTrans);

                // Only a new record, marked by TouchID 0, takes its ID from RetTouchID. For an
                // existing record, for example TouchID 42, the output parameter is ignored and 42
                // is returned unchanged.
                if (obj.TouchID == 0)
                {
                    Int64 ID = Convert.ToInt64(GenericDAL.GetParameterValue(parameters[paramCount], "RetTouchID"));
                    obj.TouchID = ID;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            return obj.TouchID;
        }

        public DataSet GetTouchByID(Int64 TouchID)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[1];

            parameters[paramCount++] = GenericDAL.PrepareParameter("TouchID", DbType.Int64, TouchID);

            dsTouch data = new dsTouch();
            return data.GetTouchByID(parameters);
        }

        /// <summary>
        /// The parameters are built in the order CompID then TouchLabID, the reverse of the
        /// method's argument order.
        /// </summary>
        public DataTable GetTouchList(long TouchLabID, int CompanyID)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[2];
            parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            parameters[paramCount++] = GenericDAL.PrepareParameter("TouchLabID", DbType.Int64, TouchLabID);

            dsTouch data = new dsTouch();
            return data.GetTouchList(parameters);
        }

        /// <summary>
        /// The six filters are passed through unchanged and in argument order, with no transaction.
        /// </summary>
        public DataTable GetTouchForSearch(string TouchNo, long TouchLabID, long AccID, DateTime FromDate, DateTime ToDate, int CompID)
        {
            int paramCount = 0;
            System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[6];
            parameters[paramCount++] = GenericDAL.PrepareParameter("TouchNo", DbType.String, TouchNo);
            parameters[paramCount++] = GenericDAL.PrepareParameter("TouchLabID", DbType.Int64, TouchLabID);
            parameters[paramCount++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
            parameters[paramCount++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            parameters[paramCount++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            parameters[paramCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            dsTouch data = new dsTouch();
            return data.GetTouchForSearch(parameters);
        }

        #endregion

        #region Initialisation

        dsTouch dsobj = new dsTouch();
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #endregion
    }
}
