/*
 * Shows per-item stock held by artisans for an optional date range, either as a grid with a totals
 * row or as a Crystal report. On load the form checks rights, sets the labels and date pickers,
 * and fills the item and artisan lists. It then either runs the search handler to fill the grid,
 * or, when a caller has set ShowOnlyReport with FromDate and ToDate, goes straight to the report.
 * Search and print both run the same business-layer query, keyed by the selected item, selected
 * artisan, the two date fields and the company. The shared table dt holds the latest result, and
 * CalculateTotal appends its totals row to that table.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;







using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarStock : Form
    {


        /// <summary>
        /// Initializes a new instance of the <see cref="frmRptKarigarStock"/> class.
        /// </summary>
        public frmRptKarigarStock()
        {
            InitializeComponent();

        }

        #region Controld On Click Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region Constants Declaration
        #endregion

        #region Variables Declaration
        private bool AddEdit;
        private int CompanyID;
        /// <summary>
        /// Set by the caller before showing the form; when true, the load handler hides the filter
        /// panel and prints at once, and Escape closes the form instead of returning to the grid.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsBranch;
        private bool IsPrint;
        private string NoRecordMatcheswithSelectedCriteria;
        private string ReportFormatNotAvailable;
        private bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// In report-only mode the caller must fill both dates, because the load handler reads
        /// FromDate.Value and ToDate.Value; a null here throws, and the load handler's catch shows
        /// the message. Otherwise the search handler rebuilds both values from the pickers.
        /// </summary>
        public DateTime? FromDate = null;
        public DateTime? ToDate = null;

        #endregion

        #region Properties Methods And Functions

        /// <summary>
        /// Applies the weight format to the three weight columns and whole-number formats to the
        /// piece columns. With "0", a weight of 12.4 shows as 12; after GV.IsMg switches it to
        /// "0.000", it shows as 12.400. The same string is later passed to the report.
        /// </summary>
        private void SetWtDecimal()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";

            }
            grdDetails.Columns["gcIssueWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcUsedWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcExRetWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcIssuePc"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcUsedPc"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcExRetPc"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcRemainWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcRemainPc"].DefaultCellStyle.Format = "0";
        }

        private void frmAccountSummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The form closes at once unless flag index 3 of the rights decoded from the
                // user-rights string is set; nothing else in the handler runs in that case.
                if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(189, 1))[3])
                {
                    Close();
                }
                else
                {
                    SetLabelText();
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 190));
                    EnableDisableButtons(UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 190)));
                    FormNavigation.ClearControls(this.pnlDispControl.Controls);
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    // The default range runs from a month before today at midnight to today at
                    // 23:59:59.
                    dtpFromDateSearch.Value = DateTime.Now.Date.AddMonths(-1);
                    dtpToDateSearch.Value = DateTime.Now.Date.AddHours(23).AddMinutes(59).AddSeconds(59);
                    dtpFromDateSearch.Focus();
                    FillComboBoxes();
                    SetWtDecimal();
                    // Report-only mode replaces the picker values with the caller's dates, then
                    // prints using the FromDate and ToDate fields as given.
                    if (ShowOnlyReport)
                    {
                        pnlDetail.Visible = false;
                        dtpFromDateSearch.Value = FromDate.Value;
                        dtpToDateSearch.Value = ToDate.Value;
                        rptView.Visible = true;
                        btnPrint_Click(null, null);
                    }
                    else
                    {

                        grdDetails.Width = rptView.Width - 5;
                        rptView.Visible = false;
                        grdDetails.Visible = true;
                        btnSearch_Click(null, null);
                    
                    }
                 
                    btnSearch.Size = btnPrint.Size;
                    btnPrint.Top = btnSearch.Bottom + 1;





                    // These run after the first search or print, so they only refresh the fields
                    // for later actions. An unchecked picker yields null, which the query receives
                    // as no bound on that side.
                    if (dtpFromDateSearch.Checked) FromDate = dtpFromDateSearch.Value.Date; else FromDate = null;
                    if (dtpToDateSearch.Checked) ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1); else ToDate = null;
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights, which has four slots; an input longer
        /// than four throws, and the load handler catches it.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)   ///view edit add delete print
        {
            for (int i = 0; i < buttonEnable.Length; i++)
                this.ButtonUserRights[i] = buttonEnable[i];
        }

        /// <summary>
        /// Language 0, 1 and 2 pick the label set; any other value leaves the two message strings
        /// null. Only the English branch sets the caption, which Print also uses as the report
        /// title.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)    //Gujarati
            {
                this.lblFromDate.Text = GujaratiLabel._101;
                this.lblToDate.Text = GujaratiLabel._102;
                NoRecordMatcheswithSelectedCriteria = GujaratiLabel._643;
                ReportFormatNotAvailable = GujaratiLabel._644;

            }
            else if (GV.LanguageID == 1)    //English
            {
                this.lblFormCaption.Text = "Karigar Item Stock";
                this.lblFromDate.Text = EnglishLabel._101;
                this.lblToDate.Text = EnglishLabel._102;
                NoRecordMatcheswithSelectedCriteria = EnglishLabel._643;
                ReportFormatNotAvailable = EnglishLabel._644;

            }
            else if (GV.LanguageID == 2)    //Hindi
            {
                this.lblFromDate.Text = HindiLabel._101;
                this.lblToDate.Text = HindiLabel._102;
                NoRecordMatcheswithSelectedCriteria = HindiLabel._643;
                ReportFormatNotAvailable = HindiLabel._644;
            }
        }

        /// <summary>
        /// Auto-completion runs only once the box has text, so clearing the box does not trigger a
        /// lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)   //text fill with one combobox letter match
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// A non-empty entry that matches no list item keeps focus in the box until the user picks
        /// a valid entry or clears it.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlDispControl.Refresh();
        }

        public bool CB = true;
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        #endregion

        #region Methods
        /// <summary>
        /// Number format shared by the grid's weight columns and the report's WtDecimal formula;
        /// "0" shows whole units until SetWtDecimal changes it.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Latest query result, shared by search, print and CalculateTotal; after a search it also
        /// holds the appended totals row.
        /// </summary>
        DataTable dt = new DataTable();
        /// <summary>
        /// Fetches its own rows rather than reusing the grid's table, so the report never contains
        /// the grid's totals row. With no rows it warns and, in report-only mode, clears the flag
        /// and closes the form. Convert.ToInt64 of an empty SelectedValue gives 0.
        /// </summary>
        private void Print()
        {
            ProcessNew BLL = new ProcessNew();

            rptView.Visible = true;
            grdDetails.Visible = false;
            if (!ShowOnlyReport)
            {
                if (dtpFromDateSearch.Checked) FromDate = dtpFromDateSearch.Value.Date; else FromDate = null;
                if (dtpToDateSearch.Checked) ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1); else ToDate = null;
            }
            dt = BLL.GetKarigarStockByProcessRecipe(Convert.ToInt64(cmbItemNameSearch.SelectedValue),Convert.ToInt64(cmbKarigarName.SelectedValue), FromDate, ToDate, GV.CompanyID);

            if (dt.Rows.Count == 0)
            {
                MessageBox.Show(NoRecordMatcheswithSelectedCriteria, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                if (ShowOnlyReport)
                {
                    ShowOnlyReport = false;
                    imgClose_Click(null, null);
                }
            }

            FentaNia.Report.Reports.DSKarigarItemStock DS = new FentaNia.Report.Reports.DSKarigarItemStock();

            (DS.tblKarigarStockByProcessRecipe).Merge(dt, false);
            FentaNia.Report.Reports.rptKarigarItemStockByProcessRecipe rp;
           
                rp = new FentaNia.Report.Reports.rptKarigarItemStockByProcessRecipe();
               

            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            // Each formula is wrapped in single quotes so the report treats it as a string
            // literal. The printed dates come from the FromDate and ToDate fields that the query
            // uses; a missing bound prints as empty.
            rp.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
            rp.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
            rp.DataDefinition.FormulaFields["FromDate"].Text = "'" + (FromDate.HasValue ? FromDate.Value.Date.ToString("d/M/yyyy") : "") + "'";
            rp.DataDefinition.FormulaFields["ToDate"].Text = "'" + (ToDate.HasValue ? ToDate.Value.Date.ToString("d/M/yyyy") : "") + "'";
            rp.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
            rp.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

            rp.SetDataSource(DS);
            CrystalDecisions.CrystalReports.Engine.ReportDocument oldReport = rptView.ReportSource as CrystalDecisions.CrystalReports.Engine.ReportDocument;
            rptView.ReportSource = rp;
            if (oldReport != null)
            {
                oldReport.Close();
                oldReport.Dispose();
            }

        }


        private void FillComboBoxes()
        {
            // The artisan list depends on the GV.SubType and GV.WithMfg settings: either a
            // customer list of type 44 or 33, or the artisan list for the company. Each table is
            // copied before binding, so the combo owns a separate table.
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs( 1, "", "", -1), true, "ItemName", "ItemID");
            if (GV.SubType == 3)
            {
                if (GV.WithMfg)
                {
                    DataTable dtKarigars = GM.GetCustomerList(44, 0, "", false, 0);
                    ComboUtils.FillComboBox(cmbKarigarName, dtKarigars.Copy(), true, "CustName", "CustID");
                

                }
                else
                {DataTable dtKarigars = GM.GetCustomerList(33, 0, "", false, 0);
                ComboUtils.FillComboBox(cmbKarigarName, dtKarigars.Copy(), true, "CustName", "CustID");

                }

            }
            else
            {
                DataTable dtKarigars = new FentaNia.BLL.Customer().GetKarigarList(GV.CompanyID, 44, GV.UserID, cmbKarigarName.Text.Trim(), GV.ShowCityWithAccName, 0, GV.QtyUnitInAcc,GV.ParentCompID);
                ComboUtils.FillComboBox(cmbKarigarName, dtKarigars.Copy(), true, "CustName", "CustID");


            }
        }
        #endregion

        #region PrintEvents
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                Print();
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

        #endregion

        #region KeyEvents
        private void cmbAccountNameSearch_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void cmbAccountNameSearch_KeyUp_1(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// Escape (27) closes the form in report-only mode, returns from the report to the grid
        /// when the report is showing, and otherwise closes the form. The designer sets KeyPreview,
        /// so these keys reach the form before child controls.
        /// </summary>
        private void frmRptKarigarStock_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (rptView.Visible && ShowOnlyReport)
                {

                    imgClose_Click(sender, e);
                }
                else if (rptView.Visible)
                {
                    rptView.Visible = false;
                    grdDetails.Visible = true;
                }
                else
                    imgClose_Click(sender, e);

            }
        }

        /// <summary>
        /// Ctrl+P prints and Ctrl+E exports the viewer's current report. Enter moves focus to the
        /// next tab stop, wrapping at the end.
        /// </summary>
        private void frmRptKarigarStock_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }

            else if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ProcessNew BLL = new ProcessNew();
            rptView.Visible = false;
            grdDetails.Visible = true;
            // The to-date is pushed to the last second of the picked day by adding one day and
            // subtracting one second, so a picked day D becomes D 23:59:59 and rows stamped any
            // time on D are included.
            if (dtpFromDateSearch.Checked) FromDate = dtpFromDateSearch.Value.Date; else FromDate = null;
            if (dtpToDateSearch.Checked) ToDate = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1); else ToDate = null;
           
            dt = BLL.GetKarigarStockByProcessRecipe(Convert.ToInt64(cmbItemNameSearch.SelectedValue), Convert.ToInt64(cmbKarigarName.SelectedValue), FromDate, ToDate, GV.CompanyID);
            // Binding first and then calling CalculateTotal keeps the order the totals need: they
            // are summed from the bound grid rows, then added to dt.
            grdDetails.DataSource = dt;
            CalculateTotal();
            this.Cursor = Cursors.Arrow;
 

        }

        /// <summary>
        /// Opens a modal register for the item name in the current row; any exception is swallowed,
        /// and the cursor is restored in the finally block.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {

  
                frmRegister RgFrm = new  frmRegister { BillType = 0, Summory = true ,ItemName = grdDetails.CurrentRow.Cells["gcItemName"].Value.ToString()};
                RgFrm.ShowDialog();
            }
            catch (Exception)
            {
            // ignore

            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }
        /// <summary>
        /// Sums the issue, used and remain columns over every grid row, appends a "Total" row to
        /// dt, rebinds the grid and shades that last row. It must run only once per fetch, because
        /// a second call would count the existing totals row again. For example, issue weights of
        /// 10.5 and 4.25 give a total of 14.75. An empty result gets no totals row.
        /// </summary>
        public void CalculateTotal()
        {
            if (grdDetails.Rows.Count > 0)
            {
                decimal  IssueWeight= 0, UsedWeight = 0, RemainWeight = 0;
               
                Int64 IssuePc = 0, UsedPc = 0, RemainPc = 0;
                
               
                for (int i = 0; i <= grdDetails.Rows.Count - 1; i++)
                {
                    IssueWeight += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcIssueWeight"].Value);
                    UsedWeight += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUsedWeight"].Value);
                    RemainWeight += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcRemainWeight"].Value); 
                  
                    // Piece counts are summed as Int64 and weights as decimal, so weight totals
                    // keep their decimal places without floating-point drift.
                    IssuePc += Convert.ToInt64(grdDetails.Rows[i].Cells["gcIssuePc"].Value);
                    UsedPc += Convert.ToInt64(grdDetails.Rows[i].Cells["gcUsedPc"].Value);
                    RemainPc += Convert.ToInt64(grdDetails.Rows[i].Cells["gcRemainPc"].Value);
                   
                }
                DataRow dr = dt.NewRow();
                dr["ItemName"] = "Total";
                dr["IssueWeight"] = IssueWeight;
                dr["UsedWeight"] = UsedWeight;
                dr["RemainWeight"] = RemainWeight;
                dr["IssuePc"] = IssuePc;
                dr["UsedPc"] = UsedPc;
                dr["RemainPc"] = RemainPc;
                dt.Rows.Add(dr);
                grdDetails.DataSource = dt;
                grdDetails.Rows[grdDetails.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                grdDetails.Refresh();
            }
        }
    }

}
