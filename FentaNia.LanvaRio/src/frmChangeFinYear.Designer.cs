using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using ProcessNew = FentaNia.BLL.ProcessNew;

namespace FentaNia.LanvaRio
{
    partial class frmChangeFinYear
    {
        private bool VerifyLogin()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FentaNia.BLL.User objUser = new FentaNia.BLL.User();
                objUser.Username = txtUserName.Text.Trim();
                objUser.UserPass = txtPassword.Text.Trim();
                objUser.RegistrationID = null;
                objUser.CompID = Convert.ToInt32(cmbCompany.SelectedValue);
                objUser.IsMobileLogin = false;
                objUser.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);
                string strUUID = GetUUID();
                string strMacID = GetMacAddress();
                objUser.LogNote = "MAC Address:" + strMacID;
                DataSet dsUserRights = new DataSet();
                dsUserRights = objUser.UserLogin(false, GV.SubType);

                if (dsUserRights != null && dsUserRights.Tables[0].Rows.Count <= 0)
                {
                    return false;
                }
                else
                {
                    if (cmbCompYear.Visible)
                    {
                        GV.CompanyYearID = Convert.ToInt32(cmbCompYear.SelectedValue);
                        DataRow[] drCompYear = dtCompYear.Select("CompYearID=" + GV.CompanyYearID);
                        GV.CompanyYearStartDate = Convert.ToDateTime(drCompYear[0]["CompanyYearStartDate"]).Date;
                        GV.CompanyYearEndDate = Convert.ToDateTime(drCompYear[0]["CompanyYearEndDate"]).AddDays(1).AddMilliseconds(-1);
                    }
                    else
                    {
                        GV.CompanyYearID = 1;
                    }

                    GV.UserID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["UserID"]);
                    GV.UserName = txtUserName.Text.Trim();
                    GV.CompanyID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["CompID"]);
                    GV.AppCompID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["AppCompID"]);
                    GV.ParentCompID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["ParentCompID"]);
                    GV.CompAccID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["CompAccID"]);
                    GV.CompanyName = cmbCompany.Text;

                    GV.SubUser = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["SubUsers"]);
                    GV.SubEndDate = Convert.ToDateTime(dsUserRights.Tables[0].Rows[0]["SubEndDate"].ToString());
                    GV.Email = dsUserRights.Tables[0].Rows[0]["Email"].ToString();
                    GV.SubType = Convert.ToByte(dsUserRights.Tables[0].Rows[0]["SubType"]);

                    GV.UserType = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["UserType"]);
                    GV.UserRights = Convert.ToString(dsUserRights.Tables[0].Rows[0]["UserRights"]);
                    GV.HeaderText = dsUserRights.Tables[0].Rows[0]["HeaderText"].ToString();
                    GV.CompanyAddress = dsUserRights.Tables[0].Rows[0]["Address"].ToString();

                    GV.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);
                    GV.UserFullName = dsUserRights.Tables[0].Rows[0]["FullName"].ToString();
                    GV.UserName = dsUserRights.Tables[0].Rows[0]["Username"].ToString();
                    GV.WidgetRights = dsUserRights.Tables[0].Rows[0]["WidgetIDs"].ToString();
                    GV.MacIds = Convert.ToString(dsUserRights.Tables[0].Rows[0]["MacIDs"]);

                    GV.LogoImgUrl = dsUserRights.Tables[0].Rows[0]["LogoImgUrl"].ToString();
                    GV.BarcodeLogoImgUrl = dsUserRights.Tables[0].Rows[0]["BarcodeLogoImgUrl"].ToString();
                    GV.DesignOrderLogoImgUrl = dsUserRights.Tables[0].Rows[0]["DesignOrderLogoImgUrl"].ToString();
                    GV.MobileNo = dsUserRights.Tables[0].Rows[0]["MobileNo"].ToString();
                    GV.PhoneNo = dsUserRights.Tables[0].Rows[0]["Phone"].ToString();

                    CommonFunctions objComm = new CommonFunctions();
                    GV.FinYearStDt = objComm.SetFinYearStDt(DateTime.Now.Date);
                    GV.FinStartDate = GV.FinYearStDt;
                    GV.FinEndDate = GV.FinYearStDt.AddYears(1).AddDays(-1);

                    //ArchitectSetting
                    if (dsUserRights.Tables[1].Rows[0]["ExtraFieldForBill"].ToString() != "")
                    {
                        GV.IsBillExtra = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["ExtraFieldForBill"].ToString());
                        GV.IsPurchseExtra = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["ExtraFieldForPurchase"].ToString());
                        GV.ConvertRtoF = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["ConvertRtoF"].ToString());
                        GV.IsExtraInDecimal = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsExtraInDecimal"].ToString());
                        GV.IsLessIsExtra = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsLessIsExtra"].ToString());
                        GV.IsSrNoCusWise = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsSrNoCusWise"].ToString());
                        GV.IsBarcode = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsBarcode"].ToString());
                        GV.IsSpecialCalculationForPlastic = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsPlastic"].ToString());
                        GV.StateName = dsUserRights.Tables[1].Rows[0]["STATENAME"].ToString();
                        GV.StateCode = dsUserRights.Tables[1].Rows[0]["STATECODE"].ToString();
                    }

                    //SystemSetting1
                    if (dsUserRights.Tables[1].Rows[0]["Rateinline"].ToString() != "")
                    {
                        if (GV.SubType == 4 || GV.SubType == 1)
                        {
                            GV.GSTIN = dsUserRights.Tables[1].Rows[0]["GSTNo"].ToString();
                            GV.PAN = dsUserRights.Tables[1].Rows[0]["PANNo"].ToString();
                            GV.WithMfg = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["WithMfg"].ToString());
                            GV.TaxOnlyFine = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["TaxOnlyFine"].ToString());
                            GV.WithCheque = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["WithCheque"].ToString());

                            GV.Footer1 = dsUserRights.Tables[1].Rows[0]["Footer1"].ToString();
                            GV.Footer2 = dsUserRights.Tables[1].Rows[0]["Footer2"].ToString();
                            GV.Footer3 = dsUserRights.Tables[1].Rows[0]["Footer3"].ToString();
                            GV.Footer4 = dsUserRights.Tables[1].Rows[0]["Footer4"].ToString();
                            GV.Footer5 = dsUserRights.Tables[1].Rows[0]["Footer5"].ToString();
                            GV.GST = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["GST"].ToString());
                            GV.Gold = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["Gold"].ToString());
                            GV.Silver = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["Silver"].ToString());
                            GV.Imitation = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["Imitation"].ToString());
                            GV.IsSaveRateCalculator = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsSaveRatecut"].ToString());
                            GV.NoPcPair = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["NoPcPair"].ToString());
                            GV.RateUnit = dsUserRights.Tables[1].Rows[0]["RateUnit"].ToString();

                            GV.Rateinline = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["Rateinline"].ToString());
                            GV.BillFormatOriginal = dsUserRights.Tables[1].Rows[0]["BillFormatOriginal"].ToString();
                            GV.BillFormatDuplicate = dsUserRights.Tables[1].Rows[0]["BillFormatDuplicate"].ToString();

                            GV.PurBillFormatOriginal = dsUserRights.Tables[1].Rows[0]["PurBillFormatOriginal"].ToString();
                            GV.PurBillFormatDuplicate = dsUserRights.Tables[1].Rows[0]["PurBillFormatDuplicate"].ToString();
                            GV.JWBillFormat = dsUserRights.Tables[1].Rows[0]["JWBillFormat"].ToString();
                            GV.PurJWBillFormat = dsUserRights.Tables[1].Rows[0]["PurJWBillFormat"].ToString();
                            GV.FineDepositBIllFormat = dsUserRights.Tables[1].Rows[0]["FineDepositBIllFormat"].ToString();
                            GV.FineReceiveBillFormat = dsUserRights.Tables[1].Rows[0]["FineReceiveBillFormat"].ToString();
                            GV.VoucherPrintFormat = dsUserRights.Tables[1].Rows[0]["VoucherPrintFormat"].ToString();

                            GV.PrintHeaderOnPurJobwork = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintHeaderOnPurJobwork"].ToString());
                            GV.PrintHeaderOnSaleJobwork = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintHeaderOnSaleJobwork"].ToString());
                            GV.PrintHeaderOnInvoice = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintHeaderOnInvoice"].ToString());
                            GV.PrintHeaderOnVoucher = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintHeaderOnVoucher"].ToString());
                            GV.PrintFooterOnInvoice = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintFooterOnInvoice"].ToString());
                            GV.PrintFooterOnVoucher = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["PrintFooterOnVoucher"].ToString());
                            GV.HeaderHeightInInvoice = Convert.ToDecimal(dsUserRights.Tables[1].Rows[0]["HeaderHeightInInvoice"].ToString());
                            GV.FooterHeightInInvoice = Convert.ToDecimal(dsUserRights.Tables[1].Rows[0]["FooterHeightInInvoice"].ToString());
                            GV.HeaderHeightInVoucher = Convert.ToDecimal(dsUserRights.Tables[1].Rows[0]["HeaderHeightInVoucher"].ToString());
                            GV.FooterHeightInVoucher = Convert.ToDecimal(dsUserRights.Tables[1].Rows[0]["FooterHeightInVoucher"].ToString());
                            GV.JWCalculationBy = Convert.ToInt32(dsUserRights.Tables[1].Rows[0]["JWCalculationBy"].ToString()) - 1;
                            GV.IsTaxRndOff = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsTaxRndOff"]);
                            GV.PrefixLength = Convert.ToInt32(dsUserRights.Tables[1].Rows[0]["PrefixLength"].ToString() == "" || dsUserRights.Tables[1].Rows[0]["PrefixLength"].ToString() == "0" ? "9" : dsUserRights.Tables[1].Rows[0]["PrefixLength"].ToString());
                        }
                    }

                    //SystemSettingRight
                    if (GV.UserType != 1)
                    {
                        if (GV.SubType == 4 || GV.SubType == 1)
                        {
                            GV.IsMg = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsMg"]);
                        }
                        else if (GV.SubType == 7)
                        {
                            GV.IsSalePurchaseCombine = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsSalePurchaseCombine"].ToString());
                            GV.IsKadaliWastage = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsKadaliWastage"].ToString());
                            GV.IsgurrTouch = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsgurrTouch"].ToString());
                            GV.IsBagItemWise = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsBagItemWise"].ToString());
                            GV.IsCategoryinBill = Convert.ToBoolean(dsUserRights.Tables[1].Rows[0]["IsCategoryinBill"].ToString());
                        }
                        else
                        {
                            GV.IsMg = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsMg"]);
                            GV.IsVetaran = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsVetaran"]);
                            GV.BillTitle = Convert.ToString(dsUserRights.Tables[0].Rows[0]["BillTitle"]);
                            GV.BillTitle2 = Convert.ToString(dsUserRights.Tables[0].Rows[0]["BillTitle2"]);
                            GV.HeaderText = GV.BillTitle;
                            GV.CrTerm = Convert.ToString(dsUserRights.Tables[0].Rows[0]["CrTerm"]);
                            GV.DbTerm = Convert.ToString(dsUserRights.Tables[0].Rows[0]["DbTerm"]);
                            GV.RecButTitle = Convert.ToString(dsUserRights.Tables[0].Rows[0]["RecButTitle"]);
                            GV.PayButTitle = Convert.ToString(dsUserRights.Tables[0].Rows[0]["PayButTitle"]);
                            GV.WithMfg = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithMfg"].ToString() == "" ? 0 : dsUserRights.Tables[0].Rows[0]["WithMfg"]);
                            GV.WithVibrator = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithVibrator"].ToString() == "" ? 0 : dsUserRights.Tables[0].Rows[0]["WithVibrator"]);
                            GV.WithSaleDiamond = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithSaleDiamond"]);
                            GV.WithPurDiamond = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithPurDiamond"]);
                            GV.WithSaleVib = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithSaleVib"]);
                            GV.WithPurVib = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithPurVib"]);
                            GV.IsRateHintOnly = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsRateHintOnly"]);
                            GV.IsDisplayRateWithThreeDigit = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsRateThreeDigit"]);
                            GV.IsPrintRateWithThreeDigit = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsPrintRateWithThreeDigit"]);
                            GV.RoundOffMethod = Convert.ToString(dsUserRights.Tables[0].Rows[0]["RoundOffMethod"]);
                            GV.IsBarcodeForSale = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsBarcodeForSale"]);
                            GV.IsItemWiseBarcode = true;
                            GV.UpdateCustRate = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["UpdateCustRate"]);
                            GV.SpRateFromFirstBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SpRateFromFirstBill"]);
                            GV.FocusOnDate = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["FocusOnDate"]);
                            GV.LessWtInPurchase = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["LessWtInPurchase"]);
                            GV.BillNoClientWise = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["BillNoClientWise"]);
                            GV.ShowAllFieldsInKarigar = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowAllFieldsInKarigar"]);
                            GV.SelectCategoryFromItem = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SelectCategoryFromItem"]);
                            GV.BranchEnabled = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["BranchEnabled"]);
                            GV.QtyNegativeStockNotAllowBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["NegativeStockBillingAllowed"]);
                            GV.ShowStockInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowStockInBill"]);
                            GV.ShowReminder = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowReminder"]);
                            GV.ShowBagTotalInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowBagTotalInBill"]);
                            GV.ShowTimeInReports = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowTimeInReports"]);
                            GV.WithStockMaintenance = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithStockMaintenance"]);
                            GV.ReceiptDetailsInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ReceiptDetailsInBill"]);
                            GV.PrintSystemDateInBarcode = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["PrintSystemDateInBarcode"]);
                            GV.SuppCodeCompulsory = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SuppCodeCompulsory"]);
                            GV.FinishedItemStockEffect = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["FinishedItemStockEffect"]);
                            GV.SFItemStockEffect = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SFItemStockEffect"]);
                            GV.WeightScaleInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WeightScaleInBill"]);
                            GV.UseHSNCode = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["UseHSNCode"]);
                            GV.UseTax = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["UseTax"]);

                            GV.DirectEntryWithBarcode = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["DirectEntryWithBarcode"]);
                            GV.CostPer = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["CostPer"]);
                            GV.AfterBarcodeScanStopIn = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["AfterBarcodeScanStopIn"]);
                            GV.RoundOffBase = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["RoundOffBase"]);
                            GV.DblConfDel = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["DblConfDel"]);
                            GV.WithMarko = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithMarko"]);
                            GV.WithWastageInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithWastageInBill"]);
                            GV.WithWastageInPurchase = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WithWastageInPurchase"]);
                            GV.AutoFillItem = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["AutoFillItem"]);

                            GV.LabourUnitID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["LabourUnitID"]);
                            GV.PrintAmount = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["PrintAmount"]);
                            GV.AmountDivideBy = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["AmountDivideBy"]);
                            GV.IsPriceList = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsPriceList"]);
                            GV.RoundOffUnitID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["RoundOffUnitID"]);
                            GV.KasarAccountID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["KasarAccountID"].ToString());
                            GV.SMSService = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SMSService"]);
                            GV.IsRoundOffFineInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsRoundOffFineInBill"]);
                            GV.IsWithParcelCharge = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsWithParcelCharge"]);
                            GV.IsRefNoInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsRefNoInBill"]);
                            GV.RemainingMsg = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["RemainingMsg"]);

                            GV.MinBoxQty = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["MinBoxQty"]);
                            GV.UniqueNo = dsUserRights.Tables[0].Rows[0]["UniqueNo"].ToString();
                            GV.Prefix = dsUserRights.Tables[0].Rows[0]["Prefix"].ToString();
                            GV.CompPrefix = dsUserRights.Tables[0].Rows[0]["CompPrefix"].ToString();
                            GV.SaleRatePer = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["SaleRatePer"].ToString());
                            GV.AmountPer = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["AmountPer"].ToString());
                            GV.BillSMStemplate = dsUserRights.Tables[0].Rows[0]["BillSMSTemplate"].ToString();
                            GV.PSMSTemplate = dsUserRights.Tables[0].Rows[0]["PSMSTemplate"].ToString();
                            GV.RSMSTemplate = dsUserRights.Tables[0].Rows[0]["RSMSTemplate"].ToString();
                            GV.KarigarSMSTemplate = dsUserRights.Tables[0].Rows[0]["KarigarSMSTemplate"].ToString();
                            GV.ShowStockInKarigar = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowStockInKarigar"]);
                            GV.IsPrintAfterSave = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsPrintAfterSave"]);
                            GV.IsPrintAfterAddBarcodeDetail = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsPrintAfterAddBarcodeDetail"]);
                            GV.IsWeightScaleInBox = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsWeightScale"]);
                            GV.IsWeightScaleInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsWeightScaleInBill"]);
                            GV.WeightInMfg = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["WeightInMfg"]);

                            GV.ShowCityWithAccName = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["Setting1"]);
                            GV.AllowTour = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["Setting2"]);
                            GV.Setting3 = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["Setting3"]);
                            GV.ShowOrderInCasting = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["ShowOrderInCasting"]);
                            GV.IsCastingProcess = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsCastingProcess"]);
                            GV.TransportationDetails = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["TransportationDetails"]);
                            GV.SilverItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["SilverItemID"].ToString());
                            GV.RoopuItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["RoopuItemID"].ToString());
                            GV.ScrapItemID1 = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["ScrapItemID"].ToString());
                            GV.ScrapItemID2 = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["ScrapItemID1"].ToString());
                            GV.CopperItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["CopperItemID"].ToString());
                            GV.ZincItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["ZincItemID"].ToString());
                            GV.KatodoItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["GhatItemID"].ToString());
                            GV.CadiumItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["CadiumItemID"].ToString());
                            GV.RubberItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["RubberItemID"].ToString());
                            GV.WaxItemID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["WaxItemID"].ToString());

                            GV.WidgetRights = dsUserRights.Tables[0].Rows[0]["WidgetIDs"].ToString();
                            GV.IsCombinePaymentReceipt = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsCombinePaymentReceipt"]);
                            GV.OnlyRateEncryptionInMRP = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["OnlyRateEncryptionInMRP"]);
                            GV.IsLotNo = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsLotNo"]);
                            GV.CastingDefaultGroupTypeID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["CastingDefaultGroupTypeID"].ToString());
                            GV.IsOrnamentInPayRec = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsOrnamentInPayRec"]);
                            GV.BarcodeFormatID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["IsBarcodeForStock"]);
                            GV.AccountDetailsCompact = dsUserRights.Tables[0].Rows[0]["AccountDetailsCompact"].ToString();
                            GV.AccountDetailsForAccountDateWise = dsUserRights.Tables[0].Rows[0]["AccountDetailsForAccountDateWise"].ToString();
                            GV.AccountDetailStatementCrDb = dsUserRights.Tables[0].Rows[0]["AccountDetailStatementCrDb"].ToString();
                            GV.AccountSummary = dsUserRights.Tables[0].Rows[0]["AccountSummary"].ToString();
                            GV.Address = dsUserRights.Tables[0].Rows[0]["ReportAddress"].ToString();
                            GV.Bill = dsUserRights.Tables[0].Rows[0]["Bill"].ToString();
                            GV.RawMaterial = dsUserRights.Tables[0].Rows[0]["RawMaterial"].ToString();
                            GV.Purchase = dsUserRights.Tables[0].Rows[0]["Purchase"].ToString();
                            GV.CashBook = dsUserRights.Tables[0].Rows[0]["CashBook"].ToString();
                            GV.ContactList = dsUserRights.Tables[0].Rows[0]["ContactList"].ToString();
                            GV.DayBook = dsUserRights.Tables[0].Rows[0]["DayBook"].ToString();
                            GV.ItemList = dsUserRights.Tables[0].Rows[0]["ItemList"].ToString();
                            GV.ItemRegister = dsUserRights.Tables[0].Rows[0]["ItemRegister"].ToString();
                            GV.KarigarAccountCompact = dsUserRights.Tables[0].Rows[0]["KarigarAccountCompact"].ToString();
                            GV.KarigarAccountSummary = dsUserRights.Tables[0].Rows[0]["KarigarAccountSummary"].ToString();
                            GV.KarigarIssueReceipt = dsUserRights.Tables[0].Rows[0]["KarigarIssueReceipt"].ToString();
                            GV.MetalBook = dsUserRights.Tables[0].Rows[0]["MetalBook"].ToString();
                            GV.OrnamentBook = dsUserRights.Tables[0].Rows[0]["OrnamentBook"].ToString();
                            GV.PayReceipt = dsUserRights.Tables[0].Rows[0]["PayReceipt"].ToString();
                            GV.Profit = dsUserRights.Tables[0].Rows[0]["Profit"].ToString();
                            GV.RateCut = dsUserRights.Tables[0].Rows[0]["RateCut"].ToString();
                            GV.RegisterDetails = dsUserRights.Tables[0].Rows[0]["RegisterDetails"].ToString();
                            GV.RegisterSummory = dsUserRights.Tables[0].Rows[0]["RegisterSummory"].ToString();
                            GV.StockSummary = dsUserRights.Tables[0].Rows[0]["StockSummary"].ToString();
                            GV.CastingBill = dsUserRights.Tables[0].Rows[0]["CastingBill"].ToString();


                            GV.IsProcessCompulsory = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsProcessCompulsory"]);
                            GV.UseProcessRecipe = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["UseProcessRecipe"]);
                            GV.QtyCalCInMfg = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["QtyCalCInMfg"]);
                            GV.RateIsSaleRate = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["RateIsSaleRate"]);
                            GV.IsLessWtInProcess = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsLessWtInProcess"]);
                            GV.IsRoundOffInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsRoundOffInBill"]);
                            GV.DirectEntryInBill = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["DirectEntryInBill"]);
                            GV.BarcodeRateFromItemMater = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["BarcodeRateFromItemMater"]);
                            GV.QtyUnitInAcc = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["QtyUnitInAcc"]);
                            GV.StockOnlyInPcAndGm = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["StockOnlyInPc"]);
                            GV.IsDoubleEntryAccounting = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["IsDoubleEntryAccounting"]);
                            GV.SupplierInItemMaster = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SupplierInItemMaster"]);
                            GV.SaleProfitInItemMaster = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["SaleProfitInItemMaster"]);
                            GV.MultipleLaborInKarigar = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["MultipleLaborInKarigar"]);
                            GV.AutoOpenDropDown = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["AutoOpenDropDown"]);
                            GV.CompanyFeatures = Convert.ToString(dsUserRights.Tables[0].Rows[0]["CompanyFeatures"]);
                            GV.AdminCompanyFeature = Convert.ToString(dsUserRights.Tables[0].Rows[0]["AdminCompanyFeature"]);
                            GV.SalesCompanyFeature = Convert.ToString(dsUserRights.Tables[0].Rows[0]["SalesCompanyFeature"]);
                            GV.BillReportIDs = Convert.ToString(dsUserRights.Tables[0].Rows[0]["BillReportIDsNew"].ToString());
                            GV.PurchaseReportIDs = Convert.ToString(dsUserRights.Tables[0].Rows[0]["PurchaseReportIDsNew"].ToString());
                            GV.RawMaterialReportIDs = Convert.ToString(dsUserRights.Tables[0].Rows[0]["RawMaterialReportIDsNew"].ToString());
                            GV.BillReportID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["BillReportIDNew"].ToString());
                            GV.PurchaseReportID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["PurchaseReportIDNew"].ToString());
                            GV.RawMaterialReportID = Convert.ToInt64(dsUserRights.Tables[0].Rows[0]["RawMaterialReportIDNew"].ToString());
                            GV.WhatsAppMessageTypeID = Convert.ToInt32(dsUserRights.Tables[0].Rows[0]["WhatsAppMessageTypeID"].ToString());
                            if (GV.CompanyFeatures != "")
                            {
                                GV.ShowStockInBill = CompanyFeatures(GV.CompanyFeatures, 1);
                                GV.ShowStockInKarigar = CompanyFeatures(GV.CompanyFeatures, 2);
                                GV.QtyNegativeStockNotAllowBill = CompanyFeatures(GV.CompanyFeatures, 3);
                                GV.IsRateHintOnly = CompanyFeatures(GV.CompanyFeatures, 4);
                                GV.UpdateCustRate = CompanyFeatures(GV.CompanyFeatures, 5);
                                GV.SpRateFromFirstBill = CompanyFeatures(GV.CompanyFeatures, 6);
                                GV.ShowAllFieldsInKarigar = CompanyFeatures(GV.CompanyFeatures, 7);
                                GV.DblConfDel = CompanyFeatures(GV.CompanyFeatures, 8);
                                GV.IsPrintAfterSave = CompanyFeatures(GV.CompanyFeatures, 9);
                                GV.SelectCategoryFromItem = CompanyFeatures(GV.CompanyFeatures, 10);
                                GV.OnlyRateEncryptionInMRP = CompanyFeatures(GV.CompanyFeatures, 11);
                                GV.IsDisplayRateWithThreeDigit = CompanyFeatures(GV.CompanyFeatures, 12);
                                GV.IsPrintRateWithThreeDigit = CompanyFeatures(GV.CompanyFeatures, 13);
                                GV.AutoFillItem = CompanyFeatures(GV.CompanyFeatures, 14);
                                GV.IsLotNo = CompanyFeatures(GV.CompanyFeatures, 15);
                                GV.WithMarko = CompanyFeatures(GV.CompanyFeatures, 16);
                                GV.IsAmountInWord = CompanyFeatures(GV.CompanyFeatures, 17);
                                GV.QtyUnitInAcc = CompanyFeatures(GV.CompanyFeatures, 19);
                                GV.TransportationDetails = CompanyFeatures(GV.CompanyFeatures, 20);
                                GV.ShowCityWithAccName = CompanyFeatures(GV.CompanyFeatures, 21);
                                GV.ShowTimeInReports = CompanyFeatures(GV.CompanyFeatures, 22);
                                GV.ShowReminder = CompanyFeatures(GV.CompanyFeatures, 23);
                                GV.SupplierInItemMaster = CompanyFeatures(GV.CompanyFeatures, 24);
                                GV.ReceiptDetailsInBill = CompanyFeatures(GV.CompanyFeatures, 25);
                                GV.IsLessWtInProcess = CompanyFeatures(GV.CompanyFeatures, 26);
                                GV.PrintSystemDateInBarcode = CompanyFeatures(GV.CompanyFeatures, 29);
                                GV.UseProcessRecipe = CompanyFeatures(GV.CompanyFeatures, 30);
                                GV.QtyCalCInMfg = CompanyFeatures(GV.CompanyFeatures, 31);
                                GV.AutoOpenDropDown = CompanyFeatures(GV.CompanyFeatures, 32);
                                GV.SuppCodeCompulsory = CompanyFeatures(GV.CompanyFeatures, 33);
                                GV.SaleProfitInItemMaster = CompanyFeatures(GV.CompanyFeatures, 34);
                                GV.IsProcessCompulsory = CompanyFeatures(GV.CompanyFeatures, 37);
                                GV.WithMfg = CompanyFeatures(GV.CompanyFeatures, 38);
                                GV.WithVibrator = CompanyFeatures(GV.CompanyFeatures, 39);
                                GV.BillNoClientWise = CompanyFeatures(GV.CompanyFeatures, 41);
                                GV.IsBarcodeForSale = CompanyFeatures(GV.CompanyFeatures, 42);
                                GV.IsPrintAfterAddBarcodeDetail = CompanyFeatures(GV.CompanyFeatures, 43);
                                GV.BranchEnabled = CompanyFeatures(GV.CompanyFeatures, 44);
                                GV.IsCastingProcess = CompanyFeatures(GV.CompanyFeatures, 45);
                                GV.IsWeightScaleInBox = CompanyFeatures(GV.CompanyFeatures, 46);
                                GV.IsWeightScaleInBill = CompanyFeatures(GV.CompanyFeatures, 47);
                                GV.MultipleLaborInKarigar = CompanyFeatures(GV.CompanyFeatures, 48);
                                GV.WithStockMaintenance = CompanyFeatures(GV.CompanyFeatures, 49);
                                GV.IsCombinePaymentReceipt = CompanyFeatures(GV.CompanyFeatures, 50);
                                GV.SMSService = CompanyFeatures(GV.CompanyFeatures, 51);
                                GV.WeightInMfg = CompanyFeatures(GV.CompanyFeatures, 52);
                                GV.IsPriceList = CompanyFeatures(GV.CompanyFeatures, 53);
                                GV.FinishedItemStockEffect = CompanyFeatures(GV.CompanyFeatures, 55);
                                GV.SFItemStockEffect = CompanyFeatures(GV.CompanyFeatures, 56);
                                GV.UseHSNCode = CompanyFeatures(GV.CompanyFeatures, 59);
                                GV.UseTax = CompanyFeatures(GV.CompanyFeatures, 60);
                                GV.RateIsSaleRate = CompanyFeatures(GV.CompanyFeatures, 61);
                                GV.IsVetaran = CompanyFeatures(GV.CompanyFeatures, 62);
                                GV.IsDoubleEntryAccounting = CompanyFeatures(GV.CompanyFeatures, 63);
                                GV.FocusOnDate = CompanyFeatures(GV.CompanyFeatures, 65);
                                GV.CostingInMFG = CompanyFeatures(GV.CompanyFeatures, 67);
                                GV.ShowItemTypeinIM = CompanyFeatures(GV.CompanyFeatures, 66);
                                GV.IsItemWiseBarcode = CompanyFeatures(GV.CompanyFeatures, 40);
                                GV.IsMg = CompanyFeatures(GV.CompanyFeatures, 64);
                                //ITEM MASTER CHECK BOXES
                                GV.ShowBarcodeInItemMaster = CompanyFeatures(GV.CompanyFeatures, 69);
                                GV.ShowPacketInItemMaster = CompanyFeatures(GV.CompanyFeatures, 70);
                                GV.ShowItemMasterExtraField1 = CompanyFeatures(GV.CompanyFeatures, 71);
                                GV.ShowItemMasterExtraField2 = CompanyFeatures(GV.CompanyFeatures, 72);
                                GV.ShowItemMasterExtraField3 = CompanyFeatures(GV.CompanyFeatures, 73);
                                GV.ShowItemMasterExtraField4 = CompanyFeatures(GV.CompanyFeatures, 74);
                                GV.ShowLegalPanelInItemMaster = CompanyFeatures(GV.CompanyFeatures, 75);
                                GV.ShowPhotoInItemMaster = CompanyFeatures(GV.CompanyFeatures, 76);
                                //ITEM MASTER PAGE TABS
                                GV.ShowCode = CompanyFeatures(GV.CompanyFeatures, 77);
                                GV.ShowCreditTab = CompanyFeatures(GV.CompanyFeatures, 78);
                                GV.ShowTransportationTab = CompanyFeatures(GV.CompanyFeatures, 79);
                                GV.ShowSpecialRateTab = CompanyFeatures(GV.CompanyFeatures, 80);
                                GV.ShowOtherTab = CompanyFeatures(GV.CompanyFeatures, 81);
                                GV.ShowSalesManTab = CompanyFeatures(GV.CompanyFeatures, 82);
                                GV.ShowStatutoryTab = CompanyFeatures(GV.CompanyFeatures, 83);
                                GV.ShowStatutory_ExtraField1 = CompanyFeatures(GV.CompanyFeatures, 84);
                                GV.ShowStatutory_ExtraField2 = CompanyFeatures(GV.CompanyFeatures, 85);
                                GV.ShowStatutory_ExtraField3 = CompanyFeatures(GV.CompanyFeatures, 86);
                                GV.ShowExtraField1 = CompanyFeatures(GV.CompanyFeatures, 87);
                                GV.ShowExtraField2 = CompanyFeatures(GV.CompanyFeatures, 88);
                                GV.ShowExtraField3 = CompanyFeatures(GV.CompanyFeatures, 89);
                                GV.ShowExtraField4 = CompanyFeatures(GV.CompanyFeatures, 90);

                                //ACCOUNT MASTER - BIFURCATION CHECKBOX
                                GV.BalancebiFurcation = CompanyFeatures(GV.CompanyFeatures, 91);
                                GV.Openingbifurcation = GV.BalancebiFurcation;

                                //Popup Controls in Direct Entry in Bill
                                GV.IsWithParcelCharge = CompanyFeatures(GV.CompanyFeatures, 92);
                                GV.BarcodeRateFromItemMater = CompanyFeatures(GV.CompanyFeatures, 93);
                                GV.IsRoundOffInBill = CompanyFeatures(GV.CompanyFeatures, 94);
                                GV.WithCategory = CompanyFeatures(GV.CompanyFeatures, 98);
                                GV.CustomDateFormatInBarcode = CompanyFeatures(GV.CompanyFeatures, 99);
                                GV.ShowBarcodeSaleRate = CompanyFeatures(GV.CompanyFeatures, 97);

                                //Direct Entry Flag from Setting4
                                GV.DirectEntryWithBarcode = CompanyFeatures(GV.CompanyFeatures, 35);

                                //Columns Visible and Hide in BillDetail for DirectFromMachine  
                                GV.LocationInBill = CompanyFeatures(GV.CompanyFeatures, 100);
                                GV.PrefixInBillNo = CompanyFeatures(GV.CompanyFeatures, 101);
                                GV.WithSalesNameInBill = CompanyFeatures(GV.CompanyFeatures, 102);
                                GV.LocationInBillDetail = CompanyFeatures(GV.CompanyFeatures, 103);
                                GV.JangadInBill = CompanyFeatures(GV.CompanyFeatures, 104);
                                GV.CategoryInBill = CompanyFeatures(GV.CompanyFeatures, 105);
                                GV.ItemNameInBill = CompanyFeatures(GV.CompanyFeatures, 106);
                                GV.WithPack = CompanyFeatures(GV.CompanyFeatures, 107);
                                GV.PacketUnitInBill = CompanyFeatures(GV.CompanyFeatures, 108);
                                GV.QtyPerPktInBill = CompanyFeatures(GV.CompanyFeatures, 109);
                                GV.QtyInBill = CompanyFeatures(GV.CompanyFeatures, 110);
                                GV.QtyUnitInBill = CompanyFeatures(GV.CompanyFeatures, 111);
                                GV.DiscountInBillDetail = CompanyFeatures(GV.CompanyFeatures, 112);
                                GV.TaxInBillDetail = CompanyFeatures(GV.CompanyFeatures, 113);
                                GV.SerialNoInBill = CompanyFeatures(GV.CompanyFeatures, 114);
                                GV.BatchNoInBill = CompanyFeatures(GV.CompanyFeatures, 115);
                                GV.ExpDateInBill = CompanyFeatures(GV.CompanyFeatures, 116);
                                GV.MRPInBill = CompanyFeatures(GV.CompanyFeatures, 117);
                                GV.ExFld1InBillDetail = CompanyFeatures(GV.CompanyFeatures, 118);
                                GV.ExFld2InBillDetail = CompanyFeatures(GV.CompanyFeatures, 119);
                                GV.ExFld3InBillDetail = CompanyFeatures(GV.CompanyFeatures, 120);
                                GV.ExFld1InBill = CompanyFeatures(GV.CompanyFeatures, 121);
                                GV.ExFld2InBill = CompanyFeatures(GV.CompanyFeatures, 122);
                                GV.DiscountInBill = CompanyFeatures(GV.CompanyFeatures, 123);
                                GV.TaxInBill = CompanyFeatures(GV.CompanyFeatures, 124);
                                GV.TaxPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 125);
                                GV.TCSInBill = CompanyFeatures(GV.CompanyFeatures, 126);
                                GV.TCSPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 127);
                                GV.TransportInBill = CompanyFeatures(GV.CompanyFeatures, 128);
                                GV.TransportPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 129);
                                GV.ReceivedAmtPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 130);
                                GV.CreateItemWithMultipleCategory = CompanyFeatures(GV.CompanyFeatures, 131);
                                GV.ShowLotNoinKarigarWidget = CompanyFeatures(GV.CompanyFeatures, 132);
                                GV.ReturnWaxDetailWise = CompanyFeatures(GV.CompanyFeatures, 95);

                                GV.BarcodeWithMultiplePackings = CompanyFeatures(GV.CompanyFeatures, 57);

                                //WhatsApp Company Features Bit
                                GV.WhatsAppInAccount = CompanyFeatures(GV.CompanyFeatures, 133);
                                GV.WhatsAppInSale = CompanyFeatures(GV.CompanyFeatures, 134);
                                GV.WhatsAppInPurchase = CompanyFeatures(GV.CompanyFeatures, 135);
                                GV.WhatsAppInReminderAndDuelist = CompanyFeatures(GV.CompanyFeatures, 136);
                                GV.WhatsAppInKarigar = CompanyFeatures(GV.CompanyFeatures, 137);
                                GV.WhatsAppInVoucher = CompanyFeatures(GV.CompanyFeatures, 138);
                                GV.WhatsAppInCasting = CompanyFeatures(GV.CompanyFeatures, 139);

                                //Advance Search in Lookup
                                GV.AdvanceSearchFromMainScreen = CompanyFeatures(GV.CompanyFeatures, 140);
                                GV.AdvanceSearchItemInBill = CompanyFeatures(GV.CompanyFeatures, 141);

                                //DiscountInBill to PopUp
                                GV.DiscountPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 142);

                                //KasarInBill to PopUp
                                GV.KasarPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 143);


                            }

                            GV.IsChangeContact = true;
                            GV.IsChangeProcess = true;
                            GV.IsChangeSales = true;
                            GV.IsChangePurchase = true;
                            GV.IsChangeKarigar = true;
                            GV.IsChangeReceipt = true;
                            GV.IsChangePayment = true;
                            GV.IsChangeRateCut = true;
                            GV.IsChangeNote = true;
                            GV.IsChangeReminder = true;
                            GV.IsChangeStock = true;
                            GV.IsChangeAgeWiseDueList = true;
                        }

                    }

                    if (GV.UserType == 2 || GV.UserType == 4 || GV.UserType == 5 || GV.UserType == 6)
                    {
                        GV.Credit = dsUserRights.Tables[0].Rows[0]["CrTerm"].ToString();
                        GV.Debit = dsUserRights.Tables[0].Rows[0]["DbTerm"].ToString();
                    }

                    if (GV.UserType != 1)
                    {
                        if (GV.SubType == 5)//casteng
                        {
                            ProcessNew obj = new ProcessNew();

                            DataTable dt = obj.GetCompProcessByCompID(GV.CompanyID, GV.UserID);
                             GV.CompProcessList = GV.ToList<FentaNia.BOProperties.CompanyProcess>(dt).OrderBy(a => a.No).ToList();
                            GV.IsInternalDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsInternal;//2
                            GV.IsInternalWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsInternal;//3
                            GV.IsInternalMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsInternal;//4
                            GV.IsInternalCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsInternal;//5
                            GV.IsInternalNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsInternal;//6
                            GV.IsInternalRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsInternal;//7
                            GV.IsInternalSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsInternal;//8
                            GV.IsInternalRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsInternal;//9
                            GV.IsInternalAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsInternal;//10
                            GV.IsInternalNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsInternal;//11
                            GV.IsInternalPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsInternal;//12
                            GV.IsInternalDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsInternal;//13
                            GV.IsInternalChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsInternal;//14
                            GV.IsInternalVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsInternal;//15
                            GV.IsInternalPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsInternal;//16
                            GV.IsInternalProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsInternal;//17
                            GV.IsInternalProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsInternal;//18
                            GV.IsInternalProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsInternal;//19
                            GV.IsInternalProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsInternal;//20
                            GV.IsInternalProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsInternal;//21
                            GV.IsInternalProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsInternal;//22
                            GV.IsInternalProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsInternal;//23
                            GV.IsInternalProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsInternal;//24
                            GV.IsInternalProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsInternal;//25
                            GV.IsInternalProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsInternal;//26
                            GV.IsInternalProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsInternal;//27
                            GV.IsInternalProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsInternal;//28
                            GV.IsInternalProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsInternal;//29
                            GV.IsInternalProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsInternal;//30

                            GV.IsOrderDetailWiseDie = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsOrderDetailWise;
                            GV.IsOrderDetailWiseWax = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsOrderDetailWise;
                            GV.IsOrderDetailWiseMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsOrderDetailWise;
                            GV.IsOrderDetailWiseCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsOrderDetailWise;
                            GV.IsOrderDetailWiseNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsOrderDetailWise;
                            GV.IsOrderDetailWiseRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsOrderDetailWise;//7
                            GV.IsOrderDetailWiseSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsOrderDetailWise;//8
                            GV.IsOrderDetailWiseRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsOrderDetailWise;//9
                            GV.IsOrderDetailWiseAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsOrderDetailWise;//10
                            GV.IsOrderDetailWiseNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsOrderDetailWise;//11
                            GV.IsOrderDetailWisePairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsOrderDetailWise;//12
                            GV.IsOrderDetailWiseDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsOrderDetailWise;//13
                            GV.IsOrderDetailWiseChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsOrderDetailWise;//14
                            GV.IsOrderDetailWiseVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsOrderDetailWise;//15
                            GV.IsOrderDetailWisePacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsOrderDetailWise;//16
                            GV.IsOrderDetailWiseProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsOrderDetailWise;//17
                            GV.IsOrderDetailWiseProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsOrderDetailWise;//18
                            GV.IsOrderDetailWiseProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsOrderDetailWise;//19
                            GV.IsOrderDetailWiseProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsOrderDetailWise;//20

                            GV.IsOrderDetailWiseProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsOrderDetailWise;//21
                            GV.IsOrderDetailWiseProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsOrderDetailWise;//22
                            GV.IsOrderDetailWiseProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsOrderDetailWise;//23
                            GV.IsOrderDetailWiseProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsOrderDetailWise;//24
                            GV.IsOrderDetailWiseProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsOrderDetailWise;//25
                            GV.IsOrderDetailWiseProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsOrderDetailWise;//26
                            GV.IsOrderDetailWiseProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsOrderDetailWise;//27
                            GV.IsOrderDetailWiseProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsOrderDetailWise;//28
                            GV.IsOrderDetailWiseProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsOrderDetailWise;//29
                            GV.IsOrderDetailWiseProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsOrderDetailWise;//30

                            GV.IsAllowDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsAllow;
                            GV.IsAllowWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsAllow;
                            GV.IsAllowMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsAllow;
                            GV.IsAllowCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsAllow;
                            GV.IsAllowNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsAllow;
                            GV.IsAllowRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsAllow;//7
                            GV.IsAllowSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsAllow;//8
                            GV.IsAllowRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsAllow;//9
                            GV.IsAllowAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsAllow;//10
                            GV.IsAllowNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsAllow;//11
                            GV.IsAllowPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsAllow;//12
                            GV.IsAllowDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsAllow;//13
                            GV.IsAllowChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsAllow;//14
                            GV.IsAllowVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsAllow;//15
                            GV.IsAllowPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsAllow;//16
                            GV.IsAllowProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsAllow;//17
                            GV.IsAllowProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsAllow;//18
                            GV.IsAllowProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsAllow;//19
                            GV.IsAllowProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsAllow;//20
                            GV.IsAllowProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsAllow;//21
                            GV.IsAllowProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsAllow;//22
                            GV.IsAllowProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsAllow;//23
                            GV.IsAllowProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsAllow;//24
                            GV.IsAllowProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsAllow;//25
                            GV.IsAllowProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsAllow;//26
                            GV.IsAllowProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsAllow;//27
                            GV.IsAllowProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsAllow;//28
                            GV.IsAllowProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsAllow;//29
                            GV.IsAllowProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsAllow;//30

                            GV.IsSameIssueReceiptDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsSameIssueReceipt;//2
                            GV.IsSameIssueReceiptWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsSameIssueReceipt;//3
                            GV.IsSameIssueReceiptMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsSameIssueReceipt;//4
                            GV.IsSameIssueReceiptCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsSameIssueReceipt;//5
                            GV.IsSameIssueReceiptNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsSameIssueReceipt;//6
                            GV.IsSameIssueReceiptRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsSameIssueReceipt;//7
                            GV.IsSameIssueReceiptSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsSameIssueReceipt;//8
                            GV.IsSameIssueReceiptRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsSameIssueReceipt;//9
                            GV.IsSameIssueReceiptAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsSameIssueReceipt;//10
                            GV.IsSameIssueReceiptNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsSameIssueReceipt;//11
                            GV.IsSameIssueReceiptPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsSameIssueReceipt;//12
                            GV.IsSameIssueReceiptDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsSameIssueReceipt;//13
                            GV.IsSameIssueReceiptChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsSameIssueReceipt;//14
                            GV.IsSameIssueReceiptVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsSameIssueReceipt;//15
                            GV.IsSameIssueReceiptPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsSameIssueReceipt;//16

                            GV.IsSameIssueReceiptProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsSameIssueReceipt;//17
                            GV.IsSameIssueReceiptProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsSameIssueReceipt;//18
                            GV.IsSameIssueReceiptProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsSameIssueReceipt;//19
                            GV.IsSameIssueReceiptProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsSameIssueReceipt;//20
                            GV.IsSameIssueReceiptProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsSameIssueReceipt;//21
                            GV.IsSameIssueReceiptProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsSameIssueReceipt;//22
                            GV.IsSameIssueReceiptProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsSameIssueReceipt;//23
                            GV.IsSameIssueReceiptProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsSameIssueReceipt;//24
                            GV.IsSameIssueReceiptProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsSameIssueReceipt;//25
                            GV.IsSameIssueReceiptProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsSameIssueReceipt;//26
                            GV.IsSameIssueReceiptProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsSameIssueReceipt;//27
                            GV.IsSameIssueReceiptProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsSameIssueReceipt;//28
                            GV.IsSameIssueReceiptProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsSameIssueReceipt;//29
                            GV.IsSameIssueReceiptProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsSameIssueReceipt;//30

                            GV.InputProcessDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessInput;//2
                            GV.InputProcessWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessInput;//3
                            GV.InputProcessMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessInput;//4
                            GV.InputProcessCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessInput;//5
                            GV.InputProcessNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessInput;//6
                            GV.InputProcessRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessInput;//7
                            GV.InputProcessSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessInput;//8
                            GV.InputProcessRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessInput;//9
                            GV.InputProcessAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessInput;//10
                            GV.InputProcessNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessInput;//11
                            GV.InputProcessPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessInput;//12
                            GV.InputProcessDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessInput;//13
                            GV.InputProcessChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessInput;//14
                            GV.InputProcessVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessInput;//15
                            GV.InputProcessPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessInput;//16
                            GV.InputProcessProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessInput;//17
                            GV.InputProcessProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessInput;//18
                            GV.InputProcessProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessInput;//19
                            GV.InputProcessProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessInput;//20

                            GV.InputProcessProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessInput;//21
                            GV.InputProcessProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessInput;//22
                            GV.InputProcessProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessInput;//23
                            GV.InputProcessProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessInput;//24
                            GV.InputProcessProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessInput;//25
                            GV.InputProcessProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessInput;//26
                            GV.InputProcessProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessInput;//27
                            GV.InputProcessProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessInput;//28
                            GV.InputProcessProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessInput;//29
                            GV.InputProcessProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessInput;//30


                            GV.DieCuttingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeE;//2
                            GV.WaxPieceProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeE;//3
                            GV.MeltingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeE;//4
                            GV.CastingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeE;//5
                            GV.NachakProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeE;//6
                            GV.RollPressProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeE;//7
                            GV.SolderingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeE;//8
                            GV.RenProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeE;//9
                            GV.AcidDrumProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeE;//10
                            GV.NickleProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeE;//11
                            GV.PairingJodiProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeE;//12
                            GV.DiamondFittingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeE;//13
                            GV.ChholProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeE;//14
                            GV.VibratoreProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeE;//15
                            GV.PackingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeE;//16
                            GV.Process17ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeE;//17
                            GV.Process18ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeE;//18
                            GV.Process19ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeE;//19
                            GV.Process20ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeE;//20

                            GV.Process21ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeE;//21
                            GV.Process22ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeE;//22
                            GV.Process23ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeE;//23
                            GV.Process24ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeE;//24
                            GV.Process25ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeE;//25
                            GV.Process26ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeE;//26
                            GV.Process27ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeE;//27
                            GV.Process28ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeE;//28
                            GV.Process29ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeE;//29
                            GV.Process30ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeE;//30

                            GV.DieCuttingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeG;//2
                            GV.WaxPieceProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeG;//3
                            GV.MeltingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeG;//4
                            GV.CastingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeG;//5
                            GV.NachakProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeG;//6
                            GV.RollPressProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeG;//7
                            GV.SolderingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeG;//8
                            GV.RenProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeG;//9
                            GV.AcidDrumProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeG;//10
                            GV.NickleProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeG;//11
                            GV.PairingJodiProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeG;//12
                            GV.DiamondFittingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeG;//13
                            GV.ChholProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeG;//14
                            GV.VibratoreProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeG;//15
                            GV.PackingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeG;//16
                            GV.Process17ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeG;//17
                            GV.Process18ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeG;//18
                            GV.Process19ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeG;//19
                            GV.Process20ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeG;//20

                            GV.Process21ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeG;//21
                            GV.Process22ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeG;//22
                            GV.Process23ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeG;//23
                            GV.Process24ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeG;//24
                            GV.Process25ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeG;//25
                            GV.Process26ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeG;//26
                            GV.Process27ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeG;//27
                            GV.Process28ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeG;//28
                            GV.Process29ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeG;//29
                            GV.Process30ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeG;//30

                            GV.DieCuttingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeH;//2
                            GV.WaxPieceProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeH;//3
                            GV.MeltingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeH;//4
                            GV.CastingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeH;//5
                            GV.NachakProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeH;//6
                            GV.RollPressProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeH;//7
                            GV.SolderingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeH;//8
                            GV.RenProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeH;//9
                            GV.AcidDrumProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeH;//10
                            GV.NickleProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeH;//11
                            GV.PairingJodiProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeH;//12
                            GV.DiamondFittingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeH;//13
                            GV.ChholProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeH;//14
                            GV.VibratoreProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeH;//15
                            GV.PackingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeH;//16
                            GV.Process17ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeH;//17
                            GV.Process18ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeH;//18
                            GV.Process19ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeH;//19
                            GV.Process20ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeH;//20

                            GV.Process21ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeH;//21
                            GV.Process22ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeH;//22
                            GV.Process23ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeH;//23
                            GV.Process24ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeH;//24
                            GV.Process25ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeH;//25
                            GV.Process26ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeH;//26
                            GV.Process27ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeH;//27
                            GV.Process28ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeH;//28
                            GV.Process29ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeH;//29
                            GV.Process30ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeH;//30

                            GV.AproxPcInReturnDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().AproxPcInReturn;
                            GV.AproxPcInReturnWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().AproxPcInReturn;
                            GV.AproxPcInReturnMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().AproxPcInReturn;
                            GV.AproxPcInReturnCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().AproxPcInReturn;
                            GV.AproxPcInReturnNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().AproxPcInReturn;
                            GV.AproxPcInReturnRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().AproxPcInReturn;//7
                            GV.AproxPcInReturnSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().AproxPcInReturn;//8
                            GV.AproxPcInReturnRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().AproxPcInReturn;//9
                            GV.AproxPcInReturnAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().AproxPcInReturn;//10
                            GV.AproxPcInReturnNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().AproxPcInReturn;//11
                            GV.AproxPcInReturnPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().AproxPcInReturn;//12
                            GV.AproxPcInReturnDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().AproxPcInReturn;//13
                            GV.AproxPcInReturnChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().AproxPcInReturn;//14
                            GV.AproxPcInReturnVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().AproxPcInReturn;//15
                            GV.AproxPcInReturnPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().AproxPcInReturn;//16
                            GV.AproxPcInReturnProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().AproxPcInReturn;//17
                            GV.AproxPcInReturnProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().AproxPcInReturn;//18
                            GV.AproxPcInReturnProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().AproxPcInReturn;//19
                            GV.AproxPcInReturnProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().AproxPcInReturn;//20

                            GV.AproxPcInReturnProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().AproxPcInReturn;//21
                            GV.AproxPcInReturnProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().AproxPcInReturn;//22
                            GV.AproxPcInReturnProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().AproxPcInReturn;//23
                            GV.AproxPcInReturnProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().AproxPcInReturn;//24
                            GV.AproxPcInReturnProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().AproxPcInReturn;//25
                            GV.AproxPcInReturnProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().AproxPcInReturn;//26
                            GV.AproxPcInReturnProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().AproxPcInReturn;//27
                            GV.AproxPcInReturnProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().AproxPcInReturn;//28
                            GV.AproxPcInReturnProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().AproxPcInReturn;//29
                            GV.AproxPcInReturnProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().AproxPcInReturn;//30
                        }
                    }

                    DataTable dtCompTerms = dsUserRights.Tables[3];
                    GV.CompTermList = GV.ToList<FentaNia.BOProperties.CompTerms>(dtCompTerms);
                    int CompID = GV.CompTermList.Where(m => m.TermID == 1).Select(m => m.CompID).FirstOrDefault();
                    if (dsUserRights.Tables[3].Rows.Count > 0)
                    {
                        GV.Jangad = GV.CompTermList.Where(m => m.TermID == 12).FirstOrDefault().TermName;
                        GV.ItemType = GV.CompTermList.Where(m => m.TermID == 21).FirstOrDefault().TermName;
                        GV.Barcode = GV.CompTermList.Where(m => m.TermID == 22).FirstOrDefault().TermName;
                        GV.Pack = GV.CompTermList.Where(m => m.TermID == 23).FirstOrDefault().TermName;
                        GV.Qty = GV.CompTermList.Where(m => m.TermID == 24).FirstOrDefault().TermName;
                        GV.Category = GV.CompTermList.Where(m => m.TermID == 39).FirstOrDefault().TermName;
                        GV.Item = GV.CompTermList.Where(m => m.TermID == 40).FirstOrDefault().TermName;
                        GV.PacketUnit = GV.CompTermList.Where(m => m.TermID == 41).FirstOrDefault().TermName;
                        GV.QtyPerPkt = GV.CompTermList.Where(m => m.TermID == 42).FirstOrDefault().TermName;
                        GV.QtyUnit = GV.CompTermList.Where(m => m.TermID == 43).FirstOrDefault().TermName;
                        GV.Gross = GV.CompTermList.Where(m => m.TermID == 62).FirstOrDefault().TermName;
                        GV.Less = GV.CompTermList.Where(m => m.TermID == 63).FirstOrDefault().TermName;
                        GV.Net = GV.CompTermList.Where(m => m.TermID == 64).FirstOrDefault().TermName;
                        GV.Length = GV.CompTermList.Where(m => m.TermID == 65).FirstOrDefault().TermName;
                        GV.Width = GV.CompTermList.Where(m => m.TermID == 66).FirstOrDefault().TermName;
                        GV.Thickness = GV.CompTermList.Where(m => m.TermID == 67).FirstOrDefault().TermName;
                    }

                    MakeStatusTable();
                    if (GV.UserType != 1)
                    {
                        if (GV.SubType != 7 && GV.SubType != 4 && GV.SubType != 1)
                        {
                            GV.SilverRate = Convert.ToDecimal(dsUserRights.Tables[0].Rows[0]["SilverRate"].ToString());
                            GV.AskSilverRate = Convert.ToBoolean(dsUserRights.Tables[0].Rows[0]["AskSilverRate"].ToString() == "" ? 0 : dsUserRights.Tables[0].Rows[0]["AskSilverRate"]);
                            if (GV.AskSilverRate && GV.SilverRate == 0)
                            {
                                frmSilverRate frmS = new frmSilverRate();
                                frmS.ShowDialog();
                            }
                        }
                    }
                    else
                    {
                        DataTable dtMacLogin = dsUserRights.Tables[2].Copy();
                        bool isMacLogInAllow = false;
                        if (dtMacLogin.Rows.Count > 0)
                        {
                            foreach (DataRow dr in dtMacLogin.Rows)
                            {
                                if (dr["MacID"].ToString().Trim() == strMacID.Trim() || dr["UUID"].ToString().Trim() == strUUID.Trim())
                                {
                                    isMacLogInAllow = true;
                                }
                            }
                        }

                        if (!isMacLogInAllow)
                        {
                            MessageBox.Show("You are not allowed to login from this computer.", GV.MsgTitle, MessageBoxButtons.OK);
                            Application.Exit();
                            return false;
                        }
                    }

                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
