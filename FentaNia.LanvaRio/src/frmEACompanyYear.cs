/*
 * Lets staff create and edit company financial-year records and browse them in a collapsible
 * search grid. A new record starts on 1 April and ends one day short of a year later. Leaving the
 * date pickers derives the four-digit start year and a two-digit suffix. Save runs ValidateData
 * (company, date order, one-year span, label, duplicate) and then SaveData, which sends the fields
 * through CompanyYear and keeps the returned key in ID. The grid either loads a record into the
 * editor through FillControls or, on its status column, flips the active flag; each action is
 * gated by ButtonUserRights, filled once at load.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;

using CrystalDecisions.Shared;

namespace FentaNia.LanvaRio
{
    public partial class frmEACompanyYear : Form
    {
        /// <summary>
        /// Shared lookup object; FillControls reads a single record through it by the current ID.
        /// </summary>
        private CompanyYear objCY = new CompanyYear();
        private bool AddEdit = false;
        /// <summary>
        /// Key of the record in the editor; 0 means a new record, which is what lets
        /// IsDuplicateItem run its check.
        /// </summary>
        private int ID = 0;
        private bool clearingText = false;
        /// <summary>
        /// Four rights flags copied from the page rights at load. Index 0 gates enabling Save for
        /// new records, index 1 gates editing and activating, and index 2 gates deactivating.
        /// </summary>
        private bool[] ButtonUserRights = new Boolean[4];
        public bool IsAccLedger;
        /// <summary>
        /// Company preselected on the editor when the form opens with OnTheFly set.
        /// </summary>
        public int CompID = 0;

        public bool OnTheFly; //Used when new Company Year is defined on the fly
        public frmEACompanyYear()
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
            // Leaves edit mode; the rights array is passed so the helper can decide which buttons
            // come back on.
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            // In the on-the-fly flow there is no browsing to return to, so cancelling closes the
            // form.
            if (OnTheFly)
            {
                this.Close();
            }
        }

        private void frmEACompanyYearMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same page-rights lookup feeds both the background setup and
                // EnableDisableButtons, so ButtonUserRights matches what the helper was given.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Company Year Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 123), GV.LanguageID);
                EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 123)));
                // Combos must be filled before any SelectedValue is assigned below, or those
                // assignments find no matching item.
                FillComboBoxes();
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                // KeyPreview routes keystrokes to the form's KeyDown and KeyPress handlers before
                // the focused control sees them, which the shortcut handling depends on.
                this.KeyPreview = true;
                if (OnTheFly)
                {
                    // Opens a blank record and runs the end-date check once so the year label and
                    // suffix are filled from the default dates before the caller's company is
                    // applied.
                    btnAddNew_Click(null, null);
                    dtpEndDate_Leave(null, null);
                    cmbCompanyName.SelectedValue = CompID;
                }
                // Runs after the on-the-fly block, so for any user type other than 1 the session's
                // company replaces CompID and both company combos are locked.
                if (GV.UserType != 1)
                {
                    cmbCompanyName.SelectedValue = GV.CompanyID;
                    cmbCompanyName.Enabled = false;
                    cmbCompanyNameSearch.SelectedValue = GV.CompanyID;
                    cmbCompanyNameSearch.Enabled = false;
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

        private void cmbAutoFill_KeyUp(object sender, KeyEventArgs e)
        {
            // Blank text is skipped so clearing the box does not trigger autocomplete.
            if (((ComboBox)sender).Text.Trim() != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies by the length of the incoming array, so it must hold no more than four
            // entries or indexing ButtonUserRights throws.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The status column is bound to IsActive; its raw value is swapped for an image at
            // display time. Any value whose text is not "true", such as "False", gets the inactive
            // image, while null is left as is.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.ActiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // Non-empty typed text must match a list item; otherwise focus is sent back so the
            // user cannot leave with free text.
            if (((ComboBox)sender).Text != "")
            {
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the editor panel so the mandatory-field marks are redrawn
            // each time.
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private bool IsDuplicate()
        {
            return false;
        }

        private void SaveData()
        {
            CompanyYear objBO = new CompanyYear();
            // ID 0 asks for a new record; any other value targets the record loaded by
            // FillControls.
            objBO.CompYearID = ID;
            objBO.CompanyID = Convert.ToInt32(cmbCompanyName.SelectedValue);
            objBO.FinYear = txtFinancialYear.Text.Trim();
            objBO.FinYearStartDate = dtpFinStartDate.Value;
            objBO.FinYearEndDate = dtpEndDate.Value;
            objBO.IsActive = chkIsActive.Checked;

            // The returned key replaces ID, so a second Save without Add New goes out with that
            // key and IsDuplicateItem no longer checks.
            ID = objBO.SaveEACompanyYear();
        }

        private void FillControls()
        {
            DataTable dt = new DataTable();
            // Expects at least one row; an unknown ID makes Rows[0] throw, which the calling
            // handler catches and shows.
            dt = objCY.GetCompanyYearByID(ID);
            cmbCompanyName.SelectedValue = Convert.ToInt32(dt.Rows[0]["CompanyID"]);
            dtpFinStartDate.Value = Convert.ToDateTime(dt.Rows[0]["FinYearStartDate"]);
            dtpEndDate.Value = Convert.ToDateTime(dt.Rows[0]["FinYearEndDate"]);
            // The year label is not read from the row. Running the end-date check rebuilds it and
            // the suffix from the loaded dates.
            dtpEndDate_Leave(null, null);
            chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
        }

        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCompanyName, (new Company()).GetCompanyNamesBySubType(0),
                     true, "CompName", "CompID");
            // Both company combos are refilled from the same company list, so the search filter
            // and the editor offer the same companies.
            RefreshCombo();
        }
        private void RefreshCombo()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbCompanyNameSearch, (new Company()).GetCompanyNamesBySubType(0),
            true, "CompName", "CompID");
        }

        private bool ValidateData()
        {
            // Checks run in a fixed order and stop at the first failure, which shows a message,
            // focuses the offending control and returns false. The duplicate lookup therefore only
            // happens once the dates and label have passed.
            if (this.cmbCompanyName.SelectedIndex < 0)
            {
                System.Windows.Forms.MessageBox.Show("Please Select Company From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.cmbCompanyName.Focus();
                return false;
            }
            else if (this.dtpEndDate.Value.Date < this.dtpFinStartDate.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("End date can not be less then start date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtpEndDate.Focus();
                return false;
            }
            else if (!CompanyYear.IsOneYearDateSpan(this.dtpFinStartDate.Value, this.dtpEndDate.Value))
            {
                System.Windows.Forms.MessageBox.Show("Financial Year time period should be of one year", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtpEndDate.Focus();
                return false;
            }
            else if (this.txtFinancialYear.Text.Trim() == string.Empty)
            {
                System.Windows.Forms.MessageBox.Show("Please Enter FinancialYear", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtFinancialYear.Focus();
                return false;
            }
            else if (IsDuplicateItem())
            {
                MessageBox.Show("Financial Year Already Exist!", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtFinancialYear.Focus();
                return false;
            }
            return true;
        }

        private Boolean IsDuplicateItem()
        {
            // Only new records (ID 0) are checked; an edit never reports a duplicate.
            if (ID == 0)
            {
                CommonFunctions objCF = new CommonFunctions();
                // The trimmed label, the record key and the selected company are passed so the
                // lookup compares labels within that one company.
                return objCF.CheckDuplicate("tblCompanyYear", "FinYear", txtFinancialYear.Text.Trim(), "CompYearID",
                ID, "CompanyID", Convert.ToInt32(cmbCompanyName.SelectedValue), "1=1");
            }
            else
            {
                return false;
            }
        }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            CompanyYear objSEO = new CompanyYear();
            // With nothing selected the company filter becomes 0.
            int compTypeIndex = this.cmbCompanyNameSearch.SelectedIndex < 0 ? 0 : Convert.ToInt32(this.cmbCompanyNameSearch.SelectedValue);
            // Maps the status combo to the search code. "Active" (index 0) sends 1, "Inactive"
            // (index 1) sends 0, and "All" or no selection sends 2.
            dt = objSEO.GetCompanyYearForSearch(compTypeIndex,
                cmbStatusSearch.SelectedIndex == 0 ? 1 : cmbStatusSearch.SelectedIndex == 1 ? 0 : 2);
            grdSearch.DataSource = dt;
        }

        private void frmEACompanyYear_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 27 is Escape. In edit mode it cancels the edit; otherwise it closes the form
            // if Exit is enabled.
            if (e.KeyChar == 27 && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == 27 && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter moves focus forward in tab order instead of reaching the focused control.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private void frmEACompanyYear_KeyDown(object sender, KeyEventArgs e)
        {
            // The enabled buttons decide the shortcut set. With Exit enabled the form is browsing
            // (Alt+A, Alt+F, F3, Esc, Enter). With Cancel enabled it is editing (Alt+S, Alt+C,
            // Esc, Enter).
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                    grdSearch.Focus();
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts focus on the filter combo when the grid
                    // has no current row, or on the grid when it has one.
                    if (grdSearch.CurrentRow == null)
                    {
                        cmbCompanyNameSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    e.SuppressKeyPress = true;
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == System.Windows.Forms.Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                    e.SuppressKeyPress = true;
                }
            }
            else if (btnAddNew.Enabled == false && btnSave.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                this.ID = 0;
                this.chkIsActive.Checked = true;

                FillComboBoxes();
                // A DateTime left at its default has year 1, so an unset session start falls back
                // to the current year.
                int cYear = GV.FinStartDate.Year;
                if (cYear == 1)
                {
                    cYear = DateTime.Today.Year;
                }
                // The default period starts on 1 April of that year and ends the day before the
                // same date a year later, giving 31 March of the next year.
                this.dtpFinStartDate.Value = new DateTime(cYear, 4, 1);
                this.dtpEndDate.Value = dtpFinStartDate.Value.AddYears(1).AddDays(-1);

                if (GV.UserType != 1)
                {
                    cmbCompanyName.SelectedValue = GV.CompanyID;
                    cmbCompanyName.Enabled = false;
                    cmbCompanyNameSearch.SelectedValue = GV.CompanyID;
                    cmbCompanyNameSearch.Enabled = false;
                }

                this.dtpFinStartDate.Focus();
                // Save is re-enabled only with the right at index 0, whatever EnableEditing set.
                if (ButtonUserRights[0] == true)
                {
                    btnSave.Enabled = true;
                }
                AddEdit = false;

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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Nothing is saved unless every check in ValidateData passes; any exception from
                // the save is shown and edit mode stays on.
                if (ValidateData())
                {
                    String saveString = string.Empty;
                    SaveData();
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record saved successfully", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AddEdit = false;
                    // Without the right at index 0, Add New stays off after saving even if
                    // EnableEditing turned it back on.
                    if (ButtonUserRights[0] == false)
                    {
                        this.btnAddNew.Enabled = false;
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            if ((sender.GetType().ToString() == "System.Windows.Forms.Button"))
            {
                if ((((Button)sender).Name == "btnSearch"))
                {
                    if (cmbCompanyNameSearch.Text.Trim() == string.Empty)
                    {
                    }
                }
            }
            // Reloads the grid from the current filters, then selects and focuses the first row so
            // keyboard navigation can start at once.
            RefreshGrid();
            if (grdSearch.Rows.Count > 0)
            {
                grdSearch.Rows[0].Selected = true;
                grdSearch.Focus();
            }
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // RowIndex below 0 is the header row, which is ignored.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // Double-clicking the status column flips the record's active flag and
                        // re-runs the search so the grid shows the new state.
                        ActiveDeactive(Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value));
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        // Any other column loads the record into the editor and collapses the
                        // search panel. Save stays disabled without the right at index 1.
                        FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        AddEdit = false;
                        pnlSearch.Collapse = true;
                        FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false)
                        {
                            btnSave.Enabled = false;
                        }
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

        private void ActiveDeactive(Boolean IsActive)
        {
            // The current flag decides the action: deactivating needs the right at index 2 and
            // activating needs index 1. Without the right, or if the user answers No, nothing
            // happens.
            if (IsActive == true)
            {
                if (ButtonUserRights[2] == true)
                {
                    if ((MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcCompanyYear"].Value + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        CommonFunctions objCom = new CommonFunctions();
                        objCom.ActivateDeactivateRecord(false, "tblCompanyYear", "CompYearID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                    }
                }
            }
            else
            {
                if (ButtonUserRights[1] == true)
                {
                    if ((MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcCompanyYear"].Value + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes))
                    {
                        CommonFunctions objCom = new CommonFunctions();
                        objCom.ActivateDeactivateRecord(true, "tblCompanyYear", "CompYearID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()));
                    }
                }
            }
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "AddNew(Alt+A)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Escape)");
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void dtpFinStartDate_ValueChanged(object sender, EventArgs e)
        {
        }

        private void dtpFinStartDate_Leave(object sender, EventArgs e)
        {
            SetDefaultCompanyYear();
        }

        private void SetDefaultCompanyYear()
        {
            // Sets the label to the start year and the suffix to the last two digits of the
            // following year. The end date is moved to one day before the next anniversary of the
            // start, so with Y as the start year the suffix is the last two digits of Y+1.
            txtFinancialYear.Text = dtpFinStartDate.Value.Year.ToString();
            int cYear = Convert.ToInt32(txtFinancialYear.Text.Trim()) + 1;
            txtFYSuffix.Text = cYear.ToString().Substring(2);
            dtpEndDate.Value = dtpFinStartDate.Value.AddYears(1).AddDays(-1);
        }

        private void dtpEndDate_Leave(object sender, EventArgs e)
        {
            // Repeats the first two date checks of ValidateData so a bad end date is reported on
            // leaving the picker rather than only at Save.
            if (this.dtpEndDate.Value.Date < this.dtpFinStartDate.Value.Date)
            {
                System.Windows.Forms.MessageBox.Show("End date can not be less then start date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtpEndDate.Focus();
            }
            else if (!CompanyYear.IsOneYearDateSpan(this.dtpFinStartDate.Value, this.dtpEndDate.Value))
            {
                System.Windows.Forms.MessageBox.Show("Financial Year time period should be of one year", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.dtpEndDate.Focus();
            }
            else
            {
                txtFinancialYear.Text = dtpFinStartDate.Value.Year.ToString();
                // Validates the new label and sets a provisional suffix; the next line then
                // replaces the suffix with the last two digits of the end date's year.
                txtFinancialYear_Leave(null, null);
                txtFYSuffix.Text = dtpEndDate.Value.Year.ToString().Substring(2);
            }
        }

        private void txtFinancialYear_Leave(object sender, EventArgs e)
        {
            // Nothing runs while clearingText is set.
            if (!clearingText)
            {
                String errMsg = String.Empty;
                int enteredYear = -1;
                Boolean valid = true;
                if (txtFinancialYear.Text == "")
                {
                    errMsg = "Please enter the financial year";
                    valid = false;
                }
                else if (txtFinancialYear.Text.Trim() != "")
                {
                    if (!FentaNiaLib.Utilities.NumChecking.IsWholeNumber(txtFinancialYear.Text))
                    {
                        errMsg = "Please enter the financial year in number formatonly";
                        valid = false;
                    }
                    else
                    {
                        // The stored value is the year after the label; its last two digits become
                        // the suffix.
                        enteredYear = Convert.ToInt32(txtFinancialYear.Text.Trim()) + 1;
                        if (enteredYear < 1900 || enteredYear > 2099)
                        {
                            errMsg = "Invalid Year";
                            valid = false;
                        }
                    }
                }
                if (valid == false)
                {
                    System.Windows.Forms.MessageBox.Show(errMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtFYSuffix.Clear();
                    txtFinancialYear.Focus();
                    return;
                }
                // Reached when the text is only spaces, because neither branch above assigned
                // enteredYear.
                if (enteredYear == -1)
                {
                    System.Windows.Forms.MessageBox.Show(errMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtFYSuffix.Clear();
                    txtFinancialYear.Focus();
                    return;
                }
                // Substring(2) keeps the last two digits of the four-digit year.
                txtFYSuffix.Text = enteredYear.ToString().Substring(2);
            }
        }

        private void txtFYSuffix_TextChanged(object sender, EventArgs e)
        {

        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter opens the current row for editing only with the right at index 1.
                if (grdSearch.CurrentRow != null && ButtonUserRights[1] == true)
                {
                    FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                    ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                    FillControls();
                    AddEdit = false;
                    pnlSearch.Collapse = true;
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (ButtonUserRights[1] == false)
                    {
                        btnSave.Enabled = false;
                    }
                }
                // Suppressing the key stops the grid from also moving to the next row on Enter.
                e.SuppressKeyPress = true;
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Tabbing out of Search lands on the results grid.
            grdSearch.Focus();
        }
    }
}
