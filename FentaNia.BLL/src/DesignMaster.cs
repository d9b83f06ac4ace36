/*
 * Business-layer design object that passes design fields and filters to the design data class.
 * SaveDesign writes one design in its own transaction, commits on success, and rolls back and
 * rethrows on failure. The three read methods run without a transaction and return the data
 * layer's DataTable.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{

    public class DesignMaster : BOProperties.DesignMaster
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Values come from the obj argument, not from this instance. The parameters are built
        /// before the transaction opens, so an exception while building them leaves dbTrans null
        /// and the rollback is skipped.
        /// </summary>
        public void SaveDesign(DesignMaster obj)
        {
            DbTransaction dbTrans = null;
            try
            {
                int i = 0;
                var param = new DbParameter[5];
                param[i++] = GenericDAL.PrepareParameter("DesignID", DbType.Int64, obj.DesignID);
                param[i++] = GenericDAL.PrepareParameter("Series", DbType.String, obj.Series);
                param[i++] = GenericDAL.PrepareParameter("No", DbType.String, obj.No);
                param[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

                // The transaction is opened only after all five parameters are ready, just before
                // the data call.
                dbTrans = GenericDAL.BeginDBTransaction();
                dsDesignMaster DsNewColor = new dsDesignMaster();
                DsNewColor.SaveDesign(param, dbTrans);
                dbTrans.Commit();
            }
            catch (Exception error)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw error;
            }
        }

        public DataTable GetDesignByID(long DesignID)
        {
            var param = new DbParameter[1];
            param[0] = GenericDAL.PrepareParameter("DesignID", DbType.Int64, DesignID);

            dsDesignMaster DsNewColor = new dsDesignMaster();
            DataTable dt = DsNewColor.GetDesignByID(param);
            return dt;
        }

        /// <summary>
        /// Sends the same single DesignID parameter as GetDesignByID; only the data call differs.
        /// </summary>
        public DataTable GetDesignListForReport(long DesignID)
        {
            var param = new DbParameter[1];
            param[0] = GenericDAL.PrepareParameter("DesignID", DbType.Int64, DesignID);

            dsDesignMaster dsNewDesign = new dsDesignMaster();
            DataTable dt = dsNewDesign.GetDesignListForReport(param);
            return dt;
            
        }

        /// <summary>
        /// Sends the Design text, a byte Status and CompID; the DataTable created first is replaced
        /// by the data layer's result.
        /// </summary>
        public DataTable GetDesignList(string Design, byte Status, int CompID)
        {
            int i = 0;
            var param = new DbParameter[3];
            param[i++] = GenericDAL.PrepareParameter("Design", DbType.String, Design);
            param[i++] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);
            param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

            DataTable dt = new DataTable();
            dsDesignMaster NewColor = new dsDesignMaster();
            dt = NewColor.GetDesignList(param);
            return dt;
        }
    }
}
