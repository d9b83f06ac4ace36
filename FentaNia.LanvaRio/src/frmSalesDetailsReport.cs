/*
 * Runs a four-level drill-down over sales and purchase figures: a summary grid, then month-wise,
 * customer-wise and a bill register, each filled from a Customer business-layer query for the
 * dates in the two pickers. Only one grid is visible at a time, and that visibility is the state
 * every handler reads to choose which level to refresh, export or preview. Each fill replaces the
 * shared dtSummary table, binds it to the grid and appends a TOTAL row. Double-clicks go down a
 * level, Escape goes back up, and closing stores the picker range for the next opening.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using System.IO;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CompanySetting = FentaNia.BLL.CompanySetting;
using Customer = FentaNia.BLL.Customer;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmSalesDetailsReport : Form
    {
        #region Declaration
        /// <summary>
        /// Set to 0 when the user drills in from the summary row labelled "Total Sales" and to 1
        /// for any other row. The month, customer and register queries and the preview all take it,
        /// so it must be set before the lower levels are filled. It starts at 0, and being public
        /// it can also be set by the caller before the form is shown.
        /// </summary>
        public int ReportType;
        private bool IsPrint = false;
        /// <summary>
        /// Date filters passed to the queries; each is null when its picker's check box is cleared,
        /// and FromDate is always cut to midnight.
        /// </summary>
        public DateTime? FromDate;
        public DateTime? ToDate;
        public bool FromSearch = false;
        /// <summary>
        /// Records which level the preview prints: 0 summary, 1 customer-wise, 2 month-wise, 3
        /// register; it picks the report layout.
        /// </summary>
        public int PrintReportType;
        /// <summary>
        /// Picker values saved just before a month drill-down narrows the pickers to one month, so
        /// that Escape from the customer level can put the user's original range back. They stay
        /// null until a month row has been opened.
        /// </summary>
        public DateTime? dtFrom;
        public DateTime? dtTo;
        /// <summary>
        /// Always holds the table behind the most recently filled grid. The total methods append
        /// their TOTAL row to it, and Export and Preview read the visible grid's table back into
        /// it, so any step that fills a grid must assign this field first.
        /// </summary>
        DataTable dtSummary = new DataTable();
        /// <summary>
        /// Reused for every report loaded from an .rpt file on disk; the compiled report classes
        /// get a fresh instance each time.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        #endregion

        #region Constructor
        public frmSalesDetailsReport()
        {
            InitializeComponent();
            FormClosed += delegate { ShowReport(null); rpt.Close(); rpt.Dispose(); };
        }

        /// <summary>
        /// Shows rpt in the viewer and closes and disposes the report it replaces; null releases the
        /// shown report when the form closes.
        /// </summary>
        private void ShowReport(ReportDocument rpt)
        {
            ReportDocument old = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = rpt;
            if (old != null && old != rpt && old != this.rpt) { old.Close(); old.Dispose(); }
        }
        #endregion

        #region FormEvent

        private void SetLabelText()
        {
            if (GV.LanguageID == (int)Language.English)
            {

            }
            else if (GV.LanguageID == (int)Language.Gujarati)
            {

            }
            else if (GV.LanguageID == (int)Language.Hindi)
            {

            }
        }

        /// <summary>
        /// Sets display formats only: the four amount columns show whole numbers, and the box
        /// columns use the format string held in GV.PackDigit. The underlying cell values are not
        /// changed, so the total methods still read unformatted numbers.
        /// </summary>
        private void SetWeightDecimals()
        {
            // Format "0" rounds the shown amount to no decimal places, e.g. 1234.56 displays as
            // 1235.
            grdSalesDetails.Columns["gcUdharFine"].DefaultCellStyle.Format = "0";
            grdMonthWiseDetails.Columns["gcAmountM"].DefaultCellStyle.Format = "0";
            grdCustomerWiseDetails.Columns["gcAmountP"].DefaultCellStyle.Format = "0";
            grdRegister.Columns["gcAmount"].DefaultCellStyle.Format = "0";
            
            grdMonthWiseDetails.Columns["gcBoxM"].DefaultCellStyle.Format = GV.PackDigit;
            grdSalesDetails.Columns["Box"].DefaultCellStyle.Format = GV.PackDigit;
            grdCustomerWiseDetails.Columns["gcBoxP"].DefaultCellStyle.Format = GV.PackDigit;
            grdRegister.Columns["gcBoxD"].DefaultCellStyle.Format = GV.PackDigit;                    
        }

        #region Save
        private long SaveData()
        {
            return 0;
        }
        #endregion

        #region Validation

        private bool ValidateData()
        {
            return true;
        }

        #endregion

        private void frmSalesDetailsReport_Load(object sender, EventArgs e)
        {
            SetLabelText();
            // Applies the shared window chrome, the caption and the current user's rights for this
            // page.
            FormBgSettings.SetBg(this, "Sales/Purchase Details Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 197), GV.LanguageID);
            // A stored range equal to this fixed value means no range has been saved yet, so the
            // current calendar year is used instead.
            if (GV.FromDateForSalesDetailsReport == Convert.ToDateTime("01-01-2001 00:00:00"))
            {
                dtpFromDateSearch.Value = new DateTime(DateTime.Now.Year, 1, 1);
                // The To value is pushed to 23:59:59 so that queries which keep the time of day
                // include bills from the whole last day.
                dtpToDateSearch.Value = new DateTime(DateTime.Now.Year, 12, 31).Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else
            {
                dtpFromDateSearch.Value = GV.FromDateForSalesDetailsReport;
                dtpToDateSearch.Value = GV.ToDateForSalesDetailsReport;
            }
            // Both check boxes start ticked so the first search sends real dates rather than null.
            dtpFromDateSearch.Checked = true;
            dtpToDateSearch.Checked = true;
            FillComboBoxes();
            SetWeightDecimals();
            // The report viewer gets the grid's width so a preview covers the same area as the
            // grid it overlays.
            rptView.Width = grdSalesDetails.Width;
            btnPreview.Width = btnSearch.Width;

            btnExport.Size = btnSearch.Size;
            // Lines the three top buttons up on one row; the chained assignment gives Preview and
            // Export the Top of Search.
            btnPreview.Top = btnExport.Top = btnSearch.Top;
            // The summary level is the starting view; the other three grids are hidden in the
            // designer.
            grdSalesDetails.Visible = true;
            // No customer is selected, so searches send 0 as the customer filter until a name is
            // chosen.
            cmbNameSearch.SelectedIndex = -1;
        }

        private void FillComboBoxes()
        {
          
            DataTable dt1 = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow dr1 = dt1.NewRow();
            dr1["AcTypeID"] = "0";
            dr1["AcTypeNm"] = "ALL";
            dt1.Rows.InsertAt(dr1, 0);           

            // Fills the name filter with the full customer list, showing CustName and keeping
            // CustID as the selected value that the customer-wise and register queries read.
            ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        } 

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Shared by the close picture, the hidden Exit and Cancel buttons and Escape at the top
        /// level. While a preview is showing it only hides the viewer and shows the summary grid;
        /// otherwise it stores the current picker values and closes the form.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (rptView.Visible)
            {
                rptView.Visible = false;
                grdSalesDetails.Visible = true;
            }
            else
            {
                CompanySetting cs = new CompanySetting();
                // The GV copies are what Load reads the next time the form opens; the
                // CompanySetting call stores the same pair for the current company.
                cs.UpdateDateFilterForSalesDetailsReport(GV.CompanyID, dtpFromDateSearch.Value, dtpToDateSearch.Value);
                GV.FromDateForSalesDetailsReport = dtpFromDateSearch.Value;
                GV.ToDateForSalesDetailsReport = dtpToDateSearch.Value;
                this.Close();
            }
        }

        private bool Validation()
        {
          
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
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

        private void frmSalesDetailsReport_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e) 
        {
         }

        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            this.KeyPreview = true;
        }

        private void cmbAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                this.KeyPreview = true;
            }
        }

        private void cmbAccountType_Enter(object sender, EventArgs e) 
        {
        }
        #endregion

        /// <summary>
        /// Reruns the query for whichever level is visible, using the current pickers. Export and
        /// Preview call it with null arguments first so they always work on fresh data. The branch
        /// is chosen by grid visibility, checked from the deepest level up.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                // Both pickers must be in the same calendar year; e.g. a range from December of
                // one year to January of the next is refused with a message and focus moves to the
                // To picker. The month drill-down depends on this, since it builds its month from
                // the From picker's year.
                if (dtpFromDateSearch.Value.Year == dtpToDateSearch.Value.Year)
                {
                    if (dtpFromDateSearch.Checked == true)
                        FromDate = dtpFromDateSearch.Value.Date;
                    else
                        FromDate = null;

                    // Here ToDate keeps the picker's time of day, so a To value of 23:59:59 covers
                    // the whole last day.
                    if (dtpToDateSearch.Checked == true)
                        ToDate = dtpToDateSearch.Value;
                    else
                        ToDate = null;

                    // At register level the customer drill-down is replayed. It reads the customer
                    // from grdCustomerWiseDetails.CurrentRow; that grid is hidden but keeps its
                    // current row, so the same customer is fetched for the new dates.
                    if (grdRegister.Visible == true)
                    {
                        grdCustomerWiseDetails_CellDoubleClick(null, null);
                    }
                    else if (grdCustomerWiseDetails.Visible == true)
                    {                        
                        // At customer level the customer-wise query is repeated with month 0 and
                        // the customer chosen in the name combo, or 0 when none is chosen.
                        grdMonthWiseDetails.Visible = false;
                        cmbNameSearch.Visible = lblNameSearch.Visible = grdCustomerWiseDetails.Visible = true;

                        grdCustomerWiseDetails.Top = grdSalesDetails.Top;
                        int Month = 0;

                        if (dtpFromDateSearch.Checked == true)
                            FromDate = dtpFromDateSearch.Value.Date;
                        else
                            FromDate = null;

                        // Unlike the other branches, ToDate is cut to midnight here, so the query
                        // receives the date only.
                        if (dtpToDateSearch.Checked == true)
                            ToDate = dtpToDateSearch.Value.Date;
                        else
                            ToDate = null;

                        // A SelectedIndex below 0 means no name is chosen and 0 is sent as the
                        // customer filter; otherwise the combo's CustID value is sent.
                        dtSummary = new Customer().GetCustomerWiseSalesDetailsReport(GV.CompanyID, FromDate, ToDate, GV.UserID, ReportType, Month, Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue));
                        grdCustomerWiseDetails.DataSource = dtSummary;
                        CalculateCustomerWiseTotal();
                    }
                    else if (grdMonthWiseDetails.Visible == true)
                    {
                        // At month level the summary drill-down is replayed. It reads the label of
                        // grdSalesDetails.CurrentRow to choose ReportType again, so it depends on
                        // the hidden summary grid still holding its current row.
                        grdDetails_CellDoubleClick(null, null);
                    }
                    else
                    {
                        // Top level: the summary rows come back and CalculateTotal appends the
                        // TOTAL row to dtSummary.
                        dtSummary = new Customer().GetSalesDetailsReport(GV.CompanyID, FromDate, ToDate, GV.UserID, ReportType);
                        grdSalesDetails.DataSource = dtSummary;
                        CalculateTotal();
                    }
                }
                else
                {
                    MessageBox.Show("Please Select Year Between 1 Year", GV.MsgTitle, MessageBoxButtons.OK);
                    dtpToDateSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the queries or in the replayed drill-downs is shown as a message
                // and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Drills from the summary grid to the month-wise rows for the clicked row's kind. It reads
        /// grdSalesDetails.CurrentRow rather than e, so btnSearch can call it with null arguments. A
        /// double-click on the header or on the TOTAL row does nothing.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && (e.RowIndex < 0 || e.RowIndex == grdSalesDetails.Rows.Count - 1)) return;
            DataTable dtTemp = new DataTable();
            grdSalesDetails.Visible = false;
            grdMonthWiseDetails.Visible = true;

            grdMonthWiseDetails.Top = grdSalesDetails.Top;

            // Only the exact label "Total Sales" selects ReportType 0; every other label,
            // including TOTAL, selects 1.
            if (grdSalesDetails.CurrentRow.Cells["TotalSale"].Value.ToString() == "Total Sales")
                ReportType = 0;
            else
                ReportType = 1;

            if (dtpFromDateSearch.Checked == true)
                FromDate = dtpFromDateSearch.Value.Date;
            else
                FromDate = null;

            if (dtpToDateSearch.Checked == true)
                ToDate = dtpToDateSearch.Value;
            else
                ToDate = null;

            // The month query result becomes the shared dtSummary, and CalculateMonthWiseTotal
            // then appends its TOTAL row to that same table.
            dtSummary = new Customer().GetMonthWiseSalesDetailsReport(GV.CompanyID, FromDate, ToDate, GV.UserID, ReportType);
            grdMonthWiseDetails.DataSource = dtSummary;
            CalculateMonthWiseTotal();
        }      

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e) 
        {
        }

        private void cmbType_Leave(object sender, EventArgs e)
        {            
        }

        private void cmbCategorySearch_Leave(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Splits the summary rows into those labelled "Total Sales" and all others, sums each
        /// group, and appends one TOTAL row to dtSummary. Bill counts are added across both groups,
        /// but gross, box, qty and amount are the other group's sum minus the "Total Sales" group's
        /// sum. For example, a "Total Sales" row with amount 500 and another row with amount 800
        /// give a TOTAL amount of 300, while the bill count is both rows' bills added.
        /// </summary>
        public void CalculateTotal()
        {
            // With no rows nothing is appended, so an empty result stays empty instead of showing
            // a lone TOTAL line.
            if (grdSalesDetails.Rows.Count > 0)
            {
                long TSale = 0;
                long Sale = 0;
                decimal Gross = 0;
                decimal SaleGross = 0;
                decimal BoxT = 0;
                decimal Box = 0;
                decimal QtyT = 0;
                decimal Qty = 0;
                decimal AmtT = 0;
                decimal Amt = 0;

                // The grid allows no new-row placeholder, so RowCount covers exactly the rows
                // bound from dtSummary.
                for (int j = 0; j < grdSalesDetails.RowCount; ++j)
                {

                    if (grdSalesDetails.Rows[j].Cells["TotalSale"].Value.ToString() == "Total Sales")
                    {
                        // Bill counts are added as whole numbers and the other cells with their
                        // decimals; a DBNull cell throws, and the search's catch shows the message.
                        AmtT += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["gcUdharFine"].Value);
                        TSale += Convert.ToInt64(grdSalesDetails.Rows[j].Cells["gcTotalSale"].Value);
                        Gross += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Gross"].Value);
                        BoxT += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Box"].Value);
                        QtyT += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Qty"].Value);
                    }
                    else
                    {
                        Amt += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["gcUdharFine"].Value);
                        Sale += Convert.ToInt64(grdSalesDetails.Rows[j].Cells["gcTotalSale"].Value);
                        SaleGross += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Gross"].Value);
                        Box += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Box"].Value);
                        Qty += Convert.ToDecimal(grdSalesDetails.Rows[j].Cells["Qty"].Value);
                    }
                }

                // NewRow gives a row with dtSummary's own columns; only the label and the five
                // figures are set, the rest stay DBNull.
                DataRow dr = dtSummary.NewRow();
                dr["TotalSaleLbl"] = "TOTAL";
                dr["TotalSale"] = Sale + TSale;
                dr["Gross"] = SaleGross-Gross;
                dr["Box"] = Box-BoxT;
                dr["Qty"] = Qty- QtyT;
                dr["Amount"] = Amt - AmtT;
                dtSummary.Rows.Add(dr);
                // Reading the last grid row afterwards relies on the TOTAL row being added at the
                // end of the table with no sort applied.
                grdSalesDetails.DataSource = dtSummary;
                // The shaded back colour marks the TOTAL row; it sits on the row's style, so a
                // later fill of the grid does not keep it.
                grdSalesDetails.Rows[grdSalesDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                grdSalesDetails.Refresh();
            }
        }

        /// <summary>
        /// Sums every month row and appends a TOTAL row to dtSummary. The local names do not follow
        /// the columns: SaleGross accumulates the Box column and SaleBox the Qty column, while Sale
        /// holds the amount, and each goes to its matching field below. Box and qty are summed as
        /// decimals here, as in the summary total.
        /// </summary>
        public void CalculateMonthWiseTotal()
        {
            if (grdMonthWiseDetails.Rows.Count > 0)
            {
                long TSale = 0; decimal Sale = 0;
                decimal Gross = 0; decimal SaleGross = 0;
                decimal SaleBox = 0;
                for (int j = 0; j <= grdMonthWiseDetails.Rows.Count-1; ++j)
                {
                    // Bill counts go through Convert.ToInt64, while amounts, gross, box and qty keep
                    // their decimals.
                    TSale += Convert.ToInt64(grdMonthWiseDetails.Rows[j].Cells["gcTotalBillM"].Value);
                    Sale += Convert.ToDecimal(grdMonthWiseDetails.Rows[j].Cells["gcAmountM"].Value);
                    Gross += Convert.ToDecimal(grdMonthWiseDetails.Rows[j].Cells["gcGrossM"].Value);
                    SaleGross += Convert.ToDecimal(grdMonthWiseDetails.Rows[j].Cells["gcBoxM"].Value);
                    SaleBox += Convert.ToDecimal(grdMonthWiseDetails.Rows[j].Cells["gcQtyM"].Value);
                }

                // Month rows are all of one kind, so unlike CalculateTotal nothing is subtracted;
                // e.g. months with amounts 300 and 450 give a TOTAL amount of 750.
                DataRow dr = dtSummary.NewRow();
                dr["TotalSaleLbl"] = "TOTAL";
                dr["TotalSale"] = TSale;
                dr["Gross"] = Gross;
                dr["Box"] = SaleGross;
                dr["Qty"] = SaleBox;
                dr["Amount"] = Sale;
                dtSummary.Rows.Add(dr);
                grdMonthWiseDetails.DataSource = dtSummary;
                grdMonthWiseDetails.Rows[grdMonthWiseDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                grdMonthWiseDetails.Refresh();
            }
        }

        /// <summary>
        /// Same totalling as CalculateMonthWiseTotal, applied to the customer-wise columns; again
        /// SaleGross holds the box sum and SaleBox the qty sum. The TOTAL label lands in
        /// TotalSaleLbl, the column shown under Name.
        /// </summary>
        public void CalculateCustomerWiseTotal()
        {
            if (grdCustomerWiseDetails.Rows.Count > 0)
            {
                long TSale = 0; decimal Sale = 0;
                decimal Gross = 0; decimal SaleGross = 0;
                decimal SaleBox = 0;
                for (int j = 0; j <= grdCustomerWiseDetails.Rows.Count - 1; ++j)
                {
                    TSale += Convert.ToInt64(grdCustomerWiseDetails.Rows[j].Cells["gcTotalBillP"].Value);
                    Sale += Convert.ToDecimal(grdCustomerWiseDetails.Rows[j].Cells["gcAmountP"].Value);
                    Gross += Convert.ToDecimal(grdCustomerWiseDetails.Rows[j].Cells["gcGrossP"].Value);
                    SaleGross += Convert.ToDecimal(grdCustomerWiseDetails.Rows[j].Cells["gcBoxP"].Value);
                    SaleBox += Convert.ToDecimal(grdCustomerWiseDetails.Rows[j].Cells["gcQtyP"].Value);
                }

                DataRow dr = dtSummary.NewRow();
                dr["TotalSaleLbl"] = "TOTAL";
                dr["TotalSale"] = TSale;
                dr["Gross"] = Gross;
                dr["Box"] = SaleGross;
                dr["Qty"] = SaleBox;
                dr["Amount"] = Sale;
                dtSummary.Rows.Add(dr);
                grdCustomerWiseDetails.DataSource = dtSummary;
                grdCustomerWiseDetails.Rows[grdCustomerWiseDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                grdCustomerWiseDetails.Refresh();
            }
        }

        /// <summary>
        /// Sums amount, weight, box and qty over the register rows and appends a TOTAL row whose
        /// name cell reads TOTAL. It fills the other shown columns too: a blank bill number,
        /// today's date, and RefType and RefID of 0, a RefType outside the numbered types 7, 15 and
        /// 21 to 26 that grdRegister_CellDoubleClick tests.
        /// </summary>
        public void CalculateDetailTotal()
        {
            if (grdRegister.Rows.Count > 0)
            {
                decimal Total = 0;
                decimal WTotal = 0;
                decimal BoxTotal = 0;
                decimal QtyTotal = 0;

                for (int j = 0; j <= grdRegister.Rows.Count - 1; ++j)
                {
                    // Amount, weight, box and qty are summed with their decimals, e.g. 2.5 counts
                    // as 2.5.
                    Total += Convert.ToDecimal(grdRegister.Rows[j].Cells["gcAmount"].Value);
                    WTotal += Convert.ToDecimal(grdRegister.Rows[j].Cells["RWeight"].Value);                   
                    BoxTotal += Convert.ToDecimal(grdRegister.Rows[j].Cells["gcBoxD"].Value);
                    QtyTotal += Convert.ToDecimal(grdRegister.Rows[j].Cells["gcQty"].Value);
                }

                DataRow dr = dtSummary.NewRow();
                dr["BillNo"] = "";
                dr["Date"] = DateTime.Now.Date;
                dr["RefType"] = 0;
                dr["RefID"] = 0;
                dr["CustName"] = "TOTAL";
                dr["Gross"] = WTotal;
                dr["Box"] = BoxTotal;
                dr["Qty"] = QtyTotal;
                dr["Amount"] = Total;
                dtSummary.Rows.Add(dr);
                grdRegister.DataSource = dtSummary;
                grdRegister.Rows[grdRegister.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                grdRegister.Refresh();
            }
        }

        /// <summary>
        /// Escape walks one level back up: preview, register, customer-wise, month-wise, then
        /// summary, where it closes the form. KeyPreview is set in the designer so the form sees
        /// Escape even while a grid has focus. Each step returns, so one key press moves exactly
        /// one level.
        /// </summary>
        private void frmSalesDetailsReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                if (rptView.Visible)
                {
                    rptView.Visible = false;
                    return;
                }
                if (grdRegister.Visible == true)
                {
                    grdRegister.Visible = false;
                    // Going back from the register shows the customer grid and the name filter
                    // again without re-querying; the combo was reset to no selection on the way
                    // down.
                    cmbNameSearch.Visible = lblNameSearch.Visible = grdCustomerWiseDetails.Visible = true;
                    return;
                }

                if (grdCustomerWiseDetails.Visible == true)
                {
                    cmbNameSearch.Visible = lblNameSearch.Visible = grdCustomerWiseDetails.Visible = false;
                    grdMonthWiseDetails.Visible = true;
                    // Restores the range saved before the month drill-down narrowed the pickers.
                    // The casts need dtFrom and dtTo to have been set by
                    // grdMonthWiseDetails_CellDoubleClick, the only place that assigns them.
                    dtpFromDateSearch.Value = (DateTime)dtFrom;
                    dtpToDateSearch.Value = (DateTime)dtTo;
                    return;
                }

                // The month and summary grids keep their last data, so stepping back shows them as
                // they were.
                if (grdMonthWiseDetails.Visible == true)
                {
                    grdMonthWiseDetails.Visible = false;
                    grdSalesDetails.Visible = true;                    
                    return;
                }

                if (grdSalesDetails.Visible == true)
                {
                    grdSalesDetails.Visible = false;
                    // At the top level Escape behaves like the close button, saving the date range
                    // before closing.
                    imgClose_Click(sender, e);
                    return;
                }
            }
        }

        private void dtpFromDateSearch_Leave(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// Drills from a month row to customer-wise totals for that month. It saves the current
        /// range in dtFrom and dtTo, narrows both pickers to the chosen month and re-queries with
        /// that month number. For example, the row of March-2024 gives Month 3, so the
        /// pickers become 1 March and 31 March 23:59:59 of the From picker's year. A double-click on
        /// the header or on the TOTAL row does nothing.
        /// </summary>
        private void grdMonthWiseDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && (e.RowIndex < 0 || e.RowIndex == grdMonthWiseDetails.Rows.Count - 1)) return;
            DataTable dtTemp = new DataTable();
            grdMonthWiseDetails.Visible = false;
            cmbNameSearch.Visible = lblNameSearch.Visible = grdCustomerWiseDetails.Visible = true;
            
            grdCustomerWiseDetails.Top = grdSalesDetails.Top;
            int Month = 0;
            FromSearch = false;
            // With no event args the month comes from the From picker; otherwise from the row's
            // label, the month the month query grouped it by (e.g. March-2024).
            if (e == null)
            {
                Month = dtpFromDateSearch.Value.Month;
            }
            else
            {
                Month = DateTime.ParseExact(grdMonthWiseDetails.Rows[e.RowIndex].Cells["gcMonth"].Value.ToString(), "MMMM-yyyy", System.Globalization.CultureInfo.InvariantCulture).Month;
            }

            dtFrom = dtpFromDateSearch.Value;
            dtTo = dtpToDateSearch.Value;
            // Both pickers are rebuilt from the From picker's year, which is why btnSearch insists
            // on a single year. DaysInMonth gives the last day, so February ends on the 28th or,
            // in a leap year, the 29th.
            dtpFromDateSearch.Value = new DateTime(dtpFromDateSearch.Value.Year, Month, 1).Date;
            dtpToDateSearch.Value = new DateTime(dtpFromDateSearch.Value.Year, Month, DateTime.DaysInMonth(dtpFromDateSearch.Value.Year, Month));
            // Pushing the end to 23:59:59 keeps the whole last day inside the range for anything
            // that reads the picker with its time.
            dtpToDateSearch.Value = dtpToDateSearch.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            // Ticking both boxes makes the following checks produce real dates, never null, for a
            // month drill-down.
            dtpFromDateSearch.Checked = true;
            dtpToDateSearch.Checked = true;

            if (dtpFromDateSearch.Checked == true)
                FromDate = dtpFromDateSearch.Value.Date;
            else
                FromDate = null;

            // ToDate is sent as a date only, matching the customer-wise branch of btnSearch.
            if (dtpToDateSearch.Checked == true)
                ToDate = dtpToDateSearch.Value.Date;
            else
                ToDate = null;

            // The same customer-wise query as in btnSearch, now with the chosen month and the name
            // filter if one is selected.
            dtSummary = new Customer().GetCustomerWiseSalesDetailsReport(GV.CompanyID, FromDate, ToDate, GV.UserID, ReportType, Month, Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue));
            grdCustomerWiseDetails.DataSource = dtSummary;
            CalculateCustomerWiseTotal();
        }

        /// <summary>
        /// Drills from a customer row to that customer's bills in the register grid. It reads the
        /// customer from grdCustomerWiseDetails.CurrentRow, not from e, so btnSearch can replay it
        /// with null arguments for new dates. The customer ID travels through the name combo: it is
        /// selected there, read back for the query, and then the combo is hidden and cleared. A
        /// double-click on the header or on the TOTAL row does nothing.
        /// </summary>
        private void grdCustomerWiseDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e != null && (e.RowIndex < 0 || e.RowIndex == grdCustomerWiseDetails.Rows.Count - 1)) return;
            long customerID = 0;
            DateTime FromDate1, ToDate1;
            int ReportType1 = 0;
            long ItemID = 0;
            DataTable dtTemp = new DataTable();
            
            if (Convert.ToString(grdCustomerWiseDetails.CurrentRow.Cells["CustID"].Value) == "")
                return;
            grdCustomerWiseDetails.Visible = false;
            grdRegister.Visible = true;

            grdRegister.Top = grdSalesDetails.Top;
            // The row's CustID is set as the combo's selected value so the query below can read it
            // from there.
            cmbNameSearch.SelectedValue = Convert.ToInt64(grdCustomerWiseDetails.CurrentRow.Cells["CustID"].Value.ToString());
            ItemID = 0;
            // The pickers' full values are used, so after a month drill-down the range is the
            // single month set there.
            FromDate1 = dtpFromDateSearch.Value;
            ToDate1 = dtpToDateSearch.Value;
            customerID = 0;
            // ReportType 0 maps to 25 and any other value to 21; both fall in the 21 to 26 range
            // that grdRegister_CellDoubleClick opens in frmBill.
            if (ReportType == 0)
                ReportType1 = 25;
            else
                ReportType1 = 21;

            // customerID and ItemID stay 0; the customer filter is carried only by the first
            // argument, taken from the combo.
            dtSummary = new Customer().GetRegisterforSalesReport(Convert.ToInt64(cmbNameSearch.SelectedIndex >= 0 ? cmbNameSearch.SelectedValue : 0), ItemID, "", ReportType1, 0, FromDate1, ToDate1, GV.CompanyID, GV.RoundOffBase, ReportType, GV.UserID, customerID);
            grdRegister.DataSource = dtSummary;
            cmbNameSearch.Visible = lblNameSearch.Visible = grdCustomerWiseDetails.Visible = false;
            // Clearing the combo keeps this register's customer from acting as a name filter on
            // later customer-wise searches.
            cmbNameSearch.SelectedIndex = -1;
            CalculateDetailTotal();
        }

        /// <summary>
        /// Opens the document behind a register row as a modal form, chosen by the row's RefType
        /// and, for issue/receive entries, by its PRTypeID. Each form gets the row's RefID and is
        /// flagged to open on the fly. The wait cursor is restored in finally on every path,
        /// including the early return.
        /// </summary>
        private void grdRegister_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            byte RefType = 0;
            try
            {
                Cursor = Cursors.WaitCursor;

                // RowIndex -1 is the header row, which has no document behind it.
                if (e.RowIndex >= 0)
                {
                    RefType = Convert.ToByte(grdRegister.CurrentRow.Cells["RefType"].Value.ToString());

                    // These two types open nothing; the return still runs the finally block, so
                    // the cursor is reset.
                    if (RefType == 7 || RefType == 15)
                        return;

                    if (RefType == (int)EntryType.Stock_Item)
                    {
                        frmItem2 vf1 = new frmItem2();
                        vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString());
                        vf1.OnTheFly = true;                        
                        vf1.ShowDialog();
                        vf1.Dispose();
                    }
                    else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 || RefType == 26)
                    {
                        // Types 21 to 26 all open frmBill, with the type passed on as BillType so
                        // the one form can show each kind of bill.
                        frmBill vf1 = new frmBill();
                        vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString());
                        vf1.BillType = RefType;
                        vf1.OntheFly = true;
                        vf1.ShowDialog();
                        vf1.Dispose();
                    }
                    else if (RefType == (int)EntryType.Vibrator)
                    {
                        
                        frmVibrator vf1 = new frmVibrator();
                        vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString());
                        vf1.OntheFly = true;
                        vf1.ShowDialog();
                        vf1.Dispose();
                    }
                    else if (RefType == (int)EntryType.IssueReceived)
                    {
                        // Purchase opens frmKarigarIR for a karigar, Receive opens it for a
                        // customer, and any other PRTypeID opens the combined form.
                        if (Convert.ToInt32(grdRegister.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == (int)PurchaseReceiveType.Purchase)
                        {
                            frmKarigarIR vf1 = new frmKarigarIR();
                            vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString());
                            vf1.KarigarIRTypeID = (int)KarigarType.Karigar;
                            vf1.OntheFly = true;
                            vf1.ShowDialog();
                            vf1.Dispose();
                        }
                        else if (Convert.ToInt32(grdRegister.CurrentRow.Cells["gcPRTypeID"].Value.ToString()) == (int)PurchaseReceiveType.Receive)
                        {
                            frmKarigarIR vf1 = new frmKarigarIR();
                            vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString()); 
                            vf1.KarigarIRTypeID = (int)KarigarType.Customer;
                            vf1.OntheFly = true;
                            vf1.ShowDialog();
                            vf1.Dispose();
                        }
                        else
                        {
                            frmKarigarIRCombine vf1 = new frmKarigarIRCombine();
                            vf1.ID = Convert.ToInt64(grdRegister.CurrentRow.Cells["RefID"].Value.ToString()); 
                            vf1.OntheFly = true;
                            vf1.ShowDialog();
                            vf1.Dispose();
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failure while parsing the row's values or opening a form is shown as a
                // message.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Refreshes the visible level through btnSearch_Click, then sends that grid's table, TOTAL
        /// row included, to frmHelp.ExportToExcel. The hidden ID columns are removed from the table
        /// first so they do not appear in the spreadsheet; for those levels a copy of the grid's
        /// table is used.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            btnSearch_Click(null, null);
            if (grdRegister.Visible == true)
            {
                dtSummary = (grdRegister.DataSource as DataTable).Copy();
                // RefID, RefType and PRTypeID are the keys the register uses to open documents and
                // are dropped before export.
                dtSummary.Columns.Remove("RefID");
                dtSummary.Columns.Remove("RefType");
                dtSummary.Columns.Remove("PRTypeID");
            }
            else if (grdCustomerWiseDetails.Visible == true)
            {
                dtSummary = (grdCustomerWiseDetails.DataSource as DataTable).Copy();
                // CustID is dropped for the same reason; the month and summary tables are exported
                // as they are.
                dtSummary.Columns.Remove("CustID");
            }
            else if (grdMonthWiseDetails.Visible == true)
            {
                dtSummary = grdMonthWiseDetails.DataSource as DataTable;
            }
            else if (grdSalesDetails.Visible == true)
            {
                dtSummary = grdSalesDetails.DataSource as DataTable;
            }

            frmHelp hlp = new frmHelp();
            hlp.ExportToExcel(dtSummary);
        }

        /// <summary>
        /// Refreshes the visible level, then shows it in the Crystal Reports viewer. The visible
        /// grid decides PrintReportType and which table is printed; ReportType then selects the
        /// branch, and within it PrintReportType picks the layout. For each layout an .rpt file in
        /// the working directory is used when present, otherwise the report class compiled into the
        /// application.
        /// </summary>
        private void btnPreview_Click_2(object sender, EventArgs e)
        {

            btnSearch_Click(null, null);
            Cursor = Cursors.WaitCursor;
            // The viewer is shown over the grids before the report is chosen; Escape or the close
            // button hides it again.
            rptView.Visible = true;
            DSSalePurchaseDetails dsSalesPurchase = new DSSalePurchaseDetails();
            
            if (grdRegister.Visible == true)
            {
                dtSummary = grdRegister.DataSource as DataTable;
                dsSalesPurchase.tblDetailsSalesPurchaseReport.Merge(dtSummary, false);
                PrintReportType = 3;
            }
            else if (grdCustomerWiseDetails.Visible == true)
            {
                dtSummary = grdCustomerWiseDetails.DataSource as DataTable;
                dsSalesPurchase.tblCustomerWiseSalesPurchase.Merge(dtSummary, false);
                PrintReportType = 1;
            }
            else if (grdMonthWiseDetails.Visible == true)
            {
                dtSummary = grdMonthWiseDetails.DataSource as DataTable;
                dsSalesPurchase.tblMonthWiseSalesPurchase.Merge(dtSummary, false);
                PrintReportType = 2;
            }
            else if (grdSalesDetails.Visible == true)
            {
                dtSummary = grdSalesDetails.DataSource as DataTable;
                PrintReportType = 0;
            }

            // The total methods add a row only to a non-empty grid, so this count is 0 only when
            // the query itself returned nothing.
            if (dtSummary.Rows.Count == 0)
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                rptView.Visible = false;
                Cursor = Cursors.Arrow;
                return;
            }

            // Both ReportType branches choose the same files, titles and formula values; a
            // ReportType other than 0 or 1 sets no new report source.
            if (ReportType == 0)
            {
                if (PrintReportType == 3)
                {
                    // File.Exists takes a relative path here, so the layout file is looked up in
                    // the process's current directory.
                    if (File.Exists("rptSalesPurchaseDetails.rpt"))
                    {
                        // The shared rpt document is loaded from the file, so a layout placed in
                        // that directory takes the place of the built-in one.
                        rpt.Load("rptSalesPurchaseDetails.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Formula field text is a Crystal formula, so each value is wrapped in
                        // single quotes to make it a string literal; dates are formatted
                        // dd/MM/yyyy.
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Details Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy")+ "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" +  dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        // The report is bound to the grid's DataTable, TOTAL row included.
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        // When no file exists, a new instance of the compiled report gets the same
                        // four formula values and the same data.
                        rptSalesPurchaseDetails objDetailsReport = new rptSalesPurchaseDetails();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Details Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy")+ "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else if (PrintReportType == 2)
                {
                    // Month-wise layout, with the same file-or-compiled choice and formula values
                    // under its own title.
                    if (File.Exists("rptSalesPurchaseMonthWise.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseMonthWise.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase  MonthWise Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseMonthWise objDetailsReport = new rptSalesPurchaseMonthWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase  MonthWise Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else if (PrintReportType == 1)
                {
                    // Customer-wise layout, with the same file-or-compiled choice and formula
                    // values under its own title.
                    if (File.Exists("rptSalesPurchaseCustomerWise.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseCustomerWise.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase CustomerWise Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);                        
                    }
                    else
                    {
                        rptSalesPurchaseCustomerWise objDetailsReport = new rptSalesPurchaseCustomerWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase CustomerWise Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else
                {
                    // PrintReportType 0, the summary level, uses the total layout.
                    if (File.Exists("rptSalesPurchaseTotal.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseTotal.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseTotal objDetailsReport = new rptSalesPurchaseTotal();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
            }
            else if (ReportType == 1)
            {
                // Same layout choices and formula values as the ReportType 0 branch above.
                if (PrintReportType == 3)
                {
                    if (File.Exists("rptSalesPurchaseDetails.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseDetails.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Details Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseDetails objDetailsReport = new rptSalesPurchaseDetails();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Details Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else if (PrintReportType == 2)
                {
                    if (File.Exists("rptSalesPurchaseMonthWise.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseMonthWise.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase  MonthWise Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseMonthWise objDetailsReport = new rptSalesPurchaseMonthWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase  MonthWise Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else if (PrintReportType == 1)
                {
                    if (File.Exists("rptSalesPurchaseCustomerWise.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseCustomerWise.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase CustomerWise Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseCustomerWise objDetailsReport = new rptSalesPurchaseCustomerWise();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase CustomerWise Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
                else
                {
                    if (File.Exists("rptSalesPurchaseTotal.rpt"))
                    {
                        rpt.Load("rptSalesPurchaseTotal.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Analytic Report'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rpt.SetDataSource(dtSummary);
                        ShowReport(rpt);
                    }
                    else
                    {
                        rptSalesPurchaseTotal objDetailsReport = new rptSalesPurchaseTotal();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        objDetailsReport.DataDefinition.FormulaFields["Title"].Text = "'Sale/Purchase Analytic Report'";
                        objDetailsReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        objDetailsReport.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        objDetailsReport.SetDataSource(dtSummary);
                        ShowReport(objDetailsReport);
                    }
                }
            }

             Cursor = Cursors.Arrow;
        }
    }
}
