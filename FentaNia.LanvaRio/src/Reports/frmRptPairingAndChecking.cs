/*
 * Shows a pairing or checking slip for one lot in an embedded Crystal Reports viewer. Load reads
 * PCType to pick the caption and page rights, and sets the weight format. It then either hides the
 * search panel and builds the report at once (ShowOnlyReport) or waits for the Print button.
 * btnPrint_Click fetches the lot's rows through PairingAndChecking and copies them into the typed
 * report dataset. It fills the report's formula fields from the caption and header settings, then
 * hands the report to the viewer. Callers must set the public fields before Show, because Load
 * reads them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptPairingAndChecking : Form
    {
        /// <summary>
        /// Read each time btnPrint_Click builds the report, so it must be set before the form is
        /// shown or Print is clicked.
        /// </summary>
        public long LotID = 0;
        /// <summary>
        /// When true, Load hides the search panel and builds the report without any click.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        /// <summary>
        /// Sent to two report formula fields as the text 'True' or 'False'.
        /// </summary>
        public bool IsPrintClosingBalance = false;

        //PC=Pairing & Checking
        //PCType=34 'Pairing
        //PCType=35 'Checking
        public int PCType =0;

        #region Constructor 
        public frmRptPairingAndChecking()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }
        #endregion Constructor 

        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// A .NET numeric format string: "0" rounds weights to whole numbers (12.345 prints as 12),
        /// while "0.000" keeps 12.345.
        /// </summary>
        string WtDecimal = "0";
        #region Form events
        private void frmRptPairingAndChecking_Load(object sender, EventArgs e)
        {
            // Set before btnPrint_Click can run later in this same Load, so an immediate report
            // already gets the right precision.
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            if (PCType==34)
            {
                lblFormCaption.Text = "Pairing Slip";
                // The caption is set first because SetBg receives it, and btnPrint_Click later
                // copies it into the report's Title formula.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 152));
            }
            else
            {
                lblFormCaption.Text = "Checking Slip";
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 153));
            }
           
            if (ShowOnlyReport == true)
            {
                pnlPrint.Visible = false;
                // Lets the viewer fill the space the hidden panel left: with panel top 26 and
                // height 59, and viewer height 607, the viewer gets top 26 and height 666.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // The handler never reads its arguments, so nulls are accepted.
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
        #endregion Form events

        #region Button click events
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
                this.Cursor = Cursors.WaitCursor;
                #region Print
                DataSet dsHeader = new DataSet();
                PairingAndChecking objPairingAndChecking = new PairingAndChecking();
                // Only Tables[0] is read; a result with no tables makes that index throw, and the
                // catch below shows the message.
                dsHeader = objPairingAndChecking.GetPairingAndCheckingForReport(LotID,GV.IsMg,GV.RoundOffBase);
                
                // With zero rows only a warning appears, and the viewer keeps whatever it showed
                // before.
                if (dsHeader.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    FentaNia.Report.Reports.DSPairingAndChecking dsRpt = new FentaNia.Report.Reports.DSPairingAndChecking();
                    // Merge copies rows into the typed table by column name, so only columns
                    // matching its schema reach the report.
                    dsRpt.PairingAndChecking.Merge(dsHeader.Tables[0], false);

                    FentaNia.Report.Reports.rptPairing rptObj = new FentaNia.Report.Reports.rptPairing();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;


                    // Formula text is a Crystal expression, so each value is wrapped in single
                    // quotes to make a string literal, e.g. 'Pairing Slip'.
                    rptObj.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    rptObj.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";

                    // The four balance formulas get empty literals, so they print nothing on this
                    // slip.
                    rptObj.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "''";
                    rptObj.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "''"; 
                    rptObj.DataDefinition.FormulaFields["OpeningAmt"].Text = "''";
                    rptObj.DataDefinition.FormulaFields["OpeningFine"].Text = "''";

                    // Concatenating a bool yields 'True' or 'False', so the report compares text,
                    // not a boolean.
                    rptObj.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    rptObj.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";
                    rptObj.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    rptObj.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";

                    rptObj.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    // Formulas are set before the data source, and assigning ReportSource makes
                    // the viewer render the result.
                    rptObj.SetDataSource(dsRpt);
                    rptView.ReportSource = rptObj;
                    report.Close();
                    report.Dispose();
                    report = rptObj;
                }
                #endregion Print

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on success, on an empty result and on failure, so the wait cursor never
                // sticks.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion Button click events

        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0") + " " + GV.CrTerm;
            }
            else
            {
                return (Cash * -1).ToString("0") + " " + GV.DbTerm;
            }
        }
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }
        }
        #region Key Press
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text skips auto-complete entirely.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);

                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // If the typed text fails the list check, focus returns to the combo so the user
                // must pick a listed item.
                if (FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptPairingAndChecking_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape even when a child control has focus.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Escape)
            {
                imgClose_Click(sender, e);

            }
        }

        private void frmRptPairingAndChecking_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                // The return skips the Enter check below.
                rptView.ExportReport();
                return;

            }
            //Enter Press
            if (e.KeyCode == Keys.Enter)
            {
                // Moves focus forward in tab order, entering nested controls, visiting only tab
                // stops and wrapping past the last one.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            
        }


        #endregion Key Press

    }
}
