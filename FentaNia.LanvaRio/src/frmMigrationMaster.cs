/*
 * Lets the user pick a source and a target company from one shared company list and tick which
 * kinds of master data to move, then checks that choice before Save. Load reads the page's user
 * rights into ButtonUserRights, fills both company combos and puts the form in view mode through
 * FormNavigation.EnableEditing. Add New clears the panel and switches to edit mode, and Save runs
 * ValidateData before saving and returning to view mode. When a caller sets OnTheFly before
 * showing the form, Load goes straight into Add New, and Save or Cancel closes the form.
 */
using System;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Data;

namespace FentaNia.LanvaRio
{
    public partial class frmMigrationMaster : Form
    {
        /// <summary>
        /// Filled once by EnableDisableButtons during Load and passed to every EnableEditing call.
        /// Element 0 is the only one read here: it decides whether Save is enabled after Add New
        /// and whether Add New stays enabled after a save.
        /// </summary>
        readonly Boolean[] ButtonUserRights = new Boolean[4];

        /// <summary>
        /// Set true by Add New and false by Save and Cancel.
        /// </summary>
        bool AddEdit;
        /// <summary>
        /// Add New resets it to 0. An on-the-fly save copies it into OTFID.
        /// </summary>
        long ID;
        /// <summary>
        /// Set by the caller before the form loads. Save and Cancel clear it as they close the
        /// form.
        /// </summary>
        public bool OnTheFly;
        /// <summary>
        /// Filled from ID only on an on-the-fly save, for the caller to read after the form closes.
        /// </summary>
        public long OTFID;
        public frmMigrationMaster()
        {
            InitializeComponent();
        }
        public void SetLableText()
        {
        }

