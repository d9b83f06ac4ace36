/*
 * Moves company settings between settings objects and the data layer. Each method turns its input
 * into a named DbParameter array with GenericDAL.PrepareParameter and passes that array to a new
 * dsCompanySetting. Write methods open a transaction from GenericDAL and hand it over with the
 * parameters. They commit when the data-layer call returns, and otherwise roll back and rethrow,
 * so callers always see the failure. Read methods run without a transaction and return the
 * DataTable or DataSet the data layer gives back unchanged. SaveCompanySetting sends the whole
 * settings set at once, while the other update methods each send one small group of values keyed
 * by CompID.
 */
using System;
using FentaNiaLib.DAL;
using System.Data;
using System.Data.Common;
using FentaNia.DAL;

namespace FentaNia.BLL
{
    /// <summary>
    /// Extends the property-only base type of the same name, so an instance both carries setting
    /// values and saves or loads them. SaveCompanySetting and UpdateComanySetting read most values
    /// from the object passed in, but some also read or write properties of the instance they run
    /// on.
    /// </summary>
    public class CompanySetting:FentaNia.BOProperties.CompanySetting
    {
        /// <summary>
        /// Helper used by every method here to build parameters, open transactions and read output
        /// parameter values back. Each CompanySetting instance creates its own.
        /// </summary>
        private GenericDAL GenericDAL = new GenericDAL();

