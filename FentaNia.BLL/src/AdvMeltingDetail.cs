/*
 * Saves or deletes advance-melting detail rows by packing values into DbParameter arrays for
 * dsAdvMeltingDetail. The work runs inside a transaction supplied by the caller, which owns the
 * commit and the rollback.
 */
using System;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data.Common;
using System.Data;
using System.Web;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json;

namespace FentaNia.BLL
{
    public class AdvMeltingDetail : FentaNia.BOProperties.AdvMeltingDetail
    {
       /// <summary>
       /// Used only to build parameters. The data access objects are created in each call.
       /// </summary>
       GenericDAL GenericDAL = new GenericDAL();

       
       /// <summary>
       /// Reads every value from obj rather than from this instance, so one instance can save any
       /// number of rows. SaveRecord relies on this and sets obj.LotID first. RefType is fixed to
       /// AdvanceMelting.
       /// </summary>
       public void SaveAdvMeltingDetail(AdvMeltingDetail obj, DbTransaction DbTrans)
       {
           try
           {
               int i = 0;

               // 13 slots, one per PrepareParameter call. The last call uses param[i] without
               // incrementing, since index 12 is the final slot.
               DbParameter[] param = new DbParameter[13];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
               param[i++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, obj.TypeID);
               param[i++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
               param[i++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
               param[i++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
               param[i++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
               param[i++] = GenericDAL.PrepareParameter("DetailTypeID", DbType.Int32, obj.DetailTypeID);
               param[i++] = GenericDAL.PrepareParameter("OrderWeight", DbType.Decimal, obj.OrderWeight);
               param[i++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, obj.TransDt);
               param[i++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
               param[i++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, (int)RefType.AdvanceMelting);
               param[i++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
               param[i] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

               dsAdvMeltingDetail ds = new dsAdvMeltingDetail();
               ds.SaveAdvMeltingDetail(param, DbTrans);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }

       /// <summary>
       /// Removes the details of one lot by LotID within the caller's transaction. Nothing is
       /// committed here.
       /// </summary>
       public void DeleteAdvMeltingDetails(long LotID, DbTransaction DbTrans)
       {
           try
           {
               int i = 0;

               DbParameter[] param = new DbParameter[1];
               param[i++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

               dsAdvMeltingDetail ds = new dsAdvMeltingDetail();
               ds.DeleteAdvMeltingDetail(param, DbTrans);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }


    }
}
