/*
 * Provides the business layer for interest voucher detail rows. Each method builds named
 * parameters with the shared GenericDAL helper and passes them to a new dsEAIntVoucherDetail. The
 * write methods run inside a DbTransaction supplied by the caller, which also commits or rolls it
 * back. SaveVouTransDetail loops over a list and calls SaveVoucherTrans once per row.
 */
using System;
using System.Data;
using System.Data.Common;
namespace FentaNia.BLL
{
    public class EAIntVoucherDetail : FentaNia.BOProperties.EAIntVoucherDetail
    {

        /// <summary>
        /// One parameter helper per instance, reused by every method, while each method creates its
        /// own data-access object.
        /// </summary>
        FentaNiaLib.DAL.GenericDAL GenericDAL = new FentaNiaLib.DAL.GenericDAL();

        public EAIntVoucherDetail()
        {

        }

        /// <summary>
        /// Saves the rows in list order and stamps each one with VouID, whatever voucher id the row
        /// holds. An empty list writes nothing. A failure partway leaves the earlier rows pending
        /// in dbTrans for the caller to roll back.
        /// </summary>
        public void SaveVouTransDetail(System.Int64 VouID, System.Collections.Generic.List<EAIntVoucherDetail> ObjVouTrans, int CompanyID, int CompanyYearID, System.Data.Common.DbTransaction dbTrans)
        {
            for (int i = 0; i < ObjVouTrans.Count; i++)
            {
                SaveVoucherTrans((ObjVouTrans[i]), VouID, dbTrans);
            }
        }

        public void SaveVoucherTrans(EAIntVoucherDetail objVouTrans, long VoucherID, DbTransaction dbTrans)
        {
            int i = 0;
            // The array holds exactly eight entries. The last assignment does not increment i, so
            // i ends at 7. Adding a field means growing the array as well.
            DbParameter[] arrPara = new DbParameter[8];
            arrPara[i++] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VoucherID);
            arrPara[i++] = GenericDAL.PrepareParameter("CrDbAmt", DbType.Decimal, objVouTrans.CrDbAmt);
            arrPara[i++] = GenericDAL.PrepareParameter("FromDate", DbType.DateTime, objVouTrans.FromDate);
            arrPara[i++] = GenericDAL.PrepareParameter("ToDate", DbType.DateTime, objVouTrans.ToDate);
            arrPara[i++] = GenericDAL.PrepareParameter("SrNo", DbType.Int32, objVouTrans.SrNo);
            arrPara[i++] = GenericDAL.PrepareParameter("IntAmt", DbType.Decimal, objVouTrans.IntAmt);
            arrPara[i++] = GenericDAL.PrepareParameter("ROI", DbType.Decimal, objVouTrans.ROI);
            arrPara[i] = GenericDAL.PrepareParameter("Principal", DbType.Decimal, objVouTrans.Principal);

            FentaNia.DAL.dsEAIntVoucherDetail ds = new FentaNia.DAL.dsEAIntVoucherDetail();
            ds.SaveVoucherTrans(arrPara, dbTrans);
        }

        /// <summary>
        /// Removes every detail row for the voucher inside the caller's transaction. A caller
        /// rewriting a voucher would run this before SaveVouTransDetail.
        /// </summary>
        public void DeleteVoucherTrans(long VouID, DbTransaction dbTrans)
        {
            System.Data.Common.DbParameter[] arrPara = new System.Data.Common.DbParameter[1];
            arrPara[0] = GenericDAL.PrepareParameter("VoucherID", DbType.Int64, VouID);
            FentaNia.DAL.dsEAIntVoucherDetail ds = new FentaNia.DAL.dsEAIntVoucherDetail();
            ds.DeleteVoucherTrans(arrPara, dbTrans);
        }

        /// <summary>
        /// Runs without a transaction. RefType is sent as a single byte.
        /// </summary>
        public DataTable GetAccountTransAmountByRefID(Int64 RefID, byte RefType)
        {
            DbParameter[] arrpar = new DbParameter[2];
            arrpar[0] = GenericDAL.PrepareParameter("RefID", DbType.Int64, RefID);
            arrpar[1] = GenericDAL.PrepareParameter("RefType", DbType.Byte, RefType);
            FentaNia.DAL.dsEAIntVoucherDetail ds = new FentaNia.DAL.dsEAIntVoucherDetail();
            return ds.GetAccountTransAmountByRefID(arrpar);
        }

        public void UpdateAccountOpeningBalance(int AccID, decimal Amount, int CompanyID, DbTransaction dbTrans)
        {
            DbParameter[] arrpar = new DbParameter[3];
            arrpar[0] = GenericDAL.PrepareParameter("AccID", DbType.Int32, AccID);
            arrpar[1] = GenericDAL.PrepareParameter("Amount", DbType.Decimal, Amount);
            arrpar[2] = GenericDAL.PrepareParameter("CompanyID", DbType.Int32, CompanyID);

            FentaNia.DAL.dsEAIntVoucherDetail ds = new FentaNia.DAL.dsEAIntVoucherDetail();
            ds.UpdateAccountOpeningBalance(arrpar, dbTrans);
        }

    }
}
