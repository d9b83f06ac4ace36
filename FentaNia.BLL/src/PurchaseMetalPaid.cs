/*
 * Saves and removes metal paid against a purchase within the caller's transaction, using
 * dsPurchase for both operations.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PurchaseMetalPaid : FentaNia.BOProperties.PurchaseMetalPaid
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// Two objects are used: PurchaseID comes from objPurchaseMetalPaidBL, while weight, touch,
        /// wastage and type come from objPurchaseMetalPaid. This lets one header object supply the
        /// id for each paid line saved.
        /// </summary>
        public void SavePurchaseMetalPaid(FentaNia.BOProperties.PurchaseMetalPaid objPurchaseMetalPaidBL, FentaNia.BOProperties.PurchaseMetalPaid objPurchaseMetalPaid, DbTransaction dbTrans)
        { 
            DbParameter[] Params = new DbParameter[5];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, objPurchaseMetalPaidBL.PurchaseID);
            Params[1] = GenericDAL.PrepareParameter("PaidWeight", DbType.Decimal, objPurchaseMetalPaid.PaidWeight);
            Params[2] = GenericDAL.PrepareParameter("Touch", DbType.Decimal, objPurchaseMetalPaid.Touch);
            Params[3] = GenericDAL.PrepareParameter("Wastage", DbType.Decimal, objPurchaseMetalPaid.Wastage);
            Params[4] = GenericDAL.PrepareParameter("Type", DbType.Int32, objPurchaseMetalPaid.Type);

            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            objPurchase.SavePurchaseMetalPaid(Params, dbTrans);
        }

        /// <summary>
        /// Removes by purchase id through dsPurchase.DeletePurchaseMetalReceive.
        /// </summary>
        public void DeletePurchaseMetalPaid(long PurchaseID, DbTransaction dbTrans)
        {
            DbParameter[] Params = new DbParameter[1];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);

            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            objPurchase.DeletePurchaseMetalReceive(Params, dbTrans);
        }
    }
}
