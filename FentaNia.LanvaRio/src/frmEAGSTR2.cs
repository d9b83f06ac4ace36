/*
 * Shows one section of the purchase-side GST return for a date range, and lets the user print that
 * section or export every section to an Excel workbook. The caller sets Type before the form
 * loads. Load uses Type to pick the caption, copies the user's button rights into
 * ButtonUserRights, sets the date pickers to the company year and calls DisplayData. DisplayData
 * fetches a three-table DataSet, binds only the table that matches Type to its grid and hides the
 * other two grids. Search and Print both call DateValidation and check ButtonUserRights[2] first,
 * while Export fetches its own DataSet and hands it to DataSetsToExcel, which drives Excel through
 * Interop.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.IO;
using System.Windows.Input;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using FentaNia.CollapsiblePanel;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;
using MessageBox = System.Windows.Forms.MessageBox;

namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR2 : Form
    {
        private string Title = "";
        /// <summary>
        /// Report selector the caller sets before Load runs. Values 1, 2 and 5 each bind one grid
        /// in DisplayData, and the same value is passed to the print form.
        /// </summary>
        public int Type;

        /// <summary>
        /// Button rights filled by EnableDisableButtons and passed to every
        /// FormNavigation.EnableEditing call; index 2 gates both Search and Print.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];


        public frmEAGSTR2()
        {
            InitializeComponent();
        }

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

        private void frmEAGSTR2Mgmt_Load(object sender, EventArgs e)
        {
            // Each Type value maps to its own caption, but all five use the rights of the same
            // page, so permissions do not vary by report.
            if (Type == 1)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2B", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97));
                Title = "GSTR-2 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2BUR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97));
                Title = "GSTR-2 B2BUR";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-2 Excemp", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97));
                Title = "GSTR-2 Excemp";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-2 ITCR", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97));
                Title = "GSTR-2 ITCR";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-2 HSN Summary", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97));
                Title = "GSTR-2 HSN Summary";
            }

            //Button Rights
            EnableDisableButtons(UserRightsMgmt.UserRights(EAUserMgmt.GetUserRightsforPage(GV.UserRights, 97)));

            //Form
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            //Position display fields                                            
            pnlMain.Top = pnlSearch.Top;
            // Grows the panel by 30 pixels and stretches it to the form width less 20, so the
            // grids fill the space of the search panel, which the designer hides.
            pnlMain.Height = pnlMain.Height + 30;
            pnlMain.Width = this.Width - 20;

            // Puts the Print button on the same row as the date pickers.
            btnPrint.Top = dtpFromDate.Top;
            // The From date starts at midnight on the first day of the company year and the To
            // date is the year end, so the first load shows the whole year.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;

            // Runs once with the default dates, before the user can change them.
            DisplayData();
        }

        /// <summary>
        /// Returns true only when both pickers lie inside the company year. On the first failure it
        /// shows a message, moves focus to the bad picker and returns false, so the To date is
        /// checked only after the From date passes.
        /// </summary>
        private bool DateValidation()
        {
            // Both bounds are inclusive. For example, a From date equal to CompanyYearStartDate
            // passes, and one a day earlier fails.
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpFromDate.Focus();
                return false;
            }

            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies the rights flags one by one into ButtonUserRights, which has four slots.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the gcIsActive column is changed; null values keep their default display.
            if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                // Compares the lower-cased text, so "True" and "true" both show the active image,
                // and any other text shows the inactive image.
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

        /// <summary>
        /// To mimic the autocomplete like behavior of keyup event for combo boxes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSearch_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo(((ComboBox)sender), e);
            }
        }


        /// <summary>
        /// To mimic the autocomplete like behavior of leave event for combo boxes.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
            // Text that matches no list item shows a warning and sends focus back to the combo
            // box; empty text skips the check.
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo(((ComboBox)sender)))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Calls the shared mandatory-field painting on every repaint of pnlMain.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces pnlMain to repaint, which runs pnlMain_Paint again.
            pnlMain.Refresh();
        }
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            DisplayData();
        }
        /// <summary>
        /// Reloads the data for the current date range, then shows only the grid that matches Type.
        /// A Type with no branch here leaves the grid visibility unchanged.
        /// </summary>
        public void DisplayData()
        {
            // Turns editing mode on, using the stored rights, before any grid is bound.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            EAGSTReports reports = new EAGSTReports();
            // Table 0 holds registered-supplier invoices, table 1 unregistered-supplier invoices
            // and table 2 the HSN summary.
            DataSet ds = reports.GetDataForGSTR2ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            if (Type == 1)
            {
                grdB2b.Visible = true;
                grdB2b.DataSource = ds.Tables[0];
                grdB2Bur.Visible = false;
                grdHSN.Visible = false;
            }
            else if (Type == 2)
            {
                grdB2b.Visible = false;
                grdHSN.Visible = false;
                grdB2Bur.DataSource = ds.Tables[1];
                grdB2Bur.Visible = true;
            }
            else if (Type == 5)
            {
                grdB2b.Visible = false;
                grdB2Bur.Visible = false;
                grdHSN.DataSource = ds.Tables[2];
                grdHSN.Visible = true;
            }
        }
        private void btnSearch_Click(object sender, EventArgs e)
        {
        }

        private void frmEAGSTR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on in the designer, so the form sees Escape before any control does.
            // Escape closes the form only while the Exit button is enabled.
            if(e.KeyChar == (char)(Keys.Escape) && btnExit.Enabled == true) imgClose_Click(sender, e);
        }

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Opens the account detail form as a modal dialog for the given group.
        /// </summary>
        private void AccountDetails(int GroupID)
        {
            frmEAAccountDetail frm = new frmEAAccountDetail();
            frm.GroupID = GroupID;
            frm.ShowDialog();

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The report opens only when both dates are valid and the user holds the right at
            // index 2.
            if (DateValidation() && ButtonUserRights[2])
            {
                frmEARptGSTR2 frm = new frmEARptGSTR2();
                frm.Type = Type;
                frm.OnTheFly = true;
                // .Date drops the time part, so the report gets whole days.
                frm.FromDate = dtpFromDate.Value.Date;
                frm.ToDate = dtpToDate.Value.Date;
                frm.ShowDialog();
            }
        }

        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // The designer wires this handler to the Leave event of both pickers, so both dates
            // are checked whenever either picker loses focus.
            DateValidation();
        }

        private void btnSrch_Click(object sender, EventArgs e)
        {
            if (DateValidation() && ButtonUserRights[2])
            {
                // Search re-runs DisplayData only after the same date and rights checks that Print
                // uses.
                DisplayData();
            }
        }

        private void grdB2Bur_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Fetches data from GetDataForGSTR2, not the form-display query, and exports every table
        /// it returns, whatever the Type.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            EAGSTReports reports = new EAGSTReports();
            DataSet ds = reports.GetDataForGSTR2(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = @"C:\";
            saveFileDialog1.Title = "Save Excel File";
            saveFileDialog1.CheckPathExists = true;
            // With the default AddExtension behaviour, a file name typed without an extension gets
            // .xlsx added.
            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.Filter = "All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;
            // Cancelling the dialog returns before Excel is started.
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            DataSetsToExcel(ds, saveFileDialog1.FileName, Path.GetFileName(saveFileDialog1.FileName));
        }

        /// <summary>
        /// Writes each DataTable to its own worksheet: column names go in row 1, rows start at row
        /// 2 and each column gets a number format based on its type. The workbook is then saved to
        /// fileName and Excel is closed.
        /// </summary>
        public void DataSetsToExcel(DataSet dataSet, string fileName, string filepath)
        {
            Excel.Application excelApp = null;
            Excel._Workbook excelWorkBook = null;
            try
            {
                //Start Excel and get Application object.
                excelApp = new Excel.Application();
                // A workbook created from this template starts with one blank worksheet.
                excelWorkBook = excelApp.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets sheets = null;
                Excel.Worksheet excelWorkSheet = null;
                for (int iTable = 0; iTable < dataSet.Tables.Count; iTable++)
                {
                    var sheetdata = dataSet.Tables[iTable];
                    int rowCount = sheetdata.Rows.Count;
                    int columnCount = sheetdata.Columns.Count;

                    int column_indx = 0;
                    sheets = excelWorkBook.Sheets;
                    // Each new sheet is inserted before the current first sheet, so the final
                    // order is HSN, B2BUR, B2B, followed by the blank starting sheet.
                    excelWorkSheet = (Excel.Worksheet)sheets.Add(sheets[1]);
                    if (iTable == 0)
                        excelWorkSheet.Name = "B2B";
                    else if (iTable == 1)
                        excelWorkSheet.Name = "B2BUR";
                    else if (iTable == 2)
                        excelWorkSheet.Name = "HSN";

                    foreach (DataColumn dc in sheetdata.Columns)
                    {
                        column_indx++;
                        // excelApp.Cells refers to the active sheet, which Sheets.Add has just
                        // made the new one, so the headers land on that sheet.
                        excelApp.Cells[1, column_indx] = dc.ColumnName;
                    }

                    // Builds the rows into one 2-D array so they can be written in a single
                    // assignment rather than cell by cell.
                    object[,] values = new object[rowCount, columnCount];
                    for (int row = 0; row < rowCount; row++)
                    {
                        for (int col = 0; col < columnCount; col++)
                        {
                            values[row, col] = sheetdata.Rows[row][col];
                        }
                    }

                    // With 3 rows and 5 columns, this range runs from row 2, column 1 to row 4,
                    // column 5, which is A2:E4, just below the headers.
                    if (rowCount > 0)
                    {
                        Excel.Range getRangeofValue = excelWorkSheet.Range[excelApp.Cells[1 + 1, 1], excelApp.Cells[1 + rowCount, columnCount]];
                        getRangeofValue.Value2 = values;
                    }
                    column_indx = 0;
                    foreach (DataColumn dc in sheetdata.Columns)
                    {
                        column_indx++;
                        // Defaults to the text format "@". Only DateTime, Decimal and the signed
                        // integer types get another format; the other listed types keep text.
                        string format = "@";
                        switch (dc.DataType.Name)
                        {
                            case "Boolean":
                                break;
                            case "Byte":
                                break;
                            case "DateTime":
                                format = "dd/mm/yyyy";
                                break;
                            case "Decimal":
                                format = "0.00";
                                break;
                            case "Int16":
                                format = "0";
                                break;
                            case "Int32":
                                format = "0";
                                break;
                            case "Int64":
                                format = "0";
                                break;
                            case "SByte":
                                break;
                            case "Single":
                                break;
                            case "TimeSpan":
                                break;
                            case "UInt16":
                                break;
                            case "UInt32":
                                break;
                            case "UInt64":
                                break;
                        }
                        // The format covers the data rows of this column only, so the header in
                        // row 1 keeps its own format.
                        Excel.Range merge = excelWorkSheet.Range[excelApp.Cells[1 + 1, column_indx], excelApp.Cells[1 + rowCount, column_indx]];
                        if (rowCount > 0)
                            merge.NumberFormat = format;
                    }
                }

                (excelApp.ActiveWorkbook.Sheets[excelApp.ActiveWorkbook.Sheets.Count] as Excel.Worksheet).Delete();
                // Before saving, the line above has deleted the last sheet, which the inserts
                // pushed to the end: the blank sheet the workbook started with.
                excelWorkBook.SaveAs(fileName, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelWorkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            }
            catch (Exception ex)
            {
                // Any Interop or file error during export is shown only as its message text.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                if (excelApp != null)
                {
                    // Quits Excel (without asking to save a workbook an error left open) and forces
                    // a collection so the released Interop objects are cleaned up.
                    excelApp.DisplayAlerts = false;
                    excelApp.Quit();
                    GC.Collect();
                }
            }


        }
    }
}
