/*
 * Business-layer calls for stored report formats. Each method packs its arguments into a
 * DbParameter array through a GenericDAL helper and passes it to a new dsReportMaster data object;
 * read methods return that object's DataTable as is. Only saving runs inside a transaction, begun
 * after the parameters are built and committed once the new ID has been read back. The other calls
 * pass no transaction. The class derives from BOProperties.ReportMaster, but its methods work on
 * their arguments rather than on its own inherited properties.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using FentaNiaLib.DAL;
namespace FentaNia.BLL
{
    public class ReportMaster : FentaNia.BOProperties.ReportMaster
    {
        /// <summary>
        /// One helper per instance, shared by every method to build parameters and, in SaveFormat,
        /// to open the transaction.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Saves obj and returns its report ID, writing that ID back into obj.ReportID as well.
        /// </summary>
        public Int64 SaveFormat(BOProperties.ReportMaster obj)
        {
            DbTransaction Tran = null;
            try
            {
                int i = 0;
                // Thirteen inputs take slots 0 to 12 through i++, so the array length must match
                // if a parameter is added or removed.
                DbParameter[] prm = new DbParameter[14];
                prm[i++] = GenericDAL.PrepareParameter("ReportID", DbType.Int32, obj.ReportID);
                prm[i++] = GenericDAL.PrepareParameter("ReportName", DbType.String, obj.ReportName);
                prm[i++] = GenericDAL.PrepareParameter("ReportDescription", DbType.String, obj.ReportDescription);
                prm[i++] = GenericDAL.PrepareParameter("PreviewImage", DbType.String, obj.PreviewImage);
                prm[i++] = GenericDAL.PrepareParameter("ReportType", DbType.String, obj.ReportType);
                prm[i++] = GenericDAL.PrepareParameter("FileName", DbType.String, obj.FileName); // string
                prm[i++] = GenericDAL.PrepareParameter("IsLocal", DbType.Boolean, obj.IsLocal); // bit
                prm[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, obj.IsActive);
                prm[i++] = GenericDAL.PrepareParameter("SameAsPurchase", DbType.Boolean, obj.SameAsPurchase);
                prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                prm[i++] = GenericDAL.PrepareParameter("LogNote", DbType.String, obj.LogNote);
                prm[i++] = GenericDAL.PrepareParameter("OldCustomer", DbType.String, obj.OldCustomer);
                prm[i++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, obj.UserFullName); // string
                // i is not incremented here, so it stays at 13 and still points at this output
                // slot when the value is read back below.
                prm[i] = GenericDAL.PrepareParameter("RetReportID", DbType.Int64, ParameterDirection.Output, 0);
                Tran = GenericDAL.BeginDBTransaction();

                FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
                // The data object runs inside Tran, so its work can be undone by the rollback
                // below.
                dbobj.SaveFormat(prm,Tran);
                // The output is read before Commit, so a conversion failure here still rolls the
                // save back.
                obj.ReportID = Convert.ToInt64(GenericDAL.GetParameterValue(prm[i], "RetReportID"));

                Tran.Commit();

            }
            catch (Exception ex)
            {
                // Tran is still null if parameter building or BeginDBTransaction threw, and then
                // there is nothing to roll back.
                if (Tran != null)
                    Tran.Rollback();
                throw ex;
            }

            return obj.ReportID;

        }

        public DataTable GetFormatByID(long ReportID)
        {
            DbParameter[] prm = new DbParameter[1];
            prm[0] = GenericDAL.PrepareParameter("ReportID", DbType.Int64, ReportID);
            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();

            DataTable dt = dbobj.GetReportByID(prm);
            return dt;
        }

        /// <summary>
        /// All three values are sent as given, with no defaults filled in for empty or null text.
        /// </summary>
        public DataTable GetFormatForSearch(string ReportName, string ReportType, bool IsLocal)
        {
            DbParameter[] prm = new DbParameter[3];

            prm[0] = GenericDAL.PrepareParameter("ReportName", DbType.String, ReportName);
            prm[1] = GenericDAL.PrepareParameter("ReportType", DbType.String, ReportType);
            // The bool is sent with a string DbType, unlike the Boolean type used for IsLocal in
            // SaveFormat.
            prm[2] = GenericDAL.PrepareParameter("IsLocal", DbType.String, IsLocal);

            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
            DataTable dt = dbobj.GetFormatForSearch(prm);
            return dt;
        }

        /// <summary>
        /// Runs without a transaction, so a failure leaves whatever the data object had already
        /// done.
        /// </summary>
        public void DeleteReportFormat(long ID)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[1];
            prm[i++] = GenericDAL.PrepareParameter("ID", DbType.Int64, ID);

            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
            dbobj.DeleteReportFormat(prm);

        }

        public DataTable GetReportFormatNameList(int CompID, string ReportType)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[2];
            prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prm[i++] = GenericDAL.PrepareParameter("ReportType", DbType.String, ReportType);

            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
            return dbobj.GetReportFormatNameList(prm);
        }
        /// <summary>
        /// Sends both the company and the report ID, unlike GetFormatByID, which sends only the
        /// report ID.
        /// </summary>
        public DataTable GetReportFormatNameByID(int CompID, long ReportID)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[2];
            prm[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            prm[i++] = GenericDAL.PrepareParameter("ReportID", DbType.Int64, ReportID);

            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
            return dbobj.GetReportFormatNameByID(prm);
        }
        public DataTable GetReportFormatList(string ReportType)
        {
            int i = 0;
            DbParameter[] prm = new DbParameter[1];
            prm[i++] = GenericDAL.PrepareParameter("ReportType", DbType.String, ReportType);

            FentaNia.DAL.dsReportMaster dbobj = new FentaNia.DAL.dsReportMaster();
            return dbobj.GetReportFormatList(prm);
        }
    }
}
