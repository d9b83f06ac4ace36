/*
 * Shows a company's invoices in a grid with a tick column. On save it collects the ticked invoice
 * IDs, fetches their header rows (Tables[0]) and item rows (Tables[1]) through Bill, and maps them
 * onto nested objects that JsonConvert turns into the e-invoice JSON. Loading copies the page
 * rights into the shared ButtonUserRights array before anything reads it, then puts the form
 * straight into editing mode through btnAddNew_Click and binds the invoice list. Which keyboard
 * shortcuts apply depends on whether btnExit or btnCancel is visible and enabled.
 * GenerateEWayBillJson pairs each header row with the transport row at the same index and takes
 * the IRN from GV.
 */
using System;
using System.Windows.Forms;
using FentaNia.BLL;
using System.Data;
using FentaNiaLib.Utilities;
using FentaNia.BOProperties;
using System.Collections.Generic;
using FentaNia.CymeTroSilverPro;
using Newtonsoft.Json;
using FentaNia.LanvaRio;
using Bill = FentaNia.BLL.Bill;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.CymeTro
{
    public partial class frmEAInvoiceJson : Form
    {
        /// <summary>
        /// Reset to 0 whenever btnAddNew_Click runs.
        /// </summary>
        public Int64 ID;
        public Int64 OTFID;
        /// <summary>
        /// Set to true by btnAddNew_Click each time the form enters editing mode.
        /// </summary>
        public bool AddEdit;
        /// <summary>
        /// When either this flag or OnTheFlyUP is set, btnCancel_Click clears both flags and then
        /// closes the form, instead of only leaving edit mode.
        /// </summary>
        public bool OnTheFly;
        public bool OnTheFlyUP;
        public bool IsEdit;
        #region"Local Variables"

        /// <summary>
        /// Message and caption texts filled by SetLabelText from the label table that matches
        /// GV.LanguageID.
        /// </summary>
        string SaveMsg;
        string SearchMsg;
        string AreyousureyouwantoDeactivate;
        string AreyousureyouwanttoActivate;
        string AreyousureyouwanttoDeactivateLast;
        string AreyousureyouwanttoActivatelast;
        string QuestionMark;
        string PleaseSelectAccountGroup;
        string PleaseEnterSubGroup;
        string SubGroupNameIsAlreadyExists;
       
        #endregion

        public frmEAInvoiceJson()
        {
            InitializeComponent();
        }
        #region"Label Text"
        /// <summary>
        /// Picks the label table from GV.LanguageID: 0 uses GujaratiLabel, 1 uses EnglishLabel and
        /// 2 uses HindiLabel. Any other value assigns nothing, so lblFormCaption keeps whatever
        /// text it already holds and the message fields stay null.
        /// </summary>
        void SetLabelText()
        {
            if (GV.LanguageID == 0)//Gujarati
            {
                lblFormCaption.Text = GujaratiLabel._463;
                pnlSearch.HeaderText = GujaratiLabel._85;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouwantoDeactivate = GujaratiLabel._96;
                AreyousureyouwanttoDeactivateLast = GujaratiLabel._97;
                AreyousureyouwanttoActivate = GujaratiLabel._96;
                AreyousureyouwanttoActivatelast = GujaratiLabel._434;
                PleaseSelectAccountGroup = GujaratiLabel._464;
                PleaseEnterSubGroup = GujaratiLabel._464;
                SubGroupNameIsAlreadyExists = GujaratiLabel._466;
            }
            else if (GV.LanguageID == 1)//English
            {
                lblFormCaption.Text = EnglishLabel._463;
                pnlSearch.HeaderText = EnglishLabel._85;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // The English branch joins two label parts into one message, so
                // AreyousureyouwanttoDeactivateLast and AreyousureyouwanttoActivatelast stay null
                // in English. QuestionMark is assigned only in this branch.
                AreyousureyouwantoDeactivate = EnglishLabel._96 + EnglishLabel._97;
                AreyousureyouwanttoActivate = EnglishLabel._96 + EnglishLabel._434;
                QuestionMark = EnglishLabel._605;
                PleaseSelectAccountGroup = EnglishLabel._464;
                PleaseEnterSubGroup = EnglishLabel._464;
                SubGroupNameIsAlreadyExists = EnglishLabel._466;
            }
            else if (GV.LanguageID == 2)//Hindi
            {
                lblFormCaption.Text = HindiLabel._463;
                pnlSearch.HeaderText = HindiLabel._85;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouwantoDeactivate = HindiLabel._96;
                AreyousureyouwanttoDeactivateLast = HindiLabel._97;
                AreyousureyouwanttoActivate = HindiLabel._96;
                AreyousureyouwanttoActivatelast = HindiLabel._434;
                PleaseSelectAccountGroup = HindiLabel._464;
                PleaseEnterSubGroup = HindiLabel._464;
                SubGroupNameIsAlreadyExists = HindiLabel._466;
            }
        }
        #endregion

        #region"Form Events"

        /// <summary>
        /// Four rights flags, filled by EnableDisableButtons on load and passed to every
        /// FormNavigation.EnableEditing call. Index 0 decides whether btnAddNew_Click enables
        /// btnSave.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        private DataTable dtItemList = new DataTable();

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves editing mode and shows btnExit. A visible, enabled btnExit makes
        /// FunctionToAccessKeys switch to its browse shortcuts.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            btnExit.Visible = true;
            // The non-short-circuit | tests both flags. If either is set, both are cleared before
            // the form closes.
            if (this.OnTheFly | this.OnTheFlyUP)
            {
                this.OnTheFly = false;
                this.OnTheFlyUP = false;
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Order matters here. The rights must be in ButtonUserRights before EnableEditing and
        /// btnAddNew_Click read them, because btnAddNew_Click enables btnSave only when index 0 is
        /// already true. Calling btnAddNew_Click directly means the form opens ready for a save.
        /// </summary>
        private void frmEAInvoiceJsonMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The same page-rights value is fetched twice: once for background and rights
                // styling, once for conversion into the four flags.
                FormBgSettings.SetBg(this, "Invoice Json", UserMgmt.GetUserRightsforPage(GV.UserRights, 17), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 17)));
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                btnAddNew.Focus();
                btnAddNew_Click(sender, e);

                Bill obj = new Bill();
                // Called with an empty ID list and a final argument of 0, unlike the ticked list
                // and 1 that btnSave_Click sends. Only Tables[0] is bound. Its column names must
                // match the grid columns' DataPropertyName values, such as IsActive, InvoiceID and
                // InvoiceTypeID, or those cells stay empty.
                DataSet ds = obj.GetInvoiceListByInvoiceIDs("",GV.CompanyID,0);
                grdInvoice.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure while loading is reported in a message box and the form stays open.
                // The finally block restores the arrow cursor on both paths.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        #endregion

        /// <summary>
        /// The designer sets KeyPreview to true, so the form sees each key before the focused
        /// control does.
        /// </summary>
        private void frmEAInvoiceJson_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        #region"Methods"

        /// <summary>
        /// Copies the flags one by one into the fixed four-slot array. An input longer than four
        /// throws IndexOutOfRangeException. A shorter one leaves the remaining slots false, which
        /// withholds those rights.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {

            for (int i = 0; i <= buttonEnable.Length - 1; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(System.Object sender, System.Windows.Forms.DataGridViewCellFormattingEventArgs e)
        {
        }

        #endregion

        #region "Paint"

        /// <summary>
        /// Redraws the mandatory-field markers on every paint of pnlMain. RefreshPanel triggers
        /// this by calling Refresh.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        #endregion

        #region "Refresh Panel"
        private void RefreshPanel(System.Object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        #endregion

        #region "Data Methods"
        private void SaveData()
        {
        }
       
        /// <summary>
        /// Runs both on load and on every btnAddNew_Click, so opening the form runs it twice.
        /// </summary>
        private void FillComboBoxes()
        {

            Bill objAccGrp = new Bill();
            objAccGrp.GetEAAccountGroupList();

            RefreshCombo();
        }
        private void RefreshCombo()
        {
        }
        #endregion

        #region "Validation"
        private bool ValidateData()
        {
            return true;
        }

        #endregion

        #region"Function to access keys"
        /// <summary>
        /// Works in two exclusive modes. While btnExit is visible and enabled, the browse keys
        /// apply: Alt+A adds, Alt+E or Escape closes, F3 toggles the search panel, and Alt+F
        /// searches. Otherwise, if btnCancel is visible and enabled, the edit keys apply: Alt+S
        /// saves, Alt+C or Escape cancels, and Enter moves on. If neither button qualifies, no key
        /// is handled.
        /// </summary>
        private void FunctionToAccessKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (btnExit.Visible == true & btnExit.Enabled == true)
            {

                if (e.Alt & e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt & e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.Alt & e.KeyCode == Keys.F)
                {
                    // Alt+F first expands a collapsed search panel, then searches. An open panel
                    // stays open and the search runs directly.
                    if (pnlSearch.Collapse==true)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                    {
                        btnSearch_Click(sender, e);
                    }
                }
            }
            else if (btnCancel.Visible == true & btnCancel.Enabled == true)
            {
                if (e.Alt & e.KeyCode == Keys.S)
                {
                    // Focus moves to btnSave even when it is disabled. The save handler runs only
                    // when the button is enabled.
                    btnSave.Focus();
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt & e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Makes Enter behave like Tab: focus moves forward through tab stops, descends
                    // into nested containers and wraps from the last control to the first.
                    this.SelectNextControl(ActiveControl, true, true, true, true);
                }
            }
        }
        #endregion

        #region"Tooltip for Button"
        /// <summary>
        /// Prepares a new entry. It clears the controls inside pnlMain, enables editing with the
        /// current rights and reloads the combos. btnSave is turned on only when the first rights
        /// flag is true; otherwise its enabled state is left as EnableEditing set it.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            ID = 0;
            if (ButtonUserRights[0] == true) btnSave.Enabled = true;
            AddEdit = true;
        }

        /// <summary>
        /// Walks every grid row. For each row whose gcIsActive value converts to true, it appends a
        /// comma and that row's gcInvoiceID. For example, ticking invoices 12 and 15 builds
        /// ",12,15". That list is sent with mode 1 to fetch the header and item tables for the
        /// JSON.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                String InvoiceIDs = "";
                for (int i = 0; i < grdInvoice.Rows.Count; i++)
                {
                    Int64 Inovicetype = Convert.ToInt32(grdInvoice.Rows[i].Cells["gcInvoiceTypeID"].Value);
                   bool result = Convert.ToBoolean(grdInvoice.Rows[i].Cells["gcIsActive"].Value);
                    if(result==true)
                    {
                        InvoiceIDs = InvoiceIDs + "," + Convert.ToString(grdInvoice.Rows[i].Cells["gcInvoiceID"].Value);
                    }
                }
                // With no ticked row the string stays empty, so nothing is fetched and no JSON is
                // built.
                if (InvoiceIDs != "")
                {
                    Bill obj = new Bill();
                    DataSet ds = obj.GetInvoiceListByInvoiceIDs(InvoiceIDs, GV.CompanyID,1);
                    string sJSON = GenerateInvoiceJson(ds, true);
                    if (sJSON != "")
                    {
                        using (SaveFileDialog sfd = new SaveFileDialog())
                        {
                            sfd.Filter = "JSON files (*.json)|*.json";
                            if (sfd.ShowDialog(this) == DialogResult.OK)
                            {
                                System.IO.File.WriteAllText(sfd.FileName, sJSON);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Always resets the cursor to the arrow, even when the save fails.
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Wraps RefreshGrid in a wait cursor. Any exception is shown in a message box rather than
        /// ending the form.
        /// </summary>
        private void btnSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                RefreshGrid();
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

        private void RefreshGrid()
        {
        }

        private void EditRecord()
        {
        }

        private void grdSearch_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }
        #endregion

        #region"Button Hover"
        private readonly ToolTip btnToolTip = new ToolTip();
        private void btnAddNew_MouseHover(System.Object sender, System.EventArgs e)
        {
            // Each hover sets the shared ToolTip's text for the button. The text names the Alt
            // shortcut that FunctionToAccessKeys handles.
            btnToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }
        private void btnSave_MouseHover(System.Object sender, System.EventArgs e)
        {
            btnToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }
        private void btnExit_MouseHover(System.Object sender, System.EventArgs e)
        {
            btnToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }
        private void btnCancel_MouseHover(System.Object sender, System.EventArgs e)
        {
            btnToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }
        private void btnSearch_Leave(System.Object sender, System.EventArgs e)
        {
        }
        #endregion

        #region"Search Panel beside"
        private void cmEAAccountSubGroupSrch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter advances focus to the next tab stop. Any other key, while the search panel is
            // collapsed, sends focus back to btnAddNew.
            if (e.KeyCode == Keys.Return)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }
        private void cmEAAccountGroupSrch_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubGroup();
        }
        private void btnSearch_MouseHover(System.Object sender, System.EventArgs e)
        {
        }
        private void cmbSubGroupSrch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only when the combo already holds text, so an empty box is left
            // alone.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        /// <summary>
        /// Same rule as the search combo: autocomplete runs only on non-empty text.
        /// </summary>
        private void cmbAccountSubGroup_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        private void SetSubGroup()
        {
        }

        #endregion

        private void txtSubGroupName_Leave(object sender, EventArgs e)
        {
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {
            
        }

        #region "GenerateInvoiceReference"
        /// <summary>
        /// Builds the e-invoice data from the header rows of dsInvoice.Tables[0]. For each row it
        /// filters that invoice's items from Tables[1], takes the seller from the GV company
        /// globals, and returns the JsonConvert serialization of Main, one invoice's object as the
        /// e-invoice API takes it, or with asList that of loJSON, one Main per row (the saved file).
        /// A blank buyer address, city, state code or PIN, or any blank company field checked below,
        /// shows a warning and returns an empty string instead of JSON.
        /// </summary>
        public string GenerateInvoiceJson(DataSet dsInvoice, bool asList = false)
        {
            List<InvoiceJson> loJSON = new List<InvoiceJson>();
            List<transdetail> tran_details = new List<transdetail>();
            List<documentdetails> loDocument_Details = new List<documentdetails>();
            List<sallerdetails> loSeller_Details = new List<sallerdetails>();
            List<buyerdetails> lobuyer_Details = new List<buyerdetails>();
            List<valDetails> ValueDetails = new List<valDetails>();
            List<Displaydetails> Display_details = new List<Displaydetails>();
            List<Shipdetails> Ship_details = new List<Shipdetails>();
            List<PaymentDetails> Payment_details = new List<PaymentDetails>();
            List<refDetails> Ref_details = new List<refDetails>();
            List<DocPerdDt> invoice_details = new List<DocPerdDt>();
            List<ItemsList> object_Item_List = new List<ItemsList>();
            List<PrecDocDtls> Preceeding_invoice_details = new List<PrecDocDtls>();
            List<ContrDtls> PO_Contract_details = new List<ContrDtls>();
            List<AddlDocDtls> Add_DOC_Details = new List<AddlDocDtls>();

            transdetail tran_detail = new transdetail();
            documentdetails Document_Details = new documentdetails();
            sallerdetails S_details = new sallerdetails();
            buyerdetails B_details = new buyerdetails();
            valDetails Value_Details = new valDetails();
            List<ExpDtls> Exp_details = new List<ExpDtls>();
            List<EwbDtls> ewb_details = new List<EwbDtls>();
            Displaydetails D_Details = new Displaydetails();
            Shipdetails Ship_Details = new Shipdetails();
            PaymentDetails P_details = new PaymentDetails();
            refDetails R_details = new refDetails();
            PrecDocDtls pre_details = new PrecDocDtls();
            ContrDtls PoD_details = new ContrDtls();
            DocPerdDt Inv_details = new DocPerdDt();
            AddlDocDtls Add_Doc = new AddlDocDtls();
            ExpDtls Export_Details = new ExpDtls();
            EwbDtls Ewb_Details = new EwbDtls();
            InvoiceJson Main = new InvoiceJson();

            for (int invoiceCnt = 0; invoiceCnt < dsInvoice.Tables[0].Rows.Count; invoiceCnt++)
            {
                Main = new InvoiceJson();
                tran_detail = new transdetail();
                Document_Details = new documentdetails();
                S_details = new sallerdetails();
                B_details = new buyerdetails();
                Value_Details = new valDetails();
                object_Item_List = new List<ItemsList>();
                // Most header values are fixed: version 1.1, tax scheme GST, supply type B2B and
                // IgstOnIntra "N". Only the reverse-charge flag is read from the row's RC column.
                Main.Version = "1.1";
                tran_detail.TaxSch = "GST";
                tran_detail.SupTyp = "B2B";
                tran_detail.IgstOnIntra = "N";
                tran_detail.RegRev = dsInvoice.Tables[0].Rows[invoiceCnt]["RC"].ToString();
                tran_details.Add(tran_detail);

                // BillDt is turned into a string, parsed again with Convert.ToDateTime (which uses
                // the current culture), then written as dd/MM/yyyy with the invariant culture. Day
                // and month are zero-padded and the year has four digits. A blank or unparsable
                // value throws FormatException, which reaches btnSave_Click's message box.
                Document_Details.Dt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                Document_Details.No = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                // InvoiceType codes map to document types as follows: 1, 2, 3 and 62 give "INV";
                // 14 and 56 give "CRN"; 4 and 57 give "DBN". Any other code assigns no Typ on this
                // pass.
                Int32 Invoicetype = Convert.ToInt32(dsInvoice.Tables[0].Rows[invoiceCnt]["InvoiceType"]);
                if(Invoicetype == 2)
                {
                    Document_Details.Typ = "INV";
                }
                else if(Invoicetype == 1)
                {
                    Document_Details.Typ = "INV";
                }
                else if (Invoicetype == 3)
                {
                    Document_Details.Typ = "INV";
                }
                else if(Invoicetype == 56)
                {
                    Document_Details.Typ = "CRN";
                }
                else if (Invoicetype == 62)
                {
                    Document_Details.Typ = "INV"; 
                }
                else if (Invoicetype == 14)
                {
                    Document_Details.Typ = "CRN";
                }
                else if (Invoicetype == 57)
                {
                    Document_Details.Typ = "DBN";
                }
                else if (Invoicetype == 4)
                {
                    Document_Details.Typ = "DBN";
                }
                loDocument_Details.Add(Document_Details);

                Add_Doc.Url = "http://vendor.example";
                Add_Doc.Docs = "Invoice";
                Add_Doc.Info = "Example Vendor";
                Add_DOC_Details.Add(Add_Doc);

                // Buyer fields are checked before the seller fields. The first blank value found
                // ends the whole run with a warning and an empty return, and any rows already
                // processed are dropped with it.
                if(dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString()=="")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Address", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString() == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Address", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (dsInvoice.Tables[0].Rows[invoiceCnt]["City"].ToString() == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid City", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (dsInvoice.Tables[0].Rows[invoiceCnt]["STATECODE"].ToString() == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid State Code", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (dsInvoice.Tables[0].Rows[invoiceCnt]["PinCode"].ToString() == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid PINCODE Number", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                B_details.Gstin = dsInvoice.Tables[0].Rows[invoiceCnt]["GSTIN"].ToString();
                B_details.LglNm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                B_details.TrdNm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                B_details.Addr1 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                // A blank Address2 is sent as null rather than an empty string. SerializeObject
                // runs with default settings, which write null members unless the property types
                // say otherwise.
                B_details.Addr2 = (dsInvoice.Tables[0].Rows[invoiceCnt]["Address2"].ToString() == "") ? null : dsInvoice.Tables[0].Rows[invoiceCnt]["Address2"].ToString();
                B_details.Loc = dsInvoice.Tables[0].Rows[invoiceCnt]["City"].ToString();
                // The buyer's STATECODE fills both the place of supply and the state code.
                B_details.Pos = dsInvoice.Tables[0].Rows[invoiceCnt]["STATECODE"].ToString();
                B_details.Stcd = dsInvoice.Tables[0].Rows[invoiceCnt]["STATECODE"].ToString();
                B_details.Pin = dsInvoice.Tables[0].Rows[invoiceCnt]["PinCode"].ToString();
                lobuyer_Details.Add(B_details);

                // These seller checks read GV globals rather than the data set, so they give the
                // same result on every row. A blank value stops the run with a warning.
                if (GV.GSTIN == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid GST Number", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }

                if (GV.CompanyName == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Company Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (GV.CompanyAddress == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Company Address", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (GV.City == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Company City", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (GV.Pin == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Company PinCode", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                if (GV.StateCode == "")
                {
                    MessageBox.Show("Record Saved Successfully But E-inovice is Not Generated Due To Invalid Company State", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return "";
                }
                // Removes the "GSTIN No: " prefix from GV.GSTIN, so a stored value carrying that
                // label yields just the number. A value without the prefix passes through
                // unchanged.
                S_details.Gstin = GV.GSTIN.Replace("GSTIN No: ", "");
                S_details.LglNm = GV.CompanyName;
                S_details.TrdNm = GV.CompanyName;
                S_details.Addr1 = GV.CompanyAddress;
                S_details.Addr2 = GV.CompanyAddress;
                S_details.Loc = GV.City;
                S_details.Pin = GV.Pin;
                S_details.Stcd = GV.StateCode;
                loSeller_Details.Add(S_details);

                // AssVal and TotInvVal are passed as strings from Amt and BalanceAmount, while the
                // tax values are decimals. The single SGSTCGSTAmount column fills both CgstVal and
                // SgstVal, so a row holding 90 reports 90 for each.
                Value_Details.AssVal = dsInvoice.Tables[0].Rows[invoiceCnt]["Amt"].ToString();
                // Convert.ToDecimal on the raw cell throws InvalidCastException if the column
                // holds DBNull.
                Value_Details.IgstVal = Convert.ToDecimal(dsInvoice.Tables[0].Rows[invoiceCnt]["IGSTAmount"]);
                Value_Details.CgstVal = Convert.ToDecimal(dsInvoice.Tables[0].Rows[invoiceCnt]["SGSTCGSTAmount"]);
                Value_Details.SgstVal = Convert.ToDecimal(dsInvoice.Tables[0].Rows[invoiceCnt]["SGSTCGSTAmount"]);
                // Other charges are always sent as 0.
                decimal OtherAmt = 0;
                Value_Details.OthChrg = OtherAmt;
                Value_Details.TotInvVal = dsInvoice.Tables[0].Rows[invoiceCnt]["BalanceAmount"].ToString();
                ValueDetails.Add(Value_Details);

                D_Details.Nm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                D_Details.Addr1 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                D_Details.Addr2 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address2"].ToString();
                D_Details.Loc = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                D_Details.Pin = GV.Pin;
                D_Details.Stcd = GV.StateCode;
                Display_details.Add(D_Details);

                Ship_Details.Gstin = dsInvoice.Tables[0].Rows[invoiceCnt]["GSTIN"].ToString();
                Ship_Details.LglNm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                Ship_Details.TrdNm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                Ship_Details.Addr1 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                Ship_Details.Addr2 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address2"].ToString();
                Ship_Details.Loc = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                Ship_Details.Pin = GV.Pin;
                Ship_Details.Stcd = GV.StateCode;
                Ship_details.Add(Ship_Details);

                //PaymentDetails
                P_details.Nm = dsInvoice.Tables[0].Rows[invoiceCnt]["AccountNickName"].ToString();
                P_details.AccDet = "";
                P_details.Mode = "Cash";
                P_details.FinInsBr = "";
                P_details.PayTerm = "";
                P_details.PayInstr = "";
                P_details.CrTrn = "";
                P_details.DirDr = "";
                // CreditDays and RecAmt pass through ToString before conversion. A DBNull becomes
                // an empty string, which makes Convert throw FormatException. RecAmt fills both
                // the amount due and the amount paid.
                P_details.CrDay = Convert.ToInt32(dsInvoice.Tables[0].Rows[invoiceCnt]["CreditDays"].ToString());
                P_details.PaymtDue = Convert.ToDecimal(dsInvoice.Tables[0].Rows[invoiceCnt]["RecAmt"].ToString());
                P_details.PaidAmt = Convert.ToDecimal(dsInvoice.Tables[0].Rows[invoiceCnt]["RecAmt"].ToString());

                // The document period starts and ends on the bill date, formatted the same way as
                // DocDtls.Dt.
                Inv_details.InvStDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                Inv_details.InvEndDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                invoice_details.Add(Inv_details);
                R_details.InvRm = dsInvoice.Tables[0].Rows[invoiceCnt]["Remarks"].ToString();
                R_details.DocPerdDtls = invoice_details;
                Ref_details.Add(R_details);

                pre_details.InvDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                pre_details.InvNo = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                pre_details.OthRefNo = "";
                R_details.DocPerdDtls = invoice_details;
                Preceeding_invoice_details.Add(pre_details);
                //Export Details
                Export_Details.ShipBNo = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Export_Details.ShipBDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                Export_Details.Port = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Export_Details.RefClm = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Export_Details.ForCur = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Export_Details.CntCode = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Export_Details.ExpDuty = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Exp_details.Add(Export_Details);
                //EWB Details
                Ewb_Details.TransId = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.TransName = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.Distance = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.TransDocNo = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.TransDocDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                Ewb_Details.VehNo = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.VehType = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                Ewb_Details.TransMode = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                ewb_details.Add(Ewb_Details);

                Int64 BillID = Convert.ToInt64(dsInvoice.Tables[0].Rows[invoiceCnt]["BillID"].ToString());
                Int64 InvoiceType = Convert.ToInt64(dsInvoice.Tables[0].Rows[invoiceCnt]["InvoiceType"].ToString());

                 int HSNAmtLessOrGreaterCnt = 0;
                 // The DataView filter "InvoiceID in (n)", built from this row's BillID, copies
                 // the matching Tables[1] rows into a new table through ToTable. Tables[1] itself
                 // is left unchanged. If no item row matches, the loop below adds nothing for this
                 // invoice.
                 DataTable dtItemDetails = new System.Data.DataView(dsInvoice.Tables[1])
                 {
                     RowFilter = "InvoiceID in (" + BillID + ")",
                 }.ToTable();
                

                for (int itemCnt = 0; itemCnt < dtItemDetails.Rows.Count; itemCnt++)
                {
                    // A new ItemsList is made for every item row, so each entry keeps its own
                    // values.
                    ItemsList object_Item = new ItemsList();
                    // SlNo comes from the item row's SrNo column as text, so the serial numbers
                    // keep whatever order and values the data set supplies.
                    object_Item.SlNo = dtItemDetails.Rows[itemCnt]["SrNo"].ToString();
                    object_Item.PrdDesc = dtItemDetails.Rows[itemCnt]["ItemName"].ToString();
                    // HSNAmtLessOrGreaterCnt stays 0 in this method, so an item is marked "Y" only
                    // when the invoice's InvoiceType is 1. Every other type gives "N".
                    if (InvoiceType == 1 || HSNAmtLessOrGreaterCnt == 1) //Service
                    {
                        object_Item.IsServc = "Y";
                    }
                    else
                    {
                        object_Item.IsServc = "N";
                    }
                    object_Item.HsnCd = dtItemDetails.Rows[itemCnt]["HSNCode"].ToString();
                    // Quantity comes from Pairs and the unit from MUName. UnitPrice, TotAmt and
                    // AssAmt all take the row's Amount, so a row with Amount 500 reports 500 in
                    // all three. Discount and PreTaxVal are fixed at "0".
                    object_Item.Qty = dtItemDetails.Rows[itemCnt]["Pairs"].ToString();
                    object_Item.FreeQty = "0";
                    object_Item.Unit = dtItemDetails.Rows[itemCnt]["MUName"].ToString();
                    object_Item.UnitPrice = dtItemDetails.Rows[itemCnt]["Amount"].ToString();
                    object_Item.TotAmt = dtItemDetails.Rows[itemCnt]["Amount"].ToString();
                    object_Item.Discount = "0";
                    object_Item.PreTaxVal = "0";
                    object_Item.AssAmt = dtItemDetails.Rows[itemCnt]["Amount"].ToString();
                    // The GST rate is read from the LocalTaxper column as text.
                    object_Item.GstRt = dtItemDetails.Rows[itemCnt]["LocalTaxper"].ToString();
                    // The item tax amounts follow the header's rule: SGSTCGSTAmount fills both
                    // SGST and CGST, and a blank cell throws FormatException.
                    object_Item.IgstAmt =  Convert.ToDecimal(dtItemDetails.Rows[itemCnt]["IGSTAmount"].ToString());
                    object_Item.SgstAmt = Convert.ToDecimal(dtItemDetails.Rows[itemCnt]["SGSTCGSTAmount"].ToString());
                    object_Item.CgstAmt = Convert.ToDecimal(dtItemDetails.Rows[itemCnt]["SGSTCGSTAmount"].ToString());
                    // The cess and other-charge fields are always "0".
                    object_Item.CesRt = "0";
                    object_Item.CesAmt = "0";
                    object_Item.StateCesRt = "0";
                    object_Item.StateCesAmt = "0";
                    object_Item.StateCesNonAdvlAmt = "0";
                    object_Item.OthChrg = "0";
                    // TotItemVal is the one item total parsed to decimal, from ItemValue. A blank
                    // value throws FormatException, which ends the whole run.
                    object_Item.TotItemVal = Convert.ToDecimal(dtItemDetails.Rows[itemCnt]["ItemValue"].ToString());
                    object_Item_List.Add(object_Item);
                }
                Main.TranDtls = tran_detail;
                Main.DocDtls = Document_Details;
                Main.SellerDtls = S_details;
                Main.BuyerDtls = B_details;
                Main.ItemList = object_Item_List;
                Main.ValDtls = Value_Details;
                loJSON.Add(Main);
            }
            // Serializes Main, or loJSON, with default JsonConvert settings: no indentation, and
            // property names as the types declare them.
            string sJSON = JsonConvert.SerializeObject(asList ? loJSON : Main);
            return sJSON;
        }
        #endregion

        /// <summary>
        /// Fills an EWayBill.Root from each header row of Tables[0], together with the Tables[1]
        /// row at the same index. Tables[1] therefore needs at least as many rows as Tables[0], or
        /// an IndexOutOfRangeException is thrown. Every row gets GV.IRNNo as its IRN, and the
        /// serialized obj is returned.
        /// </summary>
        public string GenerateEWayBillJson(DataSet dsInvoice)
        {
            BOProperties.GenerateEwayBill.EWayBill loJSON = new BOProperties.GenerateEwayBill.EWayBill();
            IRNResponse irnDetails = new IRNResponse();
            List<BOProperties.GenerateEwayBill.EWayBill.Root> objroot = new List<BOProperties.GenerateEwayBill.EWayBill.Root>();
            List<BOProperties.GenerateEwayBill.EWayBill.ExpShipDtls> loExport_details = new List<BOProperties.GenerateEwayBill.EWayBill.ExpShipDtls>();
            List<BOProperties.GenerateEwayBill.EWayBill.DispDtls> Display_details = new List<BOProperties.GenerateEwayBill.EWayBill.DispDtls>();
            BOProperties.GenerateEwayBill.EWayBill.ExpShipDtls Export_Details = new BOProperties.GenerateEwayBill.EWayBill.ExpShipDtls();
            BOProperties.GenerateEwayBill.EWayBill.DispDtls D_Details = new BOProperties.GenerateEwayBill.EWayBill.DispDtls();
            BOProperties.GenerateEwayBill.EWayBill.Root obj = new BOProperties.GenerateEwayBill.EWayBill.Root();

            DataTable dt = new DataTable();
            dt = dsInvoice.Tables[0];
            DataTable dtEWB = new DataTable();

            for (int invoiceCnt = 0; invoiceCnt < dt.Rows.Count; invoiceCnt++)
            {
                obj.Irn = GV.IRNNo;
                // Distance, like the shipping PIN below, is converted through Convert.ToInt32 on
                // its string. A blank or non-numeric value throws FormatException, which this
                // method does not catch. TransMode is fixed at "1".
                obj.Distance = Convert.ToInt32(dsInvoice.Tables[1].Rows[invoiceCnt]["Distance"].ToString());
                obj.TransMode = "1";
                // A blank TransporterGSTIN is sent as null, matching how the e-invoice path treats
                // a blank Address2.
                obj.TransId = (dsInvoice.Tables[1].Rows[invoiceCnt]["TransporterGSTIN"].ToString() == "") ? null : dsInvoice.Tables[1].Rows[invoiceCnt]["TransporterGSTIN"].ToString();
                obj.TransName = dsInvoice.Tables[1].Rows[invoiceCnt]["TransporterName"].ToString();
                // The transport document date and number reuse the invoice's BillDt and BillNo,
                // with the date in dd/MM/yyyy form.
                obj.TransDocDt = Convert.ToDateTime(dsInvoice.Tables[0].Rows[invoiceCnt]["BillDt"].ToString()).Date.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture);
                obj.TransDocNo = dsInvoice.Tables[0].Rows[invoiceCnt]["BillNo"].ToString();
                obj.VehNo = dsInvoice.Tables[1].Rows[invoiceCnt]["VehNo"].ToString();
                obj.VehType = dsInvoice.Tables[1].Rows[invoiceCnt]["VehType"].ToString();
                // The ship-to address comes from the buyer columns of the header row.
                Export_Details.Addr1 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address1"].ToString();
                Export_Details.Addr2 = dsInvoice.Tables[0].Rows[invoiceCnt]["Address2"].ToString();
                Export_Details.Loc = dsInvoice.Tables[0].Rows[invoiceCnt]["City"].ToString();
                Export_Details.Pin = Convert.ToInt32(dsInvoice.Tables[0].Rows[invoiceCnt]["PinCode"].ToString());
                Export_Details.Stcd = dsInvoice.Tables[0].Rows[invoiceCnt]["STATECODE"].ToString();
                // Dispatch details come from the company globals in GV. GV.Pin must parse as an
                // integer here, while the e-invoice path only checks that it is non-blank.
                D_Details.Nm = GV.CompanyName;
                D_Details.Addr1 = GV.CompanyAddress;
                D_Details.Addr2 = GV.CompanyAddress;
                D_Details.Loc = GV.City;
                D_Details.Pin = Convert.ToInt32(GV.Pin);
                D_Details.Stcd = GV.StateCode;
                obj.ExpShipDtls = Export_Details;
                obj.DispDtls = D_Details;
                objroot.Add(obj);
            }

            // Serializes obj with default JsonConvert settings and returns the resulting string.
            string sJSON = JsonConvert.SerializeObject(obj);
            return sJSON;
        }
    }
}
