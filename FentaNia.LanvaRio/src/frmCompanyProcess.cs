/*
 * Second part of the company-process form. It holds the shared state (dtDetails, IsEdit,
 * GridIndex, CompID, OnTheFly), applies the themed colours, and runs the row-entry workflow. Load
 * lays out the border images, themes every control recursively, fills the lists filtered by
 * CompID, and resets the entry fields with newRecord. Double-clicking a grid row either deletes
 * that row or loads it into the entry controls, setting IsEdit and GridIndex. ValidationCheck and
 * Savewithvalidation then use these two values to check for duplicates and to carry over values
 * from the row being edited; parts of both methods compare today's date with a fixed date.
 */
using FentaNia.BLL;
using FentaNia.BOProperties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanyProcess : Form
    {
        /// <summary>
        /// Shared with the setup file, whose SaveData reads it by grid row index.
        /// </summary>
        DataTable dtDetails;
        /// <summary>
        /// Set to true by a row double-click; nothing in these two files sets it back to false.
        /// </summary>
        bool IsEdit = false;
        /// <summary>
        /// The grid row being edited. It starts at 0, so checks against it also match row 0 when
        /// nothing is being edited.
        /// </summary>
        int GridIndex = 0;
        /// <summary>
        /// Set by the caller before the form is shown. It filters the item and account lists, the
        /// process-row query and the transaction count, and an on-the-fly opening selects it as the
        /// company.
        /// </summary>
        public int CompID = 0;
        /// <summary>
        /// When true, Cancel closes the form, the load handler selects CompID, and a row can be
        /// edited without the transaction-count check.
        /// </summary>
        public bool OnTheFly = false;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox imgMin;
        private System.Windows.Forms.PictureBox imgIcon;
        private System.Windows.Forms.Label lblFormCaption;
        private System.Windows.Forms.PictureBox imgBottomLine;
        private System.Windows.Forms.PictureBox imgRightLine;
        private System.Windows.Forms.PictureBox imgBottomRightCorner;
        private System.Windows.Forms.PictureBox imgBottomLeftCorner;
        private System.Windows.Forms.PictureBox imgLeftLine;
        private System.Windows.Forms.PictureBox imgClose;
        private System.Windows.Forms.PictureBox imgTitle;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.ComboBox cmbProcessType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkIsInternal;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbScrap2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbScrap1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckedListBox chkProcessInput;
        private System.Windows.Forms.DataGridView grdDetails;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbCompanyName;
        private System.Windows.Forms.Label lblDueDays;
        private System.Windows.Forms.TextBox txtDueDays;
        private System.Windows.Forms.CheckBox chkSameIssueReceipt;
        private System.Windows.Forms.CheckBox chkAproxPcInReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcPrefix;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessType;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeE;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeG;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessTypeH;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessInputID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcProcessInput;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcScrap1ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcScrap1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcScrap2ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcScrap2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsInternal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsAllow;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIsOrderDetailWise;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcIssueReceipr;
        private System.Windows.Forms.DataGridViewCheckBoxColumn gcAproxPcInReturn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gcDueDays;
        private System.Windows.Forms.DataGridViewImageColumn gcDelete;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // The composited style makes Windows paint the form and all its children through
                // one off-screen buffer, which cuts flicker when the many border picture boxes are
                // redrawn.
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// LoadCombos must run before newRecord, because newRecord rebinds chkProcessInput from the
        /// Tag that LoadCombos stores.
        /// </summary>
        private void frmCompanyProcess_Load(object sender, EventArgs e)
        {
            imgBottomLine.Width = this.Width - (imgLeftLine.Width + imgRightLine.Width);
            imgBottomLine.Left = imgLeftLine.Width;

            imgRightLine.Height = this.Height - (imgTitle.Height + imgBottomRightCorner.Height);
            imgRightLine.Top = imgTitle.Height;

            imgBottomRightCorner.Top = this.Height - imgBottomRightCorner.Height;
            imgBottomRightCorner.Left = this.Width - imgBottomRightCorner.Width;
            // The bottom-left corner uses the bottom-right corner's height, so both corners are
            // expected to be the same size.
            imgBottomLeftCorner.Top = this.Height - imgBottomRightCorner.Height;
            imgLeftLine.Height = imgRightLine.Height;

            SetControlTheme(this);
            ControlLostFocus(btnAddNew);
            ControlLostFocus(btnSave);
            ControlLostFocus(btnCancel);
            ControlLostFocus(btnExit);
            this.Text = lblFormCaption.Text;
            LoadCombos();
            newRecord();
            cmbProcessType.Select();
        }
        /// <summary>
        /// Walks the control tree depth first and attaches colour handlers by control type.
        /// Disabled controls get their disabled colour straight away. The recursion also enters the
        /// children of controls that matched a type. If Survey.ErrorProcess returns true after an
        /// exception, the whole subtree is processed again from this control.
        /// </summary>
        public void SetControlTheme(Control control)
        {
            try
            {
                if (control is TextBox)
                {
                    TextBox txt = (TextBox)control;
                    // Text boxes are highlighted on mouse hover and reset on Leave; there is no
                    // Enter handler, unlike NumericUpDown.
                    txt.MouseHover += new EventHandler(TextControlGotFocus);
                    txt.Leave += new EventHandler(TextControlLostFocus);
                    if (!control.Enabled) TextControlLostFocus(control, new EventArgs());
                }
                else if (control is NumericUpDown)
                {
                    NumericUpDown nud = (NumericUpDown)control;
                    nud.MouseHover += new EventHandler(TextControlGotFocus);
                    nud.Enter += new EventHandler(TextControlGotFocus);
                    nud.Leave += new EventHandler(TextControlLostFocus);
                    nud.Disposed += new EventHandler(TextControlLostFocus);
                    if (!control.Enabled) TextControlLostFocus(control, new EventArgs());
                }
                else if (control is Button)
                {
                    Button btn = (Button)control;
                    btn.MouseHover += new EventHandler(ButtonGotFocus);
                    btn.Enter += new EventHandler(ButtonGotFocus);
                    btn.Leave += new EventHandler(ButtonLostFocus);
                    if (!control.Enabled) ButtonLostFocus(control, new EventArgs());
                }
                else if (control is ComboBox)
                {
                    ComboBox cmb = ((ComboBox)control);
                    cmb.Paint += new PaintEventHandler(cmb.DrawComboObject_Theme);
                    cmb.ForeColor = Color.FromArgb(64, 64, 64);
                    cmb.BackColor = Color.WhiteSmoke;
                    // Combo boxes get fixed colours and font plus a Paint handler, and no focus
                    // handlers.
                    cmb.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
                }
                else if (control is DataGridView)
                {
                    DataGridView grd = (DataGridView)control;
                    grd.MouseHover += new EventHandler(DataGridView_MouseHover);
                    grd.GotFocus += new EventHandler(DataGridView_GotFocus);
                    grd.Leave += new EventHandler(DataGridView_LostFocus);
                    if (!grd.Enabled) DataGridView_LostFocus(control, new EventArgs());
                }
                foreach (Control subcontrol in control.Controls)
                    SetControlTheme(subcontrol);
            }
            catch (Exception ex)
            {
                if (Survey.ErrorProcess(ex, this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name)) SetControlTheme(control);
            }
        }
        private void TextControlGotFocus(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.AliceBlue;
        }

        private void TextControlLostFocus(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = (((Control)sender).Enabled) ? Color.WhiteSmoke : Color.FromArgb(247, 247, 247);
        }

        private void ButtonGotFocus(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = Color.FromArgb(107, 146, 186);
            ((Control)sender).ForeColor = Color.White;
        }

        private void ButtonLostFocus(object sender, EventArgs e)
        {
            ((Control)sender).BackColor = (((Control)sender).Enabled) ? Color.FromArgb(169, 213, 249) : Color.FromArgb(247, 247, 247);
            ((Control)sender).ForeColor = Color.FromArgb(57, 115, 157);
        }

        public void DataGridView_MouseHover(object sender, EventArgs e)
        {
            ((DataGridView)sender).BackgroundColor = Color.AliceBlue;
        }

        private void DataGridView_GotFocus(object sender, EventArgs e)
        {
            // Focus uses the same highlight as hover.
            DataGridView_MouseHover(sender, e);
        }

        public void DataGridView_LostFocus(object sender, EventArgs e)
        {
            ((DataGridView)sender).BackgroundColor = ((DataGridView)sender).Enabled ? Color.WhiteSmoke : Color.FromArgb(247, 247, 247);
        }
        /// <summary>
        /// Sets the resting colours without checking Enabled, so the four buttons reset in Load
        /// always show the enabled colours first.
        /// </summary>
        private void ControlLostFocus(object sender)
        {
            if (sender is TextBox || sender is NumericUpDown)
            {
                ((Control)sender).BackColor = Color.WhiteSmoke;
            }
            else if (sender is Button)
            {
                ((Control)sender).BackColor = Color.FromArgb(169, 213, 249);
                ((Control)sender).ForeColor = Color.FromArgb(57, 115, 157);
            }
        }
        private void bntExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        void LoadCombos()
        {
            Bll bll = new Bll();
            // Each list gets its own FillDataComboBo call and therefore its own table, so the two
            // scrap combos and the input list never share a selection.
            cmbProcessType.DataSource = bll.FillDataComboBo("ProcessTypeID", "ProcessType", "ProcessTypeMaster", "", 0);
            cmbProcessType.DisplayMember = "ProcessType";
            cmbProcessType.ValueMember = "ProcessTypeID";

            // The data source is also stored in Tag so that newRecord and a row edit can rebind
            // the same table later; rebinding is what clears the check marks.
            chkProcessInput.Tag = chkProcessInput.DataSource = bll.FillDataComboBo("ItemID", "EItem", "Item", "CompID = " + CompID, 0);
            chkProcessInput.DisplayMember = "EItem";
            chkProcessInput.ValueMember = "ItemID";

            cmbScrap1.DataSource = bll.FillDataComboBo("ItemID", "EItem", "Item", "CompID = " + CompID, 0);
            cmbScrap1.DisplayMember = "EItem";
            cmbScrap1.ValueMember = "ItemID";

            cmbScrap2.DataSource = bll.FillDataComboBo("ItemID", "EItem", "Item", "CompID = " + CompID, 0);
            cmbScrap2.DisplayMember = "EItem";
            cmbScrap2.ValueMember = "ItemID";

            cmbCompanyName.DataSource = bll.FillDataComboBo("AcID", "EName", "Account", "CompID = " + CompID, 0);
            cmbCompanyName.DisplayMember = "EName";
            cmbCompanyName.ValueMember = "AcID";
            // The handler is attached only after binding, so filling the list does not run it.
            cmbProcessType.SelectedIndexChanged += cmbProcessType_SelectedIndexChanged;
        }
        /// <summary>
        /// Everything is re-enabled first; then the first list entry (index 0) is treated as
        /// "none": the internal, approx and same-receipt checkboxes and the company combo are
        /// disabled, and the scrap fields are hidden.
        /// </summary>
        private void cmbProcessType_SelectedIndexChanged(object sender, EventArgs e)
        {
            chkIsInternal.Enabled = chkAproxPcInReturn.Enabled = chkSameIssueReceipt.Enabled = cmbCompanyName.Enabled = true;
            label5.Visible = label4.Visible = cmbScrap1.Visible = cmbScrap2.Visible = true;
            if (cmbProcessType.SelectedIndex == 0)
            {
                chkIsInternal.Enabled = chkAproxPcInReturn.Enabled = chkSameIssueReceipt.Enabled = cmbCompanyName.Enabled = false;
                label5.Visible = label4.Visible = cmbScrap1.Visible = cmbScrap2.Visible = false;
            }
        }
        public void newRecord()
        {
            // Setting DataSource to null and then back to the stored table clears all check marks.
            // The members are set while the source is null so the rebind uses them.
            chkProcessInput.DataSource = null; chkProcessInput.DisplayMember = "EItem"; chkProcessInput.ValueMember = "ItemID";
            chkProcessInput.DataSource = chkProcessInput.Tag;

            chkIsInternal.Checked = false; chkAproxPcInReturn.Checked = false; chkSameIssueReceipt.Checked = false; txtDueDays.Text = "";
            cmbCompanyName.Enabled = cmbScrap1.Enabled = cmbScrap2.Enabled = false;

            // Reloads the process rows for CompID into dtDetails, while the grid rows themselves
            // are cleared and are not refilled here.
            dtDetails = TableMaster.GetCompanyProcess(CompID);
            grdDetails.Rows.Clear();

            // Index 0 runs cmbProcessType_SelectedIndexChanged, which hides the scrap fields and
            // disables the flags for a fresh entry.
            cmbProcessType.SelectedIndex = 0;
            btnAddNew.Enabled = btnSave.Enabled = btnCancel.Enabled = false;
        }

        /// <summary>
        /// Returns false with a message when the chosen process type is already in another grid
        /// row, or when it conflicts with a row whose same-issue-receipt flag is off. Both branches
        /// call fGridCheck and compare the row it returns with GridIndex.
        /// </summary>
        bool ValidationCheck()
        {
            //---------------Mandatory Field Validation-------------------
            for (int i = 0; i < this.Controls.Count; i++) ControlsValidation(this.Controls[i]);
            var ProcessName = ((DataRowView)cmbProcessType.SelectedItem)["ProcessType"].ToString();
            // A negative result means this process type is not yet in the grid.
            int rowindex = fGridCheck("gcProcessTypeID", cmbProcessType.SelectedValue.ToString());
            if (DateTime.Now.Date <= new DateTime(2020, 5, 26))
            {
                // On or before the fixed date, a new entry with no matching row passes at once; a
                // match in any row other than GridIndex is rejected as a duplicate.
                if (IsEdit == false && rowindex < 0) return true;
                else if (rowindex >= 0 && rowindex != GridIndex)
                {
                    MessageBox.Show(ProcessName + " Already Added!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
                for (int i = 0; i < grdDetails.RowCount; i++)
                {
                    if (grdDetails.Rows[i].Cells["gcIssueReceipr"].Value.ToBool() == false)
                    {
                        rowindex = fGridCheck("gcProcessTypeID", grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString(), 1);
                        if (rowindex >= 0 && rowindex != GridIndex)
                        {
                            MessageBox.Show(ProcessName + " And " + grdDetails.Rows[i].Cells["gcProcessTypeE"].Value.ToString() + " Cannot Same!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return false;
                        }
                    }
                }
            }
            else
            {
                // After the date, editing the row that matched (for example IsEdit with GridIndex
                // 2 and rowindex 2) or adding a type with no match passes at once. A match in
                // another row (rowindex 4 against GridIndex 2) is rejected, and only the remaining
                // cases reach the receipt-flag scan.
                if ((IsEdit && rowindex == GridIndex) || (IsEdit == false && rowindex < 0)) return true;
                else if (rowindex >= 0 && rowindex != GridIndex)
                {
                    MessageBox.Show(ProcessName + " Already Added!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return false;
                }
                else
                {
                    for (int i = 0; i < grdDetails.RowCount; i++)
                    {
                        // Only rows whose same-issue-receipt flag is off are checked again, using
                        // fGridCheck's extra argument 1.
                        if ((IsEdit || rowindex < 0) && grdDetails.Rows[i].Cells["gcIssueReceipr"].Value.ToBool() == false)
                        {
                            rowindex = fGridCheck("gcProcessTypeID", grdDetails.Rows[i].Cells["gcProcessTypeID"].Value.ToString(), 1);
                            if (rowindex >= 0 && rowindex != GridIndex)
                            {
                                MessageBox.Show(ProcessName + " And " + grdDetails.Rows[i].Cells["gcProcessTypeE"].Value.ToString() + " Cannot Same!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Rejects a new entry whose process type is already in the grid. It then appends a row to
        /// dtDetails and fills a grid row through Add_Row. On an exception, if Survey.ErrorProcess
        /// returns true the whole method runs again.
        /// </summary>
        bool Savewithvalidation(bool AddNewRow)
        {
            try
            {
                if (fGridCheck("gcProcessTypeID", ((DataRowView)cmbProcessType.SelectedItem)["ProcessTypeID"].ToString()) >= 0 && !IsEdit)
                {
                    MessageBox.Show(((DataRowView)cmbProcessType.SelectedItem)["ProcessType"].ToString() + " Already Selected!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // Asks only before the first row is added. It asks about the first unchecked
                // checkbox directly on pnlMain: answering No cancels, and answering Yes stops the
                // check, so there is at most one prompt.
                if (grdDetails.Rows.Count == 0)
                {
                    foreach (CheckBox chkBox in pnlMain.Controls.OfType<CheckBox>())
                    {
                        if (chkBox.Checked == false)
                        {
                            if (MessageBox.Show("Please confirm the checkbox " + chkBox.Text + " left unchecked. Eventhough you do not want to\ndo transaction except normal issue for this process, please let us know\nthrough [Help > Query/Doubt] option. System keeps this track.\nDOYOU CONFIRM THIS", "AE", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                return false;
                            break;
                        }
                    }
                }
                if (DateTime.Now.Date < new DateTime(2020, 5, 26))
                {
                    // The values must follow dtDetails' column order. A new row gets 0 or false
                    // for the carried columns, while an edit copies them from row GridIndex. Only
                    // the first checked input is stored, so at least one input must be checked or
                    // indexing CheckedItems throws.
                    dtDetails.Rows.Add(IsEdit ? dtDetails.Rows[GridIndex]["CompProcessTrnsID"] : 0, IsEdit ? dtDetails.Rows[GridIndex]["No"] : 0, IsEdit ? dtDetails.Rows[GridIndex]["Prefix"] : 0,
                        cmbProcessType.SelectedValue.ToString(), ((DataRowView)cmbProcessType.SelectedItem).Row["ProcessType"].ToString(),
                        ((DataRowView)cmbProcessType.SelectedItem)["EProcessType"].ToString(), ((DataRowView)cmbProcessType.SelectedItem)["GProcessType"].ToString(),
                        ((DataRowView)cmbProcessType.SelectedItem)["HProcessType"].ToString(),
                        ((DataRowView)chkProcessInput.CheckedItems[0])["ItemID"].ToString(), ((DataRowView)chkProcessInput.CheckedItems[0])["Eitem"].ToString(), cmbScrap1.SelectedValue.ToString(), ((DataRowView)cmbScrap1.SelectedItem)["EItem"].ToString(), cmbScrap2.SelectedValue.ToString(), ((DataRowView)cmbScrap2.SelectedItem)["EItem"].ToString(), chkIsInternal.Checked, chkAproxPcInReturn.Checked, chkSameIssueReceipt.Checked, txtDueDays.Text.ToInt(), IsEdit ? dtDetails.Rows[GridIndex]["IsAllow"] : false, IsEdit ? dtDetails.Rows[GridIndex]["IsOrderDetailWise"] : false);
                }
                else dtDetails.Rows.Add(IsEdit ? dtDetails.Rows[GridIndex]["CompProcessTrnsID"] : 0, IsEdit ? dtDetails.Rows[GridIndex]["No"] : 0, IsEdit ? dtDetails.Rows[GridIndex]["Prefix"] : 0,
                        cmbProcessType.SelectedValue.ToString(), ((DataRowView)cmbProcessType.SelectedItem).Row["ProcessType"].ToString(),
                        ((DataRowView)cmbProcessType.SelectedItem)["EProcessType"].ToString(), ((DataRowView)cmbProcessType.SelectedItem)["GProcessType"].ToString(),
                        ((DataRowView)cmbProcessType.SelectedItem)["HProcessType"].ToString(),
                        ((DataRowView)chkProcessInput.CheckedItems[0])["ItemID"].ToString(), ((DataRowView)chkProcessInput.CheckedItems[0])["Eitem"].ToString(), cmbScrap1.SelectedValue.ToString(), ((DataRowView)cmbScrap1.SelectedItem)["EItem"].ToString(), cmbScrap2.SelectedValue.ToString(), ((DataRowView)cmbScrap2.SelectedItem)["EItem"].ToString(), chkIsInternal.Checked, chkAproxPcInReturn.Checked, chkSameIssueReceipt.Checked, txtDueDays.Text.ToInt(), IsEdit ? dtDetails.Rows[GridIndex]["IsAllow"] : false, IsEdit ? dtDetails.Rows[GridIndex]["IsOrderDetailWise"] : false, cmbCompanyName.SelectedValue.ToString(), cmbCompanyName.Text);
                // When editing, GridIndex is passed to Add_Row; the grid row index it returns is
                // the row whose cells are set below.
                DataGridViewRow row = grdDetails.Rows[Add_Row(grdDetails, dtDetails, "gcNo", IsEdit ? GridIndex : 0)];
                row.Cells["gcProcessTypeID"].Value = cmbProcessType.SelectedValue;
                row.Cells["gcProcessType"].Value = ((DataRowView)cmbProcessType.SelectedItem)["ProcessType"];
                row.Cells["gcProcessTypeE"].Value = ((DataRowView)cmbProcessType.SelectedItem)["EProcessType"];
                row.Cells["gcProcessTypeG"].Value = ((DataRowView)cmbProcessType.SelectedItem)["GProcessType"];
                row.Cells["gcProcessTypeH"].Value = ((DataRowView)cmbProcessType.SelectedItem)["HProcessType"];
                row.Cells["gcProcessInputID"].Value = ((DataRowView)chkProcessInput.CheckedItems[0])["ItemID"].ToString();
                row.Cells["gcProcessInput"].Value = ((DataRowView)chkProcessInput.CheckedItems[0])["EItem"].ToString();
                row.Cells["gcScrap1ID"].Value = cmbScrap1.SelectedValue;
                row.Cells["gcScrap1"].Value = cmbScrap1.GetItemText(cmbScrap1.SelectedItem);
                row.Cells["gcScrap2ID"].Value = cmbScrap2.SelectedValue;
                row.Cells["gcScrap2"].Value = cmbScrap2.GetItemText(cmbScrap2.SelectedItem);
                row.Cells["gcIsInternal"].Value = chkIsInternal.Checked;
                row.Cells["gcAproxPcInReturn"].Value = chkAproxPcInReturn.Checked;
                row.Cells["gcIssueReceipr"].Value = chkSameIssueReceipt.Checked;
                // Due days reach the grid only on or after the fixed date, matching the date split
                // above.
                if (DateTime.Now.Date >= new DateTime(2020, 5, 26)) row.Cells["gcDueDays"].Value = txtDueDays.Text;
                return true;
            }
            catch (Exception ex)
            {
                if (Survey.ErrorProcess(ex, this.Name, System.Reflection.MethodInfo.GetCurrentMethod().Name)) return Savewithvalidation(AddNewRow);
                return false;
            }
        }

        private void grdDetails_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks (row -1) and an empty grid are ignored.
            if (grdDetails.RowCount > 0 && e.RowIndex >= 0)
            {
                object item = null;
                if (e.ColumnIndex == gcDelete.Index)
                {
                    string AllowDelete = grdDetails.Rows[e.RowIndex].Cells["gcIsAllow"].Value.ToString();
                    // A row is protected only when its IsAllow cell reads "True"; any other row is
                    // removed from the grid, and dtDetails is not touched.
                    if (AllowDelete != "True")
                    {
                        grdDetails.Rows.RemoveAt(e.RowIndex);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("Updated Process cannot be deleted!", "Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }
                if (e.ColumnIndex != gcDelete.Index)
                {
                    // The company combo can be edited only for internal processes.
                    cmbCompanyName.Enabled = Convert.ToBoolean(grdDetails.Rows[e.RowIndex].Cells["gcIsInternal"].Value);
                    if (!OnTheFly)
                    {
                        // For each process type used in transactions, the form asks how many
                        // transactions use it for CompID. A null result stops the edit with a
                        // message, and the cast requires the result to be a boxed int.
                        object obj = TableMaster.GetTransactionRowCount(int.Parse(grdDetails.Rows[e.RowIndex].Cells["gcProcessTypeID"].Value.ToString()), CompID);
                        if (obj == null)
                        {
                            MessageBox.Show("Connection Failed or No Access permission found!", "AE", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        int ii = (int)obj;
                        if (ii != 0)
                        {
                            // A process type already in use can be edited only while btnSave's
                            // caption starts with "UPDATE"; in that case the OK-only notice is
                            // shown and loading goes on, and in every other case the edit is
                            // dropped.
                            if (btnSave.Text.ToUpper().StartsWith("UPDATE") && MessageBox.Show(
                                grdDetails.Rows[e.RowIndex].Cells["gcProcessType"].Value.ToString() +
                                " Used in Transaction!\nIf you change will be effect from next entry.",
                                    "AE", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                            {

                            }
                            else return;
                        }
                    }

                    // From here on, ValidationCheck and Savewithvalidation treat this row as the
                    // one being edited.
                    IsEdit = true; GridIndex = e.RowIndex;
                    item = grdDetails.Rows[e.RowIndex].Cells["gcProcessTypeID"].Value;
                    cmbProcessType.SelectedValue = item;

                    // Rebinding clears the check marks. Setting Text then selects the item whose
                    // display text equals the stored input text, and that item alone is checked
                    // again; if there is no exact match, nothing is checked.
                    chkProcessInput.DataSource = null; chkProcessInput.DisplayMember = "EItem"; chkProcessInput.ValueMember = "ItemID";
                    chkProcessInput.DataSource = chkProcessInput.Tag;
                    chkProcessInput.Text = grdDetails.Rows[e.RowIndex].Cells["gcProcessInput"].Value.ToString();
                    if (chkProcessInput.SelectedIndex >= 0) chkProcessInput.SetItemChecked(chkProcessInput.SelectedIndex, true);

                    item = grdDetails.Rows[e.RowIndex].Cells["gcIsInternal"].Value;
                    chkIsInternal.Checked = item.ToBool();

                    item = grdDetails.Rows[e.RowIndex].Cells["gcAproxPcInReturn"].Value;
                    chkAproxPcInReturn.Checked = Convert.ToBoolean(item);

                    item = grdDetails.Rows[e.RowIndex].Cells["gcIssueReceipr"].Value;
                    chkSameIssueReceipt.Checked = item.ToBool();

                    item = grdDetails.Rows[e.RowIndex].Cells["gcDueDays"].Value;
                    txtDueDays.Text = item.ToString();

                    item = grdDetails.Rows[e.RowIndex].Cells["gcScrap1ID"].Value;
                    cmbScrap1.SelectedValue = item;

                    item = grdDetails.Rows[e.RowIndex].Cells["gcScrap2ID"].Value;
                    cmbScrap2.SelectedValue = item;

                    item = grdDetails.Rows[e.RowIndex].Cells["gcCompanyNameID"].Value;
                    cmbCompanyName.SelectedValue = item;
                    // The ampersand makes U the button's access key.
                    btnAdd.Text = "&Update";
                }
            }
        }

        private void cmbProcessType_Leave(object sender, EventArgs e)
        {
            // Text typed into the combo that matches no item while the grid has rows resets the
            // combo to the first entry, which also hides the scrap fields again.
            if (grdDetails.Rows.Count > 0 && (DataRowView)cmbProcessType.SelectedItem == null) cmbProcessType.SelectedIndex = 0;
        }
    }
}
