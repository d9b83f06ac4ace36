/*
 * Runs a Windows Forms screen for entering, searching, editing, deleting and printing GST purchase
 * bills. Item lines are typed into an entry row and priced by CalculateTaxAmount and then
 * CalculateAmount. btnAddItem_Click stores each line in dtDetails, the table behind grdDetail, and
 * CalculateTotal rolls the lines up into the taxable, tax, round-off and grand total boxes.
 * SaveData sends the header controls and dtDetails in one save call and keeps the returned ID.
 * Double-clicks in the search grid print, delete or open a bill through EditRecord;
 * ButtonUserRights gates each action, and FunctionToAccessKeys maps keyboard shortcuts onto the
 * same handlers.
 */
using System;
using FentaNia.BLL;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using FentaNia.BLL.EasyAccount;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.EasyAccount
{
    public partial class frmEAGSTPurchase : Form
    {
        #region Class Level Declarations

        private decimal Kasar;
        /// <summary>
        /// Working copy of the item lines and the data source of grdDetail. Load and Add New
        /// replace it with the empty schema table from GetEAGSTPurchaseByID(0), and EditRecord
        /// replaces it with the loaded detail table. SaveData reads its rows by grid index.
        /// </summary>
        DataTable dtDetails = new DataTable();
        /// <summary>
        /// Purchase being edited. It is 0 for a new bill, is set from the search grid or by the
        /// caller before showing the form when OnTheFly is set, and is overwritten with the value
        /// SaveData gets back, so Print and later saves refer to the stored record.
        /// </summary>
        public long ID;
        /// <summary>
        /// Position in dtDetails of the line loaded for editing. It only matters while
        /// IsEditDetails is true, and grdDetail_CellDoubleClick lowers it when an earlier line is
        /// deleted.
        /// </summary>
        int GridDetailsIndex = 0;
        /// <summary>
        /// When true, btnAddItem_Click overwrites the row at GridDetailsIndex instead of inserting
        /// a new line.
        /// </summary>
        bool IsEditDetails = false;
        /// <summary>
        /// Rights flags copied in by EnableDisableButtons. As used in this form, index 0 gates
        /// adding, 1 editing, 2 deleting and 3 printing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// Set by the caller so the form opens straight into editing the record named by ID. In
        /// that mode Cancel closes the whole form, and imgClose_Click clears the flag before
        /// closing.
        /// </summary>
        public bool OnTheFly;
        private readonly Image imgActive = new Bitmap(Properties.Resources.IsActive);
        private readonly Image imgInactive = new Bitmap(Properties.Resources.Inactive);
        /// <summary>
        /// One tooltip shared by the hover handlers, each of which sets the shortcut text for its
        /// own button.
        /// </summary>
        private readonly ToolTip ttButtons = new ToolTip();
        #endregion

        #region Constructor

        public frmEAGSTPurchase()
        {
            InitializeComponent();
            // F3 in FunctionToAccessKeys turns KeyPreview off so the search fields receive keys
            // directly; leaving the panel turns it back on so the form-level shortcuts work again.
            pnlSearch.Leave += delegate { KeyPreview = true; };
        }

        #endregion

        #region Button Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            OnTheFly = false;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Edit mode is left first. When the form was opened on the fly, Cancel ends the whole
            // form rather than just the current bill, and the entry panel is cleared in either
            // case.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            if (OnTheFly)
                imgClose_Click(sender, e);
            FormNavigation.ClearControls(pnlMain.Controls);
        }

        #endregion

        #region Form And Control Events

        /// <summary>
        /// Prepares the form on open: applies the background and rights, locks editing, fills the
        /// lookups, binds an empty detail table and sets the search range to the financial year.
        /// When OnTheFly is set it then opens a record directly. The finally block resets the wait
        /// cursor whether or not loading fails.
        /// </summary>
        private void frmEAGSTPurchaseMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                #region Setting Form Background, Logo, Icons

                // The same rights entry from GV.UserRights drives the background setup here and,
                // through UserRightsMgmt.UserRights, the four ButtonUserRights flags that every
                // later action checks.
                FormBgSettings.SetBg(this, "GST Expenses", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 25));

                #endregion

                EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 25)));

                #region Setting PermissionsAndAccessRights
                // The form starts in view mode with the entry controls locked; Add New, an edit
                // from the search grid or the on-the-fly path unlock them.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                #endregion
                // FillComboBoxes also runs RefreshCombo, which moves the From date back three
                // months; the two assignments below then replace both search dates with the
                // financial year bounds.
                FillComboBoxes();
                dtpDate.Focus();
                EAGSTPurchase MC = new EAGSTPurchase();
                // Asking for purchase 0 yields an empty detail table with the columns that
                // btnAddItem_Click fills (ItemName, Qty, TaxAmount and the rest), so the grid is
                // bound to the right schema before any line exists.
                dtDetails = MC.GetEAGSTPurchaseByID(0).Tables[1];
                grdDetail.DataSource = dtDetails;

                dtpFromDateSearch.Value = GV.FinStartDate;
                dtpToDateSearch.Value = GV.FinEndDate;

                #region Edit On The Fly
                // On-the-fly opening loads the record whose ID the caller set, collapses the
                // search panel and unlocks editing with that ID. Without the edit right, Save
                // stays disabled.
                if (OnTheFly)
                {
                    EditRecord();
                    pnlSearch.Collapse = true;
                    cmbItemName.Focus();

                    FormNavigation.EnableEditing(this, true, ButtonUserRights, ID);

                    if (!ButtonUserRights[1])
                        btnSave.Enabled = false;
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Load errors are shown rather than thrown, so the form still opens with whatever
                // was filled before the failure.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies the rights array into ButtonUserRights element by element. An input with more
        /// than four entries throws IndexOutOfRangeException; a shorter one leaves the remaining
        /// flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for(int i=0;i<buttonEnable.Length;i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                        e.Value = imgActive;
                    else
                        e.Value = imgInactive;
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Runs on every repaint of the entry panel, so the mandatory-field marking drawn by
            // FormBgSettings is redrawn whenever the panel is invalidated.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        #endregion

        #region Save Update Methods

        /// <summary>
        /// Builds one EAGSTPurchase header and a list of EAGSTPurchaseDetails from the current
        /// controls and dtDetails, passes both to SaveEAGSTPurchaseWithDetails in a single call,
        /// and stores the returned ID. Callers run ValidateData first; conversion errors propagate
        /// to btnSave_Click, which shows them.
        /// </summary>
        private void SaveData()
        {

            #region Setting Prop Values

            EAGSTPurchase MISC = new EAGSTPurchase();

            MISC.PurchaseID = ID;
            MISC.PurchaseNo = txtPurchaseNo.Text.Trim();
            MISC.PurchaseDate = dtpDate.Value;
            MISC.RefNo = txtRefNo.Text.Trim();
            MISC.RefDate = dtpRefDate.Value;
            MISC.SupplierID = Convert.ToInt32(cmbName.SelectedValue);
            MISC.IsReverseTax = Convert.ToBoolean(chkReverseTax.Checked);
            // Payment mode is encoded as 0 for Cash, 1 for On Account and 2 for anything else
            // (Bank). EditRecord decodes the same numbers back into the radio buttons.
            MISC.PayMode = (rbCash.Checked) ? (byte)0 : (rbOnAccount.Checked) ? (byte)1 : (byte)2;
            // Convert.ToInt32 of a null SelectedValue returns 0, so an empty account combo is
            // saved as account 0 instead of failing.
            MISC.PayAccountID = Convert.ToInt32(cmbAccounts.SelectedValue);
            MISC.PurchaseAccountID = Convert.ToInt32(cmbPurchaseAccount.SelectedValue);
            // Header totals come from the computed boxes, not from dtDetails, so CalculateTotal
            // must have run after the last line change. An empty box is read as zero.
            MISC.Amount = Convert.ToDecimal((txtItemTotalAmount.Text.Trim() == "") ? "0.00" : txtItemTotalAmount.Text.Trim());
            // The header discount is always 0; discounts are kept only on the lines.
            MISC.Discount = 0;
            MISC.Tax = Convert.ToDecimal((txtTaxTotal.Text.Trim() == "") ? "0.00" : txtTaxTotal.Text.Trim());
            MISC.TotalAmount = Convert.ToDecimal((txtTotalAmount.Text.Trim() == "") ? "0.00" : txtTotalAmount.Text.Trim());
            MISC.CompanyID = GV.CompanyID;
            MISC.CompanyYearID = GV.CompanyYearID;
            MISC.CreatedBy = GV.UserID;
            // The round-off may be negative, for example -0.35 when a raw total of 118.35 is
            // brought down to 118.
            MISC.RndOfAmount = Convert.ToDecimal((txtRndoff.Text.Trim() != "") ? txtRndoff.Text.Trim() : "0");
            MISC.Narration = txtNarration.Text.Trim();
            #endregion

            #region Setting Details Values

            List<EAGSTPurchaseDetails> EAGSTPList = new List<EAGSTPurchaseDetails>();
            // The loop uses the grid's row count but reads dtDetails at the same index. That works
            // because grdDetail is bound to dtDetails and does not allow a user-added blank row.
            for (int i = 0; i < grdDetail.Rows.Count; i++)
            {
                EAGSTPurchaseDetails ML = new EAGSTPurchaseDetails();

                // Every line is sent on every save with detail ID 0 and the header's current ID.
                ML.PurchaseDetailsID = 0;
                ML.PurchaseID = ID;
                ML.ItemName = Convert.ToString(dtDetails.Rows[i]["ItemName"]);
                ML.ITCEligibilityID = Convert.ToInt32(dtDetails.Rows[i]["ITCEligibilityID"]);
                ML.HSNCode = Convert.ToString(dtDetails.Rows[i]["HSNCode"]);
                ML.Qty = Convert.ToDecimal(dtDetails.Rows[i]["Qty"]);
                ML.MUUnitID = Convert.ToInt32(dtDetails.Rows[i]["MUUnitID"]);
                ML.Rate = Convert.ToDecimal(dtDetails.Rows[i]["Rate"]);
                ML.Discount = Convert.ToDecimal(dtDetails.Rows[i]["Discount"]);
                ML.TaxID = Convert.ToInt32(dtDetails.Rows[i]["TaxID"]);
                ML.TaxPer = Convert.ToDecimal(dtDetails.Rows[i]["TaxPer"]);
                ML.TaxAmount = Convert.ToDecimal(dtDetails.Rows[i]["TaxAmount"]);
                ML.Amount = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                ML.Note = Convert.ToString(dtDetails.Rows[i]["Note"]);

                EAGSTPList.Add(ML);
            }

            ID = MISC.SaveEAGSTPurchaseWithDetails(EAGSTPList );
            #endregion
        }

        /// <summary>
        /// Fills txtPurchaseNo with the next number from
        /// EACommonFunctions.SetCodeForVoucherAndInvoice. It uses the company's PurchaseGST prefix
        /// and starting number from the prefix master, or the fixed prefix GSP and start 1 when no
        /// prefix row exists.
        /// </summary>
        public void SetGSTPurchaseNo()
        {
            DataTable dtPrefix = new DataTable();

            dtPrefix = new EAPrefixMaster().GetPrefixMasterByCompanyID(GV.CompanyID, (byte)GV.TransactionType.PurchaseGST);
            if (dtPrefix.Rows.Count > 0)
            {
                string prefix = dtPrefix.Rows[0]["Prefix"].ToString();

                // The filter passed along limits the lookup to PurchaseNo values of this company
                // and year that begin with the same prefix. Single quotes in the prefix are
                // doubled so it stays inside the SQL text literal; for example, A'B becomes
                // 'A''B'.
                txtPurchaseNo.Text = new EACommonFunctions().SetCodeForVoucherAndInvoice(prefix,
                                                                                         Convert.ToInt32(
                                                                                             dtPrefix.Rows[0]["FNo"]),
                                                                                         "tblEAGSTPurchase",
                                                                                         "PurchaseNo",
                                                                                         "CompanyID=" + GV.CompanyID +
                                                                                         "AND Left(tblEAGSTPurchase.PurchaseNo, " +
                                                                                         prefix.Length + ") = '" + prefix.Replace("'", "''") +
                                                                                         "'  and tblEAGSTPurchase.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
            }
            else
            {
                txtPurchaseNo.Text = new EACommonFunctions().SetCodeForVoucherAndInvoice("GSP", 1,
                                                                                         "tblEAGSTPurchase",
                                                                                         "PurchaseNo",
                                                                                         "CompanyID=" + GV.CompanyID +
                                                                                         "AND Left(tblEAGSTPurchase.PurchaseNo, 3) = 'GSP' and tblEAGSTPurchase.CompanyYearID=" + GV.CompanyYearID, GV.PrefixLength);
            }
        }
        
        #endregion

        #region Support Methods

        /// <summary>
        /// Loads every lookup list used by the entry and search panels, then runs RefreshCombo.
        /// cmbName and cmbNameSearch each get their own Copy of the account table so the two
        /// bindings do not share one DataTable. cmbItemName binds item names with no value member,
        /// so only its text is used.
        /// </summary>
        private void FillComboBoxes()
        {
            // btnPopUpAccount_Click uses this same group code as its fallback when no group is
            // selected.
            DataTable dtAccounts = EAGM.GetCustomerList("33");
            DataTable dt = EAGM.GetAccountGroupList();
            
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbUnderGroup, dt.Copy(), true, "GrpName", "GrpID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, dtAccounts.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbHintList,new EAHintText().GetHintTextList(2,GV.CompanyID), true, "HintText", "HintTextID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbNameSearch, dtAccounts.Copy(), true, "AccountName", "AccountID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbTax, EAGM.GetTaxList(), true, "TaxName", "TaxID");

            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItemName, new EAGSTPurchase().GetEAGSTPurchaseItemList(GV.CompanyID), true, "ItemName", "");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPurchaseAccount, new EAAccounts().GetAccountList((byte)GV.AccountGroup.PurchaseAccounts, 0, GV.CompanyID), true, "AccountName", "AccountID");
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbMUUnit, EAGM.GetMUList(), true, "MUName", "MUID");
            
            RefreshCombo();
        }

        /// <summary>
        /// Reloads the purchase-number search list for the current company and year; it runs again
        /// after each save and delete so added or removed numbers appear. It also sets the From
        /// date to three months before today. Load and btnSave_Click then replace that with
        /// GV.FinStartDate, while Add New keeps it.
        /// </summary>
        private void RefreshCombo()
        {

            dtpFromDateSearch.Value = DateTime.Now.AddMonths(-3);
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbPurchaseNoSearch, new EAGSTPurchase().GetEAGSTPurchaseList(0, GV.CompanyID,GV.CompanyYearID), true, "PurchaseNo", "PurchaseID");
        }

        private bool IsDuplicateItem()
        {
            bool valid = true;
            return valid;
        }

        /// <summary>
        /// Header check before saving. A supplier must be chosen from the list (typed text that
        /// matches nothing leaves SelectedIndex at -1), and at least one line must exist.
        /// </summary>
        private bool ValidateData()
        {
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
            return true;
        }

        /// <summary>
        /// Checks the entry row before btnAddItem_Click stores it. Quantity and rate are rejected
        /// only when blank, so the 0.000 and 0.00 that btnAddItem_Click leaves behind pass. MU
        /// unit, tax and HSN are optional and are stored as 0 or empty when missing.
        /// </summary>
        public bool ValidateDetailsData()
        {
            if (cmbItemName.Text.Trim() =="")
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

        /// <summary>
        /// Resets the form for a new bill: clears and unlocks the entry panel, reloads the lookups,
        /// picks the first tax and purchase account, switches to Cash, binds a fresh empty detail
        /// table, generates the next purchase number and sets ID to 0.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            
            FillComboBoxes();
            if (cmbTax.Items.Count>0)
                 cmbTax.SelectedIndex = 0;
            
            if (cmbPurchaseAccount.Items.Count > 0)
                cmbPurchaseAccount.SelectedIndex = 0;

            // Save is re-enabled only when the user has the add right.
            if (ButtonUserRights[0])
                btnSave.Enabled = true;
            // Checking Cash fires rbCash_CheckedChanged when the state changes, which reloads
            // cmbAccounts with the cash account list.
            rbCash.Checked = true;
            cmbTax.SelectedValue = false;
            EAGSTPurchase MC = new EAGSTPurchase();
            dtDetails = MC.GetEAGSTPurchaseByID(0).Tables[1];
            grdDetail.DataSource = dtDetails;
            SetGSTPurchaseNo();
            dtpDate.Focus();
            // With ID 0, SaveData sends PurchaseID 0, and btnPrint_Click refuses to print until a
            // save returns a real ID.
            ID = 0;
        }

        /// <summary>
        /// Saves once ValidateData passes. It then refreshes the purchase-number list, resets the
        /// search range to the financial year, reloads the search grid, and locks the form again
        /// with the new ID. An exception from the save is shown as a message, and nothing after it
        /// runs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    RefreshCombo();
                    dtpFromDateSearch.Value = GV.FinStartDate;
                    dtpToDateSearch.Value = GV.FinEndDate;
                    RefreshGridSearch();
                    MessageBox.Show("Record Saved Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
                    // Without the add right, the Add New button is disabled once the form returns
                    // to view mode.
                    if (!ButtonUserRights[0])
                        btnAddNew.Enabled = false;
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
        /// Runs the search, but first asks for confirmation when both the purchase number and name
        /// filters are blank. The prompt only appears when the sender is the btnSearch button
        /// itself; the Alt+F shortcut passes the form as sender and searches without asking.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                    if (((Button)sender).Name == "btnSearch")
                        if (cmbPurchaseNoSearch.Text.Trim() == "" && cmbNameSearch.Text.Trim() == "")
                            if (MessageBox.Show("Searching without criteria may result in to return large number of records. Do you want to proceed anyhow?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return;

                RefreshGridSearch();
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

        private void RefreshGrid()
        {
        }
        /// <summary>
        /// Fills the header controls and dtDetails from GetEAGSTPurchaseByID(ID), where table 0
        /// holds the single header row and table 1 the lines. A missing header row throws at
        /// Rows[0], and the catch reports it, leaving whatever was already set.
        /// </summary>
        private void EditRecord()
        {
            try
            {
                DataSet dsPurchase = new DataSet();
                EAGSTPurchase PBC = new EAGSTPurchase();

                dsPurchase = PBC.GetEAGSTPurchaseByID(ID);

                txtPurchaseNo.Text = dsPurchase.Tables[0].Rows[0]["PurchaseNo"].ToString();
                // A blank date column falls back to today instead of failing the conversion.
                dtpDate.Value = dsPurchase.Tables[0].Rows[0]["PurchaseDate"].ToString() == "" ? DateTime.Now : Convert.ToDateTime(dsPurchase.Tables[0].Rows[0]["PurchaseDate"].ToString());
                txtRefNo.Text = dsPurchase.Tables[0].Rows[0]["RefNo"].ToString();
                dtpRefDate.Value = dsPurchase.Tables[0].Rows[0]["RefDate"].ToString() == "" ? DateTime.Now : Convert.ToDateTime(dsPurchase.Tables[0].Rows[0]["RefDate"].ToString());
                // Setting SelectedValue raises no Leave event, so cmbName keeps the list it
                // already has instead of being reloaded for this group.
                cmbUnderGroup.SelectedValue = Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["GroupID"]);
                cmbName.SelectedValue = Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["SupplierID"]);
                //When cmd.SelectedValue is manually set that Leave event will not be fired, hence we explicitly call the function over here.
                cmbItemName_Leave(null, null);
                chkReverseTax.Checked = Convert.ToBoolean(dsPurchase.Tables[0].Rows[0]["IsReverseTax"]);
                // PayMode 0 maps to Cash, 1 to On Account, and any other value to Bank, mirroring
                // SaveData. Each radio change reloads cmbAccounts, so the pay account can only be
                // selected after the mode is set.
                if (Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["PayMode"]) == 0)
                    rbCash.Checked = true;
                else if (Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["PayMode"]) == 1)
                    rbOnAccount.Checked = true;
                else
                    rbBank.Checked = true;

                cmbAccounts.SelectedValue = Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["PayAccountID"]);
                cmbPurchaseAccount.SelectedValue = Convert.ToInt32(dsPurchase.Tables[0].Rows[0]["PurchaseAccountID"]);

                // The loaded detail table replaces dtDetails, so later add, edit, delete and save
                // steps work on this bill's lines.
                dtDetails = dsPurchase.Tables[1];
                grdDetail.DataSource = dtDetails;

                // Totals are rebuilt from the lines using the round-off text present at this
                // point; the stored round-off and narration are written to their boxes afterwards.
                CalculateTotal();

                txtRndoff.Text = dsPurchase.Tables[0].Rows[0]["RoundOfAmount"].ToString();
                txtNarration.Text = dsPurchase.Tables[0].Rows[0]["Narration"].ToString();
                cmbName.Focus();

           }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        /// <summary>
        /// Queries saved purchases using the typed purchase number, the selected supplier (0 when
        /// none is selected), the date range and the current company and year, then binds the
        /// result to grdSearch.
        /// </summary>
        private void RefreshGridSearch()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                EAGSTPurchase Sale = new EAGSTPurchase();
                DataTable SearchRecords = new DataTable();
                SearchRecords = Sale.GetEAGSTPurchaseForSearch(cmbPurchaseNoSearch.Text.Trim(),
                                                          Convert.ToInt32((cmbNameSearch.SelectedIndex < 0) ? 0 : cmbNameSearch.SelectedValue),
                                                          Convert.ToDateTime(dtpFromDateSearch.Value),
                                                          Convert.ToDateTime(dtpToDateSearch.Value), GV.CompanyID, GV.CompanyYearID);

                grdSearch.DataSource = SearchRecords;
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

        private void frmMiscGSTPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)//If Search Screen is Enabled
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                else if (e.KeyCode == Keys.Escape)
                    imgClose_Click(sender, e);
            }
            else if (btnCancel.Visible && btnCancel.Enabled)//If Add / Edit Screen is Enabled
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Escape)
                    btnCancel_Click(sender, e);
                else if (e.KeyCode == Keys.Return)
                {
                    if (this.ActiveControl.Name != "cmbItemName" || this.ActiveControl.Name != "btnAddItem")
                        this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Each hover handler puts the shortcut handled in FunctionToAccessKeys into the shared
        /// tooltip for its button.
        /// </summary>
        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            ttButtons.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            ttButtons.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            ttButtons.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            ttButtons.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }
        
        private void txtRate_Leave(object sender, EventArgs e)
        {
            txtRate.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtRate.Text,2);
        }

        /// <summary>
        /// Formats the quantity to three decimals and reprices the entry row. Tax must be computed
        /// before the amount, because CalculateAmount adds the value in the tax box.
        /// </summary>
        private void txtQuantity_Leave(object sender, EventArgs e)
        {
            txtQuantity.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(txtQuantity.Text, 3);
            CalculateTaxAmount();
            CalculateAmount();
        }

        /// <summary>
        /// Validates the entry row, then either writes it over the line at GridDetailsIndex (edit
        /// mode) or inserts it as a new first row. Afterwards it refreshes the totals and resets
        /// the entry fields.
        /// </summary>
        private void btnAddItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateDetailsData())
                {
                    if (IsEditDetails == true)
                    {
                        dtDetails.Rows[GridDetailsIndex]["ItemName"] = cmbItemName.Text.Trim();
                        // The stored ITC eligibility ID is the combo index plus one, so Inputs is
                        // 1 and Ineligible is 4; grdDetail_CellDoubleClick subtracts one to go
                        // back.
                        dtDetails.Rows[GridDetailsIndex]["ITCEligibilityID"] = Convert.ToInt32(cmbItcType.SelectedIndex < 0 ? 0 : cmbItcType.SelectedIndex + 1);
                        dtDetails.Rows[GridDetailsIndex]["ITCEligibility"] = cmbItcType.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["HSNCode"] = txtHSNCode.Text.Trim();
                        dtDetails.Rows[GridDetailsIndex]["Qty"] = Convert.ToDecimal(txtQuantity.Text.Trim() == "" ? "0" : txtQuantity.Text.Trim());
                        // A line without a selected unit or tax stores ID 0, and its unit name is
                        // left empty.
                        dtDetails.Rows[GridDetailsIndex]["MUUnitID"] = Convert.ToInt32(cmbMUUnit.SelectedIndex < 0 ? 0 : cmbMUUnit.SelectedValue);
                        dtDetails.Rows[GridDetailsIndex]["MUName"] = cmbMUUnit.SelectedIndex >= 0 ? cmbMUUnit.Text.Trim() : "";
                        dtDetails.Rows[GridDetailsIndex]["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Discount"] = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0.00" : txtDiscount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["TaxID"] = Convert.ToInt32(cmbTax.SelectedIndex < 0 ? 0 : cmbTax.SelectedValue);
                        dtDetails.Rows[GridDetailsIndex]["TaxPer"] = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0.00" : txtTaxPer.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["TaxAmount"] = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0.00" : txtTaxAmount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dtDetails.Rows[GridDetailsIndex]["Note"] = txtNote.Text.Trim() == "" ? "" : txtNote.Text.Trim();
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
                        dr["MUName"] = cmbMUUnit.SelectedIndex >= 0 ? cmbMUUnit.Text.Trim() : "";
                        dr["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                        dr["Discount"] = Convert.ToDecimal(txtDiscount.Text.Trim() == "" ? "0.00" : txtDiscount.Text.Trim());
                        dr["TaxID"] = Convert.ToInt32(cmbTax.SelectedIndex < 0 ? 0 : cmbTax.SelectedValue);
                        dr["TaxPer"] = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0.00" : txtTaxPer.Text.Trim());
                        dr["TaxAmount"] = Convert.ToDecimal(txtTaxAmount.Text.Trim() == "" ? "0.00" : txtTaxAmount.Text.Trim());
                        dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0.00" : txtAmount.Text.Trim());
                        dr["Note"] = txtNote.Text.Trim() == "" ? "" : txtNote.Text.Trim();
                        // New lines go to position 0, so the newest line is shown first.
                        dtDetails.Rows.InsertAt(dr, 0);
                    }
                    // Rebinding keeps grdDetail on the current dtDetails. CalculateTotal must
                    // follow because the header totals are read from the boxes it fills.
                    grdDetail.DataSource = dtDetails;
                    CalculateTotal();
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
                }
           }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Rolls up the lines shown in grdDetail: each row adds its Amount minus its TaxAmount to
        /// the taxable total and its TaxAmount to the tax total. For lines of 118.00 (tax 18.00)
        /// and 59.00 (tax 9.00), the boxes show 150.00 and 27.00. The round-off is computed from
        /// these two boxes before the grand total, so the order of the last two calls matters.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                decimal TotalAmount = 0;
                decimal TaxTotal = 0;

                for (int i = 0; i <= grdDetail.Rows.Count - 1; i += 1)
                {
                    // Blank cells count as 0.00. A DBNull value converts to an empty string, so
                    // this test also covers null cells.
                    TotalAmount = TotalAmount + (Convert.ToDecimal(grdDetail.Rows[i].Cells["gcAmount"].Value.ToString() == "" ? "0.00" : grdDetail.Rows[i].Cells["gcAmount"].Value) -
                                                Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTaxAmount"].Value.ToString() == "" ? "0.00" : grdDetail.Rows[i].Cells["gcTaxAmount"].Value));
                    TaxTotal += Convert.ToDecimal(grdDetail.Rows[i].Cells["gcTaxAmount"].Value.ToString() == "" ? "0.00" : grdDetail.Rows[i].Cells["gcTaxAmount"].Value);
                }

                txtItemTotalAmount.Text = TotalAmount.ToString("0.00");
                txtTaxTotal.Text = TaxTotal.ToString("0.00");
                CalculateRoundOffAmount();
                CalculateGrandTotal();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// The grand total is taxable amount plus tax plus round-off, with each blank box read as
        /// zero; for example, 100.30 + 18.05 + (-0.35) gives 118.00.
        /// </summary>
        private void CalculateGrandTotal()
        {
            txtTotalAmount.Text = ((Convert.ToDecimal(txtItemTotalAmount.Text == "" ? "0.00" : txtItemTotalAmount.Text) + Convert.ToDecimal(txtTaxTotal.Text == "" ? "0.00" : txtTaxTotal.Text) + Convert.ToDecimal(txtRndoff.Text == "" ? "0.00" : txtRndoff.Text))).ToString("0.00");
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0 && grdDetail.CurrentRow != null)
                    if (grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                        if (MessageBox.Show("Are you sure, you want to Delete Item " + grdDetail.CurrentRow.Cells["gcItemName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            dtDetails.Rows.Remove(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                            dtDetails.AcceptChanges();

                        }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Routes a double-click on a saved purchase by column. The print icon opens its report,
        /// the delete icon removes it after confirmation, and any other cell opens it for editing.
        /// Each branch checks its own rights flag and does nothing without it.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // The clicked purchase; the form's ID (what Save writes) becomes it only when it is opened,
                    // so a print or a delete (done, declined or without the right) leaves the purchase being edited.
                    long SearchID = Convert.ToInt32(grdSearch.CurrentRow.Cells["gcPurchaseID"].Value.ToString());
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        if (ButtonUserRights[3])
                        {
                            // The report opens modally for the clicked purchase, not for the one
                            // in the entry panel.
                            new FentaNia.LanvaRio.frmEARptCrysGSTPurchase(){InvoiceID = Convert.ToInt32(SearchID), IsPrint = true}.ShowDialog();
                        }

                    }
                    else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
                    {
                        if (ButtonUserRights[2])
                            if (MessageBox.Show("Are you sure, you want to Delete PurchaseNo " + grdSearch.CurrentRow.Cells["gcPurchaseNo"].Value.ToString() + "?", GV.MsgTitle,
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // After a delete, both the grid and the purchase-number list are
                                // reloaded so the removed number disappears from each.
                                new EAGSTPurchase().DeleteEAGSTPurchase(SearchID, GV.CompanyYearID);
                                RefreshGridSearch();
                                RefreshCombo();
                            }
                    }
                    else
                    {
                        if (ButtonUserRights[1])
                        {
                            // The entry panel is cleared before EditRecord so the clicked purchase
                            // is loaded into empty controls.
                            ID = SearchID;
                            FormNavigation.ClearControls(pnlMain.Controls);
                            EditRecord();
                            pnlSearch.Collapse = true;
                            FormNavigation.EnableEditing(this, true, ButtonUserRights);

                            if (!ButtonUserRights[1])
                                btnSave.Enabled = false;
                        }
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

        private void txtPersons_KeyPress(object sender, KeyPressEventArgs e)
        {
            // only numbers allowed
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
        }

        private void txtQuantity_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        
        /// <summary>
        /// Handles leaving cmbName and is also called from EditRecord. It looks up the selected
        /// supplier and, when its VATNo is filled, shows it as the GSTIN label and clears Reverse
        /// Tax. The label is cleared first, so a supplier without a number shows nothing.
        /// </summary>
        private void cmbItemName_Leave(object sender, EventArgs e)
        {
            try
            {   
                lblGst.Text = "";
                if (cmbName.SelectedIndex >= 0)
                {
                    DataTable dt = new DataTable();
                    dt = new EAAccounts().GetAccountByID(Convert.ToInt32(cmbName.SelectedValue), GV.CompanyYearID, GV.CompanyID);
                    if (dt.Rows[0]["VATNo"].ToString() != "")
                    {
                        lblGst.Text = "GSTIN :  " + dt.Rows[0]["VATNo"].ToString();
                        chkReverseTax.Checked = false;
                    }
                }
            }
          
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Prints the purchase in the entry panel. It needs the print right and a saved record; an
        /// unsaved bill (ID 0) is refused with a message.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ButtonUserRights[3])
            {
                frmEARptCrysGSTPurchase FR = new frmEARptCrysGSTPurchase();
                if (ID == 0)
                {
                    MessageBox.Show("You Can Print Only Saved Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                FR.InvoiceID = Convert.ToInt32(ID);
                FR.IsPrint = true;
                FR.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the accounts form modally in on-the-fly mode with AccFlag 5.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            FentaNia.LanvaRio.frmEAAccounts AC = new FentaNia.LanvaRio.frmEAAccounts();
            AC.AccFlag = 5;
            AC.OnTheFly = true;
            AC.ShowDialog();
        }

        /// <summary>
        /// F2 opens the accounts form; any other key runs the shared auto-complete, which is
        /// skipped while the text is empty.
        /// </summary>
        private void cmbAccounts_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                btnAccount_Click(sender, e);
                return;
            }

            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Keyboard map for the form, reached through frmEAGSTPurchase_KeyDown while KeyPreview is
        /// on. A usable Exit button means view/search mode: Alt+A adds, Alt+E exits, F3 toggles the
        /// search panel, Alt+F searches and Esc closes. Otherwise a usable Cancel means entry mode:
        /// Alt+S saves, Alt+C cancels, Alt+Enter adds the line, Esc cancels and Enter moves on.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)//If Search Screen is Enabled
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel, puts the cursor in it and turns KeyPreview off;
                    // the pnlSearch.Leave handler set up in the constructor turns it back on.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbPurchaseNoSearch.Focus();
                    KeyPreview = false;
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    // Calling btnSearch_Click with the form as sender skips its no-criteria
                    // prompt.
                    if (btnSearch.Enabled)
                        btnSearch_Click(sender, e);
                    return;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                        return;
                    }
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)//If Add / Edit Screen is Enabled
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    // Alt+S does not check btnSave.Enabled, but btnSave_Click still runs
                    // ValidateData.
                    btnSave_Click(sender, e);
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.Return)
                {
                    // Alt+Enter is tested before plain Enter, so it adds the entry row as a line
                    // instead of moving focus.
                    btnAddItem_Click(sender, e);
                    return;
                }
                    
                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                        return;
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Plain Enter moves forward to the next tab stop, going into nested containers
                    // and wrapping at the end.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }
        /// <summary>
        /// Wired to cmbName's KeyUp; it auto-completes the combo as the user types and is skipped
        /// while the text is empty.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void rbRoomAccount_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared by all three payment radios, so it runs for the radio being unchecked as well as
        /// the one being checked. Each run reloads cmbAccounts with the list for the mode now
        /// checked (Cash, On Account, otherwise Bank) and selects the first entry.
        /// </summary>
        private void rbCash_CheckedChanged(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccounts, EAGM.GetCustomerList((rbCash.Checked == true) ? "8" : (rbOnAccount.Checked == true) ? "0" : "4"), true, "AccountName", "AccountID");
            if (cmbAccounts.Items.Count > 0)
                cmbAccounts.SelectedIndex = 0;
        }

        private void lblGst_Click(object sender, EventArgs e)
        {

        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter is passed through unfiltered so the form's key handling sees it. Every other key
        /// goes through NumChecking.HandleKeyPressForFloatDecimal with two decimal places, using
        /// the box's current text.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {

            }
            else
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text,2);
            }

        }
        
        /// <summary>
        /// Same as the two-decimal filter but allows three decimals; the quantity box uses it.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {

            }
            else
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text,3);
            }

        }

        /// <summary>
        /// Shared Leave handler for the rate, discount, tax and total boxes. It formats the text to
        /// two decimals and reprices the entry row, computing tax first because the amount includes
        /// it.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text,2);
            CalculateTaxAmount();
            CalculateAmount();
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        /// <summary>
        /// Computes the entry row's tax from rate, quantity, discount and tax percent, with a base
        /// that depends on the measure unit. Kg, Pieces, Bag, Bundle, Box and any unlisted unit use
        /// qty × rate − discount; gram divides that by 1000, Number by 10 and Percent by 100; Lump
        /// ignores quantity. Kg with qty 2, rate 50, discount 10 at 18% gives (100 − 10) × 18 / 100
        /// = 16.20.
        /// </summary>
        private void CalculateTaxAmount()
        {
            try
            {
                decimal dRate = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0.00" : txtRate.Text.Trim());
                decimal dQty = Convert.ToDecimal((txtQuantity.Text.Trim() == "") ? "0" : txtQuantity.Text.Trim());
                decimal dDisAmt = Convert.ToDecimal((txtDiscount.Text.Trim() == "") ? "0.00" : txtDiscount.Text.Trim());
                decimal dTaxPer = Convert.ToDecimal((txtTaxPer.Text.Trim() == "") ? "0.00" : txtTaxPer.Text.Trim());
                // When no unit is selected the ID is 0, which falls to the default branch.
                int muID = Convert.ToInt32((cmbMUUnit.SelectedIndex < 0) ? 0 : cmbMUUnit.SelectedValue);

                decimal taxamt = 0;

                switch (muID)
                {
                    case (int)GV.MeasureUnit.Kg:
                    case (int)GV.MeasureUnit.Pieces:
                    case (int)GV.MeasureUnit.Bag:
                    case (int)GV.MeasureUnit.Bundle:
                    case (int)GV.MeasureUnit.Box:
                        taxamt = ((dQty * dRate) - dDisAmt) * dTaxPer / 100;
                        break;
                    case (int)GV.MeasureUnit.gram:
                        // For example, gram with qty 500, rate 200 and no discount gives 100000 /
                        // 1000 = 100, so 18% tax is 18.00.
                        taxamt = (((dQty * dRate) - dDisAmt) / 1000) * dTaxPer / 100;
                        break;
                    case (int)GV.MeasureUnit.Lump:
                        taxamt = ((dRate) - dDisAmt) * dTaxPer / 100;
                        break;
                    case (int)GV.MeasureUnit.Number:
                        taxamt = (((dQty * dRate) - dDisAmt) / 10) * dTaxPer / 100;
                        break;
                    case (int)GV.MeasureUnit.Percent:
                        taxamt = (((dQty * dRate) - dDisAmt) / 100) * dTaxPer / 100;
                        break;
                    default:
                        taxamt = ((dRate * dQty - dDisAmt) * dTaxPer) / 100;
                        break;
                }

                // Stored as text with two decimals. CalculateAmount reads it back, so this method
                // must run first.
                txtTaxAmount.Text = taxamt.ToString("0.00");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Computes the entry row amount from the same unit-dependent base as CalculateTaxAmount,
        /// then adds the tax already in txtTaxAmount. Kg with qty 2, rate 50, discount 10 and tax
        /// 16.20 gives 90 + 16.20 = 106.20; gram with qty 500, rate 200 and tax 18.00 gives 100 +
        /// 18.00 = 118.00.
        /// </summary>
        private void CalculateAmount()
        {
            try
            {
                decimal dRate = Convert.ToDecimal((txtRate.Text.Trim() == "") ? "0.00" : txtRate.Text.Trim());
                decimal dQty = Convert.ToDecimal((txtQuantity.Text.Trim() == "") ? "0" : txtQuantity.Text.Trim());
                decimal dDisAmt = Convert.ToDecimal((txtDiscount.Text.Trim() == "") ? "0.00" : txtDiscount.Text.Trim());
                decimal dTaxAmt = Convert.ToDecimal((txtTaxAmount.Text.Trim() == "") ? "0.00" : txtTaxAmount.Text.Trim());
                int muID = Convert.ToInt32((cmbMUUnit.SelectedIndex < 0) ? 0 : cmbMUUnit.SelectedValue);

                decimal Amount = 0;

                switch (muID)
                {
                    case (int)GV.MeasureUnit.Kg:
                    case (int)GV.MeasureUnit.Pieces:
                    case (int)GV.MeasureUnit.Bag:
                    case (int)GV.MeasureUnit.Bundle:
                    case (int)GV.MeasureUnit.Box:
                        Amount = ((dQty * dRate) - dDisAmt) + dTaxAmt;
                        break;
                    case (int)GV.MeasureUnit.gram:
                        // For gram, Number and Percent, the discount is subtracted before
                        // dividing, so it is scaled down along with quantity × rate.
                        Amount = (((dQty * dRate) - dDisAmt) / 1000) + dTaxAmt;
                        break;
                    case (int)GV.MeasureUnit.Lump:
                        Amount = ((dRate) - dDisAmt) + dTaxAmt;
                        break;
                    case (int)GV.MeasureUnit.Number:
                        Amount = (((dQty * dRate) - dDisAmt) / 10) + dTaxAmt;
                        break;
                    case (int)GV.MeasureUnit.Percent:
                        Amount = (((dQty * dRate) - dDisAmt) / 100) + dTaxAmt;
                        break;
                    default:
                        Amount = ((dRate * dQty) - dDisAmt) + dTaxAmt;
                        break;
                }

                txtAmount.Text = Amount.ToString("0.00");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Derives the round-off that brings taxable amount plus tax to a whole number, but only
        /// when the current round-off is within ±0.50 (zero included); a larger value typed by the
        /// user is left alone. Taxable 100.30 plus tax 18.05 gives 11835 hundredths; 118.35 rounds
        /// to 118, so the round-off becomes -0.35. Decimal Math.Round sends halves to even, so
        /// 118.50 yields -0.50.
        /// </summary>
        private void CalculateRoundOffAmount()
        {
            decimal dkasar = Convert.ToDecimal((txtRndoff.Text.Trim() == "") ? "0" : txtRndoff.Text.Trim());
            decimal dAmount = Convert.ToDecimal((txtItemTotalAmount.Text.Trim() == "") ? "0" : txtItemTotalAmount.Text.Trim());
            decimal dTaxAmount = Convert.ToDecimal((txtTaxTotal.Text.Trim() == "") ? "0" : txtTaxTotal.Text.Trim());

            if (Math.Abs(dkasar) <= Convert.ToDecimal(0.50) || dkasar == Convert.ToDecimal(0))
            {
                dAmount = Math.Round((dAmount * 100) + (dTaxAmount * 100), 0);


                dkasar = (Math.Round((dAmount / 100), (0)) - Math.Round((dAmount / 100), 2)) * 100;
                txtRndoff.Text = (dkasar / 100).ToString("0.00");
            }
            // When GV.IsTaxRndOff is set, the tax box is rewritten with the parsed tax value's
            // default string form instead of the 0.00 pattern.
            if (GV.IsTaxRndOff)
            {
                txtTaxTotal.Text = dTaxAmount.ToString();
            }

            new EAGSTPurchase().Kasar = dkasar;
        }

        /// <summary>
        /// Reads the selected tax's EffectiveTax into the percent box and reprices the row. With no
        /// tax selected, the previous percent stays and is reused.
        /// </summary>
        private void cmbTax_Leave(object sender, EventArgs e)
        {
            if (cmbTax.SelectedIndex >= 0)
            {
                DataTable dtTax = new EATax().GetTaxByID(Convert.ToInt32(cmbTax.SelectedValue)).Tables[0];
                txtTaxPer.Text = dtTax.Rows[0]["EffectiveTax"].ToString();
            }
            CalculateTaxAmount();
            CalculateAmount();
        }

        /// <summary>
        /// Double-clicking a line either deletes it (delete icon) or loads it into the entry row
        /// for editing. The grid row is mapped to its dtDetails index through DataBoundItem, so the
        /// index is correct even if the grid order differs from the table order.
        /// </summary>
        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            {
                if (e.RowIndex >= 0)
                {
                    int detailIndex = dtDetails.Rows.IndexOf(((DataRowView)grdDetail.Rows[e.RowIndex].DataBoundItem).Row);
                    if (grdDetail.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        dtDetails.Rows.RemoveAt(detailIndex);
                        if (detailIndex < GridDetailsIndex)
                            GridDetailsIndex--;
                        else if (detailIndex == GridDetailsIndex)
                            IsEditDetails = false;
                        grdDetail.DataSource = dtDetails;
                        if (dtDetails.Rows.Count == 0)
                            IsEditDetails = false;
                        CalculateTotal();
                        return;
                    }
                    else
                    {
                        cmbTax.SelectedValue = grdDetail.CurrentRow.Cells["gcTaxID"].Value;
                        cmbItemName.Text = grdDetail.CurrentRow.Cells["gcItemName"].Value.ToString();
                        // ITC eligibility is stored as combo index plus one, so subtracting one
                        // restores the selection; for example, ID 2 selects Capital Goods.
                        cmbItcType.SelectedIndex = Convert.ToInt32(grdDetail.CurrentRow.Cells["gcITCEligibilityID"].Value.ToString()) - 1;
                        txtHSNCode.Text = grdDetail.CurrentRow.Cells["gcHSNCode"].Value.ToString();
                        txtQuantity.Text = grdDetail.CurrentRow.Cells["gcQty"].Value.ToString();
                        cmbMUUnit.SelectedValue = Convert.ToInt32(grdDetail.CurrentRow.Cells["gcMuUnitID"].Value.ToString());
                        txtRate.Text = grdDetail.CurrentRow.Cells["gcRate"].Value.ToString();
                        txtDiscount.Text = grdDetail.CurrentRow.Cells["gcDiscount"].Value.ToString();
                        txtTaxPer.Text = grdDetail.CurrentRow.Cells["gcTaxPer"].Value.ToString();
                        txtTaxAmount.Text = grdDetail.CurrentRow.Cells["gcTaxAmount"].Value.ToString();
                        txtAmount.Text = grdDetail.CurrentRow.Cells["gcAmount"].Value.ToString();
                        txtNote.Text = grdDetail.CurrentRow.Cells["gcNote"].Value.ToString();

                        // From here on, btnAddItem_Click writes to this row instead of adding a
                        // new one.
                        IsEditDetails = true;
                        GridDetailsIndex = detailIndex;
                    }
                }
            }
        }

        private void txtRndoff_KeyPress(object sender, KeyPressEventArgs e)
        {
            
        }

        /// <summary>
        /// Formats a typed round-off and recomputes the totals. CalculateRoundOffAmount replaces
        /// only round-offs within ±0.50, so a typed 1.00 stays in the grand total while a typed
        /// 0.20 is overwritten by the computed value.
        /// </summary>
        private void txtRndoff_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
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
        #endregion

       
        /// <summary>
        /// Opens the accounts form modally in on-the-fly mode (AccFlag 4). It then reloads cmbName
        /// for the selected group, or the default group code when none is selected, and selects the
        /// account reported in OTFID when that is non-zero.
        /// </summary>
        private void btnPopUpAccount_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                frmEAAccounts frmAccounts = new frmEAAccounts();
                frmAccounts.AccFlag = 4;
                frmAccounts.OnTheFly = true;
                frmAccounts.ShowDialog();

                EAAccounts EASM = new EAAccounts();
                FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, EAGM.GetCustomerList((cmbUnderGroup.SelectedIndex >= 0) ? cmbUnderGroup.SelectedValue.ToString() : "33"),
                                                            true, "ACCOUNTNAME", "ACCOUNTID");
                if (frmAccounts.OTFID != 0)
                {
                    cmbName.SelectedValue = Convert.ToInt32(frmAccounts.OTFID);
                }

                if (Convert.ToInt32(cmbName.SelectedValue) > 0)
                {
                    cmbName.Focus();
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
        /// Moves straight on to the HSN box once an ITC type is chosen.
        /// </summary>
        private void cmbItcType_Leave(object sender, EventArgs e)
        {
            if (cmbItcType.SelectedIndex >= 0)
            {
                txtHSNCode.Focus();
            }
        }

        /// <summary>
        /// Form-level KeyDown; all shortcut handling lives in FunctionToAccessKeys.
        /// </summary>
        private void frmEAGSTPurchase_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Wired to cmbItemName's Leave: once an item is named, focus jumps to ITC Type, which
        /// defaults to its first entry, Inputs.
        /// </summary>
        private void cmbItemName_Leave_1(object sender, EventArgs e)
        {
            if (cmbItemName.Text != "")
            {
                cmbItcType.Focus();
                cmbItcType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reloads the supplier list for the chosen account group and shows the add-account button.
        /// With no group chosen the list is left as it is, and focus always moves to cmbName, even
        /// after an error.
        /// </summary>
        private void cmbUnderGroup_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (cmbUnderGroup.SelectedIndex >= 0)
                {
                    DataTable dtAccounts = EAGM.GetCustomerList(cmbUnderGroup.SelectedValue.ToString());
                    ComboUtils.FillComboBox(cmbName, dtAccounts, true, "ACCOUNTNAME", "ACCOUNTID");
                    if (cmbUnderGroup.SelectedIndex >= 0)
                        btnPopUpAccount.Visible = true; 
                    else
                        btnPopUpAccount.Visible = false; 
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

        private void cmbUnderGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Changing the unit can switch the pricing formula, so tax and amount are recomputed.
        /// </summary>
        private void cmbMUUnit_Leave(object sender, EventArgs e)
        {
            CalculateTaxAmount();
            CalculateAmount();
        }

        /// <summary>
        /// Shows the hint picker over the payment area, aligned with the purchase account combo,
        /// and focuses its list.
        /// </summary>
        private void btnHint_Click(object sender, EventArgs e)
        {
            pnlHint.Left = cmbPurchaseAccount.Left;
            pnlHint.Top = gbPayment.Top;
            pnlHint.Visible = true;
            cmbHintList.Focus();
            
        }

        /// <summary>
        /// Enter appends the chosen hint to the narration with no separator, clears the selection
        /// and hides the picker.
        /// </summary>
        private void cmbHintList_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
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

    }
}
