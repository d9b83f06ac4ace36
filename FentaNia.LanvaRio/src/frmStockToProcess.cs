// frmStockToProcess: issues stock to a process: one voucher (no, date, karigar, process, lot,
// remarks) with its item lines (item, gross, net, qty, remarks), saved through StockToProcess.SaveRecord. The process reports'
// issue button opens it with OntheFlyAdd and the selected karigar (OntheFlyCustID), process (OntheFlyProcessID) and lot
// (OntheFlyLotID) already chosen, and searches again after it closes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Every control is created in a field initializer and placed at a fixed pixel position, and no
    /// designer file is involved.
    /// </summary>
    public class frmStockToProcess : Form
    {
        /// <summary>
        /// Only Load reads this flag, so it must be set before the form is first shown.
        /// </summary>
        public bool OntheFlyAdd;
        /// <summary>
        /// Load applies each preset only when it is above 0, except the process ID, which it
        /// applies whenever it is nonzero.
        /// </summary>
        public int OntheFlyLotID;
        public long OntheFlyProcessID;
        public long OntheFlyCustID;

        readonly TextBox txtNo = new TextBox { Location = new Point(90, 10), Width = 120 };
        readonly DateTimePicker dtpDate = new DateTimePicker { Location = new Point(320, 10), Width = 120, Format = DateTimePickerFormat.Short };
        readonly ComboBox cmbKarigar = new ComboBox { Location = new Point(90, 40), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox cmbProcessName = new ComboBox { Location = new Point(390, 40), Width = 150, DropDownStyle = ComboBoxStyle.DropDownList };
        readonly ComboBox cmbLotNo = new ComboBox { Location = new Point(600, 40), Width = 100, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// The trailing blank row that AllowUserToAddRows adds is skipped on save through IsNewRow.
        /// </summary>
        readonly DataGridView dgvDetails = new DataGridView { Location = new Point(10, 75), Size = new Size(690, 250), AllowUserToAddRows = true };
        /// <summary>
        /// Load binds this column, and its cell values are then ItemIDs that Save converts to long.
        /// </summary>
        readonly DataGridViewComboBoxColumn gcItem = new DataGridViewComboBoxColumn { Name = "gcItem", HeaderText = "Item", Width = 220 };
        readonly TextBox txtRemarks = new TextBox { Location = new Point(90, 335), Width = 400 };
        readonly Button btnSave = new Button { Text = "Save", Location = new Point(530, 333) };
        readonly Button btnExit = new Button { Text = "Exit", Location = new Point(620, 333) };

        public frmStockToProcess()
        {
            Text = "Stock To Process";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(710, 370);
            // The text columns get names as well as headers because Save reads cells by those
            // names.
            dgvDetails.Columns.Add(gcItem);
            dgvDetails.Columns.Add("gcGross", "Gross");
            dgvDetails.Columns.Add("gcNetWt", "Net Wt");
            dgvDetails.Columns.Add("gcQty", "Qty");
            dgvDetails.Columns.Add("gcRemarks", "Remarks");
            Controls.Add(new Label { Text = "No", Location = new Point(10, 13), AutoSize = true });
            Controls.Add(txtNo);
            Controls.Add(new Label { Text = "Date", Location = new Point(240, 13), AutoSize = true });
            Controls.Add(dtpDate);
            Controls.Add(new Label { Text = "Karigar", Location = new Point(10, 43), AutoSize = true });
            Controls.Add(cmbKarigar);
            Controls.Add(new Label { Text = "Process", Location = new Point(310, 43), AutoSize = true });
            Controls.Add(cmbProcessName);
            Controls.Add(new Label { Text = "Lot", Location = new Point(560, 43), AutoSize = true });
            Controls.Add(cmbLotNo);
            Controls.Add(dgvDetails);
            Controls.Add(new Label { Text = "Remarks", Location = new Point(10, 338), AutoSize = true });
            Controls.Add(txtRemarks);
            Controls.Add(btnSave);
            Controls.Add(btnExit);
            Load += frmStockToProcess_Load;
            btnSave.Click += btnSave_Click;
            btnExit.Click += (s, e) => Close();
        }

        void frmStockToProcess_Load(object sender, EventArgs e)
        {
            try
            {
                // The value members CustID, ProcID and LotID are what Save later reads back
                // through SelectedValue.
                ComboUtils.FillComboBox(cmbKarigar, GM.GetCustomerList(0x2c, 0, "", false, 0), true, "CustName", "CustID");
                ComboUtils.FillComboBox(cmbProcessName, GM.GetProcessList(1, ""), true, "ProcName", "ProcID");
                ComboUtils.FillComboBox(cmbLotNo, new LotSeries().GetProcessLotList(GV.CompanyID, 0L, 2), true, "LotNo", "LotID");
                gcItem.DataSource = GM.GetItemListByCatIDs(1, "1,10", "");
                gcItem.DisplayMember = "ItemName";
                gcItem.ValueMember = "ItemID";
                // The presets come after every list is bound, because SelectedValue can only pick
                // from a filled list.
                if (OntheFlyAdd)
                {
                    if (OntheFlyCustID > 0) cmbKarigar.SelectedValue = OntheFlyCustID;
                    if (OntheFlyProcessID != 0) cmbProcessName.SelectedValue = OntheFlyProcessID;
                    if (OntheFlyLotID > 0) cmbLotNo.SelectedValue = OntheFlyLotID;
                }
            }
            catch (Exception ex)
            {
                // If any load fails, lists filled before the failure stay filled and the later
                // ones stay empty.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Parses the cell's string form in the current culture. For example "12.5" gives 12.5,
        /// while null, empty or "abc" gives 0.
        /// </summary>
        static decimal Dec(object value)
        {
            decimal d;
            return decimal.TryParse(Convert.ToString(value), out d) ? d : 0;
        }

        void btnSave_Click(object sender, EventArgs e)
        {
            // This check runs before the try block, and the lot is optional.
            if (cmbKarigar.SelectedIndex < 0 || cmbProcessName.SelectedIndex < 0)
            {
                MessageBox.Show("Please select Karigar and Process", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                StockToProcess obj = new StockToProcess();
                obj.StockToProcessNo = txtNo.Text.Trim();
                obj.StockToProcessDate = dtpDate.Value.Date;
                obj.CustID = Convert.ToInt64(cmbKarigar.SelectedValue);
                obj.ProcID = Convert.ToInt32(cmbProcessName.SelectedValue);
                // A voucher with no lot selected is saved with LotID 0.
                obj.LotID = cmbLotNo.SelectedIndex < 0 ? 0 : Convert.ToInt64(cmbLotNo.SelectedValue);
                obj.FirstDt = obj.LastDt = obj.StockToProcessDate;
                obj.IsActive = true;
                obj.CompID = GV.CompanyID;
                obj.UserFullName = GV.UserFullName;
                obj.Remarks = txtRemarks.Text.Trim();
                obj.LogNote = "";
                List<StockToProcessDetail> details = new List<StockToProcessDetail>();
                foreach (DataGridViewRow row in dgvDetails.Rows)
                {
                    // A row without an item is dropped silently, even if it has weights.
                    if (row.IsNewRow || row.Cells["gcItem"].Value == null) continue;
                    StockToProcessDetail d = new StockToProcessDetail();
                    // Lines are numbered among kept rows only, so items in grid rows 1 and 3 get
                    // SrNo 1 and 2.
                    d.SrNo = details.Count + 1;
                    d.StockToProcessDt = obj.StockToProcessDate;
                    d.ItemID = Convert.ToInt64(row.Cells["gcItem"].Value);
                    d.Gross = Dec(row.Cells["gcGross"].Value);
                    // A null net cell takes the gross, so gross 10.5 gives NetWt and Weight of
                    // 10.5. A non-null but unparsable cell gives 0.
                    d.NetWt = d.Weight = row.Cells["gcNetWt"].Value == null ? d.Gross : Dec(row.Cells["gcNetWt"].Value);
                    // The cast truncates toward zero, so a quantity of 2.7 is stored as 2.
                    d.Qty = d.Pc = (long)Dec(row.Cells["gcQty"].Value);
                    d.Remarks = Convert.ToString(row.Cells["gcRemarks"].Value);
                    d.BagInfo = d.Narration = d.MulLabourString = "";
                    d.CustID = obj.CustID;
                    // Every line gets the same RefType 9, plus the header's karigar and company.
                    d.RefType = 9;
                    d.CompID = GV.CompanyID;
                    details.Add(d);
                    // The header totals sum the kept lines, so nets of 10.5 and 4.25 give a NetWt
                    // of 14.75.
                    obj.NetWt += d.NetWt;
                    obj.Qty += d.Qty;
                }
                // This runs after the loop, so an all-blank grid returns without saving, and the
                // finally block still resets the cursor.
                if (details.Count == 0)
                {
                    MessageBox.Show("Please enter at least one item", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                obj.TotalNet = obj.NetWt;
                // The bags list is always empty here.
                obj.SaveRecord(details, new List<StockToProcessBags>(), GV.RoundOffBase, "");
                MessageBox.Show("Record saved", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only on success. An exception keeps it open with all entries
                // intact.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // The cursor is set to Arrow instead of being restored to what it was before.
                Cursor = Cursors.Arrow;
            }
        }
    }
}
