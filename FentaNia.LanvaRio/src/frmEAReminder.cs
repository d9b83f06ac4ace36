/*
 * Drives a reminder entry form: a collapsible search panel lists reminders from the business
 * layer, and an edit panel loads, creates, saves or deletes one reminder tied to an account. The
 * field ID links the two halves: a search-grid double-click sets it and FillControls loads that
 * row, Add New resets it to 0, and SaveData sends it with the edited values. Choosing an account
 * in cmbName and leaving the box loads that account's reminders and its cash and fine balances.
 * When a caller sets OntheFly or OntheFlyAdd before showing the form, Load opens the given
 * reminder or starts a new one, and Save or Cancel then closes it. ButtonUserRights is filled once
 * at load from the page's user rights and gates saving, adding and deleting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web;
using FentaNia.CollapsiblePanel;
using FentaNia.LanvaRio.Reports;
using FentaNia.BOProperties;
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using BLLEAUserMgmt = FentaNia.BLL.EAUserMgmt;
using BLLEAReminder = FentaNia.BLL.EAReminder;
using BOEAReminder = FentaNia.BOProperties.EAReminder;
using BLLEAAccountDetails = FentaNia.BLL.EAAccountDetails;
using BLLEAAccounts = FentaNia.BLL.EAAccounts;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Reminder Management 
    /// </summary>
    public partial class frmEAReminder : Form
    {
        /// <summary>
        /// bool variable used to check Add/Edit mode.
        /// </summary>
        bool AddEdit = false;        
        /// <summary>
        /// to store ID in multiuser env
        /// </summary>
        public long ID = 0;

        /// <summary>
        /// Set by a caller before the form is shown: Load then calls FillControls for the reminder
        /// in ID, and a successful Save or a confirmed Cancel closes the form instead of staying
        /// open.
        /// </summary>
        public bool OntheFly = false;
        /// <summary>
        /// Set by a caller before showing the form: Load starts Add New with CustID preselected in
        /// cmbName, and Save or Cancel closes the form afterwards.
        /// </summary>
        public bool OntheFlyAdd = false;
        /// <summary>
        /// Account to preselect when OntheFlyAdd is set; cmbName_Leave also overwrites it with the
        /// chosen account, or 0 when nothing is selected.
        /// </summary>
        public int CustID = 0;

        /// <summary>
        /// Opening balances read by CalculateOpeningFineAndCash from the account's totals row; they
        /// are reset to 0 before each read, so an account with no totals row shows zero.
        /// </summary>
        private decimal OpeningCash = 0;
        private decimal OpeningFine = 0;
        /// <summary>
        /// Only read in CalculateOpeningFineAndCash, where it decides together with OntheFlyAdd and
        /// CustID whether account data is fetched.
        /// </summary>
        public DataSet dsBalance = null;
       
        /// <summary>
        /// Message texts in the current language, filled by SetLabelText and shown in the save,
        /// delete and confirmation dialogs.
        /// </summary>
        string SaveMsg;
        string SearchMsg;
        string AreyousureyouNotDone;
        string AreyousureyouDone;
        string wanttoNotDone;
        string wanttoDone;
        string QuestionMark;

        /// <summary>
        /// To set Labels
        /// </summary>
        private void SetLabelText()
        {
            // GV.LanguageID picks the label class: 0, 1 and 2 each have a branch, and any other
            // value keeps the designer's default texts.
            if (GV.LanguageID == 0)
            {
                // The caption set here is passed to FormBgSettings.SetBg during Load, so this
                // method must run first.
                this.lblFormCaption.Text = GujaratiLabel._454;
                this.lblName.Text = GujaratiLabel._19;
                this.lblReminderDate.Text = GujaratiLabel._455;
                this.lblNotes.Text = GujaratiLabel._64;
                this.chkDone.Text = this.lblIsDoneSrch.Text = GujaratiLabel._456;
                this.pnlSearch.HeaderText = GujaratiLabel._85;
                this.grdSearch.Columns["gcRemDt"].HeaderText = GujaratiLabel._304;
                this.grdSearch.Columns["gcReminder"].HeaderText = this.lblReminderSrch.Text = GujaratiLabel._457;


                this.SaveMsg = GujaratiLabel._32;
                this.SearchMsg = GujaratiLabel._137;
                this.AreyousureyouNotDone = GujaratiLabel._96;
                this.wanttoNotDone = GujaratiLabel._459;
                this.AreyousureyouDone = GujaratiLabel._96;
                this.wanttoDone = GujaratiLabel._458;

            }
            else if (GV.LanguageID == 1)
            {
                this.lblFormCaption.Text = EnglishLabel._454;
                this.lblName.Text = EnglishLabel._19;
                this.lblReminderDate.Text = EnglishLabel._455;
                this.lblNotes.Text = EnglishLabel._64;
                this.pnlSearch.HeaderText = EnglishLabel._85;
                this.grdSearch.Columns["gcRemDt"].HeaderText = EnglishLabel._304;
                this.grdSearch.Columns["gcReminder"].HeaderText = this.lblReminderSrch.Text = EnglishLabel._457;

                this.btnAccount.Text = "Account";

                this.SaveMsg = EnglishLabel._32;
                this.SearchMsg = EnglishLabel._137;
                // The English branch joins the question and the action into a single prompt, while
                // the other two branches keep them in separate fields.
                this.AreyousureyouNotDone = EnglishLabel._96 + ' ' + EnglishLabel._459;
                this.AreyousureyouDone = EnglishLabel._96 + ' ' + EnglishLabel._458;
                this.QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                this.lblFormCaption.Text = HindiLabel._454;
                this.lblName.Text = HindiLabel._19;
                this.lblReminderDate.Text = HindiLabel._455;
                this.lblNotes.Text = HindiLabel._64;
                this.chkDone.Text = this.lblIsDoneSrch.Text = HindiLabel._456;
                this.pnlSearch.HeaderText = HindiLabel._85;
                this.grdSearch.Columns["gcRemDt"].HeaderText = HindiLabel._304;
                this.grdSearch.Columns["gcReminder"].HeaderText = this.lblReminderSrch.Text = HindiLabel._457;


                this.SaveMsg = HindiLabel._32;
                this.SearchMsg = HindiLabel._137;
                this.AreyousureyouNotDone = HindiLabel._96;
                this.wanttoNotDone = HindiLabel._459;
                this.AreyousureyouDone = HindiLabel._96;
                this.wanttoDone = HindiLabel._458;
            }
        }

        /// <summary>
        /// User Rights for Insert, Update, Delete & Browse
        /// </summary>
        bool[] ButtonUserRights = new bool[4];

        #region Constructor

        /// <summary>
        /// Constructor of frmEAReminderMgmt
        /// </summary>
        public frmEAReminder()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Button Click Events

        /// <summary>
        /// To Minimize current form
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Used to close Form by clicking Exit button
        /// </summary>
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Cancels form. any change will not be effected.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form exactly as it is; Yes either closes an on-the-fly form
            // or returns the main form to its read-only state.
            if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==System.Windows.Forms.DialogResult.No)
                return;

            if (OntheFlyAdd || OntheFly)  // for ontheflyadd or ontheflyadd
            {
                OntheFlyAdd = false; OntheFly = false;
                this.Close();
                return;
            }
            // Turns off editing on the form's controls; the rights array is passed along with it.
            FormNavigation.EnableEditing(this, false,this.ButtonUserRights);
            AddEdit = false;
            
        }

        #endregion

        /// <summary>
        /// Form load event. Initially all controls are disabled
        /// til user clicks on Add New.
        /// Labels are set from property files
        /// </summary>
        private void frmEAReminderMgmt_Load(object sender, EventArgs e)
        {
            // Labels go first, because SetBg receives lblFormCaption.Text as its title.
            SetLabelText();
            // The same rights value for this page both styles the form and is converted into the
            // four entries of ButtonUserRights on the next line.
            FormBgSettings.SetBg(this, lblFormCaption.Text, BLLEAUserMgmt.GetUserRightsforPage(GV.UserRights,12));
            EnableDisableButtons(UserRightsMgmt.UserRights(BLLEAUserMgmt.GetUserRightsforPage(GV.UserRights,12)));
            // The combos must be filled before FillControls or the on-the-fly branch sets
            // cmbName.SelectedValue; otherwise there is no item for that value to select.
            FillComboBoxes();
            this.btnAccount.Text = "Account";
            this.btnAccountPrint.Text = "Print";

            FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
            if (OntheFly)
            {
                // ID was set by the caller before the form was shown, so this loads that reminder
                // straight into the edit panel.
                FillControls();
            }

            //On The Fly Add New
            if (OntheFlyAdd)
            {
                // The account is chosen first and then chosen again inside btnAddNew_Click after
                // it refills the combos; cmbName_Leave then loads that account's reminders and
                // balances.
                this.cmbName.SelectedValue = CustID;
                this.btnAddNew_Click(null, null);
                cmbName_Leave(null, null);
            }
            // Opens the search range one month before now; the To date keeps the picker's default.
            this.dtpFromDateSearch.Value = DateTime.Now.AddMonths(-1);

            gbOpening.Visible = false;

            
        }
        /// <summary>
        /// Colours every row of grdReminder by its date: a date after today stays white
        /// (255,255,255), and today or any earlier date gets a light red (255,192,192). For
        /// example, with today as 10/05, a row dated 11/05 stays white and one dated 10/05 turns
        /// red.
        /// </summary>
        public void GridRowColor()
        { 
            for (int i = 0; i <= grdReminder.Rows.Count - 1; i++)
            {
                DateTime Date = Convert.ToDateTime(grdReminder.Rows[i].Cells["gcReminderDate"].Value);
                if (Date > DateTime.Today)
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
        /// Enables or Disables the buttons
        /// </summary>
        /// <param name="buttonEnable">Array of bool containing buttons which are enabled or disabled.</param>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Copies the page rights into ButtonUserRights, with index 0 add, 1 update, 2 delete
            // and 3 browse; an array longer than four entries would throw on the copy.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #region Search Panel Events

        /// <summary>
        /// Shows the image in the done column
        /// </summary>
        private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the IsDone image column is handled; null cells are left to the column's default
            // image.
            if ((grdSearch.Columns[e.ColumnIndex].Name == "gcIsDone") && (e.Value != null))
            {
                // The bound IsDone value is replaced by an image object so the image column can
                // draw it in place of the boolean.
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

        #endregion

        /// <summary>
        /// Auto suggestion as user types into combo box
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletion is skipped while the box is empty, so clearing the text does not
            // trigger a lookup.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the mandatory-field markers on the edit panel each time the panel paints.
            FormBgSettings.SetMandatoryFields(this, e);
        }

       
        private void RefreshPanel(object sender, EventArgs e)
        {
            // Forces pnlMain to repaint so the mandatory markers drawn in pnlMain_Paint are
            // refreshed.
            pnlMain.Refresh();
        }

        /// <summary>
        /// Saves the data
        /// </summary>
        private void SaveData()
        {
            // Builds the reminder record from the edit panel and hands it to the business layer in
            // one call.
            BLLEAReminder bllReminder = new BLLEAReminder();
            BOEAReminder boReminder = new BOEAReminder();
            // ID holds 0 after Add New, or the ID of the row last double-clicked in the search
            // grid.
            boReminder.RemID = ID;
            boReminder.Remarks = txtNotes.Text.Trim();
            // With no account selected, AccID falls back to 0 rather than reading SelectedValue.
            boReminder.AccID = Convert.ToInt64(cmbName.SelectedIndex >= 0 ? cmbName.SelectedValue : 0);
            boReminder.IsDone = Convert.ToBoolean(chkDone.Checked);
            // Only the date part is stored, so the picker's time of day never reaches the record.
            boReminder.RemDt = dtpReminderDate.Value.Date;
            boReminder.CompanyID = GV.CompanyID;
            // Reminders entered here carry RefType 0 and RefID 0.
            boReminder.RefType = 0;
            boReminder.RefID =0;

            bllReminder.SaveReminder(boReminder);
        }

        /// <summary>
        /// Fill controls baed on its id.
        /// </summary>
        private void FillControls()
        {
            BLLEAReminder bllReminder = new BLLEAReminder();

            // The returned row supplies the DoR, Remarks, CustID and IsDone columns; if no row
            // comes back, the controls are left as they were.
            DataTable dtReminder = bllReminder.GetReminderByID(this.ID);
            
            if (dtReminder.Rows.Count > 0)
            {
                dtpReminderDate.Value = Convert.ToDateTime(dtReminder.Rows[0]["DoR"]);
                txtNotes.Text = dtReminder.Rows[0]["Remarks"].ToString();
                // This selects the account only if cmbName already holds an item with that value,
                // which is why FillComboBoxes runs earlier in Load.
                cmbName.SelectedValue = Convert.ToInt32(dtReminder.Rows[0]["CustID"]);
                chkDone.Checked = Convert.ToBoolean(dtReminder.Rows[0]["IsDone"]);
                FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // Without update rights (index 1), the loaded reminder can be viewed but not
                // saved.
                if (ButtonUserRights[1] == false)
                {
                    btnSave.Enabled = false;
                }

                cmbName.Focus();

            }

        }

        /// <summary>
        /// Fills combo boxes
        /// </summary>
        private void FillComboBoxes()
        {

            // Widget data is requested for the month up to now.
            DateTime FromDate,ToDate;
            DateTime date = DateTime.Today;
            FromDate = date.AddMonths(-1);
            ToDate = DateTime.Now;

            string WidgetList = "";
            // Builds an eight-character flag string, one 0 or 1 digit for each of GV's
            // IsChange…ForEasy values in the order shown. For example, with only the sales and
            // reminder flags set, the string is "10000001".
            WidgetList = Convert.ToByte(GV.IsChangeSalesForEasy).ToString() +
                         Convert.ToByte(GV.IsChangePurchaseForEasy).ToString() +
                         Convert.ToByte(GV.IsChangeStockForEasy).ToString() +
                         Convert.ToByte(GV.IsChangeReceiptForEasy).ToString() +
                         Convert.ToByte(GV.IsChangePaymentForEasy).ToString() +
                         Convert.ToByte(GV.IsChangeCashForEasy).ToString() +
                         Convert.ToByte(GV.IsChangeNoteForEasy).ToString() +
                         Convert.ToByte(GV.IsChangeReminderForEasy).ToString();

            // With no flag set, the string is "00000000", so GV.dsInitial from an earlier call is
            // kept and cmbName is not refilled.
            if (WidgetList != "00000000")
            {
                GV.dsInitial = new BLLEAAccountDetails().GetWidgetDetailsForMainEasy(FromDate, ToDate, (byte)GV.UserType, GV.UserID, GV.CompanyID, GV.CompanyYearID, GV.SubType, WidgetList);
                // GV.dsInitial is shared state: btnShowAccount_Click later looks up GroupID in its
                // first table.
                ComboUtils.FillComboBox(this.cmbName, GV.dsInitial.Tables[0], true, "ACCOUNTNAME", "ACCOUNTID");
            }

            ComboUtils.FillComboBox(this.cmbReminderNameSearch, new BLLEAReminder().GetReminderList(2, GV.CompanyID), true, "Remarks", "RemID");
            // The search-side account combo always reads GV.dsInitial, whether it was refreshed
            // just now or kept from an earlier call.
            ComboUtils.FillComboBox(this.cmbNameSearch, GV.dsInitial.Tables[0], true, "ACCOUNTNAME", "ACCOUNTID");

        }

        /// <summary>
        /// Asks for confirmation when the reminder is marked done
        /// </summary>
        private bool ValidateData()
        {

            // Prompts only when Done is checked: both dialogs must be answered Yes for the save to
            // go ahead, and any No cancels it. An unchecked box skips the prompts and returns
            // true.
            if (this.chkDone.Checked == true)
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure To Delete  " + txtNotes.Text.Trim().ToString() + " " + QuestionMark + " ", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    if (System.Windows.Forms.MessageBox.Show("Data Will Not Recover\nAre You Really Sure To Delete  " + txtNotes.Text.Trim().ToString() + " " + QuestionMark + " ", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }

            return true;
        }

        

        /// <summary>
        /// Add New button: blanks up all the fields and
        /// enables user for new data entry.
        /// Sets focus to first control on panel.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // Clears the edit panel and turns editing on; the combos are then refilled before ID
            // is reset, so the next save goes out with ID 0.
            FormNavigation.ClearControls(pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, ButtonUserRights);
            FillComboBoxes();
            ID = 0;
            if (OntheFlyAdd)
            {
                // The clear above dropped the preselected account, so an on-the-fly add selects
                // CustID again.
                cmbName.SelectedValue = CustID;
                txtNotes.Focus();
            }
            cmbName.Focus();

            // Seeds the notes with a template of placeholders for the user to overwrite.
            txtNotes.Text = "Bill No:<Bill No> Date:<Date>(Reminder Days)" + Environment.NewLine + 
                            "Net:<Net Wt> Fine:<Fine> Amount:<Amount>";
            
            // Save is enabled only when the user holds add rights (index 0).
            if (this.ButtonUserRights[0]==true)
            {
                btnSave.Enabled = true;
            }
            AddEdit = false;
        }

        /// <summary>
        /// Save button: Check all data, if all is well,
        /// then saves it. Displays success/failure message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A No to either Done confirmation stops the save here, without any message.
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;
                    SaveData();
                    // Sets GV.IsChangeReminder after a successful save; the search grid is then
                    // reloaded so the new or changed reminder shows up.
                    GV.IsChangeReminder = true;
                    RefreshGrid();
                    MessageBox.Show(SaveMsg, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    AddEdit = false;
                    if (ButtonUserRights[0] == false)
                    {
                        btnAddNew.Enabled = false;
                    }

                    // The sender here is btnSave, so btnSearch_Click skips its refresh; the grid
                    // was already reloaded just above.
                    btnSearch_Click(sender, e);

                    if (OntheFlyAdd || OntheFly) // for ontheflyadd or ontheflyadd
                    {
                        OntheFlyAdd = false; OntheFly = false;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while saving or refreshing is shown as its message, and the wait
                // cursor is always restored.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
 
        /// <summary>
        /// Search: Displays reminders in Grid
        /// corresponding to search criteria..
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The grid reloads only when the sender is the Button named btnSearch, which is
                // why the Alt+F shortcut passes btnSearch explicitly.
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
                Cursor = Cursors.Default;
            }
      }

        private void RefreshGrid()
        {
            DataTable dt = new DataTable();
            // The reminder text is sent only when an item is selected. cmbIsDone maps index 0 to
            // 1, index 1 to 0, and any other index (including -1 while the box is hidden and
            // unset) to 2. The account name is sent as typed.
            dt = new BLLEAReminder().GetReminderForSearch(cmbReminderNameSearch.SelectedIndex < 0 ? "" : cmbReminderNameSearch.Text.Trim(), Convert.ToInt32(cmbIsDone.SelectedIndex == 0 ? 1 : (cmbIsDone.SelectedIndex == 1 ? 0 : 2)), cmbNameSearch.Text.Trim(), dtpFromDateSearch.Value, dtpToDateSearch.Value, GV.CompanyID);
            grdSearch.DataSource = dt;
           
        }

        /// <summary>
        /// cell double click in search grid: brings up Reminder details.
        /// </summary>
        private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                // Double-clicks on the header row (index -1) are ignored.
                if (e.RowIndex >= 0)
                {
                    // A double-click on the IsDone image deletes the reminder, after two
                    // confirmations and only with delete rights (index 2); a double-click on any
                    // other column loads the reminder for editing.
                    if (grdSearch.Columns[e.ColumnIndex].Name == "gcIsDone")
                    {
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        if (this.ButtonUserRights[2] == true)
                        {
                            if (System.Windows.Forms.MessageBox.Show("Are you sure To Delete  " + grdSearch.CurrentRow.Cells["gcReminder"].Value.ToString() + " " + QuestionMark + " " + wanttoDone, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                if (MessageBox.Show("Data Will Not Recover\nAre You Really Sure To Delete  " + grdSearch.CurrentRow.Cells["gcReminder"].Value.ToString() + " " + QuestionMark + " " + wanttoDone, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    BLLEAReminder _bll = new BLLEAReminder();
                                    _bll.DeleteReminder(ID, GV.CompanyID);
                                    // After a delete, the grid and the reminder-name combo are
                                    // both reloaded so the removed entry disappears from each.
                                    RefreshGrid();
                                    FillComboBoxes();
                                    if (ButtonUserRights[1] == false)
                                    {
                                        btnSave.Enabled = false;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        // The panel is cleared before loading, so fields missing from the fetched
                        // row do not keep earlier values.
                        FormNavigation.ClearControls(pnlMain.Controls);
                        ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
                        this.FillControls();
                    }

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
        }


        /// <summary>
        /// Function to access keys
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            // The key set is chosen by button state: while btnExit is enabled, Add, Exit, F3 and
            // search keys apply; otherwise, while Cancel is enabled, Save, Cancel and Enter apply.
            if (btnExit.Visible == true && btnExit.Enabled == true)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.A))
                {
                    if (btnAddNew.Enabled == true)
                    {
                        btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.E))
                {
                    if (btnExit.Enabled == true)
                    {
                        imgClose_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.F3)
                {
                    cmbReminderNameSearch.Focus();
                    // F3 focuses the reminder search box and toggles the search panel open or
                    // closed.
                    this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.F))
                {
                    if (btnSearch.Enabled == true)
                    {
                        btnSearch_Click(btnSearch, e);
                    }
                }

            }
            else if (btnCancel.Visible == true && btnCancel.Enabled == true)
            {
                if ((e.Alt == true) && (e.KeyCode == Keys.S))
                {
                    btnSave.Focus();
                    if (btnSave.Enabled == true)
                    {
                        btnSave_Click(sender, e);
                    }
                }
                else if ((e.Alt == true) && (e.KeyCode == Keys.C))
                {
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // In edit mode, Enter moves focus to the next control in tab order.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }

        }

        private void pnlSearch_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// One tooltip instance is shared by all hover handlers; each handler sets the text for its
        /// own button.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text also names the keyboard shortcut handled in FunctionToAccessKeys.
            hoverToolTip.SetToolTip(btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnSave, "Save(Alt+S)");
        }

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnCancel, "Cancel(Alt+C)");
        }

        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(btnExit, "Exit(Alt+E)");
        }

        private void cmbReminderNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
           // This handler is also wired to cmbIsDone and btnSearch. Enter moves to the next
           // control, and any other key, while the search panel is collapsed, sends focus to
           // btnAddNew.
           if (e.KeyCode == Keys.Return)
           {
               this.SelectNextControl(this.ActiveControl, true, true, true, true);
           }
           else
           {
               if (pnlSearch.Collapse == true)
               {
                   btnAddNew.Focus();
               }
           }
        }

        private void frmEAReminder_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees keys before the focused control does.
            FunctionToAccessKeys(sender, e);
        }

        private void frmEAReminder_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Character 27 is Escape: it cancels while Cancel is enabled, and otherwise closes the
            // form when Exit is enabled.
            if (e.KeyChar == 27)
            {
                if (btnCancel.Enabled == true)
                {
                    btnCancel_Click(sender, e);
                }
                else if (btnExit.Enabled == true)
                {
                    imgClose_Click(sender, e);
                }
            }

        }

        private void btnSearch_Leave(object sender, EventArgs e)
        {
             // Leaving the search button sends focus back to the first search box, so tabbing
             // stays inside the search controls.
             cmbReminderNameSearch.Focus();
        }

        private void btnSearch_MouseLeave(object sender, EventArgs e)
        {
            // The tooltip is set as the pointer leaves, so it appears on the next hover.
            hoverToolTip.SetToolTip(btnSearch, "Search(Alt+F)");
        }

        private void cmbName_KeyUp(object sender, KeyEventArgs e)
        {
            // F2 goes to the add-account handler and skips autocompletion for that key.
            if (e.KeyCode == Keys.F2)
            {
                btnAddCustomer_Click(sender, e);
                return;
            }

            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }            
        }

        private void btnAddCustomer_Click(object sender, EventArgs e)
        {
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
            try
            {
                Cursor = Cursors.WaitCursor;

                if (cmbName.SelectedIndex >= 0)
                {
                    // Filters the shared account table to the selected AccountID and takes its
                    // GroupID; if no row matches, Rows[0] throws and the catch below shows the
                    // message.
                    string getGId = new DataView(GV.dsInitial.Tables[0], "(AccountID=" + Convert.ToInt64(cmbName.SelectedValue) + ")", "", DataViewRowState.CurrentRows).ToTable().Rows[0]["GroupID"].ToString();
                    int gid = Convert.ToInt32(getGId);
                    // Opens the account detail form modally for the selected account's ID and
                    // name.
                    frmEAAccountDetail frm = new frmEAAccountDetail();
                    frm.OntheFly = true;
                    frm.AccountID = Convert.ToInt32(cmbName.SelectedValue);
                    frm.AccountName = cmbName.Text.Trim();
                    frm.ShowDialog();                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void CalculateOpeningFineAndCash()
        {
            // The balance box and the history grid are hidden first, so with no account selected
            // they stay hidden.
            gbOpening.Visible = false;
            DataSet dset = new DataSet();
            grdHistory.Visible = false;
            if (cmbName.SelectedIndex >= 0)
            {
                // Account data is fetched unless this is an on-the-fly add with a nonzero CustID
                // and a dsBalance already set.
                if (!OntheFlyAdd || CustID == 0 || dsBalance == null)
                {
                    BLLEAAccounts bllEAAccount = new BLLEAAccounts();
                    dset = bllEAAccount.GetAccountByIDForInvoice(Convert.ToInt32(cmbName.SelectedValue), GV.CompanyYearID);
                }

                // The second table of the result feeds the reminder grid, and rows are coloured
                // right after binding.
                this.grdReminder.DataSource = dset.Tables[1];
                GridRowColor();
                grdReminder.Visible = true;
                if (grdReminder.Rows.Count > 0)
                {
                    // Clears the grid's automatic selection of the first cell, so no row appears
                    // highlighted.
                    grdReminder.Rows[0].Cells[0].Selected = false;
                }

                gbOpening.Visible = true;
                gbOpening.Text = "";
                OpeningCash = 0; OpeningFine = 0;
                // The first table's first row carries TotalCash and TotalFine; with no row, both
                // balances stay 0.
                if (dset.Tables[0].Rows.Count > 0)
                {
                    OpeningCash = Convert.ToDecimal(dset.Tables[0].Rows[0]["TotalCash"]);
                    OpeningFine = Convert.ToDecimal(dset.Tables[0].Rows[0]["TotalFine"]);
                }

                lblOpeningCash.Text = "Cash :";
                lblOpeningFine.Text = "Fine :";
                // A positive balance shows with GV.CrTerm in green, zero shows a bare number in
                // blue, and a negative balance shows its absolute value with GV.DbTerm in red. For
                // example, cash -1250.4 shows "1250" plus DbTerm in red.
                if (OpeningCash >= 0)
                {
                    lblOpeningCashCrDb.Text = OpeningCash.ToString("0") + " " + GV.CrTerm;
                    lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Green;
                    if (OpeningCash == 0)
                    {
                        lblOpeningCashCrDb.Text = OpeningCash.ToString("0");
                        lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Blue;
                    }                               
                }
                else
                {
                    lblOpeningCashCrDb.Text = (OpeningCash * -1).ToString("0") + " " + GV.DbTerm;
                    lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Red;
                }

                if (OpeningFine >= 0)
                {
                    // Fine uses three decimals, so 2.5 shows as "2.500" plus CrTerm.
                    lblOpeningFineCrDb.Text = OpeningFine.ToString("0.000") + " " + GV.CrTerm;
                    lblOpeningFine.ForeColor = lblOpeningFineCrDb.ForeColor = Color.Green;
                    if (OpeningFine == 0)
                    {
                        lblOpeningFineCrDb.Text = OpeningFine.ToString("0.000");
                        lblOpeningFine.ForeColor = lblOpeningFineCrDb.ForeColor = Color.Blue;
                    }                                
                }
                else
                {
                    lblOpeningFineCrDb.Text = (OpeningFine * -1).ToString("0.000") + " " + GV.DbTerm;
                    lblOpeningFine.ForeColor = lblOpeningFineCrDb.ForeColor = Color.Red;
                }
            }
        }

        private void cmbName_Leave(object sender, EventArgs e)
        {
            // Pending window messages are processed first so the selection is settled before
            // SelectedIndex is read.
            Application.DoEvents();
            // CustID is reset here, so leaving the box empty clears it to 0 and skips the balance
            // load.
            CustID = 0;
            if (cmbName.SelectedIndex >= 0)
            {
                CustID = Convert.ToInt32(cmbName.SelectedValue);                              
                CalculateOpeningFineAndCash();
            }
            // Resets the combo's background to white whenever focus leaves it.
            cmbName.BackColor = Color.White;
        }
        private void grdReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (e.RowIndex >= 0)
                {
                    // Opens another instance of this form modally: the Add column starts an
                    // on-the-fly add for the row's account, and any other column opens the row's
                    // reminder through OntheFly and FillControls.
                    if (grdReminder.Columns[e.ColumnIndex].Name == "gcReminderAdd")
                    {
                        frmEAReminder frm = new frmEAReminder();
                        frm.CustID = Convert.ToInt32(grdReminder.CurrentRow.Cells["gcReminderCustID"].Value.ToString());
                        frm.OntheFlyAdd = true;
                        frm.ShowDialog();
                    }
                    else
                    {
                        frmEAReminder frm = new frmEAReminder();
                        frm.ID = Convert.ToInt64(grdReminder.CurrentRow.Cells["gcReminderID"].Value.ToString());
                        frm.OntheFly = true;
                        frm.ShowDialog();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,  GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Default;
            }

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {            
        }

        private void grdHistory_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnAccountPrint_Click(object sender, EventArgs e)
        {
            // The report menu appears at the pointer only when an account is selected, because
            // every menu item reads cmbName.SelectedValue.
            if (cmbName.SelectedIndex >= 0)
            {
                ContextAccount.Show(MousePosition);
            }
        }

        #region accountSummaryReport

        /// <summary>
        /// The compact report uses ReportType 1 without opening balances; the remaining menu items
        /// use ReportType 2 with opening balances and a DetailType of their own.
        /// </summary>
        private void accountCompactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 1;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.IncludeOpening = false;
                // Both dates are left null for this report.
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// "All" passes DetailType 4 and titles the report with the account name.
        /// </summary>
        private void allToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 2;
                frm.DetailType = 4;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccountName = " A/c of : " + cmbName.Text.Trim();
                frm.IncludeOpening = true;
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }



        /// <summary>
        /// "Only Jama" passes DetailType 3; everything else matches the "All" item.
        /// </summary>
        private void onlyJamaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 2;
                frm.DetailType = 3;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccountName = " A/c of : " + cmbName.Text.Trim();
                frm.IncludeOpening = true;
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// "Only Udhar" passes DetailType 2.
        /// </summary>
        private void onlyUdharToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 2;
                frm.DetailType = 2;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccountName = " A/c of : " + cmbName.Text.Trim();
                frm.IncludeOpening = true;
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// "With Subtotal" passes DetailType 0.
        /// </summary>
        private void withSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 2;
                frm.DetailType = 0;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccountName = " A/c of : " + cmbName.Text.Trim();
                frm.IncludeOpening = true;
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// "Without Subtotal" passes DetailType 1.
        /// </summary>
        private void withoutSubtotalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (cmbName.SelectedIndex >= 0)
            {
                frmRptAccountSummary frm = new frmRptAccountSummary();
                frm.ShowOnlyReport = true;
                frm.ReportType = 2;
                frm.DetailType = 1;
                frm.CustTypeID = Convert.ToInt32(0);
                frm.AccountName = " A/c of : " + cmbName.Text.Trim();
                frm.IncludeOpening = true;
                frm.AccID = Convert.ToInt64(cmbName.SelectedValue);
                frm.FromDate = null;
                frm.ToDate = null;
                frm.ShowDialog();
            }
        }

        #endregion
    }
}
