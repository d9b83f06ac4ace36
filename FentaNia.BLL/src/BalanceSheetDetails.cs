/*
 * Writes and deletes balance sheet detail rows through dBalanceSheetDetails, always inside a
 * transaction supplied by the caller, which commits or rolls back. BalanceSheet's save loop calls
 * SaveBalanceDetails once per row after the header has its id.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using FentaNia.BOProperties;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class BalanceSheetDetails : BOProperties.BalanceSheetDetails
    {
        GenericDAL GenericDAL = new GenericDAL();
        dsBalanceSheet dsObj = new dsBalanceSheet();
        /// <summary>
        /// The header id comes from the BSID argument, not from obj, so rows attach to whichever
        /// header the caller names. Six values fill the six-slot array, with the last set at
        /// param[icnt] without incrementing.
        /// </summary>
        public void SaveBalanceDetails(long BSID, BalanceSheetDetails obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int icnt = 0;

                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[6];
                param[icnt++] = GenericDAL.PrepareParameter("BSDetailsID", System.Data.DbType.Int64, obj.BSDetailsID);
                param[icnt++] = GenericDAL.PrepareParameter("BSID", System.Data.DbType.Int32, BSID);
                param[icnt++] = GenericDAL.PrepareParameter("BSGroupID", System.Data.DbType.Int32, obj.BSGroupID);
                param[icnt++] = GenericDAL.PrepareParameter("Narration", System.Data.DbType.String, obj.Narration);
                param[icnt++] = GenericDAL.PrepareParameter("Amount", System.Data.DbType.Decimal, obj.Amount);
                param[icnt] = GenericDAL.PrepareParameter("Fine", System.Data.DbType.Decimal, obj.Fine);
                dBalanceSheetDetails objds = new dBalanceSheetDetails();
                objds.SaveBalanceSheetDetails(param, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Removes the details selected by BSID within the caller's transaction, so they are undone
        /// if the caller rolls back.
        /// </summary>
        public void DeleteBalanceSheetDetails(long BSID, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                System.Data.Common.DbParameter[] param = new System.Data.Common.DbParameter[1];
                param[0] = GenericDAL.PrepareParameter("BSID", System.Data.DbType.Int32, BSID);

                dBalanceSheetDetails objds = new dBalanceSheetDetails();
                objds.DeleteBalanceSheetDetails(param, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
