/*
 * Builds one GSTR-1 section for the date range on screen and either renders it in the Crystal
 * viewer or writes it out as a CSV file. The caller sets Type (1 to 6) to choose the section, and
 * Load turns that into the window caption and Title before anything is fetched. Print and CSV each
 * call GSTReports.GetDataForGSTR1ForForm once, which returns six tables in the fixed order B2B,
 * B2CL, B2CS, HSN, CDNR, CDNUR; the section used is table Type − 1. When OnTheFly is set, Load
 * copies FromDate/ToDate into the pickers and runs Print itself, so the report appears with no
 * user input.
 */
#region Using

using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using FentaNia.Report;
using FentaNia.LanvaRio.Properties;
using FentaNia.BLL;
using System.Linq;

#endregion

namespace FentaNia.LanvaRio
{
    public partial class frmEACRptGSTR1 : Form
    {
        #region Variables

        /// <summary>
        /// Four permission flags, filled by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing by Cancel.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Set in Load from Type, for example "GSTR-1 B2CS" when Type is 3. It feeds the report's
        /// Title formula and the default CSV file name, and it stays empty if Type is outside 1 to
        /// 6.
        /// </summary>
        string Title = "";
        /// <summary>
        /// Section selector that Load, Print and CSV all branch on. It must be set before the form
        /// loads, because Load reads it once to build the caption and Title.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// When true, Load hides the date panel and prints at once using FromDate and ToDate
        /// instead of the financial year bounds.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Read only when OnTheFly is true. Load copies both dates into the pickers before calling
        /// Print, because Print reads the pickers and not these fields.
        /// </summary>
        public DateTime FromDate = DateTime.Now.Date;
        public DateTime ToDate = DateTime.Now.Date;
        #endregion

        public frmEACRptGSTR1()
        {
            InitializeComponent();
        }

        #region Event

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is fetched unless both picker dates fall inside the company's financial
            // year.
            if (DateValidation())
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    // One query returns every section for the range; the company, year and user
                    // come from GV and the range comes from the pickers with time of day removed.
                    DataSet dsForm = new GSTReports().GetDataForGSTR1ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.UserID);
                    // All six result tables are merged into the typed dataset whatever Type is, so
                    // every report class sees the same dataset. Table 0 goes to "B2B" and so on
                    // through table 5 to "CDNUR"; Merge with preserveChanges false lets incoming
                    // row values win.
                    DataSet ds = new _DSGSTR_();
                    ds.Tables["B2B"].Merge(dsForm.Tables[0], false);

                    ds.Tables["B2CL"].Merge(dsForm.Tables[1], false);
                    ds.Tables["B2CS"].Merge(dsForm.Tables[2], false);
                    ds.Tables["HSN"].Merge(dsForm.Tables[3], false);

                    ds.Tables["CDNR"].Merge(dsForm.Tables[4], false);
                    ds.Tables["CDNUR"].Merge(dsForm.Tables[5], false);

