/*
 * Starts the desktop application by building a shared message sender from app settings, checking
 * that the client version matches the server's and that the right report engine is loaded, then
 * showing the login form and a main form chosen from the logged-in user. Startup order matters:
 * the sender and its event handler are set up first, version checks run inside one try block that
 * ends startup on any failure, and only then does RunApplication start the message loops. Global
 * values in GV, filled by SetVersion and by the login form, decide the server label, window titles
 * and which main form opens. The static counters here collect send results across a batch of
 * messages.
 */
using FentaNia.BLL;
using System;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using System.Configuration;

namespace FentaNia.LanvaRio {
    static class Program {
        /// <summary>
        /// Title for the startup dialogs in Main and Download; the message handler and
        /// RunApplication use GV.MsgTitle instead.
        /// </summary>
        public static string MsgTitle = "VelleVia Pro :: Calritix Software";

        public static int TotalModule = 200;

        public static string CompName = "";

        public static string HeaderText = "";

        /// <summary>
        /// Count sent and failed messages only while CommonFunctions.isMultiMessage is set; both go
        /// back to zero after the last message of a batch is reported.
        /// </summary>
        private static int _success = 0;
        private static int _failed = 0;
        
        [STAThread]
        static void Main()
        {
            // Both calls must run before any form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            
            // Reading WhatsApp API settings from 'Config' file
            string _DelayBetweenMessageFrom=  "3";
            // Each setting keeps its default unless its config key holds a non-empty value; the
            // strings are parsed later with Convert.ToInt32, and that parsing is outside the try
            // block below.
            string _DelayBetweenMessageTo=  "7";
            string _SleepAfterNumberOfMessages=  "10";
            string _SleepBetweenForSeconds=  "10";
            
            if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings["DelayBetweenMessageFrom"]))
                _DelayBetweenMessageFrom = ConfigurationSettings.AppSettings["DelayBetweenMessageFrom"];
            
