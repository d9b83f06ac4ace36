// The company's Chopda Poojan page (two header lines and the text): shows and saves it through Company.GetPoojanByCompID /
// SavePoojan; frmRptPoojan prints it.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public class frmPoojan : Form
    {
        private Label lblFormCaption;
        private Label imgClose;
        private Panel pnlMain;
        private Label lblHeader1;
        private Label lblHeader2;
        private Label lblDetails;
        private TextBox txtHeader1;
        private TextBox txtHeader2;
        private TextBox txtDetails;
        private Button btnSave;
        private Button btnCancel;

        public frmPoojan()
        {
            InitializeComponent();
        }

        private void frmPoojan_Load(object sender, EventArgs e)
        {
            // The user's rights for the Chopda Poojan page are applied when the background is set.
            FormBgSettings.SetBg(this, "Chopda Poojan",
                UserMgmt.GetUserRightsforPage(GV.UserRights, (int)GV.Pages.ChopdaPoojan.ChopdaPoojan));
            try
            {
                // Only the first returned row is used, and when no row exists the three boxes stay
                // blank.
                DataTable dt = new Company().GetPoojanByCompID(GV.CompanyID);
                if (dt.Rows.Count > 0)
                {
                    // Convert.ToString turns a DBNull value into an empty string, so null columns
                    // show as blank boxes.
                    txtHeader1.Text = Convert.ToString(dt.Rows[0]["Header1"]);
                    txtHeader2.Text = Convert.ToString(dt.Rows[0]["Header2"]);
                    txtDetails.Text = Convert.ToString(dt.Rows[0]["Details"]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Each value is trimmed at both ends only, so line breaks inside Details are kept.
                new Company().SavePoojan(GV.CompanyID, txtHeader1.Text.Trim(), txtHeader2.Text.Trim(), txtDetails.Text.Trim());
                MessageBox.Show("Record Saved Successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // The form closes only after a successful save, and on an error it stays open with
                // the typed text intact.
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The header boxes are limited to 500 characters, while Details keeps the TextBox default
        /// limit and scrolls vertically.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormCaption = new Label { Name = "lblFormCaption", AutoSize = true, Location = new Point(30, 2), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose = new Label { Name = "imgClose", Text = "X", Size = new Size(20, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose.Click += btnCancel_Click;
            pnlMain = new Panel { Name = "pnlMain", Location = new Point(5, 30), Size = new Size(490, 330), BorderStyle = BorderStyle.FixedSingle };
            lblHeader1 = new Label { Text = "Header 1", Location = new Point(10, 15), AutoSize = true };
            txtHeader1 = new TextBox { Name = "txtHeader1", Location = new Point(90, 12), Size = new Size(385, 20), MaxLength = 500, TabIndex = 0 };
            lblHeader2 = new Label { Text = "Header 2", Location = new Point(10, 45), AutoSize = true };
            txtHeader2 = new TextBox { Name = "txtHeader2", Location = new Point(90, 42), Size = new Size(385, 20), MaxLength = 500, TabIndex = 1 };
            lblDetails = new Label { Text = "Details", Location = new Point(10, 75), AutoSize = true };
            txtDetails = new TextBox { Name = "txtDetails", Location = new Point(90, 72), Size = new Size(385, 200), Multiline = true, ScrollBars = ScrollBars.Vertical, TabIndex = 2 };
            btnSave = new Button { Name = "btnSave", Text = "Save", Location = new Point(310, 290), Size = new Size(75, 28), TabIndex = 3 };
            btnSave.Click += btnSave_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(400, 290), Size = new Size(75, 28), TabIndex = 4 };
            btnCancel.Click += btnCancel_Click;
            pnlMain.Controls.AddRange(new Control[] { lblHeader1, txtHeader1, lblHeader2, txtHeader2, lblDetails, txtDetails, btnSave, btnCancel });
            Controls.AddRange(new Control[] { lblFormCaption, imgClose, pnlMain });
            ClientSize = new Size(500, 365);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmPoojan";
            Text = "Chopda Poojan";
            Load += frmPoojan_Load;
        }
    }
}
