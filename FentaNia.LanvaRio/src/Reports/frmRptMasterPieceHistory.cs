/*
 * Lists the usage history of one rubber or wax item over a date range and can render the same rows
 * as a Crystal report. Load sizes the layout, fills the item list, picks the weight format and
 * defaults the range to the last month. Search fetches rows into dtSearch and shows the grid.
 * Print hides the grid and binds dtSearch to the report viewer. Printing therefore always uses the
 * rows from the last search.
 */
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using CrystalDecisions.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMasterPieceHistory : Form
    {
        /// <summary>
        /// Weight format string shared by the grid columns and the report's WtDecimal formula. It
        /// stays "0" (12.3456 shows as 12) unless SetWtDecimals switches it to "0.000" (12.346) for
        /// GV.IsMg.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Holds the rows of the last search. It stays null until Search runs, and PrintReport
        /// checks for that.
        /// </summary>
        public DataTable dtSearch;
        private DateTime searchFromDate, searchToDate;

        public frmRptMasterPieceHistory()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmRptMasterPieceHistoryMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                Top = 0;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Master Piece History", UserMgmt.GetUserRightsforPage(GV.UserRights, 155), GV.LanguageID);

                FillCombo();
                SetWtDecimals();
                pnlMain.Top = imgTitle.Bottom + 10;

                dtpToDate.Value = DateTime.Now.Date;
                // Together with the previous line, this defaults the range to the month ending
                // today, both at midnight.
                dtpFromDate.Value = DateTime.Now.AddMonths(-1).Date;

                grdLot.Left = rptView.Left = pnlMain.Left;
                pnlMain.Height = pnlMain.Height + 27;
                // Builds a second, unshown instance of this form only to read its unchanged width,
                // then takes 20 off it.
                using (frmRptMasterPieceHistory frmWidth = new frmRptMasterPieceHistory())
                    pnlMain.Width = frmWidth.Width - 20;
                // The grid and the viewer overlap in the same spot and only one is visible at a
                // time. With the designer sizes this gives 551 + 27 − 73 − 15 = 490 for the
                // height.
                grdLot.Height = rptView.Height = pnlMain.Height - pnlDetail.Height - 15;
                // With the detail panel at top 4 and height 73, both controls start at 82.
                grdLot.Top = rptView.Top = pnlDetail.Bottom + 5;

                rptView.Visible = false;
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

        private void SetWtDecimals()
        {
            // The weight columns keep the whole-number format unless this flag is set.
            if (GV.IsMg)
                WtDecimal = "0.000";

            grdLot.Columns["gcIssueWt"].DefaultCellStyle.Format = WtDecimal;
            grdLot.Columns["gcIssueTouch"].DefaultCellStyle.Format = "0.00";
            grdLot.Columns["gcLoss"].DefaultCellStyle.Format = WtDecimal;
        }

        private void FillCombo()
        {
            // Only items in the rubber and wax categories are offered. The two IDs are joined into
            // one comma-separated list.
            ComboUtils.FillComboBox(cmbItemName, (GM.GetItemListByCatIDs(1, GV.RubberCatID + "," + GV.WaxCatID, "", -1)), true, "ItemName", "ItemID");
        }

        #region "Events"

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // An empty box is skipped, so clearing the text does not trigger autocomplete.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Leaving with text that matches no list entry shows a message and returns focus
                // to the box, so the user can't move on with free text.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(Object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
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
                Cursor = Cursors.Arrow;
            }
        }

        private void PrintReport()
        {
            DateTime dtFromDate = searchFromDate, dtToDate = searchToDate;

            // This runs after the caller has already shown the viewer. With no rows, the user sees
            // an empty viewer and the message.
            if (dtSearch == null || dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            crptMasterPiece objReport = new crptMasterPiece();
            rptView.ToolPanelView = ToolPanelViewType.None;

            // Each value is wrapped in single quotes so the report formula reads it as a string
            // literal.
            objReport.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            objReport.DataDefinition.FormulaFields["Header"].Text = "''";
            // The header dates come from the range used by the last search, not from the pickers
            // at print time.
            objReport.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtFromDate.ToString("dd/MM/yyyy") + "'";
            objReport.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtToDate.ToString("dd/MM/yyyy") + "'";
            objReport.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

            objReport.SetDataSource(dtSearch);
            IDisposable oldReport = rptView.ReportSource as IDisposable;
            rptView.ReportSource = objReport;
            if (oldReport != null)
                oldReport.Dispose();
        }

        private void frmRptMasterPieceHistory_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                imgClose_Click(sender, e);
        }

        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Both date pickers use this handler, so Enter in either one prints the last search.
            // It does not run a new search.
            if (e.KeyChar == (char)Keys.Enter)
                btnPrint_Click(sender, e);
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdLot.Visible = true;

                MasterPiece obj = new MasterPiece();
                // With no item selected, SelectedValue is null and Convert.ToInt64 returns 0, so
                // the query runs for item 0.
                dtSearch = obj.GetMasterPieceHistory(GV.CompanyID, Convert.ToInt64(cmbItemName.SelectedValue), dtpFromDate.Value, dtpToDate.Value);
                searchFromDate = dtpFromDate.Value;
                searchToDate = dtpToDate.Value;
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
            // A row index of −1 means the header was double-clicked, so nothing opens.
            if (e.RowIndex >= 0)
            {
                // for mfg       
                frmRptMfgProcessWise frm = new frmRptMfgProcessWise();
                // The lot ID comes from the hidden gcLotID column. The process report is shown
                // modally, so this form waits until it closes.
                frm.OnTheFly = true;
                frm.LotID = Convert.ToInt64(grdLot.Rows[e.RowIndex].Cells["gcLotID"].Value);
                frm.LotNo = Convert.ToString(grdLot.Rows[e.RowIndex].Cells["gcLotNo"].Value);
                frm.ShowDialog();
            }
        }

        private void frmRptMasterPieceHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets these shortcuts reach the form from any control. They act on the
            // viewer even while the grid is the visible control.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }
    }
}
