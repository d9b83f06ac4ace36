/*
 * Writes and removes metal-book entries inside a transaction supplied by the caller. SaveMetalBook
 * builds seventeen input parameters plus one output parameter. It runs the save through the shared
 * dsEAMetalBook field, then copies the returned ID into MBID. DeleteMetalBook removes entries by
 * reference ID, reference type and year. Neither method commits or rolls back the transaction.
 */
using System;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using FentaNia.DAL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System.Transactions;

namespace FentaNia.BLL
{
    public class EAMetalBook : FentaNia.BOProperties.EAMetalBook
    {
        GenericDAL GenericDAL = new GenericDAL();
        dsEAMetalBook objMB = new dsEAMetalBook();
        /// <summary>
        /// Values come from this instance's own properties, not from objMetalBook, so the fields
        /// must be set on the object whose method is called.
        /// </summary>
        public void SaveMetalBook(EAMetalBook objMetalBook, DbTransaction dbTrans)
        {
            
                DataTable dt = new DataTable();
                int i = 0;
                // Seventeen inputs fill indices 0 to 16. The last assignment uses arrPara[i]
                // without incrementing, so i stays at 17 and later still points at the output
                // slot.
                DbParameter[] arrPara = new DbParameter[18];
                arrPara[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, TransDt);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
                arrPara[i++] = GenericDAL.PrepareParameter("GrossWt", DbType.Decimal, GrossWt);
                arrPara[i++] = GenericDAL.PrepareParameter("LessWt", DbType.Decimal, LessWt);
                arrPara[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, Touch);
                arrPara[i++] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, Wastage);
                arrPara[i++] = GenericDAL.PrepareParameter("FineWt", DbType.Decimal, FineWt);
                arrPara[i++] = GenericDAL.PrepareParameter("Rate", DbType.Decimal, Rate);
                arrPara[i++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, StockValue);
                arrPara[i++] = GenericDAL.PrepareParameter("Qty", DbType.Int32, Qty);
                arrPara[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
                arrPara[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int16, RefType);
                arrPara[i++] = GenericDAL.PrepareParameter("InOut", DbType.Boolean, InOut);
                arrPara[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, Narration);
                arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                arrPara[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int32, CompYearID);
                arrPara[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, AccID);
                // Output parameter seeded with 0, for the data call to fill with the saved entry's
                // ID.
                arrPara[i] = GenericDAL.PrepareParameter("RetMBID", DbType.Int64, ParameterDirection.Output, 0);
                
                objMB.SaveMetalBook(arrPara, dbTrans);
                // Must run after SaveMetalBook so the output parameter holds the value the command
                // produced. The ID is stored in MBID rather than returned.
                MBID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetMBID"));
                

        }

        /// <summary>
        /// RefID and RefType together select the entries, narrowed by CompYearID.
        /// </summary>
        public void DeleteMetalBook(Int64 RefID, Int16 RefType,int CompYearID, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] arrPara = new DbParameter[3];
            arrPara[i++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            arrPara[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int16, RefType);
            arrPara[i++] = GenericDAL.PrepareParameter("CompYearID", DbType.Int16, CompYearID);
            objMB.DeleteMetalBook(arrPara, dbTrans);
        }

      
    }
}
