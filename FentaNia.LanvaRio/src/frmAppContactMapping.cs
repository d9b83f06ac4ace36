/*
 * Links app contacts to desktop customers by editing an in-memory mapping table and saving it in
 * one call. On load the form reads the user rights, fills the customer combo and loads two tables:
 * `dt` feeds the upper, tickable app-contact grid, and `dtdetail` feeds the lower mapping grid.
 * Add copies the chosen customer's ID and name into every `dtdetail` row whose `contactID` matches
 * a ticked app contact. Double-clicking the delete column, or pressing UnMapped, resets a row to
 * ID 0 and an empty name. Save sends every `dtdetail` row to `SaveRecord` and then closes the
 * form. Both tables live in fields that all the handlers share, so `MakeDataTable` must run before
 * any search, add or save.
 */
using FentaNia.BOProperties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using System.Data.SqlClient;
using S = System.Configuration;
using FentaNia.BLL;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{

    /// <summary>
    /// InitializeComponent in this class creates every control and wires every handler below, so a
    /// handler whose wiring is removed there no longer fires.
    /// </summary>
    public class frmAppContactMapping : Form
    {
        #region--Variable Declaration--

        #region--Form Controls--
        /// <summary>
        /// The form has no border, so these picture boxes draw the title bar and frame, and imgMin
        /// and imgClose take the place of the window buttons.
        /// </summary>
        PictureBox imgMin;
        PictureBox imgIcon;
        Label lblFormCaption;
        PictureBox imgBottomLine;
        PictureBox imgRightLine;
        PictureBox imgBottomRightCorner;
        PictureBox imgBottomLeftCorner;
        PictureBox imgLeftLine;
        PictureBox imgClose;
        PictureBox imgTitle;
        #endregion

        #region--Form Object Controls--

        /// <summary>
        /// The container starts null and is created only on the first hover over Cancel. Dispose
        /// frees it only if that hover happened.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ComboBox cmbDesktopContact;
        private Label lblItemName;
        private DataGridView grdContactMapping;
        private Button btnSave;
        private Button btnCancel;
        private Panel pnlMain;
        private Label lblContactName;
        private Button btnAdd;
        private DataGridView grdAppContact;
        private TextBox txtAppItemSearch;
        private TextBox txtMainItemSearch;
        private Label label2;
        private CheckBox chkSelectAll;
        private Button btnUnMapped;
        private DataGridViewCheckBoxColumn gcChk;
        private DataGridViewTextBoxColumn gcAppContactID;
        private DataGridViewTextBoxColumn gcAppContactName;
        private DataGridViewCheckBoxColumn gcChkmain;
        private DataGridViewTextBoxColumn gcContactID;
        private DataGridViewTextBoxColumn gcContactName;
        private DataGridViewTextBoxColumn gcDesktopContactID;
        private DataGridViewTextBoxColumn gcDesktopContactName;
        private DataGridViewImageColumn gcDel;
        /// <summary>
        /// This tooltip starts null and is created on the first hover over Cancel. Later hovers
        /// reuse it.
        /// </summary>
        private ToolTip tpCancel;
        #endregion

        #endregion
        #region--User Rights--
        /// <summary>
        /// Holds four rights flags that `EnableDisableButtons` copies in at load and that are
        /// handed to `FormNavigation.EnableEditing`. The copy goes by the index of the incoming
        /// array, so an incoming array longer than four throws `IndexOutOfRangeException`.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        #endregion
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
            }
            else if (GV.LanguageID == 1)
            {

            }
            else if (GV.LanguageID == 2)
            {

            }
        }

        #region--Data Declaration--
        /// <summary>
        /// Holds the mapping rows that the lower grid shows through the columns `contactID`,
        /// `contactPersonName`, `DesktopContactID`, `CustName` and `IsChk`. `savedata` reads only
        /// this table, so every mapping change must be written here, not just into grid cells.
        /// </summary>
        DataTable dtdetail = new DataTable();
        /// <summary>
        /// Holds the app contacts that the upper grid shows; `btnAdd_Click` reads its `IsChk`
        /// column to find the ticked contacts.
        /// </summary>
        DataTable dt = new DataTable();
        #endregion



        #region--Constructor--
        public bool OntheFly = false;
        public long OntheFlyID = 0;
        public int OntheGroupID = 0;
        public long OntheFlyItemID = 0;
        public string OntheFlyRate = "";
        public int Type = 0;
        BLL.AppContactMapping obj = new BLL.AppContactMapping();
        public frmAppContactMapping()
        {
            // Every control field below stays null until this call, so nothing may touch a control
            // before it.
            InitializeComponent();
        }
        #endregion

        #region--Methods--
        /// <summary>
        /// Replaces both table fields with fresh tables and rebinds the grids, so any edit to
        /// `dtdetail` not yet saved is lost if this runs again.
        /// </summary>
        public void MakeDataTable()
        {
            BLL.AppContactMapping app = new BLL.AppContactMapping();

            dt = app.GetAppContact(GV.AppCompID);
            // The grid is bound to the field's table itself, so ticking a box in the upper grid
            // writes straight into dt's IsChk column, which the Add button reads.
            grdAppContact.DataSource = dt;

            dtdetail = app.GetAppContactByBID(GV.AppCompID);
            // The lower grid is bound the same way, so direct writes to dtdetail by Add, UnMapped
            // and the cell handlers show without rebinding.
            grdContactMapping.DataSource = dtdetail;
            
        }
        /// <summary>
        /// Binds the combo with `CustName` as its display text and `CustID` as its value, which is
        /// why `SelectedValue` in `btnAdd_Click` yields a customer ID.
        /// </summary>
        private void FillComboBoxes()
        {
            DataTable dtCust = GM.GetCustomerList(0);
            ComboUtils.FillComboBox(cmbDesktopContact, dtCust, true, "CustName", "CustID");
        }
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        #endregion
        #region--Events--
        #region--Form Control Events--
        private void imgMin_Click(object sender, EventArgs e)
        {
            // Make System use to minimize the GUI
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// The title-bar close button shuts the form without the confirmation Cancel asks for, so
        /// unsaved mapping edits are dropped.
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region--Button Click--
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open with all its edits.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            Close();
            FormNavigation.EnableEditing(this, false, ButtonUserRights);
        }
        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            // The container is created before the tooltip, so the tooltip is registered with it
            // and freed along with it.
            if (components == null) components = new System.ComponentModel.Container();
            if (tpCancel == null) tpCancel = new ToolTip(components);
            tpCancel.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        #endregion

        #region--Form Events--

        /// <summary>
        /// `KeyPreview` is set, so the form sees keys before the focused control does. Enter moves
        /// focus forward in tab order, wrapping at the end, and returns early so Escape handling is
        /// skipped.
        /// </summary>
        private void frmAppContactMapping_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectNextControl(this.ActiveControl, true, true, true, true);
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                // Escape closes without asking, and unsaved changes to dtdetail are lost.
                Close();
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// `SelectedIndex` stays -1 until an entry in the list is actually chosen, so text typed
        /// into the combo that matches no item still fails here.
        /// </summary>
        private bool ValidateDetails()
        {
            if (cmbDesktopContact.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Desktop From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbDesktopContact.Focus();
                return false;
            }
            return true;
        }
        /// <summary>
        /// Filters the app-contact view with `LIKE '%text%'`. Single quotes are doubled, so O'Neil
        /// becomes O''Neil and the filter expression still parses. An empty box rebinds `dt`, and
        /// the filter `'%%'` then matches every name that isn't null.
        /// </summary>
        private void LocalSearch()
        {
            // The empty check uses the untrimmed text, while the filter uses the trimmed text. A
            // box holding only spaces therefore skips the rebind but still filters with '%%'.
            if (string.IsNullOrEmpty(txtAppItemSearch.Text))
                grdAppContact.DataSource = dt;

            (grdAppContact.DataSource as DataTable).DefaultView.RowFilter = string.Format("contactPersonName like '%{0}%' ", GM.LikeValue(txtAppItemSearch.Text.Trim()));
        }
        /// <summary>
        /// Works the same way as `LocalSearch` but filters the mapping table's default view, which
        /// is what the lower grid shows.
        /// </summary>
        private void LocalSearchMain()
        {
            // The filter is applied to whatever table the lower grid is bound to. Every handler
            // binds only dtdetail, so the cast gives that table.
            if (string.IsNullOrEmpty(txtMainItemSearch.Text))
                grdContactMapping.DataSource = dtdetail;

            (grdContactMapping.DataSource as DataTable).DefaultView.RowFilter = string.Format("contactPersonName like '%{0}%' ", GM.LikeValue(txtMainItemSearch.Text.Trim()));
        }
        #region--ComboboxKeyUp--
        /// <summary>
        /// Autocompletes only when the combo has text, so clearing it with Backspace doesn't
        /// trigger a lookup.
        /// </summary>
        private void cmnItemToDelete_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
        }
        #endregion
        
        /// <summary>
        /// Sends every row of `dtdetail`, changed or not, including rows cleared to
        /// `DesktopContactID` 0. It walks the table, not the filtered view, so rows hidden by the
        /// search box are saved too. A `DBNull` ID makes `Convert.ToInt64` throw, and the caller's
        /// catch reports it.
        /// </summary>
        public void savedata()
        {
            BLL.AppContactMapping app = new BLL.AppContactMapping();

            List<BOProperties.AppContactMapping> lstItem = new List<BOProperties.AppContactMapping>();

            for (int i = 0; i < dtdetail.Rows.Count; i++)
            {
                BOProperties.AppContactMapping Item = new BOProperties.AppContactMapping();
                // Each item gets the same GV.AppCompID that MakeDataTable loaded with, so the
                // saved rows belong to the company whose contacts are shown.
                Item.AppCompID = Convert.ToInt64(GV.AppCompID);
                Item.DesktopContactID = Convert.ToInt64(dtdetail.Rows[i]["DesktopContactID"]);
                // 'ContactID' here and 'contactID' elsewhere reach the same column, because
                // DataTable looks up column names case-insensitively when only one name matches.
                Item.AppContactID = Convert.ToInt64(dtdetail.Rows[i]["ContactID"]);
                
                lstItem.Add(Item);
            }
            // The whole list goes in one call. If dtdetail has no rows, an empty list is sent.
            app.SaveRecord(lstItem);
        }

        /// <summary>
        /// On any exception from `savedata`, the message is shown and the form stays open with its
        /// edits intact. The disable, clear and close steps run only after a save succeeds.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {   
                savedata();
                MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                btnSave.Enabled = false;
                // The panel's controls are cleared just before the form closes. btnUnMapped isn't
                // in the panel, so it isn't cleared.
                FormNavigation.ClearControls(pnlMain.Controls);
                Close();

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
        /// The order matters: rights and layout come first, then the combo and tables, and only
        /// then the filters, because the searches cast the grids' `DataSource` to `DataTable`.
        /// </summary>
        private void frmAppContactMapping_Load(object sender, EventArgs e)
        {
            // The caption is a fixed English string here, unlike forms that pick theirs by
            // LanguageID.
            FormBgSettings.SetBg(this, "App Contact Mapping", UserMgmt.GetUserRightsforPage(GV.UserRights, 124));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 124)));

            // Places the panel 6 px under the title image and grows it by 35 px. The buttons and
            // the lower grid move or stretch by the same 35 px, so they keep their place relative
            // to the panel's bottom.
            pnlMain.Top = imgTitle.Bottom + 6;
            pnlMain.Height = pnlMain.Height + 35;
            btnSave.Top = btnSave.Top + 35;
            btnCancel.Top = btnCancel.Top + 35;
            grdContactMapping.Height = grdContactMapping.Height+35;
            // Editing is turned on at once, so the form opens ready for mapping rather than
            // read-only.
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            MakeDataTable();
            
            // Both boxes are empty at load, so these two calls bind the grids to dt and dtdetail
            // and apply the match-all filter.
            LocalSearch();
            LocalSearchMain();
            
        }
        /// <summary>
        /// For each ticked app contact, writes the chosen customer into the `dtdetail` rows with
        /// the same `contactID`. For example, with contacts 7 and 9 ticked and customer A chosen,
        /// rows 7 and 9 get A's `CustID` and name. Nothing changes unless `ValidateDetails` passes.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                    // When no customer is chosen, the method returns after the message without
                    // touching dt or dtdetail.
                    if (ValidateDetails() == true)
                    {
                        for (int x = 0; x < dt.Rows.Count; x++)
                        {
                            // A DBNull in IsChk makes Convert.ToBoolean throw, and the catch below
                            // shows the message.
                            if (Convert.ToBoolean(dt.Rows[x]["IsChk"]) == true)
                            {
                                // `Convert.ToInt64` reads the ID at its full width. The catch
                                // shows the message and stops the loop, and rows already updated
                                // stay changed.
                                long contactID = Convert.ToInt64(dt.Rows[x]["contactID"]);
                                string contactPersonName = dt.Rows[x]["contactPersonName"].ToString();

                                // Every dtdetail row with this contactID is updated, so duplicate
                                // rows for one app contact all get the same customer.
                                for (int y = 0; y < dtdetail.Rows.Count; y++)
                                 {
                                    long detailContactID = Convert.ToInt64(dtdetail.Rows[y]["contactID"]);
   
                                    if(contactID==detailContactID)
                                    {
                                        // `SelectedValue` is the `CustID` bound in
                                        // `FillComboBoxes`; `Text` is the displayed customer name,
                                        // copied so the grid shows it without a reload.
                                        dtdetail.Rows[y]["DesktopContactID"] = cmbDesktopContact.SelectedValue;
                                        dtdetail.Rows[y]["CustName"] = cmbDesktopContact.Text;
                                    }
                                 }
                                      
                                    #region
                                    for (int y = 0; y < dtdetail.Rows.Count; y++)
                                    {
                                        long detailContactID = Convert.ToInt64(dtdetail.Rows[y]["contactID"]);

                                        if (contactID == detailContactID)
                                        {
                                            dtdetail.Rows[y]["DesktopContactID"] = cmbDesktopContact.SelectedValue;
                                            dtdetail.Rows[y]["CustName"] = cmbDesktopContact.Text;
                                        }
                                    }
                                #endregion
                            }
                            // Clears the tick on every app-contact row, ticked or not, so the next
                            // Add starts with no selection.
                            dt.Rows[x]["IsChk"] = false;
                            grdContactMapping.DataSource = dtdetail;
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
        /// Every key release refilters, so the view tracks the box as the user types or deletes.
        /// </summary>
        private void txtAppItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearch();
        }

        /// <summary>
        /// `e.RowIndex` indexes grid rows, which follow the filtered view, so the contact ID is
        /// read from the hidden `gcContactID` cell and matched in `dtdetail`, rather than using the
        /// index into the table.
        /// </summary>
        private void grdContactMapping_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, so header double-clicks are ignored.
            if(e.RowIndex >= 0 && grdContactMapping.Columns[e.ColumnIndex].Name=="gcDel")
            {
               Int64 id=Convert.ToInt64(grdContactMapping.Rows[e.RowIndex].Cells["gcContactID"].Value);
               for (int i = 0; i < dtdetail.Rows.Count; i++)
               {
                   Int64 dtdetailid = Convert.ToInt64(dtdetail.Rows[i]["contactID"]);

                   if (dtdetailid == id)
                   {
                       // ID 0 with an empty name marks a row as unmapped, and `savedata` later
                       // sends that 0 as its `DesktopContactID`.
                       dtdetail.Rows[i]["DesktopContactID"] = 0;
                       dtdetail.Rows[i]["CustName"] = "";
                   }
               }
            }
        }

        /// <summary>
        /// Like the upper box, every key release reapplies the lower grid's filter.
        /// </summary>
        private void txtMainItemSearch_KeyUp(object sender, KeyEventArgs e)
        {
            LocalSearchMain();
        }

        /// <summary>
        /// Ticks or unticks every `dtdetail` row, including rows hidden by the search filter, so
        /// UnMapped then affects them too.
        /// </summary>
        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Arrow;
            try
            {
                for (int i = 0; i < dtdetail.Rows.Count; i++)
                {
                    if (chkSelectAll.Checked)
                    {
                        // 1 and 0 match the TrueValue and FalseValue of the bound checkbox column,
                        // so the grid shows these rows as ticked or clear.
                        dtdetail.Rows[i]["IsChk"] = 1;
                    }
                    else
                    {
                        dtdetail.Rows[i]["IsChk"] = 0;
                    }
                }
                
                grdContactMapping.DataSource = dtdetail;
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
        /// Clears the mapping on every ticked row, visible or filtered out. The ticks stay set
        /// afterwards.
        /// </summary>
        private void btnUnMapped_Click(object sender, EventArgs e)
        {
            // Works on dtdetail directly, so cleared names appear in the lower grid through its
            // binding. A DBNull IsChk makes Convert.ToBoolean throw here.
            for (int i = 0; i < dtdetail.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dtdetail.Rows[i]["IsChk"]) == true)
                {
                    dtdetail.Rows[i]["DesktopContactID"] = 0;
                    dtdetail.Rows[i]["CustName"] = "";
                }
            }


        }

        private void grdAppContact_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// `gcChkmain` is read-only, so a click doesn't toggle the cell itself. Instead this
        /// negates the cell's current value and writes it to the matching `dtdetail` rows. For
        /// example, a cell showing ticked (true) makes `IsChk` false.
        /// </summary>
        private void grdContactMapping_CellClick(object sender, DataGridViewCellEventArgs e)
        {
           
           if (e.RowIndex >= 0 && grdContactMapping.Columns[e.ColumnIndex].Name == "gcChkmain")
           {
               // The contact ID is read from the hidden cell rather than from the row index,
               // because the index follows the filtered view.
               Int64 ID = Convert.ToInt64(grdContactMapping.Rows[e.RowIndex].Cells["gcContactID"].Value);
               bool IsCheck;
               IsCheck = !Convert.ToBoolean(grdContactMapping.Rows[e.RowIndex].Cells["gcChkmain"].Value);
               for (int i = 0; i < dtdetail.Rows.Count; i++)
               {
                   if (ID == Convert.ToInt64(dtdetail.Rows[i]["contactID"]))
                   {
                       dtdetail.Rows[i]["IsChk"] = IsCheck;
                   }
               }
           }
            
        }

        /// <summary>
        /// Repaints the grid so values written into `dtdetail` by the handlers show at once.
        /// </summary>
        private void grdContactMapping_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            grdContactMapping.Refresh();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the container built on the first hover is disposed here. Without that hover,
            // only the base disposal runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's `DataPropertyName` ties it to the table columns that the handlers use by
        /// name. `btnUnMapped` is added to the form, not to `pnlMain`, so
        /// `ClearControls(pnlMain.Controls)` doesn't reach it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAppContactMapping));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblItemName = new System.Windows.Forms.Label();
            this.grdContactMapping = new System.Windows.Forms.DataGridView();
            this.gcChkmain = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesktopContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDesktopContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcDel = new System.Windows.Forms.DataGridViewImageColumn();
            this.cmbDesktopContact = new System.Windows.Forms.ComboBox();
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
            this.pnlMain = new System.Windows.Forms.Panel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.txtMainItemSearch = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtAppItemSearch = new System.Windows.Forms.TextBox();
            this.grdAppContact = new System.Windows.Forms.DataGridView();
            this.gcChk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.gcAppContactID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gcAppContactName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnAdd = new System.Windows.Forms.Button();
            this.lblContactName = new System.Windows.Forms.Label();
            this.btnUnMapped = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactMapping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppContact)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.CausesValidation = false;
            this.btnCancel.Location = new System.Drawing.Point(624, 500);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 22);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseHover += new System.EventHandler(this.btnCancel_MouseHover);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(504, 502);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(95, 22);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.Location = new System.Drawing.Point(374, 84);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(75, 13);
            this.lblItemName.TabIndex = 501;
            this.lblItemName.Text = "Contact Name";
            this.lblItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grdContactMapping
            // 
            this.grdContactMapping.AllowUserToAddRows = false;
            this.grdContactMapping.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdContactMapping.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdContactMapping.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdContactMapping.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdContactMapping.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdContactMapping.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChkmain,
            this.gcContactID,
            this.gcContactName,
            this.gcDesktopContactID,
            this.gcDesktopContactName,
            this.gcDel});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdContactMapping.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdContactMapping.Location = new System.Drawing.Point(13, 251);
            this.grdContactMapping.MultiSelect = false;
            this.grdContactMapping.Name = "grdContactMapping";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdContactMapping.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdContactMapping.RowHeadersVisible = false;
            this.grdContactMapping.RowHeadersWidth = 10;
            this.grdContactMapping.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.grdContactMapping.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdContactMapping.Size = new System.Drawing.Size(712, 239);
            this.grdContactMapping.TabIndex = 7;
            this.grdContactMapping.TabStop = false;
            this.grdContactMapping.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContactMapping_CellClick);
            this.grdContactMapping.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContactMapping_CellDoubleClick);
            this.grdContactMapping.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdContactMapping_CellValueChanged);
            // 
            // gcChkmain
            // 
            this.gcChkmain.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChkmain.DataPropertyName = "IsChk";
            this.gcChkmain.FalseValue = "0";
            this.gcChkmain.HeaderText = "";
            this.gcChkmain.Name = "gcChkmain";
            this.gcChkmain.ReadOnly = true;
            this.gcChkmain.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gcChkmain.TrueValue = "1";
            this.gcChkmain.Width = 25;
            // 
            // gcContactID
            // 
            this.gcContactID.DataPropertyName = "contactID";
            this.gcContactID.HeaderText = "productID";
            this.gcContactID.Name = "gcContactID";
            this.gcContactID.Visible = false;
            // 
            // gcContactName
            // 
            this.gcContactName.DataPropertyName = "contactPersonName";
            this.gcContactName.FillWeight = 130.9645F;
            this.gcContactName.HeaderText = "App Contact Name";
            this.gcContactName.Name = "gcContactName";
            // 
            // gcDesktopContactID
            // 
            this.gcDesktopContactID.DataPropertyName = "DesktopContactID";
            this.gcDesktopContactID.HeaderText = "ItemID";
            this.gcDesktopContactID.Name = "gcDesktopContactID";
            this.gcDesktopContactID.Visible = false;
            // 
            // gcDesktopContactName
            // 
            this.gcDesktopContactName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcDesktopContactName.DataPropertyName = "CustName";
            this.gcDesktopContactName.FillWeight = 130.9645F;
            this.gcDesktopContactName.HeaderText = "Desktop Contact Name";
            this.gcDesktopContactName.Name = "gcDesktopContactName";
            this.gcDesktopContactName.ReadOnly = true;
            // 
            // gcDel
            // 
            this.gcDel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcDel.FillWeight = 38.07107F;
            this.gcDel.HeaderText = "";
            this.gcDel.Image = global::FentaNia.LanvaRio.Properties.Resources.Inactive;
            this.gcDel.Name = "gcDel";
            this.gcDel.Width = 25;
            // 
            // cmbDesktopContact
            // 
            this.cmbDesktopContact.FormattingEnabled = true;
            this.cmbDesktopContact.Location = new System.Drawing.Point(480, 81);
            this.cmbDesktopContact.Name = "cmbDesktopContact";
            this.cmbDesktopContact.Size = new System.Drawing.Size(184, 21);
            this.cmbDesktopContact.TabIndex = 1;
            this.cmbDesktopContact.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cmnItemToDelete_KeyUp);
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
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.chkSelectAll);
            this.pnlMain.Controls.Add(this.txtMainItemSearch);
            this.pnlMain.Controls.Add(this.label2);
            this.pnlMain.Controls.Add(this.txtAppItemSearch);
            this.pnlMain.Controls.Add(this.grdAppContact);
            this.pnlMain.Controls.Add(this.btnAdd);
            this.pnlMain.Controls.Add(this.lblContactName);
            this.pnlMain.Controls.Add(this.grdContactMapping);
            this.pnlMain.Controls.Add(this.lblItemName);
            this.pnlMain.Controls.Add(this.btnCancel);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.cmbDesktopContact);
            this.pnlMain.Location = new System.Drawing.Point(6, 29);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(751, 528);
            this.pnlMain.TabIndex = 54;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Location = new System.Drawing.Point(20, 256);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(15, 14);
            this.chkSelectAll.TabIndex = 522;
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // txtMainItemSearch
            // 
            this.txtMainItemSearch.Location = new System.Drawing.Point(144, 209);
            this.txtMainItemSearch.Name = "txtMainItemSearch";
            this.txtMainItemSearch.Size = new System.Drawing.Size(219, 20);
            this.txtMainItemSearch.TabIndex = 521;
            this.txtMainItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtMainItemSearch_KeyUp);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 212);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 520;
            this.label2.Text = "Contact Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAppItemSearch
            // 
            this.txtAppItemSearch.Location = new System.Drawing.Point(144, 11);
            this.txtAppItemSearch.Name = "txtAppItemSearch";
            this.txtAppItemSearch.Size = new System.Drawing.Size(219, 20);
            this.txtAppItemSearch.TabIndex = 519;
            this.txtAppItemSearch.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAppItemSearch_KeyUp);
            // 
            // grdAppContact
            // 
            this.grdAppContact.AllowUserToAddRows = false;
            this.grdAppContact.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdAppContact.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdAppContact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdAppContact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gcChk,
            this.gcAppContactID,
            this.gcAppContactName});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdAppContact.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdAppContact.Location = new System.Drawing.Point(13, 44);
            this.grdAppContact.Name = "grdAppContact";
            this.grdAppContact.RowHeadersVisible = false;
            this.grdAppContact.Size = new System.Drawing.Size(348, 145);
            this.grdAppContact.TabIndex = 518;
            this.grdAppContact.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdAppContact_CellClick);
            // 
            // gcChk
            // 
            this.gcChk.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gcChk.DataPropertyName = "IsChk";
            this.gcChk.FalseValue = "0";
            this.gcChk.HeaderText = " ";
            this.gcChk.Name = "gcChk";
            this.gcChk.TrueValue = "1";
            this.gcChk.Width = 25;
            // 
            // gcAppContactID
            // 
            this.gcAppContactID.DataPropertyName = "contactID";
            this.gcAppContactID.HeaderText = "productID";
            this.gcAppContactID.Name = "gcAppContactID";
            this.gcAppContactID.Visible = false;
            // 
            // gcAppContactName
            // 
            this.gcAppContactName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.gcAppContactName.DataPropertyName = "contactPersonName";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.gcAppContactName.DefaultCellStyle = dataGridViewCellStyle7;
            this.gcAppContactName.HeaderText = "App Contact Name";
            this.gcAppContactName.Name = "gcAppContactName";
            this.gcAppContactName.ReadOnly = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(692, 75);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(40, 31);
            this.btnAdd.TabIndex = 55;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lblContactName
            // 
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(18, 14);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(97, 13);
            this.lblContactName.TabIndex = 517;
            this.lblContactName.Text = "App Contact Name";
            this.lblContactName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnUnMapped
            // 
            this.btnUnMapped.CausesValidation = false;
            this.btnUnMapped.Location = new System.Drawing.Point(26, 561);
            this.btnUnMapped.Name = "btnUnMapped";
            this.btnUnMapped.Size = new System.Drawing.Size(95, 27);
            this.btnUnMapped.TabIndex = 523;
            this.btnUnMapped.Tag = "*";
            this.btnUnMapped.Text = "UnMapped";
            this.btnUnMapped.UseVisualStyleBackColor = true;
            this.btnUnMapped.Click += new System.EventHandler(this.btnUnMapped_Click);
            // 
            // frmAppContactMapping
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(761, 602);
            this.Controls.Add(this.btnUnMapped);
            this.Controls.Add(this.pnlMain);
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
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmAppContactMapping";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.Load += new System.EventHandler(this.frmAppContactMapping_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAppContactMapping_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.grdContactMapping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgRightLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomRightCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgBottomLeftCorner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLeftLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTitle)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAppContact)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
