/*
 * Saves one job-work detail row, updates profit with its computed fine weight, and then stores the
 * less items linked to that row, all inside the transaction passed in by
 * JobWorkReceipt.SaveRecord. The detail ID comes back through an output parameter and must exist
 * before any less item is written.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public class JobWorkReceiptDetail : JobWorkDetail
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Writes the fields of obj, not of this instance, under receipt JWID.
        /// </summary>
        public void SaveJobWorkDetail(Int64 JWID, JobWorkReceiptDetail obj, DbTransaction dbTrans, bool AddEdit)
        {
            Int64 retID = 0;
            int i = 0;
            DbParameter[] paramArray = new DbParameter[14];
            paramArray[i++] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
            paramArray[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
            paramArray[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            paramArray[i++] = GenericDAL.PrepareParameter("Piece", DbType.Int64, obj.Piece);
            paramArray[i++] = GenericDAL.PrepareParameter("MUID", DbType.Int64, obj.MUID);
            paramArray[i++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
            paramArray[i++] = GenericDAL.PrepareParameter("LessWt", DbType.Decimal, obj.LessWt);
            paramArray[i++] = GenericDAL.PrepareParameter("Melting", DbType.Decimal, obj.Melting);
            paramArray[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, obj.Wastage);
            paramArray[i++] = GenericDAL.PrepareParameter("Labor", DbType.Decimal, obj.Labor);
            paramArray[i++] = GenericDAL.PrepareParameter("Per", DbType.Decimal, obj.Per);
            paramArray[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, obj.RefID);
            paramArray[i++] = GenericDAL.PrepareParameter("TotalRs", DbType.Decimal, obj.TotalRs);


            // Thirteen inputs fill indexes 0 to 12, leaving i at 13 for the RetJWDetailID output.
            paramArray[i] = GenericDAL.PrepareParameter("RetJWDetailID", DbType.Int64, ParameterDirection.Output, 0);

            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            objdsJobWorkReceipt.SaveJobWorkDetail(paramArray, dbTrans);

            retID = Convert.ToInt64(GenericDAL.GetParameterValue(paramArray[i], "RetJWDetailID"));

            Profit objProfit = new Profit();

            decimal FineWt = 0;
            // Fine weight is the net weight times (Melting + Wastage) percent, rounded to three
            // places. For example, Weight 12.345, LessWt 0.2, Melting 75 and Wastage 1.5 give
            // 12.145 × 76.5 / 100 = 9.290925, stored as 9.291. Math.Round uses banker's rounding
            // at exact midpoints.
            FineWt = ((obj.Weight - obj.LessWt) * (obj.Melting + obj.Wastage)) / 100;
            FineWt = Math.Round(FineWt, 3);
            // Profit receives positive figures here; JobWorkReceipt.DeleteJobWork later passes
            // negated figures with the same code 6.
            objProfit.UpdateProfit(6, obj.ItemID, obj.Weight, obj.LessWt, FineWt, obj.TotalRs, dbTrans);

            // Each less item is tied to both JWID and the new retID, so this loop must follow the
            // detail save; an empty LessItemList writes nothing.
            for (int j = 0; j < obj.LessItemList.Count; j++)
            {
                DbParameter[] paramArray1 = new DbParameter[5];
                paramArray1[0] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
                paramArray1[1] = GenericDAL.PrepareParameter("JWDetailID", DbType.Int64, retID);
                paramArray1[2] = GenericDAL.PrepareParameter("JadatarItemID", DbType.Int32, obj.LessItemList[j].LessItemID);
                paramArray1[3] = GenericDAL.PrepareParameter("No", DbType.Decimal, obj.LessItemList[j].No);
                paramArray1[4] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.LessItemList[j].Weight);

                objdsJobWorkReceipt.SaveJWLessItem(paramArray1, dbTrans);
            }

        }

        public DataTable GetJobWorkDetailForProfit(Int64 JWID)
        {
            // This empty table is replaced by the one returned from the data call.
            DataTable dt = new DataTable();

            DbParameter[] paramArray = new DbParameter[1];
            paramArray[0] = GenericDAL.PrepareParameter("JWID", DbType.Int64, JWID);
            dsJobWorkReceipt objdsJobWorkReceipt = new dsJobWorkReceipt();
            dt = objdsJobWorkReceipt.GetJobWorkDetailForProfit(paramArray);

            return dt;
        }

    }
}
