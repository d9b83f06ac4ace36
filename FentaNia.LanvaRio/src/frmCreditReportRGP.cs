// frmCreditReportRGP (Reports > Credit Report opens it): the party and the period of a credit report.
// Print opens frmRptCreditReportRGP on them, with the party's credit days (ItemStock.GetCreditDayForCreditReport) and the to date as
// the day the overdue days are counted to.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.CymeTro.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// Collects one account and a from/to period, then passes them as properties to the report form
    /// before ShowDialog.
    /// </summary>
    public class frmCreditReportRGP : Form
    {
        private Label lblFormCaption;
        private Label imgClose;
        private Panel pnlMain;
        private ComboBox cmbAccountName;
        private DateTimePicker dtFromDate;
        private DateTimePicker dtToDate;
        private Button btnPrint;
        private Button btnCancel;

        public frmCreditReportRGP()
        {
            InitializeComponent();
        }

        private void frmCreditReportRGP_Load(object sender, EventArgs e)
        {
            FormBgSettings.SetBg(this, "Credit Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 78));
            // The combo shows CustName and holds CustID as its value, which btnPrint_Click
            // converts to the account key.
            ComboUtils.FillComboBox(cmbAccountName, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName), true, "CustName", "CustID");
            // The period defaults to the company year start through today; .Date drops any time
            // part.
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = DateTime.Today;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // A negative SelectedIndex means no account is chosen, so the user is stopped and sent
            // back to the combo.
            if (cmbAccountName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Account From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbAccountName.Focus();
                return;
            }
            try
            {
                long accountID = Convert.ToInt64(cmbAccountName.SelectedValue);
                DataTable dt = new ItemStock().GetCreditDayForCreditReport(GV.CompanyID, accountID);
                frmRptCreditReportRGP frm = new frmRptCreditReportRGP();
                frm.ShowOnlyReport = true;
                frm.AccountID = accountID;
                frm.Name = cmbAccountName.Text;
                // Only the first row's CreditDays is read, and an empty result gives 0 credit
                // days.
                frm.CreditDays = dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0]["CreditDays"]) : 0;
                frm.FromDate = dtFromDate.Value.Date;
                frm.ToDate = dtToDate.Value.Date;
                // ReportDate takes the same value as ToDate.
                frm.ReportDate = dtToDate.Value.Date;
                frm.ShowDialog();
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
        /// The controls are built in code. The X label closes the form through btnCancel_Click,
        /// since the form has no border of its own.
        /// </summary>
        private void InitializeComponent()
        {
            lblFormCaption = new Label { Name = "lblFormCaption", AutoSize = true, Location = new Point(30, 2), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose = new Label { Name = "imgClose", Text = "X", Size = new Size(20, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose.Click += btnCancel_Click;
            pnlMain = new Panel { Name = "pnlMain", Location = new Point(5, 30), Size = new Size(420, 130), BorderStyle = BorderStyle.FixedSingle };
            cmbAccountName = new ComboBox { Name = "cmbAccountName", Location = new Point(90, 12), Size = new Size(310, 21), TabIndex = 0 };
            dtFromDate = new DateTimePicker { Name = "dtFromDate", Location = new Point(90, 45), Size = new Size(110, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", TabIndex = 1 };
            dtToDate = new DateTimePicker { Name = "dtToDate", Location = new Point(290, 45), Size = new Size(110, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", TabIndex = 2 };
            btnPrint = new Button { Name = "btnPrint", Text = "Print", Location = new Point(235, 88), Size = new Size(75, 28), TabIndex = 3 };
            btnPrint.Click += btnPrint_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(325, 88), Size = new Size(75, 28), TabIndex = 4 };
            btnCancel.Click += btnCancel_Click;
            pnlMain.Controls.AddRange(new Control[] { new Label { Text = "Account", Location = new Point(10, 15), AutoSize = true }, cmbAccountName,
                new Label { Text = "From Date", Location = new Point(10, 48), AutoSize = true }, dtFromDate,
                new Label { Text = "To Date", Location = new Point(220, 48), AutoSize = true }, dtToDate, btnPrint, btnCancel });
            Controls.AddRange(new Control[] { lblFormCaption, imgClose, pnlMain });
            ClientSize = new Size(430, 165);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmCreditReportRGP";
            Text = "Credit Report";
            Load += frmCreditReportRGP_Load;
        }
    }
}
