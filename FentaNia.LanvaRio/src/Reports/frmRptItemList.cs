/*
 * Shows the stock item list in a Crystal Reports viewer on a borderless form. On load it checks
 * the user's rights, applies the form background, optionally hides the filter panel, and then
 * calls the print handler so the report appears at once. The print handler fetches item rows for
 * the chosen item (or for ID) and the current company, merges them into the typed dataset, sets
 * the title and header formulas, and binds the report to the viewer. If GV.ItemList names any
 * other format, the form closes. Key handlers add Escape to close, Ctrl+P to print, Ctrl+E to
 * export and Enter to move between fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemList : Form
    {
        ReportDocument report = new ReportDocument();
        public int IsActive = 2;

        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public string ItemName = "";
        public long ID = 0;
        private string Title = "Sales Register Report";

        public bool IsItemWisePrintBarcode = false;
        public frmRptItemList()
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
        private void frmRptItemList_Load(object sender, EventArgs e)
        {
            // Takes the third character of GV.UserRights, passes it to UserRights and reads
            // element 3 of the result; when that is false the form closes before any report is
            // built.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(2, 1))[3])
            {
                // Close if user have not rights to view
                this.Close();
                return;
            }
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Item List Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 3));

            pnlPrint.Visible = true;
            // With the panel hidden, the viewer moves up from 87 to the panel's Top of 26 and
            // grows by 63 pixels, so it fills the freed space.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + 63;
            }
            // The Title formula reads lblFormCaption.Text, so whatever caption is set by this
            // point is what the report prints.
            btnPrint_Click(null, null);  //To Show Report on Report Viewer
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
                this.Cursor = Cursors.WaitCursor;
                System.Data.DataTable dtReport = new System.Data.DataTable();
                ItemMaster Obj = new ItemMaster();
                // With nothing picked, SelectedIndex is -1 and the public ID is used instead. An
                // ID above int.MaxValue makes Convert.ToInt32 throw OverflowException, which the
                // catch below shows as a message.
                dtReport = Obj.GetItemListForReport(Convert.ToInt32(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : ID), GV.CompanyID);
                if (dtReport.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // In report-only mode there are no filters to change, so an empty result also
                    // closes the form.
                    if (ShowOnlyReport)
                    {
                        imgClose_Click(null, null);
                    }
                }
                else
                {
                    if (GV.ItemList == "ItemList")
                    {
                        FentaNia.Report.Reports.DSItemList DS1 = new Report.Reports.DSItemList();
                        // Merge with preserveChanges false copies the rows into the typed table
                        // the report is designed against.
                        DS1.tblGetItemListForReport.Merge(dtReport, false);
                        FentaNia.Report.Reports.rptItemList rpt = new FentaNia.Report.Reports.rptItemList();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        rpt.SetDataSource(DS1);
                        rptView.ReportSource = rpt;
                    }
                    else
                    {
                        MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK,MessageBoxIcon.Information);
                        // Finally still runs after this return, so the cursor is reset even though
                        // the form is closing.
                        this.Close();
                        return;
                    }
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

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text is skipped, so clearing a combo does not trigger the auto-complete
                // lookup.
                if (((ComboBox)sender).Text.Trim() != "")
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Non-empty text that matches no list entry keeps focus in the combo until it is fixed
            // or cleared.
            if (((ComboBox)sender).Text != "" && !FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        private void frmRptItemList_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character. KeyPreview lets the form see it before the focused
            // control does.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptItemList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P) // Ctrl+P=Print
            {
                this.rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E) // Ctrl+E=Export
            {
                this.rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus forward in tab order, going into nested controls and wrapping
                // at the end.
                SelectNextControl(ActiveControl, true, true, true, true);
            }
        }
    }
}
