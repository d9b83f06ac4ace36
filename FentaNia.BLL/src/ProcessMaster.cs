/*
 * Saves and reads process master records through dsProcessMaster. SaveRecord is the entry point
 * for writes: it opens a transaction and calls SaveProcessMaster to store the inherited property
 * values. It then clears and re-adds the process's customer links with ProcessCustMap, committing
 * only when every step succeeds and rolling back otherwise. ProcID is shared state:
 * SaveProcessMaster reads it as input and overwrites it with the returned ID, which the mapping
 * calls then use, so the master must be saved first. The Get methods each build a fixed-size
 * parameter array, call the matching dsProcessMaster method without a transaction and return its
 * result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class ProcessMaster : BOProperties.ProcessMaster
    {
        /// <summary>
        /// Every method here uses this to build parameters; SaveRecord also uses it to start its
        /// transaction.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Needs an open transaction from the caller and does not commit it, so the write lasts
        /// only if the caller commits.
        /// </summary>
        public int SaveProcessMaster(DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // Seventeen slots: sixteen input values taken from the inherited properties, plus
                // one output parameter for the returned ID. The size must match the number of
                // assignments below, or the last write goes out of range.
                DbParameter[] dbParameters = new DbParameter[17];
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcID", DbType.Int32, ProcID);
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcName", DbType.String, ProcName);
                dbParameters[i++] = GenericDAL.PrepareParameter("KarigarIDs", DbType.String, KarigarIDs);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, IsActive);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsCombineIssueReceipt", DbType.Boolean, IsCombineIssueReceipt);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsSameItemIssueReceipt", DbType.Boolean, IsSameItemIssueReceipt);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsCosting", DbType.Boolean, IsCosting);
                dbParameters[i++] = GenericDAL.PrepareParameter("NextProcess", DbType.String, NextProcess);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsLessDetails", DbType.Boolean, IsLessDetails);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsQty", DbType.Boolean, IsQty);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsMultipleLabor", DbType.Boolean, IsMultipleLabor);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsLaborInIssue", DbType.Boolean, IsLaborInIssue);
                dbParameters[i++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, Labour);
                dbParameters[i++] = GenericDAL.PrepareParameter("Per", DbType.Int32, Per);
                dbParameters[i++] = GenericDAL.PrepareParameter("IsLabourFromSpecialRate", DbType.Boolean, IsLabourFromSpecialRate);
                // i is not incremented here, so it stays at 16 and still points at this output
                // slot when the value is read back below.
                dbParameters[i] = GenericDAL.PrepareParameter("RetProcID", DbType.Int32, ParameterDirection.Output, 0);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                objMB.SaveProcessDetail(dbParameters, dbTrans);

                // Replaces ProcID with the value the data layer wrote to RetProcID. After the
                // call, the object and SaveRecord work with that returned ID, whatever ProcID held
                // before.
                ProcID = Convert.ToInt32(GenericDAL.GetParameterValue(dbParameters[i], "RetProcID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return (ProcID);
        }
        /// <summary>
        /// Takes the process's customer links as a list whose entries only need CustID set; ProcID
        /// comes from this object once it is saved.
        /// </summary>
        public int SaveRecord(List<ProcessCustMap> ObjProcessCustMap)
        {
            DbTransaction dbTrans = null;

            try
            {
                // Started before any write, so the master row and all customer links commit or
                // roll back together.
                dbTrans = GenericDAL.BeginDBTransaction();
                ProcID = SaveProcessMaster(dbTrans);
                ProcessCustMap objprocessCustMap = new ProcessCustMap();
                // Clearing the links before re-adding them makes the stored set follow the list
                // passed in: an empty list leaves the process with none. A null list throws at
                // Count, which rolls everything back.
                objprocessCustMap.DeleteProcessCustMapFromProcess(ProcID, dbTrans);
                // Each entry is saved in list order under the same transaction; repeated CustIDs
                // are passed through as given.
                for (int i = 0; i < ObjProcessCustMap.Count; i++)
                {
                    objprocessCustMap.SaveProcessCustMap(ObjProcessCustMap[i].CustID, ProcID, dbTrans);
                }
                dbTrans.Commit();
                // Returns the ID assigned in SaveProcessMaster, not the value ProcID had before
                // the call.
                return (ProcID);
            }
            catch (Exception ex)
            {
                // dbTrans is still null only when BeginDBTransaction itself failed, in which case
                // there is nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Read-only lookup run without a transaction; Status, CompID and CompSubTypeID are passed
        /// straight through, and how each one filters rows is left to the data layer.
        /// </summary>
        public DataTable GetProcessList(int Status, int CompID, int CompSubTypeID)
        {
            DataTable dt = new DataTable();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[3];
                dbParameters[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                dt = objMB.GetProcessList(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Takes the same three filters as GetProcessList but asks dsProcessMaster for its report
        /// result instead.
        /// </summary>
        public DataTable GetProcessListForReport(int Status, int CompID, int CompSubTypeID)
        {
            DataTable dt = new DataTable();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[3];
                dbParameters[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                dt = objMB.GetProcessListForReport(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Returns the DataSet from the data layer as is, so callers read whichever tables it fills
        /// for this process, company and user.
        /// </summary>
        public DataSet GetKarigarListByProcessID(int ProcessID, int CompID, int UserID)
        {
            DataSet ds = new DataSet();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[3];
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, ProcessID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameters[i++] = GenericDAL.PrepareParameter("UserID", DbType.Int32, UserID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                ds = objMB.GetKarigarListByProcessID(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        public DataTable GetProcessMasterForSearch(string ProcName, int Status, int CompID)
        {
            DataTable dt = new DataTable();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[3];
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcName", DbType.String, ProcName);
                dbParameters[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                dt = objMB.GetProcessMasterForSearch(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Looks up one process by ID only, with no company filter, and returns the data layer's
        /// DataSet.
        /// </summary>
        public DataSet GetProcessMasterByID(int ProcID)
        {
            DataSet ds = new DataSet();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[1];
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcID", DbType.Int32, ProcID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                ds = objMB.GetProcessMasterByID(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// The ID arrives as Int64 and is sent under the parameter name ProcessID, not ProcID as in
        /// the save and by-ID methods.
        /// </summary>
        public DataTable GetProcessNameForNextProcess(Int64 ProcID, int CompID)
        {
            DataTable dt = new DataTable();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[2];
                dbParameters[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, ProcID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                dt = objMB.GetProcessNameForNextProcess(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
        /// <summary>
        /// Filters by one KarigarID within a company and returns the data layer's DataSet
        /// unchanged.
        /// </summary>
        public DataSet GetProcessByKarigarID(int KarigarID, int CompID)
        {
            DataSet ds = new DataSet();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[2];
                dbParameters[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int32, KarigarID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                ds = objMB.GetProcessByKarigarID(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ds;
        }
        /// <summary>
        /// Adds a KarigarID filter to the three used by GetProcessList; parameters are added in the
        /// order Status, CompID, CompSubTypeID, KarigarID.
        /// </summary>
        public DataTable GetProcessListByKarigarID(int Status, int CompID, int CompSubTypeID, int KarigarID)
        {
            DataTable dt = new DataTable();

            try
            {
                int i = 0;
                DbParameter[] dbParameters = new DbParameter[4];
                dbParameters[i++] = GenericDAL.PrepareParameter("Status", DbType.Int32, Status);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbParameters[i++] = GenericDAL.PrepareParameter("CompSubTypeID", DbType.Int32, CompSubTypeID);
                dbParameters[i++] = GenericDAL.PrepareParameter("KarigarID", DbType.Int32, KarigarID);

                DAL.dsProcessMaster objMB = new DAL.dsProcessMaster();
                dt = objMB.GetProcessListByKarigarID(dbParameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
