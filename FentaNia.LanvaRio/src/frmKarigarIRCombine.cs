/*
 * Prepares the combined form: captions and messages in the chosen language, state fields shared
 * across the partial class, the load sequence, the detail tables, and an optional serial-port
 * weight scale. On load, the rights for page 117 are copied into ButtonUserRights, the combos are
 * filled and the tables are built. Load then branches on the OntheFly flags: load the record and
 * replay rows from OntheFlydtIssue, start a new entry, delete and close, or start a new entry from
 * dtNextProcess. MakeLessTable adds columns, so a second call on the same tables would throw for
 * duplicate column names. The scale settings are read from appSettings only when the named port is
 * present on the machine.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using KarigarIRBags = FentaNia.BLL.KarigarIRBags;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmKarigarIRCombine : Form
    {
        /// <summary>
        /// Picks caption and message strings by GV.LanguageID: 0 uses GujaratiLabel, 1 uses
        /// EnglishLabel and 2 uses HindiLabel. Any other value leaves the designer text as it is
        /// and the message fields at their defaults. The three branches use the same label keys, so
        /// a caption added in one branch must be added to the other two.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._502;
                // A chained assignment gives one string to a form label, its search label and the
                // matching grid column header.
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcKarigarIRNo"].HeaderText = GujaratiLabel._45;
                lblProcess.Text = lblProcessSearch.Text = grdSearch.Columns["gcProcessName"].HeaderText = GujaratiLabel._618;
                lblDate.Text = GujaratiLabel._46;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = GujaratiLabel._47;
                lblInOut.Text = GujaratiLabel._124;
                // Each Udhar column and its Jama counterpart get the same header as the entry
                // label above them.
                lblPayRecDate.Text = grdDetailsUdhar.Columns["gcKarigarIRDateU"].HeaderText = grdDetailsJama.Columns["gcKarigarIRDateJ"].HeaderText = GujaratiLabel._46;
                lblItemName.Text = grdDetailsUdhar.Columns["gcItemNameU"].HeaderText = grdDetailsJama.Columns["gcItemNameJ"].HeaderText = GujaratiLabel._36;
                lblGross.Text = grdDetailsUdhar.Columns["gcGrossU"].HeaderText = grdDetailsJama.Columns["gcGrossJ"].HeaderText = GujaratiLabel._52;
                lblLessWt.Text = grdDetailsUdhar.Columns["gcBagWtU"].HeaderText = grdDetailsJama.Columns["gcBagWtJ"].HeaderText = GujaratiLabel._607;
                lblNet.Text = grdDetailsUdhar.Columns["gcNetWtU"].HeaderText = grdDetailsJama.Columns["gcNetWtJ"].HeaderText = GujaratiLabel._708;
                lblLabor.Text = grdDetailsUdhar.Columns["gcLaborU"].HeaderText = grdDetailsJama.Columns["gcLaborJ"].HeaderText = GujaratiLabel._260;
                lblLaborPer.Text = grdDetailsUdhar.Columns["gcLabourPerU"].HeaderText = grdDetailsJama.Columns["gcLaborPerJ"].HeaderText = GujaratiLabel._276;
                lblAmount.Text = grdDetailsUdhar.Columns["gcAmountU"].HeaderText = grdDetailsJama.Columns["gcAmountJ"].HeaderText = GujaratiLabel._57;
                lblRemarks.Text = grdDetailsUdhar.Columns["gcRemarksU"].HeaderText = grdDetailsJama.Columns["gcRemarksJ"].HeaderText = GujaratiLabel._58;
                lblUddharNet.Text = GujaratiLabel._708;
                lblUddharAmount.Text = GujaratiLabel._57;
                lblTotal.Text = GujaratiLabel._712;
                lblTotalJama.Text = GujaratiLabel._739;
                lblJamaNet.Text = GujaratiLabel._708;
                lblJamaAmount.Text = GujaratiLabel._57;
                lblDiffNet.Text = grdSearch.Columns["gcNet"].HeaderText = GujaratiLabel._708;
                lblDiffAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = GujaratiLabel._57;
                lblDiffGrossWt.Text = GujaratiLabel._713;
                grdDetailsUdhar.Columns["gcTypeU"].HeaderText = GujaratiLabel._714;
                grdDetailsJama.Columns["gcTypej"].HeaderText = GujaratiLabel._714;
                pnlSearch.HeaderText = GujaratiLabel._85;
                grdBagWtLess.Columns["gcWtPerBagLess"].HeaderText = GujaratiLabel._481;
                grdBagWtLess.Columns["gcBagsLess"].HeaderText = GujaratiLabel._480;
                grdBagWtLess.Columns["gcBagWtLess"].HeaderText = GujaratiLabel._479;
                chkPrintClosingBalance.Text = GujaratiLabel._213;

                // These message fields are stored for dialogs that are shown elsewhere on the
                // form.
                RecordSavedSuccessfully = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                PleaseSelectInOutTypeFromList = GujaratiLabel._729;
                PleaseSelectProcessFromList = GujaratiLabel._720;
                PleaseSelectNameFromList = GujaratiLabel._65;
                PleaseEnterAtLeastOneDetail = GujaratiLabel._721;
                PleaseSelectItemNameFromList = GujaratiLabel._725;
                PleaseEnterGrossOrQty = GujaratiLabel._492;
                PleaseSelectWastagePerFromList = GujaratiLabel._730;
                PleaseSelectLabourPerFromList = GujaratiLabel._731;
                PleaseEnterBags = GujaratiLabel._489;
                PleaseEnterWeight = GujaratiLabel._336;
                TotalBagWeightCannotbeMoreThanGrossWeight = GujaratiLabel._735;
                ItemdoesnotExistDoyouwanttoAdd = GujaratiLabel._734;
                PleaseSelectItemFromList = GujaratiLabel._67;

                Areyousure = GujaratiLabel._96;
                // In this branch QueMark joins keys _446 and _605 with two spaces, and
                // youwanttoDelete is not assigned.
                QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;

            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._502;
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcKarigarIRNo"].HeaderText = EnglishLabel._45;
                lblProcess.Text = lblProcessSearch.Text = grdSearch.Columns["gcProcessName"].HeaderText = EnglishLabel._618;
                lblDate.Text = EnglishLabel._46;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = EnglishLabel._47;
                lblInOut.Text = EnglishLabel._124;
                lblPayRecDate.Text = grdDetailsUdhar.Columns["gcKarigarIRDateU"].HeaderText = grdDetailsJama.Columns["gcKarigarIRDateJ"].HeaderText = EnglishLabel._46;
                lblItemName.Text = grdDetailsUdhar.Columns["gcItemNameU"].HeaderText = grdDetailsJama.Columns["gcItemNameJ"].HeaderText = EnglishLabel._36;
                lblGross.Text = grdDetailsUdhar.Columns["gcGrossU"].HeaderText = grdDetailsJama.Columns["gcGrossJ"].HeaderText = EnglishLabel._52;
                lblLessWt.Text = grdDetailsUdhar.Columns["gcBagWtU"].HeaderText = grdDetailsJama.Columns["gcBagWtJ"].HeaderText = EnglishLabel._607;
                lblNet.Text = grdDetailsUdhar.Columns["gcNetWtU"].HeaderText = grdDetailsJama.Columns["gcNetWtJ"].HeaderText = EnglishLabel._708;
                lblLabor.Text = grdDetailsUdhar.Columns["gcLaborU"].HeaderText = grdDetailsJama.Columns["gcLaborJ"].HeaderText = EnglishLabel._260;
                lblLaborPer.Text = grdDetailsUdhar.Columns["gcLabourPerU"].HeaderText = grdDetailsJama.Columns["gcLaborPerJ"].HeaderText = EnglishLabel._276;
                lblAmount.Text = grdDetailsUdhar.Columns["gcAmountU"].HeaderText = grdDetailsJama.Columns["gcAmountJ"].HeaderText = EnglishLabel._57;
                lblRemarks.Text = grdDetailsUdhar.Columns["gcRemarksU"].HeaderText = grdDetailsJama.Columns["gcRemarksJ"].HeaderText = EnglishLabel._58;
                lblUddharNet.Text = EnglishLabel._708;
                lblUddharAmount.Text = EnglishLabel._57;
                lblTotal.Text = EnglishLabel._712;
                lblTotalJama.Text = EnglishLabel._739;
                lblJamaNet.Text = EnglishLabel._708;
                lblJamaAmount.Text = EnglishLabel._57;
                lblDiffNet.Text = grdSearch.Columns["gcNet"].HeaderText = EnglishLabel._708;
                lblDiffAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = EnglishLabel._57;
                lblDiffGrossWt.Text = EnglishLabel._713;
                grdDetailsUdhar.Columns["gcTypeU"].HeaderText = EnglishLabel._714;
                grdDetailsJama.Columns["gcTypej"].HeaderText = EnglishLabel._714;
                grdBagWtLess.Columns["gcWtPerBagLess"].HeaderText = EnglishLabel._481;
                grdBagWtLess.Columns["gcBagsLess"].HeaderText = EnglishLabel._480;
                grdBagWtLess.Columns["gcBagWtLess"].HeaderText = EnglishLabel._479;

                RecordSavedSuccessfully = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                PleaseSelectInOutTypeFromList = EnglishLabel._729;
                PleaseSelectProcessFromList = EnglishLabel._720;
                PleaseSelectNameFromList = EnglishLabel._65;
                PleaseEnterAtLeastOneDetail = EnglishLabel._721;
                PleaseSelectItemNameFromList = EnglishLabel._725;
                PleaseEnterGrossOrQty = EnglishLabel._492;
                PleaseSelectWastagePerFromList = EnglishLabel._730;
                PleaseSelectLabourPerFromList = EnglishLabel._731;
                PleaseEnterBags = EnglishLabel._489;
                PleaseEnterWeight = EnglishLabel._336;
                TotalBagWeightCannotbeMoreThanGrossWeight = EnglishLabel._735;
                ItemdoesnotExistDoyouwanttoAdd = EnglishLabel._734;
                PleaseSelectItemFromList = EnglishLabel._67;

                Areyousure = EnglishLabel._96;
                // The English branch puts key _446 in youwanttoDelete and only _605 in QueMark.
                // The delete prompt on load joins Areyousure, youwanttoDelete, KarigarIRNo and
                // QueMark.
                youwanttoDelete = EnglishLabel._446;
                QueMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._502;
                lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcKarigarIRNo"].HeaderText = HindiLabel._45;
                lblProcess.Text = lblProcessSearch.Text = grdSearch.Columns["gcProcessName"].HeaderText = HindiLabel._618;
                lblDate.Text = HindiLabel._46;
                lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = HindiLabel._47;
                lblInOut.Text = HindiLabel._124;
                lblPayRecDate.Text = grdDetailsUdhar.Columns["gcKarigarIRDateU"].HeaderText = grdDetailsJama.Columns["gcKarigarIRDateJ"].HeaderText = HindiLabel._46;
                lblItemName.Text = grdDetailsUdhar.Columns["gcItemNameU"].HeaderText = grdDetailsJama.Columns["gcItemNameJ"].HeaderText = HindiLabel._36;
                lblGross.Text = grdDetailsUdhar.Columns["gcGrossU"].HeaderText = grdDetailsJama.Columns["gcGrossJ"].HeaderText = HindiLabel._52;
                lblLessWt.Text = grdDetailsUdhar.Columns["gcBagWtU"].HeaderText = grdDetailsJama.Columns["gcBagWtJ"].HeaderText = HindiLabel._607;
                lblNet.Text = grdDetailsUdhar.Columns["gcNetWtU"].HeaderText = grdDetailsJama.Columns["gcNetWtJ"].HeaderText = HindiLabel._708;
                lblLabor.Text = grdDetailsUdhar.Columns["gcLaborU"].HeaderText = grdDetailsJama.Columns["gcLaborJ"].HeaderText = HindiLabel._260;
                lblLaborPer.Text = grdDetailsUdhar.Columns["gcLabourPerU"].HeaderText = grdDetailsJama.Columns["gcLaborPerJ"].HeaderText = HindiLabel._276;
                lblAmount.Text = grdDetailsUdhar.Columns["gcAmountU"].HeaderText = grdDetailsJama.Columns["gcAmountJ"].HeaderText = HindiLabel._57;
                lblRemarks.Text = grdDetailsUdhar.Columns["gcRemarksU"].HeaderText = grdDetailsJama.Columns["gcRemarksJ"].HeaderText = HindiLabel._58;
                lblUddharNet.Text = HindiLabel._708;
                lblUddharAmount.Text = HindiLabel._57;
                lblTotal.Text = HindiLabel._712;
                lblTotalJama.Text = HindiLabel._739;
                lblJamaNet.Text = HindiLabel._708;
                lblJamaAmount.Text = HindiLabel._57;
                lblDiffNet.Text = grdSearch.Columns["gcNet"].HeaderText = HindiLabel._708;
                lblDiffAmount.Text = grdSearch.Columns["gcAmount"].HeaderText = HindiLabel._57;
                lblDiffGrossWt.Text = HindiLabel._713;
                grdDetailsUdhar.Columns["gcTypeU"].HeaderText = HindiLabel._714;
                grdDetailsJama.Columns["gcTypej"].HeaderText = HindiLabel._714;
                pnlSearch.HeaderText = HindiLabel._85;
                grdBagWtLess.Columns["gcWtPerBagLess"].HeaderText = HindiLabel._481;
                grdBagWtLess.Columns["gcBagsLess"].HeaderText = HindiLabel._480;
                grdBagWtLess.Columns["gcBagWtLess"].HeaderText = HindiLabel._479;

                RecordSavedSuccessfully = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                PleaseSelectInOutTypeFromList = HindiLabel._729;
                PleaseSelectProcessFromList = HindiLabel._720;
                PleaseSelectNameFromList = HindiLabel._65;
                PleaseEnterAtLeastOneDetail = HindiLabel._721;
                PleaseSelectItemNameFromList = HindiLabel._725;
                PleaseEnterGrossOrQty = HindiLabel._492;
                PleaseSelectWastagePerFromList = HindiLabel._730;
                PleaseSelectLabourPerFromList = HindiLabel._731;
                PleaseEnterBags = HindiLabel._489;
                PleaseEnterWeight = HindiLabel._336;
                TotalBagWeightCannotbeMoreThanGrossWeight = HindiLabel._735;
                ItemdoesnotExistDoyouwanttoAdd = HindiLabel._734;
                PleaseSelectItemFromList = HindiLabel._67;

                Areyousure = HindiLabel._96;
                // As in the Gujarati branch, QueMark holds both parts of the question.
                QueMark = HindiLabel._446 + "  " + HindiLabel._605;
            }
        }
        /// <summary>
        /// Four rights flags, filled by EnableDisableButtons. Index 1 decides whether Save stays
        /// enabled in FillControls, and index 2 allows the delete path on load.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];

        /// <summary>
        /// SaveData reads .Value from both dates, so they must be set before saving; reading .Value
        /// on a null DateTime? throws InvalidOperationException.
        /// </summary>
        private DateTime? FirstDate = null;
        private DateTime? LastDate = null;

        public string KarigarIRNo = "";
        /// <summary>
        /// Fallback text for empty weight boxes before Convert.ToDecimal. It must remain numeric
        /// text, and the default "0" gives zero.
        /// </summary>
        private string WtDecimal = "0";
        /// <summary>
        /// Bag table with the columns SrNo, Bags, WtPerBag and BagWt; MakeLessTable adds the
        /// columns.
        /// </summary>
        DataTable dtLess = new DataTable();
        string MobileNumber = "";

        string MulLabourString = "";
        DataTable dtMulLabour = new DataTable();
        /// <summary>
        /// Rebuilt on every SaveData call from the grids' labour strings, then sent as JSON.
        /// </summary>
        DataTable dtMulLabourJson = new DataTable();
        string FileName = "";

        bool IsLessDetails = true;
        bool IsQty = true;
        bool IsMultipleLabor = true;
        bool IsLaborInIssue = true;
        public bool IsLabourFromSpecialRate = true;
        /// <summary>
        /// A public list of bag rows of the same type that SaveData builds.
        /// </summary>
        public List<KarigarIRBags> LessList = new List<KarigarIRBags>();

        #region "Weight Scale Port"

        /// <summary>
        /// Defaults for the scale connection. InitialWeightScalePort replaces them with config
        /// values once the configured port is found.
        /// </summary>
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";
        bool IsComAvailable = true;
        string StartingCharacters = "";
        /// <summary>
        /// Milliseconds, used both as the timer1 interval and as the port read timeout.
        /// </summary>
        private int MS = 1000;
        private decimal WeightMultiplier = 1;
        public string WhatsAppFileName = "";
        #endregion

        public frmKarigarIRCombine()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes the serial port, if one was created, before the form closes, so the port is
        /// released.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (_serialPort != null)
            {
                _serialPort.Close();
            }
            Close();
        }

        /// <summary>
        /// Asks the user to confirm first. In on-the-fly mode the flags are cleared, the port is
        /// closed and the form closes. Otherwise the form goes back to read-only mode for the
        /// current ID.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            if (OntheFly || OntheFlyAdd)
            {
                OntheFly = false;
                OntheFlyAdd = false;
                if (_serialPort != null)
                {
                    _serialPort.Close();
                }
                Close();
            }
            else
            {
                FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
            }
        }

        /// <summary>
        /// The whole load runs inside try. Any exception is shown in a message box, and the cursor
        /// is always set back to the arrow in finally.
        /// </summary>
        private void frmKarigarIssueMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                SetLabelText();
                // The same page number, 117, goes to both calls, so the background and
                // ButtonUserRights read the same rights entry.
                FormBgSettings.SetBg(this, "Process Udhar-Jama", UserMgmt.GetUserRightsforPage(GV.UserRights, 117), GV.LanguageID);
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 117)));
                FillComboBoxes();
                SetDecimals();

                if (GV.IsWeightScaleInProcess)
                {
                    chkUseWeightScale.Visible = true;
                }
                // The tables are not loaded here in OntheFly mode, because FillControls below
                // loads and binds the same tables for ID.
                if (!OntheFly)
                {
                    MakeDateTables();
                }
                // When dates have no time part, the picker shows only day, month and year and is
                // narrowed to 96 pixels.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new System.Drawing.Size(96, 20);
                }

                // Runs once per load; dtMulLabourJson needs these columns before SaveData adds
                // rows to it.
                MakeLessTable();

                gbOpening.Visible = false;
                gbClosing.Visible = false;
                lblStockValue.Visible = false;
                txtStockValue.Visible = false;
                // The stock value box and columns are hidden. The remark box moves 5 pixels to the
                // right of pnlLabor and widens to take the freed space.
                grdDetailsUdhar.Columns["gcStockValueU"].Visible = false;
                grdDetailsJama.Columns["gcStockValueJ"].Visible = false;
                txtRemark.Left = pnlLabor.Right + 5;
                txtRemark.Width = txtRemark.Width + txtStockValue.Width;

                // In multiple-labour mode the labour text box and its per combo are locked, and
                // labour is entered through btnAddMulLab. The text box shrinks by 25 pixels and
                // moves 2 pixels to the right of that button.
                if (GV.MultipleLaborInKarigar)
                {
                    btnAddMulLab.Visible = true;
                    txtLabor.Enabled = false;
                    txtLabor.ReadOnly = true;
                    cmbLabourPer.Enabled = false;
                    txtLabor.Width = txtLabor.Width - 25;
                    txtLabor.Left = btnAddMulLab.Right + 2;
                }
                else
                {
                    txtLabor.Enabled = true;
                    txtLabor.ReadOnly = false;
                    cmbLabourPer.Enabled = true;
                }

                SetInitialValues();

                // The SMS button takes the print button's top and height and sits 5 pixels to its
                // right.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }
                // Without process recipes, the issue popup button is hidden and the item combo
                // grows to cover its width plus 2 pixels.
                if (!GV.UseProcessRecipe)
                {
                    btnIssuePopup.Visible = false;
                    cmbItemName.Left = btnIssuePopup.Left;
                    cmbItemName.Width = cmbItemName.Width + btnIssuePopup.Width + 2;
                }
                if (GV.NotShowQtyCal)
                {
                    btnpopupQty.Visible = false;
                    txtQty.Location = new System.Drawing.Point(573, 44);
                    txtQty.Size = new System.Drawing.Size(88, 20);
                }

                // The form opens read-only. The branches below may switch it to editing through
                // FillControls or btnAddNew_Click.
                FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);

                // After the record loads, each row of OntheFlydtIssue is replayed through the
                // entry controls and btnAddDetail_Click, as if the user had typed it in. cmbLotNo
                // is set to LotID again on every pass.
                if (OntheFly)
                {
                    FillControls();
                    if (OntheFlydtIssue != null && OntheFlydtIssue.Rows.Count > 0)
                    {
                        for (int a = 0; a < OntheFlydtIssue.Rows.Count; a++)
                        {
                            cmbLotNo.SelectedValue = LotID;
                            cmbType.SelectedIndex = Convert.ToInt32(OntheFlydtIssue.Rows[a]["TypeID"]);
                            cmbInOut_Leave(null, null);
                            dtpDateDetails.Value = Convert.ToDateTime(OntheFlydtIssue.Rows[a]["KarigarIRDate"]);
                            cmbItemName.SelectedValue = Convert.ToInt64(OntheFlydtIssue.Rows[a]["ItemID"]);
                            txtGross.Text = CommonFunctions.FormatWt(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Gross"]), GV.IsMg);
                            txtBagWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["BagWt"]), GV.IsMg);
                            txtNetWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["NetWt"]), GV.IsMg);
                            // With length, width and thickness on, the pack value shows 4
                            // decimals. Otherwise GV.PackDigit decides: "0.000" gives 3, "0.00"
                            // gives 2, "0.0" gives 1 and anything else gives 0. For example,
                            // "0.00" with Qty 12.5 shows 2 decimals. Pack and Qty both come from
                            // the Qty column.
                            if (GV.WithLengthWidthThickness)
                            {
                                txtPack.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Qty"]), 4);
                            }
                            else
                            {
                                txtPack.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Qty"]), ((GV.PackDigit == "0.000") ? 3 : ((GV.PackDigit == "0.00") ? 2 : ((GV.PackDigit == "0.0") ? 1 : 0))));
                            }
                            cmbPackUnit.SelectedValue = Convert.ToInt32(OntheFlydtIssue.Rows[a]["PackUnitID"]);
                            txtQtyPerPack.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["QtyPerPack"]), 0);
                            cmbQtyPerPackUnit.SelectedValue = Convert.ToInt32(OntheFlydtIssue.Rows[a]["QtyPerPackID"]);
                            txtQty.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Qty"]), 0);
                            cmbUnit.SelectedValue = Convert.ToInt32(OntheFlydtIssue.Rows[a]["UnitID"]);
                            txtLabor.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Labor"]), 3);
                            cmbLabourPer.SelectedValue = Convert.ToInt32(OntheFlydtIssue.Rows[a]["LaborPerID"]);
                            txtAmount.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(OntheFlydtIssue.Rows[a]["Amount"]), 0);
                            txtRemark.Text = OntheFlydtIssue.Rows[a]["Remarks"].ToString();
                            // The BagInfo field is set before btnAddDetail_Click runs for this
                            // row.
                            BagInfo = OntheFlydtIssue.Rows[a]["BagInfo"].ToString();
                            btnAddDetail_Click(null, null);
                        }
                    }
                }
                else if (OntheFlyAdd)
                {
                    btnAddNew_Click(null, null);
                    cmbInOut_Leave(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The flag is cleared first. The record is deleted only if rights flag 2 is
                    // true and the user answers Yes. The port is closed and the form closes either
                    // way.
                    OntheFlyDelete = false;
                    if (ButtonUserRights[2])
                    {
                        if (MessageBox.Show(Areyousure + " " + youwanttoDelete + " " + KarigarIRNo + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            FentaNia.BLL.KarigarIR Karigar = new FentaNia.BLL.KarigarIR();
                            Karigar.CompID = GV.CompanyID;
                            string strMSG = "Delete KarigarIR From Account";
                            Karigar.DeleteKarigarIR(ID, GV.SilverItemID, GV.RoundOffBase, KarigarIRNo, System.DateTime.Now, strMSG, GV.UserFullName, GV.CompanyID);
                        }
                    }
                    if (_serialPort != null)
                    {
                        _serialPort.Close();
                    }
                    Close();
                }
                else if (OntheFlyNextProcess)
                {
                    btnAddNew_Click(null, null);
                    cmbInOut_Leave(null, null);

                    grdDetailsUdhar.DataSource = dtNextProcess;
                    dtDetailsUdhar = dtNextProcess;
                    CalculateTotal();
                }
                // The WhatsApp button copies the print button's top and size. It sits 5 pixels
                // after the SMS button when SMS is on, and after the print button otherwise.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;

                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;
                if (GV.SMSService)
                {
                    btnWhatsapp.Left = btnSendSMS.Right + 5;
                }
                else
                {                
                    btnWhatsapp.Left = btnPrint.Right + 5;
                }
                // When item photos are on, the image button and both image columns are shown. The
                // remark box gives up width for the button, and the button's label lines up with
                // the item name label.
                if (GV.ShowPhotoInItemMaster)
                { 
                    btnImage.Visible = true;  
                    grdDetailsUdhar.Columns["gcIssueItemImage"].Visible = true;
                    grdDetailsJama.Columns["gcRecItemImage"].Visible = true;
                    btnImage.Top = txtRemark.Top;
                    txtRemark.Width = txtRemark.Width - btnImage.Width;
                    btnImage.Left = txtRemark.Right + 2;
                    lblItemImage.Top = lblItemName.Top;
                    GM.LablePosition(lblItemImage, btnImage, 0);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the detail tables for the current ID, binds them to the two grids and refreshes
        /// the totals. The header table from the same call is not used here.
        /// </summary>
        private void MakeDateTables()
        {
            DataSet ds = new FentaNia.BLL.KarigarIR().GetKarigarIRByID(ID, GV.RoundOffBase);
            dtDetailsUdhar = ds.Tables[1];
            dtDetailsJama = ds.Tables[2];

            grdDetailsUdhar.DataSource = dtDetailsUdhar;
            grdDetailsJama.DataSource = dtDetailsJama;
            CalculateTotal();
        }

        #region "Weight Scale Port"

        /// <summary>
        /// True when the "Port" setting exactly matches, including letter case, a name from
        /// SerialPort.GetPortNames. If the setting is missing it is null and never matches.
        /// </summary>
        private bool IsPortAvailable()
        {
            bool IsExist = false;
            string portName = System.Configuration.ConfigurationSettings.AppSettings["Port"];
            string[] ports = SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (port == portName)
                {
                    IsExist = true;
                }
            }
            return IsExist;
        }

        /// <summary>
        /// Reads the scale settings from appSettings and opens the port. Convert.ToInt32 of a
        /// missing setting gives 0, so SI, SL, BitRate and Bit become 0 when absent. Any exception,
        /// including from Open, is caught below.
        /// </summary>
        private void InitialWeightScalePort()
        {
            try
            {
                if (IsPortAvailable())
                {
                    SI = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["SI"]);
                    SL = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["SL"]);
                    Port = System.Configuration.ConfigurationSettings.AppSettings["Port"];
                    BitRate = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["BitRate"]);
                    Bit = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["Bit"]);
                    parity = System.Configuration.ConfigurationSettings.AppSettings["parity"];
                    inKg = System.Configuration.ConfigurationSettings.AppSettings["inKg"];
                    WeightMultiplier = Convert.ToDecimal(System.Configuration.ConfigurationSettings.AppSettings["WeightMultiplier"]);
                    // A missing or empty StartingCharacters setting becomes an empty string.
                    if (string.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["StartingCharacters"]))
                    {
                        StartingCharacters = "";
                    }
                    else
                    {
                        StartingCharacters = System.Configuration.ConfigurationSettings.AppSettings["StartingCharacters"];
                    }
                    // A missing MS setting keeps the one-second default.
                    if (string.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["MS"]))
                    {
                        MS = 1000;
                    }
                    else
                    {
                        MS = Convert.ToInt32(System.Configuration.ConfigurationSettings.AppSettings["MS"]);
                    }
                    // An empty or missing multiplier becomes 1, so a missing setting never leaves
                    // readings multiplied by 0.
                    if (string.IsNullOrEmpty(System.Configuration.ConfigurationSettings.AppSettings["WeightMultiplier"]))
                    {
                        WeightMultiplier = 1;
                    }
                    else
                    {
                        WeightMultiplier = Convert.ToDecimal(System.Configuration.ConfigurationSettings.AppSettings["WeightMultiplier"]);
                    }
                    // The timer interval and the read timeout share the same MS value.
                    timer1.Interval = MS;
                    // The parity text must be exactly "Odd", "Mark", "Even" or "Space". Anything
                    // else, including a missing value, gives Parity.None. Stop bits are always
                    // one.
                    if (parity == "Odd")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Odd, Bit, StopBits.One);
                    }
                    else if (parity == "Mark")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Mark, Bit, StopBits.One);
                    }
                    else if (parity == "Even")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Even, Bit, StopBits.One);
                    }
                    else if (parity == "Space")
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.Space, Bit, StopBits.One);
                    }
                    else
                    {
                        _serialPort = new SerialPort(Port, BitRate, Parity.None, Bit, StopBits.One);
                    }
                    _serialPort.ReadTimeout = MS;
                    _serialPort.Open();
                    IsComAvailable = true;
                }
                else
                {
                    // If the port isn't found, the user is told, IsComAvailable is set to false,
                    // and any port created earlier is closed and disposed.
                    MessageBox.Show("Port is not avilable", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    IsComAvailable = false;
                    if (_serialPort != null && _serialPort.IsOpen)
                    {
                        _serialPort.Close();
                    }
                    if (_serialPort != null)
                    {
                        _serialPort.Dispose();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                IsComAvailable = false;
                if (_serialPort != null && _serialPort.IsOpen)
                {
                    _serialPort.Close();
                }
                if (_serialPort != null)
                {
                    _serialPort.Dispose();
                }
            }
        }

        #endregion

        /// <summary>
        /// Adds the columns for the bag table and both labour tables, so it must run once before
        /// they are used. dtMulLabourJson has dtMulLabour's eight columns plus KarigarIRID and
        /// SrNo, which SaveData fills to link each labour row to its detail row.
        /// </summary>
        public void MakeLessTable()
        {
            dtLess.Columns.Add("SrNo", typeof(Int32));
            dtLess.Columns.Add("Bags", typeof(Int32));
            dtLess.Columns.Add("WtPerBag", typeof(Decimal));
            dtLess.Columns.Add("BagWt", typeof(Decimal));

            dtMulLabour.Columns.Add("ItemID", typeof(Int64));
            dtMulLabour.Columns.Add("ItemName", typeof(String));
            dtMulLabour.Columns.Add("Qty", typeof(decimal));
            dtMulLabour.Columns.Add("Point", typeof(Int64));
            dtMulLabour.Columns.Add("Rate", typeof(decimal));
            dtMulLabour.Columns.Add("PerID", typeof(Int32));
            dtMulLabour.Columns.Add("Per", typeof(String));
            dtMulLabour.Columns.Add("Amount", typeof(String));

            dtMulLabourJson.Columns.Add("ItemID", typeof(Int64));
            dtMulLabourJson.Columns.Add("ItemName", typeof(String));
            dtMulLabourJson.Columns.Add("Qty", typeof(decimal));
            dtMulLabourJson.Columns.Add("Point", typeof(Int64));
            dtMulLabourJson.Columns.Add("Rate", typeof(decimal));
            dtMulLabourJson.Columns.Add("PerID", typeof(Int32));
            dtMulLabourJson.Columns.Add("Per", typeof(String));
            dtMulLabourJson.Columns.Add("Amount", typeof(String));
            dtMulLabourJson.Columns.Add("KarigarIRID", typeof(Int64));
            dtMulLabourJson.Columns.Add("SrNo", typeof(Int32));
        }

        /// <summary>
        /// Copies the rights flags into ButtonUserRights by index. That array holds four flags, so
        /// a longer input throws IndexOutOfRangeException, and a shorter one leaves the remaining
        /// flags false.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
    }
}
