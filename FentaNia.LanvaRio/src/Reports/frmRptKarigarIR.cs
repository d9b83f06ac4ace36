/*
 * Builds and shows a printable voucher for one artisan issue/receipt record, with the account's
 * opening and closing balances for cash, fine, gross and quantity. On load the form checks the
 * user's right, sets the weight format and, in report-only mode, builds the report at once.
 * btnPrint_Click loads the voucher rows into the typed DSKarigarIR dataset, totals the detail
 * lines and reads the account balances as of the voucher date. It then picks one Crystal layout
 * from GV.KarigarIssueReceipt or the OnlyIssue/OnlyReturn flags, and fills the same formula fields
 * in every layout. JamaUdarAmount and JamaUdarFine turn each signed balance into text with a
 * credit or debit term. When DirectExport is set, the built report is written to PDF and its path
 * is kept in a public field for the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using FentaNia.Report.Reports;
using System.IO;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptKarigarIR : Form
    {
        /// <summary>
        /// Key of the voucher to print; the caller must set it before the form loads, because
        /// btnPrint_Click passes it straight to GetKarigarIRForReport.
        /// </summary>
        public long KarigarIRID = 0;
        /// <summary>
        /// When true, Load hides the search panel and builds the report immediately, so the form
        /// opens as a viewer only.
        /// </summary>
        public bool ShowOnlyReport = false;
        public bool IsShowToolbar = false;
        public bool IsPrintClosingBalance = false;
        /// <summary>
        /// One-shot flag: when true, the next print keeps the IsPrintClosingBalance value the
        /// caller set and clears this flag, instead of reading PrintBal from the account.
        /// </summary>
        public bool IsFormToPrint = false;
        /// <summary>
        /// When true, each successful print also exports the chosen report to PDF and records the
        /// output path in FileName or WhatsAppFileName.
        /// </summary>
        public bool DirectExport = false;
        /// <summary>
        /// Holds whichever report btnPrint_Click built last; the PDF export reads it, so it must be
        /// assigned in every layout branch before the export step.
        /// </summary>
        ReportDocument report = new ReportDocument();
        public bool IsGold = false;
        /// <summary>
        /// Format string for weights and quantities used by JamaUdarFine; the default "0" prints
        /// whole numbers, and Load switches it to "0.000" when GV.IsMg is set.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// OnlyIssue and OnlyReturn pick the issue-only or receipt-only layout, but only when
        /// GV.KarigarIssueReceipt matches none of the named settings; they also pick the PDF file
        /// name.
        /// </summary>
        public bool OnlyIssue = false;
        public bool OnlyReturn = false;
        /// <summary>
        /// Document for the "Common Format" layout, loaded from CommonKarigarIR.rpt; it lives on
        /// the form, so repeated prints load the file into the same object.
        /// </summary>
        ReportDocument rpt = new ReportDocument();
        /// <summary>
        /// FileName receives the export path only in the branch where neither OnlyIssue nor
        /// OnlyReturn is set and AccName is empty; every other export branch fills
        /// WhatsAppFileName.
        /// </summary>
        public string FileName = "";
        public string WhatsAppFileName = "";
        /// <summary>
        /// Account name placed in the PDF file name; an empty string selects the shorter name
        /// without "Of".
        /// </summary>
        public string AccName = "";

        public frmRptKarigarIR()
        {
            InitializeComponent();
        }
        private void frmRptKarigarIR_Load(object sender, EventArgs e)
        {
            // Takes the single character at index 116 of the user-rights string and checks element
            // 3 of the flags the helper returns; if it is false the form closes and Load returns
            // before any setup or printing happens.
            if (!FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(116, 1))[3])
            {
                this.Close();
                return;
            }

            // Default caption; btnPrint_Click may replace it based on the detail rows, and the
            // caption then becomes the report's Title.
            lblFormCaption.Text = "Karigar Jama/Udhar";

            // The weight format has to be set here, before btnPrint_Click can run from the
            // ShowOnlyReport branch below, or the first report would print whole-number weights.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            // Applies the form background, passing the caption and the page rights for entry 117
            // of the same rights string.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, this.lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 117));

            // In report-only mode, the search panel is hidden and the report is built during Load,
            // so it is ready by the time the form first appears.
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up to where the panel began and adds the panel's height, so the
                // viewer fills the space the hidden panel leaves.
                rptView.Top = pnlPrint.Top;
                rptView.Height = rptView.Height + pnlPrint.Height;
                // Called with null arguments; btnPrint_Click never reads its sender or event args,
                // so this works the same as a button click, including any DirectExport.
                btnPrint_Click(null, null);
            }
            else
            {
                pnlPrint.Visible = true;
            }
            // Keeps Crystal's side tool panel closed; each layout branch in btnPrint_Click sets
            // this again.
            rptView.ToolPanelView = ToolPanelViewType.None;
          
            FillComboBoxes();
        }
        private void FillComboBoxes()
        { 
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Builds the voucher report from three tables, with Tables[0] row 0 as the header,
        /// Tables[1] as the detail lines and Tables[2] as the labour rows. It totals the details,
        /// reads balances for the account and date, and sets the caption. It then fills one
        /// layout's formula fields and optionally exports a PDF. Any exception is shown in a
        /// message box, and the cursor is always restored.
        /// </summary>
        public void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on for the whole build; the finally block puts the arrow
                // back even after an error or an empty result.
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = new DataSet();
                KarigarIR objKarigarIR = new KarigarIR();
                // Only the voucher ID and company filter the lookup; the three empty strings are
                // passed through unchanged.
                ds = objKarigarIR.GetKarigarIRForReport(KarigarIRID, "", "", "", GV.CompanyID);
                // An empty header table means the ID matched nothing; only the warning is shown,
                // and the viewer and export state from any earlier print stay as they were.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The report layouts are bound to this typed dataset, so the result tables are
                    // merged into its matching tables; columns that do not match the typed tables
                    // do not reach the report.
                    DSKarigarIR dsPrint = new DSKarigarIR();
                    dsPrint.KarigarIR.Merge(ds.Tables[0], false);
                    dsPrint.Details.Merge(ds.Tables[1], false);
                    dsPrint.tblLabour.Merge(ds.Tables[2], false);
                    Boolean Title = false;
                    Boolean ReceiptTitle = false;
                    decimal Qty = 0;
                    // The totals start from the header's Kasar (metal and pieces as received, amount
                    // as charged), add every issue line and take off every receipt line (the lines
                    // come unsigned). E.g. KasarNet 0, issue NetWt 10, receipt NetWt 4: Fine ends at 6.
                    decimal Amount = Convert.ToDecimal(ds.Tables[0].Rows[0]["KasarAmount"]);
                    decimal Fine = -Convert.ToDecimal(ds.Tables[0].Rows[0]["KasarNet"]);
                    long GrossQty = -Convert.ToInt64(ds.Tables[0].Rows[0]["KasarQty"]);
                    // Qty is not changed in this loop and stays 0 until the balance step below.
                    for (int i = 0; i < dsPrint.Details.Rows.Count; i++)
                    {
                        int Sign = Convert.ToInt32(dsPrint.Details.Rows[i]["TypeID"]) == 1 ? 1 : -1;
                        Fine = Fine + Sign * Convert.ToDecimal(dsPrint.Details.Rows[i]["NetWt"]);
                        GrossQty = GrossQty + Sign * Convert.ToInt64(dsPrint.Details.Rows[i]["Qty"]);
                        Amount = Amount + Sign * Convert.ToDecimal(dsPrint.Details.Rows[i]["Amount"]);
                        // Each row's TypeID sets one of two flags: 1 sets ReceiptTitle and any
                        // other value sets Title; the pair then chooses the caption.
                        if (Convert.ToInt32(dsPrint.Details.Rows[i]["TypeID"]) == 1)
                        {
                            ReceiptTitle = true;
                        }
                        else if (Convert.ToInt32(dsPrint.Details.Rows[i]["TypeID"]) != 1)
                        {
                            Title = true;
                        }
                    }

                    //if jobwork issue and receipt both then title should must be changed
                    if (ReceiptTitle == true && Title == true)
                    {
                        // Both kinds of row present gives the combined caption, only TypeID 1 rows
                        // gives "Jobwork Udhar", and only other types gives "Jobwork Jama". With
                        // no detail rows, neither flag is set and the earlier caption is kept.
                        lblFormCaption.Text = "Jobwork Jama-Udhar";
                    }
                    else if (ReceiptTitle == true)
                    {
                        lblFormCaption.Text = "Jobwork Udhar";
                    }
                    else if (Title == true)
                    {
                        lblFormCaption.Text = "Jobwork Jama";
                    }

                    // Opening values stay 0 when the account lookup returns no summary row, and
                    // the report then shows zero balances with the credit term.
                    decimal OpeningAmount = 0;
                    decimal OpeningFine = 0;
                    decimal OpeningGross = 0;
                    long OpeningGrossQty = 0;
                    // The voucher's date and customer ID from the header row decide which account
                    // balance is read.
                    DateTime tranDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["KarigarIRDate"]);
                    long CustID = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);

                    // Returns two tables: the first row of Tables[0] holds the opening Cash, Fine,
                    // Gross and Qty plus the PrintBal flag, and any row in Tables[1] makes the
                    // closing values below get recomputed.
                    DataSet ds1 = new Customer().GetAccountSumByDateAndAccountID(tranDate, CustID, GV.CompanyID, GV.QtyUnitInAcc);
                    DataTable dt = ds1.Tables[0];
                    DataTable lastTran = ds1.Tables[1];

                    if (dt.Rows.Count > 0)
                    {
                        OpeningAmount = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                        OpeningFine = Convert.ToDecimal(dt.Rows[0]["Fine"]);
                        OpeningGross = Convert.ToDecimal(dt.Rows[0]["Gross"]);
                        OpeningGrossQty = Convert.ToInt64(dt.Rows[0]["Qty"]);

                        // A caller-forced setting wins once: the flag is cleared here, so the next
                        // print on this form reads PrintBal again.
                        if (IsFormToPrint)
                        {
                            IsFormToPrint = false;
                        }
                        else
                        {
                            // The account's PrintBal value feeds both the IsPrintLastBalance and
                            // the IsPrintClosingBalance formula fields in every layout.
                            IsPrintClosingBalance = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
                        }
                    }

                    // With no row in the second table, the four totals reach the report unchanged
                    // as voucher totals, while the opening values still come from the summary row.
                    if (lastTran.Rows.Count > 0)
                    {
                        // Each closing value is opening minus voucher total. For example, voucher
                        // Fine 6 with OpeningGross 20 gives (6 - 20) * -1 = 14, which JamaUdarFine
                        // prints with the credit term. This result goes to ClosingOpeningGross.
                        Fine = (Fine - OpeningGross) * -1;
                        GrossQty = (GrossQty - OpeningGrossQty) * -1;
                        // Qty is still 0 here, so this simply gives OpeningFine, which goes to the
                        // ClosingOpeningFine field.
                        Qty = (Qty - OpeningFine) * -1;
                        // Example: detail amounts summing to 500 against an OpeningAmount of 1200
                        // give (500 - 1200) * -1 = 700, printed as "700.00" with the credit term.
                        Amount = (Amount - OpeningAmount) * -1;
                    }
                    // Each branch below replaces this placeholder with the layout it builds.
                    ReportDocument previousReport = report;
                    report = new ReportDocument();

                    //customer specific report
                    if (GV.KarigarIssueReceipt == "KarigarIssueReceiptForVelveTia")
                    {
                        // GV.KarigarIssueReceipt is tested before OnlyIssue and OnlyReturn, so any
                        // of the four named settings overrides those flags.
                        rptKarigarIReceiptForVelveTia objRptIRSilver = new rptKarigarIReceiptForVelveTia();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        // Every value is wrapped in single quotes so that the Crystal formula
                        // receives it as a string literal; booleans arrive as the text 'True' or
                        // 'False'.
                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        // The same sixteen formula fields are filled in every branch; a layout
                        // missing any of these names would throw on lookup and the error would be
                        // shown by the catch block.
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        // WtDecimal passes the same weight format string that JamaUdarFine used to
                        // the report, so the report's own weight figures can match.
                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
                        // The data source is set after the formulas are filled, and the same
                        // object is shown in the viewer and kept in report for export.
                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }
                    //report with multiple labor
                    else if (GV.KarigarIssueReceipt == "KarigarIssueReceiptWihMultipleLabor")
                    {
                        dsPrint.tblLabour.Merge(ds.Tables[2], false);

                        // This layout also reads the labour rows that are merged into tblLabour.
                        rptKarigarIRWithMultipleLabor objRptIRSilver = new rptKarigarIRWithMultipleLabor();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }
                    //Report with qty and unit column
                    else if (GV.KarigarIssueReceipt == "KarigarIssueReceiptWihQtyUnit")
                    {
                        // This layout is chosen when the setting asks for quantity and unit
                        // columns; its field filling matches the other branches.
                        rptKarigarIssueReceiptWihQtyUnit objRptIRSilver = new rptKarigarIssueReceiptWihQtyUnit();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }
                    //common report
                    else if (GV.KarigarIssueReceipt == "Common Format")
                    {
                        // The relative file name is resolved against the process's current
                        // directory; when the file is absent, the built-in rptKarigarIR layout is
                        // used instead.
                        if (System.IO.File.Exists("CommonKarigarIR.rpt"))
                        {
                            // The external layout is loaded into the shared rpt field and then
                            // given the same formula fields and data source as the compiled
                            // layouts.
                            this.rpt.Load("CommonKarigarIR.rpt");
                            this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;                            
                            this.rpt.DataDefinition.FormulaFields["Title"].Text = "'" + this.lblFormCaption.Text + "'";
                            this.rpt.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";
                            this.rpt.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                            this.rpt.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                            this.rpt.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                            this.rpt.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                            this.rpt.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                            this.rpt.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                            this.rpt.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                            this.rpt.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                            this.rpt.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                            this.rpt.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + this.IsPrintClosingBalance + "'";
                            this.rpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + this.WtDecimal + "'";
                            this.rpt.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                            this.rpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            this.rpt.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            this.rpt.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
                            this.rpt.SetDataSource(dsPrint);
                            this.rptView.ReportSource = this.rpt;
                            this.report = this.rpt;
                        }
                        else
                        {
                            // Fallback for "Common Format" when no external file exists; it is the
                            // same layout the final else branch uses.
                            rptKarigarIR objRptIRSilver = new rptKarigarIR();
                            rptView.ToolPanelView = ToolPanelViewType.None;

                            objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                            objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                            objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                            objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";
                            objRptIRSilver.SetDataSource(dsPrint);
                            rptView.ReportSource = objRptIRSilver;
                            report = objRptIRSilver;
                        }
                    }
                    //Only karigar Issue
                    else if (OnlyIssue == true)
                    {
                        // Reached only when the setting matches no named layout and OnlyIssue is
                        // set; OnlyIssue is checked before OnlyReturn.
                        rptKarigarIROnlyIssue objRptIRSilver = new rptKarigarIROnlyIssue();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";

                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }
                    else if (OnlyReturn == true)
                    {
                        // Receipt-only layout, used when OnlyIssue is false and OnlyReturn is
                        // true.
                        rptKarigarIROnlyReceipt objRptIRSilver = new rptKarigarIROnlyReceipt();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";

                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }
                    else
                    {
                        // Default layout, used when no setting matches and neither only-flag is
                        // set.
                        rptKarigarIR objRptIRSilver = new rptKarigarIR();
                        rptView.ToolPanelView = ToolPanelViewType.None;

                        objRptIRSilver.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header"].Text = "'" + (GV.BillTitle ?? "").Replace("'", "''") + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningAmt"].Text = "'" + JamaUdarAmount(Amount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningFine"].Text = "'" + JamaUdarFine(Qty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningGross"].Text = "'" + JamaUdarFine(Fine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ClosingOpeningQty"].Text = "'" + JamaUdarFine(GrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningAmt"].Text = "'" + JamaUdarAmount(OpeningAmount) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningFine"].Text = "'" + JamaUdarFine(OpeningFine) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningGross"].Text = "'" + JamaUdarFine(OpeningGross) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["OpeningQty"].Text = "'" + JamaUdarFine(OpeningGrossQty) + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintLastBalance"].Text = "'" + IsPrintClosingBalance + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintClosingBalance"].Text = "'" + IsPrintClosingBalance + "'";

                        objRptIRSilver.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["Header2"].Text = "'" + (GV.BillTitle2 ?? "").Replace("'", "''") + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["ShowTimeInReports"].Text = "'" + GV.ShowTimeInReports + "'";
                        objRptIRSilver.DataDefinition.FormulaFields["IsPrintRateWithThreeDigit"].Text = "'" + GV.IsPrintRateWithThreeDigit + "'";

                        objRptIRSilver.SetDataSource(dsPrint);
                        rptView.ReportSource = objRptIRSilver;
                        report = objRptIRSilver;
                    }

                    // Export runs after the layout is chosen, so the PDF always matches what the
                    // viewer shows; its file name follows OnlyIssue and OnlyReturn, not the layout
                    // setting.
                    if (DirectExport == true)
                    {
                        if (OnlyIssue == true)
                        {
                            // A non-empty AccName adds " Of <name>" to the file name.
                            if (AccName != "")
                            {
                                CommonFunctions.ExportToPDF(report, "\\Karigar Issue Of " + AccName + ".pdf");
                                // The recorded path is the application's startup folder followed
                                // by the same file name given to ExportToPDF.
                                WhatsAppFileName = Application.StartupPath + "\\Karigar Issue Of " + AccName + ".pdf";

                            }
                            else
                            {
                                CommonFunctions.ExportToPDF(report, "\\Karigar Issue.pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Karigar Issue.pdf";
                            }
                        }
                        else if (OnlyReturn == true)
                        {
                            if (AccName != "")
                            {
                                CommonFunctions.ExportToPDF(report, "\\Karigar Receipt Of " + AccName + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Karigar Receipt Of " + AccName + ".pdf";

                            }
                            else
                            {
                                CommonFunctions.ExportToPDF(report, "\\Karigar Receipt.pdf");
                                WhatsAppFileName = Application.StartupPath + "\\Karigar Receipt.pdf";
                            }
                        }
                        else
                        {
                            if (AccName != "")
                            {
                                CommonFunctions.ExportToPDF(report, "\\KarigarIR Of " + AccName + ".pdf");
                                WhatsAppFileName = Application.StartupPath + "\\KarigarIR Of " + AccName + ".pdf";
                            }
                            else
                            {
                                CommonFunctions.ExportToPDF(report, "\\KarigarIR.pdf");
                                // In this branch the path is stored in FileName, not
                                // WhatsAppFileName.
                                FileName = Application.StartupPath + "\\KarigarIR.pdf";
                            }
                        }
                    }

                    // The layout from the previous print is no longer shown, so it is closed and
                    // released; the shared rpt document is reused and kept.
                    if (previousReport != report && previousReport != rpt)
                    {
                        previousReport.Close();
                        previousReport.Dispose();
                    }
                }
            }

            catch (Exception ex)
            {
                // Errors from data access, the Crystal engine or the export all end up here; only
                // the message is shown, and the viewer keeps whatever it held before.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs after every path, including the no-record warning and any exception.
                this.Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Returns the absolute cash value with two decimals and a credit or debit term; zero and
        /// positive values get GV.CrTerm. For example, -250.5 gives "250.50" followed by GV.DbTerm.
        /// </summary>
        private string JamaUdarAmount(decimal Cash)
        {
            if (Cash >= 0)
            {
                return Cash.ToString("0.00") + " " + GV.CrTerm;
            }
            else
            {
                return (Cash * -1).ToString("0.00") + " " + GV.DbTerm;
            }
        }
        /// <summary>
        /// Formats weights and counts using WtDecimal. Long quantities are converted to decimal
        /// when passed in. With the "0" format, 12.6 prints as "13" with GV.CrTerm, and negative
        /// values are negated and get GV.DbTerm.
        /// </summary>
        private string JamaUdarFine(decimal Fine)
        {
            if (Fine >= 0)
            {
                return Fine.ToString(WtDecimal) + " " + GV.CrTerm;
            }
            else
            {
                return (Fine * -1).ToString(WtDecimal) + " " + GV.DbTerm;
            }
        }
        /// <summary>
        /// Shared KeyUp handler for the name and receipt-number combos; the auto-complete helper
        /// runs only when the typed text is not blank.
        /// </summary>
        private void cmbAuto_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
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
        /// Blocks leaving a combo whose non-empty text the helper does not accept as a list match,
        /// and puts focus back; an empty combo may be left freely.
        /// </summary>
        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "" && !ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                ((ComboBox)sender).Focus();
            }
        }
        /// <summary>
        /// The Escape key character has the same code as Keys.Escape, so pressing it closes the
        /// form through the close icon's handler.
        /// </summary>
        private void frmRptKarigarIR_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)(Keys.Escape))
                imgClose_Click(sender, e);
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while a child
        /// control has focus.
        /// </summary>
        private void frmRptKarigarIR_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+P and Ctrl+E act on whatever report the viewer currently holds; before the
            // first print there is nothing loaded to print or export.
            if (e.Control && e.KeyCode == Keys.P)
            {
                rptView.PrintReport();
            }
            if (e.Control && e.KeyCode == Keys.E)
            {
                rptView.ExportReport();
            }
            // Enter moves focus to the next tab-stop control, searching nested controls and
            // wrapping round at the end.
            if (e.KeyCode == Keys.Enter)
            {
              this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
    }
}