        /// <summary>
        /// The rights must be copied into ButtonUserRights before the EnableEditing call below uses
        /// them. Any exception is shown in a message box, and finally always restores the arrow
        /// cursor.
        /// </summary>
        private void frmMigrationMaster_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                FormBgSettings.SetBg(this, "Migration Master", UserMgmt.GetUserRightsforPage(GV.UserRights, 186));
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 186)));
                SetLableText();
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                btnAddNew.Focus();
                this.KeyPreview = true;


                // On the fly, the form opens already in add mode, so the caller's user can fill it
                // in at once.
                if (OnTheFly)
                {
                    btnAddNew_Click(sender, e);
                }
                else
                {
                    btnAddNew.Focus();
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
        /// Only cmbLocationSearch uses this handler. The text check stops autocomplete from running
        /// on an emptied box, for example after the last character is deleted.
        /// </summary>
        private void Combo_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }

        private void Combo_Leave(object sender, EventArgs e)
        {
            cmbStatusSearch.Focus();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Copies the flags by index. An array longer than four throws IndexOutOfRangeException,
        /// which Load's catch shows as a message.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        /// <summary>
        /// Close does not leave this method, so the editing reset and the AddEdit change below
        /// still run on the closing form.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (OnTheFly == true)
            {
                OnTheFly = false;
                Close();
            }
            FormNavigation.EnableEditing(this, false, ButtonUserRights);

            AddEdit = false;
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Runs on every repaint of the main panel, so the mandatory-field marking is redrawn each
        /// time the panel is painted.
        /// </summary>
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        /// <summary>
        /// One query feeds both combos. Each combo gets its own Copy, so the two never hold the
        /// same table instance.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dt1 = new Company().GetCompanyNamesBySubType(0);
            ComboUtils.FillComboBox(cmbOldCompany, dt1.Copy(), true, "CompName", "CompID");
            ComboUtils.FillComboBox(cmbNewCompany, dt1.Copy(), true, "CompName", "CompID");
        }

        private void SaveData()
        {

        }

        /// <summary>
        /// Runs before SaveData. On failure it shows why, returns false, and leaves the form in
        /// edit mode.
        /// </summary>
        private bool ValidateData()
        {
            

            // Compares positions, not company IDs. Both lists come from the same table, so the
            // same index means the same company: both at 2 is rejected. Both at -1, with nothing
            // chosen in either, also counts as equal and is rejected.
            if (cmbOldCompany.SelectedIndex == cmbNewCompany.SelectedIndex)
            {
                MessageBox.Show("Can Not Select same Company ", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return false;
            }

            if (cmbOldCompany.SelectedIndex < 0 || cmbNewCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return false;
            }

            // Barcodes need at least one item option. Barcode with only Contact ticked fails,
            // while Barcode with Item With Stock passes.
            if (chkBarcode.Checked == true && chkItem.Checked == false && chkItemWithStock.Checked == false)
            {
                MessageBox.Show("Please Select Item Or Itmem With Stock", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }

        public void RefreshGridSearch()
        {
            
        }

        /// <summary>
        /// Escape acts as Cancel while Cancel is enabled, which is edit mode, and otherwise closes
        /// the form when Exit is enabled. Enter moves focus to the next control in tab order.
        /// </summary>
        private void frmMigrationMaster_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (Char)Keys.Escape && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (Char)Keys.Escape && btnExit.Enabled == true)
            {
                imgClose_Click(sender, e);
            }
            else if (e.KeyChar == (Char)Keys.Enter)
            {
                Control next = this.GetNextControl(this.ActiveControl, true);
                if (next != null)
                    next.Focus();
            }
        }

        /// <summary>
        /// Resets the panel for a new entry. Any exception is shown as a message, and the cursor is
        /// restored in finally.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                FormNavigation.ClearControls(pnlMain.Controls);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Runs after the clear and the switch to editing, so both company lists are
                // rebuilt from the database on every Add New.
                FillComboBoxes();
                ID = 0;
                chkContact.Focus();

                // All five options start unticked, so an earlier selection never carries into a
                // new entry.
                this.chkContact.Checked = false;
                this.chkContactWithOpnning.Checked = false;
                this.chkItem.Checked = false;
                this.chkItemWithStock.Checked = false;
                this.chkBarcode.Checked = false;

                // Save is enabled only when rights element 0 is set.
                if (ButtonUserRights[0])
                    btnSave.Enabled = true;

                this.AddEdit = true;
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
        /// A failed validation skips everything inside the if. An exception in SaveData or in the
        /// refill shows its message and leaves the form in edit mode.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    FillComboBoxes();


                    AddEdit = false;
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    // The success message comes before the on-the-fly close, so the user sees it
                    // even when the form closes right after.
                    MessageBox.Show("Record Saved Sucessfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    if (OnTheFly == true)
                    {
                        OnTheFly = false;
                        OTFID = ID;
                        this.Close();
                    }
                    // Without rights element 0, Add New stays disabled after a save, and the form
                    // is left in view mode only.
                    if (ButtonUserRights[0] == false)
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
            try
            {

            }

            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Escape)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void frmMigrationMaster_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible && btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                        btnAddNew_Click(sender, e);
                }

                else if (e.KeyCode == Keys.F3)
                {
                    if (grdSearch.CurrentCell == null)
                    {
                        cmbLocationSearch.Focus();
                        pnlSearch.Collapse ^= true;
                    }
                    else if (grdSearch.CurrentRow != null)
                    {
                        this.grdSearch.Focus();
                        pnlSearch.Collapse ^= true;
                    }
                }

                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                        btnSearch_Click(sender, e);
                }

                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    return;
                }
            }
            else if (btnCancel.Visible && btnCancel.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    if (btnSave.Enabled)
                        btnSave_Click(sender, e);
                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                        btnCancel_Click(sender, e);
                }

                else if (e.KeyCode == Keys.Escape)
                {
                    if (btnExit.Enabled)
                        imgClose_Click(sender, e);
                }
                else if (e.KeyCode == Keys.Return)
                {
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
            else if (!btnAddNew.Enabled && btnSave.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.F4)
                {
                    imgClose_Click(sender, e);
                }
            }
        }
    }
}
