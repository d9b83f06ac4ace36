/*
 * Carries one company's settings as plain auto-properties: on-off switches, report and template
 * strings, format strings, item and category IDs, and a few numeric limits. Nothing here derives
 * one setting from another or checks that related ones agree. Unset members read as false, 0, null
 * or DateTime.MinValue, so a newly constructed object has every switch off and every ID at 0. The
 * property names are the binding names for any name-based mapping or JSON, so names such as
 * RegisterSummory and SalesComapnyFeatures must be kept exactly as they are.
 */
using System;

namespace FentaNia.BOProperties
{
    public class CompanySetting
    {

        public int SettingID { get; set; }
        public int CompID { get; set; }
        public bool IsMg { get; set; }
        public string BillTitle1 { get; set; }
        public string BillTitle2 { get; set; }
        public string CrTerm { get; set; }
        public string DbTerm { get; set; }
        public string RecButTitle { get; set; }
        public string Footer { get; set; }
        public string ReportBillTitle { get; set; }
        public string PayButTitle { get; set; }
        public bool WithMfg { get; set; }
        public bool WithVibrator { get; set; }
        public bool WithSaleDiamond { get; set; }
        public bool WithPurDiamond { get; set; }
        public bool WithSaleVib { get; set; }
        public bool WithPurVib { get; set; }
        public bool IsRateHintOnly { get; set; }
        public bool IsRateThreeDigit { get; set; }
        public bool IsPrintRateWithThreeDigit { get; set; }
        /// <summary>
        /// The round-off method is free text, so any value is accepted here and readers must
        /// compare it with the strings they expect. ItemRateRoundOffMethodID further down is a
        /// separate Int32 setting.
        /// </summary>
        public string RoundOffMethod { get; set; }
        public bool UpdateCustRate { get; set; }
        public bool SpRateFromFirstBill { get; set; }
        public bool IsItemWiseBarcode { get; set; }
        public bool FocusOnDate { get; set; }
        public bool OnlyRateEncryptionInMRP { get; set; }
        public bool LessWtInPurchase { get; set; }
        public bool BillNoClientWise { get; set; }
        public bool ShowAllFieldsInKarigar { get; set; }
        public bool SelectCategoryFromItem { get; set; }
        public bool BranchEnabled { get; set; }
        public bool NegativeStockBillingAllowed { get; set; }
        public bool ShowStockInBill { get; set; }
        public bool ShowReminder { get; set; }
        public bool ShowBagTotalInBill { get; set; }
        public bool ShowTimeInReports { get; set; }
        public bool WithStockMaintenance { get; set; }
        public bool ReceiptDetailsInBill { get; set; }
        public bool ReceiptDetailsOnTheTopOrBottom { get; set; }
        public bool SetAsDefault { get; set; }
        public bool DirectEntryInBill { get; set; }
        public bool BarcodeRateFromItemMater { get; set; }
        /// <summary>
        /// RoundOffBase defaults to 0, and dividing a decimal by zero throws DivideByZeroException,
        /// so any code that rounds to this base needs a non-zero value first.
        /// </summary>
        public decimal RoundOffBase { get; set; }
        public bool DblConfDel { get; set; }
        public bool WithMarko { get; set; }
        public bool WithWastageInBill { get; set; }
        public bool WithWastageInPurchase { get; set; }
        public bool AutoFillItem { get; set; }
        public bool SMSService { get; set; }
        public bool IsRefNoInBill { get; set; }
        public bool ShowStockInKarigar { get; set; }
        public bool IsPrintAfterSave { get; set; }
        public bool QtyUnitInAcc { get; set; }
        public bool StockOnlyInPc { get; set; }
        public bool IsPrintAfterAddBarcodeDetail { get; set; }
        public bool IsWeightScale { get; set; }
        public bool WeightInMfg { get; set; }
        public bool IsWeightScaleInBill { get; set; }
        public bool Setting1 { get; set; }
        public bool Setting2 { get; set; }
        public bool Setting3 { get; set; }
        public bool ShowOrderInCasting { get; set; }
        public bool AskSilverRate { get; set; }
        public bool IsRoundOffFineInBill { get; set; }
        public bool IsWithParcelCharge { get; set; }
        /// <summary>
        /// RemainingMsg and MinBoxQty are plain ints with no range enforced here, so negatives are
        /// accepted.
        /// </summary>
        public int RemainingMsg { get; set; }
        public int MinBoxQty { get; set; }
        public string UniqueNo { get; set; }
        public string Prefix { get; set; }
        public decimal SaleRatePer { get; set; }
        /// <summary>
        /// AmountDivideBy also defaults to 0, so any division by it needs a non-zero value set
        /// first. AmountPer and SaleRatePer are stored with no link to it.
        /// </summary>
        public decimal AmountDivideBy { get; set; }
        public decimal AmountPer { get; set; }
        /// <summary>
        /// The SMS templates are stored as raw strings, and nothing here validates their content.
        /// </summary>
        public string PSMSTemplate { get; set; }
        public string RSMSTemplate { get; set; }
        public string BillSMSTemplate { get; set; }
        public string KarigarSMSTemplate { get; set; }
        /// <summary>
        /// From here to CastingBill each report gets its own string, stored as given, and null
        /// means it was never set.
        /// </summary>
        public string AccountDetailsCompact { get; set; }
        public string AccountDetailsForAccountDateWise { get; set; }
        public string AccountDetailStatementCrDb { get; set; }
        public string AccountSummary { get; set; }
        public string ReportAddress { get; set; }
        public string Bill { get; set; }
        public string RawMaterial { get; set; }
        public string Purchase { get; set; }
        public string CashBook { get; set; }
        public string ContactList { get; set; }
        public string DayBook { get; set; }
        public string ItemList { get; set; }
        public string ItemRegister { get; set; }
        public string KarigarAccountCompact { get; set; }
        public string KarigarAccountSummary { get; set; }
        public string KarigarIssueReceipt { get; set; }
        public string MetalBook { get; set; }
        public string OrnamentBook { get; set; }
        public string PayReceipt { get; set; }
        public string Profit { get; set; }
        public string RateCut { get; set; }
        public string RegisterDetails { get; set; }
        public string RegisterSummory { get; set; }
        public string StockSummary { get; set; }
        public string CastingBill { get; set; }

