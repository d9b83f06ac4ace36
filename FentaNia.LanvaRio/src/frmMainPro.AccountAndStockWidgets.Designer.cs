using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    partial class frmMainPro
    {
        // Designer part: the account, stock-summary and today's-udhars widgets, the karigar widget's
        // inner panel, and the grid columns the code reads by name.
        private void InitializeComponentPart3()
        {
            // Account widget: caption, pop-out picture and the inner panel (filled in the other parts).
            Header(pnlAccountSummary, lblAccountSummary, imgAccountSummary, "AccountSummary", "Account Summary", "1");
            imgAccountSummary.Click += new System.EventHandler(this.imgAccountSummary_Click);
            pnlAccountSummary.Controls.Add(pnlSubAccountSummary);
            pnlAccountSummary.Size = new Size(342, 190);

            lblAccountName.Name = "lblAccountName";
            lblAccountName.Text = "Name";
            lblAccountName.Location = new Point(3, 6);
            lblAccountName.AutoSize = true;
            cmbAccountName.Name = "cmbAccountName";
            cmbAccountName.Location = new Point(50, 3);
            cmbAccountName.Size = new Size(200, 21);
            btnAddAccountSearch.Name = "btnAddAccountSearch";
            btnAddAccountSearch.Text = "+";
            btnAddAccountSearch.Location = new Point(255, 2);
            btnAddAccountSearch.Size = new Size(25, 23);
            btnShowAccount.Name = "btnShowAccount";
            btnShowAccount.Text = "Show";
            btnShowAccount.Location = new Point(284, 2);
            btnShowAccount.Size = new Size(50, 23);
            gbRunning.Name = "gbRunning";
            gbRunning.Location = new Point(3, 27);
            gbRunning.Size = new Size(196, 50);
            RunningLabel(lblRunningCash, "lblRunningCash", 6, 14);
            RunningLabel(lblRunningCashCrDb, "lblRunningCashCrDb", 120, 14);
            RunningLabel(lblRunningBank, "lblRunningBank", 6, 31);
            RunningLabel(lblRunningBankCrDb, "lblRunningBankCrDb", 120, 31);
            gbRunning.Controls.AddRange(new Control[] { lblRunningCash, lblRunningCashCrDb, lblRunningBank, lblRunningBankCrDb });
            Grid(grdAccountReminder, "grdAccountReminder", new Point(202, 27), new Size(132, 76));
            grdAccountReminder.Columns.AddRange(new DataGridViewColumn[] {
                Column(gcReminderIDA, "gcReminderIDA", "RemID", false), Column(gcReminderCustIDA, "gcReminderCustIDA", "CustID", false),
                Column(gcReminderDateA, "gcReminderDateA", "Date", true), Column(gcReminderNameA, "gcReminderNameA", "Name", false),
                Column(gcReminderReminderA, "gcReminderReminderA", "Reminder", true), Column(gcReminderAddA, "gcReminderAddA", "", true) });
            int x = 3;
            foreach (Button b in new Button[] { btnAccountBill, btnAccountPurchase, btnAccountUdhar, btnAccountJama, btnAccountCasting, btnAccountPrint })
            {
                b.Location = new Point(x, 106);
                b.Size = new Size(54, 51);
                x += 55;
            }
            btnAccountBill.Name = "btnAccountBill";
            btnAccountBill.Text = "Sale";
            btnAccountPurchase.Name = "btnAccountPurchase";
            btnAccountPurchase.Text = "Purchase";
            btnAccountUdhar.Name = "btnAccountUdhar";
            btnAccountJama.Name = "btnAccountJama";
            btnAccountCasting.Name = "btnAccountCasting";
            btnAccountCasting.Text = "Casting";
            btnAccountPrint.Name = "btnAccountPrint";

            // Stock summary widget.
            Header(pnlStockSummary, lblStockSummary, imgStockSummary, "StockSummary", "Cash & Bank Summary", "10");
            imgStockSummary.Click += new System.EventHandler(this.imgStockSummary_Click);
            pnlStockSummary.Size = new Size(342, 138);
            pnlSubStockSummary.Name = "pnlSubStockSummary";
            pnlSubStockSummary.Location = new Point(0, 23);
            pnlSubStockSummary.Size = new Size(340, 111);
            pnlStockSummary.Controls.Add(pnlSubStockSummary);
            Grid(grdStockSummary, "grdStockSummary", new Point(0, 0), new Size(340, 111));
            grdStockSummary.Columns.AddRange(new DataGridViewColumn[] {
                Column(dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1", "Title", true), Column(gcAmount, "gcAmount", "Amount", true),
                Column(Bank, "Bank", "Bank", true) });
            pnlSubStockSummary.Controls.Add(grdStockSummary);

            // Today's udhars widget (the twin of today's jamas).
            Header(pnlTodayUdhars, lblTodayUdhars, imgTodayUdhars, "TodayUdhars", "Today's Udhars", "6");
            imgTodayUdhars.Click += new System.EventHandler(this.imgTodayUdhars_Click);
            pnlTodayUdhars.Size = new Size(342, 162);
            Grid(grdTodayUdhars, "grdTodayUdhars", new Point(0, 20), new Size(340, 140));
            grdTodayUdhars.Columns.AddRange(new DataGridViewColumn[] {
                Column(gcPaymentPrint, "gcPaymentPrint", "", true), Column(gcPaymentRecID, "gcPaymentRecID", "RecID", false),
                Column(gcNo, "gcNo", "No", true), Column(gcMetalFine, "gcMetalFine", "Name", true),
                Column(gcPaymentFine, "gcPaymentFine", "Fine", false), Column(gcPaymentAmount, "gcPaymentAmount", "Amount", true),
                Column(gcParticular1, "gcParticular1", "Particular", true) });
            pnlTodayUdhars.Controls.Add(grdTodayUdhars);

            // Karigar widget's inner panel: karigar and process choice, the open issue/receipt list and its buttons.
            pnlSubKarigar.Name = "pnlSubKarigar";
            pnlSubKarigar.Location = new Point(0, 20);
            pnlSubKarigar.Size = new Size(340, 164);
            lblKarigarName.Name = "lblKarigarName";
            lblKarigarName.Text = "Karigar";
            lblKarigarName.Location = new Point(140, 5);
            lblKarigarName.AutoSize = true;
            btnAddKarigarAccount.Name = "btnAddKarigarAccount";
            btnAddKarigarAccount.Text = "+";
            btnAddKarigarAccount.Location = new Point(314, 1);
            btnAddKarigarAccount.Size = new Size(23, 23);
            lblProcess.Name = "lblProcess";
            lblProcess.Text = "Process";
            lblProcess.Location = new Point(3, 5);
            lblProcess.AutoSize = true;
            cmbProcess.Name = "cmbProcess";
            cmbProcess.Location = new Point(52, 2);
            cmbProcess.Size = new Size(85, 21);
            chkIncludeCompleted.Name = "chkIncludeCompleted";
            chkIncludeCompleted.Text = "Include Completed";
            chkIncludeCompleted.Location = new Point(3, 26);
            chkIncludeCompleted.AutoSize = true;
            Grid(grdKarigarIssueReceipt, "grdKarigarIssueReceipt", new Point(0, 46), new Size(340, 56));
            grdKarigarIssueReceipt.Columns.AddRange(new DataGridViewColumn[] {
                Column(gcKarigarIRID, "gcKarigarIRID", "KarigarIRID", false), Column(gcKarigarTypeID, "gcKarigarTypeID", "KarigarTypeID", false),
                Column(gcRefType, "gcRefType", "RefType", false), Column(gcIssueDate, "gcIssueDate", "IssueDate", true),
                Column(LotNo, "LotNo", "LotNo", false), Column(gcIssueQty, "gcIssueQty", "IssueQty", true), Column(NetWt, "NetWt", "NetWt", true),
                Column(gcRecDate, "gcRecDate", "RecDate", true), Column(gcRecQty, "gcRecQty", "RecQty", true), Column(RNetWt, "RNetWt", "RNetWt", true),
                Column(gcQtyDiff, "gcQtyDiff", "QtyDiff", true), Column(DiffNet, "DiffNet", "DiffNet", true) });
            x = 3;
            foreach (Button b in new Button[] { btnKarigarJobIssue, btnKarigarJobReceipt, btnKarigarUdhar, btnKarigarJama, btnKarigarPrint, btnKarigarReminder })
            {
                if (b != btnKarigarJama)
                {
                    b.Location = new Point(x, 103);
                    b.Size = new Size(54, 51);
                }
                x += 56;
            }
            btnKarigarJobIssue.Name = "btnKarigarJobIssue";
            btnKarigarJobIssue.Click += new System.EventHandler(this.btnJobIssue_Click);
            btnKarigarJobReceipt.Name = "btnKarigarJobReceipt";
            btnKarigarJobReceipt.Click += new System.EventHandler(this.btnJobReceipt_Click);
            btnKarigarUdhar.Name = "btnKarigarUdhar";
            btnKarigarPrint.Name = "btnKarigarPrint";
            btnKarigarReminder.Name = "btnKarigarReminder";
            pnlSubKarigar.Controls.AddRange(new Control[] { lblProcess, cmbProcess, lblKarigarName, cmbKarigarName, btnAddKarigarAccount,
                chkIncludeCompleted, grdKarigarIssueReceipt, btnKarigarJobIssue, btnKarigarJobReceipt, btnKarigarUdhar, btnKarigarJama,
                btnKarigarPrint, btnKarigarReminder });
        }

        static void Header(Panel panel, Label caption, PictureBox picture, string name, string text, string widgetID)
        {
            panel.Name = "pnl" + name;
            panel.BorderStyle = BorderStyle.FixedSingle;
            panel.Tag = widgetID;
            panel.Visible = false;
            caption.Name = "lbl" + name;
            caption.Text = text;
            caption.ForeColor = Color.White;
            caption.BackColor = Color.SteelBlue;
            caption.Font = new Font("Verdana", 9.75F, FontStyle.Bold);
            caption.TextAlign = ContentAlignment.MiddleCenter;
            caption.Location = new Point(0, 0);
            caption.Size = new Size(345, 20);
            picture.Name = "img" + name;
            picture.Location = new Point(320, 0);
            picture.Size = new Size(23, 19);
            panel.Controls.Add(picture);
            panel.Controls.Add(caption);
        }

        static void RunningLabel(Label label, string name, int x, int y)
        {
            label.Name = name;
            label.Location = new Point(x, y);
            label.AutoSize = true;
        }

        static void Grid(DataGridView grid, string name, Point location, Size size)
        {
            grid.Name = name;
            grid.Location = location;
            grid.Size = size;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.ReadOnly = true;
            grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            grid.BackgroundColor = Color.White;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        static DataGridViewColumn Column(DataGridViewColumn column, string name, string dataPropertyName, bool visible)
        {
            column.Name = name;
            column.HeaderText = dataPropertyName;
            column.DataPropertyName = dataPropertyName;
            column.Visible = visible;
            return column;
        }
    }
}
