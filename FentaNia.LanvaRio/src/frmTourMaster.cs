/*
 * Runs a tour screen with two modes: browsing tours in a collapsible search grid, and editing one
 * tour in the main panel. The field ID ties the modes together: a double-click in the search grid
 * sets it and loads that tour, Add New resets it to 0, and SaveData replaces it with the key that
 * SaveTour returns. Saving with the end-tour box checked calls Save, which opens each linked bill
 * or receipt form modally, one after another. The FentaNia.BLL objects obj and objTIR are kept for
 * the whole form, so their properties carry over between calls. The four flags in ButtonUserRights
 * decide which buttons stay enabled after each mode change.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmTourMaster : Form
    {
        #region Global Variables
        /// <summary>
        /// When a caller sets this before showing the form, Load starts a new entry at once, and a
        /// successful save or a confirmed cancel then closes the form.
        /// </summary>
        public bool OnTheFlyAdd = false;
        /// <summary>
        /// Set true by Add New and false by Cancel.
        /// </summary>
        private bool AddEdit = false;
        /// <summary>
        /// Format string for the weight and amount columns and the weight totals; it starts as "0"
        /// (whole numbers) and SetWtDecimals changes it to "0.000" when GV.IsMg is set.
        /// </summary>
        private string WtDecimal = "0";

        /// <summary>
        /// Key of the tour being edited, printed or deleted; 0 means a new tour, which SaveTour
        /// inserts.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Used only in the SetCode filter when codes are numbered per client.
        /// </summary>
        public long CustID = 0;
        /// <summary>
        /// Holds the "Tour" status lookup from the delete path, which is passed to DeleteTour as a
        /// bool.
        /// </summary>
        Object IsTourEnd;
        

        /// <summary>
        /// Rights flags copied by EnableDisableButtons: index 0 gates saving new entries and the
        /// Add New button, index 1 gates saving an edited tour, and index 2 gates delete and
        /// activate.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// Shared business object: SaveData fills its properties before SaveTour, and the delete
        /// path sets CompID before DeleteTour, so values from one call remain until they are
        /// overwritten.
        /// </summary>
        FentaNia.BLL.TourDetails obj = new BLL.TourDetails();
        FentaNia.BLL.TourIRDetails objTIR = new BLL.TourIRDetails();

        /// <summary>
        /// Result of the edit-tour details query: table 1 decides whether the details grid is
        /// shown, and table 0 is bound to it.
        /// </summary>
        DataSet dsDetails = new DataSet();
        /// <summary>
        /// Shared by Save and FillControls, each of which replaces it with its own query result.
        /// </summary>
        DataTable dt = new DataTable();

        #endregion

        #region Methods And Events
        public frmTourMaster()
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

        /// <summary>
        /// Asks for confirmation first; answering No leaves the form exactly as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            // An on-the-fly entry has no browse mode to return to, so cancelling closes the form
            // instead of locking the editors.
            if (OnTheFlyAdd)
            {
                OnTheFlyAdd = false;
                Close();
            }
            else
            {
                grdTourDetails.Visible = false;
                pnlTotal.Visible = false;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                AddEdit = false;
            }
        }

        private void frmIRDetailsMgmt_Load(object sender, EventArgs e)
        {
            // The order matters: rights are read before EnableEditing uses them, and the combos
            // are filled before the on-the-fly Add New, which also refills them.
            try
            {
                Cursor = Cursors.WaitCursor;
                // Page key 10 matches the form's Tag, and the same rights lookup feeds both the
                // background setup and the button rights.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Tour Master", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 10), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 10)));
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                grdTourDetails.BackgroundColor = Color.FromArgb(255, 192, 192);
                grdTourDetails.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);

                FillComboBoxes();
                if (OnTheFlyAdd)
                {
                    btnAddNew_Click(null, null);
                }
                // Applied after the grid columns exist; it only changes display formats, so
                // running it after Add New is harmless.
                SetWtDecimals();

                // Index 2 is "All" in the status list, so the first search shows both active and
                // inactive tours.
                cmbStatus.SelectedIndex = 2;
                cmbSalesMan.Enabled = true;
                grdTourDetails.Visible = false;
                pnlTotal.Visible = false;
                dtpEndDate.Enabled = false;

                SetInitialValues();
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
        /// Copies the rights flags by position into the four-slot array; the input must hold no
        /// more than four flags.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Replaces the bound IsActive value with an icon: "True" in any letter case gives the
        /// active image, any other non-null value gives the inactive one, and null leaves the cell
        /// unchanged.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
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

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs on every repaint of pnlMain, so the mandatory-field drawing is redone whenever the
        /// panel is refreshed.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Hides the details grid and totals, then forces pnlMain to repaint, which runs
        /// pnlMain_Paint again.
        /// </summary>
        private void RefreshPanel(Object sender, EventArgs e)
        {
            grdTourDetails.Visible = false;
            pnlTotal.Visible = false;
            pnlMain.Refresh();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Printing needs an existing tour; with ID 0 (a new tour) nothing happens.
            if (ID > 0)
            {
                DataSet ds = new DataSet();
                FentaNia.LanvaRio.Reports.frmRptTourStockSummary Comp = new FentaNia.LanvaRio.Reports.frmRptTourStockSummary();
                Comp.TourID = ID;
                Comp.ShowOnlyReport = true;
                Comp.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the tour from the editors, saves it, and stores the returned key in ID, so a new
        /// tour becomes an edit of that record.
        /// </summary>
        private void SaveData()
        {
            try
            {
                obj.TourID = ID;
                // A blank name is stored as "0"; from the Save button this cannot happen, because
                // ValidateData rejects a blank name first.
                obj.TourName = txtTourName.Text.Trim() == "" ? "0" : txtTourName.Text.Trim();
                // With no salesman selected, SelectedValue is not read and the customer id becomes
                // 0.
                obj.CustID = Convert.ToInt64(cmbSalesMan.SelectedIndex < 0 ? 0 : cmbSalesMan.SelectedValue);
                obj.StartDate = dtpStartDate.Value;
                obj.Narration = txtNarration.Text.Trim();
                obj.CompID = GV.CompanyID;

                obj.IsActive = true;
                obj.IsEndDate = chkEndTour.Checked;
                // The end date is saved only when the tour is being ended; otherwise it is null
                // even if the picker holds a date.
                if (chkEndTour.Checked == true)
                {
                    obj.EndDate = dtpEndDate.Value;
                }
                else
                {
                    obj.EndDate = null;
                }

                // Convert.ToInt64 turns a null lookup result into 0, so a tour without a receipt
                // record gets RecID 0.
                Object ret = objTIR.GetEndTourStatusByTourID(obj.TourID, "Receipt", GV.CompanyID);
                obj.RecID = Convert.ToInt64(ret);
                
                ID = obj.SaveTour(GV.RoundOffBase);

                // A zero key from SaveTour skips the linked-document pass even when the end box is
                // checked.
                if (ID != 0 && chkEndTour.Checked == true)   // end tour by generating sales if end tour check box is true...
                {
                    Save();
                }
                else
                {
                    grdTourDetails.Visible = false;
                    pnlTotal.Visible = false;
                }
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Opens every bill and receipt linked to tour ID, one modal form per row in query order,
        /// and reveals the details grid and totals when any rows exist.
        /// </summary>
        public void Save()
        {
            dt = obj.USP_GetTourBillPaymentReceiptDetails(ID);
            if (dt.Rows.Count > 0)
            {
                grdTourDetails.Visible = true;
                pnlTotal.Visible = true;
            }
            for (int iRow = 0; iRow < dt.Rows.Count; iRow++)
            {
                // Rows whose RefType is 21 to 25 open the bill form, which receives the RefType as
                // its BillType; every other RefType opens the receipt form.
                if (Convert.ToInt32(dt.Rows[iRow]["RefType"]) == 21 || Convert.ToInt32(dt.Rows[iRow]["RefType"]) == 22 || Convert.ToInt32(dt.Rows[iRow]["RefType"]) == 23 || Convert.ToInt32(dt.Rows[iRow]["RefType"]) == 24 || Convert.ToInt32(dt.Rows[iRow]["RefType"]) == 25)
                {
                    LanvaRio.frmBill frm = new frmBill();
                    frm.ID = Convert.ToInt64(dt.Rows[iRow]["RefID"]);
                    frm.BillType = Convert.ToByte(dt.Rows[iRow]["RefType"]);
                    frm.ShowDialog();
                    frm.Dispose();
                }
                else
                {
                    // With combined payments and receipts, the receipt form is given only the
                    // record id; otherwise the RefType is also passed as PRType.
                    if (GV.IsCombinePaymentReceipt == true)
                    {
                        LanvaRio.frmReceipt frm = new frmReceipt();
                        frm.ID = Convert.ToInt64(dt.Rows[iRow]["RefID"]);
                        frm.OntheFlyTour = true;
                        frm.ShowDialog();
                        frm.Dispose();

                    }
                    else
                    {
                        LanvaRio.frmReceipt frm = new frmReceipt();
                        frm.ID = Convert.ToInt64(dt.Rows[iRow]["RefID"]);
                        frm.PRType = Convert.ToInt32(dt.Rows[iRow]["RefType"]);
                        frm.OntheFlyTour = true;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// The Fine column's designer format "N3" is overwritten here, so all three numeric columns
        /// follow WtDecimal; with IsMg off, a net weight of 2.375 is displayed as 2.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdTourDetails.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
            grdTourDetails.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            grdTourDetails.Columns["gcAmount"].DefaultCellStyle.Format = WtDecimal;
        }
        /// <summary>
        /// Runs the tour search with the status, tour, name and date filters; an unchecked date
        /// picker leaves its bound as null.
        /// </summary>
        private void refreshgrid()
        {
            try
            {
                DateTime? FromDate = null, ToDate = null;
                if (dtpFromDateSearch.Checked == true)
                    FromDate = dtpFromDateSearch.Value.Date;
                if (dtpToDateSearch.Checked == true)
                    ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);

                DataTable dt = new DataTable();
                // Maps the status combo to the query flag: Active (index 0) sends 1, Inactive
                // (index 1) sends 0, and All (index 2) sends 2.
                dt = obj.GetTourForSearch(Convert.ToByte(cmbStatus.SelectedIndex == 0 ? 1 : cmbStatus.SelectedIndex == 1 ? 0 : 2), cmbNoSearch.Text.Trim(), cmbNameSearch.Text.Trim(), FromDate, ToDate, GV.CompanyID, GV.UserID);
                grdSearch.DataSource = dt;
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
        /// The search range starts as the last month up to now; the start and end pickers start at
        /// the current time.
        /// </summary>
        private void SetInitialValues()
        {
            dtpStartDate.Value = DateTime.Now;
            dtpEndDate.Value = DateTime.Now;

            dtpToDateSearch.Value = DateTime.Now;
            dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
           
        }

        /// <summary>
        /// Fills in the next tour code only for a new tour (ID 0); when codes are numbered per
        /// client, the filter also limits by CustID.
        /// </summary>
        private void SetCode()
        {
            if (ID == 0)
            {
                CommonFunctions comObj = new CommonFunctions();
                
                if (GV.BillNoClientWise)
                {
                    txtTourName.Text = comObj.SelectMaxCode("TourID", "TourMaster", "TourNo", "IsActive=1 AND CustID=" + CustID + " AND CompID=" + GV.CompanyID).ToString();
                }
                else
                {
                    txtTourName.Text = comObj.SelectMaxCode("TourID", "TourMaster", "TourNo", "IsActive=1 AND CompID=" + GV.CompanyID).ToString();
                }
            }
        }
        /// <summary>
        /// Loads tour ID into the editors and its linked entries into the details grid; the tour
        /// query must return a row, because row 0 is read without a check.
        /// </summary>
        private void FillControls()
        {
            // The salesman of an existing tour cannot be changed here; only a new tour may choose
            // one.
            if (ID != 0)
            {
                cmbSalesMan.Enabled = false;
            }
            else
            {
                cmbSalesMan.Enabled = true;
            }

            DataTable dtTour = new DataTable();
            dtTour = obj.GetTourByID(ID, GV.UserID);
            long cust = 0;
            cust = Convert.ToInt64(dtTour.Rows[0]["CustID"].ToString());

            // The details query is limited to the tour's own salesman, which is why the customer
            // id is read before this call.
            dsDetails = obj.GetTourDetailsByIDForEditTour(ID, GV.CompanyID, GV.UserID, GV.RoundOffBase, 0, cust, 0, null, null);
            dt = dsDetails.Tables[1];
            if (dt.Rows.Count > 0)
            {
                grdTourDetails.Visible = true;
                pnlTotal.Visible = true;
            }

            txtTourName.Text = dtTour.Rows[0]["TourName"].ToString();
            // This only finds the salesman if FillComboBoxes ran first, which is why the search
            // grid refills the combos before calling this method.
            cmbSalesMan.SelectedValue = dtTour.Rows[0]["CustID"];

            dtpStartDate.Value = Convert.ToDateTime(dtTour.Rows[0]["StartDate"].ToString());
            // An empty EndDate leaves the picker at its previous value, which is not saved unless
            // the tour is ended.
            if (dtTour.Rows[0]["EndDate"].ToString() != "")
            {
                dtpEndDate.Value = Convert.ToDateTime(dtTour.Rows[0]["EndDate"].ToString());
            }
            chkEndTour.Checked = Convert.ToBoolean(dtTour.Rows[0]["IsEndDate"].ToString());
            if (chkEndTour.Checked == true)
                dtpEndDate.Enabled = true;
            else
                dtpEndDate.Enabled = false;

            txtNarration.Text = dtTour.Rows[0]["Narration"].ToString();

            // Totals are computed from the bound grid rows, so binding must happen before
            // CalculateTotal.
            grdTourDetails.DataSource = dsDetails.Tables[0];
            CalculateTotal();

            // EnableEditing runs first, and the rights and ended-tour checks below then override
            // it for the Save button.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            if (ButtonUserRights[1] == false)
            {
                btnSave.Enabled = false;
            }

            // An already-ended tour opens read-only in effect, since Save stays disabled even for
            // users who have edit rights.
            if (chkEndTour.Checked == true)
            {
                btnSave.Enabled = false;
            }
            txtTourName.Focus();
        }
        /// <summary>
        /// The salesman list is loaded into both the editor combo and the name search combo; the
        /// tour list feeds the search-by-tour combo.
        /// </summary>
        private void FillComboBoxes()
        {
            try
            {
                ComboUtils.FillComboBox(cmbSalesMan, obj.GetCustomerByAcType(GV.CompanyID, GV.UserID, 18), true, "CustName", "CustID"); // AcType=18 for Sales Person...
                ComboUtils.FillComboBox(cmbNameSearch, obj.GetCustomerByAcType(GV.CompanyID, GV.UserID, 18), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbNoSearch, obj.GetTourList(GV.CompanyID, GV.UserID, 1, 2), true, "TourName", "TourID");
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
        /// Checks the fields in screen order and focuses the first one that fails, so only one
        /// message is shown at a time.
        /// </summary>
        private bool ValidateData()
        {
            if (txtTourName.Text.Trim() == "")
            {
                MessageBox.Show("Please Select Tour Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtTourName.Focus();
                return false;
            }

            if (cmbSalesMan.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Employee Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbSalesMan.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds up net weight, amount and fine over all bound rows; weights use WtDecimal and the
        /// amount is always shown with no decimals.
        /// </summary>
        private void CalculateTotal()
        {
            decimal Wt = 0;
            decimal Amt = 0;
            decimal Fine = 0;
            for (int j = 0; j <= grdTourDetails.Rows.Count - 1; j++)
            {
                // For example, net weights 1.25 and 2.5 give 3.75, shown as "3.750" when IsMg is
                // set and "4" when it is not; an amount total of 1500.6 is shown as "1501".
                Wt = Wt + Convert.ToDecimal(grdTourDetails.Rows[j].Cells["gcNet"].Value);
                Amt = Amt + Convert.ToDecimal(grdTourDetails.Rows[j].Cells["gcAmount"].Value);
                Fine = Fine + Convert.ToDecimal(grdTourDetails.Rows[j].Cells["gcFine"].Value);
            }
            txtTotalNetWt.Text = Wt.ToString(WtDecimal);
            txtTotalAmount.Text = Amt.ToString("0");
            txtTotalFine.Text = Fine.ToString(WtDecimal);
        }
        #endregion

        #region Shortcut Keys ON Form
        /// <summary>
        /// Esc (character 27) cancels while editing; in browse mode, when Cancel is not enabled, it
        /// closes the form.
        /// </summary>
        private void frmIRDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar == (char)27) && (btnCancel.Enabled == true)) { btnCancel_Click(sender, e); }
            else if ((e.KeyChar == (char)27) && (btnExit.Enabled == true)) { imgClose_Click(sender, e); }
        }

        private void frmIRDetails_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// The enabled button shows the mode: an enabled Exit means browsing, where Alt+A, Alt+E,
        /// F3 and Alt+F apply; an enabled Cancel means editing, where Alt+S, Alt+C and Enter apply.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.A))
                {
                    if (btnAddNew.Enabled == true) { btnAddNew.Focus(); btnAddNew_Click(sender, e); }
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.E))
                {
                    if (btnExit.Enabled == true) { imgClose_Click(sender, e); }
                }
                else if ((e.KeyCode == Keys.F3))
                {
                    // F3 moves focus to the name search and toggles the search panel open or
                    // closed.
                    cmbNameSearch.Focus(); pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.F))
                {
                    if (btnSearch.Enabled == true) { btnSearch_Click(sender, e); }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.S)) { btnSave.Focus(); if (btnSave.Enabled == true) { btnSave_Click(sender, e); } }
                else if ((e.Alt == true) && (e.KeyCode == Keys.C)) { if (btnCancel.Enabled == true) { btnCancel_Click(sender, e); } }
                else if ((e.KeyCode == Keys.Return)) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
            }
        }
        #endregion

        /// <summary>
        /// Puts the form into new-entry mode; setting ID to 0 makes the next SaveData insert a new
        /// tour.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Save is turned on only when the user holds the add right (index 0).
                if (ButtonUserRights[0] == true)
                {
                    btnSave.Enabled = true;
                }
                AddEdit = true;
                FillComboBoxes();
                ID = 0;
                cmbSalesMan.Enabled = true;
                grdTourDetails.Visible = false;
                pnlTotal.Visible = false;
                pnlTotal.Visible = false;

                dtpEndDate.Checked = false;

                txtTourName.Focus();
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
        /// Validates, saves, confirms, reloads the search grid, and then returns the form to browse
        /// mode, or closes it for an on-the-fly entry.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    SaveData();


                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    refreshgrid();
                    if (OnTheFlyAdd == true)
                    {
                        OnTheFlyAdd = false;
                        Close();
                    }
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    // Users without the add right get no Add New button after returning to browse
                    // mode.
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

        /// <summary>
        /// Runs the search; when rows come back, the first one is selected and the grid is focused
        /// so the keyboard can open it at once.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (sender.GetType().ToString() == "System.Windows.Forms.Button" && ((Button)sender).Name == "btnSearch" && cmbNameSearch.Text.Trim() == "" && cmbNoSearch.Text.Trim() == "")
                {
                }
                refreshgrid();
                if (grdSearch.Rows.Count > 0)
                {
                    grdSearch.Rows[0].Selected = true;
                    grdSearch.Focus();
                }
                else
                {
                    MessageBox.Show("No Records Found.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        /// <summary>
        /// Each of these hover handlers shows the Alt shortcut that FunctionToAccessKeys handles
        /// for its button.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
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

        /// <summary>
        /// F3 pressed on the Search button always collapses the panel, whereas the form-level F3
        /// toggles it.
        /// </summary>
        private void btnSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = true;
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {

        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btnAdd_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The column that was double-clicked chooses the action: the activate column, print,
        /// delete, or any other column to open the tour for editing; header clicks (row index -1)
        /// are ignored.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
                    {
                        if (ButtonUserRights[2] == true)
                        {
                            if (Convert.ToBoolean(grdSearch.CurrentRow.Cells["gcIsActive"].Value) == true)
                            {
                                if (MessageBox.Show("Are you sure, you want to Deactivate " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                            }
                            else
                            {
                                if (MessageBox.Show("Are you sure, you want to Activate " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                            }
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // Print and delete both set the form's ID from the row; print gives the
                        // loaded tour its ID back, delete leaves the row's tour in ID.
                        long editID = ID;
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        try
                        {
                            btnPrint_Click(sender, e);
                        }
                        finally
                        {
                            ID = editID;
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        // Deleting needs right index 2 and a confirmation naming the tour.
                        if (ButtonUserRights[2] == true)
                        {
                            if (MessageBox.Show("Are You Sure   You Want To Delete " + grdSearch.CurrentRow.Cells["gcTourNo"].Value.ToString() + " ", GV.MsgTitle,
                                              MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                long BillID = 0; int BillType = 0;
                                long RecID = 0; int RecType = 0;

                                // Reads the "TourIR" and "Tour" statuses for the row's tour; both
                                // are passed to DeleteTour, the second converted to bool.
                                Object ret = objTIR.GetEndTourStatusByTourID(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()), "TourIR", GV.CompanyID);

                                IsTourEnd = objTIR.GetEndTourStatusByTourID(Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString()), "Tour", GV.CompanyID);

                                string Remark = grdSearch.CurrentRow.Cells["gcNarration"].Value.ToString() + "Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString().Trim();
                                obj.CompID = GV.CompanyID;

                                // Only the first linked bill and the first linked receipt are
                                // looked up; with none found, their ids and types stay 0.
                                DataTable dtBill = obj.GetParRecBillByTourId(GV.CompanyID, ID, "Bill");
                                if (dtBill.Rows.Count > 0)
                                {
                                    BillID = Convert.ToInt64(dtBill.Rows[0]["BillID"]);
                                    BillType = Convert.ToInt32(dtBill.Rows[0]["BillType"]);
                                }

                                DataTable dtRec = obj.GetParRecBillByTourId(GV.CompanyID, ID, "Receipt");
                                if (dtRec.Rows.Count > 0)
                                {
                                    RecID = Convert.ToInt64(dtRec.Rows[0]["RecID"]);
                                    RecType = Convert.ToInt32(dtRec.Rows[0]["PayRec"]);
                                    // PayRec 1 is passed as receipt type 5 and any other value as
                                    // 6, the same codes given as the two fixed arguments after
                                    // RecType.
                                    if (RecType == 1) { RecType = 5; }
                                    else { RecType = 6; }
                                }
                                obj.DeleteTour(ID, Convert.ToInt64(obj.GetTourByID(ID, GV.UserID).Rows[0]["CustID"]), 
                                obj.CompID, GV.RoundOffBase, Convert.ToInt64(ret), 
                                Convert.ToBoolean(IsTourEnd), BillID, 
                                BillType, GV.FineItemID, RecID, RecType, 5, 6, GV.IsCombinePaymentReceipt, "0",
                                DateTime.Now, "Delete " + Remark + " From Tour", GV.UserFullName);
                                refreshgrid();
                                if (ButtonUserRights[1] == false)
                                {
                                    btnSave.Enabled = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other column opens the tour; the combos are refilled before
                        // FillControls so that the salesman selection can be matched.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillComboBoxes();
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// The end date can be edited only while the end box is checked, the same rule FillControls
        /// applies after loading a tour.
        /// </summary>
        private void chkEndTour_CheckedChanged(object sender, EventArgs e)
        {
            if (chkEndTour.Checked == true)
                dtpEndDate.Enabled = true;
            else
                dtpEndDate.Enabled = false;
        }

        private void dgvTourDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Auto-complete runs only when the combo holds text, so clearing it does not trigger a
        /// lookup.
        /// </summary>
        private void cmbSalesMan_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text !="")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
