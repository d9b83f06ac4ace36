/*
 * Lets a user create, look up, edit, delete and print accounting vouchers whose kind comes from
 * the public Type field, and turns the entered lines into transactions for saving. On load, Type
 * picks a rights page, a title, which amount columns show and the code type used for numbering.
 * FillComboBoxes then loads the pick lists, and dtDetail gets the detail table layout. Lines are
 * added to dtDetail, which is bound to grdDetail, and CalculateTotal recomputes both totals after
 * every add or removal. Saving runs ValidateData; SaveData then fills the header on the shared
 * objVou, and SaveVoucherTrans converts grid rows into signed transactions plus, for the cash/bank
 * types, one balancing line. The fields ID and AddEdit carry which voucher is open and whether it
 * is new, between the search grid, the save path and the print menu.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Data;
using System.Collections.Generic;
using FentaNia.LanvaRio.Account.Report;

namespace FentaNia.LanvaRio
{
    public partial class frmEAVoucher : Form
    {
        /// <summary>
        /// Rights flags copied in by EnableDisableButtons. Index 0 decides whether btnSave is
        /// enabled for a new voucher, and index 1 whether it stays enabled for a voucher opened for
        /// editing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// One business object serves every lookup on this form; SaveData also fills it with the
        /// header values and passes it to its own SaveRecord.
        /// </summary>
        EAVoucher objVou = new EAVoucher();
        /// <summary>
        /// Running sums that CalculateTotal rebuilds from grdDetail, zeroing both first, so they
        /// only hold the grid totals right after that call.
        /// </summary>
        private decimal TotalCredit = 0;
        private decimal TotalDebit = 0;
        /// <summary>
        /// Detail rows behind grdDetail. The table is replaced on load, by Add New and when a
        /// voucher is opened, so a reference to the old table taken before those calls no longer
        /// reflects the grid.
        /// </summary>
        DataTable dtDetail = new DataTable();



        /// <summary>
        /// True only between Add New and a successful save. SaveRecord receives it to tell a new
        /// voucher from an update of the voucher in ID.
        /// </summary>
        bool AddEdit = false;
        /// <summary>
        /// Id of the voucher being worked on, 0 for a new one. The search grid and callers using
        /// OnTheFly set it, and after saving it takes SaveRecord's return value.
        /// </summary>
        public long ID = 0;

        //0-Contra
        //1-Payment
        //2-Receipt
        //3-Journal
        //13 - Opening Balance
        public byte Type = 0;
        /// <summary>
        /// When a caller sets this before showing the form, Load opens voucher ID straight away for
        /// editing, and a save or cancel closes the form.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// When set, Load starts a new voucher at once, and Cancel closes the form.
        /// </summary>
        public bool OnTheFlyAdd = false;

        //setcodeType is used for assigning code according to Voucher Type
        //18-Payment
        //19-Receipt
        //20-ConTra
        //21-Jurnal
        public int SetCodeType = 0;
        

        public frmEAVoucher()
        {
            InitializeComponent();
        }


        #region Buttons Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves edit mode without saving. In either on-the-fly mode it then closes the whole
        /// form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            if (OnTheFly || OnTheFlyAdd)
            {
                imgClose_Click(sender, e);
            }
        }

        #endregion


        #region Form Events

        /// <summary>
        /// Loads the three lookup lists for the current Type and company and resets the date to
        /// now. Load and Add New both call it, so the lists are fetched again each time a new
        /// voucher starts.
        /// </summary>
        private void FillComboBoxes()
        {
            dtpVoucherDate.Value = DateTime.Now;
            DataTable dtAccount = new DataTable();
            DataTable dtSearch = new DataTable();

            // The account list depends on Type, so each kind of voucher offers its own set of
            // accounts.
            dtAccount = objVou.GetAccountGroupForVoucher(Type, GV.CompanyID);
            ComboUtils.FillComboBox(cmbAccount, dtAccount, true, "ACCOUNTNICKNAME", "ACCOUNTID");
            // The voucher-number search list is limited to this Type, company and company year.
            dtSearch = objVou.GetVoucherList(Type, GV.CompanyID, GV.CompanyYearID);
            ComboUtils.FillComboBox(cmbVoucherNoSearch, dtSearch, true, "VoucherNo", "VoucherID");
            ComboUtils.FillComboBox(cmbHintList, new EAHintText().GetHintTextList(1, GV.CompanyID), true, "HintText", "HintTextID");
        }

        /// <summary>
        /// Configures the form for Type before any data is loaded. Each branch reads the user
        /// rights for its own page number, sets the form background and title, and hides what that
        /// kind of voucher does not use. SetCodeType must be set here, because SetCode reads it
        /// later in Add New.
        /// </summary>
        private void frmEAVoucherMgmt_Load(object sender, EventArgs e)
        {
            //0-Contra
            //1-Payment
            //2-Receipt
            //3-Journal
            //13 - Opening Balance

            if (Type == 0)
            {
                FormBgSettings.SetBg(this, "Contra", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 63));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 63)));
                SetCodeType = 20;
            }
            else if (Type == 1)
            {
                FormBgSettings.SetBg(this, "Payment", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 44));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 44)));
                // Payment lines are all Debit. The Cr/Db choice is locked, the credit column and
                // total are hidden, and Add New and FillControls set cmbCrDb to Debit for Type 1.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcCrAmount"].Visible = false;
                txtTotalCreditAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 18;
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "Receipt", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 24));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 24)));
                // This mirrors the Payment case: Receipt lines are all Credit, so the debit column
                // and total are hidden and cmbCrDb stays on Credit.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcDbAmount"].Visible = false;
                txtTotalDebitAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 19;
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "Journal", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 64));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 64)));
                // Journal lines balance against each other. No cash/bank account is picked, and
                // SaveVoucherTrans adds no balancing line for Type 3.
                pnlCashBank.Visible = false;
                SetCodeType = 21;
            }
            else if (Type == 13)
            {
                // Type 13 sets no SetCodeType, so SetCode looks up the prefix with whatever value
                // it holds: 0 unless the caller set it.
                FormBgSettings.SetBg(this, "Opening", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 138));
                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 138)));
                pnlCashBank.Visible = false;
            }

            FillComboBoxes();
            // Fetching voucher 0 gives dtDetail the detail columns (CrDb, AccountName, AccountID,
            // CrAmount, DbAmount, Note) that btnAddDetail_Click writes into, even before any
            // voucher is opened.
            dtDetail = new EAVoucher().GetVoucherByID(0, GV.CompanyID, GV.CompanyYearID).Tables[1];
            // The form starts in browse mode; editing is enabled only by Add New, by opening a
            // voucher, or by the on-the-fly paths below.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);


            if (OnTheFly)
            {
                // ID must already hold the voucher to open, because FillControls reads it
                // directly.
                FillControls();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Opening for edit follows rights index 1, the same rule the search grid applies.
                if (ButtonUserRights[1] != true)
                {
                    btnSave.Enabled = false;
                }
                AddEdit = false;
                cmbAccount.Focus();
            }

            if (OnTheFlyAdd)
            {
                // Null sender and args are acceptable because btnAddNew_Click reads neither.
                btnAddNew_Click(null, null);
            }
        }

        #endregion

        #region Validation Code

        /// <summary>
        /// The bounds are inclusive: a date equal to GV.CompanyYearStartDate or
        /// GV.CompanyYearEndDate passes. On failure it shows a message and puts focus back on the
        /// picker. It runs both when the picker is left and as the last check before saving.
        /// </summary>
        private bool DateValidation()
        {
            if (Convert.ToDateTime(dtpVoucherDate.Value) < GV.CompanyYearStartDate || Convert.ToDateTime(dtpVoucherDate.Value) > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpVoucherDate.Focus();
                return false;
            }
            return true;
        }

        #endregion

        #region User Rights
        /// <summary>
        /// Copies rights by position into ButtonUserRights, which holds four flags. buttonEnable
        /// must therefore have at most four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                ButtonUserRights[i] = buttonEnable[i];
        }
        #endregion

        #region grid,combo Format event
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = GM.ActiveIcon;
                    else
                        e.Value = GM.InactiveIcon;
                    return;
                }
            }
        }

        /// <summary>
        /// Auto-completion runs only once the combo has text; several combos share this handler.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }


        /// <summary>
        /// When the combo is left with text that matches no list item, it warns and returns focus,
        /// so a free-typed value cannot be left behind. An empty combo is not checked at all.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        #endregion

        #region TextBox Key Event


        /// <summary>
        /// Filters keys so the box accepts a decimal number with at most two digits after the
        /// point.
        /// </summary>
        private void TextBox_KeyPressForTwoDecimalPoint(object sender, KeyPressEventArgs e)
        {
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }



        /// <summary>
        /// Wired to txtAmount: it normalises the amount to two decimals and then moves focus to
        /// txtNote, the next field in the line-entry order.
        /// </summary>
        private void TextBox_LeaveForTwoDecimalPoint(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtNote.Focus();
        }



        /// <summary>
        /// Draws the mandatory-field marks on pnlMain at every repaint, so they come back after the
        /// panel is redrawn.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #endregion

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        #region SaveData

        /// <summary>
        /// Copies the header fields onto objVou and saves them together with the transaction list.
        /// The returned id replaces ID, so after saving a new voucher, ID refers to the stored
        /// record.
        /// </summary>
        private void SaveData()
        {
            objVou.VoucherID = ID;
            objVou.VoucherNo = txtVoucherNo.Text.Trim();
            objVou.VoucherType = Type;
            objVou.VoucherDate = dtpVoucherDate.Value;
            objVou.Narration = txtNarration.Text.Trim();
            objVou.CompanyID =  GV.CompanyID;
            objVou.CompanyYearID = GV.CompanyYearID;
            // The transactions are built from the grid before SaveRecord runs, so grid rows carry
            // the ID held before saving (0 for a new voucher).
            List<EAVoucherTrans> listDetail = SaveVoucherTrans();
            ID = objVou.SaveRecord(objVou, listDetail, AddEdit);
        }

        /// <summary>
        /// Turns each grid row into a signed transaction. Credit rows keep the positive CrAmount
        /// with TransType true; Debit rows take the negated DbAmount with TransType false. A row
        /// whose CrDb is neither word gets no Amount or TransType set here.
        /// </summary>
        private List<EAVoucherTrans> SaveVoucherTrans()
        {
            List<EAVoucherTrans> list = new List<EAVoucherTrans>();
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                EAVoucherTrans objVouTran = new EAVoucherTrans();
                objVouTran.VoucherID = ID;
                objVouTran.AccID = Convert.ToInt32(grdDetail.Rows[i].Cells["gcAccountID"].Value);
                if (grdDetail.Rows[i].Cells["gcCreditDebit"].Value.ToString() == "Credit")
                {
                    objVouTran.Amount = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                    objVouTran.TransType = true;
                }
                else if (grdDetail.Rows[i].Cells["gcCreditDebit"].Value.ToString() == "Debit")
                {
                    objVouTran.Amount = -Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                    objVouTran.TransType = false;
                }
                objVouTran.Note = grdDetail.Rows[i].Cells["gcNoteD"].Value.ToString();
                list.Add(objVouTran);
            }
            // For Contra, Payment, Receipt and Type 5, one more line posts the grid total against
            // the chosen cash/bank account and is marked IsLastTrans. Payment example: Debit rows
            // of 100 and 50 become -100 and -50, CalculateAmount(false) returns 150 with TransType
            // true, and the voucher sums to zero.
            if (Type == 0 || Type == 1 || Type == 2 || Type == 5)
            {
                EAVoucherTrans objVouTran = new EAVoucherTrans();
                // The first row's side decides the balancing line. For Contra, SetEnableDisable
                // locks Cr/Db after the first row, so every row shares that side.
                if (grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit")
                {
                    objVouTran.VoucherID = ID;
                }
                objVouTran.AccID = Convert.ToInt32(cmbCashBankAccount.SelectedValue);
                // The amount comes from CalculateAmount, which is told whether the first row is a
                // Credit row.
                objVouTran.Amount = CalculateAmount((grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit" ? true : false));
                // Receipt example: a Credit row of 200 gives +200, and the balancing line gets
                // CalculateAmount(true) = -200 with TransType false. A Contra whose rows are
                // Credit is handled the same way; every other case gets TransType true.
                if (Type == 2 || (Type == 0 && grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit"))
                {
                    objVouTran.TransType = false;
                }
                else
                {
                    objVouTran.TransType = true;
                }
                objVouTran.IsLastTrans = true;
                list.Add(objVouTran);
            }
            return list;
        }

        /// <summary>
        /// Totals the grid with the sign the balancing line needs. It returns the positive sum of
        /// DbAmount for Type 1, Type 5 or debit rows, and otherwise the negative sum of CrAmount.
        /// Example: Contra credit rows of 300 and 20 give IsCreditAmount true, the first test
        /// fails, and the result is -320.
        /// </summary>
        private decimal CalculateAmount(bool IsCreditAmount)
        {
            decimal Amount = 0;
            if (Type == 1 || Type == 5 || IsCreditAmount == false)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    Amount = Amount + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                }
            }
            else if (Type == 2 || IsCreditAmount == true)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    Amount = Amount - Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                }
            }
            return Amount;
        }

        #endregion

        #region FillControls
        /// <summary>
        /// Loads voucher ID from three result tables: [0] the header, [1] the detail lines, and [2]
        /// the cash/bank line that decides the radio buttons and account. The radio is set and the
        /// account list reloaded before SelectedValue is assigned, so the account is picked from
        /// the matching list.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();
            ds = objVou.GetVoucherByID(ID, GV.CompanyID, GV.CompanyYearID);
            if (ds.Tables[2].Rows.Count > 0)
            {
                // GroupID 8 selects Cash, matching the 8 that BankCashAccount passes for the cash
                // list; any other group selects Bank.
                if (Convert.ToInt32(ds.Tables[2].Rows[0]["GroupID"]) == 8)
                {
                    rbCash.Checked = true;
                    BankCashAccount();
                }
                else
                {
                    rbBank.Checked = true;
                    BankCashAccount();
                }
                cmbCashBankAccount.SelectedValue = Convert.ToInt32(ds.Tables[2].Rows[0]["ACCOUNTID"]);
            }
            txtVoucherNo.Text = ds.Tables[0].Rows[0]["VoucherNo"].ToString();
            dtpVoucherDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"]);
            txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();

            // The grid is bound to a copy, so adding or removing lines changes only the form's
            // table, not the fetched DataSet.
            dtDetail = ds.Tables[1].Copy();
            grdDetail.DataSource = dtDetail;
            if (Type != 3 && Type != 13)
            {
                cmbCashBankAccount.SelectedValue = Convert.ToInt32(ds.Tables[2].Rows[0]["ACCOUNTID"]);
            }
            // Totals are rebuilt from the newly bound rows so the total boxes match the opened
            // voucher.
            CalculateTotal();

            // Sets the Cr/Db default for the voucher kind: Debit (index 1) for Payment and Type 5,
            // Credit (index 0) otherwise, the same rule Add New uses.
            if (Type == 1 || Type == 5)
            {
                cmbCrDb.SelectedIndex = 1;
            }
            else
            {
                cmbCrDb.SelectedIndex = 0;
            }
        }

        #endregion

        #region Validation code

        /// <summary>
        /// Checks run in this order: voucher number, at least one line, balance or cash/bank
        /// account, then date. The first failure shows a message, focuses the field and returns
        /// false.
        /// </summary>
        private bool ValidateData()
        {
            if (txtVoucherNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Voucher No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtVoucherNo.Focus();
                return false;
            }
            if (grdDetail.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Voucher Detail.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbAccount.Focus();
                return false;
            }
            if (Type==3|| Type==13)
            {
                // Compares the "0.00" texts written by CalculateTotal. For example, credits of 100
                // and 50 give "150.00", which equals a single debit of 150.
                if (txtTotalCreditAmount.Text != txtTotalDebitAmount.Text)
                {
                    MessageBox.Show("Total Credit/Debit Amount is not Equal.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cmbCrDb.Focus();
                    return false;
                }
            }
            else
            {
                // Payment, Receipt and Type 5 need a selected cash/bank account, because
                // SaveVoucherTrans posts the balancing line to it.
                if (Type == 1 || Type == 2 || Type == 5)
                {
                    if (cmbCashBankAccount.SelectedIndex < 0)
                    {
                        MessageBox.Show("Please Select Cash/Bank Account.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        cmbCashBankAccount.Focus();
                        return false;
                    }
                }
            }

            if (DateValidation() == false) return false;

            return true;
        }
        #endregion

        #region AddNewCode
        /// <summary>
        /// Resets the form for a new voucher: ID 0, cleared fields, the next voucher number, fresh
        /// lists, Cash preselected, an empty detail table bound, and AddEdit true.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.ClearControls(pnlPayMode.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // SetCode reads SetCodeType, which Load has set for this Type.
            SetCode();
            FillComboBoxes();
            rbCash.Checked = true;
            BankCashAccount();
            // A fresh empty table from voucher 0 replaces any lines left from a previously opened
            // voucher.
            dtDetail = new EAVoucher().GetVoucherByID(0, GV.CompanyID, GV.CompanyYearID).Tables[1];
            grdDetail.DataSource = dtDetail;
            txtTotalCreditAmount.Text = "";
            txtTotalDebitAmount.Text = "";
            // Uses the same Cr/Db default as FillControls: Debit for Payment and Type 5, Credit
            // otherwise.
            if (Type == 1 || Type == 5)
            {
                cmbCrDb.SelectedIndex = 1;
            }
            else
            {
                cmbCrDb.SelectedIndex = 0;
            }
            // A new voucher can be saved only when rights index 0 is set.
            if (ButtonUserRights[0] == true)
            {
                btnSave.Enabled = true;
            }
            AddEdit = true;
            dtpVoucherDate.Focus();
        }

        /// <summary>
        /// Refills the cash/bank combo to match the checked radio button and selects the first
        /// entry if there is one. The pay-mode panel shows only for Bank. With neither radio
        /// checked, the combo is filled from an empty table.
        /// </summary>
        private void BankCashAccount()
        {
            DataTable dt = new DataTable();
            if (rbCash.Checked)
            {
                dt = objVou.GetCashBankAccount(8, 0);
                pnlPayMode.Visible = false;
            }
            else if (rbBank.Checked)
            {
                dt = objVou.GetCashBankAccount(4, GV.CompanyID);
                // Choosing Bank moves focus straight to the account combo so a bank can be picked.
                cmbCashBankAccount.Focus();
                pnlPayMode.Visible = true;
            }
            ComboUtils.FillComboBox(cmbCashBankAccount, dt, true, "ACCOUNTNAME", "ACCOUNTID");
            if (cmbCashBankAccount.Items.Count > 0)
            {
                cmbCashBankAccount.SelectedIndex = 0;
            }
        }



        /// <summary>
        /// Fills txtVoucherNo with the next number. If the prefix master has a row for this company
        /// and SetCodeType, its Prefix and FNo are used; otherwise a fixed three-letter prefix per
        /// Type starts at 1. The string argument is a filter that limits the numbering to this
        /// company and year, and for a configured prefix also to this Type.
        /// </summary>
        private void SetCode()
        {
            #region Read From Prefix Master
            EACommonFunctions objCommon = new EACommonFunctions();
            DataTable dtPrefix = new DataTable();
            dtPrefix = new EAPrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, SetCodeType);
            if (dtPrefix.Rows.Count > 0)
            {
                // Single quotes in the prefix are doubled where it goes inside the quoted literal
                // of the filter; for example, O'P becomes O''P.
                string sPrefix = dtPrefix.Rows[0]["Prefix"].ToString();

                txtVoucherNo.Text = (new EACommonFunctions().SetCodeForVoucherAndInvoice(sPrefix, Convert.ToInt32(dtPrefix.Rows[0]["FNo"]), "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo," + sPrefix.Length + " ) = '" + sPrefix.Replace("'", "''") + "'"
                    + "  and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID + "  and tblEAVoucher.VoucherType= " + Type, GV.PrefixLength));
            }
            else if (Type == 0)
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("CON", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'CON'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }
            else if (Type == 1) // Payment
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("PAY", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'PAY'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }
            else if (Type == 2) // Receipt
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("REC", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'REC'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }
            else if (Type == 3) // Journal
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("JOU", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'JOU'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }
            else if (Type == 13) // Opening Balance
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("OPN", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'OPN'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }
            else if (Type == 5) // Expence
            {
                txtVoucherNo.Text = (objCommon.SetCodeForVoucherAndInvoice("EXP", 1, "tblEAVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblEAVoucher.VoucherNo, 3) = 'EXP'" + " and tblEAVoucher.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength));
            }

            #endregion
        }
        #endregion

        #region Save, Search, Cancel, Update, Delete, Sorting, Cell Double Click
        /// <summary>
        /// Save sequence: validate, save, leave edit mode, set the four GV change flags, confirm,
        /// then reload the search grid. Any exception from these steps is shown as a message, and
        /// the cursor is restored in finally.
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
                    GV.IsChangePaymentForEasy = true;

                    GV.IsChangeReceiptForEasy = true;

                    GV.IsChangeCashForEasy = true;

                    GV.IsChangeStockForEasy = true;

                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AddEdit = false;
                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
                    // Reloads the search grid so the saved voucher appears with its current
                    // values.
                    btnSearch_Click(sender, e);

                    // An on-the-fly form closes once its single voucher is saved.
                    if (OnTheFly)
                    {
                        imgClose_Click(sender, e);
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGrid();
            grdSearch.Focus();
        }

        /// <summary>
        /// Searches by the voucher selected in the combo, or by 0 when nothing is selected, always
        /// within the current Type, company and year.
        /// </summary>
        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            dt = objVou.GetVoucherForSearch((cmbVoucherNoSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbVoucherNoSearch.SelectedValue)), Type, GV.CompanyID, GV.CompanyYearID);
            grdSearch.DataSource = dt;
        }

        /// <summary>
        /// What a double-click does depends on the clicked column: print, delete, or (any other
        /// column) open the voucher for editing.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // ID is left pointing at this voucher, because the print menu items read
                        // ID when one of them is chosen.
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
                            new EAVoucher().DeleteVoucher(ID, Type, GV.CompanyYearID);
                            ID = editID;
                            RefreshGrid();
                            GV.IsChangeReceiptForEasy = true;

                            GV.IsChangePaymentForEasy = true;

                            GV.IsChangeCashForEasy = true;

                            GV.IsChangeStockForEasy = true;
                        }
                    }
                    else
                    {
                        // Opens the row for editing, the same way Enter does in grdSearch_KeyDown,
                        // except that the search panel's collapsed state is left unchanged here.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        // Saving edits follows rights index 1.
                        if (ButtonUserRights[1] == false)
                        {
                            btnSave.Enabled = false;
                        }
                        AddEdit = false;
                        GV.IsChangeReceiptForEasy = true;

                        GV.IsChangePaymentForEasy = true;

                        GV.IsChangeCashForEasy = true;

                        GV.IsChangeStockForEasy = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }
        }


        /// <summary>
        /// Escape closes the form only while btnExit is enabled.
        /// </summary>
        private void frmEAVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Escape)
            {
                if (btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Wired to both radio buttons, so a change on either one reloads the cash/bank list.
        /// </summary>
        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            BankCashAccount();
        }

        #region Calculate Total Credit Debit Amount

        private void CalculateTotalCreditDebitAmount()
        {
            try
            {
                if (Type == 0 || Type == 3 || Type == 13)
                {
                    for (int i = 0; i < grdDetail.Rows.Count - 1; i++)
                    {
                        TotalCredit = TotalCredit + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                        TotalDebit = TotalDebit + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes both totals from every grid row and writes them as "0.00" text; for example,
        /// credits of 100 and 25.5 give "125.50".
        /// </summary>
        private void CalculateTotal()
        {
            TotalCredit = 0;
            TotalDebit = 0;

            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                TotalCredit = TotalCredit + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                TotalDebit = TotalDebit + Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
            }
            txtTotalCreditAmount.Text = TotalCredit.ToString("0.00");
            txtTotalDebitAmount.Text = TotalDebit.ToString("0.00");
        }

        /// <summary>
        /// Used only for Contra: Cr/Db locks once a line exists and unlocks when the grid is empty,
        /// so all lines stay on one side.
        /// </summary>
        private void SetEnableDisable()
        {
            if (grdDetail.Rows.Count > 0)
            {
                cmbCrDb.Enabled = false;
            }
            else
            {
                cmbCrDb.Enabled = true;
            }
        }

        /// <summary>
        /// Requires a selected account and a non-empty amount. The amount's number format is
        /// enforced by txtAmount's key filter and leave handler, not here.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Group.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            if (txtAmount.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Amount.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Appends one line from the entry fields to dtDetail, then refreshes the totals and clears
        /// the fields for the next line.
        /// </summary>
        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateDetailsData() == true)
            {
                DataRow dr = dtDetail.NewRow();
                dr["CrDb"] = cmbCrDb.Text;
                dr["AccountName"] = cmbAccount.Text.Trim();
                dr["AccountID"] = Convert.ToInt32(cmbAccount.SelectedValue);
                // The amount goes to CrAmount for Credit (index 0) or DbAmount for Debit (index
                // 1), and the other column is set to "0.00". For example, Debit 75 gives CrAmount
                // "0.00" and DbAmount 75.
                dr["CrAmount"] = (cmbCrDb.SelectedIndex == 0 ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00");
                dr["DbAmount"] = ((cmbCrDb.SelectedIndex == 1) ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00");
                dr["Note"] = txtNote.Text.Trim() == "" ? "" : txtNote.Text.Trim();
                dtDetail.Rows.Add(dr);

                // Rebinding makes the grid show the row that was just added.
                grdDetail.DataSource = dtDetail;
                CalculateTotal();
                if (Type == 0)
                {
                    SetEnableDisable();
                }
                cmbAccount.SelectedIndex = -1;
                txtAmount.Text = "";
                txtNote.Text = "";
                // Focus returns to Cr/Db when it can still change, otherwise to the account combo.
                if (cmbCrDb.Enabled == true)
                {
                    cmbCrDb.Focus();
                }
                else
                {
                    cmbAccount.Focus();
                }
            }
        }

        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && grdDetail.CurrentRow != null)
                {
                    if (grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (MessageBox.Show("Are you sure, you want to Delete Account " + grdDetail.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // The grid is data-bound, so the row is removed from dtDetail through
                            // its DataBoundItem rather than from grdDetail itself. The totals and
                            // the Contra Cr/Db lock are then recomputed.
                            dtDetail.Rows.Remove(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                            dtDetail.AcceptChanges();
                            CalculateTotal();
                            if (Type == 0)
                            {
                                SetEnableDisable();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }
        }

        /// <summary>
        /// F2 opens the new-account menu; any other key drives auto-completion in the account
        /// combo.
        /// </summary>
        private void cmbAccountGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnNewAccount_Click(sender, e);
            }
            else
            {
                if (((ComboBox)sender).Text != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        /// <summary>
        /// The menu is placed in screen coordinates by adding the nested offsets and half the
        /// button size. Example: form Left 100, button 415, group 9, panel 3 and half the width 13
        /// give x = 540.
        /// </summary>
        private void btnNewAccount_Click(object sender, EventArgs e)
        {
            mnuPopAddAccount.Show(this.Left + btnNewAccount.Left + grpDetail.Left + pnlMain.Left + (btnNewAccount.Width / 2), this.Top + btnNewAccount.Top + grpDetail.Top + pnlMain.Top + (btnNewAccount.Height / 2));
        }

        /// <summary>
        /// Leaving the account combo with unmatched text warns and returns focus. For Payment and
        /// Receipt, a matched account also shows its last balance.
        /// </summary>
        private void cmbAccount_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
                else
                {
                    if (Type == 1 || Type == 2)
                    {
                        DataTable dt = new DataTable();
                        dt = objVou.GetLastBalanceOfAccount(Convert.ToInt64((cmbAccount.SelectedValue == "" ? "0" : cmbAccount.SelectedValue)), GV.CompanyID);
                        // The label shows only when a row with a non-empty LastBalance comes back;
                        // otherwise it is hidden and cleared.
                        if (dt.Rows.Count > 0 && dt.Rows[0]["LastBalance"].ToString() != "")
                        {
                            lblResLastBal.Visible = true;
                            lblResLastBal.Text = "Last Balance : " + dt.Rows[0]["LastBalance"].ToString();

                        }
                        else
                        {
                            lblResLastBal.Visible = false;
                            lblResLastBal.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enter on the date moves to Cr/Db when it is enabled, otherwise to the account combo.
        /// </summary>
        private void dtpVoucherDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbCrDb.Enabled == true)
                {
                    cmbCrDb.Focus();
                }
                else
                {
                    cmbAccount.Focus();
                }
            }
        }

        /// <summary>
        /// Enter on an empty account combo ends line entry: it jumps to the narration for Journal
        /// and Opening, or to the checked cash/bank radio otherwise. Enter with an account chosen
        /// moves to the amount.
        /// </summary>
        private void cmbAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (cmbAccount.Text == "")
                {
                    if (Type == 3 || Type == 13)
                    {
                        txtNarration.Focus();
                    }
                    else
                    {
                        if (rbCash.Checked == true)
                        {
                            rbCash.Focus();
                        }
                        else
                        {
                            rbBank.Focus();
                        }
                    }
                }
                else
                {
                    txtAmount.Focus();
                }
            }

        }

        private void rbCash_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter is swallowed so the multiline narration gets no line break. The form's KeyDown,
        /// which sees keys first because KeyPreview is on, moves focus instead.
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
        /// The shortcut set depends on the mode. While btnExit is visible and enabled: Alt+A adds,
        /// Alt+E exits, F3 toggles the search panel and Escape closes. Otherwise, while btnCancel
        /// is visible and enabled: Alt+S saves, Alt+C and Escape cancel, and Enter moves to the
        /// next control.
        /// </summary>
        private void frmEAVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt == true && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !(pnlSearch.Collapse);
                    cmbVoucherNoSearch.Focus();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt == true && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                    {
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
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void mnuPopCustomer_Click(object sender, EventArgs e)
        {
            // Customer menu item opens the account form with kind 3; Supplier uses 4 and Account
            // Ledger uses 5.
            AddNewAccount(3);
        }

        /// <summary>
        /// Opens the account form as a modal on-the-fly dialog of kind AcType and then refills the
        /// account list. The new account is selected only when the dialog reports a non-zero OTFID.
        /// </summary>
        private void AddNewAccount(int AcType)
        {
            frmEAAccounts frmAcc = new frmEAAccounts();
            frmAcc.AccFlag = AcType;
            frmAcc.OnTheFly = true;
            frmAcc.ShowDialog();
            ComboUtils.FillComboBox(cmbAccount, objVou.GetAccountGroupForVoucher(Type, GV.CompanyID), true, "ACCOUNTNICKNAME", "ACCOUNTID");
            if (frmAcc.OTFID != 0)
            {
                cmbAccount.SelectedValue = Convert.ToInt32(frmAcc.OTFID);
            }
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

        /// <summary>
        /// Enter on the cash/bank account skips ahead to the narration.
        /// </summary>
        private void cmbCashBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }

        /// <summary>
        /// Shows the Original/Duplicate menu at the mouse; both items print the voucher in ID.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            cmPrint.Show(Control.MousePosition);
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox_KeyPressForTwoDecimalPoint(sender, e);
        }

        private void cmbCrDb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                cmbAccount.Focus();
            }

        }

        private void txtVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                dtpVoucherDate.Focus();
            }
        }

        /// <summary>
        /// Enter opens the current row for editing and collapses the search panel. SuppressKeyPress
        /// stops the grid from also moving down to the next row.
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
                        if (ButtonUserRights[1] == false)
                        {
                            btnSave.Enabled = false;
                        }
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

        /// <summary>
        /// Auto-completes as the user types, and Enter then moves focus to the Search button.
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
        /// Prints voucher ID of the current Type as "Original" in a modal report dialog, which is
        /// disposed afterwards. The wait cursor covers the whole time the dialog is open.
        /// </summary>
        private void cmPrintAll_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmEARptCryVoucher objeasyVoucher = new frmEARptCryVoucher();
            objeasyVoucher.VoucherID = ID;
            objeasyVoucher.VoucherType = Type;
            objeasyVoucher.ReportType = "Original";
            objeasyVoucher.ShowOnlyReport = true;
            objeasyVoucher.ShowDialog();
            objeasyVoucher.ShowOnlyReport = false;
            objeasyVoucher.Dispose();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Puts the caret after the last character, so typing appends to any text already there.
        /// </summary>
        private void txtNarration_Enter(object sender, EventArgs e)
        {
            txtNarration.SelectionStart = txtNarration.Text.Length;
            txtNarration.SelectionLength = txtNarration.Text.Length;
        }

        /// <summary>
        /// Return moves to the next control; any other key while the search panel is collapsed
        /// sends focus to btnAddNew.
        /// </summary>
        private void cmbVoucherNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else
            {
                if (pnlSearch.Collapse == true)
                {
                    btnAddNew.Focus();
                }
            }
        }

        /// <summary>
        /// Enter is let through unfiltered so it can still move focus.
        /// </summary>
        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
                NumChecking.HandleKeyPressForInteger(e);
        }

        /// <summary>
        /// This is txtAmount's key filter: Enter passes through, and other keys must form a number
        /// with at most two decimals.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 13)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Ctrl+Enter keeps focus in the narration instead of letting it move on.
        /// </summary>
        private void txtNarration_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }

        private void cmPrintThisKOT_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmEARptVoucher objeasyVoucher = new frmEARptVoucher();
            objeasyVoucher.VoucherID = ID;
            objeasyVoucher.VoucherType = Type;
            objeasyVoucher.ReportType = "";
            objeasyVoucher.ShowOnlyReport = true;
            objeasyVoucher.ShowDialog();
            objeasyVoucher.ShowOnlyReport = false;
            objeasyVoucher.Dispose();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Handler wired to the "Duplicate" menu item: it prints voucher ID through frmEARptVoucher
        /// with ReportType "Duplicate".
        /// </summary>
        private void cmPrintThisKOT_Click_1(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            frmEARptVoucher objeasyVoucher = new frmEARptVoucher();
            objeasyVoucher.VoucherID = ID;
            objeasyVoucher.VoucherType = Type;
            objeasyVoucher.ReportType = "Duplicate";
            objeasyVoucher.ShowOnlyReport = true;
            objeasyVoucher.ShowDialog();
            objeasyVoucher.ShowOnlyReport = false;
            objeasyVoucher.Dispose();
            this.Cursor = Cursors.Arrow;
        }

        private void dtpVoucherDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Once a mode is chosen, focus moves on to the bank name.
        /// </summary>
        private void cmbPayMode_Leave(object sender, EventArgs e)
        {
            if (cmbPayMode.SelectedIndex >= 0)
            {
                txtBank.Focus();
            }
        }

        /// <summary>
        /// Warns when the typed account matches no list item, then hands focus to cmbPayMode.
        /// </summary>
        private void cmbCashBankAccount_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
            cmbPayMode.Focus();
        }

        /// <summary>
        /// For Bank with a mode and details filled in, it replaces the narration. Example: Cheque,
        /// bank "ABC" and details "123456" give "Payment Mode : Cheque -ABC 123456".
        /// </summary>
        private void txtPayDetails_Leave(object sender, EventArgs e)
        {
            if (txtPayDetails.Text != "" && cmbPayMode.SelectedIndex >= 0 && rbBank.Checked == true)
            {
                string pNarration;
                pNarration = "Payment Mode : " + cmbPayMode.Text + " -" + txtBank.Text + " " + txtPayDetails.Text;
                txtNarration.Text = pNarration;
                txtNarration.Focus();
            }
        }

        private void txtBank_Leave(object sender, EventArgs e)
        {
            txtPayDetails.Focus();
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            btnAddDetail.Focus();
        }

        /// <summary>
        /// Shows the hint panel over the form and focuses its list so a hint can be chosen by
        /// keyboard.
        /// </summary>
        private void btnPopUpAddHint_Click(object sender, EventArgs e)
        {
            pnlHint.Visible = true;
            cmbHintList.Focus();
        }

        private void cmbHintList_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter appends the hint text directly to the narration with no separator (e.g. "Paid" +
        /// "Rent" gives "PaidRent"), then clears the choice and hides the panel.
        /// </summary>
        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtNarration.Text = txtNarration.Text + cmbHintList.Text;
                cmbHintList.SelectedIndex = -1;
                pnlHint.Visible = false;
            }
        }
        private void cmbHintList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

    }
}
