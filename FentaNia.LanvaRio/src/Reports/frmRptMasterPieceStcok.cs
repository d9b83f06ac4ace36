/*
 * Builds the master piece stock report for the current company and shows it in the embedded
 * viewer. On load the form styles itself and renders a first report. It then either fills the
 * karigar and item combos for filtering, or, when ShowOnlyReport is set, hides the filter panel,
 * grows the viewer into its space and renders again. btnPrint_Click is the single path that
 * fetches rows, copies them into the typed dataset, sets the Header, Title and WtDecimal formula
 * fields and binds the report. Key handlers map Escape to close, Ctrl+P to print, Ctrl+E to export
 * and Enter to move focus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using FentaNia.BLL;


namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMasterPieceStcok : Form
    {
        public frmRptMasterPieceStcok()
        {
            InitializeComponent();
        }
        #region Variable
        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Set by the caller before the form loads; when true the filter combos are never filled
        /// and an empty result closes the form.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// Becomes the report's Title formula and, in report-only mode, the text passed to
        /// FormBgSettings.SetBg.
        /// </summary>
        public string ProcessType = "Stock";
        public long ProcessID;
        /// <summary>
        /// Number format pattern sent to the report's WtDecimal formula; it becomes "0.000" when
        /// GV.IsMg is set.
        /// </summary>
        private string WtDecimal = "0";
        #endregion

        #region FormLevel

        private void frmRptTourIssue_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FormBgSettings.SetBg(this, "Master Piece Stock", UserMgmt.GetUserRightsforPage(GV.UserRights, 173), GV.LanguageID);
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Runs before the combos are filled, so this render uses unset karigar and item
            // combos.
            btnPrint_Click(null, null);            
            if (ShowOnlyReport)
            {
                FormBgSettings.SetBg(this, ProcessType, UserMgmt.GetUserRightsforPage(GV.UserRights, 173));
                pnlPrint.Visible = false;
                // Moves the viewer up and adds the panel's height so it fills the space the hidden
                // filter panel used.
                rptView.Top = pnlPrint.Top;
                rptView.Height += pnlPrint.Height;
                // Renders again into the enlarged viewer.
                btnPrint_Click(null, null);                
                return;
            }

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
            // Its selected CustID and the item combo's ItemID are the filter values btnPrint_Click
            // reads.
            ComboUtils.FillComboBox(cmbKarigar, new ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            // Items are limited to the rubber and wax categories, passed as one comma-separated ID
            // list.
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, GV.RubberCatID + "," + GV.WaxCatID.ToString(), "", -1), true, "ItemName", "ItemID");
        }
        #endregion

        #region Control Level

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        #endregion

        #region Grid Events

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataTable BillData=new DataTable();
                // Convert.ToInt64 turns a null SelectedValue into 0, so an unselected karigar
                // or item still produces a query.
                BillData = new MasterPieceStock().GetMasterPieceStockForReport(Convert.ToInt64(cmbKarigar.SelectedValue), Convert.ToInt64(cmbItemName.SelectedValue), GV.CompanyID);

                if (BillData.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In report-only mode there is no filter panel to retry from, so the form
                    // closes.
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                    return;
                }
                DSMasterPieceStock ds = new DSMasterPieceStock();
                // Merge matches columns by name, so only columns named as in the typed table reach
                // the report fields.
                ds.tblMasterPieceStock.Merge(BillData);
                crptMasterPieceStock rpt = new crptMasterPieceStock();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Each value is wrapped in single quotes so Crystal reads the formula as a string
                // literal.
                rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["Title"].Text = "'" + ProcessType.Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                rpt.SetDataSource(ds);

                rptView.ReportSource = rpt;
                report.Close();
                report.Dispose();
                report = rpt;
            }
            catch (Exception ex)
            {
                // A failure while fetching or binding is reported here, and the viewer keeps
                // whatever report it already had.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs even when the query throws, so the wait cursor never stays on.
                this.Cursor = Cursors.Arrow;
            }
        }

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Autocomplete only runs once there is typed text.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // An empty combo passes; text that ComboUtils.CanAutoCompleteCombo rejects keeps focus
            // here until it is corrected.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        #endregion

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
            report.Close();
            report.Dispose();
        }

        private void frmRptTourIssue_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview on the form lets this fire whichever control has
            // focus.
            if (e.KeyChar == (char)(27)) 
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptTourIssue_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts open the viewer's own print and export dialogs.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
                return;
            }
            // Moves to the next tab stop, searching nested controls and wrapping at the end.
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
