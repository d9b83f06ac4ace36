/*
 * Deletes the detail rows for a touch ID and saves single detail rows through the dsTouchDetails
 * data class. Each row links a touch to an item and a metal transaction and carries gross, touch
 * and fine values. Both methods run on a transaction supplied by the caller and never commit or
 * roll it back, so its owner decides the outcome of the whole unit of work.
 */
using System;
using System.Data;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    public class TouchDetails : FentaNia.BOProperties.TouchDetails
    {
        #region Methods

        /// <summary>
        /// Any exception is rethrown, so the caller holding dbTrans can roll back.
        /// </summary>
        public void DeleteTouchDetails(Int64 TouchID, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int paramCount = 0;
                System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[1];

                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchID", DbType.Int64, TouchID);

                dsTouchDetails data = new dsTouchDetails();
                data.DeleteTouchDetails(parameters, dbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes one row per call with no output parameter. obj.TouchID must therefore already
        /// hold the parent touch's key, for example the value SaveTouch returns for a new touch.
        /// </summary>
        public void SaveTouchDetails(TouchDetails obj, System.Data.Common.DbTransaction dbTrans)
        {
            try
            {
                int paramCount = 0;
                System.Data.Common.DbParameter[] parameters = new System.Data.Common.DbParameter[6];

                parameters[paramCount++] = GenericDAL.PrepareParameter("TouchID", DbType.Int64, obj.TouchID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("MetalTransID", DbType.Int64, obj.MetalTransID);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Gross", DbType.Decimal, obj.Gross);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, obj.Touch);
                parameters[paramCount++] = GenericDAL.PrepareParameter("Fine", DbType.Decimal, obj.Fine);

                dsTouchDetails data = new dsTouchDetails();
                data.SaveTouchDetails(parameters, dbTrans);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        #region Initialisation

        private FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        #endregion
    }
}
