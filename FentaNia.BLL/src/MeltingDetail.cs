/*
 * Writes and removes melting-detail rows for a lot by packing values into database parameters and
 * passing them to the data-access melting-detail class. Both methods run inside a transaction the
 * caller has already opened and never commit or roll it back themselves, so the caller decides
 * when a lot's changes become permanent.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;

namespace FentaNia.BLL
{
   public class MeltingDetail:FentaNia.BOProperties.MeltingDetail
    {
       #region Implements FentaNiaLib.DAL.GenericDAL class object.
       /// <summary>
       /// Each business object builds its own data-access helper, used here only to create typed
       /// parameters.
       /// </summary>
       GenericDAL GenericDAL = new GenericDAL();
       #endregion
       /// <summary>
       /// Sends the six values LotID, ItemID, TypeID, Gross, Touch and Fine from the given object,
       /// not from this instance. The array is sized exactly to six, so adding a column means
       /// enlarging it too.
       /// </summary>
       public void SaveMeltingDetails(MeltingDetail obj, DbTransaction DbTrans)
       {
           try
           {
               int iIndex = 0;
               DbParameter[] param = new DbParameter[6];
               param[iIndex++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
               param[iIndex++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
               param[iIndex++] = GenericDAL.PrepareParameter("TypeID", DbType.Int32, obj.TypeID);
               param[iIndex++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
               param[iIndex++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
               param[iIndex++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);

               FentaNia.DAL.dsMeltingDetail dsMObj = new FentaNia.DAL.dsMeltingDetail();
               dsMObj.SaveMeltingDetails(param, DbTrans);

           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
       /// <summary>
       /// Removes every melting-detail row tied to the given LotID through the caller's
       /// transaction.
       /// </summary>
       public void DeleteMeltingDetails(Int64 LotID, DbTransaction DbTrans)
       {
           try
           {
               int iIndex = 0;
               DbParameter[] param = new DbParameter[1];
               param[iIndex++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);

               FentaNia.DAL.dsMeltingDetail dsMObj = new FentaNia.DAL.dsMeltingDetail();
               dsMObj.DeleteMeltingDetails(param, DbTrans);
           }
           catch (Exception ex)
           {
               throw ex;
           }
       }
    }
}
