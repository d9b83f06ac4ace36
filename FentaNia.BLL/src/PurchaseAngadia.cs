/*
 * Records and removes angadia details attached to a purchase, always inside the caller's
 * transaction. The save goes through dsPurchase with a fixed INSERT operation. The delete goes
 * through dsPurchaseAngadia by purchase id.
 */
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class PurchaseAngadia : FentaNia.BOProperties.PurchaseAngadia
    {
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// PurchaseID is read from the instance this method is called on, while every other value
        /// comes from objPurchaseAngadia. The caller must therefore set PurchaseID on this object,
        /// not only on the argument, before calling.
        /// </summary>
        public void SavePurchaseAngadia(PurchaseAngadia objPurchaseAngadia, DbTransaction dbTrans)
        {
            DbParameter[] Params = new DbParameter[11];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, this.PurchaseID);
            Params[1] = GenericDAL.PrepareParameter("AngID", DbType.Int64, objPurchaseAngadia.AngID);
            Params[2] = GenericDAL.PrepareParameter("CustID", DbType.Int64, objPurchaseAngadia.CustID);
            Params[3] = GenericDAL.PrepareParameter("ReceiptNo", DbType.String, objPurchaseAngadia.ReceiptNo);
            Params[4] = GenericDAL.PrepareParameter("PurchaseAmount", DbType.Decimal, objPurchaseAngadia.PurchaseAmount);
            Params[5] = GenericDAL.PrepareParameter("Charges", DbType.Decimal, objPurchaseAngadia.Charges);
            Params[6] = GenericDAL.PrepareParameter("InsuranceAmount", DbType.Decimal, objPurchaseAngadia.InsuranceAmount);
            Params[7] = GenericDAL.PrepareParameter("IsPaid", DbType.Boolean, objPurchaseAngadia.IsPaid);
            Params[8] = GenericDAL.PrepareParameter("IsVPP", DbType.Boolean, objPurchaseAngadia.IsVPP);
            Params[9] = GenericDAL.PrepareParameter("RefType", DbType.Byte, objPurchaseAngadia.RefType);
            // OperationType is fixed to "INSERT", so this method only ever asks the command to add
            // a row.
            Params[10] = GenericDAL.PrepareParameter("OperationType", DbType.String, "INSERT");            

            FentaNia.DAL.dsPurchase objPurchase = new FentaNia.DAL.dsPurchase();
            objPurchase.SavePurchaseAngadia(Params, dbTrans);
        }

        /// <summary>
        /// Removes by purchase id alone, so the command acts on every angadia row of that purchase
        /// rather than one receipt.
        /// </summary>
        public void DeletePurchaseAngadia(long PurchaseID, DbTransaction dbTrans)
        {
            DbParameter[] Params = new DbParameter[1];
            Params[0] = GenericDAL.PrepareParameter("PurchaseID", DbType.Int64, PurchaseID);

            FentaNia.DAL.dsPurchaseAngadia objPurchaseAngadia = new FentaNia.DAL.dsPurchaseAngadia();
            objPurchaseAngadia.DeletePurchaseAngadia(Params, dbTrans);
        }
    }
}
