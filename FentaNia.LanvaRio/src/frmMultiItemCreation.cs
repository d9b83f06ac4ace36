/*
 * Builds one new item per filled grid row under the master item set by the caller. Editing a Size
 * cell fills an empty ItemName from the master name and that size. Save gathers the named rows
 * into a DataTable that carries MasterItemID on every row and serializes it once. The same JSON is
 * sent first to the existence check and then, only when nothing matched, to the save.
 * MasterItemName must be set before the form loads, because the label and the name filling read
 * it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using ItemMaster2 = FentaNia.BLL.ItemMaster2;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Creates several items (one per size) from a master item: each grid row gives a size, the item name is
    /// the master name followed by the size. The rows go as JSON (MasterItemID, ItemName, Size, ItemCode)
    /// to ItemMaster2.MultiItemValidation, whose returned rows name items that already exist, and then to
    /// ItemMaster2.SaveMultipleItems.
    /// </summary>
    public partial class frmMultiItemCreation : Form
    {
        /// <summary>
        /// Set by the caller before the form is shown; every saved row carries this value.
        /// </summary>
        public long MasterItemID;
        public string MasterItemName = "";

        private Label lblMasterItem;
        private DataGridView dgvItems;
        private Button btnSave;
        private Button btnClose;

        public frmMultiItemCreation()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblMasterItem = new Label();
            this.dgvItems = new DataGridView();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.lblMasterItem.Location = new System.Drawing.Point(12, 12);
            this.lblMasterItem.Size = new System.Drawing.Size(460, 20);
            this.dgvItems.Location = new System.Drawing.Point(12, 40);
            this.dgvItems.Size = new System.Drawing.Size(460, 300);
            foreach (string c in new[] { "Size", "ItemName", "ItemCode" })
                this.dgvItems.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, Width = 140 });
            this.dgvItems.CellEndEdit += new DataGridViewCellEventHandler(this.dgvItems_CellEndEdit);
            this.btnSave.Location = new System.Drawing.Point(316, 350);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(397, 350);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(484, 385);
            this.Controls.AddRange(new Control[] { this.lblMasterItem, this.dgvItems, this.btnSave, this.btnClose });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Multi Item Creation";
            this.Load += new EventHandler(this.frmMultiItemCreation_Load);
        }

        private void frmMultiItemCreation_Load(object sender, EventArgs e)
        {
            lblMasterItem.Text = MasterItemName;
        }

        private void dgvItems_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvItems.Rows[e.RowIndex];
            // Fills the name only while it is still empty, so a name typed by hand is kept. For
            // example, master "Ring" and size "12" give "Ring 12". With an empty master name, Trim
            // leaves just "12". Convert.ToString turns a null cell into "", so an unset name
            // counts as empty.
            if (dgvItems.Columns[e.ColumnIndex].Name == "Size" && Convert.ToString(row.Cells["ItemName"].Value) == "")
                row.Cells["ItemName"].Value = (MasterItemName + " " + Convert.ToString(row.Cells["Size"].Value)).Trim();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("MasterItemID", typeof(long));
            dt.Columns.Add("ItemName");
            dt.Columns.Add("Size");
            dt.Columns.Add("ItemCode");
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Skips the grid's placeholder new row and rows without a name. Size and ItemCode
                // may stay empty and go as "".
                if (row.IsNewRow || Convert.ToString(row.Cells["ItemName"].Value).Trim() == "")
                    continue;
                dt.Rows.Add(MasterItemID, Convert.ToString(row.Cells["ItemName"].Value).Trim(),
                    Convert.ToString(row.Cells["Size"].Value).Trim(), Convert.ToString(row.Cells["ItemCode"].Value).Trim());
            }
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Enter at least one item.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Json.NET writes a DataTable as an array of objects keyed by the column names above.
            string json = JsonConvert.SerializeObject(dt);
            ItemMaster2 obj = new ItemMaster2();
            DataTable dtExists = obj.MultiItemValidation(json, GV.CompanyID);
            // Only the first cell of the first returned row is shown, and nothing is saved while
            // any row comes back.
            if (dtExists != null && dtExists.Rows.Count > 0)
            {
                MessageBox.Show("Item already exists: " + dtExists.Rows[0][0], Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only after the check returned no rows. The form closes right after, so the
            // grid is never saved twice.
            obj.SaveMultipleItems(json, GV.CompanyID, false, false, false, false, false, false, false, false, false, false, false, false, false, false);
            MessageBox.Show("Items saved.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
