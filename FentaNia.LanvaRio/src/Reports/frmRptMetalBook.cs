/*
 * Builds one of two Crystal reports from filters on the form: a metal book over checked items and
 * a touch range (ReportType 0), or an ornament book for a single item (ReportType 1), each
 * filtered by account and date range. Load sets the localized labels first, checks rights, hides
 * the controls the other report type does not use, fills the lists and sets default filter values.
 * btnPrint_Click reads those controls, fetches a DataTable from the business layer, merges it into
 * a typed dataset and binds a new report instance to the viewer. When ShowOnlyReport is set by the
 * caller, Load copies FromDate and ToDate into the pickers and runs the print handler straight
 * away. Keyboard handlers on the form cover closing, printing, exporting and moving focus with
 * Enter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptMetalBook : Form
    {
        #region Object Instantiations
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        #endregion
        /// <summary>
        /// When true before the form loads, Load runs btnPrint_Click at once with FromDate and
        /// ToDate. The print handler resets it to false after the first run, so later Print clicks
        /// behave normally. If that first run finds no rows, the form closes itself.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = true;
        /// <summary>
        /// FromDate and ToDate are read only in Load, and only when ShowOnlyReport is true.
        /// Otherwise the pickers keep their defaults.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// 0 selects the metal book and 1 the ornament book. Any other value leaves the controls as
        /// designed and makes the Print handler do nothing.
        /// </summary>
        public int ReportType = 0;
        /// <summary>
        /// Passed to both reports as the WtDecimal formula field. It becomes "0.000" when GV.IsMg
        /// is set.
        /// </summary>
        string WtDecimal = "0";
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        string Title = "Metal Book Report";
        #region Constructor
        public frmRptMetalBook()
        {
            InitializeComponent();
            this.FormClosed += (s, ev) => { report.Close(); report.Dispose(); };
        }
        #endregion

        #region Events
        /// <summary>
        /// The order matters: SetLabelText must run before SetBg, because SetBg receives
        /// lblFormCaption.Text. FillComboBoxes must run before CheckAllItems, because checking
        /// needs the items to be present.
        /// </summary>
        private void frmRptMetalBook_Load(object sender, EventArgs e)
        {
            SetLabelText();
            if (ReportType == 0)
            {
                FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
                lblItemName.Visible = false;
                cmbItemNameSearch.Visible = false;
                chkSelectAll.Visible = true;
            }
            else if (ReportType == 1)
            {
                // The ornament book opens only if the indexed flag from the single GV.UserRights
                // character is true. Otherwise the form is closed.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(49, 1))[3])
                {
                    this.Close();
                    return;
                }
                else
                {
                    FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 50));
                    chkItemName.Visible = false;
                    lblFromTouch.Visible = false;
                    txtFromTouch.Visible = false;
                    lblToTouch.Visible = false;
                    txtToTouch.Visible = false;
                    chkSelectAll.Visible = false;
                }
            }
            // With today being 15 March, the range defaults to 15 February 00:00:00 through 15
            // March 23:59:59.
            dtpFromDateSearch.Value = DateTime.Today.Date.AddMonths(-1);
            dtpToDateSearch.Value = DateTime.Today.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            FillComboBoxes();
            ComboUtils.CheckAllItems(chkItemName, true);
            // The default touch range is 0.00 to 150.00, in the same two-decimal form the Leave
            // handler produces.
            txtFromTouch.Text = "0.00";
            txtToTouch.Text = "150.00";
            // This must be set before the automatic print below, so the first report already uses
            // three weight decimals.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (ShowOnlyReport)
            {
                dtpFromDateSearch.Value = FromDate;
                dtpToDateSearch.Value = ToDate;
                btnPrint_Click(null, null);
            }
        }
        /// <summary>
        /// Picks the label class by GV.LanguageID (0, 1 or 2), and the caption also by ReportType.
        /// Only the LanguageID 0 branch sets the touch labels. The other branches keep the designer
        /// text "From Touch :" and "To Touch :".
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                if (ReportType == 0)
                {
                    lblFormCaption.Text = GujaratiLabel._106;
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = GujaratiLabel._645;
                }
                lblName.Text = GujaratiLabel._19;
                lblItemName.Text = GujaratiLabel._36;
                lblFromDate.Text = GujaratiLabel._101;
                lblToDate.Text = GujaratiLabel._102;
                lblFromTouch.Text = GujaratiLabel._275;
                lblToTouch.Text = GujaratiLabel._826;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;
            }
            else if (GV.LanguageID == 1)
            {
                if (ReportType == 0)
                {
                    lblFormCaption.Text = EnglishLabel._106;
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = EnglishLabel._645;
                }
                lblName.Text = EnglishLabel._19;
                lblItemName.Text = EnglishLabel._36;
                lblFromDate.Text = EnglishLabel._101;
                lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;
            }
            else if (GV.LanguageID == 2)
            {
                if (ReportType == 0)
                {
                    lblFormCaption.Text = HindiLabel._106;
                }
                else if (ReportType == 1)
                {
                    lblFormCaption.Text = HindiLabel._645;
                }
                lblName.Text = HindiLabel._19;
                lblItemName.Text = HindiLabel._36;
                lblFromDate.Text = HindiLabel._101;
                lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)//Key Code '13' Denotes Enter Key
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Wired to both touch boxes. Enter bypasses the two-decimal filter, and the form's KeyDown
        /// then moves focus on Enter.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)//Key Code '13' Denotes Enter Key
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)//Key Code '13' Denotes Enter Key
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        /// <summary>
        /// When focus leaves a touch box, its text is rewritten through GetFormattedValue with two
        /// decimals.
        /// </summary>
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
        #endregion
        #region Methods
        /// <summary>
        /// The account combo serves both reports. The single-item combo feeds only the ornament
        /// book, and the checked list feeds only the metal book. Each list uses its name column for
        /// display and its ID column as the value.
        /// </summary>
        private void FillComboBoxes()
        {
            ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillCheckListBox(chkItemName, GM.GetItemListByCatIDs(1, "2", "", -1), true, "ItemName", "ItemID");
        }
        #endregion
        #region Control Events
        /// <summary>
        /// Also called by the Escape handler and by btnPrint_Click when an automatic run finds no
        /// rows.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Both branches follow the same steps: wait cursor, fetch rows, warn if empty, clear
        /// ShowOnlyReport, check the GV format string, merge the rows into a typed dataset, set the
        /// formula fields and bind the report to rptView. Any exception is shown in a message box,
        /// and finally always restores the arrow cursor.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (ReportType == 0)
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();

                    // Moves the To date to 23:59:59 of the chosen day, so rows stamped later that
                    // day fall inside the range. For example, a picked 10 March 00:00 becomes 10
                    // March 23:59:59.
                    dtpToDateSearch.Value = dtpToDateSearch.Value.Date.AddHours(23).AddMinutes(59).AddSeconds(59);

                    // The account ID is 0 when nothing is selected, and a blank touch box counts
                    // as 0. For example, a blank From and 150.00 To passes the range 0 to 150.
                    dt = new FentaNia.BLL.MetalBook().GetMetalBookForReport(Convert.ToInt64(cmbNameSearch.SelectedIndex >= 0 ? cmbNameSearch.SelectedValue : "0"),
                        ComboUtils.GetIDStringFromChkList(chkItemName), GV.CompanyID,
                        dtpFromDateSearch.Value, dtpToDateSearch.Value, Convert.ToDecimal(txtFromTouch.Text.Trim() == "" ? "0" : txtFromTouch.Text.Trim()),
                        Convert.ToDecimal(txtToTouch.Text.Trim() == "" ? "0" : txtToTouch.Text.Trim()), GV.UserID);

                    // An empty result only shows a warning. The report is still built and bound
                    // below.
                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport)
                        {
                            ShowOnlyReport = false;
                            imgClose_Click(null, null);
                        }
                    }
                    ShowOnlyReport = false;
                    // The report is built only when GV.MetalBook holds exactly "MetalBook". Any
                    // other value shows the not-available message and closes the form.
                    if (GV.MetalBook == "MetalBook")
                    {
                        DSMetalBook ds = new DSMetalBook();
                        // Merge with preserveChanges false copies the fetched rows into the typed
                        // table that the report is designed against.
                        ds.tblGetMetalBookforReport.Merge(dt, false);
                        rptMetalBook rptMetalBook = new rptMetalBook();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Each formula value is wrapped in single quotes so that Crystal treats it
                        // as a string literal.
                        rptMetalBook.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["CrText"].Text = "'" + GV.CrTerm.Replace("'", "''") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["DbText"].Text = "'" + GV.DbTerm.Replace("'", "''") + "'";
                        // Dates are written as dd/MM/yyyy, the same format the pickers display.
                        rptMetalBook.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptMetalBook.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rptMetalBook.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rptMetalBook.SetDataSource(ds);
                        this.rptView.ReportSource = rptMetalBook;
                        report.Close();
                        report.Dispose();
                        report = rptMetalBook;
                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
                }
                else if (ReportType == 1)
                {
                    Cursor = Cursors.WaitCursor;
                    DataTable dt = new DataTable();
                    // Unlike the metal book, this call takes one item ID (0 when none is selected)
                    // plus GV.SilverItemID. The To date is passed exactly as the picker holds it.
                    dt = new FentaNia.BLL.MetalBook().GetOrnamentBookForReport(Convert.ToInt64(cmbNameSearch.SelectedIndex >= 0 ? cmbNameSearch.SelectedValue : "0"),
                        Convert.ToInt64(cmbItemNameSearch.SelectedIndex >= 0 ? cmbItemNameSearch.SelectedValue : "0"), GV.SilverItemID, GV.CompanyID,
                        dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.UserID, 0);

                    if (dt.Rows.Count == 0)
                    {
                        MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        if (ShowOnlyReport)
                        {
                            ShowOnlyReport = false;
                            imgClose_Click(null, null);
                        }
                    }
                    ShowOnlyReport = false;
                    // The report is built only when GV.OrnamentBook holds exactly "OrnamentBook".
                    // Otherwise the form shows the message and closes.
                    if (GV.OrnamentBook == "OrnamentBook")
                    {
                        DSOrnamentBook ds = new DSOrnamentBook();
                        ds.tblGetOrnamentBookforReport.Merge(dt, false);
                        rptOrnamentBook rptOrnamentBook = new rptOrnamentBook();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rptOrnamentBook.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["Header"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["CrText"].Text = "'" + GV.CrTerm.Replace("'", "''") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["DbText"].Text = "'" + GV.DbTerm.Replace("'", "''") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDateSearch.Value.ToString("dd/MM/yyyy") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
                        rptOrnamentBook.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rptOrnamentBook.SetDataSource(ds);
                        this.rptView.ReportSource = rptOrnamentBook;
                        report.Close();
                        report.Dispose();
                        report = rptOrnamentBook;
                    }
                    else
                    {
                        MessageBox.Show(ReportFormatNotAvailable, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Close();
                    }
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

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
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
            if (((ComboBox)sender).Text != "" && !FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }

        /// <summary>
        /// This works while another control has focus because KeyPreview is true. Character 27 is
        /// Escape, and it closes the form the same way the close image does.
        /// </summary>
        private void frmRptMetalBook_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)//Key Code '27' Denotes Escape Key
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E act on whatever report rptView currently shows. The Enter branch is
        /// tied to the Ctrl+E test, so Enter moves focus forward like Tab, wrapping around and
        /// stepping into nested controls.
        /// </summary>
        private void frmRptMetalBook_KeyDown(object sender, KeyEventArgs e)
        {
            //Capture the Ctrl+P Key Board Combination
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }

            //Capture the Ctrl+E Key Board Combination
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }

            //Go to Next control like Tab key
            else if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        #endregion

        /// <summary>
        /// Autocomplete runs only once the combo has some text. The same applies to the item combo
        /// below.
        /// </summary>
        private void cmbNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Checks or unchecks every entry in the metal book's item list to match the box. Load
        /// checks all items at start without changing this box.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSelectAll.Checked)
            {
                ComboUtils.CheckAllItems(chkItemName, true);
            }
            else
            {
                ComboUtils.CheckAllItems(chkItemName, false);
            }
        }

    }
}
