/*
 * Lists accounts with money due for the current company and drives reports and reminders from that
 * list. Load checks one rights flag, fills the type, city, template and city-picker lists, and
 * shows the SMS or WhatsApp controls according to global switches. Search sends every filter to
 * GetRptAccountSummary, binds the result to grdDetails, keeps it in dtSummary and totals the rupee
 * columns. The print menu items filter dtSummary by its IsChk column to build a comma-separated
 * customer list for frmRptAccountSummary. The gcChkSMS column chooses the rows that the SMS and
 * WhatsApp senders fill from the message template, and the city panel builds stringMultipleCity,
 * which search uses in place of the city combo whenever that combo is disabled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.LanvaRio.Properties;
using FentaNia.LanvaRio.Reports;
using FentaNiaLib.Utilities;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using WhatsApp;

namespace FentaNia.LanvaRio
{
    public partial class frmDueList : Form
    {
        /// <summary>
        /// SetLabelText to change language
        /// </summary>
        private void SetLabelText()
        {
            // Picks the label source by GV.LanguageID: 0, 1 and 2 each choose one label class, and
            // any other value leaves the designer texts as they are. The English branch sets fewer
            // column headers than the other two.
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._500;
                lblType.Text = GujaratiLabel._27;
                // The chained assignment gives the Name label and the customer name column header
                // the same text.
                lblName.Text = grdDetails.Columns["gcCustName"].HeaderText = GujaratiLabel._47;
                lblCity.Text = GujaratiLabel._22;
                lblCriteria.Text = GujaratiLabel._633;
                lblDays.Text = GujaratiLabel._210;
                grdDetails.Columns["gcCFDate"].HeaderText = GujaratiLabel._634;
                grdDetails.Columns["gcLastTransDate"].HeaderText = GujaratiLabel._635;
                grdDetails.Columns["gcUdharFine"].HeaderText = GujaratiLabel._636;
                grdDetails.Columns["gcJamaFine"].HeaderText = GujaratiLabel._637;
                grdDetails.Columns["gcUdharRs"].HeaderText = GujaratiLabel._638;
                grdDetails.Columns["gcJamaRs"].HeaderText = GujaratiLabel._639;
                grdDetails.Columns["gcContactNo"].HeaderText = GujaratiLabel._235;
                grdDetails.Columns["gcCity"].HeaderText = GujaratiLabel._22;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._500;
                lblType.Text = EnglishLabel._27;
                lblName.Text = grdDetails.Columns["gcCustName"].HeaderText = EnglishLabel._47;
                lblCity.Text = EnglishLabel._22;
                lblCriteria.Text = EnglishLabel._633;
                lblDays.Text = EnglishLabel._210;
                grdDetails.Columns["gcCFDate"].HeaderText = EnglishLabel._634;
                grdDetails.Columns["gcLastTransDate"].HeaderText = EnglishLabel._635;
                grdDetails.Columns["gcUdharRs"].HeaderText = EnglishLabel._638;
                grdDetails.Columns["gcJamaRs"].HeaderText = EnglishLabel._639;
                grdDetails.Columns["gcContactNo"].HeaderText = EnglishLabel._235;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._500;
                lblType.Text = HindiLabel._27;
                lblName.Text = grdDetails.Columns["gcCustName"].HeaderText = HindiLabel._47;
                lblCity.Text = HindiLabel._22;
                lblCriteria.Text = HindiLabel._633;
                lblDays.Text = HindiLabel._210;
                grdDetails.Columns["gcCFDate"].HeaderText = HindiLabel._634;
                grdDetails.Columns["gcLastTransDate"].HeaderText = HindiLabel._635;
                grdDetails.Columns["gcUdharFine"].HeaderText = HindiLabel._636;
                grdDetails.Columns["gcJamaFine"].HeaderText = HindiLabel._637;
                grdDetails.Columns["gcUdharRs"].HeaderText = HindiLabel._638;
                grdDetails.Columns["gcJamaRs"].HeaderText = HindiLabel._639;
                grdDetails.Columns["gcContactNo"].HeaderText = HindiLabel._235;
            }
        }

        #region VARIABLE DECLARATION

        /// <summary>
        /// Template ID handed to SaveData. It is replaced by the ID that the save returns and set
        /// back to zero after the success message in btnAddSMSTemplet_Click.
        /// </summary>
        private long ID = 0;
        /// <summary>
        /// Format string for the weight columns and the weight totals. It stays "0" unless GV.IsMg
        /// is set in Load, which switches it to three decimals.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Filled from the input box in btnAddSMSTemplet_Click. ValidateData rejects it when it is
        /// blank.
        /// </summary>
        string TempateName = "";
        /// <summary>
        /// One shared template object, used both to save templates and to read a template's details
        /// when the combo selection changes.
        /// </summary>
        SMSTemplateMaster objTemp = new SMSTemplateMaster();
        /// <summary>
        /// These counters are fields and btnSendSMS_Click never resets them, so each summary shows
        /// the totals accumulated over every send since the form opened.
        /// </summary>
        private int SendSMSCount = 0;
        private int FailSMSCount = 0;
        /// <summary>
        /// The last search result bound to grdDetails. The print menu handlers read its IsChk
        /// column to find the ticked customers.
        /// </summary>
        DataTable dtSummary = new DataTable();
        /// <summary>
        /// Comma-separated customer IDs with a trailing comma, for example "12,45,". It is cleared
        /// on each search and rebuilt by the print handlers.
        /// </summary>
        private string CustTypeIDs = "";
        public DataTable dtUpdateLastWhatsappDate = new DataTable();
        /// <summary>
        /// Number of ticked rows, recounted by the check-all and cell-click handlers and compared
        /// with GV.WhatsappMaximumMsgLimitInDueList.
        /// </summary>
        private int WhatsappListCount;
        public DateTime LastWhatsappDate;
        public DateTime LastWhatsappTime;
        /// <summary>
        /// The full, unfiltered city list. LocalGridSearch filters it into grdMultipleCity as the
        /// user types or clears.
        /// </summary>
        public DataTable MultipleCity = new DataTable();
        /// <summary>
        /// Cities ticked in the city panel, joined with commas. The search and the summary report
        /// use it only while cmbCity is disabled.
        /// </summary>
        public String stringMultipleCity = "";
        public string Date;
        #endregion

        #region FUNCTION LIST
        #region Constructor
        public frmDueList()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Copies the pending name, the current message text and the company into objTemp, and
        /// takes the ID that SaveSMSTemplateMaster returns. On an exception it shows the message
        /// and returns ID unchanged.
        /// </summary>
        private Int64 SaveData()
        {
            try
            {
                objTemp.TemplateID = ID;
                objTemp.TemplateName = TempateName;
                objTemp.TemplateDetails = txtMessage.Text.Trim();
                objTemp.IsActive = true;
                objTemp.CompanyID = GV.CompanyID;
                ID = objTemp.SaveSMSTemplateMaster();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return ID;
        }

        /// <summary>
        /// Checks only that the template name is not blank. A cancelled input box returns an empty
        /// string, so cancelling ends up here and nothing is saved.
        /// </summary>
        private bool ValidateData()
        {
            if (TempateName.Trim() == "")
            {
                MessageBox.Show("Please enter Template name", GV.MsgTitle, MessageBoxButtons.OK
                    , MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        #endregion

        #region SPECIFIED FUNCTION
        private void frmDueList_Load(object sender, EventArgs e)
        {
            #region CHECK USER RIGHTS WHEN USER LOAD DATA ENTRY FORM
            // Takes the single character at offset 43 of GV.UserRights and turns it into a flag
            // array. When flag index 3 is false the form closes.
            bool[] userRights = UserRightsMgmt.UserRights(GV.UserRights.Substring(43, 1));
            if (!userRights[3])
            {
                // Close is called from inside Load. The else block is skipped, but the criteria
                // trimming and the column setup below it still run.
                base.Close();
            }
            #endregion
            else
            {
                SetLabelText();
                FormBgSettings.SetBg(this, lblFormCaption.Text);

                FillComboBoxes();
                // Index 0 is the "ALL" row that FillComboBoxes inserts, so this line must run
                // after FillComboBoxes. Its value 0 is what the search reads as no type filter.
                cmbAccountType.SelectedIndex = 0;
                cmbCity.SelectedIndex = 0;
                cmbCriteria.SelectedIndex = 0;
                // Default day count for the date-based criteria. Search and the reports fall back
                // to 1 only when this text is not an integer.
                txtDays.Text = "30";
                cmbAccountType.Focus();

                if (GV.IsMg) WtDecimal = "0.000";
                SetWtDecimals();
                // These lines first show or hide the template controls from GV.SMSService. When
                // SMS is off but WhatsApp reminders are on, the else-if shows the template
                // controls again but leaves the Send SMS button hidden.
                txtMessage.Visible = GV.SMSService;
                cmbSMSTemplate.Visible = GV.SMSService;
                btnSendSMS.Visible = GV.SMSService;
                btnAddSMSTemplet.Visible = GV.SMSService;
                lblTemplate.Visible = GV.SMSService;
                lblTemplateDetails.Visible = GV.SMSService;
                if (GV.SMSService)
                {
                    txtMessage.Visible = GV.SMSService;
                    cmbSMSTemplate.Visible = GV.SMSService;
                    btnSendSMS.Visible = GV.SMSService;
                    btnAddSMSTemplet.Visible = GV.SMSService;
                    lblTemplate.Visible = GV.SMSService;
                    lblTemplateDetails.Visible = GV.SMSService;
                }
                else if (GV.WhatsAppInReminderAndDuelist)
                {
                    txtMessage.Visible = GV.WhatsAppInReminderAndDuelist;
                    cmbSMSTemplate.Visible = GV.WhatsAppInReminderAndDuelist;
                    btnAddSMSTemplet.Visible = GV.WhatsAppInReminderAndDuelist;
                    lblTemplate.Visible = GV.WhatsAppInReminderAndDuelist;
                    lblTemplateDetails.Visible = GV.WhatsAppInReminderAndDuelist;
                }
                // Places the WhatsApp button on the search row at Preview's size: right of Send
                // SMS when the SMS service is on, otherwise right of Preview.
                btnWhatsapp.Visible = GV.WhatsAppInReminderAndDuelist;
                btnWhatsapp.Top = btnSearch.Top;
                btnWhatsapp.Size = btnPreview.Size;
                if (GV.SMSService)
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                else
                    btnWhatsapp.Left = btnPreview.Right + 5;
            }

            // Without SmartDueList the last two criteria, the two amount filters, are removed.
            // Removing index 7 before index 6 keeps the second index valid, and the earlier items
            // keep their positions, so the SelectedIndex sent to the search still means the same
            // criterion.
            if (!GV.SmartDueList)
            {
                if (cmbCriteria.Items.Count > 7)
                {
                    cmbCriteria.Items.RemoveAt(7);
                    cmbCriteria.Items.RemoveAt(6);
                }
                else if (cmbCriteria.Items.Count > 6)
                {
                    cmbCriteria.Items.RemoveAt(6);
                }
            }
            // The columns are added once per form instance, because Load runs only once.
            dtUpdateLastWhatsappDate.Columns.Add("CustID", typeof(long));
            dtUpdateLastWhatsappDate.Columns.Add("LastWhatsappDate", typeof(DateTime));
        }

        private void SetWtDecimals()
        {
            // Weight formats follow WtDecimal, quantities show no decimals and rupees show two
            // decimals.
            grdDetails.Columns["gcUdharWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcJamaWeight"].DefaultCellStyle.Format = WtDecimal;
            grdDetails.Columns["gcUdharQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcJamaQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcUdharRs"].DefaultCellStyle.Format = "0.00";
            grdDetails.Columns["gcJamaRs"].DefaultCellStyle.Format = "0.00";
        }

        private void FillComboBoxes()
        {
            // An "ALL" row with AcTypeID "0" is inserted at position 0. Selecting it gives value
            // 0, which every caller passes on to mean no account-type filter.
            DataTable dataTable = GM.GetCustomerTypeByTypeID(GV.WithMfg, GV.BranchEnabled);
            DataRow row = dataTable.NewRow();
            row["AcTypeID"] = "0";
            row["AcTypeNm"] = "ALL";
            dataTable.Rows.InsertAt(row, 0);
            // Works on a copy so that inserting the "ALL" row does not change the table returned
            // by GetAllCities. For cities the display and value are both the name, so the search
            // receives the city text.
            DataTable dataTableCity = new Customer().GetAllCities(GV.CompanyID).Copy();
            DataRow rowc = dataTableCity.NewRow();
            rowc["City"] = "ALL";
            rowc["City"] = "ALL";
            dataTableCity.Rows.InsertAt(rowc, 0);

            ComboUtils.FillComboBox(cmbAccountType, dataTable.Copy(), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbCity, dataTableCity.Copy(), false, "City", "City");
            ComboUtils.FillComboBox(cmbSMSTemplate, new SMSTemplateMaster().GetSMSTemplate(GV.CompanyID, 1), true, "TemplateName", "TemplateID");
            // The city list is fetched twice: one copy is bound to the picker grid, and the other
            // is kept in MultipleCity as the source for later filtering.
            grdMultipleCity.DataSource = new Customer2().GetCityNameList(GV.CompanyID);
            MultipleCity = new Customer2().GetCityNameList(GV.CompanyID);
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Shared by the close icon and by the Exit and Cancel buttons through their designer
        /// wiring.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            base.Close();
            return;
        }

        private Boolean Validation()
        {
            return true;
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Calls the shared close handler with a wait cursor shown. Alt+E and Escape also reach
        /// this method through the form's KeyDown handler.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                imgClose_Click(sender, e);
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

        #region Key Press - Key Down function

        /// <summary>
        /// frmDueList_KeyDown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmDueList_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see keys before the focused control. Alt+E closes the form,
            // Alt+P goes to btnPreview_Click_1, and Enter moves focus to the next control in tab
            // order, wrapping around.
            if (e.Alt && e.KeyCode == Keys.E)
            {
                btnExit_Click(sender, e);
            }
            else if (e.Alt && e.KeyCode == Keys.P)
            {
                btnPreview_Click_1(sender, e);
            }
            else if (e.KeyCode == Keys.Return) //Enter key
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            // This is a separate if rather than part of the chain, so Escape closes the form
            // whatever the branches above did.
            if (e.KeyCode == Keys.Escape)
            {
                this.btnExit_Click(sender, e);
            }
        }

        #endregion

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Combo Boxes Events

        /// <summary>
        /// Reloads the name combo for the chosen account type, or for all customers when "ALL" or
        /// nothing is chosen. Type value 3 shows the weight and quantity columns, and other types
        /// hide them. The sub-type combo is then refilled for the type, with 0 used when nothing is
        /// selected.
        /// </summary>
        private void cmbAccountType_Leave(object sender, EventArgs e)
        {
            // Restores KeyPreview, which cmbAccountType_Enter may have turned off.
            KeyPreview = true;

            if (cmbAccountType.SelectedIndex > 0)
            {

                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue),
                    0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");

                if (Convert.ToInt32(cmbAccountType.SelectedValue) == 3)
                {
                    grdDetails.Columns["gcUdharWeight"].Visible = true;
                    grdDetails.Columns["gcJamaWeight"].Visible = true;
                    grdDetails.Columns["gcUdharQty"].Visible = true;
                    grdDetails.Columns["gcJamaQty"].Visible = true;
                }
                else
                {
                    grdDetails.Columns["gcUdharWeight"].Visible = false;
                    grdDetails.Columns["gcJamaWeight"].Visible = false;
                    grdDetails.Columns["gcUdharQty"].Visible = false;
                    grdDetails.Columns["gcJamaQty"].Visible = false;
                }
            }
            else
            {
                ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
            }
            ComboUtils.FillComboBox(this.cmbSubType, new Customer().GetAccGroupWithUnderGroup(Convert.ToInt32((cmbAccountType.SelectedIndex < 0) ? 0 : this.cmbAccountType.SelectedValue), GV.CompanyID), true, "AcTypeNm", "AcTypeID");
        }

        private void cmbAccountType_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 27 is Escape. Pressing it clears the type selection and turns KeyPreview
            // back on.
            if (e.KeyChar == 27 && e.KeyChar == 27)
            {
                this.cmbAccountType.SelectedIndex = -1;
                this.KeyPreview = true;
            }

        }

        private void cmbAccountType_Enter(object sender, EventArgs e)
        {
            // With no type selected, KeyPreview is turned off so the form's KeyDown handler, where
            // Escape closes and Enter moves focus, does not take keys meant for the combo.
            if (cmbAccountType.SelectedIndex < 0)
            {
                KeyPreview = false;
            }
            else
            {
                KeyPreview = true;
            }
        }

        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Each combo falls back to 0 when nothing is selected. City uses the combo text
                // unless the combo is disabled, and then uses stringMultipleCity. Days falls back
                // to 1 for non-integer text, so "abc" gives 1 and "30" gives 30. The criterion is
                // sent as its list position, so the item order in cmbCriteria matters. An empty
                // credit limit becomes 0.
                dtSummary = new Customer().GetRptAccountSummary(GV.CompanyID,
                      Convert.ToInt32((cmbAccountType.SelectedIndex < 0) ? 0 : this.cmbAccountType.SelectedValue),
                        Convert.ToInt32((cmbSubType.SelectedIndex < 0) ? 0 : this.cmbSubType.SelectedValue), null, null,
                        cmbName.Text.Trim(), cmbCity.Enabled == true ? cmbCity.Text.Trim() : stringMultipleCity,
                       Convert.ToInt32(NumChecking.IsInteger(txtDays.Text) ? txtDays.Text : "1"), cmbCriteria.SelectedIndex, GV.UserID
                       , GV.QtyUnitInAcc, "", Convert.ToDecimal(txtCreditLimit.Text == "" ? "0" : txtCreditLimit.Text));

                grdDetails.DataSource = dtSummary;

                // Clears any customer list from an earlier print, since the print handlers rebuild
                // it from the new result.
                CustTypeIDs = "";

                // An exception thrown while totalling is caught by this method's handler and shown
                // to the user.
                CalculateTotal();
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

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs the autocomplete helper only while the combo has text, so clearing the text
            // does not trigger a lookup.
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        /// <summary>
        /// Rewrites each rupee cell as a two-decimal string and then sums weights and rupees over
        /// every grid row. Weight totals use WtDecimal. Rupee totals use the decimal's own scale,
        /// so cells 100.5 and 20 become "100.50" and "20.00" and total "120.50".
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                txtTotalUdharWeight.Text = "";
                txtTotalJamaWeight.Text = "";
                txtTotalUdharRs.Text = "";
                txtTotalJamaRs.Text = "";
                decimal sUdharWt = 0, sJamaWt = 0, sUdharRs = 0, sJamaRs = 0;
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    grdDetails.Rows[i].Cells["gcUdharRs"].Value = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharRs"].Value).ToString("0.00");
                    grdDetails.Rows[i].Cells["gcJamaRs"].Value = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value).ToString("0.00");

                    sUdharWt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharWeight"].Value);
                    sJamaWt += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaWeight"].Value);
                    sUdharRs += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharRs"].Value);
                    sJamaRs += Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value);
                }

                txtTotalUdharWeight.Text = sUdharWt.ToString(WtDecimal);
                txtTotalJamaWeight.Text = sJamaWt.ToString(WtDecimal);
                txtTotalUdharRs.Text = sUdharRs.ToString();
                txtTotalJamaRs.Text = sJamaRs.ToString();
            }
            catch (Exception ex)
            {
                // Passes the failure up to btnSearch_Click, whose handler shows it.
                throw ex;
            }
        }

        private void summaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starts empty so that only the rows ticked now go into the report.
            CustTypeIDs = "";
            var dtCloned = dtSummary.Copy();
            System.Data.DataView view1 = new System.Data.DataView(dtCloned);
            view1.RowFilter = "IsChk=True";
            // dtCloned becomes the filtered table, which holds only the rows whose IsChk is True.
            dtCloned = view1.ToTable();
            for (int i = 0; i < dtCloned.Rows.Count; i++)
            {
                // The ID goes through decimal and back to text, so "12" stays "12". Ticked IDs 12
                // and 45 give "12,45,".
                CustTypeIDs = CustTypeIDs + Convert.ToDecimal(dtCloned.Rows[i]["CustID"].ToString()) + ",";
            }

            frmRptAccountSummary objfrm = new frmRptAccountSummary();
            objfrm.ShowOnlyReport = true;
            objfrm.CustTypeID = Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue);

            // With no ticked rows, the report gets the selected name's value, or an empty string
            // when no name is selected.
            objfrm.CustTypeIDs = CustTypeIDs == "" ? (cmbName.SelectedIndex < 0 ? "" : cmbName.SelectedValue).ToString() : CustTypeIDs;
            objfrm.SubTypeID = Convert.ToInt32((cmbSubType.SelectedIndex < 0) ? 0 : this.cmbSubType.SelectedValue);

            objfrm.ReportType = 0;
            objfrm.AccID = 0;
            objfrm.FromDate = null;
            objfrm.ToDate = null;
            objfrm.AccountName = cmbName.Text.Trim();
            // Uses the same city rule as the search, so the summary covers the cities that the
            // grid was built from.
            objfrm.City = cmbCity.Enabled == true ? cmbCity.Text.Trim() : stringMultipleCity;
            objfrm.Days = Convert.ToInt32(NumChecking.IsInteger(txtDays.Text) ? txtDays.Text : "1");
            objfrm.Criteria = Convert.ToInt32(cmbCriteria.SelectedIndex);
            objfrm.CreditLimit = Convert.ToDecimal(txtCreditLimit.Text == "" ? "0" : txtCreditLimit.Text);
            objfrm.ShowDialog();
        }


        /// <summary>
        /// Builds the ticked-customer list the same way as the summary, starting from an empty
        /// CustTypeIDs. The compact report runs only when the criterion is "No
        /// Criteria", at index 0.
        /// </summary>
        private void selectedAccountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CustTypeIDs = "";
            var dtCloned = dtSummary.Copy();
            System.Data.DataView view1 = new System.Data.DataView(dtCloned);
            view1.RowFilter = "IsChk=True";
            dtCloned = view1.ToTable();
            for (int i = 0; i < dtCloned.Rows.Count; i++)
            {
                CustTypeIDs = CustTypeIDs + Convert.ToDecimal(dtCloned.Rows[i]["CustID"].ToString()) + ",";
            }

            if (cmbCriteria.SelectedIndex == 0)
            {
                frmRptAccountSummary objfrm = new frmRptAccountSummary();
                objfrm.ShowOnlyReport = true;
                objfrm.ReportType = 1;
                objfrm.CustTypeID = Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue);
                objfrm.SubTypeID = Convert.ToInt32((cmbSubType.SelectedIndex < 0) ? 0 : this.cmbSubType.SelectedValue);

                objfrm.CustTypeIDs = CustTypeIDs == "" ? (cmbName.SelectedIndex < 0 ? "" : cmbName.SelectedValue).ToString() : CustTypeIDs;

                objfrm.AccID = 0;

                objfrm.IncludeOpening = false;
                objfrm.FromDate = null;
                objfrm.ToDate = null;
                objfrm.AccountName = cmbName.Text.Trim();
                // The city is always taken from the combo text here, not from stringMultipleCity.
                objfrm.City = cmbCity.Text.Trim();
                objfrm.Days = Convert.ToInt32(NumChecking.IsInteger(txtDays.Text) ? txtDays.Text : "1");
                objfrm.Criteria = Convert.ToInt32(cmbCriteria.SelectedIndex < 0 ? 0 : cmbCriteria.SelectedIndex);
                objfrm.ShowDialog();
            }
            else
            {
                MessageBox.Show("Please Select No Criteria For Compact Report", GV.MsgTitle, MessageBoxButtons.OK
                       , MessageBoxIcon.Hand);

            }
        }

        private void btnPreview_Click_1(object sender, EventArgs e)
        {
            // Opens the print menu, which offers Summary and Compact, at a fixed offset from the
            // Preview button's position.
            cmPrint.Show(btnPreview.Left + 230, btnPreview.Top + 50);
        }

        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Skips header double-clicks, which arrive with a negative row index.
                if (e.RowIndex >= 0)
                {
                    // A double-click on the print icon column opens a compact report for that
                    // row's account alone, using AccID in place of an ID list.
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        frmRptAccountSummary objfrm = new frmRptAccountSummary();
                        objfrm.ShowOnlyReport = true;
                        objfrm.ReportType = 1;
                        objfrm.CustTypeID = Convert.ToInt32(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue);
                        objfrm.AccID = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString());
                        objfrm.IncludeOpening = false;
                        objfrm.FromDate = null;
                        objfrm.ToDate = null;
                        objfrm.AccountName = cmbName.Text.Trim();
                        objfrm.City = cmbCity.Text.Trim();
                        objfrm.Days = Convert.ToInt32(NumChecking.IsInteger(txtDays.Text) ? txtDays.Text : "1");
                        objfrm.Criteria = Convert.ToInt32(cmbCriteria.SelectedIndex < 0 ? 0 : cmbCriteria.SelectedIndex);
                        objfrm.ShowDialog();
                    }
                    else
                    {
                        // Looks up the account's type in GV.dsInitial's first table by CustID,
                        // then opens the account form for that customer. When no row matches,
                        // dataview[0] throws and the handler below shows the error.
                        System.Data.DataView dataview = new System.Data.DataView(GV.dsInitial.Tables[0]);
                        dataview.RowFilter = "(CustID=" + Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString()) + ")";
                        Int32 CustTypeID = Convert.ToInt32(dataview[0]["AccTypeID"].ToString());
                        frmAccount objfrmAccount = new frmAccount();
                        objfrmAccount.OntheFly = true;
                        objfrmAccount.AccTypeIDOntheFly = CustTypeID;
                        objfrmAccount.AccIDOntheFly = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcCustID"].Value.ToString());
                        objfrmAccount.AccountNameOnTheFly = "A/c Of :" + Convert.ToString(grdDetails.CurrentRow.Cells["gcCustName"].Value.ToString());
                        objfrmAccount.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void btnSendSMS_Click(object sender, EventArgs e)
        {
            string txtMsg = "";
            CommonFunctions commonFunctions = new CommonFunctions();
            try
            {
                // The handler stops before the loop when the pack has no messages left.
                if (GV.RemainingMsg < 1)
                {
                    MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK
                                , MessageBoxIcon.Hand);
                    return;
                }

                else
                {
                    for (int i = 0; i < grdDetails.Rows.Count; i++)
                    {
                        if (System.Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChkSMS"].Value))
                        {
                            // Fills the template for each ticked row. The amount is the Jama
                            // rupees when they are non-zero, otherwise the Udhar rupees. Only
                            // <CUSTNAME> and <AMOUNT> are replaced.
                            string message = txtMessage.Text; decimal Amount = 0;
                            if (Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value) != 0)
                                Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value);
                            else
                                Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharRs"].Value);

                            string strCust = Convert.ToString(grdDetails.Rows[i].Cells["gcCustName"].Value); ;
                            message = message.Replace("<CUSTNAME>", strCust)
                                .Replace("<AMOUNT>", "Amount : " + Amount.ToString());

                            string MobileNo = Convert.ToString(grdDetails.Rows[i].Cells["gcContactNo"].Value);
                            // Message parts come from the template's length, not the filled text,
                            // using integer division plus one. For example 80 characters give
                            // 0+1=1 part, and 170 characters give 1+1=2 parts.
                            decimal NoOfMsg = Convert.ToInt32(txtMessage.Text.Length) / 160;
                            NoOfMsg++;
                            // A row with no contact number counts its parts as failed and sends
                            // nothing. Sent parts are taken off GV.RemainingMsg.
                            if (MobileNo == "")
                            {
                                FailSMSCount = FailSMSCount + Convert.ToInt32(NoOfMsg);
                            }
                            else
                            {
                                commonFunctions.SendSMS(MobileNo, message, "0", lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                                SendSMSCount = SendSMSCount + Convert.ToInt32(NoOfMsg);
                                GV.RemainingMsg = GV.RemainingMsg - Convert.ToInt32(NoOfMsg);
                            }
                        }
                    }
                    txtMsg += " Total Send SMS = " + SendSMSCount + ".\n";
                    txtMsg += " Total Fail SMS = " + FailSMSCount + ".\n";
                    txtMsg += " Remainning SMS = " + GV.RemainingMsg + ".\n";

                    MessageBox.Show(txtMsg, GV.MsgTitle, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void chkCheclAll_CheckedChanged(object sender, EventArgs e)
        {
            if (grdDetails.Rows.Count > 0)
            {
                // Recounts from zero on every toggle. The count rises only for rows ticked in this
                // pass.
                WhatsappListCount = 0;
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    // Once the count reaches the configured maximum, the handler warns and
                    // returns, leaving the remaining rows as they were. For example, with a limit
                    // of 50 and 80 rows, the first 50 eligible rows are ticked.
                    if (WhatsappListCount < GV.WhatsappMaximumMsgLimitInDueList)
                    {

                        if (chkCheckAll.Checked == true)
                        {
                            int result;
                            DateTime lastSentDate = System.Convert.ToDateTime(grdDetails.Rows[i].Cells["gcLastWhatsappDate"].Value);
                            // When ticking all, rows whose last WhatsApp date is today are
                            // skipped, because Compare returns 0 for equal dates. Unticking clears
                            // every row. Both gcChkSMS and IsChk, which the print filters read,
                            // are set here.
                            result = DateTime.Compare(lastSentDate.Date, DateTime.Now.Date);
                            if (result != 0)
                            {
                                grdDetails.Rows[i].Cells["gcChkSMS"].Value = true;
                                grdDetails.Rows[i].Cells["IsChk"].Value = true;
                                WhatsappListCount++;
                            }
                        }
                        else
                        {
                            grdDetails.Rows[i].Cells["gcChkSMS"].Value = false;
                            grdDetails.Rows[i].Cells["IsChk"].Value = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("You Can Select Only" + GV.WhatsappMaximumMsgLimitInDueList + " Customers.", GV.MsgTitle, MessageBoxButtons.OK
                                    , MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
            else
            {
                MessageBox.Show("No Records Found.", GV.MsgTitle, MessageBoxButtons.OK
                                    , MessageBoxIcon.Hand);
            }
        }

        private void btnAddSMSTemplet_Click(object sender, EventArgs e)
        {
            try
            {
                // The template name comes from a modal input box. The current message text is
                // saved under that name.
                TempateName = Interaction.InputBox("Enter Template Name.", GV.MsgTitle, "", -1, -1);
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    ID = SaveData();
                    // Reloads the template list so the new entry appears, selects it by the
                    // returned ID, and calls the selection handler directly so the message box
                    // shows the stored text.
                    ComboUtils.FillComboBox(cmbSMSTemplate, new SMSTemplateMaster().GetSMSTemplate(GV.CompanyID, 1), true, "TemplateName", "TemplateID");
                    cmbSMSTemplate.SelectedValue = ID;
                    cmbItem_SelectedIndexChanged(null, null);
                    if (ID != 0)
                    {
                        MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        // Puts ID back to zero after a successful save, so the next save again
                        // passes zero.
                        ID = 0;
                    }
                }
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

        private void cmbItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbSMSTemplate.SelectedIndex >= 0)
            {
                // Loads the chosen template's stored text into the message box. When no row comes
                // back, it falls back to a default text with a <FINE> placeholder, which neither
                // sender replaces.
                DataTable dtMaster = objTemp.GetSMSTemplateDetails(Convert.ToInt64(cmbSMSTemplate.SelectedValue), GV.CompanyID);
                if (dtMaster.Rows.Count > 0)
                {
                    txtMessage.Text = Convert.ToString(dtMaster.Rows[0]["TemplateDetails"]);
                }
                else
                    txtMessage.Text = "Dear <CUSTNAME> your A/C is due by <FINE> and <AMOUNT> Please pay at the carliest.Thanks";
            }
        }

        private void cmbCity_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void cmbSubType_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void grdDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the tick column toggles both gcChkSMS and the hidden IsChk, so the print
            // filters and the senders see the same selection.
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && grdDetails.Columns[e.ColumnIndex].Name == "gcChkSMS")
            {
                if (System.Convert.ToBoolean(grdDetails.CurrentRow.Cells["gcChkSMS"].Value) == true)
                {
                    //Checked
                    grdDetails.CurrentRow.Cells["gcChkSMS"].Value = false;
                    grdDetails.CurrentRow.Cells["IsChk"].Value = false;
                }
                else
                {
                    //not Checked
                    WhatsappListCount = 0;
                    // Counts the rows already ticked, to enforce
                    // GV.WhatsappMaximumMsgLimitInDueList before another row is ticked.
                    for (int i = 0; i < grdDetails.Rows.Count - 1; i++)
                    {
                        bool IsChk = false;
                        IsChk = System.Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChkSMS"].Value);
                        if (IsChk)
                        {
                            WhatsappListCount++;
                        }
                    }

                    if (WhatsappListCount < GV.WhatsappMaximumMsgLimitInDueList)
                    {
                        int result;
                        DateTime lastSentDate = System.Convert.ToDateTime(grdDetails.CurrentRow.Cells["gcLastWhatsappDate"].Value);
                        result = DateTime.Compare(lastSentDate.Date, DateTime.Now.Date);
                        // Compare returns 0 or 1 when the last WhatsApp date is today or later.
                        // The user is warned, but the row is still ticked below.
                        if (result != -1)
                        {
                            MessageBox.Show("Message Has Alredy Sent To This Contact Today.", GV.MsgTitle, MessageBoxButtons.OK
                                                        , MessageBoxIcon.Hand);
                        }

                        // The row is ticked before the mobile checks, so it stays ticked even when
                        // one of the messages below is shown.
                        grdDetails.CurrentRow.Cells["gcChkSMS"].Value = true;
                        grdDetails.CurrentRow.Cells["IsChk"].Value = true;
                        if (grdDetails.CurrentRow.Cells["gcContactNo"].Value.ToString() == "")
                        {
                            MessageBox.Show("Please Enter Mobile Number", GV.MsgTitle, MessageBoxButtons.OK
                                                        , MessageBoxIcon.Hand);
                            return;
                        }
                        // The pattern needs ten digits at the start of the text, and the length
                        // check rejects anything longer, so only exactly ten digits pass.
                        // "98765432101" fails on length and "12345" fails the pattern.
                        Regex regex = new Regex("^[0-9][0-9]{9}");
                        if (!regex.IsMatch(grdDetails.CurrentRow.Cells["gcContactNo"].Value.ToString()) || grdDetails.CurrentRow.Cells["gcContactNo"].Value.ToString().Length > 10)
                        {
                            MessageBox.Show("Invalid Mobile Number");
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show("You Can Select Only " + GV.WhatsappMaximumMsgLimitInDueList + " Customers.", GV.MsgTitle, MessageBoxButtons.OK
                                            , MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            CommonFunctions commonFunctions = new CommonFunctions();
            try
            {
                // Collects one message and one customer update per ticked row. The updates record
                // the current time as that customer's last WhatsApp date.
                List<Customer> updateCust = new List<Customer>();
                List<MessageDetail> multiMsg = new List<MessageDetail>();
                for (int i = 0; i < grdDetails.Rows.Count; i++)
                {
                    if (System.Convert.ToBoolean(grdDetails.Rows[i].Cells["gcChkSMS"].Value) == true)
                    {
                        String message = txtMessage.Text;
                        decimal Amount = 0;
                        if (Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value) != 0)
                            Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcJamaRs"].Value);
                        else
                            Amount = Convert.ToDecimal(grdDetails.Rows[i].Cells["gcUdharRs"].Value);

                        string strCust = Convert.ToString(grdDetails.Rows[i].Cells["gcCustName"].Value); ;
                        message = message.Replace("<CUSTNAME>", strCust)
                        .Replace("<AMOUNT>", "Amount : " + Amount.ToString());
                        string MobileNo = Convert.ToString(grdDetails.Rows[i].Cells["gcContactNo"].Value);

                        // Each "&" in the filled message becomes "And" before the text is handed
                        // to MessageDetail.
                        message = message.Replace("&", "And");
                        MessageDetail msgDetail = new MessageDetail()
                        {
                            MessageID = 1,
                            MobileNumber = MobileNo,
                            MessageText = message,
                            FilesToAttach = "",
                            FileCaption = ""
                        };
                        multiMsg.Add(msgDetail);

                        Customer cust = new Customer();
                        cust.CustID = Convert.ToInt64(grdDetails.Rows[i].Cells["gcCustID"].Value);
                        cust.LastWhatsappDate = System.DateTime.Now;
                        updateCust.Add(cust);
                    }
                }
                try
                {
                    if (multiMsg.Count > 0)
                    {
                        Customer custObj = new Customer();
                        DataTable dtLastWhatsappTime = new DataTable();
                        dtLastWhatsappTime = custObj.GetLastWhatsappTime(GV.CompanyID);
                        // Reads the company's last WhatsApp batch time from the first returned
                        // row. An empty result throws, and the inner handler shows it.
                        LastWhatsappTime = Convert.ToDateTime(dtLastWhatsappTime.Rows[0]["LastWhatsappTime"].ToString());

                        // Sends only when more than GV.IntervalBetweenWhatsappMsgInDueList minutes
                        // have passed. Otherwise it shows the minutes left, rounded: with an
                        // interval of 30 and 12.6 minutes elapsed, "13" gives 30-13=17.
                        TimeSpan span = DateTime.Now - LastWhatsappTime;
                        if (span.TotalMinutes > GV.IntervalBetweenWhatsappMsgInDueList)
                        {
                            CommonFunctions.WhatsAppMultipleMessage(multiMsg);
                            // The per-customer dates go to UpdateLastWhatsappDate as one JSON
                            // array of Customer objects.
                            String strJson = JsonConvert.SerializeObject(updateCust);
                            Customer cst = new Customer();
                            cst.UpdateLastWhatsappDate(strJson);
                            MessageBox.Show("Send Message Successfully", GV.MsgTitle, MessageBoxButtons.OK
                                        , MessageBoxIcon.Asterisk);
                            // Searches again so that the updated last-WhatsApp dates drive the
                            // highlighting and the check-all skip rule.
                            btnSearch_Click(null, null);
                        }
                        else
                        {
                            MessageBox.Show("You Can Send Message After " + (Convert.ToInt32(GV.IntervalBetweenWhatsappMsgInDueList) - Convert.ToInt32(span.TotalMinutes.ToString("0"))) + " Minutes."
                                , GV.MsgTitle, MessageBoxButtons.OK
                                        , MessageBoxIcon.Hand);
                            return;
                        }
                    }
                    // A batch at or above the configured maximum stores the current time as the
                    // company's last WhatsApp time, which the interval check above measures
                    // against. A batch that check held back returns before this, unsent and unstamped.
                    if (multiMsg.Count >= GV.WhatsappMaximumMsgLimitInDueList)
                    {
                        Customer custObj = new Customer();
                        custObj.UpdateLastWhatsappTime(System.DateTime.Now, Convert.ToInt64(GV.CompanyID));
                    }
                }
                catch (Exception Ex)
                {
                    // Errors in the send and update step are shown to the user here, and the
                    // cursor reset still runs.
                    MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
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

        private void grdDetails_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only formatting of the name cell triggers the row styling, so each row's cells are
            // styled once per name-cell paint, with the last row excluded.
            if (grdDetails.Columns[e.ColumnIndex].Name == "gcCustName")
            {
                if (e.Value != null && e.RowIndex != (grdDetails.Rows.Count - 1))
                {
                    int result;
                    DateTime lastSentDate = System.Convert.ToDateTime(grdDetails.Rows[e.RowIndex].Cells["gcLastWhatsappDate"].Value);
                    result = DateTime.Compare(lastSentDate.Date, DateTime.Now.Date);
                    // Rows already messaged today get one fixed highlight colour on their visible
                    // cells, which marks the rows that check-all will skip.
                    if (result == 0)
                    {
                        grdDetails.Rows[e.RowIndex].Cells["gcChkSMS"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["IsChk"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcCustName"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcCity"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcCFDate"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcLastTransDate"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcUdharRs"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcJamaRs"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                        grdDetails.Rows[e.RowIndex].Cells["gcContactNo"].Style.BackColor = System.Drawing.Color.FromArgb(255, 128, 0);
                    }
                }
            }
        }

        private void btnMultipleCity_Click(object sender, EventArgs e)
        {
            // Shows or hides the city panel. Setting select-all fires its CheckedChanged handler,
            // which ticks every listed city.
            pnlMultipleCity.Visible = !pnlMultipleCity.Visible;
            chkMultipleCity.Checked = true;
        }

        private void chkMultipleCity_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every city row to match the select-all box, ticked or cleared.
            for (int i = 0; i < grdMultipleCity.Rows.Count; i++)
            {
                if (chkMultipleCity.Checked == true)
                {
                    grdMultipleCity.Rows[i].Cells["dataGridViewCheckBoxColumn1"].Value = true;
                }
                else
                {
                    grdMultipleCity.Rows[i].Cells["dataGridViewCheckBoxColumn1"].Value = false;
                }
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlMultipleCity.Visible = false;
        }

        /// <summary>
        /// Clears the city selection, re-enables the city combo so the search uses it again, and
        /// rebinds the grid to the full list through an empty search. Unchecking select-all then
        /// clears every tick.
        /// </summary>
        private void btnCleare_Click(object sender, EventArgs e)
        {
            stringMultipleCity = "";
            txtCityName.Clear();
            pnlMultipleCity.Visible = false;
            if (!cmbCity.Enabled)
            {
                cmbCity.Enabled = true;
            }

            this.grdMultipleCity.DataSource = new CommonFunctions().LocalGridSearch(MultipleCity, grdMultipleCity, txtCityName.Text.Trim(), "dataGridViewCheckBoxColumn1");

            chkMultipleCity.Checked = false;
        }

        private void txtCityName_KeyUp(object sender, KeyEventArgs e)
        {
            // Filters the full city list by the typed text on every key release and rebinds the
            // grid.
            this.grdMultipleCity.DataSource = new CommonFunctions().LocalGridSearch(MultipleCity, grdMultipleCity, txtCityName.Text.Trim(), "dataGridViewCheckBoxColumn1");
        }

        private void grdMultipleCity_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // When select-all was on, unchecking it fires CheckedChanged and clears every tick.
            // The toggle below then ticks the clicked row, leaving only that city selected. A
            // header click (row or column index -1) changes nothing.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            chkMultipleCity.Checked = false;
            if (grdMultipleCity.Columns[e.ColumnIndex].Name == "dataGridViewCheckBoxColumn1")
            {
                if (System.Convert.ToBoolean(grdMultipleCity.CurrentRow.Cells["dataGridViewCheckBoxColumn1"].Value) == true)
                {
                    grdMultipleCity.CurrentRow.Cells["dataGridViewCheckBoxColumn1"].Value = false;
                }
                else
                {
                    grdMultipleCity.CurrentRow.Cells["dataGridViewCheckBoxColumn1"].Value = true;
                }
            }
        }

        private void btnMultipleCityDone_Click(object sender, EventArgs e)
        {
            // Joins the ticked city names with commas, for example "Rajkot,Surat", skipping any
            // new-row placeholder.
            stringMultipleCity = "";
            if (grdMultipleCity.Rows.Count > 0)
            {
                foreach (DataGridViewRow row in grdMultipleCity.Rows)
                {
                    if ((row.IsNewRow == false) && (Convert.ToBoolean(row.Cells["dataGridViewCheckBoxColumn1"].Value) == true))
                    {
                        if (stringMultipleCity != "")
                        {
                            stringMultipleCity += ",";
                        }
                        stringMultipleCity += row.Cells["gcMultipleCity"].Value.ToString();
                    }
                }
                if (stringMultipleCity == "")
                {
                    MessageBox.Show("You have not selected any city.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // With select-all still on, the combo stays enabled and the search ignores this
                // list. Otherwise the combo is disabled, so the search uses stringMultipleCity.
                if (chkMultipleCity.Checked == false)
                {
                    cmbCity.Enabled = false;
                }
                else
                {
                    cmbCity.Enabled = true;
                }
                pnlMultipleCity.Visible = false;
            }
            else
            {
                MessageBox.Show("You have not selected any city.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Index 6 puts the credit-limit box in the days box's place. Index 7 hides both boxes and
        /// clears the limit. Any other index shows the days box and clears the limit, so a leftover
        /// value is not sent as the credit limit. Indices 6 and 7 exist only when Load kept the
        /// amount criteria.
        /// </summary>
        private void cmbCriteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbCriteria.SelectedIndex == 6)
            {
                txtDays.Visible = false;
                txtCreditLimit.Visible = true;
                txtCreditLimit.Left = txtDays.Left;
                lblDays.Visible = false;
                txtCreditLimit.Top = txtDays.Top;
            }
            else if(cmbCriteria.SelectedIndex == 7)
            {
                lblDays.Visible = false;
                lblDays.Text = "Days";
                txtDays.Visible = false;
                txtCreditLimit.Visible = false;
                txtCreditLimit.Text = "";
            }
            else
            {
                lblDays.Visible = true;
                lblDays.Text = "Days";
                txtDays.Visible = true;
                txtCreditLimit.Visible = false;
                txtCreditLimit.Text = "";
            }
        }

    }//End of Class

}//End of NameSpace