        /// <summary>
        /// To save company setting
        /// </summary>
        /// <param name="obj">CompanySetting Object</param>
        public void SaveCompanySetting(CompanySetting obj, string TermDetails, string PFList)
        {
            
            // Starts null so the catch block can tell whether a transaction was opened. Here every
            // parameter is prepared before BeginDBTransaction, so an exception while building them
            // reaches the catch with nothing to roll back and is simply rethrown.
            DbTransaction trans = null; 
            try
            {
                // i is the write cursor into dbparams. Each PrepareParameter result goes into slot
                // i and then i advances, so the order of these lines is the order of the array
                // handed to the data layer.
                int i = 0;

                // Sized to exactly the number of assignments below. Counting them all gives 187,
                // so i ends at 187 and no slot is left null. Adding a setting means adding one
                // assignment and raising this size by one. Otherwise the extra write throws
                // IndexOutOfRangeException before any transaction starts. Removing an assignment
                // without shrinking the size leaves a trailing null entry in the array.
                DbParameter[] dbparams = new DbParameter[187];
                // Both identifiers are sent along with the settings. This method does not check
                // either one, so whatever SettingID and CompID obj holds, including zero, reaches
                // the data layer as is.
                dbparams[i++] = GenericDAL.PrepareParameter("SettingID", DbType.Int32, obj.SettingID);
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("IsMg", DbType.Boolean, obj.IsMg);
                // The name sent and the property read are fixed together on each line, and they
                // need not match. Here BillTitle receives obj.BillTitle1, while BillTitle2
                // receives obj.BillTitle2.
                dbparams[i++] = GenericDAL.PrepareParameter("BillTitle", DbType.String, obj.BillTitle1);
                dbparams[i++] = GenericDAL.PrepareParameter("BillTitle2", DbType.String, obj.BillTitle2);
                dbparams[i++] = GenericDAL.PrepareParameter("CrTerm", DbType.String, obj.CrTerm);
                dbparams[i++] = GenericDAL.PrepareParameter("DbTerm", DbType.String, obj.DbTerm);
                dbparams[i++] = GenericDAL.PrepareParameter("RecButTitle", DbType.String, obj.RecButTitle);
                dbparams[i++] = GenericDAL.PrepareParameter("Footer", DbType.String, obj.Footer);
                dbparams[i++] = GenericDAL.PrepareParameter("PayButTitle", DbType.String, obj.PayButTitle);
                dbparams[i++] = GenericDAL.PrepareParameter("WithMfg", DbType.Boolean, obj.WithMfg);
                dbparams[i++] = GenericDAL.PrepareParameter("WithSaleDiamond", DbType.Boolean, obj.WithSaleDiamond);
                dbparams[i++] = GenericDAL.PrepareParameter("WithPurDiamond", DbType.Boolean, obj.WithPurDiamond);
                dbparams[i++] = GenericDAL.PrepareParameter("WithSaleVib", DbType.Boolean, obj.WithSaleVib);
                dbparams[i++] = GenericDAL.PrepareParameter("WithPurVib", DbType.Boolean, obj.WithPurVib);
                dbparams[i++] = GenericDAL.PrepareParameter("IsRateHintOnly", DbType.Boolean, obj.IsRateHintOnly);
                dbparams[i++] = GenericDAL.PrepareParameter("IsRateThreeDigit", DbType.Boolean, obj.IsRateThreeDigit);
                dbparams[i++] = GenericDAL.PrepareParameter("IsPrintRateWithThreeDigit", DbType.Boolean, obj.IsPrintRateWithThreeDigit);
                // RoundOffMethod is a string, RoundOffBase a Decimal and RoundOffUnitID an Int32.
                // All three are stored as given, with no range or consistency check in this
                // method.
                dbparams[i++] = GenericDAL.PrepareParameter("RoundOffMethod", DbType.String, obj.RoundOffMethod);
                dbparams[i++] = GenericDAL.PrepareParameter("UpdateCustRate", DbType.Boolean, obj.UpdateCustRate);
                dbparams[i++] = GenericDAL.PrepareParameter("IsItemWiseBarcode", DbType.Boolean, obj.IsItemWiseBarcode);
                dbparams[i++] = GenericDAL.PrepareParameter("FocusOnDate", DbType.Boolean, obj.FocusOnDate);
                dbparams[i++] = GenericDAL.PrepareParameter("LessWtInPurchase", DbType.Boolean, obj.LessWtInPurchase);
                dbparams[i++] = GenericDAL.PrepareParameter("BillNoClientWise", DbType.Boolean, obj.BillNoClientWise);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowAllFieldsInKarigar", DbType.Boolean, obj.ShowAllFieldsInKarigar);
                dbparams[i++] = GenericDAL.PrepareParameter("SelectCategoryFromItem", DbType.Boolean, obj.SelectCategoryFromItem);
                dbparams[i++] = GenericDAL.PrepareParameter("BranchEnabled", DbType.Boolean, obj.BranchEnabled);
                dbparams[i++] = GenericDAL.PrepareParameter("NegativeStockBillingAllowed", DbType.Boolean, obj.NegativeStockBillingAllowed);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowStockInBill", DbType.Boolean, obj.ShowStockInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowReminder", DbType.Boolean, obj.ShowReminder);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowBagTotalInBill", DbType.Boolean, obj.ShowBagTotalInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowTimeInReports", DbType.Boolean, obj.ShowTimeInReports);
                dbparams[i++] = GenericDAL.PrepareParameter("WithStockMaintenance", DbType.Boolean, obj.WithStockMaintenance);
                dbparams[i++] = GenericDAL.PrepareParameter("ReceiptDetailsInBill", DbType.Boolean, obj.ReceiptDetailsInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("RoundOffBase", DbType.Decimal, obj.RoundOffBase);
                dbparams[i++] = GenericDAL.PrepareParameter("DblConfDel", DbType.Boolean, obj.DblConfDel);
                dbparams[i++] = GenericDAL.PrepareParameter("WithMarko", DbType.Boolean, obj.WithMarko);
                dbparams[i++] = GenericDAL.PrepareParameter("WithWastageInBill", DbType.Boolean, obj.WithWastageInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("WithWastageInPurchase", DbType.Boolean, obj.WithWastageInPurchase);
                dbparams[i++] = GenericDAL.PrepareParameter("AutoFillItem", DbType.Boolean, obj.AutoFillItem);
                dbparams[i++] = GenericDAL.PrepareParameter("LabourUnitID", DbType.Int32, obj.LabourUnitID);
                // The parameter is named PrintAmount but carries obj.PrintAmountID as an Int32.
                dbparams[i++] = GenericDAL.PrepareParameter("PrintAmount", DbType.Int32, obj.PrintAmountID);
                dbparams[i++] = GenericDAL.PrepareParameter("RoundOffUnitID", DbType.Int32, obj.RoundOffUnitID);
                dbparams[i++] = GenericDAL.PrepareParameter("SMSService", DbType.Boolean, obj.SMSService);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowStockInKarigar", DbType.Boolean, obj.ShowStockInKarigar);
                dbparams[i++] = GenericDAL.PrepareParameter("IsPrintAfterSave", DbType.Boolean, obj.IsPrintAfterSave);
                dbparams[i++] = GenericDAL.PrepareParameter("IsPrintAfterAddBarcodeDetail", DbType.Boolean, obj.IsPrintAfterAddBarcodeDetail);
                dbparams[i++] = GenericDAL.PrepareParameter("IsWeightScale", DbType.Boolean, obj.IsWeightScale);
                dbparams[i++] = GenericDAL.PrepareParameter("IsWeightScaleInBill", DbType.Boolean, obj.IsWeightScaleInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("Setting1", DbType.Boolean, obj.Setting1);
                dbparams[i++] = GenericDAL.PrepareParameter("Setting2", DbType.Boolean, obj.Setting2);
                dbparams[i++] = GenericDAL.PrepareParameter("Setting3", DbType.Boolean, obj.Setting3);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowOrderInCasting", DbType.Boolean, obj.ShowOrderInCasting);
                dbparams[i++] = GenericDAL.PrepareParameter("AskSilverRate", DbType.Boolean, obj.AskSilverRate);
                dbparams[i++] = GenericDAL.PrepareParameter("IsRoundOffFineInBill", DbType.Boolean, obj.IsRoundOffFineInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("IsWithParcelCharge", DbType.Boolean, obj.IsWithParcelCharge);
                // RemainingMsg and MinBoxQty are sent as Int32 values straight from obj. Negative
                // or zero values are not rejected here.
                dbparams[i++] = GenericDAL.PrepareParameter("RemainingMsg", DbType.Int32, obj.RemainingMsg);
                dbparams[i++] = GenericDAL.PrepareParameter("MinBoxQty", DbType.Int32, obj.MinBoxQty);
                dbparams[i++] = GenericDAL.PrepareParameter("UniqueNo", DbType.String, obj.UniqueNo);
                dbparams[i++] = GenericDAL.PrepareParameter("Prefix", DbType.String, obj.Prefix);
                dbparams[i++] = GenericDAL.PrepareParameter("SaleRatePer", DbType.Decimal, obj.SaleRatePer);
                // The four SMS template texts are passed as plain strings. This method neither
                // validates nor formats them, and a null template goes to PrepareParameter
                // unchanged.
                dbparams[i++] = GenericDAL.PrepareParameter("BillSMSTemplate", DbType.String, obj.BillSMSTemplate);
                dbparams[i++] = GenericDAL.PrepareParameter("PSMSTemplate", DbType.String, obj.PSMSTemplate);
                dbparams[i++] = GenericDAL.PrepareParameter("RSMSTemplate", DbType.String, obj.RSMSTemplate);
                dbparams[i++] = GenericDAL.PrepareParameter("KarigarSMSTemplate", DbType.String, obj.KarigarSMSTemplate);
                // The material item references are sent as Int64 identifiers, one per configured
                // item. Zero or any other number is passed on unchanged.
                dbparams[i++] = GenericDAL.PrepareParameter("SilverItemID", DbType.Int64, obj.SilverItemID);
                dbparams[i++] = GenericDAL.PrepareParameter("RoopuItemID", DbType.Int64, obj.RoopuItemID);
                // The names shift by one suffix here. The ScrapItemID parameter takes
                // obj.ScrapItemID1, and the ScrapItemID1 parameter takes obj.ScrapItemID2.
                dbparams[i++] = GenericDAL.PrepareParameter("ScrapItemID", DbType.Int64, obj.ScrapItemID1);
                dbparams[i++] = GenericDAL.PrepareParameter("ScrapItemID1", DbType.Int64, obj.ScrapItemID2);
                dbparams[i++] = GenericDAL.PrepareParameter("CopperItemID", DbType.Int64, obj.CopperItemID);
                dbparams[i++] = GenericDAL.PrepareParameter("ZincItemID", DbType.Int64, obj.ZincItemID);
                // GhatItemID is filled from obj.KatodoItemID. This line is the whole mapping
                // between those two names.
                dbparams[i++] = GenericDAL.PrepareParameter("GhatItemID", DbType.Int64, obj.KatodoItemID);
                dbparams[i++] = GenericDAL.PrepareParameter("CadiumItemID", DbType.Int64, obj.CadiumItemID);
                dbparams[i++] = GenericDAL.PrepareParameter("RubberItemID", DbType.Int64, obj.RubberItemID);
                dbparams[i++] = GenericDAL.PrepareParameter("WaxItemID", DbType.Int64, obj.WaxItemID);
                // MasterPieceCatID takes obj.RubberPieceCatID, and WaxCatID on the next line takes
                // obj.WaxPieceCatID.
                dbparams[i++] = GenericDAL.PrepareParameter("MasterPieceCatID", DbType.Int64, obj.RubberPieceCatID);
                dbparams[i++] = GenericDAL.PrepareParameter("WaxCatID", DbType.Int64, obj.WaxPieceCatID);

                dbparams[i++] = GenericDAL.PrepareParameter("IsPriceList", DbType.Boolean, obj.IsPriceList);
                dbparams[i++] = GenericDAL.PrepareParameter("CastingDefaultGroupTypeID", DbType.Int32, obj.CastingDefaultGroupTypeID);
                dbparams[i++] = GenericDAL.PrepareParameter("IsCombinePaymentReceipt", DbType.Boolean, obj.IsCombinePaymentReceipt);
                dbparams[i++] = GenericDAL.PrepareParameter("IsOrnamentInPayRec", DbType.Boolean, obj.IsOrnamentInPayRec);
                dbparams[i++] = GenericDAL.PrepareParameter("IsBarcodeForStock", DbType.Int32, obj.IsBarcodeForStock);
                dbparams[i++] = GenericDAL.PrepareParameter("IsBarcodeForSale", DbType.Boolean, obj.IsBarcodeForSale);
                // Each report setting from AccountDetailsCompact through CastingBill is sent as
                // one string under the report's own name. Their contents are not interpreted or
                // checked in this class.
                dbparams[i++] = GenericDAL.PrepareParameter("AccountDetailsCompact", DbType.String, obj.AccountDetailsCompact);
                dbparams[i++] = GenericDAL.PrepareParameter("AccountDetailsForAccountDateWise", DbType.String, obj.AccountDetailsForAccountDateWise);
                dbparams[i++] = GenericDAL.PrepareParameter("AccountDetailStatementCrDb", DbType.String, obj.AccountDetailStatementCrDb);
                dbparams[i++] = GenericDAL.PrepareParameter("AccountSummary", DbType.String, obj.AccountSummary);
                dbparams[i++] = GenericDAL.PrepareParameter("ReportAddress", DbType.String, obj.ReportAddress);
                dbparams[i++] = GenericDAL.PrepareParameter("Bill", DbType.String, obj.Bill);
                dbparams[i++] = GenericDAL.PrepareParameter("Purchase", DbType.String, obj.Purchase);
                dbparams[i++] = GenericDAL.PrepareParameter("CashBook", DbType.String, obj.CashBook);
                dbparams[i++] = GenericDAL.PrepareParameter("ContactList", DbType.String, obj.ContactList);
                dbparams[i++] = GenericDAL.PrepareParameter("DayBook", DbType.String, obj.DayBook);
                dbparams[i++] = GenericDAL.PrepareParameter("ItemList", DbType.String, obj.ItemList);
                dbparams[i++] = GenericDAL.PrepareParameter("ItemRegister", DbType.String, obj.ItemRegister);
                dbparams[i++] = GenericDAL.PrepareParameter("KarigarAccountCompact", DbType.String, obj.KarigarAccountCompact);
                dbparams[i++] = GenericDAL.PrepareParameter("KarigarAccountSummary", DbType.String, obj.KarigarAccountSummary);
                dbparams[i++] = GenericDAL.PrepareParameter("KarigarIssueReceipt", DbType.String, obj.KarigarIssueReceipt);
                dbparams[i++] = GenericDAL.PrepareParameter("MetalBook", DbType.String, obj.MetalBook);
                dbparams[i++] = GenericDAL.PrepareParameter("OrnamentBook", DbType.String, obj.OrnamentBook);
                dbparams[i++] = GenericDAL.PrepareParameter("PayReceipt", DbType.String, obj.PayReceipt);
                dbparams[i++] = GenericDAL.PrepareParameter("Profit", DbType.String, obj.Profit);
                dbparams[i++] = GenericDAL.PrepareParameter("RateCut", DbType.String, obj.RateCut);
                dbparams[i++] = GenericDAL.PrepareParameter("RegisterDetails", DbType.String, obj.RegisterDetails);
                dbparams[i++] = GenericDAL.PrepareParameter("RegisterSummory", DbType.String, obj.RegisterSummory);
                dbparams[i++] = GenericDAL.PrepareParameter("StockSummary", DbType.String, obj.StockSummary);
                dbparams[i++] = GenericDAL.PrepareParameter("CastingBill", DbType.String, obj.CastingBill);
                dbparams[i++] = GenericDAL.PrepareParameter("IsRefNoInBill", DbType.Boolean, obj.IsRefNoInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("IsVetaran", DbType.Boolean, obj.IsVetaran);
                dbparams[i++] = GenericDAL.PrepareParameter("IsProcessCompulsory", DbType.Boolean, obj.IsProcessCompulsory);
                dbparams[i++] = GenericDAL.PrepareParameter("IsLotNo", DbType.Boolean, obj.IsLotNo);
                dbparams[i++] = GenericDAL.PrepareParameter("IsLessWtInProcess", DbType.Boolean, obj.IsLessWtInProcess);
                dbparams[i++] = GenericDAL.PrepareParameter("RateIsSaleRate", DbType.Boolean, obj.RateIsSaleRate);
                dbparams[i++] = GenericDAL.PrepareParameter("WithVibrator", DbType.Boolean, obj.WithVibrator);
                dbparams[i++] = GenericDAL.PrepareParameter("AmountPer", DbType.Decimal, obj.AmountPer);
                dbparams[i++] = GenericDAL.PrepareParameter("IsCastingProcess", DbType.Decimal, obj.IsCastingProcess);
                dbparams[i++] = GenericDAL.PrepareParameter("IsRoundOffInBill", DbType.Boolean, obj.IsRoundOffInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("AmountDivideBy", DbType.Decimal, obj.AmountDivideBy);
                dbparams[i++] = GenericDAL.PrepareParameter("IsBarcodeDetailsInBill", DbType.Boolean, obj.IsBarcodeDetailsInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("IsAmountInWord", DbType.Boolean, obj.IsAmountInWord);
                dbparams[i++] = GenericDAL.PrepareParameter("RawMaterial", DbType.String, obj.RawMaterial);
                dbparams[i++] = GenericDAL.PrepareParameter("DirectEntryInBill", DbType.Boolean, obj.DirectEntryInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("BarcodeRateFromItemMater", DbType.Boolean, obj.BarcodeRateFromItemMater);
                dbparams[i++] = GenericDAL.PrepareParameter("QtyUnitInAcc", DbType.Boolean, obj.QtyUnitInAcc);
                dbparams[i++] = GenericDAL.PrepareParameter("StockOnlyInPc", DbType.Boolean, obj.StockOnlyInPc);
                dbparams[i++] = GenericDAL.PrepareParameter("IsDoubleEntryAccounting", DbType.Boolean, obj.IsDoubleEntryAccounting);
                dbparams[i++] = GenericDAL.PrepareParameter("WeightInMfg", DbType.Boolean, obj.WeightInMfg);
                dbparams[i++] = GenericDAL.PrepareParameter("OnlyRateEncryptionInMRP", DbType.Boolean, obj.OnlyRateEncryptionInMRP);
                dbparams[i++] = GenericDAL.PrepareParameter("SupplierInItemMaster", DbType.Boolean, obj.SupplierInItemMaster);
                dbparams[i++] = GenericDAL.PrepareParameter("SaleProfitInItemMaster", DbType.Boolean, obj.SaleProfitInItemMaster);
                dbparams[i++] = GenericDAL.PrepareParameter("UseProcessRecipe", DbType.Boolean, obj.UseProcessRecipe);
                dbparams[i++] = GenericDAL.PrepareParameter("QtyCalCInMfg", DbType.Boolean, obj.QtyCalCInMfg);
                dbparams[i++] = GenericDAL.PrepareParameter("MultipleLaborInKarigar", DbType.Boolean, obj.MultipleLaborInKarigar);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowBarcodeSaleRate", DbType.Boolean, obj.ShowBarcodeSaleRate);
                dbparams[i++] = GenericDAL.PrepareParameter("TransportationDetails", DbType.Boolean, obj.TransportationDetails);
                dbparams[i++] = GenericDAL.PrepareParameter("AutoOpenDropDown", DbType.Boolean, obj.AutoOpenDropDown);
                dbparams[i++] = GenericDAL.PrepareParameter("PrintSystemDateInBarcode", DbType.Boolean, obj.PrintSystemDateInBarcode);
                dbparams[i++] = GenericDAL.PrepareParameter("SuppCodeCompulsory", DbType.Boolean, obj.SuppCodeCompulsory);
                dbparams[i++] = GenericDAL.PrepareParameter("FinishedItemStockEffect", DbType.Boolean, obj.FinishedItemStockEffect);
                dbparams[i++] = GenericDAL.PrepareParameter("SFItemStockEffect", DbType.Boolean, obj.SFItemStockEffect);
                dbparams[i++] = GenericDAL.PrepareParameter("SpRateFromFirstBill", DbType.Boolean, obj.SpRateFromFirstBill);
                dbparams[i++] = GenericDAL.PrepareParameter("WeightScaleInBill", DbType.Boolean, obj.WeightScaleInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("CombinePayRec", DbType.Boolean, obj.CombinePayRec);
                dbparams[i++] = GenericDAL.PrepareParameter("UseHSNCode", DbType.Boolean, obj.UseHSNCode);
                dbparams[i++] = GenericDAL.PrepareParameter("UseTax", DbType.Boolean, obj.UseTax);
                dbparams[i++] = GenericDAL.PrepareParameter("DirectEntryWithBarcode", DbType.Boolean, obj.DirectEntryWithBarcode);
                dbparams[i++] = GenericDAL.PrepareParameter("CostPer", DbType.Decimal, obj.CostPer);
                dbparams[i++] = GenericDAL.PrepareParameter("AfterBarcodeScanStopIn", DbType.Int32, obj.AfterBarcodeScanStopIn);
                // Of the three feature strings, the first two go out under names matching their
                // properties. AdminCompanyFeature, the third, is read from obj.CompanyAdmin.
                dbparams[i++] = GenericDAL.PrepareParameter("CompanyFeatures", DbType.String, obj.CompanyFeatures);
                dbparams[i++] = GenericDAL.PrepareParameter("SalesComapnyFeatures", DbType.String, obj.SalesComapnyFeatures);
                dbparams[i++] = GenericDAL.PrepareParameter("AdminCompanyFeature", DbType.String, obj.CompanyAdmin);
                // The FTP address, user name, password and image base URL are passed as plain
                // strings exactly as obj holds them.
                dbparams[i++] = GenericDAL.PrepareParameter("FTPURL", DbType.String, obj.FTPURL);
                dbparams[i++] = GenericDAL.PrepareParameter("FTPUN", DbType.String, obj.FTPUN);
                dbparams[i++] = GenericDAL.PrepareParameter("FTPPWD", DbType.String, obj.FTPPWD);
                dbparams[i++] = GenericDAL.PrepareParameter("FTPImageBaseUrl", DbType.String, obj.FTPImageBaseUrl);


                // TermDetails comes from the method argument of the same name rather than from
                // obj. A null or empty argument is handed straight to PrepareParameter.
                dbparams[i++] = GenericDAL.PrepareParameter("TermDetails", DbType.String, TermDetails);
                // The three single report IDs are sent as Int64. Each has a string-typed
                // counterpart with an s suffix, sent right after them.
                dbparams[i++] = GenericDAL.PrepareParameter("BillReportID", DbType.Int64, obj.BillReportID);
                dbparams[i++] = GenericDAL.PrepareParameter("PurchaseReportID", DbType.Int64, obj.PurchaseReportID);
                dbparams[i++] = GenericDAL.PrepareParameter("RawMaterialReportID", DbType.Int64, obj.RawMaterialReportID);
                
                dbparams[i++] = GenericDAL.PrepareParameter("BillReportIDs", DbType.String, obj.BillReportIDs);
                dbparams[i++] = GenericDAL.PrepareParameter("PurchaseReportIDs", DbType.String, obj.PurchaseReportIDs);
                dbparams[i++] = GenericDAL.PrepareParameter("RawMaterialReportIDs", DbType.String, obj.RawMaterialReportIDs);

                dbparams[i++] = GenericDAL.PrepareParameter("WhatsAppMessageTypeID", DbType.String, obj.WhatsAppMessageTypeID);


                dbparams[i++] = GenericDAL.PrepareParameter("CastingOrderCategoryID", DbType.Int32, obj.CastingOrderCategoryID);
                dbparams[i++] = GenericDAL.PrepareParameter("BarcodePrefixType", DbType.Int32, obj.BarcodePrefixType);
                dbparams[i++] = GenericDAL.PrepareParameter("StockSummaryFormat", DbType.String, obj.StockSummaryFormat);
                // The digit settings for amount, labour, rate and pack are sent as strings, not
                // numbers. Whatever text obj holds reaches the data layer without parsing.
                dbparams[i++] = GenericDAL.PrepareParameter("AmountDigit", DbType.String, obj.AmountDigit);
                dbparams[i++] = GenericDAL.PrepareParameter("LabourDigit", DbType.String, obj.LabourDigit);
                dbparams[i++] = GenericDAL.PrepareParameter("RateDigit", DbType.String, obj.RateDigit);
                dbparams[i++] = GenericDAL.PrepareParameter("PackDigit", DbType.String, obj.PackDigit);
                dbparams[i++] = GenericDAL.PrepareParameter("KarigarToProcessFilter", DbType.Int32, obj.KarigarToProcessFilter);
                dbparams[i++] = GenericDAL.PrepareParameter("DeactivateAction", DbType.Int32, obj.DeactivateAction);
                dbparams[i++] = GenericDAL.PrepareParameter("RefreshTime", DbType.Int32, obj.RefreshTime);
                // The WhatsApp due-list message limit and the interval between messages are Int32
                // values taken from obj without bounds checks.
                dbparams[i++] = GenericDAL.PrepareParameter("WhatsappMaximumMsgLimitInDueList", DbType.Int32, obj.WhatsappMaximumMsgLimitInDueList);
                dbparams[i++] = GenericDAL.PrepareParameter("IntervalBetweenWhatsappMsgInDueList", DbType.Int32, obj.IntervalBetweenWhatsappMsgInDueList);
                dbparams[i++] = GenericDAL.PrepareParameter("PreCostingPrefixLength", DbType.Int32, obj.PreCostingPrefixLength);
                dbparams[i++] = GenericDAL.PrepareParameter("PreCostingNoLength", DbType.Int32, obj.PreCostingNoLength);
                dbparams[i++] = GenericDAL.PrepareParameter("PayRecFormat", DbType.String, obj.PayRecFormat);
                dbparams[i++] = GenericDAL.PrepareParameter("PreCostRateDigits", DbType.String, obj.PreCostRateDigits);
                // PFList, like TermDetails, comes from the method argument rather than from obj.
                dbparams[i++] = GenericDAL.PrepareParameter("PFList", DbType.String, PFList);

                // From here to the end of the list, values are read from the instance this method
                // runs on, not from obj. These are TaxPer, ItemCodeLength, QtyPerPackSeparator,
                // ItemRateRoundOffMethodID, EntryTypeInCatalogApp and the two sales report dates.
                // When obj is a different object, these seven values come from the calling
                // instance.
                dbparams[i++] = GenericDAL.PrepareParameter("TaxPer", DbType.Decimal, TaxPer);

                dbparams[i++] = GenericDAL.PrepareParameter("ItemCodeLength", DbType.Int32, ItemCodeLength);
                dbparams[i++] = GenericDAL.PrepareParameter("QtyPerPackSeparator", DbType.String, QtyPerPackSeparator);
                dbparams[i++] = GenericDAL.PrepareParameter("ItemRateRoundOffMethodID", DbType.Int32, ItemRateRoundOffMethodID);

                
                // EntryTypeInCatalogApp is bound as Int16, the only 16-bit parameter in this list.
                dbparams[i++] = GenericDAL.PrepareParameter("EntryTypeInCatalogApp", DbType.Int16, EntryTypeInCatalogApp);

                // The sales details report date range is saved as part of the full save.
                // UpdateDateFilterForSalesDetailsReport sends the same two parameter names on its
                // own, for one company.
                dbparams[i++] = GenericDAL.PrepareParameter("FromDateForSalesDetailsReport", DbType.DateTime, FromDateForSalesDetailsReport);
                dbparams[i++] = GenericDAL.PrepareParameter("ToDateForSalesDetailsReport", DbType.DateTime, ToDateForSalesDetailsReport);

                // The transaction opens only after the whole array is built. It therefore covers
                // just the single data-layer save call below.
                trans = GenericDAL.BeginDBTransaction();
                dsCompanySetting objDAL = new dsCompanySetting();
                // The data layer receives the parameters and the transaction together. Commit runs
                // only if this call returns without throwing.
                objDAL.SaveCompanySetting(dbparams,trans);
                trans.Commit();
                return;
               
            }
            catch (Exception ex)
            {
                // Rollback runs only when BeginDBTransaction has returned a transaction. The
                // exception is then rethrown, so callers still see the failure.
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// Stores one account-related string for a company. Unlike SaveCompanySetting, this method
        /// opens the transaction before building the parameters. An exception while preparing them
        /// therefore also goes through Rollback.
        /// </summary>
        public void UpdateCompSettingForAccount(int CompID,string AccountString)
        {
            DbTransaction trans = null; 
            try
            {
                trans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Two slots, filled in the order CompID then AccountString. The string is passed
                // as given, including null or empty.
                DbParameter[] dbparams = new DbParameter[2];
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("AccountString", DbType.String, AccountString);
                

                dsCompanySetting objDAL = new dsCompanySetting();
                // The data layer runs under the transaction opened above. Commit only follows when
                // it returns normally.
                objDAL.UpdateCompSettingForAccount(dbparams, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// Replaces only the sales details report date range for one company. It uses the same
        /// parameter names the full save sends for those dates.
        /// </summary>
        public void UpdateDateFilterForSalesDetailsReport(int CompID,DateTime FromDate,DateTime ToDate)
        {
            DbTransaction trans = null;
            try
            {
                trans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Three slots. FromDate is not compared with ToDate here, so a range whose start
                // is after its end is passed through as is.
                DbParameter[] dbparams = new DbParameter[3];
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("FromDateForSalesDetailsReport", DbType.DateTime, FromDate);
                dbparams[i++] = GenericDAL.PrepareParameter("ToDateForSalesDetailsReport", DbType.DateTime, ToDate);
          

                dsCompanySetting objDAL = new dsCompanySetting();
                objDAL.UpdateDateFilterForSalesDetailsReport(dbparams, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// Saves the stock summary options for one company in one transaction. The five flags
        /// arrive as separate arguments rather than through a settings object.
        /// </summary>
        public void UpdateCompSettingForStockSummary(int CompID, bool WithCategory, bool WithQtyPerPackTickInStockSummory, bool WithPackTickInStockSummory, bool WithBarcodeTickInStockSummory, bool WithQtyUnitTickInStockSummory)
        {
            DbTransaction trans = null; 
            try
            {
                trans = GenericDAL.BeginDBTransaction();
                int i = 0;
                // Six slots: CompID first, then the five flags in the same order as the method's
                // arguments.
                DbParameter[] dbparams = new DbParameter[6];
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("WithCategory", DbType.String, WithCategory);
                dbparams[i++] = GenericDAL.PrepareParameter("WithQtyPerPackTickInStockSummory", DbType.Boolean, WithQtyPerPackTickInStockSummory);
                dbparams[i++] = GenericDAL.PrepareParameter("WithPackTickInStockSummory", DbType.Boolean, WithPackTickInStockSummory);
                dbparams[i++] = GenericDAL.PrepareParameter("WithBarcodeTickInStockSummory", DbType.Boolean, WithBarcodeTickInStockSummory);
                dbparams[i++] = GenericDAL.PrepareParameter("WithQtyUnitTickInStockSummory", DbType.Boolean, WithQtyUnitTickInStockSummory);


                dsCompanySetting objDAL = new dsCompanySetting();
                objDAL.UpdateCompSettingForStockSummary(dbparams, trans);

                // Commit follows the data-layer call. If that call throws, the catch block rolls
                // back instead.
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }
        /// <summary>
        /// Stores a process summary string for a company. The SummaryString argument is sent under
        /// the parameter name ProcessSummaryString.
        /// </summary>
        public void UpdateCompSettingForProcessSummary(int CompID, string SummaryString)
        {
            DbTransaction trans = null;
            try
            {
                trans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Two slots, CompID then the summary string. A null or empty string is passed on
                // unchanged.
                DbParameter[] dbparams = new DbParameter[2];
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("ProcessSummaryString", DbType.String, SummaryString);
             

                dsCompanySetting objDAL = new dsCompanySetting();
                objDAL.UpdateCompSettingForProcessSummary(dbparams, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }

        
        /// <summary>
        /// To get company setting or list
        /// </summary>
        /// <param name="CatType">CategoryType</param>
        /// <param name="CompID">Company ID</param>
        /// <param name="Status">Status</param>
        /// <returns>CompanySetting Object or List</returns>
        public DataTable GetCompanySettingList(int CatType, int CompID, byte Status)
        {
            // The read methods fill fixed positions instead of using a cursor. CatType, CompID and
            // Status go to slots 0, 1 and 2, and no transaction is opened.
            DbParameter[] dbparams = new DbParameter[3];
            dbparams[0] = GenericDAL.PrepareParameter("CatType", DbType.Int32, CatType);
            dbparams[1] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
            dbparams[2] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);

            DataTable dt = new DataTable();
            dsCompanySetting objDAL = new dsCompanySetting();
            // The data layer's table becomes the result. No filtering and no copying into
            // properties happens in this class.
            dt = objDAL.GetCompanySettingList(dbparams);
            return dt;

        }

        /// <summary>
        /// To get company setting by CatName
        /// </summary>
        /// <param name="CatName">Setting Name </param>
        /// <param name="Status">Status</param>
        /// <returns></returns>
        public DataTable GetCompanySettingForSearch(string CatName, byte Status)
        {
            // Search by setting name and status. CatName is passed unchanged, with no trimming or
            // wildcard characters added here.
            DbParameter[] dbparams = new DbParameter[2];

            dbparams[0] = GenericDAL.PrepareParameter("CatName", DbType.String, CatName);
            dbparams[1] = GenericDAL.PrepareParameter("Status", DbType.Byte, Status);

            dsCompanySetting objDAL = new dsCompanySetting();
            // The table from the data layer is returned directly to the caller.
            return objDAL.GetCompanySettingForSearch(dbparams);

        }

        /// <summary>
        /// To Get company setting by Company ID
        /// </summary>
        /// <param name="CompanyID">Company ID</param>
        /// <returns></returns>
        public DataSet GetCompanySettingByCompID(int CompanyID)
        {
            // Returns a DataSet rather than a DataTable, so the result can hold more than one
            // table. The only input is the company ID, sent under the name CompID.
            DbParameter[] dbparams = new DbParameter[1];

            dbparams[0] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompanyID);

            dsCompanySetting objDAL = new dsCompanySetting();
            return objDAL.GetCompanySettingByCompID(dbparams);

        }

        /// <summary>
        /// To Update Company Setting
        /// </summary>
        /// <param name="obj">Company Setting object</param>
        /// <returns>Company Id</returns>
        public int UpdateComanySetting(CompanySetting obj)
        {
            // Saves the print and display options for the report whose ID is in obj.BillReportID.
            // It returns the company ID that the data layer places in an output parameter.
            DbTransaction trans = null;
            try
            {
                int i = 0;
                // 27 slots: 26 input parameters filled with i++, then one output parameter written
                // without incrementing. That leaves i at 26, so dbparams[i] still points at the
                // output parameter when its value is read after the call.
                DbParameter[] dbparams = new DbParameter[27];
                // ReportID is taken from obj.BillReportID. This method has no separate report ID
                // input.
                dbparams[i++] = GenericDAL.PrepareParameter("ReportID", DbType.Int64, obj.BillReportID);
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, obj.CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("IsEditBill", DbType.Boolean, obj.IsEditBill);
                dbparams[i++] = GenericDAL.PrepareParameter("IsEditPurchase", DbType.Boolean, obj.IsEditPurchase);
                dbparams[i++] = GenericDAL.PrepareParameter("IsEditRawMaterial", DbType.Boolean, obj.IsEditRawMaterial);
                dbparams[i++] = GenericDAL.PrepareParameter("IsEditBarcode", DbType.Boolean, obj.IsEditBarcode);
                dbparams[i++] = GenericDAL.PrepareParameter("IsCity", DbType.Boolean, obj.IsCity);
                dbparams[i++] = GenericDAL.PrepareParameter("PageNo", DbType.Boolean, obj.PageNo);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowReceiptDetailsOnTheTopOrBottom", DbType.Boolean, obj.ReceiptDetailsOnTheTopOrBottom);
                dbparams[i++] = GenericDAL.PrepareParameter("IsMobile", DbType.Boolean, obj.IsMobile);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowOpeningAndClosingBalance", DbType.Boolean, obj.ShowOpeningAndClosingBalance);
                dbparams[i++] = GenericDAL.PrepareParameter("ReportBillTitle", DbType.String, obj.ReportBillTitle);
                dbparams[i++] = GenericDAL.PrepareParameter("ShowTimeInReports", DbType.Boolean, obj.ShowTimeInReports);
                dbparams[i++] = GenericDAL.PrepareParameter("ReceiptDetailsInBill", DbType.Boolean, obj.ReceiptDetailsInBill);
                dbparams[i++] = GenericDAL.PrepareParameter("TotalIntheFooter", DbType.Boolean, obj.TotalIntheFooter);
                dbparams[i++] = GenericDAL.PrepareParameter("PrintDateAndTime", DbType.Boolean, obj.PrintDateAndTime);
                dbparams[i++] = GenericDAL.PrepareParameter("Footer", DbType.String, obj.Footer);
                dbparams[i++] = GenericDAL.PrepareParameter("ReportCopies", DbType.Int32, obj.ReportCopies);
                dbparams[i++] = GenericDAL.PrepareParameter("ReportCopyType", DbType.Int32, obj.ReportCopyType);
                // The P_ prefixed values form a second set of display options sent alongside the
                // first. Both sets travel in this one call and transaction.
                dbparams[i++] = GenericDAL.PrepareParameter("P_IsMobile", DbType.Boolean, obj.P_IsMobile);
                dbparams[i++] = GenericDAL.PrepareParameter("P_IsCity", DbType.Boolean, obj.P_IsCity);
                dbparams[i++] = GenericDAL.PrepareParameter("P_ShowTotalIntheFooter", DbType.Boolean, obj.P_ShowTotalIntheFooter);
                dbparams[i++] = GenericDAL.PrepareParameter("P_ShowPageNo", DbType.Boolean, obj.P_ShowPageNo);
                dbparams[i++] = GenericDAL.PrepareParameter("P_ShowReceiptDetailsOnTheTopOrBottom", DbType.Boolean, obj.P_ShowReceiptDetailsOnTheTopOrBottom);
                dbparams[i++] = GenericDAL.PrepareParameter("P_ShowOpeningAndClosingBalance", DbType.Boolean, obj.P_ShowOpeningAndClosingBalance);
                dbparams[i++] = GenericDAL.PrepareParameter("PrintPrev", DbType.Boolean, obj.PrintPrev);
                // Output parameter created with initial value 0 and direction Output. Its value is
                // read back after UpdateCompanySetting returns.
                dbparams[i] = GenericDAL.PrepareParameter("RetCompID", DbType.Int32, ParameterDirection.Output, 0);
                trans = GenericDAL.BeginDBTransaction();
                dsCompanySetting objDAL = new dsCompanySetting();
                objDAL.UpdateCompanySetting(dbparams, trans);
                // The output value is read before Commit and stored in this instance's CompID
                // property, which is then returned. If it is still 0, 0 is returned. If it comes
                // back as DBNull, Convert.ToInt32 throws, and that exception rolls the transaction
                // back.
                CompID = Convert.ToInt32(GenericDAL.GetParameterValue(dbparams[i], "RetCompID"));
                trans.Commit();

                return CompID;
            }

            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }

        }

        /// <summary>
        /// Updates one flag and two ID lists for a company. The flag CFIsActiveSetting is sent
        /// under the name WithCategory, the same name UpdateCompSettingForStockSummary uses for its
        /// first option.
        /// </summary>
        public void UpdateCompSettingByCFID(int CompID, bool CFIsActiveSetting, string SubTypeIDs, string CFIDs)
        {
            DbTransaction trans = null;
            try
            {
                trans = GenericDAL.BeginDBTransaction();

                int i = 0;
                // Four slots: CompID, the flag, then SubTypeIDs and CFIDs as strings. The lists
                // are passed as given, so their format and any empty value reach the data layer
                // untouched.
                DbParameter[] dbparams = new DbParameter[4];
                dbparams[i++] = GenericDAL.PrepareParameter("CompID", DbType.Int32, CompID);
                dbparams[i++] = GenericDAL.PrepareParameter("WithCategory", DbType.Boolean, CFIsActiveSetting);
                dbparams[i++] = GenericDAL.PrepareParameter("SubTypeIDs", DbType.String, SubTypeIDs);
                dbparams[i++] = GenericDAL.PrepareParameter("CFIDs", DbType.String, CFIDs);


                dsCompanySetting objDAL = new dsCompanySetting();
                // Runs under the transaction opened at the start of this method. Commit only
                // follows when the call returns normally.
                objDAL.UpdateCompSettingByCFID(dbparams, trans);
                trans.Commit();
            }
            catch (Exception ex)
            {
                if (trans != null) trans.Rollback();
                throw ex;
            }
        }
    }
}
