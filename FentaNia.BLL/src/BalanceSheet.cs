/*
 * Balance sheet business logic that saves a header with its detail rows, deletes sheets, and
 * fetches search, source and total data through dsBalanceSheet. Saving with details opens one
 * transaction on the shared GenericDAL and writes the header first, then each detail row through
 * BalanceSheetDetails, so the header's new id is known before any detail is written. The save
 * stores that returned id in this instance's BSID, which is the state the detail loop reads. The
 * remaining methods run a single data call without a transaction of their own.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class BalanceSheet : BOProperties.BalanceSheet
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// The header and all details commit together or, on any exception, are rolled back
        /// together. An empty list saves just the header.
        /// </summary>
        public void SaveBalanceSheetWithDetails(BalanceSheet obj, System.Collections.Generic.List<BalanceSheetDetails> objList)
        {
            System.Data.Common.DbTransaction dbTrans = null;
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                // Must run first: it sets this instance's BSID from the database output, and the
                // loop below passes that BSID, not obj.BSID, to each detail.
                SaveBalanceSheet(obj, dbTrans);
                // One details helper is reused for every row, and each call builds its own
                // parameters.
                BalanceSheetDetails objBOD = new BalanceSheetDetails();

                foreach (BalanceSheetDetails objBO in objList)
                {
                    objBOD.SaveBalanceDetails(BSID, objBO, dbTrans);
                }
                dbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Sends obj.BSID as input, reads the id back from the RetBSID output, stores it in this
        /// instance's BSID rather than in obj, and returns it. The six inputs fill indexes 0 to 5
        /// and the output takes index 6 of the seven-slot array.
        /// </summary>
        public int SaveBalanceSheet(BalanceSheet obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[7];
                param[icnt++] = GenericDAL.PrepareParameter("BSID", System.Data.DbType.Int32, obj.BSID);
                param[icnt++] = GenericDAL.PrepareParameter("BSDate", System.Data.DbType.DateTime, obj.BSDate);
                param[icnt++] = GenericDAL.PrepareParameter("LessItem", System.Data.DbType.Decimal, obj.LessItem);
                param[icnt++] = GenericDAL.PrepareParameter("Rate", System.Data.DbType.Decimal, obj.Rate);
                param[icnt++] = GenericDAL.PrepareParameter("FineRate", System.Data.DbType.Decimal, obj.FineRate);
                param[icnt++] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, obj.CompID);
                param[icnt] = GenericDAL.PrepareParameter("RetBSID", System.Data.DbType.Int64, System.Data.ParameterDirection.Output, 0);



                dsBalanceSheet objds = new dsBalanceSheet();
                objds.SaveBalanceSheet(param, dbTrans);
                BSID = Convert.ToInt32(GenericDAL.GetParameterValue(param[icnt], "RetBSID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BSID;
        }
        /// <summary>
        /// Passes only the id to the data class's combined delete, and no transaction is opened
        /// here.
        /// </summary>
        public void DeleteBalanceSheet(long BSID)
        {
            try
            {
                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[1];
                param[0] = GenericDAL.PrepareParameter("BSID", System.Data.DbType.Int32, BSID);
                dsBalanceSheet objds = new dsBalanceSheet();
                objds.DeleteBalanceSheetWithDetails(param);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the date range and company and returns the data class's table unchanged.
        /// </summary>
        public DataTable GetBalanceSheetForSearch(int CompanyID,DateTime FromDate, DateTime ToDate)
        {
            int icnt = 0;
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[3];
            param[icnt++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
            param[icnt++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
            param[icnt++] = GenericDAL.PrepareParameter("CompanyID", System.Data.DbType.Int32, CompanyID);

            dsBalanceSheet objds = new dsBalanceSheet();
            return objds.GetBalanceSheetForSearch(param);
        }
        /// <summary>
        /// The last parameter is set at param[icnt] without incrementing, which fills index 3 of
        /// the four-slot array; the same pattern ends UpdateProfitToCapital.
        /// </summary>
        public DataTable GetDataForBalanceSheet(decimal Qty,decimal AccRate,decimal FineRate, int CompanyID)
        {
            int icnt = 0;
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[4];
            param[icnt++] = GenericDAL.PrepareParameter("Qty", System.Data.DbType.Decimal, Qty);
            param[icnt++] = GenericDAL.PrepareParameter("AccRate", System.Data.DbType.Decimal, AccRate);
            param[icnt++] = GenericDAL.PrepareParameter("FineRate", System.Data.DbType.Decimal, FineRate);
            param[icnt] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);

            dsBalanceSheet objds = new dsBalanceSheet();
            return objds.GetDataForBalanceSheet(param);
        }
        /// <summary>
        /// No transaction is opened or passed here, so this update runs as a single data call on
        /// its own.
        /// </summary>
        public void UpdateProfitToCapital(long CapitalAccountID, decimal Fine, int CompanyID)
        {
            int icnt = 0;
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[3];
            param[icnt++] = GenericDAL.PrepareParameter("CapitalAccountID", System.Data.DbType.Int64, CapitalAccountID);
            param[icnt++] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, Fine);
            param[icnt] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            dsBalanceSheet objds = new dsBalanceSheet();
            objds.UpdateProfitToCapital(param);
        }
        public DataTable GetTotalLessWt(int CompanyID)
        {
            System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[1];
            param[0] = GenericDAL.PrepareParameter("CompID", System.Data.DbType.Int32, CompanyID);
            dsBalanceSheet objds = new dsBalanceSheet();
            return objds.GetTotalLessWt(param);
        }
    }
}
