/*
 * Handles the change-financial-year form's events. Load fixes the user name to GV.UserName, clears
 * the password, selects English and calls FillCompanyYear. Login runs Validation, then
 * VerifyLogin, and disposes the form on success. Cancel resets GV.UserID before closing. Two
 * static helpers return a machine UUID read through WMI and a MAC address read from the network
 * interfaces.
 */
using FentaNia.BLL;
using FentaNiaLib.Utilities;
using System;
using System.Windows.Forms;
using System.Management;
using System.Linq;
using System.Net.NetworkInformation;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace FentaNia.LanvaRio
{
    public partial class frmChangeFinYear : Form
    {
        User objUser = new User();

        private void frmEAChangeFinYear_Load(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the arrow cursor back even after an error message.
                this.Cursor = Cursors.WaitCursor;
                FormBgSettings.SetBg(this, "Change Finanical Year");

                txtUserName.Text = GV.UserName;
                txtPassword.Text = "";
                // The user name is locked to the logged-in user, so only the password can be
                // typed.
                txtUserName.Enabled = false;
                txtPassword.Enabled = true;
          
                cmbLanguage.SelectedIndex = 1;

                cmbCompany.SelectedValue = GV.CompanyID;
                txtUserName_Leave(sender, e);
                // The password box was just cleared, so at load FillCompanyYear fails its blank
                // check, hides the year list and queries nothing.
                FillCompanyYear();
            }
            catch (Exception ex)
            {
                // Any load error is only shown, and the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                this.Cursor = Cursors.Arrow;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only Cancel resets GV.UserID; imgClose_Click closes the form without changing it.
            GV.UserID = 0;
            this.Close();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
          // Validation shows its own message, so VerifyLogin runs only when all four checks pass.
          if (Validation())
            {
                    if (!VerifyLogin())
                    {
                        MessageBox.Show("Wrong Username or Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtPassword.Text = "";
                        txtUserName.Focus();
                        return;
                    }
                    else
                    {
                        // A successful login disposes the form, while Cancel and imgClose call
                        // Close.
                        this.Dispose();
                    }
            }
        }

        private void txtUserName_Leave(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Checks run in a fixed order: user name, password, company, year. The first failure shows
        /// a message, focuses that control and returns false. Text is trimmed, so input made only
        /// of spaces counts as empty. A SelectedIndex of -1 means nothing is selected.
        /// </summary>
        private bool Validation()
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show("Please Enter Username", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return false;
            }

            if (txtPassword.Text.Trim() == "")
            {
                MessageBox.Show( "Please Enter Password", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return false;
            }
            if (cmbCompany.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompany.Focus();
                return false;
            }
            if (cmbCompYear.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company Year From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompYear.Focus();
                return false;
            }
            return true;
        }


        /// <summary>
        /// Connects to WMI on the local machine and reads Win32_ComputerSystemProduct.UUID with
        /// hyphens removed. If several objects come back, the last one wins. A ManagementException
        /// shows a message and returns ""; other exceptions, including a null UUID value, propagate
        /// to the caller.
        /// </summary>
        public static string GetUUID()
        {
            string uuid = "";
            try
            {
                string machineName = "localhost";
                ManagementScope scope = new ManagementScope(string.Format(@"\\{0}\root\CIMV2", machineName), null);
                scope.Connect();
                ObjectQuery query = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(scope, query);
                foreach (ManagementObject m in searcher.Get())
                {
                    object uuIdValue = m["UUID"];
                    string strRetVal = uuIdValue.ToString();
                    uuid = strRetVal.Replace("-", "");
                }
            }
            catch (ManagementException ex)
            {
                MessageBox.Show("An error occurred while querying for UUID data: " + ex.Message);
            }
            return uuid;
        }

        /// <summary>
        /// The first pass takes the first Ethernet adapter that is Up. PhysicalAddress.ToString
        /// gives hex digits with no separators.
        /// </summary>
        public static string GetMacAddress()
        {
            string macAddress = "";

            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet && nic.OperationalStatus == OperationalStatus.Up)
                {
                    macAddress = nic.GetPhysicalAddress().ToString();
                    break;
                }
            }

            if (macAddress == "")
            {
                // The fallback takes any Up adapter that is not loopback. FirstOrDefault yields
                // null when there is none, so the method can return null rather than "".
                macAddress = NetworkInterface.GetAllNetworkInterfaces().Where(nic => nic.OperationalStatus == OperationalStatus.Up && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback).Select(nic => nic.GetPhysicalAddress().ToString()).FirstOrDefault();
            }

            return macAddress;
        }
    }
}
