/*
 * Drives an entry and search screen for interest and depreciation vouchers, chosen by Type (9 or
 * 10), in which a voucher has a header plus detail rows of running balances and the interest on
 * each. For an interest voucher, leaving the account box or either period date fetches the
 * account's rows for the period. CalculateGridTotalAmount then chains the balances and dates,
 * CalculateTotalInterestAmount prices each row, and CalculateTotal fills the totals and the amount
 * box. Saving reads the header controls and the grid into objVou and the detail list, and the
 * returned ID becomes the current voucher. ID, Type, AddEdit and ButtonUserRights are shared
 * state, read by the save, print and load paths.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmEAInterestVoucher : Form
    {
        /// <summary>
        /// Passed to SaveRecord as the add-or-edit flag: true only after Add New, and false after
        /// loading, cancelling or saving.
        /// </summary>
        private bool AddEdit;
        /// <summary>
        /// Rights copied by EnableDisableButtons; index 0 gates saving a new voucher and Add New
        /// after a save, and index 1 gates saving an edited voucher.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Current voucher: 0 for a new one. It is set by search-grid clicks and by the value
        /// SaveRecord returns, and is read by the print handlers.
        /// </summary>
        public long ID;
        /// <summary>
        /// Voucher kind set by the caller; 9 and 10 pick the caption, rights page and number
        /// prefix, and only 9 loads ledger rows into the grid.
        /// </summary>
        public byte Type;
        private EAIntVoucher objVou = new EAIntVoucher();
        /// <summary>
        /// Table bound to grdDetail; it is replaced, not merged, each time a voucher or an
        /// account's rows are loaded.
        /// </summary>
        private DataTable dtDetail = new DataTable();
        /// <summary>
        /// Scratch carry for CalculateGridTotalAmount, later overwritten with the grand total by
        /// CalculateTotal.
        /// </summary>
        private decimal TotalAmount;
        private decimal TotalInterestAmount;
        /// <summary>
        /// When set, the form opens straight onto voucher ID and closes itself after Save or
        /// Cancel.
        /// </summary>
        public bool OnTheFly;

        public frmEAInterestVoucher() { InitializeComponent(); }

        private void imgMin_Click(object sender, EventArgs e) { WindowState = FormWindowState.Minimized; }

        private void imgClose_Click(object sender, EventArgs e) { Close(); }

        /// <summary>
        /// Leaves edit mode without saving. In on-the-fly use it also closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            if (OnTheFly)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Resets the voucher date to now and loads the account, voucher-number and on-account
        /// lists. RefreshComboBoxes then reloads the search-side lists.
        /// </summary>
        private void FillComboBoxes()
        {
            dtpVoucherDate.Value = DateTime.Now;
            DataTable dtAccount = new EAIntVoucher().GetAccountGroupForVoucher(Type, GV.CompanyID);
            ComboUtils.FillComboBox(cmbAccount, dtAccount, true, "ACCOUNTNICKNAME", "ACCOUNTID");
            ComboUtils.FillComboBox(cmbVoucherNoSearch, objVou.GetVoucherList(Type, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");
            // The on-account list comes from the customer list for code "16", not from
            // BankCashAccount.
            ComboUtils.FillComboBox(cmbOnAccount, EAGM.GetCustomerList("16"), true, "ACCOUNTNAME", "ACCOUNTID");
            RefreshComboBoxes();
        }

        /// <summary>
        /// Resets the search date range to the financial year and reloads the search lists, so a
        /// voucher saved a moment ago can be found.
        /// </summary>
        private void RefreshComboBoxes()
        {
            dtpFromDateSearch.Value = GV.FinStartDate;
            dtpToDateSearch.Value = GV.FinEndDate;
            DataTable dtAccount = new EAIntVoucher().GetAccountGroupForVoucher(Type, GV.CompanyID);
            ComboUtils.FillComboBox(cmbAccountSearch, dtAccount, true, "ACCOUNTNICKNAME", "ACCOUNTID");
            ComboUtils.FillComboBox(cmbVoucherNoSearch, objVou.GetVoucherList(Type, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");
        }

        /// <summary>
        /// Any Type other than 9 or 10 skips both branches, which leaves every entry of
        /// ButtonUserRights false.
        /// </summary>
        private void frmEAInterestVoucherMgmt_Load(object sender, EventArgs e)
        {
            if (Type == 9)
            {
                FormBgSettings.SetBg(this, "Interest Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 68));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 68)));
            }
            else if (Type == 10)
            {
                FormBgSettings.SetBg(this, "Depreciation Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 69));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 69)));
            }
            FillComboBoxes();
            // Starts with the detail table that EAVoucher returns for ID 0 before any voucher is
            // chosen.
            dtDetail = new EAVoucher().GetVoucherByID(0, GV.CompanyID,GV.CompanyYearID).Tables[1];
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // On-the-fly opening loads the preset ID as an edit, so saving it is allowed only with
            // the edit right.
            if (OnTheFly)
            {
                FillControls();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                    btnSave.Enabled = false;
                AddEdit = false;
                cmbAccount.Focus();
            }
        }

        /// <summary>
        /// Accepts a voucher date inside the company year, bounds included. On failure it shows a
        /// message and puts focus back on the date.
        /// </summary>
        private bool DateValidation()
        {
            if ((dtpVoucherDate.Value < GV.CompanyYearStartDate) || (dtpVoucherDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpVoucherDate.Focus();
                return false;
            }
            else { return true; }
        }

        /// <summary>
        /// Copies rights position by position; an array longer than four entries would overrun
        /// ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int counter = 0; counter < buttonEnable.Length; counter++)
            { ButtonUserRights[counter] = buttonEnable[counter]; }
        }

        /// <summary>
        /// Replaces "true"/"false" text in a column named gcIsActive with the active or inactive
        /// icon; null values are left as they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    { e.Value = GM.ActiveIcon; }
                    else { e.Value = GM.InactiveIcon; }
                }
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != string.Empty)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Text that matches no list item keeps focus in the combo. Empty text is allowed through.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != string.Empty)
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void TextBox_KeyPressForTwoDecimalPoint(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForTwoDecimalPoint(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the main panel; RefreshPanel forces one.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// Copies the header controls into objVou; an empty rate or amount becomes 0 and an
        /// unselected combo gives account 0.
        /// </summary>
        private void SaveData()
        {
            objVou.IntVoucherID = ID;
            objVou.IntVoucherNo = txtVoucherNo.Text.Trim();
            objVou.VoucherType = Type;
            objVou.VoucherDate = dtpVoucherDate.Value;
            objVou.AccountID = Convert.ToInt64(cmbAccount.SelectedIndex >= 0 ? cmbAccount.SelectedValue : 0);
            objVou.ROI = Convert.ToDecimal(txtRateofInterest.Text.Trim() == string.Empty ? "0" : txtRateofInterest.Text.Trim());
            objVou.TotIntAmt = Convert.ToDecimal(txtAmount.Text.Trim() == string.Empty ? "0" : txtAmount.Text.Trim());
            objVou.Narration = (txtNarration.Text.Trim());
            objVou.CompanyID = GV.CompanyID;
            objVou.OnAccountID = Convert.ToInt64(cmbOnAccount.SelectedIndex >= 0 ? cmbOnAccount.SelectedValue : 0);
            objVou.CompanyYearID = GV.CompanyYearID;
            // The detail rows are built before SaveRecord runs, so they carry ID as it stands
            // then, which is 0 for a new voucher.
            List<EAIntVoucherDetail> lstVoucherTrans = SaveVoucherTrans();
            objVou.FromDate = dtpFromDate.Value.Date;
            objVou.ToDate = dtpUpToDate.Value.Date;
            // The ID returned by SaveRecord becomes the current voucher, so a print right after
            // saving uses it.
            ID = objVou.SaveRecord(objVou, lstVoucherTrans, AddEdit);
        }

        /// <summary>
        /// Turns each grid row into a detail object. Every row gets the same rate, taken from the
        /// rate box.
        /// </summary>
        private List<EAIntVoucherDetail> SaveVoucherTrans()
        {
            List<EAIntVoucherDetail> lstVoucherTrans = new List<EAIntVoucherDetail>();
            for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
            {
                EAIntVoucherDetail objVD = new EAIntVoucherDetail();
                objVD.IntVoucherID = ID;
                objVD.SrNo = grdDetail.Rows[counter].Cells["gcSrNo"].Value.ToString();
                // Stores one signed amount: the credit when it is above zero, else the debit
                // negated, e.g. Cr 0 and Db 200 gives -200.
                objVD.CrDbAmt = Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcCrAmount"].Value) > 0 ? Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcCrAmount"].Value) : (-1 * Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcDbAmount"].Value));
                objVD.FromDate = Convert.ToDateTime(grdDetail.Rows[counter].Cells["gcFromDate"].Value);
                objVD.ToDate = Convert.ToDateTime(grdDetail.Rows[counter].Cells["gcToDate"].Value);
                objVD.Principal = Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcTotalAmount"].Value);
                objVD.ROI = Convert.ToDecimal(txtRateofInterest.Text.Trim() == string.Empty ? "0" : txtRateofInterest.Text.Trim());
                objVD.IntAmt = Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcInterestAmount"].Value);
                lstVoucherTrans.Add(objVD);
            }
            return lstVoucherTrans;
        }

        /// <summary>
        /// Uses the debit column when Type is 1 or 5 or a debit total is requested. Otherwise it
        /// walks the credit column and negates the running value at each row.
        /// </summary>
        private decimal CalculateAmount(bool IsCreditAmount)
        {
            decimal Amount = 0;
            if (Type == 1 || Type == 5 || !IsCreditAmount)
            {
                for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
                { Amount = Amount + Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcDbAmount"].Value); }
            }
            else if (Type == 2 || IsCreditAmount)
            {
                for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
                { Amount = -(Amount + Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcCrAmount"].Value)); }
            }
            return Amount;
        }

        /// <summary>
        /// Shows a stored voucher: the header comes from row 0 of table 0 and the detail rows from
        /// table 1, so a missing row throws. Callers in the search grid catch this.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            ds = objVou.GetVoucherByID(ID, GV.CompanyID);
            cmbOnAccount.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["OnACCOUNTID"]);
            txtVoucherNo.Text = ds.Tables[0].Rows[0]["IntVoucherNo"].ToString();
            dtpVoucherDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["IntVoucherDate"]);
            dtpFromDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["FromDate"]);
            dtpUpToDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["ToDate"]);
            cmbAccount.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["ACCOUNTID"]);
            txtRateofInterest.Text = ds.Tables[0].Rows[0]["ROI"].ToString();
            txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
            txtAmount.Text = ds.Tables[0].Rows[0]["TotIntAmt"].ToString();
            // Binds a copy, so later grid edits don't reach the returned DataSet.
            dtDetail = ds.Tables[1].Copy();
            grdDetail.DataSource = dtDetail;
            // Called with null arguments because it only reads cmbAccount. For an interest voucher
            // it refetches the account's rows and recomputes the interest, replacing the stored
            // detail just bound.
            cmbAccount_Leave(null, null);
        }

        /// <summary>
        /// Checks the voucher number, then at least one detail row, then the on-account choice,
        /// then the date. The first failure shows a message, moves focus and stops the save.
        /// </summary>
        private bool ValidateData()
        {
            if (txtVoucherNo.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please Enter Voucher No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVoucherNo.Focus();
                return false;
            }
            else if (grdDetail.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Voucher Detail.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccount.Focus();
                return false;
            }
            else if (cmbOnAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Payment Account.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbOnAccount.Focus();
                return false;
            }
            else if (!DateValidation()) { return false; }
            return true;
        }

        /// <summary>
        /// Resets to a blank new voucher. SetCode runs before FillComboBoxes, and FillComboBoxes
        /// then sets the voucher date to now.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            SetCode();
            FillComboBoxes();
            // Empties the grid by binding the detail table returned for ID 0.
            dtDetail = new EAIntVoucher().GetVoucherByID(0, GV.CompanyID).Tables[1];
            grdDetail.DataSource = dtDetail;
            txtTotalAmount.Text = "";
            txtTotalInterestAmount.Text = "";
            // Save is enabled for a new voucher only with the add right.
            if (ButtonUserRights[0]) { btnSave.Enabled = true; }
            AddEdit = true;
            dtpVoucherDate.Focus();
        }

        /// <summary>
        /// Fills the on-account combo from the cash and bank accounts instead of the customer list.
        /// </summary>
        private void BankCashAccount()
        {
            DataTable dtCashBank = new DataTable();
            dtCashBank = objVou.GetCashBankAccount(0);
            ComboUtils.FillComboBox(cmbOnAccount, dtCashBank, true, "ACCOUNTNAME", "ACCOUNTID");
        }

        /// <summary>
        /// Generates the next number in the year with prefix INT for Type 9 or DEP for Type 10. For
        /// other types the box stays cleared, and ValidateData then refuses to save.
        /// </summary>
        private void SetCode()
        {
            EACommonFunctions objEACF = new EACommonFunctions();
            if (Type == 9)
            {
                // The filter compares the first PrefixLength/2 characters with the prefix, e.g. a
                // PrefixLength of 6 compares Left(IntVoucherNo, 3) with 'INT'.
                txtVoucherNo.Text = objEACF.SetCodeForVoucherAndInvoice("INT", 1, "tblEAIntVoucher", "IntVoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAIntVoucher.IntVoucherNo, " + (GV.PrefixLength / 2) + " ) =  'INT' and tblEAIntVoucher.CompanyYearID="+GV.CompanyYearID, GV.PrefixLength);
            }
            if (Type == 10)
            {
                txtVoucherNo.Text = objEACF.SetCodeForVoucherAndInvoice("DEP", 1, "tblEAIntVoucher", "IntVoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAIntVoucher.IntVoucherNo, " + (GV.PrefixLength / 2) + " ) =  'DEP' and tblEAIntVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
            }
        }

        /// <summary>
        /// Validates, saves, leaves edit mode and resets AddEdit, so a further save would update.
        /// Any exception from the save is shown in a message box, and the cursor is restored in
        /// every case.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
                    // Reloads the search lists and reruns the search so the saved voucher shows in
                    // the grid.
                    RefreshComboBoxes();
                    btnSearch_Click(sender, e);
                    if (OnTheFly)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGrid();
            grdSearch.Focus();
        }

        /// <summary>
        /// An unselected voucher or account filter is sent as 0, and only the date part of each
        /// search bound is passed.
        /// </summary>
        private void RefreshGrid()
        {
            DataTable dtList = new DataTable();
            // Type limits the results to interest or depreciation vouchers.
            dtList = objVou.GetVoucherForSearch(cmbVoucherNoSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbVoucherNoSearch.SelectedValue), (cmbAccountSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbAccountSearch.SelectedValue)), Type,dtpFromDateSearch.Value.Date,dtpToDateSearch.Value.Date, GV.CompanyID, GV.CompanyYearID);
            grdSearch.DataSource = dtList;
        }

        /// <summary>
        /// A double click on a data row prints, deletes or loads that voucher, depending on its
        /// column.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // Printing sets ID to the clicked voucher and then opens the print menu.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        btnPrint_Click(sender, e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        if (MessageBox.Show("Are you sure, you want to delete this record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // ID points at the clicked voucher only while it is deleted, so a later
                            // save still writes the voucher being edited.
                            long editID = ID;
                            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                            EAIntVoucher objIntV = new EAIntVoucher();
                            objIntV.DeleteVoucher(ID, Type,GV.CompanyYearID);
                            ID = editID;
                            RefreshGrid();
                        }
                    }
                    else
                    {
                        // Any other column loads the voucher for editing, with save allowed only
                        // under the edit right.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                        AddEdit = false;
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle);
            }
            finally
            { }
        }

        /// <summary>
        /// Character 27 is Escape; the form closes only while Exit is enabled.
        /// </summary>
        private void frmEAInterestVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnExit.Enabled)
                    imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Prices every grid row at simple daily interest over its date span, then refreshes the
        /// totals. An empty or zero rate leaves the row interest values unchanged.
        /// </summary>
        private void CalculateTotalInterestAmount()
        {
            try
            {
                if ( Convert.ToDecimal(txtRateofInterest.Text.Trim() == string.Empty ? "0" : txtRateofInterest.Text.Trim()) > 0  )
                {
                    decimal Rate = decimal.Parse(txtRateofInterest.Text.Trim() == string.Empty ? "0" : txtRateofInterest.Text.Trim());
                    // Rates of 0.50 or more are read as percentages and those below as fractions,
                    // so 12 becomes 0.12 while 0.4 stays 0.4.
                    if (Rate >= 0.50M)
                        Rate = Rate / 100;
                    for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
                    {
                        // Only whole days count, e.g. a row spanning 30 days.
                        TimeSpan t = Convert.ToDateTime(grdDetail.Rows[counter].Cells["gcToDate"].Value).Date - Convert.ToDateTime(grdDetail.Rows[counter].Cells["gcFromDate"].Value).Date;
                        int DateDiff = (int)t.TotalDays;
                        decimal DayRate = Convert.ToDecimal(Rate) / 365;
                        // The rate is divided over a 365-day year, e.g. 0.12 / 365 × 30 days × a
                        // balance of 10000 gives about 98.63.
                        decimal TotalAmount = (DateDiff * DayRate) * Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcTotalAmount"].Value);
                        grdDetail.Rows[counter].Cells["gcInterestAmount"].Value = TotalAmount;
                    }
                    CalculateTotal();
                }
            }
            catch(Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Turns the rows into a running balance and makes each row's span end where the next row
        /// begins. The last row keeps the ToDate it was loaded with.
        /// </summary>
        private void CalculateGridTotalAmount()
        {
            for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
            {
                // Row 0 starts from its own loaded total, and each later row starts from the
                // balance just written for the previous row.
                if (counter == 0) { TotalAmount =Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcTotalAmount"].Value); }
                else { TotalAmount = Convert.ToDecimal(grdDetail.Rows[counter - 1].Cells["gcTotalAmount"].Value); }
                if (counter != 0)
                    grdDetail.Rows[counter - 1].Cells["gcToDate"].Value = grdDetail.Rows[counter].Cells["gcFromDate"].Value;
                // For example, an opening of 1000 with Cr 500 gives 1500, and a next row with Db
                // 200 gives 1300.
                grdDetail.Rows[counter].Cells["gcTotalAmount"].Value = TotalAmount +  Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcCrAmount"].Value) - Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcDbAmount"].Value);
            }
        }

        /// <summary>
        /// Adds up the balance column and the interest column. Balances 1500 and 1300 give a total
        /// of 2800.
        /// </summary>
        private void CalculateTotal()
        {
            TotalAmount = 0;
            TotalInterestAmount = 0;
            for (int counter = 0; counter < grdDetail.Rows.Count; counter++)
            {
                TotalAmount = TotalAmount + Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcTotalAmount"].Value);
                TotalInterestAmount = TotalInterestAmount + Convert.ToDecimal(grdDetail.Rows[counter].Cells["gcInterestAmount"].Value);
            }
            txtTotalAmount.Text = TotalAmount.ToString("0.00");
            // The amount box gets the interest total too, and SaveData saves that as the voucher's
            // total interest.
            txtAmount.Text = txtTotalInterestAmount.Text = TotalInterestAmount.ToString("0.00");
        }

        /// <summary>
        /// Requires an account and a non-empty amount. It shows a message but doesn't move focus.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Group.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else if (txtAmount.Text.Trim() == string.Empty)
            {
                MessageBox.Show("Please Enter Amount.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateDetailsData())
            {
                dtDetail.NewRow();
                grdDetail.DataSource = dtDetail;
                CalculateTotal();
                cmbAccount.SelectedIndex = -1;
                txtAmount.Text = "";
                cmbAccount.Focus();
            }
        }

        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && grdDetail.CurrentRow != null && grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    if (MessageBox.Show("Are you sure, you want to Delete Account " + grdDetail.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The row is reached through the view it is bound to. It is removed and
                        // the change accepted before the totals are rebuilt.
                        dtDetail.Rows.Remove(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                        dtDetail.AcceptChanges();
                        CalculateTotal();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            { }
        }

        private void cmbAccountGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != string.Empty)
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Leaving with text that matches no item keeps focus in the combo and stops here, before
        /// any loading.
        /// </summary>
        private void cmbAccount_Leave(object sender, EventArgs e)
        {
            if (cmbAccount.Text != string.Empty)
            {
                if (cmbAccount.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    cmbAccount.Focus();
                    return;
                }
                // Only interest vouchers load rows here. Depreciation vouchers keep whatever rows
                // are bound.
                if (Type == 9)
                {
                    DataSet ds = new DataSet();
                    // Fetches, for the selected account and the chosen period, the last balance in
                    // table 0 and the period rows in table 1.
                    ds = new EAIntVoucher().GetAmountListForIntVoucherByAccID(Convert.ToInt64(cmbAccount.SelectedIndex < 0 ? "0" : cmbAccount.SelectedValue), GV.CompanyID, dtpFromDate.Value.Date, dtpUpToDate.Value.Date);
                    DataTable dtLastBalance = ds.Tables[0];
                    grdDetail.DataSource = dtDetail = ds.Tables[1];
                    // The from-date moves to the first row's start. A period with no rows keeps
                    // the chosen date.
                    if (ds.Tables[1].Rows.Count > 0)
                        dtpFromDate.Value = Convert.ToDateTime(ds.Tables[1].Rows[0]["FromDate"]);
                    // The running balance must be chained before interest is priced, because the
                    // interest step reads the chained balances and dates.
                    CalculateGridTotalAmount();
                    CalculateTotalInterestAmount();

                    // The last-balance label shows only when a non-empty value came back;
                    // otherwise it is hidden and cleared.
                    if (dtLastBalance.Rows.Count > 0 && dtLastBalance.Rows[0]["LastBalance"].ToString() != string.Empty)
                    {
                        lblResLastBal.Visible = true;
                        lblResLastBal.Text = "Last Balance : " + dtLastBalance.Rows[0]["LastBalance"].ToString();
                    }
                    else
                    {
                        lblResLastBal.Visible = false;
                        lblResLastBal.Text = "";
                    }
                }
            }
        }

        private void dtpVoucherDate_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter on a selected account goes to the amount box. On an empty box it jumps to the
        /// narration for Type 3 or 13, or to the on-account combo otherwise.
        /// </summary>
        private void cmbAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbAccount.Text == string.Empty)
                {
                    if(Type==3 || Type==13)
                    {
                        txtNarration.Focus();
                    }
                    else
                        cmbOnAccount.Focus();
                    return;
                }
                txtAmount.Focus();
            }
        }

        /// <summary>
        /// Swallowing Enter keeps a line break out of the narration. With KeyPreview on, the form's
        /// KeyDown has already moved focus on.
        /// </summary>
        private void txtNarration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
               e.Handled = true;
            }
        }

        private void cmbCashBankAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Exit being visible and enabled marks browse mode and is checked first. Otherwise Cancel
        /// marks edit mode, with its own shortcuts.
        /// </summary>
        private void frmEAInterestVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.btnExit.Visible && this.btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (this.btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (this.btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbVoucherNoSearch.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (this.btnCancel.Visible && this.btnCancel.Enabled)
            {
                // Alt+S saves only when Save is enabled, so keyboard use obeys the same rights as
                // the button.
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (this.btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves forward through tab stops, including nested ones, and wraps
                    // round at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            
        }

        private void mnuPopCustomer_Click(object sender, EventArgs e)
        {
            AddNewAccount(3);
        }

        /// <summary>
        /// Opens the account form modally with the given account kind, then reloads the account
        /// list. If an account was created, it is selected.
        /// </summary>
        private void AddNewAccount(int AcType)
        {
            frmEAAccounts objAccounts = new frmEAAccounts();
            objAccounts.AccFlag = AcType;
            objAccounts.OnTheFly = true;
            objAccounts.ShowDialog();
            ComboUtils.FillComboBox(cmbAccount, objVou.GetAccountGroupForVoucher(Type, GV.CompanyID), true, "ACCOUNTNICKNAME", "ACCOUNTID");
             
            // An OTFID of 0 means nothing was added, and the current selection is left as is.
            if (objAccounts.OTFID != 0)
            { cmbAccount.SelectedValue = Convert.ToInt32(objAccounts.OTFID); }
        }

        private void mnuPopDealer_Click(object sender, EventArgs e)
        {
            AddNewAccount(1);
        }

        private void mnuPopDistributor_Click(object sender, EventArgs e)
        {
            AddNewAccount(1);
        }

        private void mnuPopSupplier_Click(object sender, EventArgs e)
        {
            AddNewAccount(4);
        }

        private void mnuPopLedger_Click(object sender, EventArgs e)
        {
            AddNewAccount(5);
        }

        private void txtVoucherNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtpVoucherDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void cmbCashBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }

        /// <summary>
        /// Shows the Original/Duplicate menu at the cursor. Its items print voucher ID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            cmPrint.Show(MousePosition);
        }

        private void txtVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpVoucherDate.Focus();
            }
        }

        /// <summary>
        /// Enter loads the current row for editing and collapses the search panel. SuppressKeyPress
        /// stops the grid from moving to the next row.
        /// </summary>
        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                        AddEdit = false;
                    }
                    e.SuppressKeyPress = true;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, GV.MsgTitle);
            }
            finally
            { this.Cursor = Cursors.Arrow; }
        }

        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the shared autocomplete first, then sends focus to Search when key code 13 (Enter)
        /// is released.
        /// </summary>
        private void cmbVoucherNoSearch_KeyUp(object sender, KeyEventArgs e)
        {
            ComboSearch_KeyUp(sender, e);
            if (e.KeyValue == 13)
            {
                btnSearch.Focus();
            }
        }

        /// <summary>
        /// Opens the report for voucher ID marked Original. ShowOnlyReport is reset once the modal
        /// dialog returns.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Account.Report.frmEARptVoucher frmVou = new Account.Report.frmEARptVoucher();
            frmVou.VoucherID = ID;
            frmVou.VoucherType = Type;
            frmVou.ReportType = "Original";
            frmVou.ShowOnlyReport = true;
            frmVou.ShowDialog();
            frmVou.ShowOnlyReport = false;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Puts the caret at the end of existing narration; starting at the text length selects
        /// nothing.
        /// </summary>
        private void txtNarration_Enter(object sender, EventArgs e)
        {
            txtNarration.SelectionStart = txtNarration.Text.Length;
            txtNarration.SelectionLength = txtNarration.Text.Length;
        }

        /// <summary>
        /// Enter moves to the next control. Any other key while the search panel is collapsed sends
        /// focus to Add New.
        /// </summary>
        private void cmbVoucherNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse)
                    btnAddNew.Focus();
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            { NumChecking.HandleKeyPressForInteger(e); }
        }

        /// <summary>
        /// Limits input to two decimal places. Character 13 (Enter) is let through so Enter
        /// navigation still works.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            { NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2); }
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
            { NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3); }
        }

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }

        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Account.Report.frmEARptVoucher frmVou = new Account.Report.frmEARptVoucher();
            frmVou.VoucherID = ID;
            frmVou.VoucherType = Type;
            frmVou.ReportType = "";
            frmVou.ShowOnlyReport = true;
            frmVou.ShowDialog();
            frmVou.ShowOnlyReport = false;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The Duplicate menu item. Same as the Original print but with report type Duplicate.
        /// </summary>
        private void cmPrintThisKOT_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Account.Report.frmEARptVoucher frmVou = new Account.Report.frmEARptVoucher();
            frmVou.VoucherID = ID;
            frmVou.VoucherType = Type;
            frmVou.ReportType = "Duplicate";
            frmVou.ShowOnlyReport = true;
            frmVou.ShowDialog();
            frmVou.ShowOnlyReport = false;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Shows the out-of-year warning on leaving, but the result is ignored here. Saving checks
        /// it again.
        /// </summary>
        private void dtpVoucherDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void cmbCashBankAccount_Layout(object sender, LayoutEventArgs e)
        {

        }

        /// <summary>
        /// Wired to both period pickers, so changing either end of the period reloads the account's
        /// rows and reprices them.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            cmbAccount_Leave(null, null);
        }

        /// <summary>
        /// Formats the rate to two places before recomputing, so the interest uses the value the
        /// user sees.
        /// </summary>
        private void txtRateofInterest_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateTotalInterestAmount();
        }
    }
}
