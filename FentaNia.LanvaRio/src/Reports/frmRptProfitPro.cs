/*
 * Builds and shows a Crystal Reports profit report for the current company, optionally limited to
 * the item picked in cmbItem. On load it checks one user-rights flag and closes at once if that
 * flag is false. It then sets the translated texts, fills the item list and calls btnPrint_Click,
 * which the Print button also uses. btnPrint_Click fetches a DataTable from
 * Profit.GetProfitForReport, sets the report's formula fields and binds the report to rptView.
 * With KeyPreview set, the form-level key handlers see keystrokes first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FentaNia.Report.Reports;

// frmRptProfitPro - Profit Report Display

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptProfitPro : Form
    {
        // Access Control Variables
        public Boolean ShowOnlyReport = false;
        public Boolean IsShowToolbar = false;

        // Report Variables
        private ReportDocument report = new ReportDocument();
        /// <summary>
        /// Copied into the report's WtDecimal formula. It stays "0" unless load finds GV.IsMg true,
        /// which makes it "0.000".
        /// </summary>
        private string WtDecimal = "0";
        private string Title = "Profit Report";

        // Labels variable
        private String NoRecordMatcheswithSelectedCriteria;
        /// <summary>
        /// Both message strings are filled only by SetLabelText, so they stay null if GV.LanguageID
        /// is not 0, 1 or 2.
        /// </summary>
        private String ReportFormatNotAvailable;

        #region Set Label Text

        // procedure to set label text based on selected language
        private void SetLabelText()
        {
            // Each branch sets the same four texts from one label class. Any other GV.LanguageID
            // leaves the designer text on both labels.
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._646;
                lblItemName.Text = GujaratiLabel._36;

                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._646;
                lblItemName.Text = EnglishLabel._36;

                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._646;
                lblItemName.Text = HindiLabel._36;

                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }
        #endregion

        public frmRptProfitPro()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }

        #region Form Load

        /// <summary>
        /// Takes the single character at index 50 of GV.UserRights, passes it to
        /// UserRightsMgmt.UserRights and tests element 3 of the result. When that element is false,
        /// the form closes before any label, list or report is set up.
        /// </summary>
        private void frmRptProfitPro_Load(object sender, EventArgs e)
        {
            // User Rights Management
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(50, 1).ToString())[3])
            {
                this.Close();
                return;
            }
            // Set Label according to selected language
            SetLabelText();

            // Must run after SetLabelText, because it takes the translated caption text.
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 51));

            // Hide tool panel
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();

            // WtDecimal has to be settled before the btnPrint_Click call below, which copies it
            // into the report.
            if (GV.IsMg == true)
            {
                WtDecimal = "0.000";
            }
            // Builds the report straight away, using whatever selection the freshly filled combo
            // has.
            btnPrint_Click(null, null);
        }
        #endregion

        #region Functions

        private void FillComboBoxes()
        {
            // Item list fill
            ComboUtils.FillComboBox(cmbItem, GM.GetItemListByCatIDs(1, "", "91", -1L), true, "ItemName", "ItemID");
        }
        #endregion

        #region Button Click Events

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
                System.Data.DataTable dtbl = new System.Data.DataTable();
                Profit objProfit = new Profit();
                // With nothing selected (SelectedIndex -1), item id 0 is sent. Otherwise the
                // selected ItemID is converted to long.
                dtbl = objProfit.GetProfitForReport(GV.CompanyID, Convert.ToInt64((cmbItem.SelectedIndex <= -1) ? 0 : cmbItem.SelectedValue));

                if (dtbl.Rows.Count <= 0)
                {
                    MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // When the form only shows the report, an empty result closes the form instead
                    // of leaving an empty viewer.
                    if (ShowOnlyReport)
                        imgClose_Click(null, null);
                }
                else if (GV.Profit == "Profit")
                {
                    FentaNia.Report.Reports.rptProfit r = new Report.Reports.rptProfit();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                    // Each value is wrapped in single quotes so the report engine reads it as a
                    // string literal. For example, WtDecimal "0.000" becomes '0.000'.
                    r.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    r.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                    r.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + (GV.LogoImgUrl ?? "").Replace("'", "''") + "'";

                    r.SetDataSource(dtbl);
                    rptView.ReportSource = r;
                    report.Close();
                    report.Dispose();
                    report = r;
                }
                else
                {
                    // Reached when GV.Profit is not "Profit". No other layout is built here, so
                    // the form closes after the error.
                    MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path, including exceptions, so the wait cursor is always reset.
                this.Cursor = Cursors.Arrow;
            }
        }
        #endregion

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Auto-completion is skipped while the text is blank or only spaces.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ce)
            {
                System.Windows.Forms.MessageBox.Show(ce.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // When the typed text matches no entry, focus is put back on the combo.
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptProfitPro_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form through the same handler as the close
            // image.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptProfitPro_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            // Ctrl+E
            if (e.Control == true && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }

            // Enter acts like Tab: it moves forward through tab stops and wraps after the last
            // control.
            if (e.KeyCode == Keys.Return)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }

        private void cmbAccountTypeSearch_Leave(object sender, EventArgs e)
        {
            DataTable dtbl = new DataTable();
            AccountMaster objAcc = new AccountMaster();
            ComboUtils.FillComboBox(cmbItem, dtbl, true, "Name", "AccID");
        }

        private void cmbItem_KeyUp(object sender, KeyEventArgs e)
        {
            // Unlike cmbAuto_KeyUp, this check doesn't trim, so text made only of spaces still
            // triggers auto-completion.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
    }
}
