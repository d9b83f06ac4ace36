/*
 * Business-layer wrapper for angadia bill receipts that reads its filter and update values from
 * properties inherited from the BO type rather than from method arguments. The two list methods
 * send those properties to dsAngadiaBillReceipt and return its DataTable. The status update opens
 * its own transaction, commits after the data call, and rolls back and rethrows on failure.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class AngadiaBillReceipt : BOProperties.AngadiaBillReceipt
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// CompID and AcTypeID must be set on this instance before the call. The empty table
        /// created first is replaced by whatever the data class returns.
        /// </summary>
        public DataTable GetAngadiaList()
        {
            DataTable dt = new DataTable();
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[2];
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                param[icnt++] = GenericDAL.PrepareParameter("AcTypeID", System.Data.DbType.Int16, AcTypeID);

                FentaNia.DAL.dsAngadiaBillReceipt objds = new FentaNia.DAL.dsAngadiaBillReceipt();
                dt = objds.GetAngadiaList(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        public DataTable GetAngadiaBillDetails()
        {
            DataTable dt = new DataTable();
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[3];
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompID);
                // The inherited CustID is sent under the parameter name AccID.
                param[icnt++] = GenericDAL.PrepareParameter("AccID", System.Data.DbType.Int64, CustID);
                param[icnt++] = GenericDAL.PrepareParameter("AcTypeID", System.Data.DbType.Int16, AcTypeID);

                FentaNia.DAL.dsAngadiaBillReceipt objds = new FentaNia.DAL.dsAngadiaBillReceipt();
                dt = objds.GetAngadiaBillDetails(param);

            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }

        /// <summary>
        /// Uses AngBillID, IsReceived and AmtRecDt from this instance. It returns 1 whenever the
        /// commit succeeds, and failure is reported only by the rethrown exception, never by the
        /// return value.
        /// </summary>
        public long UpdateAngdiaReceivedStatus()
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                FentaNia.DAL.dsAngadiaBillReceipt objds = new FentaNia.DAL.dsAngadiaBillReceipt();
                dbTrans = GenericDAL.BeginDBTransaction();
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[3];
                param[icnt++] = GenericDAL.PrepareParameter("AngBillID", System.Data.DbType.Int64, AngBillID);
                param[icnt++] = GenericDAL.PrepareParameter("IsReceived", System.Data.DbType.Boolean, IsReceived);
                param[icnt++] = GenericDAL.PrepareParameter("AmtRecDt", System.Data.DbType.DateTime, AmtRecDt);


                objds.UpdateAngdiaReceivedStatus(dbTrans, param);
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                // dbTrans is null if the failure happened while opening the transaction, so the
                // rollback is skipped then.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
            return 1;
        }
    }
}
