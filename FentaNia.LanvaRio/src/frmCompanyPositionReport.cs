// frmCompanyPositionReport (Reports > Company Position Report opens it): the period of the company's
// position. Print opens frmRptCompanyPositionReport on it.
using System;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.CymeTro.Reports;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    /// <summary>
    /// The form has no title bar, so both the X label and Cancel close it through btnCancel_Click.
    /// </summary>
    public class frmCompanyPositionReport : Form
    {
        private Label lblFormCaption;
        private Label imgClose;
        private Panel pnlMain;
        private DateTimePicker dtFromDate;
        private DateTimePicker dtToDate;
        private Button btnPrint;
        private Button btnCancel;

        public frmCompanyPositionReport()
        {
            InitializeComponent();
        }

        private void frmCompanyPositionReport_Load(object sender, EventArgs e)
        {
            // Applies the shared background and caption, with the user's rights for page 98.
            FormBgSettings.SetBg(this, "Company Position Report", UserMgmt.GetUserRightsforPage(GV.UserRights, 98));
            // The range defaults to the company year start through today.
            dtFromDate.Value = GV.CompanyYearStartDate.Date;
            dtToDate.Value = DateTime.Today;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                frmRptCompanyPositionReport frm = new frmRptCompanyPositionReport();
                frm.ShowOnlyReport = true;
                // .Date drops the time of day, so the report gets whole dates.
                frm.FromDate = dtFromDate.Value.Date;
                frm.ToDate = dtToDate.Value.Date;
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                // Any error while opening or showing the report appears here, and this form stays
                // open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            lblFormCaption = new Label { Name = "lblFormCaption", AutoSize = true, Location = new Point(30, 2), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose = new Label { Name = "imgClose", Text = "X", Size = new Size(20, 20), ForeColor = Color.White, BackColor = Color.Transparent };
            imgClose.Click += btnCancel_Click;
            pnlMain = new Panel { Name = "pnlMain", Location = new Point(5, 30), Size = new Size(420, 95), BorderStyle = BorderStyle.FixedSingle };
            dtFromDate = new DateTimePicker { Name = "dtFromDate", Location = new Point(90, 12), Size = new Size(110, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", TabIndex = 1 };
            dtToDate = new DateTimePicker { Name = "dtToDate", Location = new Point(290, 12), Size = new Size(110, 20), Format = DateTimePickerFormat.Custom, CustomFormat = "dd/MM/yyyy", TabIndex = 2 };
            btnPrint = new Button { Name = "btnPrint", Text = "Print", Location = new Point(235, 55), Size = new Size(75, 28), TabIndex = 3 };
            btnPrint.Click += btnPrint_Click;
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", Location = new Point(325, 55), Size = new Size(75, 28), TabIndex = 4 };
            btnCancel.Click += btnCancel_Click;
            pnlMain.Controls.AddRange(new Control[] { new Label { Text = "From Date", Location = new Point(10, 15), AutoSize = true }, dtFromDate,
                new Label { Text = "To Date", Location = new Point(220, 15), AutoSize = true }, dtToDate, btnPrint, btnCancel });
            Controls.AddRange(new Control[] { lblFormCaption, imgClose, pnlMain });
            ClientSize = new Size(430, 130);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            Name = "frmCompanyPositionReport";
            Text = "Company Position Report";
            Load += frmCompanyPositionReport_Load;
        }
    }
}
