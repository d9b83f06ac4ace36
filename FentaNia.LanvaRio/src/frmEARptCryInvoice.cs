/*
 * Prints one invoice-type document through a Crystal Reports viewer, for six invoice types chosen
 * by InvoiceType. The caller sets the public fields (InvoiceType, IsType, ReportType, the parcel
 * and envelope flags, and for direct printing IsPrint and InvoiceID) before the form loads. Load
 * first localises the strings, then fixes ReportFormat, the header and footer flags and the window
 * background for that type. It then fills the name and invoice-number combos and sizes the panels.
 * PrintReport reads the search controls, queries the invoice data, merges it into the typed
 * DsInvoice set and binds it to the report class named by ReportFormat. Any other format closes
 * this form and hands the same invoice to frmEARptInvoice instead.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptCryInvoice : Form
    {
        /// <summary>
        /// When true before the form is shown, Load fills the criteria from InvoiceID, hides the
        /// search strip and prints at once. imgClose_Click resets it to false.
        /// </summary>
        public bool IsPrint = false;
        public long CustID;
        /// <summary>
        /// Invoice to print in direct-print mode. Load selects it in cmbInvoiceNoSearch, and the
        /// fallback path in PrintReport passes it on to frmEARptInvoice.
        /// </summary>
        public long InvoiceID;

        /// <summary>
        /// Set per invoice type in Load and sent to every report layout as the strings 'True' or
        /// 'False'.
        /// </summary>
        bool HeaderShowHide=false, FooterShowHide=false;
        /// <summary>
        /// Localised captions filled by SetLabelText from the current language's label class.
        /// NoRecordFoundMsg is the warning PrintReport shows when the query returns no invoice
        /// rows.
        /// </summary>
        string Fine, Gross, Touch, Wastage, TotalRs, NoRecordFoundMsg, Rate, ClosingBalance,
         Date, No, Item, LessWt, NetWt, Cost, Labor, Per, PcPair, ReceiveFine, BalanceFine,
                AmountToReceive, ReturnRs, BalanceRs, Rs, OpeningBalance, TotalWeight, Total, OpeningFine, OpeningAmount;
        /// <summary>
        /// Filled by SetLabelText together with the other localised strings.
        /// </summary>
        public string Name;
        /// <summary>
        /// ReportType is "Original" by default; for invoice types 2, 4, 12 and 14 any other value
        /// selects the duplicate bill format. ReportFormat is decided in Load and compared exactly,
        /// case included, in PrintReport. WtDecimal becomes "0.000" when GV.IsMg is set and stays
        /// "0" otherwise; it is passed to every layout.
        /// </summary>
        public string ReportType = "Original", ReportFormat = "", Title = "", WtDecimal = "0";
        /// <summary>
        /// Customer list loaded by FillComboBoxes. The combo receives a copy of it, not this table.
        /// </summary>
        DataTable dtName;
        /// <summary>
        /// Either flag forces the parcel or envelope layout in Load and outranks ReportType. The
        /// parcel check runs first, so parcel wins when both are set.
        /// </summary>
        public bool IsParcelPrint = false,IsEnvelopPrint=false;
        /// <summary>
        /// PRType is set to 1 for invoice types 1, 2 and 4 and to 2 for types 11, 12 and 14, and
        /// stays 0 for any other type. InvoiceType must be set before the form loads, because Load,
        /// FillComboBoxes and the query all branch on it.
        /// </summary>
        public int PRType = 0, InvoiceType;
        /// <summary>
        /// Picks the caption in SetLabelText: 12, 4, or anything else. It is separate from
        /// InvoiceType, so a caller has to set both to match.
        /// </summary>
        public short IsType;
        public frmEARptCryInvoice()
        {
            InitializeComponent();
            // When the form closes, the viewer is handed a null report through GM.ShowReport, so
            // it no longer shows the last bound document.
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Close image handler. Escape and the empty-result path in direct-print mode reach it too.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            // Cleared before closing, so the field reads false whenever the form is closed through
            // this handler.
            IsPrint = false;
            this.Close();
        }

        /// <summary>
        /// Loads the caption and the captions' strings in the language given by GV.LanguageID. IDs
        /// 0, 1 and 2 pick the Gujarati, English and Hindi label classes. Any other ID changes
        /// nothing, so the strings stay null and the caption keeps its designer text.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                // IsType 12 and 4 each get their own caption label; every other value falls to the
                // third one. The same three-way choice is repeated for each language below.
                if (IsType == 12)
                { lblFormCaption.Text = GujaratiLabel._361; }
                else if (IsType == 4)
                { lblFormCaption.Text = GujaratiLabel._253; }
                else           
                { lblFormCaption.Text = GujaratiLabel._337; }

                // The strings below take the same label numbers in each language block, so a new
                // string has to be added to all three blocks.
                NoRecordFoundMsg = GujaratiLabel._134;
                Gross = GujaratiLabel._52;
                Touch = GujaratiLabel._53;
                Wastage = GujaratiLabel._397;
                Fine = GujaratiLabel._48;
                No = GujaratiLabel._45;
                Name = GujaratiLabel._19;
                Date = GujaratiLabel._46;
                ClosingBalance = GujaratiLabel._147;
                Rate = GujaratiLabel._56;
                Item = GujaratiLabel._12;
                LessWt = GujaratiLabel._258;
                NetWt = GujaratiLabel._259;
                Cost = GujaratiLabel._55;
                Labor = GujaratiLabel._260;
                Per = GujaratiLabel._276;
                LessWt = GujaratiLabel._258;
                TotalRs = GujaratiLabel._261;
                PcPair = GujaratiLabel._257;
                ReceiveFine = GujaratiLabel._268;
                BalanceFine = GujaratiLabel._279;
                AmountToReceive = GujaratiLabel._269;
                ReturnRs = GujaratiLabel._271;
                BalanceRs = GujaratiLabel._272;
                Rs = GujaratiLabel._131;
                OpeningBalance = GujaratiLabel._146;
                TotalWeight = GujaratiLabel._59;
                Total = GujaratiLabel._122;
                OpeningFine = GujaratiLabel._24;
                OpeningAmount = GujaratiLabel._25;

            }
            else if (GV.LanguageID == 1)
            {
                // English block: same label numbers as the Gujarati block above.
                if (IsType == 12)
                { lblFormCaption.Text = EnglishLabel._361; }
                else if (IsType == 4)
                { lblFormCaption.Text = EnglishLabel._253; }
                else
                { lblFormCaption.Text = EnglishLabel._337; }

                NoRecordFoundMsg = EnglishLabel._134;
                Gross = EnglishLabel._52;
                Touch = EnglishLabel._53;
                Wastage = EnglishLabel._397;
                Fine = EnglishLabel._48;
                No = EnglishLabel._45;
                Name = EnglishLabel._19;
                Date = EnglishLabel._46;
                ClosingBalance = EnglishLabel._147;
                Rate = EnglishLabel._56;
                Item = EnglishLabel._12;
                LessWt = EnglishLabel._258;
                NetWt = EnglishLabel._259;
                Cost = EnglishLabel._55;
                Labor = EnglishLabel._260;
                Per = EnglishLabel._276;
                LessWt = EnglishLabel._258;
                TotalRs = EnglishLabel._261;
                PcPair = EnglishLabel._257;
                ReceiveFine = EnglishLabel._268;
                BalanceFine = EnglishLabel._279;
                AmountToReceive = EnglishLabel._269;
                ReturnRs = EnglishLabel._271;
                BalanceRs = EnglishLabel._272;
                Rs = EnglishLabel._131;
                OpeningBalance = EnglishLabel._146;
                TotalWeight = EnglishLabel._59;
                Total = EnglishLabel._122;
                OpeningFine = EnglishLabel._24;
                OpeningAmount = EnglishLabel._25;
            }
            else if (GV.LanguageID == 2)
            {
                // Hindi block: same label numbers again.
                if (IsType == 12)
                { lblFormCaption.Text = HindiLabel._361; }
                else if (IsType == 4)
                { lblFormCaption.Text = HindiLabel._253; }
                else
                { lblFormCaption.Text = HindiLabel._337; }

                NoRecordFoundMsg = HindiLabel._134;
                Gross = HindiLabel._52;
                Touch = HindiLabel._53;
                Wastage = HindiLabel._397;
                Fine = HindiLabel._48;
                No = HindiLabel._45;
                Name = HindiLabel._19;
                Date = HindiLabel._46;
                ClosingBalance = HindiLabel._147;
                Rate = HindiLabel._56;
                Item = HindiLabel._12;
                LessWt = HindiLabel._258;
                NetWt = HindiLabel._259;
                Cost = HindiLabel._55;
                Labor = HindiLabel._260;
                Per = HindiLabel._276;
                LessWt = HindiLabel._258;
                TotalRs = HindiLabel._261;
                PcPair = HindiLabel._257;
                ReceiveFine = HindiLabel._268;
                BalanceFine = HindiLabel._279;
                AmountToReceive = HindiLabel._269;
                ReturnRs = HindiLabel._271;
                BalanceRs = HindiLabel._272;
                Rs = HindiLabel._131;
                OpeningBalance = HindiLabel._146;
                TotalWeight = HindiLabel._59;
                Total = HindiLabel._122;
                OpeningFine = HindiLabel._24;
                OpeningAmount = HindiLabel._25;
            }
        }

        /// <summary>
        /// Load handler that prepares the form and, in direct-print mode, prints immediately. Every
        /// step runs inside one try block, so a failure anywhere, including inside PrintReport,
        /// ends in a message box instead of an unhandled exception.
        /// </summary>
        private void frmEARptCryInvoiceMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays until the finally block restores the arrow, whether or not
                // an exception was thrown.
                this.Cursor = Cursors.WaitCursor;
                // Has to run before any printing, because PrintReport sends the caption text to
                // the report as its Title and shows NoRecordFoundMsg.
                SetLabelText();
                // Resets the controls inside pnlMain before the combos and dates are filled below.
                FormNavigation.ClearControls(pnlMain.Controls);

                // Each recognised InvoiceType sets the window background and rights page, a
                // timestamped Title, PRType, ReportFormat and the header and footer flags. With
                // any other type none of this runs: ReportFormat stays "", so PrintReport takes
                // its fallback path and opens frmEARptInvoice.
                if (InvoiceType == 1)
                {
                    // Job-work sales use rights page 144, tax invoices 142, and the other four
                    // types share 145.
                    FormBgSettings.SetBg(this, "Sales Job Work Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                    // The timestamp is fourteen digits (year, month, day, hour, minute, second)
                    // followed by a space and the document name.
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " JobWork Payment Voucher";
                    PRType = 1;
                    // Parcel and envelope flags win over the configured format. This type has no
                    // original/duplicate choice, so ReportType only reaches the report as a
                    // formula value.
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else
                    {
                        // Configured format names are trimmed so they compare equal to the literal
                        // .rpt names tested in PrintReport.
                        ReportFormat = GV.JWBillFormat.Trim();
                    }

                    // Type 1 takes its header flag from the sales job-work setting. Types 2, 4, 12
                    // and 14 use PrintHeaderOnInvoice, and type 11 uses the purchase job-work
                    // setting.
                    HeaderShowHide = GV.PrintHeaderOnSaleJobwork;
                    // All six types take the footer flag from the same invoice setting.
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 2)
                {
                    // Tax invoice uses the sales original or duplicate format, chosen by
                    // ReportType.
                    FormBgSettings.SetBg(this, "Tax Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 142), GV.LanguageID);
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Tax Invoice";
                    PRType = 1;
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else if (ReportType == "Original")
                    { ReportFormat = GV.BillFormatOriginal.Trim(); }
                    else
                    { ReportFormat = GV.BillFormatDuplicate.Trim(); }

                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 4)
                {
                    // Purchase return uses the same sales bill formats as type 2.
                    FormBgSettings.SetBg(this, "Purchase Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Return";
                    PRType = 1;
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else if (ReportType == "Original")
                    { ReportFormat = GV.BillFormatOriginal.Trim(); }
                    else
                    { ReportFormat = GV.BillFormatDuplicate.Trim(); }

                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 12)
                {
                    // Purchase tax invoice switches to the purchase bill formats and sets PRType
                    // to 2.
                    FormBgSettings.SetBg(this, "Purchase Tax Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Tax Invoice";
                    PRType = 2;
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else if (ReportType == "Original")
                    { ReportFormat = GV.PurBillFormatOriginal.Trim(); }
                    else
                    { ReportFormat = GV.PurBillFormatDuplicate.Trim(); }

                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 11)
                {
                    // Job-work receipt: like type 1, it has a single configured format with no
                    // original/duplicate choice.
                    FormBgSettings.SetBg(this, "JobWork Receipt Voucher", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " JobWork Receipt Voucher";
                    PRType = 2;
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else
                    {
                        // Purchase job-work format, trimmed like the others.
                        ReportFormat = GV.PurJWBillFormat.Trim();
                    }

                    HeaderShowHide = GV.PrintHeaderOnPurJobwork;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 14)
                {
                    // Sales return uses the purchase bill formats, the same as type 12.
                    FormBgSettings.SetBg(this, "Sales Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    Title = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Return";
                    PRType = 2;
                    if (IsParcelPrint)
                    {
                        ReportFormat = "InvoiceFormatForParcel";
                    }
                    else if (IsEnvelopPrint)
                    {
                        ReportFormat = "InvoiceFormatForEnvelop";
                    }
                    else if (ReportType == "Original")
                    { ReportFormat = GV.PurBillFormatOriginal.Trim(); }
                    else
                    { ReportFormat = GV.PurBillFormatDuplicate.Trim(); }


                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }

                // Runs after the type branch because the customer list and the invoice list both
                // depend on InvoiceType.
                FillComboBoxes();

                // With GV.IsMg set, weights are shown to three decimals in every layout.
                if (GV.IsMg)
                { WtDecimal = "0.000"; }

                // Layout adjustments use the designer sizes. imgTitle sits at y 0 with height 23,
                // so pnlMain.Top becomes 43, its height grows from 655 to 685, and rptView.Top
                // becomes 63.
                this.Width = 840;
                pnlMain.Top = imgTitle.Bottom + 20;
                pnlMain.Height = pnlMain.Height + 30;
                pnlMain.Width = 800;
                this.rptView.Top = pnlMain.Top + 20;

                // Direct-print path. It runs after FillComboBoxes, so the date range set here
                // replaces the three-month default set there.
                if (IsPrint == true)
                {
                    // Moves the viewer into the space the hidden search strip occupied.
                    this.rptView.Location = new System.Drawing.Point(4, 45);
                    // Selects the entry whose value is InvoiceID, so the combo's Text carries that
                    // invoice number into the query in PrintReport.
                    cmbInvoiceNoSearch.SelectedValue = InvoiceID;
                    // Covers the whole company year, so the date filter does not exclude the
                    // requested invoice. DateValidation is not applied on this path.
                    this.dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                    this.dtpToDate.Value = GV.CompanyYearEndDate;
                    this.pnlDetail.Visible = false;
                    // pnlDetail.Top is -1 in the designer, and the viewer grows by the strip's 62
                    // pixels. From the designer height of 591 it becomes 653.
                    this.rptView.Top = pnlDetail.Top;
                    this.rptView.Height = this.rptView.Height + pnlDetail.Height;
                    // Printing happens inside Load, so any exception from the query or the report
                    // is caught by the handler below.
                    this.PrintReport();
                }


            }

            catch (Exception ex)
            {
                // The exception message is shown with the application's message title; the form
                // stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks that both pickers fall inside the company financial year. It shows an error and
        /// moves focus to the first picker that fails, and returns false; true only if both pass.
        /// The comparison uses the full DateTime, time of day included. For example, a From date of
        /// three months back that falls before GV.CompanyYearStartDate fails until the user picks a
        /// later date.
        /// </summary>
        private bool DateValidation()
        {
            // The From date is checked first, so when both dates are out of range only the From
            // error is shown.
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
        /// Fills the name and invoice-number combos for the current InvoiceType and sets the
        /// default start date. It depends on InvoiceType having been set by the caller.
        /// </summary>
        private void FillComboBoxes()
        {
            // Types 1, 2 and 4 load customers with list code "34"; every other type uses "33".
            if (InvoiceType == 1 || InvoiceType == 2 || InvoiceType == 4)
            {
                // The combo gets a copy of the table, so dtName and the combo's data source are
                // separate tables.
                dtName = EAGM.GetCustomerList("34");
                ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            else
            {
                dtName = EAGM.GetCustomerList("33");
                ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            // The invoice list is limited to the current type, company and company year. InvoiceNo
            // is the displayed column and InvoiceID the value column that Load selects by.
            ComboUtils.FillComboBox(cmbInvoiceNoSearch, new EAInvoice().GetInvoiceListByType(InvoiceType, GV.CompanyID, GV.CompanyYearID), true, "InvoiceNo", "InvoiceID");
            // The default From date is three months before now, time of day included.
            dtpFromDate.Value = DateTime.Now.AddMonths(-3);
        }

        /// <summary>
        /// Runs the invoice query with the current criteria and binds the result to the layout
        /// named by ReportFormat. With no rows it warns, and in direct-print mode it also closes
        /// the form. Formats not listed below close this form and open frmEARptInvoice for the same
        /// invoice.
        /// </summary>
        private void PrintReport()
        {
            DataSet ds = new DataSet();
            EAInvoice objBo = new EAInvoice();
            // ReportFormat was already fixed in Load, so clearing these flags does not change the
            // layout of this print. They only matter if Load reads them again.
            this.IsParcelPrint = false;
            this.IsEnvelopPrint = false;


            // The query uses the combos' Text, not their selected values, so typed text filters
            // the same way a picked entry does. Time of day is stripped from both dates. Three
            // tables are used from the result: 0 holds the invoice rows with GrandTotal, 1 feeds
            // USP_GetInvoiceForReport and 2 the tax detail.
            ds = new EAInvoice().GetInvoiceForNewReport(Convert.ToString(cmbNameSearch.Text.Trim()), Convert.ToString(cmbInvoiceNoSearch.Text.Trim()), InvoiceType, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);

            // No invoice rows: warn with the localised message and stop. In direct-print mode the
            // form then closes through imgClose_Click, which also clears IsPrint.
            if (ds.Tables[0].Rows.Count <= 0)
            {
                MessageBox.Show(NoRecordFoundMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                if (IsPrint == true)
                { imgClose_Click(null, null); }
                return;
            }
            else
            {
                // Adds the company address to every invoice row before the merge, so the copied
                // rows carry it into the typed table the report reads.
                ds.Tables[0].Columns.Add("CompanyAddress", typeof(string));
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    ds.Tables[0].Rows[i]["CompanyAddress"] = GV.CompanyAddress;
                }
                // Copies the three result tables into the typed DsInvoice tables that the report
                // definitions are bound to. The false argument means incoming values overwrite
                // existing ones rather than preserving local changes.
                DsInvoice rptDs = new DsInvoice();
                rptDs.tbl1_GetInvoiceForReport1.Merge(ds.Tables[0], false);
                rptDs.tblTaxDetailAmount.Merge(ds.Tables[2], false);
                // Only the first row's GrandTotal is converted to words. A DBNull there makes
                // Convert.ToDecimal throw, which the caller's catch turns into a message box.
                string Amt2Wrds = new EACommonFunctions().Amt2Wrds(Convert.ToDecimal(ds.Tables[0].Rows[0]["GrandTotal"]));
                rptDs.USP_GetInvoiceForReport.Merge(ds.Tables[1], false);
                this.rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;


                // Exact, case-sensitive match on the trimmed format name. The four .rpt branches
                // set the same formula fields, so a field added to one layout must be added to
                // each branch that uses it.
                if (ReportFormat == "crptInvoiceWithNoTouch.rpt")
                {
                    crptInvoiceWithNoTouch objRpt = new crptInvoiceWithNoTouch();
                    // Formula values are passed as Crystal string literals: wrapped in single
                    // quotes, with each embedded quote doubled, so A'B becomes 'A''B'.
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    // Prefixing "" turns a null company name into an empty literal instead of
                    // throwing on Replace.
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    // Booleans go through ToString, so the report receives the strings 'True' or
                    // 'False' and has to compare them as text.
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    // InvoiceType goes through as a quoted number such as '12', letting the layout
                    // vary its text by type.
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.DataDefinition.FormulaFields["IsTaxRndOff"].Text = "'" + GV.IsTaxRndOff + "'";
                    // Data is bound after all formula fields are set, and GM.ShowReport then puts
                    // the report into the viewer.
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else if (ReportFormat == "crptInvoice.rpt")
                {
                    // Standard layout, with the same formula fields as the branch above.
                    crptInvoice objRpt = new crptInvoice();
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.DataDefinition.FormulaFields["IsTaxRndOff"].Text = "'" + GV.IsTaxRndOff + "'";
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else if (ReportFormat == "crptInvoiceWithDynamicLogo.rpt")
                {
                    // Layout that reads the logo from the ImageUrl formula; otherwise the same
                    // fields as the others.
                    crptInvoiceWithDynamicLogo objRpt = new crptInvoiceWithDynamicLogo();
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.ToString().Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.DataDefinition.FormulaFields["IsTaxRndOff"].Text = "'" + GV.IsTaxRndOff + "'";
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else if (ReportFormat == "crptInvoiceInKg.rpt")
                {
                    // Layout named for kilogram weights; same formula fields as the other .rpt
                    // layouts.
                    crptInvoiceInKg objRpt = new crptInvoiceInKg();
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.ToString().Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.DataDefinition.FormulaFields["IsTaxRndOff"].Text = "'" + GV.IsTaxRndOff + "'";
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else if (ReportFormat == "InvoiceFormatForEnvelop")
                {

                    // Envelope layout, reached only through IsEnvelopPrint in Load. It gets the
                    // same fields except IsTaxRndOff.
                    crptInvoiceForEnvelop objRpt = new crptInvoiceForEnvelop();
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.ToString().Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else if (ReportFormat == "InvoiceFormatForParcel")
                {
                    // Parcel layout, reached only through IsParcelPrint in Load. Like the envelope
                    // layout, it gets no IsTaxRndOff field.
                    crptInvoiceForParcel objRpt = new crptInvoiceForParcel();
                    objRpt.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Address"].Text = "'" + GV.CompanyAddress.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["GSTNo"].Text = "'" + GV.GSTIN + "'";
                    objRpt.DataDefinition.FormulaFields["GSTShowHide"].Text = "'" + GV.GST.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["PANNo"].Text = "'" + GV.PAN + "'";
                    objRpt.DataDefinition.FormulaFields["State"].Text = "' STATECODE:" + GV.StateCode + "-" + GV.StateName + "'";

                    objRpt.DataDefinition.FormulaFields["Footer1"].Text = "'" + GV.Footer1.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer2"].Text = "'" + GV.Footer2.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer3"].Text = "'" + GV.Footer3.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer4"].Text = "'" + GV.Footer4.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["Footer5"].Text = "'" + GV.Footer5.Replace("'", "''") + "'";

                    objRpt.DataDefinition.FormulaFields["HeaderHeight"].Text = "'" + GV.HeaderHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterHeight"].Text = "'" + GV.FooterHeightInInvoice.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["HeaderShowHide"].Text = "'" + HeaderShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["FooterShowHide"].Text = "'" + FooterShowHide.ToString() + "'";
                    objRpt.DataDefinition.FormulaFields["AmtInWord"].Text = "'" + Amt2Wrds + "'";
                    objRpt.DataDefinition.FormulaFields["ReportType"].Text = "'" + ReportType + "'";

                    objRpt.DataDefinition.FormulaFields["ImageUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                    objRpt.DataDefinition.FormulaFields["InvoiceType"].Text = "'" + InvoiceType + "'";
                    objRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                    objRpt.SetDataSource(rptDs);
                    GM.ShowReport(rptView, objRpt);
                }
                else
                {
                    // In search mode the invoice comes from the combo's selected value.
                    // Convert.ToInt64 gives 0 when nothing is selected. In direct-print mode the
                    // caller's InvoiceID is kept.
                    if (!IsPrint) InvoiceID = Convert.ToInt64(cmbInvoiceNoSearch.SelectedValue);
                    // This form closes before the replacement opens, so only frmEARptInvoice stays
                    // on screen.
                    this.Close();
                    // The replacement is always opened in direct-print mode with this form's type,
                    // report type and invoice ID. ShowDialog blocks until it is closed, and then
                    // it is disposed.
                    frmEARptInvoice frmObj = new frmEARptInvoice();
                    frmObj.IsPrint = true;
                    frmObj.InvoiceType = InvoiceType;
                    frmObj.ReportType = ReportType;
                    frmObj.InvoiceID = InvoiceID;
                    frmObj.ShowDialog();
                    frmObj.Dispose();
                }
                // Runs after whichever branch was taken, including the fallback.
                rptView.RefreshReport();
            }
        }

        /// <summary>
        /// Click handler for the Search button. It validates the dates first, so an out-of-range
        /// date shows the validation error and no query is run.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Runs the query with a wait cursor. Any exception from the data layer or the report
            // becomes a message box, and the arrow cursor is restored in finally.
            if (DateValidation() == true)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    PrintReport();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
        }
        /// <summary>
        /// KeyPreview is on in the designer, so Escape reaches this handler even when a child
        /// control has focus. It closes the form the same way as the close image.
        /// </summary>
        private void frmEARptCryInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Leave handler shared by both date pickers. Leaving either one re-checks both dates
        /// against the financial year.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            // The result is ignored; only the error message and the focus move take effect here.
            DateValidation();
        }

        private void pnlDetail_Paint(object sender, PaintEventArgs e)
        {

        }

    }
}
