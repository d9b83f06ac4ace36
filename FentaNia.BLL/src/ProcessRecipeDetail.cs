/*
 * Saves and deletes the detail rows of a process recipe inside a transaction supplied by the
 * caller, and fetches a register report. Each method builds a DbParameter array with
 * GenericDAL.PrepareParameter and passes it to a new dsProcessRecipeDetail.
 * ProcessRecipe.SaveRecord calls SaveProcessRecipeDetails once per row after setting each row's
 * PRID.
 */
using System;

namespace FentaNia.BLL
{
    public class ProcessRecipeDetail : FentaNia.BOProperties.ProcessRecipeDetail
    {
        /// <summary>
        /// Per-instance helper used only to build the parameter arrays.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Reads every value from obj, not from this instance, so one object can save many rows.
        /// obj.PRID must already hold the header id, and nothing is committed here.
        /// </summary>
        public void SaveProcessRecipeDetails(ProcessRecipeDetail obj, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int count = 0;
                // Twelve values are sent, so the array is sized 12; adding a field means changing
                // both.
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[12];
                Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, obj.PRID);
                Parameters[count++] = GenericDAL.PrepareParameter("IRTypeID", System.Data.DbType.Int32, obj.IRTypeID);
                Parameters[count++] = GenericDAL.PrepareParameter("ItemID", System.Data.DbType.Int64, obj.ItemID);
                Parameters[count++] = GenericDAL.PrepareParameter("Pc", System.Data.DbType.Int64, obj.Pc);
                Parameters[count++] = GenericDAL.PrepareParameter("MUID", System.Data.DbType.Int32, obj.MUID);
                Parameters[count++] = GenericDAL.PrepareParameter("Weight", System.Data.DbType.Decimal, obj.Weight);
                Parameters[count++] = GenericDAL.PrepareParameter("Remark", System.Data.DbType.String, obj.Remark);
                // The detail's ProcessID is sent under the name IRProcessID.
                Parameters[count++] = GenericDAL.PrepareParameter("IRProcessID", System.Data.DbType.Int64, obj.ProcessID);
                Parameters[count++] = GenericDAL.PrepareParameter("QtyStockC", System.Data.DbType.Int64, obj.QtyStockC);
                Parameters[count++] = GenericDAL.PrepareParameter("WeightStockC", System.Data.DbType.Decimal, obj.WeightStockC);
                Parameters[count++] = GenericDAL.PrepareParameter("WtPerQtyID", System.Data.DbType.Int32, obj.WtPerQtyID);
                Parameters[count++] = GenericDAL.PrepareParameter("WtPerQty", System.Data.DbType.Decimal, obj.WtPerQty);
                FentaNia.DAL.dsProcessRecipeDetail DAL = new FentaNia.DAL.dsProcessRecipeDetail();
                DAL.SaveProcessRecipeDetails(Parameters, DbTrans);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deletes by PRID inside the caller's transaction; the caller decides whether to commit or
        /// roll back.
        /// </summary>
        public void DeleteProcessRecipeDetails(long PRID, System.Data.Common.DbTransaction DbTrans)
        {
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[1];
                Parameters[count++] = GenericDAL.PrepareParameter("PRID", System.Data.DbType.Int64, PRID);
                FentaNia.DAL.dsProcessRecipeDetail DAL = new FentaNia.DAL.dsProcessRecipeDetail();
                DAL.DeleteProcessRecipeDetails(Parameters, DbTrans);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Uses no transaction. ProcessRecipeNo is the second argument but is added last to the
        /// array, after the two dates.
        /// </summary>
        public System.Data.DataTable GetKarigarRegisterForReport(string Name, string ProcessRecipeNo, System.DateTime FromDate, System.DateTime ToDate)
        {
            try
            {
                int count = 0;
                System.Data.Common.DbParameter[] Parameters = new System.Data.Common.DbParameter[4];
                Parameters[count++] = GenericDAL.PrepareParameter("Name", System.Data.DbType.String, Name);
                Parameters[count++] = GenericDAL.PrepareParameter("FromDate", System.Data.DbType.DateTime, FromDate);
                Parameters[count++] = GenericDAL.PrepareParameter("ToDate", System.Data.DbType.DateTime, ToDate);
                Parameters[count++] = GenericDAL.PrepareParameter("ProcessRecipeNo", System.Data.DbType.String, ProcessRecipeNo);
                FentaNia.DAL.dsProcessRecipeDetail DAL = new FentaNia.DAL.dsProcessRecipeDetail();
                return DAL.GetKarigarRegisterForReport(Parameters);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

    }
}
