/*
 * Shows one voucher as a report: the caller sets VoucherID, VoucherType, ReportType and ShowOnlyReport before ShowDialog.
 * On load the voucher's number is read from the voucher (an interest voucher for types 9 and 10), and the voucher's report rows
 * (EAVoucher.GetVoucherReport for that number over the financial year) go to the report viewer with the amount in words.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using Microsoft.Reporting.WinForms;

namespace FentaNia.LanvaRio.Account.Report
{
    public partial class frmEARptVoucher : Form
    {
        public long VoucherID = 0;
        public byte VoucherType = 1;
        public string ReportType = "Original";
        public bool ShowOnlyReport = false;
        private ReportViewer rptView;

        public frmEARptVoucher()
        {
            this.rptView = new ReportViewer();
            this.rptView.Dock = DockStyle.Fill;
            this.Controls.Add(this.rptView);
            this.Size = new System.Drawing.Size(900, 650);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Text = "Voucher";
            this.Load += new EventHandler(this.frmEARptVoucher_Load);
            this.KeyDown += new KeyEventHandler(this.frmEARptVoucher_KeyDown);
        }

        private void frmEARptVoucher_Load(object sender, EventArgs e)
        {
            try
            {
                EAVoucher ER = new EAVoucher();
                string VoucherNo = "";
                bool isInt = VoucherType == 9 || VoucherType == 10;
                foreach (DataRow dr in (isInt ? new EAIntVoucher().GetVoucherByID(VoucherID, GV.CompanyID) : ER.GetVoucherByID(VoucherID, GV.CompanyID, GV.CompanyYearID)).Tables[0].Rows)
                    VoucherNo = dr[isInt ? "IntVoucherNo" : "VoucherNo"].ToString();
                DataTable Rpt = ER.GetVoucherReport(VoucherNo, VoucherNo, GV.CompanyYearStartDate, GV.CompanyYearEndDate.Date.AddDays(1).AddSeconds(-1), VoucherType, GV.CompanyID, GV.CompanyYearID);
                for (int i = 0; i < Rpt.Rows.Count; i++)
                    Rpt.Rows[i]["inWord"] = new EACommonFunctions().Amt2Wrds(Convert.ToDecimal(Rpt.Rows[i]["TotalAmount"]));
                this.rptView.LocalReport.DataSources.Clear();
                this.rptView.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", Rpt));
                this.rptView.LocalReport.SetParameters(new ReportParameter[] { new ReportParameter("CompanyName", GV.CompanyName), new ReportParameter("ReportType", ReportType) });
                this.rptView.RefreshReport();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void frmEARptVoucher_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                this.Close();
        }
    }
}
