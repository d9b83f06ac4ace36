/*
 * Lets the signed-in user re-enter the password and pick a company and company year, then reloads
 * the whole session held in the static GV class from fresh login data. Load shows the session user
 * name read-only. Leaving the password box checks the credentials through the company-year query,
 * and FillCompanyYear then fills the company and year combos. Pressing Login runs Validation and
 * then VerifyLogin. VerifyLogin calls UserLogin, copies user, company, settings and, for some
 * subtypes, process data into GV, and finally rebuilds GV.dtStatus through MakeStatusTable. The
 * year table kept in dtCompYear links the two steps, so VerifyLogin can read year dates only after
 * FillCompanyYear has filled it.
 */
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
namespace FentaNia.LanvaRio
{
    public partial class frmEAChangeFinYear : Form {
        /// <summary>
        /// InitializeComponent creates the controls and attaches every event handler, including
        /// Load and the password Leave handler, so it has to run before any other member touches a
        /// control.
        /// </summary>
        public frmEAChangeFinYear() {
            InitializeComponent();
        }

        #region Class-level variables

        public string Credit;
        public string Debit;
        /// <summary>
        /// Status captions that MakeStatusTable picks from the language labels and writes into the
        /// three rows of GV.dtStatus. They stay null until a language ID of 0 or 1 is seen.
        /// </summary>
        string Active;
        string DeActive;
        string All;
        public bool IsMain = false;
        /// <summary>
        /// Company years returned by the last FillCompanyYear call. VerifyLogin looks up the chosen
        /// CompYearID here to read that year's start and end dates, so this must be filled before
        /// Login whenever the year combo is visible.
        /// </summary>
        DataTable dtCompYear;
        /// <summary>
        /// Taken from the first company row in FillCompanyYear. VerifyLogin does not use it: it
        /// reads the user type from the login result straight into GV.
        /// </summary>
        int UserType = 0;
        #endregion Class-level variables

        #region Events
        private void frmEAChangeFinYear_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor covers the whole setup. The finally block puts the arrow back
                // even when a step throws and the catch shows the message.
                Cursor = Cursors.WaitCursor;

                // Hands the form and its caption text to the shared background helper. With
                // FormBorderStyle set to None, the title picture boxes and lblFormCaption are the
                // only frame the form has.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Change Finanical Year");

                // The user name is fixed to the current session and disabled, so only the password
                // can be edited. The password starts empty, so it has to be typed again.
                txtUserName.Text = GV.UserName;
                txtPassword.Text = "";
                txtUserName.Enabled = false;
                txtPassword.Enabled = true;

                // Index 1 is the English entry in the designer's item list and index 0 the
                // Gujarati one. VerifyLogin passes this index on as the language ID, so the order
                // of those items matters.
                cmbLanguage.SelectedIndex = 1;

                
                // This runs before any company list has been bound. FillCompanyYear later fills
                // the combo and selects its first row, which replaces this choice.
                cmbCompany.SelectedValue = GV.CompanyID;
                txtUserName_Leave(sender, e);
                // The password was just cleared, so FillCompanyYear only hides the year combo and
                // its label here. The lists are filled later, when the password box loses focus.
                FillCompanyYear();

            }
            catch (Exception ex)
            {
                // A setup failure shows its message, and the form stays open with whatever had
                // been set before the exception.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }//finally
        }

