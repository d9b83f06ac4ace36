/*
 * Builds a GST annual return summary for the current company and financial year, then shows it in
 * an embedded report viewer. When Print is clicked, or Ctrl+P is pressed, the date range is
 * checked against the financial year and the return rows are fetched. Subtotal and total rows are
 * then filled in place with a single pass over the rows, and the table is merged into a typed
 * dataset that is bound to the report. A separate CSV button writes a fetched table to a file the
 * user chooses. The viewer is disposed when the form closes.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public class frmRptGSTR9 : Form
    {
        /// <summary>
        /// Dispose releases this container only when it is not null, and InitializeComponent never
        /// assigns it, so the Dispose check finds it null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private CollapsiblePanel.CollapsiblePanel pnlSearch;
        private Button btnSearch;
        private Label lVehNoSearch;
        private DataGridView grdSearch;
        private Panel pnlMain;
        private ComboBox cmbCompanySearch;
        private ComboBox cStatusSearch;
        private Label label18;
        private DataGridViewImageColumn dataGridViewImageColumn1;
        private DataGridViewTextBoxColumn gcUserID;
        private DataGridViewImageColumn gcEdit;
        private DataGridViewImageColumn gcIsActive;
        private DataGridViewTextBoxColumn gcResourceName;
        private DataGridViewTextBoxColumn gcMobileNo;
        private DataGridViewTextBoxColumn gcPhone;
        private DataGridViewTextBoxColumn gcCompName;
        private DataGridViewTextBoxColumn gcSubDate;
        private DataGridViewTextBoxColumn gcSubEndDate;
        private Panel pnlDetail;
        private Button btnPrint;
        private DateTimePicker dtpToDate;
        private DateTimePicker dtpFromDate;
        private Label lblFromDate;
        private Label lblToDate;
        private Button btnCSV;
        /// <summary>
        /// Holds the report built by btnPrint_Click and is disposed explicitly in
        /// frmRptGSTR9_FormClosing.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptViewer;

        /// <summary>
        /// Set to "GSTR-9" on load and used as the suggested file name in the CSV save dialog.
        /// </summary>
        String Title = "";
        /// <summary>
        /// Four flags, filled only through EnableDisableButtons.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        public frmRptGSTR9()
        {
            // Builds and wires every control. The Load handler runs later and reads lblFormCaption
            // and pnlMain, so those controls must already exist when it runs.
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }


        /// <summary>
        /// Close raises FormClosing, so the report viewer is released and disposed on this path
        /// too, including when Escape is pressed.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Runs only when DateValidation passes. It shows a message and returns early when the
        /// first table has no rows. Any exception from fetching, summing or binding is shown as a
        /// message, and the cursor is always reset to the arrow.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // DateValidation shows its own message and focuses the picker that is out of range, so
            // a failed check simply skips the whole fetch.
            if (DateValidation())
            {
                try
                {
                    // The wait cursor is set before the query runs, and the finally block puts the
                    // arrow back on every exit path, including the early return for an empty
                    // result.
                    this.Cursor = Cursors.WaitCursor;
                    // A new GSTReports is made on each click, and the whole return is fetched
                    // again each time. Rows changed by the previous click are not reused.
                    GSTReports Rpts = new GSTReports();
                    // Dates are passed with the time part stripped, so the whole of each end day
                    // is covered by whatever the query does with them.
                    DataSet dsResult = Rpts.GetDataForGSTR9(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
                    // Only the first table is inspected and processed. An empty first table stops
                    // here, before any report object is created, so the viewer keeps whatever it
                    // showed before.
                    if (dsResult.Tables[0].Rows.Count <= 0)
                    {
                        MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // This return is inside the try, so the finally block still resets the
                        // cursor.
                        return;
                    }

                    // These four running totals are shared by every subtotal group. They hold
                    // taxable, central, state/UT and integrated amounts, and are reset to zero
                    // each time a subtotal row is written.
                    decimal taxableTotal = Convert.ToDecimal(0);
                    decimal centralTaxTotal = Convert.ToDecimal(0);
                    decimal stateTaxTotal = Convert.ToDecimal(0);
                    decimal integratedTaxTotal = Convert.ToDecimal(0);

                    // One pass in row order: parts are added to the totals as they are met and
                    // written into the subtotal row when it is reached, so each subtotal row must
                    // come after its parts. Example: rows with SrNo 1, 2 and 7 and taxable 100, 50
                    // and 25 leave 175 in the SrNo 8 row, and the totals restart at 0.
                    for (int i = 0; i < dsResult.Tables[0].Rows.Count; i++)
                    {
                        // Rows with other SrNo values, such as 3 to 6, are never added to any
                        // total.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 1 || Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 2 || Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 7)
                        {
                            // Only TaxableAmt is guarded. Convert.ToString turns DBNull into an
                            // empty string, so a missing taxable amount counts as 0. Example:
                            // taxable values 100, DBNull and 25 on SrNo 1, 2 and 7 add up to 125.
                            taxableTotal = taxableTotal + Convert.ToDecimal(Convert.ToString(dsResult.Tables[0].Rows[i]["TaxableAmt"]) == "" ? 0 : dsResult.Tables[0].Rows[i]["TaxableAmt"]);
                            // There is no empty-value guard for the three tax columns. A DBNull
                            // here makes Convert.ToDecimal throw InvalidCastException, which the
                            // catch block shows as a message, and no report is built.
                            centralTaxTotal = centralTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Central_Tax_Paid"]);
                            stateTaxTotal = stateTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"]);
                            integratedTaxTotal = integratedTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"]);
                        }

                        // SrNo is converted on each test. A DBNull or non-numeric SrNo throws at
                        // the first comparison and ends the pass through the catch block.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 8)
                        {
                            // These assignments overwrite whatever amounts the server sent for the
                            // subtotal row with the running totals gathered since the last reset.
                            dsResult.Tables[0].Rows[i]["TaxableAmt"] = taxableTotal;
                            dsResult.Tables[0].Rows[i]["Central_Tax_Paid"] = centralTaxTotal;
                            dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"] = stateTaxTotal;
                            dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"] = integratedTaxTotal;
                            // AcceptChanges marks the written values as the rows' current
                            // unchanged state before the table is merged.
                            dsResult.AcceptChanges();
                            // The totals are cleared so the SrNo 9 and 10 group starts from zero.
                            // Without this reset, the SrNo 13 row would also include the SrNo 1, 2
                            // and 7 amounts.
                            taxableTotal = Convert.ToDecimal(0);
                            centralTaxTotal = Convert.ToDecimal(0);
                            stateTaxTotal = Convert.ToDecimal(0);
                            integratedTaxTotal = Convert.ToDecimal(0);
                        }

                        // These rows start a fresh group because the totals were cleared at SrNo
                        // 8; the group is written out at SrNo 13.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 9 || Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 10)
                        {
                            // These rows use Convert.ToDecimal directly, so an empty or DBNull
                            // TaxableAmt throws here, unlike the SrNo 1, 2 and 7 rows.
                            taxableTotal = taxableTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["TaxableAmt"]);
                            centralTaxTotal = centralTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Central_Tax_Paid"]);
                            stateTaxTotal = stateTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"]);
                            integratedTaxTotal = integratedTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"]);
                        }
                        // Example: SrNo 9 and 10 with taxable 300 and 200 leave 500 in this row.
                        // The same addition is done for each tax column.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 13)
                        {
                            dsResult.Tables[0].Rows[i]["TaxableAmt"] = taxableTotal;
                            dsResult.Tables[0].Rows[i]["Central_Tax_Paid"] = centralTaxTotal;
                            dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"] = stateTaxTotal;
                            dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"] = integratedTaxTotal;
                            dsResult.AcceptChanges();
                            // After this reset, SrNo 14 reads fixed positions and does not touch
                            // the totals, so they stay at zero until SrNo 19 adds to them.
                            taxableTotal = Convert.ToDecimal(0);
                            centralTaxTotal = Convert.ToDecimal(0);
                            stateTaxTotal = Convert.ToDecimal(0);
                            integratedTaxTotal = Convert.ToDecimal(0);
                        }

                        // No running totals are used here. The row is filled from fixed positions
                        // 7 and 13 in the table, so it depends on the server returning rows in the
                        // same order and count every time. When fewer than 14 rows come back, an
                        // index exception is caught and shown.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 14)
                        {
                            // Row positions are zero-based: position 7 is the eighth row and
                            // position 13 the fourteenth. They hold the SrNo 8 and SrNo 13
                            // subtotals only when SrNo runs 1, 2, 3 and so on with one row each.
                            // Example: 175 and 500 give 675.
                            dsResult.Tables[0].Rows[i]["TaxableAmt"] = Convert.ToDecimal(dsResult.Tables[0].Rows[7]["TaxableAmt"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[13]["TaxableAmt"]);
                            dsResult.Tables[0].Rows[i]["Central_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[7]["Central_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[13]["Central_Tax_Paid"]);
                            dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[7]["State_UT_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[13]["State_UT_Tax_Paid"]);
                            dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[7]["Integrated_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[13]["Integrated_Tax_Paid"]);
                            // By this point the rows at positions 7 and 13 must already hold their
                            // subtotals. That holds when those rows come earlier in the table than
                            // this one.
                            dsResult.AcceptChanges();
                        }

                        // This row alone feeds the total written at SrNo 21.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 19)
                        {
                            // SrNo 15 to 18 and SrNo 20 are skipped by every branch, so they keep
                            // the amounts the server sent and add nothing to any total.
                            taxableTotal = taxableTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["TaxableAmt"]);
                            centralTaxTotal = centralTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Central_Tax_Paid"]);
                            stateTaxTotal = stateTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"]);
                            integratedTaxTotal = integratedTaxTotal + Convert.ToDecimal(dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"]);
                        }

                        // Example: when SrNo 19 carries taxable 40 and central tax 4, this row is
                        // set to 40 and 4, because no other row added to the totals since the
                        // reset at SrNo 13.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 21)
                        {
                            dsResult.Tables[0].Rows[i]["TaxableAmt"] = taxableTotal;
                            dsResult.Tables[0].Rows[i]["Central_Tax_Paid"] = centralTaxTotal;
                            dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"] = stateTaxTotal;
                            dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"] = integratedTaxTotal;
                            dsResult.AcceptChanges();
                            // No later SrNo in this pass adds to the totals, so they stay at zero
                            // from here to the end of the loop.
                            taxableTotal = Convert.ToDecimal(0);
                            centralTaxTotal = Convert.ToDecimal(0);
                            stateTaxTotal = Convert.ToDecimal(0);
                            integratedTaxTotal = Convert.ToDecimal(0);
                        }

                        // The value is taken from fixed positions 12 plus 26 minus 6. Example: 500
                        // + 200 − 50 gives 650 for each of the four amount columns. This needs at
                        // least 27 rows in the expected order.
                        if (Convert.ToInt32(dsResult.Tables[0].Rows[i]["SrNo"]) == 27)
                        {
                            // Positions 12, 26 and 6 are zero-based, so they are the thirteenth,
                            // twenty-seventh and seventh rows. Each amount column uses the same
                            // three positions.
                            dsResult.Tables[0].Rows[i]["TaxableAmt"] = Convert.ToDecimal(dsResult.Tables[0].Rows[12]["TaxableAmt"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[26]["TaxableAmt"]) - Convert.ToDecimal(dsResult.Tables[0].Rows[6]["TaxableAmt"]);
                            dsResult.Tables[0].Rows[i]["Central_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[12]["Central_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[26]["Central_Tax_Paid"]) - Convert.ToDecimal(dsResult.Tables[0].Rows[6]["Central_Tax_Paid"]);
                            dsResult.Tables[0].Rows[i]["State_UT_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[12]["State_UT_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[26]["State_UT_Tax_Paid"]) - Convert.ToDecimal(dsResult.Tables[0].Rows[6]["State_UT_Tax_Paid"]);
                            dsResult.Tables[0].Rows[i]["Integrated_Tax_Paid"] = Convert.ToDecimal(dsResult.Tables[0].Rows[12]["Integrated_Tax_Paid"]) + Convert.ToDecimal(dsResult.Tables[0].Rows[26]["Integrated_Tax_Paid"]) - Convert.ToDecimal(dsResult.Tables[0].Rows[6]["Integrated_Tax_Paid"]);
                            // AcceptChanges runs after each group of writes, so when the loop ends
                            // every row is in the unchanged state that the merge copies.
                            dsResult.AcceptChanges();
                        }


                    }

                    // A fresh typed dataset is created on each Print, so rows from an earlier run
                    // are never merged into the new report.
                    FentaNia.Report.Reports.DSGSTR9 objDSGSTR3B = new Report.Reports.DSGSTR9();
                    // Merge with preserveChanges false copies the adjusted rows into the typed
                    // table that the report is bound to.
                    objDSGSTR3B.USP_EAGetDataForGSTR9B.Merge(dsResult.Tables[0], false);

                    // A new report object is built on each click. Its formula fields and data
                    // source are set before it is handed to the viewer.
                    FentaNia.Report.Reports.RptGSTR9B RptGSTR9B = new Report.Reports.RptGSTR9B();
                    // The formula values are wrapped in single quotes so the report reads them as
                    // string literals. The dates are shown as dd/MM/yyyy to match the pickers.
                    rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                    (RptGSTR9B.DataDefinition.FormulaFields["Title"]).Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    (RptGSTR9B.DataDefinition.FormulaFields["CompanyName"]).Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    (RptGSTR9B.DataDefinition.FormulaFields["Header"]).Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    (RptGSTR9B.DataDefinition.FormulaFields["Address"]).Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    (RptGSTR9B.DataDefinition.FormulaFields["FromDate"]).Text = "'" + dtpFromDate.Value.ToString("dd/MM/yyyy") + "'";
                    (RptGSTR9B.DataDefinition.FormulaFields["ToDate"]).Text = "'" + dtpToDate.Value.ToString("dd/MM/yyyy") + "'";
                    // The data source is set after the formula fields, and before the report is
                    // handed to the viewer.
                    RptGSTR9B.SetDataSource(objDSGSTR3B);
                    GM.ShowReport(rptViewer, RptGSTR9B);
                    // Only the local reference is cleared; the viewer still holds the report as
                    // its source.
                    RptGSTR9B = null;
                }
                catch (Exception Ex)
                {
                    // Every failure in the try is shown here with only its message, including
                    // index errors from the fixed row positions and cast errors from DBNull
                    // amounts.
                    MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }

        /// <summary>
        /// Copies the given flags into ButtonUserRights by position. More than four entries throws,
        /// because the target array is fixed at four.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                // Only as many flags are copied as the input holds. With fewer than four, the
                // remaining flags keep their earlier values, which are false on a new form.
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void FillComboBoxes()
        {

        }

        /// <summary>
        /// Applies the shared form background and the user's rights for this page, then defaults
        /// the range to the whole company financial year. Finally it places pnlMain 5 pixels below
        /// the caption and makes it 40 pixels taller.
        /// </summary>
        private void frmRptGSTR9_Load(object sender, EventArgs e)
        {
            // The form caption and the user's rights for this page are passed to the shared
            // background routine. The number 173 is used as the page key given to the rights
            // lookup.
            FormBgSettings.SetBg(this, "GSTR-9", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 173));
            // Title is set here and not at declaration time, so the CSV dialog suggests this name
            // only after the form has loaded.
            Title = "GSTR-9";
            FillComboBoxes();
            // The from date is cut to midnight, while the to date keeps the end date exactly as
            // stored. Both defaults therefore sit on the inclusive bounds that DateValidation
            // checks.
            dtpFromDate.Value = GV.CompanyYearStartDate.Date;
            dtpToDate.Value = GV.CompanyYearEndDate;
            // The panel is placed relative to the caption label's bottom edge, so it depends on
            // the caption's size after the background routine has run.
            pnlMain.Top = lblFormCaption.Bottom + 5;
            pnlMain.Height = pnlMain.Height + 40;
        }

        /// <summary>
        /// Checks each picker against the financial year start and end, inclusive, and stops at the
        /// first one out of range, focusing it after the message. Time parts count, because full
        /// DateTime values are compared.
        /// </summary>
        private bool DateValidation()
        {
            // Both bounds are inclusive. Example: a from date equal to the year start passes,
            // while one day earlier fails, shows the Stop message and puts focus back on the from
            // picker.
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtpFromDate.Focus();
                return false;
            }
            // The to date is checked only after the from date has passed, so only one message
            // appears per call.
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Ctrl+P before the focused control. The handler passes
        /// null arguments, which btnPrint_Click never reads.
        /// </summary>
        private void frmRptGSTR9_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P takes the same path as clicking Print, including the date check and the wait
            // cursor.
            if (e.Control && e.KeyCode == Keys.P)
            {
                btnPrint_Click(null, null);
            }
        }

        /// <summary>
        /// Character 27 is Escape, which closes the form the same way as the close image.
        /// </summary>
        private void frmRptGSTR9_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets this run even while a picker or button has focus.
            if (e.KeyChar == (char)27)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Wired to the Leave event of both date pickers, so leaving either one out of range shows
        /// the warning at once. The result is ignored here; Print checks again.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // Both pickers share this handler. The boolean result is discarded, so leaving a
            // picker never blocks focus from moving on.
            DateValidation();
        }

        /// <summary>
        /// Fetches a table for the same company, year and date range and writes its first table to
        /// the chosen path. Nothing is written if the dialog is cancelled. This runs without the
        /// date check that Print uses.
        /// </summary>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            // The query runs before the save dialog opens, so the data is fetched even when the
            // dialog is cancelled.
            GSTReports Rpts = new GSTReports();
            // The same date handling as Print is used: both values have their time part stripped
            // before the call.
            DataSet dsReport = Rpts.GetDataForGSTR9(GV.CompanyID, GV.CompanyYearID, dtpFromDate.Value.Date, dtpToDate.Value.Date);
            SaveFileDialog Sfd = new SaveFileDialog();
            Sfd.Filter = "CSV File (*.csv)|*.csv";
            Sfd.Title = "Select Location";
            // The suggested file name comes from Title, which Load sets. The filter adds the .csv
            // extension in the dialog.
            Sfd.FileName = Title;
            if (Sfd.ShowDialog() == DialogResult.OK)
            {
                // The raw first table is written as the server returned it. The subtotal and total
                // rows that Print fills in are not computed here, so they keep their fetched
                // values.
                CreateCSVFile(dsReport.Tables[0], Sfd.FileName);
            }

        }

        /// <summary>
        /// Writes a header line, then one line per row, with commas between fields and none at the
        /// end. The file is overwritten rather than appended to.
        /// </summary>
        public void CreateCSVFile(DataTable dtDataTablesList, String strFilePath)
        {
            try
            {
                // The writer is opened without an encoding argument, so StreamWriter writes UTF-8.
                StreamWriter sw = new StreamWriter(strFilePath, false);
                // The column count is read once and used for the header and every data line, so
                // each line has the same number of fields.
                int iColCount = dtDataTablesList.Columns.Count;
                for (int i = 0; i < iColCount; i++)
                {
                    // A DataColumn's string form is its column name, so this line produces the
                    // header.
                    sw.Write(dtDataTablesList.Columns[i]);
                    // A comma is written after every column except the last. Example: three
                    // columns give A,B,C with no trailing comma.
                    if (i < iColCount - 1)
                    {
                        sw.Write(",");
                    }
                }
                // NewLine on a StreamWriter defaults to the environment's line terminator, so the
                // line endings follow the platform.
                sw.Write(sw.NewLine);
                foreach (DataRow dr in dtDataTablesList.Rows)
                {
                    for (int i = 0; i < iColCount; i++)
                    {
                        // A DBNull value becomes an empty field, so every line keeps the same
                        // number of commas. Other values are written with their default ToString
                        // form, quoted when they hold a comma, quote or line break.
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
                // Close flushes the buffered text to disk. The success message is shown only after
                // this returns.
                sw.Close();
                MessageBox.Show("CSV File Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception Ex)
            {
                // Any error while opening or writing the file is shown as a plain message, and the
                // success message is skipped.
                MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is reset to the arrow here even though this method never sets the
                // wait cursor.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Releases the shown report and disposes the report viewer before the form goes, then forces
        /// a garbage collection.
        /// </summary>
        private void frmRptGSTR9_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The viewer's report is cleared through the shared helper before the viewer itself is
            // disposed.
            GM.ShowReport(rptViewer, null);
            // The viewer is disposed here while the form is closing, before the form's own Dispose
            // runs.
            rptViewer.Dispose();
            // A collection is forced right after the viewer and report references have been
            // released.
            GC.Collect();
        }

        /// <summary>
        /// Standard form disposal that releases designer components when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and base.Dispose still
            // runs on every call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers: Print, CSV, both pickers'
        /// Leave events, and the form's Load, Closing and key events. The search panel and CSV
        /// button start hidden. The form is borderless, with image parts drawing its frame, and
        /// KeyPreview is on so the form's key handlers see keystrokes first.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
            this.cStatusSearch = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cmbCompanySearch = new System.Windows.Forms.ComboBox();
            this.grdSearch = new System.Windows.Forms.DataGridView();
            this.gcUserID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcEdit = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcIsActive = new System.Windows.Forms.DataGridViewImageColumn();
            this.gcResourceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcMobileNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcPhone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcCompName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcSubEndDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSearch = new System.Windows.Forms.Button();
            this.lVehNoSearch = new System.Windows.Forms.Label();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.rptViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.btnCSV = new System.Windows.Forms.Button();
            this.lblToDate = new System.Windows.Forms.Label();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.dtpToDate = new System.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new System.Windows.Forms.DateTimePicker();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.imgMin = new System.Windows.Forms.PictureBox();
            this.imgIcon = new System.Windows.Forms.PictureBox();
            this.lblFormCaption = new System.Windows.Forms.Label();
            this.imgBottomLine = new System.Windows.Forms.PictureBox();
            this.imgRightLine = new System.Windows.Forms.PictureBox();
            this.imgBottomRightCorner = new System.Windows.Forms.PictureBox();
            this.imgBottomLeftCorner = new System.Windows.Forms.PictureBox();
            this.imgLeftLine = new System.Windows.Forms.PictureBox();
            this.imgClose = new System.Windows.Forms.PictureBox();
            this.imgTitle = new System.Windows.Forms.PictureBox();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSearch.Collapse = true;
            this.pnlSearch.Controls.Add(this.cStatusSearch);
            this.pnlSearch.Controls.Add(this.label18);
            this.pnlSearch.Controls.Add(this.cmbCompanySearch);
            this.pnlSearch.Controls.Add(this.grdSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Controls.Add(this.lVehNoSearch);
            this.pnlSearch.HeaderFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.pnlSearch.HeaderImage = null;
            this.pnlSearch.HeaderText = "Search";
            this.pnlSearch.HeaderTextColor = System.Drawing.Color.Black;
            this.pnlSearch.Location = new System.Drawing.Point(3, 27);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(849, 27);
            this.pnlSearch.TabIndex = 102;
            this.pnlSearch.UseAnimation = true;
            this.pnlSearch.Visible = false;
            // 
            // cStatusSearch
            // 
            this.cStatusSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cStatusSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cStatusSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cStatusSearch.FormattingEnabled = true;
            this.cStatusSearch.Items.AddRange(new object[] {
            "Active",
            "Inactive",
            "All"});
            this.cStatusSearch.Location = new System.Drawing.Point(570, 33);
            this.cStatusSearch.Name = "cStatusSearch";
            this.cStatusSearch.Size = new System.Drawing.Size(87, 21);
            this.cStatusSearch.TabIndex = 2;
            this.cStatusSearch.Tag = "2";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(497, 37);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(37, 13);
            this.label18.TabIndex = 197;
            this.label18.Text = "Status";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCompanySearch
            // 
            this.cmbCompanySearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCompanySearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompanySearch.FormattingEnabled = true;
            this.cmbCompanySearch.Location = new System.Drawing.Point(152, 33);
            this.cmbCompanySearch.Name = "cmbCompanySearch";
            this.cmbCompanySearch.Size = new System.Drawing.Size(282, 21);
            this.cmbCompanySearch.TabIndex = 0;
            this.cmbCompanySearch.Tag = "1";
            // grdSearch
            // 
            this.grdSearch.AllowUserToAddRows = false;
            this.grdSearch.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdSearch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdSearch.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdSearch.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcUserID,
            this.gcEdit,
            this.gcIsActive,
            this.gcResourceName,
            this.gcMobileNo,
            this.gcPhone,
            this.gcCompName,
            this.gcSubDate,
            this.gcSubEndDate});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSearch.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdSearch.Location = new System.Drawing.Point(10, 62);
            this.grdSearch.MultiSelect = false;
            this.grdSearch.Name = "grdSearch";
            this.grdSearch.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSearch.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdSearch.RowHeadersWidth = 20;
            this.grdSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSearch.Size = new System.Drawing.Size(795, 305);
            this.grdSearch.TabIndex = 0;
            // 
            // gcUserID
            // 
            this.gcUserID.DataPropertyName = "CompID";
            this.gcUserID.HeaderText = "CompID";
            this.gcUserID.Name = "gcUserID";
            this.gcUserID.ReadOnly = true;
            this.gcUserID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcUserID.Visible = false;
            // 
            // gcEdit
            // 
            this.gcEdit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcEdit.FillWeight = 20F;
            this.gcEdit.HeaderText = "";
            this.gcEdit.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.gcEdit.Name = "gcEdit";
            this.gcEdit.ReadOnly = true;
            this.gcEdit.Width = 25;
            // 
            // gcIsActive
            // 
            this.gcIsActive.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcIsActive.DataPropertyName = "IsActive";
            this.gcIsActive.FillWeight = 20F;
            this.gcIsActive.HeaderText = "";
            this.gcIsActive.Name = "gcIsActive";
            this.gcIsActive.ReadOnly = true;
            this.gcIsActive.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcIsActive.Width = 25;
            // 
            // gcResourceName
            // 
            this.gcResourceName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcResourceName.DataPropertyName = "CompName";
            this.gcResourceName.HeaderText = "Company Name";
            this.gcResourceName.Name = "gcResourceName";
            this.gcResourceName.ReadOnly = true;
            // 
            // gcMobileNo
            // 
            this.gcMobileNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcMobileNo.DataPropertyName = "Mobile";
            this.gcMobileNo.HeaderText = "Mobile No.";
            this.gcMobileNo.Name = "gcMobileNo";
            this.gcMobileNo.ReadOnly = true;
            // 
            // gcPhone
            // 
            this.gcPhone.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcPhone.DataPropertyName = "Phone";
            this.gcPhone.HeaderText = "Phone";
            this.gcPhone.Name = "gcPhone";
            this.gcPhone.ReadOnly = true;
            // 
            // gcCompName
            // 
            this.gcCompName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcCompName.DataPropertyName = "City";
            this.gcCompName.HeaderText = "City";
            this.gcCompName.Name = "gcCompName";
            this.gcCompName.ReadOnly = true;
            // 
            // gcSubDate
            // 
            this.gcSubDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubDate.DataPropertyName = "SubStartDate";
            this.gcSubDate.HeaderText = "Subcription Date";
            this.gcSubDate.Name = "gcSubDate";
            this.gcSubDate.ReadOnly = true;
            // 
            // gcSubEndDate
            // 
            this.gcSubEndDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSubEndDate.DataPropertyName = "SubEndDate";
            this.gcSubEndDate.HeaderText = "Subcription End Date";
            this.gcSubEndDate.Name = "gcSubEndDate";
            this.gcSubEndDate.ReadOnly = true;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(688, 32);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Tag = "3";
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = true;
            // 
            // lVehNoSearch
            // 
            this.lVehNoSearch.AutoSize = true;
            this.lVehNoSearch.Location = new System.Drawing.Point(13, 37);
            this.lVehNoSearch.Name = "lVehNoSearch";
            this.lVehNoSearch.Size = new System.Drawing.Size(82, 13);
            this.lVehNoSearch.TabIndex = 106;
            this.lVehNoSearch.Tag = "";
            this.lVehNoSearch.Text = "Company Name";
            this.lVehNoSearch.TextAlign = System.Drawing.ContentAlignment.TopRight;

            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.rptViewer);
            this.pnlMain.Controls.Add(this.pnlDetail);
            this.pnlMain.Location = new System.Drawing.Point(3, 60);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(849, 643);
            this.pnlMain.TabIndex = 103;
            // 
            // rptViewer
            // 
            this.rptViewer.ActiveViewIndex = -1;
            this.rptViewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptViewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptViewer.Location = new System.Drawing.Point(5, 44);
            this.rptViewer.Name = "rptViewer";
            this.rptViewer.Size = new System.Drawing.Size(838, 606);
            this.rptViewer.TabIndex = 17;
            this.rptViewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.btnCSV);
            this.pnlDetail.Controls.Add(this.lblToDate);
            this.pnlDetail.Controls.Add(this.lblFromDate);
            this.pnlDetail.Controls.Add(this.dtpToDate);
            this.pnlDetail.Controls.Add(this.dtpFromDate);
            this.pnlDetail.Controls.Add(this.btnPrint);
            this.pnlDetail.Location = new System.Drawing.Point(4, 4);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(844, 35);
            this.pnlDetail.TabIndex = 16;
            // 
            // btnCSV
            // 
            this.btnCSV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCSV.Location = new System.Drawing.Point(581, 8);
            this.btnCSV.Name = "btnCSV";
            this.btnCSV.Size = new System.Drawing.Size(107, 23);
            this.btnCSV.TabIndex = 128;
            this.btnCSV.Tag = "*";
            this.btnCSV.Text = "&CSV";
            this.btnCSV.UseVisualStyleBackColor = true;
            this.btnCSV.Visible = false;
            this.btnCSV.Click += new System.EventHandler(this.btnCSV_Click);
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.Location = new System.Drawing.Point(352, 12);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 127;
            this.lblToDate.Tag = "";
            this.lblToDate.Text = "To Date :";
            this.lblToDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.Location = new System.Drawing.Point(33, 11);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new System.Drawing.Size(62, 13);
            this.lblFromDate.TabIndex = 126;
            this.lblFromDate.Tag = "";
            this.lblFromDate.Text = "From Date :";
            this.lblFromDate.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dtpToDate
            // 
            this.dtpToDate.Checked = false;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(430, 9);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(130, 20);
            this.dtpToDate.TabIndex = 2;
            this.dtpToDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.Checked = false;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(149, 9);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(130, 20);
            this.dtpFromDate.TabIndex = 1;
            this.dtpFromDate.Leave += new System.EventHandler(this.dtpFromDate_Leave);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(715, 9);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(107, 23);
            this.btnPrint.TabIndex = 3;
            this.btnPrint.Tag = "";
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewImageColumn1.FillWeight = 20F;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::FentaNia.LanvaRio.Properties.Resources.Edit;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Width = 74;
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(74, 0);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 58;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(1, 0);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 55;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(28, 4);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 64;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(10, 11);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 63;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(13, 1);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 62;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(24, 11);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 61;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(1, 11);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 60;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(1, 1);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 59;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(95, 0);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 57;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = null;
            this.imgTitle.Location = new System.Drawing.Point(24, 0);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 56;
            this.imgTitle.TabStop = false;
            // 
            // frmRptGSTR9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 713);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.imgMin);
            this.Controls.Add(this.imgIcon);
            this.Controls.Add(this.lblFormCaption);
            this.Controls.Add(this.imgBottomLine);
            this.Controls.Add(this.imgRightLine);
            this.Controls.Add(this.imgBottomRightCorner);
            this.Controls.Add(this.imgBottomLeftCorner);
            this.Controls.Add(this.imgLeftLine);
            this.Controls.Add(this.imgClose);
            this.Controls.Add(this.imgTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmRptGSTR9";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "frmRptGSTR9Mgmt";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptGSTR9_FormClosing);
            this.Load += new System.EventHandler(this.frmRptGSTR9_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptGSTR9_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptGSTR9_KeyPress);
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSearch)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
