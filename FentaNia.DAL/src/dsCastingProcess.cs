/*
 * Wraps named stored procedures for the casting-process screens. Each public method passes a
 * procedure name, the flag true and the caller's DbParameter array to the object's GenericDAL,
 * then returns the DataSet or DataTable it gets back, or nothing for writes. No method builds,
 * checks or changes the parameters, so their names, order and values must match what each
 * procedure expects. The save and both deletes take a caller-supplied DbTransaction, as does
 * GetMetalTransByID, so they can run together with other calls in one transaction. None of them
 * commits or rolls it back, so that is left to the caller.
 */
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using System.Data.OracleClient;
namespace FentaNia.DAL
{
    public class dsCastingProcess
    {
        /// <summary>
        /// Created once per dsCastingProcess object and shared by all of its methods; the field has
        /// the same name as its type.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns a DataSet, which can hold several result tables, from
        /// USP_GetItemStockListForProcess; the edit variant below runs its own procedure.
        /// </summary>
        public DataSet GetItemStockListForProcess(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockListForProcess", true, param);
        }
        public DataSet GetItemStockListForEditProcessNew(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockListForEditProcessNew", true, param);
        }
        public DataTable GetFinishedProcessNewList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFinishedProcessNewList", true, param);
        }
        public DataTable GetIssueMetalByProcessNewID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetIssueMetalByProcessNewID", true, param);
        }
        /// <summary>
        /// Despite the method name, this runs USP_GetItemStockListForProcessDetail and returns its
        /// result as a DataSet.
        /// </summary>
        public DataSet GetIssuReceipteMetalByProcessNewID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockListForProcessDetail", true, param);
        }
        public DataTable GetRecieptMetalByProcessNewID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetRecieptMetalByProcessNewID", true, param);
        }
        public DataTable GetProcessNewStatus(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNewStatus", true, param);
        }
        /// <summary>
        /// The method and procedure names cross here and in GetProcessNewForSearch. This method
        /// runs USP_GetProcessNewMeltingForSearch, while GetProcessNewForSearch runs
        /// USP_GetCastingProcessNewForSearch.
        /// </summary>
        public DataTable GetCastingProcessNewMeltingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNewMeltingForSearch", true, param);
        }

        public DataTable GetProcessNewForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCastingProcessNewForSearch", true, param);
        }
        public DataTable GetProcessWiseReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessWiseReport", true, param);
        }
        public DataTable GetProcessWiseKasarReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessWiseKasarReport", true, param);
        }
        public DataTable GetLotWiseReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetLotWiseReport", true, param);
        }
        public DataTable GetProcessNewList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNewList", true, param);
        }
        public DataTable GetCompProcessByProcessTypeID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetCompProcessByProcessTypeID", true, param);
        }
        public DataSet GetCastingProcessNewByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCastingProcessNewByID", true, param);
        }
        public DataTable GetItemStockByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemStockByID", true, param);
        }
        /// <summary>
        /// The only read in this class that takes a DbTransaction, so the query runs within the
        /// caller's transaction. dsCastingProcessDetails and dsMasterPieceDetails run the same
        /// procedure without one.
        /// </summary>
        public DataTable GetMetalTransByID(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param,dbTrans);
        }
        public DataTable GetAlloyRate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAlloyRate", true, param);
        }
        /// <summary>
        /// Runs USP_DeleteCastingProcessNew, while DeleteProcessNewNew below runs a different
        /// procedure, USP_DeleteProcessNewNew; neither returns a value.
        /// </summary>
        public void DeleteProcessNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteCastingProcessNew", true, param, dbTrans);
        }
        public void DeleteProcessNewNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessNewNew", true, param, dbTrans);
        }
        /// <summary>
        /// Writes through USP_IU_CastingProcess inside the caller's transaction.
        /// dsCastingProcessDetails.SaveProcessDetailsNew also takes a DbTransaction, so both writes
        /// can share one.
        /// </summary>
        public void SaveProcessNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_IU_CastingProcess", true, param, dbTrans);
        }
        public DataTable GetMfgCostSummary(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMfgCostSummary", true, param);
        }
        public DataTable GetMfgMetalInProcessNew(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMfgMetalInProcessNew", true, param);
        }
        public DataSet GetProcessNewwiseLoss(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewwiseLoss", true, param);
        }
        /// <summary>
        /// Both overloads run USP_GetMfgCostDetails: this one without a transaction, and the next
        /// inside the caller's DbTransaction.
        /// </summary>
        public DataTable GetMfgCostDetails(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMfgCostDetails", true, param);
        }
        public DataTable GetMfgCostDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMfgCostDetails", true, param, dbTrans);
        }
        public DataTable GetMetalInHandForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalInHandForReport", true, param);
        }
        /// <summary>
        /// Report data comes from USP_GetProcessNewForReport here and from
        /// USP_New_GetProcessNewForReport in GetProcessNewForReportNew, and both come back as
        /// DataSets.
        /// </summary>
        public DataSet GetProcessNewForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewForReport", true, param);
        }
        public DataSet GetProcessNewForReportNew(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_New_GetProcessNewForReport", true, param);
        }
        public DataTable GetReturnProcessNewTypeNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReturnProcessNewTypeNameList", true, param);
        }
        /// <summary>
        /// Runs USP_GetCastingOrderForReportByID, whose name ends in ByID, unlike the method's.
        /// </summary>
        public DataSet GetCastingOrderForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetCastingOrderForReportByID", true, param);
        }
    }
}
