/*
 * Wraps the company-process stored-procedure calls in the data layer for the business layer. Each
 * method builds an array of named DbParameters through the shared GenericDAL helper, creates a new
 * dsCompanyProcess and hands the array to the matching data-layer method. Reads run without a
 * transaction. SaveCompanyProcess opens one transaction and replaces a company's whole process
 * list: it deletes the rows for the company first, then inserts one row per list item, then
 * commits.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;
namespace FentaNia.BLL
{
    public class CompanyProcess : BOProperties.CompanyProcess
    {
        /// <summary>
        /// Shared helper that builds parameters and opens transactions. The field has the same name
        /// as its type, so calls through it read like static calls but go through this instance.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Returns process types filtered by company and language; both ids go to the data layer as
        /// Int32 parameters.
        /// </summary>
        public DataTable GetProcessTypeList(int CompID,int LanguageID)
        {
            int Index = 0;
            // Index++ fills the slots in call order, so the array length must equal the number of
            // PrepareParameter calls below it.
            DbParameter[] param = new DbParameter[2];
            param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            param[Index++] = GenericDAL.PrepareParameter("LanguageID", DbType.Int32, LanguageID);
            dsCompanyProcess dsObj = new dsCompanyProcess();
            return dsObj.GetProcessTypeList(param);
        }
        public DataTable GetProcessTypeListForCompanyProcess(int CompID)
        {
            int Index = 0;
            DbParameter[] param = new DbParameter[1];
            param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCompanyProcess dsObj = new dsCompanyProcess();
            return dsObj.GetProcessTypeListForCompanyProcess(param);
        }
        /// <summary>
        /// Takes no filter and passes no parameters; the scrap type list is the same for every
        /// company.
        /// </summary>
        public DataTable GetScrapTypeList()
        {
            dsCompanyProcess dsObj = new dsCompanyProcess();
            return dsObj.GetScrapTypeList();
        }
        /// <summary>
        /// Replaces all stored processes for CompID with the items in CompanyProcessList, as one
        /// unit of work. An empty list deletes every row and commits, leaving the company with
        /// none. A null list throws at Count inside the try, so the delete is rolled back.
        /// </summary>
        public void SaveCompanyProcess(List<CompanyProcess> CompanyProcessList,int CompID)
        {
            DbTransaction dbTrans = null;
            try
            {             
                // The delete and every insert below run on this one transaction, so a failure on
                // any row undoes the delete as well.
                dbTrans = GenericDAL.BeginDBTransaction();

                dsCompanyProcess dsObj = new dsCompanyProcess();              
                // Deletes before inserting, so saving the same list twice gives one copy of each
                // row rather than two.
                DeleteComapanyProcessByCompanyID(CompID,dbTrans);
                for (int i = 0; i < CompanyProcessList.Count; i++)
                {
                    int Index = 0;
                    // Sixteen slots for sixteen fields. A field added here needs a larger array,
                    // or the extra assignment runs past the end and throws
                    // IndexOutOfRangeException.
                    DbParameter[] param = new DbParameter[16];
                    // Each row's company id comes from the item itself, while the delete above
                    // used the CompID argument.
                    param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyProcessList[i].CompID);
                    param[Index++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, CompanyProcessList[i].ProcessTypeID);
                    param[Index++] = GenericDAL.PrepareParameter("Prefix", DbType.String, CompanyProcessList[i].Prefix);
                    param[Index++] = GenericDAL.PrepareParameter("ProcessTypeE", DbType.String, CompanyProcessList[i].ProcessTypeE);
                    param[Index++] = GenericDAL.PrepareParameter("ProcessTypeG", DbType.String, CompanyProcessList[i].ProcessTypeG);
                    param[Index++] = GenericDAL.PrepareParameter("ProcessTypeH", DbType.String, CompanyProcessList[i].ProcessTypeH);
                    param[Index++] = GenericDAL.PrepareParameter("ProcessInput", DbType.String, CompanyProcessList[i].ProcessInput);
                    param[Index++] = GenericDAL.PrepareParameter("Scrap1MeltingType", DbType.Int32, CompanyProcessList[i].Scrap1MeltingType);
                    param[Index++] = GenericDAL.PrepareParameter("Scrap2MeltingType", DbType.Int32, CompanyProcessList[i].Scrap2MeltingType);
                    param[Index++] = GenericDAL.PrepareParameter("No", DbType.Int32, CompanyProcessList[i].No);
                    param[Index++] = GenericDAL.PrepareParameter("IsAllow", DbType.Byte, CompanyProcessList[i].IsAllow);
                    param[Index++] = GenericDAL.PrepareParameter("IsInternal", DbType.Byte, CompanyProcessList[i].IsInternal);
                    param[Index++] = GenericDAL.PrepareParameter("IsOrderDetailWise", DbType.Byte, CompanyProcessList[i].IsOrderDetailWise);
                    param[Index++] = GenericDAL.PrepareParameter("IsSameIssueReceipt", DbType.Boolean, CompanyProcessList[i].IsSameIssueReceipt);
                    param[Index++] = GenericDAL.PrepareParameter("AproxPcInReturn", DbType.Boolean, CompanyProcessList[i].AproxPcInReturn);
                    param[Index++] = GenericDAL.PrepareParameter("DueDays", DbType.Int32, CompanyProcessList[i].DueDays);
                    
                    dsObj.SaveCompanyProcess(param,dbTrans);                 
                }
                // Commit is reached only after every row is written. Rollback below runs only if
                // the transaction was opened; it is still null if BeginDBTransaction itself threw.
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        public DataTable GetCompanyProcessByID(int CompID)
        {
            int Index = 0;
            DbParameter[] param = new DbParameter[1];
            param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCompanyProcess dsObj = new dsCompanyProcess();
            return dsObj.GetCompanyProcessByID(param);
        }
        /// <summary>
        /// IDs goes to the data layer as one string parameter, unchanged.
        /// </summary>
        public DataTable GetProcessNameByIDs(string IDs, int CompID)
        {
            int Index = 0;
            DbParameter[] param = new DbParameter[2];
            param[Index++] = GenericDAL.PrepareParameter("IDs", DbType.String, IDs);
            param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dsCompanyProcess dsObj = new dsCompanyProcess();
            return dsObj.GetProcessNameByIDs(param);
        }
        /// <summary>
        /// Runs on the caller's transaction and neither commits nor rolls back, so the caller
        /// decides the outcome. SaveCompanyProcess relies on this so that its delete and inserts
        /// commit together.
        /// </summary>
        public void DeleteComapanyProcessByCompanyID(int CompID,DbTransaction dbTrans)
        {
            try
            {
                int Index = 0;
                DbParameter[] param = new DbParameter[1];
                param[Index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dsCompanyProcess dsObj = new dsCompanyProcess();
                dsObj.DeleteComapanyProcessByCompanyID(param,dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
