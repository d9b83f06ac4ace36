/*
 * Lists process-wise item stock for a chosen worker, lot, process number and date range, and can
 * print that list or recalculate a lot's costing. On load the form checks the user's rights, fills
 * the filter combos and sets a default one-month range. btnSearch_Click then gets the data from
 * ProcessNew, binds its first table to grdProcess and keeps it in dtSearch. dtSearch is the shared
 * state: CalculateTotal appends a footer row to it, and PrintReport removes its last row and gives
 * the table to a Crystal report. The grid and the Crystal viewer take turns: search shows the grid
 * and print shows the viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio
{
    public partial class frmRptProcessWiseItemStockReport : Form
    {
        public frmRptProcessWiseItemStockReport()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptViewer, null); };
        }

        /// <summary>
        /// Number format handed to the report's WtDecimal formula: "0" by default, or "0.000" once
        /// SetWtDecimals sees GV.IsMg.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// A caller sets this and LotID before the form loads; the load handler then searches that
        /// lot at once and hides the filter controls.
        /// </summary>
        public bool OnTheFly = false;
        public long LotID = 0;
        /// <summary>
        /// Used only as the report's LotNo formula text; the lot filter itself comes from cmbLotNo.
        /// </summary>
        public string LotNo = "";
        /// <summary>
        /// Holds the last search result, and the grid stays bound to it, so a row added or removed
        /// here also changes the grid. It is null until a search has run.
        /// </summary>
        public DataTable dtSearch;

        #region Form Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmRptProcessWiseItemStockReportMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Takes one character of the rights string at position 175 and closes the form
                // before any setup unless element 3 of the rights it expands to is true.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(175, 1))[3])
                {
                    this.Close();
                    return;
                }

                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Process Wise Item Stock Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 176), GV.LanguageID);
                // The combos must be filled first, because the OnTheFly branch below selects a lot
                // by its ID.
                FillCombo();
                // Index 0 is "Voucher Date"; this index is passed to the query as the date-filter
                // choice.
                cmbDateFilterOn.SelectedIndex = 0;
                SetWtDecimals();
                pnlMain.Top = imgTitle.Bottom + 10;
                pnlMain.Height = pnlMain.Height + 20;
                dtpToDate.Value = System.DateTime.Now.Date;
                dtpFromDate.Value = System.DateTime.Now.AddMonths(-1).Date;
                // A fresh instance gives the designer width. This borderless form is 1360 wide, so
                // the panel becomes 1340.
                using (frmRptProcessWiseItemStockReport sizeForm = new frmRptProcessWiseItemStockReport()) { pnlMain.Width = sizeForm.Width - 20; }
                // The viewer stays hidden until Print swaps it in for the grid.
                rptViewer.Visible = false;
                rptViewer.Height = rptViewer.Height + 70;
                grdProcess.Height = grdProcess.Height + 70;
                if (OnTheFly == true)
                {
                    // Moves the start date 20 years back, so the date range does not hide any of
                    // the lot's records.
                    dtpFromDate.Value = System.DateTime.Now.AddYears(-20).Date;
                    pnlDetail.Height = 40;
                    // Must come before the search, which reads cmbLotNo.SelectedValue to get the
                    // lot ID.
                    cmbLotNo.SelectedValue = LotID;
                    btnSearch_Click(null, null);
                    btnPrint.Visible = true;
                    btnPrint.Top = 1;
                    grdProcess.Top = rptViewer.Top = pnlDetail.Bottom;
                    grdProcess.Height = rptViewer.Height + 30;
                    cmbProcessNo.Visible = false;
                    btnSearch.Visible = false;
                    lblProcessNo.Visible = false;
                    lblLotNo.Visible = false;
                    cmbLotNo.Visible = false;
                    lblFromDate.Visible = false;
                    lblKarigar.Visible = false;
                    dtpFromDate.Visible = false;
                    cmbKarigar.Visible = false;
                    lblToDate.Visible = false;
                    dtpToDate.Visible = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is let through unchecked; every other key goes to the integer-only filter.
            if (e.KeyChar != (char)System.Windows.Forms.Keys.Return) NumChecking.HandleKeyPressForInteger(e);
        }

        private void SetWtDecimals()
        {
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
        }

        private void FillCombo()
        {


            LotSeries objLotSeries = new LotSeries();
            // Lots show LotNo and carry LotID as the value that the search and recalculation
            // convert to long.
            ComboUtils.FillComboBox(cmbLotNo, objLotSeries.GetProcessLotList(GV.CompanyID, 0, 2), true, "LotNo", "LotID");
            Customer objCustomer = new Customer();
            DataTable dtKarigarList = objCustomer.GetKarigarList(GV.CompanyID, 44, GV.UserID, "", GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc, GV.ParentCompID, false);
            ComboUtils.FillComboBox(cmbKarigar, dtKarigarList.Copy(), true, "CustName", "CustID");
            ProcessNew objProcessNew = new ProcessNew();
            ComboUtils.FillComboBox(cmbProcessNo, objProcessNew.GetProcessList(0, GV.CompanyID), true, "ProcessNo", "ProcessID");
            ComboUtils.FillComboBox(cmbFinishedItem, GM.GetItemListByCatIDs(1, "1", GV.IsMg ? "91" : "91", -1), true, "ItemName", "ItemID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Leaving a combo whose typed text matches no list entry warns the user and puts focus
            // back on it.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                pnlCosting.Visible = false;
                grdProcess.Visible = false;
                rptViewer.Visible = true;
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        private void PrintReport()
        {
            // An empty result only shows a warning, and no report is built.
            if (dtSearch == null || dtSearch.Rows.Count <= 0) { MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning); return; }
            // Removes the last row of dtSearch when it is the TOTAL row that CalculateTotal
            // appends. The removal happens on the shared table, so the bound grid loses that row as
            // well.
            if (Convert.ToString(dtSearch.Rows[dtSearch.Rows.Count - 1]["Karigar"]) == "TOTAL :")
                dtSearch.Rows.RemoveAt(dtSearch.Rows.Count - 1);
            rptMfgProcessWise rpt = new rptMfgProcessWise();
            rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Crystal formula text is an expression, so each value is wrapped in single quotes to
            // make a string literal; a WtDecimal of 0.000 becomes '0.000'.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "''";
            rpt.DataDefinition.FormulaFields["LotNo"].Text = "'" + LotNo + "'";
            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            rpt.SetDataSource(dtSearch);
            GM.ShowReport(rptViewer, rpt);
        }

        private void frmRptProcessWiseItemStockReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape key. KeyPreview on the form lets it see the key whichever control
            // has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Return)
            {
                // Both date pickers use this handler, so Enter in either one prints instead of
                // searching.
                btnPrint_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptViewer.Visible = false;
                grdProcess.Visible = true;

                ProcessNew objMfgProcessMgmt = new ProcessNew();
                // Process and worker are matched by their trimmed text, the lot by its ID, with 0
                // when no lot is selected. The last argument is the date-filter index.
                DataSet ds = objMfgProcessMgmt.GetProcessWiseItemStockReport(cmbProcessNo.Text.Trim(), cmbKarigar.Text.Trim(),
                                                    Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue),
                                                    dtpFromDate.Value, dtpToDate.Value, GV.LanguageID, GV.CompanyID, GV.UserID, cmbDateFilterOn.SelectedIndex);
                dtSearch = ds.Tables[0];
                grdProcess.DataSource = dtSearch;
                rptView.Height = 535;
                grdProcess.Height = 535;

                pnlCosting.Visible = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { this.Cursor = Cursors.Arrow; }
        }

        /// <summary>
        /// Sums the listed columns over every grid row, then appends one row labelled "TOTAL :" to
        /// dtSearch and shades it. Each cell is added with its decimals, so 2.4 and 3.5 add up to
        /// 5.9.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdProcess.Rows.Count > 0)
            {
                decimal dcIssueWt = 0, dcIssuePcs = 0, dcReturnWt = 0, dcReturnPcs = 0, dcExRet = 0, dcExRetPc = 0, dcScrap = 0, dcLoss = 0, dcKasar = 0, dcLabor = 0, dcCost = 0;
                for (int iRowIndex = 0; iRowIndex <= grdProcess.Rows.Count - 1; iRowIndex++)
                {
                    dcIssueWt = dcIssueWt + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcIssueWt"].Value);
                    dcIssuePcs = dcIssuePcs + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcIssuePcs"].Value);
                    dcReturnWt = dcReturnWt + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcReturnWt"].Value);
                    dcReturnPcs = dcReturnPcs + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcReturnPcs"].Value);
                    dcExRet = dcExRet + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcExRet"].Value);
                    dcExRetPc = dcExRetPc + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["ExRetPc"].Value);
                    dcScrap = dcScrap + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcScrap"].Value);
                    dcLoss = dcLoss + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcLoss"].Value);
                    dcKasar = dcKasar + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcKasar"].Value);
                    dcLabor = dcLabor + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcLabor"].Value);
                    dcCost = dcCost + Convert.ToDecimal(grdProcess.Rows[iRowIndex].Cells["gcCost"].Value);
                }

                DataRow drFoot = dtSearch.NewRow();
                drFoot["ProcessNo"] = "";
                // The footer has no process date of its own, so this column gets the current time.
                drFoot["ProcessDate"] = System.DateTime.Now;
                drFoot["Karigar"] = "TOTAL :";
                drFoot["IssueWt"] = dcIssueWt;
                drFoot["IssuePcs"] = dcIssuePcs;
                drFoot["ReturnWt"] = dcReturnWt;
                drFoot["ReturnPcs"] = dcReturnPcs;
                drFoot["ExRet"] = dcExRet;
                drFoot["ExRetPc"] = dcExRetPc;
                drFoot["Scrap"] = dcScrap;
                drFoot["Loss"] = dcLoss;
                drFoot["Kasar"] = dcKasar;
                drFoot["Labor"] = dcLabor;
                drFoot["Cost"] = dcCost;
                dtSearch.Rows.Add(drFoot);
                // Binding again makes the new footer show as the grid's last row, which the next
                // line colours.
                grdProcess.DataSource = dtSearch;
                grdProcess.Rows[grdProcess.Rows.Count - 1].DefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(210, 205, 188);
                grdProcess.Refresh();
            }
        }


        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void txtDiaRate_Leave(object sender, EventArgs e)
        {
            // Leaving this box refreshes the totals, which appends another footer row.
            CalculateTotal();
        }

        private void frmRptProcessWiseItemStockReport_KeyDown(object sender, KeyEventArgs e)
        {

            // Ctrl+P prints and Ctrl+E exports whatever the Crystal viewer currently holds; both
            // work only after Print has loaded a report.
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptViewer.PrintReport();
            }
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptViewer.ExportReport();
            }
        }

        private void btnReCalc_Click(object sender, EventArgs e)
        {
            // Recalculation needs a lot picked from the list; without one it stops here.
            if (cmbLotNo.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Lot No From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The confirmation defaults to No (Button2), so pressing Enter does not start the slow
            // recalculation.
            if (MessageBox.Show("Note:- If you have modified price or quantity of any previous purchase bill, then only recalculation is required. If you will proceed further, you have to wait for some time. Are you sure, you want to Recalculate?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ProcessNew objMfgProcessMgmt = new ProcessNew();
                objMfgProcessMgmt.ReCalculateCosting(Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue));
                MessageBox.Show("Costing Updated", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Runs the search again, so the grid shows the costs just written for the lot.
                btnSearch_Click(null, null);
            }
        }

        #endregion
    }
}
