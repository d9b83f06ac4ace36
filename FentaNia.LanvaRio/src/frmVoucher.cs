/*
 * Lets a user create, load, edit, delete and send one accounting voucher of the kind held in Type.
 * Load sets captions, rights, visible amount columns and numbering for that type, then picks an
 * entry mode from the public flags a caller set. Detail lines live in dtDetail, which is bound to
 * grdDetail. btnAddDetail_Click adds or overwrites rows and CalculateTotal sums them. On save,
 * ValidateData runs first. SaveData then turns the grid into VoucherTrans lines, adding a
 * balancing cash/bank line for cash and bank types, and stores the id returned by SaveRecord back
 * in ID.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Properties;
using Voucher = FentaNia.BLL.Voucher;
using VoucherTrans = FentaNia.BLL.VoucherTrans;
using Customer = FentaNia.BLL.Customer;
using PrefixMaster = FentaNia.BLL.PrefixMaster;
using UserMgmt = FentaNia.BLL.UserMgmt;

#endregion

namespace FentaNia.LanvaRio
{
    public partial class frmVoucher : Form
    {
        #region Internal Variables

        /// <summary>
        /// True only while a brand-new voucher is being entered; btnAddNew_Click sets it and save,
        /// cancel or loading an existing voucher clear it, and SaveData passes it to SaveRecord to
        /// choose between inserting and updating.
        /// </summary>
        private bool AddEdit;
        /// <summary>
        /// Id of the voucher on screen, 0 for a new one; callers set it before showing the form, in
        /// branch purchase mode it arrives holding the branch transfer id instead, and after a save
        /// it holds the id SaveRecord returned, which the SMS and WhatsApp actions require to be
        /// above 0.
        /// </summary>
        public Int64 ID;
        /// <summary>
        /// Voucher type compared against EnumVoucherType everywhere; it must be set before the form
        /// loads because Load, SetCode, FillcmbAccount and SaveVoucherTrans all branch on it.
        /// </summary>
        public Byte Type;
        /// <summary>
        /// Running totals that CalculateTotal zeroes and rebuilds from every detail row each time
        /// it runs.
        /// </summary>
        private decimal TotalCredit;
        private decimal TotalDebit;
        /// <summary>
        /// Set by a calling screen to edit the voucher in ID directly; Load fills and unlocks the
        /// form, and a successful save or a confirmed cancel closes it.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Set by a calling screen to start a new voucher at load; the form closes itself after the
        /// first successful save.
        /// </summary>
        public bool OnTheFlyAdd;
        /// <summary>
        /// Key passed to the prefix lookup in SetCode; Load assigns it per type, while the Opening
        /// and Closing branches leave whatever value the caller gave.
        /// </summary>
        public int SetCodeType;
        /// <summary>
        /// When above 0, btnAddNew_Click preselects this account, runs its Leave logic and puts
        /// focus straight on the amount box.
        /// </summary>
        public Int64 AccountID;
        public bool OnTheFlyMainScr;
        private int GroupID;
        /// <summary>
        /// When true, Load starts a new voucher exactly as OnTheFlyAdd does.
        /// </summary>
        public bool IsEdit;
        /// <summary>
        /// Account preselected when the form opens in branch purchase mode.
        /// </summary>
        public Int64 BranchAccID;
        /// <summary>
        /// Branch entry flag: with BranchTransfer it loads the voucher in ID for editing, with
        /// BranchPurchase it starts a new voucher prefilled from the transfer whose id came in ID.
        /// </summary>
        public bool OntheFlyBranch;
        /// <summary>
        /// Branch transfer record linked to the loaded voucher, set by FillControls when the
        /// header's BTRecID is above 0; while nonzero, both search-load handlers keep Save
        /// disabled.
        /// </summary>
        private Int64 BTID;
        /// <summary>
        /// Branch transfer id used in branch purchase mode, copied from ID during Load before ID is
        /// reset to 0.
        /// </summary>
        public Int64 BranchID;
        /// <summary>
        /// Row of dtDetail being edited; only meaningful while IsEditVoucherDetails is true, both
        /// set together by double-clicking a detail row.
        /// </summary>
        private int GridRowIndex;
        /// <summary>
        /// When true, the next btnAddDetail_Click overwrites the row at GridRowIndex instead of
        /// appending, and then clears this flag.
        /// </summary>
        private bool IsEditVoucherDetails;
        /// <summary>
        /// One shared business object used for lookups and as the voucher header handed to
        /// SaveRecord; SaveData overwrites its header properties on every save.
        /// </summary>
        private Voucher objVou = new Voucher();
        /// <summary>
        /// Table bound to grdDetail with columns CrDb, AccountName, AccountID, CrAmount, DbAmount
        /// and Note; it is replaced with a fresh table, not cleared, whenever a voucher, a blank
        /// voucher or a branch transfer is loaded.
        /// </summary>
        DataTable dtDetail = new DataTable();
        /// <summary>
        /// Four page-right flags copied in by EnableDisableButtons: index 0 gates adding and saving
        /// new vouchers, 1 gates saving edits, 2 gates deleting from the search grid.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Recipient for SMS and WhatsApp; every send path requires it to be exactly 10 characters
        /// after trimming.
        /// </summary>
        public string MobileNumber = "";
        /// <summary>
        /// When true, Load opens the search panel and runs a search; SaveData clears it.
        /// </summary>
        public bool OnTheFlySearch;
        /// <summary>
        /// Weight display format, switched to three decimals by SetWtDecimals when GV.IsMg is on.
        /// </summary>
        private string WtDecimal = "0";

        #endregion


        #region Constructor

        public frmVoucher()
        {
            InitializeComponent();
        }

        #endregion

        #region Form Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Asks for confirmation, then makes the controls read-only again; it does not reset ID or
        /// dtDetail itself, and in either on-the-fly mode it closes the form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.No) return;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            AddEdit = false;
            if (OnTheFly || OnTheFlyAdd)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Resets the date to now and reloads the account, voucher-number search and hint lists;
        /// because it overwrites the date, FillControls must run after it, never before, when
        /// showing a saved voucher.
        /// </summary>
        private void FillComboBoxes()
        {
            dtpVoucherDate.Value = DateTime.Now;
            FillcmbAccount();
            // The search list holds only vouchers of this Type in the current company and year,
            // with VoucherID as value.
            ComboUtils.FillComboBox(cmbVoucherNoSearch, objVou.GetVoucherList(Type, GV.CompanyID, GV.CompanyYearID), true, "VoucherNo", "VoucherID");
            ComboUtils.FillComboBox(cmbHintList, new HintText().GetHintTextList(1, GV.CompanyID), true, "HintText", "HintTextID");
        }

        /// <summary>
        /// Chooses where the detail account list comes from: types 35 and 36 take a fixed customer
        /// group, every other type asks the voucher business object for the accounts allowed for
        /// this Type.
        /// </summary>
        private void FillcmbAccount()
        {
            if (Type == (byte)EnumVoucherType.BranchPurchase || Type == (byte)EnumVoucherType.BranchTransfer)
            {
                ComboUtils.FillComboBox(cmbAccount, GM.GetCustomerListByGroupID("42"), true, "CustName", "CustID");
            }
            else
            {
                ComboUtils.FillComboBox(cmbAccount, objVou.GetAccountGroupForVoucher(Type, GV.CompanyID, GV.ParentCompID), true, "CustName", "CustID");
            }
        }

        /// <summary>
        /// Only the weight format depends on GV.IsMg; the three amount columns are always forced to
        /// two decimals, so a stored 1250.5 shows as 1250.50.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdDetail.Columns["gcCrAmount"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcDbAmount"].DefaultCellStyle.Format = "0.00";
            grdSearch.Columns["gcAmmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Runs in a fixed order: per-type setup and rights, SMS button placement, date format,
        /// list filling, formats, then locking the form, and only after that the entry mode, since
        /// each mode unlocks the controls again itself.
        /// </summary>
        private void frmEAVoucherMgmt_Load(object sender, EventArgs e)
        {
            if (Type == (byte)EnumVoucherType.Contra)
            {
                // Every type branch sets the caption from its page rights and copies those rights
                // into ButtonUserRights, which later decides whether Save, Add New and delete are
                // allowed.
                FormBgSettings.SetBg(this, "Bank Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BankVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BankVoucher)));
                SetCodeType = 20;
            }
            else if (Type == (byte)EnumVoucherType.Payment)
            {
                FormBgSettings.SetBg(this, "Payment Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.PaymentVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.PaymentVoucher)));

                // Payment lines are always debits: the Cr/Db picker is locked, the credit column
                // and total are hidden, and btnAddNew_Click selects Debit.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcCrAmount"].Visible = false;
                txtTotalCreditAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 18;
            }
            else if (Type == (byte)EnumVoucherType.Receipt)
            {
                FormBgSettings.SetBg(this, "Receipt Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.ReceiptVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.ReceiptVoucher)));
                // Receipt lines are always credits: the picker is locked on Credit and the debit
                // column and total are hidden.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcDbAmount"].Visible = false;
                txtTotalDebitAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 19;
            }
            else if (Type == (byte)EnumVoucherType.Journal)
            {
                FormBgSettings.SetBg(this, "Journal Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.JournalVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.JournalVoucher)));
                // Journal vouchers have no cash/bank side, so that panel is hidden and
                // SaveVoucherTrans adds no balancing line for them.
                pnlCashBank.Visible = false;
                SetCodeType = 21;
            }
            else if (Type == (byte)EnumVoucherType.Opening)
            {
                FormBgSettings.SetBg(this, "Opening Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.OpeningClosingVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.OpeningClosingVoucher)));
                // No SetCodeType is set here, so SetCode looks up the prefix with whatever value
                // the caller left and otherwise falls back to its built-in OPN prefix.
                pnlCashBank.Visible = false;
            }
            else if (Type == (byte)EnumVoucherType.Closing)
            {
                FormBgSettings.SetBg(this, "Closing Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.OpeningClosingVoucher));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.OpeningClosingVoucher)));
                pnlCashBank.Visible = false;
                pnlPayMode.Visible = false;
            }
            else if (Type == (byte)EnumVoucherType.BranchTransfer)
            {
                FormBgSettings.SetBg(this, "Branch Transfer Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BranchTransfer));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BranchTransfer)));
                // Branch transfers record only debit lines and cannot create accounts on the fly
                // from here.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcDbAmount"].Visible = true;
                grdDetail.Columns["gcCrAmount"].Visible = false;
                txtTotalDebitAmount.Visible = true;
                txtTotalCreditAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 33;
                btnNewAccount.Visible = false;
            }
            else if (Type == (byte)EnumVoucherType.BranchPurchase)
            {
                FormBgSettings.SetBg(this, "Branch Purchase Voucher", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BranchTransfer));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)EnumPages.BranchTransfer)));
                // Branch purchases record only credit lines and show the transfer picker, whose
                // Leave handler copies a transfer's lines into this voucher.
                cmbCrDb.Enabled = false;
                grdDetail.Columns["gcDbAmount"].Visible = false;
                grdDetail.Columns["gcCrAmount"].Visible = true;
                txtTotalCreditAmount.Visible = true;
                txtTotalDebitAmount.Visible = false;
                grdSearch.Columns["gcPrint"].Visible = true;
                SetCodeType = 34;
                lblBTNo.Visible = true;
                cmbBTNo.Visible = true;
                btnNewAccount.Visible = false;
            }

            // The SMS button is placed just right of Print, with the same top and height, only
            // when the SMS service is on.
            if (GV.SMSService)
            {
                btnSendSMS.Visible = true;
                btnSendSMS.Top = btnPrint.Top;
                btnSendSMS.Height = btnPrint.Height;
                btnSendSMS.Left = btnPrint.Right + 5;
            }
            // Without time entry the picker shows the date only and is narrowed to fit.
            if (!GV.IsDateWithTime)
            {
                dtpVoucherDate.Format = DateTimePickerFormat.Custom;
                dtpVoucherDate.CustomFormat = "dd/MM/yyyy";
                dtpVoucherDate.Size = new Size(123, 20);
            }
            FillComboBoxes();
            SetWtDecimals();
            // WhatsApp stays disabled until a saved voucher is on screen; FillControls and a
            // successful save turn it on.
            if (ID == 0) btnWhatsapp.Enabled = false;
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            // Edit mode: load the voucher in ID and unlock the form, allowing Save only with the
            // edit right at index 1.
            if (OnTheFly)
            {
                FillControls();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                    btnSave.Enabled = false;
                AddEdit = false;
                cmbAccount.Focus();
            }
            // New-voucher mode: start a blank voucher, allowing Save only with the add right at
            // index 0.
            if (OnTheFlyAdd || IsEdit)
            {
                btnAddNew_Click(null, null);
                if (!ButtonUserRights[0])
                    btnSave.Enabled = false;
            }
            else if (OntheFlyBranch && Type == (byte)EnumVoucherType.BranchTransfer)
            {
                FillControls();
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                if (!ButtonUserRights[1])
                    btnSave.Enabled = false;
                AddEdit = false;
                cmbAccount.Focus();
            }
            else if (OntheFlyBranch && Type == (byte)EnumVoucherType.BranchPurchase)
            {
                // ID arrived holding the transfer id, so it moves into BranchID and ID becomes 0
                // so the save inserts a new voucher.
                BranchID = ID;
                ID = 0;
                btnAddNew_Click(null, null);
                // The order matters: the account's Leave handler fills cmbBTNo, so the transfer
                // can only be selected after it, and cmbBTNo_Leave then copies that transfer's
                // lines and cash/bank account before totals are recalculated.
                cmbAccount.SelectedValue = BranchAccID;
                cmbAccount_Leave(null, null);
                cmbBTNo.SelectedValue = BranchID;
                cmbBTNo_Leave(null, null);
                CalculateTotal();
                // Save is enabled here directly, without checking ButtonUserRights.
                btnSave.Enabled = true;
            }

            // Toggles the panel from its collapsed design state to open, then runs the search for
            // the current selection.
            if (OnTheFlySearch)
            {
                pnlSearch.Collapse = !pnlSearch.Collapse;
                cmbVoucherNoSearch.Focus();
                btnSearch_Click(sender, e);
            }

            // WhatsApp is shown only when enabled for vouchers and sits right of the SMS button if
            // that is visible, otherwise right of Print.
            btnWhatsapp.Visible = GV.WhatsAppInVoucher;
            btnWhatsapp.Top = btnPrint.Top;
            btnWhatsapp.Size = btnPrint.Size;
            if (GV.SMSService)
            {
                btnWhatsapp.Left = btnSendSMS.Right + 5;
            }
            else
            {
                btnWhatsapp.Left = btnPrint.Right + 5;
            }
        }

        /// <summary>
        /// Rejects a date outside the company's financial year, but only when double-entry
        /// accounting is on; with it off any date passes, and on rejection it shows a message and
        /// focuses the picker.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpVoucherDate.Value < GV.CompanyYearStartDate || dtpVoucherDate.Value > GV.CompanyYearEndDate)
            {
                if (GV.IsDoubleEntryAccounting)
                {
                    MessageBox.Show("Please Enter Date Between Current Financial Year ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dtpVoucherDate.Focus();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// This function sets the enabling and disabling the buttons
        /// </summary>
        /// <param name="buttonEnable"></param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the rights flags by position into the four-slot array; an input longer than
            // four would throw an IndexOutOfRangeException.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Replaces a gcIsActive cell value with an icon, comparing its text in lower case so
            // both True and true pick the active image and anything else the inactive one.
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
            // Autocomplete runs only when the box has text, so clearing the box leaves the list
            // alone.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // Text that matches no list item is refused and focus returns to the box; an empty box
            // is allowed.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void TextBox_KeyPressForTwoDecimalPoint(object sender, KeyPressEventArgs e)
        {
            // Keystroke filter limiting the box to a number with at most two decimals.
            NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Wired to the amount box: normalises the text to two decimals on leaving and then jumps
        /// to the note box, which sets the detail entry order.
        /// </summary>
        private void TextBox_LeaveForTwoDecimalPoint(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            txtNote.Focus();
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Draws the mandatory-field markers whenever the main panel repaints; RefreshPanel
            // forces that repaint.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        #endregion



        #region User Defined Methods

        private void SaveData()
        {
            // For a new voucher ID is still 0 here; SaveRecord's return value replaces it, and
            // because AddEdit is cleared afterwards a second save updates the same voucher.
            objVou.VoucherID = ID;
            objVou.VoucherNo = txtVoucherNo.Text.Trim();
            objVou.VoucherType = Type;
            // With no transfer chosen the link is stored as 0.
            objVou.BTRecID = cmbBTNo.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbBTNo.SelectedValue);
            objVou.VoucherDate = dtpVoucherDate.Value;
            objVou.Narration = txtNarration.Text.Trim();
            objVou.CompanyID = GV.CompanyID;
            objVou.CompanyYearID = GV.CompanyYearID;
            OnTheFlySearch = false;
            // The lines must be built before SaveRecord because they read the grid and stamp each
            // line with the current ID.
            List<VoucherTrans> VouTransList = SaveVoucherTrans();
            ID = objVou.SaveRecord(objVou, VouTransList, AddEdit);
        }

        /// <summary>
        /// Builds one transaction per grid row, with credits stored as positive amounts with
        /// TransType true and debits negated with TransType false; for example a Debit row of 500
        /// becomes Amount -500 and a Credit row of 300 stays 300.
        /// </summary>
        private List<VoucherTrans> SaveVoucherTrans()
        {
            List<VoucherTrans> VouTransList = new List<VoucherTrans>();
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                VoucherTrans objVouTrans = new VoucherTrans();
                objVouTrans.VoucherID = ID;
                objVouTrans.AccID = Convert.ToInt32(grdDetail.Rows[i].Cells["gcAccountID"].Value);
                // A row whose CrDb text is neither Credit nor Debit keeps the default Amount and
                // TransType.
                if (grdDetail.Rows[i].Cells["gcCreditDebit"].Value.ToString() == "Credit")
                {
                    objVouTrans.Amount = Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                    objVouTrans.TransType = true;
                }
                else if (grdDetail.Rows[i].Cells["gcCreditDebit"].Value.ToString() == "Debit")
                {
                    objVouTrans.Amount = -Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                    objVouTrans.TransType = false;
                }
                objVouTrans.Note = grdDetail.Rows[i].Cells["gcNoteD"].Value.ToString();
                objVouTrans.VoucherDate = dtpVoucherDate.Value;
                objVouTrans.VoucherType = Type;
                // Each line's narration is the voucher number, not the header narration typed by
                // the user.
                objVouTrans.Narration = "Voucher No: " + txtVoucherNo.Text;
                objVouTrans.CompID = GV.CompanyID;
                objVouTrans.CompYearID = GV.CompanyYearID;

                VouTransList.Add(objVouTrans);
            }

            // Cash and bank voucher types get one extra closing line against the selected
            // cash/bank account, flagged IsLastTrans; ValidateData has already ensured at least
            // one grid row and a selected cash/bank account.
            if (Type == (byte)EnumVoucherType.Contra || Type == (byte)EnumVoucherType.Payment || Type == (byte)EnumVoucherType.Receipt || Type == (byte)EnumVoucherType.Expense || Type == (byte)EnumVoucherType.BranchTransfer | Type == (byte)EnumVoucherType.BranchPurchase)
            {
                VoucherTrans objVouTrans1 = new VoucherTrans();
                if (grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit")
                    objVouTrans1.VoucherID = ID;
                objVouTrans1.AccID = Convert.ToInt32(cmbCashBankAccount.SelectedValue);
                // The direction of the first grid row decides which column is summed; for Contra,
                // SetEnableDisable locks the picker after the first line, so all rows share that
                // direction.
                objVouTrans1.Amount = CalculateAmount(grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit" ? true : false);
                // Receipt's closing line, and a Contra's whose rows are credits, is marked as a
                // debit-side entry and every other type's as credit-side.
                if (Type == (byte)EnumVoucherType.Receipt || (Type == (byte)EnumVoucherType.Contra && grdDetail.Rows[0].Cells["gcCreditDebit"].Value.ToString() == "Credit"))
                {
                    objVouTrans1.TransType = false;
                }
                else
                {
                    objVouTrans1.TransType = true;
                }
                objVouTrans1.IsLastTrans = true;
                objVouTrans1.VoucherDate = dtpVoucherDate.Value;
                objVouTrans1.VoucherType = Type;
                objVouTrans1.Narration = "Voucher No: " + txtVoucherNo.Text;
                objVouTrans1.CompID = GV.CompanyID;
                objVouTrans1.CompYearID = GV.CompanyYearID;
                VouTransList.Add(objVouTrans1);
            }
            return VouTransList;
        }

        private decimal CalculateAmount(bool IsCreditAmount)
        {
            decimal Amount = 0;
            // For Payment, Expense or a debit first row, the result is the plain sum of the debit
            // column; for example debit rows of 300 and 200 give 500, which offsets the -300 and
            // -200 detail lines so the voucher nets to zero.
            if (Type == (byte)EnumVoucherType.Payment || Type == (byte)EnumVoucherType.Expense || IsCreditAmount == false)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    Amount += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                }
            }
            else if (Type == (byte)EnumVoucherType.Receipt || IsCreditAmount == true)
            {
                for (int i = 0; i < grdDetail.Rows.Count; i++)
                {
                    Amount -= Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                }
            }

            return Amount;
        }

        /// <summary>
        /// Loads a saved voucher into the form from a dataset whose table 0 is the header, table 1
        /// the detail lines and table 2 the cash/bank line; table 0 must contain a row or the
        /// header reads throw.
        /// </summary>
        private void FillControls()
        {
            DataSet ds = new DataSet();

            ds = objVou.GetVoucherByID(ID, GV.CompanyID, GV.CompanyYearID, Type, GV.CompAccID, GV.FinStartDate, GV.FinEndDate, GV.UserID);

            if (ds.Tables[2].Rows.Count > 0)
            {
                // An UnderGroupID of 8, the same group BankCashAccount lists for cash, selects
                // Cash, otherwise Bank; BankCashAccount refills the combo, so it must run before
                // the account is selected.
                if (Convert.ToInt32(ds.Tables[2].Rows[0]["UnderGroupID"]) == 8)
                {
                    rbCash.Checked = true;
                    BankCashAccount();
                }
                else
                {
                    rbBank.Checked = true;
                    BankCashAccount();
                }
                cmbCashBankAccount.SelectedValue = Convert.ToInt64(ds.Tables[2].Rows[0]["ACCOUNTID"]);
            }

            btnWhatsapp.Enabled = true;
            txtVoucherNo.Text = ds.Tables[0].Rows[0]["VoucherNo"].ToString();
            dtpVoucherDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VoucherDate"]);
            txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
            // The grid works on a copy, so editing lines does not touch the dataset.
            dtDetail = ds.Tables[1].Copy();
            grdDetail.DataSource = dtDetail;
            if (Type != (byte)EnumVoucherType.Journal && Type != (byte)EnumVoucherType.Closing && ds.Tables[2].Rows.Count > 0)
                cmbCashBankAccount.SelectedValue = Convert.ToInt64(ds.Tables[2].Rows[0]["ACCOUNTID"]);
            CalculateTotal();
            // Same Cr/Db default as a new voucher: Debit for Payment, Expense and BranchTransfer,
            // Credit otherwise.
            if (Type == (byte)EnumVoucherType.Payment || Type == (byte)EnumVoucherType.Expense || Type == (byte)EnumVoucherType.BranchTransfer)
            {
                cmbCrDb.SelectedIndex = 1;
            }
            else
            {
                cmbCrDb.SelectedIndex = 0;
            }
            // A positive BTRecID means the voucher came from a branch transfer: the transfer list
            // for the first detail line's account is loaded and the linked transfer selected, and
            // BTID is set so later loads from search keep Save disabled.
            Int64 tempBranchTransferRecID = Convert.ToInt64(ds.Tables[0].Rows[0]["BTRecID"]);

            if (tempBranchTransferRecID>0)
            {
                BTID = tempBranchTransferRecID;
                DataTable DtBranch = objVou.GetBTVoucherList(Convert.ToInt64(ds.Tables[1].Rows[0]["ACCOUNTID"]), GV.CompAccID, tempBranchTransferRecID, Type);
                ComboUtils.FillComboBox(cmbBTNo, DtBranch.Copy(), true, "VoucherNo", "VoucherID");
                cmbBTNo.SelectedValue = tempBranchTransferRecID;
            }

        }
        /// <summary>
        /// Checks in order the voucher number, at least one detail line, a cash/bank account for
        /// cash and bank types, then the date; the first failure shows a message, focuses the field
        /// and returns false.
        /// </summary>
        private bool ValidateData()
        {
            bool val = true;
            if (txtVoucherNo.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Voucher No.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtVoucherNo.Focus();
                return false;
            }
            if (grdDetail.Rows.Count <= 0)
            {
                MessageBox.Show("Please Enter Voucher Detail.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbAccount.Focus();
                return false;
            }
            if (Type == (byte)EnumVoucherType.Payment || Type == (byte)EnumVoucherType.Receipt || Type == (byte)EnumVoucherType.Expense || Type == (byte)EnumVoucherType.Contra || Type == (byte)EnumVoucherType.BranchTransfer || Type == (byte)EnumVoucherType.BranchPurchase)
            {
                if (cmbCashBankAccount.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Cash/Bank Account.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    cmbCashBankAccount.Focus();
                    return false;
                }
            }

            if (!DateValidation()) return false;

            return val;
        }

        #endregion

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Resetting ID to 0 marks the voucher as new, so SaveVoucherTrans stamps lines with 0
            // and SaveRecord inserts.
            ID = 0;
            FormNavigation.ClearControls(pnlMain.Controls);//must be before clear all
            FormNavigation.ClearControls(pnlPayMode.Controls);//must be before clear all
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            // The new number is generated before the lists are refilled; SetCode reads only Type,
            // SetCodeType and company settings.
            SetCode();
            FillComboBoxes();
            // Setting Bank also fires rbCash_CheckedChanged, and BankCashAccount then loads the
            // bank list and shows the pay-mode panel.
            rbBank.Checked = true;
            btnWhatsapp.Enabled = false;
            BankCashAccount();
            // Asking for voucher 0 yields an empty detail table that still carries the column
            // layout the grid and btnAddDetail_Click expect.
            dtDetail = new Voucher().GetVoucherByID(0, GV.CompanyID, GV.CompanyYearID, Type, GV.CompAccID, GV.FinStartDate, GV.FinEndDate, GV.UserID).Tables[1];
            grdDetail.DataSource = dtDetail;
            txtTotalCreditAmount.Text = "";
            if (Type == (byte)EnumVoucherType.Payment || Type == (byte)EnumVoucherType.Expense || Type == (byte)EnumVoucherType.BranchTransfer)
            {
                cmbCrDb.SelectedIndex = 1;
            }
            else
            {
                cmbCrDb.SelectedIndex = 0;
            }
            if (ButtonUserRights[0])
                btnSave.Enabled = true;
            AddEdit = true;
            // Both focus checks run, so GV.FocusOnDateInVoucher decides where focus finally lands.
            if (GV.FocusOnDate == true)
            {
                dtpVoucherDate.Focus();
            }
            else
            {
                cmbAccount.Focus();
            }
            if (GV.FocusOnDateInVoucher == true)
            {
                dtpVoucherDate.Focus();
            }
            else
            {
                cmbAccount.Focus();
            }
            // A preset account is selected and its Leave logic run so the balance and transfer
            // list appear, then focus goes to the amount.
            if (AccountID > 0)
            {
                cmbAccount.SelectedValue = AccountID;
                cmbAccount_Leave(sender, e);
                grpDetail.TabIndex = 0;
                txtAmount.TabIndex = 0;
                txtAmount.Focus();
            }
        }

        /// <summary>
        /// Loads the cash/bank account list for the checked radio: cash uses group 8 and hides the
        /// cheque panel, bank uses groups 4, 5, 6 and 43 and shows it; the first account is
        /// preselected, and with neither checked the combo gets an empty table.
        /// </summary>
        private void BankCashAccount()
        {
            DataTable cashBankAccounts = new DataTable();
            if (rbCash.Checked)
            {
                cashBankAccounts = GM.GetCustomerListByGroupID("8");
                pnlPayMode.Visible = false;

            }
            else if (rbBank.Checked)
            {
                cashBankAccounts = GM.GetCustomerListByGroupID("4,5,6,43");
                cmbCashBankAccount.Focus();
                pnlPayMode.Visible = true;
            }

            ComboUtils.FillComboBox(cmbCashBankAccount, cashBankAccounts, true, "CustName", "CustID");
            if (cmbCashBankAccount.Items.Count > 0)
            {
                cmbCashBankAccount.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Generates the next voucher number: a prefix configured for SetCodeType wins, otherwise
        /// each type uses a built-in three-letter prefix with start number 1.
        /// </summary>
        private void SetCode()
        {
            CommonFunctions objCommonFunctions = new CommonFunctions();
            DataTable dt = new DataTable();
            dt = new PrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, SetCodeType);
            if (dt.Rows.Count > 0)
            {
                string Prefix = dt.Rows[0]["Prefix"].ToString();
                // The filter limits numbering to this company, year and voucher type and to
                // numbers starting with the prefix, with single quotes doubled so the prefix
                // cannot break the SQL literal; for prefix PAY it compares Left(VoucherNo, 3) with
                // PAY.
                txtVoucherNo.Text = new CommonFunctions().SetCodeForVoucherAndInvoice(Prefix, Convert.ToInt32(dt.Rows[0]["FNo"]), "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo," + Prefix.Length + " ) = " + "'" + Prefix.Replace("'", "''") + "'" + "  and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "  and tblVoucher.VoucherType= " + Type + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Contra)
            {
                // The built-in branches filter by company, year and prefix but not by voucher
                // type; a type with no branch leaves the number box as it was.
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("CON", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'CON'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Payment)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("PAY", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'PAY'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Receipt)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("REC", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'REC'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Journal)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("JOU", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'JOU'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Opening)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("OPN", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'OPN'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Expense)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("EXP", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'EXP'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.Closing)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("CLS", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'CLS'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.BranchTransfer)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("BTV", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'BTV'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
            else if (Type == (byte)EnumVoucherType.BranchPurchase)
            {
                txtVoucherNo.Text = objCommonFunctions.SetCodeForVoucherAndInvoice("BPV", 1, "tblVoucher", "VoucherNo", "CompanyID=" + GV.CompanyID + "AND Left(tblVoucher.VoucherNo, 3) = " + "'BPV'" + " and tblVoucher.CompanyYearID=" + GV.CompanyYearID + "", GV.PrefixLength);
            }
        }

        #region Events

        /// <summary>
        /// Validates, saves, locks the form and raises the payment, receipt and stock change flags;
        /// any exception is shown as a message and the cursor is always restored.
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
                    GV.IsChangePayment = true;
                    GV.IsChangeReceipt = true;
                    GV.IsChangeStock = true;
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    AddEdit = false;
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
                    btnWhatsapp.Enabled = true;

                    // A form opened to add one voucher closes after its first save, and one opened
                    // to edit closes as well.
                    if (OnTheFlyAdd)
                    {
                        OnTheFlyAdd = false;
                        Close();
                    }
                    if (OnTheFly)
                    { imgClose_Click(sender, e); }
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
        /// This function is used to search the records
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGrid();
            grdSearch.Focus();
        }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            // Passes 0 as the voucher id when nothing is chosen in the search list, along with the
            // type, company, year and user.
            dt = objVou.GetVoucherForSearch(cmbVoucherNoSearch.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbVoucherNoSearch.SelectedValue)
            , Type, GV.CompanyID, GV.CompanyYearID, GV.UserID);
            grdSearch.DataSource = dt;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // The clicked column decides the action: the print icon opens the print menu,
                    // the delete icon deletes, any other cell loads the voucher for editing.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        btnPrint_Click(sender, e);
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        // Delete needs right index 2, and a voucher whose IsEdit column is false
                        // is refused; the local IsEdit here is separate from the form field of the
                        // same name. ID points at the clicked voucher only while the branch runs, so a
                        // later save still writes the voucher being edited.
                        long editID = ID;
                        if (ButtonUserRights[2])
                        {
                            ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                            DataSet ds = objVou.GetVoucherByID(ID, GV.CompanyID, GV.CompanyYearID, Type, GV.CompAccID, GV.FinStartDate, GV.FinEndDate, GV.UserID);

                            bool IsEdit = true;
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                IsEdit = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsEdit"]);
                                if (!IsEdit)
                                {
                                    MessageBox.Show("You can not delete this record.", GV.MsgTitle, MessageBoxButtons.OK);
                                    ID = editID;
                                    return;
                                }
                            }
                            if (MessageBox.Show("Are you sure, you want to delete this record?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // After deleting, the list is refreshed and the change flags
                                // raised so other screens reload.
                                new Voucher().DeleteVoucher(ID, Type, GV.CompanyYearID);
                                RefreshGrid();
                                GV.IsChangeReceipt = true;
                                GV.IsChangePayment = true;
                                GV.IsChangeStock = true;
                            }
                        }
                        ID = editID;
                    }
                    else
                    {
                        // Loading from search clears the main panel first, then fills it and
                        // unlocks editing; Save depends on the edit right and stays off for
                        // vouchers linked to a branch transfer.
                        FormNavigation.ClearControls(pnlMain.Controls);//must be before clear all
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                        AddEdit = false;
                        if (BTID != 0)
                            btnSave.Enabled = false;
                        GV.IsChangeReceipt = true;
                        GV.IsChangePayment = true;
                        GV.IsChangeStock = true;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void frmEAVoucher_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes the form only while the Exit button is enabled, that is when nothing
            // is being edited.
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (btnExit.Enabled == true) imgClose_Click(sender, e);
            }
        }

        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            BankCashAccount();
        }

        private void CalculateTotalCreditDebitAmount()
        {
            try
            {
                if (Type == (int)EnumVoucherType.Contra || Type == (int)EnumVoucherType.Journal || Type == (int)EnumVoucherType.Opening)
                {
                    for (int i = 0; i < (grdDetail.Rows.Count - 1); i++)
                    {
                        TotalCredit += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                        TotalDebit += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sums both amount columns over every detail row and shows them with two decimals; for a
        /// Credit row of 1000 and a Debit row of 250.5 the boxes read 1000.00 and 250.50.
        /// </summary>
        private void CalculateTotal()
        {
            TotalCredit = 0;
            TotalDebit = 0;
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                TotalCredit += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcCrAmount"].Value);
                TotalDebit += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcDbAmount"].Value);
            }
            txtTotalCreditAmount.Text = TotalCredit.ToString("0.00");
            txtTotalDebitAmount.Text = TotalDebit.ToString("0.00");

        }

        private void SetEnableDisable()
        {
            // Used for Contra only: once a line exists the Cr/Db picker is locked so every later
            // line has the first line's direction, and deleting the last line unlocks it.
            if (grdDetail.Rows.Count > 0)
            {
                cmbCrDb.Enabled = false;
            }
            else
            {
                cmbCrDb.Enabled = true;
            }
        }




        #endregion

        #region Details

        /// <summary>
        /// Needs an account and an amount; branch transfer and branch purchase vouchers allow a
        /// single line, so with any row present it returns false without a message, even when
        /// re-editing that row.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbAccount.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account Group.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (txtAmount.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Amount.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            if (Type == (byte)EnumVoucherType.BranchTransfer || Type == (byte)EnumVoucherType.BranchPurchase)
            {
                if (grdDetail.Rows.Count > 0)
                {
                    return false;
                }
            }
            return true;

        }

        private void btnAddDetail_Click(object sender, EventArgs e)
        {
            if (ValidateDetailsData())
            {
                DataRow dr;
                // Editing overwrites the row chosen by double-click in place and ends edit mode;
                // otherwise a new row is appended.
                if (IsEditVoucherDetails)
                {
                    dtDetail.Rows[GridRowIndex]["CrDb"] = cmbCrDb.Text;
                    // The amount goes into the column matching the picker and the other gets 0.00;
                    // Debit with 250.5 stores CrAmount 0.00 and DbAmount 250.5.
                    dtDetail.Rows[GridRowIndex]["CrAmount"] = cmbCrDb.SelectedIndex == 0 ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00";
                    dtDetail.Rows[GridRowIndex]["DbAmount"] = cmbCrDb.SelectedIndex == 1 ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00";
                    dtDetail.Rows[GridRowIndex]["AccountID"] = Convert.ToInt32(cmbAccount.SelectedValue);
                    dtDetail.Rows[GridRowIndex]["AccountName"] = cmbAccount.Text.Trim();
                    dtDetail.Rows[GridRowIndex]["Note"] = txtNote.Text.Trim() == "" ? "" : txtNote.Text.Trim();
                    IsEditVoucherDetails = false;
                }
                else
                {
                    dr = dtDetail.NewRow();
                    dr["CrDb"] = cmbCrDb.Text;
                    dr["AccountName"] = cmbAccount.Text.Trim();
                    dr["AccountID"] = Convert.ToInt32(cmbAccount.SelectedValue);
                    dr["CrAmount"] = cmbCrDb.SelectedIndex == 0 ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00";
                    dr["DbAmount"] = cmbCrDb.SelectedIndex == 1 ? Convert.ToDecimal(txtAmount.Text.Trim()).ToString() : "0.00";
                    dr["Note"] = txtNote.Text.Trim() == "" ? "" : txtNote.Text.Trim();
                    dtDetail.Rows.Add(dr);
                }
                // The table is rebound and totals recalculated after every add or overwrite.
                grdDetail.DataSource = dtDetail;
                CalculateTotal();
                if (Type == (byte)EnumVoucherType.Contra)
                {
                    SetEnableDisable();
                }


                // The entry fields are cleared for the next line, with focus on the Cr/Db picker
                // when it is usable, otherwise on the account.
                cmbAccount.SelectedIndex = -1;
                txtAmount.Text = "";
                if (cmbCrDb.Enabled == true)
                { cmbCrDb.Focus(); }
                else
                {
                    cmbAccount.Focus();
                }
                txtNote.Text = "";
            }
        }

        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && grdDetail.CurrentRow != null)
                {
                    // The delete icon removes the table row bound to the clicked grid row after
                    // confirmation, then recalculates totals and leaves edit mode once the
                    // table is empty.
                    if (grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        DialogResult dResult = MessageBox.Show("Are you sure, you want to Delete Account " + grdDetail.CurrentRow.Cells["gcAccountName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dResult == DialogResult.Yes)
                        {
                            dtDetail.Rows.Remove(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);//here only it will remove the selected row
                            dtDetail.AcceptChanges();
                            CalculateTotal();
                            if (dtDetail.Rows.Count == 0)
                            {
                                IsEditVoucherDetails = false;
                            }
                            if (Type == (byte)EnumVoucherType.Contra)
                            {
                                SetEnableDisable();
                            }
                            GroupID = 0;
                        }
                    }
                    else
                    {
                        // Any other cell copies the row into the entry fields and marks it for
                        // overwrite, with the amount taken from the column that matches its Cr/Db
                        // text.
                        cmbAccount.SelectedValue = grdDetail.CurrentRow.Cells["gcAccountID"].Value;
                        if (grdDetail.CurrentRow.Cells["gcCreditDebit"].Value.ToString() == "Credit")
                        {
                            txtAmount.Text = grdDetail.CurrentRow.Cells["gcCrAmount"].Value.ToString();
                            cmbCrDb.SelectedIndex = 0;
                        }
                        else
                        {
                            txtAmount.Text = grdDetail.CurrentRow.Cells["gcDbAmount"].Value.ToString(); ;
                            cmbCrDb.SelectedIndex = 1;
                        }
                        txtNote.Text = grdDetail.CurrentRow.Cells["gcNoteD"].Value.ToString();


                        IsEditVoucherDetails = true;
                        this.GridRowIndex = e.RowIndex;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        #endregion

        private void cmbAccountGroup_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 in the account box opens the new-account form; other keys autocomplete when there
            // is text.
            if (e.KeyCode == Keys.F2)
            {
                btnNewAccount_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Opens the account form modally and, when an account was created (ID above 0), reloads
        /// the account list and selects the new account.
        /// </summary>
        private void btnNewAccount_Click(object sender, EventArgs e)
        {
            frmCustomer2 objCustomer = new frmCustomer2();
            objCustomer.OnTheFlyAdd = true;
            objCustomer.AccountTypeID = 0;
            objCustomer.ShowDialog();
            if (objCustomer.ID > 0)
            {
                FillcmbAccount();
                cmbAccount.SelectedValue = objCustomer.ID;
                cmbAccount.Focus();
            }
        }
        private void cmbAccount_Leave(object sender, EventArgs e)
        {
            if (cmbAccount.SelectedIndex >= 0)
            {
                // For payment and receipt vouchers it shows the account's balance as of now, or
                // hides the label when no amount comes back.
                if (Type == (int)EnumVoucherType.Payment || Type == (int)EnumVoucherType.Receipt)
                {
                    DateTime? tdte = DateTime.Now;
                    Int64 AccID = Convert.ToInt64(cmbAccount.SelectedValue);
                    DataSet ds1 = new Customer().GetAccountSumByDateAndAccountID(tdte, AccID, GV.CompanyID, GV.QtyUnitInAcc);
                    DataTable LastBal = ds1.Tables[0];
                    if (LastBal.Rows.Count > 0 && LastBal.Rows[0]["Amount"].ToString() != "")
                    {
                        lblResLastBal.Visible = true;
                        lblResLastBal.Text = "Last Balance : " + LastBal.Rows[0]["Amount"].ToString();
                    }
                    else
                    {
                        lblResLastBal.Visible = false;
                        lblResLastBal.Text = "";
                    }
                }

                // With branches on, the transfer list for the account is loaded; when the result
                // has no rows the previous list stays in place.
                if (GV.BranchEnabled)
                {
                    DataTable dt = objVou.GetBTVoucherList(Convert.ToInt64(cmbAccount.SelectedValue == "" ? "0" : cmbAccount.SelectedValue), GV.CompAccID, 0, (int)Type);
                    if (dt.Rows.Count > 0)
                    {
                        ComboUtils.FillComboBox(cmbBTNo, dt.Copy(), true, "VoucherNo", "VoucherID");
                    }
                }
                if (GV.BranchEnabled && Type == (byte)EnumVoucherType.BranchPurchase)
                {
                    cmbBTNo.Focus();
                }
            }
            else
            {
                // Leaving with no account selected moves focus on to the cash/bank account.
                cmbCashBankAccount.Focus();
            }
        }
        private void dtpVoucherDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter on the date goes to the Cr/Db picker when it is enabled, otherwise to the
            // account.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (cmbCrDb.Enabled == true)
                { cmbCrDb.Focus(); }
                else
                {
                    cmbAccount.Focus();
                }
            }

        }

        private void cmbAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter with no account text leaves the detail entry: types 3 and 13 go to the
            // narration, others to whichever cash/bank radio is checked; with an account it goes
            // to the amount.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (cmbAccount.Text == "")
                {
                    if (Type == (byte)EnumVoucherType.Journal || Type == (byte)EnumVoucherType.Opening)
                    {
                        txtNarration.Focus(); //its a journal voucher required to save always
                    }
                    else if (rbCash.Checked == true)
                    {
                        rbCash.Focus();
                    }
                    else
                    {
                        rbBank.Focus();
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

        private void txtNarration_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Marking Enter handled stops the multiline narration from taking a new line, so
                // the form's Enter navigation applies instead.
                e.Handled = true;
            }
        }

        private void cmbCashBankAccount_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void frmEAVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            // The form previews keys and reads its mode from the buttons: with Exit usable it
            // browses, giving Alt+A new, Alt+Enter add line, Alt+F search, F3 toggle the search
            // panel, Ctrl+P print, Escape close and Enter next field.
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    btnAddDetail_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled) btnSearch_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    if (grdSearch.CurrentRow == null)
                    { cmbVoucherNoSearch.Focus(); pnlSearch.Collapse = !pnlSearch.Collapse; }
                    else if (grdSearch.CurrentRow != null)
                    { grdSearch.Focus(); pnlSearch.Collapse = !pnlSearch.Collapse; }
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    if (btnPrint.Enabled) btnPrint_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled == true)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                        btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
            else if (btnAddNew.Enabled == false && btnSave.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        private void cmbCashBankAccount_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the cash/bank box skips straight to the narration.
            if (e.KeyCode == Keys.Return)
            {
                txtNarration.Focus();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Print only opens the Original, Duplicate and Triplicate menu at the mouse position.
            cmPrint.Show(MousePosition);
            return;
        }

        private void txtAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox_KeyPressForTwoDecimalPoint(sender, e);
        }

        private void cmbCrDb_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbAccount.Focus();
            }
        }

        private void txtVoucherNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                dtpVoucherDate.Focus();
            }
        }

        private void grdSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the search grid loads the current voucher the same way a double-click
                // does, and suppressing the key stops the grid from moving to the next row.
                if (e.KeyCode == Keys.Return)
                {
                    if (grdSearch.CurrentRow != null)
                    {
                        FormNavigation.ClearControls(pnlMain.Controls);//must be before clear all
                        ID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                        cmbAccount.Focus();
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[1])
                            btnSave.Enabled = false;
                        AddEdit = false;
                        if (BTID != 0)
                            btnSave.Enabled = false;
                        GV.IsChangeReceipt = true;
                        GV.IsChangePayment = true;
                        GV.IsChangeStock = true;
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
                Cursor = Cursors.Arrow;
            }

        }

        private void btnLoadMore_Click(object sender, EventArgs e)
        {
        }

        private void cmbVoucherNoSearch_KeyUp(object sender, KeyEventArgs e)
        {
            ComboSearch_KeyUp(sender, e);
            // Key value 13 is Enter, which moves focus to the Search button.
            if (e.KeyValue == 13)
            {
                btnSearch.Focus();
            }
        }

        private void cmPrintAll_Click(object sender, EventArgs e)
        {
        }

        private void txtNarration_Enter(object sender, EventArgs e)
        {
            //If narration have value then the cursor move at the end of text
            txtNarration.SelectionStart = txtNarration.Text.Length;
            txtNarration.SelectionLength = txtNarration.Text.Length;
        }

        private void cmbVoucherNoSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next field; any other key while the panel is collapsed sends
            // focus to Add New.
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is let through these filters so the form's Enter navigation still works.
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Normalises the box to two decimals on leaving, without moving focus.
        /// </summary>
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

        private void cmPrintThisKOT_Click_1(object sender, EventArgs e)
        {
        }

        private void dtpVoucherDate_Leave(object sender, EventArgs e)
        {
            // Shows the out-of-year message on leaving the date; the result is checked again when
            // saving.
            DateValidation();
        }

        private void cmbPayMode_Leave(object sender, EventArgs e)
        {
            // Pay-mode entry is chained: mode to bank, bank to cheque details, details to
            // narration.
            if (cmbPayMode.SelectedIndex >= 0)
            {
                txtBank.Focus();
            }
        }

        private void cmbCashBankAccount_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void txtPayDetails_Leave(object sender, EventArgs e)
        {
            // For bank entries with a mode and details, it replaces the narration with a summary;
            // Cheque, bank City and details 004512 give Payment Mode : Cheque -City 004512.
            if (txtPayDetails.Text != "" && cmbPayMode.SelectedIndex >= 0 && rbBank.Checked == true)
            {
                string StrPayModes = "Payment Mode : " + cmbPayMode.Text + " -" + txtBank.Text + " " + txtPayDetails.Text;
                txtNarration.Text = StrPayModes;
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

        private void btnPopUpAddHint_Click(object sender, EventArgs e)
        {
            // Shows the hint picker over the form and focuses it.
            pnlHint.Visible = true;
            cmbHintList.Focus();
        }

        private void cmbHintList_Enter(object sender, EventArgs e)
        {

        }

        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter appends the chosen hint directly to the narration with no separator,
                // clears the picker and hides it.
                txtNarration.Text = txtNarration.Text + cmbHintList.Text;
                cmbHintList.SelectedIndex = -1;
                pnlHint.Visible = false;

            }
        }

        private void cmbHintList_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void triplicateToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Copies the chosen branch transfer into this voucher: its lines replace dtDetail, and its
        /// cash/bank account is selected, with group 8 meaning Cash; totals are then recalculated.
        /// </summary>
        private void cmbBTNo_Leave(object sender, EventArgs e)
        {
            if (cmbBTNo.SelectedIndex >= 0)
            {
                DataSet ds = new DataSet();
                ds = objVou.GetVoucherByID(Convert.ToInt64(cmbBTNo.SelectedValue), GV.CompanyID, GV.CompanyYearID, Type, GV.CompAccID, GV.FinStartDate, GV.FinEndDate, GV.UserID);
                dtDetail = ds.Tables[1].Copy();

                grdDetail.DataSource = dtDetail;
                if (ds.Tables[2].Rows.Count > 0)
                {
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
                    cmbCashBankAccount.SelectedValue = Convert.ToInt64(ds.Tables[2].Rows[0]["ACCOUNTID"]);
                }
                CalculateTotal();
            }
        }
        #region SMS Send
        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Sending requires a 10-character mobile number and a saved voucher; each missing
                // condition shows its own message.
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        CommonFunctions objCF = new CommonFunctions();
                        string SMSTemplate = "";
                        // The template is picked by voucher type; other types keep an empty
                        // template, and the placeholders are filled with the voucher number,
                        // company name and total (the debit total of a payment, else the credit
                        // total) while Gross, Net and Fine are blanked.
                        if (Type == (int)EnumVoucherType.Receipt)
                        {
                            SMSTemplate = GV.RSMSTemplate;
                        }
                        else if (Type == (int)EnumVoucherType.Payment)
                        {
                            SMSTemplate = GV.PSMSTemplate;
                        }

                        SMSTemplate = SMSTemplate.Replace("<No>", txtVoucherNo.Text);
                        SMSTemplate = SMSTemplate.Replace("<CompanyName>", GV.CompanyName);
                        SMSTemplate = SMSTemplate.Replace("<Gross>", "");
                        SMSTemplate = SMSTemplate.Replace("<Net>", "");
                        SMSTemplate = SMSTemplate.Replace("<Fine>", "");
                        SMSTemplate = SMSTemplate.Replace("<Amount>", Type == (int)EnumVoucherType.Payment ? txtTotalDebitAmount.Text : txtTotalCreditAmount.Text);

                        // The remaining message count is checked before sending and lowered by one
                        // after a send succeeds.
                        if (GV.RemainingMsg < 1)
                        {
                            MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        else
                        {
                            objCF.SendSMS(MobileNumber, SMSTemplate, txtVoucherNo.Text, lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                    }
                    else
                    {
                        MessageBox.Show("Please save " + lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        #endregion
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the Search button moves focus into the results grid.
            grdSearch.Focus();
        }

        private void pnlSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the search panel switches key preview back on so the form shortcuts work
            // again.
            KeyPreview = true;
        }

        private void cmbCashBankAccount_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the account form; after an account is created the combo is reloaded from
            // group 4 and the new account selected.
            if (e.KeyCode == Keys.F2)
            {
                DataTable cashBankAccounts = new DataTable();

                if (rbCash.Checked)
                {
                    cashBankAccounts = GM.GetCustomerListByGroupID("8");
                    pnlPayMode.Visible = false;
                }
                else if (rbBank.Checked)
                {
                    GM.GetCustomerListByGroupID("4");
                    cmbCashBankAccount.Focus();
                    pnlPayMode.Visible = true;
                }
                frmCustomer2 objCustomer = new frmCustomer2();
                objCustomer.OnTheFlyAdd = true;
                objCustomer.AccountTypeID = 0;
                objCustomer.ShowDialog();
                if (objCustomer.ID > 0)
                {
                    DataTable dtNew = GM.GetCustomerListByGroupID("4");
                    ComboUtils.FillComboBox(cmbCashBankAccount, dtNew.Copy(), true, "CustName", "CustID");
                    cmbCashBankAccount.SelectedValue = objCustomer.ID;
                }
            }
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            // WhatsApp opens a menu to send either the voucher text or a chosen file, once the
            // number is 10 characters long.
            if (MobileNumber.Trim().Length == 10)
            {
                this.Cursor = Cursors.WaitCursor;
                cmSendWhatsApp.Show(MousePosition);
                this.Cursor = Cursors.Arrow;
            }
            else
            {
                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

        }

        private void toolStripMenuPDF_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    // Sending a file needs a saved voucher; with ID 0 nothing happens and no
                    // message is shown.
                    if (ID > 0)
                    {
                        OpenFileDialog open = new OpenFileDialog();
                        if (open.ShowDialog() == DialogResult.OK)
                        {
                            this.Cursor = Cursors.WaitCursor;
                            CommonFunctions objCF = new CommonFunctions();
                            objCF.WhatsAppSingleMessage(MobileNumber, "", open.FileName, "");
                            MessageBox.Show("File send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void toolStripMenuSMS_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    if (ID > 0)
                    {
                        // Builds the same text as the SMS path and sends it through WhatsApp; this
                        // path does not check or lower the SMS message count.
                        CommonFunctions objCF = new CommonFunctions();
                        string SMSTemplate = "";
                        if (Type == (int)EnumVoucherType.Receipt)
                        {
                            SMSTemplate = GV.RSMSTemplate;
                        }
                        else if (Type == (int)EnumVoucherType.Payment)
                        {
                            SMSTemplate = GV.PSMSTemplate;
                        }

                        SMSTemplate = SMSTemplate.Replace("<No>", txtVoucherNo.Text);
                        SMSTemplate = SMSTemplate.Replace("<CompanyName>", GV.CompanyName);
                        SMSTemplate = SMSTemplate.Replace("<Gross>", "");
                        SMSTemplate = SMSTemplate.Replace("<Net>", "");
                        SMSTemplate = SMSTemplate.Replace("<Fine>", "");
                        SMSTemplate = SMSTemplate.Replace("<Amount>", Type == (int)EnumVoucherType.Payment ? txtTotalDebitAmount.Text : txtTotalCreditAmount.Text);
                        this.Cursor = Cursors.WaitCursor;

                        objCF.WhatsAppSingleMessage(MobileNumber, SMSTemplate, "", "");
                        MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Cursor = Cursors.Arrow;

                    }
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbCrDb_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dtpVoucherDate_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
