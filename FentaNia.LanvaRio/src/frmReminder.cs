/*
 * Records dated payment reminders for customers and lets staff find, edit, delete and send them.
 * Picking a customer, on load or when focus leaves the name combo, calls
 * CalculateOpeningFineAndCash. That method fetches one DataSet which feeds the cash balance box,
 * the ledger history grid and the other-reminders grid, and stores the mobile number;
 * GetMessageText then builds the WhatsApp text from the name, note and balance. Callers set ID,
 * CustID, RefType/RefID, dsBalance and the OntheFly flags before showing the form; with either
 * flag set, a save or a confirmed cancel closes it. ButtonUserRights is copied from the user's
 * rights at load and gates Add New, Save and delete.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using Bill = FentaNia.BLL.Bill;
using Customer = FentaNia.BLL.Customer;
using Receipt = FentaNia.BLL.Receipt;
using UserMgmt = FentaNia.BLL.UserMgmt;

namespace FentaNia.LanvaRio
{
    public partial class frmReminder : Form
    {
        bool AddEdit;
        /// <summary>
        /// Key of the reminder in the editor; 0 means a new one (btnAddNew_Click sets it). SaveData
        /// sends it as RemID, FillControls loads by it, and a search-grid double-click overwrites
        /// it.
        /// </summary>
        public long ID;
        /// <summary>
        /// When set before the form is shown, Load calls FillControls for ID. After a successful
        /// save or a confirmed cancel it is cleared and the form closes.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// When set, Load selects CustID and starts a new entry. It also lets
        /// CalculateOpeningFineAndCash reuse a caller-supplied dsBalance instead of querying again.
        /// </summary>
        public bool OntheFlyAdd = false;
        /// <summary>
        /// Holds the caller's customer during Load; Load then resets it to 0 and re-reads it from
        /// cmbName, and cmbName_Leave does the same.
        /// </summary>
        public int CustID;
        /// <summary>
        /// Signed cash balance from the Cash column of the first row of dsBalance.Tables[0]; 0 when
        /// that table is empty. Its sign picks the Cr or Db term in both the balance label and the
        /// message.
        /// </summary>
        decimal OpeningCash;
        decimal OpeningFine;
        /// <summary>
        /// Only tables 0, 2 and 3 are read: the first row of table 0 gives Mobile, Cash and Fine,
        /// table 2 fills grdHistory and table 3 fills grdReminder. It is public so an on-the-fly
        /// caller can pass one in.
        /// </summary>
        public DataSet dsBalance;
        /// <summary>
        /// RefType and RefID are written unchanged into every saved reminder by SaveData and stay 0
        /// unless the caller sets them.
        /// </summary>
        public int RefType = 0;
        public int RefID = 0;

        // define variables for language
        private void SetLabelText()
        {
            // Copies captions and prompt strings for GV.LanguageID. Grid headers are found by
            // column Name, so renaming gcRemDt or gcReminder in the designer makes these lines
            // throw.
            if (GV.LanguageID == 0) // Gujarati
            {
                lblFormCaption.Text = GujaratiLabel._454;
                lblName.Text = GujaratiLabel._19;
                lblReminderDate.Text = GujaratiLabel._455;
                lblNotes.Text = GujaratiLabel._64;
                lblIsDoneSrch.Text = chkDone.Text = GujaratiLabel._456;
                pnlSearch.HeaderText = GujaratiLabel._85;
                grdSearch.Columns["gcRemDt"].HeaderText = GujaratiLabel._304;
                grdSearch.Columns["gcReminder"].HeaderText = lblReminderSrch.Text = GujaratiLabel._457;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouNotDone = GujaratiLabel._96;
                wanttoNotDone = GujaratiLabel._459;
                AreyousureyouDone = GujaratiLabel._96;
                wanttoDone = GujaratiLabel._458;
            }
            // QuestionMark is set only in this block, and the delete prompts append it; in other
            // languages it stays null, which string concatenation treats as empty.
            if (GV.LanguageID == 1) // English
            {
                lblFormCaption.Text = EnglishLabel._454;
                lblName.Text = EnglishLabel._19;
                lblReminderDate.Text = EnglishLabel._455;
                lblNotes.Text = EnglishLabel._64;
                pnlSearch.HeaderText = EnglishLabel._85;
                grdSearch.Columns["gcRemDt"].HeaderText = EnglishLabel._304;
                grdSearch.Columns["gcReminder"].HeaderText = lblReminderSrch.Text = EnglishLabel._457;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;

                // English puts the question and the action into one string, while the other
                // languages keep them in separate fields.
                AreyousureyouNotDone = EnglishLabel._96 + " " + EnglishLabel._459;
                AreyousureyouDone = EnglishLabel._96 + " " + EnglishLabel._458;
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2) // Hindi
            {
                lblFormCaption.Text = HindiLabel._454;
                lblName.Text = HindiLabel._19;
                lblReminderDate.Text = HindiLabel._455;
                lblNotes.Text = HindiLabel._64;
                lblIsDoneSrch.Text = chkDone.Text = HindiLabel._456;
                pnlSearch.HeaderText = HindiLabel._85;
                grdSearch.Columns["gcRemDt"].HeaderText = HindiLabel._304;
                grdSearch.Columns["gcReminder"].HeaderText = lblReminderSrch.Text = HindiLabel._457;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;

                AreyousureyouNotDone = HindiLabel._96;
                wanttoNotDone = HindiLabel._459;
                AreyousureyouDone = HindiLabel._96;
                wanttoDone = HindiLabel._458;
            }
        }
        // end language related textDofields

        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// Filled by CalculateOpeningFineAndCash. btnWhatsapp_Click sends only when this is exactly
        /// 10 characters after trimming, so it must be set by choosing a customer first.
        /// </summary>
        private string MobileNumber = "";
        public frmReminder()
        {
            InitializeComponent();
        }

        #region All Events

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves everything as it was. On Yes, on-the-fly instances close;
            // otherwise editing is turned off and the entered values stay on screen.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            if (OntheFlyAdd || OntheFly)
            {
                OntheFlyAdd = false;
                OntheFly = false;
                this.Close();
            }
            else
            {
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
                AddEdit = false;
            }
        }

        private void frmReminderMgmt_Load(object sender, EventArgs e)
        {
            // The order matters. Captions come first so FormBgSettings gets the translated title,
            // rights are copied before EnableEditing reads them, and the combos are filled before
            // FillControls or the CustID selection needs their items.
            SetLabelText();
            FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, Convert.ToInt32(FormList.ReminderMgmt)));
            EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, Convert.ToInt32(FormList.ReminderMgmt))));
            FillComboBoxes();

            btnWhatsapp.Visible = GV.WhatsAppInReminderAndDuelist;

            FormNavigation.EnableEditing(this, false, ButtonUserRights);
            // WhatsApp stays disabled until a reminder is loaded, started or saved; each of those
            // paths enables it again.
            btnWhatsapp.Enabled = false;
            if (OntheFly == true)
            {
                FillControls();
            }
            if (this.OntheFlyAdd == true)
            {
                cmbName.SelectedValue = Convert.ToInt64(CustID);
                btnAddNew_Click(null, null);
            }
            btnWhatsapp.Visible = GV.WhatsAppInReminderAndDuelist;

            // Puts the WhatsApp button on the same row as Add New, with the same size and a
            // 5-pixel gap to its right.
            btnWhatsapp.Top = btnAddNew.Top;
            btnWhatsapp.Size = btnAddNew.Size;
            btnWhatsapp.Left = btnAddNew.Right + 5;

            txtMessage.Visible = GV.WhatsAppInReminderAndDuelist;
            lblTemplateDetails.Visible = GV.WhatsAppInReminderAndDuelist;

            txtMessage.Text = GetMessageText();

            // Search range starts one month back; the to-date keeps the picker's default of the
            // current date.
            dtpFromDateSearch.Value = System.DateTime.Now.AddMonths(-1);
            gbOpening.Visible = false;
            // Processes queued window messages before the balance query below runs.
            Application.DoEvents();

            // On the OntheFlyAdd path the combo now holds the caller's customer, so CustID gets
            // that value back. CalculateOpeningFineAndCash then sees a nonzero CustID and keeps a
            // passed-in dsBalance.
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt32(cmbName.SelectedValue);
                CalculateOpeningFineAndCash();
            }
            txtMessage.Text = GetMessageText();
            cmbName.BackColor = Color.White;
        }

        /// <summary>
        /// Colours each row of the other-reminders grid by its date. A reminder dated after today
        /// stays white; today or earlier turns pink. For example, with today as the 10th, a
        /// reminder on the 10th is pink and one on the 11th is white.
        /// </summary>
        public void GridRowColor()
        {
            for (int i = 0; i <= grdReminder.Rows.Count - 1; i++)
            {
                DateTime date = Convert.ToDateTime(grdReminder.Rows[i].Cells["gcReminderDate"].Value);
                if (date > DateTime.Today)
                {
                    grdReminder.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
                else
                {
                    grdReminder.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
            }
        }

        /// <summary>
        /// Copies the page rights by position into the fixed 4-slot array. Slot 0 gates Add New and
        /// Save on new entries, slot 1 gates Save on edits, and the FormUserRights.XDelete slot
        /// gates delete. An input longer than 4 would throw.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsDone")
            {
                if (e.Value != null)
                {
                    if (e.Value.ToString().ToLower() == "true")
                    {
                        e.Value = GM.InactiveIcon;
                    }
                    else
                    {
                        e.Value = GM.InactiveIcon;
                    }
                }
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocomplete runs only while the combo has text, so clearing it does not trigger a
            // lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Every repaint of the main panel passes its paint arguments to
            // FormBgSettings.SetMandatoryFields.
            FormBgSettings.SetMandatoryFields(this, e);
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }
        #endregion

        #region All Functions

        /// <summary>
        /// Reads every field straight from the controls; ValidateData is the only check before
        /// this, and any exception reaches btnSave_Click's handler.
        /// </summary>
        private void SaveData()
        {
            BLL.Remainder aBLL = new BLL.Remainder();
            BLL.Remainder SearchRem = new BLL.Remainder();
            SearchRem.RemID = ID;
            SearchRem.Remarks = txtNotes.Text.Trim();
            // With no customer selected the account id falls back to 0 rather than throwing.
            SearchRem.AccID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);
            SearchRem.IsDone = Convert.ToBoolean(chkDone.Checked);
            // The .Date drops the picker's time, so 14:35 on a given day is stored as midnight of
            // that day.
            SearchRem.RemDt = dtpReminderDate.Value.Date;
            SearchRem.CompanyID = GV.CompanyID;
            SearchRem.RefType = RefType;
            SearchRem.RefID = RefID;
            aBLL.SaveRemainder(SearchRem);
        }

        /// <summary>
        /// Loads one reminder by ID from the DoR, Remarks, CustID and IsDone columns. An empty
        /// result leaves the controls untouched and editing off.
        /// </summary>
        private void FillControls()
        {
            BLL.Remainder aBLL = new BLL.Remainder();
            DataTable data = aBLL.GetRemainderByID(ID);
            if (data.Rows.Count > 0)
            {
                dtpReminderDate.Value = Convert.ToDateTime(data.Rows[0]["DoR"]);
                txtNotes.Text = data.Rows[0]["Remarks"].ToString();
                cmbName.SelectedValue = Convert.ToInt64(data.Rows[0]["CustID"]);
                chkDone.Checked = Convert.ToBoolean(data.Rows[0]["IsDone"]);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Editing is switched on for everyone, but Save stays disabled without the edit
                // right in slot 1.
                if (ButtonUserRights[1] == false)
                {
                    btnSave.Enabled = false;
                }

                // Setting SelectedValue does not refresh the balance box; that happens when focus
                // leaves cmbName after this Focus call.
                cmbName.Focus();
                btnWhatsapp.Enabled = true;
            }
        }

        private void FillComboBoxes()
        {
            // One customer query feeds both name combos; the search combo gets its own copy of the
            // table rather than the same instance.
            DataTable tblSearch = GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0);
            ComboUtils.FillComboBox(cmbName, tblSearch, true, "CustName", "CustID");

            BLL.Remainder aBLL1 = new BLL.Remainder();
            // The reminder-text search combo lists the Remarks of existing reminders with RemID as
            // the value, so it is refilled after each delete.
            var tblIC = aBLL1.GetRemainderList(2, GV.CompanyID);
            ComboUtils.FillComboBox(cmbReminderNameSearch, tblIC, true, "Remarks", "RemID");

            ComboUtils.FillComboBox(cmbNameSearch, tblSearch.Copy(), true, "CustName", "CustID");
        }

        /// <summary>
        /// These prompt strings are filled by SetLabelText and used by save and the delete prompts.
        /// </summary>
        private string SaveMsg;
        private string SearchMsg;
        private string AreyousureyouNotDone;
        private string AreyousureyouDone;
        private string wanttoNotDone;
        private string wanttoDone;
        private string QuestionMark;
        /// <summary>
        /// With chkDone ticked, the save goes ahead only after Yes on both confirmation boxes; a No
        /// on either returns false and btnSave_Click does nothing. Unticked, it returns true with
        /// no field checks, so an empty note or no customer still saves.
        /// </summary>
        private bool ValidateData()
        {
            if (chkDone.Checked == true)
            {
                if (MessageBox.Show("Are you sure To Delete  " + txtNotes.Text.Trim().ToString() + " " + QuestionMark + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (MessageBox.Show("Data Will Not Recover\nAre You Really Sure To Delete  " + txtNotes.Text.Trim().ToString() + " " + QuestionMark + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region All Button Click Events

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Clearing runs before the combos are refilled and ID is reset, so the editor starts
            // blank and any later save is sent with RemID 0.
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            ID = 0;

            if (OntheFlyAdd == true)
            {
                cmbName.SelectedValue = Convert.ToInt64(CustID);
                txtNotes.Focus();
            }
            cmbName.Focus();
            // Pre-fills the note with a placeholder layout; none of these angle-bracket tokens is
            // replaced anywhere in this form.
            txtNotes.Text = "Bill No:<Bill No> Date:<Date>(<Reminder Days>)" + Environment.NewLine + "Net:<Net Wt>  Amount:<Amount>";
            // Save is enabled only for users holding the add right in slot 0.
            if (ButtonUserRights[0] == true)
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;

            // This text stays only until cmbName loses focus; then GetMessageText replaces it with
            // its own template.
            txtMessage.Text = "Dear <CUSTNAME>. Gentle Reminder for <NOTE>.Your A/C is due by <FINE> and <AMOUNT>. Please pay at the earliest. Thanks";
            btnWhatsapp.Enabled = true;
            return;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    // Steps run in order: save, flag the change globally, reload the search grid,
                    // confirm, then turn editing off. An exception at any step skips the rest and
                    // shows its message.
                    this.Cursor = Cursors.WaitCursor;
                    SaveData();
                    btnWhatsapp.Enabled = true;
                    GV.IsChangeReminder = true;
                    RefreshGrid();
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);

                    AddEdit = false;
                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }
                    // Passes btnSave as the sender, so btnSearch_Click's name check fails and it
                    // only toggles the cursor; the grid was already reloaded above.
                    btnSearch_Click(sender, e);
                    if (OntheFlyAdd || OntheFly)
                    {
                        OntheFlyAdd = false;
                        OntheFly = false;
                        this.Close();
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
                this.Cursor = Cursors.WaitCursor;
                // Only a click on btnSearch itself (or Alt+F, which passes btnSearch) refreshes.
                // The call from btnSave_Click only toggles the cursor.
                if (sender.GetType().ToString() == "System.Windows.Forms.Button" && ((Button)sender).Name == "btnSearch")
                {
                    RefreshGrid();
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
        /// Builds the search from the panel controls. The reminder text is blank when nothing is
        /// picked, and the customer filter is whatever text is typed. The done filter maps
        /// cmbIsDone index 0 (Done) to 1, index 1 (Not Done) to 0, and anything else to 2. Since
        /// cmbIsDone is hidden and starts at -1, the search normally sends 2.
        /// </summary>
        private void RefreshGrid()
        {
            DataTable tblSearch = new DataTable();
            BLL.Remainder SaveRem = new BLL.Remainder();
            tblSearch = SaveRem.GetRemainderForSearch(cmbReminderNameSearch.SelectedIndex < 0 ? "" : cmbReminderNameSearch.Text.Trim(), Convert.ToInt32(cmbIsDone.SelectedIndex == 0 ? 1 : cmbIsDone.SelectedIndex == 1 ? 0 : 2), cmbNameSearch.Text.Trim(), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID);
            grdSearch.DataSource = tblSearch;
        }

        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Header clicks (row -1) are ignored. Double-clicking the IsDone column deletes;
                // any other column loads the row into the editor.
                if (e.RowIndex >= 0)
                {
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsDone")
                    {
                        // ID is overwritten before the rights check and the prompts, so declining
                        // still leaves ID pointing at this row.
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        if (ButtonUserRights[Convert.ToInt32(FormUserRights.XDelete)])
                        {
                            if (MessageBox.Show("Are you sure To Delete  " + grdSearch.CurrentRow.Cells["gcReminder"].Value.ToString() + " " + QuestionMark + " "
                                + this.wanttoDone, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (MessageBox.Show("Data Will Not Recover\nAre You Really Sure To Delete  " + grdSearch.CurrentRow.Cells["gcReminder"].Value.ToString() + " " + QuestionMark + " "
                                    + this.wanttoDone, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    BLL.Remainder dBLL = new BLL.Remainder();
                                    dBLL.DeleteRemainder(ID, GV.CompanyID);

                                    // After a delete the grid and the combos are reloaded, so the
                                    // deleted remark drops out of the reminder search combo.
                                    RefreshGrid();
                                    FillComboBoxes();
                                    if (ButtonUserRights[1] == false) { btnSave.Enabled = false; }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Clears the editor first so fields are not left over when FillControls
                        // finds no row.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        FillControls();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }
        #endregion

        #region All Key Press Events
        /// <summary>
        /// Called from the form's KeyDown. Whichever of btnExit or btnCancel is visible and enabled
        /// decides the key set: Exit active allows Alt+A, Alt+E, Alt+F and F3; Cancel active allows
        /// Alt+S, Alt+C and Enter.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (btnAddNew.Enabled)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (btnExit.Enabled)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    cmbReminderNameSearch.Focus();
                    // F3 flips the search panel between collapsed and expanded.
                    pnlSearch.Collapse = !pnlSearch.Collapse;
                }
                else if (e.Alt && e.KeyCode == Keys.F)
                {
                    if (btnSearch.Enabled)
                    {
                        btnSearch_Click(btnSearch, e);
                    }
                }
            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    // Focus moves to Save before saving. If it was in cmbName, that fires
                    // cmbName_Leave, so the balance and message are recomputed first.
                    btnSave.Focus();
                    if (btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }
                }

                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // In edit mode Enter moves to the next tab stop instead of reaching the
                    // focused control.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {
        }

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // Each hover attaches the shortcut text to the button through the form's one ToolTip.
            hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }

        /// <summary>
        /// Also wired to cmbIsDone and btnSearch. Enter moves to the next control; any other key
        /// while the search panel is collapsed sends focus to Add New.
        /// </summary>
        private void cmbReminderNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            else if (pnlSearch.Collapse == true)
            {
                btnAddNew.Focus();
            }
        }

        private void frmReminder_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        private void frmReminder_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Cancel is checked first, so Escape while editing asks to cancel, and otherwise
            // closes the form.
            if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled == true)
            {
                btnCancel_Click(sender, e);
            }
            else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled == true)
            {
                this.imgClose_Click(sender, e);
            }
        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
            // Leaving the Search button wraps focus back to the first search combo.
            cmbReminderNameSearch.Focus();
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSearch, "Search(Alt+F)");
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 opens the add-customer dialog even though btnAddCustomer itself is hidden in the
            // designer.
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
            }
            else if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
            frmCustomer2 obj = new frmCustomer2();
            obj.OnTheFlyAdd = true;
            obj.ShowDialog();
            // A positive ID from the dialog means a customer was created. The name combo is
            // reloaded with a different second argument than FillComboBoxes and the new customer
            // is selected.
            if (obj.ID > 0)
            {
                DataTable tblSearchF = GM.GetCustomerList(0, 1, "", GV.ShowCityWithAccName, 0);
                ComboUtils.FillComboBox(cmbName, tblSearchF, true, "CustName", "CustID");
                cmbName.SelectedValue = obj.ID;
            }
        }

        private void cmbNameSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void btnShowAccount_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                // The account type comes from the preloaded GV.dsInitial customer table filtered
                // by CustID; a customer missing from that table makes dv[0] throw.
                DataView dv = new DataView(GV.dsInitial.Tables[0]);
                dv.RowFilter = "(CustID=" + Convert.ToInt64(cmbName.SelectedValue) + ")";
                int AccTypeID = Convert.ToInt32(dv[0]["AccTypeID"].ToString());
                frmAccount objF = new frmAccount();
                objF.OntheFly = true;
                objF.AccTypeIDOntheFly = AccTypeID;
                objF.AccIDOntheFly = Convert.ToInt64(cmbName.SelectedValue);
                objF.AccountNameOnTheFly = "A/c Of :" + cmbName.Text.Trim();
                objF.ShowDialog();
            }
        }

        private void CalculateOpeningFineAndCash()
        {
            // Both panels are hidden first and shown again only when a customer is selected, so
            // with no selection the balance box and history stay hidden.
            gbOpening.Visible = false;
            grdHistory.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                // A new query runs unless all three hold: OntheFlyAdd is set, CustID is nonzero
                // and a DataSet is already present. The balance is taken as of the reminder date
                // picker.
                if (!OntheFlyAdd || CustID == 0 || dsBalance == null)
                {
                    dsBalance = new Customer().GetAccountSumByDateAndAccountID(dtpReminderDate.Value, Convert.ToInt64(cmbName.SelectedValue), GV.CompanyID, GV.QtyUnitInAcc);
                }

                DataTable dtNew = dsBalance.Tables[0];
                MobileNumber = "";
                if (dsBalance.Tables[0].Rows.Count > 0)
                {
                    MobileNumber = dtNew.Rows[0]["Mobile"].ToString();
                }
                // The customer record is queried for a phone number only when editing an existing
                // reminder (ID > 0) and the balance row gave none.
                if (MobileNumber == "" && ID > 0)
                {
                    DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                    }
                }

                grdHistory.DataSource = dsBalance.Tables[2];
                grdHistory.Visible = true;
                // Clears the default selection on the first cell so no row looks chosen.
                if (grdHistory.Rows.Count > 0)
                {
                    grdHistory.Rows[0].Cells[0].Selected = false;
                }

                // Rows whose Color value is R turn red and G turn green; any other value keeps the
                // default colour.
                for (int i = 0; i < grdHistory.Rows.Count; i++)
                {
                    if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "R")
                    {
                        grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    }
                    else if (grdHistory.Rows[i].Cells["gcColor"].Value.ToString() == "G")
                    {
                        grdHistory.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                    }
                }

                grdReminder.DataSource = dsBalance.Tables[3];
                GridRowColor();
                grdReminder.Visible = true;
                if (grdReminder.Rows.Count > 0)
                {
                    grdReminder.Rows[0].Cells[0].Selected = false;
                }

                gbOpening.Visible = true;
                gbOpening.Text = "";
                // Reset before reading, so a customer with no balance row shows 0 in blue.
                OpeningCash = 0;
                OpeningFine = 0;

                if (dtNew.Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(dtNew.Rows[0]["Cash"]);
                    OpeningFine = Convert.ToDecimal(dtNew.Rows[0]["Fine"]);
                }
                lblOpeningCash.Text = "Cash :";
                // The whole-number amount is shown with its sign removed and the term added. For
                // example, 2500 shows "2500" plus the Cr term in green, 0 shows "0" in blue, and
                // -1200 shows "1200" plus the Db term in red.
                if (OpeningCash >= 0)
                {
                    lblOpeningCashCrDb.Text = OpeningCash.ToString("0") + " " + GV.CrTerm;
                    this.lblOpeningCash.ForeColor = this.lblOpeningCashCrDb.ForeColor = Color.Green;
                    if (OpeningCash == 0)
                    {
                        lblOpeningCashCrDb.Text = OpeningCash.ToString("0");
                        this.lblOpeningCash.ForeColor = this.lblOpeningCashCrDb.ForeColor = Color.Blue;
                    }
                }
                else
                {
                    lblOpeningCashCrDb.Text = (OpeningCash * -1).ToString("0") + " " + GV.DbTerm;
                    this.lblOpeningCash.ForeColor = this.lblOpeningCashCrDb.ForeColor = Color.Red;
                }
            }
        }
        #endregion

        private void cmbName_Leave(object sender, EventArgs e)
        {
            // Mirrors the end of Load, so picking a customer by keyboard or mouse refreshes the
            // balance, grids and message the same way.
            Application.DoEvents();
            if (cmbName.SelectedIndex < 0 || Convert.ToInt32(cmbName.SelectedValue) != CustID)
                dsBalance = null;
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt32(cmbName.SelectedValue);
                CalculateOpeningFineAndCash();
            }
            // Rebuilt even with no customer selected; the name is then the combo's typed text and
            // the amount is the last OpeningCash.
            txtMessage.Text = GetMessageText();
            cmbName.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the document linked to the other-reminder row, chosen by its RefType, as a modal
        /// on-the-fly form. Types without a branch do nothing. The inner catch handles every
        /// exception, so the outer one only guards the cursor change.
        /// </summary>
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (e.RowIndex >= 0)
                    {
                        if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 9)
                        {
                            // The row holds no issue/receipt type of its own, so a karigar voucher
                            // opens on frmKarigarIRCombine, as the registers open RefType 9.
                            if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 1)
                            {
                                frmKarigarIR obj = new frmKarigarIR();
                                obj.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                                obj.KarigarIRTypeID = 1;
                                obj.OntheFly = true;
                                obj.ShowDialog();
                            }
                            else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 2)
                            {
                                frmKarigarIR obj = new frmKarigarIR();
                                obj.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                                obj.KarigarIRTypeID = 0; //Karigar Receive
                                obj.OntheFly = true;
                                obj.ShowDialog();
                            }
                            else
                            {
                                frmKarigarIRCombine frm = new frmKarigarIRCombine();
                                frm.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                                frm.OntheFly = true;
                                frm.ShowDialog();
                            }
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 12)
                        {
                            // RefType 12 opens frmMelting and 16 opens frmVibrator, each loaded
                            // with the row's RefID.
                            frmMelting frm = new frmMelting();
                            frm.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frm.OntheFly = true;
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 16)
                        {
                            frmVibrator frm = new frmVibrator();
                            frm.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frm.OntheFly = true;
                            frm.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 25)
                        {
                            // For RefType 22 to 26 the bill form gets BillType equal to the
                            // RefType and the row's RefID as its key.
                            frmBill frmBill = new frmBill();
                            frmBill.BillType = 25; //Bill
                            frmBill.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frmBill.OntheFly = true;
                            frmBill.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 22)
                        {
                            frmBill frmBill = new frmBill();
                            frmBill.BillType = 22; //Purchase Return
                            frmBill.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frmBill.OntheFly = true;
                            frmBill.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 23)
                        {
                            frmBill frmBill = new frmBill();
                            frmBill.BillType = 23; //Branch Transfer
                            frmBill.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frmBill.OntheFly = true;
                            frmBill.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 24)
                        {
                            frmBill frmBill = new frmBill();
                            frmBill.BillType = 24; //Branch Transfer Return
                            frmBill.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frmBill.OntheFly = true;
                            frmBill.ShowDialog();
                        }
                        else if (Convert.ToInt32(grdReminder.CurrentRow.Cells["gcRRefType"].Value.ToString()) == 26)
                        {
                            frmBill frmBill = new frmBill();
                            frmBill.BillType = 26; //Sales Return
                            frmBill.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcRRefID"].Value.ToString());
                            frmBill.OntheFly = true;
                            frmBill.ShowDialog();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void grdHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // These locals share names with the form's RefType, RefID and CustID fields, so
            // opening documents here never changes what SaveData writes.
            long RefID = 0;
            int RefType = 0;
            long CustID = 0;

            try
            {
                // Only double-clicks on the print-image column act.
                if (e.RowIndex >= 0 && (grdHistory.Columns[e.ColumnIndex].Name == "gcPrintHistory"))
                {
                    RefID = Convert.ToInt64(grdHistory.CurrentRow.Cells["gcRefID"].Value.ToString());
                    RefType = Convert.ToInt32(grdHistory.CurrentRow.Cells["gcRefType"].Value.ToString());

                    // RefType 13 opens the customer record for editing rather than a report.
                    if (RefType == 13) // edit customer
                    {
                        frmCustomer2 frm = new frmCustomer2();
                        frm.ID = RefID;
                        frm.OnTheFly = true;
                        frm.ShowDialog();
                    }
                    else if (RefType == 5 || RefType == 6)
                    {
                        // RefType 5 or 6 shows the payment-receipt report with PRType set to the
                        // RefType. The customer's PrintBal flag decides whether the closing
                        // balance is printed.
                        FentaNia.LanvaRio.Reports.frmRptPaymentReceipt frm = new FentaNia.LanvaRio.Reports.frmRptPaymentReceipt();
                        frm.RecID = RefID;
                        frm.PRType = (byte)RefType;
                        frm.ShowOnlyReport = true;

                        DataSet dsReceipt = new DataSet();
                        Receipt aBLLM = new Receipt();
                        dsReceipt = aBLLM.GetReceiptByID(RefID);
                        // Takes the customer from the first receipt row; if the receipt is not
                        // found this throws and the message box below shows the error.
                        CustID = Convert.ToInt64(dsReceipt.Tables[0].Rows[0]["CustID"]);
                        Customer cBLL = new Customer();
                        DataSet dtCust = cBLL.getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        frm.IsPrintClosingBalance = Convert.ToBoolean(dtCust.Tables[0].Rows[0]["PrintBal"]);

                        frm.ShowDialog();
                    }
                    else if (RefType == 21 || RefType == 22 || RefType == 23 || RefType == 24 || RefType == 25 || RefType == 26)
                    {
                        // Each of RefType 21 to 26 maps to one bill report name. Unlike the
                        // receipt report, PrintBal is passed as an int.
                        FentaNia.LanvaRio.Reports.frmRptBill frm = new FentaNia.LanvaRio.Reports.frmRptBill();

                        if (RefType == 21)
                            frm.BillType = "Purchase";
                        else if (RefType == 22)
                            frm.BillType = "Purchase Return";
                        else if (RefType == 23)
                            frm.BillType = "Branch Transfer";
                        else if (RefType == 24)
                            frm.BillType = "Branch Transfer Return";
                        else if (RefType == 25)
                            frm.BillType = "Bill";
                        else if (RefType == 26)
                            frm.BillType = "Sales Return";

                        frm.BillID = RefID;
                        frm.ShowOnlyReport = true;
                        DataSet dsBill = new DataSet();
                        Bill aBLLM = new Bill();
                        dsBill = aBLLM.GetBillByID(RefID, GV.RoundOffBase, false);
                        CustID = Convert.ToInt64(dsBill.Tables[0].Rows[0]["CustID"]);
                        Customer cBLL = new Customer();
                        DataSet dtCust = cBLL.getCustomerByID(CustID, GV.CompanyID, GV.ParentCompID);
                        frm.PrintClosingBal = Convert.ToInt32(dtCust.Tables[0].Rows[0]["PrintBal"]);

                        frm.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Fills a fixed three-token template, with &lt;NOTE&gt; replaced first and then
        /// &lt;CUSTNAME&gt; and &lt;AMOUNT&gt;. Because later replacements scan the whole string, a
        /// note containing &lt;CUSTNAME&gt; also gets the name. The amount keeps its sign: for
        /// OpeningCash -800 the line reads "Amount : -800" followed by the Db term.
        /// </summary>
        private string GetMessageText()
        {
            string CustomerName = cmbName.Text;
            string MessageText = "Dear <CUSTNAME>," + Environment.NewLine +
                                    "Gentle Reminder for <NOTE>." + Environment.NewLine +
                                    "Your A/C is due by <AMOUNT>." + Environment.NewLine +
                                    "Please pay at the earliest. Thanks";

            string Amt = "";
            // Chooses the Cr term for a positive balance, the Db term for a negative one, and
            // nothing for exactly 0.
            if (OpeningCash > 0)
            {
                Amt = GV.CrTerm;
            }
            else if (OpeningCash < 0)
            {
                Amt = GV.DbTerm;
            }
            else
            {
                Amt = "";
            }
            MessageText = MessageText.Replace("<NOTE>", txtNotes.Text).Replace("<CUSTNAME>", CustomerName).Replace("<AMOUNT>", "Amount : " + OpeningCash.ToString("0") + " " + Amt + " ");
            return MessageText;
        }

        private void btnWhatsapp_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Only the ends are trimmed, so a number with inner spaces or a prefix fails the
                // 10-character test. The text sent is whatever is in txtMessage, including manual
                // edits.
                if (MobileNumber.Trim().Length == 10)
                {
                    CommonFunctions objCom = new CommonFunctions();
                    this.Cursor = Cursors.WaitCursor;
                    objCom.WhatsAppSingleMessage(MobileNumber, txtMessage.Text, "", "");
                    // The success box appears whenever the send call returns without throwing; any
                    // exception shows its message instead.
                    MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // The finally block still resets the cursor on this early return.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
