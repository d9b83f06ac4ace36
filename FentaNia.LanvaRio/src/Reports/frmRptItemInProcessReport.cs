/*
 * Shows, for a chosen date range, item stock held in production processes. It can filter by
 * category, item and process, and displays the result in a Crystal report viewer. Load fills the
 * three filter lists, picks the weight format and defaults both date pickers to the current
 * calendar month. A search reads the filters and queries the data layer through objProcess. It
 * then walks the rows to write a running In-minus-Out balance per item into the Total column.
 * Finally it merges the rows into the typed DStItemInProcess dataset and binds that to either an
 * external .rpt file or the compiled report. dtSearch, FromDate and ToDate are overwritten on
 * every search, so they always reflect the last query run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib;
using FentaNia.Report;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptItemInProcessReport : Form
    {
        public frmRptItemInProcessReport()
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

        #region V2 Menu

        /// <summary>
        /// The form has no system border, so these picture boxes act as its minimize and close
        /// buttons.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region v3 Property
        /// <summary>
        /// Sent to the report as the WtDecimal formula; it stays "0" unless SetWtDecimals switches
        /// it to "0.000".
        /// </summary>
        private string WtDecimal = "0";
        #endregion

        #region v1 Property

        /// <summary>
        /// Holds the last query result after the running balances are written into its Total
        /// column; it is replaced on every search.
        /// </summary>
        public DataTable dtSearch;
        /// <summary>
        /// Null when the matching picker is unchecked, so the query gets no bound on that side.
        /// </summary>
        public DateTime? FromDate, ToDate;
        public bool ShowOnlyReport = false;

        #endregion

        /// <summary>
        /// One instance serves both the process list in FillCombo and the stock query in both
        /// search handlers.
        /// </summary>
        FentaNia.BLL.ProcessNew objProcess = new FentaNia.BLL.ProcessNew();
        #region Form's Event

        private void frmRptItemInProcessReportMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // Applies the shared form styling and the user's rights before any control is
                // filled.
                FormBgSettings.SetBg(this, "Item In Process Report", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 196), GV.LanguageID); ;
                pnlMain.Size = new Size(988, 619);

                // Places the content panel just below the custom title bar, with a 5 pixel gap.
                pnlMain.Top = imgIcon.Bottom + 5;

                SetLabelText();

                FillCombo();
                // Must run before any search, because both report paths read WtDecimal.
                SetWtDecimals();


                rptView.Visible = true;
                grdLog.Visible = false;
                // The designer leaves both pickers unchecked, so they are checked here to make the
                // default month range take effect.
                dtpToDate.Checked = dtpFromDate.Checked = true;

                dtpFromDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // Uses the month's own day count, so in February of a leap year the range ends on
                // the 29th.
                dtpToDate.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));

                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                btnPrint.Size = btnSearch.Size; btnPrint.Top = btnSearch.Top;
                btnPrint.Visible = false;
                btnPrint.Size = btnSearch.Size;

                cmbCategory.Focus();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Resets the cursor even when loading fails.
                Cursor = Cursors.Arrow;
            }
        }

        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
        }

        /// <summary>
        /// The item list is loaded first with no category filter; cmbCategory_Leave later narrows
        /// it. Each combo receives a copy of its source table rather than the table itself.
        /// </summary>
        private void FillCombo()
        {
            DataTable dtProcess = new DataTable();
            dtProcess = objProcess.GetProcessListForUlti(GV.CompanyID, Convert.ToInt32(GV.LanguageID), true);
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, "", "", -1).Copy(), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbProcess, dtProcess.Copy(), true, "ProcessName", "ProcessID");
            ComboUtils.FillComboBox(cmbCategory, new FentaNia.BLL.Category().GetSystemCategoryList(0, 2, GV.WithMfg, "0", GV.CompanyID).Copy(), true, "CatName", "CatID");
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }

        /// <summary>
        /// Warns and puts focus back when the typed text is not accepted by
        /// ComboUtils.CanAutoCompleteCombo; empty text is allowed and means no filter.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)(sender)).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)(sender)))
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)(sender)).Focus();
            }
        }

        /// <summary>
        /// Redraws the mandatory-field markers each time the panel paints.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Runs the same query-and-bind pipeline as btnSearch_Click and is also reached by Enter in
        /// either date picker. It also shows the viewer and hides the grid, and it keeps the data
        /// layer's table without copying it.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                rptView.Visible = true;
                FromDate = dtpFromDate.Value;
                ToDate = dtpToDate.Value;
                grdLog.Visible = false;
                // An unchecked picker turns into a null bound, so the query is open-ended on that
                // side.
                if (!dtpFromDate.Checked)
                {
                    FromDate = null;
                }
                if (!dtpToDate.Checked)
                {
                    ToDate = null;
                }

                // A combo with no selection sends 0 for that filter id.
                dtSearch = objProcess.GetItemStockforReport(GV.CompanyID, FromDate, ToDate, Convert.ToInt32(GV.LanguageID), Convert.ToInt64(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue), Convert.ToInt64(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue));
                // On an empty result the method returns early, and the report already in the
                // viewer stays on screen.
                if (dtSearch.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // RunningTotalQty carries the balance of the current item; futureQty is the
                // balance after the row being processed.
                long RunningTotalQty = 0;
                
                long CurrentItemID = 0;
                long InQty = 0;
                long OutQty = 0;
                long futureQty = 0;

                // Seeding from the first row makes that row take the same-item branch, starting
                // from a balance of 0.
                CurrentItemID = Convert.ToInt64(dtSearch.Rows[0]["ItemID"].ToString());

                // Rows must arrive grouped by ItemID; the balance restarts whenever the id
                // changes. For example, rows A(In 10, Out 3), A(In 5, Out 8), B(In 4, Out 0) give
                // Totals 7, 4 and 4. If an item reappears after another item, its balance starts
                // again from 0.
                for (int i = 0; i < dtSearch.Rows.Count; i++)
                {
                    if (Convert.ToInt64(dtSearch.Rows[i]["ItemID"]) == CurrentItemID)
                    {
                        InQty = Convert.ToInt64(dtSearch.Rows[i]["InStock"]);
                        OutQty = Convert.ToInt64(dtSearch.Rows[i]["OutStock"]);

                        // The balance can go negative when a row's OutStock exceeds the stock
                        // carried so far.
                        futureQty = (RunningTotalQty + InQty) - OutQty;

                        dtSearch.Rows[i]["Total"] = futureQty;
                        RunningTotalQty = futureQty;
                        
                    }
                    else
                    {
                        InQty = Convert.ToInt64(dtSearch.Rows[i]["InStock"]);
                        OutQty = Convert.ToInt64(dtSearch.Rows[i]["OutStock"]);
                        CurrentItemID = Convert.ToInt64(dtSearch.Rows[i]["ItemID"]);

                        // Starts a new item from zero, so no balance carries over from the
                        // previous item.
                        RunningTotalQty = futureQty = 0;

                        futureQty = InQty - OutQty;

                        dtSearch.Rows[i]["Total"] = futureQty;
                        RunningTotalQty = futureQty;
                        
                    }
                }

                DStItemInProcess objDs = new DStItemInProcess();
                // Copies the rows into the typed report table; only columns whose names match
                // tblMain carry data into the report.
                objDs.tblMain.Merge(dtSearch, false);
                // The file is looked up relative to the working directory. When present it takes
                // precedence over the compiled CrptItemInProcess, so the layout can be changed
                // without rebuilding.
                if (File.Exists("CrptItemInProcess.rpt"))
                {
                    ReportDocument objRpt = new ReportDocument();
                    objRpt.Load("CrptItemInProcess.rpt");
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Crystal formula text is wrapped in single quotes so it evaluates as a string
                    // literal, for example 'Item In Process Report'.
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    // An unchecked picker sends '' so the report prints no date.
                    objRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDate.Checked ? dtpFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    objRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDate.Checked ? dtpToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    objRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 + "").Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle + "").Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    objRpt.SetDataSource(objDs);
                    ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = objRpt;
                    if (oldRpt != null)
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                    // Only the local reference is dropped; the viewer still holds the report
                    // through ReportSource.
                    objRpt = null;
                }
                else //if file not exists
                {

                    CrptItemInProcess crt = new CrptItemInProcess();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    crt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    crt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDate.Checked ? dtpFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    crt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDate.Checked ? dtpToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    crt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 + "").Replace("'", "''") + "'";
                    crt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle + "").Replace("'", "''") + "'";
                    crt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    crt.SetDataSource(objDs);
                    ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = crt;
                    if (oldRpt != null)
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                    crt = null;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        private void SetLabelText()
        {
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form from whichever control has focus.
        /// </summary>
        private void frmRptItemInProcessReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Both date pickers are wired to this handler, so Enter in either one runs the search
        /// through btnPrint_Click.
        /// </summary>
        private void dtpFromDate_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnPrint_Click(sender, e);
            }
        }

        /// <summary>
        /// The visible Search button's handler. Its only difference from btnPrint_Click is that the
        /// query result is copied before the Total column is overwritten.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                FromDate = dtpFromDate.Value;
                ToDate = dtpToDate.Value;
                if (!dtpFromDate.Checked)
                {
                    FromDate = null;
                }
                if (!dtpToDate.Checked)
                {
                    ToDate = null;
                }

                // The Copy keeps the running-total edits off the table returned by
                // GetItemStockforReport.
                dtSearch = objProcess.GetItemStockforReport(GV.CompanyID, FromDate, ToDate, Convert.ToInt32(GV.LanguageID), Convert.ToInt64(cmbItemNameSearch.SelectedIndex < 0 ? 0 : cmbItemNameSearch.SelectedValue), Convert.ToInt64(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue), Convert.ToInt64(cmbCategory.SelectedIndex < 0 ? 0 : cmbCategory.SelectedValue)).Copy();
                if (dtSearch.Rows.Count <= 0)
                {
                    MessageBox.Show("No Record", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                long RunningTotalQty = 0;

                long CurrentItemID = 0;
                long InQty = 0;
                long OutQty = 0;
                long futureQty = 0;

                // Same grouping and running-balance walk as in btnPrint_Click.
                CurrentItemID = Convert.ToInt64(dtSearch.Rows[0]["ItemID"].ToString());

                for (int i = 0; i < dtSearch.Rows.Count; i++)
                {
                    if (Convert.ToInt64(dtSearch.Rows[i]["ItemID"]) == CurrentItemID)
                    {
                        InQty = Convert.ToInt64(dtSearch.Rows[i]["InStock"]);
                        OutQty = Convert.ToInt64(dtSearch.Rows[i]["OutStock"]);

                        futureQty = (RunningTotalQty + InQty) - OutQty;

                        dtSearch.Rows[i]["Total"] = futureQty;
                        RunningTotalQty = futureQty;
                        
                    }
                    else
                    {
                        InQty = Convert.ToInt64(dtSearch.Rows[i]["InStock"]);
                        OutQty = Convert.ToInt64(dtSearch.Rows[i]["OutStock"]);
                        CurrentItemID = Convert.ToInt64(dtSearch.Rows[i]["ItemID"]);

                        RunningTotalQty = futureQty = 0;

                        futureQty = InQty - OutQty;

                        dtSearch.Rows[i]["Total"] = futureQty;
                        RunningTotalQty = futureQty;
                        
                    }
                }

                DStItemInProcess objDs = new DStItemInProcess();
                objDs.tblMain.Merge(dtSearch, false);
                // Chooses between the external .rpt file and the compiled report exactly as
                // btnPrint_Click does.
                if (File.Exists("CrptItemInProcess.rpt"))
                {
                    ReportDocument objRpt = new ReportDocument();
                    objRpt.Load("CrptItemInProcess.rpt");
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    objRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDate.Checked ? dtpFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    objRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDate.Checked ? dtpToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    objRpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 + "").Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle + "").Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    objRpt.SetDataSource(objDs);
                    ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = objRpt;
                    if (oldRpt != null)
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                    objRpt = null;
                }
                else//if file not exists
                {

                    CrptItemInProcess crt = new CrptItemInProcess();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    crt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                    crt.DataDefinition.FormulaFields["FromDate"].Text = "'" + (dtpFromDate.Checked ? dtpFromDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    crt.DataDefinition.FormulaFields["ToDate"].Text = "'" + (dtpToDate.Checked ? dtpToDate.Value.Date.ToString("dd/MM/yyyy") : "") + "'";
                    crt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 + "").Replace("'", "''") + "'";
                    crt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + (GV.BillTitle + "").Replace("'", "''") + "'";
                    crt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";

                    crt.SetDataSource(objDs);
                    ReportDocument oldRpt = rptView.ReportSource as ReportDocument;
                    rptView.ReportSource = crt;
                    if (oldRpt != null)
                    {
                        oldRpt.Close();
                        oldRpt.Dispose();
                    }
                    crt = null;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Because KeyPreview is on, the form sees these keys before the focused control. Ctrl+P
        /// prints and Ctrl+E exports the report in the viewer, and a plain Enter moves focus to the
        /// next control in tab order, wrapping around at the end.
        /// </summary>
        private void frmRptItemInProcessReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            else if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            else
            {
                if (e.KeyCode == Keys.Enter)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        #endregion

        #region Other Control's Event


        private void cmbItemNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }

        private void cmbProcess_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }

        /// <summary>
        /// Reloads the item list for the chosen category, or with "0" when none is picked. This
        /// discards any item already selected, so the category should be chosen before the item.
        /// </summary>
        private void cmbCategory_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbItemNameSearch, GM.GetItemListByCatIDs(1, cmbCategory.SelectedIndex < 0 ? "0" : cmbCategory.SelectedValue.ToString(), "", -1).Copy(), true, "ItemName", "ItemID");
        }

        private void cmbCategory_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)(sender)).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)(sender), e);
            }
        }
        #endregion


    }
}
