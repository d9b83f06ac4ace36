/*
 * Persists the line rows of a Nachak lot. SaveNachakDetail turns the fields of the row passed in,
 * not those of this instance, into parameters and writes them through dsNachakDetails.
 * DeleteNachakDetails sends only a LotID. Both methods run inside the caller's transaction and
 * neither commits nor rolls it back, so the caller owns that, as Nachak.SaveRecord does.
 */
using System;
using System.Data;
using System.Data.Common;
namespace FentaNia.BLL
{
    /// <summary>
    /// Instances serve both as the row data passed to SaveNachakDetail and as the object that saves
    /// it.
    /// </summary>
    public class NachakDetail : FentaNia.BOProperties.NachakDetail
    {
        /// <summary>
        /// Per-instance helper for building parameters.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// obj.LotID must already hold the header's id; Nachak.SaveRecord sets it just before each
        /// call, so rows saved from there point at the new lot.
        /// </summary>
        public void SaveNachakDetail(FentaNia.BLL.NachakDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                // 21 slots for the 21 parameters below, filled in order by intCount++; adding a
                // field means enlarging this array too.
                DbParameter[] dbParam = new DbParameter[21];

                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, obj.SrNo);
                dbParam[intCount++] = GenericDAL.PrepareParameter("DetailTypeID", DbType.Int32, obj.DetailTypeID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Date", DbType.DateTime, obj.Date);
                dbParam[intCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                dbParam[intCount++] = GenericDAL.PrepareParameter("UnitPerID", DbType.Int32, obj.UnitPerID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                dbParam[intCount++] = GenericDAL.PrepareParameter("RetWt", DbType.Decimal, obj.RetWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("BagWt", DbType.Decimal, obj.BagWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("NetWt", DbType.Decimal, obj.NetWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Rejection", DbType.Decimal, obj.Rejection);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Scrap", DbType.Decimal, obj.Scrap);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Remarks", DbType.String, obj.Remarks);
                dbParam[intCount++] = GenericDAL.PrepareParameter("LessString", DbType.String, obj.LessString);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, obj.RefType);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                
                FentaNia.DAL.dsNachakDetails objNachak = new DAL.dsNachakDetails();
                objNachak.SaveNachakDetail(dbParam, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Sends only LotID and runs in DbTrans, so if the caller rolls that transaction back the
        /// delete is undone as well.
        /// </summary>
        public void DeleteNachakDetails(long LotID,DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[1];
                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                FentaNia.DAL.dsNachakDetails objNachak = new DAL.dsNachakDetails();
                objNachak.DeleteNachakDetail(dbParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

       
    }
}
