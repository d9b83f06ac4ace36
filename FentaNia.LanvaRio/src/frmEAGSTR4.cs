/*
 * Shows one of two job-work GSTR tables for the current company and date range, and can print or
 * export them. The caller sets the public Type field before the form loads; Load then sets the
 * header and user rights, lays out the panels, defaults the dates to the company year and calls
 * DisplayData. DisplayData fetches a two-table DataSet and binds table 0 or table 1 to the grid
 * that Type selects. Print opens the report form with the same Type and dates. Export fetches the
 * data again and writes every table to its own Excel worksheet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using System.IO;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR4 : Form
    {
        private string Title = "";
        /// <summary>
        /// Filled by EnableDisableButtons from the page's user rights and passed to
        /// FormNavigation.EnableEditing; index 2 here gates both Print and Search.
        /// </summary>
        private bool[] ButtonUserRights = new bool [4];
        public frmEAGSTR4()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be set before Load: 1 shows grdMfgToJB bound to table 0, 2 shows grdJBToMfg bound
        /// to table 1, and any other value binds neither grid and leaves the default header.
        /// </summary>
        public int Type;
        #region Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turns editing off using the stored rights flags.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        private void frmEAGSTR4Mgmt_Load(object sender, EventArgs e)
        {
            // Both branches read rights for the same GSTR_JOB page and differ only in header text
            // and Title.
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-4 Manufacturing to Job Work", EAUserMgmt.GetUserRightsforPage(GV.UserRights, (int)REPORT_NAMES.GSTR_JOB));
                Title = "Manufacturing to Job Work";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-1 Job Work to Manufacturing", EAUserMgmt.GetUserRightsforPage(GV.UserRights, (int)REPORT_NAMES.GSTR_JOB));
                Title = "Job Work to Manufacturing";
            }
            // Rights must be copied into ButtonUserRights before EnableEditing reads them on the
            // next line.
            EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, (int)REPORT_NAMES.GSTR_JOB)));
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            // pnlSearch is hidden by the designer, so pnlMain moves up into its place and grows 30
            // px taller, and its width tracks the form's width less 20 px.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 30;
            pnlMain.Width = this.Width - 20;
            btnPrint.Top = dtpFromDate.Top;

            // Date Range
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            // The range starts as the full company year, so the first DisplayData call needs no
            // validation.
            dtpToDate.Value = GV.CompanyYearEndDate;
            DisplayData();
        }
        /// <summary>
        /// Checks each picker against the company year in turn; on the first failure it shows a
        /// message, focuses that picker and returns false.
        /// </summary>
        private bool DateValidation()
        {
            if ((dtpFromDate.Value < GV.CompanyYearStartDate) || (dtpFromDate.Value > GV.CompanyYearEndDate))
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpFromDate.Focus();
                return false;
            }
            if (((dtpToDate.Value < GV.CompanyYearStartDate) || (dtpToDate.Value > GV.CompanyYearEndDate)))
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the flags one by one; an input longer than four entries would run past
        /// ButtonUserRights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion

        #region Search Panel
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            // Case-insensitive text test: true or "True" shows ActiveIcon, any other non-null
            // value shows InactiveIcon, and null is left unformatted.
            if ((grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive") && (e.Value != null))
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }

        }
        #endregion
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-completion is skipped while the combo is empty.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // Empty text is accepted on leave; non-empty text that matches no list item raises a
            // message and keeps focus in the combo.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the mandatory-field markers each time the panel paints.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Re-queries the data on every call and turns editing on first; with Type 2 the DataSet
        /// must hold at least two tables, because Tables[1] is read.
        /// </summary>
        public void DisplayData()
        {
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            DataSet gst;

            // Only the date parts of the pickers are sent, so times of day never narrow the range.
            gst = new EAGSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);

            if (Type == 1)
            {
                grdMfgToJB.Visible = true;
                grdMfgToJB.DataSource = gst.Tables[0];
                grdJBToMfg.Visible = false;
            }
            else if (Type == 2)
            {
                grdMfgToJB.Visible = false;
                grdJBToMfg.Visible = true;
                grdJBToMfg.DataSource = gst.Tables[1];
            }

        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// KeyPreview is on, so Escape (char 27) reaches this handler from any child control; it
        /// closes the form only while Exit is enabled.
        /// </summary>
        private void frmEAGSTR4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27)
            {
                if (btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }
        }
        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        private void AccountDetails(int GroupID)
        {
            // Shows the account detail form modally for the given group.
            frmEAAccountDetail MDI = new frmEAAccountDetail();
            MDI.GroupID = GroupID;
            MDI.ShowDialog();
        }

        /// <summary>
        /// Requires valid dates and the index-2 right, then passes the same Type and dates so the
        /// report shows what the grid shows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                if(ButtonUserRights[2])
                {
                    frmEARptGSTR4 GSTR4 = new frmEARptGSTR4();
                    GSTR4.Type = Type;
                    GSTR4.OnTheFly = true;
                    GSTR4.FromDate = dtpFromDate.Value.Date;
                    GSTR4.ToDate = dtpToDate.Value.Date;
                    GSTR4.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Shared by both pickers' Leave events; the result is ignored, so only the message and
        /// refocus take effect.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Uses the same gates as Print and then reloads the visible grid.
        /// </summary>
        private void btnSrch_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true)
            {
                if (ButtonUserRights[2])
                {
                    DisplayData();
                }
            }
        }

        /// <summary>
        /// Export checks neither Type nor the rights flags and writes both tables whatever the grid
        /// shows.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            

            DataSet g;

            g = new EAGSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);   
            SaveFileDialog fdlg = new SaveFileDialog();
            fdlg.InitialDirectory = @"C:\";
            fdlg.Title = "Save Excel File";
            fdlg.CheckPathExists = true;
            // With DefaultExt set, a name typed without an extension gets .xlsx appended.
            fdlg.DefaultExt = "xlsx";
            fdlg.Filter = "All files (*.*)|*.*";
            fdlg.FilterIndex = 2;
            fdlg.RestoreDirectory = true;
            if (fdlg.ShowDialog() != DialogResult.OK)
                return;
            DataSetsToExcel(g, fdlg.FileName, Path.GetFileName(fdlg.FileName));
        }

        /// <summary>
        /// A workbook made from the xlWBATWorksheet template starts with one sheet. Each table adds
        /// a sheet in front of sheet 1, and the last sheet, that starting blank one, is deleted
        /// afterwards. For two tables the order goes [blank], [T0, blank], [T1, T0, blank], which
        /// leaves [T1, T0]. Any error is shown in a message box and Excel is quit.
        /// </summary>
        public void DataSetsToExcel(DataSet dataSet, string fileName, string filepath)
        {
            Excel.Application excel = null;
            try
            {
                excel = new Excel.Application();
                Excel.Workbook excelworkBook = excel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets excelsheets = null;
                Excel.Worksheet excelworkSheet = null;
               

                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    DataTable dt = dataSet.Tables[i];
                    int RowCount = dt.Rows.Count;
                    int ColCount = dt.Columns.Count;
                    int columnIndex = 0;
                    excelsheets = excelworkBook.Worksheets;
                    // Adding a sheet makes it the active sheet, which the excel.Cells references
                    // below depend on.
                    excelworkSheet = excelsheets.Add(excelsheets.Item[1]);
                    // Only tables 0 and 1 get names; any further table keeps Excel's default sheet
                    // name.
                    switch (i)
                    {
                        case 0:
                            excelworkSheet.Name = "Manufacturing to Job Work";
                            break;
                        case 1:
                            excelworkSheet.Name = "Job Work to Manufacturing";
                            break;
                    }

                    // Display Column Header
                    foreach (DataColumn dc in dt.Columns)
                    {
                        columnIndex++;
                        // Headers go into row 1, with column indexes starting at 1.
                        excel.Cells[1, columnIndex] = dc.ColumnName;
                    }

                    // Display Rows from dataset
                    object[,] arr = new object[RowCount, ColCount];
                    // The rows are copied into a 2-D array so that one Value2 assignment writes
                    // them all; 3 rows by 5 columns fill Cells[2,1] to Cells[4,5], that is A2:E4.
                    for (int j = 0; j < RowCount; j++)
                        for (int k = 0; k < ColCount; k++)
                            arr[j, k] = dt.Rows[j][k];
                    // With zero rows the range would run from row 2 back to header row 1.
                    if (RowCount > 0)
                        excelworkSheet.Range[excel.Cells[2, 1],
                            excel.Cells[RowCount + 1, ColCount]].Value2 = arr;

                    // Display Format  
                    columnIndex = 0;
                    foreach (DataColumn dc in dt.Columns)
                    {
                        columnIndex++;
                        // Format is chosen by CLR type name. Strings and unlisted types stay text
                        // ("@"), dates use dd/mm/yyyy, Decimal and Double show two places (12.5
                        // becomes 12.50), and the other listed types show whole numbers.
                        string numberFormat = "@";
                        switch (dc.DataType.Name)
                        {
                            case "DateTime":
                                numberFormat = "dd/mm/yyyy";
                                break;
                            case "Boolean":
                            case "Byte":
                            case "Char":
                            case "SByte":
                            case "Single":
                            case "TimeSpan":
                            case "UInt16":
                            case "UInt32":
                            case "UInt64":
                                numberFormat = "0";
                                break;
                            case "Decimal":
                            case "Double":
                                numberFormat = "0.00";
                                break;
                            case "Int16":
                            case "Int32":
                                numberFormat = "0";
                                break;
                            case "Int64":
                                numberFormat = "0";
                                break;
                            default:
                                break;
                        }
                        // The format covers only the data rows of this column, never the header.
                        if (RowCount > 0)
                            excelworkSheet.Range[excel.Cells[2, columnIndex],
                                          excel.Cells[RowCount + 1, columnIndex]].NumberFormat = numberFormat;
                    }
                }
                ((Excel.Worksheet)excelsheets.get_Item(excel.ActiveWorkbook.Sheets.Count)).Delete(); 
                // Missing.Value leaves every other SaveAs option at Excel's default.
                excelworkBook.SaveAs(fileName, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     Excel.XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelworkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excel.Quit();
                GC.Collect();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (excel != null)
                {
                    // Turning alerts off keeps Excel from showing a save prompt for the unsaved
                    // workbook during Quit.
                    excel.DisplayAlerts = false;
                    excel.Quit();
                }
            }
        }
    }
}
