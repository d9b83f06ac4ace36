/*
 * Lists, searches, loads and saves locations. SaveRecord opens a transaction, calls SaveLocation,
 * commits and returns LocationID, which SaveLocation has already replaced with the RetLocationID
 * output value. SaveLocation can instead be called with a caller's transaction so that a location
 * save joins a larger unit; it never commits or rolls back itself.
 */
using FentaNia.BOProperties;
using FentaNia.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class Location : BOLoCation
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// IsActive is sent as Byte here, as is Status in LocatinForSearch, while SaveLocation
        /// sends IsActive as Boolean.
        /// </summary>
        public DataTable GetLocationList(byte IsActive, int CompID)
        {
            DbParameter[] prm = new DbParameter[2];
            prm[0] = GenericDAL.PrepareParameter("IsActive", DbType.Byte, IsActive);
            prm[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsLocation ds = new dsLocation();
            return ds.GetLocationList(prm);
        }

        public DataTable LocatinForSearch(string LocationName, byte Status, int CompID)
        {
            DbParameter[] prm = new DbParameter[3];
            prm[0] = GenericDAL.PrepareParameter("LocationName", DbType.String, LocationName);
            prm[1] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            prm[2] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsLocation ds = new dsLocation();
            return ds.GetLocationForSearch(prm);
        }
        public DataTable GetLocationByID(long LocationID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("LocationID", DbType.Int64, LocationID);
            dsLocation ds = new dsLocation();
            return ds.GetLocationByID(prm);
        }
        public long SaveRecord()
        {
            DbTransaction tran = null;
            try
            {
                tran = GenericDAL.BeginDBTransaction();
                SaveLocation(tran);
                tran.Commit();
                // LocationID is read after Commit but was set inside SaveLocation, so it already
                // holds the value returned by the save.
                return this.LocationID;
            }
            catch (Exception ex)
            {
                if (tran != null) tran.Rollback();
                throw ex;
            }
        }
        public void SaveLocation(DbTransaction DbTrans)
        {
            dsLocation ds = new dsLocation();
            try
            {
                int i = 0;
                DbParameter[] prm = new DbParameter[5];
                prm[i++] = GenericDAL.PrepareParameter("LocationID", DbType.Int64, this.LocationID);
                prm[i++] = GenericDAL.PrepareParameter("LocationName", DbType.String, this.LocationName);
                prm[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                // After four increments i is 4, the last slot; it carries the RetLocationID output
                // that is read back below.
                prm[i] = GenericDAL.PrepareParameter("RetLocationID", DbType.Int64, ParameterDirection.Output, 0);
                ds.SaveLocation(prm, DbTrans);
                this.LocationID = Convert.ToInt64(GenericDAL.GetParameterValue(prm[i], "RetLocationID"));
            }
            catch (Exception ex)
            {
                // Rethrows without rolling back, leaving the rollback to whoever owns DbTrans, as
                // SaveRecord does.
                throw ex;
            }
        }
    }
}
