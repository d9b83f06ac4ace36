/*
 * Fetches the data sets behind the GSTR1, GSTR2, GSTR3, GSTR4 and GSTR9 reports and their form,
 * JSON and retail variants, each for one company, company year and date range. Each method packs
 * its arguments into a new DbParameter array and passes it straight to the matching dsGSTReports
 * method, returning that DataSet unchanged. Some variants add UserID as a fifth parameter and the
 * others send only four. No method opens a transaction, catches exceptions or checks the dates, so
 * a FromDate later than ToDate is passed on as given.
 */
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class GSTReports
    {
        /// <summary>
        /// This field only builds parameters. Every method creates its own dsGSTReports, so no data
        /// access object is kept between report calls.
        /// </summary>
        GenericDAL objDAL = new GenericDAL();

        /// <summary>
        /// The company goes out under the parameter name CompID, not CompanyID. FromDate and ToDate
        /// are sent as DbType.DateTime with whatever time of day they carry, because nothing here
        /// trims them to whole days.
        /// </summary>
        public DataSet GetDataForGSTR1(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] dbparam = new DbParameter[4];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR1(dbparam);
        }

        /// <summary>
        /// Sends the same four parameters as GetDataForGSTR1, and only the dsGSTReports method
        /// called is different.
        /// </summary>
        public DataSet GetDataForGSTR2(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] dbparam = new DbParameter[4];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR2(dbparam);
        }

        /// <summary>
        /// UserID goes into slot 4 as an Int64, so the array is sized 5. With a size of 4, that
        /// assignment would throw IndexOutOfRangeException.
        /// </summary>
        public DataSet GetDataForGSTR3(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate, long UserID)
        {
            DbParameter[] dbparam = new DbParameter[5];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbparam[4] = objDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR3(dbparam);
        }

        /// <summary>
        /// Sends the same five parameters as GetDataForGSTR3 but calls the retail query.
        /// </summary>
        public DataSet GetDataForGSTR3ForRetail(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate, long UserID)
        {
            DbParameter[] dbparam = new DbParameter[5];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbparam[4] = objDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR3ForRetail(dbparam);
        }

        /// <summary>
        /// Sends four parameters with no UserID, the same shape as GSTR1 and GSTR2.
        /// </summary>
        public DataSet GetDataForGSTR9(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] dbparam = new DbParameter[4];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR9(dbparam);
        }

        /// <summary>
        /// Sends the same four-parameter shape and passes it to GetDataForGSTR4.
        /// </summary>
        public DataSet GetDataForGSTR4(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] dbparam = new DbParameter[4];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR4(dbparam);
        }



        /// <summary>
        /// Sends five parameters including UserID, matching GetDataForGSTR3.
        /// </summary>
        public DataSet GetDataForGSTR1ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate, long UserID)
        {
            DbParameter[] dbparam = new DbParameter[5];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbparam[4] = objDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR1ForForm(dbparam);
        }

        /// <summary>
        /// Sends the same five parameters as the form variant. The result comes back as a DataSet,
        /// and nothing in this class turns it into JSON text.
        /// </summary>
        public DataSet GetDataForGSTR1ForJson(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate, long UserID)
        {
            DbParameter[] dbparam = new DbParameter[5];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbparam[4] = objDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR1ForJson(dbparam);
        }


        /// <summary>
        /// Takes a UserID and sends five parameters, unlike the plain GetDataForGSTR2, which sends
        /// four.
        /// </summary>
        public DataSet GetDataForGSTR2ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate, long UserID)
        {
            DbParameter[] dbparam = new DbParameter[5];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            dbparam[4] = objDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR2ForForm(dbparam);
        }


        /// <summary>
        /// Takes no UserID and sends only four parameters, unlike GetDataForGSTR3 and
        /// GetDataForGSTR3ForRetail.
        /// </summary>
        public DataSet GetDataForGSTR3ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] dbparam = new DbParameter[4];
            dbparam[0] = objDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);
            dbparam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            dbparam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            dbparam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            dsGSTReports obj = new dsGSTReports();
            return obj.GetDataForGSTR3ForForm(dbparam);
        }



    }
}
