/*
 * Drives a party master form for the trading accounts package. On load it applies user rights,
 * fills the lookups, and shows or hides tabs and configurable extra fields from the global
 * settings in GV. It then either waits for the user or, when opened on the fly or for edit, starts
 * a new entry with the group preset and locked. Each input highlights itself while focused, and on
 * leave it tidies its text by title-casing names and addresses and formatting amounts. Some fields
 * fill others: the name fills the nick name, the GSTIN fills the PAN, the TDS type picks the TDS
 * account, and the group decides whether price-list controls show. Saving runs ValidateData, then
 * SaveData, then refreshes the grid and the shared initial table, and closes the form when it was
 * opened on the fly.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmCustomer2 : Form
    {
        /// <summary>
        /// Setup runs in a fixed order: rights decide button state first, the combo boxes are
        /// filled before cmbGroup.SelectedValue is set further down, and editing is switched off
        /// before the add-new path may start an entry. Any exception is shown in a message box, and
        /// the cursor is always restored in finally.
        /// </summary>
        private void frmContactMaster_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Both the background setup and the button state come from the same rights entry
                // for page 2 in GV.UserRights, so they always agree on what this user may do.
                FormBgSettings.SetBg(this, "Contact Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                FillComboBoxes();
                MakeDataTable();
                SetInitialValues();
                SetWtDecimals();
                // KeyPreview makes the form's key events fire before those of the focused control.
                KeyPreview = true;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // The code field and its label are shown only when GV.ShowCode is on; ValidateData
                // skips its code checks while txtCode is hidden.
                if (GV.ShowCode)
                {
                    this.lblCode.Visible = true;
                    this.txtCode.Visible = true;
                }
                this.tabAddress.BackColor = SystemColors.GradientInactiveCaption;
                this.tabStatutory.BackColor = SystemColors.GradientInactiveCaption;
                this.tabSpecialRate.BackColor = SystemColors.GradientInactiveCaption;
                this.tabCredit.BackColor = SystemColors.GradientInactiveCaption;
                this.tabTransportation.BackColor = SystemColors.GradientInactiveCaption;
                this.tabSalesman.BackColor = SystemColors.GradientInactiveCaption;
                this.tabOthers.BackColor = SystemColors.GradientInactiveCaption;
                this.btnItemWiseRate.Text = GV.Item + " Wise Rate";
                // Each optional tab is removed and then added back only when its setting is on.
                // TabPages.Add appends at the end, so the final tab order follows the order of
                // these blocks rather than the designer order.
                this.tbctrl.TabPages.Remove(this.tabStatutory);
                if (GV.ShowStatutoryTab)
                {
                    this.tbctrl.TabPages.Add(this.tabStatutory);
                }
                this.tbctrl.TabPages.Remove(this.tabCredit);
                if (GV.ShowCreditTab)
                {
                    // With the credit setting on, the tab shows for every SubType except 2; for
                    // SubType 2 it shows only when IsReminderInNewImitationLite is set.
                    if (GV.SubType != 2 || GV.IsReminderInNewImitationLite)
                    {
                        this.tbctrl.TabPages.Add(this.tabCredit);
                    }
                }
                this.tbctrl.TabPages.Remove(this.tabTransportation);
                if (GV.ShowTransportationTab)
                {
                    this.tbctrl.TabPages.Add(this.tabTransportation);
                }
                this.tbctrl.TabPages.Remove(this.tabSpecialRate);
                // The two special-rate conditions split on SubType 2, so at most one of them adds
                // the tab. Other subtypes need only ShowSpecialRateTab, while SubType 2 also needs
                // SpecialRateInNewImitationLite.
                if (GV.ShowSpecialRateTab && GV.SubType != 2)
                {
                    this.tbctrl.TabPages.Add(this.tabSpecialRate);
                }
                if (GV.ShowSpecialRateTab && GV.SpecialRateInNewImitationLite && GV.SubType == 2)
                {
                    this.tbctrl.TabPages.Add(this.tabSpecialRate);
                }
                this.tbctrl.TabPages.Remove(this.tabSalesman);
                if (GV.ShowSalesManTab)
                {
                    this.tbctrl.TabPages.Add(this.tabSalesman);
                }
                this.tbctrl.TabPages.Remove(this.tabOthers);
                if (GV.ShowOtherTab)
                {
                    this.tbctrl.TabPages.Add(this.tabOthers);
                }
                // The seven extra fields take their captions from company settings. The first
                // three use the statutory settings and the other four use the "other" settings,
                // and each label and its text box share one visibility flag.
                this.lblExtra1.Text = GV.CMStatutoryExtraField1;
                this.lblExtra1.Visible = GV.ShowStatutory_ExtraField1;
                this.txtExtra1.Visible = GV.ShowStatutory_ExtraField1;
                this.lblExtra2.Text = GV.CMStatutoryExtraField2;
                this.lblExtra2.Visible = GV.ShowStatutory_ExtraField2;
                this.txtExtra2.Visible = GV.ShowStatutory_ExtraField2;
                this.lblExtra3.Text = GV.CMStatutoryExtraField3;
                this.lblExtra3.Visible = GV.ShowStatutory_ExtraField3;
                this.txtExtra3.Visible = GV.ShowStatutory_ExtraField3;
                this.lblExtra4.Text = GV.CMOtherExtraField1;
                this.lblExtra4.Visible = GV.ShowExtraField1;
                this.txtExtra4.Visible = GV.ShowExtraField1;
                this.lblExtra5.Text = GV.CMOtherExtraField2;
                this.lblExtra5.Visible = GV.ShowExtraField2;
                this.txtExtra5.Visible = GV.ShowExtraField2;
                this.lblExtra6.Text = GV.CMOtherExtraField3;
                this.lblExtra6.Visible = GV.ShowExtraField3;
                this.txtExtra6.Visible = GV.ShowExtraField3;
                this.lblExtra7.Text = GV.CMOtherExtraField4;
                this.lblExtra7.Visible = GV.ShowExtraField4;
                this.txtExtra7.Visible = GV.ShowExtraField4;
                // With balance bifurcation on, the opening balance is entered as separate cash and
                // bank amounts. The grid's cash and bank columns follow the flag, while the single
                // amount box, cmbAmtudharjma and the amount column are locked or hidden and
                // btnAddOpeningAmt is shown.
                this.grdSearch.Columns["gcCash"].Visible = GV.BalancebiFurcation;
                this.grdSearch.Columns["gcBank"].Visible = GV.BalancebiFurcation;
                if (GV.BalancebiFurcation)
                {
                    btnAddOpeningAmt.Visible = true;
                    txtOpeningAmt.Enabled = false;
                    cmbAmtudharjma.Enabled = false;
                    grdSearch.Columns["gcAmount"].Visible = false;
                }
                if (GV.WithCatalogApplication)
                {
                    btnContact.Visible = true;
                    btnContact.Enabled = false;
                }
                // When opened from another screen to add or edit, the group is fixed to
                // AccountTypeID and locked, a new entry is started, and a passed-in account name
                // is prefilled. Save stays disabled when the first user-rights flag is false.
                if (OnTheFlyAdd || IsEdit)
                {

                    // Setting SelectedValue relies on FillComboBoxes having bound cmbGroup earlier
                    // in this handler.
                    cmbGroup.SelectedValue = Convert.ToInt32(AccountTypeID);
                    cmbGroup.Enabled = false;
                    btnAddNew_Click(null, null);
                    if (!ButtonUserRights[0])
                    {
                        btnSave.Enabled = false;
                    }
                    if (OnTheFlyAddAccountName != "")
                    {
                        txtName.Text = OnTheFlyAddAccountName;
                    }
                }
                // FillControls runs after the add-new setup above, so with OnTheFly set its values
                // land on top of whatever that setup left in the controls.
                if (OnTheFly)
                {
                    FillControls();
                }
                // SubType 2 hides the interest rate and its period combo even when the credit tab
                // is shown.
                if (GV.SubType == 2)
                {
                    lblRateOfInt.Visible = false;
                    txtRateOfInt.Visible = false;
                    lblRatePerSlash.Visible = false;
                    cmbRatePerOfInt.Visible = false;
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        private void SetWtDecimals()
        {

        }
        private void MakeDataTable()
        {

        }
        /// <summary>
        /// Toggles the cash and bank opening panel, then moves focus to the cash amount, even when
        /// the panel has just been hidden.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (pnlCashBank.Visible)
            {
                pnlCashBank.Visible = false;
            }
            else
            {
                pnlCashBank.Visible = true;
            }
            txtOpeningCashAmt.Focus();
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Opens the account group screen modally with IsAccLedger set.
        /// </summary>
        private void btnAddSubGroup_Click(object sender, EventArgs e)
        {
            frmAccountGroup obj = new frmAccountGroup();
            obj.IsAccLedger = true;
            obj.ShowDialog();
        }
        /// <summary>
        /// A No answer leaves the form and its edits untouched. Otherwise, on-the-fly state and
        /// OntheFlyAddRefType are cleared and the form closes when it was opened on the fly. In
        /// every case editing is switched off and AddEdit cleared.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            OnTheFlyAdd = false;
            // OnTheFlyAdd was cleared just above, so this branch is taken only when OnTheFly is
            // set.
            if (OnTheFlyAdd || OnTheFly)
            {
                OnTheFlyAdd = false;
                OnTheFly = false;
                OntheFlyAddRefType = 0;
                this.Close();

            }
            // Close does not leave the method, so these lines still run on a form that is closing.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;

        }
        /// <summary>
        /// Every input follows the same pattern: a light red background while focused and white
        /// again on leave, so the user can see which field is active.
        /// </summary>
        private void txtName_Enter(object sender, EventArgs e)
        {
            txtName.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// Title-cases the name through text_info and copies it into the nick name. A new record
        /// (ID 0) always has its nick name overwritten, so the two stay in step while typing. A
        /// saved record gets the nick name only when it is blank. Example: typing "city traders" on
        /// a new entry leaves both fields as "City Traders".
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            txtName.BackColor = Color.White;
            txtName.Text = text_info.ToTitleCase(txtName.Text);
            if (ID == 0)
            {
                txtNickName.Text = txtName.Text;
            }
            else
            {
                if (txtNickName.Text.Trim() == "")
                {
                    txtNickName.Text = txtName.Text;
                }
            }
        }
        private void cmbGroup_Enter(object sender, EventArgs e)
        {
            cmbGroup.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// Looks up the selected group in dtCustType. The price list and item-wise rate controls
        /// show only when the group's own AcTypeID or its UnderGroup is one of 33, 34, 42 or 44.
        /// Example: a row with AcTypeID 60 and UnderGroup 34 shows them. If no row matches, both
        /// values stay 0 and the controls are hidden.
        /// </summary>
        private void cmbGroup_Leave(object sender, EventArgs e)
        {
            cmbGroup.BackColor = Color.White;
            if (cmbGroup.SelectedIndex >= 0)
            {
                System.Data.DataView dv = new DataView(dtCustType);
                // The selected value is converted to a number before being quoted into the
                // RowFilter text, so only digits reach the filter expression.
                string strFilter = "(AcTypeID = '" + Convert.ToInt64(cmbGroup.SelectedValue) + "')";
                dv.RowFilter = strFilter;
                DataTable dtFilter = dv.ToTable();
                int TypeID = 0;
                int UnderGroup = 0;
                if (dtFilter.Rows.Count > 0)
                {
                    TypeID = (Convert.ToInt32(dtFilter.Rows[0]["AcTypeID"].ToString()));
                    UnderGroup = (Convert.ToInt32(dtFilter.Rows[0]["UnderGroup"].ToString()));
                }
                if (TypeID == 33 || TypeID == 34 || TypeID == 44 || TypeID == 42 || UnderGroup == 33 || UnderGroup == 34 || UnderGroup == 44 || UnderGroup == 42)
                {
                    lblSpecialRate.Visible = true;
                    lblPriceList.Visible = true;
                    cmbPriceList.Visible = true;
                    btnAddPriceList.Visible = true;
                    btnItemWiseRate.Visible = true;
                }
                else
                {
                    lblPriceList.Visible = false;
                    lblSpecialRate.Visible = false;
                    cmbPriceList.Visible = false;
                    btnAddPriceList.Visible = false;
                    btnItemWiseRate.Visible = false;
                }
            }
        }
        private void txtCode_Enter(object sender, EventArgs e)
        {
            txtCode.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtCode_Leave(object sender, EventArgs e)
        {
            txtCode.BackColor = Color.White;
        }
        private void txtNickName_Enter(object sender, EventArgs e)
        {
            // The text is read before the colour change and written back after it, so entering the
            // field leaves its content as it was.
            string nick = txtNickName.Text;
            txtNickName.BackColor = Color.FromArgb(255, 192, 192);
            txtNickName.Text = nick;
        }
        private void txtNickName_Leave(object sender, EventArgs e)
        {
            txtNickName.BackColor = Color.White;

        }
        private void txtOpeningAmt_Enter(object sender, EventArgs e)
        {
            txtOpeningAmt.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// The total is recalculated and the amount formatted to 2 decimals. Without bifurcation,
        /// the amount is then mirrored into the cash box so the cash figure carries the whole
        /// opening balance. The total is recalculated and formatted again so it reflects the copied
        /// value. Example: entering 1500 with bifurcation off leaves both boxes holding the same
        /// formatted 1500 before the second total runs.
        /// </summary>
        private void txtOpeningAmt_Leave(object sender, EventArgs e)
        {
            CalculateTotalOpening();
            // sender is cast to TextBox, so this handler must only be wired to a TextBox; an
            // invalid cast would throw in the event.
            TextBox tETextBox = (TextBox)sender;
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
            this.txtOpeningAmt.BackColor = Color.White;
            if (!GV.BalancebiFurcation)
            {
                txtOpeningCashAmt.Text = txtOpeningAmt.Text;
            }
            CalculateTotalOpening();
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void txtOpningCashAmt_Enter(object sender, EventArgs e)
        {
            txtOpeningCashAmt.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// The total is recalculated before this box is reformatted, so it is worked from the text
        /// as typed; the bank handler below follows the same order.
        /// </summary>
        private void txtOpningCashAmt_Leave(object sender, EventArgs e)
        {
            txtOpeningCashAmt.BackColor = Color.White;
            CalculateTotalOpening();
            TextBox tETextBox = (TextBox)sender;
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void txtOpeningBankAmt_Enter(object sender, EventArgs e)
        {
            txtOpeningBankAmt.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtOpeningBankAmt_Leave(object sender, EventArgs e)
        {
            txtOpeningBankAmt.BackColor = Color.White;
            CalculateTotalOpening();
            TextBox tETextBox = (TextBox)sender;
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void txtContactPerson_Enter(object sender, EventArgs e)
        {
            this.txtContactPerson.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// Contact names, addresses, remarks and the extra fields are all title-cased on leave,
        /// just as the party name is.
        /// </summary>
        private void txtContactPerson_Leave(object sender, EventArgs e)
        {
            this.txtContactPerson.BackColor = Color.White;
            this.txtContactPerson.Text = text_info.ToTitleCase(txtContactPerson.Text);
        }
        private void txtMobile_Enter(object sender, EventArgs e)
        {
            this.txtMobile.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtMobile_Leave(object sender, EventArgs e)
        {
            this.txtMobile.BackColor = Color.White;
        }
        private void txtPhone_Enter(object sender, EventArgs e)
        {
            this.txtPhone.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtPhone_Leave(object sender, EventArgs e)
        {
            this.txtPhone.BackColor = Color.White;
        }
        private void txtCreditLimit_Enter(object sender, EventArgs e)
        {
            this.txtCreditLimit.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtCreditLimit_Leave(object sender, EventArgs e)
        {
            this.txtCreditLimit.BackColor = Color.White;
        }
        private void txtCreditDays_Enter(object sender, EventArgs e)
        {
            this.txtCreditDays.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtCreditDays_Leave(object sender, EventArgs e)
        {
            this.txtCreditDays.BackColor = Color.White;
        }
        private void txtRateOfInt_Leave(object sender, EventArgs e)
        {
            this.txtRateOfInt.BackColor = Color.White;
        }
        private void txtRateOfInt_Enter(object sender, EventArgs e)
        {
            this.txtRateOfInt.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void cmbRatePerOfInt_Leave(object sender, EventArgs e)
        {
            this.cmbRatePerOfInt.BackColor = Color.White;
        }
        private void cmbRatePerOfInt_Enter(object sender, EventArgs e)
        {
            this.cmbRatePerOfInt.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtAddress1_Leave(object sender, EventArgs e)
        {
            this.txtAddress1.BackColor = Color.White;
            this.txtAddress1.Text = text_info.ToTitleCase(txtAddress1.Text);
        }
        private void txtAddress1_Enter(object sender, EventArgs e)
        {
            this.txtAddress1.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtAddress2_Leave(object sender, EventArgs e)
        {
            this.txtAddress2.BackColor = Color.White;
            this.txtAddress2.Text = text_info.ToTitleCase(txtAddress2.Text);
        }
        private void txtAddress2_Enter(object sender, EventArgs e)
        {
            this.txtAddress2.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtAddress3_Enter(object sender, EventArgs e)
        {
            this.txtAddress3.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtAddress3_Leave(object sender, EventArgs e)
        {
            this.txtAddress3.BackColor = Color.White;
            this.txtAddress3.Text = text_info.ToTitleCase(txtAddress3.Text);
        }
        private void cmbCity_Leave(object sender, EventArgs e)
        {
            this.cmbCity.BackColor = Color.White;
        }
        private void cmbCity_Enter(object sender, EventArgs e)
        {
            this.cmbCity.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtPin_Enter(object sender, EventArgs e)
        {
            this.txtPin.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtPin_Leave(object sender, EventArgs e)
        {
            this.txtPin.BackColor = Color.White;
        }
        private void cmbState_Leave(object sender, EventArgs e)
        {
            this.cmbState.BackColor = Color.White;
        }
        private void cmbState_Enter(object sender, EventArgs e)
        {
            this.cmbState.BackColor = Color.FromArgb(255, 192, 192);
        }
        /// <summary>
        /// Fills PAN from the GSTIN only while PAN is empty, so a typed PAN is never overwritten.
        /// Substring(2, 10) skips the two leading characters and takes the next ten, which is where
        /// a GSTIN carries the PAN. Requiring a length of at least 12 keeps the substring in range.
        /// Example: a 15-character GSTIN yields characters 3 to 12 and drops the last three.
        /// </summary>
        private void txtGSTIN_Leave(object sender, EventArgs e)
        {
            this.txtGSTIN.BackColor = Color.White;
            if (string.IsNullOrEmpty(this.txtPAN.Text))
            {
                if (this.txtGSTIN.Text.Length >= 12)
                {
                    this.txtPAN.Text = this.txtGSTIN.Text.Substring(2, 10);
                }
            }
        }
        private void txtGSTIN_Enter(object sender, EventArgs e)
        {
            this.txtGSTIN.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtPAN_Enter(object sender, EventArgs e)
        {
            this.txtPAN.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtPAN_Leave(object sender, EventArgs e)
        {
            this.txtPAN.BackColor = Color.White;
        }
        /// <summary>
        /// Picks the TDS account from the dtTdsType row whose TDSID matches the selected type,
        /// using that row's first column as the value for cmbTdsAc.
        /// </summary>
        private void cmbTdsType_Leave(object sender, EventArgs e)
        {
            this.cmbTdsType.BackColor = Color.White;
            if (cmbTdsType.SelectedIndex >= 0)
            {
                System.Data.DataView dv = new DataView(dtTdsType);
                string strFilter = "(TDSID = '" + Convert.ToInt64(cmbTdsType.SelectedValue) + "')";
                dv.RowFilter = strFilter;
                DataTable dtFilter = dv.ToTable();
                // Rows[0] is read without a count check, so the selected TDSID must be present in
                // dtTdsType or this line throws.
                cmbTdsAc.SelectedValue = Convert.ToInt64(dtFilter.Rows[0][0]);
            }
        }
        private void cmbTdsType_Enter(object sender, EventArgs e)
        {
            this.cmbTdsType.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtTdsPercent_Enter(object sender, EventArgs e)
        {
            this.txtTdsPercent.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtTdsPercent_Leave(object sender, EventArgs e)
        {
            this.txtTdsPercent.BackColor = Color.White;
            TextBox tETextBox = (TextBox)sender;
            // Percentages, discounts and parcel rates are all passed through
            // NumChecking.GetFormattedValue with 2 as the decimals argument when focus leaves
            // them.
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void cmbxTdsAc_Leave(object sender, EventArgs e)
        {
            this.cmbTdsAc.BackColor = Color.White;
        }
        private void cmbxTdsAc_Enter(object sender, EventArgs e)
        {
            this.cmbTdsAc.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra1_Leave(object sender, EventArgs e)
        {
            this.txtExtra1.BackColor = Color.White;
            this.txtExtra1.Text = text_info.ToTitleCase(txtExtra1.Text);
        }
        private void txtExtra1_Enter(object sender, EventArgs e)
        {
            this.txtExtra1.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra2_Leave(object sender, EventArgs e)
        {
            this.txtExtra2.BackColor = Color.White;
            this.txtExtra2.Text = text_info.ToTitleCase(txtExtra2.Text);
        }
        private void txtExtra2_Enter(object sender, EventArgs e)
        {
            this.txtExtra2.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra3_Enter(object sender, EventArgs e)
        {
            this.txtExtra3.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra3_Leave(object sender, EventArgs e)
        {
            this.txtExtra3.BackColor = Color.White;
            this.txtExtra3.Text = text_info.ToTitleCase(txtExtra3.Text);
        }
        private void txtRemarks_Enter(object sender, EventArgs e)
        {
            string nick = txtRemarks.Text;
            txtRemarks.BackColor = Color.FromArgb(255, 192, 192);
            txtRemarks.Text = nick;
        }
        private void txtRemarks_Leave(object sender, EventArgs e)
        {
            string nick = txtRemarks.Text;
            txtRemarks.BackColor = Color.White;
            txtRemarks.Text = nick;
            txtRemarks.Text = text_info.ToTitleCase(txtRemarks.Text);
        }
        private void txtDiscount_Enter(object sender, EventArgs e)
        {
            this.txtDiscount.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtDiscount_Leave(object sender, EventArgs e)
        {
            this.txtDiscount.BackColor = Color.White;
            TextBox tETextBox = (TextBox)sender;
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void cmbPriceList_Leave(object sender, EventArgs e)
        {
            this.cmbPriceList.BackColor = Color.White;
        }
        private void cmbPriceList_Enter(object sender, EventArgs e)
        {
            this.cmbPriceList.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
        }
        private void txtItemName_Leave(object sender, EventArgs e)
        {
        }
        private void txtItemName_Enter(object sender, EventArgs e)
        {

        }
        private void cmbCategory_Enter(object sender, EventArgs e)
        {

        }
        private void cmbTransporter_Enter(object sender, EventArgs e)
        {
            this.cmbTransporter.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void cmbTransporter_Leave(object sender, EventArgs e)
        {
            this.cmbTransporter.BackColor = Color.White;
        }
        private void txtParcelRate_Enter(object sender, EventArgs e)
        {
            this.txtParcelRate.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtParcelRate_Leave(object sender, EventArgs e)
        {
            this.txtParcelRate.BackColor = Color.White;
            TextBox tETextBox = (TextBox)sender;
            tETextBox.Text = NumChecking.GetFormattedValue(tETextBox.Text, 2);
        }
        private void cmbPerParcelRate_Leave(object sender, EventArgs e)
        {
            this.cmbParcelRatePer.BackColor = Color.White;
        }
        private void cmbPerParcelRate_Enter(object sender, EventArgs e)
        {
            this.cmbParcelRatePer.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra4_Enter(object sender, EventArgs e)
        {
            this.txtExtra4.BackColor = Color.FromArgb(255, 192, 192);
        }
        private void txtExtra4_Leave(object sender, EventArgs e)
        {
            this.txtExtra4.BackColor = Color.White;
            this.txtExtra4.Text = text_info.ToTitleCase(txtExtra4.Text);
        }

        private void txtExtra5_Enter(object sender, EventArgs e)
        {
            this.txtExtra5.BackColor = Color.FromArgb(255, 192, 192);

        }

        private void txtExtra5_Leave(object sender, EventArgs e)
        {
            this.txtExtra5.BackColor = Color.White;
            this.txtExtra5.Text = text_info.ToTitleCase(txtExtra5.Text);
        }

        private void txtExtra6_Leave(object sender, EventArgs e)
        {
            this.txtExtra6.BackColor = Color.White;
            this.txtExtra6.Text = text_info.ToTitleCase(txtExtra6.Text);
        }

        private void txtExtra6_Enter(object sender, EventArgs e)
        {
            this.txtExtra6.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void txtExtra7_Leave(object sender, EventArgs e)
        {
            this.txtExtra7.BackColor = Color.White;
            this.txtExtra7.Text = text_info.ToTitleCase(txtExtra7.Text);
        }

        private void txtExtra7_Enter(object sender, EventArgs e)
        {
            this.txtExtra7.BackColor = Color.FromArgb(255, 192, 192);
        }

        /// <summary>
        /// Several Focus calls run in turn, and the last one wins. SubType 5 with AcTypeID 3 lands
        /// on chkProcess. Otherwise focus goes to txtName when adding on the fly, or to
        /// txtNickName, and the earlier cmbGroup focus is replaced. This runs on every activation,
        /// so switching back to the form moves focus again.
        /// </summary>
        private void frmContactMaster_Activated(object sender, EventArgs e)
        {
            if (OnTheFlyAdd)
            {
                txtName.Focus();
            }
            else
            {
                cmbGroup.Focus();
            }
            if (GV.SubType == 5 && AcTypeID == 3)
            {
                this.chkProcess.Focus();
            }
            else
            {
                if (OnTheFlyAdd)
                {
                    txtName.Focus();
                }
                else
                {
                    txtNickName.Focus();
                }
            }
        }
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Checks run in order and stop at the first failure, which shows an error, focuses a field
        /// and returns false; true means every check passed. Group comes first, then the code,
        /// name, nick name and mobile checks.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbGroup.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Under Group From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbGroup.Focus();
                return false;
            }
            // The three code checks apply only when the group value is 33, GV.SuppCodeCompulsory
            // is set and txtCode is visible. Together they require a code that is not blank, is
            // exactly three characters long and is not already used. Example: "AB" passes the
            // blank check and stops at the length check.
            if (txtCode.Text.Trim() == "" && (Convert.ToInt32(cmbGroup.SelectedValue) == 33) && GV.SuppCodeCompulsory)
            {
                if (txtCode.Visible)
                {
                    MessageBox.Show("Please Enter Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCode.Focus();
                    return false;
                }
            }
            if (txtCode.Text.Length != 3 && (Convert.ToInt32(cmbGroup.SelectedValue) == 33) && GV.SuppCodeCompulsory)
            {
                if (txtCode.Visible)
                {
                    MessageBox.Show("Please Enter Must Be 3 Character In Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtCode.Focus();
                    return false;
                }
            }
            // IsDuplicateCode is the left operand, so its lookup runs on every validation before
            // the group and setting are tested.
            if (IsDuplicateCode() && (Convert.ToInt32(cmbGroup.SelectedValue) == 33) && GV.SuppCodeCompulsory)
            {
                if (txtCode.Visible)
                {
                    MessageBox.Show("Code Is Already Exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtName.Focus();
                    return false;
                }
            }
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterName, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            // The name and the nick name each go through their own duplicate lookup, and the same
            // message is shown when either one finds a match.
            if (IsDuplicateName() == true)
            {
                MessageBox.Show(ContactNameIsAlreadyExists, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }
            if (IsDuplicateNickName() == true)
            {
                MessageBox.Show(ContactNameIsAlreadyExists, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNickName.Focus();
                return false;
            }
            // Mobile numbers are required to be unique only when the catalog application is
            // enabled.
            if(GV.WithCatalogApplication)
            { 
            if (IsDuplicateMobileNumber())
                {
                    MessageBox.Show("Mobile Number is already exists", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtMobile.Focus();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Each duplicate helper passes the table, column and trimmed value, together with the
        /// CustID key column and the current ID, and scopes the lookup by CompID to GV.CompanyID.
        /// ID is 0 for a party that has not been saved.
        /// </summary>
        private bool IsDuplicateNickName()
        {
            CommonFunctions objCommFunc = new CommonFunctions();
            return (txtNickName.Text.Trim() != "" && objCommFunc.CheckDuplicate("Customer", "AccountNickName", txtNickName.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID));
        }
        private bool IsDuplicateName()
        {
            CommonFunctions objCommFunc = new CommonFunctions();
            return (objCommFunc.CheckDuplicate("Customer", "CustName", txtName.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID));
        }
        private bool IsDuplicateCode()
        {
            CommonFunctions objCommFunc = new CommonFunctions();
            return (objCommFunc.CheckDuplicate("Customer", "Code", txtCode.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID));
        }
        private bool IsDuplicateMobileNumber()
        {
            CommonFunctions objCommFunc = new CommonFunctions();
            return (objCommFunc.CheckDuplicate("Customer", "Mobile", txtMobile.Text.Trim(), "CustID", ID, "CompID", GV.CompanyID));
        }
        /// <summary>
        /// A failed validation ends here after its own message. After SaveData, the shared GV
        /// change flags are set, and RefreshGrid and GM.RefreshInitialTable reload the list here
        /// and the shared table. An exception from any step is shown in a message box, and the
        /// cursor is reset in finally.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    GV.IsChangeKarigar = true;
                    GV.IsChangeContact = true;
                    AddEdit = false;
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    RefreshGrid();
                    // Only the first flag passed to RefreshInitialTable is true, so only that part
                    // of the shared initial data is reloaded after a save.
                    GM.RefreshInitialTable(true, false, false, false, false, false);
                    // When opened on the fly, the form closes right after the save and returns
                    // before the button and editing updates below.
                    if (OnTheFly)
                    {
                        if (OnTheFlyAdd || OnTheFly)
                        {
                            OnTheFlyAdd = false;
                            OnTheFly = false;
                            Close();
                        }
                        return;
                    }
                    // btnContact becomes usable only after a save, and only with the catalog
                    // application; otherwise it is hidden.
                    if (GV.WithCatalogApplication)
                    {
                        btnContact.Visible = true;
                        btnContact.Enabled = true;
                    }
                    else
                    {
                        btnContact.Visible = false;
                    }

                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    // AddNew stays disabled when the first user-rights flag is false, matching the
                    // Save check in the load handler; focus then returns to it so the next entry
                    // can start.
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    btnAddNew.Focus();
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