        /// <summary>
        /// The designer gives this button a DialogResult of Cancel, so a caller using ShowDialog
        /// gets Cancel back and GV is left as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// These picture boxes act as the minimize and close buttons because the form has no system
        /// border.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Login runs the quick field checks first and only then the database login in VerifyLogin.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (Validation())
            {
                // False covers three cases: no user row, a missing SILVER item, or an exception.
                // In the last two cases the user sees a first message box before this one.
                if (VerifyLogin() == false)
                {
                    MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The password is cleared so that a retry needs it typed again.
                    txtPassword.Text = "";
                    txtUserName.Focus();
                    return;
                }
                // Reached only after VerifyLogin has rewritten GV. OK tells the caller that the
                // session now reflects the chosen company and year.
                DialogResult = DialogResult.OK;
            }
        }

        
        private void txtUserName_Leave(object sender, EventArgs e)
        {
        }
        #endregion Events


        #region Functions
        /// <summary>
        /// Checks the fields in screen order and stops at the first empty or unselected one, moving
        /// focus there. Text is trimmed, so a name or password made only of spaces counts as empty.
        /// </summary>
        private bool Validation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Username", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return false;
            }
            if (txtPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }
            // SelectedIndex is -1 while the combo has no items, which stays so until
            // FillCompanyYear binds at least one company.
            if (cmbCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompany.Focus();
                return false;
            }
            // This check runs whether or not the year combo is visible.
            if (cmbCompYear.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company Year From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompYear.Focus();
                return false;
            }
            return true;
        }//Validation

        /// <summary>
        /// Logs in again with the screen values and, on success, overwrites the session in GV. It
        /// returns true only when a user row comes back, the SILVER item is set for user types
        /// other than 1, and no step throws.
        /// </summary>
        private bool VerifyLogin()
        {
            try
            {
                // The wait cursor stays until the finally block on every exit path, including the
                // early false returns.
                Cursor = Cursors.WaitCursor;

                FentaNia.BLL.User objBLLUser = new FentaNia.BLL.User();

                FentaNia.BLL.UserMgmt un = new FentaNia.BLL.UserMgmt();

                objBLLUser.Username = txtUserName.Text.Trim();
                objBLLUser.UserPass = txtPassword.Text.Trim();
                // Desktop login: no registration ID and the mobile flag off.
                objBLLUser.RegistrationID = null;
                // SelectedValue holds the CompID column that FillCompanyYear bound as the value
                // member.
                objBLLUser.CompID = Convert.ToInt32(cmbCompany.SelectedValue);
                objBLLUser.IsMobileLogin = false;
                // The combo index becomes the language ID, so 0 means the first item and 1 the
                // second. MakeStatusTable relies on the same two values.
                objBLLUser.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);

                DataSet ds = new DataSet();
                // Table 0 carries the user and company row and table 1 the settings row read
                // below. Only the first row of each is used.
                ds = objBLLUser.UserLogin(false,GV.SubType);

                // With no user row, the else branch returns false before anything in GV has been
                // changed.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The year combo is visible only when FillCompanyYear found both companies and
                    // years, so its visibility serves as the sign that a real year was picked.
                    if (cmbCompYear.Visible == true)
                    {
                        // The selected value is the CompYearID column the year combo was bound
                        // with.
                        GV.CompanyYearID = Convert.ToInt32(cmbCompYear.SelectedValue);
                        // Select builds a filter string from the ID. A matching row must exist,
                        // and it does, because the combo was bound to a copy of this same table.
                        DataRow[] dr = dtCompYear.Select("CompYearID=" + GV.CompanyYearID);
                        // The start is cut to midnight and the end is moved to the last
                        // millisecond of its day. A stored end at midnight becomes 23:59:59.999 of
                        // the same day, so whole-day comparisons include that last day.
                        GV.CompanyYearStartDate = Convert.ToDateTime(dr[0]["CompanyYearStartDate"]).Date;
                        GV.CompanyYearEndDate = Convert.ToDateTime(dr[0]["CompanyYearEndDate"]).AddDays(1).AddMilliseconds(-1);
                    }
                    else
                    {
                        // Without a visible year list the session falls back to year ID 1, and the
                        // year start and end dates in GV keep their previous values.
                        GV.CompanyYearID = 1;
                    }
                    
                    // Session identity comes from the returned row rather than from the combo. The
                    // exception is CompanyName, which takes the combo's display text.
                    GV.UserID = Convert.ToInt32(ds.Tables[0].Rows[0]["UserID"]);
                    GV.UserName = txtUserName.Text.Trim();
                    GV.CompanyID = Convert.ToInt32(ds.Tables[0].Rows[0]["CompID"]);
                    GV.CompanyName = cmbCompany.Text;
                    // The SubType read here drives the SubType 4 and 5 branches below. The value
                    // passed to UserLogin above was the previous session's.
                    GV.SubType = Convert.ToByte(ds.Tables[0].Rows[0]["SubType"]);
                    GV.UserType = Convert.ToInt32(ds.Tables[0].Rows[0]["UserType"]);
                    GV.UserRights = Convert.ToString(ds.Tables[0].Rows[0]["UserRights"]);
                    GV.HeaderText = ds.Tables[0].Rows[0]["HeaderText"].ToString();
                    GV.CompanyAddress = ds.Tables[0].Rows[0]["Address"].ToString();

                    // MakeStatusTable reads GV.LanguageID at the end, so this must be set before
                    // it runs.
                    GV.LanguageID = Convert.ToByte(cmbLanguage.SelectedIndex);

                    

                    GV.UserFullName = ds.Tables[0].Rows[0]["FullName"].ToString();
                    // Overwrites the trimmed text stored a few lines above with the name as the
                    // database returns it.
                    GV.UserName = ds.Tables[0].Rows[0]["Username"].ToString();
                    GV.WidgetRights = ds.Tables[0].Rows[0]["WidgetIDs"].ToString();
                    GV.LogoImgUrl = ds.Tables[0].Rows[0]["LogoImgUrl"].ToString();


                    GV.MobileNo = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    GV.PhoneNo = ds.Tables[0].Rows[0]["Phone"].ToString();

                    FentaNia.BLL.CommonFunctions objBLLComFunctions = new FentaNia.BLL.CommonFunctions();
                    // These dates are based on today's date, not on the chosen company year. The
                    // end is one year after the start less one day, so a start on the first of a
                    // month ends on the last day of the previous month, one year later.
                    GV.FinYearStDt = objBLLComFunctions.SetFinYearStDt(DateTime.Now.Date);
                    GV.FinStartDate = GV.FinYearStDt;
                    GV.FinEndDate = GV.FinYearStDt.AddYears(1).AddDays(-1);

                    // Table 1 settings are copied only when ExtraFieldForBill is non-empty. Each
                    // flag is parsed from text, so it must read True or False.
                    if (ds.Tables[1].Rows[0]["ExtraFieldForBill"].ToString()!="")
                    {
                        GV.IsBillExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["ExtraFieldForBill"].ToString());
                        GV.IsPurchseExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["ExtraFieldForPurchase"].ToString());
                        GV.ConvertRtoF = Convert.ToBoolean(ds.Tables[1].Rows[0]["ConvertRtoF"].ToString());
                        GV.IsExtraInDecimal = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsExtraInDecimal"].ToString());
                        GV.IsLessIsExtra = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsLessIsExtra"].ToString());
                        GV.IsSrNoCusWise = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsSrNoCusWise"].ToString());
                        GV.IsBarcode = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsBarcode"].ToString());
                        GV.IsSpecialCalculationForPlastic = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsPlastic"].ToString());
                        GV.StateName = ds.Tables[1].Rows[0]["STATENAME"].ToString();
                        GV.StateCode = ds.Tables[1].Rows[0]["STATECODE"].ToString();
                    }
                    
                    // The second settings group is copied only for SubType 4 and only when
                    // Rateinline is non-empty. It uses the SubType just read from table 0.
                    if (ds.Tables[1].Rows[0]["Rateinline"].ToString() != "" && GV.SubType == 4)
                    {
                        GV.GSTIN = ds.Tables[1].Rows[0]["GSTNo"].ToString();
                        GV.PAN = ds.Tables[1].Rows[0]["PANNo"].ToString();
                        // For user types other than 1, WithMfg is written again from table 0
                        // further down, and that later value wins.
                        GV.WithMfg = Convert.ToBoolean(ds.Tables[1].Rows[0]["WithMfg"].ToString());
                        GV.TaxOnlyFine = Convert.ToBoolean(ds.Tables[1].Rows[0]["TaxOnlyFine"].ToString());
                        GV.WithCheque = Convert.ToBoolean(ds.Tables[1].Rows[0]["WithCheque"].ToString());

                        GV.Footer1 = ds.Tables[1].Rows[0]["Footer1"].ToString();
                        GV.Footer2 = ds.Tables[1].Rows[0]["Footer2"].ToString();
                        GV.Footer3 = ds.Tables[1].Rows[0]["Footer3"].ToString();
                        GV.Footer4 = ds.Tables[1].Rows[0]["Footer4"].ToString();
                        GV.Footer5 = ds.Tables[1].Rows[0]["Footer5"].ToString();

                        GV.GST = Convert.ToBoolean(ds.Tables[1].Rows[0]["GST"].ToString());
                        GV.Gold = Convert.ToBoolean(ds.Tables[1].Rows[0]["Gold"].ToString());
                        GV.Silver = Convert.ToBoolean(ds.Tables[1].Rows[0]["Silver"].ToString());
                        GV.Imitation = Convert.ToBoolean(ds.Tables[1].Rows[0]["Imitation"].ToString());

                        GV.NoTouch = Convert.ToBoolean(ds.Tables[1].Rows[0]["NoTouch"].ToString());
                        GV.IsSaveRateCalculator = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsSaveRatecut"].ToString());
                        GV.NoPcPair = Convert.ToBoolean(ds.Tables[1].Rows[0]["NoPcPair"].ToString());
                        GV.RateUnit = ds.Tables[1].Rows[0]["RateUnit"].ToString();
                        GV.Rateinline = Convert.ToBoolean(ds.Tables[1].Rows[0]["Rateinline"].ToString());
                        GV.BillFormatOriginal = ds.Tables[1].Rows[0]["BillFormatOriginal"].ToString();
                        GV.BillFormatDuplicate = ds.Tables[1].Rows[0]["BillFormatDuplicate"].ToString();

                        GV.PurBillFormatOriginal = ds.Tables[1].Rows[0]["PurBillFormatOriginal"].ToString();
                        GV.PurBillFormatDuplicate = ds.Tables[1].Rows[0]["PurBillFormatDuplicate"].ToString();

                        GV.JWBillFormat = ds.Tables[1].Rows[0]["JWBillFormat"].ToString();
                        GV.PurJWBillFormat = ds.Tables[1].Rows[0]["PurJWBillFormat"].ToString();

                        GV.FineDepositBIllFormat = ds.Tables[1].Rows[0]["FineDepositBIllFormat"].ToString();
                        GV.FineReceiveBillFormat = ds.Tables[1].Rows[0]["FineReceiveBillFormat"].ToString();

                        GV.VoucherPrintFormat = ds.Tables[1].Rows[0]["VoucherPrintFormat"].ToString();

                        GV.PrintHeaderOnPurJobwork = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintHeaderOnPurJobwork"].ToString());
                        GV.PrintHeaderOnSaleJobwork = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintHeaderOnSaleJobwork"].ToString());

                        GV.PrintHeaderOnInvoice = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintHeaderOnInvoice"].ToString());
                        GV.PrintHeaderOnVoucher = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintHeaderOnVoucher"].ToString());
                        GV.PrintFooterOnInvoice = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintFooterOnInvoice"].ToString());
                        GV.PrintFooterOnVoucher = Convert.ToBoolean(ds.Tables[1].Rows[0]["PrintFooterOnVoucher"].ToString());

                        // The heights are parsed from text, so they follow the current culture's
                        // decimal rules.
                        GV.HeaderHeightInInvoice = Convert.ToDecimal(ds.Tables[1].Rows[0]["HeaderHeightInInvoice"].ToString());
                        GV.FooterHeightInInvoice = Convert.ToDecimal(ds.Tables[1].Rows[0]["FooterHeightInInvoice"].ToString());
                        GV.HeaderHeightInVoucher = Convert.ToDecimal(ds.Tables[1].Rows[0]["HeaderHeightInVoucher"].ToString());
                        GV.FooterHeightInVoucher = Convert.ToDecimal(ds.Tables[1].Rows[0]["FooterHeightInVoucher"].ToString());

                        // The stored value is shifted down by one, so a stored 1 becomes 0 and a
                        // stored 2 becomes 1.
                        GV.JWCalculationBy = Convert.ToInt32(ds.Tables[1].Rows[0]["JWCalculationBy"].ToString())-1;

                        // Converted straight from the cell rather than from text, unlike the flags
                        // above.
                        GV.IsTaxRndOff = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsTaxRndOff"]);
                    }

                    // User type 1 skips this block, so its session keeps whatever bill titles,
                    // item IDs and feature flags were already in GV.
                    if (GV.UserType != 1)
                    {
                        // For SubType 4 the IsMg flag comes from the settings table. For any other
                        // subtype it comes from the user row.
                        if (GV.SubType == 4)
                        {
                            GV.IsMg = Convert.ToBoolean(ds.Tables[1].Rows[0]["IsMg"]);
                        }
                        else
                        {
                            GV.IsMg = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsMg"]);
                        }

                        GV.BillTitle = Convert.ToString(ds.Tables[0].Rows[0]["BillTitle"]);
                        GV.BillTitle2 = Convert.ToString(ds.Tables[0].Rows[0]["BillTitle2"]);
                        // The HeaderText set earlier from the HeaderText column is replaced by the
                        // bill title for these users.
                        GV.HeaderText = GV.BillTitle;
                        GV.CrTerm = Convert.ToString(ds.Tables[0].Rows[0]["CrTerm"]);
                        GV.DbTerm = Convert.ToString(ds.Tables[0].Rows[0]["DbTerm"]);

                        GV.RecButTitle = Convert.ToString(ds.Tables[0].Rows[0]["RecButTitle"]);
                        GV.PayButTitle = Convert.ToString(ds.Tables[0].Rows[0]["PayButTitle"]);

                        // An empty cell is treated as 0, which converts to false. Any other value
                        // is converted as it is.
                        GV.WithMfg = Convert.ToBoolean(Convert.ToString(ds.Tables[0].Rows[0]["WithMfg"]) == "" ? 0 : ds.Tables[0].Rows[0]["WithMfg"]);
                        GV.WithSaleDiamond = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithSaleDiamond"]);
                        GV.WithPurDiamond = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithPurDiamond"]);
                        GV.WithSaleVib = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithSaleVib"]);
                        GV.WithPurVib = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithPurVib"]);
                        GV.IsRateHintOnly = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRateHintOnly"]);
                        GV.UpdateCustRate = Convert.ToBoolean(ds.Tables[0].Rows[0]["UpdateCustRate"]);
                        GV.FocusOnDate = Convert.ToBoolean(ds.Tables[0].Rows[0]["FocusOnDate"]);
                        GV.LessWtInPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["LessWtInPurchase"]);
                        GV.BillNoClientWise = Convert.ToBoolean(ds.Tables[0].Rows[0]["BillNoClientWise"]);
                        GV.ShowAllFieldsInKarigar = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowAllFieldsInKarigar"]);
                        GV.BranchEnabled = Convert.ToBoolean(ds.Tables[0].Rows[0]["BranchEnabled"]);
                        GV.NegativeStockBillingAllowed = Convert.ToBoolean(ds.Tables[0].Rows[0]["NegativeStockBillingAllowed"]);
                        GV.ShowStockInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowStockInBill"]);
                        GV.WithStockMaintenance = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithStockMaintenance"]);
                        GV.ReceiptDetailsInBill = Convert.ToBoolean(ds.Tables[0].Rows[0]["ReceiptDetailsInBill"]);

                        GV.RoundOffBase = Convert.ToDecimal(ds.Tables[0].Rows[0]["RoundOffBase"]);
                        GV.DblConfDel = Convert.ToBoolean(ds.Tables[0].Rows[0]["DblConfDel"]);
                        GV.WithMarko = Convert.ToBoolean(ds.Tables[0].Rows[0]["WithMarko"]);
                        GV.AutoFillItem = Convert.ToBoolean(ds.Tables[0].Rows[0]["AutoFillItem"]);
                        GV.LabourUnitID = Convert.ToInt32(ds.Tables[0].Rows[0]["LabourUnitID"]);
                        GV.IsPriceList = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPriceList"]);
                        // Item and account IDs are parsed from text into 64-bit integers, so an
                        // empty cell throws and ends in the catch.
                        GV.SilverItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["SilverItemID"].ToString());
                        GV.KasarAccountID = Convert.ToInt64(ds.Tables[0].Rows[0]["KasarAccountID"].ToString());
                        
                        GV.ShowStockInKarigar = Convert.ToBoolean(ds.Tables[0].Rows[0]["ShowStockInKarigar"]);
                        GV.IsPrintAfterSave = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrintAfterSave"]);
                        GV.IsPrintAfterAddBarcodeDetail = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsPrintAfterAddBarcodeDetail"]);
                        GV.IsWeightScaleInBox = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsWeightScale"]);
                        // The columns Setting1 and Setting2 feed ShowCityWithAccName and
                        // AllowTour, so the column names do not match the session field names.
                        GV.ShowCityWithAccName = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting1"]);

                        GV.AllowTour = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting2"]);
                        GV.Setting3 = Convert.ToBoolean(ds.Tables[0].Rows[0]["Setting3"]);

                        // A missing SILVER item stops the login here with false. The GV values
                        // written above stay changed, and the remaining item IDs and
                        // MakeStatusTable are skipped.
                        if (GV.SilverItemID == 0)
                        {
                            MessageBox.Show("Item SILVER Not Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        GV.RoopuItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["RoopuItemID"].ToString());
                        // ScrapItemID feeds ScrapItemID1 and ScrapItemID1 feeds ScrapItemID2, so
                        // the numbering is off by one between columns and fields.
                        GV.ScrapItemID1 = Convert.ToInt64(ds.Tables[0].Rows[0]["ScrapItemID"].ToString());
                        GV.ScrapItemID2 = Convert.ToInt64(ds.Tables[0].Rows[0]["ScrapItemID1"].ToString());
                        GV.CopperItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["CopperItemID"].ToString());
                        GV.ZincItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["ZincItemID"].ToString());
                        // The GhatItemID column feeds the KatodoItemID field.
                        GV.KatodoItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["GhatItemID"].ToString());
                        GV.CadiumItemID = Convert.ToInt64(ds.Tables[0].Rows[0]["CadiumItemID"].ToString());

                        GV.WidgetRights = ds.Tables[0].Rows[0]["WidgetIDs"].ToString();

                        GV.IsCombinePaymentReceipt = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsCombinePaymentReceipt"]);
                        GV.CastingDefaultGroupTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["CastingDefaultGroupTypeID"].ToString());
                        GV.IsOrnamentInPayRec = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsOrnamentInPayRec"]);
                        // IsBarcodeForStock is read as an integer into BarcodeFormatID, not as a
                        // flag.
                        GV.BarcodeFormatID = Convert.ToInt32(ds.Tables[0].Rows[0]["IsBarcodeForStock"]);
                        GV.IsBarcodeForSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsBarcodeForSale"]);

                        GV.AccountDetailsCompact = ds.Tables[0].Rows[0]["AccountDetailsCompact"].ToString();
                        GV.AccountDetailsForAccountDateWise = ds.Tables[0].Rows[0]["AccountDetailsForAccountDateWise"].ToString();
                        GV.AccountDetailStatementCrDb = ds.Tables[0].Rows[0]["AccountDetailStatementCrDb"].ToString();
                        GV.AccountSummary = ds.Tables[0].Rows[0]["AccountSummary"].ToString();
                        GV.Address = ds.Tables[0].Rows[0]["ReportAddress"].ToString();
                        GV.Bill = ds.Tables[0].Rows[0]["Bill"].ToString();
                        GV.CashBook = ds.Tables[0].Rows[0]["CashBook"].ToString();
                        GV.ContactList = ds.Tables[0].Rows[0]["ContactList"].ToString();
                        GV.DayBook = ds.Tables[0].Rows[0]["DayBook"].ToString();
                        GV.ItemList = ds.Tables[0].Rows[0]["ItemList"].ToString();
                        GV.ItemRegister = ds.Tables[0].Rows[0]["ItemRegister"].ToString();
                        GV.KarigarAccountCompact = ds.Tables[0].Rows[0]["KarigarAccountCompact"].ToString();
                        GV.KarigarAccountSummary = ds.Tables[0].Rows[0]["KarigarAccountSummary"].ToString();
                        GV.KarigarIssueReceipt = ds.Tables[0].Rows[0]["KarigarIssueReceipt"].ToString();
                        GV.MetalBook = ds.Tables[0].Rows[0]["MetalBook"].ToString();
                        GV.OrnamentBook = ds.Tables[0].Rows[0]["OrnamentBook"].ToString();
                        GV.PayReceipt = ds.Tables[0].Rows[0]["PayReceipt"].ToString();
                        GV.Profit = ds.Tables[0].Rows[0]["Profit"].ToString();
                        GV.RateCut = ds.Tables[0].Rows[0]["RateCut"].ToString();
                        GV.RegisterDetails = ds.Tables[0].Rows[0]["RegisterDetails"].ToString();
                        GV.RegisterSummory = ds.Tables[0].Rows[0]["RegisterSummory"].ToString();
                        GV.StockSummary = ds.Tables[0].Rows[0]["StockSummary"].ToString();
                        GV.CastingBill = ds.Tables[0].Rows[0]["CastingBill"].ToString();

                        // Every change permission is switched on for each user who reaches this
                        // block, whatever the returned data says.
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
                    }

                    // User types 2, 4, 5 and 6 also get the credit and debit terms in GV.Credit
                    // and GV.Debit. Any other type leaves those two as they were.
                    if (GV.UserType == 2 || GV.UserType == 4 || GV.UserType == 5 || GV.UserType == 6)
                    {
                        GV.Credit = ds.Tables[0].Rows[0]["CrTerm"].ToString();
                        GV.Debit = ds.Tables[0].Rows[0]["DbTerm"].ToString();
                    }

                    // Process settings are loaded only for SubType 5 and user types other than 1.
                    // This costs one more database call per login.
                    if (GV.UserType != 1 && GV.SubType == 5)
                    {
                        FentaNia.BLL.ProcessNew objBLLProcessNew = new FentaNia.BLL.ProcessNew();
                        DataTable dtCompProcess = objBLLProcessNew.GetCompProcessByCompID(GV.CompanyID, GV.UserID);

                        // Each group below looks up ProcessTypeID 1 to 23 in this list and reads
                        // one member. Every ID must be present: FirstOrDefault gives null for a
                        // missing one, reading from it throws, and the catch turns that into a
                        // message and false.
                        GV.CompProcessList = GV.ToList<FentaNia.BOProperties.CompanyProcess>(dtCompProcess);

                        GV.IsInternalMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().IsInternal;
                        GV.IsInternalDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsInternal;
                        GV.IsInternalRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsInternal;
                        GV.IsInternalAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsInternal;
                        GV.IsInternalNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsInternal;
                        GV.IsInternalCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsInternal;
                        GV.IsInternalPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsInternal;
                        GV.IsInternalChecking = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsInternal;
                        GV.IsInternalVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsInternal;
                        GV.IsInternalSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsInternal;
                        GV.IsInternalFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsInternal;
                        GV.IsInternalCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsInternal;
                        GV.IsInternalAccessoryWorks = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsInternal;
                        GV.IsInternalChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsInternal;
                        GV.IsInternalPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsInternal;

                        GV.IsInternalAcidDrum2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsInternal;
                        GV.IsInternalAcidDrum3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsInternal;
                        GV.IsInternalFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsInternal;
                        GV.IsInternalSoldering2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsInternal;
                        GV.IsInternalAcidDrum4 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsInternal;
                        GV.IsInternalChecking2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsInternal;
                        GV.IsInternalDiamondFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsInternal;
                        GV.IsInternalDiamondFitting3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsInternal;

                        

                        // The same 23 IDs again, this time for the IsAllow flag of each process.
                        GV.IsAllowMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().IsAllow;
                        GV.IsAllowDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsAllow;
                        GV.IsAllowRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsAllow;
                        GV.IsAllowAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsAllow;
                        GV.IsAllowNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsAllow;
                        GV.IsAllowCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsAllow;
                        GV.IsAllowPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsAllow;
                        GV.IsAllowChecking = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsAllow;
                        GV.IsAllowVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsAllow;
                        GV.IsAllowSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsAllow;
                        GV.IsAllowFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsAllow;
                        GV.IsAllowCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsAllow;
                        GV.IsAllowAccessoryWorks = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsAllow;
                        GV.IsAllowChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsAllow;
                        GV.IsAllowPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsAllow;

                        GV.IsAllowAcidDrum2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsAllow;
                        GV.IsAllowAcidDrum3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsAllow;
                        GV.IsAllowFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsAllow;
                        GV.IsAllowSoldering2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsAllow;
                        GV.IsAllowAcidDrum4 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsAllow;
                        GV.IsAllowChecking2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsAllow;
                        GV.IsAllowDiamondFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsAllow;
                        GV.IsAllowDiamondFitting3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsAllow;

                        

                        // The same 23 IDs again, now copying ProcessInput for each process.
                        GV.InputProcessMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().ProcessInput;
                        GV.InputProcessDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessInput;
                        GV.InputProcessRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessInput;
                        GV.InputProcessAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessInput;
                        GV.InputProcessNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessInput;
                        GV.InputProcessCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessInput;
                        GV.InputProcessPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessInput;
                        GV.InputProcessChecking = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessInput;
                        GV.InputProcessVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessInput;
                        GV.InputProcessSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessInput;
                        GV.InputProcessFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessInput;
                        GV.InputProcessCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessInput;
                        GV.InputProcessAccessoryWorks = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessInput;
                        GV.InputProcessChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessInput;
                        GV.InputProcessPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessInput;

                        GV.InputProcessAcidDrum2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessInput;
                        GV.InputProcessAcidDrum3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessInput;
                        GV.InputProcessFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessInput;
                        GV.InputProcessSoldering2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessInput;
                        GV.InputProcessAcidDrum4 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessInput;
                        GV.InputProcessChecking2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessInput;
                        GV.InputProcessDiamondFitting2 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessInput;
                        GV.InputProcessDiamondFitting3 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessInput;

                        //-----------PROCESSNAME--------------------
                        GV.MeltingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().ProcessTypeE;
                        GV.DiamondFittingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeE;
                        GV.RollPressProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeE;
                        GV.AcidDrumProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeE;
                        GV.NachakProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeE;
                        GV.CuttingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeE;
                        GV.PairingJodiProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeE;
                        GV.CheckingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeE;
                        GV.VibratoreProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeE;
                        GV.SolderingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeE;
                        GV.FittingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeE;
                        GV.CastingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeE;
                        GV.AccessoryWorksProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeE;
                        GV.ChholProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeE;
                        GV.PackingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeE;


                        GV.AcidDrum2ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeE;
                        GV.AcidDrum3ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeE;
                        GV.Fitting2ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeE;
                        GV.Soldering2ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeE;
                        GV.AcidDrum4ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeE;
                        GV.Checking2ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeE;
                        GV.DiamondFitting2ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeE;
                        GV.DiamondFitting3ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeE;


                        // ProcessTypeG and then ProcessTypeH are copied for the same IDs, next to
                        // the ProcessTypeE names above, so GV ends up with three name columns per
                        // process.
                        GV.MeltingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().ProcessTypeG;
                        GV.DiamondFittingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeG;
                        GV.RollPressProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeG;
                        GV.AcidDrumProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeG;
                        GV.NachakProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeG;
                        GV.CuttingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeG;
                        GV.PairingJodiProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeG;
                        GV.CheckingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeG;
                        GV.VibratoreProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeG;
                        GV.SolderingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeG;
                        GV.FittingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeG;
                        GV.CastingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeG;
                        GV.AccessoryWorksProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeG;
                        GV.ChholProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeG;
                        GV.PackingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeG;

                        GV.AcidDrum2ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeG;
                        GV.AcidDrum3ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeG;
                        GV.Fitting2ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeG;
                        GV.Soldering2ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeG;
                        GV.AcidDrum4ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeG;
                        GV.Checking2ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeG;
                        GV.DiamondFitting2ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeG;
                        GV.DiamondFitting3ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeG;

                        GV.MeltingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 1).FirstOrDefault().ProcessTypeH;
                        GV.DiamondFittingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeH;
                        GV.RollPressProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeH;
                        GV.AcidDrumProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeH;
                        GV.NachakProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeH;
                        GV.CuttingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeH;
                        GV.PairingJodiProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeH;
                        GV.CheckingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeH;
                        GV.VibratoreProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeH;
                        GV.SolderingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeH;
                        GV.FittingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeH;
                        GV.CastingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeH;
                        GV.AccessoryWorksProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeH;
                        GV.ChholProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeH;
                        GV.PackingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeH;

                        GV.AcidDrum2ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeH;
                        GV.AcidDrum3ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeH;
                        GV.Fitting2ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeH;
                        GV.Soldering2ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeH;
                        GV.AcidDrum4ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeH;
                        GV.Checking2ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeH;
                        GV.DiamondFitting2ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeH;
                        GV.DiamondFitting3ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeH;
                    }
                }
                else
                {
                    // No user row: GV is left untouched, and the caller shows the
                    // wrong-credentials message.
                    return false;
                }
                
                // Runs only after GV.UserType and GV.LanguageID have been set, since it branches
                // on both.
                MakeStatusTable();

                return true;
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing column or a failed conversion, is shown as a
                // message and reported as a failed login. GV may already be partly updated at this
                // point.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return false;
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }//finally
        }

        /// <summary>
        /// Rebuilds GV.dtStatus as a one-column table of three status captions for users whose type
        /// is not 1. For type 1 the table is left untouched.
        /// </summary>
        public void MakeStatusTable()
        {
            if (GV.UserType != 1)
            {
                // Rows and columns are both cleared, so the Rows.Count check below always passes
                // and the table is rebuilt from scratch in the row order Active, DeActive, All at
                // indexes 0, 1 and 2.
                GV.dtStatus.Clear();
                GV.dtStatus.Columns.Clear();
                // Language 1 picks the English labels and 0 the Gujarati ones. Any other ID keeps
                // the previous captions, which are null on a fresh form.
                if (GV.LanguageID == 1)
                {
                    Active = EnglishLabel._139;
                    DeActive = EnglishLabel._140;
                    All = EnglishLabel._141;
                }
                if (GV.LanguageID == 0)
                {
                    Active = GujaratiLabel._139;
                    DeActive = GujaratiLabel._140;
                    All = GujaratiLabel._141;
                }
                if (GV.dtStatus.Rows.Count <= 0)
                {
                    GV.dtStatus.Columns.Add("Status", typeof(string));
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[0]["Status"] = Active;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[1]["Status"] = DeActive;
                    GV.dtStatus.Rows.Add();
                    GV.dtStatus.Rows[2]["Status"] = All;
                }
            }
        }

        /// <summary>
        /// Leaving the password box is where the credentials are first checked and where the
        /// company and year lists get filled.
        /// </summary>
        private void txtPassword_Leave(object sender, EventArgs e)
        {
            // An empty password brings up a message and returns focus to this box.
            if (txtPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return;
            }

            if (txtUserName.Text.Trim() != "")
            {
                // Only the name and password are checked here (the year list answers only to them);
                // the session (GV) changes when Login is pressed, through VerifyLogin.
                if (new FentaNia.BLL.EACompanyYear().GetCompanyYearListByUserNameAndPassword(txtUserName.Text.Trim(), txtPassword.Text.Trim(), 0).Tables[1].Rows.Count > 0)
                {
                    // FillCompanyYear repeats the same query to fill both lists, and the year list
                    // then starts on its first entry.
                    FillCompanyYear();
                    if (cmbCompYear.Items.Count > 0)
                    {
                        cmbCompYear.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Rejected credentials clear the password and keep focus in this box.
                    MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Text = "";
                    txtPassword.Focus();
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the company and year combos from one query keyed by the typed name and password.
        /// The year combo is shown only when both lists have rows.
        /// </summary>
        private void FillCompanyYear()
        {
            // Hidden first, so any path that finds no data leaves them hidden, and VerifyLogin
            // then falls back to year ID 1.
            cmbCompYear.Visible = false;
            lblCompanyYear.Visible = false;
            // Both fields must be non-empty, which is never the case during Load because the
            // password has just been cleared.
            if (txtUserName.Text.Trim() != "" && txtPassword.Text.Trim() != "")
            {
                FentaNia.BLL.EACompanyYear objEACompanyYear = new FentaNia.BLL.EACompanyYear();
                DataSet ds = objEACompanyYear.GetCompanyYearListByUserNameAndPassword(txtUserName.Text.Trim(), txtPassword.Text.Trim(),0);
                // Table 0 holds the years, kept in dtCompYear for VerifyLogin. Table 1 holds the
                // companies along with the user type.
                dtCompYear = ds.Tables[0];

                // The combo gets a copy, so the binding and the table VerifyLogin filters are
                // separate objects holding the same rows.
                ComboUtils.FillComboBox(cmbCompYear, dtCompYear.Copy(), true, "FinYear", "CompYearID");

                if (ds.Tables[1].Rows.Count > 0)
                {
                    // Companies are bound with CompName for display and CompID as the value, which
                    // VerifyLogin sends as the company ID.
                    ComboUtils.FillComboBox(cmbCompany, ds.Tables[1], true, "CompName", "CompID");
                    // Whenever companies come back, the first one is selected, replacing any
                    // earlier choice such as the one Load made from GV.CompanyID.
                    cmbCompany.SelectedIndex = 0;
                    UserType = Convert.ToInt32(ds.Tables[1].Rows[0]["UserType"]);
                    // The company can be changed only when more than one comes back. With a single
                    // company the combo is locked on it.
                    if (ds.Tables[1].Rows.Count > 1)
                    {
                        cmbCompany.Enabled = true;
                        
                    }
                    else
                    {
                        cmbCompany.Enabled = false;
                    }
                }

                // The year combo is shown only when both companies and years exist. VerifyLogin
                // reads that visibility to decide whether to use the selected year.
                if (ds.Tables[1].Rows.Count > 0 && dtCompYear.Rows.Count > 0)
                {
                    // The first year is preselected, so the year check in Validation passes
                    // without a manual choice.
                    cmbCompYear.SelectedIndex = 0;
                    cmbCompYear.Visible = true;
                    lblCompanyYear.Visible = true;
                }
            }
        }
        #endregion Functions

        /// <summary>
        /// KeyChar 27 is Escape. While Cancel is enabled, it closes the form by the same path as
        /// the close image.
        /// </summary>
        private void frmEAChangeFinYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void lblCompany_Click(object sender, EventArgs e){}

        private void cmbCompany_Leave(object sender, EventArgs e)
        {
            int id = cmbCompany.SelectedIndex;
        }
        
        
    }
}
