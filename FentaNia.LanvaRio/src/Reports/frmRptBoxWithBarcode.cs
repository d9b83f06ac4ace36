/*
 * Builds a Crystal box-with-barcode report for a chosen item and shows it in the form's report
 * viewer. On load the form checks one user-rights flag, sets captions, copies the page's button
 * rights, fills the item list and, when ShowOnlyReport is set, hides the selection panel and runs
 * Print at once. Print asks the Box business object for rows by company, selected item (0 when
 * none) and GV.MinBoxQty. It merges those rows into the typed dataset, sets the Title and Header
 * formulas and binds the report to RptViewer. Escape closes the form, Ctrl+P prints the report and
 * Ctrl+E exports it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using FentaNia.LanvaRio.Properties;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptBoxWithBarcode : Form
    {
        private bool AddEdit = false;
        //Company ID
        private int CompanyID;
        /// <summary>
        /// Set by the caller before showing the form; when true, Load hides pnlDetail, moves
        /// rptView up to its place, copies BoxNo into cmbBox and prints immediately, and Print then
        /// sets it back to false.
        /// </summary>
        public bool ShowOnlyReport;
        public decimal Gross;
        public decimal Less;
        public decimal Net;

        public frmRptBoxWithBarcode()
        {
            InitializeComponent();

        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState=FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // UserRights turns the character at index 145 of GV.UserRights into a bool array;
                // if its element 3 is false the form closes, and the return keeps the rest of the
                // setup from running on a closing form.
                if (UserRightsMgmt.UserRights(GV.UserRights.Substring(145, 1))[3] == false)
                {
                    this.Close();
                    return;
                }
                SetLabelText();
                // The same rights string for page 146 drives both the form's subtitle and
                // background here and the button rights on the next line.
                FormBgSettings.SetBg(this, "Box With Barcode", UserMgmt.GetUserRightsforPage(GV.UserRights, 146));//SubTitle & Bgcolor For Form
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 146)));
                FormNavigation.ClearControls(this.pnlMain.Controls);
                // ButtonUserRights is filled by EnableDisableButtons just above, so that call must
                // come before this one.
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                // Runs after FillComboBoxes, so Print sees whatever item selection the combo holds
                // at that point, or item 0 if it has none.
                if(ShowOnlyReport)
                {
                    pnlDetail.Visible = false;
                    rptView.Top = pnlDetail.Top;
                    cmbBox.Text = BoxNo;
                    Print();
                }
               
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblBox.Text = GujaratiLabel._830;
                lblFromCaption.Text = GujaratiLabel._831;
                lblToCaption.Text = GujaratiLabel._833;
                lblItem.Text = GujaratiLabel._208;
            }
            else if (GV.LanguageID == 1)
            {
            }
            else if (GV.LanguageID == 2)
            {
            }
        }
        private void SetLabelText( byte LanguageID)
        {

            if (LanguageID == 0)
            {
                lblFromCaption.Text = GujaratiLabel._101;
                lblToCaption.Text = GujaratiLabel._102;
                Date = GujaratiLabel._46;
                Rs = GujaratiLabel._57;
                No = GujaratiLabel._45;
                Paid = GujaratiLabel._132;
                Received = GujaratiLabel._133;
                Narration = GujaratiLabel._130;
                Total = GujaratiLabel._122;
                GrandTotal = GujaratiLabel._135;
                NoRecord = GujaratiLabel._134;
                lblFormCaption.Text = GujaratiLabel._104;
            }
            else if (LanguageID == 1)
            {
                lblFromCaption.Text = EnglishLabel._101;
                lblToCaption.Text = EnglishLabel._102;
                Date = EnglishLabel._46;
                Rs = EnglishLabel._57;
                No = EnglishLabel._45;
                Paid = EnglishLabel._132;
                Received = EnglishLabel._133;
                Narration = EnglishLabel._130;
                Total = EnglishLabel._122;
                GrandTotal = EnglishLabel._135;
                NoRecord = EnglishLabel._134;
                lblFormCaption.Text = EnglishLabel._104;
            }
            else if (LanguageID == 2)
            {
                lblFromCaption.Text = HindiLabel._101;
                lblToCaption.Text = HindiLabel._102;
                Date = HindiLabel._46;
                Rs = HindiLabel._57;
                No = HindiLabel._45;
                Paid = HindiLabel._132;
                Received = HindiLabel._133;
                Narration = HindiLabel._130;
                Total = HindiLabel._122;
                GrandTotal = HindiLabel._135;
                NoRecord = HindiLabel._134;
                lblFormCaption.Text = HindiLabel._104;
            }
        }
        //Button access rights to parent form
        private bool[] ButtonUserRights = new bool[4];
        private void FillComboBoxes()
        {


            DataTable dtable = GM.GetItemListByCatIDs(1, "", "", -1);
            // The combo shows ItemName and keeps ItemID as its value, which Print later reads
            // through SelectedValue; it receives a copy of the table.
            ComboUtils.FillComboBox(cmbItemName, dtable.Copy(), true, "ItemName", "ItemID");

        }
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the flags one by one into the four-slot ButtonUserRights, so the incoming
            // array may hold at most four entries.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                this.ButtonUserRights[i] = buttonEnable[i];
            }

        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only while the combo has text; clearing the box leaves it alone.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            // When focus leaves a combo whose non-empty text matches no list entry, the user is
            // warned and focus goes back to that combo.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();

            }
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        private void Print()
        {
            DataTable dtab = new DataTable();
            FentaNia.BLL.Box Box = new FentaNia.BLL.Box();
            // With no selection the index is -1, so "0" is passed and Convert.ToInt64 gives item
            // 0. Otherwise SelectedValue is used; for example, an ItemID of 12 becomes 12L.
            dtab = Box.GetBoxWithBarcodeReport(GV.CompanyID, Convert.ToInt64(cmbItemName.SelectedIndex < 0 ? "0" : cmbItemName.SelectedValue), GV.MinBoxQty);
            if (ShowOnlyReport)
            {
                ShowOnlyReport = false;
            }
            // With no rows the viewer keeps the report it already shows and only a warning
            // appears.
            if (dtab.Rows.Count > 0)
            {
                DSBoxWithBarcode ds = new DSBoxWithBarcode();
                // Column names in the returned table must match USP_GetBoxWithBarcode for the rows
                // to merge into it.
                ds.USP_GetBoxWithBarcode.Merge(dtab, false);

                rptBoxWithBarcode crp = new rptBoxWithBarcode();
                RptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                RptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                // The text is wrapped in single quotes so the formula is a string literal.
                crp.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text.Replace("'", "''") + "'";
                crp.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle2 + "").Replace("'", "''") + "'";

                // The data source is attached before the report is handed to the viewer, so the
                // viewer renders it with rows.
                crp.SetDataSource(ds);
                CrystalDecisions.CrystalReports.Engine.ReportDocument previous = RptViewer.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
                RptViewer.ReportSource = crp;
                if (previous != null) { previous.Close(); previous.Dispose(); }

            }
            else
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the arrow cursor even when Print throws.
                this.Cursor = Cursors.WaitCursor;
                Print();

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


        private void frmRptBoxWithBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape goes through the same handler as the close image.
            if (e.KeyChar == (char)Keys.Escape)
                this.imgClose_Click(sender, e);
        }

        private void frmRptBoxWithBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts act on whatever report RptViewer holds at the moment.
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.RptViewer.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.RptViewer.ExportReport();
            }
        }
        /// <summary>
        /// Set by the caller together with ShowOnlyReport; Load copies it into cmbBox's text.
        /// </summary>
        public string BoxNo = "";
        public string Barcode = "";

        string Date;
        string No;
        string Rs;
        string Paid;
        string Received;
        string Narration;
        string Total;
        string GrandTotal;
        string NoRecord;
    }
}
