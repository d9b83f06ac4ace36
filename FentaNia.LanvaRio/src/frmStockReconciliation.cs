/*
 * Reconciles booked stock against a physical count for one company. Search loads each item's
 * booked gross and quantity into grdDetails from ItemMaster, filtered by the category text, the
 * item text and the "with zero" tick. The user types the counted gross and quantity,
 * grdDetails_CellEndEdit works out the row's differences, and CalculateTotal refreshes the six
 * total boxes. Save posts every row's differences through ItemMaster.SaveStockReconciliation and
 * then searches again. The merge handler passes the ticked rows' ISIDs to frmMergeItemStock. Every
 * Search replaces the grid's DataTable, so any unsaved counts are lost when it runs.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmStockReconciliation : Form
    {

        #region Buttons and Labels
        private void SetGridHeaderText()
        {
            if (GV.LanguageID == 0)
            {

                lblTotalNetWeight.Text = GujaratiLabel._271;
                SaveMsg = GujaratiLabel._32;
                EnterOneRecord = GujaratiLabel._91;

                grdDetails.Columns["gcIsReceived"].HeaderText = GujaratiLabel._133;
                grdDetails.Columns["gcBillNo"].HeaderText = GujaratiLabel._254;
                grdDetails.Columns["gcBillDate"].HeaderText = GujaratiLabel._304;
                grdDetails.Columns["gcAngName"].HeaderText = GujaratiLabel._305;
                grdDetails.Columns["gcCustName"].HeaderText = GujaratiLabel._47;
                grdDetails.Columns["gcBillAmt"].HeaderText = GujaratiLabel._306;
                grdDetails.Columns["gcAngChg"].HeaderText = GujaratiLabel._307;
                grdDetails.Columns["gcInsAmt"].HeaderText = GujaratiLabel._265;
                grdDetails.Columns["gcRecNo"].HeaderText = GujaratiLabel._264;
                grdDetails.Columns["gcIsPaid"].HeaderText = GujaratiLabel._132;
                grdDetails.Columns["gcAmtRecDt"].HeaderText = GujaratiLabel._308;

                grdDetails.ColumnHeadersDefaultCellStyle.Font = new Font("Shruti", 10, FontStyle.Regular);
                grdDetails.DefaultCellStyle.Font = new Font("", 9, FontStyle.Regular);
            }
            else if (GV.LanguageID == 1)
            {
                lblTotalNetWeight.Text = EnglishLabel._271;
                SaveMsg = EnglishLabel._32;
                EnterOneRecord = EnglishLabel._91;

            }
            else if (GV.LanguageID == 2)
            {
                lblTotalNetWeight.Text = HindiLabel._271;
                SaveMsg = HindiLabel._32;
                EnterOneRecord = HindiLabel._91;

            }
        }
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblCategory.Text = GujaratiLabel._190;
                lblItem.Text = GujaratiLabel._12;
                grdDetails.Columns["gcItemName"].HeaderText = GujaratiLabel._12;
                lblTotalNetWeight.Text = grdDetails.Columns["gcGross"].HeaderText = GujaratiLabel._487;
                grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel._711;
                grdDetails.Columns["gcCurrentGross"].HeaderText = GujaratiLabel._782;
                grdDetails.Columns["gcAvgTouch"].HeaderText = GujaratiLabel._53;
                grdDetails.Columns["gcCurrentFine"].HeaderText = GujaratiLabel._783;
                grdDetails.Columns["gcDiffGross"].HeaderText = GujaratiLabel._784;
                grdDetails.Columns["gcDiffFine"].HeaderText = GujaratiLabel._785;
            }
            else if (GV.LanguageID == 1)
            {
                lblCategory.Text = EnglishLabel._190;
                lblItem.Text = EnglishLabel._12;
                grdDetails.Columns["gcItemName"].HeaderText = EnglishLabel._12;
                lblTotalNetWeight.Text = grdDetails.Columns["gcGross"].HeaderText = EnglishLabel._487;
                grdDetails.Columns["gcTouch"].HeaderText = EnglishLabel._711;
                grdDetails.Columns["gcCurrentGross"].HeaderText = EnglishLabel._782;
                grdDetails.Columns["gcAvgTouch"].HeaderText = EnglishLabel._53;
                grdDetails.Columns["gcCurrentFine"].HeaderText = EnglishLabel._783;
                grdDetails.Columns["gcDiffGross"].HeaderText = EnglishLabel._784;
                grdDetails.Columns["gcDiffFine"].HeaderText = EnglishLabel._785;
            }
            else if (GV.LanguageID == 2)
            {
                lblCategory.Text = HindiLabel._190;
                lblItem.Text = HindiLabel._12;
                grdDetails.Columns["gcItemName"].HeaderText = HindiLabel._12;
                lblTotalNetWeight.Text = grdDetails.Columns["gcGross"].HeaderText = HindiLabel._487;
                grdDetails.Columns["gcTouch"].HeaderText = HindiLabel._711;
                grdDetails.Columns["gcCurrentGross"].HeaderText = HindiLabel._782;
                grdDetails.Columns["gcAvgTouch"].HeaderText = HindiLabel._53;
                grdDetails.Columns["gcCurrentFine"].HeaderText = HindiLabel._783;
                grdDetails.Columns["gcDiffGross"].HeaderText = HindiLabel._784;
                grdDetails.Columns["gcDiffFine"].HeaderText = HindiLabel._785;
            }
        }
        #endregion

        /// <summary>
        /// Holds the table from the last Search and is bound to grdDetails; typed counts and
        /// computed differences live in this table until the next Search replaces it.
        /// </summary>
        DataTable dtDetails;
        /// <summary>
        /// Shared ItemMaster used only for the reconciliation query in Search; Save creates its own
        /// ItemMaster for each row.
        /// </summary>
        ItemMaster obj = new ItemMaster();
        private string WtDecimal = "0";

        private long NewRecAmt = 0;
        private long PendingAmt = 0;
        private long TotalRecAmt = 0;

        /// <summary>
        /// Four rights flags for this page, filled by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing. It keeps the default false for any slot the incoming array
        /// does not reach.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        string SaveMsg;

        string EnterOneRecord;
        AngadiaBillReceipt ObjAng = new AngadiaBillReceipt();
        AccountMaster ObjAcc = new AccountMaster();
        public frmStockReconciliation()
        {
            InitializeComponent();
        }

        #region Minimize , Maximize And Closing Form

        /// <summary>
        /// Minimize the form
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Event Fired on Clicking of Close Button at the top right corner of the form
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Event Fired on Clicking of Close Button at the bottom of the panel
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion


        /// <summary>
        /// Form load for Stock Reconciliation Form
        /// </summary>
        private void frmStockReconciliationMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Page 74's rights are looked up from GV.UserRights twice: once for the background
                // and caption setup, and once as the bool array that fills ButtonUserRights.
                FormBgSettings.SetBg(this, "Stock Reconciliation", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 74), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 74)));
                // The category and item lists are filled before the first Search, which reads
                // their Text.
                FillComboBoxes();

                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                // The search panel is not used on this screen, so the main panel takes its place
                // and grows by 30 pixels, and Save and Cancel move down with it. Hiding Exit sends keyboard
                // handling in FunctionToAccessKeys to its Cancel branch.
                pnlMain.Top = pnlSearch.Top;
                pnlMain.Height = pnlMain.Height + 30;
                btnSave.Top = btnSave.Top + 30;
                btnExit.Visible = false;
                btnCancel.Top = btnCancel.Top + 30;

                // Clears the panel, re-applies editing rights and runs Search, so the grid is
                // already filled when the form opens.
                btnAddNew_Click(sender, e);
            }
            catch (Exception ex)
            {
                // Any failure during setup, including one from the first Search chain, is shown in
                // a box, and the form still opens.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Sums six grid columns over all rows and writes them to the read-only total boxes. It
        /// must run after any change to grid values; CellEndEdit and Search both call it.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalGross.Text = "";
                decimal TotalGross = 0;
                decimal TotalQty = 0;
                decimal TotalCurrentGross = 0;
                decimal TotalCurrentQty = 0;
                decimal TotalDiffGross = 0;
                decimal TotalDiffQty = 0;


                // Convert.ToDecimal turns a null value into 0, but a DBNull cell from the bound
                // table makes it throw. That exception is rethrown to the caller's handler, and
                // the totals keep the blank text set above.
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    TotalGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcGross"].Value);
                    TotalQty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);
                    TotalCurrentGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentGross"].Value);
                    TotalCurrentQty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcCurrentQty"].Value);
                    TotalDiffGross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDiffGross"].Value);
                    TotalDiffQty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDiffQty"].Value);
                }

                // Gross totals keep the decimal's own scale, so 10.500 + 2.250 shows "12.750".
                // Quantity totals use "0" and show whole numbers, so 2.6 shows "3".
                txtTotalGross.Text = TotalGross.ToString();
                txtTotalQty.Text = TotalQty.ToString("0");
                txtTotalCurrentGross.Text = TotalCurrentGross.ToString();
                txtTotalCurrentQty.Text = TotalCurrentQty.ToString("0");
                txtTotalDiffGross.Text = TotalDiffGross.ToString();
                txtTotalDiffQty.Text = TotalDiffQty.ToString("0");
            }
            catch (Exception excep)
            {
                throw excep;
            }
        }

        private void Search()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The trimmed combo texts are passed, not SelectedValue, so a partly typed name is
                // sent as typed. An empty text is passed as an empty string. Only the first table
                // of the returned set is used.
                dtDetails = obj.GetItemStockForStockReconciliation(GV.CompanyID, cmbItem.Text.Trim(), cmbCategory.Text.Trim(),chkWithZero.Checked).Tables[0];
                // Rebinding drops any typed counts and differences that were not saved.
                grdDetails.DataSource = dtDetails;

                CalculateTotal();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Enable or Disable of Buttons under panel
        /// </summary>
        /// <param name="buttonEnable">Boolean array for showing Usertights</param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the rights one by one into the fixed four-slot array. An input longer than
            // four throws IndexOutOfRangeException.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Event Fires at the time of form Repaint
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the main panel, so whatever SetMandatoryFields draws is
            // redrawn each time.
            FormBgSettings.SetMandatoryFields(this, e);
        }


        /// <summary>
        /// On Refresh of panel
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces a repaint, which calls pnlMain_Paint again.
            pnlMain.Refresh();
        }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();

            ObjAng.CompID = GV.CompanyID;
            ObjAng.AcTypeID = 3;

            grdDetails.DataSource = dt;


        }

        private void SaveData()
        {

            foreach (DataGridViewRow dRow in grdDetails.Rows)
            {
                if (Convert.ToBoolean(dRow.Cells["gcIsReceived"].Value) == true)
                {
                    ObjAng.AngBillID = Convert.ToInt64(dRow.Cells["gcAngBillID"].Value);
                    ObjAng.IsReceived = Convert.ToBoolean(dRow.Cells["gcIsReceived"].Value);
                    ObjAng.AmtRecDt = Convert.ToDateTime(dRow.Cells["gcAmtRecDt"].Value == DBNull.Value ? DateTime.Now.ToLongTimeString() : dRow.Cells["gcAmtRecDt"].Value);

                    ObjAng.UpdateAngdiaReceivedStatus();
                }

            }
        }
        private void FillControls()
        {

        }

        private void FillComboBoxes()
        {
            ItemMaster itmMaster = new ItemMaster();

            // The last filter argument is built by joining GV.RubberCatID and GV.WaxCatID with a
            // comma.
            ComboUtils.FillComboBox(cmbCategory, new BLL.Category().GetCategory(0, GV.CompanyID, 1, GV.WithMfg, GV.RubberCatID + "," + GV.WaxCatID.ToString(),""), true, "CatName", "CatID");
            DataTable dt = GM.GetItemListByCatIDs(2, "", "", -1);
            // The combo gets a copy of the item table, so later changes to dt do not reach the
            // combo's data source.
            ComboUtils.FillComboBox(cmbItem, dt.Copy(), true, "ItemName", "ItemID");
        }

        #region TextBox Events
        /// <summary>
        /// Used for TextBox KeyPress Event To Allow only Numeric Values
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is let through untouched so that it can move focus, and every other key
            // goes to the two-decimal check.
            if (e.KeyChar != 13)
            {
                NumChecking.HandleKeyPressForFloatDecimal
                    ((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Used for TextBox KeyPress Event To Allow only Numeric Values
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            {
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    }
                    else
                        NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else
                {

                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                    {
                        NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    }
                    else
                        NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }
        #endregion

        private bool ValidateData()
        {
           

            return true;
        }

        private void frmStockReconciliation_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so these shortcuts fire whatever control has focus.
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // This branch needs Exit to be visible, and the load handler hides it. After load, key
            // handling therefore falls to the Cancel branch below.
            if (btnExit.Visible && btnExit.Enabled) //Form Load
            {
                if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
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
            }
            else if (btnCancel.Visible && btnCancel.Enabled) //After keying/editing data in Panel
            {
                // Alt+S saves only when Save is enabled, so the rights applied by EnableEditing
                // also govern the shortcut.
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
                        grdDetails.EndEdit();
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves to the next tab stop and wraps around, including nested
                    // controls.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);

                }
            }
        }



        private void frmStockReconciliation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is Escape; because of KeyPreview it closes the form from any control.
            if (e.KeyChar == 27)//to check ESCAPE key press
            {
                imgClose_Click(sender, e);
            }
        }



        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // The panel's controls are cleared and editing is re-enabled before the grid is
                // reloaded, so the totals are written after the clear.
                FormNavigation.ClearControls(pnlMain.Controls);

                FormNavigation.EnableEditing(this, true, ButtonUserRights);

                Search();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                

                // Every row is posted, including rows whose difference is zero; the tick column
                // does not limit the save.
                for(int i=0;i< grdDetails.Rows.Count;i++)
                {
                    decimal iDiffGross = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcDiffGross"].Value);
                    // Convert.ToInt64 rounds a fractional quantity difference to the nearest whole
                    // number, with halves going to the even one, so 2.5 becomes 2 and 3.5 becomes
                    // 4.
                    long iDiffQty = Convert.ToInt64(grdDetails.Rows[i].Cells["gcDiffQty"].Value);
                    long iISID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcISID"].Value);
                    long iItemID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcItemID"].Value);
                    int ICostUnitID = Convert.ToInt32(grdDetails.Rows[i].Cells["gcCostUnitID"].Value);

                    // The rows are saved one call at a time. If a call throws, the rows before it
                    // stay saved, and neither the success message nor the reload runs.
                    new ItemMaster().SaveStockReconciliation(iISID, iItemID, ICostUnitID, iDiffGross, iDiffQty, GV.CompanyID);
                }


                MessageBox.Show("Stock Updated Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Reloads from storage after a successful save, so the grid shows the stock as it
                // now stands.
                Search();

            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        #region PanelEvents

        /// <summary>
        /// panel events to move between company and status combo
        /// </summary>
        private void cmbCompanySearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }

        /// <summary>
        /// panel events to move between status combo and search button
        /// </summary>
        private void cStatusSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            // Sets the tooltip text with its shortcut on each hover.
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// On leaving the category field refresh the grid 
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            // Leaving either filter combo runs Search at once, which also discards any counts
            // typed but not saved.
            Search();
        }

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            Search();
        }
        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion is skipped while the combo is empty.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "" && GV.AutoFillItem== true)
            {
                // Item auto-completion also depends on GV.AutoFillItem; F2 is checked first and
                // skips it.
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion       

        private void grdDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Raised when the grid cannot convert typed text to the bound column's type, such as
            // letters typed in Current Qty. Handling the event replaces the grid's default error
            // dialog.
            MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

        }

        private void grdDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // This runs after any cell edit on the current row. If booked gross is 10.500 and
                // counted gross is 10.250, the difference is -0.250; if booked qty is 5 and
                // counted qty is 4, it is -1. A DBNull operand throws and the error is shown as a
                // warning.
                grdDetails.CurrentRow.Cells["gcDiffGross"].Value =  Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentGross"].Value) - Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcGross"].Value);
                grdDetails.CurrentRow.Cells["gcDiffQty"].Value =  Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentQty"].Value) - Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcQty"].Value);

                // The totals are recomputed only after both differences are written, so the
                // difference totals include this row's new values.
                CalculateTotal();
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Resets the cursor whatever the outcome of the edit.
                Cursor = Cursors.Arrow;
            }
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            try
            {

                Cursor = Cursors.Arrow;
                string sISIDs = "";

                // Collects the ISID of every row whose tick cell converts to true; a null tick
                // counts as false.
                for (int iRow = 0; iRow < grdDetails.Rows.Count; iRow++)
                {
                    if (Convert.ToBoolean(grdDetails.Rows[iRow].Cells["gcChk"].Value))
                    {
                        // Each ID is added with a leading comma, so ticking ISIDs 7 and 12 builds
                        // ",7,12".
                        sISIDs = sISIDs + "," + grdDetails.Rows[iRow].Cells["gcISID"].Value.ToString();
                    }

                }
                // An empty string here means no row was ticked.
                if (sISIDs.Trim() == "")
                {
                    MessageBox.Show("Please select atleast one item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    
                }
                else
                {
                    // Drops the leading comma, so ",7,12" becomes "7,12" for frmMergeItemStock.
                    sISIDs = sISIDs.Substring(1);

                    frmMergeItemStock fMerge = new frmMergeItemStock();
                    fMerge.ISIDs = sISIDs;
                    fMerge.OnTheFlyAdd = true;
                    // ShowDialog blocks until the merge form closes, so the reload after it sees
                    // whatever that form stored.
                    fMerge.ShowDialog();

                    Search();
                }
                
            }
            catch (Exception excep)
            {
                MessageBox.Show(excep.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void chkSekectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dGridRow in grdDetails.Rows)
            {
                // Index 0 is gcChk only because it is the first column added to grdDetails;
                // reordering the columns breaks the cast.
                DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)dGridRow.Cells[0];

                // Sets each row's tick to what the Select All box now shows.
                chk.Value = chkSekectAll.Checked;


            }
        }

        private void btnAddItem_Click(object sender, EventArgs e)
        {
   
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "" && GV.AutoFillItem == true)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
