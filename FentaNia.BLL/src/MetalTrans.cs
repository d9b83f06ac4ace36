/*
 * Turns metal transaction values into named, typed database parameters and hands them to the
 * dsMetalTrans data class, which runs the actual save, weight update or delete. Every method takes
 * a DbTransaction from the caller and passes it through, so several calls can commit or roll back
 * together. SaveMetalTrans reads its values from the object passed in, while DeleteMetalBook reads
 * ProcessID and CompID from the instance it is called on, so those two properties must be set
 * before it runs.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;
using FentaNia.DAL;
using FentaNiaLib.DAL;
namespace FentaNia.BLL
{
    public class MetalTrans : BOProperties.MetalTrans
    {
        /// <summary>
        /// Shared by all three methods to build each parameter; the field is named after its own
        /// type.
        /// </summary>
        GenericDAL GenericDAL = new GenericDAL();
        public void SaveMetalTrans(MetalTrans obj, DbTransaction dbTrans)
        {
            dsMetalTrans objdsMetalTrans = new dsMetalTrans();
            DataTable dt = new DataTable();
            int i = 0;
            // Sized to exactly the ten parameters below; the last assignment uses Params[i]
            // without incrementing because it fills the final slot, index 9.
            DbParameter[] Params = new DbParameter[10];
            Params[i++] = GenericDAL.PrepareParameter("MetalTypeID", DbType.Int32, obj.MetalTypeID);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            Params[i++] = GenericDAL.PrepareParameter("ItemFor", DbType.Int32, obj.ItemFor);
            Params[i++] = GenericDAL.PrepareParameter("MetalWt", DbType.Decimal, obj.MetalWt);
            Params[i++] = GenericDAL.PrepareParameter("MetalTouch", DbType.Decimal, obj.MetalTouch);
            Params[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, obj.AccountID);
            Params[i++] = GenericDAL.PrepareParameter("ProcessTypeID", DbType.Int64, obj.ProcessTypeID);
            Params[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, obj.ProcessID);
            Params[i++] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, obj.CPG);
            Params[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
            objdsMetalTrans.SaveMetalTrans(Params, dbTrans);
        }

        public void UpdateMetalTransWtByID(Int64 MetalTransID,bool PlusMinus, decimal MetalWt, decimal MetalTouch, decimal CPG, DbTransaction dbTrans)
        {
            dsMetalTrans objdsMetalTrans = new dsMetalTrans();
            DataTable dt = new DataTable();
            int i = 0;
            DbParameter[] Params = new DbParameter[5];
            Params[i++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, MetalTransID);
            // The PlusMinus flag is sent under the parameter name Type; how it changes the stored
            // weight is decided by the data layer.
            Params[i++] = GenericDAL.PrepareParameter("Type", DbType.Boolean, PlusMinus);
            Params[i++] = GenericDAL.PrepareParameter("MetalWt", DbType.Decimal, MetalWt);
            Params[i++] = GenericDAL.PrepareParameter("MetalTouch", DbType.Decimal, MetalTouch);
            Params[i] = GenericDAL.PrepareParameter("CPG", DbType.Decimal, CPG);
            objdsMetalTrans.UpdateMetalTransWtByID(Params, dbTrans);
        }

        public void DeleteMetalBook(int MetalTypeID, Int64 ItemID, Int64 AccountID, DbTransaction dbTrans)
        {
            dsMetalTrans objdsMetalTrans = new dsMetalTrans();
            int i = 0;
            DbParameter[] Params = new DbParameter[5];
            Params[i++] = GenericDAL.PrepareParameter("MetalTypeID", DbType.Int32, MetalTypeID);
            Params[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Params[i++] = GenericDAL.PrepareParameter("AccountID", DbType.Int64, AccountID);
            // ProcessID and CompID come from this instance, not from the arguments, so they must
            // be set before the call.
            Params[i++] = GenericDAL.PrepareParameter("ProcessID", DbType.Int32, this.ProcessID);
            Params[i] = GenericDAL.PrepareParameter("CompID", DbType.Int64, this.CompID);
            objdsMetalTrans.DeleteMetalTrans(Params,dbTrans);
        }


    }
}
