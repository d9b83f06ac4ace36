/*
 * Authenticates the user through UserLogin and copies the returned company, user and setting
 * values into the static GV settings that the rest of the program reads. The result is a
 * multi-table DataSet: table 0 holds the user and company row, table 1 company extras, table 2
 * allowed devices for user type 1, table 3 term names, table 4 SMS templates and table 5 a
 * connection string. Which settings are read depends on GV.UserType and GV.SubType, and a
 * non-empty CompanyFeatures string overrides many column-based flags. It returns false when no
 * user row comes back, when a type 1 user logs in from an unlisted device, or when any step
 * throws.
 */
using System;
using System.Data;
using System.Management;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;

namespace FentaNia.LanvaRio
{
    public partial class frmLogin : Form
    {

        #region VerifyLogin

        /// <summary>
        /// Must run after Validation, since it reads the selected company, language and year.
        /// btnLogin_Click relies on it to set GV.UserType, GV.MacIds, GV.IsLoginOTP,
        /// GV.SMSMasterList and GV.SubEndDate before its own device and renewal checks. Every
        /// exception is caught at the end and turned into a message and a false result, so a
        /// missing column or an unconvertible value makes the login fail without ending the
        /// program.
        /// </summary>
        private bool VerifyLogin()
        {
            try
            {
                // The wait cursor stays on during the database work. The finally block restores
                // the arrow on every exit, including the early returns.
                this.Cursor = Cursors.WaitCursor;

                FentaNia.BLL.UserMgmt objUserMgmt = new FentaNia.BLL.UserMgmt();
                // Both credentials are trimmed, so leading or trailing spaces typed in either box
                // are not sent. The company id is the combo's SelectedValue; the language id is
                // the combo's index, the same value later stored in GV.LanguageID.
                objUser.Username = txtUserName.Text.Trim();
                objUser.UserPass = txtPassword.Text.Trim();
                objUser.RegistrationID = null;
                objUser.CompID = Convert.ToInt32(cmbCompany.SelectedValue);
                objUser.IsMobileLogin = false;
                objUser.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);

                // GV.LoginAs changes only when an entry is selected in cmbKadaliFor; with no
                // selection it keeps its earlier value.
                if (cmbKadaliFor.SelectedIndex >= 0)
                {
                    GV.LoginAs = cmbKadaliFor.SelectedIndex;
                }

                string MyUUID = ""; try { MyUUID = GetUUID(); } catch (NotImplementedException) { } // WMI is not implemented on Mono
                // The MAC is stored in GV.MacAddress and also kept locally for the type 1 device
                // check near the end of the method.
                string MyMacAddress = GV.MacAddress = GetMacAddress();

                // The note sent with the login is the text MAC Address: followed by the address,
                // for example MAC Address:001122334455.
                objUser.LogNote = "MAC Address:" + MyMacAddress;
                DataSet ds = new DataSet();
                // The GV.SubType passed here is the value held before this login; the result row
                // replaces it further down.
                ds = objUser.UserLogin(false, GV.SubType);

                // At least one row in table 0 means the login was accepted. With no row the method
                // returns false at the matching else, and the only GV values changed by then are
                // LoginAs, if a selection was made, and MacAddress.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // A visible year list means a year has to be chosen, and its id is looked up
                    // in dtCompYear to get the period bounds. Select uses a filter such as
                    // CompYearID=3 and the first match is used. The start keeps only the date
                    // part; the end moves to the last millisecond of its day, so an end of
                    // midnight on day D becomes 23:59:59.999 on D and comparisons cover that whole
                    // last day.
                    if (cmbCompYear.Visible)
                    {
                        GV.CompanyYearID = Convert.ToInt32(cmbCompYear.SelectedValue);
                        DataRow[] dr2;
                        dr2 = dtCompYear.Select("CompYearID=" + GV.CompanyYearID);
                        GV.CompanyYearStartDate = Convert.ToDateTime(dr2[0]["CompanyYearStartDate"]).Date;
                        GV.CompanyYearEndDate = Convert.ToDateTime(dr2[0]["CompanyYearEndDate"]).AddDays(1).AddMilliseconds(-1);
                    }
                    else
                    {
                        // Without a visible year list the year id is fixed at 1, and the year
                        // start and end dates keep their previous values.
                        GV.CompanyYearID = 1;
                    }

                    // Row 0 of table 0 is the source of the user and company identity. GV.UserName
                    // is first taken from the typed name and then replaced by the Username column
                    // further down, so the column value is what remains.
                    GV.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["UserID"]);
                    GV.UserName = txtUserName.Text.Trim();


                    GV.CompanyID = Convert.ToInt32(ds.Tables[0].Rows[0]["CompID"]);
                    // The application, parent and account company ids are read as integers
                    // straight from the row objects; a DBNull in any of them throws and the login
                    // fails.
                    GV.AppCompID = Convert.ToInt32(ds.Tables[0].Rows[0]["AppCompID"]);
                    GV.ParentCompID = Convert.ToInt32(ds.Tables[0].Rows[0]["ParentCompID"]);
                    GV.CompAccID = Convert.ToInt32(ds.Tables[0].Rows[0]["CompAccID"]);
                    // The company name comes from the combo's display text, not from the result
                    // set.
                    GV.CompanyName = cmbCompany.Text;
                    // SubUsers is read as an integer into GV.SubUser.
                    GV.SubUser = Convert.ToInt32(ds.Tables[0].Rows[0]["SubUsers"]);
                    // SubEndDate feeds the renewal countdown in btnLogin_Click. The value goes
                    // through its text form and Convert.ToDateTime, so it is parsed with the
                    // current culture.
                    GV.SubEndDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["SubEndDate"].ToString());
                    GV.Email = ds.Tables[0].Rows[0]["Email"].ToString();
                    GV.City = ds.Tables[0].Rows[0]["City"].ToString();
                    GV.Pin = ds.Tables[0].Rows[0]["PinCode"].ToString();

