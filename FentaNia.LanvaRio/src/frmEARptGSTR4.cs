/*
 * Shows a GSTR-4 job-work report for a date range inside the company's financial year, either
 * rendered in a ReportViewer from an embedded RDLC definition or written out as a CSV file. The
 * caller sets Type before the form loads: 1 selects the first table from
 * EAGSTReports.GetDataForGSTR4 and the RptGSTR4MTJ report, and 2 selects the second table and
 * RptGSTR4JMT. Load sets the title from Type and either fills the pickers with the whole financial
 * year or, when OnTheFly is set, renders at once from FromDate and ToDate. Print and CSV each
 * re-check the dates with DateValidation and fetch fresh data on every click.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using System.IO;
using Microsoft.Reporting.WinForms;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptGSTR4 : Form
    {
        #region Initialization
        /// <summary>
        /// Set in Load from Type and used both as the report's Title parameter and as the default
        /// CSV file name; it stays empty when Type is neither 1 nor 2.
        /// </summary>
        private string Title = "";
        /// <summary>
        /// Any value other than 1 or 2 makes Print fetch data and then do nothing, and makes CSV
        /// show "No Records Available" after the file dialog closes.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// When true, Load copies FromDate and ToDate into the pickers, hides the print panel and
        /// renders the report immediately.
        /// </summary>
        public bool OnTheFly = false;
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Four flags that stay all false until EnableDisableButtons copies rights into them;
        /// Cancel passes them to FormNavigation.EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        #endregion

        #region Constructor
        public frmEARptGSTR4()
        {
            InitializeComponent();
        }
        #endregion

        #region EventHandlers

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

        #endregion

        #region Non EvntHndlr Method

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // DateValidation shows its own message and moves focus to the offending picker, so
            // this only needs to stop.
            if (DateValidation() == false)
            {
                return;
            }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Both tables come back on every call, and only the one Type picks is used; the
                // picker values are cut to midnight before the query.
                DataSet ds = new BLL.EAGSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
                if (Type == 1)
                {
                    // An empty table shows a warning and returns, so the viewer keeps whatever
                    // report it showed before.
                    if (ds.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // Reset clears the viewer's previous report definition before the embedded
                    // resource name is set.
                    rptView.Reset();
                    rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.GST.RptGSTR4MTJ.rdlc";
                    rptView.LocalReport.DataSources.Clear();

                    ReportDataSource reportDataSource = new ReportDataSource("DataSet1", ds.Tables[0]);
                    rptView.LocalReport.DataSources.Add(reportDataSource);
                    int i = 0;
                    // The array holds exactly ten slots, and each ReportParameter line fills the
                    // next one through i++, so adding a parameter means enlarging the array too.
                    ReportParameter[] rptParam = new ReportParameter[10];
                    rptParam[i++] = new ReportParameter("Title", Title);
                    rptParam[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                    rptParam[i++] = new ReportParameter("Header", GV.HeaderText);
                    rptParam[i++] = new ReportParameter("Address", GV.CompanyAddress);
                    rptParam[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                    rptParam[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                    rptParam[i++] = new ReportParameter("PANNo", GV.PAN);
                    // For StateCode 27 and StateName Maharashtra this yields "
                    // STATECODE:27-Maharashtra", leading space included.
                    rptParam[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                    // Both dates are sent as text, with day and month padded to two digits and a
                    // four-digit year.
                    rptParam[i++] = new ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                    rptParam[i++] = new ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                    rptView.LocalReport.SetParameters(rptParam);
                    rptView.RefreshReport();
                }
                else if (Type == 2)
                {
                    if (ds.Tables[1].Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    rptView.LocalReport.ReportEmbeddedResource = "FentaNia.LanvaRio.EasyAccount.GST.RptGSTR4JMT.rdlc";
                    rptView.LocalReport.DataSources.Clear();

                    ReportDataSource reportDataSource = new ReportDataSource("DataSet1", ds.Tables[1]);
                    rptView.LocalReport.DataSources.Add(reportDataSource);
                    int i = 0;
                    ReportParameter[] rptParam = new ReportParameter[10];
                    rptParam[i++] = new ReportParameter("Title", Title);
                    rptParam[i++] = new ReportParameter("CompanyName", GV.CompanyName);
                    rptParam[i++] = new ReportParameter("Header", GV.HeaderText);
                    rptParam[i++] = new ReportParameter("Address", GV.CompanyAddress);
                    rptParam[i++] = new ReportParameter("GSTNo", GV.GSTIN);
                    rptParam[i++] = new ReportParameter("GSTShowHide", GV.GST.ToString());
                    rptParam[i++] = new ReportParameter("PANNo", GV.PAN);
                    rptParam[i++] = new ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                    rptParam[i++] = new ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                    rptParam[i++] = new ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                    rptView.LocalReport.SetParameters(rptParam);
                    rptView.RefreshReport();
                }
            }
            catch (Exception ex)
            {
                // Failures while fetching or rendering end here and show only the exception text.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }
            finally
            {
                // Finally also runs on the early returns for empty data, so the cursor is always
                // set back to the arrow.
                this.Cursor = Cursors.Arrow;
            }

        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies flags by position; an array longer than four throws, since ButtonUserRights
            // is fixed at four.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        private void FillComboBoxes()
        {

        }

        private void frmEARptGSTR4_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                // Page 82 rights are passed to FormBgSettings.SetBg along with the caption.
                FormBgSettings.SetBg(this, "GSTR-4 MANUFACTURING TO JOBWORK", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                // A yyyyMMddHHmmss timestamp prefix gives each load a distinct display name, which
                // the viewer offers as the default name when exporting.
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-4 MANUFACTURING TO JOBWORK";
                Title = "GSTR-4 MANUFACTURING TO JOBWORK";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-4 JOB WORK TO MANUFACTRING", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-4  JOB WORK TO MANUFACTRING";
                Title = "GSTR-4 JOB WORK TO MANUFACTRING";
            }
            // On this path the dates come from the caller and still go through DateValidation
            // inside btnPrint_Click, so they must lie inside the financial year.
            if (OnTheFly)
            {
                pnlPrint.Visible = false;
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                btnPrint_Click(sender, e);
                // The viewer moves up into the hidden panel's place and grows by the panel's
                // height, after the report has been requested.
                rptView.Top = pnlPrint.Top;
                rptView.Height=rptView.Height + pnlPrint.Height;
                return;
            }
            // Without OnTheFly the viewer keeps its position and grows by the panel height plus 5
            // pixels.
            rptView.Height=rptView.Height + pnlPrint.Height + 5;
            // The defaults cover the whole financial year, so the first print passes
            // DateValidation unchanged.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
        }


        #region Validation

        private bool DateValidation()
        {
            // Bounds are inclusive and full DateTime values are compared, time parts included;
            // From is checked first, so at most one message appears per call.
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtpToDate.Focus();
                return false;
            }

            return true;
        }

        #endregion


        private void frmEARptGSTR4_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void frmEARptGSTR4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which closes the form through the same path as the close
            // image.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // Leaving the picker re-checks both dates and shows a message for the first one that
            // is out of range.
            DateValidation();
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            if (DateValidation() == false)
            {
                return;
            }
            DataSet ds;
            try
            {
                // Data is fetched before the dialog opens, so a fetch failure returns without ever
                // asking for a file name.
                ds = new BLL.EAGSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "CSV File (*.csv)|*.csv";
            dialog.Title = "Select Location";
            // The filter appends .csv to a name typed without an extension.
            dialog.FileName = Title;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (Type == 1)
                {
                    CreateCSVFile(ds.Tables[0], dialog.FileName);
                }
                else if (Type == 2)
                {
                    CreateCSVFile(ds.Tables[1], dialog.FileName);
                }
                else
                {
                    // Reached only after a file name was chosen, and no file is written.
                    MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {

                // Passing false overwrites any existing file at the path.
                StreamWriter sw = new StreamWriter(strFilePath, false);

                //headers    

                int iColCount = dtDataTablesList.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // Headers are written as the columns' string form and are not passed through
                    // GM.CsvField, unlike the cell values.
                    sw.Write(dtDataTablesList.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);

                // rows    
                foreach (DataRow item in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // A null cell writes nothing but keeps its comma, so every line has
                        // iColCount - 1 commas; three columns with a null middle cell give "a,,c".
                        if (!Convert.IsDBNull(item[i]))
                        {
                            sw.Write(GM.CsvField(item[i].ToString()));
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                sw.Close();
                // The success message appears only after the writer has closed without throwing.
                MessageBox.Show("CSV File Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // A write failure shows the exception text instead of the success message.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Resets the cursor even though this method never set it.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