        /// <summary>
        /// LabourUnitID, PrintAmountID and RoundOffUnitID are ints whose default of 0 cannot be
        /// told apart from an explicitly stored 0.
        /// </summary>
        public int LabourUnitID { get; set; }
        public int PrintAmountID { get; set; }
        public int RoundOffUnitID { get; set; }
        /// <summary>
        /// The item IDs below, and the two piece category IDs after them, are longs defaulting to
        /// 0, so 0 cannot tell an unset reference from one set to 0.
        /// </summary>
        public long SilverItemID { get; set; }
        public long RoopuItemID { get; set; }
        public long ScrapItemID1 { get; set; }
        public long ScrapItemID2 { get; set; }
        public long CopperItemID { get; set; }
        public long ZincItemID { get; set; }
        public long KatodoItemID { get; set; }
        public long CadiumItemID { get; set; }
        public long RubberItemID { get; set; }
        public long WaxItemID { get; set; }
        public long RubberPieceCatID { get; set; }
        public long WaxPieceCatID { get; set; }
        public bool IsPriceList { get; set; }
        public bool IsCombinePaymentReceipt { get; set; }
        public bool IsCastingProcess { get; set; }
        public bool IsOrnamentInPayRec { get; set; }
        public int CastingDefaultGroupTypeID { get; set; }
        /// <summary>
        /// IsBarcodeForStock is an int while IsBarcodeForSale is a bool, so despite its name
        /// IsBarcodeForStock can hold more than two values and must be compared as a number.
        /// </summary>
        public int IsBarcodeForStock { get; set; }
        public bool IsBarcodeForSale { get; set; }
        public bool IsVetaran { get; set; }
        public bool IsProcessCompulsory { get; set; }
        public bool UseProcessRecipe { get; set; }
        public bool QtyCalCInMfg { get; set; }
        public bool IsLotNo { get; set; }
        public bool IsLessWtInProcess { get; set; }
        public bool RateIsSaleRate { get; set; }
        public bool IsRoundOffInBill { get; set; }
        public bool IsBarcodeDetailsInBill { get; set; }
        public bool IsAmountInWord { get; set; }
        public bool PrintSystemDateInBarcode { get; set; }
        public bool IsDoubleEntryAccounting { get; set; }
        public bool SupplierInItemMaster { get; set; }
        public bool SaleProfitInItemMaster { get; set; }
        public bool MultipleLaborInKarigar { get; set; }
        public bool ShowBarcodeSaleRate { get; set; }
        public bool TransportationDetails { get; set; }
        public bool AutoOpenDropDown { get; set; }
        public bool SuppCodeCompulsory { get; set; }
        public bool FinishedItemStockEffect { get; set; }
        public bool SFItemStockEffect { get; set; }
        public bool WeightScaleInBill { get; set; }
        public bool CombinePayRec { get; set; }
        public bool UseHSNCode { get; set; }
        public bool UseTax { get; set; }
        public bool DirectEntryWithBarcode { get; set; }
        /// <summary>
        /// CostPer is a decimal and AfterBarcodeScanStopIn is an int, and neither has a range
        /// enforced here.
        /// </summary>
        public decimal CostPer { get; set; }
        public int AfterBarcodeScanStopIn { get; set; }
        public int WhatsAppMessageTypeID { get; set; }
        /// <summary>
        /// CompanyFeatures and SalesComapnyFeatures are single strings, so any list they carry is
        /// neither split nor validated here.
        /// </summary>
        public string CompanyFeatures { get; set; }
        public string SalesComapnyFeatures { get; set; }
        //06-05-2017
        public string CompanyAdmin { get; set; }
        //08-05-2017
        public long BillReportID { get; set; }
        /// <summary>
        /// ReportCopies defaults to 0, so a reader that uses it as a copy count gets none unless it
        /// is set.
        /// </summary>
        public int ReportCopies { get; set; }
        public int ReportCopyType { get; set; }
        public long PurchaseReportID { get; set; }
        public long RawMaterialReportID { get; set; }
        public long BarcodeReportID { get; set; }
        /// <summary>
        /// Each single report ID above has a string counterpart here. The string is not parsed, and
        /// nothing keeps it in step with BillReportID, PurchaseReportID, RawMaterialReportID or
        /// BarcodeReportID.
        /// </summary>
        public string BillReportIDs { get; set; }
        public string PurchaseReportIDs { get; set; }
        public string RawMaterialReportIDs { get; set; }
        public string BarcodeReportIDs { get; set; }

