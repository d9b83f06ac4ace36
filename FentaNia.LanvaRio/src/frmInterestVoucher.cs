/*
 * Manages one interest or depreciation voucher at a time, chosen by Type, with a search grid for
 * existing vouchers and an edit panel for the current one. Choosing an account in cmbAccount, or
 * leaving either range date picker, loads that account's movement rows for the date range into
 * dtDetail, which is bound to grdDetail. CalculateTotalInterestAmount then rewrites each row's
 * principal, days and interest in place, and CalculateTotal sums them into the total boxes. Saving
 * reads the header fields and every grid row back out through SaveData and SaveVoucherTrans, and
 * stores the returned key in ID. Printing, deleting and reloading also rely on ID, and the caller
 * must set Type, and ID when OnTheFly is true, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmInterestVoucher : Form
    {
        /// <summary>
        /// True while a new voucher is being entered, which Add New sets; false after loading,
        /// saving or cancelling. It is passed to SaveRecord to tell a new record from an edit.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// Key of the voucher being shown, and 0 for a new one. It is set by the caller before Load
        /// when OnTheFly is true, by selections in the search grid, and by the return value of
        /// SaveRecord.
        /// </summary>
        public long ID;
        /// <summary>
        /// Voucher kind, compared with BLL.ENTbltable values. It picks the account list, caption,
        /// rights page, number prefix and interest rules, so it must be set before the form loads.
        /// </summary>
        public byte Type;
        /// <summary>
        /// Four rights flags filled by EnableDisableButtons. They are read through ENTRights (Add,
        /// Delete), and index 1 is read directly to decide whether Save stays enabled on an
        /// existing voucher.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        FentaNia.BLL.IntVoucher objVou = new BLL.IntVoucher();
        /// <summary>
        /// Table behind grdDetail. Reloads replace it rather than add to it, so the grid's
        /// DataSource is reassigned together with it.
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Serves as the running principal inside CalculateTotalInterestAmount and as the principal
        /// sum in CalculateTotal, so its value means only what the method that last wrote it
        /// computed.
        /// </summary>
        decimal TotalAmount;
        decimal TotalInterestAmount;
        /// <summary>
        /// When true, the form opens directly on voucher ID for editing and closes itself after a
        /// save or a confirmed cancel.
        /// </summary>
        public bool OnTheFly;

        #region Constructor

        public frmInterestVoucher()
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
            // Answering No keeps the form in editing mode with everything entered left intact.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) { return; }
            
            // Leaves editing without saving and clears AddEdit, so a later save is not treated as
            // a new record.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            // A form opened for a single voucher has nothing more to show, so it closes.
            if (OnTheFly) imgClose_Click(sender, e);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loads every combo the form uses. The account list and its caption depend on Type; for
        /// any other type, cmbAccount is filled from an empty table.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtbl = new DataTable();
            if (Type == (byte)BLL.ENTbltable.IntVoucher) { dtbl = GM.GetCustomerListByGroupID("7,36",GV.ShowCityWithAccName); lblAccount.Text = "Capital Account"; }
            else if (Type == (byte)BLL.ENTbltable.DeprVoucher) { dtbl = GM.GetCustomerList((int)BLL.ENTLedgerList.Fixed); lblAccount.Text = "Fixed Assets"; }
            // Every call resets the voucher date to the current time, including the call from Add
            // New.
            dtpVoucherDate.Value = DateTime.Now;

            // Each combo is given its own copy of the table.
            ComboUtils.FillComboBox(cmbAccount, dtbl.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbVoucherNoSearch, objVou.GetVoucherList(Type,GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID"); 
            
            DataTable dtblaccinfo = GM.GetCustomerListByGroupID("16");
            ComboUtils.FillComboBox(cmbOnAccount, dtblaccinfo.Copy(), true, "CustName", "CustID");

            // RefreshComboBoxes loads cmbAccountSearch and fills cmbVoucherNoSearch again with the
            // same voucher-list query.
            RefreshComboBoxes();                      
        }

        /// <summary>
        /// Reloads the two search combos. It is called after each save so that a newly saved
        /// voucher number appears in the search list.
        /// </summary>
        private void RefreshComboBoxes()
        {
            DataTable dtblCashBank = new BLL.IntVoucher().GetAccountGroupForVoucher(this.Type, GV.CompanyID);
            ComboUtils.FillComboBox(cmbAccountSearch, dtblCashBank, true, "ACCOUNTNICKNAME", "CustID");

            ComboUtils.FillComboBox(cmbVoucherNoSearch, objVou.GetVoucherList(Type, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");            
        }

        /// <summary>
        /// Applies the caption and rights page for Type, loads the combos and sets default dates.
        /// When OnTheFly is true, it also opens voucher ID for editing.
        /// </summary>
        private void frmInterestVoucherMgmt_Load(object sender, EventArgs e)
        {
            if (Type == (byte)BLL.ENTbltable.IntVoucher)
            {
                FormBgSettings.SetBg(this, "Intrest Voucher", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)BLL.ENTPageMaster.IntVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)BLL.ENTPageMaster.IntVoucher)));
            }

            else if (Type == (byte)BLL.ENTbltable.DeprVoucher)
            {
                FormBgSettings.SetBg(this, "Depreciation Voucher", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)BLL.ENTPageMaster.DeprVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)BLL.ENTPageMaster.DeprVoucher)));
                // Depreciation vouchers keep the default date range, because both range pickers
                // are disabled.
                dtpFromDate.Enabled = false;
                dtpUpToDate.Enabled = false; 
            }

            FillComboBoxes();
            
          
            // Seeds dtDetail from the second table of the general voucher query run with ID 0; the
            // table is not bound to the grid here.
            dtDetail = new FentaNia.BLL.Voucher().GetVoucherByID(0,GV.CompanyID, GV.CompanyYearID, Type, GV.CompAccID, GV.FinStartDate,GV.FinEndDate,GV.UserID).Tables[1];

            // The range defaults to the financial year start up to today, but the up-to date is
            // capped at the year end once that end has passed. The search dates receive the same
            // values.
            dtpFromDate.Value = dtpFromDateSearch.Value = GV.FinStartDate;
            if (GV.FinEndDate.Date < DateTime.Now.Date) dtpUpToDate.Value = dtpToDateSearch.Value= GV.FinEndDate;
            else dtpUpToDate.Value = dtpToDateSearch.Value = DateTime.Now.Date;

            // When times are not shown, the voucher date picker is switched to a date-only format
            // and narrowed to match the other pickers.
            if (!GV.IsDateWithTime)
            {
                dtpVoucherDate.Format = DateTimePickerFormat.Custom;
                dtpVoucherDate.CustomFormat = "dd/MM/yyyy";
                dtpVoucherDate.Size = new Size(123, 20);
            }

            // The form starts in browse mode; editing is switched on only for an OnTheFly voucher.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            if (OnTheFly)
            {              
                FillControls();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Saving an existing voucher requires the rights flag at index 1.
                if (ButtonUserRights[1] == false) this.btnSave.Enabled = false;
                AddEdit = false;
                cmbAccount.Focus();
            }

            // Replaces the designer's N2 formats, so grid figures show two decimals without group
            // separators.
            grdDetail.Columns["gcCrAmount"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcDbAmount"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcDays"].DefaultCellStyle.Format = "0";
            grdDetail.Columns["gcInterestAmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Accepts the voucher date only from CompanyYearStartDate to CompanyYearEndDate inclusive,
        /// and the comparison includes the time part of the picker value. On failure it reports the
        /// problem, refocuses the picker and returns false.
        /// </summary>
        private bool DateValidation() 
        { 
            if (dtpVoucherDate.Value < GV.CompanyYearStartDate || dtpVoucherDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpVoucherDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the rights into ButtonUserRights. The source must have no more than four entries,
        /// because the target array has a fixed size of four.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];                
            }
        }

        /// <summary>
        /// Replaces true/false values in a column named gcIsActive with active or inactive icons,
        /// comparing the values as lower-case text.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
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

        /// <summary>
        /// Autocomplete runs only after something has been typed.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// If the typed text matches no list entry, leaving the combo shows a message and returns
        /// focus to it. An empty combo can be left freely.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        /// <summary>
        /// Passes every key, Enter included, to the two-decimal filter.
        /// </summary>
        private void TextBox_KeyPressForTwoDecimalPoint(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text,2);
        }

        private void TextBox_LeaveForTwoDecimalPoint(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text,2);
        }

        /// <summary>
        /// Draws the mandatory-field markers each time the main panel repaints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #region SaveFunctionality

        /// <summary>
        /// Copies the header fields into objVou, builds the detail rows and saves. A blank rate or
        /// total becomes 0, and an unselected account becomes ID 0.
        /// </summary>
        private void SaveData()
        {
            objVou.IntVoucherID=ID;
            objVou.IntVoucherNo = txtVoucherNo.Text.Trim();
            objVou.VoucherType = Type;
            objVou.VoucherDate = dtpVoucherDate.Value;
            objVou.AccountID = Convert.ToInt64(cmbAccount.SelectedIndex >= 0 ? cmbAccount.SelectedValue : 0);
            objVou.ROI = Convert.ToDecimal(txtRateofInterest.Text.Trim() == "" ? "0" : txtRateofInterest.Text.Trim());
            objVou.TotIntAmt = Convert.ToDecimal(txtTotalInterestAmount.Text.Trim() == "" ? "0" : txtTotalInterestAmount.Text.Trim());
            objVou.Narration = txtNarration.Text.Trim();
            objVou.CompanyID = GV.CompanyID;
            objVou.OnAccountID = Convert.ToInt64(cmbOnAccount.SelectedIndex >= 0 ? cmbOnAccount.SelectedValue : 0);

            objVou.CompanyYearID = GV.CompanyYearID;

            // Detail rows are built before SaveRecord runs, so they carry ID as it was before
            // saving, which is 0 for a new voucher.
            List<FentaNia.BLL.IntVoucherDetail> lst = SaveVoucherTrans();
            objVou.FromDate = dtpFromDate.Value.Date;
            objVou.ToDate = dtpUpToDate.Value.Date;
            objVou.CompoundInterest = chkCompooundInt.Checked ;

            // The return value of SaveRecord replaces ID, so printing straight after saving a new
            // voucher uses the new key.
            ID = objVou.SaveRecord(objVou, lst, AddEdit);            
        }

        /// <summary>
        /// Creates one detail object per grid row, in grid order. The rate comes from the header
        /// text box, not from the row.
        /// </summary>
        private List<FentaNia.BLL.IntVoucherDetail> SaveVoucherTrans()
        {
            List<FentaNia.BLL.IntVoucherDetail> lstVouTra = new List<FentaNia.BLL.IntVoucherDetail>();
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                FentaNia.BLL.IntVoucherDetail objVouTra = new FentaNia.BLL.IntVoucherDetail();
                objVouTra.IntVoucherID = ID;
                objVouTra.SrNo = grdDetail.Rows[i].Cells["gcSrNo"].Value.ToString();
                // Credit and debit are merged into one signed amount: a positive credit is kept,
                // otherwise the debit is negated. For example, credit 0 and debit 250 gives -250,
                // while credit 400 gives 400 whatever the debit.
                objVouTra.CrDbAmt = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value) > 0 ? Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value) : -1 * (Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value));
                objVouTra.FromDate = Convert.ToDateTime(grdDetail.Rows[i].Cells["gcFromDate"].Value);
                objVouTra.ToDate = Convert.ToDateTime(grdDetail.Rows[i].Cells["gcToDate"].Value);
                objVouTra.Principal = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTotalAmount"].Value);
                objVouTra.ROI = Convert.ToDecimal(txtRateofInterest.Text.Trim() == "" ? "0" : txtRateofInterest.Text.Trim());
                objVouTra.IntAmt = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcInterestAmount"].Value);
                // CalculateTotalInterestAmount writes Days as text, and it is parsed back to a
                // number here.
                objVouTra.Days = Convert.ToInt32(grdDetail.Rows[i].Cells["gcDays"].Value);
                lstVouTra.Add(objVouTra);
            }
            return lstVouTra;
        }

        /// <summary>
        /// Sums the debit column when Type is a cash or bank payment or when IsCreditAmount is
        /// false.
        /// </summary>
        private decimal CalculateAmount(bool IsCreditAmount)
        {
            decimal TotalCrDbAmount = 0;
            if (Type == (byte)FentaNia.BLL.ENTbltable.CashPayment || Type == (byte)FentaNia.BLL.ENTbltable.BankPayment || IsCreditAmount == false)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    TotalCrDbAmount += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);

                }
            }
            else if (Type == (byte)FentaNia.BLL.ENTbltable.CashReceipt || IsCreditAmount == true)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    TotalCrDbAmount = -1*(TotalCrDbAmount+Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value));
                }
            }
            return TotalCrDbAmount;
        }

        /// <summary>
        /// Loads voucher ID: the header comes from the first row of the first table and the detail
        /// rows from the second table. It then recomputes interest from the stored rows using the
        /// stored rate.
        /// </summary>
        private void FillControls()
        {
            //Get all data from  Table
            DataSet ds = new DataSet();
            ds = objVou.GetVoucherByID(ID,GV.CompanyID);

            // The voucher must exist, because a missing header row makes Rows[0] throw.
            cmbOnAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["OnACCOUNTID"]);
            chkCompooundInt .Checked  = Convert.ToBoolean(ds.Tables[0].Rows[0]["CompoundInterest"]);
            txtVoucherNo.Text = ds.Tables[0].Rows[0]["IntVoucherNo"].ToString();
            dtpVoucherDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["IntVoucherDate"]);
            dtpFromDate.Value= Convert.ToDateTime(ds.Tables[0].Rows[0]["FromDate"]);
            dtpUpToDate.Value= Convert.ToDateTime(ds.Tables[0].Rows[0]["ToDate"]);           
            cmbAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["ACCOUNTID"]);
            txtRateofInterest.Text = ds.Tables[0].Rows[0]["ROI"].ToString();            
            txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
            txtAmount.Text = ds.Tables[0].Rows[0]["TotIntAmt"].ToString();

            // A copy is bound, so edits in the grid do not touch the fetched DataSet.
            dtDetail = ds.Tables[1].Copy();
            grdDetail.DataSource = dtDetail;           
                        
            CalculateTotalInterestAmount();
            // Once a voucher is loaded, its account can no longer be changed from the combo.
            cmbAccount.Enabled = false;
        }

        /// <summary>
        /// Checks, in order, the voucher number, at least one detail row, an on-account selection
        /// and the voucher date. The first failure shows a message, focuses the field and returns
        /// false.
        /// </summary>
        private bool ValidateData()
        {
            //To Validate User Input

            if (txtVoucherNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Voucher No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtVoucherNo.Focus();
                return false;
            }
            if (grdDetail.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Voucher Detail.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccount.Focus();
                return false;
            }
            if (cmbOnAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Payment Account.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbOnAccount.Focus();
                return false;
            }
          
              return DateValidation();
        }

        #endregion

        /// <summary>
        /// Starts a new voucher. The order matters: the panel is cleared before SetCode writes the
        /// number, and FillComboBoxes then resets the voucher date.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            this.ID = 0;
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            SetCode();
            FillComboBoxes();

            cmbAccount.Enabled = true;
            // Uses the same defaults as on load, but only the up-to date and the search to-date
            // follow today; the search from-date is left unchanged.
            dtpFromDate.Value = GV.FinStartDate;
            if (GV.FinEndDate.Date < DateTime.Now.Date) dtpUpToDate.Value = dtpToDateSearch.Value = GV.FinEndDate;
            else dtpUpToDate.Value = dtpToDateSearch.Value = DateTime.Now.Date;
            // Rebinds the grid to the detail table returned for ID 0 and blanks both total boxes.
            dtDetail = new FentaNia.BLL.IntVoucher().GetVoucherByID(0,GV.CompanyID).Tables[1];
            grdDetail.DataSource = dtDetail;
            txtTotalAmount.Text = "";
            txtTotalInterestAmount.Text = "";

            // Save is enabled only with the Add right, and AddEdit then marks the record as new.
            if (ButtonUserRights[(int)FentaNia.BLL.ENTRights.Add] == true) btnSave.Enabled = true;
            AddEdit = true;
            dtpVoucherDate.Focus();
        }

        private void BankCashAccount()
        {
            // Fills the on-account combo from GetCashBankAccount(0), using ACCOUNTNAME and
            // ACCOUNTID as the display and value columns.
            DataTable dtblCashBank = objVou.GetCashBankAccount(0);
            ComboUtils.FillComboBox(cmbOnAccount, dtblCashBank, true, "ACCOUNTNAME", "ACCOUNTID");
        }

        /// <summary>
        /// Generates the next voucher number with the prefix INT or DEP. The filter limits it to
        /// this company, the current company year and numbers starting with the same prefix; for
        /// other types the box is left unchanged.
        /// </summary>
        private void SetCode()
        {
            FentaNia.BLL.CommonFunctions objCom = new FentaNia.BLL.CommonFunctions();
            if (Type == (byte)FentaNia.BLL.ENTbltable.IntVoucher)
                txtVoucherNo.Text = objCom.SetCodeForVoucherAndInvoice("INT", 1, "tblIntVoucher", "IntVoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblIntVoucher.IntVoucherNo,3 ) =  'INT' and tblIntVoucher.CompanyYearID=" + GV.CompanyYearID,9);
            if (Type == (byte)FentaNia.BLL.ENTbltable.DeprVoucher)
                txtVoucherNo.Text = objCom.SetCodeForVoucherAndInvoice("DEP", 1, "tblIntVoucher", "IntVoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblIntVoucher.IntVoucherNo,3 ) =  'DEP' and tblIntVoucher.CompanyYearID=" + GV.CompanyYearID,9);
        }

        /// <summary>
        /// Validates, saves, leaves editing, confirms and refreshes the search combos. Editing is
        /// switched off only after SaveData returns, so any exception is shown and the form stays
        /// in editing mode.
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
                    // Without the Add right, Add New stays disabled after a save.
                    if (ButtonUserRights[(int)FentaNia.BLL.ENTRights.Add] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
                    RefreshComboBoxes();
                    if (OnTheFly) imgClose_Click(sender, e);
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
            // After running the search, focus moves to the results grid.
            RefreshGrid();
            grdSearch.Focus();
        }

        /// <summary>
        /// Unselected voucher-number or account combos send 0, and both dates are passed without
        /// their time part.
        /// </summary>
        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            dt = objVou.GetVoucherForSearch(cmbVoucherNoSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbVoucherNoSearch.SelectedValue), cmbAccountSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbAccountSearch.SelectedValue), Type, this.dtpFromDateSearch.Value.Date, this.dtpToDateSearch.Value.Date,GV.CompanyID,GV.CompanyYearID);
            grdSearch.DataSource = dt;
        }

        /// <summary>
        /// Double-clicking a data row acts by column. The print column opens the print menu for
        /// that voucher, the delete column removes it after the rights check and confirmation, and
        /// any other column loads it for editing. Clicks on the header row (index -1) do nothing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID must be set before the menu shows, because both print items read it.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        btnPrint_Click(sender,e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        if (ButtonUserRights[(int)FentaNia.BLL.ENTRights.Delete] == true)
                        {
                            if (MessageBox.Show("Are you sure, you want to delete this record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                                // The grid is queried again so the deleted row disappears, and ID
                                // still holds the deleted key.
                                new FentaNia.BLL.IntVoucher().DeleteVoucher(ID, Type, GV.CompanyYearID);    
                                RefreshGrid();
                            }
                        }
                    }
                    else
                    {
                        // The panel is cleared first, so fields that FillControls does not set
                        // lose their old values.
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) this.btnSave.Enabled = false;
                        AddEdit = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void frmInterestVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form only while Exit is enabled.
            if (e.KeyChar == ((char)Keys.Escape) && btnExit.Enabled == true) { imgClose_Click(sender, e); }
        }

        /// <summary>
        /// Rebuilds principal, days and interest for every grid row in place and then totals them.
        /// When the rate is blank or zero, nothing is recalculated, and the rows and totals are
        /// left as they were.
        /// </summary>
        private void CalculateTotalInterestAmount()
        {
            try
            {
                decimal InterestRate = Convert.ToDecimal(txtRateofInterest.Text.Trim() == "" ? "0" : txtRateofInterest.Text.Trim());
                if (InterestRate > 0)
                {
                    // For interest vouchers, the principal is a running balance. For example, a
                    // first row with credit 1000 and a second row with debit 200 give principals
                    // of 1000 and 800.
                    if (Type == (byte)BLL.ENTbltable.IntVoucher)
                    {
                        for (int i = 0; i < grdDetail.Rows.Count; i++)
                        {
                           if (i == 0)
                             TotalAmount=0;
                           else
                             TotalAmount= Convert.ToDecimal(grdDetail.Rows[i-1].Cells["gcTotalAmount"].Value);

                           // Each earlier row's to-date is overwritten with the next row's
                           // from-date, so the periods join end to end; the last row keeps its own
                           // to-date.
                           if (i != 0)
                               grdDetail.Rows[i - 1].Cells["gcToDate"].Value = grdDetail.Rows[i].Cells["gcFromDate"].Value;

                            grdDetail.Rows[i].Cells["gcTotalAmount"].Value = (TotalAmount + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value) - Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value));
                        }
                    }
                    else
                    {
                        // For depreciation, rows after the first take credit minus debit alone,
                        // without a running balance, and the first row keeps the principal it was
                        // loaded with.
                        for (int i = 0; i < grdDetail.Rows.Count; i++)
                        {
                            if (i != 0)
                            {
                                grdDetail.Rows[i ].Cells["gcTotalAmount"].Value = (Convert.ToDecimal(grdDetail.Rows[i ].Cells["gcCrAmount"].Value) - Convert.ToDecimal(grdDetail.Rows[i ].Cells["gcDbAmount"].Value));
                            }
                        }
                    }

                    decimal ROI = decimal.Parse(txtRateofInterest.Text.Trim() == "" ? "0" : txtRateofInterest.Text.Trim());
                    
                    // Rates of 0.5 or more are read as percentages and divided by 100, while
                    // smaller rates are used as fractions already. For example, 12 becomes 0.12,
                    // but 0.4 stays 0.4.
                    if (ROI >= .5m)
                    {
                        ROI = ROI / 100;
                    }

                    for (int i = 0; i < grdDetail.Rows.Count; i++)
                    {
                        // Counts whole calendar days between the dates, ignoring times. Equal
                        // dates give 0, and a to-date earlier than the from-date gives a negative
                        // count.
                        TimeSpan TotalDays = Convert.ToDateTime(grdDetail.Rows[i].Cells["gcToDate"].Value).Date - Convert.ToDateTime(grdDetail.Rows[i].Cells["gcFromDate"].Value).Date;

                        Int32 TotalDaysInYear1 = (int)TotalDays.TotalDays;

                        // The daily rate is the annual rate divided by 365, in every year.
                        decimal ROIperDay = ROI / 365;
                        if (Type == (byte)BLL.ENTbltable.DeprVoucher)
                        {
                            // Depreciation rows that start more than six months after
                            // GV.FinStartDate use half the daily rate.
                            if (Convert.ToDateTime(grdDetail.Rows[i].Cells["gcFromDate"].Value).Date > GV.FinStartDate.AddMonths(6))
                            {
                                ROIperDay = ROIperDay / 2;
                            }
                        }

                        // With compounding on, each row after the first adds the previous row's
                        // interest to its principal before its own interest is worked out. That
                        // previous interest was computed earlier in this same loop.
                        if (chkCompooundInt.Checked == true && i > 0 )
                        {                            
                            grdDetail.Rows[i].Cells["gcTotalAmount"].Value = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTotalAmount"].Value)+Convert.ToDecimal(grdDetail.Rows[i-1].Cells["gcInterestAmount"].Value);
                        }
                        // Interest equals days times daily rate times principal. For example, a
                        // principal of 10000 over 30 days at a rate of 12 gives 30 × 0.12 / 365 ×
                        // 10000, about 98.63.
                        decimal IntAmount =  (TotalDaysInYear1)* (ROIperDay) * Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTotalAmount"].Value);                        
                        // Days is stored as text; SaveVoucherTrans parses it back.
                        grdDetail.Rows[i].Cells["gcDays"].Value = TotalDaysInYear1.ToString("0");
                        grdDetail.Rows[i].Cells["gcInterestAmount"].Value = IntAmount;

                        
                    }

                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sums the principal and interest columns over all rows into the total boxes with two
        /// decimals; an empty grid shows 0.00 in both.
        /// </summary>
        private void CalculateTotal()
        {
            TotalAmount = 0;
            TotalInterestAmount = 0;

            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                TotalAmount += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTotalAmount"].Value);
                TotalInterestAmount += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcInterestAmount"].Value);
            }
            txtTotalAmount.Text = TotalAmount.ToString("0.00");
            txtTotalInterestAmount.Text = TotalInterestAmount.ToString("0.00");
        }

        /// <summary>
        /// Requires an account selection and a non-blank amount, and shows a message for the first
        /// one that is missing.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Group.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (txtAmount.Text.Trim()=="")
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
                if (e.RowIndex >= 0 && grdDetail.CurrentRow != null && grdDetail.Columns[e.ColumnIndex].Name == "gcDelete" &&
                    MessageBox.Show("Are you sure, you want to Delete Account " + grdDetail.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    dtDetail.Rows.Remove(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                    dtDetail.AcceptChanges();
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAccountGroup_KeyUp(object sender, KeyEventArgs e)
        {
            // Follows the same rule as ComboSearch_KeyUp: autocomplete runs only for non-empty
            // text.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Leaving with a valid account reloads that account's movement rows for the current range
        /// and recomputes interest. Text that is not in the list shows a message and refocuses the
        /// combo instead.
        /// </summary>
        private void cmbAccount_Leave(object sender, EventArgs e)
        {
            if (cmbAccount.Text != "")
            {
                if (cmbAccount.SelectedIndex == -1)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
                else
                {                   
                    DataSet ds = new DataSet();
                    // The first table holds header details (on-account and last balance), and the
                    // second holds the detail rows for the date range.
                    ds = new FentaNia.BLL.IntVoucher().GetAmountListForIntVoucherByAccID(Convert.ToInt64(cmbAccount.SelectedIndex < 0 ? "0" : cmbAccount.SelectedValue), GV.CompanyID, dtpFromDate.Value.Date, dtpUpToDate.Value.Date);
                    DataTable dtl = ds.Tables[0];

                    // The grid and dtDetail switch to the new table together, so recalculation and
                    // SaveVoucherTrans see the same rows.
                    grdDetail.DataSource = dtDetail = ds.Tables[1];

                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // The from-date moves to the start of the first loaded row.
                        dtpFromDate.Value = Convert.ToDateTime(ds.Tables[1].Rows[0]["FromDate"]);
                    }
                    
                    if (dtl.Rows.Count > 0)
                    {
                        // Proposes the on-account from the header row and sets the narration to
                        // the account name and rate, such as "name @12.00.".
                        cmbOnAccount.SelectedValue = Convert.ToInt64(dtl.Rows[0]["TDSCustID"]);
                        txtNarration.Text = cmbAccount.Text + " @" + txtRateofInterest.Text + ".";
                    }
                    // Recalculation runs after the rows and rate are in place. The last-balance
                    // label is shown only when the header row has a non-blank value.
                    CalculateTotalInterestAmount();

                    if (dtl.Rows.Count > 0 && dtl.Rows[0]["LastBalance"].ToString() != "")
                    {
                        lblResLastBal.Visible = true;
                        lblResLastBal.Text = "Last Balance : " + dtl.Rows[0]["LastBalance"].ToString();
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

        private void cmbAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with an empty account jumps to the narration for cash or bank receipts and to
            // the on-account combo otherwise; with an account chosen, it moves to the amount box.
            if (e.KeyChar == ((char)Keys.Return))
            {
                if (cmbAccount.Text == "")
                {
                    if (Type == (byte)FentaNia.BLL.ENTbltable.CashReceipt || Type == (byte)FentaNia.BLL.ENTbltable.BankReceipt)
                    {
                        txtNarration.Focus();
                    }
                    else
                    {
                        this.cmbOnAccount.Focus();
                    }
                }
                else
                {
                    txtAmount.Focus();
                }
            }
        }

        private void txtNarration_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows Enter, so the multiline narration box gets no line break; moving on is left
            // to the form's KeyDown handler.
            if (e.KeyChar == 13)
            {
                e.Handled = true;
            }
        }

        private void cmbCashBankAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        
        /// <summary>
        /// Shortcuts depend on which button is usable. While Exit is usable, Alt+A adds, F3 toggles
        /// the search panel, Alt+F searches, Ctrl+P prints and Escape closes. While Cancel is
        /// usable, Alt+S saves and Alt+C or Escape cancels. Enter moves to the next control in both
        /// cases, and KeyPreview lets this handler see keys before the focused control does.
        /// </summary>
        private void frmInterestVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true) { btnAddNew_Click(sender, e); }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 focuses the voucher-number search combo when the grid has no current row,
                    // and the grid itself otherwise.
                    if (grdSearch.CurrentRow == null)
                    {
                        this.cmbVoucherNoSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        grdSearch.Focus();
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true) { btnSearch_Click(sender, e); }
                }
                else if (e.Control == true && e.KeyCode == Keys.P)
                {
                    if (btnPrint.Enabled == true) { btnPrint_Click(sender, e); }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);                    
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true) { btnSave_Click(sender, e); }
                }
                else if (e.Alt == true && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true) { btnCancel_Click(sender, e); }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true); 
                }
            }
            else if (btnAddNew.Enabled == false && btnSave.Enabled == true)
            {
                // Alt+F4 closes the form only in the remaining state, where Add New is disabled
                // and Save is enabled.
                if (e.Alt == true && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void mnuPopCustomer_Click(object sender, EventArgs e)
        {
            AddNewAccount((int)FentaNia.BOProperties.AcType.Customer);
        }

        private void AddNewAccount(int AcType)
        {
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
            AddNewAccount((int)FentaNia.BOProperties.AcType.Supplier);
        }

        private void mnuPopLedger_Click(object sender, EventArgs e)
        {
            AddNewAccount((int)FentaNia.BOProperties.AcType.Ledger);
        }

        private void txtVoucherNo_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void dtpVoucherDate_KeyDown(object sender, KeyEventArgs e)
        {
        }

       
        private void cmbCashBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the on-account combo moves to the narration.
            if (e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }
       
        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens the Original/Duplicate menu at the mouse position. Both items print voucher ID
            // as last set by loading, saving or the print column.
            cmPrint.Show(Control.MousePosition);
        }

        private void txtVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves to the voucher date.
            if (e.KeyChar == 13)
            {
                dtpVoucherDate.Focus();
            }
        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on a search row loads that voucher for editing and collapses the search
                // panel. The key is suppressed, so the grid does not also move to the next row.
                if (e.KeyCode == Keys.Return)
                {
                    if (grdSearch.CurrentRow != null)
                    {                        
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());                        
                        FillControls();
                        cmbAccount.Focus();
                        pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (ButtonUserRights[1] == false) this.btnSave.Enabled = false;
                        AddEdit = false;
                    }
                    e.SuppressKeyPress = true;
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

        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }

        private void cmbVoucherNoSearch_KeyUp(object sender, KeyEventArgs e)
        {
            ComboSearch_KeyUp(sender, e);
            // After autocomplete, Enter (key value 13) moves focus to the Search button.
            if (e.KeyValue == 13) btnSearch.Focus();
        }

        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            // Opens the report modally for voucher ID, marked "Original ". The wait cursor stays
            // until the report window closes.
            this.Cursor = Cursors.WaitCursor;

            frmRptInterestVoucherNew frm = new frmRptInterestVoucherNew();
            frm.Type = Type;
            frm.VoucherID = ID;
            frm.ReportType = "Original ";
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            // Places the caret after the existing narration when the box is entered.
            txtNarration.SelectionStart = txtNarration.Text.Length;
            txtNarration.SelectionLength = txtNarration.Text.Length;
        }

        private void cmbVoucherNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next control, while any other key with the search panel collapsed
            // sends focus to Add New.
            if (e.KeyCode == Keys.Return) SelectNextControl(this.ActiveControl, true, true, true, true);
            else if (pnlSearch.Collapse == true) btnAddNew.Focus();
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter (13) skips the filter, so the form's Return handling can move focus.
            if (e.KeyChar != 13) NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            // Enter skips the filter; other keys are limited to a number with two decimals.
            if (e.KeyChar != 13) NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13) NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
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
            if (e.Control == true && e.KeyCode == Keys.Return) txtNarration.Focus();
        }

        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
        }

        private void cmPrintThisKOT_Click_1(object sender, EventArgs e)
        {
            // Works the same as the Original print, but marks the report "Duplicate ".
            this.Cursor = Cursors.WaitCursor;
            FentaNia.LanvaRio.Reports.frmRptInterestVoucherNew frm = new FentaNia.LanvaRio.Reports.frmRptInterestVoucherNew();
            frm.Type = Type;
            frm.VoucherID = ID;
            frm.ReportType = "Duplicate ";
            frm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void dtpVoucherDate_Leave(object sender, EventArgs e)
        {
            // Checks the voucher date on leaving the picker. A failure only reports the problem
            // and refocuses.
            DateValidation();
        }

        private void cmbCashBankAccount_Layout(object sender, LayoutEventArgs e)
        {
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // Reloads rows for the new range and then recalculates. If the range check fails,
            // recalculation still runs on the rows already in the grid.
            IntDetailsByDate();
            CalculateTotalInterestAmount();
        }

        private void IntDetailsByDate() 
        { 
            // Both dates must lie within GV.FinStartDate to GV.FinEndDate, comparing date parts
            // only. Otherwise a message is shown and the grid is left as it was.
            if (dtpFromDate.Value.Date < GV.FinStartDate.Date || dtpFromDate.Value.Date > GV.FinEndDate.Date)
            {
                MessageBox.Show("Please Select From Date Between Financial Year."+ GV.FinStartDate.Date.ToShortDateString() + "To" + GV.FinEndDate.Date.ToShortDateString(), GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (this.dtpUpToDate.Value.Date < GV.FinStartDate.Date || this.dtpUpToDate.Value.Date > GV.FinEndDate.Date)
            {
                MessageBox.Show("Please Select To Date Between Financial Year", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DataSet ds = new DataSet();
            // With no account selected, 0 is sent as the account.
            ds = new FentaNia.BLL.IntVoucher().GetAmountListForIntVoucherByAccID(Convert.ToInt64(cmbAccount.SelectedIndex < 0 ? "0" : cmbAccount.SelectedValue), GV.CompanyID, dtpFromDate.Value.Date, dtpUpToDate.Value.Date);
            DataTable dtl = ds.Tables[0];

            // Only the detail table is used, so the on-account, narration and last-balance label
            // are not refreshed here.
            grdDetail.DataSource = dtDetail = ds.Tables[1];          
        }

        private void txtRateofInterest_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            // The rate is formatted to two decimals before recalculating, so the value used
            // matches the one shown and later saved.
            CalculateTotalInterestAmount();
        }

        private void cbCompooundInt_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads and recalculates through the account handler with null arguments. That
            // handler reads its sender only when the typed account is not in the list.
            cmbAccount_Leave(null, null);
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving Search sends focus to the results grid.
            this.grdSearch.Focus();
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Turns KeyPreview back on when focus leaves the search panel.
            this.KeyPreview = true;
        }

        private void dtpUpToDate_Leave(object sender, EventArgs e)
        {
            // Works the same as leaving the from-date: reload for the range, then recalculate.
            IntDetailsByDate();
            CalculateTotalInterestAmount();
        }
    }
}
