/*
 * Edits the opening stock of one item as one grid row per location. Load binds the location
 * column, shows either the item combo or the item label, and loads saved rows; leaving the combo
 * picks the item and reloads. Cell edits recompute Qty and Amount, and Save builds an
 * OpeningBalance for each row with non-zero Qty, passes the list with the item key, and closes the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using OpeningBalance = FentaNia.BLL.OpeningBalance;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Opening stock of one item (set by the caller through ItemID and ItemName, or chosen in cmbItem when the menu opens it): one row per location with
    /// pack, qty per pack, qty, rate, per and amount, loaded through OpeningBalance.GetItemOpeningByID and
    /// saved through OpeningBalance.SaveData, which deletes the item's old opening rows first.
    /// </summary>
    public partial class frmItemOpeningBalance : Form
    {
        public long ItemID;
        public string ItemName = "";
        public bool OnTheFlyAdd;

        private Label lblItem;
        private ComboBox cmbItem;
        private DateTimePicker dtpOpeningDate;
        private DataGridView dgvOpening;
        private Button btnSave;
        private Button btnClose;

        public frmItemOpeningBalance()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblItem = new Label();
            this.cmbItem = new ComboBox();
            this.dtpOpeningDate = new DateTimePicker();
            this.dgvOpening = new DataGridView();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.lblItem.Location = new System.Drawing.Point(12, 12);
            this.lblItem.Size = new System.Drawing.Size(400, 20);
            this.cmbItem.Location = new System.Drawing.Point(12, 10);
            this.cmbItem.Size = new System.Drawing.Size(300, 21);
            this.cmbItem.Leave += new EventHandler(this.cmbItem_Leave);
            this.dtpOpeningDate.Location = new System.Drawing.Point(420, 10);
            this.dtpOpeningDate.Format = DateTimePickerFormat.Short;
            this.dgvOpening.Location = new System.Drawing.Point(12, 40);
            this.dgvOpening.Size = new System.Drawing.Size(660, 300);
            this.dgvOpening.Columns.Add(new DataGridViewComboBoxColumn { Name = "LocationID", HeaderText = "Location", DataPropertyName = "LocationID" });
            foreach (string c in new[] { "Pack", "QtyPerPack", "Qty", "Rate", "Per", "Amount" })
                this.dgvOpening.Columns.Add(new DataGridViewTextBoxColumn { Name = c, HeaderText = c, DataPropertyName = c });
            this.dgvOpening.CellEndEdit += new DataGridViewCellEventHandler(this.dgvOpening_CellEndEdit);
            this.btnSave.Location = new System.Drawing.Point(516, 350);
            this.btnSave.Text = "&Save";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnClose.Location = new System.Drawing.Point(597, 350);
            this.btnClose.Text = "&Close";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.ClientSize = new System.Drawing.Size(684, 385);
            this.Controls.AddRange(new Control[] { this.lblItem, this.cmbItem, this.dtpOpeningDate, this.dgvOpening, this.btnSave, this.btnClose });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Item Opening Balance";
            this.Load += new EventHandler(this.frmItemOpeningBalance_Load);
        }

        private void frmItemOpeningBalance_Load(object sender, EventArgs e)
        {
            lblItem.Text = ItemName;
            OpeningBalance obj = new OpeningBalance();
            DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)dgvOpening.Columns["LocationID"];
            col.DataSource = obj.GetEALocationList(GV.CompanyID);
            col.DisplayMember = "Location";
            col.ValueMember = "LocationID";
            // Opened without an item (the menu), the item is chosen here as the item screen passes it.
            cmbItem.Visible = ItemID == 0;
            lblItem.Visible = ItemID > 0;
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItem, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            LoadOpening();
        }

        // The item's saved opening rows.
        private void LoadOpening()
        {
            // The grid is emptied first so that rows from a previously chosen item are not mixed
            // with the new item's rows.
            dgvOpening.Rows.Clear();
            DataSet ds = new OpeningBalance().GetItemOpeningByID(ItemID, GV.CompanyID);
            // A null result or one without tables leaves the grid empty.
            if (ds != null && ds.Tables.Count > 0)
            {
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    int r = dgvOpening.Rows.Add();
                    // Only grid columns whose name matches a column in the result are filled; the
                    // others stay blank.
                    foreach (DataGridViewColumn c in dgvOpening.Columns)
                        if (ds.Tables[0].Columns.Contains(c.Name))
                            dgvOpening.Rows[r].Cells[c.Name].Value = dr[c.Name];
                    // The picker takes the Date of each row with a non-null Date, so the last such
                    // row decides the shown date.
                    if (ds.Tables[0].Columns.Contains("Date") && dr["Date"] != DBNull.Value)
                        dtpOpeningDate.Value = Convert.ToDateTime(dr["Date"]);
                }
            }
        }

        private void cmbItem_Leave(object sender, EventArgs e)
        {
            // With nothing selected ItemID becomes 0, which btnSave_Click rejects.
            ItemID = Convert.ToInt64(cmbItem.SelectedIndex < 0 ? 0 : cmbItem.SelectedValue);
            ItemName = cmbItem.Text;
            LoadOpening();
        }

        private static decimal Dec(object v)
        {
            decimal d;
            // Null, blank or unparsable cells count as 0, so for example "abc" gives 0 instead of
            // throwing.
            return v != null && decimal.TryParse(v.ToString(), out d) ? d : 0;
        }

        private void dgvOpening_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridViewRow row = dgvOpening.Rows[e.RowIndex];
            // Qty is derived only when Pack or QtyPerPack was edited, for example 3 packs of 12
            // give 36; a typed Qty stays unless one of these two changes later.
            if (dgvOpening.Columns[e.ColumnIndex].Name == "Pack" || dgvOpening.Columns[e.ColumnIndex].Name == "QtyPerPack")
                row.Cells["Qty"].Value = Dec(row.Cells["Pack"].Value) * Dec(row.Cells["QtyPerPack"].Value);
            // Amount is recomputed after every cell edit and rounded to two places, so Qty 3 at
            // Rate 1.337 gives 4.011, stored as 4.01.
            row.Cells["Amount"].Value = Math.Round(Dec(row.Cells["Qty"].Value) * Dec(row.Cells["Rate"].Value), 2);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ItemID == 0)
            {
                MessageBox.Show("Please Select Item From List", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbItem.Focus();
                return;
            }
            List<OpeningBalance> list = new List<OpeningBalance>();
            foreach (DataGridViewRow row in dgvOpening.Rows)
            {
                // The blank new-entry row and rows whose Qty is zero or blank are not saved.
                if (row.IsNewRow || Dec(row.Cells["Qty"].Value) == 0)
                    continue;
                OpeningBalance ob = new OpeningBalance();
                ob.ItemID = ItemID;
                // An empty location cell is saved as location 0.
                ob.LocationID = Convert.ToInt64(row.Cells["LocationID"].Value ?? 0);
                ob.OpeningPack = Dec(row.Cells["Pack"].Value);
                ob.QtyPerPack = Dec(row.Cells["QtyPerPack"].Value);
                ob.Qty = Dec(row.Cells["Qty"].Value);
                ob.Rate = Dec(row.Cells["Rate"].Value);
                // The cast to short drops any fraction, so 2.7 becomes 2.
                ob.per = (short)Dec(row.Cells["Per"].Value);
                ob.Amount = Dec(row.Cells["Amount"].Value);
                // Every row gets the single picker date with its time part removed.
                ob.dtOpeningDate = dtpOpeningDate.Value.Date;
                ob.CompID = GV.CompanyID;
                ob.CompYearID = GV.CompanyYearID;
                list.Add(ob);
            }
            new OpeningBalance().SaveData(list, ItemID.ToString());
            MessageBox.Show("Opening balance saved.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
