/*
 * Lets the logged-in user change their password. Load applies the form background with the page
 * rights, lines the change button up with Cancel and shows GV.UserName. The change button's
 * handler runs Validation, then re-checks the current password through User.UserLogin in
 * VerifyLogin. Only then does it call UserSecurity.ChangePassword for GV.UserID. Escape closes the
 * form through imgClose_Click while Cancel is enabled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BOProperties;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public partial class frmChangePassword : Form
    {
        public string Credit, Debit;
        private string Active = null, DeActive = null, All = null;
        public frmChangePassword()
        {
            InitializeComponent();
        }

        private void frmChangePassword_Load(object sender, EventArgs e)
        {
            // The rights that GetUserRightsforPage returns for GV.UserRights and page 9 are passed
            // to SetBg along with the caption.
            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Change Password", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 9));
            // Copies Cancel's top and height after SetBg has run, so the two buttons line up.
            this.btnChgPwd.Top = this.btnCancel.Top;
            this.btnChgPwd.Height = this.btnCancel.Height;
            txtUserName.Text = GV.UserName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void imgMin_Click ( object sender, EventArgs e ) => this.WindowState = FormWindowState.Minimized;

        private void imgClose_Click ( object sender, EventArgs e ) => Close ( );

        /// <summary>
        /// The wait cursor is set only after Validation passes, but finally resets it on every
        /// path, including the early return. An exception from ChangePassword skips the success
        /// message and is shown instead. The form stays open after a successful change.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (Validation())
                {
                    Cursor = Cursors.WaitCursor;
                    if (!VerifyLogin())
                    {
                        MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtCurrentPassword.Text = "";
                        txtUserName.Focus();
                        return;
                    }

                    FentaNia.BLL.UserSecurity userSec = new FentaNia.BLL.UserSecurity();
                    // Both passwords are trimmed, as in Validation, so "abc " and "abc" count as
                    // the same new password.
                    userSec.ChangePassword(GV.UserID, txtCurrentPassword.Text.Trim(), txtNewPassword.Text.Trim());

                    MessageBox.Show("Password Change Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }

        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
        }

        private bool Validation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Username", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return false;
            }
            if (txtCurrentPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCurrentPassword.Focus();
                return false;
            }
            if (txtNewPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter New Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtNewPassword.Focus();
                return false;
            }
            if (txtConfirmPassword.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Confirm Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirmPassword.Focus();
                return false;
            }
            // Runs only after all four boxes are non-empty. The comparison uses trimmed text.
            if (txtConfirmPassword.Text.Trim() != txtNewPassword.Text.Trim())
            {
                MessageBox.Show("New Password and Confirm Password should be same.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtConfirmPassword.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Logs in again as GV.UserName, not the text box value, with the typed current password,
        /// GV.CompanyID, a non-mobile login and the note "Change Password". Any row in the first
        /// returned table counts as a match.
        /// </summary>
        private bool VerifyLogin()
        {
            FentaNia.BLL.User ObjUser = new FentaNia.BLL.User();
            ObjUser.Username = GV.UserName;
            ObjUser.UserPass = txtCurrentPassword.Text.Trim();
            ObjUser.RegistrationID = null;
            ObjUser.CompID = GV.CompanyID;
            ObjUser.IsMobileLogin = false;
            ObjUser.LanguageID = Convert.ToByte(GV.LanguageID);
            ObjUser.LogNote = "Change Password";
            DataSet dt = new DataSet();
            dt = ObjUser.UserLogin(false, GV.SubType);

            if (dt.Tables[0].Rows.Count <= 0)
                return false;
            else
                return true;
        }

        private void txtPassword_Leave(object sender, EventArgs e)
        {
        }

        private void frmChangePassword_KeyPress ( object sender, KeyPressEventArgs e )
        {
            // KeyChar 27 is the Escape key.
            if ( e.KeyChar == 27 && btnCancel.Enabled ) imgClose_Click ( sender, e );
        }
    }
}
