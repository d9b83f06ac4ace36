/*
 * Wraps the lot series data calls: each method packs its arguments into a fresh parameter array
 * and hands it to a new dsLotSeries. The two save methods add a trailing output parameter, through
 * which the data layer returns the lot ID, and read it back after the call. Write methods run
 * inside the caller's transaction and leave commit or rollback to it. The list and lookup methods
 * take no transaction.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class LotSeries
    {
        GenericDAL GenericDAL = new GenericDAL();

        // Saves Lot Series
        public Int64 SaveLotSeries(String LotNo, DateTime LotDate, Int64 FirstProcessID, Int32 CompanyID, DbTransaction dbTrans)
        {
            try
            {
                DataTable dtableLen = new DataTable();

                int p = 0;
                DbParameter[] parms = new DbParameter[5];

                parms[p++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
                parms[p++] = GenericDAL.PrepareParameter("LotDate", DbType.DateTime, LotDate);
                parms[p++] = GenericDAL.PrepareParameter("FirstProcessID", DbType.Int64, FirstProcessID);
                parms[p++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                // The last assignment skips p++, so p stays at 4 and still points at the output
                // parameter when its value is read after the save.
                parms[p] = GenericDAL.PrepareParameter("RetLotID", DbType.Int32, ParameterDirection.Output, 0);

                dsLotSeries dsLotSeries = new dsLotSeries();
                dsLotSeries.SaveLotSeries(parms, dbTrans);

                // The returned ID goes through Convert.ToInt32 and is then widened to the Int64
                // return type. The catch only rethrows, so rollback is left to whoever owns
                // dbTrans.
                return (Convert.ToInt32(GenericDAL.GetParameterValue(parms[p], "RetLotID")));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Unlike SaveLotSeries, the caller also supplies LotID, item, weight, quantity and the
        /// IsAuto flag. The lot ID is again read from RetLotID after the call.
        /// </summary>
        public Int64 SaveLotSeriesForKarigarIR(long LotID, String LotNo, Int64 ItemID, Decimal Weight, DateTime LotDate, Int64 FirstProcessID, Int32 CompanyID, long Qty, DbTransaction dbTrans, bool IsAuto)
        {
            try
            {
                DataTable dtableLen = new DataTable();

                int p = 0;
                DbParameter[] parms = new DbParameter[10];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                parms[p++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
                parms[p++] = GenericDAL.PrepareParameter("LotDate", DbType.DateTime, LotDate);
                parms[p++] = GenericDAL.PrepareParameter("FirstProcessID", DbType.Int64, FirstProcessID);
                parms[p++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                parms[p++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                parms[p++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, Weight);
                parms[p++] = GenericDAL.PrepareParameter("Qty", DbType.Int64, Qty);
                parms[p++] = GenericDAL.PrepareParameter("IsAuto", DbType.Boolean, IsAuto);
                // After nine increments p is 9, the output slot, which is read back below.
                parms[p] = GenericDAL.PrepareParameter("RetLotID", DbType.Int32, ParameterDirection.Output, 0);

                dsLotSeries dsLotSeries = new dsLotSeries();
                dsLotSeries.SaveLotSeriesForKarigarIR(parms, dbTrans);

                return (Convert.ToInt32(GenericDAL.GetParameterValue(parms[p], "RetLotID")));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Passes only the lot ID, under the name LotID, inside the caller's transaction.
        /// </summary>
        public void UpdateLotStatusByID(Int64 LotSeriesID, DbTransaction dbTrans)
        {
            try
            {
                int p = 0;
                DbParameter[] parms = new DbParameter[1];
                parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotSeriesID);

                dsLotSeries dsLotSeries = new dsLotSeries();
                dsLotSeries.UpdateLotStatusByID(parms, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        //Get MainLot
        public DataTable GetMainLotList(int CompanyID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[1];
            // This read runs without a transaction, and the company filter is sent under the name
            // CompID.
            parms[p++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);

            dsLotSeries dsLotSeries = new dsLotSeries();
            return dsLotSeries.GetMainLotList(parms);
        }


        //Get ProcessLot
        public DataTable GetProcessLotList(int CompanyID, Int64 WithLotID, int StatusID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[3];
            // All three filters are passed as given, since nothing here narrows the list itself.
            parms[p++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            parms[p++] = GenericDAL.PrepareParameter("WithLotID", DbType.Int64, WithLotID);
            parms[p++] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, StatusID);

            dsLotSeries dsLotSeries = new dsLotSeries();
            return dsLotSeries.GetProcessLotList(parms);
        }


        public DataTable GetLotByLotID(Int64 LotID)
        {
            int p = 0;
            DbParameter[] parms = new DbParameter[1];
            // Looks up a single lot by ID outside any transaction and returns the data layer's
            // table unchanged.
            parms[p++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

            dsLotSeries dsLotSeries = new dsLotSeries();
            return dsLotSeries.GetLotByLotID(parms);
        }

    }
}
