/*
 * Shows one section of a GSTR-1 report, picked by Type from 1 to 6, either in an embedded
 * ReportViewer or as a CSV file. Load sets the caption, user rights, report display name and Title
 * for that Type. It then either fills the date pickers with the company year bounds or, when
 * OnTheFly is set, copies FromDate and ToDate into them and prints at once. Print and CSV both
 * validate the dates, fetch one DataSet for the company and year, and read table Type minus one
 * from it. The Title set in Load feeds the report's Title parameter and the suggested CSV file
 * name, so Load has to run before either action.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptGSTR1 : Form
    {
        #region MenuItemList

        #endregion
        /// <summary>
        /// Selects the GSTR-1 section. Load, Print and CSV each branch on the values 1 to 6 and map
        /// value N to table N-1 of the fetched DataSet. Any other value sets no caption or title,
        /// prints nothing, and makes CSV report that no records are available. It has to be set
        /// before the form loads.
        /// </summary>
        public int Type = 0;
        /// <summary>
        /// Section name set in Load, e.g. "GSTR-1 HSN" for Type 4; it stays empty for a Type
        /// outside 1 to 6. It is reused as the Title report parameter and as the suggested CSV file
        /// name.
        /// </summary>
        string Title = "";
        /// <summary>
        /// Four flags handed to FormNavigation.EnableEditing; all are false until
        /// EnableDisableButtons copies values in.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// When true, Load hides the date panel and prints straight away with FromDate and ToDate
        /// instead of waiting for the user.
        /// </summary>
        public bool OnTheFly = false;
        /// <summary>
        /// Read only in Load when OnTheFly is true. The caller has to assign both dates first,
        /// because the default DateTime lies below the DateTimePicker minimum and assigning it to a
        /// picker throws.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public frmEARptGSTR1()
        {
            InitializeComponent();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;

        }
        /// <summary>
        /// Also reached from KeyPress when Escape is typed.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        /// <summary>
        /// Validates the dates, fetches the GSTR-1 DataSet and binds the table for the current Type
        /// to its matching embedded rdlc. Each branch follows the same steps and differs only in
        /// the table index and the report resource.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                try
                {
                    // The cursor is set back to the arrow in finally, whether the fetch, the
                    // binding or the rendering throws.
                    Cursor = Cursors.WaitCursor;
                    // .Date drops the time part of both pickers, so a From value of 10:30 still
                    // starts the query at midnight. One call returns every section; each branch
                    // below reads only its own table, and a DataSet with too few tables for the
                    // current Type throws into the catch.
                    DataSet ds = new EAGSTReports().GetDataForGSTR1ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);

                    if (Type == 1)
                    {
                        // An empty table only shows a warning; the viewer is not reset or
                        // refreshed in that case.
                        if (ds.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Reset gives the viewer a fresh LocalReport before the resource, data
                            // source and parameters for this section are set.
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1B2B.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            // "DataSet1" has to match the dataset name inside the rdlc; every
                            // section binds its table under that same name.
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[0]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            // Exactly ten parameters are added, so i ends at 10 and the array has
                            // no null slot. Each name has to exist in the rdlc, or SetParameters
                            // throws.
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            // Built as one string, e.g. StateCode 27 and StateName Maharashtra
                            // give " STATECODE:27-Maharashtra", including the leading space.
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            // The report receives the picker dates as dd/MM/yyyy text, separate
                            // from the date values used for the query.
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 2)
                    {

                        // Type 2 reads the second table and binds it to RptGSTR1B2CL.rdlc.
                        if (ds.Tables[1].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1B2CL.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[1]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 3)
                    {
                        // Type 3 maps to Tables[2] and RptGSTR1B2CS.rdlc.
                        if (ds.Tables[2].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1B2CS.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[2]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 4)
                    {
                        // Type 4 maps to Tables[3] and RptGSTR1HSN.rdlc.
                        if (ds.Tables[3].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1HSN.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[3]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 5)
                    {
                        // Type 5 maps to Tables[4] and RptGSTR1CDNR.rdlc.
                        if (ds.Tables[4].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1CDNR.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[4]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 6)
                    {
                        // Type 6 maps to Tables[5] and RptGSTR1CDNUR.rdlc.
                        if (ds.Tables[5].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1CDNUR.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", ds.Tables[5]);
                            rptView.LocalReport.DataSources.Add(reportDataSource1);

                            int i = 0;
                            var p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", this.dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", this.dtpToDate.Value.ToString("dd/MM/yyyy"));

                            this.rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in fetching, binding or rendering ends here as a plain message
                    // box with the exception text.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// Copies each flag into ButtonUserRights by index. An array longer than four throws
        /// IndexOutOfRangeException, and a shorter one leaves the remaining flags as they were.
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
        /// <summary>
        /// Configures caption, rights and report display name for the current Type, then either
        /// runs the report at once or prepares the pickers for the user.
        /// </summary>
        private void frmEARptGSTR1_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                // Every section looks up the user's rights in GV.UserRights with the same page id,
                // 82.
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 B2B", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                // The display name starts with 14 digits from the yyyyMMddHHmmss pattern, followed
                // directly by the section name.
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 B2B";
                Title = "GSTR-1 B2B";
            }
            else if (Type == 2)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 B2CL", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 B2CL";
                Title = "GSTR-1 B2CL";
            }
            else if (Type == 3)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 B2CS", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 B2CS";
                Title = "GSTR-1 B2CS";
            }
            else if (Type == 4)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 HSN", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 HSN";
                Title = "GSTR-1 HSN";
            }
            else if (Type == 5)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 CDNR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 CDNR";
                Title = "GSTR-1 CDNR";
            }
            else if (Type == 6)
            {
                FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "GSTR-1 CDNUR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-1 CDNUR";
                Title = "GSTR-1 CDNUR";
            }

            // Title is already set above, and the print call below needs it for its Title
            // parameter.
            if (OnTheFly == true)
            {
                this.pnlPrint.Visible = false;

                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                // Runs the full print path, DateValidation included, so dates outside the company
                // year stop here with a message and leave the viewer empty.
                btnPrint_Click(sender, e);
                // Moves the viewer up into the hidden panel's place and grows it by the panel's
                // height. With the designer sizes, the 584-pixel viewer under the 41-pixel panel
                // becomes 625 pixels tall, starting at y 4.
                this.rptView.Top = this.pnlPrint.Top;
                this.rptView.Height = rptView.Height + this.pnlPrint.Height;
            }
            else
            {
                // Here the panel stays visible, yet the viewer still grows by the panel's height
                // plus 5 pixels without moving. With the designer sizes, 584 becomes 630.
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                // Defaults to the whole company year. The start is cut to midnight, while the end
                // is used as GV holds it.
                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
            }
        }

        /// <summary>
        /// Checks the From picker first, then the To picker, against the GV company-year bounds. On
        /// the first failure it shows a stop message, focuses that picker and returns false. The
        /// comparison uses the pickers' full values, time of day included.
        /// </summary>
        private bool DateValidation()
        {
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
        private void frmEARptGSTR1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void frmEARptGSTR1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview, set in the designer, lets the form see it even
            // while a child control has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }


        /// <summary>
        /// Wired to Leave on both pickers. The result is ignored, so leaving a picker with a bad
        /// date only shows the message and refocuses a picker; the value itself is kept.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Exports the same table Print would show for the current Type, without using the viewer.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            if (DateValidation() == false)
            {
                return;
            }
            DataSet ds;
            try
            {
                // The fetch has its own guard, so a failure returns before any file dialog opens.
                ds = new EAGSTReports().GetDataForGSTR1ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV File (*.csv)|*.csv";
            sfd.Title = "Select Location";
            // Title becomes the suggested file name, and the filter gives it the .csv extension.
            sfd.FileName = Title;
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                // Uses the same Type-to-table mapping as Print. An empty table still produces a
                // file that holds just the header line.
                if (Type == 1)
                {
                    CreateCSVFile(ds.Tables[0], sfd.FileName);
                }
                else if (Type == 2)
                {
                    CreateCSVFile(ds.Tables[1], sfd.FileName);
                }
                else if (Type == 3)
                {
                    CreateCSVFile(ds.Tables[2], sfd.FileName);
                }
                else if (Type == 4)
                {
                    CreateCSVFile(ds.Tables[3], sfd.FileName);
                }
                else if (Type == 5)
                {
                    CreateCSVFile(ds.Tables[4], sfd.FileName);
                }
                else if (Type == 6)
                {
                    CreateCSVFile(ds.Tables[5], sfd.FileName);
                }
                else
                {
                    // Only a Type outside 1 to 6 reaches this, after the user has already chosen a
                    // file; nothing is written.
                    MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }

            }
        }

        /// <summary>
        /// Writes the table as comma-separated text, overwriting any existing file at the path, and
        /// then shows a success box. Any exception while writing is shown as a message instead.
        /// </summary>
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {
                // Create the CSV file to which grid data will be exported.  
                System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilePath, false);
                // First we will write the headers.  
                int iColCount = dtDataTablesList.Columns.Count;
                // Each header is the DataColumn's ToString, which is its ColumnName for a column
                // without an Expression. Headers are written as they are, without going through
                // GM.CsvField.
                for (int i = 0; i < iColCount; i++)
                {
                    sw.Write(dtDataTablesList.Columns[i]);
                    // Commas go only between fields, so three columns A, B and C give "A,B,C" with
                    // no trailing comma.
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
                        // A DBNull cell writes nothing but still gets its separator, so a row of
                        // x, null and z becomes "x,,z".
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            // Each non-null value is turned into text with ToString and passed
                            // through GM.CsvField before it is written.
                            sw.Write(GM.CsvField(dr[i].ToString()));
                        }
                        if (i < iColCount - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                // Close flushes the buffered text to the file, and the success message appears
                // only after that.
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
    }
}
