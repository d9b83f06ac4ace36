/*
 * Runs the company-process setup screen. On load, the form is sized to the primary screen's
 * working area, page 64's rights are applied, the process, input, scrap and company lists are
 * filled, and the selected company's process rows are bound to the grid through dtDetails.
 * btnAddNew_Click puts the screen in add mode: it clears the panel, rebinds dtDetails for the
 * current company, and adds readable names to each row's input text for the negative pseudo input
 * IDs. SaveData reads the dtDetails rows back into CompanyProcess objects and saves them as one
 * list for the chosen company.
 */
using FentaNia.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanyProcess : Form
    {
        /// <summary>
        /// Four rights flags, copied in by EnableDisableButtons and passed to each
        /// FormNavigation.EnableEditing call; until the load handler fills them they are all false.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        public frmCompanyProcess()
        {
            InitializeComponent();
        }
        private void imgMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Only an explicit No stops the cancel. Any other answer turns editing off, and when
            // the form was opened on the fly it also closes it.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
            {
                try
                {
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally { Cursor = Cursors.Default; }
                if (OnTheFly)
                {
                    this.Close();
                }
            }
        }
        private void frmCompanyProcessMgmt_Load(object sender, System.EventArgs e)
        {
            // The wait cursor stays on until the finally block resets it, whether loading succeeds
            // or fails.
            Cursor = Cursors.WaitCursor;
            try
            {
                this.Width = Screen.PrimaryScreen.WorkingArea.Width;
                this.Height = Screen.PrimaryScreen.WorkingArea.Height;
                FormBgSettings.SetBg(this, "Company Process", UserMgmt.GetUserRightsforPage(GV.UserRights, 64), GV.LanguageID);
                // Unless SetBg changed the size, the form is exactly as wide and high as the
                // working area, so both offsets are zero; for example (1366 - 1366) / 2 = 0.
                this.Location = new Point((Screen.PrimaryScreen.WorkingArea.Width - this.Width) / 2, (Screen.PrimaryScreen.WorkingArea.Height - this.Height) / 2);
                // The rights for page 64 are turned into boolean flags and copied into
                // ButtonUserRights before any EnableEditing call reads them.
                this.EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 64)));

                // The panel stretches to 20 pixels short of the form's right edge, and btnSave is
                // placed one button width plus 20 pixels left of btnExit.
                pnlMain.Width = this.Right - 20;
                btnSave.Left = btnExit.Left - btnExit.Width - 20;

                // The lists must be filled before SelectedValue is assigned; otherwise no item can
                // match GV.CompanyID.
                FillComboBoxes();
                cmbCompanyName.SelectedValue = GV.CompanyID;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // With no company selected, SelectedIndex is -1, so the string "-1" is converted
                // and passed; otherwise the selected company's value is converted.
                dtDetails = new CompanyProcess().GetCompanyProcessByID(Convert.ToInt32(cmbCompanyName.SelectedIndex < 0 ? "-1" : cmbCompanyName.SelectedValue));
                grdDetails.DataSource = dtDetails;
                // The add handler is reused with null arguments to enter add mode, and it rebinds
                // dtDetails and the grid itself.
                btnAddNew_Click(null, null);
                GridViewRowColor();
                // A caller that opens the form on the fly sets CompID first; here it is selected
                // and the leave handler runs so the screen follows that company.
                if (OnTheFly)
                {
                    cmbCompanyName.SelectedValue = CompID;
                    cmbCompanyID_Leave(null, null);
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Default; }
        }
        /// <summary>
        /// Copies the flags position by position; a source longer than four throws, and a shorter
        /// one leaves the remaining flags as they were.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void ComboSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Empty text skips autocomplete, so clearing the box with the keyboard does not jump
            // to an item.
            if (((ComboBox)sender).Text == "")
                return;
            ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        private void ComboSearch_KeyLeave(object sender, System.EventArgs e)
        {
            if (((ComboBox)sender).Text == "")
                return; //If field not selected no error is shown
            // Non-empty text that cannot be matched to a list item shows a message and puts focus
            // back on the combo, so the user cannot leave it with free text.
            if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK); ((ComboBox)sender).Focus(); return;
            }
        }
        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws the mandatory-field markers on every repaint; RefreshPanel forces that
            // repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        /// <summary>
        /// No catch here: exceptions reach the caller, but the cursor is still reset.
        /// </summary>
        private void SaveData()
        {
            try
            {
                CompanyProcess objCompanyProcess = new CompanyProcess();
                List<CompanyProcess> CompanyProcessSet = new List<CompanyProcess>();
                // The loop count comes from the grid but the values come from dtDetails at the
                // same index, so both must have the same number of rows in the same order.
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    FentaNia.BLL.CompanyProcess objComProcess = new FentaNia.BLL.CompanyProcess();
                    // Every saved row takes the company from the combo, not from the row itself.
                    objComProcess.CompID = Convert.ToInt32(cmbCompanyName.SelectedValue);
                    objComProcess.ProcessTypeID = Convert.ToInt32(dtDetails.Rows[i]["ProcessTypeID"]);
                    objComProcess.Prefix = Convert.ToString(dtDetails.Rows[i]["Prefix"]);
                    // Kept as text because the ID column can hold a comma-separated list, as
                    // parsed in btnAddNew_Click.
                    objComProcess.ProcessInput = Convert.ToString(dtDetails.Rows[i]["ProcessInputID"]);
                    // A language-specific name that is blank after trimming falls back to the base
                    // ProcessType; for example, ProcessTypeE "  " with ProcessType "Casting" saves
                    // "Casting". ProcessTypeG and ProcessTypeH follow the same rule.
                    if (Convert.ToString(dtDetails.Rows[i]["ProcessTypeE"]).Trim() == "")
                        objComProcess.ProcessTypeE = Convert.ToString(dtDetails.Rows[i]["ProcessType"]);
                    else
                        objComProcess.ProcessTypeE = Convert.ToString(dtDetails.Rows[i]["ProcessTypeE"]);
                    if (Convert.ToString(dtDetails.Rows[i]["ProcessTypeG"]).Trim() == "")
                        objComProcess.ProcessTypeG = Convert.ToString(dtDetails.Rows[i]["ProcessType"]);
                    else
                        objComProcess.ProcessTypeG = Convert.ToString(dtDetails.Rows[i]["ProcessTypeG"]);
                    if (Convert.ToString(dtDetails.Rows[i]["ProcessTypeH"]).Trim() == "")
                        objComProcess.ProcessTypeH = Convert.ToString(dtDetails.Rows[i]["ProcessType"]);
                    else
                        objComProcess.ProcessTypeH = Convert.ToString(dtDetails.Rows[i]["ProcessTypeH"]);

                    // Convert.ToInt32 and Convert.ToBoolean throw on DBNull, so these columns must
                    // hold values in every row or the whole save fails.
                    objComProcess.Scrap1MeltingType = Convert.ToInt32(dtDetails.Rows[i]["Scrap1MeltingType"]);
                    objComProcess.Scrap2MeltingType = Convert.ToInt32(dtDetails.Rows[i]["Scrap2MeltingType"]);
                    objComProcess.No = Convert.ToInt32(dtDetails.Rows[i]["No"]);
                    objComProcess.IsAllow = Convert.ToBoolean(dtDetails.Rows[i]["IsAllow"]);
                    objComProcess.IsInternal = Convert.ToBoolean(dtDetails.Rows[i]["IsInternal"]);
                    objComProcess.DueDays = Convert.ToInt32(dtDetails.Rows[i]["DueDays"]);
                    objComProcess.IsOrderDetailWise = Convert.ToBoolean(dtDetails.Rows[i]["IsOrderDetailWise"]);
                    objComProcess.IsSameIssueReceipt = Convert.ToBoolean(dtDetails.Rows[i]["IsSameIssueReceipt"]);
                    objComProcess.AproxPcInReturn = Convert.ToBoolean(dtDetails.Rows[i]["AproxPcInReturn"]);
                    CompanyProcessSet.Add(objComProcess);
                }

                // The complete list is passed in one call, together with the company ID.
                objCompanyProcess.SaveCompanyProcess(CompanyProcessSet, Convert.ToInt32(cmbCompanyName.SelectedValue));
            }
            finally { Cursor = Cursors.Default; }
        }
        private void FillControls()
        {
        }
        /// <summary>
        /// Builds two process lists from one query: the combo gets the plain list, and the
        /// checklist gets a copy with five pseudo inputs (IDs -2 to -6) appended, so an input can
        /// be either another process or one of these fixed kinds.
        /// </summary>
        private void FillComboBoxes()
        {
            // This reads cmbCompanyName before it is refilled below; on the first call from the
            // load handler the combo is still empty, so SelectedIndex is -1 and 0 is passed.
            DataTable dtPT = new CompanyProcess().GetProcessTypeListForCompanyProcess(Convert.ToInt32(cmbCompanyName.SelectedIndex < 0 ? 0 : cmbCompanyName.SelectedValue));
            DataTable dtPType = dtPT.Copy();
            DataRow drPT = dtPType.NewRow();

            drPT = dtPType.NewRow();
            drPT["ProcessTypeID"] = -2;
            drPT["ProcessNameE"] = "Finished Item";
            dtPType.Rows.Add(drPT);

            drPT = dtPType.NewRow();
            drPT["ProcessTypeID"] = -3;
            drPT["ProcessNameE"] = "Diamond";
            dtPType.Rows.Add(drPT);

            drPT = dtPType.NewRow();
            drPT["ProcessTypeID"] = -4;
            drPT["ProcessNameE"] = "Semi Finished";
            dtPType.Rows.Add(drPT);

            drPT = dtPType.NewRow();
            drPT["ProcessTypeID"] = -5;
            drPT["ProcessNameE"] = "Die";
            dtPType.Rows.Add(drPT);

            drPT = dtPType.NewRow();
            drPT["ProcessTypeID"] = -6;
            drPT["ProcessNameE"] = "Wax";
            dtPType.Rows.Add(drPT);
            DataTable dtScrap = new CompanyProcess().GetScrapTypeList();
            // Each list is bound to its own copy of the data. Binding two controls to the same
            // table would make them share one CurrencyManager, and their selections would move
            // together.
            ComboUtils.FillComboBox(cmbProcessType, dtPT.Copy(), true, "ProcessNameE", "ProcessTypeID");
            ComboUtils.FillCheckListBox(chkProcessInput, dtPType.Copy(), true, "ProcessNameE", "ProcessTypeID");
            ComboUtils.FillComboBox(cmbScrap1, dtScrap.Copy(), true, "MetalType", "MetalTypeID");
            ComboUtils.FillComboBox(cmbScrap2, dtScrap.Copy(), true, "MetalType", "MetalTypeID");

            // The company list is filled last, which resets its selection; that is why callers
            // assign SelectedValue again afterwards.
            ComboUtils.FillComboBox(cmbCompanyName, new Company().GetCompanyNamesBySubType(0), true, "CompName", "CompID");
        }
        private bool ValidateData()
        {
            return true;
        }
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                cmbCompanyName.Focus();
                // Only user type 1 may change the company; every other user is locked to
                // GV.CompanyID.
                if (GV.UserType != 1)
                    cmbCompanyName.Enabled = false;
                cmbCompanyName.SelectedValue = GV.CompanyID;

                // When no company is selected, 0 is passed here, whereas the load handler passes
                // -1 in the same case.
                dtDetails = new CompanyProcess().GetCompanyProcessByID(Convert.ToInt32(cmbCompanyName.SelectedIndex < 0 ? 0 : cmbCompanyName.SelectedValue));
                grdDetails.DataSource = dtDetails;
                FillComboBoxes();

                // The lock and the selection are applied again because FillComboBoxes has just
                // rebound cmbCompanyName.
                if (GV.UserType != 1)
                    cmbCompanyName.Enabled = false;
                cmbCompanyName.SelectedValue = GV.CompanyID;

                // Each row's pseudo input IDs are turned into names and added to its input text.
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    // A leading space and a trailing comma are added so that " -2," only matches a
                    // whole entry. For example, "-2" becomes " -2," and matches, while "-22"
                    // becomes " -22," and does not. A later entry matches only if it follows ", ".
                    if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -2,") != -1)
                    {
                        // Names are joined with commas, for example "Casting" becomes
                        // "Casting,Diamond" and "" becomes "Diamond". They are always added in ID
                        // order from -2 to -6, whatever order the ID list uses.
                        if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Finished Item";
                        else
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Finished Item";

                    }
                    if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -3,") != -1)
                    {
                        if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Diamond";
                        else
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Diamond";

                    }
                    if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -4,") != -1)
                    {
                        if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Semi Finished";
                        else
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Semi Finished";

                    }
                    if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -5,") != -1)
                    {
                        if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Die";
                        else
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Die";

                    }
                    if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -6,") != -1)
                    {
                        if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Wax";
                        else
                            grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Wax";
                    }
                }
                GridViewRowColor();
                // Save is enabled even when the user rights keep other buttons disabled.
                btnSave.Enabled = true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Default; }
        }
    }
}
