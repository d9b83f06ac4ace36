/*
 * Creates and adjusts metal transaction rows within a transaction owned by the caller.
 * SaveMetalTrans sends thirteen inputs and one output parameter, then returns the new row's ID.
 * Callers can pass that ID to the two update methods. UpdateMetalTransWtByID sends MetalWt, Pcs,
 * CPG and a PlusMinus flag in one call. UpdateMetalTransCPGByID sends only CPG. Each method
 * creates its own dsEAMetalTrans and never commits or rolls back.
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
    public class EAMetalTrans : FentaNia.BOProperties.EAMetalTrans
    {
        GenericDAL GenericDAL = new GenericDAL();
        /// <summary>
        /// Reads every value from obj rather than from this instance.
        /// </summary>
        public Int64 SaveMetalTrans(EAMetalTrans obj, DbTransaction dbTrans)
        {
                DataTable dt = new DataTable();
                int i = 0;
                // Inputs occupy indices 0 to 12. The output lands at index 13 through arrPara[i]
                // without an increment, and the same i is reused to read it back.
                DbParameter[] arrPara = new DbParameter[14];
                arrPara[i++] = GenericDAL.PrepareParameter("MetalTypeID", DbType.Int64, obj.MetalTypeID);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                arrPara[i++] = GenericDAL.PrepareParameter("ItemFor", DbType.Int32, obj.ItemFor);
                arrPara[i++] = GenericDAL.PrepareParameter("MetalWt", DbType.Decimal, obj.MetalWt);
                arrPara[i++] = GenericDAL.PrepareParameter("MetalTouch", DbType.Decimal, obj.MetalTouch);
                arrPara[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, obj.AccountID);
                arrPara[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int64, obj.ProcessTypeID);
                arrPara[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int64, obj.ProcessID);
                arrPara[i++] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, obj.CPG);
                arrPara[i++] = GenericDAL.PrepareParameter("CostUnitID", DbType.Int32, obj.CostUnitID);
                arrPara[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, obj.Pcs);
                arrPara[i++] = GenericDAL.PrepareParameter("IsFinished", DbType.Boolean, obj.IsFinished);
                arrPara[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                arrPara[i] = GenericDAL.PrepareParameter("RetMetalTransID", DbType.Int64, ParameterDirection.Output, 0);
                dsEAMetalTrans objMetalTrans = new dsEAMetalTrans();
                objMetalTrans.SaveMetalTrans(arrPara, dbTrans);
                // Read only after the data call, since the output value exists once the command
                // has run.
                Int64 intRetMetalTransID = Convert.ToInt64(GenericDAL.GetParameterValue(arrPara[i], "RetMetalTransID"));
                return (intRetMetalTransID);
        }

        /// <summary>
        /// PlusMinus is sent under the parameter name Type. This method only forwards it and does
        /// not apply it to any weight itself.
        /// </summary>
        public void UpdateMetalTransWtByID(Int64 MetalTransID, Boolean PlusMinus, decimal MetalWt, Decimal CPG, Int64 Pcs, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            int i = 0;
            DbParameter[] arrPara = new DbParameter[5];
            arrPara[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalTransID);
            arrPara[i++] = GenericDAL.PrepareParameter("Type", DbType.Boolean, PlusMinus);
            arrPara[i++] = GenericDAL.PrepareParameter("MetalWt", DbType.Decimal, MetalWt);
            // Pcs is added before CPG, so the array order differs from the argument order.
            arrPara[i++] = GenericDAL.PrepareParameter("Pcs", DbType.Int64, Pcs);
            arrPara[i] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, CPG);
            dsEAMetalTrans objMetalTrans = new dsEAMetalTrans();
            objMetalTrans.UpdateMetalTransWtByID(arrPara, dbTrans);
        }

        /// <summary>
        /// Sends only the row ID and the new CPG value.
        /// </summary>
        public void UpdateMetalTransCPGByID(Int64 MetalTransID, Decimal CPG, DbTransaction dbTrans)
        {
            DataTable dt = new DataTable();
            int i = 0;
            DbParameter[] arrPara = new DbParameter[2];
            arrPara[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalTransID);
            arrPara[i] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, CPG);
            dsEAMetalTrans objMetalTrans = new dsEAMetalTrans();
            objMetalTrans.UpdateMetalTransCPGByID(arrPara, dbTrans);
        }
    }
}
