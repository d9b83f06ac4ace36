/*
 * Runs a screen for keeping named price lists, each holding one labour value and one per-pack or
 * per-quantity choice for every item. A collapsible search panel lists the saved lists.
 * Double-clicking a row prints it, flips it between active and inactive, or loads it into the
 * lower panel for editing. Editing works on the shared dtDetails table bound to grdDetails, and
 * the shared ID field, which holds the list being edited or printed. SaveData turns the table rows
 * into JSON for the business layer. The rights copied into ButtonUserRights at load decide which
 * add, save, activate and deactivate actions are allowed.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using static FentaNia.LanvaRio.Properties.Resources;
using Newtonsoft.Json;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public class frmPriceList : Form
    {
        /// <summary>
        /// Fills captions, grid headers and message strings from the resource set chosen by
        /// GV.LanguageID (0, 1 or 2). Any other id leaves the designer text and the message fields
        /// unset. The branches do not set the same fields: English joins the two parts of each
        /// confirm prompt into one string and sets QuestionMark, while the other two keep the parts
        /// in separate fields. The prompts in grdSearch_CellDoubleClick concatenate all of these
        /// fields, so every language gets a full sentence.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._461;
                // One resource string labels the edit box, the search box and the search grid's
                // name column at once.
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = GujaratiLabel._460;
                gbPriceList.Text = GujaratiLabel._461;
                chkIsActive.Text = GujaratiLabel._30;
                pnlSearch.HeaderText = GujaratiLabel._85;
                lblStatusSearch.Text = GujaratiLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = GujaratiLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = GujaratiLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = GujaratiLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = GujaratiLabel._276;

                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseEnterNameOfPriceList = GujaratiLabel._462;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._461;
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = EnglishLabel._460;
                gbPriceList.Text = EnglishLabel._461;
                chkIsActive.Text = EnglishLabel._30;
                pnlSearch.HeaderText = EnglishLabel._85;
                lblStatusSearch.Text = EnglishLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = EnglishLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = EnglishLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = EnglishLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = EnglishLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = EnglishLabel._276;

                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                AreyousureyouwantoDeactivate = EnglishLabel._96 + " " + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + " " + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseEnterNameOfPriceList = EnglishLabel._462;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._461;
                lblPriceListName.Text = lblPriceListSrch.Text = grdSearch.Columns["gcPriceListName"].HeaderText = HindiLabel._460;
                gbPriceList.Text = HindiLabel._461;
                chkIsActive.Text = HindiLabel._30;
                pnlSearch.HeaderText = HindiLabel._85;
                lblStatusSearch.Text = HindiLabel._44;
                grdDetails.Columns["gcItemName"].HeaderText = HindiLabel._36;
                grdDetails.Columns["gcTouch"].HeaderText = HindiLabel._53;
                grdDetails.Columns["gcWastage"].HeaderText = HindiLabel._54;
                grdDetails.Columns["gcLabor"].HeaderText = HindiLabel._433;
                grdDetails.Columns["gcPer"].HeaderText = HindiLabel._276;

                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseEnterNameOfPriceList = HindiLabel._462;
            }
        }
        /// <summary>
        /// Set by a caller before showing the form, together with ID and PriceListName. It opens
        /// that list straight into edit mode and closes the form after the first successful save.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Set by a caller to open on a blank new list. The form also closes after the first save
        /// in this mode.
        /// </summary>
        public bool OnTheFlyAdd = false;
        /// <summary>
        /// Rights flags from the user-rights helper. Index 0 allows adding and saving new lists, 1
        /// allows saving edits and activating, and 2 allows deactivating.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Id of the list being edited or printed. It is 0 for a new list, and SaveData replaces it
        /// with the id left on the business object after saving.
        /// </summary>
        public int ID;
        private string SaveMsg;
        private string SearchMsg;
        private string AreyousureyouwantoDeactivate;
        private string AreyousureyouwanttoActivate;
        private string AreyousureyouwanttoDeactivateLast;
        private string AreyousureyouwanttoActivatelast;
        private string QuestionMark;
        private string PleaseEnterNameOfPriceList;
        public string PriceListName = "";
        /// <summary>
        /// Rows bound to grdDetails, one per item. The filter box and SaveData both work on this
        /// table, so every reload must assign it and the grid's DataSource together.
        /// </summary>
        DataTable dtDetails = new DataTable();


        public frmPriceList()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Visible = true;
        }

        private void frmPriceList_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                SetLabelText();
                // SetLabelText must run first, because the translated caption is passed here as
                // the window title.
                FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 111), GV.LanguageID);
                // The same page rights are passed through a second helper that turns them into
                // flags. These flags gate buttons inside this form.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 111)));
                FillComboBoxes();
                SetWtDecimals();
                // Index 2 is "All" in the status list, so the first search shows both active and
                // inactive lists.
                cmbStatus.SelectedIndex = 2;
                // Asking for id 0 returns, as the second table, the item rows with no saved
                // values, which form the blank grid.
                dtDetails = new PriceList().GetPriceListDetailsByID(0, GV.CompanyID, GV.ParentCompID).Tables[1];
                grdDetails.DataSource = dtDetails;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                if (OnTheFly == true)
                {
                    // ID is not reset by btnAddNew_Click while OnTheFly is true. EditRecord then
                    // loads the caller's list, and its stored name, if found, replaces the one set
                    // on the next line.
                    btnAddNew_Click(null, null);
                    txtPriceListName.Text = PriceListName;
                    EditRecord();
                }
                if (OnTheFlyAdd == true)
                {
                    btnAddNew_Click(null, null);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void SetWtDecimals()
        {
            // Labour cells take their display format from the global rate-digit setting.
            grdDetails.Columns["gcLabor"].DefaultCellStyle.Format = GV.RateDigit;
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies as many flags as the helper returns. More than four would throw, since
            // ButtonUserRights has a fixed length of 4.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The bound IsActive value is swapped for an icon at display time. Any text other than
            // "true", case ignored, shows the inactive icon, and null is left as is. The icons are
            // made once for all cells.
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

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Lets the shared helper draw its marking of required fields on the edit panel.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Builds the header object and one detail per row of dtDetails, including rows hidden by
        /// the item filter, because the table is read and not the view. Touch, wastage and wastage
        /// type are always sent as 0, so only labour and unit reach storage from this screen. A
        /// DBNull in ItemID or Labor makes Convert throw, and btnSave_Click shows that message.
        /// </summary>
        private void SaveData()
        {
            PriceList objBOL = new PriceList();
            objBOL.PriceListID = ID;
            objBOL.PriceListName = txtPriceListName.Text.Trim();
            objBOL.IsActive = chkIsActive.Checked;
            objBOL.CreatedBy = GV.UserID;
            objBOL.CompanyID = GV.CompanyID;


            List<PriceListDetails> details = new List<PriceListDetails>();

            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                PriceListDetails objDetails = new PriceListDetails();
                objDetails.ItemID = Convert.ToInt32(dtDetails.Rows[i]["ItemID"]);
                objDetails.Touch = 0;
                objDetails.Wastage = 0;
                objDetails.WastType = 0;
                objDetails.Labor = Convert.ToDecimal(dtDetails.Rows[i]["Labor"]);

                // Maps the "Per" combo text to a unit id: "Pack" gives 0 and "Qty/Pack" gives 1.
                // Any other text, such as a blank cell, falls back to the row's stored MUID.
                var value = dtDetails.Rows[i]["MUName"].ToString();
                if (value == "Pack")
                {
                    objDetails.MUID = 0;
                }
                else if (value == "Qty/Pack")
                {
                    objDetails.MUID = 1;
                }
                else
                {
                    objDetails.MUID = Convert.ToInt32(dtDetails.Rows[i]["MUID"]);
                }

                details.Add(objDetails);
            }
            // Details go to the business layer as one JSON array, with dates in ISO form, in a
            // single save call.
            IsoDateTimeConverter dtConverted = new IsoDateTimeConverter();
            string json = JsonConvert.SerializeObject(details, new JsonConverter[] { dtConverted });
            objBOL.SaveDataWithDetails(json);
            // Read back after the save, so a new list (ID 0) keeps whatever id the business object
            // now holds, and a second Save updates it rather than adding again.
            ID = objBOL.PriceListID;
        }

        private void FillComboBoxes()
        {
            RefreshCombo();
        }

        private void RefreshCombo()
        {
            // Loads only lists passed with flag 1 into the name combo. Its text, typed or picked,
            // becomes the search filter.
            ComboUtils.FillComboBox(cmbPriceListSearch, new PriceList().GetPriceList(1, GV.CompanyID), true, "PriceListName", "PriceListID");
        }

        private bool ValidateData()
        {
            // Only a name that is blank after trimming is refused. Details are not checked here.
            if (txtPriceListName.Text.Trim() == "")
            {
                MessageBox.Show(PleaseEnterNameOfPriceList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtPriceListName.Focus();
                return false;
            }
            return true;
        }

        private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Clears the panel and then reloads the blank item rows, so a new list always starts
            // from every item with empty values.
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (ButtonUserRights[0])
                btnSave.Enabled = true;
            chkIsActive.Checked = true;
            txtPriceListName.Focus();
            grdDetails.DataSource = dtDetails = new PriceList().GetPriceListDetailsByID(0, GV.CompanyID, GV.ParentCompID).Tables[1];
            // Kept when opened on the fly, so that load can still edit the caller's id.
            if (OnTheFly == false)
                ID = 0;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    // Stored back so a caller that opened the form can read the saved name after
                    // it closes.
                    PriceListName = txtPriceListName.Text;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Saving switches the panel back to view mode. Without add rights, Add New is
                    // then turned off again.
                    if (ButtonUserRights[0] == false)
                        btnAddNew.Enabled = false;
                    FillComboBoxes();
                    RefreshCombo();
                    RefreshGrid();

                    // Both on-the-fly flags are cleared before closing, so the form does not
                    // reopen a record if it is shown again.
                    if (OnTheFly == true || OnTheFlyAdd == true)
                    {
                        OnTheFly = false;
                        OnTheFlyAdd = false;
                        Close();
                    }
                }
            }
            catch (System.Exception ex)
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
            catch (System.Exception ex)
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
            Cursor = Cursors.WaitCursor;
            DataTable dt = new DataTable();
            // Maps the status combo to the filter byte: index 0 "Active" sends 1, index 1
            // "Inactive" sends 0, and index 2 "All" sends 2.
            dt = new PriceList().GetPriceListForSearch(cmbPriceListSearch.Text, Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : cmbStatus.SelectedIndex == 1 ? 0 : 2), GV.CompanyID);
            grdSearch.DataSource = dt;
        }

        /// <summary>
        /// Fills the name and active box from the first table and the item rows from the second.
        /// </summary>
        private void EditRecord()
        {
            PriceList objBOL = new PriceList();
            DataSet ds = objBOL.GetPriceListDetailsByID(ID, GV.CompanyID, GV.ParentCompID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                txtPriceListName.Text = ds.Tables[0].Rows[0]["PriceListName"].ToString();
                chkIsActive.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"]);
            }
            grdDetails.DataSource = dtDetails = ds.Tables[1];
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A negative row index is the header row, so clicks there do nothing.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // The list id comes from the hidden gcPriceListID1 column of the current
                        // row; the list being edited keeps its ID.
                        int editID = ID;
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                        try
                        {
                            btnPrint_Click(sender, e);
                        }
                        finally
                        {
                            ID = editID;
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        // Deactivating needs right 2 and activating needs right 1. Without the
                        // right, the click is silently ignored. After a Yes, the search runs again
                        // so the icon updates.
                        if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                        {
                            if (ButtonUserRights[2])
                            {
                                if (MessageBox.Show(AreyousureyouwantoDeactivate + "  " + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoDeactivateLast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objBOL = new CommonFunctions();
                                    objBOL.ActivateDeactivateRecord(false, "tblPriceList", "PriceListID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                        else
                        {
                            if (ButtonUserRights[1])
                            {
                                if (MessageBox.Show(AreyousureyouwanttoActivate + "  " + grdSearch.CurrentRow.Cells["gcPriceListName"].Value.ToString() + " " + QuestionMark + " " + AreyousureyouwanttoActivatelast, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    CommonFunctions objBOL = new CommonFunctions();
                                    objBOL.ActivateDeactivateRecord(true, "tblPriceList", "PriceListID", Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString()));
                                    btnSearch_Click(sender, e);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other column loads the row for editing. Save stays enabled only with
                        // edit rights (index 1).
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPriceListID1"].Value.ToString());
                        EditRecord();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false)
                            btnSave.Enabled = false;
                    }

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Works out the mode from the buttons that are visible. An enabled, visible Exit means
        /// browse mode, with shortcuts for add, exit, search toggling and searching. An enabled,
        /// visible Cancel means edit mode, with save, cancel and Enter-to-next-field. KeyPreview is
        /// set in the designer, so these keys reach the form before the focused control.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 opens or closes the search panel and puts the cursor in the name box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbPriceListSearch.Focus();
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    // Alt+F opens the search panel if it is collapsed, then runs the search either
                    // way.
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
                else if (e.KeyCode == Keys.Escape && btnExit.Enabled)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click_1(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click_1(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the next tab stop, including nested controls, and wraps
                    // around at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void cmbCategoryNameSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter moves on. Any other key while the search panel is collapsed sends focus to Add
            // New.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        private void frmPriceList_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // Each hover sets the form's one ToolTip to show the shortcut text.
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void cmbStatus_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Despite the Cancel label, a Yes here closes the whole form rather than only leaving edit
        /// mode.
        /// </summary>
        private void btnCancel_Click_1(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            Close();
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Sends focus back to the name combo when leaving the Search button, so tabbing cycles
            // inside the search panel.
            cmbPriceListSearch.Focus();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void txtItemFilter_KeyUp(object sender, KeyEventArgs e)
        {
            // Doubles single quotes so the typed text stays inside the RowFilter string literal,
            // for example "Ring's" becomes "Ring''s". The filter matches any item name containing
            // the text and changes only the view, not the rows SaveData reads.
            string filterText = txtItemFilter.Text.Trim().Replace("'", "''");
            (grdDetails.DataSource as DataTable).DefaultView.RowFilter = string.Format("ItemName like '%{0}%' ", filterText);
        }

        /// <summary>
        /// Shows the report form modally for the current ID, in report-only mode. The search grid's
        /// print column sets ID first.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            frmRptIPriceList frm = new frmRptIPriceList();
            frm.ID = ID;
            frm.ShowOnlyReport = true;
            frm.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Each grdDetails column binds by DataPropertyName to a column of the
        /// details table. The gcPer combo offers exactly "Pack" and "Qty/Pack", the two strings
        /// SaveData maps to unit ids. The touch, wastage and id columns are bound but hidden, so
        /// only item name, labour and unit are shown. The search panel starts collapsed.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.lblPriceListSrch = new Label();
            this.cmbStatus = new ComboBox();
            this.lblStatusSearch = new Label();
            this.cmbPriceListSearch = new ComboBox();
            this.grdSearch = new DataGridView();
            this.gcEdit = new DataGridViewImageColumn();
            this.gcIsActive = new DataGridViewImageColumn();
            this.gcPriceListID1 = new DataGridViewTextBoxColumn();
            this.gcPriceListName = new DataGridViewTextBoxColumn();
            this.gcPrint = new DataGridViewImageColumn();
            this.btnSearch = new Button();
            this.pnlMain = new Panel();
            this.gbPriceList = new GroupBox();
            this.lblItemFilter = new Label();
            this.grdDetails = new DataGridView();
            this.txtItemFilter = new TextBox();
            this.txtPriceListName = new TextBox();
            this.chkIsActive = new CheckBox();
            this.lblPriceListName = new Label();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.btnAddNew = new Button();
            this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
            this.imgMin = new PictureBox();
            this.imgIcon = new PictureBox();
            this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();
            this.imgClose = new PictureBox();
            this.imgTitle = new PictureBox();
            this.btnExit = new Button();
            this.btnPrint = new Button();
            this.gcPriceListID = new DataGridViewTextBoxColumn();
            this.gcPriceListName1 = new DataGridViewTextBoxColumn();
            this.gcItemID = new DataGridViewTextBoxColumn();
            this.gcItemName = new DataGridViewTextBoxColumn();
            this.gcTouch = new DataGridViewTextBoxColumn();
            this.gcWastage = new DataGridViewTextBoxColumn();
            this.gcWasType = new DataGridViewTextBoxColumn();
            this.gcSaleWastage = new DataGridViewTextBoxColumn();
            this.gcLabor = new DataGridViewTextBoxColumn();
            this.gcMUID = new DataGridViewTextBoxColumn();
            this.gcPer = new DataGridViewComboBoxColumn();
            this.pnlSearch.SuspendLayout();
            ((ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.gbPriceList.SuspendLayout();
            ((ISupportInitialize)(this.grdDetails)).BeginInit();
            ((ISupportInitialize)(this.imgMin)).BeginInit();
            ((ISupportInitialize)(this.imgIcon)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((ISupportInitialize)(this.imgClose)).BeginInit();
            ((ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.lblPriceListSrch);
            this.pnlSearch.Controls.Add(this.cmbStatus);
            this.pnlSearch.Controls.Add(this.lblStatusSearch);
            this.pnlSearch.Controls.Add(this.cmbPriceListSearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.HeaderFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = Color.Black;
            this.pnlSearch.Location = new Point(3, 30);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new Size(694, 27);
            this.pnlSearch.TabIndex = 3;
            // 
            // lblPriceListSrch
            // 
            this.lblPriceListSrch.AutoSize = true;
            this.lblPriceListSrch.Location = new Point(8, 36);
            this.lblPriceListSrch.Name = "lblPriceListSrch";
            this.lblPriceListSrch.Size = new Size(81, 13);
            this.lblPriceListSrch.TabIndex = 0;
            this.lblPriceListSrch.Text = "Price List Name";
            // 
            // cmbStatus
            // 
            this.cmbStatus.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cmbStatus.Location = new Point(412, 33);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new Size(87, 21);
            this.cmbStatus.TabIndex = 1;
            this.cmbStatus.Tag = "2";
            this.cmbStatus.KeyDown += new KeyEventHandler(this.cmbStatus_KeyDown);
            // 
            // lblStatusSearch
            // 
            this.lblStatusSearch.AutoSize = true;
            this.lblStatusSearch.Location = new Point(353, 36);
            this.lblStatusSearch.Name = "lblStatusSearch";
            this.lblStatusSearch.Size = new Size(37, 13);
            this.lblStatusSearch.TabIndex = 197;
            this.lblStatusSearch.Text = "Status";
            this.lblStatusSearch.TextAlign = ContentAlignment.TopRight;
            // 
            // cmbPriceListSearch
            // 
            this.cmbPriceListSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.cmbPriceListSearch.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cmbPriceListSearch.FormattingEnabled = true;
            this.cmbPriceListSearch.Location = new Point(139, 33);
            this.cmbPriceListSearch.Name = "cmbPriceListSearch";
            this.cmbPriceListSearch.Size = new Size(209, 21);
            this.cmbPriceListSearch.TabIndex = 0;
            this.cmbPriceListSearch.Tag = "1";
            this.cmbPriceListSearch.KeyDown += new KeyEventHandler(this.cmbCategoryNameSearch_KeyDown_1);
            // 
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new DataGridViewColumn[] {
            this.gcEdit,
            this.gcIsActive,
            this.gcPriceListID1,
            this.gcPriceListName,
            this.gcPrint});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new Point(10, 65);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSearch.RowHeadersVisible = false;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new Size(672, 330);
            this.grdSearch.TabIndex = 0;
            this.grdSearch.TabStop = false;
            this.grdSearch.CellDoubleClick += new DataGridViewCellEventHandler(this.grdSearch_CellDoubleClick);
            this.grdSearch.CellFormatting += new DataGridViewCellFormattingEventHandler(this.grdSearch_CellFormatting);
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FillWeight = 20F;
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.Resizable = DataGridViewTriState.False;
            this.gcIsActive.Width = 25;
            // 
            // gcPriceListID1
            // 
            this.gcPriceListID1.DataPropertyName = "PriceListID";
            this.gcPriceListID1.HeaderText = "PriceListID";
            this.gcPriceListID1.Name = "gcPriceListID1";
            this.gcPriceListID1.ReadOnly = true;
            this.gcPriceListID1.Visible = false;
            // 
            // gcPriceListName
            // 
            this.gcPriceListName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gcPriceListName.DataPropertyName = "PriceListName";
            dataGridViewCellStyle5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcPriceListName.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcPriceListName.HeaderText = "Price List Name";
            this.gcPriceListName.Name = "gcPriceListName";
            this.gcPriceListName.ReadOnly = true;
            // 
            // gcPrint
            // 
            this.gcPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcPrint.HeaderText = "";
            this.gcPrint.Image = print;
            this.gcPrint.MinimumWidth = 25;
            this.gcPrint.Name = "gcPrint";
            this.gcPrint.ReadOnly = true;
            this.gcPrint.Width = 25;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new Point(505, 33);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(75, 23);
            this.btnSearch.TabIndex = 2;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            this.btnSearch.Leave += new EventHandler(this.btnSearch_Leave);
            this.btnSearch.MouseHover += new EventHandler(this.btnSearch_MouseHover);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.gbPriceList);
            this.pnlMain.Controls.Add(this.txtPriceListName);
            this.pnlMain.Controls.Add(this.chkIsActive);
            this.pnlMain.Controls.Add(this.lblPriceListName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Location = new Point(3, 55);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new Size(694, 560);
            this.pnlMain.TabIndex = 1;
            this.pnlMain.Paint += new PaintEventHandler(this.pnlMain_Paint);
            // 
            // gbPriceList
            // 
            this.gbPriceList.Controls.Add(this.lblItemFilter);
            this.gbPriceList.Controls.Add(this.grdDetails);
            this.gbPriceList.Controls.Add(this.txtItemFilter);
            this.gbPriceList.Location = new Point(16, 57);
            this.gbPriceList.Name = "gbPriceList";
            this.gbPriceList.Size = new Size(666, 445);
            this.gbPriceList.TabIndex = 21;
            this.gbPriceList.TabStop = false;
            this.gbPriceList.Text = "Price List";
            // 
            // lblItemFilter
            // 
            this.lblItemFilter.AutoSize = true;
            this.lblItemFilter.Location = new Point(14, 23);
            this.lblItemFilter.Name = "lblItemFilter";
            this.lblItemFilter.Size = new Size(67, 13);
            this.lblItemFilter.TabIndex = 523;
            this.lblItemFilter.Text = "Filter By Item";
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = SystemColors.Control;
            dataGridViewCellStyle6.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle6.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new DataGridViewColumn[] {
            this.gcPriceListID,
            this.gcPriceListName1,
            this.gcItemID,
            this.gcItemName,
            this.gcTouch,
            this.gcWastage,
            this.gcWasType,
            this.gcSaleWastage,
            this.gcLabor,
            this.gcMUID,
            this.gcPer});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Window;
            dataGridViewCellStyle7.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle7.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.grdDetails.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdDetails.Location = new Point(8, 44);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.Size = new Size(646, 395);
            this.grdDetails.TabIndex = 139;
            this.grdDetails.TabStop = false;
            // 
            // txtItemFilter
            // 
            this.txtItemFilter.Location = new Point(136, 17);
            this.txtItemFilter.Name = "txtItemFilter";
            this.txtItemFilter.Size = new Size(220, 20);
            this.txtItemFilter.TabIndex = 522;
            this.txtItemFilter.Tag = "*";
            this.txtItemFilter.KeyUp += new KeyEventHandler(this.txtItemFilter_KeyUp);
            // 
            // txtPriceListName
            // 
            this.txtPriceListName.Location = new Point(152, 11);
            this.txtPriceListName.Name = "txtPriceListName";
            this.txtPriceListName.Size = new Size(220, 20);
            this.txtPriceListName.TabIndex = 0;
            this.txtPriceListName.Tag = "*";
            // 
            // chkIsActive
            // 
            this.chkIsActive.AutoSize = true;
            this.chkIsActive.Location = new Point(152, 37);
            this.chkIsActive.Name = "chkIsActive";
            this.chkIsActive.Size = new Size(67, 17);
            this.chkIsActive.TabIndex = 2;
            this.chkIsActive.Tag = "";
            this.chkIsActive.Text = "Is Active";
            this.chkIsActive.TextAlign = ContentAlignment.TopLeft;
            this.chkIsActive.UseVisualStyleBackColor = true;
            // 
            // lblPriceListName
            // 
            this.lblPriceListName.AutoSize = true;
            this.lblPriceListName.Location = new Point(16, 15);
            this.lblPriceListName.Name = "lblPriceListName";
            this.lblPriceListName.Size = new Size(81, 13);
            this.lblPriceListName.TabIndex = 20;
            this.lblPriceListName.Text = "Price List Name";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(477, 520);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(95, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click_1);
            this.btnCancel.MouseHover += new EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(365, 520);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(95, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnSave.MouseHover += new EventHandler(this.btnSave_MouseHover);
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new Point(31, 576);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new Size(95, 21);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add New";
            this.btnAddNew.UseVisualStyleBackColor = true;
            this.btnAddNew.Click += new EventHandler(this.btnAddNew_Click);
            this.btnAddNew.MouseHover += new EventHandler(this.btnAddNew_MouseHover);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = ImageLayout.Center;
            this.imgMin.Location = new Point(74, 0);
            this.imgMin.Margin = new Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new Point(1, 0);
            this.imgIcon.Margin = new Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new Font("Verdana", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblFormCaption.ForeColor = Color.White;
            this.lblFormCaption.Image = TitleBar;
            this.lblFormCaption.Location = new Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new Point(10, 11);
            this.imgBottomLine.Margin = new Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new Point(13, 1);
            this.imgRightLine.Margin = new Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new Point(24, 11);
            this.imgBottomRightCorner.Margin = new Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new Point(1, 11);
            this.imgBottomLeftCorner.Margin = new Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new Point(1, 1);
            this.imgLeftLine.Margin = new Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = ImageLayout.Center;
            this.imgClose.Location = new Point(95, 0);
            this.imgClose.Margin = new Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new Point(24, 0);
            this.imgTitle.Margin = new Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(250, 580);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(95, 21);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.imgClose_Click);
            this.btnExit.MouseHover += new EventHandler(this.btnExit_MouseHover);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new Point(351, 580);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(95, 21);
            this.btnPrint.TabIndex = 65;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // gcPriceListID
            // 
            this.gcPriceListID.DataPropertyName = "PriceListID";
            this.gcPriceListID.HeaderText = "PriceListID";
            this.gcPriceListID.Name = "gcPriceListID";
            this.gcPriceListID.Visible = false;
            // 
            // gcPriceListName1
            // 
            this.gcPriceListName1.DataPropertyName = "PriceListName";
            dataGridViewCellStyle8.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcPriceListName1.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcPriceListName1.HeaderText = "PriceListName";
            this.gcPriceListName1.Name = "gcPriceListName1";
            this.gcPriceListName1.Visible = false;
            // 
            // gcItemID
            // 
            this.gcItemID.DataPropertyName = "ItemID";
            this.gcItemID.HeaderText = "ItemID";
            this.gcItemID.Name = "gcItemID";
            this.gcItemID.Visible = false;
            // 
            // gcItemName
            // 
            this.gcItemName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.gcItemName.DataPropertyName = "ItemName";
            dataGridViewCellStyle9.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcItemName.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcItemName.HeaderText = "Item Name";
            this.gcItemName.MinimumWidth = 60;
            this.gcItemName.Name = "gcItemName";
            this.gcItemName.ReadOnly = true;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle10.Format = "N2";
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.MinimumWidth = 50;
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 60;
            // 
            // gcWastage
            // 
            this.gcWastage.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcWastage.DataPropertyName = "Wastage";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle11.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle11.NullValue = null;
            this.gcWastage.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcWastage.HeaderText = "Wast.";
            this.gcWastage.MinimumWidth = 50;
            this.gcWastage.Name = "gcWastage";
            this.gcWastage.Visible = false;
            this.gcWastage.Width = 60;
            // 
            // gcWasType
            // 
            this.gcWasType.DataPropertyName = "WastType";
            dataGridViewCellStyle12.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcWasType.DefaultCellStyle = dataGridViewCellStyle12;
            this.gcWasType.HeaderText = "WasType";
            this.gcWasType.Name = "gcWasType";
            this.gcWasType.ReadOnly = true;
            this.gcWasType.Visible = false;
            // 
            // gcSaleWastage
            // 
            this.gcSaleWastage.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcSaleWastage.DataPropertyName = "WasMUName";
            dataGridViewCellStyle13.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcSaleWastage.DefaultCellStyle = dataGridViewCellStyle13;
            this.gcSaleWastage.HeaderText = "";
            this.gcSaleWastage.MinimumWidth = 50;
            this.gcSaleWastage.Name = "gcSaleWastage";
            this.gcSaleWastage.ReadOnly = true;
            this.gcSaleWastage.Visible = false;
            this.gcSaleWastage.Width = 60;
            // 
            // gcLabor
            // 
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            dataGridViewCellStyle14.NullValue = null;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle14;
            this.gcLabor.HeaderText = "Labor";
            this.gcLabor.Name = "gcLabor";
            // 
            // gcMUID
            // 
            this.gcMUID.DataPropertyName = "MUID";
            this.gcMUID.HeaderText = "MUID";
            this.gcMUID.Name = "gcMUID";
            this.gcMUID.ReadOnly = true;
            this.gcMUID.Visible = false;
            // 
            // gcPer
            // 
            this.gcPer.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.gcPer.DataPropertyName = "MUName";
            dataGridViewCellStyle15.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.gcPer.DefaultCellStyle = dataGridViewCellStyle15;
            this.gcPer.HeaderText = "Per";
            this.gcPer.Items.AddRange(new object[] {
            "Pack",
            "Qty/Pack"});
            this.gcPer.MinimumWidth = 50;
            this.gcPer.Name = "gcPer";
            this.gcPer.Resizable = DataGridViewTriState.True;
            this.gcPer.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // frmPriceList
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(709, 613);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAddNew);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmPriceList";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "frmItem2GroupMgmt";
            this.Load += new EventHandler(this.frmPriceList_Load);
            this.KeyDown += new KeyEventHandler(this.frmItem2Group_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmPriceList_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.gbPriceList.ResumeLayout(false);
            this.gbPriceList.PerformLayout();
            ((ISupportInitialize)(this.grdDetails)).EndInit();
            ((ISupportInitialize)(this.imgMin)).EndInit();
            ((ISupportInitialize)(this.imgIcon)).EndInit();
            ((ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((ISupportInitialize)(this.imgRightLine)).EndInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((ISupportInitialize)(this.imgClose)).EndInit();
            ((ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds designer components so Dispose can release them along with the form.
        /// </summary>
        private IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private DataGridView grdSearch;
        private Panel pnlMain;
        private Button btnSave;
        private Button btnAddNew;
        private Button btnCancel;
        private ComboBox cmbPriceListSearch;
        private ComboBox cmbStatus;
        private Label lblStatusSearch;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private Button btnExit;
        private TextBox txtPriceListName;
        private CheckBox chkIsActive;
        private Label lblPriceListName;
        private Label lblPriceListSrch;
        private GroupBox gbPriceList;
        private DataGridView grdDetails;
        private Label lblItemFilter;
        private TextBox txtItemFilter;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcIsActive;
        /// <summary>
        /// Hidden search-grid column. The double-click and print paths read the list id from it.
        /// </summary>
        private DataGridViewTextBoxColumn gcPriceListID1;
        private DataGridViewTextBoxColumn gcPriceListName;
        private DataGridViewImageColumn gcPrint;
        private Button btnPrint;
        private DataGridViewTextBoxColumn gcPriceListID;
        private DataGridViewTextBoxColumn gcPriceListName1;
        private DataGridViewTextBoxColumn gcItemID;
        private DataGridViewTextBoxColumn gcItemName;
        private DataGridViewTextBoxColumn gcTouch;
        private DataGridViewTextBoxColumn gcWastage;
        private DataGridViewTextBoxColumn gcWasType;
        private DataGridViewTextBoxColumn gcSaleWastage;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcMUID;
        /// <summary>
        /// Combo column bound to MUName. Its text is what SaveData turns into a unit id.
        /// </summary>
        private DataGridViewComboBoxColumn gcPer;
    }
}
