/*
 * Forwards process-related reads and writes to stored procedures through one per-instance
 * GenericDAL, covering stock lists, status and search, costing, loss, lot and stock reports. Reads
 * run outside any transaction unless an overload takes a DbTransaction. GetProcessNewByID,
 * GetMetalTransByID and GetMfgCostDetails have such overloads, so a caller can read rows it has
 * written but not yet committed. Writes (saving, deleting and recalculating costing) each take the
 * caller's transaction and return nothing, so the caller orders them and commits or rolls back
 * once.
 */
using System.Data.Common;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.SqlClient;

namespace FentaNia.DAL
{
    public class dsProcessNew
    {
        GenericDAL GenericDAL = new GenericDAL();

        public DataSet GetItemStockListForProcess(DbParameter[] param)
        {
            // Runs USP_GetItemStockListForProcess. The method below takes the same kind of
            // parameter array but runs USP_GetItemStockListForProcessNEW, so callers choose by
            // procedure.
            return GenericDAL.ExecuteDataSet("USP_GetItemStockListForProcess", true, param);
        }
        public DataSet GetItemStockListForProcessNew(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetItemStockListForProcessNEW", true, param);
        }
       

         /// <summary>
         /// Returns a DataSet rather than a single table, so the caller reads each result set by
         /// index.
         /// </summary>
         public DataSet GetProcessWiseReportForPro(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessWiseReportForPro", true, param);
        }

         public DataSet GetItemStockListForEditProcessNew(DbParameter[] param)
         {
             return GenericDAL.ExecuteDataSet("USP_GetItemStockListForEditProcessNew", true, param);
         }

         public DataTable GetPackingStockReport(DbParameter[] param)
         {
             // GetPackingStockReport runs USP_PackingStockReport, which has no Get prefix, so
             // search for that name when tracing the procedure.
             return GenericDAL.ExecuteDataTable("USP_PackingStockReport", true, param);
         }
        
         
        public DataTable GetFinishedProcessNewList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetFinishedProcessNewList", true, param);
        }