                    // Each branch checks only its own source table, which is table Type − 1. For
                    // example, Type 4 checks table 3 (HSN), and if that table has no rows the
                    // message box is shown and the viewer keeps whatever it showed before.
                    if (Type == 1)
                    {
                        if (dsForm.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1B2B rpt = new CrptGSTR1B2B();
                        // Hides the viewer's side tool panel so the report uses the full width.
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Values are wrapped in single quotes so that each formula evaluates as a
                        // string literal in the report.
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        // Dates go to the report as day/month/year text, matching the pickers'
                        // CustomFormat.
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        // The report is bound to the whole merged dataset; which tables it reads
                        // is decided by the report's own definition.
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }
                    else if (Type == 2)
                    {
                        // For B2CL the source is table 1.
                        if (dsForm.Tables[1].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1B2CL rpt = new CrptGSTR1B2CL();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }

                    else if (Type == 3)
                    {
                        // For B2CS the source is table 2.
                        if (dsForm.Tables[2].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1B2CS rpt = new CrptGSTR1B2CS();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }

                    else if (Type == 4)
                    {
                        // For HSN the source is table 3.
                        if (dsForm.Tables[3].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1HSN rpt = new CrptGSTR1HSN();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }

                    else if (Type == 5)
                    {
                        // For CDNR the source is table 4; the report class used here is
                        // CrptGSTR1CNDR.
                        if (dsForm.Tables[4].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1CNDR rpt = new CrptGSTR1CNDR();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }

                    else if (Type == 6)
                    {
                        // For CDNUR the source is table 5.
                        if (dsForm.Tables[5].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        CrptGSTR1CDNUR rpt = new CrptGSTR1CDNUR();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.Title + "'";
                        rpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        rpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        rpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        rpt.SetDataSource(ds);
                        GM.ShowReport(rptView, rpt);
                        rpt = null;
                    }
                }
                catch (Exception ex)
                {
                    // A fetch, merge or report error is shown as its message only, and the viewer
                    // is left as it was.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    // Runs on every path, including the early returns for empty sections, so the
                    // wait cursor never stays on.
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Copies the given flags into ButtonUserRights by position. The input may hold at most
        /// four entries; a longer array throws IndexOutOfRangeException on the fifth.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void FillComboBoxes()
        {
        }

        private void frmEACRptGSTR1_Load(object sender, EventArgs e)
        {
            // Every section uses the same rights lookup; only the caption text and Title change
            // with Type.
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-1 B2B", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-1 B2CL", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 B2CL";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-1 B2CS", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 B2CS";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-1 HSN", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 HSN";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-1 CDNR", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 CDNR";
            }
            else if (Type == 6)
            {
                FormBgSettings.SetBg(this, "GSTR-1 CDNUR", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-1 CDNUR";
            }
            // Dates are copied into the pickers before btnPrint_Click because Print validates and
            // queries from the picker values.
            if (OnTheFly)
            {
                pnlPrint.Visible = false;
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                btnPrint_Click(sender, e);
                // With the date panel hidden, the viewer is moved up to the panel's top and grows
                // by the panel's height, so it fills the space the panel used.
                this.rptView.Top = this.pnlPrint.Top;
                this.rptView.Height = this.rptView.Height + this.pnlPrint.Height;
            }
            else
            {
                // In the normal path the panel stays visible, and the pickers default to the full
                // financial year, from its first day to its last.
                this.rptView.Height = this.rptView.Height + this.pnlPrint.Height + 5;

                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
            }
        }

        /// <summary>
        /// Returns false and puts focus back on the first picker that lies outside the financial
        /// year. Each date is checked on its own against both bounds, and the order of the two
        /// dates is not compared here. The bounds are inclusive, so a date equal to the start or
        /// end date passes.
        /// </summary>
        private Boolean DateValidation()
        {
            if ((dtpFromDate.Value < GV.CompanyYearStartDate) || (dtpFromDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }
            if ((dtpToDate.Value < GV.CompanyYearStartDate) || (dtpToDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void frmEACRptGSTR1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmEACRptGSTR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set on the form, so the key reaches this
            // handler even while a child control has focus, and it closes the form through the
            // same path as the close image.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
                return;
            }
        }

        /// <summary>
        /// This handler is wired to the Leave event of both pickers, so leaving either one runs the
        /// full check and can move focus to the other. The result is ignored; only the message and
        /// focus change take effect.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            // This path fetches the same six tables as Print but does not run DateValidation
            // first.
            DataSet ds = new GSTReports().GetDataForGSTR1ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.UserID);

            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "CSV File (*.csv)|*.csv";

            SFD.Title = "Select Location";
            // The suggested file name is the section title; the dialog's filter supplies the .csv
            // extension.
            SFD.FileName = this.Title;
            if (SFD.ShowDialog() == DialogResult.OK)
            {
                // Types 1 to 4 map to tables 0 to 3. Any other Type, including 5 and 6, shows the
                // "No Records Available." message after the user has already chosen a file, and no
                // file is written.
                if (Type == 1)
                {
                    CreateCSVFile(ds.Tables[0], SFD.FileName);
                }
                else if (Type == 2)
                {
                    CreateCSVFile(ds.Tables[1], SFD.FileName);
                }
                else if (Type == 3)
                {
                    CreateCSVFile(ds.Tables[2], SFD.FileName);
                }
                else if (Type == 4)
                {
                    CreateCSVFile(ds.Tables[3], SFD.FileName);
                }
                else
                {
                    MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Writes a header line and then one line per row, joining fields with commas; a field
        /// holding a comma, quote or line break is quoted. A table with no rows produces a file
        /// holding only the header line. Any exception is reported with its own message.
        /// </summary>
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {
                // Create the CSV file to which grid data will be exported.
                StreamWriter sw = new StreamWriter(strFilePath, false);
                //First we will write the headers.
                int iColCount = dtDataTablesList.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // Writes the DataColumn's text form, which for a plain column is its
                    // ColumnName.
                    sw.Write(dtDataTablesList.Columns[i]);
                    // A comma goes only between fields, so three columns give "A,B,C" with no
                    // trailing comma.
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);


                // Now write all the rows.
                foreach (DataRow dr in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // A DBNull cell writes nothing but keeps its comma, so a row of "a", null,
                        // "c" becomes "a,,c".
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            // Values use ToString in the current culture, so numbers and dates
                            // appear in the machine's regional format.
                            sw.Write(GM.CsvField(dr[i].ToString()));
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                // Closing flushes the buffered text to disk; the success message appears only
                // after this line completes without an exception.
                sw.Close();

                MessageBox.Show("CSV File Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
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
        /// Releases the shown report and disposes the report viewer as the form closes, then asks the
        /// runtime for a full garbage collection.
        /// </summary>
        private void frmEACRptGSTR1_FormClosing(object sender, FormClosingEventArgs e)
        {
            GM.ShowReport(rptView, null);
            this.rptView.Dispose();
            GC.Collect();
        }

    }
}
