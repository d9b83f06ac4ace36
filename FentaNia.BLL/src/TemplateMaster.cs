/*
 * Handles templates for the business layer. The lookups pack their filters into DbParameter arrays
 * and return what a new dsTemplateMaster produces. SaveRecord writes a template header and its
 * item rows in one transaction. SaveTemplateMaster sends this object's properties and reads the
 * RetTemplateID output back into TemplateID. SaveRecord then copies that id into each
 * TemplateMasterDetail before saving it, and on failure rolls back and rethrows, so header and
 * items are kept together or not at all.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace FentaNia.BLL
{
    public class TemplateMaster : FentaNia.BOProperties.TemplateMaster
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Writes the header in the caller's transaction without committing, returns the id
        /// reported through RetTemplateID and also leaves it in TemplateID.
        /// </summary>
        public Int64 SaveTemplateMaster(DbTransaction dbTrans)
        {
            try
            {
                int intCount = 0;
                // Five inputs in slots 0 to 4, output in slot 5.
                DbParameter[] dbParam = new DbParameter[6];

                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64, TemplateID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateName", DbType.String, TemplateName);
                // An empty ProcessTypeIDs string is sent as null; any other value, null included,
                // goes through unchanged.
                dbParam[intCount++] = GenericDAL.PrepareParameter("ProcessTypeIDs", DbType.String,ProcessTypeIDs == ""? null: ProcessTypeIDs);
                dbParam[intCount++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean,IsActive);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                // intCount stays at 5, so the same index reads the output after the call.
                dbParam[intCount] = GenericDAL.PrepareParameter("RetTemplateID", DbType.Int32, ParameterDirection.Output, 0);

                FentaNia.DAL.dsTemplateMaster objTemplateMaster = new DAL.dsTemplateMaster();
                objTemplateMaster.SaveTemplateDetail(dbParam, dbTrans);

                // Overwrites TemplateID with the returned value, which SaveRecord hands to each
                // item.
                TemplateID = Convert.ToInt32(GenericDAL.GetParameterValue(dbParam[intCount], "RetTemplateID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return TemplateID;
        }
        /// <summary>
        /// SaveTemplateMaster must run before the loop because the loop copies the TemplateID it
        /// sets; with an empty list only the header is committed.
        /// </summary>
        public long SaveRecord(List<FentaNia.BLL.TemplateMasterDetail> TemplateMasterList)
        {
            DbTransaction trans = null;

            try
            {
                FentaNia.BLL.TemplateMasterDetail objChamDetail = new TemplateMasterDetail();

                trans = GenericDAL.BeginDBTransaction();
                SaveTemplateMaster(trans);

                for (int j = 0; j < TemplateMasterList.Count; j++)
                {
                    // With two items, both receive the same TemplateID and are saved in the shared
                    // transaction.
                    TemplateMasterList[j].TemplateID = this.TemplateID;
                    objChamDetail.SaveTemplateDetail(TemplateMasterList[j], trans);
                }
                trans.Commit();
                return TemplateID;
            }
            catch (Exception ex)
            {
                // trans is null only if opening the transaction failed; otherwise the header and
                // items written so far are undone.
                if (trans != null)
                    trans.Rollback();
                throw ex;
            }

        }       
        public DataTable GetTemplateMasterForSearch(string TemplateName,int Status,int CompID)
        {
            // Replaced by the DAL result on success; on failure the exception is rethrown, so this
            // empty table is never returned.
            DataTable dt = new DataTable();
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[3];

                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateName", DbType.String, TemplateName);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsTemplateMaster objTempateMaster = new DAL.dsTemplateMaster();
                dt = objTempateMaster.GetTemplateMasterForSearch(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
          
            return dt;
        }
        public DataSet GetTemplateMasterByID( long TemplateID)
        {
            DataSet ds = new DataSet();
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[1];

                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64,TemplateID);

                FentaNia.DAL.dsTemplateMaster objTempateMaster = new DAL.dsTemplateMaster();
                ds = objTempateMaster.GetTemplateMasterByID(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ds;
        }
        public DataTable GetTemplateList(int Status, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[2];

                dbParam[intCount++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsTemplateMaster objTempateMaster = new DAL.dsTemplateMaster();
                dt = objTempateMaster.GetTemplateList(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }
        public DataTable GetTemplateListByProcessID(long ProcessID, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[2];

                dbParam[intCount++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsTemplateMaster objTempateMaster = new DAL.dsTemplateMaster();
                dt = objTempateMaster.GetTemplateListByProcessID(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }
        /// <summary>
        /// Has no try/catch, so any exception from the data layer reaches the caller directly.
        /// </summary>
        public DataSet GetItemByTemplateID(long TemplateID)
        {
            int intCount = 0;
            DbParameter[] dbParam = new DbParameter[1];

            dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int64,TemplateID);


            FentaNia.DAL.dsTemplateMaster objNachak = new DAL.dsTemplateMaster();
            DataSet dsNachak = objNachak.GetItemByTemplateID(dbParam);

            return dsNachak;
        }
        /// <summary>
        /// Calls the DAL method with no arguments, so no template or company filter is sent from
        /// here.
        /// </summary>
        public DataTable GetProcessList()
        {
            FentaNia.DAL.dsTemplateMaster objNachak = new DAL.dsTemplateMaster();
            return objNachak.GetProcessListByTemplateID();
        }
        public DataTable GetProcessListByTemplateID(int TemplateID, int CompID)
        {
            DataTable dt = new DataTable();
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[2];

                // TemplateID and CompID fill the two slots in that order.
                dbParam[intCount++] = GenericDAL.PrepareParameter("TemplateID", DbType.Int32, TemplateID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                FentaNia.DAL.dsTemplateMaster objTempateMaster = new DAL.dsTemplateMaster();
                dt = objTempateMaster.GetProcessListByTemplateID(dbParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return dt;
        }
    }
}