        public DataTable GetIssueMetalByProcessNewID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetIssueMetalByProcessNewID", true, param);
        }

        public DataSet GetIssuReceipteMetalByProcessNewID(DbParameter[] param)
        {
            // Runs USP_GetItemStockListForProcessDetail rather than a procedure named after issue
            // or receipt metal. It returns a DataSet whose tables the caller must tell apart by
            // index.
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

        public DataTable GetProcessStatusForPro(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessStatusForPro", true, param);
        }

        public DataTable GetProcessNewMeltingForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNewMeltingForSearch", true, param);
        }

        public DataTable GetProcessNewForSearch(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetProcessNewForSearch", true, param);
        }

        public DataSet GetProcessWiseReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessWiseReport", true, param);
        }

        public DataSet GetProcessWiseItemStockReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessWiseItemStockReport", true, param);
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

        public DataSet GetProcessNewByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewByID", true, param);
        }

        /// <summary>
        /// Same procedure as the overload above, but it runs on the caller's transaction, so the
        /// read sees rows saved earlier in that transaction before commit.
        /// </summary>
        public DataSet GetProcessNewByID(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewByID", true, param, dbTrans);
        }

        public DataTable GetItemStockByID(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemStockByID", true, param);
        }

        /// <summary>
        /// Only a transactional form exists in this class. dsProcessDetailsNew.GetMetalTransByID
        /// runs the same procedure without a transaction.
        /// </summary>
        public DataTable GetMetalTransByID(DbParameter[] param, DbTransaction dbTrans)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalTransByID", true, param, dbTrans);
        }

        public DataTable GetAlloyRate(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetAlloyRate", true, param);
        }

        public void DeleteProcessNew(DbParameter[] param, DbTransaction dbTrans)
        {
            // DeleteProcessNew and DeleteProcessNewNew below run different procedures,
            // USP_DeleteProcessNew and USP_DeleteProcessNewNew, with the same argument types, so
            // choose by the procedure needed.
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessNew", true, param, dbTrans);
        }

        public void ReCalculateCosting(DbParameter[] param, DbTransaction dbTrans)
        {
            // Runs on the same transaction as the surrounding saves and deletes. The recalculation
            // therefore sees their uncommitted changes and rolls back with them if the caller
            // aborts.
            GenericDAL.ExecuteNonQuery("USP_ReCalculateCosting", true, param, dbTrans);
        }

        public void DeleteProcessNewNew(DbParameter[] param, DbTransaction dbTrans)
        {
            GenericDAL.ExecuteNonQuery("USP_DeleteProcessNewNew", true, param, dbTrans);
        }

        public void SaveProcessNew(DbParameter[] param, DbTransaction dbTrans)
        {
            // Saving and deleting both need an open transaction from the caller. Nothing is
            // returned, so success shows only as the absence of an exception from GenericDAL.
            GenericDAL.ExecuteNonQuery("USP_IU_ProcessNew", true, param, dbTrans);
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

       

        public DataTable GetMfgCostDetails(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMfgCostDetails", true, param);
        }

        public DataTable GetMfgCostDetails(DbParameter[] param, DbTransaction dbTrans)
        {
            // Same procedure as the overload above, but read inside the caller's transaction, so
            // cost details reflect uncommitted saves or a preceding ReCalculateCosting call.
            return GenericDAL.ExecuteDataTable("USP_GetMfgCostDetails", true, param, dbTrans);
        }

        public DataTable GetMetalInHandForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetMetalInHandForReport", true, param);
        }

        public DataSet GetProcessNewForReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewForReport", true, param);
        }

        public DataSet GetProcessNewForReportNew(DbParameter[] param)
        {
            // Runs USP_New_GetProcessNewForReport, with New as a prefix, not the
            // USP_GetProcessNewForReport procedure used just above.
            return GenericDAL.ExecuteDataSet("USP_New_GetProcessNewForReport", true, param);
        }

        

        public DataTable GetReturnProcessNewTypeNameList(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetReturnProcessNewTypeNameList", true, param);
        }

        public DataSet GetProcessForReport(DbParameter[] param)
        {
            // GetProcessForReport runs USP_GetProcessNewForReportByID, so the method name and the
            // procedure name differ.
            return GenericDAL.ExecuteDataSet("USP_GetProcessNewForReportByID", true, param);
        }

        public DataTable GetOnlyKarigarIssueReport(DbParameter[] param)
        {
            // GetOnlyKarigarIssueReport runs USP_GetKarigarOnlyIssueReport, with the words in a
            // different order.
            return GenericDAL.ExecuteDataTable("USP_GetKarigarOnlyIssueReport", true, param);
        }

        public DataTable GetMonthlyAccountSummaryForKarigar(DbParameter[] param)
        {
            // GetMonthlyAccountSummaryForKarigar runs USP_GetMonthlyAccountStatementDateWise.
            return GenericDAL.ExecuteDataTable("USP_GetMonthlyAccountStatementDateWise", true, param);
        }
        public DataTable GetKarigarStockByProcessRecipe(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetKarigarStockByProcessRecipe", true, param);
        }

        public DataTable GetKarigarItemStock(DbParameter[] param)
        {
            // GetKarigarItemStock runs USP_GetKarigarItemStockNew.
            return GenericDAL.ExecuteDataTable("USP_GetKarigarItemStockNew", true, param);
        }
        public DataTable GetItemStockforReport(DbParameter[] param)
        {
            return GenericDAL.ExecuteDataTable("USP_GetItemStockforReport", true, param);
        }

        public DataTable GetProcessListForUlti(DbParameter[] param)
        {
            // Like the other reads here, this returns a single DataTable and runs outside any
            // transaction.
            return GenericDAL.ExecuteDataTable("USP_GetProcessListForUlti", true, param);
        }

       
    }
}
