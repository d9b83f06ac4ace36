/*
 * Records supplier purchase bills on one screen. The bill's item lines live in an in-memory
 * DataTable bound to the detail grid, and the header, lines and per-account tax postings are saved
 * through the business layer in one call. A line moves from the editor fields through CalcAmount
 * into a row of dtDetails, and CalculateTotal then rebuilds the footer totals from every row.
 * SaveData reads those footer text boxes back, so totals must be recalculated before saving. The
 * ID field is the shared state: zero after Add New, set from the search grid or by the caller, and
 * replaced by the value the save returns. Editing is switched on and off through FormNavigation
 * using the rights array loaded at start-up, and the form's KeyDown routes shortcuts through
 * FunctionToAccessKeys.
 */
#region Reference
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Linq;
using CrystalDecisions.Shared;

using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using PrefixMaster = FentaNia.BLL.PrefixMaster;
using TaxDetails = FentaNia.BOProperties.TaxDetails;
using UserMgmt = FentaNia.BLL.UserMgmt;
using Voucher = FentaNia.BLL.Voucher;
#endregion
namespace FentaNia.LanvaRio
{
    public partial class frmGSTPurchase : System.Windows.Forms.Form
    {
        /// <summary>
        /// Item lines of the bill being edited, bound to grdDetail. SaveData, CalculateTotal and
        /// the delete in grdDetail_CellDoubleClick use grid row indexes as indexes into this table,
        /// so the grid and table must keep the same length and order.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Purchase being edited, zero for a new bill. It is set by a search-grid double-click, or
        /// by the caller before the form loads when OnTheFly is true. SaveData passes it as
        /// PurchaseID and then stores the ID that the save returns.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// Four rights flags indexed by AEConstants.Rights (Add, Edit, Delete and Print are read
        /// here). They are filled once on load by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// When the caller sets this before showing the form, the load handler opens record ID
        /// directly for editing, and Cancel closes the form instead of only clearing it.
        /// </summary>
        public bool OnTheFly = false;
        String WtDecimal = "0";
        decimal Kasar = 0;
        /// <summary>
        /// Index in dtDetails of the row loaded into the line editor; it is meaningful only while
        /// IsEditDetails is true.
        /// </summary>
        private int GridDetailsIndex;
        /// <summary>
        /// Set when a grid row is double-clicked, so the next Add Item overwrites that row instead
        /// of inserting a new one. It is cleared after that overwrite, when that row is deleted, or
        /// when another bill or a new one is loaded.
        /// </summary>
        private bool IsEditDetails = false;
        /// <summary>
        /// Supplier name taken from the search grid when a bill is opened or deleted. It is sent
        /// with the save and delete calls and appears in their log notes.
        /// </summary>
        string OldCustomer = "";
        string NewCustomer = "";
        /// <summary>
        /// Grand total taken from the search grid at the same time as OldCustomer, and passed along
        /// with it on save and delete.
        /// </summary>
        decimal OldAmount;
        /// <summary>
        /// Withholding-tax settings supplied from outside this class. SaveData considers a TDS
        /// voucher only when TDSID and TDSPer are both positive, and then copies all three onto the
        /// purchase if the user agrees.
        /// </summary>
        public int TDSID = 0;
        public long TDSAccID = 0;
        public decimal TDSPer = 0;

        public frmGSTPurchase()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Also handles the Exit button and is called for the Alt+E and Escape shortcuts. Resetting
        /// OnTheFly means a reopened form starts in normal browse mode unless the caller sets it
        /// again.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            OnTheFly = false;
            this.Close();
        }

