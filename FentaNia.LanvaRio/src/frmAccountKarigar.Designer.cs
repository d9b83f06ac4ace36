using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    partial class frmAccountKarigar
    {
        private void grdReceipt_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grdReceipt_CellDoubleClick(null,null);
                return;
            }
            if(e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(Cursor.Position);
                return;
            }
            if(e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                grdPayment.Focus();
                return;
            }
            if(e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 5,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 6, OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType =  25,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            //Karigar Issue Receive
            if(e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                new frmKarigarIRCombine() {CustID = AccID, OntheFlyAdd = true}.ShowDialog();
                return;
            }

            if(e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType = 21,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            if(e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                IsDelete = true;
                grdReceipt_CellDoubleClick(null,null);
                return;
            }
            
            if(e.KeyCode==Keys.F12)
            {
                var rpt = new Reports.frmRptAccountSummary();
                rpt.ShowOnlyReport = true;

                rpt.ReportType = 2;

                    rpt.DetailType = 0;

                rpt.AccountName = AccountName;

                rpt.IncludeOpening = chkIncludeOpening.Checked;
                rpt.AccID = AccID;
                if (dtpFromDate.Checked)
                    rpt.FromDate = dtpFromDate.Value.Date;
                else
                    rpt.FromDate = null;
                if (dtpToDate.Checked)
                    rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    rpt.ToDate = null;
                rpt.ShowDialog();
            }
        }

        private void grdReceiptDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grdReceiptDetail_CellDoubleClick(null,null);
                return;
            }
            if(e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(Cursor.Position);
                return;
            }

            if(e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                grdPaymentDetail.Focus();
                return;
            }
            if(e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 5,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 6, OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType =  25,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            //Karigar Issue Receive
            if(e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                new frmKarigarIRCombine() {CustID = AccID, OntheFlyAdd = true}.ShowDialog();
                return;
            }

            if(e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType = 21,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            if(e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                IsDelete = true;
                grdReceiptDetail_CellDoubleClick(null,null);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                var rpt = new Reports.frmRptAccountSummary();
                rpt.ShowOnlyReport = true;

                rpt.ReportType = 2;

                rpt.DetailType = 0;

                rpt.AccountName = AccountName;

                rpt.IncludeOpening = chkIncludeOpening.Checked;
                rpt.AccID = AccID;
                if (dtpFromDate.Checked)
                    rpt.FromDate = dtpFromDate.Value.Date;
                else
                    rpt.FromDate = null;
                if (dtpToDate.Checked)
                    rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    rpt.ToDate = null;
                rpt.ShowDialog();
            }
        }

        private void grdPayment_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grdPayment_CellDoubleClick(null,null);
                return;
            }
                
            if(e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(Cursor.Position);
                return;
            }
            if(e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                btnPreview.Focus();
                return;
            }
            if(e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 5,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 6, OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType =  25,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            //Karigar Issue Receive
            if(e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                new frmKarigarIRCombine() {CustID = AccID, OntheFlyAdd = true}.ShowDialog();
                return;
            }

            if(e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType = 21,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            if(e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                IsDelete = true;
                grdPayment_CellDoubleClick(null,null);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                var rpt = new Reports.frmRptAccountSummary();
                rpt.ShowOnlyReport = true;

                rpt.ReportType = 2;

                rpt.DetailType = 0;

                rpt.AccountName = AccountName;

                rpt.IncludeOpening = chkIncludeOpening.Checked;
                rpt.AccID = AccID;
                if (dtpFromDate.Checked)
                    rpt.FromDate = dtpFromDate.Value.Date;
                else
                    rpt.FromDate = null;
                if (dtpToDate.Checked)
                    rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    rpt.ToDate = null;
                rpt.ShowDialog();
            }
        }

        private void grdPaymentDetail_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
                grdPaymentDetail_CellDoubleClick(null,null);
                return;
            }
                
            if(e.KeyCode == Keys.Apps)
            {
                e.SuppressKeyPress = true;
                cmRightClick.Show(Cursor.Position);
                return;
            }

            if(e.KeyCode == Keys.Tab)
            {
                e.SuppressKeyPress = true;
                btnPreview.Focus();
                return;
            }
            if(e.KeyCode == Keys.F4)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 5,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F5)
            {
                e.SuppressKeyPress = true;
                new frmReceipt() {CustID = AccID, PRType = 6, OntheFlyAdd = true}.ShowDialog();
                return;
            }
            if(e.KeyCode == Keys.F6)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType =  25,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            //Karigar Issue Receive
            if(e.KeyCode == Keys.F9)
            {
                e.SuppressKeyPress = true;
                new frmKarigarIRCombine() {CustID = AccID, OntheFlyAdd = true}.ShowDialog();
                return;
            }

            if(e.KeyCode == Keys.F10)
            {
                e.SuppressKeyPress = true;
                new frmBill() {CustID = AccID, BillType = 21,OntheFlyAdd = true}.ShowDialog();
                return;
            }
            
            if(e.KeyCode == Keys.F11)
            {
                e.SuppressKeyPress = true;
                IsDelete = true;
                grdPaymentDetail_CellDoubleClick(null,null);
                return;
            }
            if (e.KeyCode == Keys.F12)
            {
                var rpt = new Reports.frmRptAccountSummary();
                rpt.ShowOnlyReport = true;

                rpt.ReportType = 2;

                rpt.DetailType = 0;

                rpt.AccountName = AccountName;

                rpt.IncludeOpening = chkIncludeOpening.Checked;
                rpt.AccID = AccID;
                if (dtpFromDate.Checked)
                    rpt.FromDate = dtpFromDate.Value.Date;
                else
                    rpt.FromDate = null;
                if (dtpToDate.Checked)
                    rpt.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
                else
                    rpt.ToDate = null;
                rpt.ShowDialog();
            }

        }
    }
}
