/*
 * Maps process-detail records to stored-procedure parameters and passes them to the
 * dsProcessDetailsNew data class. Saving copies fifty fields from the supplied object into a
 * parameter array in a fixed order, deleting removes details by lot, and the lookup returns a
 * DataTable for a metal transaction ID. The save and delete run inside the caller's DbTransaction,
 * while the lookup takes no transaction argument. Each call creates its own data-class instance,
 * so no state is shared between calls apart from the GenericDAL field.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
    public class ProcessDetailNew : BOProperties.ProcessDetailNew
    {
        /// <summary>
        /// Builds every parameter in this class; there is one instance per ProcessDetailNew object.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Values come from obj rather than from this instance, so the method can save any
        /// ProcessDetailNew passed to it.
        /// </summary>
        public void SaveProcessDetailsNew(ProcessDetailNew obj, DbTransaction dbTrans)
        {
            // Any exception from building parameters or from the data layer is caught and thrown
            // again, so callers still see the failure and can roll back dbTrans.
            try
            {
                int i = 0;
                // The array length matches the fifty assignments below exactly, so adding a field
                // means raising this size, or the extra write goes past the end and throws
                // IndexOutOfRangeException.
                DbParameter[] Params = new DbParameter[50];
                Params[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, obj.ProcessID);
                Params[i++] = GenericDAL.PrepareParameter("IssueTypeID", DbType.Int32, obj.IssueTypeID);
                Params[i++] = GenericDAL.PrepareParameter("IRTypeID", DbType.Int32, obj.IRTypeID);
                Params[i++] = GenericDAL.PrepareParameter("IRDate", DbType.DateTime, obj.IRDate);
                Params[i++] = GenericDAL.PrepareParameter("ISID", DbType.Int64, obj.ISID);
                Params[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                Params[i++] = GenericDAL.PrepareParameter("RetTypeID", DbType.Int32, obj.RetTypeID);
                // The Weight parameter carries the Gross property, not a property named Weight.
                Params[i++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Gross);
                Params[i++] = GenericDAL.PrepareParameter("Less", DbType.Decimal, obj.Less);
                Params[i++] = GenericDAL.PrepareParameter("LessString", DbType.String, obj.LessString);
                Params[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, obj.Pcs);
                Params[i++] = GenericDAL.PrepareParameter("APcs", DbType.Int64, obj.APcs);
                Params[i++] = GenericDAL.PrepareParameter("GhatInML", DbType.Decimal, obj.GhatInML);
                Params[i++] = GenericDAL.PrepareParameter("UnitID", DbType.Int32, obj.UnitID);
                Params[i++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, obj.Ghat);
                Params[i++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, obj.Labour);
                Params[i++] = GenericDAL.PrepareParameter("LabourPerID", DbType.Int32, obj.LabourPerID);
                Params[i++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                Params[i++] = GenericDAL.PrepareParameter("OrderDetails", DbType.String,obj.OrderDetails);
                Params[i++] = GenericDAL.PrepareParameter("Note", DbType.String, obj.Note);
                Params[i++] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, obj.CPG);
                Params[i++] = GenericDAL.PrepareParameter("MetalTypeID", DbType.Int64, obj.MetalTypeID);
                Params[i++] = GenericDAL.PrepareParameter("CatID", DbType.Int32, obj.CatID);
                Params[i++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessNo", DbType.String, obj.ProcessNo);
                Params[i++] = GenericDAL.PrepareParameter("ProcessDate", DbType.DateTime, obj.ProcessDate);
                Params[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                Params[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                Params[i++] = GenericDAL.PrepareParameter("AccID", DbType.Int64, obj.AccID);
                Params[i++] = GenericDAL.PrepareParameter("StatusID", DbType.Int32, obj.StatusID);
                Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int32, obj.ProcessTypeID);
                Params[i++] = GenericDAL.PrepareParameter("StockValue", DbType.Decimal, obj.StockValue);
                Params[i++] = GenericDAL.PrepareParameter("StockMUID", DbType.Int32, obj.StockMUID);
                Params[i++] = GenericDAL.PrepareParameter("SrNoBarcode", DbType.Int32, obj.SrNoBarcode);
                // The lot fields tie each detail row to a lot, which is also the key
                // DeleteProcessDetails sends when removing details.
                Params[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                Params[i++] = GenericDAL.PrepareParameter("LotItemID", DbType.Int64, obj.LotItemID);
                Params[i++] = GenericDAL.PrepareParameter("Pack", DbType.Decimal, obj.Pack);
                Params[i++] = GenericDAL.PrepareParameter("PkgUnitID", DbType.Int64, obj.PkgUnitID);
                Params[i++] = GenericDAL.PrepareParameter("QtyPerPack", DbType.Decimal, obj.QtyPerPack);
                // The Recipe and Return groups carry item, piece and weight values side by side,
                // each with its own On selector (IssueRecipeOn, ReturnRecipeOn).
                Params[i++] = GenericDAL.PrepareParameter("RecipeSrNo", DbType.Int32, obj.RecipeSrNo);
                Params[i++] = GenericDAL.PrepareParameter("RecipeTypeID", DbType.Int32, obj.RecipeTypeID);
                Params[i++] = GenericDAL.PrepareParameter("RecipeItemID", DbType.Int64, obj.RecipeItemID);
                Params[i++] = GenericDAL.PrepareParameter("RecipePc", DbType.Int64, obj.RecipePc);
                Params[i++] = GenericDAL.PrepareParameter("RecipeWt", DbType.Decimal, obj.RecipeWt);
                Params[i++] = GenericDAL.PrepareParameter("IssueRecipeOn", DbType.Int32, obj.IssueRecipeOn);
                Params[i++] = GenericDAL.PrepareParameter("ReturnItemID", DbType.Int64, obj.ReturnItemID);
                Params[i++] = GenericDAL.PrepareParameter("ReturnPc", DbType.Int64, obj.ReturnPc);
                Params[i++] = GenericDAL.PrepareParameter("ReturnWt", DbType.Decimal, obj.ReturnWt);
                Params[i++] = GenericDAL.PrepareParameter("ReturnRecipeOn", DbType.Int32, obj.ReturnRecipeOn);
                // DetailSrNo is the fiftieth parameter and fills index 49, the last slot.
                Params[i++] = GenericDAL.PrepareParameter("DetailSrNo", DbType.Int32, obj.DetailSrNo);
                dsProcessDetailsNew objdsProcessDetails = new dsProcessDetailsNew();
                objdsProcessDetails.SaveProcessDetailsNew(Params, dbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends only the lot ID, so the data layer decides which detail rows of that lot are
        /// removed; it runs in the caller's transaction.
        /// </summary>
        public void DeleteProcessDetails(Int64 LotID, DbTransaction dbTrans)
        {
            int i = 0;
            // A single-slot array holds just the lot key.
            DbParameter[] Params = new DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int32, LotID);
            dsProcessDetailsNew objdsProcessDetails = new dsProcessDetailsNew();
            objdsProcessDetails.DeleteProcessDetailsNew(Params, dbTrans);
        }

        /// <summary>
        /// Sends MetalFormID under the name MetalTransID and returns the DataTable the data layer
        /// produces; unlike the save and delete, no transaction argument is taken.
        /// </summary>
        public DataTable GetMetalTransByID(Int64 MetalFormID)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[1];
            Params[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64,MetalFormID);
            dsProcessDetailsNew objdsProcessDetails = new dsProcessDetailsNew();
            return objdsProcessDetails.GetMetalTransByID(Params);
        }
    }
}
