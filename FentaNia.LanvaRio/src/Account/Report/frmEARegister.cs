/*
 * Runs a Sales, Purchase or Item register screen, picked by the public RegisterType field (1, 2 or
 * 3), which must be set before the form loads. Load hides the controls the chosen register does
 * not use. It then fills the filter combos, sets the dates to the company year and applies the
 * weight format. Search reads rows through EAInvoice, binds them to the visible grid and sums them
 * into that grid's totals panel. Print opens frmEARptRegister as a modal dialog, handing it the
 * same filters and setting its ShowOnlyReport. When ShowOnlyReport is set on this form, Load hides
 * the filter panel, copies the preset filter fields into the controls and triggers Print itself.
 */
using Microsoft.Reporting.WinForms;
using Microsoft.Win32;
using System;
using System.Data;
using System.Windows.Forms;

using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using FentaNia.BLL;
using EAInvoice = FentaNia.BLL.EAInvoice;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARegister : System.Windows.Forms.Form
    {
        public frmEARegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setup order matters here: the combos are filled before the ShowOnlyReport branch assigns
        /// SelectedValue, so the preset IDs can match existing list items.
        /// </summary>
        private void frmRptECR_Load(object sender, EventArgs e)
        {
            // Both grids share location (12,100). Each branch hides the grid and panels of the
            // other register, so only one set is seen; a RegisterType outside 1 to 3 hides
            // neither.
            if (RegisterType == 1)
            {
                FormBgSettings.SetBg(this, "Sales Register", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 88));
                // The report display name starts with a yyyyMMddHHmmss timestamp of the moment the
                // form loads.
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Register";
                pnlItem.Visible = false;
                grdItemRegister.Visible = false;
                pnlItemTotal.Visible = false;
            }
            else if (RegisterType == 2)
            {
                FormBgSettings.SetBg(this, "Purchase Register", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 89));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Register";
                pnlItem.Visible = false;
                grdItemRegister.Visible = false;
                pnlItemTotal.Visible = false;
            }
            else if (RegisterType == 3)
            {
                FormBgSettings.SetBg(this, "Item Register", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 90));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + " Item Register";
                pnlInvoceType.Visible = false;
                grdRegister.Visible = false;
                pnlRegisterTotal.Visible = false;
            }
            // The designer puts the item totals panel at 619 and the register totals panel at 648.
            // Copying the top makes whichever one stays visible sit directly under its grid.
            pnlRegisterTotal.Top = pnlItemTotal.Top;
            rptView.Visible = false;
            this.KeyPreview = true;
            FillComboBoxes();
            // The start date is truncated to midnight, but the end date keeps whatever time part
            // the global value carries.
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = GV.CompanyYearEndDate;
            SetWtDecimals();
            // The filter fields are copied into the controls before btnPrint_Click runs, so its
            // date validation and combo reads see the preset values.
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                dtFromDate.Value = FromDate;
                dtToDate.Value = ToDate;
                cmbAccountName.SelectedValue = AccountID;
                cmbItemName.SelectedValue = ItemID;
                cmbInvoiceType.SelectedValue = InvoiceTypeID;
                btnPrint_Click(sender, e);
                // The hidden filter panel's space goes to the viewer. With designer sizes, Top
                // moves to 34, Height grows from 551 to 615 and Width becomes 1119.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                rptView.Width = pnlPrint.Width;
            }
            else
            {
                rptView.Width = pnlPrint.Width;
            }
        }

        /// <summary>
        /// Each picker is checked against the company year bounds, including the time part, and
        /// focus moves to the first picker that fails. Only the bounds are checked; the order of
        /// the two dates is not.
        /// </summary>
        private bool DateValidation()
        {
            if (dtFromDate.Value < GV.CompanyYearStartDate || dtFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtFromDate.Focus();
                return false;
            }
            if (dtToDate.Value < GV.CompanyYearStartDate || dtToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtToDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// WtDecimal starts as "0" and becomes "0.000" when GV.IsMg is true. A weight of 12.3456
        /// then shows as "12.346" instead of "12". Columns are looked up by their designer Name, so
        /// renaming a column breaks these lines.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            grdRegister.Columns["gcSPNetWt"].DefaultCellStyle.Format = WtDecimal;
            grdRegister.Columns["gcSPFine"].DefaultCellStyle.Format = WtDecimal;
            grdRegister.Columns["gcSPItemTotal"].DefaultCellStyle.Format = "0.00";
            grdRegister.Columns["gcSPCGSTAmount"].DefaultCellStyle.Format = "0.00";
            grdRegister.Columns["gcSPSGSTAmount"].DefaultCellStyle.Format = "0.00";
            grdRegister.Columns["gcSPIGSTAmount"].DefaultCellStyle.Format = "0.00";
            grdRegister.Columns["gcSPAmount"].DefaultCellStyle.Format = "0.00";

            grdItemRegister.Columns["gcNetWt"].DefaultCellStyle.Format = WtDecimal;
            grdItemRegister.Columns["gcFineWt"].DefaultCellStyle.Format = WtDecimal;
            grdItemRegister.Columns["gcStockValue"].DefaultCellStyle.Format = "0.00";
            // Item-register amounts show as whole numbers, while stock value keeps two decimals.
            grdItemRegister.Columns["gcAmount"].DefaultCellStyle.Format = "0";
        }

        /// <summary>
        /// Each register loads its own account list, using the string argument passed to
        /// GetCustomerList. Only the combos that Load leaves visible are filled; the others stay
        /// empty and are read as 0 by Search and Print.
        /// </summary>
        private void FillComboBoxes()
        {
            if (RegisterType == 1)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("34"), true, "AccountName", "AccountID");
                EAInvoice objI = new EAInvoice();
                ComboUtils.FillComboBox(this.cmbInvoiceType, objI.GetInvoiceTypeListByTypeIDs("1,2,14"), true, "InvoiceTypeName", "InvoiceTypeID");
            }
            else if (RegisterType == 2)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("33"), true, "AccountName", "AccountID");
                EAInvoice objI = new EAInvoice();
                // For purchases, an extra entry with ID "15" is inserted at index 0 of the fetched
                // invoice types, so it appears first in the list.
                DataTable dt = objI.GetInvoiceTypeListByTypeIDs("4,11,12");
                DataRow dr = dt.NewRow();
                dr["InvoiceTypeName"] = "GST Purchase";
                dr["InvoiceTypeID"] = "15";
                dt.Rows.InsertAt(dr, 0);
                ComboUtils.FillComboBox(this.cmbInvoiceType, dt, true, "InvoiceTypeName", "InvoiceTypeID");
            }
            else if (RegisterType == 3)
            {
                ComboUtils.FillComboBox(this.cmbAccountName, EAGM.GetCustomerList("0"), true, "AccountName", "AccountID");
                ComboUtils.FillComboBox(this.cmbItemName, EAGM.GetItemListByCatIDs(2), true, "ItemName", "ItemID");
            }
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Runs only if the dates pass validation. The wait cursor is restored in finally, even
        /// when opening the dialog throws.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    frmEARptRegister childform = new frmEARptRegister();
                    childform.RegisterType = RegisterType;
                    // A combo with no selection (SelectedIndex -1) sends 0. Otherwise its
                    // SelectedValue is converted to long, so the bound ID column must hold numeric
                    // values.
                    childform.AccountID = Convert.ToInt64(cmbAccountName.SelectedIndex < 0 ? 0 : cmbAccountName.SelectedValue);
                    childform.ItemID = Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue);
                    childform.InvoiceTypeID = Convert.ToInt64(cmbInvoiceType.SelectedIndex < 0 ? 0 : cmbInvoiceType.SelectedValue);
                    childform.FromDate = dtFromDate.Value;
                    childform.ToDate = dtToDate.Value;
                    childform.ShowOnlyReport = true;
                    // ShowDialog blocks until the child closes, and only then is the child
                    // disposed.
                    childform.ShowDialog();
                    childform.Dispose();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Auto-complete is skipped while the combo text is blank or only spaces.
        /// </summary>
        private void cECRFrom_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cECRFrom_Leave(object sender, EventArgs e)
        {
            // Blank text is accepted on leave. Non-blank text that ComboUtils cannot match to a
            // list item shows a message and pulls focus back to the combo.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false)
            {
                MessageBox.Show("Please Select from the List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the report viewer's sandbox app domain when the form closes.
            rptView.LocalReport.ReleaseSandboxAppDomain();
        }

        private void cmbInvoiceT_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Character 27 is Escape. KeyPreview lets the form see it before the focused control does.
        /// </summary>
        private void frmEARptAccSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

        private void frmEARptAccSummary_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+P calls the print handler with null arguments, which works because that handler
            // never reads them.
            if (e.Alt == true && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
                return;
            }
            if (e.Alt == true && e.KeyCode == Keys.F)
            {
                // Alt+F searches only while the Search button is enabled.
                if (btnSearch.Enabled == true)
                {
                    btnSearch_Click(sender, e);
                }
            }
        }

        private void cmbInvoiceT_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbAccountName_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void cmbIncoiceFrom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                cmbAccountName.Focus();
            }
        }

        /// <summary>
        /// This handler is attached to cmbAccountName's KeyDown. Pressing Enter there moves focus
        /// to the From date.
        /// </summary>
        private void cmbInvoiceTo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtFromDate.Focus();
            }
        }

        private void dtFromDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dtToDate.Focus();
            }
        }

        /// <summary>
        /// Enter on the To date moves focus to Print, completing the chain Account, From, To,
        /// Print.
        /// </summary>
        private void dtToDate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPrint.Focus();
            }
        }

        /// <summary>
        /// The item register (type 3) calls GetItemRegisterForReport. Types 1 and 2 pass
        /// RegisterType to GetRegisterByTypeForReport, converting the invoice type ID to int here
        /// instead of long.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                DataTable dt = new DataTable();
                if (RegisterType == 3)
                {
                    EAInvoice item = new EAInvoice();
                    dt = item.GetItemRegisterForReport(dtFromDate.Value, dtToDate.Value, Convert.ToInt64(cmbAccountName.SelectedIndex < 0 ? 0 : cmbAccountName.SelectedValue), Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? 0 : cmbItemName.SelectedValue), GV.CompanyID, GV.CompanyYearID);
                    grdItemRegister.DataSource = dt;
                    CalculateItemTotal();
                }
                else
                {
                    EAInvoice item = new EAInvoice();
                    dt = item.GetRegisterByTypeForReport(RegisterType, dtFromDate.Value, dtToDate.Value, Convert.ToInt64(cmbAccountName.SelectedIndex < 0 ? 0 : cmbAccountName.SelectedValue), Convert.ToInt32(cmbInvoiceType.SelectedIndex < 0 ? 0 : cmbInvoiceType.SelectedValue), GV.CompanyID, GV.CompanyYearID);
                    grdRegister.DataSource = dt;
                    CalculateRegisterTotal();
                }
                // The "no record" message appears after binding, so the grid is already empty and
                // its totals already show zero.
                if (dt.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// The four totals are cleared first, then every grid row is summed; a null cell counts as
        /// 0. Rows of 1.2345 and 2.5 net give 3.7345, shown as "3.735". Value and amount round to
        /// whole numbers, so 1234.56 shows as "1235".
        /// </summary>
        private void CalculateItemTotal()
        {
            try
            {
                txtTotalNet.Text = "";
                txtTotalFine.Text = "";
                txtTotalValue.Text = "";
                txtTotalAmount.Text = "";
                decimal TotalNetWt = 0, TotalFineWt = 0, TotalValue = 0, TotalAmount = 0;
                for (int rCount = 0; rCount <= grdItemRegister.Rows.Count - 1; rCount++)
                {
                    TotalNetWt += Convert.ToDecimal(grdItemRegister.Rows[rCount].Cells["gcNetWt"].Value);
                    TotalFineWt += Convert.ToDecimal(grdItemRegister.Rows[rCount].Cells["gcFineWt"].Value);
                    TotalValue += Convert.ToDecimal(grdItemRegister.Rows[rCount].Cells["gcStockValue"].Value);
                    TotalAmount += Convert.ToDecimal(grdItemRegister.Rows[rCount].Cells["gcAmount"].Value);
                }
                // The totals always use three decimals, whatever format WtDecimal gives the grid
                // cells.
                txtTotalNet.Text = TotalNetWt.ToString("0.000");
                txtTotalFine.Text = TotalFineWt.ToString("0.000");
                txtTotalValue.Text = TotalValue.ToString("0");
                txtTotalAmount.Text = TotalAmount.ToString("0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// This works like CalculateItemTotal but for the register grid. It also sums the Fine
        /// column, which the designer keeps hidden. The tax totals keep two decimals, while item
        /// total and amount round to whole numbers.
        /// </summary>
        private void CalculateRegisterTotal()
        {
            try
            {
                txtTotalSPNet.Text = "";
                txtTotalSPFine.Text = "";
                txtTotalSPItemTotal.Text = "";
                txtTotalSPCgstAmount.Text = "";
                txtTotalSPSgstAmount.Text = "";
                txtTotalSPIgstAmount.Text = "";
                txtTotalSPAmount.Text = "";
                decimal TotalNetWt = 0, TotalFineWt = 0, TotalItemTotal = 0, TotalCgstAmount = 0, TotalSgstAmount=0, TotalIgstAmount=0, TotalAmount = 0;
                for (int rCount = 0; rCount <= grdRegister.Rows.Count - 1; rCount++)
                {
                    TotalNetWt += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPNetWt"].Value);
                    TotalFineWt += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPFine"].Value);
                    TotalItemTotal += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPItemTotal"].Value);
                    TotalCgstAmount += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPCGSTAmount"].Value);
                    TotalSgstAmount += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPSGSTAmount"].Value);
                    TotalIgstAmount += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPIGSTAmount"].Value);
                    TotalAmount += Convert.ToDecimal(grdRegister.Rows[rCount].Cells["gcSPAmount"].Value);
                }
                txtTotalSPNet.Text = TotalNetWt.ToString("0.000");
                txtTotalSPFine.Text = TotalFineWt.ToString("0.000");
                txtTotalSPItemTotal.Text = TotalItemTotal.ToString("0");
                txtTotalSPCgstAmount.Text = TotalCgstAmount.ToString("0.00");
                txtTotalSPSgstAmount.Text = TotalSgstAmount.ToString("0.00");
                txtTotalSPIgstAmount.Text = TotalIgstAmount.ToString("0.00");
                txtTotalSPAmount.Text = TotalAmount.ToString("0");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void pnlItemTotal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {
        }

        private void pnlRegisterTotal_Paint(object sender, PaintEventArgs e)
        {

        }

        private void textBox3_TextChanged_1(object sender, EventArgs e)
        {
        }

        private void txtTotalAmount_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler is attached to both date pickers' Leave events. It only shows the
        /// validation message and refocuses; it does not block leaving or change the date.
        /// </summary>
        private void dtFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }
    }
}
