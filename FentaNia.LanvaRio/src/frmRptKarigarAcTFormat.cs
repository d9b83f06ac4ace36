/*
 * Fetches one karigar's account entries through AccountMaster and lays them out row by row. Within
 * each distinct entry date, entries whose DataType is "0" fill the left-hand columns, and every
 * other entry fills the J-prefixed right-hand columns of the same rows. ProcessSearch writes the
 * result into the shared dtCrDB table, which the grid binds to. Search then colours both sides and
 * appends a totals row, while Print rebuilds dtCrDB and hands it to a Crystal report.
 * Double-clicking a cell uses its side's RefType and record id to open the matching editor form or
 * report form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmRptKarigarAcTFormat : Form
    {
        #region " Varaible Declaration "

        /// <summary>
        /// When set before Load runs, Load moves the from-date twenty years back, searches at once,
        /// shrinks the detail panel and hides the filter controls, so only Print is left.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Static, so the '1'/'0' pattern saved by btnProcessPnlSave_Click is shared by every
        /// instance of this form. It also outlives a closed form for the rest of the process.
        /// </summary>
        public static string SummaryString = "";
        public Int64 LotID = 0;
        /// <summary>
        /// Sent to the report's LotNo formula field wrapped in single quotes. It stays empty unless
        /// the caller sets it.
        /// </summary>
        public string LotNo = "";
        public DataTable dtSearch;
        /// <summary>
        /// Read only by SetWtDecimals during Load, so a caller must set it before the form loads
        /// for the three-decimal weight format to apply.
        /// </summary>
        public bool IsGold = false;
        /// <summary>
        /// Starts with no schema; Load adds its columns.
        /// </summary>
        DataTable dtMulLabour = new DataTable();
        /// <summary>
        /// Weight format string: "0" by default, or "0.000" once SetWtDecimals finds GV.IsMg or
        /// IsGold set. The same value goes to the account query and to the report's WtDecimal
        /// formula.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// When true, the next double-click opens the editor in delete mode with a numbered
        /// caption. The branch that uses it resets it to false, so it applies to one open only.
        /// </summary>
        private bool IsDelete = false;
        /// <summary>
        /// Account whose customer record supplies the PrintBal flag when a payment, receipt or bill
        /// is printed from a double-click. It is not taken from the grid row, so the caller must
        /// set it.
        /// </summary>
        public long AccID = 0;
        /// <summary>
        /// Row index of the last double-clicked cell, stored by grdReport_CellDoubleClick.
        /// </summary>
        int rowIndex;
        /// <summary>
        /// Set when the double-clicked column is gcRDPrint. Each branch that opens a report form
        /// clears it first, so the following double-click goes back to opening the editor.
        /// </summary>
        private bool IsPrint = false;

        /// <summary>
        /// Shared result table. ProcessSearch replaces it with a fresh typed table on every run,
        /// CalculateTotal appends a total row to it, and PrintReport copies it into the report
        /// dataset.
        /// </summary>
        DataTable dtCrDB = new DataTable();
        DataTable dtReceiptDetail = new DataTable();
        DataTable dtPaymentDetail = new DataTable();
        /// <summary>
        /// Null means no lower bound is sent to the query. It is set from dtpFromDate only while
        /// that picker's check box is ticked.
        /// </summary>
        public DateTime? Fromdate; 
        /// <summary>
        /// Holds 23:59:59 of the chosen day, so entries made at any time that day fall inside the
        /// range. Null means no upper bound.
        /// </summary>
        public DateTime? Todate;
        /// <summary>
        /// Second date range, built from dtpRFromDate and dtpRToDate the same way as Fromdate and
        /// Todate. It is passed to the query after the karigar range.
        /// </summary>
        public DateTime? ReturnFromdate;
        public DateTime? ReturnTodate;
        /// <summary>
        /// One instance serves every search through GetAccDetailForReportForKarigarTFormat.
        /// </summary>
        AccountMaster objACC = new AccountMaster();

        #endregion

        #region " Constructor "

        public frmRptKarigarAcTFormat()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptViewer, null); };
        }

        #endregion

        #region " Form and Control Events "

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Also reached by Escape through the form's KeyPress handler.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Setup runs in a fixed order: rights check, control clearing and background, combos,
        /// number formats, layout, default dates, the OnTheFly shortcut, then the range fields and
        /// the karigar selection. Any exception is shown in a message box and the form stays open;
        /// the cursor is reset either way.
        /// </summary>
        private void frmRptKarigarAcTFormatMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes the single character at position 173 of GV.UserRights, expands it through
                // UserRightsMgmt.UserRights and tests the flag at index 3. When that flag is false
                // the form closes before any other setup happens.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(173, 1))[3] == false)
                {
                    this.Close();
                    return;
                }

                // Clearing comes before the defaults below; run later, it would wipe the dates and
                // selections those lines set.
                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Karigar Account T Format Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 149), GV.LanguageID);
                FillCombo();
                // Must run before any search, because WtDecimal is sent both to the query and to
                // the report.
                SetWtDecimals();
                // Runs after SetWtDecimals but reads GV.IsMg directly, so the grid's weight
                // formats do not follow IsGold.
                Decimals();
                pnlMain.Top = imgTitle.Bottom + 10;
                pnlMain.Height = pnlMain.Height + 20;
                // Both ranges default to the last month ending today. The pickers get midnight
                // values, and the range fields later stretch the to-date to 23:59:59.
                dtpRToDate.Value = dtpToDate.Value = DateTime.Now.Date;
                dtpRFromDate.Value = dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
                // Creates a second instance that is not shown, only to read the width the designer
                // gave the form. The panel is then set 20 pixels narrower than that design width,
                // whatever size this instance has.
                using (frmRptKarigarAcTFormat sizeForm = new frmRptKarigarAcTFormat()) { pnlMain.Width = sizeForm.Width - 20; }
                // The grid is visible first; the report viewer appears only after Print.
                rptViewer.Visible = false;
                rptViewer.Height = rptViewer.Height + 70;

                // Column names Remarks, Qty, Point, Rate and Amount match the DataPropertyName
                // values of grdMulLabour's columns. Amount is typed as string, unlike the numeric
                // columns.
                dtMulLabour.Columns.Add("Remarks", typeof(string));
                dtMulLabour.Columns.Add("Qty", typeof(decimal));
                dtMulLabour.Columns.Add("Point", typeof(long));
                dtMulLabour.Columns.Add("Rate", typeof(decimal));
                dtMulLabour.Columns.Add("Amount", typeof(string));

                // Searching from twenty years back returns the karigar's whole history. The search
                // runs before the last step of Load sets cmbKarigar's index, so it uses whatever
                // selection the combo holds at this point.
                if (OnTheFly == true)
                {
                    dtpFromDate.Value = DateTime.Now.AddYears(-20).Date;
                    pnlDetail.Height = 40;
                    // Null sender and args are fine here because btnSearch_Click reads neither.
                    btnSearch_Click(null, null);
                    
                    btnPrint.Visible = true;
                    // Print moves to the top of the detail panel, which has just been cut to 40
                    // pixels high.
                    btnPrint.Top = 1;

                    cmbProcessNo.Visible = false;
                    btnSearch.Visible = false;
                    lblProcessNo.Visible = false;
                    lblFromDate.Visible = false;
                    lblKarigar.Visible = false;
                    dtpFromDate.Visible = false;
                    cmbKarigar.Visible = false;
                    lblToDate.Visible = false;
                    dtpToDate.Visible = false;

                }
                // Gives Print the same width as Search, in both normal and OnTheFly mode.
                btnPrint.Width = btnSearch.Width;

                // ProcessSearch recomputes these four range fields on every search. Setting them
                // here only matters to code that reads the public fields before the next search.
                if (dtpFromDate.Checked == true)
                {
                    Fromdate = dtpFromDate.Value.Date;
                }
                else
                {
                    Fromdate = null;
                }

                if (dtpToDate.Checked == true)
                {
                    // Example: a picker value at midnight plus one day, minus one second, lands at
                    // 23:59:59 of the same day, so the whole chosen day is included.
                    Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
                }
                else
                {
                    Todate = null;
                }

                if (dtpRFromDate.Checked == true)
                {
                    ReturnFromdate = dtpRFromDate.Value.Date;
                }
                else
                {
                    ReturnFromdate = null;
                }

                if (dtpRToDate.Checked == true)
                {
                    ReturnTodate = dtpRToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
                }
                else
                {
                    ReturnTodate = null;
                }


                // Selects the first karigar. With an empty list this assignment throws, and the
                // catch below shows the message.
                cmbKarigar.SelectedIndex = 0;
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

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Leaves WtDecimal at "0" unless GV.IsMg or IsGold is set.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg || IsGold == true) WtDecimal = "0.000";
        }
        /// <summary>
        /// Left-side weight and amount columns follow GV.IsMg: three decimals when it is set, whole
        /// numbers otherwise. Right-side weights and amounts always show three decimals. Rate
        /// columns on both sides use GV.RateDigit.
        /// </summary>
        private void Decimals()
        {
           if (GV.IsMg)
            {
                grdReceiptDetail.Columns["gcUGross"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcULess"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcUNet"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcURate"].DefaultCellStyle.Format = GV.RateDigit;
                grdReceiptDetail.Columns["gcUdharAmount"].DefaultCellStyle.Format = "0.000";

                grdReceiptDetail.Columns["gcJGross"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcLess"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcNet"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
                grdReceiptDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdReceiptDetail.Columns["gcUGross"].DefaultCellStyle.Format = "0";
                grdReceiptDetail.Columns["gcULess"].DefaultCellStyle.Format = "0";
                grdReceiptDetail.Columns["gcUNet"].DefaultCellStyle.Format = "0";
                grdReceiptDetail.Columns["gcURate"].DefaultCellStyle.Format = GV.RateDigit;
                grdReceiptDetail.Columns["gcUdharAmount"].DefaultCellStyle.Format = "0";

                grdReceiptDetail.Columns["gcJGross"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcLess"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcNet"].DefaultCellStyle.Format = "0.000";
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
                grdReceiptDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.000";
            }
        }

        /// <summary>
        /// Fills the karigar combo from GM.GetCustomerList restricted to
        /// PurchaseSaleType.KarigarAc, and the process-name combo from GM.GetProcessList plus two
        /// synthetic rows.
        /// </summary>
        private void FillCombo()
        {
            ComboUtils.FillComboBox(cmbKarigar, GM.GetCustomerList((int)PurchaseSaleType.KarigarAc, 0, "", false, 0), true, "CustName", "CustID");
         
            DataTable dt = GM.GetProcessList(1, "");
            DataRow dr = dt.NewRow();
            dr["ProcID"] = "-1";
            dr["ProcName"] = "Melting";
            // Melting goes in at index 0 and Vibratore is then inserted above it, so the combo
            // lists Vibratore (-2), Melting (-1), then the fetched processes. The negative ids
            // reach the query unchanged through SelectedValue.
            dt.Rows.InsertAt(dr, 0);

            DataRow dr1 = dt.NewRow();
            dr1["ProcID"] = "-2";
            dr1["ProcName"] = "Vibratore";
            dt.Rows.InsertAt(dr1, 0);

            // A copy is bound, so later changes to dt do not reach the combo.
            ComboUtils.FillComboBox(cmbProcessName, dt.Copy(), true, "ProcName", "ProcID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only after something has been typed; an empty box is left alone.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Text that matches no list entry raises a prompt and pulls focus back to the combo,
            // so the user picks a valid item or clears the text.
            if (((ComboBox)sender).Text != "" && (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }
        
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Redraws the mandatory-field markers every time the panel paints.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Re-runs ProcessSearch so the printed data follows the current filters, then swaps the
        /// grid for the report viewer. ProcessSearch builds a fresh dtCrDB, so the report never
        /// gets the total row that a Search adds. No colouring or totalling runs on this path.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                ProcessSearch();
                grdReceiptDetail.Visible = false;
                rptViewer.Visible = true;
                PrintReport();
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
        /// Copies dtCrDB into the typed dataset the report is bound to, sets the report's formula
        /// fields, and shows the report in the Crystal viewer.
        /// </summary>
        private void PrintReport()
        {
            // An empty result shows a warning and returns early. The viewer keeps whatever source
            // it had before.
            if (dtCrDB.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            
            DSMfgProcessWiseForPro ds = new DSMfgProcessWiseForPro();

            // Merging with preserveChanges false copies dtCrDB's rows into the typed table the
            // report layout reads.
            ds.tbl_GetAccountDetailsForAccounts.Merge(dtCrDB, false);

            rptKarigarAcTFormat rdoc = new rptKarigarAcTFormat();
            rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Crystal formula text is an expression, so each value is wrapped in single quotes to
            // make it a string literal. Header gets an empty literal.
            rdoc.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            rdoc.DataDefinition.FormulaFields["Header"].Text = "''";
            rdoc.DataDefinition.FormulaFields["LotNo"].Text = "'" + LotNo + "'";
            rdoc.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            
            // ReportSource is assigned last, so the viewer shows the report with the formulas and
            // data above already in place.
            rdoc.SetDataSource(ds);
            GM.ShowReport(rptViewer, rdoc);
        }

        private void frmRptKarigarAcTFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The designer turns KeyPreview on, so Escape closes the form whichever control has
            // focus.
            if (e.KeyChar == (char)Keys.Escape) imgClose_Click(sender, e);
        }

        /// <summary>
        /// Wired to both main date pickers; Enter prints rather than searches.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPrint_Click(sender, e);
            }
        }

        /// <summary>
        /// SetColor must run before CalculateTotal. That way the appended total row gets no side
        /// colours and keeps the beige row colour CalculateTotal gives it.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {

                ProcessSearch();
                SetColor();
                CalculateTotal();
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
        /// Paints every existing row's eleven left-hand cells pink (255,192,192) and its eleven
        /// right-hand cells green (192,255,192). The loops only decide how many times the same
        /// assignments repeat: each pass sets the same styles on the same named cells.
        /// </summary>
        private void SetColor()
        {


            for (int i = 0; i < grdReceiptDetail.Rows.Count; i++)
            {
                int j;
                for (j = 0; j <= 10; j++)
                {
                    // Each assignment replaces the cell's own style with one that sets only
                    // BackColor. Format and alignment are left unset on it, so the column defaults
                    // still supply them.
                    grdReceiptDetail.Rows[i].Cells["gcUdharDate"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["RecNo"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUItemName"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUGross"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcULess"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUNet"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUQty"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcURatePer"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcURate"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUdharAmount"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcUdharNarration"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(255, 192, 192) };
                }
                // After the first loop j is 11, so k starts at 12. With the designer's 35 columns,
                // the body runs 23 times, each time assigning the same green styles to the
                // right-hand cells.
                for (int k = j + 1; k < grdReceiptDetail.Columns.Count; k++)
                {
                    grdReceiptDetail.Rows[i].Cells["gcRecDate"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcRecNo"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcPayModeLabel"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcJGross"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcLess"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcNet"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcQty"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcPer"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcLabour"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcAmount"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                    grdReceiptDetail.Rows[i].Cells["gcNarration"].Style = new DataGridViewCellStyle
                    { BackColor = Color.FromArgb(192, 255, 192) };
                }
            }
        }
        /// <summary>
        /// Reads the pickers and combos, fetches the entries, and rebuilds dtCrDB one date block at
        /// a time, pairing left and right entries into shared rows. It then binds the grid to the
        /// result.
        /// </summary>
        private void ProcessSearch()
        {
           // Switches back to grid view, so a search after a print hides the report viewer.
           rptViewer.Visible = false;
                    grdReceiptDetail.Visible = true;
           if (dtpFromDate.Checked == true)
            {
                Fromdate = dtpFromDate.Value.Date;
                   }
            else
            {
                Fromdate = null;
            }

            if (dtpToDate.Checked == true)
            {
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
            }
            else
            {
                Todate = null;
            }

            if (dtpRFromDate.Checked == true)
            {
                ReturnFromdate = dtpRFromDate.Value.Date;
                }
            else
            {
                ReturnFromdate = null;
            }

            if (dtpRToDate.Checked == true)
            {
                ReturnTodate = dtpRToDate.Value.Date.AddDays(1).AddSeconds(-1); ;
            }
            else
            {
                ReturnTodate = null;
            }


            // Karigar and process ids fall back to 0 when nothing is selected. The process number
            // is sent as trimmed combo text, and the WtDecimal format is sent along with the date
            // ranges.
            DataSet ds = objACC.GetAccDetailForReportForKarigarTFormat(GV.CompanyID, Convert.ToInt32(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue),
                 Fromdate, Todate, true, WtDecimal, GV.UserID, GV.QtyUnitInAcc, ReturnFromdate, ReturnTodate, cmbProcessNo.Text.Trim(), Convert.ToInt32(cmbProcessName.SelectedIndex < 0 ? 0 : cmbProcessName.SelectedValue), 0);

            DataTable RecDt = new DataTable();
            // Distinct RecDt values, in the order they first appear in the first result table;
            // each one becomes a block of output rows. The time of day counts, so two entries on
            // the same day at different times form separate blocks.
            RecDt = new DataView(ds.Tables[0]).ToTable(true, "RecDt");

            // A new typed table on every search discards the previous result, including any total
            // row CalculateTotal added.
            DSMfgProcessWiseForPro dsCrDB = new DSMfgProcessWiseForPro();
            dtCrDB = dsCrDB.tbl_GetAccountDetailsForAccounts;

            for (int i = 0; i < RecDt.Rows.Count; i++)
            {
                DataView dv = new DataView(ds.Tables[0]);
                // DataView filter expressions take date literals between # signs in month/day/year
                // order. The pattern uses a 24-hour clock, invariant culture and fractional
                // seconds. The filter matches the exact stored value, time included.
                string str = String.Format("RecDt = #{0}#", (System.Convert.ToDateTime(RecDt.Rows[i]["RecDt"])).ToString("MM/dd/yyyy HH:mm:ss.fffffff", System.Globalization.CultureInfo.InvariantCulture));
                dv.RowFilter = str;
                // Sorting by DataType puts the "0" entries ahead of higher types. The pairing loop
                // needs this: every left-side row for the date must exist before right-side
                // entries start filling them.
                dv.Sort = "DataType";
                DataTable dtNewProcess = dv.ToTable();

                // Clone copies the schema, including any ReadOnly flags. Clearing those flags lets
                // the pairing step write right-side values into rows already added to dtFinal.
                DataTable dtFinal = dtCrDB.Clone();
                foreach (DataColumn c in dtFinal.Columns)
                {
                    c.ReadOnly = false;
                }
                // dReceiptRow counts the rows created for left entries, and dPaymentRow counts the
                // right entries placed so far. The right entry numbered n goes into row n of
                // dtFinal.
                int dPaymentRow = 0;
                int dReceiptRow = 0;
                // Example: a date with three "0" entries and two others yields three rows: rows 0
                // and 1 carry both sides, and row 2 only the left. With one "0" entry and three
                // others, row 0 carries both sides and rows 1 and 2 carry only the right.
                for (int j = 0; j < dtNewProcess.Rows.Count; j++)
                {
                    if (dtNewProcess.Rows[j]["DataType"].ToString() == "0")
                    {
                        DataRow receiptRow = dtFinal.NewRow();
                        // An empty field (DBNull turns into an empty string) becomes "0" before
                        // the date and numeric conversions, and "" for Per and Narration.
                        receiptRow["RecDt"] = Convert.ToDateTime(dtNewProcess.Rows[j]["RecDt"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecDt"]);
                        receiptRow["RecNo"] = Convert.ToString(dtNewProcess.Rows[j]["RecNo"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecNo"]);
                        receiptRow["PayModeLabel"] = Convert.ToString(dtNewProcess.Rows[j]["PayModeLabel"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayModeLabel"]);
                        receiptRow["Gross"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Gross"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Gross"]);
                        receiptRow["Net"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Net"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Net"]);
                        receiptRow["Less"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Less"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Less"]);
                        receiptRow["Qty"] = Convert.ToString(dtNewProcess.Rows[j]["Qty"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Qty"]);
                        receiptRow["Per"] = Convert.ToString(dtNewProcess.Rows[j]["Per"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Per"]);
                        receiptRow["Labour"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Labour"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Labour"]);
                        receiptRow["Amount"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Amount"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Amount"]);
                        receiptRow["Narration"] = Convert.ToString(dtNewProcess.Rows[j]["Narration"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Narration"]);
                        receiptRow["PayMode"] = Convert.ToDecimal(dtNewProcess.Rows[j]["PayMode"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayMode"]);
                        receiptRow["PRTypeID"] = Convert.ToString(dtNewProcess.Rows[j]["PRTypeID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PRTypeID"]);
                        // The left entry's id goes in RecID, which double-clicks on columns 0 to
                        // 11 read.
                        receiptRow["RecID"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RecID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecID"]);
                        receiptRow["RefType"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RefType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RefType"]);
                        receiptRow["DataType"] = Convert.ToString(dtNewProcess.Rows[j]["DataType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["DataType"]);
                        receiptRow["IsOrnament"] = Convert.ToDecimal(dtNewProcess.Rows[j]["IsOrnament"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["IsOrnament"]);

                        dtFinal.Rows.Add(receiptRow);
                        dReceiptRow++;
                    }
                    else
                    {
                        // A left-side row still has no right partner, so this entry fills that
                        // row's J columns.
                        if (dReceiptRow > dPaymentRow)
                        {
                            dtFinal.Rows[dPaymentRow]["JRecDt"] = Convert.ToDateTime(dtNewProcess.Rows[j]["RecDt"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecDt"]);
                            dtFinal.Rows[dPaymentRow]["JRecNo"] = Convert.ToString(dtNewProcess.Rows[j]["RecNo"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecNo"]);
                            dtFinal.Rows[dPaymentRow]["JPayModeLabel"] = Convert.ToString(dtNewProcess.Rows[j]["PayModeLabel"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayModeLabel"]);
                            dtFinal.Rows[dPaymentRow]["JGross"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Gross"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Gross"]);
                            dtFinal.Rows[dPaymentRow]["JNet"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Net"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Net"]);
                            dtFinal.Rows[dPaymentRow]["JLess"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Less"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Less"]);
                            dtFinal.Rows[dPaymentRow]["JQty"] = Convert.ToString(dtNewProcess.Rows[j]["Qty"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Qty"]);
                            dtFinal.Rows[dPaymentRow]["JPer"] = Convert.ToString(dtNewProcess.Rows[j]["Per"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Per"]);
                            dtFinal.Rows[dPaymentRow]["JLabour"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Labour"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Labour"]);
                            dtFinal.Rows[dPaymentRow]["JAmount"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Amount"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Amount"]);
                            dtFinal.Rows[dPaymentRow]["JNarration"] = Convert.ToString(dtNewProcess.Rows[j]["Narration"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Narration"]);
                            // PayMode, DataType and IsOrnament are single columns shared by both
                            // sides, so the right entry's values overwrite the left entry's here.
                            // Its RefType and PRTypeID go to JRefType and JPRTypeID, so the
                            // double-click dispatch opens each half by its own type.
                            dtFinal.Rows[dPaymentRow]["PayMode"] = Convert.ToDecimal(dtNewProcess.Rows[j]["PayMode"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayMode"]);
                            dtFinal.Rows[dPaymentRow]["JPRTypeID"] = Convert.ToString(dtNewProcess.Rows[j]["PRTypeID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PRTypeID"]);
                            // The right entry keeps its own id in JRecID, which double-clicks on
                            // columns past index 11 read.
                            dtFinal.Rows[dPaymentRow]["JRecID"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RecID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecID"]);
                            dtFinal.Rows[dPaymentRow]["JRefType"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RefType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RefType"]);
                            dtFinal.Rows[dPaymentRow]["DataType"] = Convert.ToString(dtNewProcess.Rows[j]["DataType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["DataType"]);
                            dtFinal.Rows[dPaymentRow]["IsOrnament"] = Convert.ToDecimal(dtNewProcess.Rows[j]["IsOrnament"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["IsOrnament"]);
                        }
                        else
                        {
                            // More right entries than left ones: a new row is added with only the
                            // J columns and the shared columns filled.
                            DataRow paymentRow = dtFinal.NewRow();
                            paymentRow["JRecDt"] = Convert.ToDateTime(dtNewProcess.Rows[j]["RecDt"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecDt"]);
                            paymentRow["JRecNo"] = Convert.ToString(dtNewProcess.Rows[j]["RecNo"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecNo"]);
                            paymentRow["JPayModeLabel"] = Convert.ToString(dtNewProcess.Rows[j]["PayModeLabel"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayModeLabel"]);
                            paymentRow["JGross"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Gross"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Gross"]);
                            paymentRow["JNet"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Net"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Net"]);
                            paymentRow["JLess"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Less"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Less"]);
                            paymentRow["JQty"] = Convert.ToString(dtNewProcess.Rows[j]["Qty"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Qty"]);
                            paymentRow["JPer"] = Convert.ToString(dtNewProcess.Rows[j]["Per"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Per"]);
                            paymentRow["JLabour"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Labour"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Labour"]);
                            paymentRow["JAmount"] = Convert.ToDecimal(dtNewProcess.Rows[j]["Amount"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["Amount"]);
                            paymentRow["JNarration"] = Convert.ToString(dtNewProcess.Rows[j]["Narration"].ToString() == "" ? "" : dtNewProcess.Rows[j]["Narration"]);
                            paymentRow["PayMode"] = Convert.ToDecimal(dtNewProcess.Rows[j]["PayMode"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PayMode"]);
                            paymentRow["JPRTypeID"] = Convert.ToString(dtNewProcess.Rows[j]["PRTypeID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["PRTypeID"]);
                            paymentRow["JRecID"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RecID"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RecID"]);
                            paymentRow["JRefType"] = Convert.ToDecimal(dtNewProcess.Rows[j]["RefType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["RefType"]);
                            paymentRow["DataType"] = Convert.ToString(dtNewProcess.Rows[j]["DataType"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["DataType"]);
                            paymentRow["IsOrnament"] = Convert.ToDecimal(dtNewProcess.Rows[j]["IsOrnament"].ToString() == "" ? "0" : dtNewProcess.Rows[j]["IsOrnament"]);

                            dtFinal.Rows.Add(paymentRow);
                        }
                        // Counts every right entry, whether it filled an existing row or created a
                        // new one, so the next entry targets the next row.
                        dPaymentRow++;
                    }
                }
                // Each date block is appended to dtCrDB in date order. AcceptChanges then marks
                // the merged rows as unchanged.
                dtCrDB.Merge(dtFinal);
                dtCrDB.AcceptChanges();

            }

            // Rate formats are reapplied after every search with GV.RateDigit, on top of whatever
            // Decimals set.
            grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
            grdReceiptDetail.Columns["gcURate"].DefaultCellStyle.Format = GV.RateDigit;
            grdReceiptDetail.DataSource = dtCrDB;
        }
        /// <summary>
        /// Sums each numeric column on both sides across all grid rows, then appends the sums as
        /// one extra dtCrDB row labelled "     Total:". Rates are summed like weights, so the total
        /// row shows a sum of rates, not an average. Example: left Gross values 10.5 and 4.25 give
        /// 14.75 in the total row's Gross.
        /// </summary>
        private void CalculateTotal()
        {
            // With no rows nothing is added, so an empty search shows an empty grid without a
            // total row. The designer disables user-added rows, so Rows.Count holds only bound
            // data rows.
            if (grdReceiptDetail.Rows.Count > 0)
            {
                Decimal UGross = 0;
                Decimal ULess = 0;
                Decimal UNet = 0;
                Decimal UQty = 0;
                Decimal Rate = 0;
                Decimal Amount = 0;
                Decimal JGross = 0;
                Decimal JLess = 0;
                Decimal JNet = 0;
                Decimal JQty = 0;
                Decimal JRate = 0;
                Decimal JAmount = 0;
                for (int i = 0; i <= grdReceiptDetail.Rows.Count - 1; i++)
                {
                    // Blank cells count as zero in every running sum.
                    UGross = UGross + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcUGross"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcUGross"].Value);
                    ULess = ULess + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcULess"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcULess"].Value);
                    UNet = UNet + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcUNet"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcUNet"].Value);
                    UQty = UQty + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcUQty"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcUQty"].Value);
                    Rate = Rate + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcURate"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcURate"].Value);
                    Amount = Amount + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcUdharAmount"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcUdharAmount"].Value);
                    JGross = JGross + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcJGross"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcJGross"].Value);
                    JLess = JLess + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcLess"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcLess"].Value);
                    JNet = JNet + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcNet"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcNet"].Value);
                    JQty = JQty + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcQty"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcQty"].Value);
                    JRate = JRate + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcLabour"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcLabour"].Value);
                    JAmount = JAmount + Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcAmount"].Value.ToString() == "" ? "0" : grdReceiptDetail.Rows[i].Cells["gcAmount"].Value);
                }

                // Only the two labels and the sum columns are filled; the dates, numbers and ids
                // on this row stay null.
                DataRow drow = dtCrDB.NewRow();
                drow["PayModeLabel"] = "     Total:";
                drow["Gross"] = UGross;
                drow["Less"] = ULess;
                drow["Net"] = UNet;
                drow["Qty"] = UQty;
                drow["Labour"] = Rate;
                drow["Amount"] = Amount;

                drow["JPayModeLabel"] = "     Total:";
                drow["JGross"] = JGross;
                drow["JLess"] = JLess;
                drow["JNet"] = JNet;
                drow["JQty"] = JQty;
                drow["JLabour"] = JRate;
                drow["JAmount"] = JAmount;

                dtCrDB.Rows.Add(drow);
                // Rebinding to the same table makes the grid show the new last row before it is
                // coloured below.
                grdReceiptDetail.DataSource = dtCrDB;

                // The new row is last, so Rows.Count - 1 addresses it. Its colour matches the
                // column-header background set in the designer.
                grdReceiptDetail.Rows[grdReceiptDetail.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                grdReceiptDetail.Refresh();
            }
        }

        #endregion
        /// <summary>
        /// Works out which record the clicked cell belongs to, then dispatches on that side's RefType
        /// to open an editor form, or a report form when the print column was clicked. Every form
        /// opens modally, and any exception is shown in a message box. The header and the total row
        /// open nothing.
        /// </summary>
        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex == grdReceiptDetail.Rows.Count - 1) return;
            try
            {
                long MainID = 0;
                // The clicked side's RefType and PRTypeID columns: J for the right side.
                string Side = "";
                // Columns past index 11 (the gcB spacer) belong to the right side, so their id
                // comes from gcJRecID; indexes 0 to 11 use gcRecID. ColumnIndex follows designer
                // order, so a user reordering columns on screen does not change which side is
                // chosen.
                if (e.ColumnIndex > 11)
                {
                    MainID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcJRecID"].Value);
                    Side = "J";
                }
                else
                {
                    MainID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcRecID"].Value);
                }
                DataRowView ClickedRow = (DataRowView)grdReceiptDetail.CurrentRow.DataBoundItem;

                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // Any exception from this column lookup is ignored, and IsPrint keeps its
                    // previous value.
                    rowIndex = e.RowIndex;
                    if (grdReceiptDetail.Columns[e.ColumnIndex].Name == "gcRDPrint")
                        IsPrint = true;
                }
                catch (Exception ex)
                {

                }
                // The first branch whose value matches RefType wins. If an Account value and a
                // ChkType value are equal, this chain's order decides which form opens. A RefType
                // matched by no branch does nothing.
                byte ClickedRefType = Convert.ToByte(ClickedRow[Side + "RefType"]);
                if (ClickedRefType == (byte)Account.Payment)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt FormNewRpt = new frmRptPaymentReceipt();
                        FormNewRpt.RecID = MainID;
                        FormNewRpt.PRType = (byte)Account.Payment;
                        FormNewRpt.ShowOnlyReport = true;
                        // The customer record for AccID must return at least one row; its PrintBal
                        // value decides whether the closing balance prints.
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.IsPrintClosingBalance = Convert.ToBoolean(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // With GV.IsCombinePaymentReceipt set, frmReceipt opens without PRType.
                        // Otherwise PRType tells it to open as a payment.
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            frmReceipt frm = new frmReceipt();

                            frm.OntheFly = true;
                            // Delete mode turns OntheFly off and OntheFlyDelete on, and captions
                            // the editor with "Rec No. " plus the gcRecNo cell. The same pattern,
                            // with a different caption prefix, repeats in every editor branch
                            // below.
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.PRType = (byte)Account.Payment;
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else if (ClickedRefType == (byte)Account.Receipt)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptPaymentReceipt FormNewRpt = new frmRptPaymentReceipt();
                        // For right-side columns this reads gcJRecID again, which gives the same
                        // value MainID already holds.
                        if (e.ColumnIndex > 11)
                        {
                            FormNewRpt.RecID = Convert.ToInt64(grdReceiptDetail.CurrentRow.Cells["gcJRecID"].Value);
                        }
                        else
                        {
                            FormNewRpt.RecID = MainID;
                        }
                        // The receipt report differs from the payment one only in PRType.
                        FormNewRpt.PRType = (byte)Account.Receipt;
                        FormNewRpt.ShowOnlyReport = true;
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.IsPrintClosingBalance = Convert.ToBoolean(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (GV.IsCombinePaymentReceipt == true)
                        {
                            frmReceipt frm = new frmReceipt();

                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {
                            frmReceipt frm = new frmReceipt();
                            frm.PRType = (byte)Account.Receipt;
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.RecNo = "Rec No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else if (ClickedRefType == (byte)Account.Purchase)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill FormNewRpt = new frmRptBill();
                        // The bill report gets the document kind as text: Purchase Estimate here,
                        // and Sales Estimate, Sales Return and Purchase Return in the branches
                        // below. PrintClosingBal takes PrintBal as an integer rather than a bool.
                        FormNewRpt.BillType = Convert.ToString("Purchase Estimate");
                        FormNewRpt.BillID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.PrintClosingBal = Convert.ToInt32(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        // BillType is passed as the literal 21; the sales, sales-return and
                        // purchase-return branches pass 25, 26 and 22.
                        frm.BillType = 21;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Pur No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)Account.Sales)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill FormNewRpt = new frmRptBill();
                        FormNewRpt.BillType = Convert.ToString("Sales Estimate");
                        FormNewRpt.BillID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.PrintClosingBal = Convert.ToInt32(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = 25;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }

                else if (ClickedRefType == (byte)Account.StockToKarigar)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting FormNewRpt = new frmRptCasting();
                        // Casting report and editor both receive the PurchaseSaleType value
                        // matching the RefType that selected this branch. OnTheFlyFromBill is set
                        // to false.
                        FormNewRpt.CastingType = (byte)PurchaseSaleType.StockToKarigar;
                        FormNewRpt.CastID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.OnTheFlyFromBill = false;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte)PurchaseSaleType.StockToKarigar;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)Account.StockFromKarigar)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptCasting FormNewRpt = new frmRptCasting();
                        FormNewRpt.CastingType = (byte)PurchaseSaleType.StockFromKarigar;
                        FormNewRpt.CastID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.OnTheFlyFromBill = false;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmCasting frm = new frmCasting();
                        frm.CastingType = (byte)PurchaseSaleType.StockFromKarigar;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.CastNo = "Casting No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)Account.KarigarIssue)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR FormNewRpt = new frmRptKarigarIR();
                        FormNewRpt.KarigarIRID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        // Karigar issue and receive reports always print the closing balance,
                        // without consulting the customer record.
                        FormNewRpt.IsPrintClosingBalance = true;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        // PRTypeID picks the editor: 1 opens frmKarigarIR with KarigarIRTypeID 1,
                        // 2 opens it with KarigarIRTypeID 0, and any other value opens
                        // frmKarigarIRCombine.
                        if (Convert.ToInt32(ClickedRow[Side + "PRTypeID"].ToString()) == 1)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 1;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else if (Convert.ToInt32(ClickedRow[Side + "PRTypeID"].ToString()) == 2)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else 
                        {
                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                }
                else if (ClickedRefType == (byte)Account.KarigarReceive)
                {
                    // Same report and the same PRTypeID-based editor choice as the issue branch
                    // above.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptKarigarIR FormNewRpt = new frmRptKarigarIR();
                        FormNewRpt.KarigarIRID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.IsPrintClosingBalance = true;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        if (Convert.ToInt32(ClickedRow[Side + "PRTypeID"].ToString()) == 1)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 1;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else if (Convert.ToInt32(ClickedRow[Side + "PRTypeID"].ToString()) == 2)
                        {
                            frmKarigarIR frm = new frmKarigarIR();
                            frm.OntheFly = true;
                            frm.KarigarIRTypeID = 0;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                        else
                        {

                            frmKarigarIRCombine frm = new frmKarigarIRCombine();
                            frm.OntheFly = true;
                            if (IsDelete == true)
                            {
                                frm.OntheFly = false;
                                IsDelete = false;
                                frm.KarigarIRNo = "KarIR No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();

                        }
                    }
                }
                else if (ClickedRefType == (byte)ChkType.Mfg_Melting)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptMelting FormNewRpt = new frmRptMelting();
                        FormNewRpt.LotID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.IsPrintClosingBalance = true;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmMelting frm = new frmMelting();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.LotNo = "Lot No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)ChkType.Mfg_Vibratore)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptVibratore FormNewRpt = new frmRptVibratore();
                        FormNewRpt.VibratoreID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.IsPrintClosingBalance = true;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Lot No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }

                }
                else if (ClickedRefType == (byte)ChkType.Mfg_Mel_Vib)
                {
                    // Uses the same report and editor as the Mfg_Vibratore branch; only the delete
                    // caption prefix differs.
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptVibratore FormNewRpt = new frmRptVibratore();
                        FormNewRpt.VibratoreID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        FormNewRpt.IsPrintClosingBalance = true;
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmVibrator frm = new frmVibrator();
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.VibratorNo = "Vibratore No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }

                }
                else if (ClickedRefType == (byte)Account.SalesReturn)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill FormNewRpt = new frmRptBill();
                        FormNewRpt.BillType = Convert.ToString("Sales Return");
                        FormNewRpt.BillID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.PrintClosingBal = Convert.ToInt32(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = 26;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill Ret No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)Account.PurchaseReturn)
                {
                    if (IsPrint)
                    {
                        IsPrint = false;
                        this.Cursor = Cursors.WaitCursor;
                        frmRptBill FormNewRpt = new frmRptBill();
                        FormNewRpt.BillType = Convert.ToString("Purchase Return");
                        FormNewRpt.BillID = MainID;
                        FormNewRpt.ShowOnlyReport = true;
                        DataSet dtCust = new Customer().getCustomerByID(AccID, GV.CompanyID, GV.ParentCompID);
                        FormNewRpt.PrintClosingBal = Convert.ToInt32(dtCust.Tables[0].Rows[0]["PrintBal"]);
                        FormNewRpt.ShowDialog();
                        FormNewRpt.Dispose();
                        this.Cursor = Cursors.Arrow;
                    }
                    else
                    {
                        frmBill frm = new frmBill();
                        frm.BillType = 22;
                        frm.OntheFly = true;
                        if (IsDelete == true)
                        {
                            frm.OntheFly = false;
                            IsDelete = false;
                            frm.BillNo = "Bill No. " + grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                            frm.OntheFlyDelete = true;
                        }
                        frm.ID = MainID;
                        frm.ShowDialog();
                        frm.Dispose();
                    }
                }
                else if (ClickedRefType == (byte)Account.Journal &&
                    Convert.ToByte(ClickedRow[Side + "PRTypeID"]) != 0)
                {
                    // Journal rows open frmCustomer2 only when PRTypeID is non-zero. They have no
                    // print path, so a journal row with PRTypeID 0 opens nothing.
                    frmCustomer2 frm = new frmCustomer2();
                    frm.OnTheFly = true;
                    frm.ID = MainID;
                    frm.ShowDialog();
                    frm.Dispose();
                }

                else if (ClickedRefType == (byte)Account.ProcessReceive)
                {
                    
                    // The process type is not in the grid row, so the process master is loaded by
                    // MainID. Its first row supplies ProcessTypeID, RefID and Status, so a process
                    // missing from the master fails here and the error is shown.
                    DataSet ds = new DataSet();
                    ProcessNew objNewProcess = new ProcessNew();

                    ds = objNewProcess.GetProcessNewByID(MainID, false);

                    DataTable dtMaster = ds.Tables[0];

                    int ProcTypeID = Convert.ToInt32(dtMaster.Rows[0]["ProcessTypeID"].ToString());
                    long refID = Convert.ToInt32(dtMaster.Rows[0]["RefID"].ToString());

                    // Gold_Melting opens frmAdvMelting, Gold_Vibratore opens frmVibratorProcess,
                    // and Gold_Fitting or any other type opens frmProcessNew. Only the
                    // Gold_Fitting print passes RefID to frmRptNewProcess.
                    if (ProcTypeID == (byte)ProcessType.Gold_Melting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess FormNewRpt = new frmRptNewProcess();
                            FormNewRpt.ProcessID = MainID;
                            FormNewRpt.ShowOnlyReport = true;
                            FormNewRpt.IsPrintClosingBalance = true;
                            FormNewRpt.ShowDialog();
                            FormNewRpt.Dispose();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int ProcessStatus = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmAdvMelting frm = new frmAdvMelting();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcTypeID;
                            frm.StatusID = ProcessStatus;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                // ProcessNo gets the bare gcRecNo text with no prefix, unlike the
                                // captions in the other editor branches.
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else if (ProcTypeID == (byte)ProcessType.Gold_Fitting)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess FormNewRpt = new frmRptNewProcess();
                            FormNewRpt.ProcessID = MainID;
                            FormNewRpt.RefID = refID;
                            FormNewRpt.ShowOnlyReport = true;
                            FormNewRpt.IsPrintClosingBalance = true;
                            FormNewRpt.ShowDialog();
                            FormNewRpt.Dispose();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int ProcessStatus = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcTypeID;
                            frm.StatusID = ProcessStatus;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else if (ProcTypeID == (byte)ProcessType.Gold_Vibratore)
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess FormNewRpt = new frmRptNewProcess();
                            FormNewRpt.ProcessID = MainID;
                            FormNewRpt.ShowOnlyReport = true;
                            FormNewRpt.IsPrintClosingBalance = true;
                            FormNewRpt.ShowDialog();
                            FormNewRpt.Dispose();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int ProcessStatus = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmVibratorProcess frm = new frmVibratorProcess();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcTypeID;
                            frm.StatusID = ProcessStatus;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
                        }
                    }
                    else
                    {
                        if (IsPrint)
                        {
                            IsPrint = false;
                            this.Cursor = Cursors.WaitCursor;
                            frmRptNewProcess FormNewRpt = new frmRptNewProcess();
                            FormNewRpt.ProcessID = MainID;
                            FormNewRpt.ShowOnlyReport = true;
                            FormNewRpt.IsPrintClosingBalance = true;
                            FormNewRpt.ShowDialog();
                            FormNewRpt.Dispose();
                            this.Cursor = Cursors.Arrow;
                        }
                        else
                        {
                            int ProcessStatus = Convert.ToInt32(dtMaster.Rows[0]["Status"].ToString());
                            frmProcessNew frm = new frmProcessNew();
                            frm.OnTheFly = true;
                            frm.ProcessTypeID = ProcTypeID;
                            frm.StatusID = ProcessStatus;
                            if (IsDelete == true)
                            {
                                frm.OnTheFly = false;
                                IsDelete = false;
                                frm.ProcessNo = grdReceiptDetail.CurrentRow.Cells["gcRecNo"].Value.ToString();
                                frm.OntheFlyDelete = true;
                            }
                            frm.ID = MainID;
                            frm.ShowDialog();
                            frm.Dispose();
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
                // Reset here as well as in each print branch, so the cursor returns to normal even
                // after an exception or a branch that opens nothing.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void txtDiaRate_Leave(object sender, EventArgs e)
        {
        }

        private void cmbProcessNo_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void cmbKarigar_KeyUp(object sender, KeyEventArgs e)
        {
            // Same autocomplete rule as ComboSearch_KeyUp, wired directly to the karigar combo.
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbProcessName_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E act on the Crystal viewer even while the grid is showing. Alt+P
        /// reveals the summary panel; its test is the else of the Ctrl+E test, so it is checked
        /// whenever Ctrl+E is not pressed.
        /// </summary>
        private void frmRptKarigarAcTFormat_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptViewer.PrintReport();

            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptViewer.ExportReport();
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                pnlRegister.Visible = true;
            }
        }

        private void cmbLotNo_KeyUp(object sender, KeyEventArgs e)
        {
            // Unlike the other combos, autocomplete here also depends on GV.AutoFillItem.
            if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            // Enter (13) passes through unchecked. With GV.IsMg set, input is limited to numbers
            // with three decimals; otherwise to integers. A control named txtKasarNet gets an
            // extra true flag in both cases.
            if (e.KeyChar != 13)
            {
                if (GV.IsMg)
                {
                    if (((TextBox)sender).Name == "txtKasarNet")
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
                    else
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    if (((TextBox)sender).Name == "txtKasarNet")
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                    else
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void txtWtPerQty_Leave(object sender, EventArgs e)
        {

        }

        private void txtCostAmount_TextChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void txtWtPerQty_TextChanged(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void txtWtPerQty_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void label6_Click_1(object sender, EventArgs e)
        {

        }

        private void txtStockValuePerQty_TextChanged(object sender, EventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void txtTotalQty_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnMeltingIssue_Click(object sender, EventArgs e)
        {
            // Opens the stock-to-process form preset with the selected process and karigar ids,
            // using 0 when nothing is selected. After the modal form closes, it re-runs Search so
            // the grid reflects any new entry.
            frmStockToProcess frm = new frmStockToProcess();
            frm.OntheFlyAdd = true;
            frm.OntheFlyProcessID = Convert.ToInt64(cmbProcessName.SelectedIndex < 0 ? 0 : cmbProcessName.SelectedValue);
            frm.OntheFlyCustID = Convert.ToInt64(cmbKarigar.SelectedIndex < 0 ? 0 : cmbKarigar.SelectedValue);
            frm.ShowDialog();
            frm.Dispose();
            btnSearch_Click(null, null);
        }

        private void btnReCalc_Click(object sender, EventArgs e)
        {

        }

        private void imgMetalInProcess_Click(object sender, EventArgs e)
        {
            // Hides the multiple-labour panel; nothing else changes.
            pnlMulLabour.Visible = false;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Hides the summary panel that Alt+P shows.
            pnlRegister.Visible = false;
        }

        /// <summary>
        /// Builds one character per item in chkSummary, '1' when ticked and '0' otherwise, and
        /// stores it in the static SummaryString. Example: three items with the first and third
        /// ticked give "101".
        /// </summary>
        private void btnProcessPnlSave_Click(object sender, EventArgs e)
        {
                CompanySetting objCmpSetting = new CompanySetting();
                string str = "";
                for (int i = 0; i < chkSummary.Items.Count; i++)
                {
                    if (chkSummary.GetItemCheckState(i) == CheckState.Checked)
                    {
                        str = str + "1";
                    }
                    else
                    {
                        str = str + "0";
                    }
                }
                // When the list is hidden, the previous pattern is kept instead of one built from
                // items the user cannot see.
                if (chkSummary.Visible == false)
                {
                    str = SummaryString;
                }
                SummaryString = str;

                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                pnlRegister.Visible = false;
                // Re-ticks items from the pattern; it never unticks any. The pattern must have at
                // least as many characters as the list has items.
                for (int i = 0; i < chkSummary.Items.Count; i++)
                {
                    if (str[i] == '1')
                        chkSummary.SetItemChecked(i, true);
                }
        }
    }
}
