/*
 * Relates an item's stock quantity to its stock weight and turns an entered piece count into a
 * weight, or an entered weight into a piece count. The caller sets the public fields, shows the
 * form, and reads the same fields back after it closes when IsReturn is true. Load copies the
 * fields into the text boxes. The mode combo decides whether txtQty or txtWeight is editable. Each
 * mode change and each leave of an input box reruns CalculateRecipe, which reads and writes only
 * the text boxes. Only the Done path copies the boxes back into the fields.
 */
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Dialog whose public fields are both its input and its result; the text boxes hold the
    /// working values while it is open.
    /// </summary>
    public partial class frmRecipeCalC : Form
    {
        /// <summary>
        /// Set true only by the Done path; Cancel, the close image and Escape leave it false.
        /// </summary>
        public bool IsReturn = false;

        public long ItemID = 0;
        /// <summary>
        /// A value of 0 at load makes the form fetch the item's stored stock quantity, stock weight
        /// and mode.
        /// </summary>
        public long QtyStockC = 0;
        public decimal WeightStockC = 0;
        /// <summary>
        /// Index into cmbWtPerQty: 0 is "Wt/Qty" (quantity entered, weight derived), 1 is "Qty/Wt"
        /// (weight entered, quantity derived).
        /// </summary>
        public int WtPerQtyID = 0;
        public decimal WtPerQty = 0;
        public long Qty = 0;
        public decimal Weight = 0;
        private IContainer components;
        private Panel pnladdedit;
        private PictureBox imgIcon;
        private Label lblFormCaption;
        private PictureBox imgBottomLine;
        private PictureBox imgRightLine;
        private PictureBox imgBottomRightCorner;
        private PictureBox imgBottomLeftCorner;
        private PictureBox imgLeftLine;
        private PictureBox imgTitle;
        private Button btnDoneOrderSave;
        private Button btnCancel;
        private PictureBox imgClose;
        private TextBox txtWtPerQty;
        private ComboBox cmbWtPerQty;
        private Label label10;
        private Label label9;
        private TextBox txtWeightStockC;
        private Label label5;
        private TextBox txtQtyStockC;
        private Label label1;
        private TextBox txtWeight;
        private TextBox txtQty;
        private ComboBox cmbItemNameOrder;

        public frmRecipeCalC()
        {
            this.InitializeComponent();
        }

        private void frmRecipeCalC_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Recipe Calculator", UserMgmt.GetUserRightsforPage(GV.UserRights, (int)MenuCaption.RecipeCalculator));
            // Puts Done on the same top edge as Cancel, whose designer positions differ by two
            // pixels.
            this.btnDoneOrderSave.Top = this.btnCancel.Top;
            ComboUtils.FillComboBox(this.cmbItemNameOrder, GM.GetItemListByCatIDs((int)ItemCategories.Jewellery, "", "", -1), true, "ItemName", "ItemID");
            // If the item has no row, the fields keep the values the caller passed.
            if (this.QtyStockC == 0)
            {
                DataTable dt = GM.GetItemDetailsByItemID(this.ItemID);
                try
                {
                    if (dt.Rows.Count > 0)
                    {
                        this.QtyStockC = Convert.ToInt64(dt.Rows[0]["QtyStockC"]);
                        this.WeightStockC = Convert.ToDecimal(dt.Rows[0]["WeightStockC"]);
                        this.WtPerQtyID = Convert.ToInt32(dt.Rows[0]["WtPerQtyID"]);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            this.cmbItemNameOrder.SelectedValue = this.ItemID;
            this.txtQtyStockC.Text = this.QtyStockC.ToString();
            this.txtWeightStockC.Text = this.WeightStockC.ToString();
            // When the index changes, this raises SelectedIndexChanged, which sets the editable
            // box and calculates before txtQty and txtWeight are filled. Only 0, 1 or -1 are valid
            // here.
            this.cmbWtPerQty.SelectedIndex = this.WtPerQtyID;
            // CalculateRecipe at the end of load overwrites this with the ratio derived from the
            // stock boxes.
            this.txtWtPerQty.Text = this.WtPerQty.ToString();
            this.txtQty.Text = this.Qty.ToString();
            this.txtWeight.Text = this.Weight.ToString();
            // Runs after all boxes are filled, so the shown result uses the caller's Qty or Weight
            // rather than the empty boxes seen during the SelectedIndex assignment.
            CalculateRecipe();
            this.btnDoneOrderSave.Focus();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.IsReturn = false;
            this.Close();
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.IsReturn = false;
            this.Close();
        }
        private void frmRecipeCalC_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set, so Escape reaches this handler from any focused control.
            if (e.KeyChar == (char)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private void frmRecipeCalC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Makes Enter act like Tab: it moves forward through tab stops and wraps around.
                // The KeyPress filters let Enter through so this still fires.
                SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (e.Alt == true && e.KeyCode == Keys.D)
            {
                // Alt+D is a shortcut for Done; the handler ignores its arguments, so null is
                // acceptable. Moving focus to Done first runs the active box's Leave handler,
                // as a mouse click on Done would.
                this.btnDoneOrderSave.Focus();
                btnDoneOrderSave_Click(null, null);
            }
        }

        private void btnDoneOrderSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.IsReturn = true;
                // A blank box counts as 0. A text that fails to convert is shown in a message box,
                // and the form stays open.
                this.QtyStockC = Convert.ToInt64(this.txtQtyStockC.Text.Trim() == "" ? "0" : this.txtQtyStockC.Text.Trim());
                this.WeightStockC = Convert.ToDecimal(this.txtWeightStockC.Text.Trim() == "" ? "0" : this.txtWeightStockC.Text.Trim());
                this.WtPerQtyID = this.cmbWtPerQty.SelectedIndex;
                this.WtPerQty = Convert.ToDecimal(this.txtWtPerQty.Text.Trim() == "" ? "0" : this.txtWtPerQty.Text.Trim());

                this.Qty = Convert.ToInt64(this.txtQty.Text.Trim() == "" ? "0" : this.txtQty.Text.Trim());
                this.Weight = Convert.ToDecimal(this.txtWeight.Text.Trim() == "" ? "0" : this.txtWeight.Text.Trim());
                this.Close();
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

        private void cmbWtPerQty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // In mode 0 the user types a quantity and the weight is computed; otherwise the roles
            // swap.
            if (cmbWtPerQty.SelectedIndex == 0)
            {
                this.txtQty.Enabled = true;
                this.txtQty.ReadOnly = false;

                this.txtWeight.Enabled = false;
                this.txtWeight.ReadOnly = true;
            }
            else
            {
                this.txtQty.Enabled = false;
                this.txtQty.ReadOnly = true;

                this.txtWeight.Enabled = true;
                this.txtWeight.ReadOnly = false;
            }
            this.CalculateRecipe();
        }

        private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
        {
            // Enter is passed through untouched so the form's KeyDown can move focus.
            if (e.KeyChar != (int)Keys.Enter)
                NumChecking.HandleKeyPressForInteger(e);
        }

        private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (int)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
        }

        private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (int)Keys.Enter)
                NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
        }
        private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
        }

        private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
        }
        /// <summary>
        /// Derives the ratio and the dependent box from the four input boxes, with blanks read as
        /// 0. The locals hide the same-named fields, so the fields never change here.
        /// </summary>
        private void CalculateRecipe()
        {
            decimal QtyStockC = Convert.ToDecimal(this.txtQtyStockC.Text.Trim() == "" ? "0" : this.txtQtyStockC.Text.Trim());
            decimal WeightStockC = Convert.ToDecimal(this.txtWeightStockC.Text.Trim() == "" ? "0" : this.txtWeightStockC.Text.Trim());
            decimal Qty = Convert.ToDecimal(this.txtQty.Text.Trim() == "" ? "0" : this.txtQty.Text.Trim());
            decimal Weight = Convert.ToDecimal(this.txtWeight.Text.Trim() == "" ? "0" : this.txtWeight.Text.Trim());

            // For example, with stock 60 pieces and 20.000 weight, the ratio is 60/20 = 3 pieces
            // per unit of weight, and an entered weight of 5.000 gives 60*5/20 = 15 pieces.
            if (cmbWtPerQty.SelectedIndex == 1)
            {
                if (WeightStockC == 0) txtWtPerQty.Text = "0";
                else txtWtPerQty.Text = (QtyStockC / WeightStockC).ToString("0");
                // Multiplies before dividing, so the quantity does not depend on the whole-number
                // ratio shown above. A zero stock weight yields 0.
                this.txtQty.Text = (WeightStockC == 0 ? 0 : QtyStockC * Weight / WeightStockC).ToString("0");
            }
            else{
                // With the same stock, the ratio is 20/60 = 0.333, and an entered quantity of 15
                // gives 20*15/60 = 5.000. A zero stock quantity yields 0.000.
                if (QtyStockC == 0) txtWtPerQty.Text = "0.000";
                else txtWtPerQty.Text = (WeightStockC / QtyStockC).ToString("0.000");
                this.txtWeight.Text = (QtyStockC == 0 ? 0 : WeightStockC * Qty / QtyStockC).ToString("0.000");
            }
        }

        /// <summary>
        /// Rounds the stock quantity to a whole number, then refreshes the ratio and the derived
        /// box.
        /// </summary>
        private void txtQtyStockC_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateRecipe();

        }

        /// <summary>
        /// Formats the stock weight to three decimals before recalculating.
        /// </summary>
        private void txtWeightStockC_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateRecipe();

        }

        private void txtQty_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 0);
            CalculateRecipe();

        }

        private void txtWeight_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            CalculateRecipe();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the controls. Item order in cmbWtPerQty fixes the meaning of indexes 0 and 1.
        /// Quantity boxes use the integer key filter and weight boxes the three-decimal filter.
        /// Every input's Leave handler recalculates. The item combo is disabled, so it only
        /// displays.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmRecipeCalC));
            this.pnladdedit = new Panel();
            this.cmbItemNameOrder = new ComboBox();
            this.label1 = new Label();
            this.txtWeight = new TextBox();
            this.txtQty = new TextBox();
            this.txtWtPerQty = new TextBox();
            this.cmbWtPerQty = new ComboBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.txtWeightStockC = new TextBox();
            this.label5 = new Label();
            this.txtQtyStockC = new TextBox();
            this.btnDoneOrderSave = new Button();
            this.btnCancel = new Button();
            this.imgIcon = new PictureBox();
            this.lblFormCaption = new Label();
            this.imgBottomLine = new PictureBox();
            this.imgRightLine = new PictureBox();
            this.imgBottomRightCorner = new PictureBox();
            this.imgBottomLeftCorner = new PictureBox();
            this.imgLeftLine = new PictureBox();
            this.imgTitle = new PictureBox();
            this.imgClose = new PictureBox();
            this.pnladdedit.SuspendLayout();
            ((ISupportInitialize)(this.imgIcon)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((ISupportInitialize)(this.imgTitle)).BeginInit();
            ((ISupportInitialize)(this.imgClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnladdedit
            // 
            this.pnladdedit.Controls.Add(this.cmbItemNameOrder);
            this.pnladdedit.Controls.Add(this.label1);
            this.pnladdedit.Controls.Add(this.txtWeight);
            this.pnladdedit.Controls.Add(this.txtQty);
            this.pnladdedit.Controls.Add(this.txtWtPerQty);
            this.pnladdedit.Controls.Add(this.cmbWtPerQty);
            this.pnladdedit.Controls.Add(this.label10);
            this.pnladdedit.Controls.Add(this.label9);
            this.pnladdedit.Controls.Add(this.txtWeightStockC);
            this.pnladdedit.Controls.Add(this.label5);
            this.pnladdedit.Controls.Add(this.txtQtyStockC);
            this.pnladdedit.Controls.Add(this.btnDoneOrderSave);
            this.pnladdedit.Controls.Add(this.btnCancel);
            this.pnladdedit.Location = new System.Drawing.Point(8, 29);
            this.pnladdedit.Name = "pnladdedit";
            this.pnladdedit.Size = new System.Drawing.Size(205, 194);
            this.pnladdedit.TabIndex = 0;
            // 
            // cmbItemNameOrder
            // 
            this.cmbItemNameOrder.DropDownHeight = 300;
            this.cmbItemNameOrder.DropDownWidth = 500;
            this.cmbItemNameOrder.Enabled = false;
            this.cmbItemNameOrder.FormattingEnabled = true;
            this.cmbItemNameOrder.IntegralHeight = false;
            this.cmbItemNameOrder.Location = new System.Drawing.Point(25, 9);
            this.cmbItemNameOrder.Name = "cmbItemNameOrder";
            this.cmbItemNameOrder.Size = new System.Drawing.Size(155, 21);
            this.cmbItemNameOrder.TabIndex = 112;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(79, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 111;
            this.label1.Text = "< = >";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(119, 123);
            this.txtWeight.MaxLength = 18;
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(60, 20);
            this.txtWeight.TabIndex = 6;
            this.txtWeight.Tag = "*";
            this.txtWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeight.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeight.Leave += new EventHandler(this.txtWeight_Leave);
            // 
            // txtQty
            // 
            this.txtQty.Location = new System.Drawing.Point(27, 123);
            this.txtQty.MaxLength = 18;
            this.txtQty.Name = "txtQty";
            this.txtQty.Size = new System.Drawing.Size(50, 20);
            this.txtQty.TabIndex = 5;
            this.txtQty.Tag = "*";
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQty.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQty.Leave += new EventHandler(this.txtQty_Leave);
            // 
            // txtWtPerQty
            // 
            this.txtWtPerQty.Enabled = false;
            this.txtWtPerQty.Location = new System.Drawing.Point(119, 93);
            this.txtWtPerQty.MaxLength = 18;
            this.txtWtPerQty.Name = "txtWtPerQty";
            this.txtWtPerQty.ReadOnly = true;
            this.txtWtPerQty.Size = new System.Drawing.Size(60, 20);
            this.txtWtPerQty.TabIndex = 4;
            this.txtWtPerQty.Tag = "*";
            this.txtWtPerQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cmbWtPerQty
            // 
            this.cmbWtPerQty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWtPerQty.FormattingEnabled = true;
            this.cmbWtPerQty.Items.AddRange(new object[] {
            "Wt/Qty",
            "Qty/Wt"});
            this.cmbWtPerQty.Location = new System.Drawing.Point(27, 91);
            this.cmbWtPerQty.Margin = new System.Windows.Forms.Padding(2);
            this.cmbWtPerQty.Name = "cmbWtPerQty";
            this.cmbWtPerQty.Size = new System.Drawing.Size(76, 21);
            this.cmbWtPerQty.TabIndex = 3;
            this.cmbWtPerQty.Tag = "";
            this.cmbWtPerQty.SelectedIndexChanged += new EventHandler(this.cmbWtPerQty_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(79, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 106;
            this.label10.Text = "< = >";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(124, 40);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(41, 13);
            this.label9.TabIndex = 105;
            this.label9.Text = "Weight";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtWeightStockC
            // 
            this.txtWeightStockC.Location = new System.Drawing.Point(119, 60);
            this.txtWeightStockC.MaxLength = 18;
            this.txtWeightStockC.Name = "txtWeightStockC";
            this.txtWeightStockC.Size = new System.Drawing.Size(60, 20);
            this.txtWeightStockC.TabIndex = 2;
            this.txtWeightStockC.Tag = "*";
            this.txtWeightStockC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtWeightStockC.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressForThreeDigit);
            this.txtWeightStockC.Leave += new EventHandler(this.txtWeightStockC_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(38, 40);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(23, 13);
            this.label5.TabIndex = 103;
            this.label5.Text = "Qty";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtQtyStockC
            // 
            this.txtQtyStockC.Location = new System.Drawing.Point(27, 60);
            this.txtQtyStockC.MaxLength = 18;
            this.txtQtyStockC.Name = "txtQtyStockC";
            this.txtQtyStockC.Size = new System.Drawing.Size(50, 20);
            this.txtQtyStockC.TabIndex = 1;
            this.txtQtyStockC.Tag = "*";
            this.txtQtyStockC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtyStockC.KeyPress += new KeyPressEventHandler(this.TextBox_KeyPressForInt);
            this.txtQtyStockC.Leave += new EventHandler(this.txtQtyStockC_Leave);
            // 
            // btnDoneOrderSave
            // 
            this.btnDoneOrderSave.BackgroundImage = global::FentaNia.LanvaRio.Properties.Resources.btn_Done1;
            this.btnDoneOrderSave.Location = new System.Drawing.Point(18, 159);
            this.btnDoneOrderSave.Name = "btnDoneOrderSave";
            this.btnDoneOrderSave.Size = new System.Drawing.Size(75, 26);
            this.btnDoneOrderSave.TabIndex = 7;
            this.btnDoneOrderSave.Tag = "";
            this.btnDoneOrderSave.UseVisualStyleBackColor = true;
            this.btnDoneOrderSave.Click += new EventHandler(this.btnDoneOrderSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(99, 161);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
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
            // imgTitle
            // 
            this.imgTitle.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.imgTitle.ErrorImage = ((System.Drawing.Image)(resources.GetObject("imgTitle.ErrorImage")));
            this.imgTitle.Location = new System.Drawing.Point(29, 2);
            this.imgTitle.Margin = new System.Windows.Forms.Padding(0);
            this.imgTitle.Name = "imgTitle";
            this.imgTitle.Size = new System.Drawing.Size(185, 23);
            this.imgTitle.TabIndex = 45;
            this.imgTitle.TabStop = false;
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
            this.imgClose.Click += new EventHandler(this.imgClose_Click);
            // 
            // frmRecipeCalC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(221, 233);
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
            this.Name = "frmRecipeCalC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = GujaratiLabel._119;
            this.Text = "Login";
            this.Load += new EventHandler(this.frmRecipeCalC_Load);
            this.KeyDown += new KeyEventHandler(this.frmRecipeCalC_KeyDown);
            this.KeyPress += new KeyPressEventHandler(this.frmRecipeCalC_KeyPress);
            this.pnladdedit.ResumeLayout(false);
            this.pnladdedit.PerformLayout();
            ((ISupportInitialize)(this.imgIcon)).EndInit();
            ((ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((ISupportInitialize)(this.imgRightLine)).EndInit();
            ((ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((ISupportInitialize)(this.imgTitle)).EndInit();
            ((ISupportInitialize)(this.imgClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
