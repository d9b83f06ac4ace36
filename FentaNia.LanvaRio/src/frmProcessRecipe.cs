/*
 * The process-recipe screen that the karigar issue/receipt screen opens for a process and an item
 * (ProcessID, ItemID, OntheFlyAdd set by the caller). One row per item of the recipe: issue or receipt, pieces, weight,
 * remark; Save stores the recipe with its lines (ProcessRecipe.SaveRecord) and ID holds the saved recipe's PRID. Opened from the
 * menu, the process and item are chosen on the screen; the recipe saved for them is loaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// The whole screen is built in code: a grid bound to dtDetails, a top panel with process and
    /// item combos, and a Save button at the bottom.
    /// </summary>
    public class frmProcessRecipe : Form
    {
        /// <summary>
        /// Stays 0 until btnSave_Click stores the value returned by SaveRecord.
        /// </summary>
        public long ID = 0;
        /// <summary>
        /// ProcessID and ItemID are 0 when nothing is chosen, and LoadRecipe and Save both treat 0
        /// as no selection.
        /// </summary>
        public int ProcessID = 0;
        public long ItemID = 0;
        /// <summary>
        /// When true, the combos are locked and the form closes after a save.
        /// </summary>
        public bool OntheFlyAdd = false;

        /// <summary>
        /// With AutoGenerateColumns off, only the five declared columns are shown, each matched to
        /// the bound table by its DataPropertyName.
        /// </summary>
        private readonly DataGridView grdDetails = new DataGridView { Dock = DockStyle.Fill, AutoGenerateColumns = false };
        private readonly DataGridViewComboBoxColumn gcType = new DataGridViewComboBoxColumn { Name = "gcType", HeaderText = "Type", DataPropertyName = "IRTypeID" };
        private readonly DataGridViewComboBoxColumn gcItem = new DataGridViewComboBoxColumn { Name = "gcItem", HeaderText = "Item", DataPropertyName = "ItemID", Width = 250 };
        private readonly DataGridViewTextBoxColumn gcPc = new DataGridViewTextBoxColumn { Name = "gcPc", HeaderText = "Pc", DataPropertyName = "Pc" };
        private readonly DataGridViewTextBoxColumn gcWeight = new DataGridViewTextBoxColumn { Name = "gcWeight", HeaderText = "Weight", DataPropertyName = "Weight" };
        private readonly DataGridViewTextBoxColumn gcRemark = new DataGridViewTextBoxColumn { Name = "gcRemark", HeaderText = "Remark", DataPropertyName = "Remark", Width = 200 };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };
        private readonly Panel pnlChoice = new Panel { Dock = DockStyle.Top, Height = 30 };
        private readonly ComboBox cmbProcess = new ComboBox { Name = "cmbProcess", Location = new System.Drawing.Point(60, 4), Width = 200 };
        private readonly ComboBox cmbItem = new ComboBox { Name = "cmbItem", Location = new System.Drawing.Point(320, 4), Width = 250 };
        private DataTable dtDetails = new DataTable();

        public frmProcessRecipe()
        {
            Text = "Process Recipe";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;
            // This schema matches the grid columns and serves as the template that LoadRecipe
            // clones when there is no selection.
            dtDetails.Columns.Add("IRTypeID", typeof(int));
            dtDetails.Columns.Add("ItemID", typeof(long));
            dtDetails.Columns.Add("Pc", typeof(long));
            dtDetails.Columns.Add("Weight", typeof(decimal));
            dtDetails.Columns.Add("Remark", typeof(string));
            DataTable dtType = new DataTable();
            dtType.Columns.Add("IRTypeID", typeof(int));
            dtType.Columns.Add("Type", typeof(string));
            // The type combo stores 1 for Issue and 0 for Receipt.
            dtType.Rows.Add(1, "Issue");
            dtType.Rows.Add(0, "Receipt");
            gcType.DataSource = dtType;
            gcType.DisplayMember = "Type";
            gcType.ValueMember = "IRTypeID";
            grdDetails.Columns.AddRange(new DataGridViewColumn[] { gcType, gcItem, gcPc, gcWeight, gcRemark });
            pnlChoice.Controls.AddRange(new Control[] { new Label { Text = "Process", Location = new System.Drawing.Point(5, 7), AutoSize = true }, cmbProcess,
                new Label { Text = "Item", Location = new System.Drawing.Point(280, 7), AutoSize = true }, cmbItem });
            // The grid is added first so that it fills the space left after the bottom button and
            // the top panel are docked.
            Controls.Add(grdDetails);
            Controls.Add(pnlChoice);
            Controls.Add(btnSave);
            Load += frmProcessRecipe_Load;
            btnSave.Click += btnSave_Click;
            cmbProcess.Leave += cmbChoice_Leave;
            cmbItem.Leave += cmbChoice_Leave;
        }

        private void frmProcessRecipe_Load(object sender, EventArgs e)
        {
            DataTable dtItem = GM.GetItemListByCatIDs(1, "", "91", -1);
            gcItem.DataSource = dtItem;
            gcItem.DisplayMember = "ItemName";
            gcItem.ValueMember = "ItemID";
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbProcess, GM.GetProcessList(1, "0"), true, "ProcName", "ProcID");
            // The combo gets a copy, so it does not share one table instance with the grid's item
            // column.
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbItem, dtItem.Copy(), true, "ItemName", "ItemID");
            // Runs in Load, so values the caller set after construction are already in place.
            cmbProcess.SelectedValue = ProcessID;
            cmbItem.SelectedValue = ItemID;
            cmbProcess.Enabled = cmbItem.Enabled = !OntheFlyAdd;
            LoadRecipe();
        }

        private void cmbChoice_Leave(object sender, EventArgs e)
        {
            // A SelectedIndex below 0, for example when typed text matches no entry, gives 0,
            // which LoadRecipe treats as no selection.
            ProcessID = Convert.ToInt32(cmbProcess.SelectedIndex < 0 ? 0 : cmbProcess.SelectedValue);
            ItemID = Convert.ToInt64(cmbItem.SelectedIndex < 0 ? 0 : cmbItem.SelectedValue);
            LoadRecipe();
        }

        // The lines of the recipe saved for the process and item.
        private void LoadRecipe()
        {
            // Clone copies only the columns, so without a full selection the grid shows an empty
            // table.
            DataTable dt = dtDetails.Clone();
            if (ProcessID > 0 && ItemID > 0)
                dt = new FentaNia.BLL.ProcessRecipe().GetProcessRecipeByItemIDAndProcessID(ItemID, ProcessID).Tables[1];
            // Replacing dtDetails discards any unsaved rows each time the selection changes.
            grdDetails.DataSource = dtDetails = dt;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited into dtDetails before its rows are read.
            grdDetails.EndEdit();
            if (ProcessID == 0 || ItemID == 0)
            {
                // A missing process is reported ahead of a missing item.
                MessageBox.Show(ProcessID == 0 ? "Please Select Process From List" : "Please Select Item From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            List<FentaNia.BLL.ProcessRecipeDetail> list = new List<FentaNia.BLL.ProcessRecipeDetail>();
            foreach (DataRow dr in dtDetails.Rows)
            {
                // Rows with no item, such as blank new rows, are skipped.
                if (dr["ItemID"] == DBNull.Value)
                    continue;
                // An empty type defaults to 1 (Issue), and empty Pc or Weight values become 0.
                list.Add(new FentaNia.BLL.ProcessRecipeDetail
                {
                    IRTypeID = dr["IRTypeID"] == DBNull.Value ? 1 : Convert.ToInt32(dr["IRTypeID"]),
                    ItemID = Convert.ToInt64(dr["ItemID"]),
                    Pc = dr["Pc"] == DBNull.Value ? 0 : Convert.ToInt64(dr["Pc"]),
                    Weight = dr["Weight"] == DBNull.Value ? 0 : Convert.ToDecimal(dr["Weight"]),
                    Remark = Convert.ToString(dr["Remark"]),
                    ProcessID = ProcessID
                });
            }
            // Nothing is saved when every row was skipped.
            if (list.Count == 0)
            {
                MessageBox.Show("Please Enter At Least One Detail", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FentaNia.BLL.ProcessRecipe pr = new FentaNia.BLL.ProcessRecipe { ItemID = ItemID, ProcessID = ProcessID, IsActive = true, CompID = GV.CompanyID };
            // ID holds the value returned by SaveRecord.
            ID = pr.SaveRecord(list);
            // When opened from the menu the form stays open after saving, so another process and
            // item can be chosen.
            if (OntheFlyAdd)
                Close();
        }
    }
}
