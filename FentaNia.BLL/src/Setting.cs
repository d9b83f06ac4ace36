/*
 * Writes a company's full set of application settings to the database in one call. The class
 * extends the settings property object, so an instance both holds the values and can save them.
 * SaveSettings reads every value from the object passed in, not from this instance. It builds one
 * ordered parameter array from those properties and hands it, with the caller's transaction, to
 * dsSetting.SaveSettings. Committing or rolling back is left to whoever owns that transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using FentaNiaLib.DAL;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Inherits the settings fields from the property class and adds only the save operation. A
    /// property added to the base class is not written by SaveSettings until a matching parameter
    /// is added below.
    /// </summary>
    public class Setting : FentaNia.BOProperties.Setting
    {
        /// <summary>
        /// Each instance creates its own GenericDAL, and this class uses it only to build
        /// parameters. The database call itself goes through dsSetting.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// The values come from obj, not from this, although passing this works as well. dbTrans
        /// must be an open transaction supplied by the caller, because nothing here begins, commits
        /// or rolls it back.
        /// </summary>
        public void SaveSettings(Setting obj, DbTransaction dbTrans)
        {
            try
            {
                int i = 0;
                // The array has exactly 55 slots, and the lines below fill them one by one through
                // i, ending with i at 55. Adding a setting without raising this size throws
                // IndexOutOfRangeException on the 56th assignment. Removing a setting without
                // lowering it leaves a null slot at the end.
                DbParameter[] param = new DbParameter[Convert.ToInt32(55)];
                param[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                param[i++] = GenericDAL.PrepareParameter("ExtraFieldForBill", DbType.String, obj.ExtraFieldForBill);
                param[i++] = GenericDAL.PrepareParameter("ExtraFieldForPurchase", DbType.Boolean, obj.ExtraFieldForPurchase);
                param[i++] = GenericDAL.PrepareParameter("ConvertRtoF", DbType.Boolean, obj.ConvertRtoF);
                param[i++] = GenericDAL.PrepareParameter("IsExtraInDecimal", DbType.Boolean, obj.IsExtraInDecimal);
                param[i++] = GenericDAL.PrepareParameter("IsLessIsExtra", DbType.Boolean, obj.IsLessIsExtra);
                param[i++] = GenericDAL.PrepareParameter("IsSrNoCusWise", DbType.Boolean, obj.IsSrNoCusWise);
                param[i++] = GenericDAL.PrepareParameter("TaxOnlyFine", DbType.Boolean, obj.TaxOnlyFine);
                param[i++] = GenericDAL.PrepareParameter("WithCheque", DbType.Boolean, obj.WithCheque);
                param[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, obj.WithMfg);
                param[i++] = GenericDAL.PrepareParameter("GST", DbType.Boolean, obj.GST);
                param[i++] = GenericDAL.PrepareParameter("Gold", DbType.Boolean, obj.Gold);
                param[i++] = GenericDAL.PrepareParameter("Silver", DbType.Boolean, obj.Silver);
                param[i++] = GenericDAL.PrepareParameter("Imitation", DbType.Boolean, obj.Imitation);
                param[i++] = GenericDAL.PrepareParameter("NoTouch", DbType.Boolean, obj.NoTouch);
                param[i++] = GenericDAL.PrepareParameter("Rateinline", DbType.Boolean, obj.Rateinline);
                param[i++] = GenericDAL.PrepareParameter("PrintHeaderOnPurJobwork", DbType.Boolean, obj.PrintHeaderOnPurJobwork);
                param[i++] = GenericDAL.PrepareParameter("PrintHeaderOnSaleJobwork", DbType.Boolean, obj.PrintHeaderOnSaleJobwork);
                param[i++] = GenericDAL.PrepareParameter("PrintHeaderOnInvoice", DbType.Boolean, obj.PrintHeaderOnInvoice);
                param[i++] = GenericDAL.PrepareParameter("PrintHeaderOnVoucher", DbType.Boolean, obj.PrintHeaderOnVoucher);
                param[i++] = GenericDAL.PrepareParameter("PrintFooterOnInvoice", DbType.Boolean, obj.PrintFooterOnInvoice);
                param[i++] = GenericDAL.PrepareParameter("PrintFooterOnVoucher", DbType.Boolean, obj.PrintFooterOnVoucher);
                param[i++] = GenericDAL.PrepareParameter("GSTNo", DbType.String, obj.GSTNo);
                param[i++] = GenericDAL.PrepareParameter("PANNo", DbType.String, obj.PANNo);
                param[i++] = GenericDAL.PrepareParameter("Footer1", DbType.String, obj.Footer1);
                param[i++] = GenericDAL.PrepareParameter("Footer2", DbType.String, obj.Footer2);
                param[i++] = GenericDAL.PrepareParameter("Footer3", DbType.String, obj.Footer3);
                param[i++] = GenericDAL.PrepareParameter("Footer4", DbType.String, obj.Footer4);
                param[i++] = GenericDAL.PrepareParameter("Footer5", DbType.String, obj.Footer5);
                param[i++] = GenericDAL.PrepareParameter("RateUnit", DbType.String, obj.RateUnit);
                param[i++] = GenericDAL.PrepareParameter("BillFormatOriginal", DbType.String, obj.BillFormatOriginal);
                param[i++] = GenericDAL.PrepareParameter("BillFormatDuplicate", DbType.String, obj.BillFormatDuplicate);
                param[i++] = GenericDAL.PrepareParameter("PurBillFormatOriginal", DbType.String, obj.PurBillFormatOriginal);
                param[i++] = GenericDAL.PrepareParameter("PurBillFormatDuplicate", DbType.String, obj.PurBillFormatDuplicate);
                param[i++] = GenericDAL.PrepareParameter("JWBillFormat", DbType.String, obj.JWBillFormat);
                param[i++] = GenericDAL.PrepareParameter("PurJWBillFormat", DbType.String, obj.PurJWBillFormat);
                param[i++] = GenericDAL.PrepareParameter("FineDepositBIllFormat", DbType.String, obj.FineDepositBIllFormat);
                param[i++] = GenericDAL.PrepareParameter("FineReceiveBillFormat", DbType.String, obj.FineReceiveBillFormat);
                param[i++] = GenericDAL.PrepareParameter("VoucherPrintFormat", DbType.String, obj.VoucherPrintFormat);
                // The four header and footer heights are sent as Decimal, so fractional sizes keep
                // their precision instead of being cut to whole numbers.
                param[i++] = GenericDAL.PrepareParameter("HeaderHeightInInvoice", DbType.Decimal, obj.HeaderHeightInInvoice);
                param[i++] = GenericDAL.PrepareParameter("FooterHeightInInvoice", DbType.Decimal, obj.FooterHeightInInvoice);
                param[i++] = GenericDAL.PrepareParameter("HeaderHeightInVoucher", DbType.Decimal, obj.HeaderHeightInVoucher);
                param[i++] = GenericDAL.PrepareParameter("FooterHeightInVoucher", DbType.Decimal, obj.FooterHeightInVoucher);
                param[i++] = GenericDAL.PrepareParameter("IsSaveRatecut", DbType.Boolean, obj.IsSaveRatecut);
                param[i++] = GenericDAL.PrepareParameter("NoPcPair", DbType.Boolean, obj.NoPcPair);
                // JWCalculationBy and PrefixLength are the only integer settings besides CompID.
                // They are passed through unchanged, so any range check must happen before this
                // call or in the database.
                param[i++] = GenericDAL.PrepareParameter("JWCalculationBy", DbType.Int32, obj.JWCalculationBy);
                param[i++] = GenericDAL.PrepareParameter("IsTaxRndOff", DbType.Boolean, obj.IsTaxRndOff);
                param[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, obj.IsMg);
                param[i++] = GenericDAL.PrepareParameter("PrefixLength", DbType.Int32, obj.PrefixLength);
                param[i++] =GenericDAL.PrepareParameter("IsSalePurchaseCombine", DbType.Boolean, obj.IsSalePurchaseCombine);
                param[i++] = GenericDAL.PrepareParameter("IsKadaliWastage", DbType.Boolean, obj.IsKadaliWastage);
                param[i++] = GenericDAL.PrepareParameter("IsgurrTouch", DbType.Boolean, obj.IsgurrTouch);
                param[i++] = GenericDAL.PrepareParameter("IsBagItemWise", DbType.Boolean, obj.IsBagItemWise);
                param[i++] = GenericDAL.PrepareParameter("IsCategoryinBill", DbType.Boolean, obj.IsCategoryinBill);
                // InsuranceInformationNote fills the last slot, index 54.
                param[i++] = GenericDAL.PrepareParameter("InsuranceInformationNote", DbType.String, obj.InsuranceInformationNote);

                // dsSetting receives the whole array together with the caller's transaction, so
                // this save joins whatever other work that transaction already holds.
                dsSetting ds = new dsSetting();
                ds.SaveSettings(param, dbTrans);
            }
            catch (Exception ex)
            {
                // Any failure from building parameters or saving reaches the caller, which owns
                // the transaction and decides whether to roll it back.
                throw ex;
            }
        }
    }
}
