/*
 * Shows one of several GSTR-2 reports in a ReportViewer, or exports the same data to CSV, with the
 * variant chosen by the public Type field. On Load, Type sets the page caption, the report display
 * name and Title. Then the pickers either take the caller's FromDate and ToDate and the report is
 * built at once (OnTheFly), or they default to the company year and wait for the user. Print and
 * CSV both run DateValidation, fetch one DataSet through EAGSTReports.GetDataForGSTR2 and pick a
 * table by Type. Print binds that table to an embedded RDLC report with ten parameters, and CSV
 * writes it through CreateCSVFile.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System.IO;
using Microsoft.Reporting.WinForms;
 
namespace FentaNia.LanvaRio
{
    public partial class frmEARptGSTR2 : Form
    {
        /// <summary>
        /// Selects the report variant. Load reads it once, so it must be set before the form is
        /// shown. Print maps 1 to table 0, 2 to table 1, and both 3 and 5 to table 2.
        /// </summary>
        public int Type;
        /// <summary>
        /// Filled by Load from Type, then used as the report's Title parameter and as the default
        /// CSV file name. It stays empty when Type matches none of the Load branches.
        /// </summary>
        string Title = "";
        /// <summary>
        /// When true, Load hides the date panel, copies FromDate and ToDate into the pickers and
        /// renders straight away.
        /// </summary>
        public bool OnTheFly;

        /// <summary>
        /// FromDate and ToDate are read only on the OnTheFly path of Load.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        /// <summary>
        /// Holds four rights flags, filled by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        readonly Boolean[] ButtonUserRights = new Boolean[4];
        public frmEARptGSTR2()
        {
            InitializeComponent();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            // Also reached from the Esc key handler in frmEARptGSTR2_KeyPress.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // When the dates fail, nothing else happens here, because DateValidation has already
            // shown the message and moved focus.
            if (DateValidation())
            {
                try
                {
                    // The finally block puts the arrow cursor back even when the fetch or the
                    // report setup throws.
                    Cursor = Cursors.WaitCursor;
                    EAGSTReports ObjBL = new EAGSTReports();
                    // Only the date part of each picker is sent. Every Type shares this single
                    // query and then reads a different table from the returned DataSet.
                    DataSet ds = ObjBL.GetDataForGSTR2(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
                    if (Type == 1)
                    {
                        // An empty table gives a warning and leaves whatever the viewer showed
                        // before.
                        if (ds.Tables[0].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // Reset drops the report already loaded, so the new embedded resource
                            // and its parameters replace it rather than mix with it.
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR2B2B.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            // The name "DataSet1" has to match the dataset name defined inside the
                            // RDLC for the rows to bind.
                            ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[0]);
                            rptView.LocalReport.DataSources.Add(rds);

                            int i = 0;
                            // The array is sized for exactly ten parameters. Adding one without
                            // growing it makes p[i++] throw IndexOutOfRangeException.
                            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            // For example, a StateCode of 24 with a StateName of X gives the text
                            // " STATECODE:24-X".
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            // Both dates use the same dd/MM/yyyy format as the pickers'
                            // CustomFormat.
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                            rptView.LocalReport.SetParameters(p);
                            // RefreshReport renders the report again with the new data source and
                            // parameters.
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 2)
                    {
                        // Type 2 reads the second table of the DataSet.
                        if (ds.Tables[1].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR2B2BUR.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[1]);
                            rptView.LocalReport.DataSources.Add(rds);

                            int i = 0;
                            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                            rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 3)
                    {
                        // Type 3 reads the third table, the same one that Type 5 uses, but with a
                        // different report layout.
                        if (ds.Tables[2].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR1B2CS.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[2]);
                            rptView.LocalReport.DataSources.Add(rds);

                            int i = 0;
                            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                            rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else if (Type == 5)
                    {
                        // Type 5 also reads the third table and shows it with the HSN layout.
                        if (ds.Tables[2].Rows.Count <= 0)
                        {
                            MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            rptView.Reset();
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.GST.RptGSTR2HSN.rdlc";
                            rptView.LocalReport.DataSources.Clear();
                            ReportDataSource rds = new ReportDataSource("DataSet1", ds.Tables[2]);
                            rptView.LocalReport.DataSources.Add(rds);

                            int i = 0;
                            Microsoft.Reporting.WinForms.ReportParameter[] p = new Microsoft.Reporting.WinForms.ReportParameter[10];
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", Title);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FromDate", dtpFromDate.Value.ToString("dd/MM/yyyy"));
                            p[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ToDate", dtpToDate.Value.ToString("dd/MM/yyyy"));
                            rptView.LocalReport.SetParameters(p);
                            rptView.RefreshReport();
                        }
                    }
                    else
                    {
                        // Any other Type value, including 4, which Load does accept, ends here
                        // with no fetch result shown.
                        MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }
                }
                catch (Exception ex)
                {
                    // The exception message is shown and not rethrown, so the form stays open.
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Copies the flags by position into ButtonUserRights. Because the loop runs to
        /// buttonEnable.Length, an array longer than four throws IndexOutOfRangeException.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void FillComboBoxes()
        {

        }

        private void frmEARptGSTR2_Load(object sender, EventArgs e)
        {
            // Each branch passes the same rights lookup to FormBgSettings.SetBg. The display name
            // gets a 14-digit yyyyMMddHHmmss stamp in front, so each load gives a distinct default
            // export name.
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2B", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-2 B2B";
                Title = "GSTR-2 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2BUR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-2 B2BUR";
                Title = "GSTR-2 B2BUR";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-2 Execmp", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-2 Execmp";
                Title = "GSTR-2 Execmp";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-2 ITCR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-2 ITCR";
                Title = "GSTR-2 ITCR";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-2 HSN", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 82));
                rptView.LocalReport.DisplayName = DateTime.Now.ToString("yyyyMMddHHmmss") + "GSTR-2 HSN";
                Title = "GSTR-2 HSN";
            }
            FillComboBoxes();
            // The pickers are set before btnPrint_Click because that method reads them. It also
            // runs DateValidation, so caller dates outside the company year show a message and
            // build no report.
            if (OnTheFly)
            {
                pnlPrint.Visible = false;
                dtpFromDate.Value = FromDate;
                dtpToDate.Value = ToDate;
                btnPrint_Click(sender, e);
                // The viewer moves up into the hidden panel's place and grows by its height. With
                // the designer sizes, Top goes from 45 to 4 and Height from 590 to 625.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
            }
            else
            {
                // The print panel stays visible, but the viewer still grows; with the designer
                // sizes 590 + 35 + 5 gives 630.
                rptView.Height = rptView.Height + pnlPrint.Height + 5;
                // The pickers default to the company year, with the start trimmed to its date
                // part.
                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
            }
        }
        /// <summary>
        /// Returns true only when both pickers fall inside the company year, bounds included. From
        /// Date is checked first, and the method stops at the first failure after a message and a
        /// focus move.
        /// </summary>
        private Boolean DateValidation()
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

        private void frmEARptGSTR2_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmEARptGSTR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Esc. KeyPreview is set on the form, so the key reaches this handler
            // whichever control has focus.
            if (e.KeyChar == (char)27) { imgClose_Click(sender, e); }
        }

        /// <summary>
        /// Both pickers' Leave events are wired to this handler, so leaving either one checks both
        /// dates.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
          
                // The checks run in a fixed order: validation, then the fetch, then the file
                // dialog. A failure at any step returns before a file is chosen.
                if (DateValidation() == false)
                {
                    return;
                }
                EAGSTReports ObjBL = new EAGSTReports();
                DataSet ds;
                try
                {
                    // This is the same query Print uses, so Print and CSV read the same tables for
                    // the same dates.
                    ds = ObjBL.GetDataForGSTR2(GV.CompanyID,GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                    return;
                }
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.Filter = "CSV File (*.csv)|*.csv";
                dlg.Title = "Select Location";
                // The suggested name is Title, so the file is named after the report variant.
                dlg.FileName = Title;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Only Types 1, 2 and 5 map to a table here. Any other Type shows the
                    // no-records message after the file is chosen, and nothing is written.
                    if (Type == 1)
                    {
                        CreateCSVFile(ds.Tables[0], dlg.FileName);
                    }
                    else if (Type == 2)
                    {
                        CreateCSVFile(ds.Tables[1], dlg.FileName);
                    }
                  
                    else if (Type == 5)
                    {
                        CreateCSVFile(ds.Tables[2], dlg.FileName);
                    }
                    else
                    {
                        MessageBox.Show("No Records Available.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    }

                }
           
        }

        /// <summary>
        /// Writes the table as comma-separated text, overwriting any existing file because append
        /// is false. The first line holds the column names, then one line per row in table order.
        /// The method also shows its own success or error message.
        /// </summary>
        public void CreateCSVFile(DataTable dtDataTablesList, string strFilePath)
        {
            try
            {
                #region Export Grid to CSV
                // Create the CSV file to which grid data will be exported.
                StreamWriter sw = new StreamWriter(strFilePath, false);
                // First we will write the headers.
                int iColCount = dtDataTablesList.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // Writing a DataColumn calls its ToString, which gives the column name. Header
                    // names are written as they are, without going through GM.CsvField.
                    sw.Write(dtDataTablesList.Columns[i]);
                    if (i < iColCount - 1)
                        sw.Write(",");
                }
                sw.Write(sw.NewLine);
                // Now write all the rows.
                foreach (DataRow dr in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // A DBNull cell writes nothing, so the field stays empty. With three
                        // columns and a null middle value, a line reads as field, two commas,
                        // field.
                        if (!Convert.IsDBNull(dr[i]))
                        {
                            sw.Write(GM.CsvField(dr[i].ToString()));
                        }
                        // A comma follows every field except the last, so each line has exactly
                        // iColCount - 1 commas.
                        if (i < iColCount - 1)
                            sw.Write(",");
                    }
                    // StreamWriter.NewLine defaults to Environment.NewLine, so each line ends with
                    // CRLF on Windows.
                    sw.Write(sw.NewLine);
                }
                // Closing flushes the buffered text to disk, and the success message is shown only
                // after that.
                sw.Close();
                #endregion
                MessageBox.Show("CSV File Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any open or write error is reported as a message instead of reaching the caller.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }


        }
    }
}
