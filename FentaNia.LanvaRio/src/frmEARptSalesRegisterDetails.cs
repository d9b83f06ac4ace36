/*
 * Shows a sales register detail report in an embedded Crystal Reports viewer, filtered by customer
 * and date range. On load, the form sets localized captions, fills the customer and invoice combo
 * boxes, sets the dates to the company year, and builds the report straight away. The Search
 * button checks both dates and then rebuilds the report. Each build reads a DataSet from the
 * business layer, merges its first table into the typed report dataset, sets the report's formula
 * fields and binds the result to the viewer. When the form closes, the viewer is given a null
 * report.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using FentaNiaLib.Utilities;



namespace FentaNia.LanvaRio
{
    public partial class frmEARptSalesRegisterDetails : Form
    {
        /// <summary>
        /// Set to false by the close image and by Escape just before the form closes.
        /// </summary>
        public bool IsPrint;
        public long CustID;
        public long InvoiceID;
        DataTable dtTaxDetails;
        DataTable dtName;
        /// <summary>
        /// Localized captions filled by SetLabelText according to GV.LanguageID.
        /// </summary>
        private string Fine;
        private string Gross;
        private string Touch;
        private string Wastage;
        private string TotalRs;
        private string NoRecordFoundMsg;
        public string Name;
        private string Rate;
        private string ClosingBalance;
        private string Date;
        private string No;
        private string Item;
        private string LessWt;
        private string NetWt;
        private string Cost;
        private string Labor;
        private string Per;
        private string PcPair;


        private string ReceiveFine;
        private string BalanceFine;
        private string AmountToReceive;
        private string ReturnRs;
        private string BalanceRs;
        private string Rs;
        private string OpeningBalance;
        private string TotalWeight;
        private string Total;

        private string OpeningFine;
        private string OpeningAmount;
        /// <summary>
        /// Decimal format passed to the report's WtDecimal formula as a quoted string. It is "0" by
        /// default and becomes "0.000" during Load when GV.IsMg is set.
        /// </summary>
        public string WtDecimal = "0";
        /// <summary>
        /// Chooses the caption in SetLabelText: 12 and 4 pick their own labels and any other value
        /// picks the default one. It is read only during Load, so callers must set it before the
        /// form is shown.
        /// </summary>
        public short IsType=0;
        


        public frmEARptSalesRegisterDetails()
        {
            InitializeComponent();
            // Hands the viewer a null report once the form has closed, so it no longer holds the
            // last report built.
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            // Cleared before closing so the caller can tell the form was dismissed. The Escape key
            // also reaches this line through the KeyPress handler.
            IsPrint = false;
            this.Close();
        }

        /// <summary>
        /// Picks the label set for GV.LanguageID 0, 1 or 2 and copies every caption from it. Any
        /// other language ID leaves the caption and all the strings unchanged. LessWt is assigned
        /// twice in each branch with the same value.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                if (IsType == 12)
                    lblFormCaption.Text = GujaratiLabel._361.ToString();
                else if (IsType == 4)
                    lblFormCaption.Text = GujaratiLabel._253.ToString();
                else
                    lblFormCaption.Text = GujaratiLabel._337.ToString();
                NoRecordFoundMsg = GujaratiLabel._134.ToString();
                Gross = GujaratiLabel._52.ToString();
                Touch = GujaratiLabel._53.ToString();
                Wastage = GujaratiLabel._397.ToString();
                Fine = GujaratiLabel._48.ToString();
                No = GujaratiLabel._45.ToString();
                Name = GujaratiLabel._19.ToString();
                Date = GujaratiLabel._46.ToString();
                ClosingBalance = GujaratiLabel._147.ToString();
                Rate = GujaratiLabel._56.ToString();
                Item = GujaratiLabel._12.ToString();
                LessWt = GujaratiLabel._258.ToString();
                NetWt = GujaratiLabel._259.ToString();
                Cost = GujaratiLabel._55.ToString();
                Labor = GujaratiLabel._260.ToString();
                Per = GujaratiLabel._276.ToString();
                LessWt = GujaratiLabel._258.ToString();
                TotalRs = GujaratiLabel._261.ToString();
                PcPair = GujaratiLabel._257.ToString();
                ReceiveFine = GujaratiLabel._268.ToString();
                BalanceFine = GujaratiLabel._279.ToString();
                AmountToReceive = GujaratiLabel._269.ToString();
                ReturnRs = GujaratiLabel._271.ToString();
                BalanceRs = GujaratiLabel._272.ToString();
                Rs = GujaratiLabel._131.ToString();
                OpeningBalance = GujaratiLabel._146.ToString();
                TotalWeight = GujaratiLabel._59.ToString();
                Total = GujaratiLabel._122.ToString();

                OpeningFine = GujaratiLabel._24.ToString();
                OpeningAmount = GujaratiLabel._25.ToString();
            }
            else if (GV.LanguageID == 1)
            {
                if (IsType == 12)
                    lblFormCaption.Text = EnglishLabel._361.ToString();
                else if (IsType == 4)
                    lblFormCaption.Text = EnglishLabel._253.ToString();
                else
                    lblFormCaption.Text = EnglishLabel._337.ToString();
                NoRecordFoundMsg = EnglishLabel._134.ToString();
                Gross = EnglishLabel._52.ToString();
                Touch = EnglishLabel._53.ToString();
                Wastage = EnglishLabel._397.ToString();
                Fine = EnglishLabel._48.ToString();
                No = EnglishLabel._45.ToString();
                Name = EnglishLabel._19.ToString();
                Date = EnglishLabel._46.ToString();
                ClosingBalance = EnglishLabel._147.ToString();
                Rate = EnglishLabel._56.ToString();
                Item = EnglishLabel._12.ToString();
                LessWt = EnglishLabel._258.ToString();
                NetWt = EnglishLabel._259.ToString();
                Cost = EnglishLabel._55.ToString();
                Labor = EnglishLabel._260.ToString();
                Per = EnglishLabel._276.ToString();
                LessWt = EnglishLabel._258.ToString();
                TotalRs = EnglishLabel._261.ToString();
                PcPair = EnglishLabel._257.ToString();
                ReceiveFine = EnglishLabel._268.ToString();
                BalanceFine = EnglishLabel._279.ToString();
                AmountToReceive = EnglishLabel._269.ToString();
                ReturnRs = EnglishLabel._271.ToString();
                BalanceRs = EnglishLabel._272.ToString();
                Rs = EnglishLabel._131.ToString();
                OpeningBalance = EnglishLabel._146.ToString();
                TotalWeight = EnglishLabel._59.ToString();
                Total = EnglishLabel._122.ToString();

                OpeningFine = EnglishLabel._24.ToString();
                OpeningAmount = EnglishLabel._25.ToString();
            }
            else if (GV.LanguageID == 2)
            {
                if (IsType == 12)
                    lblFormCaption.Text = HindiLabel._361.ToString();
                else if (IsType == 4)
                    lblFormCaption.Text = HindiLabel._253.ToString();
                else
                    lblFormCaption.Text = HindiLabel._337.ToString();
                NoRecordFoundMsg = HindiLabel._134.ToString();
                Gross = HindiLabel._52.ToString();
                Touch = HindiLabel._53.ToString();
                Wastage = HindiLabel._397.ToString();
                Fine = HindiLabel._48.ToString();
                No = HindiLabel._45.ToString();
                Name = HindiLabel._19.ToString();
                Date = HindiLabel._46.ToString();
                ClosingBalance = HindiLabel._147.ToString();
                Rate = HindiLabel._56.ToString();
                Item = HindiLabel._12.ToString();
                LessWt = HindiLabel._258.ToString();
                NetWt = HindiLabel._259.ToString();
                Cost = HindiLabel._55.ToString();
                Labor = HindiLabel._260.ToString();
                Per = HindiLabel._276.ToString();
                LessWt = HindiLabel._258.ToString();
                TotalRs = HindiLabel._261.ToString();
                PcPair = HindiLabel._257.ToString();
                ReceiveFine = HindiLabel._268.ToString();
                BalanceFine = HindiLabel._279.ToString();
                AmountToReceive = HindiLabel._269.ToString();
                ReturnRs = HindiLabel._271.ToString();
                BalanceRs = HindiLabel._272.ToString();
                Rs = HindiLabel._131.ToString();
                OpeningBalance = HindiLabel._146.ToString();
                TotalWeight = HindiLabel._59.ToString();
                Total = HindiLabel._122.ToString();

                OpeningFine = HindiLabel._24.ToString();
                OpeningAmount = HindiLabel._25.ToString();

            }
        }

        /// <summary>
        /// Runs the steps in a fixed order. Labels come first, then the controls are cleared, then
        /// the background is applied, then the combos are filled. The date pickers are set only
        /// after FillComboBoxes, so the company-year range replaces the three-months-back start
        /// date that FillComboBoxes writes. The report is then built without DateValidation.
        /// </summary>
        private void frmEARptSalesRegisterDetailsMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetLabelText();
                FormNavigation.ClearControls(pnlMain.Controls);
                // Passes the user's rights for this page, looked up from GV.UserRights, together
                // with the language, so the background settings follow the user's access.
                FormBgSettings.SetBg(this, "Sales Register Details", EAUserMgmt.GetUserRightsforPage(GV.UserRights, 108), GV.LanguageID);
                // Gives the viewer a unique name: the current time to the second followed by a
                // fixed suffix, e.g. "20240101093005 Sales Register Details".
                rptView.Name = System.DateTime.Now.ToString("yyyyMMddHHmmss") + " Sales Register Details";
                FillComboBoxes();
                dtpFromDate.Value = GV.CompanyYearStartDate.Date;
                dtpToDate.Value = GV.CompanyYearEndDate;
                // The weight format must be set before PrintReport, because it is copied into the
                // report's formula field there.
                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }
                PrintReport();
            }
            catch (Exception ex)
            {
                // Any failure during loading is shown as a message and the form stays open. The
                // cursor is still reset in finally.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Checks From Date first and stops at the first failure. The failing picker gets the focus
        /// and the method returns false. Each date must lie inclusively between
        /// GV.CompanyYearStartDate and GV.CompanyYearEndDate.
        /// </summary>
        private bool DateValidation()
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
     

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this,e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        /// <summary>
        /// Fills the name combo from a copy of dtName, so the combo and the field do not share one
        /// table. An unselected name later counts as customer 0 in PrintReport.
        /// </summary>
        private void FillComboBoxes()
        {  
            dtName = EAGM.GetCustomerList("34");
            ComboUtils.FillComboBox(cmbNameSearch, dtName.Copy(), true, "ACCOUNTNAME", "ACCOUNTID");
            ComboUtils.FillComboBox(cmbInvoiceNoSearch, new EAInvoice().GetInvoiceListByType(2, GV.CompanyID, GV.CompanyYearID), true, "InvoiceNo", "InvoiceID");
            // This date is overwritten by the Load handler right after this call returns.
            dtpFromDate.Value = System.DateTime.Now.AddMonths(-3);
        }

        /// <summary>
        /// Calls the business layer with the chosen dates and the selected customer. When no name
        /// is selected (SelectedIndex -1), customer 0 is sent. If the first table has rows, it is
        /// merged into the typed DSSalesRegisterDetails dataset and the formula fields are filled.
        /// The report is then bound and shown. An empty result only shows a message, and the viewer
        /// keeps whatever it showed before.
        /// </summary>
        private void PrintReport()
        {
            DataSet ds = new DataSet();
            ds = new BLL.EAInvoice().GetSalesRegisterDetailForReport(1, dtpFromDate.Value, dtpToDate.Value, Convert.ToInt64(cmbNameSearch.SelectedIndex < 0 ? 0 : cmbNameSearch.SelectedValue), Convert.ToInt16(2), GV.CompanyID, GV.CompanyYearID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                DSSalesRegisterDetails oDS = new DSSalesRegisterDetails();
                oDS.tblEASalesRegisterDetails.Merge(ds.Tables[0], false);
                crptSalesRegisterDetails oRpt = new crptSalesRegisterDetails();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                oRpt.DataDefinition.FormulaFields["Title"].Text = "' Sales Register Details'";
                // Each text formula is a single-quoted Crystal string, so every embedded quote is
                // doubled. For example, a header A'B becomes 'A''B'.
                oRpt.DataDefinition.FormulaFields["Header"].Text = "'" + GV.HeaderText.Replace("'", "''") + "'";
                // Concatenating with "" turns a null company name into an empty string before
                // Replace is called.
                oRpt.DataDefinition.FormulaFields["CompanyName"].Text = "'" + ("" + GV.CompanyName).Replace("'", "''") + "'";
                // Dates are sent as day/month/year text without leading zeros, built from the date
                // part only.
                oRpt.DataDefinition.FormulaFields["FromDate"].Text = "'" + dtpFromDate.Value.Date.ToString("d/M/yyyy") + "'";
                oRpt.DataDefinition.FormulaFields["ToDate"].Text = "'" + dtpToDate.Value.Date.ToString("d/M/yyyy") + "'";
                oRpt.DataDefinition.FormulaFields["LogoImgUrl"].Text = "'" + GV.LogoImgUrl.Replace("'", "''") + "'";
                oRpt.DataDefinition.FormulaFields["WtDecimal"].Text = "'" + WtDecimal + "'";
                // The data source must be set after the formula fields and before the report is
                // handed to the viewer.
                oRpt.SetDataSource(oDS);
                GM.ShowReport(rptView, oRpt);
                rptView.RefreshReport();
            }
            else
            {
                MessageBox.Show("Report Format Not Available", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// Handles the Search button. A date that fails validation stops here with no report built.
        /// Errors from building the report are shown as a message, and the cursor is reset either
        /// way.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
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

        private void frmEARptSalesRegisterDetails_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is on, so the form sees Escape before any focused control. Escape then
            // closes the form through the same path as the close image.
            if (e.KeyChar == (char)(int)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void pnlMain_Paint_2(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Leave event of both date pickers. It only shows the validation message and
        /// moves focus back; it does not cancel leaving the picker.
        /// </summary>
        private void dtpFromDate_Leave(object sender, EventArgs e)
        {
            DateValidation();
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        private void rptView_Load(object sender, EventArgs e)
        {

        }
    }
}
