/*
 * Works out a billing rate per unit from a bill amount and weight, or a weight from a bill amount
 * and rate, and can also build a rate from touch, wastage, labor, fine rate and gross profit.
 * Leave and selection handlers on the inputs reformat the typed value and then call CalculateRate
 * or CalculateWeight. Those two methods read the text boxes directly and write their result into
 * the other box, choosing a formula from the checked radio button and the unit IDs in the two
 * combos. The grid lists the current company's saved rate rows: double-clicking a row loads it
 * into the inputs, or, on the delete column, removes it and rewrites the remaining rows. When a
 * caller sets OnTheFly and the input fields before showing the form, Save copies weight, rate and
 * unit text back into public fields and closes the form.
 */
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public class frmEARateCalc : Form
    {
        /// <summary>
        /// Set when a grid row has been loaded into the inputs by double-click, and cleared once a
        /// delete leaves the grid empty.
        /// </summary>
        private bool IsEditDetails;
        public bool OnTheFly;
        /// <summary>
        /// Row index of the grid row last loaded by double-click.
        /// </summary>
        private int GridDetailsIndex;
        /// <summary>
        /// Rows returned by GetRateCalcByCompanyID and bound to grdDetails; SaveData walks its row
        /// count and reads the matching grid rows by index.
        /// </summary>
        private DataTable dtDetails;
        /// <summary>
        /// Touch, Weight and PerID are read by Load only when OnTheFly is set, so the caller must
        /// assign them before the form loads.
        /// </summary>
        public decimal Touch;
        public decimal Weight;
        public int PerID;
        public decimal RateToBill;
        public decimal WeightToBill;
        /// <summary>
        /// Chooses the fine-rate divisor in CalculateRate and the matching label: 1 or 5 use 10,
        /// and any other value, including this default of 2, uses 1000.
        /// </summary>
        public int CatID = 2;
        public bool IsChange;
        private string WtDecimal = "0";
        private System.ComponentModel.IContainer components;
        private PictureBox imgMin;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgClose;
        private PictureBox imgTitle;
        private Button btnPrint;
        private Button btnSave;
        private Button btnCancel;
        private GroupBox groupBox4;
        private DataGridView grdDetails;
        private Panel pnladdedit;
        private GroupBox gcRateToBill;
        private ComboBox cmbRateToBillPer;
        private Label lblRateToBill;
        private Label label9;
        private TextBox txtRateToBill;
        private GroupBox gbGSTInclusive;
        private Label lblBillAmount;
        private TextBox txtBillAmount;
        private Label lblWeight;
        private TextBox txtWeightGm;
        private GroupBox gbWastageAndLabor;
        private TextBox txtGrossProfit;
        private Label label10;
        private TextBox txtFineRateKg;
        private Label lblFineRateKg;
        private Label lblTouch;
        private ComboBox cmbLaborPer;
        private TextBox txtTouch;
        private Label label4;
        private Label lblWastage;
        private TextBox txtLabor;
        private TextBox txtWastage;
        private Label lblLabor;
        private RadioButton rbOption3;
        private RadioButton rbOption2;
        private RadioButton rbWastageAndLabor;
        private Label lblBasedOn;
        private DataGridViewTextBoxColumn gcSrNo;
        private DataGridViewTextBoxColumn gcTouch;
        private DataGridViewTextBoxColumn gcWastage;
        private DataGridViewTextBoxColumn gcLabor;
        private DataGridViewTextBoxColumn gcLaborPerID;
        private DataGridViewTextBoxColumn gcLaborPer;
        private DataGridViewTextBoxColumn gcFineRate;
        private DataGridViewTextBoxColumn gcGPPer;
        private DataGridViewTextBoxColumn gcRate;
        private DataGridViewTextBoxColumn gcRatePerID;
        private DataGridViewTextBoxColumn gcRatePer;
        private DataGridViewImageColumn gcDelete;
        /// <summary>
        /// One entry per button right, filled by EnableDisableButtons and passed to
        /// FormNavigation.EnableEditing.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        public string RateToUnit = "";
        private TextBox txtGrossWt;
        private Label label1;

        public frmEARateCalc()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: checking rbOption2 fires its handler and enables the bill-amount group,
        /// the combos must be filled before a unit can be selected, and the OnTheFly values are
        /// applied last so they replace the defaults.
        /// </summary>
        private void frmEARateCalc_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Rate Caculator", BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 8), GV.LanguageID);
            // The rights for the same page feed both the form background setup and the
            // button-rights array.
            EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 8)));

            rbOption2.Checked = true;
            FillComboBoxes();

            // The chained assignment starts both unit combos on ID 6; each change fires that
            // combo's SelectedIndexChanged handler and so a recalculation.
            cmbLaborPer.SelectedValue = cmbRateToBillPer.SelectedValue = 6;

            RefreshGrid();

            FormNavigation.EnableEditing(this, true, ButtonUserRights);

            if (OnTheFly)
            {
                txtTouch.Text = Touch.ToString("0.00");
                txtWeightGm.Text = Weight.ToString("0.000");
                // PerID supplied by the caller replaces the default ID 6 in both combos.
                cmbLaborPer.SelectedValue = cmbRateToBillPer.SelectedValue = PerID;
                txtTouch.Focus();
            }
            // The label text tracks the divisor that CalculateRate uses for the same CatID values.
            if (CatID == 1 || CatID == 5)
            {
                lblFineRateKg.Text = "Fine Rate/10gm";
            }
            else
            {
                lblFineRateKg.Text = "Fine Rate/kg";
            }

            SetWtDecimals();
        }

        /// <summary>
        /// Widens WtDecimal to three places only when GV.IsMg is set; otherwise it keeps the "0"
        /// pattern it was declared with.
        /// </summary>
        private void SetWtDecimals()
        {
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
        }

        private void RefreshGrid()
        {
            // Reloads the table from storage for GV.CompanyID and rebinds it, so every call
            // replaces dtDetails with a new instance.
            dtDetails = new BLL.EasyAccount.EARateCalc().GetRateCalcByCompanyID(GV.CompanyID);
            grdDetails.DataSource = dtDetails;
        }

        private void FillComboBoxes()
        {
            DataTable dtPer = EAGM.GetMUList();
            // Each combo gets its own Copy of the unit list, so the two combos do not share one
            // data source.
            ComboUtils.FillComboBox(cmbLaborPer, dtPer.Copy(), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbRateToBillPer, dtPer.Copy(), true, "MUName", "MUID");
        }

        /// <summary>
        /// Copies the rights into the fixed four-slot array; a longer input array would overrun it
        /// and throw.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Also wired to the Cancel button and reached from Escape and Alt+C; it clears OnTheFly
        /// and IsChange before closing, so the public result fields are not copied on this path.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            if (OnTheFly)
            {
                OnTheFly = false;
                IsChange = false;
            }
            this.Close();
        }

        /// <summary>
        /// Enter is passed through unfiltered so the form-level KeyDown handler can use it to move
        /// focus; every other key is limited to a decimal with two places.
        /// </summary>
        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 2);
            }
        }

        /// <summary>
        /// Weight input allows three decimal places only when GV.IsMg is set; otherwise only
        /// integer keys are accepted.
        /// </summary>
        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                if (GV.IsMg)
                {
                    NumChecking.HandleKeyPressForFloatDecimal(((TextBox)sender), e, ((TextBox)sender).Text, 3);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != Convert.ToChar(Keys.Enter))
            {
                NumChecking.HandleKeyPressForInteger(e);
            }
        }

        private void TextBoxZeroDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
        }

        private void TextBoxTwoDigit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        /// <summary>
        /// Text that is not numeric is replaced by a formatted zero rather than left as typed.
        /// </summary>
        private void TextBoxThreeDigit_Leave(object sender, EventArgs e)
        {
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(0, GV.IsMg);
            }
        }

        /// <summary>
        /// Valid only when the rate to bill is non-zero; empty counts as 0, and text that does not
        /// parse makes Convert.ToDecimal throw, which btnSave_Click catches and shows as a message.
        /// </summary>
        private bool ValidateData()
        {
            if (Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds one record per grid row and passes the whole list to SaveRecord, numbering SrNo
        /// from 1 in grid order, so gaps left by a delete are closed. Labor and rate units are
        /// taken from the hidden ID columns, not from the displayed unit names.
        /// </summary>
        private void SaveData()
        {
            BLL.EasyAccount.EARateCalc biz = new BLL.EasyAccount.EARateCalc();

            List<BLL.EasyAccount.EARateCalc> iList = new List<BLL.EasyAccount.EARateCalc>();

            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                BLL.EasyAccount.EARateCalc iBill = new BLL.EasyAccount.EARateCalc();

                iBill.SrNo = i + 1;
                iBill.Touch = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcTouch.Name].Value);
                iBill.Wastage = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcWastage.Name].Value);
                iBill.Labor = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcLabor.Name].Value);
                iBill.LaborPer = Convert.ToInt32(grdDetails.Rows[i].Cells[gcLaborPerID.Name].Value);
                iBill.FineRate = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcFineRate.Name].Value);
                iBill.GPPer = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcGPPer.Name].Value);
                iBill.Rate = Convert.ToDecimal(grdDetails.Rows[i].Cells[gcRate.Name].Value);
                iBill.RatePer = Convert.ToInt32(grdDetails.Rows[i].Cells[gcRatePerID.Name].Value);
                iBill.CompanyID = GV.CompanyID;

                iList.Add(iBill);
            }

            biz.SaveRecord(iList, GV.CompanyID);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each of these three handlers acts only when its own button becomes checked; the handler
        /// of the newly checked button sets the group states, so the one being unchecked needs no
        /// code.
        /// </summary>
        private void rbWastageAndLabor_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWastageAndLabor.Checked)
            {
                gbWastageAndLabor.Enabled = true;
                gbGSTInclusive.Enabled = false;
            }
        }
        private void rbGSTInclusive_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOption2.Checked)
            {
                gbGSTInclusive.Enabled = true;
                gbWastageAndLabor.Enabled = false;
                // In this mode the rate is the computed value, so its box is locked and the weight
                // box is opened for input.
                txtRateToBill.ReadOnly = true;
                txtWeightGm.ReadOnly = false;
            }
        }

        private void rbGSTInclusiveWeight_CheckedChanged(object sender, EventArgs e)
        {
            if (rbOption3.Checked)
            {
                gbGSTInclusive.Enabled = true;
                gbWastageAndLabor.Enabled = false;
                // The reverse of GST Inclusive: the weight is computed from the bill amount and
                // rate, so the weight box is locked.
                txtWeightGm.ReadOnly = true;
                txtRateToBill.ReadOnly = false;
            }
        }

        private void frmEARateCalc_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKey(sender, e);
        }

        /// <summary>
        /// Runs from KeyDown with KeyPreview set, so it sees keys before the focused control; every
        /// shortcut is ignored while Cancel is hidden or disabled.
        /// </summary>
        private void FunctionToAccessKey(object sender, KeyEventArgs e)
        {
            if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter moves focus forward through tab stops, wrapping at the end and
                    // including nested controls.
                    SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// After validation, results are handed back only in OnTheFly mode: weight, rate and the
        /// unit's display text go into the public fields and the form closes. Otherwise a valid
        /// save changes nothing, and the cursor is restored in every case.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (ValidateData())
                {
                    if (OnTheFly)
                    {
                        OnTheFly = false;
                        Weight = Convert.ToDecimal(txtWeightGm.Text.Trim() == "" ? "0" : txtWeightGm.Text.Trim());
                        RateToBill = Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0.00" : txtRateToBill.Text.Trim());
                        RateToUnit = cmbRateToBillPer.Text.Trim();
                        FormNavigation.EnableEditing(this, false, ButtonUserRights);
                        Close();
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

        /// <summary>
        /// Handles the Escape character at key-press level, closing only when Cancel is enabled.
        /// </summary>
        private void frmEARateCalc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (int)Keys.Escape)
            {
                if (btnCancel.Enabled)
                {
                    imgClose_Click(sender, e);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Several inputs are created hidden (touch, wastage, gross weight, the wastage-and-labor
        /// group and its radio button), as are the touch, wastage and fine-rate grid columns, so
        /// the form shows only the two GST-inclusive modes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEARateCalc));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdDetails = new System.Windows.Forms.DataGridView();
            this.gcSrNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcTouch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcWastage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLabor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcLaborPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcFineRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcGPPer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRatePerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcRatePer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.pnladdedit = new System.Windows.Forms.Panel();
            this.gcRateToBill = new System.Windows.Forms.GroupBox();
            this.cmbRateToBillPer = new System.Windows.Forms.ComboBox();
            this.lblRateToBill = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRateToBill = new System.Windows.Forms.TextBox();
            this.gbGSTInclusive = new System.Windows.Forms.GroupBox();
            this.lblBillAmount = new System.Windows.Forms.Label();
            this.txtBillAmount = new System.Windows.Forms.TextBox();
            this.lblWeight = new System.Windows.Forms.Label();
            this.txtWeightGm = new System.Windows.Forms.TextBox();
            this.gbWastageAndLabor = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGrossWt = new System.Windows.Forms.TextBox();
            this.txtGrossProfit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtFineRateKg = new System.Windows.Forms.TextBox();
            this.lblFineRateKg = new System.Windows.Forms.Label();
            this.lblTouch = new System.Windows.Forms.Label();
            this.cmbLaborPer = new System.Windows.Forms.ComboBox();
            this.txtTouch = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblWastage = new System.Windows.Forms.Label();
            this.txtLabor = new System.Windows.Forms.TextBox();
            this.txtWastage = new System.Windows.Forms.TextBox();
            this.lblLabor = new System.Windows.Forms.Label();
            this.rbOption3 = new System.Windows.Forms.RadioButton();
            this.rbOption2 = new System.Windows.Forms.RadioButton();
            this.rbWastageAndLabor = new System.Windows.Forms.RadioButton();
            this.lblBasedOn = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).BeginInit();
            this.pnladdedit.SuspendLayout();
            this.gcRateToBill.SuspendLayout();
            this.gbGSTInclusive.SuspendLayout();
            this.gbWastageAndLabor.SuspendLayout();
            this.SuspendLayout();
            // 
            // imgMin
            // 
            this.imgMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgMin.Location = new System.Drawing.Point(79, 2);
            this.imgMin.Margin = new System.Windows.Forms.Padding(0);
            this.imgMin.Name = "imgMin";
            this.imgMin.Size = new System.Drawing.Size(23, 23);
            this.imgMin.TabIndex = 47;
            this.imgMin.TabStop = false;
            this.imgMin.Click += new System.EventHandler(this.imgMin_Click);
            // 
            // imgIcon
            // 
            this.imgIcon.Image = global::FentaNia.LanvaRio.Properties.Resources.Icon;
            this.imgIcon.Location = new System.Drawing.Point(6, 2);
            this.imgIcon.Margin = new System.Windows.Forms.Padding(0);
            this.imgIcon.Name = "imgIcon";
            this.imgIcon.Size = new System.Drawing.Size(23, 23);
            this.imgIcon.TabIndex = 44;
            this.imgIcon.TabStop = false;
            // 
            // lblFormCaption
            // 
            this.lblFormCaption.AutoSize = true;
            this.lblFormCaption.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormCaption.ForeColor = System.Drawing.Color.White;
            this.lblFormCaption.Image = global::FentaNia.LanvaRio.Properties.Resources.TitleBar;
            this.lblFormCaption.Location = new System.Drawing.Point(33, 6);
            this.lblFormCaption.Name = "lblFormCaption";
            this.lblFormCaption.Size = new System.Drawing.Size(52, 16);
            this.lblFormCaption.TabIndex = 53;
            this.lblFormCaption.Text = "label8";
            this.lblFormCaption.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgBottomLine
            // 
            this.imgBottomLine.Location = new System.Drawing.Point(15, 13);
            this.imgBottomLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLine.Name = "imgBottomLine";
            this.imgBottomLine.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLine.TabIndex = 52;
            this.imgBottomLine.TabStop = false;
            // 
            // imgRightLine
            // 
            this.imgRightLine.Location = new System.Drawing.Point(18, 3);
            this.imgRightLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgRightLine.Name = "imgRightLine";
            this.imgRightLine.Size = new System.Drawing.Size(5, 23);
            this.imgRightLine.TabIndex = 51;
            this.imgRightLine.TabStop = false;
            // 
            // imgBottomRightCorner
            // 
            this.imgBottomRightCorner.Location = new System.Drawing.Point(29, 13);
            this.imgBottomRightCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomRightCorner.Name = "imgBottomRightCorner";
            this.imgBottomRightCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomRightCorner.TabIndex = 50;
            this.imgBottomRightCorner.TabStop = false;
            // 
            // imgBottomLeftCorner
            // 
            this.imgBottomLeftCorner.Location = new System.Drawing.Point(6, 13);
            this.imgBottomLeftCorner.Margin = new System.Windows.Forms.Padding(0);
            this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
            this.imgBottomLeftCorner.Size = new System.Drawing.Size(5, 5);
            this.imgBottomLeftCorner.TabIndex = 49;
            this.imgBottomLeftCorner.TabStop = false;
            // 
            // imgLeftLine
            // 
            this.imgLeftLine.Location = new System.Drawing.Point(6, 3);
            this.imgLeftLine.Margin = new System.Windows.Forms.Padding(0);
            this.imgLeftLine.Name = "imgLeftLine";
            this.imgLeftLine.Size = new System.Drawing.Size(5, 23);
            this.imgLeftLine.TabIndex = 48;
            this.imgLeftLine.TabStop = false;
            // 
            // imgClose
            // 
            this.imgClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.imgClose.Location = new System.Drawing.Point(100, 2);
            this.imgClose.Margin = new System.Windows.Forms.Padding(0);
            this.imgClose.Name = "imgClose";
            this.imgClose.Size = new System.Drawing.Size(23, 23);
            this.imgClose.TabIndex = 46;
            this.imgClose.TabStop = false;
            this.imgClose.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(335, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(408, 411);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 1;
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(27, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 23);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(281, 385);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.imgClose_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.grdDetails);
            this.groupBox4.Location = new System.Drawing.Point(10, 133);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(744, 237);
            this.groupBox4.TabIndex = 6;
            this.groupBox4.TabStop = false;
            // 
            // grdDetails
            // 
            this.grdDetails.AllowUserToAddRows = false;
            this.grdDetails.AllowUserToDeleteRows = false;
            this.grdDetails.AllowUserToResizeColumns = false;
            this.grdDetails.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcSrNo,
            this.gcTouch,
            this.gcWastage,
            this.gcLabor,
            this.gcLaborPerID,
            this.gcLaborPer,
            this.gcFineRate,
            this.gcGPPer,
            this.gcRate,
            this.gcRatePerID,
            this.gcRatePer,
            this.gcDelete});
            this.grdDetails.Location = new System.Drawing.Point(6, 13);
            this.grdDetails.Name = "grdDetails";
            this.grdDetails.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdDetails.RowHeadersVisible = false;
            this.grdDetails.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdDetails.Size = new System.Drawing.Size(734, 204);
            this.grdDetails.TabIndex = 0;
            this.grdDetails.TabStop = false;
            this.grdDetails.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdDetails_CellDoubleClick);
            // 
            // gcSrNo
            // 
            this.gcSrNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcSrNo.DataPropertyName = "SrNo";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcSrNo.DefaultCellStyle = dataGridViewCellStyle3;
            this.gcSrNo.HeaderText = "Sr No";
            this.gcSrNo.MinimumWidth = 70;
            this.gcSrNo.Name = "gcSrNo";
            this.gcSrNo.ReadOnly = true;
            this.gcSrNo.Width = 70;
            // 
            // gcTouch
            // 
            this.gcTouch.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcTouch.DataPropertyName = "Touch";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.NullValue = null;
            this.gcTouch.DefaultCellStyle = dataGridViewCellStyle4;
            this.gcTouch.HeaderText = "Touch";
            this.gcTouch.MinimumWidth = 64;
            this.gcTouch.Name = "gcTouch";
            this.gcTouch.ReadOnly = true;
            this.gcTouch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcTouch.Visible = false;
            this.gcTouch.Width = 64;
            // 
            // gcWastage
            // 
            this.gcWastage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcWastage.DataPropertyName = "Wastage";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcWastage.DefaultCellStyle = dataGridViewCellStyle5;
            this.gcWastage.HeaderText = "Wastage";
            this.gcWastage.MinimumWidth = 80;
            this.gcWastage.Name = "gcWastage";
            this.gcWastage.ReadOnly = true;
            this.gcWastage.Visible = false;
            this.gcWastage.Width = 80;
            // 
            // gcLabor
            // 
            this.gcLabor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcLabor.DataPropertyName = "Labor";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcLabor.DefaultCellStyle = dataGridViewCellStyle6;
            this.gcLabor.HeaderText = "Labor";
            this.gcLabor.MinimumWidth = 80;
            this.gcLabor.Name = "gcLabor";
            this.gcLabor.ReadOnly = true;
            // 
            // gcLaborPerID
            // 
            this.gcLaborPerID.DataPropertyName = "LaborPerID";
            this.gcLaborPerID.HeaderText = "LaborPerID";
            this.gcLaborPerID.Name = "gcLaborPerID";
            this.gcLaborPerID.ReadOnly = true;
            this.gcLaborPerID.Visible = false;
            // 
            // gcLaborPer
            // 
            this.gcLaborPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcLaborPer.DataPropertyName = "LaborPer";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcLaborPer.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcLaborPer.HeaderText = "Per";
            this.gcLaborPer.MinimumWidth = 60;
            this.gcLaborPer.Name = "gcLaborPer";
            this.gcLaborPer.ReadOnly = true;
            this.gcLaborPer.Width = 60;
            // 
            // gcFineRate
            // 
            this.gcFineRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcFineRate.DataPropertyName = "FineRate";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            dataGridViewCellStyle8.NullValue = null;
            this.gcFineRate.DefaultCellStyle = dataGridViewCellStyle8;
            this.gcFineRate.HeaderText = "Fine Rate";
            this.gcFineRate.MinimumWidth = 80;
            this.gcFineRate.Name = "gcFineRate";
            this.gcFineRate.ReadOnly = true;
            this.gcFineRate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.gcFineRate.Visible = false;
            // 
            // gcGPPer
            // 
            this.gcGPPer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcGPPer.DataPropertyName = "GPPer";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcGPPer.DefaultCellStyle = dataGridViewCellStyle9;
            this.gcGPPer.HeaderText = "G.P. (%)";
            this.gcGPPer.MinimumWidth = 90;
            this.gcGPPer.Name = "gcGPPer";
            this.gcGPPer.ReadOnly = true;
            this.gcGPPer.Width = 90;
            // 
            // gcRate
            // 
            this.gcRate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRate.DataPropertyName = "Rate";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.gcRate.DefaultCellStyle = dataGridViewCellStyle10;
            this.gcRate.HeaderText = "Rate";
            this.gcRate.MinimumWidth = 80;
            this.gcRate.Name = "gcRate";
            this.gcRate.ReadOnly = true;
            this.gcRate.Width = 80;
            // 
            // gcRatePerID
            // 
            this.gcRatePerID.DataPropertyName = "RatePerID";
            this.gcRatePerID.HeaderText = "RatePerID";
            this.gcRatePerID.Name = "gcRatePerID";
            this.gcRatePerID.ReadOnly = true;
            this.gcRatePerID.Visible = false;
            // 
            // gcRatePer
            // 
            this.gcRatePer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcRatePer.DataPropertyName = "RatePer";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcRatePer.DefaultCellStyle = dataGridViewCellStyle11;
            this.gcRatePer.HeaderText = "Per";
            this.gcRatePer.MinimumWidth = 70;
            this.gcRatePer.Name = "gcRatePer";
            this.gcRatePer.ReadOnly = true;
            this.gcRatePer.Width = 70;
            // 
            // gcDelete
            // 
            this.gcDelete.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDelete.HeaderText = "";
            this.gcDelete.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDelete.MinimumWidth = 25;
            this.gcDelete.Name = "gcDelete";
            this.gcDelete.ReadOnly = true;
            this.gcDelete.Width = 25;
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.gcRateToBill);
            this.pnladdedit.Controls.Add(this.gbGSTInclusive);
            this.pnladdedit.Controls.Add(this.gbWastageAndLabor);
            this.pnladdedit.Controls.Add(this.rbOption3);
            this.pnladdedit.Controls.Add(this.rbOption2);
            this.pnladdedit.Controls.Add(this.rbWastageAndLabor);
            this.pnladdedit.Controls.Add(this.lblBasedOn);
            this.pnladdedit.Controls.Add(this.groupBox4);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Controls.Add(this.btnSave);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(760, 413);
            this.pnladdedit.TabIndex = 0;
            // 
            // gcRateToBill
            // 
            this.gcRateToBill.Controls.Add(this.cmbRateToBillPer);
            this.gcRateToBill.Controls.Add(this.lblRateToBill);
            this.gcRateToBill.Controls.Add(this.label9);
            this.gcRateToBill.Controls.Add(this.txtRateToBill);
            this.gcRateToBill.Location = new System.Drawing.Point(10, 82);
            this.gcRateToBill.Name = "gcRateToBill";
            this.gcRateToBill.Size = new System.Drawing.Size(600, 44);
            this.gcRateToBill.TabIndex = 5;
            this.gcRateToBill.TabStop = false;
            // 
            // cmbRateToBillPer
            // 
            this.cmbRateToBillPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRateToBillPer.FormattingEnabled = true;
            this.cmbRateToBillPer.Location = new System.Drawing.Point(212, 14);
            this.cmbRateToBillPer.Name = "cmbRateToBillPer";
            this.cmbRateToBillPer.Size = new System.Drawing.Size(70, 21);
            this.cmbRateToBillPer.TabIndex = 1;
            this.cmbRateToBillPer.SelectedIndexChanged += new System.EventHandler(this.cmbRateToBillPer_SelectedIndexChanged);
            // 
            // lblRateToBill
            // 
            this.lblRateToBill.AutoSize = true;
            this.lblRateToBill.Location = new System.Drawing.Point(5, 19);
            this.lblRateToBill.Name = "lblRateToBill";
            this.lblRateToBill.Size = new System.Drawing.Size(62, 13);
            this.lblRateToBill.TabIndex = 25;
            this.lblRateToBill.Text = "Rate To Bill";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(192, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 13);
            this.label9.TabIndex = 33;
            this.label9.Text = "/";
            // 
            // txtRateToBill
            // 
            this.txtRateToBill.Location = new System.Drawing.Point(107, 15);
            this.txtRateToBill.Name = "txtRateToBill";
            this.txtRateToBill.Size = new System.Drawing.Size(78, 20);
            this.txtRateToBill.TabIndex = 0;
            this.txtRateToBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRateToBill.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtRateToBill.Leave += new System.EventHandler(this.txtRateToBill_Leave);
            // 
            // gbGSTInclusive
            // 
            this.gbGSTInclusive.Controls.Add(this.lblBillAmount);
            this.gbGSTInclusive.Controls.Add(this.txtBillAmount);
            this.gbGSTInclusive.Controls.Add(this.lblWeight);
            this.gbGSTInclusive.Controls.Add(this.txtWeightGm);
            this.gbGSTInclusive.Location = new System.Drawing.Point(10, 35);
            this.gbGSTInclusive.Name = "gbGSTInclusive";
            this.gbGSTInclusive.Size = new System.Drawing.Size(600, 44);
            this.gbGSTInclusive.TabIndex = 4;
            this.gbGSTInclusive.TabStop = false;
            // 
            // lblBillAmount
            // 
            this.lblBillAmount.AutoSize = true;
            this.lblBillAmount.Location = new System.Drawing.Point(5, 19);
            this.lblBillAmount.Name = "lblBillAmount";
            this.lblBillAmount.Size = new System.Drawing.Size(59, 13);
            this.lblBillAmount.TabIndex = 25;
            this.lblBillAmount.Text = "Bill Amount";
            // 
            // txtBillAmount
            // 
            this.txtBillAmount.Location = new System.Drawing.Point(107, 15);
            this.txtBillAmount.Name = "txtBillAmount";
            this.txtBillAmount.Size = new System.Drawing.Size(78, 20);
            this.txtBillAmount.TabIndex = 0;
            this.txtBillAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtBillAmount.Leave += new System.EventHandler(this.txtBillAmount_Leave);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(230, 19);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(64, 13);
            this.lblWeight.TabIndex = 27;
            this.lblWeight.Text = "Weight (gm)";
            // 
            // txtWeightGm
            // 
            this.txtWeightGm.Location = new System.Drawing.Point(328, 15);
            this.txtWeightGm.Name = "txtWeightGm";
            this.txtWeightGm.Size = new System.Drawing.Size(78, 20);
            this.txtWeightGm.TabIndex = 1;
            this.txtWeightGm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightGm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeightGm.Leave += new System.EventHandler(this.txtWeightGm_Leave);
            // 
            // gbWastageAndLabor
            // 
            this.gbWastageAndLabor.Controls.Add(this.label1);
            this.gbWastageAndLabor.Controls.Add(this.txtGrossWt);
            this.gbWastageAndLabor.Controls.Add(this.txtGrossProfit);
            this.gbWastageAndLabor.Controls.Add(this.label10);
            this.gbWastageAndLabor.Controls.Add(this.txtFineRateKg);
            this.gbWastageAndLabor.Controls.Add(this.lblFineRateKg);
            this.gbWastageAndLabor.Controls.Add(this.lblTouch);
            this.gbWastageAndLabor.Controls.Add(this.cmbLaborPer);
            this.gbWastageAndLabor.Controls.Add(this.txtTouch);
            this.gbWastageAndLabor.Controls.Add(this.label4);
            this.gbWastageAndLabor.Controls.Add(this.lblWastage);
            this.gbWastageAndLabor.Controls.Add(this.txtLabor);
            this.gbWastageAndLabor.Controls.Add(this.txtWastage);
            this.gbWastageAndLabor.Controls.Add(this.lblLabor);
            this.gbWastageAndLabor.Location = new System.Drawing.Point(10, 27);
            this.gbWastageAndLabor.Name = "gbWastageAndLabor";
            this.gbWastageAndLabor.Size = new System.Drawing.Size(741, 74);
            this.gbWastageAndLabor.TabIndex = 3;
            this.gbWastageAndLabor.TabStop = false;
            this.gbWastageAndLabor.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(478, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "GrossWt";
            this.label1.Visible = false;
            // 
            // txtGrossWt
            // 
            this.txtGrossWt.Location = new System.Drawing.Point(550, 43);
            this.txtGrossWt.Name = "txtGrossWt";
            this.txtGrossWt.Size = new System.Drawing.Size(78, 20);
            this.txtGrossWt.TabIndex = 36;
            this.txtGrossWt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossWt.Visible = false;
            this.txtGrossWt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtGrossWt.Leave += new System.EventHandler(this.TextBoxThreeDigit_Leave);
            // 
            // txtGrossProfit
            // 
            this.txtGrossProfit.Location = new System.Drawing.Point(326, 43);
            this.txtGrossProfit.Name = "txtGrossProfit";
            this.txtGrossProfit.Size = new System.Drawing.Size(78, 20);
            this.txtGrossProfit.TabIndex = 5;
            this.txtGrossProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtGrossProfit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtGrossProfit.Leave += new System.EventHandler(this.txtGrossProfit_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(228, 47);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 13);
            this.label10.TabIndex = 35;
            this.label10.Text = "G. Profit (%)";
            // 
            // txtFineRateKg
            // 
            this.txtFineRateKg.Location = new System.Drawing.Point(107, 43);
            this.txtFineRateKg.Name = "txtFineRateKg";
            this.txtFineRateKg.Size = new System.Drawing.Size(78, 20);
            this.txtFineRateKg.TabIndex = 4;
            this.txtFineRateKg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFineRateKg.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtFineRateKg.Leave += new System.EventHandler(this.txtFineRateKg_Leave);
            // 
            // lblFineRateKg
            // 
            this.lblFineRateKg.AutoSize = true;
            this.lblFineRateKg.Location = new System.Drawing.Point(6, 47);
            this.lblFineRateKg.Name = "lblFineRateKg";
            this.lblFineRateKg.Size = new System.Drawing.Size(69, 13);
            this.lblFineRateKg.TabIndex = 33;
            this.lblFineRateKg.Text = "Fine Rate Kg";
            // 
            // lblTouch
            // 
            this.lblTouch.AutoSize = true;
            this.lblTouch.Location = new System.Drawing.Point(4, 19);
            this.lblTouch.Name = "lblTouch";
            this.lblTouch.Size = new System.Drawing.Size(38, 13);
            this.lblTouch.TabIndex = 25;
            this.lblTouch.Text = "Touch";
            this.lblTouch.Visible = false;
            // 
            // cmbLaborPer
            // 
            this.cmbLaborPer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLaborPer.FormattingEnabled = true;
            this.cmbLaborPer.Location = new System.Drawing.Point(652, 15);
            this.cmbLaborPer.Name = "cmbLaborPer";
            this.cmbLaborPer.Size = new System.Drawing.Size(70, 21);
            this.cmbLaborPer.TabIndex = 3;
            this.cmbLaborPer.SelectedIndexChanged += new System.EventHandler(this.cmbLaborPer_SelectedIndexChanged);
            // 
            // txtTouch
            // 
            this.txtTouch.Location = new System.Drawing.Point(107, 15);
            this.txtTouch.Name = "txtTouch";
            this.txtTouch.Size = new System.Drawing.Size(78, 20);
            this.txtTouch.TabIndex = 0;
            this.txtTouch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTouch.Visible = false;
            this.txtTouch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtTouch.Leave += new System.EventHandler(this.txtTouch_Leave);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(633, 19);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 13);
            this.label4.TabIndex = 31;
            this.label4.Text = "/";
            // 
            // lblWastage
            // 
            this.lblWastage.AutoSize = true;
            this.lblWastage.Location = new System.Drawing.Point(228, 19);
            this.lblWastage.Name = "lblWastage";
            this.lblWastage.Size = new System.Drawing.Size(50, 13);
            this.lblWastage.TabIndex = 27;
            this.lblWastage.Text = "Wastage";
            this.lblWastage.Visible = false;
            // 
            // txtLabor
            // 
            this.txtLabor.Location = new System.Drawing.Point(550, 15);
            this.txtLabor.Name = "txtLabor";
            this.txtLabor.Size = new System.Drawing.Size(78, 20);
            this.txtLabor.TabIndex = 2;
            this.txtLabor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLabor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtLabor.Leave += new System.EventHandler(this.txtLabor_Leave);
            // 
            // txtWastage
            // 
            this.txtWastage.Location = new System.Drawing.Point(326, 15);
            this.txtWastage.Name = "txtWastage";
            this.txtWastage.Size = new System.Drawing.Size(78, 20);
            this.txtWastage.TabIndex = 1;
            this.txtWastage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWastage.Visible = false;
            this.txtWastage.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBox_KeyPressForTwoDigit);
            this.txtWastage.Leave += new System.EventHandler(this.txtWastage_Leave);
            // 
            // lblLabor
            // 
            this.lblLabor.AutoSize = true;
            this.lblLabor.Location = new System.Drawing.Point(478, 19);
            this.lblLabor.Name = "lblLabor";
            this.lblLabor.Size = new System.Drawing.Size(34, 13);
            this.lblLabor.TabIndex = 29;
            this.lblLabor.Text = "Labor";
            // 
            // rbOption3
            // 
            this.rbOption3.AutoSize = true;
            this.rbOption3.Location = new System.Drawing.Point(260, 5);
            this.rbOption3.Name = "rbOption3";
            this.rbOption3.Size = new System.Drawing.Size(135, 17);
            this.rbOption3.TabIndex = 2;
            this.rbOption3.TabStop = true;
            this.rbOption3.Text = "GST Inclusive (Weight)";
            this.rbOption3.UseVisualStyleBackColor = true;
            this.rbOption3.CheckedChanged += new System.EventHandler(this.rbGSTInclusiveWeight_CheckedChanged);
            // 
            // rbOption2
            // 
            this.rbOption2.AutoSize = true;
            this.rbOption2.Location = new System.Drawing.Point(118, 5);
            this.rbOption2.Name = "rbOption2";
            this.rbOption2.Size = new System.Drawing.Size(92, 17);
            this.rbOption2.TabIndex = 1;
            this.rbOption2.TabStop = true;
            this.rbOption2.Text = "GST Inclusive";
            this.rbOption2.UseVisualStyleBackColor = true;
            this.rbOption2.CheckedChanged += new System.EventHandler(this.rbGSTInclusive_CheckedChanged);
            // 
            // rbWastageAndLabor
            // 
            this.rbWastageAndLabor.AutoSize = true;
            this.rbWastageAndLabor.Location = new System.Drawing.Point(118, 5);
            this.rbWastageAndLabor.Name = "rbWastageAndLabor";
            this.rbWastageAndLabor.Size = new System.Drawing.Size(107, 17);
            this.rbWastageAndLabor.TabIndex = 0;
            this.rbWastageAndLabor.TabStop = true;
            this.rbWastageAndLabor.Text = "Wastage & Labor";
            this.rbWastageAndLabor.UseMnemonic = false;
            this.rbWastageAndLabor.UseVisualStyleBackColor = true;
            this.rbWastageAndLabor.Visible = false;
            this.rbWastageAndLabor.CheckedChanged += new System.EventHandler(this.rbWastageAndLabor_CheckedChanged);
            // 
            // lblBasedOn
            // 
            this.lblBasedOn.AutoSize = true;
            this.lblBasedOn.Location = new System.Drawing.Point(15, 7);
            this.lblBasedOn.Name = "lblBasedOn";
            this.lblBasedOn.Size = new System.Drawing.Size(54, 13);
            this.lblBasedOn.TabIndex = 240;
            this.lblBasedOn.Text = "Based On";
            // 
            // frmEARateCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(772, 443);
            this.Controls.Add(this.btnPrint);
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
            this.Controls.Add(this.pnladdedit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmEARateCalc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmEARateCalc_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmEARateCalc_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDetails)).EndInit();
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            this.gcRateToBill.ResumeLayout(false);
            this.gcRateToBill.PerformLayout();
            this.gbGSTInclusive.ResumeLayout(false);
            this.gbGSTInclusive.PerformLayout();
            this.gbWastageAndLabor.ResumeLayout(false);
            this.gbWastageAndLabor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// A RowIndex of -1 is the header and is ignored.
        /// </summary>
        private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdDetails.Columns[e.ColumnIndex].Name == gcDelete.Name)
                {
                    if (MessageBox.Show("Are You Sure , You Want To Delete ? ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The row to delete is found by the SrNo of the current row and the
                        // company ID.
                        new BLL.EasyAccount.EARateCalc().DeleteRateCalcBySrNo(Convert.ToInt32(grdDetails.CurrentRow.Cells[gcSrNo.Name].Value), GV.CompanyID);
                        // The table is reloaded before SaveData so the renumbered rows are built
                        // from the rows that remain, and reloaded again afterwards to show the new
                        // numbering.
                        RefreshGrid();
                        SaveData();
                        RefreshGrid();

                        if (dtDetails.Rows.Count == 0)
                        {
                            IsEditDetails = false;
                        }
                    }
                }
                else
                {
                    // Any other column loads the row's stored values into the inputs, with both
                    // unit combos selected by their stored IDs.
                    txtTouch.Text = grdDetails.CurrentRow.Cells[gcTouch.Name].Value.ToString();
                    txtWastage.Text = grdDetails.CurrentRow.Cells[gcWastage.Name].Value.ToString();
                    txtLabor.Text = grdDetails.CurrentRow.Cells[gcLabor.Name].Value.ToString();
                    cmbLaborPer.SelectedValue = grdDetails.CurrentRow.Cells[gcLaborPerID.Name].Value;
                    txtFineRateKg.Text = grdDetails.CurrentRow.Cells[gcFineRate.Name].Value.ToString();
                    txtGrossProfit.Text = grdDetails.CurrentRow.Cells[gcGPPer.Name].Value.ToString();
                    txtRateToBill.Text = grdDetails.CurrentRow.Cells[gcRate.Name].Value.ToString();
                    cmbRateToBillPer.SelectedValue = grdDetails.CurrentRow.Cells[gcRatePerID.Name].Value;

                    IsEditDetails = true;
                    GridDetailsIndex = e.RowIndex;
                }
            }
        }

        private void txtTouch_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateRate();
        }

        /// <summary>
        /// Acts only in the wastage-and-labor and GST Inclusive modes and writes txtRateToBill; in
        /// the weight mode it changes nothing, so it pairs with CalculateWeight, which covers that
        /// mode. Example for wastage and labor, with an empty gross weight taken as 1, touch 90,
        /// wastage 2, fine rate 50000, CatID 2, labor 10 on unit 6 and rate unit 6: Wt = 0.92, Fine
        /// = 46, Labor = 0.01, rate = 46010.00, and a gross profit of 10 makes it 50611.00.
        /// </summary>
        private void CalculateRate()
        {
            if (rbWastageAndLabor.Checked || rbOption2.Checked)
            {
                decimal GrossWt = 0;
                decimal Wt = 0;
                decimal Fine = 0;
                decimal Labor = 0;
                if (rbWastageAndLabor.Checked)
                {
                    // An empty gross weight counts as 1, which keeps the later division by GrossWt
                    // from dividing by zero when the box is blank.
                    GrossWt = Convert.ToDecimal(txtGrossWt.Text.Trim() == "" ? "1" : txtGrossWt.Text.Trim());
                    Wt = GrossWt * (Convert.ToDecimal(txtTouch.Text.Trim() == "" ? "0" : txtTouch.Text.Trim()) + Convert.ToDecimal(txtWastage.Text.Trim() == "" ? "0" : txtWastage.Text.Trim())) / 100;
                    if (CatID == 1 || CatID == 5)
                    {
                        // With CatID 1 or 5 the fine rate is divided by 10, matching the per-10gm
                        // label; any other CatID divides by 1000.
                        Fine = Wt * (Convert.ToDecimal(txtFineRateKg.Text.Trim() == "" ? "0" : txtFineRateKg.Text.Trim()) / 10);
                    }
                    else
                    {
                        Fine = Wt * (Convert.ToDecimal(txtFineRateKg.Text.Trim() == "" ? "0" : txtFineRateKg.Text.Trim()) / 1000);
                    }

                    // Labor unit ID 6 scales gross weight by labor/1000, ID 4 multiplies gross
                    // weight by labor, and any other ID takes labor as a flat amount.
                    if (Convert.ToInt32(cmbLaborPer.SelectedValue) == 6)
                    {
                        Labor = GrossWt * Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0" : txtLabor.Text.Trim()) / 1000;
                    }
                    else if (Convert.ToInt32(cmbLaborPer.SelectedValue) == 4)
                    {
                        Labor = GrossWt * Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0" : txtLabor.Text.Trim());
                    }
                    else
                    {
                        Labor = Convert.ToDecimal(txtLabor.Text.Trim() == "" ? "0" : txtLabor.Text.Trim());
                    }
                    // Rate unit ID 6 multiplies the per-gross-weight cost by 1000; any other ID
                    // leaves it per single unit of weight.
                    if (Convert.ToInt32(cmbRateToBillPer.SelectedValue) == 6)
                    {
                        txtRateToBill.Text = ((Fine + Labor) / GrossWt * 1000).ToString("0.00");
                    }
                    else
                    {
                        txtRateToBill.Text = ((Fine + Labor) / GrossWt).ToString("0.00");
                    }

                    // A non-zero gross-profit percentage is added on top of the rate after it has
                    // been rounded to two places and written to the box.
                    if (Convert.ToDecimal(txtGrossProfit.Text.Trim() == "" ? "0" : txtGrossProfit.Text.Trim()) != 0)
                    {
                        txtRateToBill.Text = (Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) + Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) * Convert.ToDecimal(txtGrossProfit.Text.Trim() == "" ? "0" : txtGrossProfit.Text.Trim()) / 100).ToString("0.00");
                    }
                }
                else
                {
                    // A zero or empty weight gives a rate of 0.00 instead of dividing by zero.
                    // Example: bill 10300, weight 100, unit 6 gives 10300/100*1000*100/103 =
                    // 100000.00; any other unit gives 100.00.
                    if (Convert.ToDecimal(txtWeightGm.Text.Trim() == "" ? "0" : txtWeightGm.Text.Trim()) != 0)
                    {
                        if (Convert.ToInt32(cmbRateToBillPer.SelectedValue) == 6)
                        {
                            txtRateToBill.Text = (Convert.ToDecimal(txtBillAmount.Text.Trim() == "" ? "0" : txtBillAmount.Text.Trim()) / Convert.ToDecimal(txtWeightGm.Text.Trim() == "" ? "0" : txtWeightGm.Text.Trim()) * 1000 * 100 / 103).ToString("0.00");
                        }
                        else
                        {
                            txtRateToBill.Text = (Convert.ToDecimal(txtBillAmount.Text.Trim() == "" ? "0" : txtBillAmount.Text.Trim()) / Convert.ToDecimal(txtWeightGm.Text.Trim() == "" ? "0" : txtWeightGm.Text.Trim()) * 100 / 103).ToString("0.00");
                        }
                    }
                    else
                    {
                        txtRateToBill.Text = "0.00";
                    }
                }
            }
        }

        /// <summary>
        /// Acts only in the weight mode, solving the same relation as the GST Inclusive rate for
        /// weight. Example: bill 10300, rate 100000, unit 6 gives 10300/100000*1000*100/103 =
        /// 100.00. A zero or empty rate gives 0.00.
        /// </summary>
        private void CalculateWeight()
        {
            if (rbOption3.Checked)
            {
                if (Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) != 0)
                {
                    if (Convert.ToInt32(cmbRateToBillPer.SelectedValue) == 6)
                    {
                        txtWeightGm.Text = (Convert.ToDecimal(txtBillAmount.Text.Trim() == "" ? "0" : txtBillAmount.Text.Trim()) / Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) * 1000 * 100 / 103).ToString("0.00");
                    }
                    else
                    {
                        txtWeightGm.Text = (Convert.ToDecimal(txtBillAmount.Text.Trim() == "" ? "0" : txtBillAmount.Text.Trim()) / Convert.ToDecimal(txtRateToBill.Text.Trim() == "" ? "0" : txtRateToBill.Text.Trim()) * 100 / 103).ToString("0.00");
                    }
                }
                else
                {
                    txtWeightGm.Text = "0.00";
                }
            }
        }

        private void txtWastage_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateRate();
        }

        private void txtLabor_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateRate();
        }

        private void cmbLaborPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateRate();
        }

        private void txtFineRateKg_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateRate();
        }

        private void txtGrossProfit_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateRate();
        }
        /// <summary>
        /// Exactly one of these two calls does anything for the checked mode, so the bill amount
        /// updates either the weight or the rate.
        /// </summary>
        private void txtBillAmount_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateWeight();
            CalculateRate();
        }

        private void txtWeightGm_Leave(object sender, EventArgs e)
        {
            // Weight is formatted with FormatWt using GV.IsMg, and anything not numeric becomes a
            // formatted zero before the rate is recalculated.
            if (NumChecking.IsNumeric(((TextBox)sender).Text))
            {
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox)sender).Text = BLL.CommonFunctions.FormatWt(0, GV.IsMg);
            }

            CalculateRate();
        }

        /// <summary>
        /// A unit change recalculates whichever value the current mode derives.
        /// </summary>
        private void cmbRateToBillPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculateRate();
            CalculateWeight();
        }

        /// <summary>
        /// Only the weight mode uses a typed rate, so only CalculateWeight runs here.
        /// </summary>
        private void txtRateToBill_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
            CalculateWeight();
        }

        /// <summary>
        /// Opens the rate report modally in report-only mode; it does not depend on this form's
        /// inputs.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            Reports.frmEARptRateCalc frm = new Reports.frmEARptRateCalc();
            frm.ShowOnlyReport = true;
            frm.ShowDialog();
        }
    }
}