        /// <summary>
        /// There is one edit switch for each document kind, and all are off by default.
        /// </summary>
        public bool IsEditBill { get; set; }
        public bool IsEditPurchase { get; set; }
        public bool IsEditRawMaterial { get; set; }
        public bool IsEditBarcode { get; set; }

        //14-07-2017
        public int CastingOrderCategoryID { get; set; }

        public int BarcodePrefixType { get; set; }

        //25-08-2017
        public string StockSummaryFormat { get; set; }
        /// <summary>
        /// StockSummaryFormat and PayRecFormat are free-text formats with no validation here.
        /// </summary>
        public string PayRecFormat { get; set; }

        //29-08-2017
        public int KarigarToProcessFilter { get; set; }

        /// <summary>
        /// PreCostRateDigits is a string, not a number, so any numeric use needs parsing, which
        /// fails on null or empty text.
        /// </summary>
        public string PreCostRateDigits { get; set; }

        //16-10-2017
        public bool IsMobile { get; set; }
        public bool PrintPrev { get; set; }
        public bool IsPurchase { get; set; }
        public bool IsCity { get; set; }
        /// <summary>
        /// TotalIntheFooter, PageNo and OpeningAndClosing are independent of the
        /// ShowTotalIntheFooter, ShowPageNo and ShowOpeningAndClosingBalance flags below and of the
        /// P_ set, and nothing here keeps the three sets in agreement.
        /// </summary>
        public bool TotalIntheFooter { get; set; }
        public bool PageNo { get; set; }
        public bool OpeningAndClosing { get; set; }

