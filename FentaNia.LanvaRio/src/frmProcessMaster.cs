/*
 * Keeps one process record at a time in the form, loading it for editing or starting a new one,
 * and saves it through a shared ProcessMaster object. Searching fills grdSearch from the name and
 * status filters. Double-clicking the status icon flips a process between active and inactive;
 * double-clicking any other cell, or pressing Enter on a row, loads that process with
 * FillControls. The ID field ties these together: it is 0 while a new record is being entered and
 * holds the loaded key otherwise. ButtonUserRights, filled at load, decides which of these actions
 * are allowed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
namespace FentaNia.LanvaRio
{
    public partial class frmProcessMaster : Form
    {
        #region Variable Declarations

        /// <summary>
        /// Key of the process being edited, or 0 for a new one; SaveData sends it as ProcID and
        /// stores the key SaveRecord returns, and ValidateData runs the duplicate check only while
        /// it is 0.
        /// </summary>
        int ID;
        /// <summary>
        /// Copied from the page rights at load. The code checks index 0 before enabling Save for a
        /// new record, index 1 before editing or activating, and index 2 before deactivating.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// One instance for the life of the form; SaveData overwrites every property before each
        /// save, so no values carry over from an earlier save.
        /// </summary>
        ProcessMaster objProc = new ProcessMaster();

        string SaveMsg;
        string DeleteMsg;
        string DuplicateMsg;
        string EnterItemMsg;
        string NoRecordMsg;
        #endregion

        #region Constructors

        public frmProcessMaster()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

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
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }

            // Confirming only switches the form out of editing through FormNavigation; the field
            // values stay on screen until Add New or a grid selection replaces them.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void frmProcessMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Labels must be set before SetBg, because SetBg receives the caption text
                // produced by SetLabelText.
                SetLabelText();
                FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, (int)frmMain.enumPageName.Process), GV.LanguageID);
                // Rights are copied into ButtonUserRights before the EnableEditing call below,
                // which reads them.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)frmMain.enumPageName.Process)));

                FillComboBoxes();
                // Index 2 is "All", so the first search shows active and inactive processes
                // together.
                cmbStatus.SelectedIndex = 2;

                FormNavigation.EnableEditing(this, false, ButtonUserRights);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies element by element into the existing four-slot array, so the incoming array may
        /// hold at most four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Swaps the bound IsActive value for an icon at display time. The comparison ignores
            // case, so "True" and "true" both show the active image, and anything else, including
            // an empty database value, shows the inactive one.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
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

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the edit panel, so the mandatory-field marking is redrawn
            // whenever the panel is refreshed.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Moves the form fields into objProc, builds one ProcessCustMap per checked karigar, and
        /// saves both in a single SaveRecord call. If anything throws, the message is shown and 0
        /// is returned, so btnSave_Click shows no success message.
        /// </summary>
        private int SaveData()
        {
            try
            {
                objProc.ProcID = ID;
                objProc.ProcName = txtProcName.Text.Trim();
                objProc.KarigarIDs = ComboUtils.GetIDStringFromChkList(chkKarigar);
                objProc.IsActive = chkIsActive.Checked;
                objProc.IsCombineIssueReceipt = chkIsCombineIssueReceipt.Checked;
                objProc.IsSameItemIssueReceipt = chkIsSameItemIssueReceipt.Checked;
                objProc.NextProcess = ComboUtils.GetIDStringFromChkList(chkNextProcess);
                objProc.CompID = GV.CompanyID;
                objProc.IsCosting = chkCosting.Checked;
                objProc.IsLessDetails = chkIsLessDetails.Checked;
                objProc.IsQty = chkIsQty.Checked;
                objProc.IsMultipleLabor = chkIsMultipleLabor.Checked;
                objProc.IsLaborInIssue = chkIsLaborInIssue.Checked;
                // A blank labour box is saved as 0, so "" becomes 0m and "12.500" becomes 12.5m.
                objProc.Labour = Convert.ToDecimal(txtLabour.Text.Trim() == "" ? "0" : txtLabour.Text.Trim());
                // With no unit selected the unit is saved as 0; otherwise the bound key of the
                // chosen unit is converted to an int.
                objProc.Per = Convert.ToInt32(cmbPer.SelectedIndex < 0 ? 0 : cmbPer.SelectedValue);
                objProc.IsLabourFromSpecialRate = chkIsLabourFromSpecialRate.Checked;
                List<ProcessCustMap> lstProcessPartyMap = new List<ProcessCustMap>();
                // Each checked item is a DataRowView from the bound karigar table, so its CustID
                // column becomes the mapped customer.
                foreach (object objSel in chkKarigar.CheckedItems)
                {
                    ProcessCustMap objP = new ProcessCustMap();
                    DataRowView drv = objSel as DataRowView;
                    objP.CustID = Convert.ToInt32(drv["CustID"]);
                    objP.ProcessID = ID;
                    lstProcessPartyMap.Add(objP);
                }
                ID = objProc.SaveRecord( lstProcessPartyMap);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return 0;
            }
            return ID;
        }

        /// <summary>
        /// Reads the process with GetProcessMasterByID, which returns two tables: table 0 holds the
        /// process row and table 1 holds its mapped karigars by CustID. Both check lists are
        /// rebound before ticking, so ticks left from a previous record are cleared.
        /// </summary>
        private void FillControls()
        {
           
            DataSet ds = new DataSet();
            ds = new ProcessMaster().GetProcessMasterByID(this.ID);
            DataTable dt = ds.Tables[0];
            if (dt.Rows.Count > 0)
            {
                txtProcName.Text = dt.Rows[0]["ProcName"].ToString();
                chkCosting.Checked = Convert.ToBoolean(dt.Rows[0]["IsCosting"]);
                chkIsActive.Checked = Convert.ToBoolean(dt.Rows[0]["IsActive"]);
                chkIsCombineIssueReceipt.Checked = Convert.ToBoolean(dt.Rows[0]["IsCombineIssueReceipt"]);
                chkIsSameItemIssueReceipt.Checked = Convert.ToBoolean(dt.Rows[0]["IsSameItemIssueReceipt"]);
                chkIsLessDetails.Checked = Convert.ToBoolean(dt.Rows[0]["IsLessDetails"]);
                chkIsQty.Checked = Convert.ToBoolean(dt.Rows[0]["IsQty"]);
                chkIsMultipleLabor.Checked = Convert.ToBoolean(dt.Rows[0]["IsMultipleLabor"]);
                chkIsLaborInIssue.Checked = Convert.ToBoolean(dt.Rows[0]["IsLaborInIssue"]);
                txtLabour.Text =Convert.ToDecimal( dt.Rows[0]["Labour"]).ToString();
                cmbPer.SelectedValue = Convert.ToInt32(dt.Rows[0]["Per"]);
                chkIsLabourFromSpecialRate.Checked = Convert.ToBoolean(dt.Rows[0]["IsLabourFromSpecialRate"]);
            }
            DataTable dt1 = ds.Tables[1];
            DataTable dtKarigar = GM.GetCustomerList(44, 0, "", GV.ShowCityWithAccName, 0);
            ComboUtils.FillCheckListBox(chkKarigar, dtKarigar.Copy(), true, "CustName", "CustID");
            // Ticks every karigar whose CustID appears in the mapping table by scanning the whole
            // list for each mapped row.
            for (int i = 0; i < dt1.Rows.Count; i++)
            {
                Int64 custId = Convert.ToInt64(dt1.Rows[i]["CustID"]);
                for (int j = 0; j < chkKarigar.Items.Count; j++)
                {
                    DataRowView drv = chkKarigar.Items[j] as DataRowView;
                    if (custId == (long)drv["CustID"])
                    {
                        chkKarigar.SetItemChecked(j, true);
                    }
                }
            }

            DataTable dtNextProc = new ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType);
            ComboUtils.FillCheckListBox(chkNextProcess, dtNextProc.Copy(), true, "ProcName", "ProcID");
            // NextProcess is split on commas and spaces. For example, "3, 5" gives "3", "" and
            // "5"; the empty piece is skipped by the loop condition, and the items with ProcID 3
            // and 5 are ticked.
            char[] charSeparators = new char[] { ',', ' ' };


            if (dt.Rows.Count > 0 && dt.Rows[0]["NextProcess"].ToString() != null)
            {
                string[] VendorlocIDs = dt.Rows[0]["NextProcess"].ToString().Split(charSeparators);
                foreach (string locid in VendorlocIDs)
                {
                    for (int i = 0; i < chkNextProcess.Items.Count && locid != ""; i++)
                    {
                        DataRowView drv = chkNextProcess.Items[i] as DataRowView;
                        if (drv != null && Convert.ToString(drv["ProcID"]) == locid)
                        {
                            chkNextProcess.SetItemChecked(i, true);
                        }
                    }
                }
            }
         
            txtProcName.Focus();

            // Editing is enabled only after all fields are filled, so the loaded values are what
            // the user sees in the editable form.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
        }

        /// <summary>
        /// Rebinds the karigar and next-process check lists, the unit combo and the search-name
        /// combo. Binding the lists again also clears any ticks in them.
        /// </summary>
        private void FillComboBoxes() 
        {
            DataTable dtKarigar = GM.GetCustomerList(44, 0, "", GV.ShowCityWithAccName, 0);
            ComboUtils.FillCheckListBox(chkKarigar, dtKarigar.Copy(), true, "CustName", "CustID");
            ComboUtils.FillCheckListBox(chkNextProcess, new ProcessMaster().GetProcessList(1, GV.CompanyID, GV.SubType), true, "ProcName", "ProcID");
            ComboUtils.FillComboBox(cmbPer, GM.GetMUListByIDs("1,2,3,4,5,6,7,8,12,13,14,15,16,17,20,21,22"), true, "MUName", "MUID");
            RefreshComboBoxes();
        }

        /// <summary>
        /// Kept separate so a save can refresh the search names without rebinding the edit lists.
        /// </summary>
        private void RefreshComboBoxes()
        {
            ComboUtils.FillComboBox(cmbProcessNameSearch, GM.GetProcessList(2, "0"), true, "ProcName", "ProcID");
        }

        /// <summary>
        /// A blank name always fails. A duplicate name fails only for a new record (ID 0); renaming
        /// an existing process skips the duplicate check.
        /// </summary>
        private bool ValidateData()
        {
            if (txtProcName.Text.Trim() == "")
            {
                MessageBox.Show("Please enter process name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtProcName.Focus();
                return false;
            }
            if (IsDuplicateItem() && ID == 0)
            {
                MessageBox.Show("Duplicate Process Name Not Allowed", GV.MsgTitle, MessageBoxButtons.OK);
                txtProcName.Focus();
                return false;
            }
            return true;
        }

        private bool IsDuplicateItem()
        {
            CommonFunctions cf = new CommonFunctions();
            // The check covers the trimmed name in ProcMaster within the current company, and
            // passes the current ID along with the key column.
            return cf.CheckDuplicate("ProcMaster", "ProcName", txtProcName.Text.Trim(), "ProcID", ID, "CompID", GV.CompanyID);
        }

        /// <summary>
        /// KeyPreview is on, so Esc reaches the form first: it cancels editing when Cancel is
        /// enabled, and otherwise closes the form when Exit is enabled.
        /// </summary>
        private void frmProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
                return;
            }
            if (e.KeyChar == (char)27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

        private void frmProcess_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// The order matters: fields are cleared and the lists rebound first, then ID is reset so
        /// the next save inserts, and the defaults are set last so the clear does not wipe them.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            ID = 0;

            if (ButtonUserRights[0])
            {
                btnSave.Enabled = true;
            }
            chkIsActive.Checked = true;
            chkIsLessDetails.Checked = true;
            chkIsMultipleLabor.Checked = true;
            chkIsQty.Checked = true;
            chkIsLaborInIssue.Checked = true;
            // New records start with these five options ticked and the first unit selected, while
            // Costing, Combine Screen and Same Item stay cleared.
            chkIsLabourFromSpecialRate.Checked = true;
            cmbPer.SelectedIndex = 0;
            txtProcName.Focus();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    // SaveData returns the key from SaveRecord, or 0 if it failed,
                    // so a nonzero result is treated as success.
                    ID = SaveData();
                    if (ID!=0)
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Raises the global IsChangeProcess flag after a successful save.
                        GV.IsChangeProcess = true;
                        RefreshGrid();
                        RefreshComboBoxes();
                    }
                    // These steps run whether or not the save succeeded: editing is switched off,
                    // the shared initial tables are reloaded with only the fifth flag set, and the
                    // grid is searched again.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    GM.RefreshInitialTable(false, false, false, false, true,false);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
                    }
                    btnSearch_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally 
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                RefreshGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();

            // Maps the status combo to the query value: index 0 "Active" sends 1, index 1
            // "Inactive" sends 0, and index 2 "All" sends 2. The name filter is the combo's
            // trimmed text, so typed text that is not in the list is still used.
            dt = new ProcessMaster().GetProcessMasterForSearch(cmbProcessNameSearch.Text.Trim(), (cmbStatus.SelectedIndex == 0 ? 1 : (cmbStatus.SelectedIndex == 1 ? 0 : 2)), GV.CompanyID);
            grdSearch.DataSource = dt;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A negative row index means the header was double-clicked, so nothing happens.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")//Image Icon
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            // Deactivating needs right index 2 and a Yes. A No, or a missing
                            // right, leaves the row unchanged and skips the grid refresh.
                            if (ButtonUserRights[2] && MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcProcName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                CommonFunctions cf = new CommonFunctions();
                                cf.ActivateDeactivateRecord(false, "ProcMaster", "ProcID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcProcID"].Value.ToString()));
                                RefreshGrid();
                            }
                        }
                        else
                        {
                            // Activating uses right index 1, the same index that permits editing.
                            if (ButtonUserRights[1] && MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcProcName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                CommonFunctions cf = new CommonFunctions();
                                cf.ActivateDeactivateRecord(true, "ProcMaster", "ProcID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcProcID"].Value.ToString()));
                                RefreshGrid();
                            }
                        }
                    }
                    else// Edit Image
                    {
                        if (ButtonUserRights[1])
                        {
                            this.ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcProcID"].Value.ToString());
                            FillControls();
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
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enter on a row does the same load as a double-click on the edit icon. It also collapses
        /// the search panel and turns Save off when right index 1 is missing.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && grdSearch.CurrentRow != null)
            {
                this.ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcProcID"].Value.ToString());
                FillControls();
                pnlSearch.Collapse = true;
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                {
                    btnSave.Enabled = false;
                }
                txtProcName.Focus();
            }
        }
        /// <summary>
        /// Shortcuts depend on which buttons are available. Alt+A, Alt+E, F3 and Alt+F work while
        /// Exit is visible and enabled; Alt+S, Alt+C and Enter work only when Exit is not, and
        /// Cancel is visible and enabled.
        /// </summary>
        private void FunctionToAccessKeys(Object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }

                if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }

                // Search panel
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel and puts focus in the name filter, whether the
                    // panel is opening or closing.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbProcessNameSearch.Focus();
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(sender, e);
                        return;
                    }
                }

            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }

                // Special Function                
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter acts like Tab and moves to the next control in tab order, wrapping at
                    // the end.
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion

        private void cmbItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo has text, so clearing the box leaves the list
            // alone.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void pnlSearch_Enter(object sender, EventArgs e)
        {

        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {

        }

        private void cmbProcessName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by both search combos. Enter moves on to the next control, and any other key
        /// while the panel is collapsed sends focus to Add New.
        /// </summary>
        private void cmbProcessName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse)
                {
                    btnAddNew.Focus();
                }
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving Search sends focus back to the name filter, keeping keyboard movement inside
            // the search row.
            cmbProcessNameSearch.Focus();
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void chkIsSameItemIssueReceipt_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkIsActive_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void txtRate_Enter(object sender, EventArgs e)
        {
            txtLabour.BackColor = Color.FromArgb(255, 192, 192);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            // Enter is passed through untouched so the form can move focus; every other key is
            // checked by NumChecking against the current text, allowing three decimal places.
            if (e.KeyChar != (char)Keys.Return)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void txtRate_Leave(object sender, EventArgs e)
        {
            txtLabour.BackColor = Color.White;
            // The highlight is removed before the value is reformatted to three decimal places,
            // for example "12.5" shown by the formatter with three decimals.
            TextBox_LeaveForThreeDigit(sender, e);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void SetLabelText()
        {
            // Language 0 also renames the search header, status label, Is Active box and grid
            // headers. The gcWGF and gcLabor headers change only if those columns exist, so a grid
            // without them raises no error.
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._819;
                lblProcessName.Text = GujaratiLabel._697;
                lblStatusSearch.Text = GujaratiLabel._27;              
                lblProcess.Text = grdSearch.Columns["gcProcName"].HeaderText = GujaratiLabel._697;
                if (grdSearch.Columns.Contains("gcWGF"))
                    grdSearch.Columns["gcWGF"].HeaderText = GujaratiLabel._807;
                if (grdSearch.Columns.Contains("gcLabor"))
                    grdSearch.Columns["gcLabor"].HeaderText = GujaratiLabel._808;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
            }

            // Languages 1 and 2 change only the labels set here, and any other language ID keeps
            // the designer texts.
            if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._798;
                lblProcessName.Text = EnglishLabel._697;
                
            }

            if (GV.LanguageID == 2)
            {
                lblProcessName.Text = HindiLabel._697;
            }
        }
    }
}
