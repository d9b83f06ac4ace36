/*
 * Loads one bill by BillID, scales its money columns by GV.AmountPer, works out opening and
 * closing balances, picks a Crystal Reports layout and then shows, prints, exports or merges
 * copies of it. btnPrint_Click does the loading. It is called from the Print button, or from
 * frmRptBill_Load when ShowOnlyReport is set. It fills one of two typed datasets (dsobjEasy when
 * GV.IsDoubleEntryAccounting is true, dsObj otherwise) plus the balance fields, then hands a
 * chosen ReportDocument to PrintReport. PrintReport copies those shared fields into formula
 * fields, binds the matching dataset and runs the output steps selected by the public flags, which
 * callers set before the form loads. CopyPages serves the PDF merge and GetCrDb the credit/debit
 * label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using FentaNia.Report.Reports;
using CrystalDecisions.CrystalReports.Engine.FormatEngine;
using System.IO;
using CrystalDecisions.CrystalReports.Engine.Handlers;
using System.Diagnostics;
using CrystalDecisions.Shared;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace FentaNia.LanvaRio.Reports
{
    /// <summary>
    /// All per-bill state lives in fields, so btnPrint_Click must fill them before PrintReport
    /// reads them. The public fields are inputs a caller sets before showing the form. GrandTotal,
    /// BillTypeID and WhatsappFileName are also written back for the caller to read.
    /// </summary>
    public class frmRptBill : Form
    {
        /// <summary>
        /// Keeps a reference to the last ReportDocument passed to PrintReport; the
        /// Original/Duplicate/Triplicate steps change formula fields and export through this
        /// reference.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Raw result of the bill query. Table positions carry meaning: 0 header, 1 lines, 2
        /// customer, 3 previous bill date, 4 and 5 previous opening and receipts, 6 and 7 fallback
        /// opening and receipts, 8 and 9 this bill's opening and closing, 10 labour rows (read only
        /// in the single-entry branch).
        /// </summary>
        public DataSet ds = new DataSet();
        /// <summary>
        /// Typed dataset bound to the report when GV.IsDoubleEntryAccounting is false; it receives
        /// Bill, BillDetails, tblLabour and Receipt rows.
        /// </summary>
        DSBillForReport dsObj = new DSBillForReport();
        /// <summary>
        /// Typed dataset bound when GV.IsDoubleEntryAccounting is true; it receives Invoice,
        /// InvoiceDetails and Receipt rows.
        /// </summary>
        DSInvoiceForReport dsobjEasy = new DSInvoiceForReport();
        /// <summary>
        /// Report header text, taken from GV.BillTitle once a bill is found and written to the
        /// Header formula.
        /// </summary>
        string Title = "";
        /// <summary>
        /// Set from the header's IsRawMaterialPurchase column. It switches PrintReport to the
        /// quoted two-decimal balance format and, in the single-entry branch, routes layout choice
        /// to the raw material reports.
        /// </summary>
        private bool IsRawMaterial;
        /// <summary>
        /// Defaults to the moment the form is built and keeps that value when neither ds.Tables[3]
        /// nor ds.Tables[6] has rows.
        /// </summary>
        DateTime PrvsOpeningDate = DateTime.Now;
        /// <summary>
        /// Prvs* come from the previous bill or the stored opening; Opening* and ClosingOpening*
        /// come from ds.Tables[8] and ds.Tables[9]. Only the cash values are later scaled by
        /// GV.AmountPer and printed.
        /// </summary>
        decimal PrvsOpeningAmt, PrvsOpeningFine, OpeningAmt, OpeningFine, ClosingOpeningAmt, ClosingOpeningFine;

        /// <summary>
        /// When true, the load handler hides the filter panel and runs btnPrint_Click at once, and
        /// an empty result closes the form.
        /// </summary>
        public bool ShowOnlyReport;
        /// <summary>
        /// When true, PrintBal from the bill row is not read, so a PrintClosingBal set by the
        /// caller is kept; the flag is cleared after one use.
        /// </summary>
        public bool OnTheFlyBill;
        /// <summary>
        /// Key passed to the bill or invoice query; no matching header row produces the "No Record"
        /// warning.
        /// </summary>
        public long BillID;

        /// <summary>
        /// Starts as the caller's label but is replaced by a name chosen from BillTypeID and may
        /// get " Jangad" appended. The result feeds the Title formula and prefixes every PDF file
        /// name.
        /// </summary>
        public string BillType = "Bill";
        /// <summary>
        /// Together with GV.DirectPrintInBill_Purchase, sends GV.ReportCopies copies straight to
        /// the printer and then calls Close().
        /// </summary>
        public bool DirectPrint;
        public string GrandTotalInWord = "";
        /// <summary>
        /// Overwritten from the bill row's BillType column. Ids 21 to 26 and 45 are matched in the
        /// branches below, alongside the FentaNiaLib.BillType Sales and Purchase values.
        /// </summary>
        public int BillTypeID;
        /// <summary>
        /// Computed only in the double-entry branch; in the single-entry branch the caller's value
        /// is the one turned into words.
        /// </summary>
        public decimal GrandTotal;
        /// <summary>
        /// Goes to the ReceiptShowHide formula. It is set true when receipt rows exist and forced
        /// false when GV.ReceiptDetailsInBill is false.
        /// </summary>
        public bool ReceiptShowHide;
        /// <summary>
        /// Zero means the value is taken from the bill's PrintBal column; BillTypeID 45 always
        /// resets it to zero before printing.
        /// </summary>
        public int PrintClosingBal;
        private string WtDecimal = "0";
        string CustAddress = "";
        string CustMobile = "";
        string CreditDays = "";
        bool Jangad;
        /// <summary>
        /// Chooses between rptBillA4 and rptBillA4Half in the one layout branch that offers both.
        /// </summary>
        public bool IsPrintA4 = true;
        /// <summary>
        /// Reused document for .rpt files loaded from disk. The built-in layout branches declare a
        /// local of the same name, so they leave this field untouched.
        /// </summary>
        CrystalDecisions.CrystalReports.Engine.ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
        /// <summary>
        /// Filled from the report format lookup. These are fields, so when a later lookup returns
        /// no rows, the values from an earlier print stay in effect.
        /// </summary>
        string FileName = "";
        /// <summary>
        /// True means FileName + ".rpt" is tried from disk before any built-in layout.
        /// </summary>
        bool IsLocal = false;
        /// <summary>
        /// Passed through to the bill and invoice queries as their last argument.
        /// </summary>
        public bool IsPrintWithBarcode;
        /// <summary>
        /// When true, PrintReport exports BillType + ".pdf" and stores the full path under
        /// Application.StartupPath in WhatsappFileName for the caller.
        /// </summary>
        public bool DirectExport;
        public string WhatsappFileName = "";
        /// <summary>
        /// Prints one copy, switches the ReportType formula to 'Duplicate' and prints again, after
        /// the viewer has been given the report; the form stays open.
        /// </summary>
        public bool PrintOriginalWithDuplicate = false;
        /// <summary>
        /// Exports Original, Duplicate and Triplicate PDFs, merges them into one file and opens it.
        /// </summary>
        public bool PrintOriginalWithDuplicateAndTriplicate = false;
        /// <summary>
        /// Written to the ReportType formula only in double-entry mode.
        /// </summary>
        public string ReportType = "Original";
        public string ReportFormat = "";

        public frmRptBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the form loads. Callers must set the public fields before this point, because
        /// ShowOnlyReport decides here whether the bill is loaded immediately.
        /// </summary>
        public void frmRptBill_Load(object sender, EventArgs e)
        {
            pnlPrint.Visible = true;
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            if (GV.Bill == "BillNewBellador")
            {
                WtDecimal = "0";
            }

            if (ShowOnlyReport)
            {
                // Background is set from BillType and the user rights GetUserRightsforPage returns
                // for id 118, then the viewer takes over the panel's space.
                FormBgSettings.SetBg(this, BillType, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 118));
                pnlPrint.Visible = false;
                // With the designer sizes, the viewer moves from top 97 to 34 and grows from 606
                // to 606 + 59 = 665 pixels.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // Null sender and args are acceptable because btnPrint_Click uses neither.
                btnPrint_Click(null, null);
            }
            else
            {
                FillComboBoxes();
            }

        }

        private void FillComboBoxes()
        {
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Turns the fields filled by btnPrint_Click into formula values on the given document and
        /// binds the dataset. It then runs whichever output paths are enabled: GV-driven printing,
        /// preview, two-copy printing, the three-copy PDF merge and direct export.
        /// </summary>
        void PrintReport(CrystalDecisions.CrystalReports.Engine.ReportDocument rpt)
        {
            // Amt2Wrds is given the absolute value, so -1250 and 1250 produce the same words; the
            // sign is carried separately by the Cr/Db formulas.
            string AmtInWordClosing = new CommonFunctions().Amt2Wrds(Math.Abs(ClosingOpeningAmt));
            GrandTotalInWord = new CommonFunctions().Amt2Wrds(Math.Abs(GrandTotal));
            
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // Formula texts are Crystal formula expressions, so string values are wrapped in
            // single quotes; a BillType of Sales Return becomes the formula 'Sales Return'.
            rpt.DataDefinition.FormulaFields["Title"].Text = "'" + BillType + "'";
            rpt.DataDefinition.FormulaFields["Header"].Text = "'" + Title.Replace("'", "''") + "'";
                // Raw material bills and the two A4 half layouts get the magnitude as a quoted
                // two-decimal string, e.g. -1250.5 becomes '1250.50'. Other layouts get the signed
                // number as a numeric formula, e.g. -1250.5.
                if (IsRawMaterial || GV.Bill == "A4_Half_Horizontal" || GV.Bill == "A4_Half_Vertical_Packet")
                {
                    rpt.DataDefinition.FormulaFields["PrvsOpeningAmt"].Text = "'" + Math.Abs(PrvsOpeningAmt).ToString("0.00") + "'";
                    rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + Math.Abs(ClosingOpeningAmt).ToString("0.00") + "'";
                }
                else
                {
                    rpt.DataDefinition.FormulaFields["PrvsOpeningAmt"].Text = PrvsOpeningAmt.ToString();
                    rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = ClosingOpeningAmt.ToString();
                }
            // GetCrDb supplies the sign as a label, which lets the amounts above drop their sign.
            rpt.DataDefinition.FormulaFields["PrvsOpeningAmtCrDb"].Text = "'" + GetCrDb(PrvsOpeningAmt) + "'";
            rpt.DataDefinition.FormulaFields["ClosingOpeningAmtCrDb"].Text = "'" + GetCrDb(ClosingOpeningAmt) + "'";
            // Booleans and integers are embedded as their ToString text, so ReceiptShowHide
            // arrives as 'True' or 'False' and PrintClosingBal as, for example, '1'.
            rpt.DataDefinition.FormulaFields["PrintClosingBal"].Text = "'" + PrintClosingBal + "'";
            rpt.DataDefinition.FormulaFields["PrvsOpeningDate"].Text = "'" + PrvsOpeningDate.ToString("dd/MM/yyyy") + "'";
                rpt.DataDefinition.FormulaFields["ReceiptShowHide"].Text = "'" + ReceiptShowHide + "'";
            rpt.DataDefinition.FormulaFields["IsRateThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
            rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + GV.BillTitle2.Replace("'", "''") + "'";
            rpt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
            rpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + AmtInWordClosing + "'";
            // ReportType is first taken from GV.ReportCopyType; in double-entry mode the next
            // block overwrites it with the ReportType field.
            if (GV.WithReportTypeInBillPrint == true)
            {
                rpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + GV.ReportCopyType + "'";
            }
            // The dataset bound here follows the same flag btnPrint_Click used to choose which
            // typed dataset to fill.
            if (GV.IsDoubleEntryAccounting == true)
            {
                rpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";
                rpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.CompanyName.Replace("'", "''") + "'";
                rpt.DataDefinition.FormulaFields["GrandTotalInWord"].Text = "'" + GrandTotalInWord + "'";
                rpt.SetDataSource(dsobjEasy);
            }
            else
            {
                rpt.SetDataSource(dsObj);
            }
            // This GV flag prints one copy, changes the ReportType formula, prints again and calls
            // Close(). It is separate from the PrintOriginalWithDuplicate field handled further
            // down.
            if (GV.PrintOriginalWithDuplicate == true)
            {
                rpt.PrintToPrinter(1, true, 0, 0);
                rpt.DataDefinition.FormulaFields["ReportType"].Text = "'Duplicate'";
                rpt.PrintToPrinter(1, true, 0, 0);
                Close();
            }

            // PrintToPrinter(copies, collated, 0, 0) prints every page, since a start and end page
            // of 0 select the whole report in Crystal's API.
            if (GV.DirectPrintInBill_Purchase == true || DirectPrint==true)
            {
                rpt.PrintToPrinter(GV.ReportCopies, true, 0, 0);
                Close();
            }
            // The viewer gets the document with the formula values as they stand at this point.
            rptView.ReportSource = rpt;
            if (report != null && !ReferenceEquals(report, rpt) && !ReferenceEquals(report, this.rpt))
            {
                report.Dispose();
            }
            // report now refers to the same document as rpt, and the triplicate steps below change
            // formulas through it.
            report = rpt;
            if (PrintOriginalWithDuplicate == true)
            {
                rpt.PrintToPrinter(1, true, 0, 0);
                rpt.DataDefinition.FormulaFields["ReportType"].Text = "'Duplicate'";
                rpt.PrintToPrinter(1, true, 0, 0);
            }
            if (PrintOriginalWithDuplicateAndTriplicate == true)
            {
                // Each copy sets ReportType and then exports. Original uses ExportToPDF and the
                // other two use ExportToPDF2, and the merge reads all three back from
                // Application.StartupPath. For BillType Sales Return the files are "Sales
                // Return_Original.pdf", "Sales Return_Duplicate.pdf" and "Sales
                // Return_Triplicate.pdf".
                report.DataDefinition.FormulaFields["ReportType"].Text = "'Original'";
                CommonFunctions.ExportToPDF(report, "\\" + BillType + "_Original.pdf");

                report.DataDefinition.FormulaFields["ReportType"].Text = "'Duplicate'";
                CommonFunctions.ExportToPDF2(report, "\\" + BillType + "_Duplicate.pdf");
               
                report.DataDefinition.FormulaFields["ReportType"].Text = "'Triplicate'";
                CommonFunctions.ExportToPDF2(report, "\\" + BillType + "_Triplicate.pdf");
                    // PdfSharp needs Import mode to copy pages into another document. The nested
                    // using blocks keep all three sources open until the merged document has been
                    // saved.
                    using (PdfDocument inputDocument = PdfReader.Open(Application.StartupPath + "\\" + BillType + "_Original.pdf", PdfDocumentOpenMode.Import))
                        
                    {
                        using (PdfDocument inputDocument1 = PdfReader.Open(Application.StartupPath + "\\" + BillType + "_Duplicate.pdf", PdfDocumentOpenMode.Import))
                        {
                            using (PdfDocument inputDocument2 = PdfReader.Open(Application.StartupPath + "\\" + BillType + "_Triplicate.pdf", PdfDocumentOpenMode.Import))
                            {
                                using (PdfDocument my = new PdfDocument())
                                {
                                    CopyPages(inputDocument, my);
                                    CopyPages(inputDocument1, my);
                                    CopyPages(inputDocument2, my);
                                    // Saved by relative name, so it lands in the current working
                                    // directory. File.Exists checks that same place before
                                    // Process.Start opens it with the shell's default PDF handler.
                                    my.Save(BillType + "_Main.pdf");
                                    if (File.Exists(BillType + "_Main.pdf"))
                                    {
                                        Process.Start(BillType + "_Main.pdf");
                                    }
                                    else
                                    {
                                        Process.Start("\\" + BillType + "_Main");
                                    }
                                }
                            }
                        }
                    }
                }
                // Runs after the preview is bound and on the same document, so the exported PDF
                // carries whatever ReportType formula was set last.
                if (DirectExport == true)
                {
                    CommonFunctions.ExportToPDF(report, @"\" + BillType + ".pdf");
                    WhatsappFileName = Application.StartupPath + "\\" + BillType + ".pdf";
                }
                else
                {
                    rpt = null;
                }
            
        }

       /// <summary>
       /// Appends every page of from to the end of to, in order. A three-page Original followed by
       /// a two-page Duplicate gives pages 1–3, then 4–5.
       /// </summary>
       private void CopyPages(PdfDocument from, PdfDocument to)
        {
            for (int i = 0; i < from.PageCount; i++)
            {
                to.AddPage(from.Pages[i]);
            }
        }

        /// <summary>
        /// Queries the bill, copies it into the typed dataset for the current accounting mode,
        /// scales amounts, resolves balances and the bill name, picks a layout and calls
        /// PrintReport. Both branches follow the same steps, but only the single-entry branch reads
        /// labour rows and offers raw material and named layouts.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Double-entry mode uses GetInvoiceForReportByID and fills dsobjEasy; otherwise
                // GetBillByIDForReport fills dsObj. Both take the same arguments.
                if (GV.IsDoubleEntryAccounting == true)
                {
                    ds = new Bill().GetInvoiceForReportByID(BillID,GV.Bill, GV.IsMg, GV.RoundOffBase, GV.IsItemWiseBarcode, GV.SelectCategoryFromItem, IsPrintWithBarcode);
                }
                else
                {
                    ds = new Bill().GetBillByIDForReport(BillID, GV.Bill, GV.IsMg, GV.RoundOffBase, GV.IsItemWiseBarcode, GV.SelectCategoryFromItem, IsPrintWithBarcode);
                }
                // An empty header table ends processing here. In ShowOnlyReport mode the form has
                // nothing else to show, so it closes.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ShowOnlyReport == true)
                    {
                        imgClose_Click(null, null);
                    }
                }
                else
                {
                    Title = GV.BillTitle;
                    if (GV.IsDoubleEntryAccounting == true)
                    {
                        // Merge copies the query's header and line tables into the typed Invoice
                        // and InvoiceDetails tables. Later steps edit row 0, so one header row is
                        // expected.
                        dsobjEasy.Invoice.Merge(ds.Tables[0], false);
                        dsobjEasy.InvoiceDetails.Merge(ds.Tables[1], false);

                        // Constraint checking is switched off before the column writes below.
                        dsobjEasy.EnforceConstraints = false;
                        // Each money column is scaled by GV.AmountPer percent. With AmountPer 60,
                        // Amt 1000 becomes 1000 * 60 / 100 = 600; an AmountPer of 100 leaves
                        // values unchanged.
                        dsobjEasy.Invoice.Rows[0]["Discount"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["Discount"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["Amt"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["Amt"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["RecAmt"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["RecAmt"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["ParcelExp"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["ParcelExp"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["KasarAmount"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["KasarAmount"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["TaxAmount"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["TaxAmount"]) * GV.AmountPer / 100;
                        dsobjEasy.Invoice.Rows[0]["ParcelRate"] = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["ParcelRate"]) * GV.AmountPer / 100;

                        IsRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRawMaterialPurchase"]);
                        // On lines, only Labor and Amount are scaled, by the same percentage as
                        // the header.
                        for (int i = 0; i <= dsobjEasy.InvoiceDetails.Rows.Count - 1; i++) 
                        {
                            dsobjEasy.InvoiceDetails.Rows[i]["Labor"] = Convert.ToDecimal(dsobjEasy.InvoiceDetails.Rows[i]["Labor"]) * GV.AmountPer / 100;
                            dsobjEasy.InvoiceDetails.Rows[i]["Amount"] = Convert.ToDecimal(dsobjEasy.InvoiceDetails.Rows[i]["Amount"]) * GV.AmountPer / 100;

                            // For raw material purchases, lines with UnitID 3 or 4 take their Qty
                            // from the Box column, except under the GV.Bill layout named in the
                            // inner test.
                            if (IsRawMaterial == true)
                            {
                                if (GV.RawMaterial != "RawMaterialForElsavikJalrera" && GV.RawMaterial != "rptRowMatrialForElsavikJalreraPrilevikBhai")
                                {
                                    if (Convert.ToInt32(dsobjEasy.InvoiceDetails.Rows[i]["UnitID"]) == 3 || Convert.ToInt32(dsobjEasy.InvoiceDetails.Rows[i]["UnitID"]) == 4)
                                    {
                                        if (GV.Bill != "BillForElsavikJalreraPrilevikBhai")
                                        {
                                            dsobjEasy.InvoiceDetails.Rows[i]["Qty"] = dsobjEasy.InvoiceDetails.Rows[i]["Box"];
                                        }
                                    }
                                }
                            }

                        }
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            // Customer address, mobile ("-" when blank), credit days and the
                            // Jangad flag come from the first row of ds.Tables[2].
                            CustAddress = ds.Tables[2].Rows[0]["Address"].ToString();
                            CustMobile = ds.Tables[2].Rows[0]["Mobile"].ToString();
                            if (CustMobile == "")
                            {
                                CustMobile = "-";
                            }
                            CreditDays = ds.Tables[2].Rows[0]["CreditDays"].ToString();
                            Jangad = Convert.ToBoolean(ds.Tables[2].Rows[0]["Jangad"]);
                        }

                        DateTime BillDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDt"]);
                        Int64 CustomerID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
                        BillTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["BillType"]);
                        // Unless OnTheFlyBill is set, a zero PrintClosingBal is replaced by the
                        // bill's PrintBal, and a nonzero caller value wins. OnTheFlyBill is reset
                        // so that a second click reads PrintBal.
                        if (OnTheFlyBill == false)
                        {
                            if (PrintClosingBal == 0)
                            {
                                PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                            }
                        }
                        else
                        {
                            OnTheFlyBill = false;
                        }

                        // A row in ds.Tables[3] means a previous bill exists: its date and the
                        // balance in ds.Tables[4] become the previous opening, and ds.Tables[5]
                        // supplies receipts. Otherwise ds.Tables[6] gives the stored opening and
                        // ds.Tables[7] its receipts.
                        DataTable dtBillDate = ds.Tables[3];
                        if (dtBillDate.Rows.Count > 0)
                        {
                            DateTime BillDt = Convert.ToDateTime(dtBillDate.Rows[0]["PrvsBillDate"]);
                            DataTable OpeningNew = ds.Tables[4];
                            // Only row 0 of ds.Tables[4] is read, so that table must have a row
                            // whenever ds.Tables[3] does.
                            PrvsOpeningAmt = Convert.ToDecimal(OpeningNew.Rows[0]["Cash"]);
                            PrvsOpeningFine = Convert.ToDecimal(OpeningNew.Rows[0]["Fine"]);
                            PrvsOpeningDate = BillDt;
                            DataTable dtReceipt = ds.Tables[5];
                            dsobjEasy.Receipt.Merge(dtReceipt, false);
                            for (int i = 0; i <= dsobjEasy.Receipt.Rows.Count - 1; i++)
                            {
                                dsobjEasy.Receipt.Rows[i]["Amount"] = Convert.ToDecimal(dsobjEasy.Receipt.Rows[i]["Amount"]) * GV.AmountPer / 100;
                            }
                            if (dtReceipt.Rows.Count > 0)
                            {
                                ReceiptShowHide = true;
                            }
                        }
                        else
                        {
                            DataTable OpeningOpening = ds.Tables[6];
                            if (OpeningOpening.Rows.Count > 0)
                            {
                                PrvsOpeningAmt = Convert.ToDecimal(OpeningOpening.Rows[0]["OpeningCash"]);
                                PrvsOpeningFine = Convert.ToDecimal(OpeningOpening.Rows[0]["OpeningFine"]);

                                PrvsOpeningDate = Convert.ToDateTime(OpeningOpening.Rows[0]["OpeningDate"]);

                                DataTable dtReceiptOpening = ds.Tables[7];
                                dsobjEasy.Receipt.Merge(dtReceiptOpening, false);

                                // Receipt amounts are scaled here as those merged from
                                // ds.Tables[5] are above.
                                for (int i = 0; i <= dsobjEasy.Receipt.Rows.Count - 1; i++) 
                                {
                                    dsobjEasy.Receipt.Rows[i]["Amount"] = Convert.ToDecimal(dsobjEasy.Receipt.Rows[i]["Amount"]) * GV.AmountPer / 100;
                                }
                                // BillTypeID 45 never turns receipts on from this path, and
                                // PrintClosingBal is forced to 0 for it further down.
                                if (dtReceiptOpening.Rows.Count > 0 && BillTypeID != 45)
                                {
                                    ReceiptShowHide = true;
                                }
                            }
                        }

                        DataTable DtOpenOpening = ds.Tables[8];
                        DataTable DtCloseOpening = ds.Tables[9];

                        // Row 0 of ds.Tables[9] is read only when ds.Tables[8] has rows. Otherwise
                        // the closing values keep 0 or whatever an earlier print left in the
                        // fields.
                        if (DtOpenOpening.Rows.Count > 0)
                        {
                            OpeningAmt = Convert.ToDecimal(DtOpenOpening.Rows[0]["Cash"]);
                            OpeningFine = Convert.ToDecimal(DtOpenOpening.Rows[0]["Fine"]);
                            ClosingOpeningAmt = Convert.ToDecimal(DtCloseOpening.Rows[0]["Cash"]);
                            ClosingOpeningFine = Convert.ToDecimal(DtCloseOpening.Rows[0]["Fine"]);
                        }
                        // With receipt details off, the previous-opening line shows this bill's
                        // own opening instead; a stored prior opening of 5000 is replaced by
                        // OpeningAmt.
                        if (GV.ReceiptDetailsInBill == false)
                        {
                            ReceiptShowHide = false;
                            PrvsOpeningAmt = OpeningAmt;
                            PrvsOpeningFine = OpeningFine;
                        }
                        // GrandTotal = Amt + ParcelExp + TaxAmount - RecAmt - KasarAmount, using
                        // the already scaled values; e.g. 600 + 30 + 18 - 100 - 2 = 546.
                        GrandTotal = Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["Amt"]) + Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["ParcelExp"]) + Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["TaxAmount"]) - Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["RecAmt"]) - Convert.ToDecimal(dsobjEasy.Invoice.Rows[0]["KasarAmount"]);
                        // Each bill type checks one user-right character.
                        // GV.UserRights.Substring(n, 1) is passed to UserRightsMgmt.UserRights,
                        // and element 3 of its result decides whether Close() is called; n is 23,
                        // 25, 21, 12, 17 or 13 by type. BillType then becomes the printed name.
                        if (BillTypeID == 22)//Purchase Return
                        {
                            if(UserRightsMgmt.UserRights(GV.UserRights.Substring(23,1))[3]==false){
                                Close();
                                return;
                            }
                            BillType = "Purchase Return";
                        }
                        else if (BillTypeID == 23)//Branch Transfer
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Branch Transfer";
                        }
                        else if (BillTypeID == 25 || BillTypeID == 45)//Sales Estimate
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            // In this branch types 25 and 45 are titled Tax Invoice; the
                            // single-entry branch titles them Sales Estimate.
                            BillType = "Tax Invoice";
                        }
                        else if (BillTypeID == 21)//Purchase Estimate
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Purchase Estimate";
                        }
                        else if (BillTypeID == 24)//Branch Purchase
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Branch Purchase";
                        }
                        else if (BillTypeID == 26)//Sales Return
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Sales Return";
                        }

                        // Jangad appends a suffix, so Sales Return becomes Sales Return Jangad,
                        // which also renames the PDF files.
                        if (Jangad == true)
                        {
                            BillType = BillType + " Jangad";
                        }
                        if (BillTypeID == 45)
                        {
                            PrintClosingBal = 0;
                        }

                        // Balances are scaled once, after every source has been settled; fine
                        // balances stay as they are. At 60 percent, -5000 prints as -3000.
                        PrvsOpeningAmt = PrvsOpeningAmt * GV.AmountPer / 100;
                        ClosingOpeningAmt = Convert.ToDecimal(ClosingOpeningAmt) * GV.AmountPer / 100;

                        DataTable dtRptDetails = new DataTable();

                        // Types 25, 45, 22, 23 and Sales use GV.BillReportID; types 21, 24,
                        // Purchase and 26 use GV.PurchaseReportID. The looked-up ReportName is
                        // written back into GV.Bill or GV.Purchase, so later layout tests and
                        // later prints see it.
                        if (BillTypeID == 25 || BillTypeID == 45 || BillTypeID == 22 || BillTypeID == 23 || BillTypeID == (int)FentaNiaLib.BillType.Sales)
                        {
                            dtRptDetails = new ReportMaster().GetReportFormatNameByID(GV.CompanyID, Convert.ToInt32(GV.BillReportID));
                            if (dtRptDetails.Rows.Count > 0)
                            {
                                IsLocal = Convert.ToBoolean(dtRptDetails.Rows[0]["IsLocal"]);
                                FileName = Convert.ToString(dtRptDetails.Rows[0]["FileName"]);
                                GV.Bill = Convert.ToString(dtRptDetails.Rows[0]["ReportName"]);
                            }
                        }
                        else if (BillTypeID == 21 || BillTypeID == 24 || BillTypeID == (int)FentaNiaLib.BillType.Purchase || BillTypeID == 26)
                        {
                            dtRptDetails = new ReportMaster().GetReportFormatNameByID(GV.CompanyID, Convert.ToInt32(GV.PurchaseReportID));
                            if (dtRptDetails.Rows.Count > 0)
                            {
                                IsLocal = Convert.ToBoolean(dtRptDetails.Rows[0]["IsLocal"]);
                                FileName = Convert.ToString(dtRptDetails.Rows[0]["FileName"]);
                                GV.Purchase = Convert.ToString(dtRptDetails.Rows[0]["ReportName"]);
                            }
                        }

                        // A local format whose .rpt file is missing falls back to the compiled
                        // rptInVoice. A non-local format also falls back to it unless
                        // rptInVoice.rpt sits in the working directory.
                        if (IsLocal == true)
                        {
                            if (File.Exists(FileName + ".rpt"))
                            {
                                rpt.Load(FileName + ".rpt");
                                PrintReport(rpt);
                            }
                            else
                            {
                                // This local declaration hides the rpt field inside its block, so
                                // the compiled layout is passed and the field stays unloaded.
                                rptInVoice rpt = new rptInVoice();
                                PrintReport(rpt);
                            }
                        }
                        else if (File.Exists("rptInVoice.rpt"))
                        {
                            rpt.Load("rptInVoice.rpt");
                            PrintReport(rpt);
                        }
                        else
                        {
                            rptInVoice rpt = new rptInVoice();
                            PrintReport(rpt);
                        }
                    }
                    else
                    {
                        dsObj.Bill.Merge(ds.Tables[0], false);
                        dsObj.BillDetails.Merge(ds.Tables[1], false);
                        // Labour rows from ds.Tables[10] are merged only for single-entry bills.
                        dsObj.tblLabour.Merge(ds.Tables[10], false);

                        dsObj.EnforceConstraints = false;
                        dsObj.Bill.Rows[0]["Discount"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["Discount"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["Amt"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["Amt"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["RecAmt"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["RecAmt"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["ParcelExp"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["ParcelExp"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["KasarAmount"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["KasarAmount"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["TaxAmount"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["TaxAmount"]) * GV.AmountPer / 100;
                        dsObj.Bill.Rows[0]["ParcelRate"] = Convert.ToDecimal(dsObj.Bill.Rows[0]["ParcelRate"]) * GV.AmountPer / 100;

                        IsRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsRawMaterialPurchase"]);
                        for (int i = 0; i <= dsObj.BillDetails.Rows.Count - 1; i++)
                        {
                            dsObj.BillDetails.Rows[i]["Labor"] = Convert.ToDecimal(dsObj.BillDetails.Rows[i]["Labor"]) * GV.AmountPer / 100;
                            dsObj.BillDetails.Rows[i]["Amount"] = Convert.ToDecimal(dsObj.BillDetails.Rows[i]["Amount"]) * GV.AmountPer / 100;

                            if (IsRawMaterial == true)
                            {
                                if (GV.RawMaterial != "RawMaterialForElsavikJalrera" && GV.RawMaterial != "rptRowMatrialForElsavikJalreraPrilevikBhai")
                                {
                                    if (Convert.ToInt32(dsObj.BillDetails.Rows[i]["UnitID"]) == 3 || Convert.ToInt32(dsObj.BillDetails.Rows[i]["UnitID"]) == 4)
                                    {
                                        if (GV.Bill != "BillForElsavikJalreraPrilevikBhai")
                                        {
                                            dsObj.BillDetails.Rows[i]["Qty"] = dsObj.BillDetails.Rows[i]["Box"];
                                        }
                                    }
                                }
                            }

                        }
                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            CustAddress = ds.Tables[2].Rows[0]["Address"].ToString();
                            CustMobile = ds.Tables[2].Rows[0]["Mobile"].ToString();
                            if (CustMobile == "")
                            {
                                CustMobile = "-";
                            }
                            CreditDays = ds.Tables[2].Rows[0]["CreditDays"].ToString();
                            Jangad = Convert.ToBoolean(ds.Tables[2].Rows[0]["Jangad"]);
                        }

                        DateTime BillDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["BillDt"]);
                        Int64 CustomerID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
                        BillTypeID = Convert.ToInt32(ds.Tables[0].Rows[0]["BillType"]);
                        if (OnTheFlyBill == false)
                        {
                            if (PrintClosingBal == 0)
                            {
                                PrintClosingBal = Convert.ToInt32(ds.Tables[0].Rows[0]["PrintBal"]);
                            }
                        }
                        else
                        {
                            OnTheFlyBill = false;
                        }

                        DataTable dtBillDate = ds.Tables[3];
                        if (dtBillDate.Rows.Count > 0)
                        {
                            DateTime BillDt = Convert.ToDateTime(dtBillDate.Rows[0]["PrvsBillDate"]);
                            DataTable OpeningNew = ds.Tables[4];
                            PrvsOpeningAmt = Convert.ToDecimal(OpeningNew.Rows[0]["Cash"]);
                            PrvsOpeningFine = Convert.ToDecimal(OpeningNew.Rows[0]["Fine"]);
                            PrvsOpeningDate = BillDt;
                            DataTable dtReceipt = ds.Tables[5];
                            dsObj.Receipt.Merge(dtReceipt, false);
                            for (int i = 0; i <= dsObj.Receipt.Rows.Count - 1; i++)
                            {
                                dsObj.Receipt.Rows[i]["Amount"] = Convert.ToDecimal(dsObj.Receipt.Rows[i]["Amount"]) * GV.AmountPer / 100;
                            }
                            if (dtReceipt.Rows.Count > 0)
                            {
                                ReceiptShowHide = true;
                            }
                        }
                        else
                        {
                            DataTable OpeningOpening = ds.Tables[6];
                            if (OpeningOpening.Rows.Count > 0)
                            {
                                PrvsOpeningAmt = Convert.ToDecimal(OpeningOpening.Rows[0]["OpeningCash"]);
                                PrvsOpeningFine = Convert.ToDecimal(OpeningOpening.Rows[0]["OpeningFine"]);

                                PrvsOpeningDate = Convert.ToDateTime(OpeningOpening.Rows[0]["OpeningDate"]);

                                DataTable dtReceiptOpening = ds.Tables[7];
                                dsObj.Receipt.Merge(dtReceiptOpening, false);

                                for (int i = 0; i <= dsObj.Receipt.Rows.Count - 1; i++)
                                {
                                    dsObj.Receipt.Rows[i]["Amount"] = Convert.ToDecimal(dsObj.Receipt.Rows[i]["Amount"]) * GV.AmountPer / 100;
                                }
                                if (dtReceiptOpening.Rows.Count > 0 && BillTypeID != 45)
                                {
                                    ReceiptShowHide = true;
                                }
                            }
                        }

                        DataTable DtOpenOpening = ds.Tables[8];
                        DataTable DtCloseOpening = ds.Tables[9];

                        if (DtOpenOpening.Rows.Count > 0)
                        {
                            OpeningAmt = Convert.ToDecimal(DtOpenOpening.Rows[0]["Cash"]);
                            OpeningFine = Convert.ToDecimal(DtOpenOpening.Rows[0]["Fine"]);
                            ClosingOpeningAmt = Convert.ToDecimal(DtCloseOpening.Rows[0]["Cash"]);
                            ClosingOpeningFine = Convert.ToDecimal(DtCloseOpening.Rows[0]["Fine"]);
                        }
                        if (GV.ReceiptDetailsInBill == false)
                        {
                            ReceiptShowHide = false;
                            PrvsOpeningAmt = OpeningAmt;
                            PrvsOpeningFine = OpeningFine;
                        }
                        Title = GV.BillTitle;
                        if (BillTypeID == 22)//Purchase Return
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(23, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Purchase Return";
                        }
                        else if (BillTypeID == 23)//Branch Transfer
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(25, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Branch Transfer";
                        }
                        else if (BillTypeID == 25 || BillTypeID == 45)//Sales Estimate
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(21, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            // Types 25 and 45 are titled Sales Estimate in this branch.
                            BillType = "Sales Estimate";
                        }
                        else if (BillTypeID == 21)//Purchase Estimate
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(12, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Purchase Estimate";
                        }
                        else if (BillTypeID == 24)//Branch Purchase
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(17, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Branch Purchase";
                        }
                        else if (BillTypeID == 26)//Sales Return
                        {
                            if (UserRightsMgmt.UserRights(GV.UserRights.Substring(13, 1))[3] == false)
                            {
                                Close();
                                return;
                            }
                            BillType = "Sales Return";
                        }

                        if (Jangad == true)
                        {
                            BillType = BillType + " Jangad";
                        }
                        if (BillTypeID == 45)
                        {
                            PrintClosingBal = 0;
                        }

                        PrvsOpeningAmt = PrvsOpeningAmt * GV.AmountPer / 100;
                        ClosingOpeningAmt = Convert.ToDecimal(ClosingOpeningAmt) * GV.AmountPer / 100;

                        DataTable dtRptDetails = new DataTable();

                        if (BillTypeID == 25 || BillTypeID == 45 || BillTypeID == 22 || BillTypeID == 23 || BillTypeID == (int)FentaNiaLib.BillType.Sales)
                        {
                            dtRptDetails = new ReportMaster().GetReportFormatNameByID(GV.CompanyID, Convert.ToInt32(GV.BillReportID));
                            if (dtRptDetails.Rows.Count > 0)
                            {
                                IsLocal = Convert.ToBoolean(dtRptDetails.Rows[0]["IsLocal"]);
                                FileName = Convert.ToString(dtRptDetails.Rows[0]["FileName"]);
                                GV.Bill = Convert.ToString(dtRptDetails.Rows[0]["ReportName"]);
                            }
                        }
                        else if (BillTypeID == 21 || BillTypeID == 24 || BillTypeID == (int)FentaNiaLib.BillType.Purchase || BillTypeID == 26)
                        {
                            dtRptDetails = new ReportMaster().GetReportFormatNameByID(GV.CompanyID, Convert.ToInt32(GV.PurchaseReportID));
                            if (dtRptDetails.Rows.Count > 0)
                            {
                                IsLocal = Convert.ToBoolean(dtRptDetails.Rows[0]["IsLocal"]);
                                FileName = Convert.ToString(dtRptDetails.Rows[0]["FileName"]);
                                GV.Purchase = Convert.ToString(dtRptDetails.Rows[0]["ReportName"]);
                            }
                        }

                        // Layout choice runs in a fixed order, and the first match wins: local
                        // file, raw material, the named GV.Bill/GV.Purchase layouts, rptBill.rpt
                        // on disk, then the compiled rptBill.
                        if (IsLocal == true)
                        {
                            if (File.Exists(FileName + ".rpt"))
                            {
                                rpt.Load(FileName + ".rpt");
                                PrintReport(rpt);
                            }
                            else
                            {
                                rptBill rpt = new rptBill();
                                PrintReport(rpt);
                            }
                        }
                        else if (IsRawMaterial == true)
                        {
                            dtRptDetails = new ReportMaster().GetReportFormatNameByID(GV.CompanyID, Convert.ToInt32(GV.RawMaterialReportID));
                            if (dtRptDetails.Rows.Count > 0)
                            {
                                IsLocal = Convert.ToBoolean(dtRptDetails.Rows[0]["IsLocal"]);
                                FileName = Convert.ToString(dtRptDetails.Rows[0]["FileName"]);
                                GV.RawMaterial = Convert.ToString(dtRptDetails.Rows[0]["ReportName"]);
                            }

                            if (IsLocal == true)
                            {
                                if (File.Exists(FileName + ".rpt"))
                                {
                                    rpt.Load(FileName + ".rpt");
                                    PrintReport(rpt);
                                }
                                else
                                {
                                    rptRowMatrial rpt = new rptRowMatrial();
                                    PrintReport(rpt);
                                }
                            }
                            else if (GV.RawMaterial == "RawMaterialForElsavikJalrera")
                            {
                                rptRowMatrialForElsavikJalrera rpt = new rptRowMatrialForElsavikJalrera();
                                PrintReport(rpt);
                            }
                            else if (GV.RawMaterial == "RowMatrialForElsavikJalreraPrilevikBhai")
                            {
                                rptRowMaterialForElsavikPrilevikBhai rpt = new rptRowMaterialForElsavikPrilevikBhai();
                                PrintReport(rpt);
                            }
                            else
                            {
                                rptRowMatrial rpt = new rptRowMatrial();
                                PrintReport(rpt);
                            }
                        }
                        else if (GV.Bill == "A4_Half_Horizontal" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "A4_Half_Horizontal" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillKK rpt = new rptBillKK();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "A4_Half_Vertical_Packet" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "A4_Half_Vertical_Packet" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillItemWiseBarcode rpt = new rptBillItemWiseBarcode();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForElsavikJalreraPrilevikBhai" && (BillTypeID == 25 || BillTypeID == 26 || BillTypeID == 23 || BillTypeID == 24) || GV.Purchase == "BillForElsavikJalreraPrilevikBhai" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillElsavikJalreraJitubhai rpt = new rptBillElsavikJalreraJitubhai();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForElsavikJalrera" && (BillTypeID == 25 || BillTypeID == 26 || BillTypeID == 23 || BillTypeID == 24) || GV.Purchase == "BillForElsavikJalrera" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillElsavikJalrera rpt = new rptBillElsavikJalrera();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForElsavikJalreraVallavexBhai" && (BillTypeID == 25 || BillTypeID == 26 || BillTypeID == 23 || BillTypeID == 24 || BillTypeID == 45) || GV.Purchase == "BillForElsavikJalreraVallavexBhai" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillElsavikJalreraVallavexBhai rpt = new rptBillElsavikJalreraVallavexBhai();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForTorlalor" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "BillForTorlalor" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillForTorlalor rpt = new rptBillForTorlalor();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForObdeDor" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "BillForObdeDor" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillForObdeDor rpt = new rptBillForObdeDor();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForSelvoDor" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "BillForSelvoDor" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillForSelvoDor rpt = new rptBillForSelvoDor();
                            PrintReport(rpt);
                        }
                        else if (GV.Bill == "BillForFENSAREX" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "BillForFENSAREX" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            rptBillForFENSAREX rpt = new rptBillForFENSAREX();
                            PrintReport(rpt);
                        }

                        else if (GV.Bill == "BillForDravatro" && (BillTypeID == 25 || BillTypeID == 26) || GV.Purchase == "BillForDravatro" && (BillTypeID == 21 || BillTypeID == 22))
                        {
                            // IsPrintA4 picks the full or half sheet for this one layout.
                            if (IsPrintA4 == true)
                            {
                                rptBillA4 rpt = new rptBillA4();
                                PrintReport(rpt);
                            }
                            else
                            {
                                rptBillA4Half rpt = new rptBillA4Half();
                                PrintReport(rpt);
                            }

                        }
                        else if (File.Exists("rptBill.rpt"))
                        {
                            rpt.Load("rptBill.rpt");
                            PrintReport(rpt);
                        }
                        else
                        {
                            rptBill rpt = new rptBill();
                            PrintReport(rpt);
                        }


                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, such as a missing table index or a non-numeric column, ends in this
                // message box, and the finally block restores the cursor either way.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
            
            }

        /// <summary>
        /// Positive gives GV.CrTerm and negative gives GV.DbTerm. Zero gives an empty string, so a
        /// nil balance prints with no label; 250 yields CrTerm and -40 yields DbTerm.
        /// </summary>
        private string GetCrDb(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash == 0 ? "" : GV.CrTerm;
            }
            return GV.DbTerm;

        }
        
        /// <summary>
        /// Autocompletion runs only on non-blank text, and errors from it are shown rather than
        /// escaping the key event.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (((ComboBox)sender).Text.Trim() != "")
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Leaving a combo with text that ComboUtils.CanAutoCompleteCombo rejects shows a prompt
        /// and returns focus to that combo.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void frmRptECR_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Escape closes the form; the key reaches here from child controls because KeyPreview is
        /// set in InitializeComponent.
        /// </summary>
        private void frmRptBill_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Ctrl+P and Ctrl+E open the viewer's own print and export for the report it shows. Enter
        /// moves focus to the next tab stop, wrapping at the end.
        /// </summary>
        private void frmRptBill_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                this.rptView.ExportReport();
            }
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the filter panel whose Print button is wired to
        /// btnPrint_Click, the title-bar images and the report viewer. It also routes the combos'
        /// KeyUp and Leave events to the cmbAuto handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRptBill));
            this.tableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.lblType = new System.Windows.Forms.Label();
            this.lblToBarcodeNo = new System.Windows.Forms.Label();
            this.cmbItemNameSearch = new System.Windows.Forms.ComboBox();
            this.lblFromBarcodeNo = new System.Windows.Forms.Label();
            this.cmbCategoryNameSearch = new System.Windows.Forms.ComboBox();
            this.btnSearch = new System.Windows.Forms.Button();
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
            this.dtECRBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).BeginInit();
            this.pnlPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // tableBindingSource
            // 
            this.tableBindingSource.DataMember = "table";
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.label1);
            this.pnlPrint.Controls.Add(this.dateTimePicker2);
            this.pnlPrint.Controls.Add(this.dateTimePicker1);
            this.pnlPrint.Controls.Add(this.lblType);
            this.pnlPrint.Controls.Add(this.lblToBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbItemNameSearch);
            this.pnlPrint.Controls.Add(this.lblFromBarcodeNo);
            this.pnlPrint.Controls.Add(this.cmbCategoryNameSearch);
            this.pnlPrint.Controls.Add(this.btnSearch);
            this.pnlPrint.Location = new System.Drawing.Point(9, 34);
            this.pnlPrint.Name = "pnlPrint";
            this.pnlPrint.Size = new System.Drawing.Size(882, 59);
            this.pnlPrint.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(301, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 306;
            this.label1.Text = "To Date :";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Location = new System.Drawing.Point(429, 32);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(149, 20);
            this.dateTimePicker2.TabIndex = 305;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "dd/MM/yyyy";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(130, 32);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(156, 20);
            this.dateTimePicker1.TabIndex = 304;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(3, 36);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(59, 13);
            this.lblType.TabIndex = 303;
            this.lblType.Text = "From Date:";
            this.lblType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblToBarcodeNo
            // 
            this.lblToBarcodeNo.AutoSize = true;
            this.lblToBarcodeNo.Location = new System.Drawing.Point(301, 8);
            this.lblToBarcodeNo.Name = "lblToBarcodeNo";
            this.lblToBarcodeNo.Size = new System.Drawing.Size(88, 13);
            this.lblToBarcodeNo.TabIndex = 301;
            this.lblToBarcodeNo.Text = "Customer Name :";
            this.lblToBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbItemNameSearch
            // 
            this.cmbItemNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbItemNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbItemNameSearch.FormattingEnabled = true;
            this.cmbItemNameSearch.Location = new System.Drawing.Point(429, 4);
            this.cmbItemNameSearch.Name = "cmbItemNameSearch";
            this.cmbItemNameSearch.Size = new System.Drawing.Size(189, 21);
            this.cmbItemNameSearch.TabIndex = 3;
            this.cmbItemNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAuto_KeyUp);
            this.cmbItemNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // lblFromBarcodeNo
            // 
            this.lblFromBarcodeNo.AutoSize = true;
            this.lblFromBarcodeNo.Location = new System.Drawing.Point(5, 8);
            this.lblFromBarcodeNo.Name = "lblFromBarcodeNo";
            this.lblFromBarcodeNo.Size = new System.Drawing.Size(84, 13);
            this.lblFromBarcodeNo.TabIndex = 297;
            this.lblFromBarcodeNo.Text = "Customer Type :";
            this.lblFromBarcodeNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cmbCategoryNameSearch
            // 
            this.cmbCategoryNameSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbCategoryNameSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCategoryNameSearch.FormattingEnabled = true;
            this.cmbCategoryNameSearch.Location = new System.Drawing.Point(130, 4);
            this.cmbCategoryNameSearch.Name = "cmbCategoryNameSearch";
            this.cmbCategoryNameSearch.Size = new System.Drawing.Size(156, 21);
            this.cmbCategoryNameSearch.TabIndex = 2;
            this.cmbCategoryNameSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmbAuto_KeyUp);
            this.cmbCategoryNameSearch.Leave += new System.EventHandler(this.cmbAuto_Leave);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(708, 30);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 6;
            this.btnSearch.Text = "Print";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(73, 1);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 68;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(0, 1);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 65;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(27, 5);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 0;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(9, 12);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 73;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(12, 2);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 72;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(23, 12);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 71;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(0, 12);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 70;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(0, 2);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 69;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(94, 1);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 67;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(23, 1);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 66;
            this.imgTitle.TabStop = false;
            // 
            // dtECRBindingSource
            // 
            this.dtECRBindingSource.DataMember = "dsECR";
            // 
            // rptView
            // 
            this.rptView.ActiveViewIndex = 0;
            this.rptView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rptView.Cursor = System.Windows.Forms.Cursors.Default;
            this.rptView.DisplayStatusBar = false;
            this.rptView.Location = new System.Drawing.Point(9, 97);
            this.rptView.Name = "rptView";
            this.rptView.Size = new System.Drawing.Size(883, 606);
            this.rptView.TabIndex = 74;
            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            // 
            // frmRptBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 718);
            this.Controls.Add(this.rptView);
            this.Controls.Add(this.pnlPrint);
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
            this.Name = "frmRptBill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmRptECR";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRptECR_FormClosing);
            this.Load += new System.EventHandler(this.frmRptBill_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmRptBill_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmRptBill_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.tableBindingSource)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtECRBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingSource dtECRBindingSource;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        /// <summary>
        /// Filter panel that is hidden when ShowOnlyReport is set.
        /// </summary>
        private System.Windows.Forms.Panel pnlPrint;
        /// <summary>
        /// Captioned Print and wired to btnPrint_Click.
        /// </summary>
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Label lblFromBarcodeNo;
        private System.Windows.Forms.ComboBox cmbCategoryNameSearch;
        private System.Windows.Forms.Label lblToBarcodeNo;
        private System.Windows.Forms.ComboBox cmbItemNameSearch;
        private System.Windows.Forms.BindingSource tableBindingSource;
        private System.Windows.Forms.Label lblType;
        /// <summary>
        /// Viewer that PrintReport binds to and that Ctrl+P and Ctrl+E act on.
        /// </summary>
        private CrystalDecisions.Windows.Forms.CrystalReportViewer rptView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
    }
}
