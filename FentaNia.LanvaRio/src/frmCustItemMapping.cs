/*
 * Links one customer to a set of items and saves those links, with a report view and a price-list
 * search panel alongside. On load the form reads the page rights, fills the group and category
 * lists, fixes the group to the customer type and loads the customer names. Leaving the name box
 * fetches that customer's item rows into dtDetails, where each row carries an IsSelect flag, and
 * binds the grid to it. The filter box and the category list rebind the grid to dtDetails and filter
 * its view. Save collects the ticked ItemIDs from dtDetails as JSON and sends them with the
 * customer ID. Print swaps the editing controls for a Crystal report, and Escape swaps them back.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCustItemMapping : Form
    {
        /// <summary>
        /// Four permission flags indexed by ButtonRights values (Add, Edit and Delete are read
        /// here), filled by EnableDisableButtons and handed to FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Set from the hidden gcPriceListID1 cell when a search row is opened, and reset to 0 by
        /// Add New.
        /// </summary>
        public int ID;
        private string SaveMsg;
        private string SearchMsg;
        /// <summary>
        /// Pieces of the activate and deactivate prompts in grdSearch_CellDoubleClick: the opening
        /// phrase, then the row's price list name, then QuestionMark, then the closing phrase.
        /// </summary>
        private string AreyousureyouwantoDeactivate;
        private string AreyousureyouwanttoActivate;
        private string AreyousureyouwanttoDeactivateLast;
        private string AreyousureyouwanttoActivatelast;
        private string QuestionMark;
        private string PleaseEnterNameOfPriceList;
        /// <summary>
        /// Item rows for the chosen customer (IsSelect, ItemID, ItemName, CatID); this is the table
        /// SaveData reads, replaced by cmbName_Leave and btnAddNew_Click.
        /// </summary>
        DataTable dtDetails = new DataTable();
        public bool AddEdit;
        private readonly ToolTip btnToolTip = new ToolTip();
        public frmCustItemMapping()
        {
            InitializeComponent();
            this.Disposed += (s, e) => btnToolTip.Dispose();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Wired to both the close image and the Exit button, and also called for Alt+E and Escape;
        /// answering No leaves the form open.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            else
            {

                this.Close();

            }
        }

        /// <summary>
        /// Turns editing off through FormNavigation and shows the Exit button again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Visible = true;
        }

        /// <summary>
        /// Order matters: the rights must be copied before EnableEditing and the Edit check read
        /// them, and the combos must be filled before an index is set on them.
        /// </summary>
        private void frmCustItemMapping_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormBgSettings.SetBg(this, "Item Supplier Mapping", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (byte)FormID.ItemSupplierMapping), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (byte)FormID.ItemSupplierMapping)));
                FillComboBoxes();
                // Index 0 always exists here because FillComboBoxes inserts the ALL row at the
                // top.
                cmbAccountType.SelectedIndex = 0;
                FentaNia.BLL.CustItemMapping tblCustItemMapping = new FentaNia.BLL.CustItemMapping();
                // Customer ID 0 loads the item list before any customer is chosen; the grid gets a
                // copy, so ticks made now do not touch dtDetails.
                dtDetails = tblCustItemMapping.GetCustItemMappingDetailsByCustID(0, GV.CompanyID).Tables[0];
                grdItems.DataSource = dtDetails.Copy();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[(byte)ButtonRights.Edit])
                {
                    this.btnSave.Enabled = false;
                }
                // A value set in code on a disabled combo never raises Leave, so the handler is
                // called by hand; without it cmbName would stay empty.
                cmbAccountType.SelectedValue = (int)AccountType.Customer;
                cmbAccountType.Enabled = false;
                cmbAccountType_Leave(null, null);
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
        /// Copies the flags one by one into the fixed four-slot array; a longer input throws at
        /// index 4, and a shorter one leaves the remaining slots false.
        /// </summary>
        void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Swaps the bool in the IsActive column for an icon: text equal to "true" in any letter
        /// case gives the active image, and anything else gives the inactive one. A null value is
        /// left as it is. The two icons are made once.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && e.Value != null)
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

        /// <summary>
        /// Calls FormBgSettings.SetMandatoryFields with the paint arguments on every repaint of the
        /// main panel; RefreshPanel forces such a repaint.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        /// <summary>
        /// Walks every row of dtDetails, not the grid, and keeps only rows whose IsSelect converts
        /// to true. Example: items 5, 6 and 7 with IsSelect 1, 0 and 1 for customer 12 give two
        /// entries, (12, 5) and (12, 7). With nothing ticked the JSON sent is an empty array. A
        /// DBNull in IsSelect makes Convert.ToBoolean throw, and btnSave_Click reports that as a
        /// message.
        /// </summary>
        void SaveData()
        {
            FentaNia.BLL.CustItemMapping tblCustItemMapping = new FentaNia.BLL.CustItemMapping();
            List<FentaNia.BOProperties.CustItemMapping> objList = new List<FentaNia.BOProperties.CustItemMapping>();
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                FentaNia.BOProperties.CustItemMapping tblCustItemMappingBO = new FentaNia.BOProperties.CustItemMapping();
                long custID;
                // An unchosen name (index -1) gives 0, but ValidateData stops a save before this
                // point in that case.
                custID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);
                if (Convert.ToBoolean(dtDetails.Rows[i]["IsSelect"]))
                {
                    tblCustItemMappingBO.CustID = custID;
                    tblCustItemMappingBO.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemID"]);
                    tblCustItemMappingBO.CompanyID = GV.CompanyID;
                    objList.Add(tblCustItemMappingBO);
                }
            }
            string json = JsonConvert.SerializeObject(objList);
            // The customer ID is sent alongside the JSON list, worked out the same way as in the
            // loop.
            tblCustItemMapping.SaveCustItemMapping(Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), GV.CompanyID, json);

        }

        /// <summary>
        /// Puts an ALL row with ID 0 at the top of the group list, then fills the category list
        /// with ornament categories for the company.
        /// </summary>
        void FillComboBoxes()
        {
            DataTable dt = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr = dt.NewRow();
            dr["AcTypeID"] = "0";
            dr["AcTypeNm"] = "ALL";
            dt.Rows.InsertAt(dr, 0);
            ComboUtils.FillComboBox(cmbAccountType, dt, true, "AcTypeNm", "AcTypeID");
            FentaNia.BLL.Category tblCategory = new FentaNia.BLL.Category();
            ComboUtils.FillComboBox(cmbCategory, tblCategory.GetCategory(0, GV.CompanyID, (byte)ItemTypes.Ornaments, GV.WithMfg, "0",""), true, "CatName", "CatID");

        }

        /// <summary>
        /// Only checks that a name was picked from the list; typed text that matches no entry
        /// leaves SelectedIndex at -1 and is rejected.
        /// </summary>
        private bool ValidateData()
        {
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// KeyPreview is on, so this runs before the focused control sees the key; every key goes
        /// to FunctionToAccessKeys.
        /// </summary>
        private void frmItemGroup_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Clears and re-enables the panel, then binds the grid to the second table of the price
        /// list details for ID 0. Because that table also becomes dtDetails, a later save reads it.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (ButtonUserRights[(byte)ButtonRights.Add])
            {
                this.btnSave.Enabled = true;
            }

            FentaNia.BLL.PriceList tblPriceList = new FentaNia.BLL.PriceList();
            this.grdItems.DataSource = dtDetails = tblPriceList.GetPriceListDetailsByID(0, GV.CompanyID, 0).Tables[1];
            ID = 0;
        }

        /// <summary>
        /// The "add another" prompt only appears when SaveData returns without throwing. No closes
        /// the form; Yes clears the main panel and the item group box. The lines after Close still
        /// run.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.ValidateData())
                {
                    return;
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    string QueryMsg = string.Empty;
                    SaveData();
                    if (MessageBox.Show("Record Saved Successfully,Are You Want To Add Another Record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        this.Close();
                    }
                    else
                    {
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        FormNavigation.ClearControls(gbPriceList.Controls);
                    }
                    GM.RefreshInitialTable(false, false, false, false, false, false);
                    if (!ButtonUserRights[(byte)ButtonRights.Add])
                    {
                        btnAddNew.Enabled = false;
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
        /// After searching, selects the first result and focuses the grid so the keyboard can act
        /// on it at once.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
                if (this.grdSearch.Rows.Count > 0)
                {
                    this.grdSearch.Rows[0].Selected = true;
                    this.grdSearch.Focus();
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
        /// Maps the status combo to the value sent: index 0 (Active) gives 1, index 1 (Inactive)
        /// gives 0, and All or no choice gives 2. It sets the wait cursor but leaves restoring it
        /// to its caller's finally block.
        /// </summary>
        private void RefreshGrid()
        {
            this.Cursor = Cursors.WaitCursor;
            DataTable dtPriceListDetails = new DataTable();
            FentaNia.BLL.PriceList tblPriceList = new FentaNia.BLL.PriceList();
            dtPriceListDetails = tblPriceList.GetPriceListForSearch(this.cmbPriceListSearch.Text, Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : (cmbStatus.SelectedIndex == 1) ? 0 : 2), GV.CompanyID);
            grdSearch.DataSource = dtPriceListDetails;
        }

        private void EditRecord()
        {
        }

        /// <summary>
        /// Header clicks (RowIndex -1) are ignored. A double click on the status icon toggles the
        /// record; deactivating needs the Delete right, activating needs the Edit right, and a new
        /// search then shows the change.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value))
                        {
                            if (ButtonUserRights[(byte)ButtonRights.Delete])
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions tblCommonFuction = new CommonFunctions();
                                    tblCommonFuction.ActivateDeactivateRecord(false, "tblPriceList", "PriceListID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[(byte)ButtonRights.Edit])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions tblCommonFuction = new CommonFunctions();
                                    tblCommonFuction.ActivateDeactivateRecord(true, "tblPriceList", "PriceListID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other column opens the row: clears the panel, takes its ID and turns
                        // editing on, with Save disabled when the Edit right is missing.
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                        EditRecord();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[(byte)ButtonRights.Edit])
                        {
                            this.btnSave.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Chooses the key set by visible buttons: while Exit is visible and enabled, the browse
        /// keys apply; otherwise, while Cancel is visible and enabled, the edit keys apply. In
        /// print mode both are hidden, so no shortcut here fires.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled == true)
            {
                if ((e.Alt) && (e.KeyCode == Keys.A))
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                        return;
                    }
                }
                else if ((e.Alt) && (e.KeyCode == Keys.E))
                {
                    if (btnExit.Enabled == true)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
                else if ((e.KeyCode == Keys.F3))
                {
                    // F3 toggles the search panel, focusing the search box when no search row is
                    // current and the result grid otherwise.
                    if (grdSearch.CurrentRow == null)
                    {
                        cmbPriceListSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        return;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        return;
                    }
                }
                else if ((e.Alt) && (e.KeyCode == Keys.F))
                {
                    // Alt+F opens the panel when it is collapsed and searches in either case.
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus to the next control in tab order, wrapping at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }

                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if ((e.Alt) && (e.KeyCode == Keys.S))
                {
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                        return;
                    }
                }
                else if ((e.Alt) && (e.KeyCode == Keys.C))
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click_1(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click_1(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Enter moves on to the next control; any other key while the panel is collapsed sends
        /// focus to the Add New button.
        /// </summary>
        private void cmbCategoryNameSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Escape undoes btnPrint_Click: it hides the viewer and shows every control that method
        /// hid, so both lists must stay matched. In print mode the KeyDown handler does nothing
        /// with Escape, because Exit and Cancel are hidden.
        /// </summary>
        private void frmCustItemMapping_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27)
            {
                rptView.Visible = false;
                grdItems.Visible = true;
                btnPrint.Visible = true;
                btnCancel.Visible = true;
                btnExit.Visible = true;
                btnSave.Visible = true;
                lblGroup.Visible = true;
                cmbAccountType.Visible = true;
                lblName.Visible = true;
                cmbName.Visible = true;
                chkSelectAll.Visible = true;
                label1.Visible = true;
                txtItemFilter.Visible = true;
                lblCat.Visible = true;
                cmbCategory.Visible = true;

            }

        }

        /// <summary>
        /// Each hover sets the text on the shared ToolTip; the text names the shortcut handled in
        /// FunctionToAccessKeys.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = btnToolTip;
            toolTip1.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = btnToolTip;
            toolTip1.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = btnToolTip;
            toolTip1.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = btnToolTip;
            toolTip1.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }

        }

        /// <summary>
        /// Wired to the Cancel button and reached by Alt+C or Escape in edit mode; like
        /// imgClose_Click, it closes the whole form after a Yes.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Leaving the Search button moves focus to the result grid.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            grdSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            ToolTip toolTip1 = btnToolTip;
            toolTip1.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Enter opens the current search row. SuppressKeyPress stops a KeyPress from following for
        /// the same key.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (grdSearch.CurrentRow != null)
                {
                    FormNavigation.ClearControls(pnlMain.Controls);
                    ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                    EditRecord();
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Writes the check state into every row the grid currently shows, so under a filter only
        /// the matching rows change. AcceptChanges then marks all rows of dtDetails as unchanged.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0, cnt = grdItems.Rows.Count; i < cnt; i++)
            {
                grdItems.Rows[i].Cells["gcIsSelect"].Value = chkSelectAll.Checked;
            }
            dtDetails.AcceptChanges();
        }

        /// <summary>
        /// Loads the customer list for the selected group into cmbName.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            if (cmbAccountType.SelectedIndex >= 0)
            {
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
            }
        }

        /// <summary>
        /// Refetches on every leave, so unsaved ticks are replaced by the stored mapping. The grid
        /// is bound to dtDetails itself, so ticks made here land in the table SaveData reads.
        /// </summary>
        private void cmbName_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.BLL.CustItemMapping tblCustItemMapping = new FentaNia.BLL.CustItemMapping();
                dtDetails = tblCustItemMapping.GetCustItemMappingDetailsByCustID(Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue), GV.CompanyID).Tables[0];
                grdItems.DataSource = dtDetails;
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
        /// The filter is rebuilt after every key release.
        /// </summary>
        private void txtItemFilter_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearch();
        }
        /// <summary>
        /// Rebinds to dtDetails, then filters it by name and category.
        /// </summary>
        void LocalSearch()
        {
            grdItems.DataSource = dtDetails;
            // Single quotes are doubled for the string literal, and [, ], * and % are wrapped in
            // brackets so LIKE matches them as plain characters. Example: "ring's 10%" with
            // category 3 gives "(ItemName like '%ring''s 10[%]%' OR 'ring''s 10%'='') AND (CatID=3
            // OR 3=0)". Empty text or category 0 makes that half always true.
            string filterText = txtItemFilter.Text.Trim().Replace("'", "''");
            string likeText = Regex.Replace(filterText, @"[\[\]\*%]", "[$0]");
            string FilterString = "(ItemName like '%" + likeText + "%' OR '" + filterText + "'='') AND (CatID=" + Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue) + " OR " + Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue) + "=0)";
            // An empty table is left unfiltered.
            if (dtDetails.Rows.Count > 0)
            {
                (grdItems.DataSource as DataTable).DefaultView.RowFilter = FilterString;
            }
        }

        /// <summary>
        /// Runs the auto-complete only when the box holds text.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Leaving the category box and changing its selection both reapply the same filter.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            LocalSearch();
        }

        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LocalSearch();
        }

        /// <summary>
        /// Hides the editing controls and enlarges the viewer over the freed space.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptView.Size = new Size(655, 579);
            btnPrint.Visible = false;
            grdItems.Visible = false;
            rptView.Visible = true;
            btnCancel.Visible = false;
            btnExit.Visible = false;
            btnSave.Visible = false;
            lblGroup.Visible = false;
            cmbAccountType.Visible = false;
            lblName.Visible = false;
            cmbName.Visible = false;
            chkSelectAll.Visible = false;
            label1.Visible = false;
            txtItemFilter.Visible = false;
            lblCat.Visible = false;
            cmbCategory.Visible = false;

            FentaNia.BLL.CustItemMapping tblCustItemMapping = new FentaNia.BLL.CustItemMapping();

            // Fetches the company's mappings and merges them into the typed dataset. Constraints
            // are switched off first, so rows that break its keys do not throw.
            DataTable dt = tblCustItemMapping.GetItemSupplierMappingForReport(GV.CompanyID);
            DSItemSupplierMappingForReport ds = new DSItemSupplierMappingForReport();
            ds.EnforceConstraints = false;
            ds.GetItemSupplierMappingForReport.Merge(dt, false);
            rptItemMapping rpt = new rptItemMapping();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // The formula fields take Crystal string literals, hence the single quotes; the title
            // comes from the form caption.
            rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "''";
            rpt.SetDataSource(ds);
            GM.ShowReport(rptView, rpt);
            // Clearing the local reference leaves the report held by the viewer.
            rpt = null;

        }

        /// <summary>
        /// Runs the auto-complete on the category box only when it holds text.
        /// </summary>
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
    }
}
