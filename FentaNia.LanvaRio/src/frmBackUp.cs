// The backup job: writes a dump of the program's database (its tables and rows; the procedures ship under Database/) with
// mysqldump, or mariadb-dump where only that is installed, to a file the user picks. Server, user and database come from
// FentaNiaConnectionString.
using System;
using System.ComponentModel;
using System.Configuration;
using System.Data.Common;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// A borderless dialog that takes a target path and runs the dump tool on the UI thread,
    /// showing the wait cursor until the tool exits.
    /// </summary>
    public class frmBackUp : Form
    {
        private Label lblFormCaption;
        private Label imgClose;
        private Panel pnlMain;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnBrowse;
        private Button btnSave;
        private Button btnCancel;

        public frmBackUp()
        {
            InitializeComponent();
        }

        private void frmBackUp_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Back Up");
            // The default target is a .sql file in the user's Documents folder, stamped to the
            // minute, so backups taken in different minutes get different names.
            txtPath.Text = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments),
                "BackUp_" + DateTime.Now.ToString("yyyyMMdd_HHmm") + ".sql");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog starts with only the file name from the current path. Cancelling leaves
            // txtPath unchanged.
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "SQL files (*.sql)|*.sql", FileName = Path.GetFileName(txtPath.Text) })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                    txtPath.Text = dlg.FileName;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A path made only of spaces counts as empty. The trimmed path is the one passed to
            // BackUp.
            if (txtPath.Text.Trim() == "")
            {
                MessageBox.Show("Please select the backup file.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                string error = BackUp(txtPath.Text.Trim());
                // BackUp returns "" on success. Any other text is the tool's error output; the
                // form stays open so the user can pick another path and retry.
                if (error == "")
                {
                    MessageBox.Show("Backup taken successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
                else
                    MessageBox.Show(error, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor after success, after a tool error and after an exception.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>Runs the dump into FileName; returns "" or the dump tool's error text.</summary>
        private string BackUp(string FileName)
        {
            DbConnectionStringBuilder cs = new DbConnectionStringBuilder();
            cs.ConnectionString = ConfigurationManager.ConnectionStrings["FentaNiaConnectionString"].ConnectionString;
            // Each key missing from the connection string takes the default shown, so a string
            // without Port gives --port=3306. User, result file and database are wrapped in double
            // quotes so values with spaces stay one argument.
            string args = "--single-transaction --host=" + Value(cs, "Server", "127.0.0.1") + " --port=" + Value(cs, "Port", "3306")
                + " --user=\"" + Value(cs, "User ID", "") + "\" --result-file=\"" + FileName + "\" \"" + Value(cs, "Database", "") + "\"";
            // The names are tried in order. mariadb-dump is used only when mysqldump cannot be
            // started, and the first tool that starts decides the result.
            foreach (string tool in new[] { "mysqldump", "mariadb-dump" })
            {
                ProcessStartInfo psi = new ProcessStartInfo(tool, args) { UseShellExecute = false, CreateNoWindow = true, RedirectStandardError = true };
                // The password goes into the child's MYSQL_PWD environment variable instead of the
                // command line.
                psi.EnvironmentVariables["MYSQL_PWD"] = Value(cs, "Password", "");
                try
                {
                    using (Process p = Process.Start(psi))
                    {
                        // Standard error is read to the end before WaitForExit, so the child
                        // cannot stall on a full pipe. Exit code 0 means success; any other code
                        // returns the captured text.
                        string err = p.StandardError.ReadToEnd();
                        p.WaitForExit();
                        return p.ExitCode == 0 ? "" : err;
                    }
                }
                catch (Win32Exception)
                {
                    // Not installed under this name: try the next one.
                }
            }
            // Reached only when neither tool name could be started.
            return "mysqldump / mariadb-dump not found.";
        }

        private static string Value(DbConnectionStringBuilder cs, string Key, string Default)
        {
            object v;
            // Returns the value stored under Key as text, or Default when the key is absent.
            return cs.TryGetValue(Key, out v) ? Convert.ToString(v) : Default;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The form has no border, so the "X" label imgClose serves as its close button and shares
        /// the Cancel handler.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormCaption = new Label { Name = "lblFormCaption", AutoSize = true, Location = new Point(30, 2), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose = new Label { Name = "imgClose", Text = "X", Size = new Size(20, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose.Click += btnCancel_Click;
            pnlMain = new Panel { Name = "pnlMain", Location = new Point(5, 30), Size = new Size(490, 110), BorderStyle = BorderStyle.FixedSingle };
            lblPath = new Label { Text = "Backup File", Location = new Point(10, 18), AutoSize = true };
            txtPath = new TextBox { Name = "txtPath", Location = new Point(90, 15), Size = new Size(330, 20), TabIndex = 0 };
            btnBrowse = new Button { Name = "btnBrowse", Text = "...", Location = new Point(430, 13), Size = new Size(45, 24), TabIndex = 1 };
            btnBrowse.Click += btnBrowse_Click;
            btnSave = new Button { Name = "btnSave", Text = "Back Up", Location = new Point(310, 65), Size = new Size(75, 28), TabIndex = 2 };
            btnSave.Click += btnSave_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(400, 65), Size = new Size(75, 28), TabIndex = 3 };
            btnCancel.Click += btnCancel_Click;
            pnlMain.Controls.AddRange(new Control[] { lblPath, txtPath, btnBrowse, btnSave, btnCancel });
            Controls.AddRange(new Control[] { lblFormCaption, imgClose, pnlMain });
            ClientSize = new Size(500, 145);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmBackUp";
            Text = "Back Up";
            Load += frmBackUp_Load;
        }
    }
}
