/*
 * Shows one of two GST job-work reports for a chosen date range, and exports the same data as a
 * CSV file. Type must be set by the caller before the form loads, and it picks the table: 1 uses
 * the first table returned by GetDataForGSTR4 and 2 uses the second. On load the form either fills
 * the date pickers with the company year and waits for Print, or, when OnTheFly is set, copies in
 * FromDate and ToDate, hides the date panel and runs Print at once. Print and CSV each fetch fresh
 * data, and only Print and the pickers' Leave event call DateValidation.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmCRptGSTR4 : Form
    {

        #region Variable Declaration

        /// <summary>
        /// Chosen by Type on load and passed into the report's Title formula; it is also the
        /// default CSV file name, so it stays empty when Type is neither 1 nor 2.
        /// </summary>
        private string Title = "";
        /// <summary>
        /// Passed to FormNavigation.EnableEditing on Cancel; only EnableDisableButtons fills it,
        /// otherwise all four flags are false.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Read in Load, Print and CSV; on Print, values other than 1 and 2 fetch data but show
        /// nothing.
        /// </summary>
        public int Type;
        /// <summary>
        /// When true, Load prints straight away using FromDate and ToDate, so both must be set
        /// before the form is shown.
        /// </summary>
        public bool OnTheFly;
        public DateTime FromDate, ToDate;

        #endregion

        #region Constructor

        public frmCRptGSTR4()
        {
            InitializeComponent();
        }

        #endregion

        #region Controls Events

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
            // Stops before any data access if either date falls outside the company year;
            // DateValidation shows the message and sets focus.
            if (DateValidation())
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // Only the date part of each picker is sent, so the query gets midnight of
                    // each chosen day.
                    DataSet ds3 = new GSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);

                    FentaNia.Report.Reports.DSGSTR4 ds = new DSGSTR4();

                    // Both tables are merged into the typed data set whatever Type is; each report
                    // reads its own table from it.
                    ds.MTJ.Merge(ds3.Tables[0], false);

                    ds.JMT.Merge(ds3.Tables[1], false);

                    if (Type == 1)
                    {
                        // Checks the raw result table; on an empty result the viewer keeps
                        // whatever report it showed before, and finally still resets the cursor.
                        if (ds3.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        CrptGSTR4MTJ crpt = new CrptGSTR4MTJ();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        // Formula text must be a Crystal string literal, so each value is wrapped
                        // in single quotes, e.g. Title becomes 'GSTR-4 MANUFACTURING TO JOBWORK'.
                        crpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                        crpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        crpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        crpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        crpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        // Uses dd/MM/yyyy, matching the pickers' custom format.
                        crpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        crpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        crpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        crpt.SetDataSource(ds);
                        GM.ShowReport(rptView, crpt);
                        // Drops only the local reference; the viewer still holds the report as its
                        // source.
                        crpt = null;
                    }
                    else if (Type == 2)
                    {
                        if (ds3.Tables[1].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        // Same setup as Type 1, but with the job-work-to-manufacturing report,
                        // which is gated on the second table.
                        CrptGSTR4JMT crpt = new CrptGSTR4JMT();
                        rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                        crpt.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                        crpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                        crpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                        crpt.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                        crpt.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                        crpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        crpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'";
                        crpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                        crpt.SetDataSource(ds);
                        GM.ShowReport(rptView, crpt);
                        crpt = null;
                    }
                }
                catch (Exception Error)
                {
                    // Any failure in fetching or binding is shown by its message, and the viewer
                    // keeps its earlier content.
                    MessageBox.Show(Error.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Copies the incoming flags by position, so callers must pass at most four; a longer array
        /// throws IndexOutOfRangeException.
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

        #endregion

        private void frmCRptGSTR4_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-4 MANUFACTURING TO JOBWORK", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-4 MANUFACTURING TO JOBWORK";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-4 JOB WORK TO MANUFACTRING", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                Title = "GSTR-4 JOB WORK TO MANUFACTRING";
            }
            // The pickers are set before Print is called because Print reads them; afterwards the
            // viewer moves up into the hidden panel's place and grows by the panel's height.
            if (OnTheFly)
            {
                pnlPrint.Visible = false;
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                btnPrint_Click(sender, e);
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                // Keeps the viewer's top, grows it by the panel height plus 5, and defaults the
                // range to the whole company year.
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
            }
        }

        /// <summary>
        /// Both bounds are inclusive, and each date is checked only against the company year.
        /// Returns false at the first failing date after focusing that picker.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        private void frmCRptGSTR4_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmCRptGSTR4_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // KeyPreview is set in the designer, so Escape typed in any child control reaches
                // this handler and closes the form.
                case (char)Keys.Escape:
                    imgClose_Click(sender, e);
                    break;
            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers; the result is ignored, so leaving a picker
        /// only warns and refocuses it.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            // Fetches data from the pickers' dates without calling DateValidation, before the save
            // dialog is even shown.
            DataSet ds3 = new GSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);

            SaveFileDialog sv = new SaveFileDialog();
            sv.Filter = "CSV File (*.csv)|*.csv";
            sv.Title = "Select Location";
            sv.FileName = Title;
            if (sv.ShowDialog() == DialogResult.OK)
            {
                // Type 5 exports the third table; for any other value the user picks a file, and
                // then no records are reported.
                if (Type == 1)
                {
                    CreateCSVFile(ds3.Tables[0], sv.FileName);
                }
                else if (Type == 2)
                {
                    CreateCSVFile(ds3.Tables[1], sv.FileName);
                }
                else if (Type == 5)
                {
                    CreateCSVFile(ds3.Tables[2], sv.FileName);
                }
                else
                {
                    MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Writes the column names as a header line, then one line per row. Fields are joined by
        /// commas, values are written with ToString and quoted when they hold a comma, quote or
        /// line break, and DBNull becomes an empty field; e.g. columns A,B and a row (1, DBNull)
        /// give "A,B" then "1,".
        /// </summary>
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {
                // Passing false overwrites any existing file instead of appending to it.
                StreamWriter sw = new StreamWriter(strFilePath, false);
                int iColCount = dtDataTablesList.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    sw.Write(dtDataTablesList.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
                foreach (DataRow dr in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            sw.Write(GM.CsvField(dr[i].ToString()));
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                sw.Close();

                MessageBox.Show("CSV File Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Every exception in writing is shown with its own message.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }

        }

        private void frmCRptGSTR4_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releases the shown report and disposes the report viewer as the form closes, then
            // forces a garbage collection.
            GM.ShowReport(rptView, null);
            rptView.Dispose();
            GC.Collect();
        }
    }
}
