/*
 * The form handles security questions for one user: it either stores two chosen questions with
 * their answers, or, for an account marked for password reset, checks the answers and then opens
 * the reset dialog. Loading applies the page rights, fills both question lists and copies UserName
 * into the name box. Leaving the name box looks the user up and sets ID, IsResetPassword and the
 * preselected questions. Save reads that state to choose its path, so for a typed name the lookup
 * has to run before Save is pressed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmUserSecurity : Form
    {
        /// <summary>
        /// Key of the user being handled; passed to the save and to the answer check, set from the
        /// lookup row's UserID, or to 0 when no row matches.
        /// </summary>
        public int ID;
        bool AddEdit = true;
        public string UserName = "";
        /// <summary>
        /// Rights flags handed to FormNavigation.EnableEditing; EnableDisableButtons copies by the
        /// incoming array's length, so that array must have at most four entries.
        /// </summary>
        bool[] ButtonUserRights = new bool[4];
        /// <summary>
        /// When true the name box stays editable after load; when false it is disabled and shows
        /// only the UserName passed in.
        /// </summary>
        public bool OpenForForgotPassword = true;
        /// <summary>
        /// Chooses the Save path: false saves new questions, true checks answers; it is set from
        /// the lookup's IsResetPassword column and cleared when the name is not found.
        /// </summary>
        bool IsResetPassword;



        public frmUserSecurity()
        {
            InitializeComponent();
        }

        #region Topbar buttons and Events
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Form Load
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            AddEdit = false;
        }

        private void frmUserSecurityMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                // Rights for page 2 drive both the background setup and the rights flags below.
                FormBgSettings.SetBg(this, "User Security Question", UserMgmt.GetUserRightsforPage(GV.UserRights, 2));
                //Check User Rights
                EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 2)));

                //fill the combo boxes
                FillComboBoxes();

                txtUserName.Text = UserName;

                if (OpenForForgotPassword)
                {
                    txtUserName.Enabled = true;
                }
                else
                {
                    txtUserName.Enabled = false;
                }
                FormNavigation.EnableEditing(this, false, ButtonUserRights);
            }
            catch (Exception ex)
            {
                // Any load error is shown as a message, and the finally block restores the cursor
                // either way.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; ++i)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }


        #endregion

        private void RefreshPanel(object sender, EventArgs e)
        {
        }

        #region Data Savings

        /// <summary>
        /// Answers are trimmed and the question ids come from the combos' SelectedValue;
        /// ValidateData has already ensured both are chosen, non-empty and different.
        /// </summary>
        private void SaveData()
        {
            UserSecurity US = new UserSecurity();
            US.UserID = ID;
            US.Question1 = Convert.ToInt32(cmbQuestion1.SelectedValue);
            US.Answer1 = txtAnswer1.Text.Trim();

            US.Question2 = Convert.ToInt32(cmbQuestion2.SelectedValue);
            US.Answer2 = txtAnswer2.Text.Trim();
            US.SaveUserSecurity();
        }
        #endregion

        #region Controls Functions

        private void FillComboBoxes()
        {

            UserSecurity US = new UserSecurity();
            DataTable dt = US.GetSecurityQuestions(txtUserName.Text.Trim());
            // Each combo gets its own table because two combos bound to one DataTable share a
            // currency position, so picking in one would move the other.
            DataTable dt1 = dt.Copy();

            ComboUtils.FillComboBox(cmbQuestion1, dt, true, "SecurityQue", "SecurityQueID");
            ComboUtils.FillComboBox(cmbQuestion2, dt1, true, "SecurityQue", "SecurityQueID");

        }

        /// <summary>
        /// Checks run in tab order and stop at the first failure, showing a message and focusing
        /// that control.
        /// </summary>
        private Boolean ValidateData()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter User Name.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtUserName.Focus();
                return false;
            }
            if (cmbQuestion1.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Question 1.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbQuestion1.Focus();
                return false;
            }
            if (txtAnswer1.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Answer 1.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtAnswer1.Focus();
                return false;
            }
            if (cmbQuestion2.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Question 2.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbQuestion2.Focus();
                return false;
            }
            if (txtAnswer2.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Answer 2.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                txtAnswer2.Focus();
                return false;
            }
            // Ids are compared rather than text. For example, if both lists have id 3 selected,
            // the values are equal, so the message appears and focus goes to Question 1.
            if (Convert.ToInt32(cmbQuestion1.SelectedValue) == Convert.ToInt32(cmbQuestion2.SelectedValue))
            {
                MessageBox.Show("Please Enter Both Question Different.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cmbQuestion1.Focus();
                return false;
            }
            return true;
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData() == true)
                {
                    this.Cursor = Cursors.WaitCursor;
                    String saveResult = String.Empty;

                    // A false IsResetPassword, including the not-found case, takes the save path.
                    if (!IsResetPassword)
                    {
                        // UserSecurity saving
                        SaveData();
                        MessageBox.Show("Record Save Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // The form is hidden rather than closed before the modal change password
                        // dialog opens, and GV.UserFullName is set first so that dialog can read
                        // the name.
                        Visible = false;
                        frmChangePassword FCP = new frmChangePassword();
                        GV.UserFullName = txtUserName.Text.Trim();
                        FCP.ShowDialog();
                    }
                    else
                    {
                        UserSecurity US = new UserSecurity();
                        // The result comes back as an object and is converted to bool; ID here is
                        // the one set by the lookup or by the caller.
                        Object valid = US.CheckUserSecurity(ID, txtAnswer1.Text.Trim(), txtAnswer2.Text.Trim());
                        if (Convert.ToBoolean(valid) == true)
                        {
                            Visible = false;
                            frmResetPassword FRP = new frmResetPassword();
                            FRP.UserName = txtUserName.Text.Trim();
                            FRP.UserID = ID;
                            FRP.ShowDialog();
                        }
                        else
                        {
                            MessageBox.Show("Please Enter Valid Answer.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        }
                        // Editing is switched off again after the check, whether the answers
                        // matched or not.
                        FormNavigation.EnableEditing(this, false, ButtonUserRights);
                        AddEdit = false;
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

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // An empty name skips the lookup entirely, leaving ID and IsResetPassword
                // unchanged.
                if (txtUserName.Text.Trim() != "")
                {
                    UserSecurity US = new UserSecurity();
                    DataTable dt = US.GetSecurityQuestions(txtUserName.Text.Trim());
                    // Only the first returned row is read for the flag, the user key and the two
                    // saved question ids.
                    if (dt.Rows.Count > 0)
                    {
                        IsResetPassword = Convert.ToBoolean(dt.Rows[0]["IsResetPassword"]);
                        ID = Convert.ToInt32(dt.Rows[0]["UserID"]);
                        cmbQuestion1.SelectedValue = Convert.ToInt32(dt.Rows[0]["Question1"]);
                        cmbQuestion2.SelectedValue = Convert.ToInt32(dt.Rows[0]["Question2"]);
                        // For a reset the saved questions are locked so the user can only type
                        // answers; otherwise both lists stay open for a new choice.
                        if (IsResetPassword)
                        {
                            cmbQuestion1.Enabled = false;
                            cmbQuestion2.Enabled = false;
                        }
                        else
                        {
                            cmbQuestion1.Enabled = true;
                            cmbQuestion2.Enabled = true;
                        }
                    }
                    else
                    {
                        // State is cleared so a later Save cannot use the previous user's key or
                        // path.
                        ID = 0;
                        IsResetPassword = false;
                        MessageBox.Show("Please Enter Valid UserName.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        txtUserName.Focus();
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

        private void frmUserSecurity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves focus forward like Tab, wrapping at the end; KeyPreview lets the form
            // see the key before the focused control does.
            if (e.KeyChar == (char)13)
            {
                this.SelectNextControl(ActiveControl, true, true, true, true);
            }
            // Escape cancels only while the Cancel button is enabled.
            if (e.KeyChar == (char)27 && btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
            }
        }
    }
}
