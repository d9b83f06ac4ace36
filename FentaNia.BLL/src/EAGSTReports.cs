/*
 * Fetches GST report data sets for a company, a company year and a date range. Each of the seven
 * methods builds the same four parameters in the same order: CompanyID, CompanyYearID, FromDate,
 * ToDate. It then returns the DataSet from the matching method of a new dsEAGSTReports object.
 * Unlike the other classes, it takes no transaction and inherits no properties type. The ForForm
 * methods differ from the plain ones only in which DAL method they call.
 */
using FentaNia.DAL;
using FentaNia.BOProperties;

using FentaNiaLib.DAL;

using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class EAGSTReports
    {
        /// <summary>
        /// Despite its name, this field only builds parameters. The queries run through
        /// dsEAGSTReports instances.
        /// </summary>
        GenericDAL objDAL = new GenericDAL();

        /// <summary>
        /// Inputs are not checked. A FromDate later than ToDate, or a zero CompanyID, is passed on
        /// as given.
        /// </summary>
        public DataSet GetDataForGSTR1(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            // Fixed indexes 0 to 3 are used instead of the index++ counter seen elsewhere, so a
            // new parameter needs both a larger array and a new hand-numbered slot.
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            // Both dates are sent as DbType.DateTime, so any time-of-day part on them is passed on
            // unchanged.
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            // A new DAL object is made on every call, and nothing is kept between calls.
            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR1(objParam);
        }

        /// <summary>
        /// The parameters are the same as for GSTR1. Only the DAL method differs.
        /// </summary>
        public DataSet GetDataForGSTR2(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR2(objParam);
        }

        /// <summary>
        /// The parameter list is the same again, so changing it means editing all seven methods
        /// alike.
        /// </summary>
        public DataSet GetDataForGSTR3(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR3(objParam);
        }

        /// <summary>
        /// This method follows the same four-parameter shape.
        /// </summary>
        public DataSet GetDataForGSTR4(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR4(objParam);
        }

        /// <summary>
        /// The ForForm variant takes the same inputs as GetDataForGSTR1 but calls a separate DAL
        /// method.
        /// </summary>
        public DataSet GetDataForGSTR1ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR1ForForm(objParam);
        }

        /// <summary>
        /// The parameters match GetDataForGSTR2, and the DAL method is separate.
        /// </summary>
        public DataSet GetDataForGSTR2ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR2ForForm(objParam);
        }

        /// <summary>
        /// The parameters match GetDataForGSTR3. No ForForm method exists for GSTR4.
        /// </summary>
        public DataSet GetDataForGSTR3ForForm(int CompanyID, int CompanyYearID, DateTime FromDate, DateTime ToDate)
        {
            DbParameter[] objParam = new DbParameter[4];
            objParam[0] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            objParam[1] = objDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);
            objParam[2] = objDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            objParam[3] = objDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);

            FentaNia.DAL.dsEAGSTReports objEAGSTDAL = new FentaNia.DAL.dsEAGSTReports();

            return objEAGSTDAL.GetDataForGSTR3ForForm(objParam);
        }
    }
}