                    // The state code is read from table 1 here for every user, and read again from
                    // the same column when ExtraFieldForBill has text.
                    GV.StateCode = ds.Tables[1].Rows[0]["STATECODE"].ToString();
                    // SubType and UserType are set here, before every later branch that depends on
                    // them, including the subscription and type 1 branches in this method and the
                    // device checks in btnLogin_Click.
                    GV.SubType = Convert.ToByte(ds.Tables[0].Rows[0]["SubType"]);
                    GV.UserType = Convert.ToInt32(ds.Tables[0].Rows[0]["UserType"]);
                    // The rights string is stored as text, and the same column is also passed to
                    // GM.SetUserRights a few lines down.
                    GV.UserRights = Convert.ToString(ds.Tables[0].Rows[0]["UserRights"]);
                    GV.HeaderText = ds.Tables[0].Rows[0]["HeaderText"].ToString();
                    GV.CompanyAddress = ds.Tables[0].Rows[0]["Address"].ToString();
                    GV.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);
                    GV.UserFullName = (ds.Tables[0].Rows[0]["FullName"]).ToString();
                    GV.UserName = (ds.Tables[0].Rows[0]["Username"]).ToString();
                    GV.WidgetRights = (ds.Tables[0].Rows[0]["WidgetIDs"]).ToString();
                    // MacIDs is kept as text. btnLogin_Click handles an empty value, the text 0
                    // and any other text differently when it checks the device.
                    GV.MacIds = Convert.ToString(ds.Tables[0].Rows[0]["MacIDs"]);
                    GV.LogoImgUrl = ds.Tables[0].Rows[0]["LogoImgUrl"].ToString();
                    GV.BarcodeLogoImgUrl = ds.Tables[0].Rows[0]["BarcodeLogoImgUrl"].ToString();
                    GV.DesignOrderLogoImgUrl = ds.Tables[0].Rows[0]["DesignOrderLogoImgUrl"].ToString();
                    // MobileNo is the number btnLogin_Click sends the device SMS to.
                    GV.MobileNo = (ds.Tables[0].Rows[0]["MobileNo"]).ToString();
                    GV.PhoneNo = (ds.Tables[0].Rows[0]["Phone"]).ToString();
                    GV.WidgetHideShow = (ds.Tables[0].Rows[0]["WidgetHideShow"]).ToString();
                    GV.StockSummaryFormat = ds.Tables[0].Rows[0]["StockSummaryFormat"].ToString();
                    GV.PayRecFormat = ds.Tables[0].Rows[0]["PayRecFormat"].ToString();

                    // ProcessSummaryString fills GV.SummaryString.
                    GV.SummaryString = (Convert.ToString(ds.Tables[0].Rows[0]["ProcessSummaryString"]));

                    // These integer columns are parsed from their text form. An empty or DBNull
                    // value, whose text is empty, fails the conversion, and the outer catch ends
                    // the login with false.
                    GV.DeactivateAction = Convert.ToInt32(ds.Tables[0].Rows[0]["DeactivateAction"].ToString());
                    GV.DeactivateRefreshTime = Convert.ToInt32(ds.Tables[0].Rows[0]["RefreshTime"].ToString());
                    GV.PreCostRateDigits = ds.Tables[0].Rows[0]["PreCostRateDigits"].ToString();
                    GV.WhatsappMaximumMsgLimitInDueList = Convert.ToInt32(ds.Tables[0].Rows[0]["WhatsappMaximumMsgLimitInDueList"].ToString());
                    GV.IntervalBetweenWhatsappMsgInDueList = Convert.ToInt32(ds.Tables[0].Rows[0]["IntervalBetweenWhatsappMsgInDueList"].ToString());
                    GM.SetUserRights(Convert.ToString(ds.Tables[0].Rows[0]["UserRights"]));
                    GV.EinvoiceTokenEmailID = ds.Tables[0].Rows[0]["EinvoiceTokenEmailID"].ToString();
                    // Empty text, which is also what DBNull gives, is replaced by 0 before
                    // conversion, so a missing length becomes id 0 instead of an error.
                    GV.PreCostingNoLengthID = Convert.ToInt32(ds.Tables[0].Rows[0]["PreCostingNoLength"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["PreCostingNoLength"]);
                    GV.PreCostingPrefixLengthID = Convert.ToInt32(ds.Tables[0].Rows[0]["PreCostingPrefixLength"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["PreCostingPrefixLength"]);
                    // The number length is the stored id plus 6: id 0 gives 6 and id 2 gives 8.
                    GV.PreCostingNoLength = GV.PreCostingNoLengthID + 6;
                    // Prefix length mapping: ids 3, 4 and 5 give 2, 1 and 0; any other id gives
                    // the id plus 3, so ids 0, 1 and 2 give 3, 4 and 5.
                    if (GV.PreCostingPrefixLengthID == 3)
                    {
                        GV.PreCostingPrefixLength = 2;
                    }
                    else if (GV.PreCostingPrefixLengthID == 4)
                    {
                        GV.PreCostingPrefixLength = 1;
                    }
                    else if (GV.PreCostingPrefixLengthID == 5)
                    {
                        GV.PreCostingPrefixLength = 0;
                    }
                    else
                    {
                        GV.PreCostingPrefixLength = GV.PreCostingPrefixLengthID + 3;
                    }

                    // Table 4 becomes the SMS template list; btnLogin_Click looks up its refusal
                    // message by SmsID in this list.
                    GV.SMSMasterList = GV.ToList<SMSMaster>(ds.Tables[4]).ToList();
                    // CompCode is kept as text in GV.CompanyCode.
                    GV.CompanyCode = ds.Tables[0].Rows[0]["CompCode"].ToString();

                    // The financial year comes from today's date, not from the selected company
                    // year. SetFinYearStDt picks the start, and the end is one year later minus
                    // one day, so a start on day S ends on the day before S in the following year.
                    CommonFunctions obj = new CommonFunctions();
                    GV.FinYearStDt = obj.SetFinYearStDt(DateTime.Now.Date);
                    GV.FinStartDate = GV.FinYearStDt;
                    GV.FinEndDate = GV.FinYearStDt.AddYears(1).AddDays(-1);

                    // The table 1 extras are read only when ExtraFieldForBill has text.
                    // Convert.ToBoolean on a string accepts only True or False, in any case, so
                    // these columns must hold that text; a value such as 1 throws and the login
                    // fails.
                    if (ds.Tables[1].Rows[0]["ExtraFieldForBill"].ToString() != "")
                    {
                        GV.IsBillExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["ExtraFieldForBill"].ToString());
                        GV.IsPurchseExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["ExtraFieldForPurchase"].ToString());
                        GV.ConvertRtoF = Convert.ToBoolean(ds.Tables[1].Rows[0]["ConvertRtoF"].ToString());
                        GV.IsExtraInDecimal = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsExtraInDecimal"].ToString());
                        GV.IsLessIsExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsLessIsExtra"].ToString());
                        GV.IsSrNoCusWise = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsSrNoCusWise"].ToString());
                        GV.IsBarcode = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsBarcode"].ToString());
                        GV.IsSpecialCalculationForPlastic = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsPlastic"].ToString());

                        // GV.StateName is set only in this block; when ExtraFieldForBill is empty,
                        // the name keeps its previous value.
                        GV.StateName = ds.Tables[1].Rows[0]["STATENAME"].ToString();
                        GV.StateCode = ds.Tables[1].Rows[0]["STATECODE"].ToString();
                    }


                    // User type 1 gets none of the subscription-specific settings below; for that
                    // type, only the general fields above, the terms and the device check near the
                    // end apply.
                    if (GV.UserType != 1)
                    {
                        // Subscription types 4 and 1 take only IsMg, from table 1. Type 7 takes
                        // its five flags from table 1. Every other type reads the long list from
                        // table 0 and then the feature overrides.
                        if (GV.SubType == 4 || GV.SubType == 1)
                        {
                            // Convert.ToBoolean on the raw table 1 value, so for these types IsMg
                            // comes from table 1 rather than from table 0.
                            GV.IsMg = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsMg"]);
                        }
                        else if (GV.SubType == 7)
                        {
                            // These also use Convert.ToBoolean on text, so the table 1 columns
                            // need True or False text here as well.
                            GV.IsSalePurchaseCombine = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsSalePurchaseCombine"].ToString());
                            GV.IsKadaliWastage = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsKadaliWastage"].ToString());
                            GV.IsgurrTouch = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsgurrTouch"].ToString());
                            GV.IsBagItemWise = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsBagItemWise"].ToString());
                            GV.IsCategoryinBill = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsCategoryinBill"].ToString());
                        }
                        else
                        {
                            // Boolean columns read without ToString go through
                            // Convert.ToBoolean(object): a bit column converts directly, a numeric
                            // one is true when non-zero, and DBNull throws.
                            GV.IsMg = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMg"]);
                            GV.IsVetaran = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsVetaran"]);

                            GV.BillTitle = Convert.ToString(ds.Tables[0].Rows[0]["BillTitle"]);
                            GV.BillTitle2 = Convert.ToString(ds.Tables[0].Rows[0]["BillTitle2"]);
                            // The header text read from HeaderText above is replaced by BillTitle
                            // for these subscription types.
                            GV.HeaderText = GV.BillTitle;
                            // The CrTerm and DbTerm values set here are overwritten later from the
                            // term list, by term ids 4 and 5, when table 3 has rows.
                            GV.CrTerm = Convert.ToString(ds.Tables[0].Rows[0]["CrTerm"]);
                            GV.DbTerm = Convert.ToString(ds.Tables[0].Rows[0]["DbTerm"]);
                            GV.RecButTitle = Convert.ToString(ds.Tables[0].Rows[0]["RecButTitle"]);
                            GV.PayButTitle = Convert.ToString(ds.Tables[0].Rows[0]["PayButTitle"]);
                            // Empty text selects the int 0, otherwise the raw value;
                            // Convert.ToBoolean turns 0 into false, so a null WithMfg gives false
                            // instead of an error. Subscription type 5 then forces it to true.
                            GV.WithMfg = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithMfg"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["WithMfg"]);
                            if (GV.SubType == 5) { GV.WithMfg = true; }
                            GV.WithVibrator = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithVibrator"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["WithVibrator"]);
                            GV.WithSaleDiamond = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithSaleDiamond"]);
                            // The sale and purchase diamond and vibrator flags are plain column
                            // reads; the feature block below does not reassign them.
                            GV.WithPurDiamond = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithPurDiamond"]);
                            GV.WithSaleVib = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithSaleVib"]);
                            GV.WithPurVib = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithPurVib"]);
                            GV.IsRateHintOnly = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRateHintOnly"]);
                            GV.IsDisplayRateWithThreeDigit = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRateThreeDigit"]);
                            GV.IsPrintRateWithThreeDigit = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrintRateWithThreeDigit"]);
                            GV.RoundOffMethod = Convert.ToString(ds.Tables[0].Rows[0]["RoundOffMethod"]);
                            GV.IsBarcodeForSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsBarcodeForSale"]);
                            GV.UpdateCustRate = Convert.ToBoolean(ds.Tables[0].Rows[0]["UpdateCustRate"]);
                            GV.SpRateFromFirstBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["SpRateFromFirstBill"]);
                            GV.FocusOnDate = Convert.ToBoolean(ds.Tables[0].Rows[0]["FocusOnDate"]);
                            GV.LessWtInPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["LessWtInPurchase"]);
                            GV.BillNoClientWise = Convert.ToBoolean(ds.Tables[0].Rows[0]["BillNoClientWise"]);
                            GV.ShowAllFieldsInKarigar = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowAllFieldsInKarigar"]);
                            GV.SelectCategoryFromItem = Convert.ToBoolean(ds.Tables[0].Rows[0]["SelectCategoryFromItem"]);
                            GV.BranchEnabled = Convert.ToBoolean(ds.Tables[0].Rows[0]["BranchEnabled"]);
                            // Copied unchanged from the NegativeStockBillingAllowed column. When
                            // CompanyFeatures has text, the result for feature 3 replaces it.
                            GV.QtyNegativeStockNotAllowBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["NegativeStockBillingAllowed"]);
                            GV.ShowStockInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowStockInBill"]);
                            // ShowReminder and ShowTimeInReports read here are replaced by
                            // features 23 and 22 when the feature string has text.
                            GV.ShowReminder = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowReminder"]);
                            GV.ShowBagTotalInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowBagTotalInBill"]);
                            GV.ShowTimeInReports = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowTimeInReports"]);
                            GV.WithStockMaintenance = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithStockMaintenance"]);
                            GV.ReceiptDetailsInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["ReceiptDetailsInBill"]);
                            GV.PrintSystemDateInBarcode = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintSystemDateInBarcode"]);
                            GV.SuppCodeCompulsory = Convert.ToBoolean(ds.Tables[0].Rows[0]["SuppCodeCompulsory"]);

                            GV.FinishedItemStockEffect = Convert.ToBoolean(ds.Tables[0].Rows[0]["FinishedItemStockEffect"]);
                            GV.SFItemStockEffect = Convert.ToBoolean(ds.Tables[0].Rows[0]["SFItemStockEffect"]);
                            GV.WeightScaleInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["WeightScaleInBill"]);

                            // UseHSNCode and UseTax are replaced by features 59 and 60 when the
                            // feature string has text, and DirectEntryWithBarcode by feature 35.
                            GV.UseHSNCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseHSNCode"]);
                            GV.UseTax = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseTax"]);
                            GV.DirectEntryWithBarcode = Convert.ToBoolean(ds.Tables[0].Rows[0]["DirectEntryWithBarcode"]);

                            // Numeric settings: Convert.ToDecimal and Convert.ToInt32 on the raw
                            // object accept numeric columns directly but throw on DBNull, which
                            // ends the login with false.
                            GV.CostPer = Convert.ToDecimal(ds.Tables[0].Rows[0]["CostPer"]);
                            GV.AfterBarcodeScanStopIn = Convert.ToInt32(ds.Tables[0].Rows[0]["AfterBarcodeScanStopIn"]);
                            GV.RoundOffBase = Convert.ToDecimal(ds.Tables[0].Rows[0]["RoundOffBase"]);
                            GV.DblConfDel = Convert.ToBoolean(ds.Tables[0].Rows[0]["DblConfDel"]);
                            GV.WithMarko = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithMarko"]);
                            GV.WithWastageInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithWastageInBill"]);
                            GV.WithWastageInPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithWastageInPurchase"]);
                            GV.AutoFillItem = Convert.ToBoolean(ds.Tables[0].Rows[0]["AutoFillItem"]);

                            // LabourUnitID, PrintAmount and RoundOffUnitID are integers read from
                            // the raw objects; AmountDivideBy is a decimal.
                            GV.LabourUnitID = Convert.ToInt32(ds.Tables[0].Rows[0]["LabourUnitID"]);
                            GV.PrintAmount = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintAmount"]);
                            GV.AmountDivideBy = Convert.ToDecimal(ds.Tables[0].Rows[0]["AmountDivideBy"]);
                            GV.IsPriceList = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPriceList"]);
                            GV.RoundOffUnitID = Convert.ToInt32(ds.Tables[0].Rows[0]["RoundOffUnitID"]);

                            // KasarAccountID and the item ids further down go through their text
                            // form to Int64, so empty values throw, as with the other text
                            // conversions.
                            GV.KasarAccountID = Convert.ToInt64(ds.Tables[0].Rows[0]["KasarAccountID"].ToString());
                            GV.SMSService = Convert.ToBoolean(ds.Tables[0].Rows[0]["SMSService"]);
                            GV.IsRoundOffFineInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRoundOffFineInBill"]);
                            GV.IsWithParcelCharge = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWithParcelCharge"]);
                            GV.IsRefNoInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRefNoInBill"]);
                            GV.RemainingMsg = Convert.ToInt32(ds.Tables[0].Rows[0]["RemainingMsg"]);
                            GV.MinBoxQty = Convert.ToInt32(ds.Tables[0].Rows[0]["MinBoxQty"]);
                            // UniqueNo, Prefix and CompPrefix stay text; BarcodePrefixType is
                            // converted to an integer.
                            GV.UniqueNo = (ds.Tables[0].Rows[0]["UniqueNo"]).ToString();
                            GV.Prefix = (ds.Tables[0].Rows[0]["Prefix"]).ToString();
                            GV.CompPrefix = (ds.Tables[0].Rows[0]["CompPrefix"]).ToString();
                            GV.BarcodePrefixType = Convert.ToInt32(ds.Tables[0].Rows[0]["BarcodePrefixType"]);

                            // SaleRatePer and AmountPer are parsed into decimals from their text
                            // form.
                            GV.SaleRatePer = Convert.ToDecimal(ds.Tables[0].Rows[0]["SaleRatePer"].ToString());
                            GV.AmountPer = Convert.ToDecimal(ds.Tables[0].Rows[0]["AmountPer"].ToString());
                            // The four SMS template columns are kept as text.
                            GV.BillSMStemplate = (ds.Tables[0].Rows[0]["BillSMSTemplate"]).ToString();
                            GV.PSMSTemplate = (ds.Tables[0].Rows[0]["PSMSTemplate"]).ToString();
                            GV.RSMSTemplate = (ds.Tables[0].Rows[0]["RSMSTemplate"]).ToString();
                            GV.KarigarSMSTemplate = (ds.Tables[0].Rows[0]["KarigarSMSTemplate"]).ToString();
                            GV.ShowStockInKarigar = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowStockInKarigar"]);
                            // IsPrintAfterSave and IsPrintAfterAddBarcodeDetail come from their
                            // own columns; the IsWeightScale column fills GV.IsWeightScaleInBox.
                            GV.IsPrintAfterSave = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrintAfterSave"]);
                            GV.IsPrintAfterAddBarcodeDetail = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrintAfterAddBarcodeDetail"]);
                            GV.IsWeightScaleInBox = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeightScale"]);
                            GV.IsWeightScaleInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeightScaleInBill"]);
                            GV.WeightInMfg = Convert.ToBoolean(ds.Tables[0].Rows[0]["WeightInMfg"]);
                            // Three settings come from generically named columns: Setting1 fills
                            // ShowCityWithAccName, Setting2 fills AllowTour, and Setting3 keeps
                            // its name.
                            GV.ShowCityWithAccName = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting1"]);
                            GV.AllowTour = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting2"]);
                            GV.Setting3 = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting3"]);
                            GV.ShowOrderInCasting = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowOrderInCasting"]);
                            GV.IsCastingProcess = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCastingProcess"]);
                            // The column and field names are offset in places: the ScrapItemID
                            // column fills GV.ScrapItemID1, the ScrapItemID1 column fills
                            // GV.ScrapItemID2, and GhatItemID fills GV.KatodoItemID.
                            GV.SilverItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["SilverItemID"].ToString());
                            GV.RoopuItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["RoopuItemID"].ToString());
                            GV.ScrapItemID1 = Convert.ToInt64(ds.Tables[0].Rows[0]["ScrapItemID"].ToString());
                            GV.ScrapItemID2 = Convert.ToInt64(ds.Tables[0].Rows[0]["ScrapItemID1"].ToString());
                            GV.CopperItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["CopperItemID"].ToString());
                            GV.ZincItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["ZincItemID"].ToString());
                            GV.KatodoItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["GhatItemID"].ToString());
                            GV.CadiumItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["CadiumItemID"].ToString());
                            GV.RubberItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["RubberItemID"].ToString());
                            GV.WaxItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["WaxItemID"].ToString());

                            GV.WidgetRights = (ds.Tables[0].Rows[0]["WidgetIDs"]).ToString();
                            GV.WidgetHideShow = (ds.Tables[0].Rows[0]["WidgetHideShow"]).ToString();


                            GV.IsCombinePaymentReceipt = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCombinePaymentReceipt"]);
                            // OnlyRateEncryptionInMRP and IsLotNo are replaced by features 11 and
                            // 15 when the feature string has text.
                            GV.OnlyRateEncryptionInMRP = Convert.ToBoolean(ds.Tables[0].Rows[0]["OnlyRateEncryptionInMRP"]);
                            GV.IsLotNo = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLotNo"]);
                            GV.CastingDefaultGroupTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["CastingDefaultGroupTypeID"].ToString());
                            GV.IsOrnamentInPayRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsOrnamentInPayRec"]);
                            // The IsBarcodeForStock column is read as an integer into
                            // GV.BarcodeFormatID.
                            GV.BarcodeFormatID = Convert.ToInt32(ds.Tables[0].Rows[0]["IsBarcodeForStock"]);
                            // Report layout values are kept as text exactly as stored.
                            // ReportAddress fills GV.Address, which is separate from
                            // GV.CompanyAddress, read from Address above.
                            GV.AccountDetailsCompact = (ds.Tables[0].Rows[0]["AccountDetailsCompact"]).ToString();
                            GV.AccountDetailsForAccountDateWise = (ds.Tables[0].Rows[0]["AccountDetailsForAccountDateWise"]).ToString();
                            GV.AccountDetailStatementCrDb = (ds.Tables[0].Rows[0]["AccountDetailStatementCrDb"]).ToString();
                            GV.AccountSummary = (ds.Tables[0].Rows[0]["AccountSummary"]).ToString();
                            GV.Address = (ds.Tables[0].Rows[0]["ReportAddress"]).ToString();
                            GV.Bill = (ds.Tables[0].Rows[0]["Bill"]).ToString();
                            GV.RawMaterial = (ds.Tables[0].Rows[0]["RawMaterial"]).ToString();
                            GV.Purchase = (ds.Tables[0].Rows[0]["Purchase"]).ToString();
                            GV.CashBook = (ds.Tables[0].Rows[0]["CashBook"]).ToString();
                            GV.ContactList = (ds.Tables[0].Rows[0]["ContactList"]).ToString();
                            GV.DayBook = (ds.Tables[0].Rows[0]["DayBook"]).ToString();
                            GV.ItemList = (ds.Tables[0].Rows[0]["ItemList"]).ToString();
                            GV.ItemRegister = (ds.Tables[0].Rows[0]["ItemRegister"]).ToString();
                            GV.KarigarAccountCompact = (ds.Tables[0].Rows[0]["KarigarAccountCompact"]).ToString();
                            GV.KarigarAccountSummary = (ds.Tables[0].Rows[0]["KarigarAccountSummary"]).ToString();
                            GV.KarigarIssueReceipt = (ds.Tables[0].Rows[0]["KarigarIssueReceipt"]).ToString();
                            GV.MetalBook = (ds.Tables[0].Rows[0]["MetalBook"]).ToString();
                            GV.OrnamentBook = (ds.Tables[0].Rows[0]["OrnamentBook"]).ToString();
                            GV.PayReceipt = (ds.Tables[0].Rows[0]["PayReceipt"]).ToString();
                            GV.Profit = (ds.Tables[0].Rows[0]["Profit"]).ToString();
                            GV.RateCut = (ds.Tables[0].Rows[0]["RateCut"]).ToString();
                            GV.RegisterDetails = (ds.Tables[0].Rows[0]["RegisterDetails"]).ToString();
                            GV.RegisterSummory = (ds.Tables[0].Rows[0]["RegisterSummory"]).ToString();
                            GV.StockSummary = (ds.Tables[0].Rows[0]["StockSummary"]).ToString();
                            GV.CastingBill = (ds.Tables[0].Rows[0]["CastingBill"]).ToString();

                            // Most of these flags are reassigned by the feature block below when
                            // CompanyFeatures has text; DirectEntryInBill and StockOnlyInPcAndGm,
                            // filled from StockOnlyInPc, are not.
                            GV.IsProcessCompulsory = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsProcessCompulsory"]);
                            GV.UseProcessRecipe = Convert.ToBoolean(ds.Tables[0].Rows[0]["UseProcessRecipe"]);
                            GV.QtyCalCInMfg = Convert.ToBoolean(ds.Tables[0].Rows[0]["QtyCalCInMfg"]);
                            GV.RateIsSaleRate = Convert.ToBoolean(ds.Tables[0].Rows[0]["RateIsSaleRate"]);
                            GV.IsLessWtInProcess = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsLessWtInProcess"]);
                            GV.IsRoundOffInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRoundOffInBill"]);
                            GV.DirectEntryInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["DirectEntryInBill"]);
                            GV.BarcodeRateFromItemMater = Convert.ToBoolean(ds.Tables[0].Rows[0]["BarcodeRateFromItemMater"]);
                            GV.QtyUnitInAcc = Convert.ToBoolean(ds.Tables[0].Rows[0]["QtyUnitInAcc"]);
                            GV.StockOnlyInPcAndGm = Convert.ToBoolean(ds.Tables[0].Rows[0]["StockOnlyInPc"]);
                            GV.SupplierInItemMaster = Convert.ToBoolean(ds.Tables[0].Rows[0]["SupplierInItemMaster"]);
                            GV.SaleProfitInItemMaster = Convert.ToBoolean(ds.Tables[0].Rows[0]["SaleProfitInItemMaster"]);
                            GV.MultipleLaborInKarigar = Convert.ToBoolean(ds.Tables[0].Rows[0]["MultipleLaborInKarigar"]);
                            GV.AutoOpenDropDown = Convert.ToBoolean(ds.Tables[0].Rows[0]["AutoOpenDropDown"]);
                            // CompanyFeatures is the string that drives the override block below.
                            // The admin and sales variants are stored but not used in this method.
                            GV.CompanyFeatures = Convert.ToString(ds.Tables[0].Rows[0]["CompanyFeatures"]);
                            GV.AdminCompanyFeature = Convert.ToString(ds.Tables[0].Rows[0]["AdminCompanyFeature"]);
                            GV.SalesCompanyFeature = Convert.ToString(ds.Tables[0].Rows[0]["SalesCompanyFeature"]);
                            // The rate, pack, amount and labour digit settings are kept as text.
                            GV.RateDigit = Convert.ToString(ds.Tables[0].Rows[0]["RateDigit"]);
                            GV.PackDigit = Convert.ToString(ds.Tables[0].Rows[0]["PackDigit"]);
                            GV.AmountDigit = Convert.ToString(ds.Tables[0].Rows[0]["AmountDigit"]);
                            GV.LabourDigit = Convert.ToString(ds.Tables[0].Rows[0]["LabourDigit"]);
                            // The report id lists, and the single report ids further down, come
                            // from the columns with the New suffix.
                            GV.BillReportIDs = Convert.ToString(ds.Tables[0].Rows[0]["BillReportIDsNew"].ToString());
                            GV.PurchaseReportIDs = Convert.ToString(ds.Tables[0].Rows[0]["PurchaseReportIDsNew"].ToString());
                            GV.RawMaterialReportIDs = Convert.ToString(ds.Tables[0].Rows[0]["RawMaterialReportIDsNew"].ToString());

                            // More text-based booleans: these columns need True or False text.
                            GV.ReceiptDetailsOnTheTopOrBottom = Convert.ToBoolean(ds.Tables[0].Rows[0]["ReceiptDetailsOnTheTopOrBottom"].ToString());
                            GV.TotalIntheFooter = Convert.ToBoolean(ds.Tables[0].Rows[0]["TotalIntheFooter"].ToString());
                            GV.PrintDateAndTime = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintDateAndTime"].ToString());
                            GV.PageNo = Convert.ToBoolean(ds.Tables[0].Rows[0]["PageNo"].ToString());
                            // Footer is text; PageNo, PrintDateAndTime and the other flags just
                            // above it are text booleans.
                            GV.Footer = Convert.ToString(ds.Tables[0].Rows[0]["Footer"]);

                            GV.ReportCopies = Convert.ToInt32(ds.Tables[0].Rows[0]["ReportCopies"].ToString());
                            GV.ReportCopyType = Convert.ToInt32(ds.Tables[0].Rows[0]["ReportCopyType"].ToString());
                            GV.BillReportID = Convert.ToInt64(ds.Tables[0].Rows[0]["BillReportIDNew"].ToString());
                            GV.PurchaseReportID = Convert.ToInt64(ds.Tables[0].Rows[0]["PurchaseReportIDNew"].ToString());
                            GV.RawMaterialReportID = Convert.ToInt64(ds.Tables[0].Rows[0]["RawMaterialReportIDNew"].ToString());
                            // WhatsAppMessageTypeID and CastingOrderCategoryID are parsed from
                            // text into integers.
                            GV.WhatsAppMessageTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["WhatsAppMessageTypeID"].ToString());
                            GV.CastingOrderCategoryID = Convert.ToInt32(ds.Tables[0].Rows[0]["CastingOrderCategoryID"].ToString());
                            // ReportBillTitle is separate from BillTitle and BillTitle2 read
                            // earlier. The IsMobile and IsCity columns fill the InPrint flags,
                            // which the feature block does not touch, while GV.IsMobile and
                            // GV.IsCity come from features 155 and 156.
                            GV.ReportBillTitle = Convert.ToString(ds.Tables[0].Rows[0]["ReportBillTitle"].ToString());
                            GV.IsMobileInPrint = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMobile"].ToString());
                            GV.IsCityInPrint = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCity"].ToString());
                            // ShowTimeInReports is read a second time, into ShowTimeInReportsMain.
                            // The feature block later changes GV.ShowTimeInReports through feature
                            // 22, but not this copy.
                            GV.ShowTimeInReportsMain = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowTimeInReports"].ToString());
                            GV.ShowOpeningAndClosingBalance = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowOpeningAndClosingBalance"].ToString());
                            GV.PrintPrev = Convert.ToBoolean(ds.Tables[0].Rows[0]["PrintPrev"].ToString());
                            // An empty filter value becomes 0 instead of throwing.
                            GV.KarigarToProcessFilter = Convert.ToInt32(ds.Tables[0].Rows[0]["KarigarToProcessFilter"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["KarigarToProcessFilter"]);
                            GV.AccountString = Convert.ToString(ds.Tables[0].Rows[0]["AccountString"]);
                            // Fourteen flags follow, one name flag and one code flag for the
                            // category code and for each of the Mas1 to Mas6 codes; each is read
                            // from its own column.
                            GV.IsCatCodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCatCodeInItemName"]);
                            GV.IsCatCodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCatCodeInItemCode"]);
                            GV.IsMas1CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas1CodeInItemName"]);
                            GV.IsMas1CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas1CodeInItemCode"]);
                            GV.IsMas2CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas2CodeInItemName"]);
                            GV.IsMas2CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas2CodeInItemCode"]);
                            GV.IsMas3CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas3CodeInItemName"]);
                            GV.IsMas3CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas3CodeInItemCode"]);
                            GV.IsMas4CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas4CodeInItemName"]);
                            GV.IsMas4CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas4CodeInItemCode"]);
                            GV.IsMas5CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas5CodeInItemName"]);
                            GV.IsMas5CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas5CodeInItemCode"]);
                            GV.IsMas6CodeInItemName = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas6CodeInItemName"]);
                            GV.IsMas6CodeInItemCode = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMas6CodeInItemCode"]);

                            // The feature expiry dates and the login server date are parsed from
                            // text with the current culture; an empty value throws.
                            GV.WhatsAppFeaturesExpDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["WhatsAppFeaturesExpDate"].ToString());
                            GV.EInvoiceFeaturesExpDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["EInvoiceFeaturesExpDate"].ToString());

                            GV.LoginServerDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["LoginServerDate"].ToString());
                            // The TaxPer column fills GV.TaxPerBill as a decimal.
                            GV.TaxPerBill = Convert.ToDecimal(ds.Tables[0].Rows[0]["TaxPer"].ToString());

                            // ItemCodeLength is parsed from text into an integer.
                            GV.ItemCodeLength = Convert.ToInt32(ds.Tables[0].Rows[0]["ItemCodeLength"].ToString());

                            // QtyPerPackSeparator is kept as text; ItemRateRoundOffMethodID is an
                            // integer.
                            GV.QtyPerPackSeparator = Convert.ToString(ds.Tables[0].Rows[0]["QtyPerPackSeparator"].ToString());
                            GV.ItemRateRoundOffMethodID = Convert.ToInt32(ds.Tables[0].Rows[0]["ItemRateRoundOffMethodID"].ToString());

                            // The sales details report date range is set at login from the stored
                            // columns.
                            GV.FromDateForSalesDetailsReport = Convert.ToDateTime(ds.Tables[0].Rows[0]["FromDateForSalesDetailsReport"].ToString());
                            GV.ToDateForSalesDetailsReport = Convert.ToDateTime(ds.Tables[0].Rows[0]["ToDateForSalesDetailsReport"].ToString());

                            // When CompanyFeatures has text, every flag assigned in this block
                            // replaces the value read from the columns above, so those column
                            // reads only count for flags the block leaves alone, or when the
                            // string is empty. Each value is the result of CompanyFeatures for the
                            // given number. Flags assigned only here, such as IsLoginOTP, which
                            // btnLogin_Click reads, keep their earlier value when the string is
                            // empty.
                            if (GV.CompanyFeatures != "")
                            {
                                GV.ShowStockInBill = CompanyFeatures(GV.CompanyFeatures, 1);
                                GV.ShowStockInKarigar = CompanyFeatures(GV.CompanyFeatures, 2);
                                GV.QtyNegativeStockNotAllowBill = CompanyFeatures(GV.CompanyFeatures, 3);
                                // Feature numbers are not in order: 227, 228 and 229 are read
                                // between 3 and 4. To change a mapping, search by the number
                                // rather than by its position.
                                GV.QtyPerPackNegativeStockNotAllowInBill = CompanyFeatures(GV.CompanyFeatures, 227);
                                GV.DoNotChangeQtyAndPackUnitInBill = CompanyFeatures(GV.CompanyFeatures, 228);
                                GV.SmartDueList = CompanyFeatures(GV.CompanyFeatures, 229);
                                // The rate hint, customer rate update and first-bill special rate
                                // flags come from features 4, 5 and 6, replacing the column
                                // values.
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
                                // IsAmountInWord and TransportationDetails are assigned only in
                                // this block.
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
                                // IsProcessCompulsory comes from feature 37, replacing its column
                                // value.
                                GV.IsProcessCompulsory = CompanyFeatures(GV.CompanyFeatures, 37);



                                // WithMfg comes from feature 38, and subscription type 5 again
                                // forces it to true, the same rule applied to the column value
                                // earlier.
                                GV.WithMfg = CompanyFeatures(GV.CompanyFeatures, 38);
                                if (GV.SubType == 5) { GV.WithMfg = true; }
                                GV.WithVibrator = CompanyFeatures(GV.CompanyFeatures, 39);
                                GV.BillNoClientWise = CompanyFeatures(GV.CompanyFeatures, 41);
                                // Barcode for sale is feature 42; barcode for purchase is feature
                                // 225 and has no column read above.
                                GV.IsBarcodeForSale = CompanyFeatures(GV.CompanyFeatures, 42);
                                GV.IsBarcodeForPurchase = CompanyFeatures(GV.CompanyFeatures, 225);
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
                                // IsItemWiseBarcode is set to true whenever this block runs; no
                                // feature number is consulted for it.
                                GV.IsItemWiseBarcode = true;
                                // IsMg is replaced by feature 64 for the subscription types that
                                // reach this block.
                                GV.IsMg = CompanyFeatures(GV.CompanyFeatures, 64);
                                GV.ShowBarcodeInItemMaster = CompanyFeatures(GV.CompanyFeatures, 69);
                                GV.ShowPacketInItemMaster = CompanyFeatures(GV.CompanyFeatures, 70);
                                GV.ShowItemMasterExtraField1 = CompanyFeatures(GV.CompanyFeatures, 71);
                                GV.ShowItemMasterExtraField2 = CompanyFeatures(GV.CompanyFeatures, 72);
                                GV.ShowItemMasterExtraField3 = CompanyFeatures(GV.CompanyFeatures, 73);
                                GV.ShowItemMasterExtraField4 = CompanyFeatures(GV.CompanyFeatures, 74);
                                GV.ShowLegalPanelInItemMaster = CompanyFeatures(GV.CompanyFeatures, 75);
                                GV.ShowPhotoInItemMaster = CompanyFeatures(GV.CompanyFeatures, 76);
                                GV.ShowCode = CompanyFeatures(GV.CompanyFeatures, 77);
                                // Features 77 to 90 fill the Show flags, one number each, in
                                // order.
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

                                // Openingbifurcation always equals BalancebiFurcation, both from
                                // feature 91.
                                GV.BalancebiFurcation = CompanyFeatures(GV.CompanyFeatures, 91);
                                GV.Openingbifurcation = GV.BalancebiFurcation;
                                GV.IsWithParcelCharge = CompanyFeatures(GV.CompanyFeatures, 92);
                                GV.BarcodeRateFromItemMater = CompanyFeatures(GV.CompanyFeatures, 93);
                                GV.IsRoundOffInBill = CompanyFeatures(GV.CompanyFeatures, 94);
                                GV.WithCategory = CompanyFeatures(GV.CompanyFeatures, 98);
                                GV.CustomDateFormatInBarcode = CompanyFeatures(GV.CompanyFeatures, 99);
                                GV.ShowBarcodeSaleRate = CompanyFeatures(GV.CompanyFeatures, 97);
                                // DirectEntryWithBarcode is set from feature 35 here, out of
                                // numeric order.
                                GV.DirectEntryWithBarcode = CompanyFeatures(GV.CompanyFeatures, 35);
                                GV.LocationInBill = CompanyFeatures(GV.CompanyFeatures, 100);

                                GV.PrefixInBillNo = CompanyFeatures(GV.CompanyFeatures, 101);
                                GV.WithSalesNameInBill = CompanyFeatures(GV.CompanyFeatures, 102);
                                GV.LocationInBillDetail = CompanyFeatures(GV.CompanyFeatures, 103);
                                GV.JangadInBill = CompanyFeatures(GV.CompanyFeatures, 104);
                                GV.CategoryInBill = CompanyFeatures(GV.CompanyFeatures, 105);
                                GV.ItemNameInBill = CompanyFeatures(GV.CompanyFeatures, 106);
                                GV.WithPack = CompanyFeatures(GV.CompanyFeatures, 107);
                                // Subscription type 5 forces WithPack to true, in the same way as
                                // WithMfg.
                                if (GV.SubType == 5) { GV.WithPack = true; }
                                GV.PacketUnitInBill = CompanyFeatures(GV.CompanyFeatures, 108);
                                GV.QtyPerPktInBill = CompanyFeatures(GV.CompanyFeatures, 109);
                                GV.QtyInBill = CompanyFeatures(GV.CompanyFeatures, 110);
                                GV.QtyUnitInBill = CompanyFeatures(GV.CompanyFeatures, 111);
                                GV.DiscountInBillDetail = CompanyFeatures(GV.CompanyFeatures, 112);
                                GV.TaxInBillDetail = CompanyFeatures(GV.CompanyFeatures, 113);

                                // Features 114 to 117 fill SerialNoInBill, BatchNoInBill,
                                // ExpDateInBill and MRPInBill.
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

                                // Features 125 to 130 fill the tax, TCS, transport and
                                // received-amount bill flags.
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
                                // Features 133 to 139 fill the seven WhatsAppIn flags.
                                GV.WhatsAppInAccount = CompanyFeatures(GV.CompanyFeatures, 133);
                                GV.WhatsAppInSale = CompanyFeatures(GV.CompanyFeatures, 134);
                                GV.WhatsAppInPurchase = CompanyFeatures(GV.CompanyFeatures, 135);
                                GV.WhatsAppInReminderAndDuelist = CompanyFeatures(GV.CompanyFeatures, 136);
                                GV.WhatsAppInKarigar = CompanyFeatures(GV.CompanyFeatures, 137);
                                GV.WhatsAppInVoucher = CompanyFeatures(GV.CompanyFeatures, 138);
                                GV.WhatsAppInCasting = CompanyFeatures(GV.CompanyFeatures, 139);
                                GV.AdvanceSearchFromMainScreen = CompanyFeatures(GV.CompanyFeatures, 140);
                                GV.AdvanceSearchItemInBill = CompanyFeatures(GV.CompanyFeatures, 141);
                                GV.DiscountPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 142);
                                GV.KasarPopUpInBill = CompanyFeatures(GV.CompanyFeatures, 143);
                                GV.DisplayStockValue = CompanyFeatures(GV.CompanyFeatures, 144);
                                GV.DirectPrintInBill_Purchase = CompanyFeatures(GV.CompanyFeatures, 145);
                                // Feature 147 decides whether btnLogin_Click asks for an OTP
                                // before an owner can register an unknown device.
                                GV.IsLoginOTP = CompanyFeatures(GV.CompanyFeatures, 147);
                                GV.RefNoInBill = CompanyFeatures(GV.CompanyFeatures, 148);
                                GV.CategoryAfterItemInBill = CompanyFeatures(GV.CompanyFeatures, 149);
                                // Subscription type 5 always has WithWeight and WithLess on; other
                                // types take them from features 150 and 151.
                                if (GV.SubType == 5)
                                {
                                    GV.WithWeight = true;
                                    GV.WithLess = true;
                                }
                                else
                                {
                                    GV.WithWeight = CompanyFeatures(GV.CompanyFeatures, 150);
                                    GV.WithLess = CompanyFeatures(GV.CompanyFeatures, 151);
                                }
                                // Features 152 to 154 fill IsDateWithTime,
                                // DirectPrintWithoutPreview and IsProcessStatus.
                                GV.IsDateWithTime = CompanyFeatures(GV.CompanyFeatures, 152);
                                GV.DirectPrintWithoutPreview = CompanyFeatures(GV.CompanyFeatures, 153);
                                GV.IsProcessStatus = CompanyFeatures(GV.CompanyFeatures, 154);
                                GV.IsMobile = CompanyFeatures(GV.CompanyFeatures, 155);
                                GV.IsCity = CompanyFeatures(GV.CompanyFeatures, 156);


                                // The flags from features 155 to 160 and the P_ flags from
                                // features 161 to 166 are read as two separate sets.
                                GV.ShowTotalIntheFooter = CompanyFeatures(GV.CompanyFeatures, 157);
                                GV.ShowPageNo = CompanyFeatures(GV.CompanyFeatures, 158);

                                GV.ShowReceiptDetailsOnTheTopOrBottom = CompanyFeatures(GV.CompanyFeatures, 159);
                                GV.ShowOpeningAndClosingBalance = CompanyFeatures(GV.CompanyFeatures, 160);

                                GV.P_IsMobile = CompanyFeatures(GV.CompanyFeatures, 161);
                                GV.P_IsCity = CompanyFeatures(GV.CompanyFeatures, 162);


                                GV.P_ShowTotalIntheFooter = CompanyFeatures(GV.CompanyFeatures, 163);
                                GV.P_ShowPageNo = CompanyFeatures(GV.CompanyFeatures, 164);

                                GV.P_ShowReceiptDetailsOnTheTopOrBottom = CompanyFeatures(GV.CompanyFeatures, 165);
                                GV.P_ShowOpeningAndClosingBalance = CompanyFeatures(GV.CompanyFeatures, 166);

                                // Feature 167 fills FocusOnDateInVoucher, which is separate from
                                // FocusOnDate, feature 65.
                                GV.FocusOnDateInVoucher = CompanyFeatures(GV.CompanyFeatures, 167);

                                // WithStockConversion comes from feature 36, again out of numeric
                                // order.
                                GV.WithStockConversion = CompanyFeatures(GV.CompanyFeatures, 36);
                                GV.IsMultipleBanks = CompanyFeatures(GV.CompanyFeatures, 169);

                                // Features 170 to 178 follow in sequence, one flag each.
                                GV.MultipleLaborInSale = CompanyFeatures(GV.CompanyFeatures, 170);
                                GV.MultipleLaborInPurchase = CompanyFeatures(GV.CompanyFeatures, 171);
                                GV.SetRateUnitToQtyInsteadofFixInBill = CompanyFeatures(GV.CompanyFeatures, 172);
                                GV.CreateItemWithMultipleSize = CompanyFeatures(GV.CompanyFeatures, 173);
                                GV.WithPreCosting = CompanyFeatures(GV.CompanyFeatures, 174);
                                GV.WithCreditReport = CompanyFeatures(GV.CompanyFeatures, 175);
                                GV.WhatsappInCreditReport = CompanyFeatures(GV.CompanyFeatures, 176);
                                GV.SpecialRateInNewImitationLite = CompanyFeatures(GV.CompanyFeatures, 177);
                                GV.IsCreateMultipleItems = CompanyFeatures(GV.CompanyFeatures, 178);

                                GV.IsReminderInNewImitationLite = CompanyFeatures(GV.CompanyFeatures, 179);
                                GV.IsProfitInNewImitationLite = CompanyFeatures(GV.CompanyFeatures, 180);
                                // WithLengthWidthThickness is feature 96, placed among the
                                // features from 179 to 186.
                                GV.WithLengthWidthThickness = CompanyFeatures(GV.CompanyFeatures, 96);
                                GV.OrderCycleWithPack = CompanyFeatures(GV.CompanyFeatures, 181);
                                GV.WithQtyOnly = CompanyFeatures(GV.CompanyFeatures, 182);
                                GV.WithPaymentAnalysisReport = CompanyFeatures(GV.CompanyFeatures, 183);
                                GV.WithWhatsAppInPaymentAnalysisReport = CompanyFeatures(GV.CompanyFeatures, 184);
                                GV.IsGenerateEInvoice = CompanyFeatures(GV.CompanyFeatures, 185);
                                GV.IsGenerateEWayBill = CompanyFeatures(GV.CompanyFeatures, 186);
                                // WithMaster1 to WithMaster6 come from features 188 to 193 in
                                // sequence; 187 is read just after them.
                                GV.WithMaster1 = CompanyFeatures(GV.CompanyFeatures, 188);
                                GV.WithMaster2 = CompanyFeatures(GV.CompanyFeatures, 189);
                                GV.WithMaster3 = CompanyFeatures(GV.CompanyFeatures, 190);
                                GV.WithMaster4 = CompanyFeatures(GV.CompanyFeatures, 191);
                                GV.WithMaster5 = CompanyFeatures(GV.CompanyFeatures, 192);
                                GV.WithMaster6 = CompanyFeatures(GV.CompanyFeatures, 193);

                                GV.UserMappingFromContactMaster = CompanyFeatures(GV.CompanyFeatures, 187);
                                GV.WithReportTypeInBillPrint = CompanyFeatures(GV.CompanyFeatures, 194);

                                GV.WithAutoLotNo = CompanyFeatures(GV.CompanyFeatures, 195);
                                // The negative-stock rules are separate flags for quantity and
                                // weight and for karigar IR versus bill: 196 and 197 here, 201 for
                                // bill weight below, and 3 and 227 for bill quantity above.
                                GV.QtyNegativeStockNotAllowKarigarIR = CompanyFeatures(GV.CompanyFeatures, 196);
                                GV.WeightNegativeStockNotAllowKarigarIR = CompanyFeatures(GV.CompanyFeatures, 197);
                                GV.FullCategoryPrefixInMultiItem = CompanyFeatures(GV.CompanyFeatures, 198);
                                GV.IsWeightScaleInProcess = CompanyFeatures(GV.CompanyFeatures, 199);
                                GV.WithProcessWiseItemStockReport = CompanyFeatures(GV.CompanyFeatures, 200);

                                GV.WeightNegativeStockNotAllowBill = CompanyFeatures(GV.CompanyFeatures, 201);
                                GV.WithItemInProcessReport = CompanyFeatures(GV.CompanyFeatures, 202);

                                // Features 204, 209 and 210 fill the after-save popup flags for
                                // voucher, bill and karigar IR; 219 is read right after them.
                                GV.WithoutTransactionHistoryInBill = CompanyFeatures(GV.CompanyFeatures, 203);
                                GV.PopupForPrintWhatsappAfterSaveInVoucher = CompanyFeatures(GV.CompanyFeatures, 204);
                                GV.PopupForPrintWhatsappAfterSaveInBill = CompanyFeatures(GV.CompanyFeatures, 209);
                                GV.PopupForPrintWhatsappAfterSaveInKarigarIR = CompanyFeatures(GV.CompanyFeatures, 210);

                                GV.IsCheckedForClickAddNewButtonAfterSavePopup = CompanyFeatures(GV.CompanyFeatures, 219);

                                GV.WithTaxCalculationInBill = CompanyFeatures(GV.CompanyFeatures, 205);

                                // Features 206 to 208 fill the sale grid flags, and 214 to 216
                                // below fill the purchase grid flags.
                                GV.NotShowWeightInSaleGrid = CompanyFeatures(GV.CompanyFeatures, 206);
                                GV.NotShowQtyInSaleGrid = CompanyFeatures(GV.CompanyFeatures, 207);
                                GV.NotShowAmountInSaleGrid = CompanyFeatures(GV.CompanyFeatures, 208);

                                GV.AgeWiseDueListNotShowWidgetMainScreen = CompanyFeatures(GV.CompanyFeatures, 211);
                                GV.WithQtyPerPackTickInStockSummory = CompanyFeatures(GV.CompanyFeatures, 212);
                                GV.WithMinimumRateWarningInBill = CompanyFeatures(GV.CompanyFeatures, 213);
                                GV.NotShowWeightInPurchaseGrid = CompanyFeatures(GV.CompanyFeatures, 214);
                                GV.NotShowQtyInPurchaseGrid = CompanyFeatures(GV.CompanyFeatures, 215);
                                GV.NotShowAmountInPurchaseGrid = CompanyFeatures(GV.CompanyFeatures, 216);

                                GV.WithCompanyPositionReport = CompanyFeatures(GV.CompanyFeatures, 218);
                                GV.WithCatalogApplication = CompanyFeatures(GV.CompanyFeatures, 220);

                                // Features 221 to 240 fill the remaining flags, one number each.
                                GV.IsDoubleStickerRoll = CompanyFeatures(GV.CompanyFeatures, 221);
                                GV.WithItemRateHintInBill = CompanyFeatures(GV.CompanyFeatures, 222);
                                GV.SearchWithItemCodeUsingBarcodeInBill = CompanyFeatures(GV.CompanyFeatures, 224);
                                GV.NotShowQtyCal = CompanyFeatures(GV.CompanyFeatures, 226);
                                GV.QtyIn3Digit = CompanyFeatures(GV.CompanyFeatures, 230);

                                GV.StopSameDetailsMergeInBill = CompanyFeatures(GV.CompanyFeatures, 231);
                                GV.DetailsQtyEditableInBill = CompanyFeatures(GV.CompanyFeatures, 232);
                                GV.WithPackTickInStockSummory = CompanyFeatures(GV.CompanyFeatures, 233);
                                GV.WithBarcodeTickInStockSummory = CompanyFeatures(GV.CompanyFeatures, 234);
                                GV.WithQtyUnitTickInStockSummory = CompanyFeatures(GV.CompanyFeatures, 235);
                                GV.BillGroupBySrNo = CompanyFeatures(GV.CompanyFeatures, 236);
                                GV.SupplierWiseStockInStockSummary = CompanyFeatures(GV.CompanyFeatures, 237);
                                GV.PurchaseRateInBarcodeReport = CompanyFeatures(GV.CompanyFeatures, 238);
                                GV.WithPrintPopup = CompanyFeatures(GV.CompanyFeatures, 239);
                                GV.WithOneDigitRoundOffInPackingBarcode = CompanyFeatures(GV.CompanyFeatures, 240);

                                // Double-entry accounting, from feature 63, is applied last so its
                                // settings win over the feature values above: WithMfg and
                                // BranchEnabled false, ShowStatutoryTab true,
                                // IsCombinePaymentReceipt false. Moving this check above those
                                // assignments would let them undo it; for subscription type 5 it
                                // also cancels the forced WithMfg.
                                if (GV.IsDoubleEntryAccounting)
                                {
                                    GV.WithMfg = false;
                                    GV.BranchEnabled = false;
                                    GV.ShowStatutoryTab = true;
                                    GV.IsCombinePaymentReceipt = false;
                                }
                            }
                            // Every IsChange flag is set to true for each user that reaches this
                            // branch, whether or not CompanyFeatures had text.
                            GV.IsChangeContact = true; GV.IsChangeProcess = true; GV.IsChangeSales = true; GV.IsChangePurchase = true;
                            GV.IsChangeKarigar = true; GV.IsChangeReceipt = true; GV.IsChangePayment = true; GV.IsChangeRateCut = true;
                            GV.IsChangeNote = true; GV.IsChangeReminder = true; GV.IsChangeStock = true; GV.IsChangeAgeWiseDueList = true;
                        }

                    }
                }
                else
                {
                    // No user row: return false without reading the rest; btnLogin_Click then
                    // shows the wrong-credentials message.
                    return false;
                }
                // The e-invoice and GST settings from table 1 are read only when Rateinline has
                // text and double-entry accounting is on. GV.IsDoubleEntryAccounting is set only
                // inside the feature block, so a user who skipped that block is judged by its
                // earlier value.
                if (ds.Tables[1].Rows[0]["Rateinline"].ToString() != "" && GV.IsDoubleEntryAccounting)
                {
                    // An empty or 0 PrefixLength becomes 9: stored 0 gives 9, stored 7 gives 7.
                    GV.PrefixLength = Convert.ToInt32(ds.Tables[1].Rows[0]["PrefixLength"].ToString() == "" || ds.Tables[1].Rows[0]["PrefixLength"].ToString() == "0" ? "9" : ds.Tables[1].Rows[0]["PrefixLength"].ToString());
                    GV.GSTIN = (ds.Tables[1].Rows[0]["GSTNo"]).ToString();
                    // GSTNo, ORG_ID, the GST user and password columns, the QR image size and the
                    // two e-invoice URLs are all kept as text.
                    GV.ORG_ID = (ds.Tables[1].Rows[0]["ORG_ID"]).ToString();
                    GV.GSTUserID = (ds.Tables[1].Rows[0]["GSTUserID"]).ToString();
                    GV.GSTUserPSWD = (ds.Tables[1].Rows[0]["GSTUserPSWD"]).ToString();
                    GV.QRImageHeight = (ds.Tables[1].Rows[0]["QRImageHeight"]).ToString();
                    GV.QRImageWidth = (ds.Tables[1].Rows[0]["QRImageWidth"]).ToString();
                    GV.EInvoiceAPIURL = (ds.Tables[1].Rows[0]["EInvoiceAPIURL"]).ToString();
                    GV.EInvoiceAuthoURL = (ds.Tables[1].Rows[0]["EInvoiceAuthoURL"]).ToString();
                }
                // User types 2, 4, 5 and 6 copy the CrTerm and DbTerm columns into GV.Credit and
                // GV.Debit; other types leave those values unchanged.
                if (GV.UserType == 2 || GV.UserType == 4 || GV.UserType == 5 || GV.UserType == 6)
                {
                    GV.Credit = ds.Tables[0].Rows[0]["CrTerm"].ToString();
                    GV.Debit = ds.Tables[0].Rows[0]["DbTerm"].ToString();
                }
                // The FTP settings and the image base URL are read for every user type except 1.
                if (GV.UserType != 1)
                {
                    GV.FTPURL = ds.Tables[0].Rows[0]["FTPURL"].ToString();
                    GV.FTPUN = ds.Tables[0].Rows[0]["FTPUN"].ToString();
                    GV.FTPPWD = ds.Tables[0].Rows[0]["FTPPWD"].ToString();
                    GV.FTPImageBaseUrl = ds.Tables[0].Rows[0]["FTPImageBaseUrl"].ToString();
                    // Subscription type 5 loads the company's process list and fills one GV value
                    // for each process type id from 2 to 30, in several sets.
                    if (GV.SubType == 5)
                    {

                        FentaNia.BLL.ProcessNew objProc = new FentaNia.BLL.ProcessNew();
                        DataTable dtProcess = objProc.GetCompProcessByCompID(GV.CompanyID, GV.UserID);
                        // The list is ordered by No and materialised, so later readers of
                        // GV.CompProcessList see that order.
                        GV.CompProcessList = GV.ToList<FentaNia.BOProperties.CompanyProcess>(dtProcess).OrderBy(a => a.No).ToList();
                        // Each assignment takes the first process with the given ProcessTypeID;
                        // for example, the IsInternal value of the process with type id 5 goes
                        // into GV.IsInternalCasting. A type id with no entry throws when its
                        // property is read, and the outer catch ends the login with false.
                        GV.IsInternalDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsInternal;
                        GV.IsInternalWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsInternal;
                        GV.IsInternalMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsInternal;
                        GV.IsInternalCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsInternal;
                        GV.IsInternalNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsInternal;
                        GV.IsInternalRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsInternal;
                        GV.IsInternalSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsInternal;
                        GV.IsInternalRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsInternal;
                        GV.IsInternalAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsInternal;
                        GV.IsInternalNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsInternal;
                        GV.IsInternalPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsInternal;
                        GV.IsInternalDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsInternal;
                        GV.IsInternalChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsInternal;
                        GV.IsInternalVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsInternal;
                        GV.IsInternalPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsInternal;

                        // The same per-type pattern for IsOrderDetailWise: type 2 fills
                        // GV.IsOrderDetailWiseDie, type 16 fills GV.IsOrderDetailWisePacking, and
                        // types 17 to 30 fill the numbered Process fields.
                        GV.IsOrderDetailWiseDie = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseWax = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWisePairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWisePacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsOrderDetailWise;

                        // IsAllow for each process type, with the same mapping of type ids to
                        // field names as the IsInternal set.
                        GV.IsAllowDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsAllow;
                        GV.IsAllowWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsAllow;
                        GV.IsAllowMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsAllow;
                        GV.IsAllowCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsAllow;
                        GV.IsAllowNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsAllow;
                        GV.IsAllowRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsAllow;
                        GV.IsAllowSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsAllow;
                        GV.IsAllowRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsAllow;
                        GV.IsAllowAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsAllow;
                        GV.IsAllowNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsAllow;
                        GV.IsAllowPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsAllow;
                        GV.IsAllowDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsAllow;
                        GV.IsAllowChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsAllow;
                        GV.IsAllowVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsAllow;
                        GV.IsAllowPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsAllow;

                        // IsSameIssueReceipt for each process type, again for ids 2 to 30.
                        GV.IsSameIssueReceiptDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsSameIssueReceipt;
                        GV.IsSameIssueReceiptProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsSameIssueReceipt;

                        // ProcessInput for each process type, stored in the InputProcess fields.
                        GV.InputProcessDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessInput;
                        GV.InputProcessWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessInput;
                        GV.InputProcessMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessInput;
                        GV.InputProcessCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessInput;
                        GV.InputProcessNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessInput;
                        GV.InputProcessRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessInput;
                        GV.InputProcessSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessInput;
                        GV.InputProcessRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessInput;
                        GV.InputProcessAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessInput;
                        GV.InputProcessNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessInput;
                        GV.InputProcessPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessInput;
                        GV.InputProcessDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessInput;
                        GV.InputProcessChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessInput;
                        GV.InputProcessVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessInput;
                        GV.InputProcessPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessInput;

                        // Process names in the E variant. Type 2 fills both the Cutting and the
                        // DieCutting name through a chained assignment, so both always hold the
                        // same text.
                        GV.CuttingProcessNameE = GV.DieCuttingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeE;
                        GV.WaxPieceProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeE;
                        GV.MeltingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeE;
                        GV.CastingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeE;
                        GV.NachakProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeE;
                        GV.RollPressProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeE;
                        GV.SolderingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeE;
                        GV.RenProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeE;
                        GV.AcidDrumProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeE;
                        GV.NickleProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeE;
                        GV.PairingJodiProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeE;
                        GV.DiamondFittingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeE;
                        GV.ChholProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeE;
                        GV.VibratoreProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeE;
                        GV.PackingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeE;
                        GV.Process17ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeE;
                        GV.Process18ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeE;
                        GV.Process19ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeE;
                        GV.Process20ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeE;
                        GV.Process21ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeE;
                        GV.Process22ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeE;
                        GV.Process23ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeE;
                        GV.Process24ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeE;
                        GV.Process25ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeE;
                        GV.Process26ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeE;
                        GV.Process27ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeE;
                        GV.Process28ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeE;
                        GV.Process29ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeE;
                        GV.Process30ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeE;
                        // The G variant of the same names; type 2 is again shared by Cutting and
                        // DieCutting.
                        GV.CuttingProcessNameG = GV.DieCuttingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeG;
                        GV.WaxPieceProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeG;
                        GV.MeltingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeG;
                        GV.CastingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeG;
                        GV.NachakProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeG;
                        GV.RollPressProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeG;
                        GV.SolderingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeG;
                        GV.RenProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeG;
                        GV.AcidDrumProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeG;
                        GV.NickleProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeG;
                        GV.PairingJodiProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeG;
                        GV.DiamondFittingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeG;
                        GV.ChholProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeG;
                        GV.VibratoreProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeG;
                        GV.PackingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeG;
                        GV.Process17ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeG;
                        GV.Process18ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeG;
                        GV.Process19ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeG;
                        GV.Process20ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeG;
                        GV.Process21ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeG;
                        GV.Process22ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeG;
                        GV.Process23ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeG;
                        GV.Process24ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeG;
                        GV.Process25ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeG;
                        GV.Process26ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeG;
                        GV.Process27ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeG;
                        GV.Process28ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeG;
                        GV.Process29ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeG;
                        GV.Process30ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeG;
                        // The H variant of the names, with the same sharing for type 2.
                        GV.CuttingProcessNameH = GV.DieCuttingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeH;
                        GV.WaxPieceProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeH;
                        GV.MeltingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeH;
                        GV.CastingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeH;
                        GV.NachakProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeH;
                        GV.RollPressProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeH;
                        GV.SolderingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeH;
                        GV.RenProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeH;
                        GV.AcidDrumProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeH;
                        GV.NickleProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeH;
                        GV.PairingJodiProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeH;
                        GV.DiamondFittingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeH;
                        GV.ChholProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeH;
                        GV.VibratoreProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeH;
                        GV.PackingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeH;
                        GV.Process17ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeH;
                        GV.Process18ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeH;
                        GV.Process19ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeH;
                        GV.Process20ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeH;
                        GV.Process21ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeH;
                        GV.Process22ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeH;
                        GV.Process23ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeH;
                        GV.Process24ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeH;
                        GV.Process25ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeH;
                        GV.Process26ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeH;
                        GV.Process27ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeH;
                        GV.Process28ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeH;
                        GV.Process29ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeH;
                        GV.Process30ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeH;

                        // AproxPcInReturn for each process type, the last of the per-type sets.
                        GV.AproxPcInReturnDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().AproxPcInReturn;
                    }
                }
                // Table 3 is the company's term list. It is converted whether or not it has rows;
                // the named terms below are read only when it has rows.
                DataTable dtcomptRM = ds.Tables[3];
                GV.CompTermList = GV.ToList<FentaNia.BOProperties.CompTerms>(dtcomptRM).ToList();
                int AEJWID = GV.CompTermList.Where(m => m.TermID == 1).Select(m => m.CompID).FirstOrDefault();
                if (ds.Tables[3].Rows.Count > 0)
                {
                    // Each term is the TermName of the first entry with the given TermID; term 1
                    // becomes GV.Payment and term 2 GV.Receipt. A listed id with no entry throws,
                    // and the login fails.
                    GV.Payment = GV.CompTermList.Where(m => m.TermID == 1).FirstOrDefault().TermName;
                    GV.Receipt = GV.CompTermList.Where(m => m.TermID == 2).FirstOrDefault().TermName;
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
                    // Cash, Bank, Gross, Less, Net and the length, width and thickness terms use
                    // ids 59, 60 and 62 to 67.
                    GV.Cash = GV.CompTermList.Where(m => m.TermID == 59).FirstOrDefault().TermName;
                    GV.Bank = GV.CompTermList.Where(m => m.TermID == 60).FirstOrDefault().TermName;
                    GV.Gross = GV.CompTermList.Where(m => m.TermID == 62).FirstOrDefault().TermName;
                    GV.Less = GV.CompTermList.Where(m => m.TermID == 63).FirstOrDefault().TermName;
                    GV.Net = GV.CompTermList.Where(m => m.TermID == 64).FirstOrDefault().TermName;
                    GV.Length = GV.CompTermList.Where(m => m.TermID == 65).FirstOrDefault().TermName;
                    GV.Width = GV.CompTermList.Where(m => m.TermID == 66).FirstOrDefault().TermName;
                    GV.Thickness = GV.CompTermList.Where(m => m.TermID == 67).FirstOrDefault().TermName;
                    GV.SaleTerm = GV.CompTermList.Where(m => m.TermID == 68).FirstOrDefault().TermName;
                    GV.PurchaseTerm = GV.CompTermList.Where(m => m.TermID == 69).FirstOrDefault().TermName;
                    // Ids 70 to 77 fill the E-suffixed name terms, RateMask and Casting.
                    GV.JewelleryNameE = GV.CompTermList.Where(m => m.TermID == 70).FirstOrDefault().TermName;
                    GV.ColorE = GV.CompTermList.Where(m => m.TermID == 71).FirstOrDefault().TermName;
                    GV.DiaColorE = GV.CompTermList.Where(m => m.TermID == 72).FirstOrDefault().TermName;
                    GV.MfgNameE = GV.CompTermList.Where(m => m.TermID == 73).FirstOrDefault().TermName;
                    GV.IssuerE = GV.CompTermList.Where(m => m.TermID == 74).FirstOrDefault().TermName;
                    GV.KarigarE = GV.CompTermList.Where(m => m.TermID == 75).FirstOrDefault().TermName;
                    GV.RateMask = GV.CompTermList.Where(m => m.TermID == 76).FirstOrDefault().TermName;
                    GV.Casting = GV.CompTermList.Where(m => m.TermID == 77).FirstOrDefault().TermName;
                    // Term ids 4 and 5 replace the CrTerm and DbTerm values read from table 0
                    // earlier, while GV.Credit and GV.Debit keep the column values.
                    GV.CrTerm = GV.CompTermList.Where(m => m.TermID == 4).FirstOrDefault().TermName;
                    GV.DbTerm = GV.CompTermList.Where(m => m.TermID == 5).FirstOrDefault().TermName;
                    GV.CrButtonTitle = GV.CompTermList.Where(m => m.TermID == 6).FirstOrDefault().TermName;
                    GV.DbButtonTitle = GV.CompTermList.Where(m => m.TermID == 7).FirstOrDefault().TermName;
                }
                MakeStatusTable();
                if (GV.UserType != 1)
                {
                    if (GV.SubType != 7 || GV.SubType != 4 || GV.SubType != 1)
                    {
                        // The silver rate and the ask flag come from table 0; an empty ask value
                        // counts as false.
                        GV.SilverRate = Convert.ToDecimal(ds.Tables[0].Rows[0]["SilverRate"].ToString());
                        GV.AskSilverRate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AskSilverRate"].ToString() == "" ? 0 : ds.Tables[0].Rows[0]["AskSilverRate"]);
                        if (GV.AskSilverRate && GV.SilverRate == 0)
                        {
                            // Shown only when asking is on and the stored rate is 0; the method
                            // waits for the dialog to close before going on.
                            frmSilverRate f = new frmSilverRate();
                            f.ShowDialog();
                        }
                    }
                }
                else
                {
                    // User type 1 skips the settings above; instead, login is allowed only from a
                    // device listed in table 2. A row matches when its MacID equals this machine's
                    // MAC or its UUID equals the WMI UUID, both compared after trimming.
                    DataTable dt;
                    dt = ds.Tables[2].Copy();

                    bool Found = false;
                    if (dt.Rows.Count > 0)
                    {
                        // Every row is checked; the loop does not stop at the first match, so
                        // Found only records whether any row matched.
                        foreach (DataRow dr in dt.Rows)
                        {
                            if (dr["MacID"].ToString().Trim() == MyMacAddress.Trim() || dr["UUID"].ToString().Trim() == MyUUID.Trim())
                            {
                                Found = true;
                            }
                        }
                    }

                    // No matching row: the message is shown, Application.Exit is requested and the
                    // method returns false.
                    if (!Found)
                    {
                        MessageBox.Show("You are not allowed to login from this computer.", GV.MsgTitle, MessageBoxButtons.OK);
                        Application.Exit();
                        return false;
                    }

                }

                // When table 5 has a row, it supplies the connection string stored in
                // GV.CymeTroCommonConnectionString; with no row, the previous value stays.
                DataTable dt2 = ds.Tables[5].Copy();
                if (dt2.Rows.Count > 0)
                {
                    GV.CymeTroCommonConnectionString = dt2.Rows[0]["ConnectionString"].ToString();
                }

                // Reached for every accepted login, after all GV values for this user are set.
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including a missing column, a failed conversion or a missing
                // process or term entry, is shown with its message and becomes a false result.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

    }
}
