/*
 * Business logic for DiaFitting records. SaveRecord writes, in one transaction it commits or rolls
 * back, a process header and its details, the fitting header, its detail lines, each line's string
 * items and the total summaries. SaveDiaFitting packs the header into a 35-slot parameter array
 * and writes the generated ID back onto the object, and SaveRecord copies it into the child rows.
 * The search, list and report methods wrap their filters in parameters and return what
 * dsDiaFitting gives back. DeleteDiaFittingByID runs its own transaction around one delete call
 * that also carries voucher and log details.
 */
using FentaNiaLib.DAL;
using FentaNia.BOProperties;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class DiaFitting : FentaNia.BOProperties.DiaFitting
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Order matters. The process header is saved first so its ProcessID can be stamped on the
        /// process details and on obj.RefProcessID. The header save then yields obj.DiaFittingID
        /// for the detail, string and summary rows. Any exception rolls back the whole transaction
        /// and is thrown again.
        /// </summary>
        public Int64 SaveRecord(DiaFitting obj, List<DiaFittingDetails> DiaFittingDetailsList, List<DiamTotalSummary> DiamTotalSummaryList, ProcessNew Process, List<ProcessDetailNew> ProcessDetailList)
        {
            DbTransaction dbTrans = null;
            try
            {
                // These instances only serve to call their save methods; the rows themselves come
                // from the argument lists.
                DiaFittingDetails DiaFittingDetails = new DiaFittingDetails();
                DiaFittingStringDetails objDiaFittingStringDetail = new DiaFittingStringDetails();
                ProcessDetailNew objProDetails = new ProcessDetailNew();
                ProcessNew objPro = new ProcessNew();
                // Every write below shares this transaction, and none is committed until the
                // Commit at the end.
                dbTrans = GenericDAL.BeginDBTransaction();

                #region Process Save 

                objPro.SaveProcessNew(Process, dbTrans);

                for (int i = 0; i < ProcessDetailList.Count; i++)
                {
                    // Each detail gets Process.ProcessID as it stands after the header save above.
                    ProcessDetailList[i].ProcessID = Process.ProcessID;

                    objProDetails.SaveProcessDetailsNew(ProcessDetailList[i], dbTrans);
                }
                #endregion Process 

                // RefProcessID has to be set before SaveDiaFitting, which sends it among the
                // header parameters.
                obj.RefProcessID = Process.ProcessID;
                //Save DiaFitting Header
                 SaveDiaFitting(obj, dbTrans);

                //Save DiaFitting Details
                for (int i = 0; i < DiaFittingDetailsList.Count; i++)
                {
                  
                    // obj.DiaFittingID was filled by SaveDiaFitting from its output parameter just
                    // above.
                    DiaFittingDetailsList[i].DiaFittingID = obj.DiaFittingID;

                    // Header values go along with each line. The text argument is "DiaFitting"
                    // joined to the lot number, so LotNo "25" gives "DiaFitting25".
                    DiaFittingDetails.SaveDiaFittingDetails(DiaFittingDetailsList[i], obj.Date, obj.PartyID, "DiaFitting" + obj.LotNo, obj.CompID, dbTrans);

                    //Save DiaFitting String Details
                    if (DiaFittingDetailsList[i].diaItems.Count > 0)
                    {
                        foreach (FentaNia.BOProperties.DiaFittingStringDetails objDiaFittingString in DiaFittingDetailsList[i].diaItems)
                        {
                           
                            // Each string item takes the parent line's DiaFittingID and SrNo,
                            // which ties it to that line. A line with an empty diaItems list saves
                            // no items.
                            objDiaFittingString.DiaFittingID = DiaFittingDetailsList[i].DiaFittingID;
                            objDiaFittingString.SrNo = DiaFittingDetailsList[i].SrNo;

                            objDiaFittingStringDetail.SaveDiaFittingStringDetails(objDiaFittingString, dbTrans);
                        }
                    }
                }

                

                for (int i = 0; i < DiamTotalSummaryList.Count; i++)
                {
                    // Summary rows are written last, each stamped with the header ID through the
                    // field DiamFittingID.
                    DiamTotalSummaryList[i].DiamFittingID = obj.DiaFittingID;

                    new DiamTotalSummary().SaveDiamTotalSummary(DiamTotalSummaryList[i], dbTrans);
                }

                // Commit happens only after every list has been saved. The returned ID is the one
                // generated for the header.
                dbTrans.Commit();
                return obj.DiaFittingID;
            }
            catch (Exception ex)
            {
                // dbTrans is still null only if BeginDBTransaction failed, and then there is
                // nothing to roll back.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Writes the header within the caller's transaction and does not commit. The generated ID
        /// is copied to obj.DiaFittingID so the caller can link child rows to it.
        /// </summary>
        public void SaveDiaFitting(DiaFitting obj, DbTransaction DbTrans)
        {
            try
            {
                int index = 0;

                // 34 input fields plus the RetDiaFittingID output make 35 slots. index ends at 34
                // and is left there, so the output is read back from that same slot.
                DbParameter[] objParam = new DbParameter[35];
                objParam[index++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, obj.DiaFittingID);
                objParam[index++] = GenericDAL.PrepareParameter("LotNo", DbType.String, obj.LotNo);
                objParam[index++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, obj.PartyID);
                objParam[index++] = GenericDAL.PrepareParameter("Date", DbType.Date, obj.Date);
                objParam[index++] = GenericDAL.PrepareParameter("Mark", DbType.String, obj.Mark);
                objParam[index++] = GenericDAL.PrepareParameter("Cast", DbType.String, obj.Cast);
                objParam[index++] = GenericDAL.PrepareParameter("TotalItemWt", DbType.Decimal, obj.TotalItemWt);
                objParam[index++] = GenericDAL.PrepareParameter("TotalDiaWt", DbType.Decimal, obj.TotalDiaWt);
                objParam[index++] = GenericDAL.PrepareParameter("TotalWt", DbType.Decimal, obj.TotalWt);
                objParam[index++] = GenericDAL.PrepareParameter("TotalItemPcs", DbType.Int32, obj.TotalItemPcs);
                objParam[index++] = GenericDAL.PrepareParameter("TotalDiaPcs", DbType.Int32, obj.TotalDiaPcs);
                objParam[index++] = GenericDAL.PrepareParameter("IsReceived", DbType.Byte, obj.IsReceived);
                objParam[index++] = GenericDAL.PrepareParameter("RecDt", DbType.Date, obj.RecDt);
                objParam[index++] = GenericDAL.PrepareParameter("JamaWt", DbType.Decimal, obj.JamaWt);
                objParam[index++] = GenericDAL.PrepareParameter("ReturnDiaWt", DbType.Decimal, obj.ReturnDiaWt);
                objParam[index++] = GenericDAL.PrepareParameter("NetJamaWt", DbType.Decimal, obj.NetJamaWt);
                objParam[index++] = GenericDAL.PrepareParameter("ReturnPcs", DbType.Int32, obj.ReturnPcs);
                objParam[index++] = GenericDAL.PrepareParameter("VadhGhatPcs", DbType.Int32, obj.VadhGhatPcs);
                objParam[index++] = GenericDAL.PrepareParameter("RejectionPcs", DbType.Int32, obj.RejectionPcs);
                objParam[index++] = GenericDAL.PrepareParameter("MinaVadharo", DbType.Decimal, obj.MinaVadharo);
                objParam[index++] = GenericDAL.PrepareParameter("DiaVadharo", DbType.Decimal, obj.DiaVadharo);
                objParam[index++] = GenericDAL.PrepareParameter("LaborPerPiece", DbType.Decimal, obj.LaborPerPiece);
                objParam[index++] = GenericDAL.PrepareParameter("TotalLabor", DbType.Decimal, obj.TotalLabor);
                objParam[index++] = GenericDAL.PrepareParameter("ChotadelaDia", DbType.Decimal, obj.ChotadelaDia);
                objParam[index++] = GenericDAL.PrepareParameter("RetPcsWt", DbType.Decimal, obj.RetPcsWt);
                objParam[index++] = GenericDAL.PrepareParameter("RetItemPcs", DbType.Decimal, obj.RetItemPcs);
                objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                objParam[index++] = GenericDAL.PrepareParameter("IsActive", DbType.Byte, obj.IsActive);
                objParam[index++] = GenericDAL.PrepareParameter("Note", DbType.String, obj.Note);
                objParam[index++] = GenericDAL.PrepareParameter("MainProcessLotID", DbType.Int64, obj.MainProcessLotID);
                objParam[index++] = GenericDAL.PrepareParameter("ReturnItemID", DbType.Int64, obj.ReturnItemID);
                objParam[index++] = GenericDAL.PrepareParameter("RefProcessID", DbType.Int64, obj.RefProcessID);
                objParam[index++] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, obj.StatusID);
                objParam[index++] = GenericDAL.PrepareParameter("AmountPer", DbType.Int32, obj.AmountPer);
                objParam[index] = GenericDAL.PrepareParameter("RetDiaFittingID", DbType.Int64, ParameterDirection.Output, 0);

                dsDiaFitting objDiaFitting = new dsDiaFitting();
                objDiaFitting.SaveDiaFitting(objParam, DbTrans);
                obj.DiaFittingID = Convert.ToInt64(GenericDAL.GetParameterValue(objParam[index], "RetDiaFittingID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



        /// <summary>
        /// Search filters are lot number, party, a date range typed as DbType.Date, company and
        /// user; no transaction is used.
        /// </summary>
        public DataTable GetDiaFittingForSearch(string LotNo, long PartyID, DateTime FromDate, DateTime ToDate, int CompID, long UserID)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[6];
            objParam[index++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
            objParam[index++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
            objParam[index++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
            objParam[index++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
            objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            objParam[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);

            dsDiaFitting objDiaFitting = new dsDiaFitting();
            return objDiaFitting.GetDiaFittingForSearch(objParam);
        }

        /// <summary>
        /// Returns one record's data as a DataSet. Exceptions are caught and thrown again to the
        /// caller.
        /// </summary>
        public DataSet GetDiaFittingByID(long DiaFittingID)
        {
            dsDiaFitting objDia = new dsDiaFitting();
            DataSet dsData = new DataSet();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];

                objParam[index++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, DiaFittingID);
                dsData = objDia.GetDiaFittingByID(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsData;
        }

        /// <summary>
        /// This lookup and the two after it are scoped by a parameter named CompanyID, not CompID
        /// as in the header save.
        /// </summary>
        public DataSet GetDistinctListForCast(int CompanyID)
        {
            dsDiaFitting objDia = new dsDiaFitting();
            DataSet dsData = new DataSet();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];

                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                dsData = objDia.GetDistinctListForCast(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsData;
        }


        public DataTable GetDiaFittingList(int CompanyID)
        {
            dsDiaFitting objDia = new dsDiaFitting();
            DataTable dsData = new DataTable();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[1];
                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                dsData = objDia.GetDiaFittingList(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsData;
        }

        public DataSet GetDiaFittingReport(long DiaFittingID, int CompanyID)
        {
            dsDiaFitting objDia = new dsDiaFitting();
            DataSet dsData = new DataSet(); 
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[2];

                objParam[index++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, DiaFittingID);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                dsData = objDia.GetDiaFittingReport(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsData;
        }

        /// <summary>
        /// Seven filters in fixed order: party, company, the date range, a string FromNo to ToNo
        /// number range and the requesting UserID.
        /// </summary>
        public DataSet GetDiaFittingMonthlySummaryReport(long PartyID, int CompanyID, DateTime FromDate, DateTime ToDate, string FromNo, string ToNo, long UserID)
        {
            dsDiaFitting objDia = new dsDiaFitting();
            DataSet dsData = new DataSet();
            try
            {
                int index = 0;
                DbParameter[] objParam = new DbParameter[7];

                objParam[index++] = GenericDAL.PrepareParameter("PartyID", DbType.Int64, PartyID);
                objParam[index++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                objParam[index++] = GenericDAL.PrepareParameter("FromDate", DbType.Date, FromDate);
                objParam[index++] = GenericDAL.PrepareParameter("ToDate", DbType.Date, ToDate);
                objParam[index++] = GenericDAL.PrepareParameter("FromNo", DbType.String, FromNo);
                objParam[index++] = GenericDAL.PrepareParameter("ToNo", DbType.String, ToNo);
                objParam[index++] = GenericDAL.PrepareParameter("UserID", DbType.Int64, UserID);
                dsData = objDia.GetDiaFittingMonthlySummaryReport(objParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dsData;
        }
        #region Delete

        /// <summary>
        /// Unlike the save helpers, this opens and commits its own transaction. Besides the ID it
        /// sends voucher number and date, log note, user name and company with the delete.
        /// </summary>
        public void DeleteDiaFittingByID(Int64 DiaFittingID, string VoucherNo, DateTime VoucherDt, string LogNote, string UserFullName, int CompID)
        {
            DbTransaction dbTrans = null;
            dsDiaFitting objDis = new dsDiaFitting();
            try
            {
                dbTrans = GenericDAL.BeginDBTransaction();
                int index = 0;
                DbParameter[] objParam = new DbParameter[6];
                objParam[index++] = GenericDAL.PrepareParameter("DiaFittingID", DbType.Int64, DiaFittingID);
                objParam[index++] = GenericDAL.PrepareParameter("VoucherNo", DbType.String, VoucherNo);
                // VoucherDt is sent as DateTime, keeping its time part, while the search methods
                // use DbType.Date.
                objParam[index++] = GenericDAL.PrepareParameter("VoucherDt", DbType.DateTime, VoucherDt);
                objParam[index++] = GenericDAL.PrepareParameter("LogNote", DbType.String, LogNote);
                objParam[index++] = GenericDAL.PrepareParameter("UserFullName", DbType.String, UserFullName);
                objParam[index++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                objDis.DeleteDiaFittingByID(objParam, dbTrans);
                dbTrans.Commit();

            }
            catch (Exception ex)
            {
                // On failure the delete is rolled back before the exception is thrown again.
                if (dbTrans != null)
                    dbTrans.Rollback();
                throw ex;
            }
        }
        #endregion
    }
}
