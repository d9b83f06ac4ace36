/*
 * Lets the user view, print or export GST job-work records for a date range inside the company's
 * financial year. The public Type field must be set before the form loads, and it picks the
 * direction. With 1, the first table from GSTReports.GetDataForGSTR4 is bound to grdMfgToJB; with
 * 2, the second table is bound to grdJBToMfg. ButtonUserRights is filled once on load from the
 * rights for page 172, and its third entry then gates printing and searching. Export ignores Type
 * and writes both tables to one workbook through Excel COM automation.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using FentaNia.BLL;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Runtime.InteropServices;
using Range = Microsoft.Office.Interop.Excel.Range;
using XlSaveAsAccessMode = Microsoft.Office.Interop.Excel.XlSaveAsAccessMode;

namespace FentaNia.LanvaRio
{
    public partial class frmGSTR4 : Form
    {
        /// <summary>
        /// Read in Load, DisplayData and btnPrint_Click; any value other than 1 or 2 skips both
        /// branches in each of them.
        /// </summary>
        public int Type;

        public frmGSTR4()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Four flags copied from the user's rights; index 2 must be true for btnSrch_Click and
        /// btnPrint_Click to act, and the whole array is handed to FormNavigation.EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        string Title = "";

        #region Control Events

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
            // Cancel switches editing off with the same rights array that Load and DisplayData
            // pass when switching it on.
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }

        #endregion

        private void frmGSTR4Mgmt_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-4 Manufacturing to Job Work", UserMgmt.GetUserRightsforPage(GV.UserRights, 172));
                Title = "Manufacturing to Job Work";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-1 Job Work to Manufacturing", UserMgmt.GetUserRightsforPage(GV.UserRights, 172));
                Title = "Job Work to Manufacturing";
            }
            // Rights are stored before EnableEditing runs, so that call sees the user's flags and
            // not the all-false defaults.
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 172)));
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // pnlSearch is hidden in the designer, so the main panel moves up into its place,
            // grows by 30 pixels and stays 20 pixels narrower than the form.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height +30;
            pnlMain.Width = this.Width - 20;
            btnPrint.Top = dtpFromDate.Top;
            // The defaults cover the whole financial year, which keeps them inside the bounds
            // DateValidation enforces; the start is truncated to midnight.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
            // The first load binds the grid directly, without the date check or rights check that
            // btnSrch_Click applies.
            DisplayData();
        }

        /// <summary>
        /// Returns false and focuses the offending picker when a date lies outside the inclusive
        /// range GV.CompanyYearStartDate to GV.CompanyYearEndDate. From is checked before To, so at
        /// most one message is shown per call.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }

            if (dtpToDate.Value< GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }
                
        /// <summary>
        /// Copies flags by position; buttonEnable must have at most four entries, because
        /// ButtonUserRights is fixed at four.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #region Search Process

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Swaps the IsActive value for an image: text equal to "true" in any letter case shows
            // the IsActive resource, and anything else shows Inactive; null cells keep their
            // value.
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                    e.Value = GM.ActiveIcon;
                else
                    e.Value = GM.InactiveIcon;
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Auto-complete runs only once something has been typed.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);  //on key up auto text completion
        }

        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // When a combo is left holding non-empty text that matches no list item, the user is
            // told and focus is returned to the combo.
            if (((ComboBox)sender).Text != "" && ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
            {
                MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                ((ComboBox)sender).Focus();
            }
        }

        #endregion

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /// <summary>
        /// Forcing a repaint runs pnlMain_Paint, which redraws the mandatory-field markers through
        /// FormBgSettings.SetMandatoryFields.
        /// </summary>
        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }

        /// <summary>
        /// Fetches both tables for the picked dates on every call, but binds only the one Type
        /// selects and hides the other grid, so a single grid is visible at a time.
        /// </summary>
        public void DisplayData()
        {
            // Editing is switched on before the query runs, using the rights stored in Load.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            DataSet DS = new GSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            if (Type == 1)
            {
                grdMfgToJB.Visible = true;
                grdMfgToJB.DataSource = DS.Tables[0];

                grdJBToMfg.Visible = false;
            }
            else if (Type == 2)
            {
                grdMfgToJB.Visible = false;
                grdJBToMfg.Visible = true;
                grdJBToMfg.DataSource = DS.Tables[1];
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            
        }

        #region Form Events

        private void frmGSTR4_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, and it closes the form only while the Exit button is
            // enabled.
            if (e.KeyChar == 27 && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }

        #endregion

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void AccountDetails(int GroupID)
        {
           
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Needs valid dates and the third rights flag; otherwise nothing opens, and for bad
            // dates DateValidation has already shown its message.
            if (DateValidation() == true && ButtonUserRights[2] == true)
            {
                // The report form receives the same Type and only the date parts of the pickers,
                // and it runs modally, so this form waits until it closes.
                frmCRptGSTR4 F=new frmCRptGSTR4();
                F.Type = Type;
                F.OnTheFly = true;
                F.FromDate = dtpFromDate.Value.Date;
                F.ToDate = dtpToDate.Value.Date;
                F.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to the Leave event of both pickers, so leaving either one re-checks both dates.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void btnSrch_Click(object sender, EventArgs e)
        {
            if (DateValidation() == true && ButtonUserRights[2] == true)
            {
                DisplayData();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Both tables are fetched, regardless of Type and without DateValidation, before the
            // dialog opens; cancelling returns before Excel is started.
            DataSet DS = new GSTReports().GetDataForGSTR4(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = "C:\\";
            dialog.Title = "Save Excel File";
            dialog.CheckPathExists = true;
            // With DefaultExt set, a name typed without an extension gets .xlsx appended.
            dialog.DefaultExt = "xlsx";
            dialog.Filter = "All files (*.*)|*.*";
            dialog.FilterIndex = 2;
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            // The full chosen path goes in as fileName, which is the value SaveAs uses.
            DataSetsToExcel(DS, dialog.FileName, Path.GetFileName(dialog.FileName));

        }

        public void DataSetsToExcel(DataSet dataSet, string fileName, string filepath)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbook xlWorkBook = null;
            try
            {
                xlApp = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
                // The workbook starts with exactly one worksheet, which serves as the anchor for
                // inserting table sheets and is deleted at the end.
                xlWorkBook = xlApp.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                Microsoft.Office.Interop.Excel.Sheets xlSheets = null;
                Microsoft.Office.Interop.Excel.Worksheet xlWorksheet = null;

                for (int k = 0; k < dataSet.Tables.Count; k++)
                {
                    System.Data.DataTable dt = dataSet.Tables[k];
                    Int32 rCnt = dt.Rows.Count;
                    Int32 cCnt = dt.Columns.Count;

                    Int32 j = 0;

                    xlSheets = xlWorkBook.Sheets;
                    // Each new sheet is inserted before the first sheet and becomes active. Trace:
                    // [blank] becomes [Manufacturing to Job Work, blank] after table 0, then [Job
                    // Work to Manufacturing, Manufacturing to Job Work, blank] after table 1. The
                    // sheet order is therefore the reverse of the table order.
                    xlWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlSheets.Add(xlSheets[1]);
            
                    // Only the first two tables get names; any further table keeps the default
                    // sheet name.
                    if (k == 0)
                    {
                        xlWorksheet.Name = "Manufacturing to Job Work";
                    }
                    else if (k == 1)
                    {
                        xlWorksheet.Name = "Job Work to Manufacturing";
                    }

                    // Column headings                
                    foreach (DataColumn dtcol in dt.Columns)
                    {
                        j = j + 1;
                        // xlApp.Cells addresses the active sheet, which is the one just added, so
                        // the headings fill row 1 from column 1.
                        xlApp.Cells[1, j] = dtcol.ColumnName;
                    }

                    // Cell Data                
                    object[,] myData = new object[rCnt, cCnt];
                    // Values are gathered into one array, so the whole block is written with a
                    // single COM assignment instead of one call per cell.
                    for (int i = 0; i < rCnt; i++)
                    {
                        for (int c = 0; c < cCnt; c++)
                        {
                            myData[i, c] = dt.Rows[i][c];
                        }
                    }

                    // Data fills rows 2 to rCnt + 1 under the headings; for 3 rows and 5 columns
                    // that is A2:E4.
                    if (rCnt > 0)
                    {
                        Range range = xlWorksheet.get_Range(xlApp.Cells[2, 1], xlApp.Cells[rCnt + 1, cCnt]);
                        range.Value2 = myData;
                    }

                    // Number format of each column by its data type
                    j = 0;
                    foreach (System.Data.DataColumn dc in dt.Columns)
                    {
                        j = j + 1;
                        // Types not listed keep "@", the text format. A Decimal column gets
                        // "0.00", so 12.5 shows as 12.50, and integer columns get "0".
                        string Format = "@";
                        switch (dc.DataType.Name)
                        {
                            case "DateTime":
                                Format = "dd/mm/yyyy";
                                break;
                            case "Int64":
                                Format = "0";
                                break;
                            case "Int32":
                            case "Int16":
                                Format = "0";
                                break;
                            case "Decimal":
                                Format = "0.00";
                                break;
                        }
                        if (rCnt > 0)
                            xlWorksheet.get_Range(xlApp.Cells[2, j], xlApp.Cells[rCnt + 1, j]).NumberFormat = Format;
                    }
                }
                // Removes the last sheet, which is the blank starting sheet, because every table
                // sheet was inserted in front of it.
                xlApp.ActiveWorkbook.Sheets[xlApp.ActiveWorkbook.Sheets.Count].Delete();
                //save the workbook
                xlWorkBook.SaveAs(fileName,
                Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                // After SaveAs, the workbook is closed and Excel is told to quit, then a full
                // garbage collection is forced.
                xlWorkBook.Close(Missing.Value, Missing.Value, Missing.Value);
                xlWorkBook = null;
                xlApp.Quit();
                GC.Collect();
            }
            catch (Exception ex)
            {
                // Any COM or file failure in the steps above ends here, showing only the exception
                // text, with no title or icon.
                MessageBox.Show(ex.Message);
                if (xlWorkBook != null)
                    xlWorkBook.Close(false, Missing.Value, Missing.Value);
                if (xlApp != null)
                    xlApp.Quit();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Ctrl+P prints, Alt+F
        /// runs btnSearch_Click while btnSearch is enabled, and Ctrl+E exports. Null arguments are
        /// passed because the called handlers never read them.
        /// </summary>
        private void frmGSTR4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
                btnPrint_Click(null, null);                
            else if (e.Alt == true && e.KeyCode == Keys.F)
            {
                if (btnSearch.Enabled == true)
                    btnSearch_Click(sender, e);
            }
            else if (e.Control == true && e.KeyCode == Keys.E)
                btnExport_Click(null, null);
        }
    }
}
