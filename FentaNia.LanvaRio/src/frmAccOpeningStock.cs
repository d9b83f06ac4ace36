/*
 * Runs a single-grid editor for account opening balances: it loads accounts matching the type,
 * sub-type and name filters into a DataTable bound to grdDetails, lets the user append unsaved
 * accounts from the "Add New" strip, and normalises edited amounts as cells are left. The
 * DataTable dtDetails is the shared state: Search replaces it, btnAdd_Click inserts into it,
 * IsDuplicate reads it and a double-click removes from it. Save walks the grid rows, turns each
 * Cr/Db choice into a sign, and sends new rows in full but existing rows only when their signed
 * values differ from OldCash/OldFine. After a successful save the grid is reloaded, so
 * OldCash/OldFine match the stored values again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Resources;
using System.Windows.Forms;
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmAccOpeningStock : Form
    {
        /// <summary>
        /// Data-access object for the account queries; Search and FillComboBoxes both call it.
        /// </summary>
        Customer obj = new Customer();
        /// <summary>
        /// Four permission flags, filled by EnableDisableButtons and handed to
        /// FormNavigation.EnableEditing, so they must be set before any EnableEditing call.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Rows behind grdDetails; null until the first Search succeeds, then replaced on every
        /// Search.
        /// </summary>
        DataTable dtDetails;
        /// <summary>
        /// Numeric format for fine cells; "0" shows whole numbers until SetWtDecimals switches it
        /// to three decimals.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Single hint for btnSearch, created on the first hover and reused afterwards.
        /// </summary>
        private System.Windows.Forms.ToolTip searchToolTip;
        public frmAccOpeningStock()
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
            this.Close();
        }

        private void frmAccOpeningStockMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The page rights are read before FillComboBoxes and EnableEditing, because
                // EnableEditing reads ButtonUserRights, which is filled here.
                FormBgSettings.SetBg(this, "Account Opening Balance", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 2), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // The search panel is not used here, so the main panel takes its place and grows
                // 30 pixels; Save and Cancel move down by the same 30.
                this.pnlMain.Top = this.pnlSearch.Top;
                this.pnlMain.Width = 1069;
                this.pnlMain.Height = this.pnlMain.Height + 30;
                this.btnAddNew.Visible = false;
                this.btnSave.Top = this.btnSave.Top + 30;
                this.btnExit.Visible = false;
                this.btnCancel.Top = this.btnCancel.Top + 30;
                // The format must be set before the first Search, because the grid column gets its
                // Format here.
                SetWtDecimals();
                // Reuses the Add New handler to clear the inputs, enable editing and run the first
                // Search with empty filters.
                btnAddNew_Click(sender, e);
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
        /// Chooses the weight format: "0" rounds to whole numbers, and "0.000" keeps three places
        /// when GV.IsMg is set. grdDetails_CellLeave formats the fine cells with it (the amount
        /// cells keep two places).
        /// </summary>
        void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdDetails.Columns["gcFine"].DefaultCellStyle.Format = WtDecimal;
        }
        private void Search()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // A filter with no selection passes 0, the same ID as the "ALL" row FillComboBoxes
                // puts first in cmbType. The table is kept in dtDetails as well as bound, so later
                // edits and inserts go to the same object the grid shows.
                grdDetails.DataSource = dtDetails = obj.GetDataForAccountStock(Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0), Convert.ToInt32(cmbSubType.SelectedIndex >= 0 ? cmbSubType.SelectedValue : 0), cmbAccountSearch.Text, GV.CompanyID, GV.UserID);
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
        /// Copies the flags into the four-slot ButtonUserRights. The input must not hold more than
        /// four entries, and any slots it does not cover keep their earlier value.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void FillComboBoxes()
        {
            DataTable dt = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            // The copy is taken before the "ALL" row is inserted, so cmbAccType, used when
            // creating accounts, offers only real types, while cmbType gets "ALL" with ID 0 at
            // index 0.
            DataTable dtCopy = dt.Copy();
            ComboUtils.FillComboBox(cmbAccType, dtCopy, true, "AcTypeNm", "AcTypeID");
            dt.Rows.InsertAt(dt.NewRow(), 0);
            dt.Rows[0]["AcTypeID"] = 0;
            dt.Rows[0]["AcTypeNm"] = @"ALL";
            ComboUtils.FillComboBox(cmbType, dt, true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbSubType, obj.GetAccGroupWithUnderGroup(0, GV.CompanyID), true, "AcTypeNm", "AcTypeID");
            DataTable dtCust = GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName);
            ComboUtils.FillComboBox(cmbAccountSearch, dtCust, true, "CustName", "CustID");

            // CrTerm is always added before DbTerm. btnAdd_Click treats index 0 as credit and any
            // higher index as debit, so this order must stay.
            cmbJamaUdharAmt.Items.Clear();
            cmbJamaUdharAmt.Items.Add(GV.CrTerm);
            cmbJamaUdharAmt.Items.Add(GV.DbTerm);

            gcFineCrDb.Items.Clear();
            gcFineCrDb.Items.AddRange(GV.CrTerm, GV.DbTerm);

            gcCashCrDb.Items.Clear();
            gcCashCrDb.Items.AddRange(GV.CrTerm, GV.DbTerm);

            // Defaults new entries to CrTerm.
            cmbJamaUdharAmt.SelectedIndex = 0;
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (13) is left untouched, so the form's KeyDown can move focus to the next
            // control.
            if (e.KeyChar == 13)
            {
            }
            else
            {
                // Only the boxes named here get the overload that also takes the current text and
                // a flag. Every other sender, including txtCellPhone, txtPin and txtAmount, gets
                // the one-argument integer check.
                if (((TextBox)sender).Name == "txtKasarAmount" || ((TextBox)sender).Name == "txtPaidAmount")
                {
                    NumChecking.HandleKeyPressForInteger(((TextBox)sender), e, ((TextBox)sender).Text, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
            }
            else
            {
                // Limits the box to a decimal number with at most two places.
                NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 2);
            }
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
            }
            else
            {
                // When GV.IsMg is set, entry allows three decimal places; otherwise it is
                // integer-only. This matches the two formats SetWtDecimals chooses between.
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                        NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3, true);
                    else
                        NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarFine" || ((TextBox)sender).Name == "txtWeightSilver" || ((TextBox)sender).Name == "txtRateCutFine")
                        NumChecking.HandleKeyPressForInteger(((TextBox)sender), e, ((TextBox)sender).Text, true);
                    else
                        NumChecking.HandleKeyPressForInteger(e);
                }

            }
        }

        private void frmAccOpeningStock_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // The load handler hides btnExit, so this first branch, with Alt+A, Alt+E, F3 and
            // Alt+F, is not reached here. After load only the second branch, with Alt+S, Alt+C and
            // Enter, takes effect.
            if (this.btnExit.Visible && this.btnExit.Enabled)
            {
                if ((e.Alt) && (e.KeyCode == Keys.A))
                {
                    if (btnAddNew.Enabled == true)
                    {
                        this.btnAddNew_Click(sender, e);
                    }
                }
                else if ((e.Alt) && (e.KeyCode == Keys.E))
                {
                    if (btnExit.Enabled == true)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
                }
                else if ((e.Alt) && (e.KeyCode == Keys.F))
                {
                    if (this.pnlSearch.Collapse == true)
                    {
                        this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                        btnSearch_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if ((e.Alt) && (e.KeyCode == Keys.S))
                {
                    if (btnSave.Enabled == true)
                    {
                        this.btnSave_Click(sender, e);
                    }
                }
                else if ((e.Alt) && (e.KeyCode == Keys.C))
                {
                    if (btnCancel.Enabled == true)
                    {
                        this.btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus forward through the tab order, wrapping at the end and
                    // descending into nested containers.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }

            }
        }

        private void frmAccOpeningStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc (27) closes the form. KeyPreview is on, so the form sees the key before the
            // focused control does.
            if (e.KeyChar == 27)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Clears the inputs and enables editing before Search runs, so the grid reloads
                // with the filters as they are after clearing.
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                Search();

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

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Collects only rows that need storing; it may end up empty, and it is still
                // passed to SaveRecord and followed by the success message.
                List<AccOpeningStock> lstCustRate = new List<AccOpeningStock>();
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    long custID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcCustIDSearch"].Value);
                    string fineCrDB1 = grdDetails.Rows[i].Cells["gcFineCrDb"].Value.ToString();
                    string cashCrDB1 = grdDetails.Rows[i].Cells["gcCashCrDb"].Value.ToString();
                    decimal oldCash = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcOldCash"].Value);
                    decimal oldFine = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcOldFine"].Value);
                    // A value is positive only when its Cr/Db cell equals GV.CrTerm; any other
                    // text, including the empty FineCrDb of added rows, makes it negative. For
                    // example, Amount 500 marked DbTerm gives cash1 = -500.
                    decimal cash1 = Convert.ToDecimal(cashCrDB1 == GV.CrTerm ? 1 : -1) * Convert.ToDecimal(grdDetails.Rows[i].Cells["gcAmount"].Value);
                    decimal fine1 = Convert.ToDecimal(fineCrDB1 == GV.CrTerm ? 1 : -1) * Convert.ToDecimal(grdDetails.Rows[i].Cells["gcFine"].Value);

                    // CustID 0 marks a row created by btnAdd_Click that is not stored yet, so the
                    // full account details are sent.
                    if (custID == 0)
                    {
                        AccOpeningStock objCustRate = new AccOpeningStock();
                        objCustRate.CustID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcCustIDSearch"].Value);
                        objCustRate.CustType = Convert.ToInt32(grdDetails.Rows[i].Cells["gcCustType"].Value);
                        objCustRate.CustName = grdDetails.Rows[i].Cells["gcName"].Value.ToString();
                        objCustRate.Fine = fine1;
                        objCustRate.Cash = cash1;
                        objCustRate.City = grdDetails.Rows[i].Cells["gcCity"].Value.ToString();
                        objCustRate.PinCode = grdDetails.Rows[i].Cells["gcPinCode"].Value.ToString();
                        objCustRate.Mobile = grdDetails.Rows[i].Cells["gcCellPhone"].Value.ToString();
                        objCustRate.TransDate = Convert.ToDateTime(grdDetails.Rows[i].Cells["gcTransDate"].Value);
                        objCustRate.CompID = GV.CompanyID;

                        lstCustRate.Add(objCustRate);
                    }
                    else
                    {
                        // Existing accounts are sent only when a signed value changed. If OldCash
                        // is -500 and the user switches the row to CrTerm, cash1 becomes 500, the
                        // values differ, and the row is included.
                        if (oldFine != fine1 || oldCash != cash1)
                        {
                            AccOpeningStock objCustRate = new AccOpeningStock();
                            objCustRate.CustID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcCustIDSearch"].Value);
                            objCustRate.Fine = fine1;
                            objCustRate.Cash = cash1;
                            objCustRate.TransDate = Convert.ToDateTime(grdDetails.Rows[i].Cells["gcTransDate"].Value);
                            objCustRate.CompID = GV.CompanyID;

                            lstCustRate.Add(objCustRate);
                        }
                    }


                }
                new AccOpeningStock().SaveRecord(lstCustRate);

                MessageBox.Show("Account Opening Updated Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloads the grid so OldCash and OldFine match what was just stored and new rows
                // carry their IDs. If SaveRecord throws, the catch shows the message and these
                // steps are skipped, so the edits stay in the grid.
                Search();
                GM.RefreshInitialTable(true, false, false, false, false);
                GV.IsChangeContact = true;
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

        private void grdSearch_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter moves to the next control, and F3 toggles the collapsible search panel.
        /// </summary>
        private void cmbCompanySearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnAddNew.Focus();
                this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
            }
        }

        private void cStatusSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.KeyCode == Keys.F3)
            {
                btnAddNew.Focus();
                this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
            }
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            // Attaches the Alt+F hint to btnSearch through a ToolTip built on the first hover.
            if (searchToolTip == null)
                searchToolTip = new System.Windows.Forms.ToolTip();
            searchToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Nothing is added unless the account type, a non-blank name and a name not already in
            // dtDetails are all present.
            if (ValidateDetails())
            {
                var dr = dtDetails.NewRow();
                // CustID 0 is the marker btnSave_Click uses to send the row as a new account.
                dr["CustID"] = 0;
                dr["CustTypeName"] = cmbAccType.Text;
                dr["CustType"] = Convert.ToInt64(cmbAccType.SelectedValue);
                dr["CustName"] = txtName.Text.ToString();
                dr["City"] = txtCity.Text.ToString();
                dr["PinCode"] = txtPin.Text.ToString();
                dr["Mobile"] = txtCellPhone.Text.ToString();
                dr["TransDate"] = dtpDate.Value;
                dr["Fine"] = 0;
                dr["FineCrDb"] = "";
                // A blank amount is read as "0.00". Any other text goes to Convert.ToDecimal
                // unchanged, and text it cannot parse throws, because this handler has no catch.
                dr["Cash"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                dr["CashCrDb"] = cmbJamaUdharAmt.Text;
                // Stores the amount already signed: index 0 (CrTerm) gives +1 and any later index
                // -1. For example, 250 marked DbTerm is stored as -250.
                dr["OldCash"] = Convert.ToDecimal(cmbJamaUdharAmt.SelectedIndex > 0 ? -1 : 1) * Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                dr["OldFine"] = "0.000";
                // Inserted at position 0 so the new account shows at the top of the grid.
                dtDetails.Rows.InsertAt(dr, 0);
                grdDetails.DataSource = dtDetails;
                FormNavigation.ClearControls(groupBox2.Controls);
                // Resets the Cr/Db choice to CrTerm so the next entry starts from credit.
                cmbJamaUdharAmt.SelectedIndex = 0;
            }

        }

        private bool ValidateDetails()
        {
            // The checks run in order, and the first failure shows its message, moves focus to the
            // offending input and returns false.
            if (cmbAccType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Type.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccType.Focus();
                return false;
            }

            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }

            if (IsDuplicate())
            {
                MessageBox.Show("Name already exist.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtName.Focus();
                return false;
            }

            return true;
        }

        private bool IsDuplicate()
        {
            // Compares trimmed names exactly, so the match is case-sensitive. It checks only the
            // rows dtDetails holds, meaning the current search result plus rows added since.
            for (int j = 0; j < dtDetails.Rows.Count; j++)
            {
                string srCustName = dtDetails.Rows[j]["CustName"].ToString().Trim();

                if (srCustName == txtName.Text.Trim().ToString())
                {
                    return true;
                }
            }
            return false;
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Acts only on a row of the image column. The table row bound to the clicked grid row
            // is removed, so a sorted grid removes the row clicked, and a removed row is left out
            // of the next save.
            if (e.RowIndex >= 0 && grdDetails.Columns[e.ColumnIndex].Name == "dataGridViewImageColumn2")
            {
                dtDetails.Rows.Remove(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
                grdDetails.DataSource = dtDetails;
            }
        }

        private void grdDetails_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header rows (index -1) and column 0, then normalises the fine and amount cells
            // of the row being left.
            if (e.RowIndex >= 0 && e.ColumnIndex > 0)
            {
                string fine = grdDetails.Rows[e.RowIndex].Cells["gcFine"].Value.ToString();
                // An empty cell is written back as 0, so btnSave_Click always finds a number to
                // convert.
                if (fine == "")
                    grdDetails.Rows[e.RowIndex].Cells["gcFine"].Value = 0;
                else
                {
                    decimal fine1 = 0.000M;
                    try
                    {
                        // A value that will not parse shows an error, and fine1 keeps 0, so the
                        // cell is overwritten with zero formatted by WtDecimal.
                        fine1 = Convert.ToDecimal(fine);
                    }
                    catch
                    {
                        MessageBox.Show("Please Enter proper value.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Rewrites the cell with WtDecimal: with "0", 12.6 becomes "13"; with "0.000"
                    // it becomes "12.600".
                    grdDetails.Rows[e.RowIndex].Cells["gcFine"].Value = fine1.ToString(WtDecimal);

                }
                string amount = grdDetails.Rows[e.RowIndex].Cells["gcAmount"].Value.ToString();
                if (amount == "")
                    grdDetails.Rows[e.RowIndex].Cells["gcAmount"].Value = 0;
                else
                {
                    decimal amount1 = 0;
                    try
                    {
                        amount1 = Convert.ToDecimal(amount);
                    }
                    catch
                    {
                        MessageBox.Show("Please Enter proper value.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // Amount is money, not weight: it keeps two places (as AccountTrans.Cash does)
                    // whatever the weight format.
                    grdDetails.Rows[e.RowIndex].Cells["gcAmount"].Value = amount1.ToString("0.00");

                }
            }
        }
    }
}
