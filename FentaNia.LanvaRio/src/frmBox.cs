/*
 * Builds a box of barcoded items in dtDetails, the DataTable behind grdDetails, and saves it as
 * one header record plus a JSON list of detail records. Rows come from three places: the process
 * batch selected by SrNoBarcode and ProcessID, new barcodes numbered from the prefix, or existing
 * barcodes looked up when scanned. Each entry passes through ValidateDetail, then BindGrid, then
 * SetSerialNo and CalculateTotal. While txtGross has focus, a one-second timer reopens the serial
 * port and writes each reading into txtGross. BoxID and DetailGridRowIndex are the shared state:
 * BoxID 0 means a box not yet saved, and DetailGridRowIndex -1 means the entry fields add a row
 * rather than edit one. A caller that sets OnTheFly and the *OnTheFly totals before showing the
 * form gets a pending panel, and the form closes after Save or Cancel.
 */
using FentaNia.LanvaRio.Reports;
using FentaNia.BLL;
using FentaNia.Report.Reports;
using FentaNiaLib.Utilities;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmBox : Form
    {
        #region "Class Variable Declaration"

        /// <summary>
        /// Identifier of the box on screen; 0 means a new box. With 0, SaveData sends a header with
        /// PackingID 0, txtPrefix_Leave fetches a fresh box number, and a grid delete removes rows
        /// instead of flagging them. SaveData replaces it with the ID that SaveBoxWithDetails
        /// returns.
        /// </summary>
        private long BoxID = 0;
        /// <summary>
        /// Shared report document. BindGrid's add path and the grid print column load the external
        /// crptItemBarcode.rpt into it when that file exists in the working directory.
        /// </summary>
        private ReportDocument rpt = new ReportDocument();
        /// <summary>
        /// Index into dtDetails of the row loaded into the entry fields for editing, or -1 when the
        /// fields add a new row. BindGrid resets it to -1 after every add or update. The
        /// duplicate-barcode check and the barcode lookup run only while it is -1.
        /// </summary>
        private int DetailGridRowIndex = -1;
        /// <summary>
        /// Backing table of grdDetails. Every total, serial number and saved detail is computed
        /// from this table, not from the grid, so code that changes rows must change them here and
        /// rebind the grid.
        /// </summary>
        private DataTable dtDetails;
        Box objBox = new Box();
        public decimal LessWeight = 0;

        /// <summary>
        /// Serial settings for the scale. These literals apply only until InitialWeightScalePort
        /// replaces them from the Port, BitRate, Bit, parity and inKg app settings. timer1_Tick
        /// builds each new port from whatever they hold, and inKg "1" makes readings be multiplied
        /// by 1000.
        /// </summary>
        string Port = "COM7";
        int BitRate = 9600;
        int Bit = 8;
        string inKg = "0";
        string parity = "None";

        /// <summary>
        /// Four permission flags, copied from the page rights by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing. Index 0 is checked before enabling Save for a new box and
        /// Add New after a save. Index 1 is checked before allowing Save on a box opened from
        /// search.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        private int SI = 0;
        private int SL = 0;
        bool CheckBtnCancel = false;
        /// <summary>
        /// Format string used for the scale reading after it is multiplied by 1000. The load
        /// handler switches it to "0.000" when GV.IsMg is true.
        /// </summary>
        string WtDecimal = "0";
        /// <summary>
        /// Cleared when a scale read throws, which makes every later timer tick do nothing. Only
        /// InitialWeightScalePort sets it back to true.
        /// </summary>
        bool IsComAvailable = true;
        /// <summary>
        /// Port used by timer1_Tick. A new instance is built, opened, read and closed on each tick,
        /// and the previous one is closed and disposed first, so no connection stays open between
        /// readings.
        /// </summary>
        private System.IO.Ports.SerialPort _serialPort;
        private ToolTip ttSearch;

        /// <summary>
        /// Set by the caller before the form is shown. When true, the load handler opens a new box
        /// at once, shows grbPacking with the *OnTheFly totals and preselects ItemID. A successful
        /// Save or a confirmed Cancel then closes the form.
        /// </summary>
        public bool OnTheFly = false;
        public long ItemID = 0;
        /// <summary>
        /// ProcessID and SrNoBarcode select which batch rows GetBoxBySrNoBarcodeAndProcessID loads.
        /// Every saved record carries them as BillID and SrNoBarcode.
        /// </summary>
        public long ProcessID = 0;
        public int SrNoBarcode = 0;
        /// <summary>
        /// Batch totals the box is packed against. CalculateTotal subtracts the box totals from
        /// them to show what is still pending. Outside OnTheFly they stay 0.
        /// </summary>
        public decimal GrossOnTheFly;
        public decimal LessOnTheFly;
        public decimal NetOnTheFly;
        public long QtyOnTheFly;
        #endregion

        #region "Form Events"

        public frmBox()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Closes the scale port before closing the form so the COM port is released. This handler
        /// serves the close image, the Exit button, Alt+E and Escape in browse mode.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (_serialPort != null)
                _serialPort.Close();
            this.Close();
        }

        /// <summary>
        /// Refuses to leave edit mode while the table has rows and Save is still enabled, so
        /// unsaved rows are not dropped without notice. Otherwise it asks for confirmation, closes
        /// the form in OnTheFly mode, and switches the controls back to browse mode with Print
        /// disabled.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (dtDetails.Rows.Count > 0 && btnSave.Enabled == true)
            {
                MessageBox.Show("You Can Not Cancel Without Save Or Clear Records", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                if (OnTheFly)
                {
                    OnTheFly = false;
                    this.Close();
                }
                CheckBtnCancel = false;
                btnPrint.Enabled = false;
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
            }
        }

        /// <summary>
        /// Enter (char 13) is let through unchecked so the form-level key handling can move focus.
        /// Every other key goes to the float check with a limit of two decimals. The three-digit
        /// and integer handlers below follow the same pattern.
        /// </summary>
        void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
            }
        }

        void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)13)
            {
                FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
            }
        }

        /// <summary>
        /// Leave handlers rewrite the text through GetFormattedValue with 0, 2 or 3 decimals. The
        /// shown value then matches what later Convert.ToDecimal calls parse.
        /// </summary>
        private void TextBoxZeroDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        private void TextBoxTwoDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBoxThreeDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }

        #region "SetLabelText"

        /// <summary>
        /// Replaces captions and grid headers with the label set chosen by GV.LanguageID. Values 0
        /// and 2 set nearly every caption, and 1 sets fewer, leaving the rest as
        /// InitializeComponent wrote them. Any other value changes nothing.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)//Gujarati
            {
                this.lblFormCaption.Text = GujaratiLabel._788;
                this.lblBoxNo.Text = this.lblBoxNoSearch.Text = this.grdSearch.Columns["gcBoxNo"].HeaderText = GujaratiLabel._791;
                this.lblType.Text = GujaratiLabel._27;
                this.lblBarcode.Text = this.grdDetails.Columns["gcBarcode"].HeaderText = GujaratiLabel._789;
                this.lblItemName.Text = GujaratiLabel._36;
                this.lblDate.Text = GujaratiLabel._304;
                this.lblGross.Text = this.grdDetails.Columns["gcGross"].HeaderText = GujaratiLabel._52;
                this.lblBags.Text = this.grdDetails.Columns["gcBags"].HeaderText = GujaratiLabel._480;
                this.lblWtBags.Text = this.grdDetails.Columns["gcWeightPerBag"].HeaderText = GujaratiLabel._481;
                this.lblNetWt.Text = this.grdDetails.Columns["gcNetWt"].HeaderText = GujaratiLabel._259;
                this.lblTouch.Text = this.grdDetails.Columns["gcTouch"].HeaderText = GujaratiLabel._53;
                this.lblQty.Text = this.grdDetails.Columns["gcQty"].HeaderText = GujaratiLabel._176;
                this.lblUnit.Text = this.grdDetails.Columns["gcUnitName"].HeaderText = GujaratiLabel._288;
                this.lblTotal.Text = GujaratiLabel._122;
                this.grdDetails.Columns["gcSrNo"].HeaderText = GujaratiLabel._398;
                this.grdDetails.Columns["gcItem"].HeaderText = GujaratiLabel._12;
                this.grdSearch.Columns["gcTotalGrossWt"].HeaderText = GujaratiLabel._59;
                this.grdSearch.Columns["gcTotalLessWt"].HeaderText = GujaratiLabel._794;
                this.grdSearch.Columns["gcTotalNetWt"].HeaderText = GujaratiLabel._718;
                this.grdSearch.Columns["gcTotalQty"].HeaderText = GujaratiLabel._795;
                this.pnlSearch.HeaderText = GujaratiLabel._85;
            }
            else if (GV.LanguageID == 1)//English
            {
                this.lblFormCaption.Text = EnglishLabel._788;
                this.lblBoxNo.Text = this.lblBoxNoSearch.Text = this.grdSearch.Columns["gcBoxNo"].HeaderText = EnglishLabel._791;
                this.lblType.Text = EnglishLabel._27;
                this.lblBarcode.Text = this.grdDetails.Columns["gcBarcode"].HeaderText = EnglishLabel._789;
                this.lblTotal.Text = EnglishLabel._122;
                this.grdDetails.Columns["gcSrNo"].HeaderText = EnglishLabel._398;
                this.grdSearch.Columns["gcTotalGrossWt"].HeaderText = EnglishLabel._59;
                this.grdSearch.Columns["gcTotalLessWt"].HeaderText = EnglishLabel._794;
                this.grdSearch.Columns["gcTotalNetWt"].HeaderText = EnglishLabel._718;
                this.grdSearch.Columns["gcTotalQty"].HeaderText = EnglishLabel._795;
            }
            else if (GV.LanguageID == 2)//Hindi
            {
                this.lblBoxNo.Text = this.lblBoxNoSearch.Text = this.grdSearch.Columns["gcBoxNo"].HeaderText = HindiLabel._791;
                this.lblType.Text = HindiLabel._27;
                this.lblBarcode.Text = this.grdDetails.Columns["gcBarcode"].HeaderText = HindiLabel._789;
                this.lblItemName.Text = HindiLabel._36;
                this.lblGross.Text = this.grdDetails.Columns["gcGross"].HeaderText = HindiLabel._52;
                this.lblBags.Text = this.grdDetails.Columns["gcBags"].HeaderText = HindiLabel._480;
                this.lblWtBags.Text = this.grdDetails.Columns["gcWeightPerBag"].HeaderText = HindiLabel._481;
                this.lblNetWt.Text = this.grdDetails.Columns["gcNetWt"].HeaderText = HindiLabel._259;
                this.lblTouch.Text = this.grdDetails.Columns["gcTouch"].HeaderText = HindiLabel._53;
                this.lblQty.Text = this.grdDetails.Columns["gcQty"].HeaderText = HindiLabel._176;
                this.lblUnit.Text = this.grdDetails.Columns["gcUnitName"].HeaderText = HindiLabel._288;
                this.lblTotal.Text = HindiLabel._122;
                this.grdDetails.Columns["gcSrNo"].HeaderText = HindiLabel._398;
                this.grdDetails.Columns["gcItem"].HeaderText = HindiLabel._12;
                this.grdSearch.Columns["gcTotalGrossWt"].HeaderText = HindiLabel._59;
                this.grdSearch.Columns["gcTotalLessWt"].HeaderText = HindiLabel._794;
                this.grdSearch.Columns["gcTotalNetWt"].HeaderText = HindiLabel._718;
                this.grdSearch.Columns["gcTotalQty"].HeaderText = HindiLabel._795;
            }
        }
        #endregion

        private void frmBarcodeMasterMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Page rights are read twice from the same call: once for the background setup and
                // once to fill ButtonUserRights. ButtonUserRights must be filled before
                // EnableEditing uses the flags two lines below.
                FormBgSettings.SetBg(this, "Box Packing", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)UserRightsForPage.BOX));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, (int)UserRightsForPage.BOX)));
                FillComboBoxes();

                // The form opens in browse mode; Add New, a search double-click or OnTheFly
                // start-up is needed before entries can be made.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // Loads the rows of the current batch for SrNoBarcode and ProcessID before
                // anything else reads dtDetails. The rest of the form reads its columns by name
                // (Gross, Less, Net, Qty, Amount, PackingNo, IsSold, IsDeleted, BoxID and more),
                // so the returned table must carry them even when it has no rows.
                dtDetails = objBox.GetBoxBySrNoBarcodeAndProcessID(SrNoBarcode, ProcessID, 1).Tables[0];
                grdDetails.DataSource = dtDetails;
                SetWtDecimals();
                string[] myPortNames = System.IO.Ports.SerialPort.GetPortNames();
                // The scale is configured only when GV.IsWeightScaleInBox is set; otherwise
                // txtGross_Enter never starts timer1 and Gross is typed by hand.
                if (GV.IsWeightScaleInBox)
                {
                    InitialWeightScalePort();
                }
                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }
                // OnTheFly start-up order matters. btnAddNew_Click first clears the controls and
                // reloads dtDetails, and only then are the total labels written. After that the
                // item is selected, and txtPrefix_Leave fetches the next box number for the
                // default prefix.
                if (OnTheFly)
                {
                    grbPacking.Visible = true;
                    btnAddNew_Click(null, null);
                    lblGrossT.Text = "Gross: " + GrossOnTheFly;
                    lblLessT.Text = "Less: " + LessOnTheFly;
                    lblNetT.Text = "Net: " + NetOnTheFly;
                    lblQtyT.Text = "Qty: " + QtyOnTheFly;
                    cmbItemName.SelectedValue = ItemID;
                    txtPrefix_Leave(null, null);
                    btnSearch_Click_1(null, null);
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
        /// <summary>
        /// These fixed formats replace those set in InitializeComponent. For example, Less moves
        /// from N0 to three decimals and Amount from N3 to two, while Qty shows whole numbers.
        /// </summary>
        private void SetWtDecimals()
        {
            grdDetails.Columns["gcGross"].DefaultCellStyle.Format = "0.000";
            grdDetails.Columns["gcLess"].DefaultCellStyle.Format = "0.000";
            grdDetails.Columns["gcNet"].DefaultCellStyle.Format = "0.000";
            grdDetails.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdDetails.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
            grdDetails.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";
        }

        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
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

        #endregion

        #region "Functions & Methods"

        /// <summary>
        /// Copies the rights array into ButtonUserRights one element at a time. An input longer
        /// than four entries would run past the field's length and throw.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Swaps the text of any gcIsActive cell for an icon. "true" in any casing shows the active
        /// image; every other non-null value shows the inactive one. The icons are the shared
        /// GM.ActiveIcon and GM.InactiveIcon, made once for every grid.
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
            {
                if (e.Value.ToString().ToLower() == "true")
                {
                    e.Value = GM.ActiveIcon;
                }
                else
                {
                    e.Value = GM.InactiveIcon;
                }
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Rejects combo text that does not match a list entry by showing a message and returning
        /// focus to the combo. Empty text is allowed through.
        /// </summary>
        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                if (!ComboUtils.CanAutoCompleteCombo((ComboBox)sender))
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }
        /// <summary>
        /// Passes every paint of pnlMain to SetMandatoryFields; RefreshPanel forces such a repaint.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            this.pnlMain.Refresh();
        }

        #region "Database functions"

        /// <summary>
        /// Builds the header record from the form totals and the first detail row, then one record
        /// per dtDetails row, and sends both in a single SaveBoxWithDetails call with the details
        /// as JSON. It relies on ValidateData having ensured at least one row, because Rows[0]
        /// supplies item, unit and rate for the header.
        /// </summary>
        private void SaveData()
        {
            Packing ePacking = new Packing();
            // PackingID carries BoxID, so it is 0 for a new box. The header is marked IsBox with
            // BoxID 0, and PackingNo repeats the box number.
            ePacking.PackingID = BoxID;
            ePacking.BoxNo = txtBoxNo.Text.Trim();
            ePacking.BillID = ProcessID;
            ePacking.SrNo = 0;
            ePacking.SrNoBarcode = SrNoBarcode;
            ePacking.RefType = (int)REFTYPE.JobReceiveProcessDetail;
            ePacking.PackingNo = txtBoxNo.Text.Trim();
            ePacking.BoxID = 0;
            ePacking.DesignNo = dtDetails.Rows[0]["ItemName"].ToString();
            ePacking.PackingDate = dtpDate.Value;
            ePacking.ItemID = Convert.ToInt64(dtDetails.Rows[0]["ItemID"]);
            // On the header, Qty holds the total net weight and QtyInfo the total piece count. The
            // detail records use the same mapping per row: Net goes into Qty and Qty into QtyInfo.
            // Blank totals count as 0.
            ePacking.Qty = Convert.ToDecimal((txtTotalNet.Text.Trim() == "" ? "0" : txtTotalNet.Text.Trim()));
            ePacking.CostUnitID = (int)GREnum.Pcs;
            ePacking.CostUnitIDInfo = Convert.ToInt32(dtDetails.Rows[0]["CostUnitIDInfo"]);
            ePacking.Info = "";
            ePacking.Less = Convert.ToDecimal((txtTotalLess.Text.Trim() == "" ? "0" : txtTotalLess.Text.Trim()));
            ePacking.QtyInfo = Convert.ToDecimal((txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim()));

            ePacking.Rate = Convert.ToDecimal(dtDetails.Rows[0]["Rate"]);
            ePacking.RateUnitID = Convert.ToInt32(dtDetails.Rows[0]["RateUnitID"]);
            ePacking.CompID = GV.CompanyID;
            ePacking.IsBox = true;
            ePacking.SplitID = 0;
            ePacking.IsDeleted = false;
            ePacking.IsSold = false;
            ePacking.Prefix = GV.Prefix;
            ePacking.Gross = Convert.ToDecimal((txtTotalGross.Text.Trim() == "" ? "0" : txtTotalGross.Text.Trim()));
            ePacking.Amount = Convert.ToDecimal((txtTotalAmount.Text.Trim() == "" ? "0" : txtTotalAmount.Text.Trim()));

            List<Packing> EPackingList = new List<Packing>();
            Packing ePackingDetails;
            // Every row is sent, including rows flagged IsDeleted or IsSold, so their stored flags
            // are updated rather than the rows being left out. Hidden rows are therefore still
            // part of the JSON.
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                ePackingDetails = new Packing();
                ePackingDetails.PackingID = Convert.ToInt64(dtDetails.Rows[i]["PackingID"]);
                ePackingDetails.BoxNo = txtBoxNo.Text.Trim();
                ePackingDetails.BillID = ProcessID;
                ePackingDetails.SrNo = Convert.ToInt32(dtDetails.Rows[i]["SrNo"]);
                ePackingDetails.SrNoBarcode = SrNoBarcode;
                ePackingDetails.RefType = (int)REFTYPE.JobReceiveProcessDetail;
                ePackingDetails.PackingNo = Convert.ToString(dtDetails.Rows[i]["PackingNo"]);
                // Details take the current BoxID, which is still 0 on the first save of a new box.
                // The ID returned at the end becomes the BoxID used on later saves.
                ePackingDetails.BoxID = BoxID;
                // DesignNo is filled from the row's ItemName column, which BindGrid fills from
                // cmbMark.
                ePackingDetails.DesignNo = dtDetails.Rows[i]["ItemName"].ToString();
                ePackingDetails.PackingDate = Convert.ToDateTime(dtDetails.Rows[i]["Date"]);
                ePackingDetails.ItemID = Convert.ToInt64(dtDetails.Rows[i]["ItemID"]);
                ePackingDetails.Qty = Convert.ToDecimal(dtDetails.Rows[i]["Net"]);
                ePackingDetails.CostUnitID = (int)GREnum.Pcs;
                ePackingDetails.CostUnitIDInfo = Convert.ToInt32(dtDetails.Rows[i]["CostUnitIDInfo"]);
                ePackingDetails.Info = "";
                ePackingDetails.Less = Convert.ToDecimal(dtDetails.Rows[i]["Less"]);
                ePackingDetails.QtyInfo = Convert.ToDecimal(dtDetails.Rows[i]["Qty"]);

                ePackingDetails.Rate = Convert.ToDecimal(dtDetails.Rows[i]["Rate"]);
                ePackingDetails.RateUnitID = Convert.ToInt32(dtDetails.Rows[i]["RateUnitID"]);
                ePackingDetails.CompID = GV.CompanyID;
                ePackingDetails.IsBox = false;
                ePackingDetails.SplitID = 0;
                ePackingDetails.IsDeleted = Convert.ToBoolean(dtDetails.Rows[i]["IsDeleted"]);
                ePackingDetails.IsSold = Convert.ToBoolean(dtDetails.Rows[i]["IsSold"]);
                ePackingDetails.Prefix = GV.Prefix;
                ePackingDetails.Gross = Convert.ToDecimal(dtDetails.Rows[i]["Gross"]);
                ePackingDetails.Amount = Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                EPackingList.Add(ePackingDetails);
            }
            // Serialises the detail list with Newtonsoft.Json. Packing's property names become the
            // JSON keys, so renaming a Packing property changes the payload the save receives.
            string BoxDetails = Newtonsoft.Json.JsonConvert.SerializeObject(EPackingList);
            // Keeping the returned ID makes a second Save on the same form update this box instead
            // of creating another.
            BoxID = objBox.SaveBoxWithDetails(ePacking, BoxDetails);
        }



        /// <summary>
        /// Hides grid rows for sold or deleted entries. Binding is suspended around setting Visible
        /// because WinForms refuses to hide the row at the currency manager's current position; the
        /// row height is also set to 0. The rows stay in dtDetails, so they are still sent by
        /// SaveData.
        /// </summary>
        private void HideSoldBarcode()
        {
            for (int i = 0; i < grdDetails.Rows.Count; i++)
            {
                if (Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsSold"].Value) || Convert.ToBoolean(grdDetails.Rows[i].Cells["gcIsDelete"].Value))
                {
                    CurrencyManager currencyManager1 = (CurrencyManager)this.BindingContext[grdDetails.DataSource];
                    currencyManager1.SuspendBinding();
                    grdDetails.Rows[i].Visible = false;
                    currencyManager1.ResumeBinding();
                    grdDetails.Rows[i].Height = 0;
                    grdDetails.Refresh();
                }
            }
        }

        /// <summary>
        /// Loads a saved box. Table 0 holds the header and table 1 the detail rows, which replace
        /// dtDetails and become the grid's source. The prefix is taken as the first three
        /// characters of BoxNo, so a box number shorter than three characters makes Substring
        /// throw. Exceptions are rethrown to the caller, which shows them.
        /// </summary>
        private void FillControls()
        {
            try
            {
                DataSet ds = objBox.GetBoxByID(BoxID, GV.CompanyID);
                DataTable dtBox = ds.Tables[0];
                if (dtBox.Rows.Count > 0)
                {
                    dtpDate.Value = Convert.ToDateTime(dtBox.Rows[0]["Date"]);
                    txtPrefix.Text = dtBox.Rows[0]["BoxNo"].ToString().Substring(0, 3);
                    txtBoxNo.Text = dtBox.Rows[0]["BoxNo"].ToString();
                }
                dtDetails = ds.Tables[1];
                grdDetails.DataSource = dtDetails;
                HideSoldBarcode();
                CalculateTotal();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Net = Gross − Less, with blanks counted as 0. For example, 12.500 − 0.750 gives
        /// "11.750". Nothing stops a negative result when Less exceeds Gross.
        /// </summary>
        private void CalculateNet()
        {
            decimal Gross = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
            decimal Less = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
            decimal Net = Gross - Less;
            txtNet.Text = Net.ToString("0.000");
        }
        /// <summary>
        /// Reads txtNet as it stands, so callers run CalculateNet first whenever Gross or Less has
        /// changed. Quantity, rate, GV.RoundOffBase, net and the rate unit go to
        /// CommonFunctions.CalculateAmount, and the result is shown with two decimals.
        /// </summary>
        private void CalculateAmount()
        {
            decimal Qty = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
            decimal Rate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
            decimal Net = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
            txtAmount.Text = new CommonFunctions().CalculateAmount(Qty, Rate, GV.RoundOffBase, Net, Convert.ToInt32(cmbRateUnit.SelectedValue)).ToString("0.00");
        }

        /// <summary>
        /// Sums the rows of dtDetails that are neither sold nor deleted into the total text
        /// boxes. It then compares those totals with the batch totals to fill the pending labels.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {

                decimal TotalGrossWt = new decimal(0);
                decimal TotalLessWt = new decimal(0);
                decimal TotalNetWt = new decimal(0);
                long Qty = 0;
                decimal TotalAmount = new decimal(0);

                //Pending Values
                decimal GrossPendingT = 0;
                decimal LessPendingT = 0;
                decimal NetPendingT = 0;
                long QtyPendingT = 0;
                // GrossPending is reset here and set again below from the fresh totals, so it
                // restarts from the table each time totals are recomputed.
                GrossPending = 0;
                for (int i = 0; i < dtDetails.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dtDetails.Rows[i]["IsSold"]) || Convert.ToBoolean(dtDetails.Rows[i]["IsDeleted"]))
                        continue;
                    TotalGrossWt += Convert.ToDecimal(dtDetails.Rows[i]["Gross"]);
                    TotalLessWt += Convert.ToDecimal(dtDetails.Rows[i]["Less"]);
                    TotalNetWt += Convert.ToDecimal(dtDetails.Rows[i]["Net"]);
                    Qty += Convert.ToInt64(dtDetails.Rows[i]["Qty"]);
                    TotalAmount += Convert.ToDecimal(dtDetails.Rows[i]["Amount"]);
                }
                txtTotalGross.Text = TotalGrossWt.ToString("0.000");
                txtTotalLess.Text = TotalLessWt.ToString("0.000");
                txtTotalNet.Text = TotalNetWt.ToString("0.000");
                txtTotalQty.Text = Qty.ToString("0");
                txtTotalAmount.Text = TotalAmount.ToString("0.00");
                //Packing From Box
                GrossPendingT = GrossOnTheFly - TotalGrossWt;
                LessPendingT = LessOnTheFly - TotalLessWt;
                NetPendingT = NetOnTheFly - TotalNetWt;
                QtyPendingT = QtyOnTheFly - Qty;

                // Example: GrossOnTheFly 100.000 with rows totalling 60.500 shows "Gross: 39.500"
                // in green, while rows totalling 120.000 show "Gross: -20.000", which the checks
                // below turn red. Outside OnTheFly the batch totals are 0, so the pending values
                // are the box totals negated.
                lblGrossP.Text = "Gross: " + GrossPendingT.ToString("0.000");
                lblLessP.Text = "Less: " + LessPendingT.ToString("0.000");
                lblNetP.Text = "Net: " + NetPendingT.ToString("0.000");
                lblQtyP.Text = "Qty: " + QtyPendingT.ToString("0");
                GrossPending = GrossPendingT;
                lblGrossP.ForeColor = Color.Green;
                lblLessP.ForeColor = Color.Green;
                lblNetP.ForeColor = Color.Green;
                lblQtyP.ForeColor = Color.Green;

                // Each pending figure is coloured on its own: green when zero or above, red when
                // below zero.
                if (GrossPendingT < 0)
                {
                    lblGrossP.ForeColor = Color.Red;
                }
                if (LessPendingT < 0)
                {
                    lblLessP.ForeColor = Color.Red;
                }
                if (NetPendingT < 0)
                {
                    lblNetP.ForeColor = Color.Red;
                }
                if (QtyPendingT < 0)
                {
                    lblQtyP.ForeColor = Color.Red;
                }
            }

            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region "ComboBoxes & Search related methods"

        /// <summary>
        /// Each unit combo gets its own Copy of the unit table. Combos on one form share a
        /// BindingContext, so binding both to the same DataTable would make a selection in one move
        /// the other.
        /// </summary>
        private void FillComboBoxes()
        {
            JobWorkReceipt job = new JobWorkReceipt();

            DataTable dtMU = new ItemMaster().GetMUList(0);
            ComboUtils.FillComboBox(cmbUnit, dtMU.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbRateUnit, dtMU.Copy(), true, "MUName", "MUID");

            ItemMaster im = new ItemMaster();
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
            ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(2, "", "", -1), true, "ItemName", "ItemID");
            // cmbMark is filled with display member Mark and no value member, so only its text is
            // used; BindGrid stores cmbMark.Text.
            ComboUtils.FillComboBox(cmbMark, new FentaNia.BLL.Bill().GetMarko(GV.CompanyID), false, "Mark", "");
            RefreshComboBoxes();
        }

        /// <summary>
        /// Reloads the list of saved boxes for the current company into the search combo, keyed by
        /// BoxID.
        /// </summary>
        private void RefreshComboBoxes()
        {
            DataTable dt = objBox.GetBoxList(GV.CompanyID);
            ComboUtils.FillComboBox(cmbBoxNoSrch, dt.Copy(), true, "BoxNo", "BoxID");
        }

        #endregion

        /// <summary>
        /// Checks only the header: a prefix must be entered and at least one detail row must exist.
        /// The first failure shows a message, moves focus and returns false.
        /// </summary>
        private bool ValidateData()
        {
            if (txtPrefix.Text.Trim() == "")
            {
                MessageBox.Show("Please enter Prefix", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPrefix.Focus();
                return false;
            }
            if (dtDetails.Rows.Count <= 0)
            {
                MessageBox.Show("Please enter at least one item in box details.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbType.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keyboard shortcuts, split by mode. When Exit is visible and enabled the form is
        /// browsing, and Alt+A, Alt+E, F3 and Alt+F apply. Otherwise, when Cancel is usable, the
        /// form is editing, and Alt+S, Alt+Enter, Alt+C, Enter and Alt+R apply. KeyPreview is on,
        /// so these run before the focused control sees the key.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.F3)
                {
                    // F3 toggles the search panel open or shut and puts the cursor in the
                    // box-number search combo.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                    cmbBoxNoSrch.Focus();
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (pnlSearch.Collapse)
                    {
                        pnlSearch.Collapse = !pnlSearch.Collapse;
                        btnSearch_Click(sender, e);
                    }
                    else
                        btnSearch_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.P)
                {
                    return;
                }
                else if (e.Alt && e.KeyCode == Keys.F && btnSearch.Enabled)
                {
                    btnSearch_Click(sender, e);
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.Enter)
                {
                    // Alt+Enter first stops the scale timer so a late reading cannot overwrite
                    // txtGross. It then recomputes net and amount from the current entries and adds the row.
                    timer1.Enabled = false;
                    CalculateNet();
                    CalculateAmount();
                    btnAdd_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // Plain Enter moves to the next control in tab order, wrapping at the end.
                    // This is why the key-press filters let char 13 through.
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                else if (e.Alt && e.KeyCode == Keys.R)
                {
                    // Alt+R adds the row, then reselects the item of the last grid row and focuses
                    // Rate, so the next entry starts from the same item.
                    if (ValidateDetail())
                    {
                        btnAdd_Click(sender, e);
                        cmbItemName.SelectedValue = grdDetails.Rows[grdDetails.RowCount - 1].Cells["gcItemID"].Value.ToString();
                        txtRate.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Starts a new box: clears the controls, switches to edit mode, reloads the batch rows and
        /// resets the entry fields to defaults.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(this.pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                FillComboBoxes();
                if (ButtonUserRights[0])
                {
                    btnSave.Enabled = true;
                }
                // Resetting BoxID to 0 makes the next save create a box, makes txtPrefix_Leave
                // fetch a new number, and makes grid deletes remove rows outright.
                BoxID = 0;
                // Reloads the batch rows with the same query as the load handler, discarding any
                // rows from a previously opened box.
                dtDetails = objBox.GetBoxBySrNoBarcodeAndProcessID(SrNoBarcode, ProcessID, 1).Tables[0];
                grdDetails.DataSource = dtDetails;
                // Sold and deleted rows are hidden and the rest numbered from 1 before the totals
                // are shown.
                HideSoldBarcode();
                SetSerialNo();
                HideSoldBarcode();
                CalculateTotal();
                cmbBarcode.Enabled = false;
                // cmbType index 0 is "New". With it selected, leaving cmbType generates the next
                // barcode from the prefix.
                cmbType.SelectedIndex = 0;
                cmbUnit.SelectedIndex = 0;
                cmbRateUnit.SelectedIndex = 0;
                cmbBCPos.Text = "1";
                txtPrefix.Enabled = true;
                txtPrefix.Text = GV.Prefix;
                txtPrefix.Focus();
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
        /// <summary>
        /// Saves and returns to browse mode; in OnTheFly mode the form closes instead. An exception
        /// from the save is shown, and the form stays in edit mode with its rows.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ValidateData())
                {
                    SaveData();
                    MessageBox.Show("Record Save Successfully.", Program.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    if (OnTheFly)
                    {
                        OnTheFly = false;
                        this.Close();
                        return;
                    }
                    // Back to browse mode. Without add rights (index 0), Add New stays disabled.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    if (!ButtonUserRights[0])
                    {
                        btnAddNew.Enabled = false;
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

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RefreshGridSearch();
        }

        /// <summary>
        /// Lists saved boxes whose number matches the text in cmbBoxNoSrch, for the current
        /// company.
        /// </summary>
        private void RefreshGridSearch()
        {
            DataTable dt = new DataTable();
            dt = objBox.GetBoxForSearch(cmbBoxNoSrch.Text.Trim(), GV.CompanyID);
            grdSearch.DataSource = dt;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcPrintSearch")
                    {
                        try
                        {
                            this.Cursor = Cursors.WaitCursor;
                            int BarcodeFormatID = GV.BarcodeFormatID;
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                        }
                        finally
                        {
                            this.Cursor = Cursors.Arrow;
                        }
                        return;
                    }
                    FormNavigation.ClearControls(this.pnlMain.Controls);
                    // gcID is bound to PackingID, which for box rows is the box's ID. BoxID must
                    // be set before FillControls because it decides which box is loaded.
                    BoxID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                    FillControls();
                    pnlSearch.Collapse = true;
                    // The prefix is locked for a saved box because its box number already exists.
                    // Save stays enabled only with edit rights (index 1).
                    txtPrefix.Enabled = false;
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    if (!ButtonUserRights[1])
                    {
                        btnSave.Enabled = false;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        private void frmBox_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Enter moves on from the search combo. Any other key while the panel is collapsed sends
        /// focus to Add New.
        /// </summary>
        private void cmbBoxNoSrch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);

            }
            else if (pnlSearch.Collapse)
            {
                btnAddNew.Focus();
            }
        }

        /// <summary>
        /// Leaving the Search button returns focus to the search combo, keeping tabbing inside the
        /// search panel.
        /// </summary>
        private void btnSearch_Leave(object sender, EventArgs e)
        {
            cmbBoxNoSrch.Focus();
        }

        /// <summary>
        /// Finds the next barcode for the prefix. It first scans dtDetails for eight-character
        /// PackingNo values whose first three characters equal txtPrefix and whose IsSold text is
        /// "false" and IsDeleted text is "0", keeping the highest number after the prefix. Example:
        /// rows "ABC00040" and "ABC00041" give MaxO 41 and the barcode "ABC00042".
        /// </summary>
        private void SetBarcode()
        {
            try
            {
                int MaxO = 0;
                for (int j = 0; j < dtDetails.Rows.Count; j++)
                {
                    long PackingID = Convert.ToInt64(dtDetails.Rows[j]["PackingID"]);
                    string PackingNo = dtDetails.Rows[j]["PackingNo"].ToString();
                    string IsSold = dtDetails.Rows[j]["IsSold"].ToString();
                    string IsDeleted = dtDetails.Rows[j]["IsDeleted"].ToString();
                    if (PackingNo.Length == 8)
                    {
                        if (IsSold.ToLower() == "false" && IsDeleted == "0")
                        {
                            int MaxNo = Convert.ToInt32(PackingNo.Substring(3));
                            string Pre = PackingNo.Substring(0, 3);
                            if (MaxNo > MaxO && Pre == txtPrefix.Text)
                            {
                                MaxO = MaxNo;
                            }
                        }
                    }
                }

                // When no row qualifies, MaxPackNo supplies the starting point. Its result is
                // split into a three-character prefix and a number, so "ABC00012" becomes
                // "ABC00013". A result shorter than three characters, or with a non-numeric tail,
                // makes this throw to cmbType_Leave, which shows the message.
                if (MaxO == 0)
                {
                    string MaxValue = new Packing().MaxPackNo(txtPrefix.Text.Trim(), GV.CompanyID);
                    string Pre = MaxValue.Substring(0, 3);
                    int MaxNoOld = Convert.ToInt32(MaxValue.Substring(3));
                    cmbBarcode.Text = (Pre + (MaxNoOld + 1).ToString("00000"));
                }
                else
                {
                    // Numbers are padded to five digits. Above 99999 a message is shown and the
                    // method returns without setting a barcode.
                    if (MaxO <= 99999)
                    {
                        cmbBarcode.Text = (txtPrefix.Text + (MaxO + 1).ToString("00000"));
                    }
                    else
                    {
                        MessageBox.Show("Barcode can not be more than 99999. Please Change Prefix.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Acts on the chosen entry type. For "New" (index 0) while adding, it clears the barcode
        /// selection, generates the next barcode and locks the combo, then moves to Gross if an
        /// item is picked or to the item combo otherwise. While a row is being edited, it only
        /// locks the combo so the row keeps its barcode. For "Existing" it unlocks the combo for
        /// scanning. BindGrid and btnAdd_Click also call it directly.
        /// </summary>
        private void cmbType_Leave(object sender, EventArgs e)
        {
            try
            {
                if (cmbType.SelectedIndex == 0)
                {
                    if (DetailGridRowIndex >= 0)
                    {
                        cmbBarcode.Enabled = false;
                    }
                    else
                    {
                        cmbBarcode.SelectedIndex = -1;
                        SetBarcode();
                        cmbBarcode.Enabled = false;
                        if (cmbItemName.SelectedIndex >= 0)
                        {
                            txtGross.Focus();
                        }
                        else
                        {
                            cmbItemName.Focus();
                        }
                    }
                }
                else
                {
                    cmbBarcode.Enabled = true;
                    cmbBarcode.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Running gross still available in the batch. CalculateTotal sets it and ValidateDetail
        /// compares each entry against it.
        /// </summary>
        decimal GrossPending = 0;
        /// <summary>
        /// Checks one entry before BindGrid. The entered gross is subtracted from a copy of
        /// GrossPending at the start of every call, before any check, so a negative result means this
        /// entry goes over the batch. Example: 39.500 pending and 45.000 entered leave -5.500; with
        /// grbPacking visible, the user is asked whether to add it anyway.
        /// </summary>
        private bool ValidateDetail()
        {
            decimal GrossLeft = GrossPending - Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
            if (cmbBarcode.Text == "")
            {
                MessageBox.Show("Please Select Barcode.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbBarcode.Focus();
                return false;
            }
            if (cmbItemName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItemName.Focus();
                return false;
            }
            // An entry needs either a gross weight or a quantity; when both are zero or blank it
            // is refused.
            if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) == 0)
            {
                if (Convert.ToInt64(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim()) == 0)
                {
                    MessageBox.Show("Please Enter Gross Or Qty", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtGross.Focus();
                    return false;
                }
            }
            // Duplicates are checked only when adding, so an edited row keeps its own barcode
            // without tripping the check.
            if (DetailGridRowIndex == -1)
            {
                if (IsDuplicateBarcode())
                {
                    MessageBox.Show("Barcode is already exists.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            if (GrossLeft < 0 && grbPacking.Visible)
            {
                if (MessageBox.Show("Item stock is not available.Do you want to add item?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    return true;
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Compares the trimmed barcode text with every PackingNo in dtDetails, including hidden
        /// sold or deleted rows, using an exact, case-sensitive match.
        /// </summary>
        private bool IsDuplicateBarcode()
        {
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                if (dtDetails.Rows[i]["PackingNo"].ToString() == cmbBarcode.Text.Trim())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Writes the entry fields into dtDetails. When DetailGridRowIndex is -1 it adds a new row;
        /// otherwise it updates the row being edited. It then offers to print a label and returns
        /// the form to add mode.
        /// </summary>
        private void BindGrid()
        {
            if (DetailGridRowIndex < 0)
            {
                DataRow dr = dtDetails.NewRow();
                //For Barcode
                cmbType_Leave(null, null);
                // PackingID is the selected combo value for an existing barcode and 0 for a new
                // one. SaveData passes it on, and a 0 here is what makes a later grid delete
                // remove the row instead of flagging it.
                dr["PackingID"] = Convert.ToInt64(cmbBarcode.SelectedIndex >= 0 ? cmbBarcode.SelectedValue : "0");
                dr["Date"] = dtpDate.Value;
                dr["BoxID"] = BoxID;
                dr["IsPrinted"] = 1;
                // SrNo here is provisional; for New entries btnAdd_Click renumbers all rows
                // through SetSerialNo right after.
                dr["SrNo"] = grdDetails.Rows.Count + 1;
                dr["PackingNo"] = cmbBarcode.Text;
                // ItemID and DesignNo come from cmbItemName, while the ItemName column takes
                // cmbMark's text.
                dr["ItemID"] = Convert.ToInt64(cmbItemName.SelectedValue);
                dr["DesignNo"] = cmbItemName.Text;
                dr["ItemName"] = cmbMark.Text;
                dr["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                dr["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                dr["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                dr["Qty"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                dr["CostUnitIDInfo"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                dr["MUName"] = cmbUnit.Text;
                dr["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                dr["RateUnitID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                dr["RateUnit"] = cmbRateUnit.Text;
                dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                dr["IsSold"] = false;
                dr["IsDeleted"] = false;
                dtDetails.Rows.Add(dr);
                // A label is offered only for entries whose type is not "Existing" (index 1). With
                // format MelveToJewel2inch, the external crptItemBarcode.rpt is used when
                // present, and the compiled crptItemBarcode report otherwise; every other format
                // uses the compiled report. Formula values are wrapped in single quotes so each
                // reaches the report formula as a string literal.
                if (cmbType.SelectedIndex != 1)
                {
                    if (MessageBox.Show("Do you want to print Barcode Label", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (GV.BarcodeFormatID == (int)BarcodeFormat.MelveToJewel2inch)
                        {
                            if (File.Exists("crptItemBarcode.rpt"))
                            {
                                rpt.Load("crptItemBarcode.rpt");
                                DSPrintBarcode ds = new DSPrintBarcode();
                                rpt.DataDefinition.FormulaFields["ItemName"].Text = "'" + cmbItemName.Text.Trim() + "'";
                                rpt.DataDefinition.FormulaFields["Gross"].Text = "'" + Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) + "'";
                                rpt.DataDefinition.FormulaFields["Less"].Text = "'" + Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim()) + "'";
                                rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim()) + "'";
                                rpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + cmbBarcode.Text + "'";
                                rpt.DataDefinition.FormulaFields["MultiPrint"].Text = "'" + false + "'";
                                rpt.SetDataSource(ds);
                                // Prints one copy of page 1 only, uncollated, to the report's
                                // printer.
                                rpt.PrintToPrinter(1, false, 1, 1);
                            }
                            else
                            {
                                crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                                oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + cmbItemName.Text.Trim() + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim()) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim()) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + cmbBarcode.Text + "'";
                                oItemBarcode.PrintToPrinter(1, false, 1, 1);
                                if (oItemBarcode != null)
                                {
                                    oItemBarcode.Close();
                                    oItemBarcode.Dispose();
                                    GC.Collect();
                                }
                            }
                        }
                        else
                        {
                            crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                            oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + cmbItemName.Text.Trim() + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim()) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim()) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + cmbBarcode.Text + "'";
                            oItemBarcode.PrintToPrinter(1, false, 1, 1);
                            if (oItemBarcode != null)
                            {
                                oItemBarcode.Close();
                                oItemBarcode.Dispose();
                                GC.Collect();
                            }
                        }
                    }
                }
            }
            else
            {
                // Overwrites the edited row in place. For the label, this path picks the report by
                // GV.BarcodeFormatID among four formats and fills it from the updated row; any
                // other format prints nothing.
                dtDetails.Rows[DetailGridRowIndex]["PackingID"] = Convert.ToInt64(cmbBarcode.SelectedIndex >= 0 ? cmbBarcode.SelectedValue : "0");
                dtDetails.Rows[DetailGridRowIndex]["Date"] = dtpDate.Value;
                dtDetails.Rows[DetailGridRowIndex]["BoxID"] = BoxID;
                dtDetails.Rows[DetailGridRowIndex]["IsPrinted"] = 1;
                dtDetails.Rows[DetailGridRowIndex]["SrNo"] = grdDetails.Rows.Count + 1;
                dtDetails.Rows[DetailGridRowIndex]["PackingNo"] = cmbBarcode.Text;
                dtDetails.Rows[DetailGridRowIndex]["ItemID"] = Convert.ToInt64(cmbItemName.SelectedValue);
                dtDetails.Rows[DetailGridRowIndex]["DesignNo"] = cmbItemName.Text;
                dtDetails.Rows[DetailGridRowIndex]["ItemName"] = cmbMark.Text;

                dtDetails.Rows[DetailGridRowIndex]["Gross"] = Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["Less"] = Convert.ToDecimal(txtLess.Text.Trim() == "" ? "0" : txtLess.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["Net"] = Convert.ToDecimal(txtNet.Text.Trim() == "" ? "0" : txtNet.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["Qty"] = Convert.ToDecimal(txtQty.Text.Trim() == "" ? "0" : txtQty.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["CostUnitIDInfo"] = Convert.ToInt32(cmbUnit.SelectedIndex < 0 ? 0 : cmbUnit.SelectedValue);
                dtDetails.Rows[DetailGridRowIndex]["MUName"] = cmbUnit.Text;
                dtDetails.Rows[DetailGridRowIndex]["Rate"] = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["RateUnitID"] = Convert.ToInt32(cmbRateUnit.SelectedIndex < 0 ? 0 : cmbRateUnit.SelectedValue);
                dtDetails.Rows[DetailGridRowIndex]["RateUnit"] = cmbRateUnit.Text;
                dtDetails.Rows[DetailGridRowIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                dtDetails.Rows[DetailGridRowIndex]["IsSold"] = false;
                dtDetails.Rows[DetailGridRowIndex]["IsDeleted"] = false;
                if (cmbType.SelectedIndex != 1)
                {
                    if (MessageBox.Show("Do you want to print Barcode Label", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {

                        if (GV.BarcodeFormatID == (int)BarcodeFormat.CrystalReport)
                        {
                            crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                            oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["ItemName"] + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Gross"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Less"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Net"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["PackingNo"] + "'";
                            // A PrinterSettings created with no arguments names the default
                            // printer, so the label goes there.
                            PrinterSettings ps = new PrinterSettings();
                            oItemBarcode.PrintOptions.PrinterName = ps.PrinterName;
                            oItemBarcode.PrintToPrinter(1, false, 1, 1);
                            if (oItemBarcode != null)
                            {
                                oItemBarcode.Close();
                                oItemBarcode.Dispose();
                                GC.Collect();
                            }
                        }
                        else if (GV.BarcodeFormatID == (int)BarcodeFormat.AlvivioWatchCo2inch)
                        {
                            crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                            oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["ItemName"] + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Gross"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Less"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Net"], 3) + "'";
                            oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["PackingNo"] + "'";
                            PrinterSettings ps = new PrinterSettings();
                            oItemBarcode.PrintOptions.PrinterName = ps.PrinterName;
                            oItemBarcode.PrintToPrinter(1, false, 1, 1);
                            if (oItemBarcode != null)
                            {
                                oItemBarcode.Close();
                                oItemBarcode.Dispose();
                                GC.Collect();
                            }
                        }
                        else if (GV.BarcodeFormatID == (int)BarcodeFormat.TelbeTia12x55mm)
                        {
                            crptBarcodeForTelbeTia12X55 oCustomerItemBarcode = new FentaNia.Report.Reports.crptBarcodeForTelbeTia12X55();
                            oCustomerItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["ItemName"] + "'";
                            oCustomerItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Gross"], 3) + "'";
                            oCustomerItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Less"], 3) + "'";
                            oCustomerItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Net"], 3) + "'";
                            oCustomerItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["PackingNo"] + "'";
                            PrinterSettings ps = new PrinterSettings();
                            oCustomerItemBarcode.PrintOptions.PrinterName = ps.PrinterName;
                            oCustomerItemBarcode.PrintToPrinter(1, false, 1, 1);
                            if (oCustomerItemBarcode != null)
                            {
                                oCustomerItemBarcode.Close();
                                oCustomerItemBarcode.Dispose();
                                GC.Collect();
                            }
                        }
                        else if (GV.BarcodeFormatID == (int)BarcodeFormat.MelveToJewel2inch)
                        {
                            // Loads crptItemBarcode.rpt from the working directory into a
                            // ReportDocument local to this branch, not into the rpt field.
                            ReportDocument rpt = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                            rpt.Load("crptItemBarcode.rpt");
                            DSPrintBarcode ds = new DSPrintBarcode();
                            rpt.DataDefinition.FormulaFields["ItemName"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["ItemName"] + "'";
                            rpt.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Gross"], 3) + "'";
                            rpt.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Less"], 3) + "'";
                            rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(dtDetails.Rows[DetailGridRowIndex]["Net"], 3) + "'";
                            rpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + dtDetails.Rows[DetailGridRowIndex]["PackingNo"] + "'";
                            rpt.DataDefinition.FormulaFields["MultiPrint"].Text = "'" + false + "'";
                            System.Drawing.Printing.PrinterSettings ps = new PrinterSettings();
                            rpt.PrintOptions.PrinterName = ps.PrinterName;
                            rpt.SetDataSource(ds);
                            rpt.PrintToPrinter(1, false, 1, 1);
                            rpt.Close();
                            rpt.Dispose();
                        }
                    }
                }
            }
            // Returns to add mode and rebinds the grid to the changed table. Focus goes to Gross,
            // except for Existing entries, where btnAdd_Click focuses the barcode instead.
            DetailGridRowIndex = -1;
            grdDetails.DataSource = dtDetails;
            if (cmbType.SelectedIndex != 1)
            {
                txtGross.Focus();
            }
        }

        /// <summary>
        /// Add path: validate, write into dtDetails, then prepare the next entry. For "New", the
        /// rows are renumbered, Gross is cleared for the next scale or typed value, and
        /// cmbType_Leave generates the next barcode. For "Existing", the barcode is cleared for the
        /// next scan.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (ValidateDetail())
                {
                    BindGrid();
                    if (cmbType.SelectedIndex == 0)
                    {
                        SetSerialNo();
                        txtGross.Text = "";
                        CalculateTotal();
                        cmbType_Leave(null, null);
                    }
                    else
                    {
                        SetSerialNo();
                        cmbBarcode.Text = "";
                        cmbBarcode.Focus();
                    }
                    // Totals are recomputed after both paths, which also resets GrossPending from
                    // the table.
                    CalculateTotal();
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

        /// <summary>
        /// Escape (char 27) cancels while editing and closes the form while browsing; Cancel is
        /// checked first.
        /// </summary>
        private void frmBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)27 && btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }

        /// <summary>
        /// Numbers visible rows 1, 2, 3… in table order. Sold or deleted rows, which are hidden,
        /// get their zero-based position instead and do not advance the count. Example: live, sold,
        /// live gives 1, 1, 2.
        /// </summary>
        void SetSerialNo()
        {
            int SrNo = 0;
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                bool isSold = Convert.ToBoolean(dtDetails.Rows[i]["IsSold"]);
                bool IsDelete = Convert.ToBoolean(dtDetails.Rows[i]["IsDeleted"]);
                if (isSold || IsDelete)
                {
                    dtDetails.Rows[i]["SrNo"] = i;
                }
                else
                {
                    SrNo++;
                    dtDetails.Rows[i]["SrNo"] = SrNo;
                }
            }
            grdDetails.DataSource = dtDetails;
        }
        /// <summary>
        /// A double-click does one of three things, chosen by column: gcDelete removes or flags the
        /// row, gcPrint prints its label, and any other column loads the row into the entry fields
        /// for editing. e.RowIndex is used to index dtDetails, so grid order must match table
        /// order.
        /// </summary>
        private void grdDetail_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
                    {
                        if (MessageBox.Show("Are you sure want to delete this row?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            long BID = Convert.ToInt64(dtDetails.Rows[e.RowIndex]["BoxID"].ToString());
                            long PackingID = Convert.ToInt64(dtDetails.Rows[e.RowIndex]["PackingID"].ToString());
                            // A row already saved in this box (PackingID set, the box saved, and
                            // the row's BoxID equal to it) is only flagged IsDeleted, so the next
                            // save marks it. Any other row is removed from the table.
                            // AcceptChanges commits either change in the DataTable.
                            if (PackingID > 0 && BoxID > 0 && BID == BoxID)
                            {
                                dtDetails.Rows[e.RowIndex]["IsDeleted"] = true;
                                dtDetails.AcceptChanges();
                            }
                            else
                            {
                                dtDetails.Rows.RemoveAt(e.RowIndex);
                                dtDetails.AcceptChanges();
                            }
                            grdDetails.DataSource = dtDetails;
                            // After the change the rows are hidden again, renumbered and totalled,
                            // and any edit in progress is dropped.
                            HideSoldBarcode();
                            SetSerialNo();
                            HideSoldBarcode();
                            CalculateTotal();
                            DetailGridRowIndex = -1;
                        }
                    }
                    else if (grdDetails.Columns[e.ColumnIndex].Name == "gcPrint")
                    {
                        // Answering Yes prints straight to the printer; answering No opens
                        // frmRptItemBarcode with the row's values instead. Values come from
                        // grdDetails.CurrentRow, the row the double-click selected.
                        if (MessageBox.Show("Do you want to print Barcode Label", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            if (GV.BarcodeFormatID == (int)BarcodeFormat.MelveToJewel2inch)
                            {
                                if (File.Exists("crptItemBarcode.rpt"))
                                {
                                    rpt.Load("crptItemBarcode.rpt");
                                    DSPrintBarcode ds = new DSPrintBarcode();
                                    rpt.DataDefinition.FormulaFields["ItemName"].Text = "'" + grdDetails.CurrentRow.Cells["gcDesignNo"].Value + "'";
                                    rpt.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcGross"].Value, 3) + "'";
                                    rpt.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLess"].Value, 3) + "'";
                                    rpt.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcNet"].Value, 3) + "'";
                                    rpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + grdDetails.CurrentRow.Cells["gcPackingNo"].Value + "'";
                                    rpt.DataDefinition.FormulaFields["MultiPrint"].Text = "'" + false + "'";
                                    System.Drawing.Printing.PrinterSettings ps = new PrinterSettings();
                                    rpt.PrintOptions.PrinterName = ps.PrinterName;
                                    rpt.SetDataSource(ds);
                                    rpt.PrintToPrinter(1, false, 1, 1);
                                }
                                else
                                {
                                    crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                                    oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + grdDetails.CurrentRow.Cells["gcDesignNo"].Value + "'";
                                    oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcGross"].Value, 3) + "'";
                                    oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLess"].Value, 3) + "'";
                                    oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcNet"].Value, 3) + "'";
                                    oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + grdDetails.CurrentRow.Cells["gcPackingNo"].Value + "'";
                                    oItemBarcode.PrintToPrinter(1, false, 1, 1);
                                    if (oItemBarcode != null)
                                    {
                                        oItemBarcode.Close();
                                        oItemBarcode.Dispose();
                                        GC.Collect();
                                    }
                                }
                            }
                            else
                            {
                                crptItemBarcode oItemBarcode = new FentaNia.Report.Reports.crptItemBarcode();
                                oItemBarcode.DataDefinition.FormulaFields["ItemName"].Text = "'" + grdDetails.CurrentRow.Cells["gcDesignNo"].Value + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Gross"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcGross"].Value, 3) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Less"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLess"].Value, 3) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["NetWt"].Text = "'" + FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcNet"].Value, 3) + "'";
                                oItemBarcode.DataDefinition.FormulaFields["Barcode"].Text = "'" + grdDetails.CurrentRow.Cells["gcPackingNo"].Value + "'";
                                oItemBarcode.PrintToPrinter(1, false, 1, 1);
                                oItemBarcode.Close();
                                oItemBarcode.Dispose();
                                GC.Collect();
                            }
                        }
                        else
                        {
                            frmRptItemBarcode ofrm = new frmRptItemBarcode();
                            ofrm.ShowOnlyReport = true;
                            ofrm.ItemName = grdDetails.CurrentRow.Cells["gcDesignNo"].Value.ToString();
                            ofrm.Gross = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcGross"].Value, 3);
                            ofrm.Less = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcLess"].Value, 3);
                            ofrm.NetWt = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetails.CurrentRow.Cells["gcNet"].Value, 3);
                            ofrm.Barcode = grdDetails.CurrentRow.Cells["gcPackingNo"].Value.ToString();
                            ofrm.ShowDialog();
                        }
                    }
                    else
                    {
                        FormNavigation.ClearControls(this.pnlDetails.Controls);
                        ItemMaster im = new ItemMaster();
                        // Edit mode starts here. DetailGridRowIndex is set before the combos
                        // change, so cmbType_Leave and cmbBarcode_Leave treat the entry as an
                        // edit.
                        DetailGridRowIndex = e.RowIndex;
                        long Packingid = Convert.ToInt64(dtDetails.Rows[e.RowIndex]["PackingID"]);
                        // A saved barcode is shown as type Existing, with cmbBarcode filled from
                        // dtDetails and the row's PackingID selected. An unsaved one is shown as
                        // New with its barcode text.
                        if (Packingid > 0)
                        {
                            ComboUtils.FillComboBox(cmbBarcode, dtDetails, true, "PackingNo", "PackingID");
                            cmbType.SelectedIndex = 1;
                            cmbBarcode.SelectedValue = Packingid;
                        }
                        else
                        {
                            cmbType.SelectedIndex = 0;
                            cmbBarcode.Text = dtDetails.Rows[e.RowIndex]["PackingNo"].ToString();
                        }
                        // The remaining entry fields are copied from the row as stored. Gross,
                        // Less and Net keep the table's decimal text until a leave handler
                        // reformats them.
                        cmbItemName.SelectedValue = Convert.ToInt64(dtDetails.Rows[e.RowIndex]["ItemID"]);
                        txtGross.Text = dtDetails.Rows[e.RowIndex]["Gross"].ToString();
                        txtLess.Text = dtDetails.Rows[e.RowIndex]["Less"].ToString();
                        txtNet.Text = dtDetails.Rows[e.RowIndex]["Net"].ToString();
                        txtQty.Text = dtDetails.Rows[e.RowIndex]["Qty"].ToString();
                        cmbUnit.SelectedValue = Convert.ToInt32(dtDetails.Rows[e.RowIndex]["CostUnitIDInfo"]);
                        txtRate.Text = dtDetails.Rows[e.RowIndex]["Rate"].ToString();
                        cmbRateUnit.SelectedValue = Convert.ToInt64(dtDetails.Rows[e.RowIndex]["RateUnitID"]);
                        txtAmount.Text = dtDetails.Rows[e.RowIndex]["Amount"].ToString();
                        cmbType.Focus();

                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Handles a scanned existing barcode: only for type Existing, in add mode, with text
        /// entered. The first matching record fills the entry fields. Net is computed before amount
        /// because CalculateAmount reads txtNet, and the row is then added at once through
        /// btnAdd_Click. No match shows a message and adds nothing.
        /// </summary>
        private void cmbBarcode_Leave(object sender, EventArgs e)
        {
            if (cmbType.SelectedIndex == 1 && DetailGridRowIndex == -1 && cmbBarcode.Text.Trim() != "")
            {
                DataTable dt = objBox.GetBarcodeDetailsByBarcode(cmbBarcode.Text.Trim(), GV.CompanyID);
                if (dt.Rows.Count > 0)
                {
                    ComboUtils.FillComboBox(cmbBarcode, dt, true, "PackingNo", "PackingID");
                    cmbBarcode.SelectedIndex = 0;
                    cmbItemName.SelectedValue = Convert.ToInt64(dt.Rows[0]["ItemID"]);
                    txtGross.Text = dt.Rows[0]["Gross"].ToString();
                    txtLess.Text = dt.Rows[0]["Less"].ToString();
                    CalculateNet();
                    // Quantity is rounded to a whole number; for example, QtyInfo 3.6 becomes "4".
                    txtQty.Text = Math.Round(Convert.ToDecimal(dt.Rows[0]["QtyInfo"]), 0).ToString();
                    cmbUnit.SelectedValue = Convert.ToInt64(dt.Rows[0]["CostUnitIDInfo"]);
                    txtRate.Text = dt.Rows[0]["Rate"].ToString();
                    cmbRateUnit.SelectedValue = Convert.ToInt64(dt.Rows[0]["RateUnitID"]);
                    CalculateAmount();
                    if (DetailGridRowIndex < 0)
                    {
                        btnAdd_Click(null, null);
                    }
                }
                else
                {
                    MessageBox.Show("Not Valid Barcode", GV.MsgTitle, MessageBoxButtons.OK);
                }
            }
        }

        /// <summary>
        /// Leaving Gross stops the scale timer so the value the user sees is kept. It then formats
        /// Gross to three decimals and recomputes net and amount.
        /// </summary>
        private void txtGross_Leave(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            TextBoxThreeDigit_Leave(sender, e);
            CalculateNet();
            CalculateAmount();
        }

        private void btnSearch_MouseHover(object sender, EventArgs e)
        {
            ToolTip tt = ttSearch ?? (ttSearch = new ToolTip());
            tt.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        /// <summary>
        /// Starts polling the scale while Gross has focus, only when the scale is enabled for
        /// boxes. Leaving Gross or pressing Alt+Enter stops it.
        /// </summary>
        private void txtGross_Enter(object sender, EventArgs e)
        {
            if (GV.IsWeightScaleInBox)
            {
                try
                {
                    timer1.Enabled = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }

        /// <summary>
        /// True when the Port app setting exactly equals one of the serial port names the system
        /// reports. A missing setting matches nothing.
        /// </summary>
        private bool IsPortAvailable()
        {
            bool PortFound = false;
            string _portName = ConfigurationSettings.AppSettings["Port"];
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
            {
                if (port == _portName)
                {
                    PortFound = true;
                }
            }
            return PortFound;
        }

        /// <summary>
        /// Each tick (every 1000 ms) rebuilds the serial port from the current settings with one
        /// stop bit, opens it, reads one line and closes it again. ReadLine waits on the UI thread
        /// for a newline for at most one timer interval.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (IsComAvailable)
            {
                try
                {
                    if (_serialPort != null)
                        if (_serialPort.IsOpen)
                            _serialPort.Close();
                    if (_serialPort != null)
                        _serialPort.Dispose();

                    // Parity text other than Odd, Mark, Even or Space, including a missing
                    // setting, falls back to None.
                    if (parity == "Odd")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Odd, Bit, System.IO.Ports.StopBits.One);
                    }
                    else if (parity == "Mark")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Mark, Bit, System.IO.Ports.StopBits.One);
                    }
                    else if (parity == "Even")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Even, Bit, System.IO.Ports.StopBits.One);
                    }
                    else if (parity == "Space")
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.Space, Bit, System.IO.Ports.StopBits.One);
                    }
                    else
                    {
                        _serialPort = new System.IO.Ports.SerialPort(Port, BitRate, System.IO.Ports.Parity.None, Bit, System.IO.Ports.StopBits.One);
                    }
                    _serialPort.Close();
                    _serialPort.ReadTimeout = timer1.Interval;
                    _serialPort.Open();
                    string strResult;
                    strResult = _serialPort.ReadLine().Trim();
                    char[] w = strResult.ToCharArray();
                    // Every character outside '.' to '9' (codes 46 to 57, that is '.', '/' and the
                    // digits) is replaced by '0' wherever it occurs. Example: "+ 12.345g" becomes
                    // "0012.3450".
                    for (int i = 0; i < w.Length; i++)
                    {
                        if (w[i] < 46 || w[i] > 57)
                        {
                            strResult = strResult.Replace(w[i].ToString(), "0");
                        }
                    }
                    // With inKg "1" the reading is multiplied by 1000, so "1.250" becomes 1250,
                    // formatted with WtDecimal. Otherwise the reading is shown to three decimals
                    // as read.
                    if (inKg == "1")
                        txtGross.Text = (Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(strResult, 3)) * 1000).ToString(WtDecimal);
                    else
                        txtGross.Text = (FentaNiaLib.Utilities.NumChecking.GetFormattedValue(strResult, 3));
                    _serialPort.Close();
                }
                catch (Exception ex)
                {
                    // On any failure polling stops until the port is set up again: the timer is
                    // disabled, the port is closed, IsComAvailable is cleared, and Gross is enabled for typing.
                    timer1.Enabled = false;
                    if (_serialPort != null && _serialPort.IsOpen)
                        _serialPort.Close();
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtGross.Enabled = true;
                    txtGross.Focus();
                    IsComAvailable = false;
                }
            }

        }

        /// <summary>
        /// Shared leave handler for Less and Net: formats to three decimals and recomputes net and
        /// amount.
        /// </summary>
        private void txtBags_Leave(object sender, EventArgs e)
        {
            TextBoxThreeDigit_Leave(sender, e);
            CalculateNet();
            CalculateAmount();
        }

        /// <summary>
        /// Loads the scale settings from app settings only when the configured port exists;
        /// otherwise the literal defaults stay and a message is shown. Any existing port is closed
        /// and disposed, and IsComAvailable is set back to true so polling can resume after a
        /// failure.
        /// </summary>
        private void InitialWeightScalePort()
        {
            try
            {
                if (IsPortAvailable())
                {
                    SI = Convert.ToInt32(ConfigurationSettings.AppSettings["SI"]);
                    SL = Convert.ToInt32(ConfigurationSettings.AppSettings["SL"]);
                    Port = ConfigurationSettings.AppSettings["Port"];
                    BitRate = Convert.ToInt32(ConfigurationSettings.AppSettings["BitRate"]);
                    Bit = Convert.ToInt32(ConfigurationSettings.AppSettings["Bit"]);
                    parity = ConfigurationSettings.AppSettings["parity"];
                    inKg = ConfigurationSettings.AppSettings["inKg"];
                    if (_serialPort != null)
                        if (_serialPort.IsOpen)
                            _serialPort.Close();
                    if (_serialPort != null)
                        _serialPort.Dispose();
                    IsComAvailable = true;
                }
                else
                {
                    MessageBox.Show("Port is not avilable", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmBox_Activated(object sender, EventArgs e)
        {
            Application.DoEvents();
        }

        private void chkBoxWt_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Print goes straight to the box label handler, with a wait cursor around it.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            withBoxInformationToolStripMenuItem_Click(null, null);
            this.Cursor = Cursors.Arrow;
        }

        private void grdDetails_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void withBoxDetailToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Box label: the item name comes from the first row's DesignNo, or from the item combo
        /// when the box is empty. The formatted gross, less and net totals are added, and the box
        /// number is used as the barcode.
        /// </summary>
        private void withBoxInformationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string ItemName = "";
            if (dtDetails.Rows.Count > 0)
            {
                ItemName = dtDetails.Rows[0]["DesignNo"].ToString();
            }
            else
            {
                ItemName = cmbItemName.Text.Trim();
            }
            frmRptItemBarcode ofrm = new frmRptItemBarcode();
            ofrm.ShowOnlyReport = true;
            ofrm.BoxDetails = false;
            ofrm.ItemName = ItemName;
            ofrm.Gross = FentaNiaLib.Utilities.NumChecking.GetFormattedValue((txtTotalGross.Text.Trim() == "" ? "0.000" : txtTotalGross.Text.Trim()), 3);
            ofrm.Less = FentaNiaLib.Utilities.NumChecking.GetFormattedValue((txtTotalLess.Text.Trim() == "" ? "0.000" : txtTotalLess.Text.Trim()), 3);
            ofrm.NetWt = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(Convert.ToDecimal(txtTotalNet.Text.Trim() == "" ? "0" : txtTotalNet.Text.Trim()), 3);
            ofrm.Barcode = txtBoxNo.Text.Trim();
            ofrm.BoxString = "";
            ofrm.IsMainReport = true;
            // The QR text lists the box number, item, weights, and the company name, address and
            // phone numbers, each on its own line. It is URL-encoded so line breaks and spaces
            // survive as a query parameter, and the encoded text is appended to the chart query
            // string assigned to QRCodeString.
            string outputToUrlEncodedString = System.Web.HttpUtility.UrlEncode("Box No: " + txtBoxNo.Text + Environment.NewLine
                    + ofrm.ItemName + Environment.NewLine
                    + " Gross:" + ofrm.Gross
                    + Environment.NewLine + " BoxWt:" + ofrm.BoxWeight
                    + Environment.NewLine + " Less:" + ofrm.BoxString + ":" + ofrm.Less
                    + Environment.NewLine + " NetWt:" + ofrm.NetWt + Environment.NewLine + Environment.NewLine
                    + GV.CompanyName + Environment.NewLine + GV.CompanyAddress + Environment.NewLine + "Mobile:-"
                    + GV.MobileNo + Environment.NewLine + "Phone:-" + GV.PhoneNo);
            ofrm.QRCodeString = "http://chart.apis.google.com/chart?cht=qr&chs=140x140&chl="
            + outputToUrlEncodedString;
            ofrm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        private void boxPrintWithPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void itemPrintWithPositionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// The check column is read-only, so clicks on it toggle the IsPrinted value in code.
        /// </summary>
        private void grdDetails_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdDetails.Columns[e.ColumnIndex].Name == "chkIsPrinted")
            {
                if (Convert.ToBoolean(grdDetails.CurrentRow.Cells["chkIsPrinted"].Value))
                {
                    grdDetails.CurrentRow.Cells["chkIsPrinted"].Value = false;
                }
                else
                {
                    grdDetails.CurrentRow.Cells["chkIsPrinted"].Value = true;
                }
            }
        }
        /// <summary>
        /// F2 opens the item form: to edit the selected item, or to add one when nothing is
        /// selected, after which the list is reloaded and the new item selected. A returned ID of 0
        /// leaves the selection unchanged. Other keys autocomplete when GV.AutoFillItem is set.
        /// </summary>
        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                if (cmbItemName.SelectedIndex >= 0)
                {
                    frmItem2 f = new frmItem2();
                    f.OnTheFly = true;
                    f.ID = Convert.ToInt32(cmbItemName.SelectedValue);
                    f.ShowDialog();
                    if (f.ID > 0)
                    {
                        cmbItemName.SelectedValue = f.ID;
                    }
                }
                else
                {
                    frmItem2 f = new frmItem2();
                    f.OnTheFlyAdd = true;
                    f.ShowDialog();
                    if (f.ID > 0)
                    {
                        DataTable dt = GM.GetItemListByCatIDs(2, "", "", -1);
                        ComboUtils.FillComboBox(cmbItemName, dt.Copy(), true, "ItemName", "ItemID");
                        cmbItemName.SelectedValue = f.ID;
                    }
                }
            }
            else
            {
                //Auto Complete
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
            }
        }

        /// <summary>
        /// Opens the detail-list report for BoxID, which is 0 for a box not yet saved.
        /// </summary>
        private void boxDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmRptItemBarcode ofrm = new frmRptItemBarcode();
            ofrm.ShowOnlyReport = true;
            ofrm.IsDetailListReport = true;
            ofrm.BoxDetails = true;
            ofrm.BoxID = BoxID;
            ofrm.ItemName = cmbItemName.Text.Trim();
            ofrm.ShowDialog();
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// For a new box only: a three-character prefix fetches the next box number from MaxPackNo
        /// into txtBoxNo. A shorter prefix shows an error when Cancel is visible, that is, in edit
        /// mode. A saved box keeps its number.
        /// </summary>
        private void txtPrefix_Leave(object sender, EventArgs e)
        {
            if (BoxID == 0)
            {
                if (txtPrefix.Text.Trim().Length < 3 && btnCancel.Visible)
                {
                    MessageBox.Show("Please Enter 3 Character.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    txtBoxNo.Text = new Packing().MaxPackNo(txtPrefix.Text.Trim(), GV.CompanyID);
                }
            }
            txtPrefix.BackColor = Color.White;
        }

        private void cmbMark_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// Quantity, rate and both unit combos recompute the amount on leave, since each is an
        /// input to CalculateAmount.
        /// </summary>
        private void txtQty_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }
        private void txtRate_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        private void cmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbRateUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cmbUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        private void cmbRateUnit_Leave(object sender, EventArgs e)
        {
            CalculateAmount();
        }

        /// <summary>
        /// Autocompletes the box-number search from its list as the user types.
        /// </summary>
        private void cmbBoxNoSrch_KeyUp(object sender, KeyEventArgs e)
        {
            //Auto Complete
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        #endregion
    }
}
