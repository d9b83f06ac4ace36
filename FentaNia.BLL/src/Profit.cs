/*
 * Passes per-item profit figures to a dsProfit data-access object. Save and update run inside the
 * caller's transaction and never commit it. The report query runs without a transaction and
 * returns a DataTable. The GenericDAL field is shared across calls, while a new dsProfit is
 * created for each call.
 */
using FentaNiaLib.DAL;
using System;
using System.Data;
using System.Data.Common;

namespace FentaNia.BLL
{
    public class Profit : FentaNia.BOProperties.Profit
    {
        private GenericDAL objDAL = new GenericDAL();

        /// <summary>
        /// Sends purchase and sale weights (gross and fine) as decimals and the two amounts, PurAmt
        /// and SaleAmt, as Int64 for one item.
        /// </summary>
        public void SaveProfit(Profit obj, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[7];
            Params[i++] = objDAL.PrepareParameter("ItemID", DbType.Int64, obj.ItemID);
            Params[i++] = objDAL.PrepareParameter("PurGross", DbType.Decimal, obj.PurGross);
            Params[i++] = objDAL.PrepareParameter("PurFine", DbType.Decimal, obj.PurFine);
            Params[i++] = objDAL.PrepareParameter("PurAmt", DbType.Int64, obj.PurAmt);
            Params[i++] = objDAL.PrepareParameter("SaleAmt", DbType.Int64, obj.SaleAmt);
            Params[i++] = objDAL.PrepareParameter("SaleGross", DbType.Decimal, obj.SaleGross);
            Params[i++] = objDAL.PrepareParameter("SaleFine", DbType.Decimal, obj.SaleFine);

            FentaNia.DAL.dsProfit objProfit = new FentaNia.DAL.dsProfit();
            objProfit.SaveProfit(Params, dbTrans);
        }

        /// <summary>
        /// Sends one movement's gross, less, fine and amount together with PRType and ItemID. How
        /// PRType changes the stored figures is decided inside dsProfit.UpdateProfit.
        /// </summary>
        public void UpdateProfit(Int16 PRType, Int64 ItemID, Decimal Gross, Decimal Less, Decimal Fine, Decimal Amt, DbTransaction dbTrans)
        {
            int i = 0;
            DbParameter[] Params = new DbParameter[6];
            Params[i++] = objDAL.PrepareParameter("PRType", DbType.Int16, PRType);
            Params[i++] = objDAL.PrepareParameter("ItemID", DbType.Int64, ItemID);
            Params[i++] = objDAL.PrepareParameter("Gross", DbType.Decimal, Gross);
            Params[i++] = objDAL.PrepareParameter("Less", DbType.Decimal, Less);
            Params[i++] = objDAL.PrepareParameter("Fine", DbType.Decimal, Fine);
            Params[i++] = objDAL.PrepareParameter("Amt", DbType.Decimal, Amt);

            FentaNia.DAL.dsProfit objProfit = new FentaNia.DAL.dsProfit();
            objProfit.UpdateProfit(Params, dbTrans);
        }

        /// <summary>
        /// dt starts as an empty table and is replaced by the query result. Because the catch
        /// rethrows, a failed query never returns that empty table.
        /// </summary>
        public DataTable GetProfitForReport(int CompanyID, Int64 ItemNameID)
        {
            DataTable dt = new DataTable();
            try
            {
                int i = 0;
                DbParameter[] Params = new DbParameter[2];
                Params[i++] = objDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);
                Params[i++] = objDAL.PrepareParameter("ItemNameID", DbType.Int64, ItemNameID);
                FentaNia.DAL.dsProfit objProfit = new FentaNia.DAL.dsProfit();
                dt = objProfit.GetProfitForReport(Params);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return dt;
        }
    }
}
