/*
 * Exports a data set to a new Excel workbook through COM interop. Each table becomes a worksheet
 * named after the table, with column names in row 1 and the rows written below in one block. The
 * sheet the workbook started with is then deleted, and the file is saved and Excel quit. On any
 * error the message is shown and Excel is closed without prompts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace FentaNia.LanvaRio
{
    public partial class frmEAGSTR1
    {
        // Writes each table of the data set to its own sheet (headers in row 1), as frmEAGSTR4 does, and saves the workbook;
        // Excel is started as frmEAGSTR2 starts it (a COM class looked up by CLSID cannot be created under Mono).
        public void DataSetsToExcel(DataSet dataSet, string fileName, string filepath)
        {
            Excel.Application excel = null;
            try
            {
                excel = new Excel.Application();
                Excel.Workbook excelworkBook = excel.Workbooks.Add(Excel.XlWBATemplate.xlWBATWorksheet);
                Excel.Sheets excelsheets = excelworkBook.Worksheets;
                for (int i = 0; i < dataSet.Tables.Count; i++)
                {
                    DataTable dt = dataSet.Tables[i];
                    // Adding before the first sheet puts each new sheet in front, so the
                    // workbook's original sheet always stays last, which is the one deleted after
                    // the loop.
                    Excel.Worksheet excelworkSheet = excelsheets.Add(excelsheets.Item[1]);
                    excelworkSheet.Name = dt.TableName;
                    for (int k = 0; k < dt.Columns.Count; k++)
                        excel.Cells[1, k + 1] = dt.Columns[k].ColumnName;
                    // Copying into one array lets a single Range assignment fill the block: for
                    // example, 3 rows by 2 columns fill A2:B4.
                    object[,] arr = new object[dt.Rows.Count, dt.Columns.Count];
                    for (int j = 0; j < dt.Rows.Count; j++)
                        for (int k = 0; k < dt.Columns.Count; k++)
                            arr[j, k] = dt.Rows[j][k];
                    // An empty table gets no data range, since its end cell would fall on or above
                    // the header row.
                    if (dt.Rows.Count > 0 && dt.Columns.Count > 0)
                        excelworkSheet.Range[excel.Cells[2, 1], excel.Cells[dt.Rows.Count + 1, dt.Columns.Count]].Value2 = arr;
                }
                ((Excel.Worksheet)excelsheets.get_Item(excel.ActiveWorkbook.Sheets.Count)).Delete();
                excelworkBook.SaveAs(fileName, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     Excel.XlSaveAsAccessMode.xlNoChange, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                     System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excelworkBook.Close(System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                excel.Quit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (excel != null)
                {
                    // Turning alerts off keeps Quit from prompting to save the unsaved workbook.
                    excel.DisplayAlerts = false;
                    excel.Quit();
                }
            }
        }
    }
}