            if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings["DelayBetweenMessageTo"]))
                _DelayBetweenMessageTo = ConfigurationSettings.AppSettings["DelayBetweenMessageTo"];
            
            // The config keys are singular (SleepAfterNumberOfMessage, SleepBetweenForSecond) even
            // though the local names are plural; the key text is what is looked up.
            if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings["SleepAfterNumberOfMessage"]))
                _SleepAfterNumberOfMessages = ConfigurationSettings.AppSettings["SleepAfterNumberOfMessage"];
            
            if (!string.IsNullOrEmpty(ConfigurationSettings.AppSettings["SleepBetweenForSecond"]))
                _SleepBetweenForSeconds = ConfigurationSettings.AppSettings["SleepBetweenForSecond"]; 

            // Added Permission for WhatsApp 
            string license = @"YOUR_WHATSAPP_LICENSE_KEY";
            // The license is registered before the sender is built and stored in
            // CommonFunctions.wSender.
            WhatsApp.LicenseManager.Register(license);
            // With no config entries the sender gets 3 and 7 as its delay bounds, 10 for
            // SleepAfterNumberOfMessage and 10 for SleepBetweenForSecond.
            CommonFunctions.wSender = new WhatsApp.WhatsAppSender()
            {
                SafeMode = false,
                ForceSend = false,
                AutoHideAfterLoggedIn = false,
                HideOnClose = true,
                DelayBetweenMessageFrom = Convert.ToInt32(_DelayBetweenMessageFrom),
                DelayBetweenMessageTo = Convert.ToInt32(_DelayBetweenMessageTo),
                SleepAfterNumberOfMessage = Convert.ToInt32(_SleepAfterNumberOfMessages),
                SleepBetweenForSecond = Convert.ToInt32(_SleepBetweenForSeconds),
                AllowedNumbers = ""
            };

            // Every processed message, single or batch, reaches wSender_OnMessageProcess through
            // this subscription.
            CommonFunctions.wSender.OnMessageProcess += wSender_OnMessageProcess;
            
            try {
                // SetVersion runs inside the try, so an exception from it, such as a missing
                // connection string entry, is shown by the catch and stops startup.
                SetVersion();
                
                string ClientVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
                // Only the first row of the version table is read; an empty table throws here and
                // the catch ends startup.
                DataTable dt = Start.IsLatestVersion();
                string ServerVersion = dt.Rows[0]["VersionNo"].ToString();
                string DownloadPath = dt.Rows[0]["DownLoadPath"].ToString();
                string AltDownLoadPath = dt.Rows[0]["AltDownLoadPath"].ToString();

                if (ClientVersion != ServerVersion) {
                    MessageBox.Show("New Version Is Found, Please Wait Untill New Application Start.", MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    string exeLocation = Application.StartupPath + ("\\Update.exe");
                    Process.Start(exeLocation);
                    return;
                }
                else {
                    // When the versions match, any process named Update that is still running is
                    // killed.
                    foreach (Process p in Process.GetProcessesByName("Update")) {
                        if (p.ProcessName.Equals("Update")) {
                            p.Kill();
                        }
                    }

                }

                // Stop execution if the application does not find Crystal Report version 13.0.33

                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies()) {
                    // The engine is found by its 38-character name prefix; only assemblies already
                    // loaded into the AppDomain at this point are checked.
                    if (assembly.FullName.Substring(0, 38) == "CrystalDecisions.CrystalReports.Engine") {
                        FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
                        string version = fileVersionInfo.FileVersion.ToString();
                        // Only the first seven characters of the file version are compared; for
                        // example, "13.0.32.1234" becomes "13.0.32" and fails the match.
                        version = version.Substring(0, 7);
                        if (version != "13.0.33") {
                            DialogResult message;
                            message = MessageBox.Show("You Are Using Old Version Of Crystal Report," + System.Environment.NewLine
                                               + "Please Uninstall Old Version And Install Latest Version," + System.Environment.NewLine
                                               + "Click OK For Download Latest Version...", "Download Crystal Report Version: 13.0.33", MessageBoxButtons.OKCancel,
                                               MessageBoxIcon.Asterisk);

                            // OK opens the download link for the 32- or 64-bit system; with either
                            // answer, startup stops at the return below.
                            if (message == System.Windows.Forms.DialogResult.OK) {
                                if (System.Environment.Is64BitOperatingSystem) {
                                    System.Diagnostics.Process.Start("http://downloads.example/Desktop/Software/C64.zip");
                                }
                                else {
                                    System.Diagnostics.Process.Start("http://downloads.example/Desktop/Software/C32.zip");
                                }
                            }

                            return;
                        }
                    }
                }

            }
            catch (Exception errAG) {
                // A failure whose message mentions "Cannot open database" launches the updater
                // instead of showing the error text; either way Main returns before
                // RunApplication.
                if (errAG.Message.Contains("Cannot open database")) {
                    MessageBox.Show("We have upgraded your server for better performance. Please click OK and wait for some time to update your software", MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    string exeLocation = Application.StartupPath + ("\\Update.exe");
                    Process.Start(exeLocation);
                }
                else {
                    MessageBox.Show(errAG.Message, MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                return;
            }

            RunApplication();
        }

        /// <summary>
        /// With isMultiMessage off, each result gets its own dialog; with it on, results are only
        /// counted. When isLastMessage is set, the totals are shown in two dialogs and reset. For
        /// example, a batch of five with four sent ends with "Success Message 4." and then "Failed
        /// Message 1.".
        /// </summary>
        private static void wSender_OnMessageProcess(object sender, WhatsApp.MessageDetail e) {
            if (!CommonFunctions.isMultiMessage) {
                if (e.IsSent) {
                    MessageBox.Show("Message send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else {
                    MessageBox.Show("Fail.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
                if (e.IsSent) {
                    ++_success;
                }
                else {
                    ++_failed;
                }
            if (CommonFunctions.isLastMessage) {
                MessageBox.Show("Success Message " + _success + ".", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                MessageBox.Show("Failed Message " + _failed + ".", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                _success = 0;
                _failed = 0;
            }

        }

        /// <summary>
        /// Shows frmDownload modally and reads its static DownloadComplete flag once the dialog
        /// closes. The installer name is the text after the last '/' in DownloadPath, for example
        /// "Setup.exe", and it is started from the application folder. The finally block puts the
        /// cursor back on every path.
        /// </summary>
        private static void Download(string DownloadPath, string AltDownLoadPath, string Version) {
            try {
                Cursor.Current = Cursors.WaitCursor;
                frmDownload obj = new frmDownload(DownloadPath, AltDownLoadPath, Version);
                obj.ShowDialog();
                if (frmDownload.DownloadComplete) {
                    string InstallerName = DownloadPath.Substring(DownloadPath.LastIndexOf('/') + 1);
                    string exeLocation = Application.StartupPath + ("\\") + (InstallerName);
                    Process.Start(exeLocation);
                }
                else {
                    MessageBox.Show("Downloading cancelled or problem in downloading latest version, please check network connection", MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch (Exception errAG) {
                MessageBox.Show(errAG.Message, MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally {
                Cursor.Current = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Reads the first cell of the company's deactivation row for GV.CompanyID; false calls
        /// GM.DeactivateAction. Every exception is swallowed, so a failed lookup leaves the
        /// application running until the next tick.
        /// </summary>
        private static void OnTimerEvent(Object sender, EventArgs e) {
            try {

                bool logbool;
                Company dal = new Company();
                DataTable dt = dal.GetCompanyForDeactivate(GV.CompanyID);
                logbool = Convert.ToBoolean(dt.Rows[0][0]);
                if (logbool == false) {
                    GM.DeactivateAction();
                }
            }
            catch {

            }
        }

        /// <summary>
        /// Application.Run blocks until frmLogin closes, so everything after it sees the GV values
        /// set during login.
        /// </summary>
        private static void RunApplication() {

            Application.Run(new frmLogin());
            // The interval turns GV.DeactivateRefreshTime seconds into milliseconds; for example,
            // 60 gives 60000.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Enabled = true, Interval = (GV.DeactivateRefreshTime * 1000) };
            timer.Tick += new System.EventHandler(OnTimerEvent);
            // A main form opens only when IsResetPassword is true and the user type is one of the
            // six listed; otherwise the method ends and the process exits.
            if (GV.IsResetPassword) {               
                if (GV.UserType == (int)UserTypes.Administrator || GV.UserType == (int)UserTypes.Accountant ||
                        GV.UserType == (int)UserTypes.OperationalAdmin || GV.UserType == (int)UserTypes.OperationalUser ||
                        GV.UserType == (int)UserTypes.Sales || GV.UserType == (int)UserTypes.BudgetEntry) {

                    // Each subtype sets GV.MsgTitle before its form opens. Four of them run
                    // frmMainPro and the last runs frmMainUltimate; an unlisted subtype opens no
                    // main form.
                    if (GV.SubType == (int)SoftwareTypes.AEasy) {
                        GV.MsgTitle = "AEasy Imitation Lite";
                        Application.Run(new frmMainPro());
                        return;
                    }
                    else if (GV.SubType == (int)SoftwareTypes.CymeTroPro) {
                        GV.MsgTitle = "VelleVia Lite";
                        Application.Run(new frmMainPro());
                        return;
                    }
                    else if (GV.SubType == (int)SoftwareTypes.AEJuelPlus) {
                        GV.MsgTitle = "VelleVia Pro";
                        Application.Run(new frmMainPro());
                        return;
                    }
                    else if (GV.SubType == (int)SoftwareTypes.AEasyImitation) {
                        GV.MsgTitle = "VelleVia Easy";
                        Application.Run(new frmMainPro());
                        return;
                    }
                    else if (GV.SubType == (int)SoftwareTypes.VelleViaUltimate) {
                        GV.MsgTitle = "VelleVia Ulti";
                        Application.Run(new frmMainUltimate());
                    }
                }
            }
        }

        /// <summary>
        /// Records the assembly version and file version in GV, then compares the connection string
        /// exactly with four fixed values to pick a server label. The first match returns, and any
        /// other value falls through to "LOCAL".
        /// </summary>
        private static void SetVersion() {
            GV.ApplicationVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            GV.FileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;
            String connectionString = ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString.ToString();

            if (connectionString == "QUVJbWlEZW1vUzU=") {
                GV.Server = "DEMO";
                return;
            }
            if (connectionString == "TGl2ZUltaUlW") {
                GV.Server = "4 NDRS";
                return;
            }
            if (connectionString == "TGl2ZUltaUhpRnlW") {
                GV.Server = "5 PIUT";
                return;
            }
            if (connectionString == "TGl2ZUltaTJUYQ==") {
                GV.Server = "BETA";
                return;
            }

                GV.Server = "LOCAL";
        }
    }
}
