/*
 * Saves and removes GST purchase detail rows for one purchase. Each call's values become named
 * database parameters, which go to dsGSTPurchaseDetails inside a transaction the caller supplies.
 * Neither method begins, commits or rolls back that transaction, so the caller decides whether a
 * save or delete is kept.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL.EasyAccount;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using Newtonsoft.Json;
using System.Data.SqlClient;

namespace FentaNia.BLL.EasyAccount
{
    public class GSTPurchaseDetails : FentaNia.BOProperties.GSTPurchaseDetails
    {
        /// <summary>
        /// Used in this class only to build parameters. It is never used to open or end a
        /// transaction.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();
        /// <summary>
        /// Writes one detail line. The purchase key comes from RetPurchaseID, not from obj. The
        /// array has exactly 14 slots and the 14 PrepareParameter calls fill one each, so a new
        /// field needs a larger array or its assignment throws IndexOutOfRangeException.
        /// </summary>
        public void SaveEAGSTPurchaseDetails(Int64 RetPurchaseID, GSTPurchaseDetails obj, DbTransaction dbTrans)
        {
            try
            {
                Int32 iCol = 0;
                DbParameter[] dbParam = new DbParameter[14];
                dbParam[iCol++] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, RetPurchaseID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("ItemName", DbType.String, obj.ItemName);
                dbParam[iCol++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                dbParam[iCol++] = GenericDAL.PrepareParameter("MUUnitID", DbType.Int32, obj.MUUnitID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, obj.Rate);
                dbParam[iCol++] = GenericDAL.PrepareParameter("Discount", DbType.Decimal, obj.Discount);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TaxID", DbType.Int32, obj.TaxID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TaxPer", DbType.Decimal, obj.TaxPer);
                dbParam[iCol++] = GenericDAL.PrepareParameter("TaxAmount", DbType.Decimal, obj.TaxAmount);

                dbParam[iCol++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                dbParam[iCol++] = GenericDAL.PrepareParameter("HSNCode", DbType.String, obj.HSNCode);
                dbParam[iCol++] = GenericDAL.PrepareParameter("ITCEligibilityID", DbType.Int32, obj.ITCEligibilityID);
                dbParam[iCol++] = GenericDAL.PrepareParameter("Note", DbType.String, obj.Note);
                dbParam[iCol++] = GenericDAL.PrepareParameter("IsTaxRoundoff", DbType.String, obj.IsTaxRoundoff);
             
                dsGSTPurchaseDetails DsGSTPurchaseDetails = new dsGSTPurchaseDetails();
                DsGSTPurchaseDetails.SaveGSTPurchaseDetails(dbParam, dbTrans);
            }

            catch (Exception ex)
            {
                // Any failure goes back to the caller, who owns dbTrans and decides whether to
                // roll it back.
                throw ex;
            }
        }

        /// <summary>
        /// Sends the purchase key as the only parameter. dsGSTPurchaseDetails decides which detail
        /// rows match and are removed.
        /// </summary>
        public void DeleteEAGSTPurchaseDetails(Int64 PurchaseID, DbTransaction dbTrans)
        {
            try
            {
                Int32 iCol = 0;
                DbParameter[] dbParam = new DbParameter[1];
                dbParam[iCol++] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);

                dsGSTPurchaseDetails DsGSTPurchaseDetails = new dsGSTPurchaseDetails();
                DsGSTPurchaseDetails.DeleteGSTPurchaseDetails(dbParam,dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
