/*
 * Shows the pre-costing of one item as a grid of raw-material rows. Each row's amount comes from
 * quantity, rate and labour, the amounts sum to a total, and gross profit and round-off are added
 * to that to give a grand total. Load binds the raw-material column and cmbItem to one item list,
 * then LoadCosting fetches the item's saved costing by ItemID and recalculates. Editing a cell,
 * gross profit or round-off calls CalculateTotal, and leaving cmbItem changes ItemID and reloads.
 * Save packs the grid into a typed DataTable sent as JSON with the header figures, and stores the
 * returned ID in PreCostID.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using Newtonsoft.Json;
using ItemMaster2 = FentaNia.BLL.ItemMaster2;
using PreCosting = FentaNia.BLL.PreCosting;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Pre-costing of an item (ItemID, ItemName, CatID set by the caller, or the item chosen in cmbItem when the menu opens it): rows of raw material with qty,
    /// rate and labour make the total; gross profit and round-off give the grand total and sale rate. The
    /// item's existing costing is loaded through PreCosting.GetPreCostByItemID; saving goes through
    /// PreCosting.SaveRecord with the rows as JSON (RowMaterial, Qty, Rate, Labor, Amount).
    /// </summary>
    public partial class frmPreCostingMaster : Form
    {
        /// <summary>
        /// 0 stands for no item: Load then shows cmbItem instead of lblItem, LoadCosting skips the
        /// lookup, and btnSave_Click refuses to save.
        /// </summary>
        public long ItemID;
        public string ItemName = "";
        public long CatID;
        /// <summary>
        /// When true, a successful save closes the form; otherwise the form stays open for more
        /// edits.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Identity of the costing saved for the current item. LoadCosting resets it to 0 and
        /// refills it from the lookup, it is handed to SaveRecord, and SaveRecord's return value
        /// replaces it.
        /// </summary>
        private long PreCostID;

        private Label lblItem;
        private ComboBox cmbItem;
        private DataGridView dgvCosting;
        private Label lblGrossProfit;
        private TextBox txtGrossProfit;
        private Label lblRoundOff;
        private TextBox txtRoundOff;
        private Label lblTotal;
        private Label lblGrandTotal;
        private Button btnSave;
        private Button btnClose;

        public frmPreCostingMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the controls in code. cmbItem and lblItem sit at almost the same spot because
        /// Load makes only one of them visible. Amount is read-only since dgvCosting_CellEndEdit
        /// fills it, and both figure boxes share one Leave handler that only recalculates.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblItem = new Label();
            this.cmbItem = new ComboBox();
            this.dgvCosting = new DataGridView();
            this.lblGrossProfit = new Label();
            this.txtGrossProfit = new TextBox();
            this.lblRoundOff = new Label();
            this.txtRoundOff = new TextBox();
            this.lblTotal = new Label();
            this.lblGrandTotal = new Label();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.lblItem.Location = new System.Drawing.Point(12, 12);
            this.lblItem.Size = new System.Drawing.Size(560, 20);
            this.cmbItem.Location = new System.Drawing.Point(12, 10);
            this.cmbItem.Size = new System.Drawing.Size(300, 21);
            this.cmbItem.Leave += new EventHandler(this.cmbItem_Leave);
            this.dgvCosting.Location = new System.Drawing.Point(12, 40);
            this.dgvCosting.Size = new System.Drawing.Size(560, 260);
            this.dgvCosting.Columns.Add(new DataGridViewComboBoxColumn { Name = "RowMaterial", HeaderText = "Raw Material", Width = 180 });
            foreach (string c in new[] { "Qty", "Rate", "Labor", "Amount" })
                this.dgvCosting.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, Width = 80 });
            this.dgvCosting.Columns["Amount"].ReadOnly = true;
            this.dgvCosting.CellEndEdit += new DataGridViewCellEventHandler(this.dgvCosting_CellEndEdit);
            this.lblTotal.Location = new System.Drawing.Point(12, 310);
            this.lblTotal.Size = new System.Drawing.Size(180, 20);
            this.lblGrossProfit.Location = new System.Drawing.Point(200, 310);
            this.lblGrossProfit.Text = "Gross Profit";
            this.txtGrossProfit.Location = new System.Drawing.Point(300, 307);
            this.txtGrossProfit.Leave += new EventHandler(this.txtAmount_Leave);
            this.lblRoundOff.Location = new System.Drawing.Point(200, 336);
            this.lblRoundOff.Text = "Round Off";
            this.txtRoundOff.Location = new System.Drawing.Point(300, 333);
            this.txtRoundOff.Leave += new EventHandler(this.txtAmount_Leave);
            this.lblGrandTotal.Location = new System.Drawing.Point(12, 336);
            this.lblGrandTotal.Size = new System.Drawing.Size(180, 20);
            this.btnSave.Location = new System.Drawing.Point(416, 365);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(497, 365);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(584, 400);
            this.Controls.AddRange(new Control[] { this.lblItem, this.cmbItem, this.dgvCosting, this.lblTotal, this.lblGrossProfit, this.txtGrossProfit,
                this.lblRoundOff, this.txtRoundOff, this.lblGrandTotal, this.btnSave, this.btnClose });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Pre Costing";
            this.Load += new EventHandler(this.frmPreCostingMaster_Load);
        }

        private void frmPreCostingMaster_Load(object sender, EventArgs e)
        {
            lblItem.Text = ItemName;
            // One item list feeds both the raw-material column and cmbItem. The combo gets a Copy,
            // so the two bindings do not share one DataTable instance.
            DataTable dtItem = new ItemMaster2().GetItemList(GV.CompanyID, 1);
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)dgvCosting.Columns["RowMaterial"];
            // The column stores ItemID as the cell value and shows ItemName, so RowMaterial cells
            // hold the IDs that Save converts with Convert.ToInt64.
            col.DataSource = dtItem;
            col.DisplayMember = "ItemName";
            col.ValueMember = "ItemID";
            // Opened without an item (the menu), the item is chosen here as the item screen passes it.
            cmbItem.Visible = ItemID == 0;
            // For any ItemID of 0 or above, exactly one of the label and the combo is visible.
            lblItem.Visible = ItemID > 0;
            ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "ItemName", "ItemID");
            LoadCosting();
        }

        // The item's saved costing, if any.
        private void LoadCosting()
        {
            // Everything is cleared first, so switching items cannot leave the previous item's
            // PreCostID, figures or rows behind. A stale PreCostID would otherwise be passed to
            // SaveRecord together with the new item.
            PreCostID = 0;
            txtGrossProfit.Text = txtRoundOff.Text = "";
            dgvCosting.Rows.Clear();
            if (ItemID > 0)
            {
                DataSet ds = new PreCosting().GetPreCostByItemID(ItemID, GV.CompanyID);
                // Table 0 holds the header and only its first row is read. That row is optional,
                // so an item with no saved costing keeps PreCostID 0 and blank figures.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    PreCostID = Convert.ToInt64(dr["PreCostID"]);
                    txtGrossProfit.Text = Convert.ToString(dr["GrossProfit"]);
                    txtRoundOff.Text = Convert.ToString(dr["RoundOff"]);
                }
                // Table 1 holds the material rows, added in the grid's column order. Amount is
                // shown as stored and is recomputed only after a cell in that row is edited.
                if (ds != null && ds.Tables.Count > 1)
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                        dgvCosting.Rows.Add(dr["RowMaterial"], dr["Qty"], dr["Rate"], dr["Labor"], dr["Amount"]);
                }
            }
            // This also runs with no item, so both labels then read 0.00.
            CalculateTotal();
        }

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            // SelectedItem is a DataRowView only when a list entry is chosen. Typed text that
            // matches nothing gives null, which sets ItemID to 0 and so blocks saving. The item
            // list must have a CatID column.
            DataRowView item = cmbItem.SelectedItem as DataRowView;
            ItemID = item == null ? 0 : Convert.ToInt64(item["ItemID"]);
            ItemName = item == null ? "" : item["ItemName"].ToString();
            CatID = item == null ? 0 : Convert.ToInt64(item["CatID"]);
            LoadCosting();
        }

        /// <summary>
        /// Reads any cell or text value through its string form, so null, blank or unparsable text
        /// gives 0 instead of throwing. For example "12.5" gives 12.5 and "abc" gives 0, which lets
        /// half-filled rows count as zero.
        /// </summary>
        private static decimal Dec(object v)
        {
            decimal d;
            return v != null && decimal.TryParse(v.ToString(), out d) ? d : 0;
        }

        /// <summary>
        /// Skips the grid's blank new-row placeholder and adds each committed row's Amount as it
        /// currently stands.
        /// </summary>
        private decimal Total()
        {
            decimal total = 0;
            foreach (DataGridViewRow row in dgvCosting.Rows)
                if (!row.IsNewRow)
                    total += Dec(row.Cells["Amount"].Value);
            return total;
        }

        private void CalculateTotal()
        {
            // The grand total is the total plus gross profit plus round-off: 1000.00 + 150 +
            // (-0.50) gives 1149.50. Blank boxes add 0.
            decimal total = Total();
            lblTotal.Text = "Total: " + total.ToString("0.00");
            lblGrandTotal.Text = "Grand Total: " + (total + Dec(txtGrossProfit.Text) + Dec(txtRoundOff.Text)).ToString("0.00");
        }

        private void dgvCosting_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvCosting.Rows[e.RowIndex];
            // Labour is added to the rate before multiplying, so it counts per unit of quantity.
            // Qty 2.5, rate 40 and labour 4 give 2.5 × 44 = 110.00. The amount is rebuilt after an
            // edit to any cell of the row, including the raw-material cell.
            row.Cells["Amount"].Value = Math.Round(Dec(row.Cells["Qty"].Value) * (Dec(row.Cells["Rate"].Value) + Dec(row.Cells["Labor"].Value)), 2);
            CalculateTotal();
        }

        /// <summary>
        /// Shared Leave handler of txtGrossProfit and txtRoundOff.
        /// </summary>
        private void txtAmount_Leave(object sender, EventArgs e)
        {
            CalculateTotal();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // ItemID 0 means no item was passed and none was chosen in cmbItem, so focus goes back
            // to the combo and nothing is sent.
            if (ItemID == 0)
            {
                MessageBox.Show("Please Select Item From List", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItem.Focus();
                return;
            }
            DataTable dt = new DataTable();
            // RowMaterial is typed long and the figures decimal, so the JSON carries numbers
            // rather than text. Json.NET writes a DataTable as an array of row objects keyed by
            // these column names.
            foreach (string c in new[] { "RowMaterial", "Qty", "Rate", "Labor", "Amount" })
                dt.Columns.Add(c, c == "RowMaterial" ? typeof(long) : typeof(decimal));
            foreach (DataGridViewRow row in dgvCosting.Rows)
            {
                // Rows without a raw material are left out, even if they carry figures.
                if (row.IsNewRow || row.Cells["RowMaterial"].Value == null)
                    continue;
                dt.Rows.Add(Convert.ToInt64(row.Cells["RowMaterial"].Value), Dec(row.Cells["Qty"].Value), Dec(row.Cells["Rate"].Value),
                    Dec(row.Cells["Labor"].Value), Dec(row.Cells["Amount"].Value));
            }
            PreCosting obj = new PreCosting();
            obj.PreCostID = PreCostID;
            obj.CatID = CatID;
            obj.ItemID = ItemID;
            // The total is recomputed from the grid rather than read from lblTotal, and the sale
            // rate is set equal to the grand total.
            obj.Total = Total();
            obj.GrossProfit = Dec(txtGrossProfit.Text);
            obj.RoundOff = Dec(txtRoundOff.Text);
            obj.GrandTotal = obj.Total + obj.GrossProfit + obj.RoundOff;
            obj.SaleRate = obj.GrandTotal;
            obj.IsActive = true;
            // The returned ID is kept, so a second Save for the same item passes it back in
            // obj.PreCostID.
            PreCostID = obj.SaveRecord(JsonConvert.SerializeObject(dt), obj, GV.CompanyID);
            MessageBox.Show("Pre costing saved.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (OnTheFly)
                this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
