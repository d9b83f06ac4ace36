/*
 * Shows a register of vouchers for one account over a date range, first as a grid and then, on
 * demand, as a Crystal report. It also opens or prints the single entry behind any row. On load
 * the form checks rights, sets the date range and account list, and runs the same query as the
 * Search button, which binds the result straight to the grid. The Print button runs the query
 * again and feeds a typed dataset to a report bound to the viewer. A double-click copies the row's
 * hidden RefType, RefID, CustType and IsGold cells into form fields, then either calls the print
 * dispatcher, which reads Type and must therefore run after those fields are set, or opens the
 * matching entry form. IsBranch switches every query to the branch variant, and ShowOnlyReport
 * lets a caller open the form for a fixed range and close it again when nothing is found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using System.IO.Compression;
using System.Management;
using System.Linq;

using FentaNia.BOProperties;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptVoucherRegister : System.Windows.Forms.Form
    {
        /// <summary>
        /// A caller sets this with FromDate and ToDate before showing the form. Load then hides the
        /// search panel and uses those dates, a print that finds no rows closes the form, and
        /// Escape closes the form from the report view. Printing sets it back to false, so later
        /// actions behave as on an ordinary interactive screen.
        /// </summary>
        public bool ShowOnlyReport = false;
        /// <summary>
        /// Read only in Load, and only when ShowOnlyReport is true; otherwise the pickers keep
        /// their one-month default.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;

        public bool IsShowToolbar = false;

        /// <summary>
        /// When true, both the grid query and the print use GetVoucherRegisterForBranch with
        /// GV.ParentCompID and the branch report class, and SetWeightDecimals shows the Branch Name
        /// column.
        /// </summary>
        public bool IsBranch = false;
        long ID = 0;
        /// <summary>
        /// RefType of the last double-clicked row, stored as a byte. btnPrintNew_Click chooses its
        /// branch from this field, so it has to be set before that method runs.
        /// </summary>
        Byte Type = 0;
        /// <summary>
        /// CustType of the last double-clicked row, passed to the customer form as its
        /// AccountTypeID.
        /// </summary>
        Byte AccTypeID = 0;
        /// <summary>
        /// Passed to both register queries, and the print builds a report only when it is false.
        /// Each double-click overwrites it with the row's gcIsGold value, so later searches and
        /// prints run with the value from the last row opened, not the one the caller set.
        /// </summary>
        public bool IsGold = false;

        /// <summary>
        /// Message texts are kept in fields so that the branch and non-branch print paths show the
        /// same warning.
        /// </summary>
        string NoRecordMatcheswithSelectedCriteria = "No Record Matches with Selected Criteria";
        string ReportFormatNotAvailable = "Report Format not available";
        

        public frmRptVoucherRegister()
        {
            InitializeComponent();
        }

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Format string sent to the report through the WtDecimal formula. It stays "0", meaning
        /// whole numbers, unless GV.IsMg is set, when it becomes "0.000" for three decimal places.
        /// </summary>
        string WtDecimal = "0";
        string Title = "Register";

        /// <summary>
        /// Prepares display formats before the first search. It sets WtDecimal for the report, sets
        /// the grid's amount column to the custom format "0", and reveals the branch column for
        /// branch use.
        /// </summary>
        void SetWeightDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // The custom format "0" rounds to a whole number in the grid, so 1234.56 shows as
            // 1235, while the report formats from its own fields.
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0";

            if (IsBranch)
            {
                grdDetails.Columns["gcBranchnm"].Visible = true;
            }
        }

        /// <summary>
        /// Runs before the user sees the form. The order matters: the rights check comes first,
        /// then the defaults, then any caller-supplied dates, and only then the first search, so
        /// the grid opens with the final range.
        /// </summary>
        private void frmRptVoucherRegister_Load(object sender, EventArgs e)
        {
            // Takes the single character at index 190 of the user's rights string, expands it
            // through UserRights, and requires element 3 to be true. Otherwise the form closes,
            // and the return stops the rest of Load from querying anything.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(190, 1))[3]) { this.Close(); return; }

            // Applies the shared background and title "Voucher Register", together with the rights
            // that GetUserRightsforPage returns for page 191.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Voucher Register", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 191));

            // The default range runs from midnight one month before today to 23:59:59 today. For
            // example, if today is day D, the range runs from D minus one month at 00:00:00 to D
            // at 23:59:59, so entries timed later today are still included.
            dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
            dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // Hides the viewer's side panel so the report takes the full width.
            rptView.ToolPanelView = ToolPanelViewType.None;

            FillComboBoxes();

            SetWeightDecimals();

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            // Caller-supplied dates replace the defaults here, before the initial search below, so
            // both the grid and any later print use them.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                dtpFromDateSearch.Value = this.FromDate;
                dtpToDateSearch.Value = this.ToDate;
            }

            // Sizes the grid from the viewer's width, which leaves a 10-pixel margin. The two
            // controls share the same area, and only one of them is visible at a time.
            grdDetails.Width = this.rptView.Width - 10;
            rptView.Visible = false;
            grdDetails.Visible = true;

            // Runs the Search handler directly, with no sender, so the grid is filled as soon as
            // the form opens.
            button1_Click(null, null);

            // Places the Search button on the Print button's row and gives it the same width.
            btnSearch.Top = btnPrint.Top;
            btnSearch.Width = btnPrint.Width;
        }

        /// <summary>
        /// Fills the account combo with CustName for display and CustID as the value. At load
        /// nothing is selected, so the null SelectedValue converts to 0 before it is passed to
        /// GetCustomerList.
        /// </summary>
        void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccountNameSearch.SelectedValue), 0, "", false, 0), true, "CustName", "CustID");
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Builds the printable register. It switches from the grid to the viewer, queries again
        /// with the current account and dates instead of reusing the grid's table, copies the rows
        /// into the typed DSVoucherRegister dataset, sets the report's formula fields and binds the
        /// report to the viewer. Any exception becomes a message box, and the finally block always
        /// restores the cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                rptView.Visible = true;
                grdDetails.Visible = false;
                this.Cursor = Cursors.WaitCursor;
                
                DataTable dt = new DataTable();
                if (IsBranch)
                {
                    // With no account selected, SelectedIndex is -1 and the string "0" is
                    // converted, so the query receives 0 as the account id. Otherwise it receives
                    // the selected CustID.
                    dt = (new FentaNia.BLL.Receipt()).GetVoucherRegisterForBranch(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, IsGold,GV.ParentCompID);
                    // When there are no rows the user is warned. A form opened only for a report
                    // then closes itself, and no report is built on this branch path.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport == true)
                        {
                            imgClose_Click(null, null);
                        }
                    }
                    else
                    {
                        // Only a non-empty result resets ShowOnlyReport on the branch path. After
                        // this, Escape from the viewer returns to the grid instead of closing the
                        // form.
                        ShowOnlyReport = false;
                        // The report is built only for non-gold registers. When IsGold is true the
                        // viewer is shown but keeps whatever report source it already had.
                        if (IsGold == false)
                        {
                            FentaNia.Report.Reports.RptVoucherRegisterForBranch rpt1 = new FentaNia.Report.Reports.RptVoucherRegisterForBranch();
                            FentaNia.Report.Reports.DSVoucherRegister ds = new FentaNia.Report.Reports.DSVoucherRegister();
                            // Merge copies rows into the typed table by column name, and passing
                            // false for preserveChanges lets incoming values win. Columns the
                            // typed table lacks are added, because Merge's default schema action
                            // is Add.
                            ds.tblGetVoucherRegister.Merge(dt, false);

                            rptView.ToolPanelView = ToolPanelViewType.None;
                            
                            // Crystal formula text is a formula expression, so each plain string
                            // is wrapped in single quotes to make it a string literal. The title
                            // comes from the caption label, which SetBg filled during Load.
                            rpt1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            // Dates are sent as dd/MM/yyyy text, the same pattern the pickers
                            // display, so the report header matches the screen.
                            rpt1.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                            rpt1.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                            rpt1.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            // The data source is attached after the formulas are set, and the
                            // report is handed to the viewer last, so it renders with both in
                            // place.
                            rpt1.SetDataSource(ds);
                            GM.ShowReport(rptView, rpt1);
                        }
                    }
                }
                else
                {
                    // The non-branch register query takes the same arguments as the branch one,
                    // minus GV.ParentCompID.
                    dt = (new FentaNia.BLL.Receipt()).GetVoucherRegister(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, IsGold);
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport == true)
                        {
                            imgClose_Click(null, null);
                        }
                    }

                    // On this path the reset and the report build below run only when rows
                    // were found.
                    else
                    {
                        ShowOnlyReport = false;
                        if (IsGold == false)
                        {
                            FentaNia.Report.Reports.RptVoucherRegister rpt1 = new FentaNia.Report.Reports.RptVoucherRegister();
                            FentaNia.Report.Reports.DSVoucherRegister ds = new FentaNia.Report.Reports.DSVoucherRegister();
                            ds.tblGetVoucherRegister.Merge(dt, false);
                            
                            rptView.ToolPanelView = ToolPanelViewType.None;
                            
                            rpt1.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            rpt1.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                            rpt1.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                            rpt1.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                            rpt1.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            rpt1.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                            rpt1.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            rpt1.SetDataSource(ds);
                            GM.ShowReport(rptView, rpt1);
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

        /// <summary>
        /// Autocompletes the combo that raised the key event while its trimmed text is not blank.
        /// Errors from the shared utility are shown as a message and not passed on.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                ComboBox cmb = (ComboBox)sender;

                if (cmb.Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(cmb, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// When the user leaves a combo whose text is not empty and does not match an item in its
        /// list, the user is asked to pick from the list and focus is sent back to the combo.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            if (cmb.Text != "")
            {
                if (FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(cmb) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    cmb.Focus();
                }
            }
        }

        /// <summary>
        /// Escape, which is character 27, works in three steps. From a report opened in report-only
        /// mode it closes the form; from any other report it returns to the grid; from the grid it
        /// closes the form.
        /// </summary>
        private void frmRptVoucherRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (rptView.Visible == true && ShowOnlyReport == true)
                {
                    imgClose_Click(sender, e);
                    return;
                }
                if (rptView.Visible == true)
                {
                    rptView.Visible = false;
                    grdDetails.Visible = true;
                    return;
                }
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach the form even when a child
        /// control has focus. Ctrl+P prints and Ctrl+E exports the viewer's current report, and
        /// Enter moves focus to the next control in tab order, wrapping at the end.
        /// </summary>
        private void frmRptVoucherRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P) { rptView.PrintReport(); }
            if (e.Control && e.KeyCode == Keys.E) { rptView.ExportReport(); return; }
            if (e.KeyCode == Keys.Enter) { this.SelectNextControl(this.ActiveControl, true, true, true, true); }
        }

        private void cmbAccountTypeSearch_Leave(object sender, EventArgs e)
        {
            DataTable dtAccounts = new DataTable();
            BLL.AccountMaster accMaster = new BLL.AccountMaster();
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbAccountNameSearch, dtAccounts, true, "Name", "AccID");
        }

        /// <summary>
        /// The account combo's own autocomplete handler. Unlike cmbAuto_KeyUp, it does not catch
        /// exceptions.
        /// </summary>
        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            if (cmb.Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(cmb, e);
            }
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Handler for the Search button, also called from Load. It shows the grid, runs the branch
        /// or non-branch register query with the current account and dates, and binds the table
        /// directly. An empty result leaves an empty grid and shows no message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            rptView.Visible = false;
            grdDetails.Visible = true;
            DataTable dt = new DataTable();
            if (!IsBranch)
            {
                dt = (new FentaNia.BLL.Receipt()).GetVoucherRegister(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, IsGold);
            }
            else
            {
                dt = (new FentaNia.BLL.Receipt()).GetVoucherRegisterForBranch(Convert.ToInt64(cmbAccountNameSearch.SelectedIndex >= 0 ? cmbAccountNameSearch.SelectedValue : "0"), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID, GV.RoundOffBase, GV.UserID, IsGold, GV.ParentCompID);
            }
            // The grid's columns bind by DataPropertyName. The hidden RefType, RefID, IsGold and
            // CustType columns carry what the double-click handler needs to open or print an
            // entry.
            grdDetails.DataSource = dt;
        }

        /// <summary>
        /// Opens a print-only view of the entry in the current row, chosen by the Type field that
        /// the double-click handler sets first. Each branch passes the row's RefID, opens its form
        /// modally and keeps the wait cursor until that form closes. A type that matches no branch
        /// does nothing.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            // Stock receipts and stock payments use the same print form and differ only in PRType.
            // Both also request the closing balance.
            if (Type == Convert.ToInt32(BO.TransactionType.StockReceipt))
            {
                Cursor = Cursors.WaitCursor;
                frmRptPaymentReceipt ftm = new frmRptPaymentReceipt();
                ftm.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                ftm.PRType = Convert.ToByte(BO.TransactionType.StockReceipt);
                ftm.ShowOnlyReport = true;
                ftm.IsPrintClosingBalance = true;
                ftm.ShowDialog();
                ftm.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.StockPayment))
            {
                Cursor = Cursors.WaitCursor;
                frmRptPaymentReceipt ftm = new frmRptPaymentReceipt();
                ftm.RecID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                ftm.PRType = Convert.ToByte(BO.TransactionType.StockPayment);
                ftm.ShowOnlyReport = true;
                ftm.IsPrintClosingBalance = true;
                ftm.ShowDialog();
                ftm.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.PurchaseEstimate))
            {
                Cursor = Cursors.WaitCursor;
                // Bills, estimates, returns and branch transfers all use frmRptBill. The form is
                // told which kind of document to print by a text BillType, not by the numeric
                // transaction type.
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Purchase Estimate";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.Bill))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Bill";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.BranchTransfer))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Branch Transfer";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.BranchPurchase))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Branch Purchase";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.BranchTransferRM))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Branch Transfer RM";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;
                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.BranchPurchaseRM))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Branch Purchase RM";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;
                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.Casting))
            {
                Cursor = Cursors.WaitCursor;
                // Casting and Vibratore entries share frmRptCasting, and CastingType tells it
                // which of the two it is printing.
                frmRptCasting frc = new frmRptCasting();

                frc.CastingType = Convert.ToByte(BO.TransactionType.Casting);
                frc.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frc.ShowOnlyReport = true;
                frc.OnTheFlyFromBill = false;
                frc.ShowDialog();
                frc.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.Vibratore))
            {
                Cursor = Cursors.WaitCursor;
                frmRptCasting frc = new frmRptCasting();
                frc.CastingType = Convert.ToByte(BO.TransactionType.Vibratore);
                frc.CastID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frc.ShowOnlyReport = true;
                frc.OnTheFlyFromBill = false;
                frc.ShowDialog();
                frc.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.KarigarIR) || Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.KarigarRR))
            {
                Cursor = Cursors.WaitCursor;
                frmRptKarigarIR frk = new frmRptKarigarIR();
                frk.KarigarIRID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frk.ShowOnlyReport = true;
                frk.IsPrintClosingBalance = true;
                frk.ShowDialog();
                frk.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.MeltLot))
            {
                Cursor = Cursors.WaitCursor;
                frmRptMelting frm = new frmRptMelting();
                frm.LotID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frm.ShowOnlyReport = true;
                frm.IsPrintClosingBalance = true;
                frm.ShowDialog();
                frm.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.VibratorIR) || Type == Convert.ToInt32(BO.TransactionType.VibratorRR))
            {
                Cursor = Cursors.WaitCursor;
                // VibratorIR and VibratorRR share one print form, which is keyed only by the
                // vibrator entry's id.
                frmRptVibratore frv = new frmRptVibratore();
                frv.VibratoreID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frv.ShowOnlyReport = true;
                frv.IsPrintClosingBalance = true;
                frv.ShowDialog();
                frv.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.BillReturn))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Bill Return";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.PurchaseReturn))
            {
                Cursor = Cursors.WaitCursor;
                frmRptBill frb = new frmRptBill();
                frb.BillType = "Purchase Return";
                frb.BillID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                frb.ShowOnlyReport = true;

                frb.PrintClosingBal = 1;
                frb.ShowDialog();
                frb.Dispose();
                Cursor = Cursors.Arrow;
            }
            else if (Type == Convert.ToInt32(BO.TransactionType.ManufacturingProcess))
            {
                // The ProcessTypeID read here only chooses among the three branches below. All
                // three open frmRptNewProcess with the same id and settings.
                DataSet ds = new DataSet();
                BLL.ProcessNew bp = new BLL.ProcessNew();
                DataTable dt = ds.Tables[0];
                int processtypeid = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                int refID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());

                if (processtypeid == 4)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptNewProcess frm = new frmRptNewProcess();
                    frm.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                    frm.Dispose();
                    Cursor = Cursors.Arrow;
                }
                else if (processtypeid == 15)
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptNewProcess frm = new frmRptNewProcess();
                    frm.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                    frm.Dispose();
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    Cursor = Cursors.WaitCursor;
                    frmRptNewProcess frm = new frmRptNewProcess();
                    frm.ProcessID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                    frm.ShowOnlyReport = true;
                    frm.IsPrintClosingBalance = true;
                    frm.ShowDialog();
                    frm.Dispose();
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Handles a double-click on a data row; RowIndex is -1 for the header row, which is
        /// ignored. It copies the row's hidden fields into the form fields, then either prints,
        /// when the print icon column was clicked, or opens the entry's own form on the fly with
        /// the row's RefID. Errors are reported in a message box, and the cursor is always
        /// restored.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // RefID is read as text before conversion, so a null cell makes ToString
                    // throw, and the catch below reports it.
                    ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value.ToString());
                    Type = Convert.ToByte(grdDetails.Rows[e.RowIndex].Cells["gcRefType"].Value);
                    AccTypeID = Convert.ToByte(grdDetails.Rows[e.RowIndex].Cells["gcCustType"].Value);
                    // This overwrites the form-level IsGold used by later searches and prints.
                    IsGold = Convert.ToBoolean(grdDetails.Rows[e.RowIndex].Cells["gcIsGold"].Value);
                    // The print-column test comes first, so clicking the print icon prints the
                    // entry and does not also open its editor. btnPrintNew_Click relies on Type,
                    // which was just set above.
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        btnPrintNew_Click(null, null);
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.StockReceipt))
                    {
                        // When payments and receipts are combined, PRType is left at frmReceipt's
                        // own default. Otherwise it is set explicitly to StockReceipt, or to
                        // StockPayment in the next block.
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            FentaNia.LanvaRio.frmReceipt frm = new FentaNia.LanvaRio.frmReceipt();
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            FentaNia.LanvaRio.frmReceipt frm = new FentaNia.LanvaRio.frmReceipt();
                            frm.PRType = Convert.ToInt32(BO.TransactionType.StockReceipt);
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.StockPayment))
                    {
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            FentaNia.LanvaRio.frmReceipt frm = new FentaNia.LanvaRio.frmReceipt();
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            FentaNia.LanvaRio.frmReceipt frm = new FentaNia.LanvaRio.frmReceipt();
                            frm.PRType = Convert.ToInt32(BO.TransactionType.StockPayment);
                            frm.OntheFly = true;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.PurchaseEstimate))
                    {
                        // Bill-type entries open frmBill with the numeric transaction type as
                        // BillType. This differs from the print path, which passes a text label.
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.PurchaseEstimate);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.Bill))
                    {
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.Bill);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.BranchTransfer))
                    {
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.BranchTransfer);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.BranchPurchase))
                    {
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.BranchPurchase);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.BranchTransferRM))
                    {
                        // Raw-material branch transfers and purchases open frmRawMaterial, not
                        // frmBill.
                        FentaNia.LanvaRio.frmRawMaterial frm = new FentaNia.LanvaRio.frmRawMaterial();
                        frm.BillType = Convert.ToByte(BO.TransactionType.BranchTransferRM);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.BranchPurchaseRM))
                    {
                        FentaNia.LanvaRio.frmRawMaterial frm = new FentaNia.LanvaRio.frmRawMaterial();
                        frm.BillType = Convert.ToByte(BO.TransactionType.BranchPurchaseRM);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.Casting))
                    {
                        // Casting and Vibratore entries share frmCasting and are told apart by
                        // CastingType.
                        FentaNia.LanvaRio.frmCasting frm = new FentaNia.LanvaRio.frmCasting();
                        frm.CastingType = Convert.ToInt32(BO.TransactionType.Casting);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.Vibratore))
                    {
                        FentaNia.LanvaRio.frmCasting frm = new FentaNia.LanvaRio.frmCasting();
                        frm.CastingType = Convert.ToInt32(BO.TransactionType.Vibratore);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.KarigarIR) || Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.KarigarRR))
                    {
                        FentaNia.LanvaRio.frmKarigarIR frm = new FentaNia.LanvaRio.frmKarigarIR();
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.MeltLot))
                    {
                        FentaNia.LanvaRio.frmMelting frm = new FentaNia.LanvaRio.frmMelting();
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.VibratorIR)
                        || Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.VibratorRR))
                    {
                        FentaNia.LanvaRio.frmVibrator frm = new FentaNia.LanvaRio.frmVibrator();
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.BillReturn))
                    {
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.BillReturn);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.PurchaseReturn))
                    {
                        FentaNia.LanvaRio.frmBill frm = new FentaNia.LanvaRio.frmBill();
                        frm.BillType = Convert.ToByte(BO.TransactionType.PurchaseReturn);
                        frm.OntheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.CustomerType))
                    {
                        FentaNia.LanvaRio.frmCustomer2 frm = new FentaNia.LanvaRio.frmCustomer2();
                        frm.AccountTypeID = AccTypeID;
                        frm.OnTheFly = true;
                        frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                    else if (Convert.ToByte(grdDetails.CurrentRow.Cells["gcRefType"].Value) == Convert.ToInt32(BO.TransactionType.ManufacturingProcess))
                    {
                        DataSet ds = new DataSet();
                        BLL.ProcessNew bp = new BLL.ProcessNew();
                        DataTable dt = ds.Tables[0];
                        int processtypeid = Convert.ToInt32(dt.Rows[0]["ProcessTypeID"].ToString());
                        int refID = Convert.ToInt32(dt.Rows[0]["RefID"].ToString());

                        if (processtypeid == 4)
                        {
                            int status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());

                            FentaNia.LanvaRio.frmAdvMelting frm = new FentaNia.LanvaRio.frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = processtypeid;
                            frm.StatusID = status;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else if (processtypeid == 15)
                        {
                            int status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            FentaNia.LanvaRio.frmVibratorProcess frm = new FentaNia.LanvaRio.frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = processtypeid;
                            frm.StatusID = status;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            int status = Convert.ToInt32(dt.Rows[0]["Status"].ToString());
                            FentaNia.LanvaRio.frmProcessNew frm = new FentaNia.LanvaRio.frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = processtypeid;
                            frm.StatusID = status;
                            frm.ID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcRefID"].Value);
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure while reading the row or opening a form ends up here as a message.
                // The finally block resets the cursor only after the modal child form has closed,
                // because ShowDialog blocks until then.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
