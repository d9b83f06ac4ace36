/*
 * Shows one part of the purchase-side GST return, picked by Type, for a date range that
 * DateValidation keeps inside the company's financial year, and lets the user print it or export
 * it. On load the form reads the page rights into ButtonUserRights and sets the dates to the whole
 * year. It then applies column formats and binds the matching table of the dataset returned by
 * GSTReports. Print and Search check the dates and rights slot 2 first. Export fetches its own
 * dataset and writes every table to a new workbook through Excel COM interop.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
//Excel
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmGSTR2 : Form
    {
        string Title = "";
        /// <summary>
        /// Four permission flags filled by EnableDisableButtons during Load; slot 2 gates both
        /// Print and Search, and the array is passed to FormNavigation.EnableEditing.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// DisplayData binds a grid only for 1, 2 and 5; for 3 and 4 the grids keep their designer
        /// visibility and no data source is set.
        /// </summary>
        public int Type; //1-B2B  2-B2BUR  3-EXCEMP 4-ITCR 5-HSNSummary
        public frmGSTR2()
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
        /// <summary>
        /// Must run before DisplayData: it picks the caption, loads the rights and sets the date
        /// pickers, and DisplayData reads all of these.
        /// </summary>
        private void frmGSTR2Mgmt_Load(object sender, EventArgs e)
        {
            if (Type == 1)
            {
                // Every Type uses the rights of page 170; only the caption text differs.
                FormBgSettings.SetBg(this, "GSTR-2 B2B", UserMgmt.GetUserRightsforPage(GV.UserRights, 170));
                Title = "GSTR-2 B2B";
            }
            else if (Type == 2)
            {
                FormBgSettings.SetBg(this, "GSTR-2 B2BUR", UserMgmt.GetUserRightsforPage(GV.UserRights, 170));
                Title = "GSTR-2 B2BUR";
            }
            else if (Type == 3)
            {
                FormBgSettings.SetBg(this, "GSTR-2 Excemp", UserMgmt.GetUserRightsforPage(GV.UserRights, 170));
                Title = "GSTR-2 Excemp";
            }
            else if (Type == 4)
            {
                FormBgSettings.SetBg(this, "GSTR-2 ITCR", UserMgmt.GetUserRightsforPage(GV.UserRights, 170));
                Title = "GSTR-2 ITCR";
            }
            else if (Type == 5)
            {
                FormBgSettings.SetBg(this, "GSTR-2 HSN Summary", UserMgmt.GetUserRightsforPage(GV.UserRights, 170));
                Title = "GSTR-2 HSN Summary";
            }
            // The rights must be copied into ButtonUserRights before EnableEditing reads them on
            // the next line.
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 170)));
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // pnlSearch is hidden in the designer, so the main panel moves up into its place and
            // grows by 30 pixels to fill the gap.
            pnlMain.Top = pnlSearch.Top;
            pnlMain.Height = pnlMain.Height + 30;
            pnlMain.Width = this.Width - 20;
            btnPrint.Top = dtpFromDate.Top;
            // Defaults to the full financial year, so the first DisplayData shows the whole year
            // and passes DateValidation.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
            SetWtDecimals();
            DisplayData();
           
        }

        /// <summary>
        /// Compares the full picker values, time of day included, against the year bounds. It
        /// checks From first, stops at the first failure, shows a message, focuses that picker and
        /// returns false. It does not check that From is before To.
        /// </summary>
        bool DateValidation()
        {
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
        /// Copies the flags one at a time into the fixed four-slot array, so the rights array
        /// passed in must have no more than four entries.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// For the gcIsActive column, replaces the bound value with an image: the IsActive resource
        /// when the text is "true" in any case, otherwise the Inactive one. Null values are left as
        /// they are.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                if (e.Value != null)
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
        }

        /// <summary>
        /// Autocompletes only once the user has typed something, so an empty combo is never
        /// matched.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// On leaving, typed text that cannot be matched to a list item shows a message and keeps
        /// the focus on the combo; empty text is accepted.
        /// </summary>
        private void ComboSerch_KeyLeave(object sender, EventArgs e)
        {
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
        /// Uses the Date part of both pickers, so the time the pickers hold is dropped. Tables 0, 1
        /// and 2 of the result feed the B2B, B2BUR and HSN grids. The bound grid is shown and the
        /// other two are hidden.
        /// </summary>
        public void DisplayData()
        {
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            GSTReports gst = new GSTReports();
            
            DataSet ds = gst.GetDataForGSTR2ForForm(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.UserID);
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

        /// <summary>
        /// Escape closes the form only while btnExit is enabled, so it follows the same rule as the
        /// Exit button.
        /// </summary>
        private void frmGSTR2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Escape && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Finds columns by their designer Name, so renaming a column there throws here at load.
        /// These formats replace the designer "N2" style with "0.00", which drops the group
        /// separators: 12345.6 shows as 12345.60 rather than 12,345.60.
        /// </summary>
        void SetWtDecimals()
        {
            grdB2Bur.Columns["gcB2BURInvoiceValue"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURRate"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURIntegrated_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURCentral_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURState_UT_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2Bur.Columns["gcB2BURCess_Paid"].DefaultCellStyle.Format = "0.00";
            

            // Total value in the HSN grid is the only column given three decimals.
            grdHSN.Columns["gcHSNTotalValue"].DefaultCellStyle.Format = "0.000";
            grdHSN.Columns["gcHSNTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNIGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNCGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNSGST"].DefaultCellStyle.Format = "0.00";
            grdHSN.Columns["gcHSNCessAmount"].DefaultCellStyle.Format = "0.00";


            grdB2b.Columns["gcTaxableValue"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcB2bIntegrated_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcB2BCentral_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcB2BState_UT_Tax_Paid"].DefaultCellStyle.Format = "0.00";
            grdB2b.Columns["gcCessAmount"].DefaultCellStyle.Format = "0.00";
        }

        private void grdLeft_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        void AccountDetails(int GroupID)
        {
           
        }

        /// <summary>
        /// Opens the report form modally with the same Type and the raw picker values. Nothing
        /// happens unless the dates are valid and rights slot 2 is set.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation() && ButtonUserRights[2] == true)
            {
                frmCRptGSTR2 frmCR2 = new frmCRptGSTR2 { Type = Type, OnTheFly = true, FromDate = dtpFromDate.Value, ToDate = dtpToDate.Value };
                frmCR2.ShowDialog();
            }
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers, so leaving either one checks both dates.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        /// <summary>
        /// Reloads the grid only when the dates are valid and rights slot 2 allows it.
        /// </summary>
        private void btnSrch_Click(object sender, EventArgs e)
        {
           
            if (DateValidation() && ButtonUserRights[2] == true)
            {
                DisplayData();
              
            }
        
        }

        private void grdB2Bur_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Export is not gated by DateValidation or by the rights array. Keep that in mind if
        /// export needs the same limits as Search.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            GSTReports gst = new GSTReports();
            // Calls a different method than DisplayData: no user ID, full DateTime values, and
            // every table is exported whatever Type is.
            DataSet ds = gst.GetDataForGSTR2(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value, dtpToDate.Value);
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = "C:\\";
            fd.Title = "Save Excel File";
            fd.CheckPathExists = true;
            fd.DefaultExt = "xlsx";
            fd.Filter = "All files (*.*)|*.*";
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;
            if (fd.ShowDialog() != DialogResult.OK)
                return;
            // Leaving the dialog with anything but OK exits before Excel is started.
            DataSetsToExcel(ds, fd.FileName, Path.GetFileName(fd.FileName));
        }
        /// <summary>
        /// Builds one worksheet per table, in a single workbook saved to fileName. Any exception is
        /// caught and its message is shown in a message box.
        /// </summary>
        public void DataSetsToExcel(DataSet dataSet, string fileName, string filepath)
        {
            Microsoft.Office.Interop.Excel.Application application = null;
            try
            {
                // Creates the COM object registered under this class ID and casts it to the Excel
                // Application interface.
                application = (Microsoft.Office.Interop.Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                // Adds a workbook from the single-worksheet template; that starting sheet is
                // deleted after the loop.
                var book = application.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                Microsoft.Office.Interop.Excel.Sheets sheets;
                Microsoft.Office.Interop.Excel.Worksheet worksheet = null;
                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    System.Data.DataTable dataTable = dataSet.Tables[i];
                    var lastRow = dataTable.Rows.Count;
                    var lastCol = dataTable.Columns.Count;
                    var colIdx = 0;
                    sheets = book.Sheets;
                    // Each new sheet is inserted before sheet 1, so the order ends up reversed.
                    // With three tables the tabs read HSN, B2BUR, B2B, with the template sheet
                    // still last. Tables past index 2 keep Excel's default sheet name.
                    worksheet = (Microsoft.Office.Interop.Excel.Worksheet)sheets.Add(sheets[1]);
                    if (i == 0)
                    {
                        worksheet.Name = "B2B";
                    }
                    else if (i == 1)
                    {
                        worksheet.Name = "B2BUR";
                    }
                    else if (i == 2)
                    {
                        worksheet.Name = "HSN";
                    }
                 
                    // Headers go through application.Cells, which addresses the active sheet; that
                    // is the sheet just added, because Sheets.Add activates it.
                    foreach (DataColumn col in dataTable.Columns)
                    {
                        colIdx++;
                        application.Cells[1, colIdx] = col.ColumnName;
                    }
                    // Fills one 2-D array and assigns it with a single Value2 call instead of
                    // writing cell by cell. For 3 rows and 5 columns it is object[3,5] written to
                    // A2:E4, below the header row.
                    object[,] objData = new object[lastRow, lastCol];
                    for (int x = 0; x < lastRow; x++)
                    {
                        for (int y = 0; y < lastCol; y++)
                        {
                            objData[x, y] = dataTable.Rows[x][y];
                        }
                    }
                    if (lastRow > 0)
                    {
                        Microsoft.Office.Interop.Excel.Range dataRange = worksheet.Range[application.Cells[2, 1], application.Cells[lastRow + 1, lastCol]];
                        dataRange.Value2 = objData;
                    }

                    colIdx = 0;
                    foreach (DataColumn col in dataTable.Columns)
                    {
                        colIdx++;
                        // Columns start as text ("@"). Decimal becomes "0.00", Int16, Int32 and
                        // Int64 become "0", and DateTime becomes "dd/mm/yyyy". Any other type,
                        // such as string or double, stays text.
                        var format = "@";
                        var datatype = col.DataType.Name;
                        switch (datatype)
                        {
                            case "Decimal":
                                format = "0.00";
                                break;
                            case "Int16":
                                format = "0";
                                break;
                            case "Int64":
                                format = "0";
                                break;
                            case "Int32":
                                format = "0";
                                break;
                            case "DateTime":
                                format = "dd/mm/yyyy";
                                break;
                        }
                        // The format covers only the data rows 2 to lastRow+1 of the column, not
                        // the header.
                        worksheet.Range[application.Cells[2, colIdx], application.Cells[lastRow + 1, colIdx]].NumberFormat = format;
                    }
                }
                // Because every table sheet went in at the front, the last sheet is the one the
                // template created. Deleting it leaves only the table sheets.
                Microsoft.Office.Interop.Excel.Worksheet worksheetS = (Microsoft.Office.Interop.Excel.Worksheet)application.ActiveWorkbook.Sheets[application.ActiveWorkbook.Sheets.Count];//Get last sheet in active workbook
                worksheetS.Delete();
            
                book.SaveAs(fileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,  Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                book.Close(Missing.Value, Missing.Value, Missing.Value);
                application.Quit();
                // Forces a collection after Quit so the runtime wrappers around the Excel objects
                // can be released.
                GC.Collect();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                if (application != null)
                {
                    application.DisplayAlerts = false;
                    application.Quit();
                }
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so these shortcuts reach the form even while a grid or
        /// picker has focus. Print and Export get null arguments because their handlers ignore
        /// them.
        /// </summary>
        private void frmGSTR2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
            else if (e.Alt == true && e.KeyCode == Keys.F)
            {
                if (btnSearch.Enabled == true)
                    btnSearch_Click(sender, e);
            }
            else if (e.Control==true && e.KeyCode==Keys.E)
            {
                btnExport_Click(null, null);
            }
        }
    }
}
