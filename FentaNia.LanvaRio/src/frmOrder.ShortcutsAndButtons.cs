/*
 * Routes keyboard shortcuts, the Add New, Save and Search buttons, and detail-grid edits for the
 * order form. The shortcut set depends on mode: while Exit is visible and enabled, Alt+A, Alt+E,
 * F3, Alt+F and Escape apply; otherwise, while Cancel is usable, Alt+S, Alt+Enter, Alt+C, Alt+R,
 * Escape, Enter and Shift+Tab apply. A new entry clears the panel, resets ID to 0, numbers the
 * order, rebinds the lists and builds a fresh detail table. Saving validates, writes through
 * SaveData and puts the form back in viewing mode with the returned ID.
 */
namespace FentaNia.LanvaRio
{
    #region Namespaces
    using FentaNia.BLL;
    using FentaNia.Report;

    using System;
    using System.Windows.Forms;
    using FentaNiaLib.Utilities;
    #endregion

    public partial class frmOrder : Form
    {
        #region Events
        private void frmOrder_KeyDown(object sender, KeyEventArgs e)
        {

            this.FunctionToAccessKeys(sender, e);
        }
        private void FunctionToAccessKeys(object sender,KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3 )
                {
                    // F3 toggles the search panel and moves focus to the name search box.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbNameSearch.Focus();
                }              
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Alt+F expands the search panel if it is collapsed, then runs the search in
                    // either case.
                    if (pnlSearch.Collapse == true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);                       
                    }
                    else
                        btnSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                    imgClose_Click( sender, e);
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.Enter)
                {
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                        btnCancel_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.R)
                {
                    // Alt+R adds the current line, then selects the item of the last grid row
                    // again and moves to Pack, so the next line starts from the same item.
                    if (ValidateDetails() == true)
                    {
                        btnAdd_Click(sender, e);
                        cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.Rows[grdDetails.RowCount - 1].Cells["gcItemNameID"].Value);
                        txtPack.Focus();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                    btnCancel_Click(sender, e);
                else if (e.KeyCode == Keys.Enter)
                {                    
                    // Enter moves forward through tab stops, including nested controls, and wraps
                    // from the last one back to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (e.Shift && e.KeyCode == Keys.Tab)
                {                   
                    // Shift+Tab steps back from the sender and keeps stepping while the active
                    // control isn't a tab stop; Handled stops the key from moving focus a second
                    // time.
                    this.SelectNextControl((Control)sender, false, true, true, true);                    
                    while (!this.ActiveControl.TabStop)
                        this.SelectNextControl(this.ActiveControl, false, true, true, true);
                    e.Handled = true;
                }
            }
        }
        private void frmOrder_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor; 
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // ID is reset before SetCode, which only assigns a number when ID is 0.
                this.ID = 0;
                // Length, width and thickness start at 1 rather than blank.
                txtLenght.Text = "1";
                txtWidth.Text = "1";
                txtThickness.Text = "1";

                SetCode();
                FillComboBoxes();

                MakeDataTable();

                // The default account type is 33 for OrderType 2 and 34 otherwise; the leave
                // handler then runs as if the user had left that box.
                if (this.OrderType == 2)
                {
                    cmbAccountType.SelectedValue = 33;
                }
                else
                {
                    cmbAccountType.SelectedValue = 34;
                }
                cmbAccountType_Leave(null, null);
                cmbQtyPerPackUnit.SelectedIndex = 0;
                cmbPackUnit.SelectedIndex = 0;
                cmbRatePer.SelectedValue = 0;                
                cmbAccountType.Focus();
                // A new entry can be saved only with right index 0.
                if (ButtonUserRights[0] == true)
                    btnSave.Enabled = true;

                OldBarcode = "";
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
        /// Fills txtNo only when ID is 0, using SelectMaxCode on tblOrder filtered by company and
        /// order type, and also by CustID when GV.BillNoClientWise is set. The CustID used is
        /// whatever value it holds at the time of the call.
        /// </summary>
        private void SetCode()
        {
            CommonFunctions obj = new CommonFunctions();
            if (this.ID == 0)
            {
                if (GV.BillNoClientWise==true)
                {
                    txtNo.Text = obj.SelectMaxCode("OrderID", "tblOrder", "OrderNo", "CompID=" + GV.CompanyID + " AND OrderType="+this.OrderType+" AND CustID="+this.CustID).ToString();
                }
                else
                {
                    txtNo.Text = obj.SelectMaxCode("OrderID", "tblOrder", "OrderNo", "CompID=" + GV.CompanyID + " AND OrderType="+this.OrderType).ToString();
                }
               
            }
        }
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save is disabled while this runs so a second click can't start another save, and its
            // earlier state is restored on every path out that doesn't complete the save.
            bool blnSaveWasEnabled = btnSave.Enabled;
            bool blnSaved = false;
            btnSave.Enabled = false;
            try
            {
                if (ValidateData() == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    string strMessage = string.Empty;
                    SaveData();
                    blnSaved = true;

                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // When the form was opened on the fly, the flag is cleared and the form closes
                    // right after the success message.
                    if (OntheFly == true)
                    {
                        OntheFly = false;
                        this.Close();
                    }

                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (ButtonUserRights[0] == false) btnAddNew.Enabled = false;
                    // A form opened from the reminder main screen also closes after saving, once
                    // it has switched back to viewing mode.
                    if (OnTheFlyFromReminderMainScreen == true)
                    {
                        OnTheFlyFromReminderMainScreen = false;
                        this.Close();
                    }
                }
                if (!blnSaved) btnSave.Enabled = blnSaveWasEnabled;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            if (!blnSaved) btnSave.Enabled = blnSaveWasEnabled;
        }
        private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// Enter moves to the next control; F3 puts focus on Add New and toggles the search panel.
        /// </summary>
        private void cmbCompanySearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.btnAddNew.Focus();
                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }
        /// <summary>
        /// Same keys as the company search box: Enter moves on, and F3 focuses Add New and toggles
        /// the search panel.
        /// </summary>
        private void cStatusSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                this.btnAddNew.Focus();

                pnlSearch.Collapse = !pnlSearch.Collapse;
            }
        }
        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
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
        /// F2 runs the add-item action; any other key with text in the box goes to
        /// ComboUtils.AutoCompleteCombo.
        /// </summary>
        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAddItem_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
        }
        #endregion

        /// <summary>
        /// Every grid conversion error shows the same digits-only message, whichever column caused
        /// it.
        /// </summary>
        private void grdDetails_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show("Please Enter Only Digits", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private void grdDetails_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Editing current gross or average touch gives fine = gross × touch / 100; for
            // example, 50 × 92.5 / 100 = 46.25.
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentGross" || grdDetails.Columns[e.ColumnIndex].Name == "gcAvgTouch")
            {
                decimal dcCurrentGross = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentGross"].Value);
                decimal dcAvgTouch = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcAvgTouch"].Value);
                decimal dcCurrentFine= dcCurrentGross * dcAvgTouch / 100;
                grdDetails.CurrentRow.Cells["gcCurrentFine"].Value = dcCurrentFine;
            }
            else if (grdDetails.Columns[e.ColumnIndex].Name == "gcCurrentFine")
            {
                decimal dcAvgTouch = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcAvgTouch"].Value);
                decimal dcCurrentFine = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentFine"].Value);
                // Working back from fine: 46.25 / 92.5 × 100 = 50. A touch of 0 is treated as 1,
                // so a fine of 10 gives 1000 instead of dividing by zero.
                decimal dcCurrentGross = dcCurrentFine / (dcAvgTouch==0 ? 1 : dcAvgTouch) * 100;
                grdDetails.CurrentRow.Cells["gcCurrentGross"].Value = dcCurrentGross;
            }
            // Runs after any cell edit, not only the three above. Each difference is the current
            // value minus the original; quantities go through Convert.ToInt64, which rounds to the
            // nearest whole number, with halves going to the even one.
            grdDetails.CurrentRow.Cells["gcDiffGross"].Value = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentGross"].Value) - Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcGross"].Value);
            grdDetails.CurrentRow.Cells["gcDiffFine"].Value = Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcCurrentFine"].Value) - Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcFine"].Value);
            grdDetails.CurrentRow.Cells["gcDiffQty"].Value = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCurrentQty"].Value) - Convert.ToInt64(grdDetails.CurrentRow.Cells["gcQty"].Value);
        }
    }
}