        //21-03-2018
        public string FTPURL { get; set; }
        /// <summary>
        /// The FTP values are four separate strings. FTPImageBaseUrl is not derived from FTPURL, so
        /// changing one leaves the other as it was.
        /// </summary>
        public string FTPUN { get; set; }
        public string FTPPWD { get; set; }
        public string FTPImageBaseUrl { get; set; }
        public bool PrintDateAndTime { get; set; }

        //11-05-2018
        public bool ShowTotalIntheFooter { get; set; }
        public bool ShowPageNo { get; set; }
        public bool ShowReceiptDetailsOnTheTopOrBottom { get; set; }
        public bool ShowOpeningAndClosingBalance { get; set; }

        /// <summary>
        /// The P_ flags repeat the Show flags above as a separate set with their own values, and
        /// setting one never changes its twin.
        /// </summary>
        public bool P_IsMobile { get; set; }
        public bool P_IsCity { get; set; }
        public bool P_ShowTotalIntheFooter { get; set; }
        public bool P_ShowPageNo { get; set; }
        public bool P_ShowReceiptDetailsOnTheTopOrBottom { get; set; }
        public bool P_ShowOpeningAndClosingBalance { get; set; }

        //24-07-2018
        public string AmountDigit { get; set; }
        /// <summary>
        /// LabourDigit, RateDigit and PackDigit, like AmountDigit above, are strings. Using them as
        /// counts needs int.Parse or similar, which throws on null or non-numeric text.
        /// </summary>
        public string LabourDigit { get; set; }
        public string RateDigit { get; set; }
        public string PackDigit { get; set; }

        //01-11-2018
        public int DeactivateAction { get; set; }

        //12-11-2018
        //15-10-2018
        public int RefreshTime { get; set; }

        //03-01-2019
        public int WhatsappMaximumMsgLimitInDueList { get; set; }
        /// <summary>
        /// Both WhatsApp limits default to 0, and a 0 is stored as is, so the reader decides
        /// whether it means none or unlimited.
        /// </summary>
        public int IntervalBetweenWhatsappMsgInDueList { get; set; }

        //09-05-2019
        public int PreCostingNoLength { get; set; }
        //09-05-2019
        public int PreCostingPrefixLength { get; set; }

        /// <summary>
        /// This company-level TaxPer is a separate value from TaxPer on Bill and BillDetail, and
        /// nothing copies it across here.
        /// </summary>
        public decimal TaxPer { get; set; }

        /// <summary>
        /// ItemCodeLength is an int with no range enforced, so 0 and negatives are accepted.
        /// </summary>
        public int ItemCodeLength { get; set; }

        //2021-04-20
        public string QtyPerPackSeparator { get; set; }

        //27-10-2021
        public Int32 ItemRateRoundOffMethodID { get; set; }

        //05-08-2023
        public Int16 EntryTypeInCatalogApp { get; set; }

        //30-08-2023
        public DateTime FromDateForSalesDetailsReport { get; set; } 
        /// <summary>
        /// Both report dates are non-nullable and default to DateTime.MinValue, and nothing here
        /// ensures that FromDateForSalesDetailsReport is not after ToDateForSalesDetailsReport.
        /// </summary>
        public DateTime ToDateForSalesDetailsReport { get; set; }
    }

}
