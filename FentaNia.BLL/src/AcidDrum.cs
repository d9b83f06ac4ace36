/*
 * Business logic for acid drum lots: a header record saved together with its detail lines, plus
 * lookups by lot, item, report options and search filters. SaveRecord opens one transaction and
 * saves the header first so that its LotID is known. It then stamps that ID on every detail line,
 * saves each line through AcidDrumDetail in the same transaction and commits, so a lot is stored
 * whole or not at all. SaveAcidDrum is the header step and needs a transaction from its caller,
 * while DeleteAcidDrum removes a lot in a transaction of its own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;
using FentaNiaLib.Utilities;

namespace FentaNia.BLL
{
    public class AcidDrum: BOProperties.AcidDrum
    {
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Fetches one lot, with LotID as the only parameter.
        /// </summary>
        public DataSet GetAcidDrumByID(long LotID)
        {
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[1];
            obdDbParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

            dsAcidDrum objDSAcidDrum = new dsAcidDrum();
            return objDSAcidDrum.GetAcidDrumByID(obdDbParam);
        }

        public DataSet GetItemStockTouchWise(long ItemID)
        {
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[1];
            obdDbParam[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);

            dsAcidDrum objDSAcidDrum = new dsAcidDrum();
            return objDSAcidDrum.GetItemStockTouchWise(obdDbParam);
        }
        
        /// <summary>
        /// The IsMg flag and RoundOffBase are passed through to the report query as Boolean and
        /// Decimal parameters. The counter is named j here but works the same way as i elsewhere.
        /// </summary>
        public DataSet GetAcidDrumForReport(long LotID, bool IsMg, decimal RoundOffBase)
        {
            int j = 0;
            DbParameter[] obdDbParam = new DbParameter[3];
            obdDbParam[j++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
            obdDbParam[j++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, IsMg);
            obdDbParam[j++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);

            dsAcidDrum objDSAcidDrum = new dsAcidDrum();
            return objDSAcidDrum.GetAcidDrumForReport(obdDbParam);
        }

        /// <summary>
        /// FromDate and ToDate are nullable, so a search can leave either date bound unset. They
        /// are passed to PrepareParameter as they are.
        /// </summary>
        public DataTable GetAcidDrumForSearch(string LotNo,string AccName, decimal RoundOffBase, DateTime? FromDate, DateTime? ToDate, int CompanyID)
        {
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[6];
            obdDbParam[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, LotNo);
            obdDbParam[i++] = GenericDAL.PrepareParameter("AccName", DbType.String, AccName);
            obdDbParam[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, RoundOffBase);
            obdDbParam[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, FromDate);
            obdDbParam[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, ToDate);
            obdDbParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            dsAcidDrum objDSAcidDrum = new dsAcidDrum();
            return objDSAcidDrum.GetAcidDrumForSearch(obdDbParam);
        }

        /// <summary>
        /// CompanyID goes into the array first and AccountID second, the reverse of the argument
        /// order.
        /// </summary>
        public DataTable GetLotNoList(long AccountID, int CompID)
        {
            int i = 0;
            DbParameter[] obdDbParam = new DbParameter[2];
            obdDbParam[i++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompID);
            obdDbParam[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);

            dsAcidDrum objDSAcidDrum = new dsAcidDrum();
            return objDSAcidDrum.GetLotNoList(obdDbParam);
        }

        /// <summary>
        /// Returns the LotID of the saved lot. SaveAcidDrum sets this ID from the database output
        /// before any detail line is written.
        /// </summary>
        public long SaveRecord(List<AcidDrumDetail> AcidDrumDetailList, long FineItemID, decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                // A single AcidDrumDetail instance serves only to call SaveAcidDrumDetail; the
                // line data comes from each list element passed to it.
                AcidDrumDetail objAcidDrumDetail = new AcidDrumDetail();
                DbTrans = GenericDAL.BeginDBTransaction();
                // This call must run before the loop, because it sets this.LotID, which each
                // detail line needs as its parent key.
                SaveAcidDrum(DbTrans);
                for (int i = 0; i <AcidDrumDetailList.Count; i++)
			    {
                    // Overwrites whatever LotID the line held with the header's ID. An empty list
                    // saves the header alone.
                    AcidDrumDetailList[i].LotID = this.LotID;
                    objAcidDrumDetail.SaveAcidDrumDetail(AcidDrumDetailList[i], DbTrans);
                }
                DbTrans.Commit();
                return this.LotID;
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Has no transaction handling of its own, so it must be called with an open transaction,
        /// as SaveRecord does.
        /// </summary>
        public void SaveAcidDrum(DbTransaction DbTrans)
        {
            try
            {
                int i = 0;
                // Twenty input values fill indexes 0 to 19, and i then stays at 20, the last of
                // the 21 slots, which takes the RetLotID output.
                DbParameter[] obdDbParam = new DbParameter[21];
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, this.LotID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotNo", DbType.String, this.LotNo);
                obdDbParam[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, this.CustID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotDt", DbType.DateTime, this.LotDt);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TotalIssueWeight", DbType.Decimal, this.TotalIssueWeight);
                obdDbParam[i++] = GenericDAL.PrepareParameter("AvgIssueTouch", DbType.Decimal, this.AvgIssueTouch);
                obdDbParam[i++] = GenericDAL.PrepareParameter("IsReceived", DbType.Boolean, this.IsReceived);
                obdDbParam[i++] = GenericDAL.PrepareParameter("ReceivedDate", DbType.DateTime, this.ReceivedDate);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TotalReturnWeight", DbType.Decimal, this.TotalReturnWeight);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TotalReturnFine", DbType.Decimal, this.TotalReturnFine);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TotalLabour", DbType.Decimal, this.TotalLabour);
                obdDbParam[i++] = GenericDAL.PrepareParameter("TotalLabourPer", DbType.Int32, this.TotalLabourPer);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, this.Ghat);
                obdDbParam[i++] = GenericDAL.PrepareParameter("Kharabo", DbType.Decimal, this.Kharabo);
                obdDbParam[i++] = GenericDAL.PrepareParameter("WtDiff", DbType.Decimal, this.WtDiff);
                obdDbParam[i++] = GenericDAL.PrepareParameter("FineDiff", DbType.Decimal, this.FineDiff);
                obdDbParam[i++] = GenericDAL.PrepareParameter("FineDiffPer", DbType.Int32, this.FineDiffPer);
                // The reference type is fixed to the AcidDrum value of TransRefType rather than
                // read from the instance.
                obdDbParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)FentaNiaLib.DAL.Enum.TransRefType.AcidDrum);
                obdDbParam[i++] = GenericDAL.PrepareParameter("IsActive", DbType.Boolean, this.IsActive);
                obdDbParam[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, this.CompID);
                obdDbParam[i] = GenericDAL.PrepareParameter("RetLotID", DbType.Int64, ParameterDirection.Output, 0);

                dsAcidDrum objDS = new dsAcidDrum();
                objDS.SaveAcidDrum(obdDbParam, DbTrans);
                // Replaces this.LotID with the ID reported by the database; SaveRecord's detail
                // loop and its return value both use it.
                this.LotID = Convert.ToInt64(GenericDAL.GetParameterValue(obdDbParam[i], "RetLotID"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes the lot through one dsAcidDrum call keyed by LotID and the AcidDrum reference
        /// type, inside a transaction opened and committed here.
        /// </summary>
        public void DeleteAcidDrum(long LotID, long FineItemID, decimal RoundOffBase)
        {
            DbTransaction DbTrans = null;
            try
            {
                DbTrans = GenericDAL.BeginDBTransaction();
                int i = 0;
                DbParameter[] obdDbParam = new DbParameter[2];
                obdDbParam[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                obdDbParam[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)FentaNiaLib.DAL.Enum.TransRefType.AcidDrum);

                dsAcidDrum objDS = new dsAcidDrum();

                objDS.DeleteAcidDrumByID(obdDbParam, DbTrans);

                DbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (DbTrans != null)
                    DbTrans.Rollback();
                throw ex;
            }
        }
    }
}
