/*
 * Shows a lot summary for a date range and an optional lot, first in a grid and then as a Crystal
 * report, after a user-rights check at load. Load lays out the form, fills the lot combo, sets the
 * weight formats and defaults the range to the past month. Search loads rows from BLL.ProcessNew
 * into dtSearch and binds them to grdLot. Print feeds the same dtSearch to an rptMfgLotWise shown
 * in rptView, so Search must run first. grdLot and rptView occupy one spot, and each action shows
 * one of them and hides the other.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BLL = FentaNia.BLL;
using FentaNiaLib.Utilities;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMfgLotWise : Form
    {
        #region Members & Properties
        /// <summary>
        /// Holds the rows from the latest search and is shared by the grid binding and PrintReport;
        /// it is null until Search has run.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Number format for weight cells and for the report's WtDecimal formula; it stays "0"
        /// (whole numbers) unless SetWtDecimals changes it.
        /// </summary>
        String WtDecimal = "0";
        DateTime dtSearchFromDate, dtSearchToDate;

        #endregion Members & Properties

        #region Initialization
        public frmRptMfgLotWise()
        {
            InitializeComponent();
        }
        #endregion Initialization

        #region Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Events

        #region Methods
        private void frmRptMfgLotWiseMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The flag is the character at index 181 of GV.UserRights; if element 3 of the
                // array returned for it is false, the form closes before any layout or data work.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(181, 1))[3])
                {
                    Close();
                }
                else
                {
                    Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                    Top = 0;
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FormBgSettings.SetBg(this, "Lot Summary Report", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 182), GV.LanguageID);
                    // FillCombo and SetWtDecimals run here, after InitializeComponent has built
                    // cmbLotNo and the grid columns they use.
                    FillCombo();
                    SetWtDecimals();
                    pnlMain.Top = imgTitle.Bottom + 10;
                    // The default range runs from one month back to today, both at midnight.
                    dtpToDate.Value = DateTime.Now.Date;
                    dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;
                    // grdLot and rptView get the same left, top and size so they stack in one
                    // place. If pnlMain starts at the designer's 551, its height becomes 578 and
                    // both get 578 − 73 − 15 = 490.
                    grdLot.Left = rptView.Left = pnlMain.Left;
                    pnlMain.Height += 27;
                    pnlMain.Width = new frmRptMfgLotWise().Width - 20;
                    grdLot.Height = rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                    grdLot.Top = rptView.Top = pnlDetail.Bottom + 5;
                    rptView.Visible = false;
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

        void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // These formats replace the designer's N3 and N2. With "0" a weight of 12.3456 shows
            // as 12, and with "0.000" as 12.346.
            grdLot.Columns["gcIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdLot.Columns["gcIssueTouch"].DefaultCellStyle.Format = "0.00";
            grdLot.Columns["gcLoss"].DefaultCellStyle.Format = WtDecimal;
        }

        private void FillCombo()
        {
            ComboUtils.FillComboBox(cmbLotNo, new BLL.LotSeries().GetMainLotList(GV.CompanyID), true, "LotNo", "LotID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Empty text is skipped, so clearing the box neither autocompletes nor triggers the
            // list check.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Text that matches no list item keeps focus in the combo until it is corrected or
                // cleared.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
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
                this.Cursor = Cursors.WaitCursor;
                // The grid is hidden and the viewer shown before the report is built, so the
                // switch happens even when PrintReport finds no data.
                grdLot.Visible = false;
                rptView.Visible = true;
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

        private void PrintReport()
        {
            DateTime dtFromDate = dtSearchFromDate;
            DateTime dtToDate = dtSearchToDate;
            // A null or empty dtSearch, as before any Search, stops here with a warning and no
            // report.
            if (dtSearch == null || dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            rptMfgLotWise rptReport = new rptMfgLotWise();
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Formula texts are Crystal string literals, so each value is wrapped in single
            // quotes; Header gets an empty literal.
            rptReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            rptReport.DataDefinition.FormulaFields["Header"].Text = "''";
            rptReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtFromDate.ToString("dd/MM/yyyy") + "'";
            rptReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtToDate.ToString("dd/MM/yyyy") + "'";
            rptReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            rptReport.SetDataSource(dtSearch);
            ReportDocument rptOld = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = rptReport;
            if (rptOld != null)
            {
                rptOld.Close();
                rptOld.Dispose();
            }
        }

        private void frmRptMfgLotWise_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                // KeyPreview is on, so Escape anywhere on the form closes it.
                imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both date pickers share this handler, and Enter in either runs the print path, not
            // Search.
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPrint_Click(sender, e);
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdLot.Visible = true;
                // With no lot chosen, SelectedIndex is -1 and 0 is sent as the lot ID; otherwise
                // the combo's LotID value is sent.
                long lLotID = Convert.ToInt64(cmbLotNo.SelectedIndex < 0 ? 0 : cmbLotNo.SelectedValue);
                dtSearch = new BLL.ProcessNew().GetLotWiseReport(lLotID, dtpFromDate.Value, dtpToDate.Value, GV.LanguageID, GV.CompanyID);
                dtSearchFromDate = dtpFromDate.Value;
                dtSearchToDate = dtpToDate.Value;
                grdLot.DataSource = dtSearch;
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

        private void grdReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                frmRptMfgProcessWise frm = new frmRptMfgProcessWise();
                frm.OnTheFly = true;
                // LotID comes from the hidden gcLotID column; the detail form opens modally, so
                // this form waits until it closes.
                frm.LotID = Convert.ToInt64(grdLot.Rows[e.RowIndex].Cells["gcLotID"].Value);
                frm.LotNo = Convert.ToString(grdLot.Rows[e.RowIndex].Cells["gcLotNo"].Value);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void frmRptMfgLotWise_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E act on whatever report rptView currently holds, and reach here
            // through KeyPreview.
            if (e.KeyCode == Keys.P && e.Control) rptView.PrintReport();
            if (e.KeyCode == Keys.E && e.Control) rptView.ExportReport();
        }

        #endregion Methods
    }
}
