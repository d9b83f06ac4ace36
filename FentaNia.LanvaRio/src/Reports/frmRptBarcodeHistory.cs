/*
 * Lets a user with the right permission pick an item, load its packing history into a grid, and
 * show the same rows as a Crystal report. Load checks rights, fills the item combo, sets weight
 * formats and lays out the panels. Search stores its result in dtSearch and binds it to grdLot.
 * Print later reads that same table into rptBarcodeHistory without querying again. Grid and viewer
 * share one area, and each button hides one and shows the other.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using PdfSharp;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptBarcodeHistory : Form
    {
        public frmRptBarcodeHistory()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds the last search result and is null until Search has run. PrintReport reads it, so
        /// printing shows whatever was last searched, not the current combo selection.
        /// </summary>
        public DataTable dtSearch;

        #region Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            ReportDocument doc = rptView.ReportSource as ReportDocument;
            if (doc != null) { rptView.ReportSource = null; doc.Close(); doc.Dispose(); }
            base.OnFormClosed(e);
        }

        private void frmRptBarcodeHistoryMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Reads one character at position 120 of the rights string and checks flag index 3
                // of the array made from it. If that flag is false, the form closes before any
                // layout or data loading runs.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(120, 1))[3])
                {
                    this.Close();
                }
                else
                {
                    this.Height = (Screen.PrimaryScreen.WorkingArea.Height - 5);
                    this.Top = 0;
                    FormNavigation.ClearControls(pnlMain.Controls);
                    FormBgSettings.SetBg(this, "Barcode History", UserMgmt.GetUserRightsforPage(GV.UserRights, 121), GV.LanguageID);
                    FillCombo();
                    SetWtDecimals();
                    // Places grid and viewer at the same position and size just below pnlDetail,
                    // so only the one made visible is seen. The viewer stays hidden until Print is
                    // used.
                    this.pnlMain.Top = this.imgTitle.Bottom + 10;
                    this.grdLot.Left = this.rptView.Left = this.pnlMain.Left;
                    this.pnlMain.Height = this.pnlMain.Height + 27;
                    // Takes the width from a freshly built instance, so it is the designed width
                    // and not this form's current width.
                    using (frmRptBarcodeHistory sizeForm = new frmRptBarcodeHistory()) { this.pnlMain.Width = sizeForm.Width - 20; }
                    this.grdLot.Height = this.rptView.Height = this.pnlMain.Height - pnlDetail.Height - 15;
                    this.grdLot.Top = this.rptView.Top = this.pnlDetail.Bottom + 5;
                    this.rptView.Visible = false;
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

        /// <summary>
        /// Shared by the grid column formats and the report's WtDecimal formula. It defaults to
        /// whole numbers and becomes three decimals when GV.IsMg is set, so 12.3456 shows as "12"
        /// or as "12.346".
        /// </summary>
        string WtDecimal = "0";
        private void SetWtDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";
            grdLot.Columns[gcIssueWt.Name].DefaultCellStyle.Format = WtDecimal;
            grdLot.Columns[gcIssueTouch.Name].DefaultCellStyle.Format = "0.00";
            grdLot.Columns[gcLoss.Name].DefaultCellStyle.Format = WtDecimal;
        }

        private void FillCombo()
        {
            ComboUtils.FillComboBox(cmbLotNo, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletes only when some text has been typed.
            if (((ComboBox)sender).Text != "") ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // Non-empty text that matches no list item is rejected and focus goes back to the
            // combo, so the user cannot leave it holding free text.
            if (((ComboBox)sender).Text != "")
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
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
                grdLot.Visible = false;
                rptView.Visible = true;
                PrintReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void PrintReport()
        {
            // Covers two cases: Print pressed before any Search, or a Search that returned no
            // rows. btnPrint_Click has already swapped to the viewer, so it stays visible but
            // empty.
            if (dtSearch == null || dtSearch.Rows.Count <= 0)
            {
                MessageBox.Show("NoRecord", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            rptBarcodeHistory rpt = new rptBarcodeHistory();

            // Crystal formula text must be a string literal, so each value is wrapped in single
            // quotes. An empty Header is passed as ''.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "''";
            rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
            rpt.SetDataSource(dtSearch);
            ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
            rptView.ReportSource = rpt;
            if (oldRpt != null) { oldRpt.Close(); oldRpt.Dispose(); }
        }

        #endregion
        #region Shortcut Key
        private void frmRptBarcodeHistory_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set on the form, so this fires whichever
            // control has focus.
            if (e.KeyChar == 27) imgClose_Click(sender, e);
        }
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') btnPrint_Click(sender, e);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptView.Visible = false;
                grdLot.Visible = true;
                // An unselected combo (SelectedIndex -1) is sent as 0. cmbBarcode is hidden, so it
                // normally sends 0 too.
                dtSearch = new BLL.Packing().GetBarcodeHistroyReport(GV.CompanyID, Convert.ToInt64((cmbLotNo.SelectedIndex < 0) ? 0 : cmbLotNo.SelectedValue), Convert.ToInt64(cmbBarcode.SelectedIndex < 0 ? 0 : cmbBarcode.SelectedValue));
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
            byte BillType = 0;
            try
            {
                // A double-click on the column header gives RowIndex -1 and is ignored.
                if (e.RowIndex >= 0)
                {
                    // Reads the hidden billtype and BillID columns of the current row. Only types
                    // 21 to 26 open the bill dialog; other rows do nothing. An empty cell makes
                    // ToString throw, and the catch turns that into a message box.
                    BillType = Convert.ToByte(grdLot.CurrentRow.Cells["billtype"].Value.ToString());
                    if (BillType == 21 || BillType == 22 || BillType == 23 || BillType == 24 || BillType == 25 || BillType == 26)
                    {
                        frmBill f = new frmBill() { ID = Convert.ToInt64(grdLot.CurrentRow.Cells["BillID"].Value.ToString()), BillType = BillType, OntheFly = true };
                        f.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }


        private void frmRptBarcodeHistory_KeyDown(object sender, KeyEventArgs e)
        {
            // Both shortcuts act on the report viewer even while the grid is the one showing.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
        }
        #endregion
    }
}
