/*
 * Shows one purchase-return (GSTR-2) section, chosen by Type, for a date range and can export that
 * section's rows as CSV. The caller sets Type, and optionally OnTheFly with FromDate and ToDate,
 * before the form loads. Load uses those fields to pick the caption and decide whether to print at
 * once. Print and CSV each fetch a fresh DataSet from GSTReports.GetDataForGSTR2. Print copies the
 * first three tables into a typed DSGSTR2, binds the Crystal report matching Type and stamps
 * company and period values into its formula fields. CSV writes one returned table straight to a
 * file.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNiaLib;
using FentaNiaLib.Utilities;
using FentaNia;
using FentaNia.Report.Reports;
using FentaNia.BLL;
using System.IO;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
namespace FentaNia.LanvaRio
{
    public partial class frmCRptGSTR2 : Form
    {
        /// <summary>
        /// Set in Load from Type; used both as the report's Title formula and as the default CSV
        /// file name, so it stays empty if Type is outside 1 to 5.
        /// </summary>
        private string Title = "";
        /// <summary>
        /// Selects the section, 1 to 5; any other value makes Load set no caption and Print bind no
        /// report.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// When true, Load hides the date panel and prints immediately, using FromDate and ToDate
        /// as the range.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Read only in the OnTheFly path of Load, so they must be assigned before the form is
        /// shown.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Holds four flags; EnableDisableButtons fills them and btnCancel passes them on.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        #region Form's Methods
        public frmCRptGSTR2()
        {
            InitializeComponent();
        }

        #endregion

        #region Controls' Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Passes the stored rights flags along with false to turn editing off on this form.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        #endregion User Defined Subs
        #region Button Events
        /// <summary>
        /// Builds and shows the report for the current Type; every branch first checks that its own
        /// source table has rows and stops with a message if it is empty.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Stops before any data call when either date falls outside the financial year;
            // DateValidation has already shown the message.
            if (DateValidation() == false) { return; }
            try
            {
                this.Cursor = Cursors.WaitCursor;
                GSTReports objGSTShreport = new GSTReports();
                // The picker values go in with their time of day, unlike the CSV path, which
                // passes only the dates.
                DataSet dsList = objGSTShreport.GetDataForGSTR2(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value, dtpToDate.Value);

                // Rows are merged into freshly created, empty typed tables: first table to B2B,
                // second to B2BUR, third to HSN; any later table is not copied.
                DSGSTR2 objDs = new DSGSTR2();
                objDs.B2B.Merge(dsList.Tables[0], false);
                objDs.B2BUR.Merge(dsList.Tables[1], false);
                objDs.HSN.Merge(dsList.Tables[2], false);

                // Type 1 reads the first table and binds the B2B report.
                if (Type == 1) //B2B
                {
                    if (dsList.Tables[0].Rows.Count <= 0)
                    { MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                    CrptGSTR2B2B cryrptGSTR2B2B = new CrptGSTR2B2B();
                    // Hides the viewer's side tool panel before the new report is attached.
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    // Each value is wrapped in single quotes so the formula is a string literal;
                    // Title "GSTR-2 B2B" becomes 'GSTR-2 B2B'.
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                    // Only the date part is printed, as day, month and four-digit year separated
                    // by slashes.
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2B2B.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    // The data source is set after the formula fields, and the report is then
                    // handed to the viewer, which renders it.
                    cryrptGSTR2B2B.SetDataSource(objDs);
                    GM.ShowReport(rptView, cryrptGSTR2B2B);
                    // Clears only this local reference; the viewer keeps the report through
                    // ReportSource.
                    cryrptGSTR2B2B = null; 
                }
                else if (Type == 2) //B2BUR
                {
                    if (dsList.Tables[1].Rows.Count <= 0)
                    { MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                    CrptGSTR2B2BUR cryrptGSTR2B2BUR = new CrptGSTR2B2BUR();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2B2BUR.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    cryrptGSTR2B2BUR.SetDataSource(objDs);
                    GM.ShowReport(rptView, cryrptGSTR2B2BUR);
                    cryrptGSTR2B2BUR = null; 
                }
                else if (Type == 3)
                {
                    // Type 3 checks the third table, the one merged into HSN, and binds the
                    // CrptGSTR1B2CS report.
                    if (dsList.Tables[2].Rows.Count <= 0)
                    { MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                    CrptGSTR1B2CS cryrptGSTR1B2CS = new CrptGSTR1B2CS();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR1B2CS.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    cryrptGSTR1B2CS.SetDataSource(objDs);
                    GM.ShowReport(rptView, cryrptGSTR1B2CS);
                    cryrptGSTR1B2CS = null; 
                }
                else if (Type == 4)
                {
                    // Type 4 checks the fourth returned table and binds the CrptGSTR1HSN report.
                    if (dsList.Tables[3].Rows.Count <= 0)
                    { MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                    CrptGSTR1HSN cryrptGSTR1HSN = new CrptGSTR1HSN();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR1HSN.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    cryrptGSTR1HSN.SetDataSource(objDs);
                    GM.ShowReport(rptView, cryrptGSTR1HSN);
                    cryrptGSTR1HSN = null;
                }
                else if (Type == 5) // HSN
                {
                    // Type 5 checks the same third table as Type 3 but binds the CrptGSTR2HSN
                    // report.
                    if (dsList.Tables[2].Rows.Count <= 0)
                    { MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation); return; }
                    CrptGSTR2HSN cryrptGSTR2HSN = new CrptGSTR2HSN();
                    rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["Title"].Text = "'" + Title + "'";
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["Header"].Text = "'" + GV.CompanyName.ToString().Replace("'", "''") + "'";
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["GSTNO"].Text = "'" + GV.GSTIN.ToString() + "'";
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["PAN"].Text = "'" + GV.PAN.ToString() + "'";
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("dd/MM/yyyy") + "'"; ;
                    cryrptGSTR2HSN.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    cryrptGSTR2HSN.SetDataSource(objDs);
                    GM.ShowReport(rptView, cryrptGSTR2HSN);
                    cryrptGSTR2HSN = null; 
                }
            }

            catch (Exception ex)
            {
                // Any failure in fetching, merging or binding is shown as its message and the form
                // stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on the early "no record" returns too, so the wait cursor is always
                // restored.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Copies the flags element by element into the four-slot array, so the input may hold at
        /// most four entries or the copy throws.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            //Enable/disable buttons

            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void FillComboBoxes()
        {


        }

        #endregion Button Events

        #region fORM RELATED EVENTS
        /// <summary>
        /// Sets caption and rights for the chosen Type, then either prints at once in OnTheFly mode
        /// or defaults the range to the whole financial year.
        /// </summary>
        private void frmCRptGSTR2_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                // Every Type requests the same rights, those returned for 82 from the user's
                // rights.
                FormBgSettings.SetBg(this, "GSTR-2 B2B", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                this.Title = "GSTR-2 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2BUR", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                this.Title = "GSTR-2 B2BUR";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-2 Execmp", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                this.Title = "GSTR-2 Execmp";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-2 ITCR", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                this.Title = "GSTR-2 ITCR";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-2 HSN", UserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                this.Title = "GSTR-2 HSN";
            }

            // The pickers are set before the print call because btnPrint_Click reads and validates
            // them.
            if (OnTheFly == true)
            {
                pnlPrint.Visible = false;
                this.dtpFromDate.Value = FromDate;
                this.dtpToDate.Value = ToDate;
                // Calls the Print handler directly, so an out-of-year FromDate or ToDate shows the
                // validation message instead of a report.
                btnPrint_Click(sender, e);
                // With the designer sizes (panel height 41, viewer top 46, viewer height 591), the
                // viewer moves up to top 4 and grows to height 632, covering the hidden panel's
                // space.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                // The panel stays visible here; the viewer keeps top 46 and grows by 41 plus 5 to
                // height 637.
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                // The from date is cut to midnight; the end date is used exactly as stored.
                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
            }
        }
        /// <summary>
        /// Returns true only if both pickers lie inside the financial year; it checks the from date
        /// first and stops at the first failure, focusing that picker.
        /// </summary>
        private bool DateValidation()
        {
            // Compares full date-time values, so time-of-day parts take part in the boundary
            // checks.
            if (dtpFromDate.Value < GV.CompanyYearStartDate ||  dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate )
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }
        private void frmCRptGSTR2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmCRptGSTR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; KeyPreview is on, so the form sees it before the focused
            // control.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        #endregion

        /// <summary>
        /// Both pickers' Leave events are wired here, so leaving either one rechecks both dates;
        /// the result is ignored and only the message and focus matter.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Refetches the data without date validation and, after the user picks a file, writes the
        /// table for Type 1, 2 or 5; other Types get a message instead.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            GSTReports objGSTShreport = new GSTReports();
            // Only the date parts are passed here, so the range is not shifted by the pickers'
            // time of day.
            DataSet dsList = objGSTShreport.GetDataForGSTR2(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            SaveFileDialog FileDia = new SaveFileDialog();
            FileDia.Filter = "CSV File (*.csv)|*.csv";
            FileDia.Title = "Select Location";
            FileDia.FileName = this.Title;

            if (FileDia.ShowDialog() == DialogResult.OK)
            {
                // Type 1 writes the first table, Type 2 the second and Type 5 the third, matching
                // the tables Print uses for those Types.
                if (Type == 1)
                {
                    CreateCSVFile(dsList.Tables[0], FileDia.FileName);
                }
                else if (Type == 2)
                {
                    CreateCSVFile(dsList.Tables[1], FileDia.FileName);
                }
                else if (Type == 5)
                {
                    CreateCSVFile(dsList.Tables[2], FileDia.FileName);
                }
                else
                {
                    // Types 3 and 4 have no CSV table mapped, so this message appears even when
                    // data exists.
                    MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);

                }
            }
        }
        /// <summary>
        /// Create CSV File
        /// </summary>
        /// <param name="dtDataTablesList">Your source data table</param>
        /// <param name="strFilePath">Path where you want to save your csv file.</param>
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {
                // Passing false overwrites any existing file at the chosen path.
                StreamWriter sw = new StreamWriter(strFilePath, false);

                //First we will write the headers.

                int iColCount = dtDataTablesList.Columns.Count;
                // Writes each column's name, separated by commas with none after the last; an
                // empty table still produces this header line.
                for (int i = 0; i < iColCount; i++)
                {
                    sw.Write(dtDataTablesList.Columns[i]);
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);

                //Now write all the rows.

                foreach (DataRow dr in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // Null cells leave an empty field, so a row of 1, null, x becomes "1,,x";
                        // other values are written with ToString, quoted when they hold a
                        // comma, quote or line break.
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
                // Any exception, including a file held open by another program, is shown with
                // its own message.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);

            }
            finally
            {
                this.Cursor = Cursors.Arrow;

            }
        }

        /// <summary>
        /// Releases the shown report, disposes the report viewer and forces a garbage collection as
        /// the form closes.
        /// </summary>
        private void frmCRptGSTR2_FormClosing(object sender, FormClosingEventArgs e)
        {
            GM.ShowReport(rptView, null);
            rptView.Dispose();
            GC.Collect();
        }
    }
}
