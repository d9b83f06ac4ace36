/*
 * Shows either a purchase or a sales analytic listing, chosen by ReportType, for customers and
 * items over a date range, and lets the user drill down into the vouchers behind each row. Load
 * fills the filter combos and sets a default one-month range into FromDate and ToDate. Search then
 * asks the business layer for the rows, binds them to the grid and appends a TOTAL row. Preview
 * runs the same query again and hands the result to a Crystal report instead. The grid and the
 * report viewer sit on the same area and only one is visible at a time; Escape and the close
 * button switch back from the report to the grid before they close the form. Double-clicking a
 * grid row reads its RefType and RefID to pick which voucher form to open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.Report;
using FentaNia.Report.Reports;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using FentaNia.LanvaRio.Reports;
using WhatsApp;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System.Diagnostics;
using FentaNia.BLL;
using Newtonsoft.Json;

namespace FentaNia.LanvaRio
{
    public partial class frmSalesAnalyticReport : Form
    {
        #region ControlsCreation

        #region VariableDeclaration
        /// <summary>
        /// Set by the caller before the form is shown: the PurchaseAnalyticReport value selects the
        /// purchase queries and titles, and any other value selects sales.
        /// </summary>
        public int ReportType;
        /// <summary>
        /// Numeric format string for the weight and box columns, also passed to the report; it
        /// stays "0" unless SetWeightDecimals switches it to three decimals.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// dtSummary holds the rows last fetched by Search or Preview and receives the TOTAL row.
        /// IsPrint makes the next double-click open a read-only report instead of the editing form;
        /// each branch that honours it clears it first, so it acts once.
        /// </summary>
        DataTable dtSummary = new DataTable(); bool IsPrint;
        /// <summary>
        /// Bounds passed to the sales and purchase queries on Search; null means that picker is
        /// unchecked. ToDate is kept at the last second of its day so the whole day is included.
        /// </summary>
        public DateTime? FromDate, ToDate;
        #endregion

        public frmSalesAnalyticReport()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        #region ContainerCreation

        #region OtherClasses

        #endregion
        #endregion

        #region EvenrHandlers

        #region Panel1 : addEdit

        #region Functions

        #region

        #endregion

        #endregion
        #endregion
        #endregion

        #region Methods

        #region SetLabelText

        private void SetLabelText()
        {
            if (GV.LanguageID == (int)LanguageV.English)
            {

            }
            else if (GV.LanguageID == (int)LanguageV.Gujarati)
            {

            }
            else if (GV.LanguageID == (int)LanguageV.Hindi)
            {
            }
            else
            {
            }

        }

        #endregion
        #region SetWeightDecimals
        /// <summary>
        /// Must run after InitializeComponent, because it sets formats on the grid columns by name.
        /// </summary>
        private void SetWeightDecimals()
        {
            // With GV.IsMg set, a net weight of 12.3456 shows as "12.346"; otherwise the "0"
            // format shows it as "12".
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            grdDetails.Columns["gcPayGross"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcBox"].DefaultCellStyle.Format = WtDecimal;
        }
        #endregion
        #region SaveData

        private Int64 SaveData()
        {
            return 0;
        }

        #endregion SaveData

        #region ValidateData

        private bool ValidateData()
        {
            return true;
        }

        #endregion ValidateData
        #endregion

        /// <summary>
        /// Both branches differ only in the title and the rights entry passed to
        /// FormBgSettings.SetBg. Both seed the pickers before FromDate and ToDate are derived from
        /// them below.
        /// </summary>
        private void frmSalesAnalyticReport_Load(object sender, EventArgs e)
        {
            if (this.ReportType == Convert.ToInt32(ReportTypeV.PurchaseAnalyticReport))
            {
                this.SetLabelText();
                FormBgSettings.SetBg(this, "Purchase Analytic Report", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Rights.PurchaseAnalyticReport), GV.LanguageID);
                // Starts the range one month back at midnight: opened on 15 Mar at 10:30, the From
                // picker shows 15 Feb 00:00.
                dtpFromDateSearch.Value = System.DateTime.Now.Date.AddMonths(-1);
                // Sets the To picker to 23:59:59 of today.
                dtpToDateSearch.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59); 
                FillComboBoxes();
                SetWeightDecimals();
                // The Display combo is hidden, so the query always receives index 0 ("Top") unless
                // code changes it.
                cmbDisplay.SelectedIndex = 0;
               }
            else
            {
                this.SetLabelText();
                FormBgSettings.SetBg(this, "Sales Analytic Report", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)Rights.SalesAnalyticReport), GV.LanguageID);
                dtpFromDateSearch.Value = System.DateTime.Now.Date.AddMonths(-1);
                dtpToDateSearch.Value = System.DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                FillComboBoxes();
                SetWeightDecimals();
                cmbDisplay.SelectedIndex = 0;
            }
            // Both pickers are checked so that the derivation below gives real bounds, not nulls,
            // before the first Search. It repeats dtpFromDateSearch_Leave because that handler
            // only runs when focus leaves a picker.
            dtpFromDateSearch.Checked = true;
            dtpToDateSearch.Checked = true;
            if (dtpFromDateSearch.Checked)
            { FromDate = dtpFromDateSearch.Value.Date; }
            else
            { FromDate = null; }
            // Adds a day and takes a second off, so a To date of 15 Mar becomes 15 Mar 23:59:59.
            if (dtpToDateSearch.Checked)
            { ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1); }
            else
            { ToDate = null; }

            // The report viewer takes the grid's width and the Preview button lines up with
            // Search, since both views share the same area.
            rptView.Width = grdDetails.Width;
            this.btnPreview.Width = this.btnSearch.Width;
            this.btnPreview.Top = this.btnSearch.Top;
            this.grdDetails.Visible = true;
        }

        /// <summary>
        /// Loads every filter list without narrowing; the Leave handlers of the type and category
        /// combos reload the dependent lists later.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
            // An "ALL" row with AcTypeID 0 is inserted at the top, so the default selection sends
            // 0 as the account type to the queries.
            DataTable dt1 = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr1 = dt1.NewRow();
            dr1["AcTypeID"] = "0";
            dr1["AcTypeNm"] = "ALL";
            dt1.Rows.InsertAt(dr1, 0);
            ComboUtils.FillComboBox(cmbType, dt1, true, "AcTypeNm", "AcTypeID");
            // Item categories for the current company; selecting one reloads the item list in
            // cmbCategorySearch_Leave.
            DataTable dt = new FentaNia.BLL.Category().GetCategory(0, GV.CompanyID, (byte)ETypeV.Item, GV.WithMfg, "0", "");
            
            ComboUtils.FillComboBox(cmbCategorySearch, dt, true, "CatName", "CatID");
        }

        #endregion Methods

        #region ControlEvents

        private void imgMin_Click(object sender, EventArgs e)
        {
            // Minimize
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes in two steps: if the report is showing, the first call only returns to the grid,
        /// and a second call closes the form. The hidden Exit and Cancel buttons and the Escape key
        /// also come through here.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (rptView.Visible == true)
            {
                rptView.Visible = false; grdDetails.Visible = true;
                
            }
            else
            {
                
                this.Close();
            }
        }

        #endregion ControlEvents

        private bool Validation()
        {
            return true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        { }

        /// <summary>
        /// Calls imgClose_Click with a wait cursor and shows any exception in a message box.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = System.Windows.Forms.Cursors.WaitCursor;
                imgClose_Click(sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        private void frmSalesAnalyticReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)  
        {           

        }

        /// <summary>
        /// Turns KeyPreview on and reloads cmbName with the full customer list, whatever account
        /// type is chosen.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
        }

        /// <summary>
        /// Escape turns KeyPreview back on, so the form's own Escape handling can receive keys
        /// again.
        /// </summary>
        private void cmbAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                this.KeyPreview = true;
            }
        }

        private void cmbAccountType_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fetches the listing into dtSummary using FromDate and ToDate rather than the pickers
        /// directly, binds it, and adds the TOTAL row. Any exception is shown as a message, and the
        /// cursor is reset in the finally block.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // Search always returns to the grid view, even if a report preview was open.
                grdDetails.Visible = true; rptView.Visible = false;
                // Convert.ToInt64 and Convert.ToInt32 turn a null SelectedValue into 0. An empty
                // item, name or category combo therefore sends the same 0 as the "ALL" account
                // type.
                if (this.ReportType == Convert.ToInt32(ReportTypeV.PurchaseAnalyticReport))
                { dtSummary = new FentaNia.BLL.Customer().GetPurchaseAnalyticReport(GV.CompanyID, this.FromDate, this.ToDate, Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(GV.UserID), Convert.ToInt32(cmbDisplay.SelectedIndex), Convert.ToInt32(cmbCategorySearch.SelectedValue), Convert.ToInt32(cmbType.SelectedValue)); }
                else { dtSummary = new FentaNia.BLL.Customer().GetSalesAnalyticReport(GV.CompanyID, this.FromDate, this.ToDate, Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(GV.UserID), Convert.ToInt32(cmbDisplay.SelectedIndex), Convert.ToInt32(cmbCategorySearch.SelectedValue), Convert.ToInt32(cmbType.SelectedValue)); }
                // The new table replaces the previous one, so the TOTAL row from an earlier search
                // is dropped before CalculateTotal adds a fresh one.
                grdDetails.DataSource = dtSummary;
                CalculateTotal();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Autocompletes only while the combo has text, so clearing it does not trigger a lookup.
        /// </summary>
        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "") { ComboUtils.AutoCompleteCombo((ComboBox)sender, e); }
        }

        /// <summary>
        /// Opens the voucher behind the current row: gcRefType picks the branch and gcRefID is the
        /// record ID given to the form. Branches are tested in order and values from several enums
        /// are compared against the same byte, so if two enums share a number the earlier branch
        /// wins. The TOTAL row carries RefType 0 and RefID 0; a header double-click opens nothing.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (Convert.ToByte(ReceiptType.Receipt) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // Report branches wrap the dialog in a wait cursor. Editing branches set OntheFly
                // and the ID and show the voucher form modally, so this form waits until it
                // closes.
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptPaymentReceipt obj = new frmRptPaymentReceipt();
                    obj.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.PRType = (byte)PaymentReceiptType.Receipt;
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                }
                else
                {
                    // With combined payment and receipt entry, the form is opened without a
                    // PRType; otherwise the receipt type is set explicitly.
                    if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frm = new frmReceipt();
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        frmReceipt frm = new frmReceipt();
                        frm.PRType = (byte)ReceiptType.Receipt;
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(ReceiptType.Payment) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptPaymentReceipt obj = new frmRptPaymentReceipt();
                    obj.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.PRType = (byte)PaymentReceiptType.Payment;
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                }
                else
                {
                    // Same choice as for receipts, setting the payment type when payments and
                    // receipts are kept apart.
                    if (GV.IsCombinePaymentReceipt)
                    {
                        frmReceipt frm = new frmReceipt();
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        frmReceipt frm = new frmReceipt();
                        frm.PRType = (byte)PaymentReceiptType.Payment;
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(BillType.PurchaseEstimate) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Purchase Estimate";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.PurchaseEstimate;  //21
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.PurchaseBill) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Bill";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.PurchaseBill;  //25
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(CastingType.CastingReceiptFromBillItem) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptCasting obj = new frmRptCasting();
                    obj.CastingType = (int)CastingType.CastingReceiptFromBillItem;
                    obj.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.OnTheFlyFromBill = false;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmCasting frm = new frmCasting();
                    frm.CastingType = (int)CastingType.CastingReceiptFromBillItem;  //7
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(CastingType.LabourCastingEntry) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptCasting obj = new frmRptCasting();
                    obj.CastingType = (int)CastingType.LabourCastingEntry;
                    obj.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.OnTheFlyFromBill = false;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmCasting frm = new frmCasting();
                    frm.CastingType = (int)CastingType.LabourCastingEntry;  //15
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(KarigarIR.KarigarIssue) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) || Convert.ToByte(KarigarIR.KarigarReceive) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // Karigar issue and receive share one branch; the print view takes only the record
                // ID.
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptKarigarIR obj = new frmRptKarigarIR();
                    obj.KarigarIRID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    // The hidden gcRPRTypeID cell chooses the editor: 1 opens frmKarigarIR with
                    // type 1, 2 opens it with type 0, and any other value opens the combined
                    // issue/receive form.
                    if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 1)
                    {
                        frmKarigarIR frm = new frmKarigarIR();
                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 1;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToInt32(grdDetails.CurrentRow.Cells["gcRPRTypeID"].Value.ToString()) == 2)
                    {
                        frmKarigarIR frm = new frmKarigarIR();
                        frm.OntheFly = true;
                        frm.KarigarIRTypeID = 0;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else
                    {
                        frmKarigarIRCombine frm = new frmKarigarIRCombine();
                        frm.OntheFly = true; 
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else if (Convert.ToByte(BillType.PurchaseBranch) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Branch Purchase";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.PurchaseBranch;  //24
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.BranchTransfer) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Branch Transfer";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.BranchTransfer;  //23
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.RawMaterialBranch) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // The printed view reuses the bill report with the "Branch Purchase" title, but
                // editing opens frmRawMaterial rather than frmBill.
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Branch Purchase";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmRawMaterial frmNew = new frmRawMaterial();
                    frmNew.BillType = (int)BillType.RawMaterialBranch;  //54
                    frmNew.OntheFly = true;
                    frmNew.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmNew.ShowDialog();
                    frmNew.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.RawMaterialBranchTrf) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // Same pattern as above: bill report titled "Branch Transfer" for printing,
                // frmRawMaterial for editing.
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Branch Transfer";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmRawMaterial frmNew1 = new frmRawMaterial();
                    frmNew1.BillType = (int)BillType.RawMaterialBranchTrf;  //53
                    frmNew1.OntheFly = true;
                    frmNew1.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frmNew1.ShowDialog();
                    frmNew1.Dispose();
                }
            }
            else if (Convert.ToByte(ReceiptType.MeltingReceipt) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptMelting obj = new frmRptMelting();
                    obj.LotID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmMelting frm = new frmMelting();
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(VibratoreType.VibratoreReceive) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) || Convert.ToByte(VibratoreType.VibratoreIssue) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptVibratore obj = new frmRptVibratore();
                    obj.VibratoreID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.IsPrintClosingBalance = true;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmVibrator frm = new frmVibrator();
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.SaleReturn) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Bill Return";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.SaleReturn; //26
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(BillType.PurchaseReturn) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                if (this.IsPrint == true)
                {
                    IsPrint = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    frmRptBill obj = new frmRptBill();
                    obj.BillType = "Purchase Return";
                    obj.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    obj.ShowOnlyReport = true;
                    obj.PrintClosingBal = 1;
                    obj.ShowDialog();
                    obj.Dispose();
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                }
                else
                {
                    frmBill frm = new frmBill();
                    frm.BillType = (int)BillType.PurchaseReturn;   //22
                    frm.OntheFly = true;
                    frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowDialog();
                    frm.Dispose();
                }
            }
            else if (Convert.ToByte(MISType.Journal) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
            }
            else if (Convert.ToByte(MISType.TourIssue) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // Issue and receive open the same form; the row's own RefType is passed as IRType
                // to tell them apart.
                frmTourIR frm = new frmTourIR();
                frm.OntheFly = true;
                frm.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (Convert.ToByte(MISType.TourReceive) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                frmTourIR frm = new frmTourIR();
                frm.OntheFly = true;
                frm.IRType = Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value);
                frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frm.ShowDialog();
                frm.Dispose();
            }
            else if (Convert.ToByte(ReceiptType.Process) == Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value))
            {
                // A process row needs its stored record to know which editor to open, so the
                // process is loaded by RefID. The code reads Rows[0] of the first table, so the
                // lookup must return at least one row.
                DataSet ds = new DataSet();
                ProcessNew GMNEW = new ProcessNew();
                ds = GMNEW.GetProcessNewByID(Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value), false);
                DataTable dt = ds.Tables[0];

                // ProcessTypeID selects the form below, and RefID is used only by the vibrator
                // process report.
                int ProcessTypeID = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                long RefID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());

                if (ProcessTypeID == Convert.ToByte(ProcessType.MeltingProcess))//ADV MELTING
                {
                    if (this.IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        frmRptNewProcess obj = new frmRptNewProcess();
                        obj.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        obj.ShowOnlyReport = true;
                        obj.IsPrintClosingBalance = true;
                        obj.ShowDialog();
                        obj.Dispose();
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    else
                    {
                        // Status is read only on the editing path and handed to the form along
                        // with the process type.
                        int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());

                        frmAdvMelting frm = new frmAdvMelting();
                        frm.OnTheFly = true;
                        frm.ProcessTypeID = ProcessTypeID;
                        frm.StatusID = StatusID;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ProcessTypeID == Convert.ToByte(ProcessType.VibratorProcess))
                {
                    if (this.IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        frmRptNewProcess obj = new frmRptNewProcess();
                        obj.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        // Only the vibrator process report receives the related RefID in addition
                        // to the process ID.
                        obj.RefID = RefID;
                        obj.ShowOnlyReport = true;
                        obj.IsPrintClosingBalance = true;
                        obj.ShowDialog();
                        obj.Dispose();
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());

                        frmProcessNew frm = new frmProcessNew();
                        frm.OnTheFly = true;
                        frm.ProcessTypeID = ProcessTypeID;
                        frm.StatusID = StatusID;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ProcessTypeID == Convert.ToByte(ProcessType.VibratorProcessCombine))
                {
                    if (this.IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        frmRptNewProcess obj = new frmRptNewProcess();
                        obj.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        obj.ShowOnlyReport = true;
                        obj.IsPrintClosingBalance = true;
                        obj.ShowDialog();
                        obj.Dispose();
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());

                        frmVibratorProcess frm = new frmVibratorProcess();
                        frm.OnTheFly = true;
                        frm.ProcessTypeID = ProcessTypeID;
                        frm.StatusID = StatusID;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else
                {
                    if (this.IsPrint == true)
                    {
                        IsPrint = false;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                        frmRptNewProcess obj = new frmRptNewProcess();
                        obj.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        obj.ShowOnlyReport = true;
                        obj.IsPrintClosingBalance = true;
                        obj.ShowDialog();
                        obj.Dispose();
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    else
                    {
                        int StatusID = Convert.ToInt32(dt.Rows[0]["Status"].ToString());

                        frmProcessNew frm = new frmProcessNew();
                        frm.OnTheFly = true;
                        frm.ProcessTypeID = ProcessTypeID;
                        frm.StatusID = StatusID;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
            }
            else
            {
                // An unmatched RefType, including the TOTAL row's 0 unless an enum above uses 0,
                // opens nothing and clears any pending print request.
                IsPrint = false;
            }
        }
        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to the report view and fetches the data again, this time passing the picker
        /// values as they are. Whether a picker is checked and the FromDate/ToDate derivation have
        /// no effect here. No TOTAL row is added, and the grid stays bound to the table from the
        /// last search.
        /// </summary>
        private void btnPreview_Click_1(object sender, EventArgs e)
        {
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The viewer is shown before the query runs, so on "No Record Found" it still displays
            // whatever report it held before.
            grdDetails.Visible = false; rptView.Visible = true;
            if (this.ReportType == Convert.ToInt32(ReportTypeV.PurchaseAnalyticReport))
            { dtSummary = new FentaNia.BLL.Customer().GetPurchaseAnalyticReport(GV.CompanyID, this.dtpFromDateSearch.Value, this.dtpToDateSearch.Value, Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(GV.UserID), Convert.ToInt32(cmbDisplay.SelectedIndex), Convert.ToInt32(cmbCategorySearch.SelectedValue), Convert.ToInt32(cmbType.SelectedValue)); }
            else { dtSummary = new FentaNia.BLL.Customer().GetSalesAnalyticReport(GV.CompanyID, this.dtpFromDateSearch.Value, this.dtpToDateSearch.Value, Convert.ToInt64(cmbItemName.SelectedValue), Convert.ToInt64(cmbName.SelectedValue), Convert.ToInt64(GV.UserID), Convert.ToInt32(cmbDisplay.SelectedIndex), Convert.ToInt32(cmbCategorySearch.SelectedValue), Convert.ToInt32(cmbType.SelectedValue)); }
            // The report is built only when rows came back; both branches differ only in the Title
            // formula.
            if(dtSummary.Rows.Count > 0)
            {
                if (this.ReportType == Convert.ToInt32(ReportTypeV.PurchaseAnalyticReport))
                {
                    crptCustomerAndItemWiseAnalyticReport objreport = new crptCustomerAndItemWiseAnalyticReport();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Crystal formula text must be a formula expression, so each value is wrapped
                    // in single quotes to become a string literal.
                    objreport.DataDefinition.FormulaFields["Title"].Text = "'Purchase Analytic Report'";
                    // Dates go to the report as dd/MM/yyyy text, the same format the pickers
                    // display.
                    objreport.DataDefinition.FormulaFields["FromDate"].Text = "'" + this.dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                    objreport.DataDefinition.FormulaFields["ToDate"].Text = "'" + this.dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                    objreport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    objreport.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    // Passes the same weight format as the grid, so the report rounds weights the
                    // same way as the grid.
                    objreport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + this.WtDecimal + "'";
                    // The data source is set before the report is assigned to the viewer, so the
                    // viewer renders it with these rows.
                    objreport.SetDataSource(this.dtSummary);
                    GM.ShowReport(rptView, objreport);
                }
                else
                {
                    crptCustomerAndItemWiseAnalyticReport objreport = new crptCustomerAndItemWiseAnalyticReport();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    objreport.DataDefinition.FormulaFields["Title"].Text = "'Sales Analytic Report'";
                    objreport.DataDefinition.FormulaFields["FromDate"].Text = "'" + this.dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                    objreport.DataDefinition.FormulaFields["ToDate"].Text = "'" + this.dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                    objreport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                    objreport.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                    objreport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + this.WtDecimal + "'";
                    objreport.SetDataSource(this.dtSummary);
                    GM.ShowReport(rptView, objreport);
                }
            }
            else
            {
                // Shown when the query returns no rows; the viewer stays visible.
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            this.Cursor = System.Windows.Forms.Cursors.Arrow;
        }

        /// <summary>
        /// Reloads the name list for the chosen account type, sending 0 when nothing is selected.
        /// The "ALL" row's "0" value also converts to 0. The text already typed in cmbName is
        /// passed along with the company, user and display settings.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            DataTable dt = new FentaNia.BLL.Customer().GetKarigarList(GV.CompanyID, Convert.ToInt32(cmbType.SelectedIndex < 0 ? 0 : cmbType.SelectedValue), GV.UserID, cmbName.Text.Trim(), GV.ShowCityWithAccName,0, GV.QtyUnitInAcc, GV.ParentCompID);
            // A copy of the returned table is bound, so the combo does not share rows with dt.
            ComboUtils.FillComboBox(cmbName, dt.Copy(), true, "CustName", "CustID");
        }

        private void cmbCategorySearch_Leave(object sender, EventArgs e)
        {
            // Convert.ToString turns a null selection into "", so with no category chosen the call
            // matches the one made at load and lists all items again.
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(2, Convert.ToString(cmbCategorySearch.SelectedValue).ToString(), "", -1), true, "ItemName", "ItemID");

        }

        /// <summary>
        /// Appends a TOTAL row with column sums to dtSummary and shades it. It expects the grid to
        /// be bound to a freshly fetched dtSummary with no TOTAL row yet; a second call would count
        /// the earlier total as data. Search calls it after every bind.
        /// </summary>
        public void CalculateTotal()
        {
            // On an empty result no TOTAL row is added, so the grid stays empty.
            if (grdDetails.Rows.Count > 0)
            {
                // TotalSale, a bill count, is summed as Int64 and Amount, Gross, Box and Qty as
                // decimal, so fractions are kept. Rows with Amount 1500 and 2500 and Gross 10.250
                // and 5.125 give a total of 4000 and 15.375.
                decimal Amount = 0; Int64 TotalSale = 0;
                decimal gross = 0;
                decimal Box = 0, qty = 0;
                // Reads the values through the grid's columns; gcUdharFine is bound to the Amount
                // field and gcPayGross to Gross.
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    Amount += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharFine"].Value);
                    TotalSale += Convert.ToInt64(grdDetails.Rows[i].Cells["gcTotalSale"].Value);
                    gross += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcPayGross"].Value);
                    Box += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcBox"].Value);
                    qty += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcQty"].Value);

                }

                // The TOTAL row is added to the DataTable rather than the grid, because the bound
                // grid only shows rows of its source.
                DataRow drSummary = dtSummary.NewRow();
                drSummary["CustName"] = "TOTAL";
                drSummary["ItemName"] = "";
                drSummary["TotalSale"] = TotalSale;
                drSummary["Gross"] = gross;
                drSummary["Box"] = Box;
                drSummary["Qty"] = qty;
                drSummary["Amount"] = Amount;
                // RefType and RefID are zeroed so a double-click on the total row reaches the
                // final fallback unless an enum uses 0.
                drSummary["RefType"] = 0;
                drSummary["RefID"] = 0;
                dtSummary.Rows.Add(drSummary);
                // Rebinding makes the grid pick up the added row before the last row is styled.
                grdDetails.DataSource = dtSummary;
                // Shading depends on the TOTAL row being last, which holds because it was appended
                // to the end of the table just bound.
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }
        /// <summary>
        /// With KeyPreview on, the form sees Escape before the focused control. The first Escape
        /// leaves the report view, and a further Escape goes through imgClose_Click to close the
        /// form.
        /// </summary>
        private void frmSalesAnalyticReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Escape))
            {
                if (rptView.Visible == true)
                {
                    rptView.Visible = false; grdDetails.Visible = true;
                }
                else
                {
                    this.imgClose_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers, so leaving either one recomputes both bounds.
        /// Unchecking a picker makes its bound null, which Search then passes to the query.
        /// </summary>
        private void dtpFromDateSearch_Leave(object sender, EventArgs e)
        {
            // The From bound starts at midnight of the chosen day, whatever time the picker holds.
            if (dtpFromDateSearch.Checked)
            { FromDate = dtpFromDateSearch.Value.Date; }
            else
            { FromDate = null; }
            // For 15 Mar the To bound becomes 15 Mar 23:59:59, the last second of the chosen day.
            if (dtpToDateSearch.Checked)
            { ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1); }
            else
            { ToDate = null; }

        }
    }
}
