/*
 * Runs the account master screen. A collapsible search panel lists accounts, and an edit panel
 * loads, checks and saves one account together with its item rates, visible users, processes and
 * opening balance. On load the form sets localized captions, reads the user's rights, fills the
 * lists and binds an empty rates grid. It then either starts a new record or loads the record in
 * ID, when the opener asked for that. Double-clicking a search row sets ID, OldCustomer and
 * OpeningOldAmount before FillControls reads the record. btnSave_Click runs ValidateData and then
 * SaveData, which sends everything to Customer.SaveRecord in one call and keeps the returned key,
 * while ButtonUserRights gates saving, adding and activation.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.LanvaRio.Properties;
using FentaNia.LanvaRio.Reports;
namespace FentaNia.LanvaRio
{
    public partial class frmCustomer : Form
    {
        public bool AddEdit;
        /// <summary>
        /// Key of the account in the panel, where 0 means a new record. btnAddNew_Click resets it,
        /// the search grid and openers set it, and SaveData replaces it with the key SaveRecord
        /// returns, so later saves and prints pass that key.
        /// </summary>
        public long ID;
        /// <summary>
        /// Type preset by the opener. Load selects it in cmbAccType for a caller-driven add or
        /// edit, and a value of 0 makes btnAddNew_Click select type 1.
        /// </summary>
        public byte AccountTypeID;
        /// <summary>
        /// Type value captured when cmbAccType is filled or loses focus. txtName_Leave compares it
        /// with 3 to decide where focus goes next.
        /// </summary>
        public int AcTypeID;
        public long OntheFlyAddProcessID;
        public bool IsAcc;
        public bool IsSystem = true;
        /// <summary>
        /// When the opener sets this, Load starts a new record at once without clearing the panel,
        /// and a save or cancel closes the form instead of returning to browse mode.
        /// </summary>
        public bool OnTheFlyAdd;
        public bool IsEdit;
        /// <summary>
        /// When the opener sets this, Load calls FillControls for the record in ID, and a save or
        /// cancel then closes the form.
        /// </summary>
        public bool OnTheFly;

        /// <summary>
        /// Rights flags copied by EnableDisableButtons. Index 0 allows saving a new record and Add
        /// New, 1 allows saving a loaded record and activating, and 2 allows deactivating.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        public DataTable dtFineCrDb = new DataTable();
        private DataTable dtCashCrDb = new DataTable();
        private DataTable dtCustRate = new DataTable();
        private DataTable dtWastageMakingCharges = new DataTable();
        /// <summary>
        /// Amount column value of the search row that was opened. SaveData passes it as the old
        /// opening amount beside the newly typed one, and it is set only when a row is opened from
        /// the search grid.
        /// </summary>
        decimal OpeningOldAmount = 0;
        /// <summary>
        /// Format for the search grid's Fine column. SetWtDecimals switches it to three places
        /// under GV.IsMg, so 12.3456 shows as 12 by default or as 12.346 under GV.IsMg.
        /// </summary>
        private string WtDecimal = "0";
        private ToolTip btnToolTip = new ToolTip();
        public frmCustomer()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the panel and every field as they are.
            if (MessageBox.Show("Are you sure you want to Cancel?",
            "Confirm exit", MessageBoxButtons.YesNo,
            MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;

            // A form opened from another screen closes on cancel, and both caller flags are
            // cleared first.
            if (OnTheFlyAdd || OnTheFly)
            {
                OnTheFlyAdd = false;
                OnTheFly = false;
                this.Close();
            }
            // Returns the panel to browse mode with editing off, passing the stored rights so the
            // buttons follow them.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
        }

        private void frmCustomerMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Captions must exist before SetBg, which receives lblFormCaption.Text as the
                // title.
                SetLabelText();
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);
                // Rights for page 2 are read from GV.UserRights, turned into flags and stored
                // before any EnableEditing call below uses them.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));

                FillComboBoxes();
                // Binds the rates grid to the item table returned for ID 0, so it has rows and
                // columns before any record is chosen.
                MakeDataTable();
                SetInitialValue();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                this.KeyPreview = true;
                dtpDate.Value = System.DateTime.Now;
                // Index 2 is the designer's All entry, so the first search returns both active and
                // inactive accounts.
                cmbStatus.SelectedIndex = 2;
                SetWtDecimals();

                // A caller-driven add or edit selects the preset type and then starts a blank
                // record through btnAddNew_Click.
                if (OnTheFlyAdd || IsEdit)
                {
                    cmbAccType.SelectedValue = AccountTypeID;
                    cmbAccType.Enabled = false;
                    btnAddNew_Click(null, null);
                }
                // Runs after the defaults above, so the stored values replace them.
                if (OnTheFly)
                {
                    FillControls();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Only the search grid's Fine column follows GV.IsMg. The rate grid's Rate, Waste and Dia.
        /// Rate columns always use two decimals.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";
            grdCustRates.Columns["gcLabor"].DefaultCellStyle.Format = "0.00";
            grdCustRates.Columns["gcWastage"].DefaultCellStyle.Format = "0.00";
            grdCustRates.Columns["gcDiaRate"].DefaultCellStyle.Format = "0.00";
        }
        /// <summary>
        /// Localized message texts, filled by SetLabelText and shown by validation and by the
        /// activation prompts.
        /// </summary>
        private String SaveMsg;
        private String SearchMsg;
        string Narration = "";
        string OldCustomer = "";
        String AreyousureyouwantoDeactivate;
        String AreyousureyouwanttoActivate;
        String AreyousureyouwanttoDeactivateLast;
        String AreyousureyouwanttoActivatelast;
        String QuestionMark;
        private String PleaseSelectTypeFromList;
        private String PleaseEnterName;
        private String PleaseSelectPriceListFromList;
        private string ContactNameIsAlreadyExists;
        private String PleaseEnterOnlyDigits;
        /// <summary>
        /// Chooses a label set by GV.LanguageID (0, 1 or 2) and writes captions, grid headers and
        /// message strings. Any other ID leaves the designer texts in place and the message fields
        /// unassigned.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._1;
                lblType.Text = GujaratiLabel._27;
                // The chained assignment gives the name label and the search grid's Name header
                // the same text.
                lblName.Text = grdSearch.Columns["gcName"].HeaderText = GujaratiLabel._19;
                lblCity.Text = GujaratiLabel._22;
                lblPin.Text = GujaratiLabel._193;
                lblContactPerson.Text = GujaratiLabel._211;
                lblAddress1.Text = GujaratiLabel._118;
                lblAddress2.Text = GujaratiLabel._119;
                lblAddress3.Text = GujaratiLabel._120;
                lblPhone.Text = GujaratiLabel._21;
                lblDiamondRate.Text = GujaratiLabel._31;
                chkPrintClosingBal.Text = GujaratiLabel._213;
                gbOpeningBal.Text = GujaratiLabel._146;
                lblAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = GujaratiLabel._57;
                lblOpeningDt.Text = GujaratiLabel._304;
                lblCreditDays.Text = GujaratiLabel._427;
                chkAddReminderAutomatically.Text = GujaratiLabel._429;
                grbUsers.Text = GujaratiLabel._428;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblNameSearch.Text = GujaratiLabel._19;
                lblStatusSearch.Text = GujaratiLabel._44;
                grdCustRates.Columns["gcItemName"].HeaderText = GujaratiLabel._36;
                grdCustRates.Columns["gcLabor"].HeaderText = GujaratiLabel._433;
                grdCustRates.Columns["gcPer"].HeaderText = GujaratiLabel._276;
                grdCustRates.Columns["gcTouch"].HeaderText = GujaratiLabel._53;
                grdCustRates.Columns["gcWastage"].HeaderText = GujaratiLabel._54;
                grdCustRates.Columns["gcDiaRate"].HeaderText = GujaratiLabel._110;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectTypeFromList = GujaratiLabel._66;
                PleaseEnterName = GujaratiLabel._33;
                PleaseSelectPriceListFromList = GujaratiLabel._435;
                ContactNameIsAlreadyExists = GujaratiLabel._436;
                PleaseEnterOnlyDigits = GujaratiLabel._437;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._1;
                lblType.Text = EnglishLabel._27;
                lblName.Text = grdSearch.Columns["gcName"].HeaderText = EnglishLabel._19;
                lblCity.Text = EnglishLabel._22;
                lblPin.Text = EnglishLabel._193;
                lblContactPerson.Text = EnglishLabel._211;
                lblAddress1.Text = EnglishLabel._118;
                lblAddress2.Text = EnglishLabel._119;
                lblAddress3.Text = EnglishLabel._120;
                lblPhone.Text = EnglishLabel._21;
                lblDiamondRate.Text = EnglishLabel._31;
                chkPrintClosingBal.Text = EnglishLabel._213;
                gbOpeningBal.Text = EnglishLabel._146;
                lblAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = EnglishLabel._57;
                lblOpeningDt.Text = EnglishLabel._304;
                lblCreditDays.Text = EnglishLabel._427;
                chkAddReminderAutomatically.Text = EnglishLabel._429;
                grbUsers.Text = EnglishLabel._428;
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblNameSearch.Text = EnglishLabel._19;
                lblStatusSearch.Text = EnglishLabel._44;
                grdCustRates.Columns["gcItemName"].HeaderText = EnglishLabel._36;
                grdCustRates.Columns["gcLabor"].HeaderText = EnglishLabel._433;
                grdCustRates.Columns["gcPer"].HeaderText = EnglishLabel._276;
                grdCustRates.Columns["gcTouch"].HeaderText = EnglishLabel._53;
                grdCustRates.Columns["gcWastage"].HeaderText = EnglishLabel._54;
                grdCustRates.Columns["gcDiaRate"].HeaderText = EnglishLabel._110;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // English puts each whole prompt into one field and sets QuestionMark, while the
                // other sets split the prompt across two fields. The prompt in
                // grdSearch_CellDoubleClick joins all of them, and string concatenation treats the
                // unassigned ones as empty, so each layout yields one sentence.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseSelectTypeFromList = EnglishLabel._66;
                PleaseEnterName = EnglishLabel._33;
                PleaseSelectPriceListFromList = EnglishLabel._435;
                ContactNameIsAlreadyExists = EnglishLabel._436;
                PleaseEnterOnlyDigits = EnglishLabel._437;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._1;
                lblType.Text = HindiLabel._27;
                lblName.Text = grdSearch.Columns["gcName"].HeaderText = HindiLabel._19;
                lblCity.Text = HindiLabel._22;
                lblPin.Text = HindiLabel._193;
                lblContactPerson.Text = HindiLabel._211;
                lblAddress1.Text = HindiLabel._118;
                lblAddress2.Text = HindiLabel._119;
                lblAddress3.Text = HindiLabel._120;
                lblPhone.Text = HindiLabel._21;
                lblDiamondRate.Text = HindiLabel._31;
                chkPrintClosingBal.Text = HindiLabel._213;
                gbOpeningBal.Text = HindiLabel._146;
                lblAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = HindiLabel._57;
                lblOpeningDt.Text = HindiLabel._304;
                lblCreditDays.Text = HindiLabel._427;
                chkAddReminderAutomatically.Text = HindiLabel._429;
                grbUsers.Text = HindiLabel._428;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblNameSearch.Text = HindiLabel._19;
                lblStatusSearch.Text = HindiLabel._44;
                grdCustRates.Columns["gcItemName"].HeaderText = HindiLabel._36;
                grdCustRates.Columns["gcLabor"].HeaderText = HindiLabel._433;
                grdCustRates.Columns["gcPer"].HeaderText = HindiLabel._276;
                grdCustRates.Columns["gcTouch"].HeaderText = HindiLabel._53;
                grdCustRates.Columns["gcWastage"].HeaderText = HindiLabel._54;
                grdCustRates.Columns["gcDiaRate"].HeaderText = HindiLabel._110;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectTypeFromList = HindiLabel._66;
                PleaseEnterName = HindiLabel._33;
                PleaseSelectPriceListFromList = HindiLabel._435;
                ContactNameIsAlreadyExists = HindiLabel._436;
                PleaseEnterOnlyDigits = HindiLabel._437;
            }
        }

        private void MakeDataTable()
        {
            // Table 1 of the dataset for ID 0 holds the item list with empty rates.
            // btnAddNew_Click calls this again to reset the grid.
            DataSet Ds = new Customer().getCustomerByID(0, GV.CompanyID, GV.ParentCompID);
            grdCustRates.DataSource = Ds.Tables[1];
        }

        /// <summary>
        /// Copies the flags by position. An array longer than four entries would overrun
        /// ButtonUserRights and throw.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The IsActive column is bound to a boolean. Its text is compared with "true" in any
            // letter case and replaced by an icon, and null cells are left unformatted.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Each repaint lets FormBgSettings mark the mandatory fields again.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forces a repaint of pnlMain, which redraws the mandatory-field marks.
        /// </summary>
        private void RefreshPanel(object sender, System.EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// Gathers every field into a Customer object. It builds the rate, user and process lists
        /// and a cash transaction for the opening balance, hands them all to SaveRecord in one call
        /// and stores the key it returns in ID. Blank numeric boxes are saved as zero.
        /// </summary>
        private void SaveData()
        {
            Customer objCust = new Customer();
            objCust.CustID = ID;
            // A combo with nothing selected saves 0 instead of converting a null SelectedValue.
            objCust.UnderGroupID = Convert.ToInt32(cmbUnderGroup.SelectedIndex < 0 ? 0 : cmbUnderGroup.SelectedValue);
            objCust.Code = txtCode.Text.Trim();
            objCust.CustName = txtName.Text.Trim();
            objCust.ContPer = txtContactPerson.Text.Trim();
            objCust.Address1 = txtAddress1.Text.Trim();
            objCust.Address2 = txtAddress2.Text.Trim();
            objCust.Address3 = txtAddress3.Text.Trim();
            objCust.City = txtCity.Text.Trim();
            objCust.PinCode = txtPin.Text.Trim();
            objCust.Phone = txtPhone.Text.Trim();
            objCust.Mobile = txtCellPhone.Text.Trim();
            objCust.CustType = Convert.ToInt32(cmbAccType.SelectedValue);
            objCust.PrintBal = chkPrintClosingBal.Checked;
            objCust.DiaRate = Convert.ToDecimal(txtDiamondRate.Text.Trim() == "" ? "0" : txtDiamondRate.Text.Trim());
            objCust.CreditDays = Convert.ToInt32(txtCreditDays.Text.Trim() == "" ? "0" : txtCreditDays.Text.Trim());
            objCust.IsAutoAdd = chkAddReminderAutomatically.Checked;
            objCust.IsActive = chkIsActive.Checked;
            // Only the price-list option stores a list key. Special rates, or neither option,
            // store 0, and FillControls reads a 0 back as special rates.
            objCust.PriceListID = rbPriceList.Checked ? Convert.ToInt64(cmbPriceList.SelectedIndex < 0 ? 0 : cmbPriceList.SelectedValue) : 0;
            objCust.CompID = GV.CompanyID;
            objCust.CreditLimit = Convert.ToDecimal(txtCreditLimit.Text.Trim() == "" ? "0" : txtCreditLimit.Text.Trim());
            objCust.TransporNameID = Convert.ToInt64(cmbTransporName.SelectedIndex < 0 ? 0 : cmbTransporName.SelectedValue);
            objCust.ParcelExp = Convert.ToDecimal(txtParcelRate.Text.Trim() == "" ? "0" : txtParcelRate.Text.Trim());
            // Unit and pay mode are saved as list positions, not values. For unit, Wt is 0 and Qty
            // is 1, and FillControls restores them with SelectedIndex.
            objCust.UnitID = Convert.ToInt32(cmbUnitP.SelectedIndex < 0 ? 0 : cmbUnitP.SelectedIndex);
            objCust.PaymodeID = Convert.ToInt32(cmbPayMode.SelectedIndex < 0 ? 0 : cmbPayMode.SelectedIndex);
            objCust.AddToBill = chkAddToBilled.Checked;
            objCust.UserFullName = GV.UserFullName;
            // With caption "Account" and name "A1", the note reads "Account, Account Of: A1".
            String strLogNote = lblFormCaption.Text.Trim() + ", Account Of: " + txtName.Text.Trim();
            objCust.OldCustomer = OldCustomer;
            objCust.LogNote = strLogNote;
            // This is the typed amount without the credit/debit sign, which is applied only to the
            // transaction below.
            objCust.OpeningNewAmount = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
            objCust.OpeningOldAmount = OpeningOldAmount;

            List<CustRate> alCustRate = new List<CustRate>();
            // Reads only the rows the grid currently shows, so the item filter must be cleared
            // before this runs, as btnSave_Click does. Rows whose Rate is zero are skipped, and
            // touch, wastage, wastage type and diamond rate are always sent as 0.
            for (int i = 0; i < grdCustRates.Rows.Count; i++)
            {
                string laborText = grdCustRates.Rows[i].Cells["gcLabor"].Value.ToString();
                // The cell text is formatted to two decimals and then parsed, so a cell holding
                // 0.00 yields zero and its row is not saved.
                decimal labor = Convert.ToDecimal(NumChecking.GetFormattedValue(laborText, 2));

                if (labor != 0)
                {
                    CustRate objCustRate = new CustRate();
                    objCustRate.CustID = ID;
                    objCustRate.ItemID = Convert.ToInt64(grdCustRates.Rows[i].Cells["gcItemID"].Value.ToString());
                    objCustRate.Labor = labor;
                    objCustRate.Touch = 0;
                    objCustRate.Wastage = 0;
                    objCustRate.WastType = 0;
                    objCustRate.DiaRate = 0;

                    alCustRate.Add(objCustRate);
                }
            }
            // The current user is always mapped first, then each user checked in chkUsers.
            List<UserCustMap> alUserCustMap = new List<UserCustMap>();
            UserCustMap objUserCust1 = new UserCustMap();
            objUserCust1.CustID = ID;
            objUserCust1.UserID = GV.UserID;
            alUserCustMap.Add(objUserCust1);
            foreach (object item in chkUsers.CheckedItems)
            {
                UserCustMap objUserCust2 = new UserCustMap();
                DataRowView drv = item as DataRowView;
                objUserCust2.CustID = ID;
                objUserCust2.UserID = Convert.ToInt32(drv["UserID"]);
                alUserCustMap.Add(objUserCust2);
            }

            List<ProcessCustMap> alProcessCustMap = new List<ProcessCustMap>();
            // Process links are sent only for type 3, which the code marks Karigar. Every other
            // type sends an empty list.
            if (Convert.ToInt32(cmbAccType.SelectedValue) == 3)//Karigar
            {
                foreach (object item in chkProcess.CheckedItems)
                {
                    ProcessCustMap objProcessCust = new ProcessCustMap();
                    DataRowView drv = item as DataRowView;
                    objProcessCust.CustID = ID;
                    objProcessCust.ProcessID = Convert.ToInt32(drv["ProcID"]);
                    alProcessCustMap.Add(objProcessCust);
                }
            }
            AccountTrans objvoc = new AccountTrans();
            objvoc.Cash = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
            // The second entry of cmbJamaUdharAmt (GV.DbTerm) makes the amount negative, so 500.00
            // with that term is saved as -500.00.
            if (cmbJamaUdharAmt.SelectedIndex == 1)
                objvoc.Cash = objvoc.Cash * -1;
            objvoc.TransDt = dtpDate.Value;
            // Holds what FillControls last set: the stored entry's text or "OPENING BALANCE". It
            // starts empty.
            objvoc.Narration = Narration;


            // The returned key replaces ID, so a save or print that follows on this form uses it.
            ID = objCust.SaveRecord(objvoc, alCustRate, alUserCustMap, alProcessCustMap, Narration);
        }

        /// <summary>
        /// Reads the record for ID as five tables: 0 the account, 1 its item rates, 2 the opening
        /// entry, 3 the visible users and 4 the processes. It fills the panel, shows a stored
        /// negative amount as a positive amount with the debit term, and turns editing on.
        /// </summary>
        private void FillControls()
        {
            DataSet Ds = new DataSet();
            Ds = new Customer().getCustomerByID(ID, GV.CompanyID, GV.ParentCompID);

            // Expects table 0 to hold a row. An unknown ID throws here, and both callers catch it
            // and show the message.
            txtCode.Text = Ds.Tables[0].Rows[0]["Code"].ToString();
            txtName.Text = Ds.Tables[0].Rows[0]["CustName"].ToString();
            txtContactPerson.Text = Ds.Tables[0].Rows[0]["ContPer"].ToString();
            txtAddress1.Text = Ds.Tables[0].Rows[0]["Address1"].ToString();
            txtAddress2.Text = Ds.Tables[0].Rows[0]["Address2"].ToString();
            txtAddress3.Text = Ds.Tables[0].Rows[0]["Address3"].ToString();
            txtCity.Text = Ds.Tables[0].Rows[0]["City"].ToString();
            txtPin.Text = Ds.Tables[0].Rows[0]["PinCode"].ToString();
            txtPhone.Text = Ds.Tables[0].Rows[0]["Phone"].ToString();
            txtCellPhone.Text = Ds.Tables[0].Rows[0]["Mobile"].ToString();
            cmbUnderGroup.SelectedValue = Convert.ToInt32(Ds.Tables[0].Rows[0]["UnderGroupID"]);
            // Selecting the type raises cmbAccType_SelectedIndexChanged, which lays out the panel.
            // Because ID is already set, it presets the under-group only when none is selected.
            cmbAccType.SelectedValue = Convert.ToInt32(Ds.Tables[0].Rows[0]["CustType"]);
            chkPrintClosingBal.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["PrintBal"]);
            // Parcel and diamond rates are shown as stored, so 12.75 shows as 12.75.
            txtParcelRate.Text = Convert.ToDecimal(Ds.Tables[0].Rows[0]["ParcelExp"].ToString()).ToString();
            txtDiamondRate.Text = Convert.ToDecimal(Ds.Tables[0].Rows[0]["DiaRate"].ToString()).ToString();
            txtCreditLimit.Text = Ds.Tables[0].Rows[0]["CreditLimit"].ToString();            
            txtCreditDays.Text = Ds.Tables[0].Rows[0]["CreditDays"].ToString();
            // An empty IsAutoAdd leaves the checkbox in its current state.
            if (Ds.Tables[0].Rows[0]["IsAutoAdd"].ToString() != "")
                chkAddReminderAutomatically.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["IsAutoAdd"]);
            chkIsActive.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["IsActive"]);
            // A blank or zero list key means special rates, which mirrors what SaveData writes for
            // that option.
            if (Ds.Tables[0].Rows[0]["PriceListID"].ToString() != "" && Ds.Tables[0].Rows[0]["PriceListID"].ToString() != "0")
            {
                rbPriceList.Checked = true;
                cmbPriceList.SelectedValue = Convert.ToInt32(Ds.Tables[0].Rows[0]["PriceListID"]);
            }
            else
            {
                rbSpecialRates.Checked = true;
            }
            decimal tOldNewDbAmt = 0;
            decimal tOldNewDbFine = 0;
            // Rebinding to table 1 replaces the grid from MakeDataTable with this account's rates.
            // Each rate cell is then rewritten as formatted text.
            grdCustRates.DataSource = Ds.Tables[1];
            for (int i = 0; i <= grdCustRates.Rows.Count - 1; i++)
            {
                grdCustRates.Rows[i].Cells["gcLabor"].Value = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcLabor"].Value).ToString("0.00");
                grdCustRates.Rows[i].Cells["gcTouch"].Value = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcTouch"].Value).ToString("0.00");
                grdCustRates.Rows[i].Cells["gcWastage"].Value = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcWastage"].Value).ToString("0.00");
                grdCustRates.Rows[i].Cells["gcDiaRate"].Value = Convert.ToDecimal(grdCustRates.Rows[i].Cells["gcDiaRate"].Value).ToString("0");
            }
            // Default narration for an account with no stored opening entry. Table 2 replaces it
            // when a row is present.
            Narration = "OPENING BALANCE";
            if (Ds.Tables[2].Rows.Count > 0)
            {
                dtpDate.Value = Convert.ToDateTime(Ds.Tables[2].Rows[0]["TransDt"]);
                // Blank cash or fine is read as 0.
                tOldNewDbAmt = Convert.ToDecimal(Ds.Tables[2].Rows[0]["Cash"].ToString() == "" ? 0 : Ds.Tables[2].Rows[0]["Cash"]);
                tOldNewDbFine = Convert.ToDecimal(Ds.Tables[2].Rows[0]["Fine"].ToString() == "" ? 0 : Ds.Tables[2].Rows[0]["Fine"]);
                Narration = Ds.Tables[2].Rows[0]["Narration"].ToString();
                txtAmount.Text = tOldNewDbAmt.ToString("0.00");
            }
            // The sign becomes the term: a stored -750.00 shows as 750.00 with the second entry
            // (GV.DbTerm), the reverse of what SaveData does.
            cmbJamaUdharAmt.SelectedIndex = 0;
            if (tOldNewDbAmt < 0)
            {
                tOldNewDbAmt = tOldNewDbAmt * -1;
                txtAmount.Text = tOldNewDbAmt.ToString("0.00");
                cmbJamaUdharAmt.SelectedIndex = 1;
            }
            if (tOldNewDbFine < 0)
            {
                tOldNewDbFine = tOldNewDbFine * -1;
            }
            DataTable dtUsers = Ds.Tables[3];
            // Each user linked to the account is checked by its ID in the users list.
            for (int i = 0; i < dtUsers.Rows.Count; i++)
            {
                ComboUtils.CheckItemsInListBoxByIDs(chkUsers, dtUsers.Rows[i]["UserID"].ToString());
            }
            DataTable dtProcess = Ds.Tables[4];
            for (int i = 0; i < dtProcess.Rows.Count; i++)
            {
                ComboUtils.CheckItemsInListBoxByIDs(chkProcess, "0," + dtProcess.Rows[i]["ProcID"].ToString());
            }
            cmbTransporName.SelectedValue = Convert.ToInt32(Ds.Tables[0].Rows[0]["TranspoterID"]);
            // Stored positions are restored as indexes, matching how SaveData wrote them.
            cmbUnitP.SelectedIndex = Convert.ToInt32(Ds.Tables[0].Rows[0]["TransUnitID"]);
            cmbPayMode.SelectedIndex = Convert.ToInt32(Ds.Tables[0].Rows[0]["PaymodeID"]);
            chkAddToBilled.Checked = Convert.ToBoolean(Ds.Tables[0].Rows[0]["AddToBill"]);
            // Editing is enabled, but without right 1 the Save button stays off, so such a user
            // can view the record but not save it.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (!ButtonUserRights[1]) btnSave.Enabled = false;
            AddEdit = false;
            txtName.Focus();
        }

        /// <summary>
        /// Reloads every list on the panel from the data layer. It runs at load and on each
        /// non-caller Add New, so accounts, price lists and processes added meanwhile appear.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbAccType, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
            AcTypeID = Convert.ToInt32(cmbAccType.SelectedIndex >= 0 ? cmbAccType.SelectedValue : 0);
            ComboUtils.FillComboBox(cmbPriceList, new PriceList().GetPriceList(1, GV.CompanyID), true, "PriceListName", "PriceListID");
            ComboUtils.FillCheckListBox(chkUsers, new User().GetUserListByUserID(GV.UserID), true, "FullName", "UserID");
            ComboUtils.FillCheckListBox(chkProcess, new ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType), true, "ProcName", "ProcID");
            ComboUtils.FillComboBox(cmbTransporName, GM.GetCustomerList(Convert.ToInt32("46"), 0, "", false, 0), true, "CustName", "CustID");
            // The credit/debit combo holds exactly two entries in this order, and SaveData and
            // FillControls treat index 1 as the debit side.
            cmbJamaUdharAmt.Items.Clear();
            cmbJamaUdharAmt.Items.Add(GV.CrTerm);
            cmbJamaUdharAmt.Items.Add(GV.DbTerm);
            RefreshCombo();
        }

        /// <summary>
        /// Fills the search panel's name and type combos. The type list gets an ALL row with value
        /// 0 at the top, and RefreshGrid sends that 0 as the type filter.
        /// </summary>
        private void RefreshCombo()
        {
            ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            DataTable dt = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr = dt.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dt.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbType, dt, true, "AcTypeNm", "AcTypeID");
        }

        /// <summary>
        /// Queries accounts that match the typed name, type and status, then rewrites the balance
        /// columns as formatted text. Errors are shown here rather than passed to the caller.
        /// </summary>
        private void RefreshGrid()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                Customer objFillGrid = new Customer();
                System.Data.DataTable dt = new DataTable();
                int customertype = Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0);
                // The status position maps to the query byte: Active (0) sends 1, Inactive (1)
                // sends 0 and All (2) sends 2.
                dt = objFillGrid.GetCustomerForSearch(cmbNameSearch.Text.Trim(), customertype, Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : ((cmbStatus.SelectedIndex == 1) ? 0 : 2)), GV.CompanyID, GV.UserID, GV.WithMfg, GV.BranchEnabled, GV.ParentCompID);
                grdSearch.DataSource = dt;
                // Fine 5.1234 under GV.IsMg shows as 5.123, and Amount 10 shows as 10.00.
                for (int i = 0; i <= grdSearch.Rows.Count - 1; i++)
                {
                    grdSearch.Rows[i].Cells["gcFine"].Value = Convert.ToDecimal(grdSearch.Rows[i].Cells["gcFine"].Value).ToString(WtDecimal);
                    grdSearch.Rows[i].Cells["gcAmount"].Value = Convert.ToDecimal(grdSearch.Rows[i].Cells["gcAmount"].Value).ToString("0.00");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Checks the fields in a fixed order, stops at the first failure and focuses the control
        /// concerned. The three code rules apply only to type 2, which the code marks Supplier, and
        /// only when GV.SuppCodeCompulsory is set.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbAccType.SelectedIndex < 0)
            {
                MessageBox.Show(PleaseSelectTypeFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccType.Focus();
                return false;
            }
            // The under-group is checked only while its combo is visible, and SetInitialValue
            // hides it.
            if (cmbUnderGroup.SelectedIndex < 0 && cmbUnderGroup.Visible)
            {
                MessageBox.Show("Please Select Under Group From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbUnderGroup.Focus();
                return false;
            }
            if (cmbPriceList.SelectedIndex < 0 && rbPriceList.Checked)
            {
                MessageBox.Show(PleaseSelectPriceListFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPriceList.Focus();
                return false;
            }
            if (txtCode.Text.Trim() == "" && Convert.ToInt32(cmbAccType.SelectedValue) == 2 && GV.SuppCodeCompulsory)//Supplier
            {
                MessageBox.Show("Please Enter Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCode.Focus();
                return false;
            }
            // The untrimmed length must be exactly 3. txtCode accepts at most three characters, so
            // this rejects shorter codes.
            if (txtCode.Text.Length != 3 && Convert.ToInt32(cmbAccType.SelectedValue) == 2 && GV.SuppCodeCompulsory)//Supplier
            {
                MessageBox.Show("Please Enter Must Be 3 Character In Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCode.Focus();
                return false;
            }
            // IsDuplicateCode comes first in this condition, so its lookup runs for every type,
            // and its result counts only for type 2.
            if (IsDuplicateCode() && Convert.ToInt32(cmbAccType.SelectedValue) == 2 && GV.SuppCodeCompulsory)//Supplier
            {
                MessageBox.Show("Code Is Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterName, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            // Names are checked for duplicates across all account types in the company.
            if (IsDuplicateName())
            {
                MessageBox.Show(ContactNameIsAlreadyExists, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Asks CheckDuplicate about the Customer table's CustName column for the trimmed name,
        /// passing the current ID as the CustID value and GV.CompanyID as the company.
        /// </summary>
        private bool IsDuplicateName()
        {
            CommonFunctions objDup = new CommonFunctions();
            return objDup.CheckDuplicate("Customer", "CustName", txtName.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID);
        }

        /// <summary>
        /// Same lookup as IsDuplicateName, applied to the Code column with the trimmed code.
        /// </summary>
        private bool IsDuplicateCode()
        {
            CommonFunctions objDup = new CommonFunctions();
            return objDup.CheckDuplicate("Customer", "Code", txtCode.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID);
        }

        /// <summary>
        /// Escape (character 27) cancels an edit when Cancel is enabled. Otherwise it closes the
        /// form when Exit is enabled.
        /// </summary>
        private void frmContact_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!(e.KeyChar == (char)27))
            {
                return;
            }
            if (btnCancel.Enabled == true)
            {
                this.btnCancel_Click(sender, e);
                return;
            }
            if (btnExit.Enabled == true)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Turns form-level key handling back on when focus leaves the search panel.
            this.KeyPreview = true;
        }

        private void frmContact_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }


        /// <summary>
        /// Shortcuts depend on the mode. While Exit is usable, Alt+A adds, Alt+E exits, F3 toggles
        /// the search panel and Alt+F searches. While Cancel is usable, Alt+S saves, Alt+C cancels
        /// and Enter moves to the next control.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (this.btnExit.Visible == true && this.btnExit.Enabled == true)
            {
                if ((e.Alt && e.KeyCode == Keys.A) && btnAddNew.Enabled)
                {
                    btnAddNew.Focus();
                    btnAddNew_Click(sender, e);
                    return;
                }
                else if ((e.Alt && e.KeyCode == Keys.E) && this.btnExit.Enabled == true)
                {
                    this.imgClose_Click(sender, e);
                    return;
                }

                if (e.KeyCode == Keys.F3)
                {
                    this.cmbNameSearch.Focus();
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    return;
                }
                if ((e.Alt && e.KeyCode == Keys.F) && btnSearch.Enabled)
                {
                    this.btnSearch_Click(sender, e);
                    return;
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if ((e.Alt && e.KeyCode == Keys.S))
                {
                    btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        this.btnSave_Click(sender, e);
                        return;
                    }
                }
                else if ((e.Alt && e.KeyCode == Keys.C) && btnCancel.Enabled)
                {
                    this.btnCancel_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    return;
                }
            }

        }

        private void pnlSearch_SizeChanged(object sender, EventArgs e)
        {
            // 27 is the panel's collapsed height from the designer, so collapsing it sends focus
            // to Add New.
            if (pnlSearch.Height <= 27)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Starts a blank record. Unless the opener asked for an add, it clears and refills the
        /// panel first. It then resets the rates grid and ID, defaults the active flag, rate option
        /// and term, and enables editing.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (!OnTheFlyAdd)
                {
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FillComboBoxes();
                }
                // With no preset type, type value 1 is selected.
                if (AccountTypeID == 0)
                    cmbAccType.SelectedValue = 1;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                SetInitialValue();
                // Called directly because the SelectedValue above may leave the index unchanged
                // and raise no event. This way the type layout is always applied.
                cmbAccType_SelectedIndexChanged(null, null);
                MakeDataTable();
                // ID is cleared only after the type handler has run, so that handler still sees
                // the previous key.
                ID = 0;
                OldCustomer = "";
                OpeningOldAmount = 0;
                Narration = "";
                chkIsActive.Checked = true;
                rbSpecialRates.Checked = true;
                cmbJamaUdharAmt.SelectedIndex = 0;
                cmbAccType.Enabled = true;
                cmbAccType.Focus();
                // Saving a new record needs right 0.
                if (ButtonUserRights[0])
                    btnSave.Enabled = true;
                if (OnTheFlyAdd)
                {
                    if (AccountTypeID == 0)
                    {
                        cmbAccType.Enabled = true;
                        cmbAccType.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Hides the under-group fields and hides the users box when GV.UserType is above 2. It
        /// also picks price list or special rates from GV.IsPriceList and checks Print Closing
        /// Balance.
        /// </summary>
        private void SetInitialValue()
        {
            lblUnderGroup.Visible = cmbUnderGroup.Visible = false;
            if (GV.UserType > 2)
                grbUsers.Visible = false;
            if (GV.IsPriceList)
            {
                rbPriceList.Checked = true;
                // The layout routine is called directly so the shown group and chkIsActive's
                // position follow the choice even when Checked did not change.
                rbPriceList_CheckedChanged_1(null, null);
            }
            else
            {
                rbSpecialRates.Checked = true;
                rbPriceList_CheckedChanged_1(null, null);
            }
            chkPrintClosingBal.Checked = true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // The item filter is reset to match every name before SaveData, because
                    // SaveData reads only the rows the filter lets the grid show.
                    this.Cursor = Cursors.WaitCursor;
                    (grdCustRates.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", "");

                    SaveData();
                    // Raises both shared GV change flags and then reloads GM's shared tables.
                    GV.IsChangeKarigar = true;
                    GV.IsChangeContact = true;
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    GM.RefreshInitialTable(true, false, false, false, false, false);
                    // A form opened from another screen closes after a successful save.
                    if (OnTheFlyAdd || OnTheFly)
                    {
                        OnTheFlyAdd = false;
                        OnTheFly = false;
                        this.Close();
                        return;
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;
                    // Without right 0, Add New stays disabled after returning to browse mode.
                    if (!ButtonUserRights[0]) btnAddNew.Enabled = false;
                    btnAddNew.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // RefreshGrid catches its own errors. This finally block still returns focus to
                // the name box.
                RefreshGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
                cmbNameSearch.Focus();
            }
        }

        /// <summary>
        /// Acts by column. Print opens the print menu for that row's account, the active icon
        /// toggles activation after a prompt, and any other column loads the row into the panel.
        /// Header clicks (row -1) are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // Overwrites the panel's ID with the row's key so the print items use it.
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString());
                        btnPrint_Click(sender, e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            // Deactivation needs right 2 and activation needs right 1. Without the
                            // right, the double-click does nothing.
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objFunctions = new CommonFunctions();
                                    // Clears the Customer row's active flag and then re-runs the
                                    // search so the icon updates.
                                    objFunctions.ActivateDeactivateRecord(false, "Customer", "CustID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                    GV.IsChangeKarigar = true;
                                    GV.IsChangeContact = true;
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objFunctions = new CommonFunctions();
                                    objFunctions.ActivateDeactivateRecord(true, "Customer", "CustID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                    // Both change flags are raised, as for deactivation.
                                    GV.IsChangeKarigar = true;
                                    GV.IsChangeContact = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        // ID, OldCustomer and OpeningOldAmount must be set before FillControls,
                        // and SaveData later passes the last two on with the edit. The amount is
                        // parsed from the grid's formatted text, such as "1200.00".
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcCustIDSearch"].Value.ToString());
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OpeningOldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcAmount"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            btnToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }
        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            btnToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            btnToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            btnToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void pnlSearch_Click(object sender, EventArgs e)
        {
            this.cmbNameSearch.Focus();
        }

        /// <summary>
        /// Enter in a search field moves to the next control. Any other key while the panel is
        /// collapsed sends focus to Add New.
        /// </summary>
        private void cmbNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }

        }

        /// <summary>
        /// Places the caret at the end of Address 1 with no text selected, so typing appends, and
        /// tints the box.
        /// </summary>
        private void txtAddress_Enter(object sender, EventArgs e)
        {
            txtAddress1.SelectionStart = txtAddress1.Text.Length;
            txtAddress1.SelectionLength = txtAddress1.Text.Length;
            txtAddress1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Swallows Enter in Address 1.
        /// </summary>
        private void txtAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
                e.Handled = true;
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter is let through for form navigation. Other keys are filtered by NumChecking to a
        /// number with at most two decimals.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }
        /// <summary>
        /// GV.IsMg allows three decimals; otherwise only whole numbers are accepted.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                if (GV.IsMg)
                    NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                else
                    NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// One handler serves several boxes. It reformats the box that lost focus to two decimals
        /// and resets the tint of the amount, rate and limit boxes.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtParcelRate.BackColor = System.Drawing.Color.White;
            txtDiamondRate.BackColor = System.Drawing.Color.White;
            txtAmount.BackColor = System.Drawing.Color.White;
            txtParcelRate.BackColor = System.Drawing.Color.White;
            txtCreditLimit.BackColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// A blank box is treated as 0 before FormatWt formats it for GV.IsMg.
        /// </summary>
        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
        }

        private void rbPriceList_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void lblAddress_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Lays out the panel for the selected type: diamond rate, rate options, process box,
        /// transport details and the default under-group. Transport details are hidden on every
        /// change and shown again only for types 1 and 2 when GV.TransportationDetails is set.
        /// </summary>
        private void cmbAccType_SelectedIndexChanged(object sender, EventArgs e)
        {
            gbTransportationDetails.Visible = false;
            if (cmbAccType.SelectedIndex >= 0)
            {
                if (Convert.ToInt32(cmbAccType.SelectedValue) == 1)
                {
                    // Type 1 shows the diamond rate under GV.WithSaleDiamond, and type 2 under
                    // GV.WithPurDiamond.
                    if (GV.WithSaleDiamond)
                    {
                        lblDiamondRate.Visible = true;
                        txtDiamondRate.Visible = true;
                    }
                    else
                    {
                        lblDiamondRate.Visible = false;
                        txtDiamondRate.Visible = false;
                    }

                    rbPriceList.Visible = true;
                    grbSpecialRates.Visible = true;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                    // Reduces to: a new record, or a loaded one with no under-group selected. Only
                    // then is the type's default group selected.
                    if (ID == 0 || (cmbUnderGroup.SelectedIndex < 0 && ID != 0))
                    {
                        cmbUnderGroup.SelectedValue = 34;
                    }
                    if (GV.TransportationDetails)
                        gbTransportationDetails.Visible = true;
                }
                else if (Convert.ToInt32(cmbAccType.SelectedValue) == 2)
                {
                    if (GV.WithPurDiamond)
                    {
                        lblDiamondRate.Visible = true;
                        txtDiamondRate.Visible = true;
                    }
                    else
                    {
                        lblDiamondRate.Visible = false;
                        txtDiamondRate.Visible = false;
                    }
                    rbPriceList.Visible = true;
                    grbSpecialRates.Visible = true;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                    if (ID == 0 || (cmbUnderGroup.SelectedIndex < 0 && ID != 0))
                    {
                        cmbUnderGroup.SelectedValue = 33;
                    }
                    if (GV.TransportationDetails)
                        gbTransportationDetails.Visible = true;
                }
                else if (Convert.ToInt32(cmbAccType.SelectedValue) == 3)
                {
                    // Type 3 shows the process list that SaveData reads for this type.
                    grbProcess.Visible = true;
                    rbPriceList.Visible = true;
                    rbSpecialRates.Visible = true;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                    if (ID == 0 || (cmbUnderGroup.SelectedIndex < 0 && ID != 0))
                    {
                        cmbUnderGroup.SelectedValue = 33;
                    }
                }
                else if (Convert.ToInt32(cmbAccType.SelectedValue) == 6)
                {
                    rbPriceList.Visible = true;
                    grbSpecialRates.Visible = true;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                    if (ID == 0 || (cmbUnderGroup.SelectedIndex < 0 && ID != 0))
                    {
                        cmbUnderGroup.SelectedValue = 37;
                    }
                }
                else if (Convert.ToInt32(cmbAccType.SelectedValue) == 4)
                {
                    // Type 4, and any type not handled above, hide and uncheck both rate options,
                    // so SaveData stores PriceListID 0.
                    grbPriceList.Visible = false;
                    grbSpecialRates.Visible = false;
                    rbPriceList.Visible = false;
                    rbSpecialRates.Visible = false;
                    rbSpecialRates.Checked = false;
                    rbPriceList.Checked = false;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                    if (ID == 0 || (cmbUnderGroup.SelectedIndex < 0 && ID != 0))
                    {
                        cmbUnderGroup.SelectedValue = 33;
                    }
                }
                else
                {
                    grbPriceList.Visible = false;
                    grbSpecialRates.Visible = false;
                    rbPriceList.Visible = false;
                    rbSpecialRates.Visible = false;
                    rbSpecialRates.Checked = false;
                    rbPriceList.Checked = false;
                    chkIsActive.Top = grbCreditDays.Bottom + 5;
                }

            }
        }

        private void txtFine_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (GV.IsMg)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            else
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void chkUsers_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Shows the print menu at the mouse only when the rights character at position 49 of
            // GV.UserRights grants its fourth flag.
            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(49, 1))[3])
            {
                contextMenuStripPrint.Show(Control.MousePosition);
            }
        }

        private void parcelLabelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Parcel label for the account in ID, without the company name. The next item prints
            // the same label with the name.
            frmRptAddress frm = new frmRptAddress();
            frm.ID = ID;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void parcelLabelWithNameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAddress frm = new frmRptAddress();
            frm.ID = ID;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = true;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void customerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // List reports pass ID 0 and filter by CustType: 1 here, 2 for the supplier item and 0
            // for all.
            frmRptAddress frm = new frmRptAddress();
            frm.ID = 0;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = true;
            frm.CustType = 1;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void supplierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAddress frm = new frmRptAddress();
            frm.ID = 0;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = true;
            frm.CustType = 2;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptAddress frm = new frmRptAddress();
            frm.ID = 0;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = true;
            frm.CustType = 0;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void cmbJamaUdharFine_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblCellPhone_Click(object sender, EventArgs e)
        {

        }

        private void lblDiamondRate_Click(object sender, EventArgs e)
        {

        }

        private void grdCustRates_KeyDown(object sender, KeyEventArgs e)
        {

            // Enter and Tab walk the cells by column index in designer order (3 Rate, 5 Touch, 6
            // Waste, 9 Dia. Rate). From 9, they go to column 3 of the next row; from 9 on the last
            // row, focus leaves for chkIsActive.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Tab)
            {
                // Suppressed so the grid's own Enter and Tab movement does not also run.
                e.SuppressKeyPress = true;
                int clmIndex = grdCustRates.CurrentCell.ColumnIndex;
                int rowIndex = grdCustRates.CurrentCell.RowIndex;
                if (rowIndex == (grdCustRates.RowCount - 1) && clmIndex == 9)
                {
                    chkIsActive.Focus();
                    return;
                }
                if (clmIndex == 3)
                    grdCustRates.CurrentCell = grdCustRates.Rows[rowIndex].Cells[5];
                else if (clmIndex == 5)
                    grdCustRates.CurrentCell = grdCustRates.Rows[rowIndex].Cells[6];
                else if (clmIndex == 6)
                    grdCustRates.CurrentCell = grdCustRates.Rows[rowIndex].Cells[9];
                else if (clmIndex == 9)
                    grdCustRates.CurrentCell = grdCustRates.Rows[rowIndex + 1].Cells[3];
            }
            else if ((e.Alt && e.KeyCode == Keys.S))
            {
                // Alt+S is handled here because form key preview is off while the grid has focus.
                btnSave.Focus();
                if (btnSave.Enabled)
                {
                    this.btnSave_Click(sender, e);
                }
            }
        }

        private void grdCustRates_Enter(object sender, EventArgs e)
        {
            // Form key preview is off while the grid has focus, so the grid's KeyDown owns Enter,
            // Tab and Alt+S. Leave turns it back on.
            KeyPreview = false;
        }

        private void grdCustRates_Leave(object sender, EventArgs e)
        {
            KeyPreview = true;
        }

        private void grdCustRates_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Sends an Up key after each edit, which undoes the move down a row the grid makes
            // when an edit is committed with Enter.
            SendKeys.Send("{UP}");
        }

        private void grdCustRates_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {

        }

        private void grdCustRates_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void grdCustRates_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Shown when a typed value cannot be stored in the bound column, such as letters in
            // Rate.
            MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void frmCustomer_Activated(object sender, EventArgs e)
        {
            // Each time the form is activated, focus goes to the name for a caller-driven add, or
            // else to the type combo.
            if (OnTheFlyAdd)
            {
                txtName.Focus();
                return;
            }
            cmbAccType.Focus();
        }

        private void grdCustRates_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtDiamondRate_Layout(object sender, LayoutEventArgs e)
        {

        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbNameSearch.Focus();
        }

        private void cmbAccType_Leave(object sender, EventArgs e)
        {
            // Refreshed only here and when the combo is filled, so txtName_Leave sees the type as
            // it was when the combo last lost focus.
            AcTypeID = Convert.ToInt32(cmbAccType.SelectedIndex >= 0 ? cmbAccType.SelectedValue : 0);
            cmbAccType.BackColor = System.Drawing.Color.White;
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            btnToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Narrows the rates grid to item names that contain the typed text. SaveData sees only the
        /// rows left visible, which is why saving clears this filter.
        /// </summary>
        private void txtItemFilter_KeyUp(object sender, KeyEventArgs e)
        {
            (grdCustRates.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", EscapeLikeValue(txtItemFilter.Text.Trim()));
        }

        /// <summary>
        /// Escapes text for a DataView LIKE pattern. [, ], * and % are wrapped in brackets so they
        /// match literally, and a single quote is doubled, so 50% it's becomes 50[%] it''s.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        private void btnPopUpAddNewGroup_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Opens the account-group dialog modally, then reloads the type combo and reads
                // AcTypeID from its new selection.
                frmAccountGroup frmAccountGroup = new frmAccountGroup();
                frmAccountGroup.IsAccLedger = true;
                frmAccountGroup.ShowDialog();
                cmbAccType.Focus();
                object tSelType = cmbAccType.SelectedValue;
                ComboUtils.FillComboBox(cmbAccType, GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled), true, "AcTypeNm", "AcTypeID");
                if (tSelType != null)
                    cmbAccType.SelectedValue = tSelType;
                AcTypeID = Convert.ToInt32(cmbAccType.SelectedIndex >= 0 ? cmbAccType.SelectedValue : 0);

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        private void cmbSubType_Enter(object sender, EventArgs e)
        {

        }

        private void cmbSubType_Leave(object sender, EventArgs e)
        {
        }

        private void txtName_Enter(object sender, EventArgs e)
        {
            // Each field is tinted light red while focused and set back to white when it loses
            // focus.
            txtName.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            txtName.BackColor = System.Drawing.Color.White;
            // With GV.SubType 5 and type 3, leaving the name jumps to the process list, and
            // chkProcess_Leave then moves to city. Otherwise focus goes straight to city.
            if (GV.SubType == 5 && AcTypeID == 3)
            {
                chkProcess.Focus();
                return;
            }
            else
            {
                txtCity.Focus();
            }
        }

        private void txtCity_Enter(object sender, EventArgs e)
        {
            txtCity.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtCity_Leave(object sender, EventArgs e)
        {
            txtCity.BackColor = System.Drawing.Color.White;
        }

        private void cmbAccType_Enter(object sender, EventArgs e)
        {
            cmbAccType.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtPin_Leave(object sender, EventArgs e)
        {
            txtPin.BackColor = System.Drawing.Color.White;
        }

        private void txtPin_Enter(object sender, EventArgs e)
        {
            txtPin.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtContactPerson_Leave(object sender, EventArgs e)
        {
            txtContactPerson.BackColor = System.Drawing.Color.White;
        }

        private void txtContactPerson_Enter(object sender, EventArgs e)
        {
            txtContactPerson.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtAddress1_Leave(object sender, EventArgs e)
        {
            txtAddress1.BackColor = System.Drawing.Color.White;
        }

        private void txtAddress2_Leave(object sender, EventArgs e)
        {
            txtAddress2.BackColor = System.Drawing.Color.White;
        }

        private void txtAddress2_Enter(object sender, EventArgs e)
        {
            txtAddress2.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtAddress3_Leave(object sender, EventArgs e)
        {
            txtAddress3.BackColor = System.Drawing.Color.White;
        }

        private void txtAddress3_Enter(object sender, EventArgs e)
        {
            txtAddress3.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
            txtPhone.BackColor = System.Drawing.Color.White;
        }

        private void txtPhone_Enter(object sender, EventArgs e)
        {
            txtPhone.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtCellPhone_Leave(object sender, EventArgs e)
        {
            txtCellPhone.BackColor = System.Drawing.Color.White;
        }

        private void txtCellPhone_Enter(object sender, EventArgs e)
        {
            txtCellPhone.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtParcelRate_Enter(object sender, EventArgs e)
        {
            txtParcelRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtDiamondRate_Enter(object sender, EventArgs e)
        {
            txtDiamondRate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtGhat_Enter(object sender, EventArgs e)
        {
        }

        private void txtRemarks_Enter(object sender, EventArgs e)
        {
        }

        private void txtRemarks_Leave(object sender, EventArgs e)
        {
        }

        private void txtFine_Enter(object sender, EventArgs e)
        {
        }

        private void cmbJamaUdharFine_Enter(object sender, EventArgs e)
        {
        }

        private void cmbJamaUdharFine_Leave(object sender, EventArgs e)
        {
        }

        private void txtAmount_Enter(object sender, EventArgs e)
        {
            txtAmount.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void cmbJamaUdharAmt_Leave(object sender, EventArgs e)
        {
            cmbJamaUdharAmt.BackColor = System.Drawing.Color.White;
        }

        private void cmbJamaUdharAmt_Enter(object sender, EventArgs e)
        {
            cmbJamaUdharAmt.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            dtpDate.BackColor = System.Drawing.Color.White;
        }

        private void dtpDate_Enter(object sender, EventArgs e)
        {
            dtpDate.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtCreditDays_Leave(object sender, EventArgs e)
        {
            txtCreditDays.BackColor = System.Drawing.Color.White;
        }

        private void txtCreditDays_Enter(object sender, EventArgs e)
        {
            txtCreditDays.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtItemFilter_Enter(object sender, EventArgs e)
        {
            txtItemFilter.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtItemFilter_Leave(object sender, EventArgs e)
        {
            txtItemFilter.BackColor = System.Drawing.Color.White;
        }

        private void cmbPriceList_Enter(object sender, EventArgs e)
        {

        }

        private void cmbPriceList_Leave(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the group for the chosen option and places chkIsActive right below it. With
        /// neither option checked, nothing changes.
        /// </summary>
        private void rbPriceList_CheckedChanged_1(object sender, EventArgs e)
        {
            if (rbPriceList.Checked)
            {
                grbPriceList.Visible = true;
                grbSpecialRates.Visible = false;
                chkIsActive.Top = grbPriceList.Bottom;
            }
            else if (rbSpecialRates.Checked)
            {
                grbPriceList.Visible = false;
                grbSpecialRates.Visible = true;
                chkIsActive.Top = grbSpecialRates.Bottom;
            }
        }

        private void rbSpecialRates_CheckedChanged_1(object sender, EventArgs e)
        {
            // Both radio buttons share this one layout routine.
            rbPriceList_CheckedChanged_1(null, null);
        }

        private void cmbPriceList_Leave_1(object sender, EventArgs e)
        {
            cmbPriceList.BackColor = System.Drawing.Color.White;
        }

        private void cmbPriceList_Enter_1(object sender, EventArgs e)
        {
            cmbPriceList.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void txtCreditLimit_Enter(object sender, EventArgs e)
        {
            txtCreditLimit.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
        }

        private void chkProcess_Leave(object sender, EventArgs e)
        {
            txtCity.Focus();
        }

        private void envelopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Envelope print for the account currently in ID.
            frmRptAddress frm = new frmRptAddress();
            frm.ID = ID;
            frm.IsEnvelope = true;
            frm.ShowOnlyReport = true;
            frm.IsWithCompName = false;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void cmbUnderGroup_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only once the combo holds some text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
    }
}
