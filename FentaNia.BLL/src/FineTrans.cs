/*
 * Wraps the data access for fine transactions: saving a transaction record, changing its fine
 * weight, pieces and CPG, deleting the records tied to a reference, and reading one record by ID.
 * Each method builds a DbParameter array with GenericDAL.PrepareParameter and passes it to a new
 * dsFineTrans instance. The write methods run inside the DbTransaction the caller supplies, so
 * several writes can be committed or rolled back together. No exceptions are caught here, so
 * errors from the data layer reach the caller.
 */
using System;
using System.Data;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class FineTrans:FentaNia.BOProperties.FineTrans
    {
        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Saves a fine transaction within the given transaction
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dbTrans"></param>
        public void SaveFineTrans(FineTrans obj, System.Data.Common.DbTransaction dbTrans)
        {
            DataTable dtbl = new DataTable();
            int iParamCounter = 0;
            // There are twelve slots in a fixed order, so adding a field means enlarging the array
            // or the post-incremented counter overruns it. The values come from obj, not from this
            // instance.
            System.Data.Common.DbParameter[] prmFineTrans = new System.Data.Common.DbParameter[12];
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("FineTransID", DbType.Int64, obj.FineTransID);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("TransDate", DbType.DateTime, obj.TransDate);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, obj.AccountID);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("FineWeight", DbType.Decimal, obj.FineWeight);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("InOut", DbType.Boolean, obj.InOut);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, obj.RefID);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("RefDetID", DbType.Int64, obj.RefDetID);
            // DeleteFineTrans passes RefID, RefType and CompanyYearID together. A caller deleting
            // these rows later therefore needs the same three values that were saved here.
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
            prmFineTrans[iParamCounter++] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, obj.CompanyID);
            prmFineTrans[iParamCounter] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, obj.CompanyYearID);

            dsFineTrans da = new dsFineTrans();
            da.SaveFineTrans(prmFineTrans, dbTrans);
        }
        /// <summary>
        /// Updates the fine weight, pieces and CPG of a fine transaction
        /// </summary>
        /// <param name="FineTransID"></param>
        /// <param name="dbTrans"></param>
        public void UpdateFineTransWtByID(long FineTransID, bool PlusMinus, decimal FineWt, decimal CPG, long Pcs, System.Data.Common.DbTransaction dbTrans)
        {
            DataTable dtbl = new DataTable();
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmTrans = new System.Data.Common.DbParameter[5];
            prmTrans[iParamCounter++] = GenericDAL.PrepareParameter("FineTransID", DbType.Int64, FineTransID);
            // PlusMinus is passed under the parameter name Type, so the data layer sees it only by
            // that name.
            prmTrans[iParamCounter++] = GenericDAL.PrepareParameter("Type", DbType.Boolean, PlusMinus);
            prmTrans[iParamCounter++] = GenericDAL.PrepareParameter("FineWt", DbType.Decimal, FineWt);
            prmTrans[iParamCounter++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, Pcs);
            // CPG goes last, at index 4, although it comes before Pcs in the method signature. The
            // order of these assignments, not the signature, fixes the array layout.
            prmTrans[iParamCounter] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, CPG);

            dsFineTrans da = new dsFineTrans();
            da.UpdateFineTransWtByID(prmTrans, dbTrans);
        }
        /// <summary>
        /// Deletes the fine transactions of the given reference
        /// </summary>
        /// <param name="RefID"></param>
        /// <param name="dbTrans"></param>
        public void DeleteFineTrans(long RefID, int RefType, int CompanyYearID, System.Data.Common.DbTransaction dbTrans)
        {
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmTransDetails = new System.Data.Common.DbParameter[3];
            prmTransDetails[iParamCounter++] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            prmTransDetails[iParamCounter++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType);
            // Here the counter is post-incremented on the last slot as well and ends at 3, which
            // has no effect because it is not read again.
            prmTransDetails[iParamCounter++] = GenericDAL.PrepareParameter("CompanyYearID", DbType.Int32, CompanyYearID);

            dsFineTrans da = new dsFineTrans();
            da.DeleteFineTrans(prmTransDetails, dbTrans);
        }
        /// <summary>
        /// Returns the fine transaction with the given ID
        /// </summary>
        /// <param name="FineTransID"></param>
        /// <returns></returns>
        public DataTable GetFineTransByID(long FineTransID)
        {
            dsFineTrans da = new dsFineTrans();
            DataTable dtbl = new DataTable();
            int iParamCounter = 0;
            System.Data.Common.DbParameter[] prmTrans = new System.Data.Common.DbParameter[1];
            prmTrans[iParamCounter] = GenericDAL.PrepareParameter("FineTransID", DbType.Int64, FineTransID);
            // Returns the table dsFineTrans produces. Unlike the write methods, this one takes no
            // transaction argument.
            dtbl = da.GetFineTransByID(prmTrans);
            return dtbl;
        }
    }
}
