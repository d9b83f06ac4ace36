/*
 * Shows the price list for the record in ID, optionally narrowed to a from/to item-name range, in
 * a borderless form. Load first checks a rights flag and closes the form if it is unset. It then
 * renders the report once before the combos are filled, so the first view is unfiltered, and only
 * then loads the item lists. The Print button queries again with the current selections. The rows
 * are merged into the report dataset and shown through the .rpt file on disk if it exists, or
 * through the compiled report class if not.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptIPriceList : Form
    {
        private ReportDocument report = new ReportDocument();
        /// <summary>
        /// When true, a query with no rows also closes the form after the warning.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        private string Title = "Sales Register Report";
        /// <summary>
        /// Must be set before the form loads, because Load runs the query straight away.
        /// </summary>
        public long ID = 0;

        public frmRptIPriceList()
        {
            InitializeComponent();
            this.FormClosed += delegate
            {
                ReportDocument shownRpt = rptView.ReportSource as ReportDocument;
                rptView.ReportSource = null;
                if (shownRpt != null)
                {
                    shownRpt.Close();
                    shownRpt.Dispose();
                }
            };
        }

        private void frmRptIPriceList_Load(System.Object sender, System.EventArgs e)
        {
            // Takes the single character at position 110 of the rights string and tests flag [3]
            // of its result; Substring throws if the string is shorter than 111 characters.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(110, 1))[3])
            {
                Close();
                return;
            }
            FormBgSettings.SetBg(this, "Price List Report",
                FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 111));
            pnlPrint.Visible = true;

            // Runs before FillComboBoxes, so both SelectedIndex values are still -1 and both
            // bounds are sent as "".
            btnPrint_Click(null, null);
            FillComboBoxes();
        }

        private void FillComboBoxes()
        {
            DataTable dt = GM.GetItemListByCatIDs(2, "", "", -1);
            // Each combo gets its own copy of the table, so the two lists do not share one data
            // source.
            ComboUtils.FillComboBox(cmbItemNameSearchFrom, dt.Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemNameSearchTo, dt.Copy(), true, "ItemName", "ItemID");
        }

        #region " Capturing Keystrokes for Function Key "

        private void imgClose_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(System.Object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                ItemMaster im = new ItemMaster();
                PriceList itemBLL = new PriceList();
                // A bound is used only when an item is selected; text that matches no list entry
                // becomes "". For example, From = "Anklet" with nothing chosen in To sends
                // ("Anklet", "").
                ds = itemBLL.GetPriceListDetailsByIDForReport(ID, GV.CompanyID, GV.ParentCompID,
                    cmbItemNameSearchFrom.SelectedIndex < 0 ? "" : cmbItemNameSearchFrom.Text.Trim(),
                    cmbItemNameSearchTo.SelectedIndex < 0 ? "" : cmbItemNameSearchTo.Text.Trim());
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                    return;
                }
                else
                {
                    FentaNia.Report.Reports.DSPriceList oDs = new FentaNia.Report.Reports.DSPriceList();
                    oDs.tblPriceList.Merge(ds.Tables[0]);
                    // Turned off before the detail merge so that detail rows that break the
                    // dataset's constraints do not throw. MissingSchemaAction.Ignore drops any
                    // columns the dataset does not define.
                    oDs.EnforceConstraints = false;
                    oDs.tblPriceListDetail.Merge(ds.Tables[1], false, MissingSchemaAction.Ignore);
                    ReportDocument previousReport = rptView.ReportSource as ReportDocument;

                    // The relative path resolves against the current working directory; a file
                    // found there takes precedence over the compiled report.
                    if (System.IO.File.Exists("rptPriceList.rpt"))
                    {
                        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                        report.Load("rptPriceList.rpt");
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // The single quotes make each value a string literal in the report
                        // formula.
                        report.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        report.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        report.SetDataSource(oDs);
                        rptView.ReportSource = report;
                    }
                    else
                    {
                        FentaNia.Report.Reports.rptPriceList oRpt = new FentaNia.Report.Reports.rptPriceList();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        oRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        oRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        oRpt.SetDataSource(oDs);
                        rptView.ReportSource = oRpt;
                    }
                    if (previousReport != null)
                    {
                        previousReport.Close();
                        previousReport.Dispose();
                    }

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every exit, including the no-rows return and the catch path.
                this.Cursor = Cursors.Arrow;
            }
        }

        void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Empty text is skipped, so clearing a combo never triggers autocompletion.
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
        }
        private void cmbAuto_Leave(object sender, System.EventArgs e)
        {
            // Blank text is allowed and means no bound; otherwise the text must match a list entry
            // or focus is sent back.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptIPriceList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reaches the form even while a child control has focus, because KeyPreview is set.
            if (Convert.ToInt16(e.KeyChar) == System.Convert.ToInt16(Keys.Escape))
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptIPriceList_KeyDown(System.Object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Does not return, but the Return check below cannot match Ctrl+P, so nothing else
            // runs.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
                return;
            }

            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                // Moves forward through tab-stop controls, including nested ones, and wraps to the
                // first after the last.
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion
    }
}
