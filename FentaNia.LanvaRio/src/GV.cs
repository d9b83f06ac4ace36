/*
 * Holds the program's shared settings, labels, IDs and session values as public static fields,
 * along with two helper methods. Every field here is mutable and shared across the whole process.
 * The initializers only supply defaults when the type is first used, and any code may overwrite
 * them later. ToList copies DataTable rows onto new objects by matching column names and types to
 * property names and types through reflection. GetSMSMessage builds a notification text for a
 * voucher type from the template fields, CompanyName, MobileNo and, for process vouchers,
 * CompProcessList.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Configuration;
using System.IO;

namespace FentaNia.LanvaRio
{
    public partial class GV
    {
        /// <summary>
        /// One DataSet instance is created when the type initializes and is shared by every reader.
        /// Code that adds or clears tables here changes what all other callers see.
        /// </summary>
        public static DataSet dsInitial = new DataSet();
        /// <summary>
        /// The version and server strings start empty, so a reader before assignment gets an empty
        /// string rather than null.
        /// </summary>
        public static string FileVersion = "";
        public static string ApplicationVersion = "";
        public static string Server = "";

        /// <summary>
        /// These are the default captions for the receipt and payment buttons. They are separate
        /// fields from the Receipt and Payment terms further down, so changing one does not change
        /// the other.
        /// </summary>
        public static string RecButTitle = "Receipt";
        public static string PayButTitle = "Payment";
        public static string SummaryString = "";
        /// <summary>
        /// Convert.ToDecimal(double) rounds to 15 significant digits, so the double literal 0.001
        /// becomes exactly 0.001m.
        /// </summary>
        public static decimal RoundOffBase = Convert.ToDecimal(0.001);
        public static bool IsMg = false;
        public static bool IsVetaran = false;

        /// <summary>
        /// The boolean feature switches from here on are plain defaults, and each can be reassigned
        /// at any time. Each flag is independent: no field in this class derives its value from
        /// another flag, with the single exception of Openingbifurcation.
        /// </summary>
        public static bool BranchEnabled = false;
        public static string AccountString = "";

        public static bool WithSaleDiamond = false;
        public static bool WithSaleVib = false;

        public static bool WithPurDiamond = false;
        public static bool WithPurVib = false;

        public static bool WithMfg = false;
        public static bool WithVibrator = false;

        public static bool SupplierInItemMaster = false;
        public static bool SaleProfitInItemMaster = false;
        public static bool MultipleLaborInKarigar = false;


        /// <summary>
        /// This flag defaults to true, unlike most switches here, so the behaviour it gates is on
        /// unless something turns it off.
        /// </summary>
        public static bool AutoOpenDropDown = true;

        public static bool ShowBarcodeSaleRate = false;

        public static bool TransportationDetails = false;
        public static bool IsCastingProcess = false;
        public static bool IsWeightScaleInProcess = false;

        public static bool WithProcessWiseItemStockReport = false;

        /// <summary>
        /// The weight-based negative-stock switch for bills defaults to false. The quantity-based
        /// one, QtyNegativeStockNotAllowBill, defaults to true. They are separate fields, so
        /// setting one leaves the other unchanged.
        /// </summary>
        public static bool WeightNegativeStockNotAllowBill = false;
        public static bool WithItemInProcessReport = false;

        public static bool WithoutTransactionHistoryInBill = false;

        /// <summary>
        /// These are three per-screen popup switches (voucher, bill, karigar IR) plus a fourth flag
        /// for the add-new choice. All of them default to false.
        /// </summary>
        public static bool PopupForPrintWhatsappAfterSaveInVoucher = false;
        public static bool PopupForPrintWhatsappAfterSaveInBill = false;
        public static bool PopupForPrintWhatsappAfterSaveInKarigarIR = false;
        public static bool IsCheckedForClickAddNewButtonAfterSavePopup = false;

        /// <summary>
        /// This flag has an inverted sense, because true means hide. Its default of true keeps the
        /// balance hidden until it is cleared.
        /// </summary>
        public static bool NotShowAccountBalance = true;
        public static bool WithTaxCalculationInBill = false;

        /// <summary>
        /// These switches cover rate hints and three-digit rate display and printing. All default
        /// to false.
        /// </summary>
        public static bool IsRateHintOnly = false;
        public static bool IsDisplayRateWithThreeDigit = false;
        public static bool IsPrintRateWithThreeDigit = false;

        /// <summary>
        /// Defaults to an empty string until a method name is assigned.
        /// </summary>
        public static string RoundOffMethod = "";

        public static bool UpdateCustRate = false;
        public static bool SpRateFromFirstBill = true;

        public static bool FocusOnDate = false;
        public static bool LessWtInPurchase = true;

        public static bool BillNoClientWise = false;
        public static bool ShowAllFieldsInKarigar = true;
        /// <summary>
        /// This defaults to true, while the weight counterpart WeightNegativeStockNotAllowBill
        /// defaults to false. The per-pack quantity switch on the next line defaults to false as
        /// well.
        /// </summary>
        public static bool QtyNegativeStockNotAllowBill = true;
        public static bool QtyPerPackNegativeStockNotAllowInBill = false;

        public static bool DoNotChangeQtyAndPackUnitInBill = false;
        public static bool ShowStockInBill = true;
        public static bool ShowReminder = false;
        public static bool SMSService = false;
        public static bool IsRoundOffFineInBill = false;
        public static bool IsItemWiseBarcode = false;

        public static bool SelectCategoryFromItem = true;
        public static bool WithCategory = false;

        public static bool WithQtyPerPackTickInStockSummory = false;
        public static bool WithMinimumRateWarningInBill = false;

        public static bool CustomDateFormatInBarcode = false;

        /// <summary>
        /// These feature strings start empty, so any substring check against them finds nothing
        /// until they are filled.
        /// </summary>
        public static string CompanyFeatures = "";
        public static string SalesCompanyFeature = "";
        public static string AdminCompanyFeature = "";
        public static bool CostingInMFG = false;
        public static bool ShowItemTypeinIM = false;
        public static bool FocusOnDateInVoucher = false;
        public static bool WithStockConversion = false;

        public static bool IsMultipleBanks = false;

        public static bool MultipleLaborInSale = false;
        public static bool MultipleLaborInPurchase = false;
        public static bool SetRateUnitToQtyInsteadofFixInBill = false;
        public static bool CreateItemWithMultipleSize = false;
        public static bool WithPreCosting = false;
        public static bool WithCreditReport = false;
        public static bool WhatsappInCreditReport = false;
        /// <summary>
        /// The default message-box caption. It is reassignable like every other field.
        /// </summary>
        public static string MsgTitle = "dorriVel Silver Pro";

        public static bool SpecialRateInNewImitationLite = false;
        public static bool IsCreateMultipleItems = false;
        public static bool IsReminderInNewImitationLite = false;
        public static bool IsProfitInNewImitationLite = false;
        public static bool WithLengthWidthThickness = false;
        public static bool OrderCycleWithPack = false;
        public static bool WithQtyOnly = false;
        public static bool WithPaymentAnalysisReport = false;
        public static bool WithWhatsAppInPaymentAnalysisReport = false;

        /// <summary>
        /// These are the e-invoice and e-way-bill switches plus six numbered master switches,
        /// WithMaster1 to WithMaster6. All default to false.
        /// </summary>
        public static bool IsGenerateEInvoice = false;
        public static bool IsGenerateEWayBill = false;
        public static bool WithMaster1 = false;
        public static bool WithMaster2 = false;
        public static bool WithMaster3 = false;
        public static bool WithMaster4 = false;
        public static bool WithMaster5 = false;
        public static bool WithMaster6 = false;
        public static bool UserMappingFromContactMaster = false;
        public static bool WithReportTypeInBillPrint = false;

        public static bool WithAutoLotNo = false;

        public static bool QtyNegativeStockNotAllowKarigarIR = false;
        public static bool WeightNegativeStockNotAllowKarigarIR = false;

        /// <summary>
        /// Each of the six masters and the category has a pair of flags, one for the item name and
        /// one for the item code. The members of a pair are independent, so both, either or neither
        /// can be on.
        /// </summary>
        public static bool FullCategoryPrefixInMultiItem = false;
        public static bool IsCatCodeInItemName = false;
        public static bool IsCatCodeInItemCode = false;
        public static bool IsMas1CodeInItemName = false;
        public static bool IsMas1CodeInItemCode = false;
        public static bool IsMas2CodeInItemName = false;
        public static bool IsMas2CodeInItemCode = false;
        public static bool IsMas3CodeInItemName = false;
        public static bool IsMas3CodeInItemCode = false;
        public static bool IsMas4CodeInItemName = false;
        public static bool IsMas4CodeInItemCode = false;
        public static bool IsMas5CodeInItemName = false;
        public static bool IsMas5CodeInItemCode = false;
        public static bool IsMas6CodeInItemName = false;
        public static bool IsMas6CodeInItemCode = false;

        /// <summary>
        /// Two integers with defaults 0 and 60. No unit is fixed in this class.
        /// </summary>
        public static int DeactivateAction = 0;
        public static int DeactivateRefreshTime = 60;

        /// <summary>
        /// Empty until assigned.
        /// </summary>
        public static string MacAddress = "";

        /// <summary>
        /// Shaped like a .NET custom numeric format. Used that way, it pads to three decimals, so
        /// 2.5 gives "2.500".
        /// </summary>
        public static string PreCostRateDigits = "0.000";

        /// <summary>
        /// Two WhatsApp due-list limits, both with a default of 30. No unit is defined here.
        /// </summary>
        public static int WhatsappMaximumMsgLimitInDueList = 30;
        public static int IntervalBetweenWhatsappMsgInDueList = 30;


        /// <summary>
        /// Shared e-invoice session state. These fields start empty and are overwritten as
        /// responses arrive.
        /// </summary>
        public static string IRNNo = "";
        public static string SignedQR = "";
        public static string IRNResponce = "";
        public static string Token = "";
        /// <summary>
        /// This is set to DateTime.Now at the moment the type initializes. So any later comparison
        /// against the current time sees the token as already expired until a real expiry is
        /// stored.
        /// </summary>
        public static DateTime TokenExpDate = DateTime.Now;
        /// <summary>
        /// Null until assigned, so code must check it or fill it before enumerating.
        /// </summary>
        public static List<SMSMaster> SMSMasterList;
        /// <summary>
        /// The QR image size is held as strings, not numbers. Any arithmetic on it needs a parse
        /// first.
        /// </summary>
        public static string QRImageHeight = "";
        public static string QRImageWidth = "";

        /// <summary>
        /// These endpoint and credential strings start empty. The e-mail field on the next lines is
        /// the only one with a non-empty default.
        /// </summary>
        public static string EInvoiceAPIURL = "";
        public static string EInvoiceAuthoURL = "";
        public static string ORG_ID = "";
        public static string GSTUserPSWD = "";
        public static string GSTUserID = "";
        public static string EinvoiceTokenEmailID = "einvoice@mailhost.example";
        /// <summary>
        /// The two extra connection strings also start empty.
        /// </summary>
        public static string CymeTroCommonConnectionString = "";
        public static string City = "";
        public static string CallRegisterConnectionString = "";
        public static string EWayBillNo = "";

        /// <summary>
        /// This is the first of three parallel label sets, with suffixes E, G and H, and all three
        /// hold identical defaults. Each set is a separate group of fields, so an edit to one set
        /// does not reach the others.
        /// </summary>
        public static string JewelleryNameE = "JewelleryName";
        public static string WeightE = "Weight";
        public static string PurityE = "Purity";
        public static string CaratE = "Carat";
        public static string DiamondE = "Diamond";
        public static string IssuerE = "Issuer";
        public static string MfgNameE = "MfgName";
        public static string ColorE = "Color";
        public static string DiaColorE = "Dia.Color";
        public static string KarigarE = "Karigar";

        /// <summary>
        /// This holds ten characters, each digit appearing once in ascending order.
        /// </summary>
        public static string RateMask = "0123456789";
        public static string Casting = "Casting";


        /// <summary>
        /// The G set of labels, parallel to the E set above.
        /// </summary>
        public static string JewelleryNameG = "JewelleryName";
        public static string WeightG = "Weight";
        public static string PurityG = "Purity";
        public static string CaratG = "Carat";
        public static string DiamondG = "Diamond";
        public static string IssuerG = "Issuer";
        public static string MfgNameG = "MfgName";
        public static string ColorG = "Color";
        public static string DiaColorG = "Dia.Color";
        public static string KarigarG = "Karigar";

        /// <summary>
        /// The H set of labels, parallel to the E and G sets.
        /// </summary>
        public static string JewelleryNameH = "JewelleryName";
        public static string WeightH = "Weight";
        public static string PurityH = "Purity";
        public static string CaratH = "Carat";
        public static string DiamondH = "Diamond";
        public static string IssuerH = "Issuer";
        public static string MfgNameH = "MfgName";
        public static string ColorH = "Color";
        public static string DiaColorH = "Dia.Color";
        public static string KarigarH = "Karigar";

        /// <summary>
        /// These four integers for pre-costing numbering all start at zero.
        /// </summary>
        public static int PreCostingNoLengthID = 0;
        public static int PreCostingPrefixLengthID = 0;
        public static int PreCostingNoLength = 0;
        public static int PreCostingPrefixLength = 0;

        /// <summary>
        /// These visibility switches for the item master and contact master tabs and their extra
        /// fields all default to false.
        /// </summary>
        public static bool ShowBarcodeInItemMaster = false;
        public static bool ShowPacketInItemMaster = false;
        public static bool ShowItemMasterExtraField1 = false;
        public static bool ShowItemMasterExtraField2 = false;
        public static bool ShowItemMasterExtraField3 = false;
        public static bool ShowItemMasterExtraField4 = false;
        public static bool ShowLegalPanelInItemMaster = false;
        public static bool ShowPhotoInItemMaster = false;

        public static bool ShowCode = false;

        public static bool ShowTransportationTab = false;
        public static bool ShowSpecialRateTab = false;
        public static bool ShowCreditTab = false;
        public static bool ShowStatutoryTab = false;
        public static bool ShowSalesManTab = false;

        public static bool ShowStatutory_ExtraField1 = false;
        public static bool ShowStatutory_ExtraField2 = false;
        public static bool ShowStatutory_ExtraField3 = false;

        public static bool ShowOtherTab = false;
        public static bool ShowExtraField1 = false;
        public static bool ShowExtraField3 = false;
        public static bool ShowExtraField2 = false;
        public static bool ShowExtraField4 = false;

        /// <summary>
        /// Openingbifurcation is copied from BalancebiFurcation once, during type initialization.
        /// Static initializers run in textual order, and BalancebiFurcation is declared first, so
        /// the copy is false. Because bool is copied by value, later assignments to
        /// BalancebiFurcation do not flow into it.
        /// </summary>
        public static bool BalancebiFurcation = false;
        public static bool Openingbifurcation = BalancebiFurcation;

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public static bool IsWithParcelCharge = true;

        public static int RemainingMsg = 0;

        /// <summary>
        /// A minimum box quantity of 0 and an empty unique number.
        /// </summary>
        public static int MinBoxQty = 0;
        public static string UniqueNo = "";

        /// <summary>
        /// new decimal(int) builds exact values, so the defaults are 0 and 100.
        /// </summary>
        public static decimal SaleRatePer = new decimal(0);
        public static decimal AmountPer = new decimal(100);

        /// <summary>
        /// Prefix defaults to the three-character string "001", and CompPrefix to "0". Both are
        /// strings, so their leading zeros are kept.
        /// </summary>
        public static string Prefix = "001";
        public static string CompPrefix = "0";
        public static bool IsRefNoInBill = false;
        /// <summary>
        /// Integer default 0.
        /// </summary>
        public static int BarcodePrefixType = 0;

        /// <summary>
        /// GetSMSMessage fills these templates by replacing the tokens in angle brackets. The bill,
        /// payment and receipt templates use Amount, Date, Company and Mob. The karigar template
        /// uses Receipt, Num, NetWt, Qty, Amount and Company. If a template is reassigned, any
        /// token that its branch does not replace stays in the text literally.
        /// </summary>
        public static string BillSMStemplate = "Dear Sir,By your order,goods as per bill of Rs.<Amount> has been dispatched on <Date> in,<Company>, Mo.<Mob>";
        public static string PSMSTemplate = "Dear Sir,Amount Payment,of Rs.<Amount>is Paid from <Date>Dt.<Company>,Mo.<Mob>";
        public static string RSMSTemplate = "Dear Sir,Amount Receipt,of Rs.<Amount>is received from <Date>Dt.<Company>,Mo.<Mob>";
        public static string KarigarSMSTemplate = "A Karigar <Receipt> No:<Num> generated from <Company> Net:<NetWt> Qty:<Qty> Amount: <Amount>";

        /// <summary>
        /// The print and stock switches below have mixed defaults: some start true, others false.
        /// </summary>
        public static bool ShowBagTotalInBill = true;
        public static bool ShowTimeInReports = false;
        public static bool PrintOriginalWithDuplicate = false;

        public static bool ShowStockInKarigar = true;

        /// <summary>
        /// Print after save and print after adding barcode details both default to true.
        /// </summary>
        public static bool IsPrintAfterSave = true;
        public static bool IsPrintAfterAddBarcodeDetail = true;
        public static bool IsWeightScaleInBox = false;
        public static bool IsWeightScaleInBill = false;
        public static bool WeightInMfg = false;
        public static bool ShowCityWithAccName = false;
        public static bool AllowTour = false;
        /// <summary>
        /// A boolean default false.
        /// </summary>
        public static bool Setting3 = false;
        public static bool ShowOrderInCasting = false;
        public static bool WithStockMaintenance = true;
        public static bool ReceiptDetailsInBill = true;
        public static bool PrintSystemDateInBarcode = false;
        public static bool SuppCodeCompulsory = true;
        public static bool FinishedItemStockEffect = true;
        public static bool SFItemStockEffect = true;
        public static bool WeightScaleInBill = false;

        /// <summary>
        /// Tax, HSN and direct-barcode switches. CostPer starts at decimal zero, and
        /// AfterBarcodeScanStopIn at zero.
        /// </summary>
        public static bool UseHSNCode = false;
        public static bool UseTax = false;
        public static bool DirectEntryWithBarcode = false;
        public static decimal CostPer = new decimal(0);
        public static int AfterBarcodeScanStopIn = 0;

        /// <summary>
        /// These switches decide which header and detail fields a bill shows. All of them default
        /// to false.
        /// </summary>
        public static bool PrefixInBillNo = false;
        public static bool WithSalesNameInBill = false;
        public static bool LocationInBill = false;
        public static bool LocationInBillDetail = false;
        public static bool JangadInBill = false;
        public static bool CategoryInBill = false;
        public static bool ItemNameInBill = false;
        public static bool WithPack = false;
        public static bool PacketUnitInBill = false;
        public static bool QtyPerPktInBill = false;
        public static bool QtyInBill = false;
        public static bool QtyUnitInBill = false;
        public static bool DiscountInBillDetail = false;
        public static bool TaxInBillDetail = false;
        public static bool SerialNoInBill = false;
        public static bool BatchNoInBill = false;
        public static bool ExpDateInBill = false;
        public static bool MRPInBill = false;
        public static bool ExFld1InBillDetail = false;
        public static bool ExFld2InBillDetail = false;
        public static bool ExFld3InBillDetail = false;

        public static bool ExFld1InBill = false;
        public static bool ExFld2InBill = false;

        public static bool DiscountInBill = false;
        public static bool TaxInBill = false;

        /// <summary>
        /// Popup switches for tax, discount and kasar on bills. All default to false.
        /// </summary>
        public static bool TaxPopUpInBill = false;
        public static bool DiscountPopUpInBill = false;
        public static bool KasarPopUpInBill = false;

        public static bool DisplayStockValue = false;
        public static bool DirectPrintInBill_Purchase = false;
        public static bool IsLoginOTP = false;

        /// <summary>
        /// TCS and transport each have one field switch and one popup switch, and all four default
        /// to false.
        /// </summary>
        public static bool TCSInBill = false;
        public static bool TCSPopUpInBill = false;

        public static bool TransportInBill = false;
        public static bool TransportPopUpInBill = false;

        public static bool ReceivedAmtPopUpInBill = false;
        public static bool CreateItemWithMultipleCategory = false;

        public static bool ShowLotNoinKarigarWidget = false;

        public static bool ReturnWaxDetailWise = false;

        /// <summary>
        /// All default to false.
        /// </summary>
        public static bool BarcodeWithMultiplePackings = false;
        public static bool RefNoInBill = false;
        public static bool CategoryAfterItemInBill = false;
        public static bool WithWeight = false;

        public static bool IsDateWithTime = false;
        public static bool DirectPrintWithoutPreview = false;
        public static bool IsProcessStatus = false;
        public static bool WithLess = false;

        public static bool StockFromItemTouch = false;
        public static bool WithCompanyPositionReport = false;

        /// <summary>
        /// These flags have an inverted sense, because true hides the weight, quantity or amount
        /// column. The sale set and the purchase set are separate fields.
        /// </summary>
        public static bool NotShowWeightInSaleGrid = false;
        public static bool NotShowQtyInSaleGrid = false;
        public static bool NotShowAmountInSaleGrid = false;
        public static bool AgeWiseDueListNotShowWidgetMainScreen = false;

        public static bool NotShowWeightInPurchaseGrid = false;
        public static bool NotShowQtyInPurchaseGrid = false;
        public static bool NotShowAmountInPurchaseGrid = false;

        public static bool DblConfDel = false;

        /// <summary>
        /// Marko and both wastage switches default to true.
        /// </summary>
        public static bool WithMarko = true;
        public static bool WithWastageInBill = true;
        public static bool WithWastageInPurchase = true;

        public static bool AutoFillItem = true;

        public static bool IsPriceList = false;

        /// <summary>
        /// These are fixed non-zero defaults for the labour unit and three category IDs. The item
        /// and account IDs that follow default to zero until assigned.
        /// </summary>
        public static int LabourUnitID = 3;
        public static int RoundOffUnitID = 0;
        public static long RubberItemID = 0;
        public static long WaxItemID = 0;
        public static long RubberCatID = 11;
        public static long WaxCatID = 12;
        public static long MasterPieceCatID = 13;
        public static long SilverItemID = 0;
        public static long RoopuItemID = 0;
        public static long ScrapItemID1 = 0;
        public static long ScrapItemID2 = 0;
        public static long CopperItemID = 0;
        public static long ZincItemID = 0;
        public static long KatodoItemID = 0;
        public static long CadiumItemID = 0;
        public static long KasarAccountID = 0;
        public static int CastingDefaultGroupTypeID = 0;
        /// <summary>
        /// The combined payment-receipt switch defaults to true, while the ornament switch defaults
        /// to false.
        /// </summary>
        public static bool IsCombinePaymentReceipt = true;
        public static bool IsOrnamentInPayRec = false;
        /// <summary>
        /// The barcode format defaults to zero. The sale and purchase barcode switches are false,
        /// and the lot-number switch is true.
        /// </summary>
        public static int BarcodeFormatID = 0;
        public static bool IsBarcodeForSale = false;
        public static bool IsBarcodeForPurchase = false;
        public static bool IsLotNo = true;

        public static bool OnlyRateEncryptionInMRP = false;
        /// <summary>
        /// The company and company-year IDs default to 1. The app, parent and account IDs default
        /// to 0, and the code defaults to an empty string.
        /// </summary>
        public static int CompanyID = 1;
        public static int AppCompID = 0;
        public static int ParentCompID = 0;
        public static int CompAccID = 0;
        public static int CompanyYearID = 1;
        public static string CompanyCode = "";

        /// <summary>
        /// The credit and debit captions default to "Jama" and "Udhar". CrButtonTitle and
        /// DbButtonTitle hold the same text in separate fields, while CrTerm and DbTerm hold
        /// "Credit" and "Debit".
        /// </summary>
        public static string Credit = "Jama";
        public static string Debit = "Udhar";
        public static string SalesUser = "aeditsales";
        /// <summary>
        /// Rights start empty.
        /// </summary>
        public static string UserRights = "";
        /// <summary>
        /// Twelve characters, each one a '1' or a '0'.
        /// </summary>
        public static string WidgetHideShow = "111011011100";
        public static string StockSummaryFormat = "";
        public static string PayRecFormat = "";

        /// <summary>
        /// These report header switches all default to false. The P_ fields below are a separate
        /// copy of the same six switches.
        /// </summary>
        public static string ReportBillTitle = "";
        public static bool IsMobile = false;
        public static bool IsCity = false;
        public static bool ShowTotalIntheFooter = false;
        public static bool ShowPageNo = false;
        public static bool ShowReceiptDetailsOnTheTopOrBottom = false;
        public static bool ShowOpeningAndClosingBalance = false;

        /// <summary>
        /// The P_ variants mirror the six fields above them. They are stored on their own, so each
        /// set keeps its own value.
        /// </summary>
        public static bool P_IsMobile = false;
        public static bool P_IsCity = false;
        public static bool P_ShowTotalIntheFooter = false;
        public static bool P_ShowPageNo = false;
        public static bool P_ShowReceiptDetailsOnTheTopOrBottom = false;
        public static bool P_ShowOpeningAndClosingBalance = false;

        /// <summary>
        /// Password-reset switch, plus extra and less options for purchase and bill.
        /// </summary>
        public static bool IsResetPassword = false;
        public static bool IsPurchseExtra = true;
        public static bool IsBillExtra = true;
        public static bool ConvertRtoF = false;
        public static bool IsExtraInDecimal = false;
        public static bool IsLessIsExtra = false;
        public static bool IsSrNoCusWise = false;

        /// <summary>
        /// The report layout names from here down to CastingBill all start empty.
        /// </summary>
        public static bool IsBarcode = false;
        public static bool IsSpecialCalculationForPlastic = false;
        public static string AccountDetailsCompact = "";
        public static string AccountDetailsForAccountDateWise = "";
        public static string AccountDetailStatementCrDb = "";
        public static string AccountSummary = "";
        public static string Address = "";
        public static string Bill = "";
        public static string RawMaterial = "";
        public static string Purchase = "";
        public static string CashBook = "";
        public static string ContactList = "";
        public static string DayBook = "";
        public static string ItemList = "";
        public static string ItemRegister = "";
        public static string KarigarAccountCompact = "";
        public static string KarigarAccountSummary = "";
        public static string KarigarIssueReceipt = "";
        public static string MetalBook = "";
        public static string OrnamentBook = "";
        public static string PayReceipt = "";
        public static string Profit = "";
        public static string RateCut = "";
        public static string RegisterDetails = "";
        public static string RegisterSummory = "";
        public static string StockSummary = "";
        public static string CastingBill = "";

        /// <summary>
        /// Process is compulsory by default, while recipe, quantity calculation and the other
        /// manufacturing and bill switches default to false.
        /// </summary>
        public static bool IsProcessCompulsory = true;
        public static bool UseProcessRecipe = false;
        public static bool QtyCalCInMfg = false;
        public static bool RateIsSaleRate = false;
        public static bool IsLessWtInProcess = false;
        public static bool IsRoundOffInBill = false;
        public static bool DirectEntryInBill = false;
        public static bool IsBarcodeWithDetailsInBill = false;
        public static bool IsAmountInWord = false;
        public static bool BarcodeRateFromItemMater = false;
        public static bool QtyUnitInAcc = false;
        public static bool StockOnlyInPcAndGm = false;
        public static bool IsDoubleEntryAccounting = false;
        /// <summary>
        /// An integer default of 2.
        /// </summary>
        public static int PrintAmount = 2;
        /// <summary>
        /// The report IDs are held twice: as single long values defaulting to 0, and as plural
        /// string lists defaulting to empty.
        /// </summary>
        public static long BillReportID = 0;
        public static long PurchaseReportID = 0;
        public static long RawMaterialReportID = 0;
        public static long BarcodeReportID = 0;
        public static bool IsReportPrint = false;
        public static string BillReportIDs = "";
        public static string PurchaseReportIDs = "";
        public static string RawMaterialReportIDs = "";
        public static string BarcodeReportIDs = "";
        /// <summary>
        /// These print-layout values for company address, footer, copies and mobile or city display
        /// start empty or false. ReportCopyType starts at 0.
        /// </summary>
        public static string CompanyAddress = "";
        public static bool ReceiptDetailsOnTheTopOrBottom = false;
        public static bool TotalIntheFooter = false;
        public static bool PrintDateAndTime = false;
        public static bool PageNo = false;
        public static string Footer = "";
        public static int ReportCopyType = 0;
        public static bool IsMobileInPrint = false;
        public static bool IsCityInPrint = false;
        public static bool ShowTimeInReportsMain = false;

        /// <summary>
        /// Tax identity and state fields start empty. TaxOnlyFine and WithCheque default to true.
        /// </summary>
        public static bool PrintPrev = false;
        public static string GSTIN = "";
        public static string PAN = "";
        public static string StateName = "";
        public static string StateCode = "";
        public static bool TaxOnlyFine = true;
        public static bool WithCheque = true;
        /// <summary>
        /// Five footer lines, all starting empty.
        /// </summary>
        public static string Footer1 = "";
        public static string Footer2 = "";
        public static string Footer3 = "";
        public static string Footer4 = "";
        public static string Footer5 = "";
        /// <summary>
        /// These metal and category switches all default to true.
        /// </summary>
        public static bool Gold = true;
        public static bool GST = true;
        public static bool Silver = true;
        public static bool Imitation = true;
        public static bool NoTouch = true;
        public static string RateUnit = "";
        public static bool Rateinline = true;
        /// <summary>
        /// The bill, purchase, job-work and voucher format names all start empty.
        /// </summary>
        public static string BillFormatOriginal = "";
        public static string BillFormatDuplicate = "";
        public static string PurBillFormatOriginal = "";
        public static string PurBillFormatDuplicate = "";
        public static string JWBillFormat = "";
        public static string PurJWBillFormat = "";
        public static string FineDepositBIllFormat = "";
        public static string FineReceiveBillFormat = "";
        public static string VoucherPrintFormat = "";
        /// <summary>
        /// All header and footer print switches default to true, and the four height values default
        /// to decimal zero.
        /// </summary>
        public static bool PrintHeaderOnPurJobwork = true;
        public static bool PrintHeaderOnSaleJobwork = true;
        public static bool PrintHeaderOnInvoice = true;
        public static bool PrintHeaderOnVoucher = true;
        public static bool PrintFooterOnInvoice = true;
        public static bool PrintFooterOnVoucher = true;
        public static decimal HeaderHeightInInvoice = 0;
        public static decimal FooterHeightInInvoice = 0;
        public static decimal HeaderHeightInVoucher = 0;
        public static decimal FooterHeightInVoucher = 0;
        /// <summary>
        /// The defaults here are true, true, 0 and 9, and AmountDivideBy is decimal one.
        /// </summary>
        public static bool IsSaveRateCalculator = true;
        public static bool NoPcPair = true;
        public static int JWCalculationBy = 0;
        public static int PrefixLength = 9;
        public static decimal AmountDivideBy = new decimal(1);
        /// <summary>
        /// This is the first of several per-process families. Each process name has one field in
        /// each family, and the last entries are numbered Process17 to Process30. The families are
        /// kept in step by hand, so a new process needs a field added to every family. This family
        /// covers 42 processes and starts with DieCutting.
        /// </summary>
        public static bool IsInternalDieCutting = false;
        public static bool IsInternalWaxPiece = false;
        public static bool IsInternalDiamondFitting1 = false;
        public static bool IsInternalMelting = false;
        public static bool IsInternalDiamondFitting = false;
        public static bool IsInternalRollPress = false;
        public static bool IsInternalAcidDrum = false;
        public static bool IsInternalNachak = false;
        public static bool IsInternalCutting = false;
        public static bool IsInternalPairingJodi = false;
        public static bool IsInternalChecking = false;
        public static bool IsInternalVibratore = false;
        public static bool IsInternalSoldering = false;
        public static bool IsInternalFitting = false;
        public static bool IsInternalCasting = false;
        public static bool IsInternalAccessoryWorks = false;
        public static bool IsInternalChhol = false;
        public static bool IsInternalPacking = false;
        public static bool IsInternalAcidDrum2 = false;
        public static bool IsInternalAcidDrum3 = false;
        public static bool IsInternalFitting2 = false;
        public static bool IsInternalSoldering2 = false;
        public static bool IsInternalAcidDrum4 = false;
        public static bool IsInternalChecking2 = false;
        public static bool IsInternalDiamondFitting2 = false;
        public static bool IsInternalDiamondFitting3 = false;
        public static bool IsInternalRen = false;
        public static bool IsInternalNickle = false;
        public static bool IsInternalProcess17 = false;
        public static bool IsInternalProcess18 = false;
        public static bool IsInternalProcess19 = false;
        public static bool IsInternalProcess20 = false;
        public static bool IsInternalProcess21 = false;
        public static bool IsInternalProcess22 = false;
        public static bool IsInternalProcess23 = false;
        public static bool IsInternalProcess24 = false;
        public static bool IsInternalProcess25 = false;
        public static bool IsInternalProcess26 = false;
        public static bool IsInternalProcess27 = false;
        public static bool IsInternalProcess28 = false;
        public static bool IsInternalProcess29 = false;
        public static bool IsInternalProcess30 = false;
        /// <summary>
        /// This family and the next two begin with a MasterPiece entry. That gives them 43 fields,
        /// one more than the IsInternal family above.
        /// </summary>
        public static bool IsAllowMasterPiece = false;
        public static bool IsAllowDieCutting = false;
        public static bool IsAllowWaxPiece = false;
        public static bool IsAllowDiamondFitting1 = false;
        public static bool IsAllowMelting = false;
        public static bool IsAllowDiamondFitting = false;
        public static bool IsAllowRollPress = false;
        public static bool IsAllowAcidDrum = false;
        public static bool IsAllowNachak = false;
        public static bool IsAllowCutting = false;
        public static bool IsAllowPairingJodi = false;
        public static bool IsAllowChecking = false;
        public static bool IsAllowVibratore = false;
        public static bool IsAllowSoldering = false;
        public static bool IsAllowFitting = false;
        public static bool IsAllowCasting = false;
        public static bool IsAllowAccessoryWorks = false;
        public static bool IsAllowChhol = false;
        public static bool IsAllowPacking = false;
        public static bool IsAllowAcidDrum2 = false;
        public static bool IsAllowAcidDrum3 = false;
        public static bool IsAllowFitting2 = false;
        public static bool IsAllowSoldering2 = false;
        public static bool IsAllowAcidDrum4 = false;
        public static bool IsAllowChecking2 = false;
        public static bool IsAllowDiamondFitting2 = false;
        public static bool IsAllowDiamondFitting3 = false;
        public static bool IsAllowRen = false;
        public static bool IsAllowNickle = false;
        public static bool IsAllowProcess17 = false;
        public static bool IsAllowProcess18 = false;
        public static bool IsAllowProcess19 = false;
        public static bool IsAllowProcess20 = false;
        public static bool IsAllowProcess21 = false;
        public static bool IsAllowProcess22 = false;
        public static bool IsAllowProcess23 = false;
        public static bool IsAllowProcess24 = false;
        public static bool IsAllowProcess25 = false;
        public static bool IsAllowProcess26 = false;
        public static bool IsAllowProcess27 = false;
        public static bool IsAllowProcess28 = false;
        public static bool IsAllowProcess29 = false;
        public static bool IsAllowProcess30 = false;
        /// <summary>
        /// A per-process boolean set with the same 43 names as the IsAllow family. All default to
        /// false.
        /// </summary>
        public static bool AproxPcInReturnMasterPiece = false;
        public static bool AproxPcInReturnDieCutting = false;
        public static bool AproxPcInReturnWaxPiece = false;
        public static bool AproxPcInReturnDiamondFitting1 = false;
        public static bool AproxPcInReturnMelting = false;
        public static bool AproxPcInReturnDiamondFitting = false;
        public static bool AproxPcInReturnRollPress = false;
        public static bool AproxPcInReturnAcidDrum = false;
        public static bool AproxPcInReturnNachak = false;
        public static bool AproxPcInReturnCutting = false;
        public static bool AproxPcInReturnPairingJodi = false;
        public static bool AproxPcInReturnChecking = false;
        public static bool AproxPcInReturnVibratore = false;
        public static bool AproxPcInReturnSoldering = false;
        public static bool AproxPcInReturnFitting = false;
        public static bool AproxPcInReturnCasting = false;
        public static bool AproxPcInReturnAccessoryWorks = false;
        public static bool AproxPcInReturnChhol = false;
        public static bool AproxPcInReturnPacking = false;
        public static bool AproxPcInReturnAcidDrum2 = false;
        public static bool AproxPcInReturnAcidDrum3 = false;
        public static bool AproxPcInReturnFitting2 = false;
        public static bool AproxPcInReturnSoldering2 = false;
        public static bool AproxPcInReturnAcidDrum4 = false;
        public static bool AproxPcInReturnChecking2 = false;
        public static bool AproxPcInReturnDiamondFitting2 = false;
        public static bool AproxPcInReturnDiamondFitting3 = false;
        public static bool AproxPcInReturnRen = false;
        public static bool AproxPcInReturnNickle = false;
        public static bool AproxPcInReturnProcess17 = false;
        public static bool AproxPcInReturnProcess18 = false;
        public static bool AproxPcInReturnProcess19 = false;
        public static bool AproxPcInReturnProcess20 = false;
        public static bool AproxPcInReturnProcess21 = false;
        public static bool AproxPcInReturnProcess22 = false;
        public static bool AproxPcInReturnProcess23 = false;
        public static bool AproxPcInReturnProcess24 = false;
        public static bool AproxPcInReturnProcess25 = false;
        public static bool AproxPcInReturnProcess26 = false;
        public static bool AproxPcInReturnProcess27 = false;
        public static bool AproxPcInReturnProcess28 = false;
        public static bool AproxPcInReturnProcess29 = false;
        public static bool AproxPcInReturnProcess30 = false;
        /// <summary>
        /// Another 43-entry per-process boolean set, including MasterPiece, all defaulting to
        /// false.
        /// </summary>
        public static bool IsSameIssueReceiptMasterPiece = false;
        public static bool IsSameIssueReceiptDieCutting = false;
        public static bool IsSameIssueReceiptWaxPiece = false;
        public static bool IsSameIssueReceiptDiamondFitting1 = false;
        public static bool IsSameIssueReceiptMelting = false;
        public static bool IsSameIssueReceiptDiamondFitting = false;
        public static bool IsSameIssueReceiptRollPress = false;
        public static bool IsSameIssueReceiptAcidDrum = false;
        public static bool IsSameIssueReceiptNachak = false;
        public static bool IsSameIssueReceiptCutting = false;
        public static bool IsSameIssueReceiptPairingJodi = false;
        public static bool IsSameIssueReceiptChecking = false;
        public static bool IsSameIssueReceiptVibratore = false;
        public static bool IsSameIssueReceiptSoldering = false;
        public static bool IsSameIssueReceiptFitting = false;
        public static bool IsSameIssueReceiptCasting = false;
        public static bool IsSameIssueReceiptAccessoryWorks = false;
        public static bool IsSameIssueReceiptChhol = false;
        public static bool IsSameIssueReceiptPacking = false;
        public static bool IsSameIssueReceiptAcidDrum2 = false;
        public static bool IsSameIssueReceiptAcidDrum3 = false;
        public static bool IsSameIssueReceiptFitting2 = false;
        public static bool IsSameIssueReceiptSoldering2 = false;
        public static bool IsSameIssueReceiptAcidDrum4 = false;
        public static bool IsSameIssueReceiptChecking2 = false;
        public static bool IsSameIssueReceiptDiamondFitting2 = false;
        public static bool IsSameIssueReceiptDiamondFitting3 = false;
        public static bool IsSameIssueReceiptRen = false;
        public static bool IsSameIssueReceiptNickle = false;
        public static bool IsSameIssueReceiptProcess17 = false;
        public static bool IsSameIssueReceiptProcess18 = false;
        public static bool IsSameIssueReceiptProcess19 = false;
        public static bool IsSameIssueReceiptProcess20 = false;
        public static bool IsSameIssueReceiptProcess21 = false;
        public static bool IsSameIssueReceiptProcess22 = false;
        public static bool IsSameIssueReceiptProcess23 = false;
        public static bool IsSameIssueReceiptProcess24 = false;
        public static bool IsSameIssueReceiptProcess25 = false;
        public static bool IsSameIssueReceiptProcess26 = false;
        public static bool IsSameIssueReceiptProcess27 = false;
        public static bool IsSameIssueReceiptProcess28 = false;
        public static bool IsSameIssueReceiptProcess29 = false;
        public static bool IsSameIssueReceiptProcess30 = false;
        /// <summary>
        /// These per-process strings have no MasterPiece entry, so there are 42 of them. All start
        /// empty.
        /// </summary>
        public static string InputProcessDieCutting = "";
        public static string InputProcessWaxPiece = "";
        public static string InputProcessDiamondFitting1 = "";
        public static string InputProcessMelting = "";
        public static string InputProcessDiamondFitting = "";
        public static string InputProcessRollPress = "";
        public static string InputProcessAcidDrum = "";
        public static string InputProcessNachak = "";
        public static string InputProcessCutting = "";
        public static string InputProcessPairingJodi = "";
        public static string InputProcessChecking = "";
        public static string InputProcessVibratore = "";
        public static string InputProcessSoldering = "";
        public static string InputProcessFitting = "";
        public static string InputProcessCasting = "";
        public static string InputProcessAccessoryWorks = "";
        public static string InputProcessChhol = "";
        public static string InputProcessPacking = "";
        public static string InputProcessAcidDrum2 = "";
        public static string InputProcessAcidDrum3 = "";
        public static string InputProcessFitting2 = "";
        public static string InputProcessSoldering2 = "";
        public static string InputProcessAcidDrum4 = "";
        public static string InputProcessChecking2 = "";
        public static string InputProcessDiamondFitting2 = "";
        public static string InputProcessDiamondFitting3 = "";
        public static string InputProcessRen = "";
        public static string InputProcessNickle = "";
        public static string InputProcessProcess17 = "";
        public static string InputProcessProcess18 = "";
        public static string InputProcessProcess19 = "";
        public static string InputProcessProcess20 = "";
        public static string InputProcessProcess21 = "";
        public static string InputProcessProcess22 = "";
        public static string InputProcessProcess23 = "";
        public static string InputProcessProcess24 = "";
        public static string InputProcessProcess25 = "";
        public static string InputProcessProcess26 = "";
        public static string InputProcessProcess27 = "";
        public static string InputProcessProcess28 = "";
        public static string InputProcessProcess29 = "";
        public static string InputProcessProcess30 = "";
        /// <summary>
        /// Process names in the E set. They start empty and follow the same 42-entry order as
        /// InputProcess.
        /// </summary>
        public static string DieCuttingProcessNameE = "";
        public static string WaxPieceProcessNameE = "";
        public static string DiamondFitting1ProcessNameE = "";
        public static string MeltingProcessNameE = "";
        public static string DiamondFittingProcessNameE = "";
        public static string RollPressProcessNameE = "";
        public static string AcidDrumProcessNameE = "";
        public static string NachakProcessNameE = "";
        public static string CuttingProcessNameE = "";
        public static string PairingJodiProcessNameE = "";
        public static string CheckingProcessNameE = "";
        public static string VibratoreProcessNameE = "";
        public static string SolderingProcessNameE = "";
        public static string FittingProcessNameE = "";
        public static string CastingProcessNameE = "";
        public static string AccessoryWorksProcessNameE = "";
        public static string ChholProcessNameE = "";
        public static string PackingProcessNameE = "";
        public static string AcidDrum2ProcessNameE = "";
        public static string AcidDrum3ProcessNameE = "";
        public static string Fitting2ProcessNameE = "";
        public static string Soldering2ProcessNameE = "";
        public static string AcidDrum4ProcessNameE = "";
        public static string Checking2ProcessNameE = "";
        public static string DiamondFitting2ProcessNameE = "";
        public static string DiamondFitting3ProcessNameE = "";
        public static string RenProcessNameE = "";
        public static string NickleProcessNameE = "";
        public static string Process17ProcessNameE = "";
        public static string Process18ProcessNameE = "";
        public static string Process19ProcessNameE = "";
        public static string Process20ProcessNameE = "";
        public static string Process21ProcessNameE = "";
        public static string Process22ProcessNameE = "";
        public static string Process23ProcessNameE = "";
        public static string Process24ProcessNameE = "";
        public static string Process25ProcessNameE = "";
        public static string Process26ProcessNameE = "";
        public static string Process27ProcessNameE = "";
        public static string Process28ProcessNameE = "";
        public static string Process29ProcessNameE = "";
        public static string Process30ProcessNameE = "";
        /// <summary>
        /// Process names in the G set, parallel to the E set.
        /// </summary>
        public static string DieCuttingProcessNameG = "";
        public static string WaxPieceProcessNameG = "";
        public static string DiamondFitting1ProcessNameG = "";
        public static string MeltingProcessNameG = "";
        public static string DiamondFittingProcessNameG = "";
        public static string RollPressProcessNameG = "";
        public static string AcidDrumProcessNameG = "";
        public static string NachakProcessNameG = "";
        public static string CuttingProcessNameG = "";
        public static string PairingJodiProcessNameG = "";
        public static string CheckingProcessNameG = "";
        public static string VibratoreProcessNameG = "";
        public static string SolderingProcessNameG = "";
        public static string FittingProcessNameG = "";
        public static string CastingProcessNameG = "";
        public static string AccessoryWorksProcessNameG = "";
        public static string ChholProcessNameG = "";
        public static string PackingProcessNameG = "";
        public static string AcidDrum2ProcessNameG = "";
        public static string AcidDrum3ProcessNameG = "";
        public static string Fitting2ProcessNameG = "";
        public static string Soldering2ProcessNameG = "";
        public static string AcidDrum4ProcessNameG = "";
        public static string Checking2ProcessNameG = "";
        public static string DiamondFitting2ProcessNameG = "";
        public static string DiamondFitting3ProcessNameG = "";
        public static string RenProcessNameG = "";
        public static string NickleProcessNameG = "";
        public static string Process17ProcessNameG = "";
        public static string Process18ProcessNameG = "";
        public static string Process19ProcessNameG = "";
        public static string Process20ProcessNameG = "";
        public static string Process21ProcessNameG = "";
        public static string Process22ProcessNameG = "";
        public static string Process23ProcessNameG = "";
        public static string Process24ProcessNameG = "";
        public static string Process25ProcessNameG = "";
        public static string Process26ProcessNameG = "";
        public static string Process27ProcessNameG = "";
        public static string Process28ProcessNameG = "";
        public static string Process29ProcessNameG = "";
        public static string Process30ProcessNameG = "";
        /// <summary>
        /// Process names in the H set, parallel to the E and G sets.
        /// </summary>
        public static string DieCuttingProcessNameH = "";
        public static string WaxPieceProcessNameH = "";
        public static string DiamondFitting1ProcessNameH = "";
        public static string MeltingProcessNameH = "";
        public static string DiamondFittingProcessNameH = "";
        public static string RollPressProcessNameH = "";
        public static string AcidDrumProcessNameH = "";
        public static string NachakProcessNameH = "";
        public static string CuttingProcessNameH = "";
        public static string PairingJodiProcessNameH = "";
        public static string CheckingProcessNameH = "";
        public static string VibratoreProcessNameH = "";
        public static string SolderingProcessNameH = "";
        public static string FittingProcessNameH = "";
        public static string CastingProcessNameH = "";
        public static string AccessoryWorksProcessNameH = "";
        public static string ChholProcessNameH = "";
        public static string PackingProcessNameH = "";
        public static string AcidDrum2ProcessNameH = "";
        public static string AcidDrum3ProcessNameH = "";
        public static string Fitting2ProcessNameH = "";
        public static string Soldering2ProcessNameH = "";
        public static string AcidDrum4ProcessNameH = "";
        public static string Checking2ProcessNameH = "";
        public static string DiamondFitting2ProcessNameH = "";
        public static string DiamondFitting3ProcessNameH = "";
        public static string RenProcessNameH = "";
        public static string NickleProcessNameH = "";
        public static string Process17ProcessNameH = "";
        public static string Process18ProcessNameH = "";
        public static string Process19ProcessNameH = "";
        public static string Process20ProcessNameH = "";
        public static string Process21ProcessNameH = "";
        public static string Process22ProcessNameH = "";
        public static string Process23ProcessNameH = "";
        public static string Process24ProcessNameH = "";
        public static string Process25ProcessNameH = "";
        public static string Process26ProcessNameH = "";
        public static string Process27ProcessNameH = "";
        public static string Process28ProcessNameH = "";
        public static string Process29ProcessNameH = "";
        public static string Process30ProcessNameH = "";
        /// <summary>
        /// These per-process flags use short names for the first three entries (Die, Wax, Diamond)
        /// rather than the full names used elsewhere. After those three they follow the same order,
        /// ending at Process30.
        /// </summary>
        public static bool IsOrderDetailWiseDie = false;
        public static bool IsOrderDetailWiseWax = false;
        public static bool IsOrderDetailWiseDiamond = false;
        public static bool IsOrderDetailWiseMelting = false;
        public static bool IsOrderDetailWiseDiamondFitting = false;
        public static bool IsOrderDetailWiseRollPress = false;
        public static bool IsOrderDetailWiseAcidDrum = false;
        public static bool IsOrderDetailWiseNachak = false;
        public static bool IsOrderDetailWiseCutting = false;
        public static bool IsOrderDetailWisePairingJodi = false;
        public static bool IsOrderDetailWiseChecking = false;
        public static bool IsOrderDetailWiseVibratore = false;
        public static bool IsOrderDetailWiseSoldering = false;
        public static bool IsOrderDetailWiseFitting = false;
        public static bool IsOrderDetailWiseCasting = false;
        public static bool IsOrderDetailWiseAccessoryWorks = false;
        public static bool IsOrderDetailWiseChhol = false;
        public static bool IsOrderDetailWisePacking = false;
        public static bool IsOrderDetailWiseAcidDrum2 = false;
        public static bool IsOrderDetailWiseAcidDrum3 = false;
        public static bool IsOrderDetailWiseFitting2 = false;
        public static bool IsOrderDetailWiseSoldering2 = false;
        public static bool IsOrderDetailWiseAcidDrum4 = false;
        public static bool IsOrderDetailWiseChecking2 = false;
        public static bool IsOrderDetailWiseDiamondFitting2 = false;
        public static bool IsOrderDetailWiseDiamondFitting3 = false;
        public static bool IsOrderDetailWiseRen = false;
        public static bool IsOrderDetailWiseNickle = false;
        public static bool IsOrderDetailWiseProcess17 = false;
        public static bool IsOrderDetailWiseProcess18 = false;
        public static bool IsOrderDetailWiseProcess19 = false;
        public static bool IsOrderDetailWiseProcess20 = false;
        public static bool IsOrderDetailWiseProcess21 = false;
        public static bool IsOrderDetailWiseProcess22 = false;
        public static bool IsOrderDetailWiseProcess23 = false;
        public static bool IsOrderDetailWiseProcess24 = false;
        public static bool IsOrderDetailWiseProcess25 = false;
        public static bool IsOrderDetailWiseProcess26 = false;
        public static bool IsOrderDetailWiseProcess27 = false;
        public static bool IsOrderDetailWiseProcess28 = false;
        public static bool IsOrderDetailWiseProcess29 = false;
        public static bool IsOrderDetailWiseProcess30 = false;
        /// <summary>
        /// A byte with a default of 1.
        /// </summary>
        public static byte LanguageID = 1;
        public static string HeaderText = "";
        /// <summary>
        /// An empty shared DataTable created at type initialization. Like dsInitial, it is one
        /// instance for every reader.
        /// </summary>
        public static DataTable dtStatus = new DataTable();
        public static string AccCustIDs = "";
        public static long FineItemID = 0;
        public static byte SubType = 0;
        /// <summary>
        /// Built with new decimal(int), so the default is exactly 30000.
        /// </summary>
        public static decimal TodayRate = new decimal(30000);
        /// <summary>
        /// These are digit-pattern strings. The rate and pack patterns have two and three decimal
        /// places, while the amount and labour patterns have no decimal point.
        /// </summary>
        public static string RateDigit = "0.00";
        public static string PackDigit = "0.000";
        public static string AmountDigit = "00";
        public static string LabourDigit = "000";

        /// <summary>
        /// These change flags all start false. Whatever sets them must also clear them, since
        /// nothing in this class resets them.
        /// </summary>
        public static bool IsChangeContact = false;
        public static bool IsChangeProcess = false;
        public static bool IsChangeSales = false;
        public static bool IsChangePurchase = false;
        public static bool IsChangeKarigar = false;
        public static bool IsChangeReceipt = false;
        public static bool IsChangePayment = false;
        public static bool IsChangeMetal = false;
        public static bool IsChangeRateCut = false;
        public static bool IsChangeNote = false;
        public static bool IsChangeCategory = false;
        public static bool IsChangeReminder = false;
        public static bool IsChangeAgeWiseDueList = false;
        public static bool IsChangeStock = false;

        /// <summary>
        /// Logo paths start empty.
        /// </summary>
        public static string LogoImgUrl = "";
        public static string BarcodeLogoImgUrl = "";
        public static string DesignOrderLogoImgUrl = "";
        public static bool IsTaxRndOff = false;
        public static bool ShowPageNoAndPrintDate = false;
        public static bool IsSalePurchaseCombine = false;
        public static bool IsKadaliWastage = false;
        public static bool IsgurrTouch = false;
        public static bool IsBagItemWise = false;

        /// <summary>
        /// An integer default of 2.
        /// </summary>
        public static int LoginAs = 2;

        public static bool IsCategoryinBill = false;
        /// <summary>
        /// The path is computed once, when the type initializes, from the current directory at that
        /// moment. If the working directory changes later, the stored path keeps its original
        /// value. A backslash joins the two parts.
        /// </summary>
        public static string ImagesPath = Directory.GetCurrentDirectory() + "\\" + "Images";
        /// <summary>
        /// WhatsApp switches per screen, all defaulting to false.
        /// </summary>
        public static bool WhatsAppInAccount = false;
        public static bool WhatsAppInSale = false;
        public static bool WhatsAppInPurchase = false;
        public static bool WhatsAppInReminderAndDuelist = false;
        public static bool WhatsAppInKarigar = false;
        public static bool WhatsAppInVoucher = false;
        public static bool WhatsAppInCasting = false;
        /// <summary>
        /// FTP settings start empty, unlike the catalog FTP settings below, which come from
        /// configuration.
        /// </summary>
        public static string FTPImageBaseUrl = "";
        public static string FTPURL = "";
        public static string FTPUN = "";
        public static string FTPPWD = "";
        public static bool MarkWiseItem = false;
        public static bool WithCatalogApplication = false;
        public static bool IsDoubleStickerRoll = false;
        /// <summary>
        /// These four values are read from appSettings once, at type initialization.
        /// ConfigurationManager.AppSettings returns null for a missing key, so an absent key leaves
        /// the field null rather than empty. Edits to the config file after startup are not picked
        /// up here.
        /// </summary>
        public static string CatalogFTPImageBaseUrl = ConfigurationManager.AppSettings["CatalogFTPImageBaseUrl"];
        public static string CatalogFTPURL = ConfigurationManager.AppSettings["CatalogFTPURL"];
        public static string CatalogFTPUN = ConfigurationManager.AppSettings["CatalogFTPUN"];
        public static string CatalogFTPPWD = ConfigurationManager.AppSettings["CatalogFTPPWD"];

        public static bool AdvanceSearchFromMainScreen = false;
        public static bool AdvanceSearchItemInBill = false;
        /// <summary>
        /// Type and category IDs default to 0, and report copies default to 1.
        /// </summary>
        public static int WhatsAppMessageTypeID = 0;
        public static int CastingOrderCategoryID = 0;
        public static int ReportCopies = 1;

        /// <summary>
        /// Built with new decimal(int), giving exactly 3.
        /// </summary>
        public static decimal TaxPerBill = new decimal(3);

        /// <summary>
        /// These DateTime fields have no initializer, so they hold DateTime.MinValue until
        /// assigned.
        /// </summary>
        public static System.DateTime WhatsAppFeaturesExpDate;
        public static System.DateTime EInvoiceFeaturesExpDate;
        public static System.DateTime LoginServerDate;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string Pin;
        /// <summary>
        /// The item code length defaults to 4 and the separator defaults to "-". CompTermList is
        /// null until assigned.
        /// </summary>
        public static int ItemCodeLength = 4;
        public static string QtyPerPackSeparator = "-";
        public static List<FentaNia.BOProperties.CompTerms> CompTermList;
        public static int ItemRateRoundOffMethodID = 0;


        /// <summary>
        /// These session values have no initializers. The integers start at 0, the strings at null,
        /// and the dates at DateTime.MinValue.
        /// </summary>
        public static int UserID;
        public static int UserType;
        public static string UserFullName;
        public static DateTime CompanyYearStartDate;
        public static DateTime CompanyYearEndDate;

        public static DateTime FinYearStDt;
        public static DateTime FinStartDate;
        public static DateTime FinEndDate;

        /// <summary>
        /// SilverRate starts at decimal zero. CompanyName and MobileNo start null, and
        /// GetSMSMessage reads both.
        /// </summary>
        public static decimal SilverRate;
        public static bool AskSilverRate;
        public static string CompanyName;
        public static string MobileNo;
        public static string PhoneNo;
        public static string Email;
        public static int UnitID;

        public static string UserName;
        /// <summary>
        /// Both values are parsed with the current culture at type initialization. They fall on the
        /// same day, one at its first second and the other at its last, so the default range covers
        /// just that single day.
        /// </summary>
        public static DateTime FromDateForSalesDetailsReport = Convert.ToDateTime("01/01/2001 00:00:00");
        public static DateTime ToDateForSalesDetailsReport = Convert.ToDateTime("01/01/2001 23:59:59");
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string WidgetRights;
        public static string MacIds;
        public static int SubUser;

        /// <summary>
        /// Defaults to 0, and SubEndDate defaults to DateTime.MinValue.
        /// </summary>
        public static int KarigarToProcessFilter;
        public static DateTime SubEndDate;


        /// <summary>
        /// Null until assigned. GetSMSMessage searches it for process vouchers with a non-zero
        /// process type, so it must be filled before such a call.
        /// </summary>
        public static List<FentaNia.BOProperties.CompanyProcess> CompProcessList;
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public static string SelectFromListMsg;

        //***** Terms Start *****
        public static string Payment = "Payment";
        /// <summary>
        /// These are display terms that can be overwritten. Return holds "Receipt", the same text
        /// as Receipt. PacketUnit and QtyUnit both default to "Unit".
        /// </summary>
        public static string Receipt = "Receipt";
        public static string Voucher = "Voucher";
        public static string CrTerm = "Credit";
        public static string DbTerm = "Debit";

        public static string CrButtonTitle = "Jama";
        public static string DbButtonTitle = "Udhar";

        /// <summary>
        /// Issue and Return form the label pair for issue and receipt.
        /// </summary>
        public static string Issue = "Issue";
        public static string Return = "Receipt";
        public static string ExtAmt = "ExtAmt";
        public static string Jangad = "Jangad";
        public static string KasarAmt = "Kasar Amt";
        public static string KarigarCode = "Karigar Code";
        public static string SupplierCode = "Supplier Code";
        public static string BillTitle = "Bill Title";
        public static string BillTitle2 = "Bill Title 2";
        public static string LeftTitle = "Left Title";
        public static string RightTitle = "Right Title";
        public static string ItemType = "Item Type";
        public static string Barcode = "Barcode";
        public static string Pack = "Pack";
        public static string Qty = "Qty";
        /// <summary>
        /// The extra-field captions for the item master, the statutory tab and the other tab are
        /// separate fields with repeated defaults.
        /// </summary>
        public static string IMExtraField1 = "Extra 1";
        public static string IMExtraField2 = "Extra 2";
        public static string IMExtraField3 = "Extra 3";
        public static string IMExtraField4 = "Extra 4";
        public static string CMStatutoryExtraField1 = "Extra 1";
        public static string CMStatutoryExtraField2 = "Extra 2";
        public static string CMStatutoryExtraField3 = "Extra 3";
        public static string CMOtherExtraField1 = "Extra 1";
        public static string CMOtherExtraField2 = "Extra 2";
        public static string CMOtherExtraField3 = "Extra 3";
        public static string CMOtherExtraField4 = "Extra 4";
        /// <summary>
        /// Two parcel rate captions.
        /// </summary>
        public static string ParcelRatePer1 = "Cartoon";
        public static string ParcelRatePer2 = "Kg";
        public static string SalesMan = "SalesMan";
        public static string Category = "Category";
        public static string Item = "Item";
        public static string PacketUnit = "Unit";
        public static string QtyPerPkt = "Qty/Pkt";
        public static string QtyUnit = "Unit";
        /// <summary>
        /// These are the discount, tax and detail captions shown beside the bill switches of
        /// similar names.
        /// </summary>
        public static string DiscPer = "Disc(%)";
        public static string DiscAmt = "Disc Amt";
        public static string TaxGroup = "Tax Group";
        public static string TaxPer = "Tax(%)";
        public static string TaxAmt = "Tax Amt";
        public static string SerialNo = "Serial No";
        public static string BatchNo = "Batch No";
        public static string ExpDate = "Exp. Date";
        public static string MRP = "MRP";
        public static string ExFld1InBillDetailLable = "Ex. Fld 1";
        public static string ExFld2InBillDetailLable = "Ex. Fld 2";
        public static string ExFld3InBillDetailLable = "Ex. Fld 3";
        public static string ExFld1InBillLable = "Ex. Fld 1";
        public static string ExFld2InBillLable = "Ex. Fld 2";
        /// <summary>
        /// Captions for totals, payment modes and dimensions.
        /// </summary>
        public static string Discount = "Discount";
        public static string Cash = "Cash";
        public static string Bank = "Bank";
        public static string Amount = "Amount";
        public static string Gross = "Gross";
        public static string Less = "Less";
        public static string Net = "Net";
        public static string Length = "Length";
        public static string Width = "Width";
        public static string Thickness = "Thickness";
        /// <summary>
        /// Captions for sale and purchase.
        /// </summary>
        public static string SaleTerm = "Sale";
        public static string PurchaseTerm = "Purchase";
        //***** Terms End *****

        public static bool WithItemRateHintInBill = false;
        /// <summary>
        /// These bill, stock summary and report switches mostly default to false.
        /// WithPackTickInStockSummory and WithQtyUnitTickInStockSummory are the two that default to
        /// true.
        /// </summary>
        public static bool SearchWithItemCodeUsingBarcodeInBill = false;
        public static bool NotShowQtyCal = false;
        public static bool SmartDueList = false;
        public static bool QtyIn3Digit = false;

        public static bool StopSameDetailsMergeInBill = false;
        public static bool DetailsQtyEditableInBill = false;
        public static bool WithPackTickInStockSummory = true;
        public static bool WithBarcodeTickInStockSummory = false;
        public static bool WithQtyUnitTickInStockSummory = true;
        public static bool BillGroupBySrNo = false;
        public static bool WithCustomerWiseRateSale = false;
        public static bool SupplierWiseStockInStockSummary = false;
        public static bool LastSaleHintOnly = false;
        public static bool CustomerWiseCommonVoucherNo = false;
        public static bool PurchaseRateInBarcodeReport = false;
        public static bool WithPrintPopup = false;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static bool WithOneDigitRoundOffInPackingBarcode = false;

        #region NewCode
        /// <summary>
        /// Builds one new TSource for each row and sets every property whose name and type both
        /// match a column. Properties and columns that do not match are ignored, so unmatched
        /// properties keep the values the parameterless constructor gives them. An empty table
        /// returns an empty list.
        /// </summary>
        public static System.Collections.Generic.List<TSource> ToList<TSource>(DataTable dataTable) where TSource : new()
        {
            // The result list is created up front and filled in row order.
            var dataList = new System.Collections.Generic.List<TSource>();

            // Public and non-public instance properties are both included. A Nullable<T> property
            // is reduced to T, so an int? property can match an Int32 column.
            var typeProperties = typeof(TSource).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                                                  .Select(aProp => new { Name = aProp.Name, Type = Nullable.GetUnderlyingType(aProp.PropertyType) ?? aProp.PropertyType })
                                                  .ToList();

            // Each column becomes a name and type pair with the same shape as the property pairs.
            var dataTableProperties = dataTable.Columns.Cast<DataColumn>()
                                                      .Select(aHeader => new { Name = aHeader.ColumnName, Type = aHeader.DataType })
                                                      .ToList();

            // Both projections are anonymous types with the same property names and types in the
            // same order, so they share one type. Intersect therefore compares Name and Type by
            // value. The name match is case-sensitive, and a property of type decimal does not
            // match a column of type Double. Intersect also drops duplicates.
            var commonProperties = typeProperties.Intersect(dataTableProperties).ToList();

            // AsEnumerable().ToList() takes a snapshot of the rows before the loop starts.
            foreach (DataRow aRecord in dataTable.AsEnumerable().ToList())
            {
                // The new() constraint lets each row get a fresh instance.
                var aTSource = new TSource();

                // Only the matched pairs are copied. For example, if a class has an int? Qty
                // property and a table has an Int32 Qty column and a String Name column, only Qty
                // is set.
                foreach (var aProperty in commonProperties)
                {
                    // The lookup uses the same binding flags as the first scan, so non-public
                    // properties found there can also be found here.
                    var propertyInfo = aTSource.GetType().GetProperty(aProperty.Name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    // DBNull becomes null, so a null cell in the Int32 Qty column leaves an int?
                    // property set to null.
                    var value = aRecord[aProperty.Name] == DBNull.Value ? null : aRecord[aProperty.Name];
                    // The value is set directly by reflection, with no conversion, which is why
                    // the type match above is required.
                    propertyInfo.SetValue(aTSource, value, null);
                }

                // Each object is added only after all of its matched properties are set.
                dataList.Add(aTSource);
            }

            // Rows appear in the list in table order.
            return dataList;
        }

        /// <summary>
        /// Returns an empty string when RefType matches none of the voucher types tested below.
        /// Gross is used only in the casting, melting, vibratore and process texts. MsgType picks
        /// issue (1), receipt (2) or a generic text only in the karigar, melting, vibratore and
        /// process branches.
        /// </summary>
        public static string GetSMSMessage(int RefType, string No, string Date, string Gross, string Net, string Qty, string Amount, int MsgType, int ProcessTypeID = 0)
        {
            // Starting empty is what the method returns for an unmatched voucher type.
            string Msg = "";
            // Each branch compares the integer against an eVoucherType member cast to int, so the
            // first equal member decides the text.
            if (RefType == (int)eVoucherType.Sales)
            {
                // For sales, payment and receipt, the text comes from the shared template, and
                // each token is swapped in turn. ToString is called on Amount, so Amount must not
                // be null here. String.Replace with a null CompanyName or MobileNo removes that
                // token. For example, with Amount "1500", the text "Rs.<Amount>" becomes
                // "Rs.1500".
                Msg = BillSMStemplate;
                Msg = Msg.Replace("<Amount>", Amount.ToString());
                Msg = Msg.Replace("<Date>", Date);
                Msg = Msg.Replace("<Company>", CompanyName);
                Msg = Msg.Replace("<Mob>", MobileNo);
            }
            else if (RefType == (int)eVoucherType.Estimation)
            {
                // The estimation texts are built by concatenation, where null arguments become
                // empty strings.
                Msg = "A Purchase Estimation No: " + No + " generated from " + CompanyName + " Amount: " + Amount + ".";
            }
            else if (RefType == (int)eVoucherType.SalesReturnEstimation)
            {
                Msg = "A Sales Return Estimation No: " + No + " generated from " + CompanyName + " Amount: " + Amount + ".";
            }
            else if (RefType == (int)eVoucherType.PurchaseReturnEstimation)
            {
                Msg = "A Purchase Return Estimation No: " + No + " generated from " + CompanyName + " Amount: " + Amount + ".";
            }
            else if (RefType == (int)eVoucherType.Payment)
            {
                // The payment template is filled the same way as the bill template.
                Msg = PSMSTemplate;
                Msg = Msg.Replace("<Amount>", Amount.ToString());
                Msg = Msg.Replace("<Date>", Date);
                Msg = Msg.Replace("<Company>", CompanyName);
                Msg = Msg.Replace("<Mob>", MobileNo);
            }
            else if (RefType == (int)eVoucherType.Receipt)
            {
                // The receipt template is filled the same way as the payment template.
                Msg = RSMSTemplate;
                Msg = Msg.Replace("<Amount>", Amount.ToString());
                Msg = Msg.Replace("<Date>", Date);
                Msg = Msg.Replace("<Company>", CompanyName);
                Msg = Msg.Replace("<Mob>", MobileNo);
            }
            else if (RefType == (int)eVoucherType.Karigar)
            {
                // All three karigar cases fill the same template and differ only in the word that
                // replaces the Receipt token: "Issue" for 1, "Receipt" for 2, and "IR" for any
                // other value. Net, Qty and Amount must not be null, because ToString is called on
                // each of them.
                if (MsgType == 1)
                {
                    // With MsgType 1, No "17", Net "12.5", Qty "3" and Amount "900", the default
                    // template becomes "A Karigar Issue No:17 generated from" followed by the
                    // company and "Net:12.5 Qty:3 Amount: 900".
                    Msg = KarigarSMSTemplate;
                    Msg = Msg.Replace("<NetWt>", Net.ToString());
                    Msg = Msg.Replace("<Qty>", Qty.ToString());
                    Msg = Msg.Replace("<Amount>", Amount.ToString());
                    // The default karigar template has no Date or Mob token, so these two
                    // replacements only take effect if the template is reassigned.
                    Msg = Msg.Replace("<Date>", Date);
                    Msg = Msg.Replace("<Company>", CompanyName);
                    Msg = Msg.Replace("<Mob>", MobileNo);
                    Msg = Msg.Replace("<Receipt>", "Issue");
                    Msg = Msg.Replace("<Num>", No);
                }
                else if (MsgType == 2)
                {
                    // Same as the issue case, except the word inserted is "Receipt".
                    Msg = KarigarSMSTemplate;
                    Msg = Msg.Replace("<NetWt>", Net.ToString());
                    Msg = Msg.Replace("<Qty>", Qty.ToString());
                    Msg = Msg.Replace("<Amount>", Amount.ToString());
                    Msg = Msg.Replace("<Date>", Date);
                    Msg = Msg.Replace("<Company>", CompanyName);
                    Msg = Msg.Replace("<Mob>", MobileNo);
                    Msg = Msg.Replace("<Receipt>", "Receipt");
                    Msg = Msg.Replace("<Num>", No);
                }
                else
                {
                    // Any MsgType other than 1 or 2, including 0, inserts "IR".
                    Msg = KarigarSMSTemplate;
                    Msg = Msg.Replace("<NetWt>", Net.ToString());
                    Msg = Msg.Replace("<Qty>", Qty.ToString());
                    Msg = Msg.Replace("<Amount>", Amount.ToString());
                    Msg = Msg.Replace("<Date>", Date);
                    Msg = Msg.Replace("<Company>", CompanyName);
                    Msg = Msg.Replace("<Mob>", MobileNo);
                    Msg = Msg.Replace("<Receipt>", "IR");
                    Msg = Msg.Replace("<Num>", No);
                }
            }
            else if (RefType == (int)eVoucherType.Casting)
            {
                // The casting texts report Gross, Net and Amount, with no Fine value.
                Msg = "A Casting Issue No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Amount: " + Amount + ".";
            }
            else if (RefType == (int)eVoucherType.CastingReceipt)
            {
                Msg = "A Casting Receipt No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Amount: " + Amount + ".";
            }
            else if (RefType == (int)eVoucherType.Melting)
            {
                // In the melting, vibratore and process texts, the Qty argument is printed after
                // the label "Fine:". MsgType 1 gives an issue text, 2 gives a receipt text, and
                // anything else gives a generic text.
                if (MsgType == 1)
                {
                    Msg = "A Melting Issue No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else if (MsgType == 2)
                {
                    Msg = "A Melting Receipt No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else
                {
                    Msg = "A Melting No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
            }
            else if (RefType == (int)eVoucherType.Vibratore)
            {
                // Same three-way split as the melting branch.
                if (MsgType == 1)
                {
                    Msg = "A Vibratore Issue No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else if (MsgType == 2)
                {
                    Msg = "A Vibratore Receipt No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else
                {
                    Msg = "A Vibratore No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
            }
            else if (RefType == (int)eVoucherType.Process)
            {
                // The process name in the text depends on ProcessTypeID.
                string ProcessTypeName = "";
                // A ProcessTypeID of 0, the parameter's default, uses the fixed name "Casting
                // Order" and never touches CompProcessList.
                if (ProcessTypeID == 0)
                {
                    ProcessTypeName = "Casting Order";
                }
                else
                {
                    // First() throws InvalidOperationException if no entry has this ProcessTypeID.
                    // Where throws ArgumentNullException if CompProcessList is still null. So the
                    // list must hold a matching entry before this call.
                    ProcessTypeName = CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).First().ProcessTypeE.ToString();
                }
                // For example, with MsgType 2, the name "Casting Order", No "5" and Amount "200",
                // the text starts "A Casting Order Receipt No: 5" and ends "Amount: 200.".
                if (MsgType == 1)
                {
                    Msg = "A " + ProcessTypeName + " Issue No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else if (MsgType == 2)
                {
                    Msg = "A " + ProcessTypeName + " Receipt No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
                else
                {
                    Msg = "A " + ProcessTypeName + " No: " + No + " generated from " + CompanyName + ". Gross: " + Gross + " Net: " + Net + " Fine: " + Qty + " Amount: " + Amount + ".";
                }
            }

            // Only one branch runs for each call, so the result is either that branch's text or
            // the initial empty string.
            return Msg;
        }

        #endregion
    }
}
