/*
 * Shows an invoice report in a ReportViewer for one invoice type, filtered by customer name,
 * invoice number and a date range. A caller sets the public fields (InvoiceType, IsType, IsPrint,
 * InvoiceID, ReportType, IsParcelPrint, IsEnvelopPrint) before showing the form. Load then
 * localizes the captions, picks the embedded .rdlc layout and header/footer flags for that type,
 * and fills the search combos; when IsPrint is set it also selects InvoiceID and renders at once.
 * Otherwise the user fills the filters and Search runs DateValidation and then PrintReport, which
 * fetches the invoice data set, the tax detail rows and the amount in words and hands them to the
 * report as data sources and 22 parameters. The tax table is kept in a field so the subreport
 * handler can supply it when the report asks for it.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EAInvoice = FentaNia.BLL.EAInvoice;
using EATax = FentaNia.BLL.EATax;
using EAUserMgmt = FentaNia.BLL.EAUserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmEARptInvoice : Form
    {
        /// <summary>
        /// Set by the caller to render immediately on load. imgClose_Click resets it to false, and
        /// PrintReport closes the form when it is set and nothing is found.
        /// </summary>
        public bool IsPrint = false;
        
        public long CustID = 0;
        /// <summary>
        /// Invoice pre-selected in the invoice-number combo when IsPrint is set; it is read only on
        /// that path.
        /// </summary>
        public long InvoiceID = 0;
        /// <summary>
        /// Tax breakdown filled by PrintReport from the first invoice row and read later by
        /// SubreportProcessingEventHandler, so it holds whatever the latest search with rows
        /// produced.
        /// </summary>
        DataTable dtTaxDetails;
        /// <summary>
        /// Chosen per invoice type in Load and passed to the report as "True" or "False". Both stay
        /// false if InvoiceType matches no branch in Load.
        /// </summary>
        private bool HeaderShowHide, FooterShowHide;
        /// <summary>
        /// Customer list loaded by FillComboBoxes; the combo is bound to a copy of it, not to this
        /// table.
        /// </summary>
        DataTable dtName;

        

        /// <summary>
        /// Either flag makes Load use the parcel or envelope layout instead of the configured bill
        /// format, with parcel winning when both are set. PrintReport clears both.
        /// </summary>
        public bool IsParcelPrint = false;
        public bool IsEnvelopPrint = false;
        /// <summary>
        /// "Original" selects the original bill format for types 2, 4, 12 and 14, and any other
        /// text selects the duplicate format. It is also passed to the report as the ReportType
        /// parameter.
        /// </summary>
        public string ReportType = "Original";
        /// <summary>
        /// Sent as the WtDecimal report parameter; Load changes it to "0.000" when GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Load sets it to 1 for types 1, 2 and 4 and to 2 for types 12, 11 and 14; other types
        /// leave it unchanged.
        /// </summary>
        public int PRType = 0;
        /// <summary>
        /// Selects the branch in Load, the customer list in FillComboBoxes, and the invoice list
        /// and data query. The values handled in Load are 1, 2, 4, 11, 12 and 14.
        /// </summary>
        public int InvoiceType = 0;

        string Fine, Gross, Touch, Wastage, TotalRs;
        string NoRecordFoundMsg;
        /// <summary>
        /// Declared with new, so it hides Form.Name; SetLabelText writes this field and leaves the
        /// control's own Name unchanged.
        /// </summary>
        public new string Name;
        
        string Rate, ClosingBalance, Date, No, Item;
        string LessWt, NetWt, Cost, Labor, Per;
        string PcPair;
        string ReceiveFine, BalanceFine, AmountToReceive, ReturnRs, BalanceRs, Rs, OpeningBalance;
        string TotalWeight, Total;
        string OpeningFine, OpeningAmount;
        /// <summary>
        /// Picks the form caption in SetLabelText: 12 and 4 each have their own label and every
        /// other value shares a third. It is read separately from InvoiceType.
        /// </summary>
        public short IsType;
        

        /// <summary>
        /// Load reads the public fields above, so they must be set after construction and before
        /// the form is shown.
        /// </summary>
        public frmEARptInvoice()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Cleared before closing, so a caller reading IsPrint after the form closes sees
            // false. This also holds when PrintReport closes the form on an empty result.
            IsPrint = false;
            this.Close();
        }

        /// <summary>
        /// Fills the caption and the text fields from one of three label tables, chosen by
        /// GV.LanguageID 0, 1 or 2. For any other value nothing is assigned, so the caption keeps
        /// its designer text "label8" and the strings, NoRecordFoundMsg included, stay null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                if (IsType == 12)
                {
                    lblFormCaption.Text = GujaratiLabel._361;
                }
                else if (IsType == 4)
                {
                    lblFormCaption.Text = GujaratiLabel._253;
                }
                else
                {
                    lblFormCaption.Text = GujaratiLabel._337;
                }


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
                OpeningBalance = GujaratiLabel._146
;
                TotalWeight = GujaratiLabel._59;
                Total = GujaratiLabel._122;

                OpeningFine = GujaratiLabel._24;
                OpeningAmount = GujaratiLabel._25;

            }
            else if (GV.LanguageID == 1)
            {
                if (IsType == 12)
                {
                    lblFormCaption.Text = EnglishLabel._361;
                }
                else if (IsType == 4)
                {
                    lblFormCaption.Text = EnglishLabel._253;
                }
                else
                {
                    lblFormCaption.Text = EnglishLabel._337;
                }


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
                OpeningBalance = EnglishLabel._146
;
                TotalWeight = EnglishLabel._59;
                Total = EnglishLabel._122;

                OpeningFine = EnglishLabel._24;
                OpeningAmount = EnglishLabel._25;

            }
            else if (GV.LanguageID == 2)
            {
                if (IsType == 12)
                {
                    lblFormCaption.Text = HindiLabel._361;
                }
                else if (IsType == 4)
                {
                    lblFormCaption.Text = HindiLabel._253;
                }
                else
                {
                    lblFormCaption.Text = HindiLabel._337;
                }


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
                OpeningBalance = HindiLabel._146
;
                TotalWeight = HindiLabel._59;
                Total = HindiLabel._122;

                OpeningFine = HindiLabel._24;
                OpeningAmount = HindiLabel._25;
            }
        }

        /// <summary>
        /// Runs once when the form is shown, and the order matters. Labels come first because
        /// PrintReport sends lblFormCaption.Text as Title, and the report resource must be chosen
        /// before any render. FillComboBoxes must bind the combos before the IsPrint path selects
        /// InvoiceID and replaces the default From date.
        /// </summary>
        private void frmEARptInvoiceMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                FormNavigation.ClearControls(pnlMain.Controls);

                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }

                // Each branch sets the background and rights with a page number, a display name,
                // PRType, the layout and the header/footer flags. Types 1 and 11 use a single
                // job-work format with no original/duplicate choice, 2 and 4 use the sales
                // formats, and 12 and 14 the purchase formats. Any other InvoiceType keeps the
                // resource set in InitializeComponent and false flags.
                if (InvoiceType == 1)
                {
                    FormBgSettings.SetBg(this, "Sales Job Work Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 144), GV.LanguageID);
                    // The display name is a 14-digit yyyyMMddHHmmss stamp followed by the title,
                    // so reports opened in different seconds get different names.
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Job Work Invoice";
                    PRType = 1;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        // The configured file name is trimmed and appended to the resource
                        // namespace, so it must match an .rdlc embedded under that prefix exactly,
                        // extension included.
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.JWBillFormat.Trim();
                    }

                    // The header flag uses the sales job-work setting; the footer flag is the
                    // shared invoice setting that every branch uses.
                    HeaderShowHide = GV.PrintHeaderOnSaleJobwork;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }

                else if (InvoiceType == 2)
                {
                    FormBgSettings.SetBg(this, "Sales Tax Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 142), GV.LanguageID);
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Tax Invoice";
                    PRType = 1;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        if (ReportType == "Original")
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.BillFormatOriginal.Trim();
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.BillFormatDuplicate.Trim();
                        }
                    }
                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }

                else if (InvoiceType == 4)
                {
                    FormBgSettings.SetBg(this, "Purchase Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Return";
                    PRType = 1;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        if (ReportType == "Original")
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.BillFormatOriginal.Trim();
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.BillFormatDuplicate.Trim();
                        }
                    }
                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 12)
                {
                    FormBgSettings.SetBg(this, "Purchase Tax Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Tax Invoice";
                    PRType = 2;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        if (ReportType == "Original")
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.PurBillFormatOriginal.Trim();
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.PurBillFormatDuplicate.Trim();
                        }
                    }
                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }

                else if (InvoiceType == 11)
                {
                    FormBgSettings.SetBg(this, "Purchase Jobwork Invoice", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Purchase Jobwork Invoice";
                    PRType = 2;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.PurJWBillFormat.Trim();
                    }

                    HeaderShowHide = GV.PrintHeaderOnPurJobwork;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                else if (InvoiceType == 14)
                {
                    FormBgSettings.SetBg(this, "Sales Return", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 145), GV.LanguageID);
                    rptView.LocalReport.DisplayName = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Return";
                    PRType = 2;
                    if (IsParcelPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForParcel.rdlc";
                    }
                    else if (IsEnvelopPrint == true)
                    {
                        rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report.RptInvoiceForEnvelop.rdlc";
                    }
                    else
                    {
                        if (ReportType == "Original")
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.PurBillFormatOriginal.Trim();
                        }
                        else
                        {
                            rptView.LocalReport.ReportEmbeddedResource = "FentaNia.AEJewelSilverPro.EasyAccount.Report." + GV.PurBillFormatDuplicate.Trim();
                        }
                    }
                    HeaderShowHide = GV.PrintHeaderOnInvoice;
                    FooterShowHide = GV.PrintFooterOnInvoice;
                }
                FillComboBoxes();
                // Direct-print path: it hides the detail filters and renders without
                // DateValidation, using the selected invoice and the whole financial year as the
                // range.
                if (IsPrint)
                {
                    rptView.Location = new Point(4, 45);
                    // This relies on the combo bound above. PrintReport reads
                    // cmbInvoiceNoSearch.Text, so the selection takes effect through the invoice
                    // number it displays.
                    cmbInvoiceNoSearch.SelectedValue = InvoiceID;
                    // Replaces the three-months-back default set by FillComboBoxes, so the query
                    // gets the year bounds.
                    dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                    dtpToDate.Value = GV.CompanyYearEndDate;
                    pnlDetail.Visible = false;
                    rptView.Top = pnlSearch.Top + 5;
                    PrintReport();
                }
                // These layout lines run on both paths and after PrintReport, so they replace the
                // rptView.Top set in the IsPrint block. With imgTitle at its designer bounds (top
                // 0, height 23), pnlMain.Top becomes 43, pnlMain.Height 644 + 30 = 674, and
                // rptView.Top, relative to pnlMain, 63.
                this.Width = 840;
                pnlMain.Top = imgTitle.Bottom + 20;
                pnlMain.Height = pnlMain.Height + 30;
                pnlMain.Width = 800;
                rptView.Top = pnlMain.Top + 20;
            }
            catch (Exception ex)
            {
                // Any exception from setup or the direct print is shown as a message, and the form
                // stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Returns false at the first date outside the financial year, after showing a message and
        /// focusing that picker; both bounds are inclusive. Each picker is checked on its own, and
        /// the time of day in its Value takes part in the comparison.
        /// </summary>
        private bool DateValidation()
        {
            if (dtpFromDate.Value < GV.CompanyYearStartDate || dtpFromDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter From Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpFromDate.Focus();
                return false;
            }
            if (dtpToDate.Value < GV.CompanyYearStartDate || dtpToDate.Value > GV.CompanyYearEndDate)
            {
                MessageBox.Show("Please Enter To Date Between Financial Year Start Date And Financial Year End Date", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                dtpToDate.Focus();
                return false;
            }
            return true;
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {

        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces pnlMain to repaint, which reruns its Paint handlers.
            pnlMain.Refresh();
        }

        /// <summary>
        /// The customer list follows the same split as PRType: types 1, 2 and 4 load list "34" and
        /// all others load "33". The invoice list is queried by type, company and year, with
        /// InvoiceNo shown and InvoiceID as the value.
        /// </summary>
        private void FillComboBoxes()
        {

            if (InvoiceType == 1 || InvoiceType == 2 || InvoiceType == 4)
            {
                dtName = EAGM.GetCustomerList("34");
                // FillComboBox gets a copy of dtName, so changes to one table do not reach the
                // other.
                ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            else
            {
                dtName = EAGM.GetCustomerList("33");
                ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            }
            ComboUtils.FillComboBox(cmbInvoiceNoSearch, new EAInvoice().GetInvoiceListByType(InvoiceType, GV.CompanyID, GV.CompanyYearID), true, "InvoiceNo", "InvoiceID");
            // The default range starts three months before now. DateValidation rejects it if that
            // falls before the financial year start.
            dtpFromDate.Value = System.DateTime.Now.AddMonths(-3);
        }

        /// <summary>
        /// Queries with the trimmed text of the name and invoice combos, so the filters are the
        /// displayed text, not the selected values. Only the first row of Tables[0] supplies TaxID,
        /// RecAmt and GrandTotal, and Tables[1] feeds DataSet2. With no rows the report is left as
        /// it was and the empty-result message is shown.
        /// </summary>
        private void PrintReport()
        {
            DataSet dsInvoice = new DataSet();
            // Load has already picked the layout, so clearing these flags does not change the
            // layout used by this render.
            IsParcelPrint = false;
            IsEnvelopPrint = false;
            EAInvoice objInvoice = new EAInvoice();
            dsInvoice = objInvoice.GetInvoiceForReport(Convert.ToString(cmbNameSearch.Text.Trim()), Convert.ToString(cmbInvoiceNoSearch.Text.Trim()), InvoiceType, dtpFromDate.Value.Date, dtpToDate.Value.Date, GV.CompanyYearID, GV.CompanyID);
            if (dsInvoice.Tables[0].Rows.Count > 0)
            {
                // RecAmt is rounded to whole units with Math.Round's default banker's rounding
                // before the tax lookup: 1234.6 gives 1235, 1234.5 gives 1234, and 1235.5 gives
                // 1236.
                dtTaxDetails = new EATax().GetTaxDetailAmount(Convert.ToInt32(dsInvoice.Tables[0].Rows[0]["TaxID"]),Math.Round(Convert.ToDecimal(dsInvoice.Tables[0].Rows[0]["RecAmt"]),0));
            }
            if (dsInvoice.Tables[0].Rows.Count > 0)
            {
                // Clearing first keeps repeated searches from stacking duplicate data sources.
                // DataSet1 and DataSet2 must match the data set names in the chosen .rdlc.
                rptView.LocalReport.DataSources.Clear();
                ReportDataSource rds = new ReportDataSource("DataSet1", dsInvoice.Tables[0]);
                rptView.LocalReport.DataSources.Add(rds);
                ReportDataSource rdsTax = new ReportDataSource("DataSet2", dsInvoice.Tables[1]);
                rptView.LocalReport.DataSources.Add(rdsTax);
                // Removing before adding leaves exactly one subscription however often Search
                // runs, so the handler runs once per subreport rather than once per past search.
                rptView.LocalReport.SubreportProcessing -= new SubreportProcessingEventHandler(SubreportProcessingEventHandler);
                rptView.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(SubreportProcessingEventHandler);

                int i = 0;
                // The amount in words comes from the GrandTotal of the first row only.
                string RsInWords = new EACommonFunctions().Amt2Wrds(Convert.ToDecimal(dsInvoice.Tables[0].Rows[0]["GrandTotal"]));
                // The array size matches the 22 parameters assigned below. Adding a parameter
                // without enlarging the array throws IndexOutOfRangeException at the extra slot.
                Microsoft.Reporting.WinForms.ReportParameter[] parameterArray = new Microsoft.Reporting.WinForms.ReportParameter[22];
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Title", lblFormCaption.Text);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("CompanyName", GV.CompanyName);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Header", GV.HeaderText);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Address", GV.CompanyAddress);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTNo", GV.GSTIN);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("GSTShowHide", GV.GST.ToString());
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("PANNo", GV.PAN);
                // Has a leading space and joins code and name with a dash; code 7 and name Abc
                // give " STATECODE:7-Abc".
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("State", " STATECODE:" + GV.StateCode + "-" + GV.StateName);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer1", GV.Footer1);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer2", GV.Footer2);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer3", GV.Footer3);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer4", GV.Footer4);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("Footer5", GV.Footer5);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("HeaderHeight", GV.HeaderHeightInInvoice.ToString());
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FooterHeight", GV.FooterHeightInInvoice.ToString());
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("HeaderShowHide", HeaderShowHide.ToString());
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("FooterShowHide", FooterShowHide.ToString());
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("AmtInWord", RsInWords);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ReportType", ReportType);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("WtDecimal", WtDecimal);
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("ImageUrl", GV.LogoImgUrl);
                // This flag is sent as "1" or "0", unlike the show/hide flags, which go as "True"
                // or "False".
                parameterArray[i++] = new Microsoft.Reporting.WinForms.ReportParameter("IsTaxRndOff", ((GV.IsTaxRndOff) ? "1" : "0"));
                this.rptView.LocalReport.SetParameters(parameterArray);
                rptView.RefreshReport();
            }
            else
            {
                MessageBox.Show(NoRecordFoundMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // On the direct-print path an empty result closes the form through imgClose_Click,
                // which also clears IsPrint.
                if (IsPrint) { imgClose_Click(null, null); }
            }
        }
        /// <summary>
        /// The report engine calls this for each subreport instance. Every call adds the same
        /// dtTaxDetails table as DataSet3, so the subreports show the tax rows of the first invoice
        /// row from the latest search.
        /// </summary>
        void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e)
        {
            e.DataSources.Add(new ReportDataSource("DataSet3", dtTaxDetails));
        }

        /// <summary>
        /// Wired to the Search button. A failed validation returns before the cursor change or any
        /// query.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (DateValidation())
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

        private void frmEARptInvoice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set on the form, so the key reaches this
            // handler even while a child control has focus.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void pnlMain_Paint_1(object sender, PaintEventArgs e)
        {

        }

        #region Name Panel
        private void pnlMain_Paint_2(object sender, PaintEventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Shared by the Leave events of both date pickers, so leaving either one reruns the whole
        /// check. It may pull focus back to whichever picker fails first.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