        /// <summary>
        /// After a Yes confirmation, locks the fields. In on-the-fly mode it closes the form. It
        /// then clears the entry panel in both cases, so a cancelled edit leaves no values behind.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            if (OnTheFly)
                imgClose_Click(sender, e);
            FormNavigation.ClearControls(pnlMain.Controls);
        }

        /// <summary>
        /// Start-up order matters. Rights are read before EnableEditing uses them, lookups are
        /// filled before EditRecord selects values in them, and SetWtDecimals needs the grid
        /// columns built by InitializeComponent. Any exception is shown as a message and the form
        /// still opens.
        /// </summary>
        private void frmEAGSTPurchaseMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormBgSettings.SetBg(this, "Other GST Purchase", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AEConstants.Pages.OtherGSTPurchase));
                // The page's rights are converted into the four-flag array and copied into
                // ButtonUserRights.
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)AEConstants.Pages.OtherGSTPurchase)));
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                grdDetail.BackgroundColor = Color.FromArgb(192, 255, 192);
                grdDetail.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                FillComboBoxes();
                SetWtDecimals();
                dtpDate.Focus();
                // Table 1 of the dataset for ID zero gives dtDetails its column layout, which
                // btnAddItem_Click relies on when it calls NewRow and fills columns by name.
                dtDetails = new FentaNia.BLL.EasyAccount.GSTPurchase().GetEAGSTPurchaseByID(0).Tables[1];
                grdDetail.DataSource = dtDetails;
                // Runs after FillComboBoxes, so it replaces the three-months-ago start date that
                // RefreshCombo set with the full financial year.
                dtpFromDateSearch.Value = GV.FinStartDate;
                dtpToDateSearch.Value = GV.FinEndDate;
                // When dates carry no time, both pickers drop the time part of their hh:mm tt
                // format and are narrowed to fit the shorter text.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new System.Drawing.Size(123, 20);
                    dtpRefDate.Format = DateTimePickerFormat.Custom;
                    dtpRefDate.CustomFormat = "dd/MM/yyyy";
                    dtpRefDate.Size = new System.Drawing.Size(123, 20);
                }
                // Opened for one known record: load it, collapse the search panel and unlock
                // editing with ID. Save stays disabled when the user lacks the Edit right, so the
                // record is view-only.
                if (OnTheFly)
                {
                    EditRecord(); pnlSearch.Collapse = true;
                    cmbItemName.Focus();
                    FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);
                    if (!ButtonUserRights[(int)AEConstants.Rights.Edit])
                    {
                        btnSave.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Shared Enter handler for most fields. It tints the focused control the same green as the
        /// detail grid, and ControlLeaveColor restores white. A sender of any other type, including
        /// null, is ignored.
        /// </summary>
        private void ControlEnterColor(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (sender is ComboBox)
            {
                ((ComboBox)sender).BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (sender is CheckBox)
            {
                ((CheckBox)sender).BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (sender is DateTimePicker)
            {
                ((DateTimePicker)sender).BackColor = Color.FromArgb(192, 255, 192);
            }
            else if (sender is RadioButton)
            {
                ((RadioButton)sender).BackColor = Color.FromArgb(192, 255, 192);
            }
        }

        /// <summary>
        /// Counterpart of ControlEnterColor. Many field-specific Leave handlers call it first and
        /// then do their own work.
        /// </summary>
        private void ControlLeaveColor(object sender, EventArgs e)
        {
            if (sender is TextBox)
            {
                ((TextBox)sender).BackColor = Color.White;
            }
            else if (sender is ComboBox)
            {
                ((ComboBox)sender).BackColor = Color.White;
            }
            else if (sender is CheckBox)
            {
                ((CheckBox)sender).BackColor = Color.White;
            }
            else if (sender is DateTimePicker)
            {
                ((DateTimePicker)sender).BackColor = Color.White;
            }
            else if (sender is RadioButton)
            {
                ((RadioButton)sender).BackColor = Color.White;
            }
        }

        /// <summary>
        /// Copies the flags element by element into the existing four-entry array. ButtonUserRights
        /// stays the same object for every later EnableEditing call.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// For a gcIsActive column, replaces the text true or false with the active or inactive
        /// image, made once for all cells.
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
        /// Lets FormBgSettings draw the mandatory-field markers on the entry panel each time it
        /// repaints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #region User Functions
        /// <summary>
        /// Builds the header from the form fields, a detail list from dtDetails and a tax posting
        /// list grouped by account, then saves all three in one business-layer call. Header amounts
        /// come from the footer boxes filled by CalculateTotal, and a blank box counts as zero.
        /// Header Discount is always zero because the taxable amount in txtItemTotalAmount already
        /// has line discounts taken off.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.EasyAccount.GSTPurchase purchase = new FentaNia.BLL.EasyAccount.GSTPurchase();
            purchase.PurchaseID = ID;
            purchase.PurchaseNo = txtPurchaseNo.Text.Trim();
            purchase.PurchaseDate = dtpDate.Value;
            purchase.RefNo = txtRefNo.Text.Trim();
            purchase.RefDate = dtpRefDate.Value;
            purchase.SupplierID = Convert.ToInt32(cmbName.SelectedValue);
            purchase.IsReverseTax = Convert.ToBoolean(chkReverseTax.Checked);
            // Cash maps to 0, On Account to 1 and otherwise (Bank) to 2. EditRecord reverses the
            // same mapping when loading.
            purchase.PayMode = rbCash.Checked ? 0 : rbOnAccount.Checked ? 1 : 2;
            purchase.PayAccountID = Convert.ToInt32(cmbAccounts.SelectedValue);
            purchase.PurchaseAccountID = Convert.ToInt32(cmbPurchaseAccount.SelectedValue);
            // Taxable amount as shown in the footer: the sum of Qty × Rate across lines, less the
            // sum of line discounts.
            purchase.Amount = Convert.ToDecimal(txtItemTotalAmount.Text.Trim() == "" ? "0.00" : txtItemTotalAmount.Text.Trim());
            purchase.Discount = 0;
            purchase.Tax = Convert.ToDecimal(txtTaxTotal.Text.Trim() == "" ? "0.00" : txtTaxTotal.Text.Trim());
            purchase.TotalAmount = Convert.ToDecimal(txtTotalAmount.Text.Trim() == "" ? "0.00" : txtTotalAmount.Text.Trim());
            purchase.CompanyID = GV.CompanyID;
            purchase.CompanyYearID = GV.CompanyYearID;
            purchase.CreatedBy = GV.UserID;
            // Round-off is stored separately. CalculateTotal has already subtracted it from
            // TotalAmount.
            purchase.RndOfAmount = Convert.ToDecimal(txtRndoff.Text.Trim() != "" ? txtRndoff.Text.Trim() : "0");
            purchase.Narration = txtNarration.Text.Trim();
            purchase.UserFullName = GV.UserFullName;
            // The log note names the bill and records the supplier change from OldCustomer to the
            // supplier now selected.
            string LogData = lblFormCaption.Text.Trim() + ", Purchase No: " + txtPurchaseNo.Text.Trim() + "Of " + OldCustomer + "To " + cmbName.Text.Trim();
            purchase.OldCustomer = OldCustomer;
            purchase.NewCustomer = cmbName.Text.Trim();
            purchase.LogNote = LogData;
            purchase.OldAmount = OldAmount;
            purchase.KasarAccID = 30;
            // The TDS fields start at zero and are filled only if the user accepts the voucher
            // prompt below.
            purchase.TDSID = 0;
            purchase.TDSPer = 0;
            purchase.TDSAccID = 0;
            // Asks about a TDS voucher only when a limit is crossed: the amount in table 1 exceeds
            // the annual limit, or this bill's taxable amount exceeds the single-payment limit.
            // Example: single limit 30000, annual 100000, table amount 80000, bill 35000 gives
            // 35000 > 30000, so the prompt appears. When a table has no row, its values stay zero,
            // so any positive bill amount triggers the prompt.
            if (TDSID > 0 && TDSPer > 0)
            {
                DataSet dsTdsDetails = (new Voucher()).GetTDSEligible(purchase.SupplierID, purchase.CompanyID, purchase.CompanyYearID, TDSID);
                Decimal SinglePayLimit = 0, AnnualPayLimit = 0, PerAmt = 0;
                if (dsTdsDetails.Tables[0].Rows.Count > 0)
                {
                    SinglePayLimit = Convert.ToDecimal(dsTdsDetails.Tables[0].Rows[0]["SinglePayLimit"].ToString());
                    AnnualPayLimit = Convert.ToDecimal(dsTdsDetails.Tables[0].Rows[0]["AnnualPayLimit"].ToString());
                }
                if (dsTdsDetails.Tables[1].Rows.Count > 0)
                {
                    PerAmt = Convert.ToDecimal(dsTdsDetails.Tables[1].Rows[0]["Amount"].ToString());
                }
                if (PerAmt > AnnualPayLimit || purchase.Amount > SinglePayLimit)
                {
                    if (MessageBox.Show("Do you want to Add TDS Voucher?", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        purchase.TDSID = TDSID;
                        purchase.TDSPer = TDSPer;
                        purchase.TDSAccID = TDSAccID;
                    }
                }
            }
            // Creates one detail object per grid row, read from dtDetails at the same index.
            // PurchaseDetailsID is always zero and PurchaseID is the form's current ID.
            List<FentaNia.BLL.EasyAccount.GSTPurchaseDetails> PurDetails = new List<FentaNia.BLL.EasyAccount.GSTPurchaseDetails>();
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                FentaNia.BLL.EasyAccount.GSTPurchaseDetails purDetail = new FentaNia.BLL.EasyAccount.GSTPurchaseDetails();
                purDetail.PurchaseDetailsID = 0;
                purDetail.PurchaseID = ID;
                purDetail.ItemName = Convert.ToString(dtDetails.Rows[i]["ItemName"]);
                purDetail.ITCEligibilityID = Convert.ToInt32(dtDetails.Rows[i]["ITCEligibilityID"]);
                purDetail.HSNCode = Convert.ToString(dtDetails.Rows[i]["HSNCode"]);
                purDetail.Qty = Convert.ToDecimal(dtDetails.Rows[i]["Qty"]);
                purDetail.MUUnitID = Convert.ToInt32(dtDetails.Rows[i]["MUUnitID"]);
                purDetail.Rate = Convert.ToDecimal(dtDetails.Rows[i]["Rate"]);
                purDetail.Discount = Convert.ToDecimal(dtDetails.Rows[i]["Discount"]);
                purDetail.TaxID = Convert.ToInt32(dtDetails.Rows[i]["TaxID"]);
                purDetail.TaxPer = Convert.ToDecimal(dtDetails.Rows[i]["TaxPer"]);
                purDetail.TaxAmount = Convert.ToDecimal(dtDetails.Rows[i]["TaxAmount"]);
                purDetail.Amount = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                purDetail.Note = Convert.ToString(dtDetails.Rows[i]["Note"]);
                purDetail.IsTaxRoundoff = Convert.ToBoolean(dtDetails.Rows[i]["IsTaxRoundoff"]);
                PurDetails.Add(purDetail);
            }
            // Tax postings are recomputed rather than copied from the TaxAmount column. Each
            // line's taxable value Rate × Qty − Discount is multiplied by every component
            // percentage that GM.GetTaxByID returns, and lines with TaxID zero post nothing.
            List<TaxDetails> TaxPostingDetail = new List<TaxDetails>();
            for (int i = 0; i < PurDetails.Count; i++)
            {
                if (PurDetails[i].TaxID > 0)
                {
                    // Each row of the tax lookup carries a posting account, an RCMAccountID and a
                    // percentage in its Amount column.
                    DataTable dtTax = GM.GetTaxByID(PurDetails[i].TaxID.ToString());
                    decimal Amount = (PurDetails[i].Rate * PurDetails[i].Qty - PurDetails[i].Discount);
                    for (int j = 0; j < dtTax.Rows.Count; j++)
                    {
                        int Account = Convert.ToInt32(dtTax.Rows[j]["AccountID"]);
                        int RCMAccount = Convert.ToInt32(dtTax.Rows[j]["RCMAccountID"]);
                        decimal Percentage = Convert.ToDecimal(dtTax.Rows[j]["Amount"]);
                        // Rounds to whole units when the line has tax round-off, otherwise to two
                        // decimals. Example: taxable 1005 at a 9% component gives 90.45, posted as
                        // 90 with round-off and 90.45 without.
                        decimal TaxAmount = Math.Round((Amount * Percentage / 100), PurDetails[i].IsTaxRoundoff ? 0 : 2);
                        TaxDetails taxobj = new TaxDetails { AccountID = Account, RCMAccountID = RCMAccount, Amount = TaxAmount };
                        // Components that share an AccountID across lines are merged by adding
                        // their amounts, so the list holds one entry per tax account. The merged
                        // entry keeps the RCMAccountID of the first component added.
                        if (TaxPostingDetail.Where(m => m.AccountID == taxobj.AccountID).Count() > 0)
                        {
                            TaxPostingDetail.Where(m => m.AccountID == taxobj.AccountID).ToList().ForEach(m => { m.Amount = m.Amount + taxobj.Amount; });
                        }
                        else
                        {
                            TaxPostingDetail.Add(taxobj);
                        }
                    }
                }
            }
            // The returned ID replaces the form's ID, so the EnableEditing call that follows in
            // btnSave_Click and any later save refer to the saved bill.
            ID = purchase.SaveEAGSTPurchaseWithDetails(PurDetails, TaxPostingDetail);
        }

        /// <summary>
        /// Generates the next purchase number from the company's prefix set-up for this voucher
        /// type. The filter restricts numbering to this company, this company year and numbers that
        /// begin with the same prefix, and single quotes in the prefix are doubled before going
        /// into the filter text. With no prefix row, it falls back to prefix GSP starting from 1.
        /// </summary>
        public void SetGSTPurchaseNo()
        {
            DataTable dtPrefix = new DataTable();
            dtPrefix = new PrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, (int)AEConstants.Vouchers.OtherGSTPurchase);
            if (dtPrefix.Rows.Count > 0)
            {
                string strPrefix = dtPrefix.Rows[0]["Prefix"].ToString();
                txtPurchaseNo.Text = new CommonFunctions().SetCodeForVoucherAndInvoice(strPrefix, Convert.ToInt32(dtPrefix.Rows[0]["FNo"]), "tblGSTPurchase", "PurchaseNo", "CompanyID=" + GV.CompanyID + "AND Left(tblGSTPurchase.PurchaseNo, " + strPrefix.Length + ") = '" + strPrefix.Replace("'", "''") + "'  and tblGSTPurchase.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
            }
            else
            {
                txtPurchaseNo.Text = new CommonFunctions().SetCodeForVoucherAndInvoice("GSP", 1, "tblGSTPurchase", "PurchaseNo", "CompanyID=" + GV.CompanyID + "AND Left(tblGSTPurchase.PurchaseNo, 3) = 'GSP' and tblGSTPurchase.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
            }
        }

        /// <summary>
        /// Loads every lookup list used by the form. cmbName and cmbNameSearch each get their own
        /// copy of the supplier table, because two combo boxes bound to the same table on one form
        /// would share a current position and move together. The item list has no value member, so
        /// only the item text is used. It ends with RefreshCombo, which also resets the search
        /// start date.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtAccGroupList = GM.GetAccountGroupList();
            ComboUtils.FillComboBox(cmbUnderGroup, dtAccGroupList.Copy(), true, "GroupName", "GroupID");
            DataTable dt = GM.GetCustomerListByGroupID("33");
            ComboUtils.FillComboBox(cmbName, dt.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbHintList, (new HintText()).GetHintTextList(Convert.ToByte(2), GV.CompanyID), true, "HintText", "HintTextID");
            ComboUtils.FillComboBox(cmbNameSearch, dt.Copy(), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbTax, GM.GetTaxList(), true, "TaxName", "TaxID");
            ComboUtils.FillComboBox(cmbItemName, (new FentaNia.BLL.EasyAccount.GSTPurchase()).GetEAGSTPurchaseItemList(GV.CompanyID), true, "ItemName", "");
            ComboUtils.FillComboBox(cmbPurchaseAccount, GM.GetCustomerListByGroupID("12,15,16,17,20,25,27"), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbMUUnit, GM.GetMUListByIDs("1,2,3,4,5,6,7,8,9"), true, "MUName", "MUID");
            RefreshCombo();
        }

        /// <summary>
        /// Reloads the purchase-number search list after a save or delete, and moves the search
        /// start date back to three months before today.
        /// </summary>
        private void RefreshCombo()
        {
            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-3);
            Accounts bo = new Accounts();
            ComboUtils.FillComboBox(cmbPurchaseNoSearch, (new FentaNia.BLL.EasyAccount.GSTPurchase()).GetEAGSTPurchaseList(0, GV.CompanyID, GV.CompanyYearID), true, "PurchaseNo", "PurchaseID");
        }

        private bool IsDuplicateItem()
        {
            return true;
        }

        /// <summary>
        /// Header checks before a save: a supplier picked from the list, at least one line, and a
        /// date inside the company year. The first failure shows a message, focuses the field and
        /// returns false.
        /// </summary>
        private bool ValidateData()
        {

            // SelectedIndex is below zero both when nothing is chosen and when a typed name
            // matches no list entry.
            if (cmbName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Name From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbName.Focus();
                return false;
            }
            if (grdDetail.Rows.Count == 0)
            {
                MessageBox.Show("Please Add Details", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            return DateValidation();

        }

        /// <summary>
        /// Line checks before Add Item. Quantity and rate are checked only for non-empty text, so a
        /// zero value passes, and the editor is reset to formatted zeros after every add.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbItemName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Item Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            if (cmbItcType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select ITC Type", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItcType.Focus();
                return false;
            }
            if (txtQuantity.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Quantity", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtQuantity.Focus();
                return false;
            }
            if (txtRate.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Rate", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRate.Focus();
                return false;
            }
            return true;
        }
        #endregion User Functions

        #region Form Events

        /// <summary>
        /// Starts a new bill: clear and unlock the fields, reload the lookups, reset the line table
        /// to the empty layout, generate a number, and set ID to zero last. Setting rbCash.Checked
        /// fires rbCash_CheckedChanged when the value changes, and that handler loads the matching
        /// account list into cmbAccounts.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            if (cmbTax.Items.Count > 0)
            {
                cmbTax.SelectedIndex = 0;
            }
            if (cmbPurchaseAccount.Items.Count > 0)
            {
                cmbPurchaseAccount.SelectedIndex = 0;
            }
            if (ButtonUserRights[(int)AEConstants.Rights.Add])
            {
                btnSave.Enabled = true;
            }
            rbCash.Checked = true;
            cmbTax.SelectedValue = false;
            // A fresh table from ID zero replaces any lines left from the previous bill, and
            // rebinding shows the empty grid.
            dtDetails = new FentaNia.BLL.EasyAccount.GSTPurchase().GetEAGSTPurchaseByID(0).Tables[1];
            grdDetail.DataSource = dtDetails;
            IsEditDetails = false;
            SetGSTPurchaseNo();
            if (GV.FocusOnDate)
            {
                dtpDate.Focus();
            }
            else
            {
                txtRefNo.Focus();
            }
            ID = 0;
        }

        /// <summary>
        /// Validate, save, then reload both search sources over the full financial year so the
        /// saved bill is listed. Any exception is shown as a message before the form is locked, so
        /// a failed save leaves the form in edit mode with its data intact.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    RefreshCombo(); dtpFromDateSearch.Value = GV.FinStartDate; dtpToDateSearch.Value = GV.FinEndDate; RefreshGridSearch();
                    MessageBox.Show("Record Saved Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    if (!ButtonUserRights[(int)AEConstants.Rights.Add])
                    {
                        btnAddNew.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGridSearch();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void RefreshGrid()
        {

        }

        /// <summary>
        /// Fills the form from GetEAGSTPurchaseByID(ID): row 0 of table 0 is the header and table 1
        /// holds the lines, which replace dtDetails outright. A blank stored date falls back to the
        /// current time. Any exception only shows a message and leaves the fields filled up to that
        /// point.
        /// </summary>
        private void EditRecord()
        {
            try
            {
                DataSet ds = new DataSet();
                FentaNia.BLL.EasyAccount.GSTPurchase purchase = new FentaNia.BLL.EasyAccount.GSTPurchase();
                ds = purchase.GetEAGSTPurchaseByID(ID);
                txtPurchaseNo.Text = ds.Tables[0].Rows[0]["PurchaseNo"].ToString();
                dtpDate.Value = ds.Tables[0].Rows[0]["PurchaseDate"].ToString() == "" ? System.DateTime.Now : Convert.ToDateTime(ds.Tables[0].Rows[0]["PurchaseDate"].ToString());
                txtRefNo.Text = ds.Tables[0].Rows[0]["RefNo"].ToString();
                dtpRefDate.Value = ds.Tables[0].Rows[0]["RefDate"].ToString() == "" ? System.DateTime.Now : Convert.ToDateTime(ds.Tables[0].Rows[0]["RefDate"].ToString());
                // Selecting the group does not refill cmbName; that happens only when the group
                // box is left. The supplier is therefore selected from the list loaded by
                // FillComboBoxes.
                cmbUnderGroup.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["GroupID"]);
                cmbName.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["SupplierID"]);
                // Called with null arguments only to clear lblGst, because ControlLeaveColor
                // ignores a null sender.
                cmbItemName_Leave(null, null);
                chkReverseTax.Checked = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsReverseTax"]);
                // The payment mode is set before cmbAccounts.SelectedValue, so the radio button's
                // handler has already loaded the matching account list when the saved account is
                // selected.
                if (Convert.ToInt32(ds.Tables[0].Rows[0]["PayMode"]) == 0)
                {
                    rbCash.Checked = true;
                }
                else if (Convert.ToInt32(ds.Tables[0].Rows[0]["PayMode"]) == 1)
                {
                    rbOnAccount.Checked = true;
                }
                else
                {
                    rbBank.Checked = true;
                }
                cmbAccounts.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["PayAccountID"]);
                cmbPurchaseAccount.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["PurchaseAccountID"]);
                dtDetails = ds.Tables[1];
                grdDetail.DataSource = dtDetails;
                IsEditDetails = false;
                // The round-off is placed in its box before CalculateTotal runs, because the total
                // subtracts it from the sum of line amounts.
                txtRndoff.Text = ds.Tables[0].Rows[0]["RoundOfAmount"].ToString();
                CalculateTotal();
                txtNarration.Text = ds.Tables[0].Rows[0]["Narration"].ToString();
                cmbName.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Both bounds are inclusive. It also runs when the date picker loses focus, where a
        /// failure shows the message and puts focus back on the picker.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpDate.Value < GV.CompanyYearStartDate || dtpDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter Date Between Current Financial Year ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpDate.Focus(); return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces the grid's N3/N2 formats with fixed patterns that have no thousands separator.
        /// The Rate column format is changed again to GV.RateDigit each time a line is added.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdDetail.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
            grdDetail.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcTaxAmount"].DefaultCellStyle.Format = "0.00";
            grdDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
            grdSearch.Columns["gcTotalAmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Filters by the typed purchase-number text, the selected supplier, the date range and the
        /// current company, year and user. A failed query shows a message and keeps the previous
        /// grid contents.
        /// </summary>
        private void RefreshGridSearch()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.BLL.EasyAccount.GSTPurchase purchase = new FentaNia.BLL.EasyAccount.GSTPurchase();
                DataTable dtPurchase = new DataTable();
                // A supplier ID of 0 is sent when nothing is selected in the name box.
                dtPurchase = purchase.GetEAGSTPurchaseForSearch(cmbPurchaseNoSearch.Text.Trim(), Convert.ToInt32(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), Convert.ToDateTime(dtpFromDateSearch.Value), Convert.ToDateTime(dtpToDateSearch.Value), GV.CompanyID, GV.CompanyYearID, GV.UserID);
                grdSearch.DataSource = dtPurchase;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void frmMiscGSTPurchase_KeyDown(object sender, KeyEventArgs e)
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
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
            }
            else
            {
                if (btnCancel.Visible == true && btnCancel.Enabled == true)
                {
                    if (e.Alt && e.KeyCode == Keys.S)
                    {
                        if (btnSave.Enabled == true)
                        {
                            btnSave_Click(sender, e);
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.C)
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
                        this.SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
            }
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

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

        #endregion Form Events

        private void txtRate_Leave(object sender, EventArgs e)
        {
            txtRate.Text = NumChecking.GetFormattedValue(txtRate.Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
        }

        /// <summary>
        /// Formats the quantity to three decimals, then recomputes the line so the tax and amount
        /// boxes follow the new quantity.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            txtQuantity.Text = NumChecking.GetFormattedValue(txtQuantity.Text, 3);
            CalcAmount();
        }

        /// <summary>
        /// Writes the line editor into dtDetails. It overwrites row GridDetailsIndex when a row was
        /// opened for editing, and otherwise inserts a new row. It then re-totals and clears the
        /// editor for the next line. ITC type is stored as list position plus one (Inputs is 1 and
        /// Ineligible is 4), and grdDetail_CellDoubleClick subtracts one to restore the selection.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetailsData())
                {
                    if (IsEditDetails)
                    {
                        dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["ITCEligibilityID"] = Convert.ToInt32(cmbItcType.SelectedIndex < 0 ? 0 : cmbItcType.SelectedIndex + 1);
                        dtDetails.Rows[GridDetailsIndex]["ITCEligibility"] = cmbItcType.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["HSNCode"] = txtHSNCode.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["Qty"] = Convert.ToDecimal(txtQuantity.Text.Trim() == "" ? "0" : txtQuantity.Text.Trim());
                        // Unit and tax fall back to 0 when nothing is selected. Their display
                        // names are stored next to the IDs so the grid can show them without a
                        // lookup.
                        dtDetails.Rows[GridDetailsIndex]["MUUnitID"] = Convert.ToInt32(cmbMUUnit.SelectedIndex < 0 ? 0 : cmbMUUnit.SelectedValue);
                        dtDetails.Rows[GridDetailsIndex]["MUName"] = cmbMUUnit.SelectedIndex < 0 ? "" : cmbMUUnit.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Discount"] = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0.00" : txtDiscount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["TaxID"] = Convert.ToInt32(cmbTax.SelectedIndex < 0 ? 0 : cmbTax.SelectedValue);
                        dtDetails.Rows[GridDetailsIndex]["TaxPer"] = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0.00" : txtTaxPer.Text.Trim());
                        // Tax and amount are parsed from the text CalcAmount wrote with
                        // GV.AmountDigit, so the stored values carry that display rounding.
                        dtDetails.Rows[GridDetailsIndex]["TaxAmount"] = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0.00" : txtTaxAmount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Note"] = (txtNote.Text.Trim()) == "" ? "" : txtNote.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["IsTaxRoundoff"] = chkIsTaxRounded.Checked;
                        IsEditDetails = false;
                    }
                    else
                    {
                        DataRow dr = dtDetails.NewRow();
                        dr["ItemName"] = cmbItemName.Text.Trim();
                        dr["ITCEligibilityID"] = Convert.ToInt32(cmbItcType.SelectedIndex < 0 ? 0 : cmbItcType.SelectedIndex + 1);
                        dr["ITCEligibility"] = cmbItcType.Text.Trim();
                        dr["HSNCode"] = txtHSNCode.Text.Trim();
                        dr["Qty"] = Convert.ToDecimal(txtQuantity.Text.Trim() == "" ? "0" : txtQuantity.Text.Trim());
                        dr["MUUnitID"] = Convert.ToInt32(cmbMUUnit.SelectedIndex < 0 ? 0 : cmbMUUnit.SelectedValue);
                        dr["MUName"] = cmbMUUnit.SelectedIndex < 0 ? "" : cmbMUUnit.Text.Trim();
                        dr["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dr["Discount"] = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0.00" : txtDiscount.Text.Trim());
                        dr["TaxID"] = Convert.ToInt32(cmbTax.SelectedIndex < 0 ? 0 : cmbTax.SelectedValue);
                        dr["TaxPer"] = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0.00" : txtTaxPer.Text.Trim());
                        dr["TaxAmount"] = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0.00" : txtTaxAmount.Text.Trim());
                        dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dr["Note"] = (txtNote.Text.Trim()) == "" ? "" : txtNote.Text.Trim();
                        dr["IsTaxRoundoff"] = chkIsTaxRounded.Checked;
                        // New lines are inserted at index 0, so the newest line appears at the top
                        // of the grid.
                        dtDetails.Rows.InsertAt(dr, 0);
                    }
                    grdDetail.Columns["gcRate"].DefaultCellStyle.Format = GV.RateDigit;
                    grdDetail.DataSource = dtDetails;
                    CalculateTotal();
                    // The editor is reset to formatted zeros rather than blanks, so CalcAmount can
                    // still parse every box before the next line is entered.
                    cmbTax.SelectedValue = false;
                    cmbItcType.SelectedValue = false;
                    cmbItemName.Text = "";
                    cmbMUUnit.Text = "";
                    txtHSNCode.Text = "";
                    txtQuantity.Text = "0.000";
                    txtRate.Text = "0.00";
                    txtDiscount.Text = "0.00";
                    txtTaxPer.Text = "0.00";
                    txtTaxAmount.Text = "0.00";
                    txtAmount.Text = "0.00";
                    txtNote.Text = "";
                    cmbItemName.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Computes the line amount as Rate × Qty − Discount plus tax. With tax round-off on, each
        /// component of the selected tax is applied separately and rounded to whole units, which
        /// matches how SaveData posts tax. Otherwise the single percentage in txtTaxPer is applied
        /// unrounded, and only the display format rounds it. Example: rate 10.50, qty 100, discount
        /// 45 gives taxable 1005. For a tax with two 9% components and round-off on, each is 90.45
        /// rounded to 90, so tax is 180 and the amount is 1185; without round-off at 18%, tax is
        /// 180.90 and the amount is 1185.90.
        /// </summary>
        private void CalcAmount()
        {
            decimal Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
            decimal Qty = Convert.ToDecimal(txtQuantity.Text.Trim() == "" ? "0" : txtQuantity.Text.Trim());
            decimal disc = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0.00" : txtDiscount.Text.Trim());
            decimal taxableAmount = Rate * Qty - disc;
            decimal TotalTax = 0.00m;
            if (chkIsTaxRounded.Checked)
            {
                // With no tax selected, the round-off path adds no tax at all.
                int TaxID = Convert.ToInt32(cmbTax.SelectedIndex >= 0 ? cmbTax.SelectedValue : "0");
                if (TaxID > 0)
                {
                    DataTable dt = GM.GetTaxByID(TaxID.ToString());
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        decimal Percentage = Convert.ToDecimal(dt.Rows[j]["Amount"]);
                        // Math.Round with no digit count uses banker's rounding, so an exact half
                        // goes to the even whole number: 90.5 becomes 90 and 91.5 becomes 92.
                        TotalTax += Math.Round((taxableAmount * Percentage / 100));
                    }
                }
            }
            else
            {
                // This path depends on txtTaxPer, which cmbTax_Leave fills from the selected tax's
                // EffectiveTax.
                decimal Percentage = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0.00" : txtTaxPer.Text.Trim());
                TotalTax = (taxableAmount * Percentage / 100);
            }
            decimal amt = Rate * Qty - disc + TotalTax;
            txtTaxAmount.Text = TotalTax.ToString(GV.AmountDigit);
            txtAmount.Text = amt.ToString(GV.AmountDigit);
        }

        /// <summary>
        /// Rebuilds the footer from every line. Taxable is Σ(Qty × Rate) − Σ Discount, tax is Σ
        /// TaxAmount, and total is Σ Amount − round-off. Example: line amounts 1185 and 500 with
        /// round-off 0.90 give a total of 1684.10, so a positive round-off lowers the total and a
        /// negative one raises it.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                decimal amt = 0;
                decimal TaxAmt = 0;
                decimal formTaxAmt = 0;
                decimal discount = 0;
                decimal runoff = Convert.ToDecimal(txtRndoff.Text.Trim() == "" ? "0" : txtRndoff.Text.Trim());
                for (int i = 0; i <= grdDetail.Rows.Count - 1; i++)
                {
                    // The taxable part is rebuilt from Qty × Rate instead of Amount, because
                    // Amount already includes tax.
                    formTaxAmt += (Convert.ToDecimal(dtDetails.Rows[i]["Qty"]) * Convert.ToDecimal(dtDetails.Rows[i]["Rate"]));
                    discount += (Convert.ToDecimal(dtDetails.Rows[i]["Discount"]));
                    amt += (Convert.ToDecimal(dtDetails.Rows[i]["Amount"]));
                    TaxAmt += Convert.ToDecimal(dtDetails.Rows[i]["TaxAmount"]);
                }
                txtItemTotalAmount.Text = (formTaxAmt - discount).ToString("0.00");
                txtTaxTotal.Text = TaxAmt.ToString("0.00");
                txtTotalAmount.Text = (amt - runoff).ToString("0.00");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The clicked column decides the action. The print column checks rights only, the delete
        /// column needs the Delete right and a confirmation, and any other column opens the bill
        /// for editing. The current row's ID is taken before the column is checked, and becomes
        /// the form's ID (what Save writes) only when the bill is opened.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FentaNia.BLL.EasyAccount.GSTPurchase purchase = new FentaNia.BLL.EasyAccount.GSTPurchase();
                if (e.RowIndex >= 0)
                {
                    long SearchID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPurchaseID"].Value.ToString());
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        if (ButtonUserRights[(int)AEConstants.Rights.Print])
                        {
                        }
                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        if (ButtonUserRights[(int)AEConstants.Rights.Delete])
                        {
                            if (MessageBox.Show("Are you sure, you want to Delete PurchaseNo " + grdSearch.CurrentRow.Cells["gcPurchaseNo"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // The delete call receives the supplier, total, number and date
                                // from the grid row for its log. Both search sources are then
                                // reloaded so the deleted bill disappears from them.
                                string LogData = lblFormCaption.Text + " :, Delete PurchaseNo:  " + grdSearch.CurrentRow.Cells["gcPurchaseNo"].Value.ToString() + "Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                OldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                                (new FentaNia.BLL.EasyAccount.GSTPurchase()).DeleteEAGSTPurchase(SearchID, GV.CompanyYearID, GV.UserFullName, OldCustomer, OldAmount, LogData, grdSearch.CurrentRow.Cells["gcPurchaseNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString()), GV.CompanyID);
                                RefreshGridSearch();
                                RefreshCombo();
                            }
                        }
                    }
                    else
                    {
                        // Clears the panel first so values from the previous bill are not carried
                        // over, and captures OldCustomer and OldAmount for the next save. It then
                        // loads the record and unlocks editing, disabling Save without the Edit
                        // right.
                        ID = SearchID;
                        FormNavigation.ClearControls(this.pnlMain.Controls);
                        string LogData = lblFormCaption.Text + " :, PurchaseNo:  " + grdSearch.CurrentRow.Cells["gcPurchaseNo"].Value.ToString() + "Of" + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldCustomer = grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                        OldAmount = Convert.ToDecimal(grdSearch.CurrentRow.Cells["gcTotalAmount"].Value.ToString());
                        EditRecord(); pnlSearch.Collapse = true;
                        FormNavigation.EnableEditing(this, true, ButtonUserRights);
                        if (!ButtonUserRights[(int)AEConstants.Rights.Edit])
                        {
                            btnSave.Enabled = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void txtPersons_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Leave handler of the supplier box cmbName; besides restoring the colour, it blanks
        /// lblGst.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            try
            {
                ControlLeaveColor(sender, e);
                lblGst.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        #region Print Voucher
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[(int)AEConstants.Rights.Print])
            {
            }
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
        }
        #endregion Print Voucher

        /// <summary>
        /// Also the KeyUp handler of the item-name box. F2 calls btnAccount_Click, and any other
        /// key runs auto-complete on the typed text, which is skipped while the box is empty.
        /// </summary>
        private void cmbAccounts_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAccount_Click(sender, e);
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
        /// Form-wide shortcut map, reached through the form's KeyDown with KeyPreview on. A
        /// visible, enabled Exit button marks browse mode: Alt+A new, Alt+E or Escape close, F3
        /// toggle search, Alt+F search, Ctrl+P print. Otherwise, while Cancel is usable, the
        /// edit-mode keys apply: Alt+S save, Alt+C or Escape cancel, Alt+Enter add the line, Enter
        /// move to the next field. Alt+Enter is tested before plain Enter because both report Enter
        /// as the KeyCode.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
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
                else if (e.KeyCode == Keys.F3)
                {
                    // Toggles the search panel and puts the cursor in the purchase-number search
                    // box; the early return skips the remaining checks.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbPurchaseNoSearch.Focus();
                    KeyPreview = true;
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(sender, e);
                    }
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    if (btnPrint.Enabled == true)
                    {
                        btnPrint_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
            }
            else
            {
                if (btnCancel.Visible == true && btnCancel.Enabled == true)
                {
                    if (e.Alt && e.KeyCode == Keys.S)
                    {
                        if (btnSave.Enabled == true)
                        {
                            btnSave_Click(sender, e);
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.C)
                    {
                        if (btnCancel.Enabled == true)
                        {
                            btnCancel_Click(sender, e);
                        }
                    }
                    else if (e.Alt && e.KeyCode == Keys.Enter)
                    {
                        btnAddItem_Click(sender, e);
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        if (btnCancel.Enabled == true)
                        {
                            btnCancel_Click(sender, e);
                        }
                    }
                    else if (e.KeyCode == Keys.Enter)
                    {
                        // Moves focus forward through tab stops, entering nested containers and
                        // wrapping from the last field back to the first.
                        this.SelectNextControl(ActiveControl, true, true, true, true);
                    }
                }
            }
        }

        /// <summary>
        /// KeyUp handler of the supplier box cmbName; it runs auto-complete only when some text has
        /// been typed.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void rbRoomAccount_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared CheckedChanged handler of all three payment buttons, so it runs on every change
        /// among them. It reloads cmbAccounts with the account group for the current mode and
        /// selects the first entry, which replaces any earlier account choice.
        /// </summary>
        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            DataTable dtCustomer = GM.GetCustomerListByGroupID(rbCash.Checked ? "8" : rbOnAccount.Checked ? "0" : "4");
            ComboUtils.FillComboBox(cmbAccounts, dtCustomer.Copy(), true, "CustName", "CustID");
            if (cmbAccounts.Items.Count > 0)
            {
                cmbAccounts.SelectedIndex = 0;
            }
        }

        #region GST Printing Methods


        private void lblGst_Click(object sender, EventArgs e)
        {

        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Restricts typing to a number with as many decimals as the GV.RateDigit pattern has
        /// ("0.00" allows 2, and an unrecognised pattern allows 0). Enter is not passed to the
        /// filter. Rate, discount, amount and the footer boxes all use this rate precision.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
        }

        /// <summary>
        /// The same filter with a fixed three decimals, used for quantity.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Formats with the GV.RateDigit precision, then recalculates the line. Leaving any box
        /// that uses this handler (rate, discount, tax or footer) reruns CalcAmount on the current
        /// editor values.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
            CalcAmount();
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        #endregion GST Printing Methods

        /// <summary>
        /// Copies the selected tax's EffectiveTax into txtTaxPer before recalculating, because
        /// CalcAmount's unrounded path reads the percentage from that box. When no list entry is
        /// selected, the box keeps its previous percentage.
        /// </summary>
        private void cmbTax_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            if (cmbTax.SelectedIndex >= 0)
            {
                DataTable dt = GM.GetTaxByID(cmbTax.SelectedValue.ToString());
                txtTaxPer.Text = dt.Rows[0]["EffectiveTax"].ToString();
            }
            CalcAmount();
        }

        /// <summary>
        /// The delete column removes the row and re-totals. Edit mode is cancelled only when the
        /// last row goes. Any other column loads the row into the line editor and marks it to be
        /// overwritten by the next Add Item.
        /// </summary>
        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    // The table row bound to the clicked grid row is removed, so a sorted grid
                    // removes the row clicked.
                    DataRow delRow = ((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row;
                    int delIndex = dtDetails.Rows.IndexOf(delRow);
                    dtDetails.Rows.Remove(delRow);
                    grdDetail.DataSource = dtDetails;
                    if (dtDetails.Rows.Count == 0 || delIndex == GridDetailsIndex)
                    {
                        IsEditDetails = false;
                    }
                    else if (delIndex < GridDetailsIndex)
                    {
                        GridDetailsIndex--;
                    }
                    CalculateTotal();
                }
                else
                {
                    cmbTax.SelectedValue = grdDetail.CurrentRow.Cells["gcTaxID"].Value;
                    cmbItemName.Text = grdDetail.CurrentRow.Cells["gcItemName"].Value.ToString();
                    // The stored ITC ID is list position plus one, so subtracting one restores the
                    // selection; an ID of 0 gives -1, which means no selection.
                    cmbItcType.SelectedIndex = Convert.ToInt32(grdDetail.CurrentRow.Cells["gcITCEligibilityID"].Value) - 1;
                    txtHSNCode.Text = grdDetail.CurrentRow.Cells["gcHSNCode"].Value.ToString();
                    txtQuantity.Text = grdDetail.CurrentRow.Cells["gcQty"].Value.ToString();
                    cmbMUUnit.SelectedValue = Convert.ToInt32(grdDetail.CurrentRow.Cells["gcMuUnitID"].Value);
                    txtRate.Text = grdDetail.CurrentRow.Cells["gcRate"].Value.ToString();
                    txtDiscount.Text = grdDetail.CurrentRow.Cells["gcDiscount"].Value.ToString();
                    txtTaxPer.Text = grdDetail.CurrentRow.Cells["gcTaxPer"].Value.ToString();
                    txtTaxAmount.Text = grdDetail.CurrentRow.Cells["gcTaxAmount"].Value.ToString();
                    txtAmount.Text = grdDetail.CurrentRow.Cells["gcAmount"].Value.ToString();
                    txtNote.Text = grdDetail.CurrentRow.Cells["gcNote"].Value.ToString();
                    // If this changes the checkbox, its CheckedChanged runs CalcAmount on the
                    // fields just loaded, which replaces the tax and amount taken from the grid
                    // with freshly computed values.
                    chkIsTaxRounded.Checked = Convert.ToBoolean(grdDetail.CurrentRow.Cells["gcIsTaxRoundoff"].Value);
                    IsEditDetails = true;
                    GridDetailsIndex = dtDetails.Rows.IndexOf(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                }
            }
        }

        private void txtRndoff_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Formats the round-off to two decimals and re-totals, so the change shows in Total Amount
        /// at once.
        /// </summary>
        private void txtRndoff_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            (sender as TextBox).Text = NumChecking.GetFormattedValue((sender as TextBox).Text, 2);
            CalculateTotal();
        }

        private void txtItemName_LocationChanged(object sender, EventArgs e)
        {

        }

        private void txtItemName_Leave(object sender, EventArgs e)
        {
            cmbItcType.SelectedIndex = 0;
            cmbItcType.Focus();
        }

        private void chkReverseTax_CheckedChanged(object sender, EventArgs e)
        {

        }



        private void btnPopUpAccount_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Moves on to the HSN code once an ITC type is chosen; with no choice, focus follows the
        /// normal tab order.
        /// </summary>
        private void cmbItcType_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            if (cmbItcType.SelectedIndex >= 0)
            {
                txtHSNCode.Focus();
            }
        }

        /// <summary>
        /// With KeyPreview on, every key pressed in any control reaches this handler before the
        /// control handles it.
        /// </summary>
        private void frmEAGSTPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Leave handler of the item box. With an item typed, it jumps to ITC type and preselects
        /// the first entry (Inputs). With the box empty, it skips the rest of the line editor and
        /// goes to the payment section.
        /// </summary>
        private void cmbItemName_Leave_1(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
            if (cmbItemName.Text != "")
            {
                cmbItcType.Focus();
                cmbItcType.SelectedIndex = 0;
            }
            else
            {
                rbCash.Focus();

            }
        }

        /// <summary>
        /// Refills the supplier list with the accounts of the chosen group. The group value is
        /// converted to a byte, so an ID outside 0–255 raises an overflow that the catch shows as a
        /// message. Focus always returns to cmbName in the finally block, even after an error.
        /// </summary>
        private void cmbUnderGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ControlLeaveColor(sender, e);
                if (cmbUnderGroup.SelectedIndex >= 0)
                {
                    DataTable dtCustomer = GM.GetCustomerListByGroupID(Convert.ToByte(cmbUnderGroup.SelectedValue).ToString());
                    ComboUtils.FillComboBox(cmbName, dtCustomer.Copy(), true, "CustName", "CustID");
                    if (cmbUnderGroup.SelectedIndex >= 0)
                    {
                        btnPopUpAccount.Visible = true;
                    }
                    else
                    {
                        btnPopUpAccount.Visible = false;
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
                cmbName.Focus();
            }
        }

        /// <summary>
        /// KeyUp handler of both the group box and the tax box; it auto-completes only when text
        /// has been typed.
        /// </summary>
        private void cmbUnderGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #region Hint Text
        /// <summary>
        /// Shows the hint picker over the payment group box, aligned with the purchase account box,
        /// and focuses the hint list.
        /// </summary>
        private void btnHint_Click(object sender, EventArgs e)
        {
            pnlHint.Left = cmbPurchaseAccount.Left;
            pnlHint.Top = gbPayment.Top;
            pnlHint.Visible = true;
            cmbHintList.Focus();
        }

        /// <summary>
        /// Enter appends the chosen hint to the end of the narration with no separator, clears the
        /// choice and hides the panel.
        /// </summary>
        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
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
        #endregion
        /// <summary>
        /// Switching round-off on or off recomputes the line right away, because it changes how
        /// CalcAmount rounds the tax.
        /// </summary>
        private void chkIsTaxRounded_CheckedChanged(object sender, EventArgs e)
        {
            CalcAmount();
        }
        private void txtQuantity_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Warns when the date is outside the company year and puts focus back on the picker;
        /// ValidateData repeats the check before any save.
        /// </summary>
        private void dtpDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
            ControlLeaveColor(sender, e);
        }

     

        private void chkIsTaxRounded_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }

        private void txtNote_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void rbCash_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void rbBank_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void rbOnAccount_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void cmbAccounts_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void cmbPurchaseAccount_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void txtNarration_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }

        private void chkReverseTax_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);

        }



        /// <summary>
        /// Only restores the colour. The hint panel stays visible until Enter is pressed in the
        /// list.
        /// </summary>
        private void cmbHintList_Leave(object sender, EventArgs e)
        {
            ControlLeaveColor(sender, e);
        }      
    }
}
