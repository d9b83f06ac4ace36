/*
 * Shows the pre-costing report for the lot in LotID. On load it applies the form styling and, when
 * ShowOnlyReport is set, renders the report right away. btnPrint_Click fetches a two-table DataSet
 * for the lot and copies it into the typed DSPreCosting set. It then binds the data, together with
 * the header, logo and digit formula values, to either "Pre Costing.rpt" or the compiled
 * rptPreCosting. The key handlers print, export, move focus or close the form through the same
 * viewer.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.DAL;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using FentaNia.Report.Reports;
using System.Windows.Forms.VisualStyles;
using FentaNiaLib.Utilities;
using System.IO;
using FentaNia.Report;
using System.Drawing.Drawing2D;
using System.Data;
using FentaNia.BOProperties;
using FentaNia.LanvaRio.Reports;
using PreCosting = FentaNia.BLL.PreCosting;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptPreCostingMaster : Form
    {
        /// <summary>
        /// Read by btnPrint_Click, so the caller must set it before the form loads when
        /// ShowOnlyReport is true.
        /// </summary>
        public long LotID;
        /// <summary>
        /// When true, Load hides the criteria panel and renders the report without a button click.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;

        ReportDocument report = new ReportDocument();
        /// <summary>
        /// Passed to the report as the WtDecimal formula text; it stays "0" unless GV.IsMg is true
        /// at load.
        /// </summary>
        string WtDecimal = "0";

        public frmRptPreCostingMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the caption first because btnPrint_Click copies lblFormCaption.Text into the
        /// report's Title formula.
        /// </summary>
        private void frmRptRegisterWise_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Pre Costing Report";

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }

            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 9));

            // The viewer moves up by the hidden panel's height and grows by the same amount. With
            // the designer sizes, panel top 26 and height 59 with viewer height 607, the viewer
            // ends at top 26 with height 666.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }

            rptView.ToolPanelView = ToolPanelViewType.None;

            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
           
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            GM.ShowReport(rptView, null);
            report.Dispose();
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Any failure from the data call, a missing second table or an absent formula field is
        /// caught and shown in a message box, and the cursor is restored in finally.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                DataSet ds = new DataSet();
                DataTable dt = new DataTable();
                DataTable dt1 = new DataTable();

                PreCosting costing = new PreCosting();
                // Table 0 holds the header rows and table 1 the detail rows; both are indexed
                // before the emptiness check.
                ds = costing.GetPreCostForReportByID(LotID, GV.CompanyID);

                dt = ds.Tables[0];
                dt1 = ds.Tables[1];

                // Only the header table decides "no record"; an empty detail table still renders.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Merging with preserveChanges false copies the untyped rows into the typed tables
                // the report schema is bound to.
                DSPreCosting ds1 = new DSPreCosting();
                ds1.tblMain.Merge(ds.Tables[0], false);
                ds1.tblDetails.Merge(ds.Tables[1], false);

                GM.ShowReport(rptView, null);
                
               
                // The relative path is resolved against the process's current directory, so a file
                // there overrides the compiled report layout.
                if (File.Exists("Pre Costing.rpt"))
                {
                    ReportDocument rdc = new ReportDocument();
                    rdc.Load("Pre Costing.rpt");

                    rptView.ToolPanelView = ToolPanelViewType.None;

                    // Each value is wrapped in single quotes so the formula evaluates to a string
                    // literal; both branches must set the same formula names.
                    rdc.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                    rdc.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                    rdc.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rdc.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                    rdc.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                    rdc.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                    rdc.DataDefinition.FormulaFields["PreCostRateDigits"].Text = "'" + GV.PreCostRateDigits + "'";
                    rdc.DataDefinition.FormulaFields["AmountDigit"].Text = "'" + GV.AmountDigit + "'";
                    rdc.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";

                    rdc.SetDataSource(ds1);
                    rptView.ReportSource = rdc;
                }
                else
                {
                    rptPreCosting rptCosting = new rptPreCosting();

                    rptView.ToolPanelView = ToolPanelViewType.None;

                    rptCosting.DataDefinition.FormulaFields["Title"].Text = GM.FormulaText(lblFormCaption.Text);
                    rptCosting.DataDefinition.FormulaFields["Header"].Text = GM.FormulaText(GV.BillTitle);
                    rptCosting.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    rptCosting.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                    rptCosting.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                    rptCosting.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                    rptCosting.DataDefinition.FormulaFields["PreCostRateDigits"].Text = "'" + GV.PreCostRateDigits + "'";
                    rptCosting.DataDefinition.FormulaFields["AmountDigit"].Text = "'" + GV.AmountDigit + "'";
                    rptCosting.DataDefinition.FormulaFields["RateDigit"].Text = "'" + GV.RateDigit + "'";

                    rptCosting.SetDataSource(ds1);
                    rptView.ReportSource = rptCosting;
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
        /// Blank text is skipped so clearing the box does not run auto-complete.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// If the non-empty text cannot be matched to a list item, focus is pulled back so the user
        /// cannot leave with free text.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        /// <summary>
        /// Receives Escape before child controls because the form has KeyPreview set.
        /// </summary>
        private void frmRptStockRegister_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        #region Key Shortcuts
        private void frmRptStockRegister_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else if (e.KeyCode == Keys.Enter)
            {
                // Moves to the next tab stop, including nested controls and wrapping past the last
                // one.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
        #endregion
    }
}
