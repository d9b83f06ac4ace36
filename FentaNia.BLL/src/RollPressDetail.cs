/*
 * Persists and removes the detail rows of a roll-press lot through dsRollPressDetail, using the
 * transaction the caller passes in. SaveRollPressDetail builds its parameters from the row passed
 * as obj, except RefType, which is fixed here. DeleteRollPressDetails sends only the LotID.
 * Neither method commits or rolls back, so the caller decides whether the work is kept.
 */
using System;
using System.Data;
using System.Data.Common;
namespace FentaNia.BLL
{
    public class RollPressDetail : FentaNia.BOProperties.RollPressDetail
    {
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        /// <summary>
        /// Sixteen parameters fill the sixteen slots in order. Values come from obj, and nothing is
        /// written until the caller's transaction commits.
        /// </summary>
        public void SaveRollPressDetail(FentaNia.BLL.RollPressDetail obj, DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[16];

                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, obj.LotID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("DetailTypeID", DbType.Int32, obj.DetailTypeID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("OrderWt", DbType.Decimal, obj.OrderWt);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Weight", DbType.Decimal, obj.Weight);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Qty", DbType.Decimal, obj.Qty);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Labour", DbType.Decimal, obj.Labour);
                dbParam[intCount++] = GenericDAL.PrepareParameter("LabourPer", DbType.Int32, obj.LabourPer);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, obj.Amount);
                dbParam[intCount++] = GenericDAL.PrepareParameter("TransDt", DbType.DateTime, obj.TransDt);
                // RefType is taken from RefType.RollPress rather than from obj, so each row
                // written here carries that reference type whatever the caller set.
                dbParam[intCount++] = GenericDAL.PrepareParameter("RefType", DbType.Int32, RefType.RollPress);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, obj.CustID);
                dbParam[intCount++] = GenericDAL.PrepareParameter("Narration", DbType.String, obj.Narration);
                dbParam[intCount++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);

                FentaNia.DAL.dsRollPressDetail objDal = new DAL.dsRollPressDetail();
                objDal.SaveRollPressDetail(dbParam, DbTrans);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Deletes by LotID inside DbTrans; a rollback by the caller undoes it.
        /// </summary>
        public void DeleteRollPressDetails(long LotID, DbTransaction DbTrans)
        {
            try
            {
                int intCount = 0;
                DbParameter[] dbParam = new DbParameter[1];
                dbParam[intCount++] = GenericDAL.PrepareParameter("LotID", DbType.Int64, LotID);
                FentaNia.DAL.dsRollPressDetail objDal = new DAL.dsRollPressDetail();
                objDal.DeleteRollPressDetail(dbParam, DbTrans);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
