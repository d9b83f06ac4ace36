/*
 * Shows a printable process slip for one lot in a Crystal Reports viewer. On load, the form either
 * hides the filter panel and builds the report at once, or leaves the panel for the Print button;
 * both paths run btnPrint_Click. That handler fetches a two-table DataSet for LotID, merges it
 * into the typed report DataSet and feeds the public flags into report formulas. Callers must set
 * LotID, ShowOnlyReport and IsPrintClosingBalance before the form loads, because Load reads them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using ProcessNew = FentaNia.BLL.ProcessNew;
using UserMgmt = FentaNia.BLL.UserMgmt;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMeltingProcess : Form
    {
        /// <summary>
        /// Lot passed to GetProcessNewForReport; if the caller never sets it, this initial value is
        /// queried.
        /// </summary>
        public long LotID = 20038;
        ReportDocument report = new ReportDocument();
        public bool ShowOnlyReport;
        public bool IsShowToolbar;
        public bool IsPrintClosingBalance;
        /// <summary>
        /// Only ever "0" here; it reaches the WtDecimal formula as a quoted string.
        /// </summary>
        string WtDecimal = "0";
        public frmRptMeltingProcess()
        {
            InitializeComponent();
        }

        private void frmRptMeltingProcess_Load(object sender, EventArgs e)
        {
            lblFormCaption.Text = "Process Slip";
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 118));

            // Report-only mode moves the viewer up into the hidden panel's space and grows it by
            // the panel's height, then builds the report with no sender.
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
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
        }

        private void FillComboBoxes()
        {

        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                System.Data.DataSet dt = new System.Data.DataSet();
                ProcessNew ol = new ProcessNew();

                dt = ol.GetProcessNewForReport(LotID);


                // An empty header table shows a message and returns before any report is bound;
                // the finally block still restores the cursor.
                if (dt.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                DSNewProcess ds = new DSNewProcess();
                // Table 0 is taken as the header and table 1 as the detail rows, so this relies on
                // the order the DataSet returns them.
                ds.ProcessNew.Merge(dt.Tables[0], false);
                ds.ProcessNewDetail.Merge(dt.Tables[1], false);

                rptMeltingProcess r = new rptMeltingProcess();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Formula text is a Crystal expression, so plain values are wrapped in single
                // quotes to become string literals.
                r.DataDefinition.FormulaFields["Header"].Text = "'" + ("" + GV.BillTitle).Replace("'", "''") + "'";
                r.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                r.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''";
                r.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                r.DataDefinition.FormulaFields["OpeningFine"].Text = "''";
                // The bool concatenates to 'True' or 'False', and both balance formulas receive
                // the same flag.
                r.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                r.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                                
                r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                
                // Data is attached before the report is handed to the viewer, so the viewer
                // renders filled rows.
                r.SetDataSource(ds);
                rptView.ReportSource = r;
            }

            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message,GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally{
             Cursor = Cursors.Arrow;
            }
        }
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text is skipped, so clearing a combo does not trigger autocomplete.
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
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Text that matches no list item keeps focus in the combo until the user picks a valid
            // entry or clears it.
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptMeltingProcess_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form the same way as the close image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts work even while a child control has focus.
        /// </summary>
        private void frmRptMeltingProcess_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Enter)
            {
                // Enter moves forward through tab-stop controls, including nested ones, and wraps
                // back to the first control after the last.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

    }
}
