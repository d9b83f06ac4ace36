/*
 * Stores a company's rate calculation rows. SaveRecord replaces the whole set inside one
 * transaction: it deletes the company's rows through DeleteRateCalcByCompanyID, inserts each list
 * item through SaveRateCalc, and commits, rolling back on any failure. DeleteRateCalcBySrNo
 * removes a single row outside any transaction, and GetRateCalcByCompanyID reads the rows back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FentaNiaLib.DAL;
using System.Data.SqlClient;
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.DAL.EasyAccount;

namespace FentaNia.BLL.EasyAccount
{
    public class EARateCalc : BOProperties.EasyAccount.EARateCalc
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// An empty list simply clears the company's rows. Only the delete uses the CompanyID
        /// argument, while each inserted item sends its own CompanyID, so the items should carry
        /// the same company.
        /// </summary>
        public void SaveRecord(List<EARateCalc> EARateCalcList, int CompanyID)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();

                // The delete runs first in the same transaction, so the inserts replace the old
                // rows rather than adding to them, and a failed insert restores the old rows.
                DeleteRateCalcByCompanyID(CompanyID, DbTrans);

                for (int i = 0; i < EARateCalcList.Count; i++)
                {
                    SaveRateCalc(EARateCalcList[i], DbTrans);
                }
                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Needs an open transaction from the caller and neither commits nor rolls it back.
        /// </summary>
        public void SaveRateCalc(EARateCalc obj, DbTransaction DbTrans)
        {
            dsEARateCalc objdsEARateCalc = new dsEARateCalc();
            try
            {
                int i = 0;
                // Ten inputs and no output parameter; the row is identified by SrNo together with
                // CompanyID, as DeleteRateCalcBySrNo uses the same pair.
                DbParameter[] objParam = new DbParameter[10];

                objParam[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                objParam[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                objParam[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, obj.Wastage);
                objParam[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
                objParam[i++] = GenericDAL.PrepareParameter("LaborPer", DbType.Int32, obj.LaborPer);
                objParam[i++] = GenericDAL.PrepareParameter("FineRate", DbType.Decimal, obj.FineRate);
                objParam[i++] = GenericDAL.PrepareParameter("GPPer", DbType.Decimal, obj.GPPer);
                objParam[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                objParam[i++] = GenericDAL.PrepareParameter("RatePer", DbType.Int32, obj.RatePer);
                objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
                objdsEARateCalc.SaveRateCalc(objParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteRateCalcByCompanyID(int CompanyID, DbTransaction DbTrans)
        {
            dsEARateCalc objdsEARateCalc = new dsEARateCalc();
            try
            {
                int i = 0;

                DbParameter[] objParam = new DbParameter[1];
                objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int64, CompanyID);
                objdsEARateCalc.DeleteRateCalcByCompID(objParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs on its own, not as part of any SaveRecord transaction.
        /// </summary>
        public void DeleteRateCalcBySrNo(int SrNo, int CompanyID)
        {
            dsEARateCalc objdsEARateCalc = new dsEARateCalc();
            try
            {
                int i = 0;

                DbParameter[] objParam = new DbParameter[2];
                objParam[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, SrNo);
                objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                objdsEARateCalc.DeleteRateCalcBySrNo(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public DataTable GetRateCalcByCompanyID(int CompanyID)
        {
            int i = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
            dsEARateCalc DS = new dsEARateCalc();
            return DS.GetRateCalcByCompanyID(objParam);
        }
    }
}
