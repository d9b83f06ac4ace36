/*
 * Shows customer addresses in a Crystal Reports viewer. On load it checks the user's rights,
 * optionally hides the filter panel, then runs btnPrint_Click at once. That handler fetches rows
 * through Customer.GetAddressForReport, copies them into the typed DSAddress table and binds one
 * of three reports to rptView. The caller must set the public fields before the form is shown,
 * because Load reads them, and ID chooses between the all-customer list and a single-customer
 * envelope or label. The name combo and keyboard handlers only refine input and drive printing or
 * export afterwards.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmRptAddress : Form
    {
        /// <summary>
        /// When true, the filter panel is hidden, and an empty result closes the form instead of
        /// leaving it open.
        /// </summary>
        public bool ShowOnlyReport;
        public bool IsEnvelope;
        public bool IsShowToolbar;
        public bool IsWithCompName;
        /// <summary>
        /// Passed unchanged to GetAddressForReport together with ID, the trimmed combo text and
        /// GV.CompanyID.
        /// </summary>
        public int CustType;
        /// <summary>
        /// Zero selects the contact list of all returned rows; any other value selects the envelope
        /// or the label, as chosen by IsEnvelope.
        /// </summary>
        public long ID = 0;
        public frmRptAddress()
        {
            InitializeComponent();
            this.FormClosed += (s, a) => { report.Close(); report.Dispose(); };
        }

        ReportDocument report = new ReportDocument();

        private void SetReport(ReportDocument doc)
        {
            rptView.ReportSource = doc;
            report.Close();
            report.Dispose();
            report = doc;
        }

        string Title = "Address Report";
        private void frmRptAddress_Load(object sender, EventArgs e)
        {
            // The character at index 1 of GV.UserRights is expanded by UserRightsMgmt.UserRights,
            // and its fourth flag must be set; otherwise the form closes and returns before any
            // layout or query runs.
            if (!UserRightsMgmt.UserRights(GV.UserRights.Substring(1, 1))[3])
            {
                this.Close();
                return;
            }
            FormBgSettings.SetBg(this, Title, UserMgmt.GetUserRightsforPage(GV.UserRights, 2));
            pnlPrint.Visible = true;
            if (ShowOnlyReport)
            {
                pnlPrint.Visible = false;
                // Moves the viewer up into the space the hidden panel took.
                rptView.Top = pnlPrint.Top;
            }
            // Builds the report immediately, so it appears without pressing Print; the handler
            // uses whatever field values the caller set.
            btnPrint_Click(null, null);
            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                DataTable dtPriceReport = new DataTable();
                Customer ObjCustomer = new Customer();

                dtPriceReport = ObjCustomer.GetAddressForReport(ID, cmbCustNameSearch.Text.Trim(), CustType, GV.CompanyID);

                // An empty table shows a warning and binds nothing, so the viewer keeps its
                // previous source, which is initially rptAddress1 from the designer.
                if (dtPriceReport.Rows.Count == 0)
                {
                    MessageBox.Show("No Record Matches with Selected Criteria", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    if (ShowOnlyReport)
                    { imgClose_Click(null, null); }
                }
                else
                {
                    FentaNia.Report.Reports.DSAddress DsGSPTFileMonthlyDetails = new FentaNia.Report.Reports.DSAddress();

                    // Merge copies the fetched rows into the typed table that the reports are
                    // bound to, matching columns by name.
                    DsGSPTFileMonthlyDetails.tblGetAddressForReport.Merge(dtPriceReport);

                    if (ID == 0)
                    {
                        FentaNia.Report.Reports.rptContactList rptContactList = new FentaNia.Report.Reports.rptContactList();
                        rptContactList.SetDataSource(DsGSPTFileMonthlyDetails);
                        SetReport(rptContactList);
                    }
                    else
                    {
                        if (IsEnvelope)
                        {
                            FentaNia.Report.Reports.crptEnvelopeForKK crptEnvelopePreview = new FentaNia.Report.Reports.crptEnvelopeForKK();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            // Formula text is a Crystal string literal, so each value is wrapped
                            // in single quotes; for example, a value X becomes 'X'.
                            crptEnvelopePreview.DataDefinition.FormulaFields["CompanyName"].Text = GM.FormulaText(GV.CompanyName);
                            crptEnvelopePreview.DataDefinition.FormulaFields["City"].Text = "'Sampletown'";
                            crptEnvelopePreview.DataDefinition.FormulaFields["Pincode"].Text = "'100001'";
                            crptEnvelopePreview.SetDataSource(DsGSPTFileMonthlyDetails);
                            CommonFunctions.SetReportSize(crptEnvelopePreview, "ENV90x160MM");
                            SetReport(crptEnvelopePreview);
                        }
                        else
                        {
                            FentaNia.Report.Reports.rptAddress rptPriceStickerTheme = new FentaNia.Report.Reports.rptAddress();
                            rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;

                            // A bool concatenates as True or False, so the formula receives 'True'
                            // or 'False'.
                            rptPriceStickerTheme.DataDefinition.FormulaFields["WithCompName"].Text = "'" + IsWithCompName + "'";
                            rptPriceStickerTheme.DataDefinition.FormulaFields["Header2"].Text = GM.FormulaText(GV.BillTitle2);
                            rptPriceStickerTheme.DataDefinition.FormulaFields["LogoImgUrl"].Text = GM.FormulaText(GV.LogoImgUrl);
                            rptPriceStickerTheme.SetDataSource(DsGSPTFileMonthlyDetails);
                            SetReport(rptPriceStickerTheme);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or report setup is shown as a message, and finally
                // restores the arrow cursor on every path.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void cmbAuto_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Blank text skips autocomplete.
                if ((sender as ComboBox).Text.Trim() != "")
                    ComboUtils.AutoCompleteCombo(sender as ComboBox, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void cmbAuto_Leave(object sender, EventArgs e)
        {
            // Empty text is allowed, but text that ComboUtils cannot match keeps focus on the
            // combo until it is corrected.
            if ((sender as ComboBox).Text != "" && !ComboUtils.CanAutoCompleteCombo(sender as ComboBox))
            {
                MessageBox.Show("Please Select from List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                (sender as ComboBox).Focus();
            }
        }

        private void frmRptAddress_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character, and it closes the form just like the close image;
            // KeyPreview lets the form see the key before the focused control does.
            if (e.KeyChar == 27)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRptAddress_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.Control == true) && (e.KeyCode == Keys.P))
            {
                rptView.PrintReport();
            }
            if ((e.Control == true) && (e.KeyCode == Keys.E))
            {
                rptView.ExportReport();
            }
            // Enter moves focus to the next tab stop, wrapping at the end, instead of acting on
            // the current control.
            if (e.KeyCode == Keys.Return)
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
        }
    }
}
