/*
 * Builds the parameter arrays for saving and deleting a customer's item-specific wastage and
 * making-charge rows. It passes them, with the caller's open transaction, to the
 * dsCustomerMasterExte data class. Neither method commits or rolls back.
 */
using System;
using FentaNia.DAL;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.BOProperties;

namespace FentaNia.BLL
{
    public  class CustSpeWastMakCharges:FentaNia.BOProperties.CustSpeWastMakCharges 
    {
        private GenericDAL GenericDAL = new GenericDAL();

        #region Save

        public void SaveWastageMakingCharges(FentaNia.BOProperties.CustSpeWastMakCharges obj,DbTransaction dbTrans)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[7];
            // CustID is read from this instance's inherited property, not from obj, so the caller
            // sets it on this object before each save. The other six values come from obj.
            objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            objParam[index++] = GenericDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            objParam[index++] = GenericDAL.PrepareParameter("SpecificWastage", DbType.Decimal, obj.SpecificWastage);
            objParam[index++] = GenericDAL.PrepareParameter("SpecificMakingCharges", DbType.Decimal, obj.SpecificMakCharges);
            objParam[index++] = GenericDAL.PrepareParameter("Ghat", DbType.Decimal, obj.Ghat);
            objParam[index++] = GenericDAL.PrepareParameter("GhatUnit", DbType.Int32, obj.GhatUnit);
            objParam[index++] = GenericDAL.PrepareParameter("MakingChargesUnit", DbType.Int32, obj.MakingChargesUnit);
            dsCustomerMasterExte objCust = new dsCustomerMasterExte();
            objCust.SaveWastageMakingCharges(objParam, dbTrans);
        }

        #endregion
        #region Delete
        /// <summary>
        /// Only CustID is sent, so the rows removed are chosen by customer alone, within the
        /// caller's transaction.
        /// </summary>
        public void DeleteItemWastageMakingCharges(long CustID, DbTransaction dbTrans)
        {
            int index = 0;
            DbParameter[] objParam = new DbParameter[1];
            objParam[index++] = GenericDAL.PrepareParameter("CustID", DbType.Int64, CustID);
            dsCustomerMasterExte objPur = new dsCustomerMasterExte();
            objPur.DeleteItemWastageMakingCharges(objParam,dbTrans);
        }
        #endregion 
    }
}
