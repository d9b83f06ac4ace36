/*
 * BindAccountDetail loads the selected account's ledger for the chosen date range, in one of two
 * shapes. With DisplayTrans set, it binds separate receipt and payment tables. With DisplayDetail
 * set, it splits a single detail table into receipt and payment views by PayMode. It then calls
 * SetLocalLayout and FillPnlSummary. FillPnlSummary resets the running totals and arranges the
 * closing-balance labels, then sums the totals from whichever panel is visible. It puts one fresh
 * TOTAL row (RefType 0) at the end of each grid and passes the closing figures to frmHelp to draw
 * in gbRunning. All of this shares form state: dsAccount, dtReceiptDetail, dtPaymentDetail,
 * Fromdate, Todate, rowIndex and WtDecimal.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Printing;

using System.Data.OleDb;


using FentaNia;
using FentaNia.BLL;
using FentaNia.Report;
using FentaNia.BOProperties;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using Microsoft.Reporting.WinForms;
using CrystalDecisions.CrystalReports.Engine;

using FentaNiaLib.Utilities;
using CrystalDecisions.Shared;
using System.Linq;
using Newtonsoft.Json.Linq;
using WhatsApp;

namespace FentaNia.LanvaRio
{
    public partial class frmAccount : Form
    {
        /// <summary>
        /// Rebuilds the ledger grids from the database each time it runs. Which query runs, and
        /// which grids it fills, depends on the DisplayTrans and DisplayDetail flags. When neither
        /// flag is set, the grids keep their old data, but the layout and summary are still
        /// recomputed from whatever dsAccount holds.
        /// </summary>
        private void BindAccountDetail()
        {
            // The reminder grid follows GV.ShowReminder before any data is loaded, so a hidden
            // reminder grid stays hidden even when reminder rows come back.
            grdAccountReminder.Visible = GV.ShowReminder;
            // A start date is used only when its picker is checked. Without one, the
            // include-opening option is hidden and cleared, so the query never asks for an opening
            // balance when there is no start date.
            if (dtpFromDate.Checked)
            {
                Fromdate = dtpFromDate.Value.Date;
                chkIncludeOpening.Visible = true;
            }
            else
            {
                Fromdate = null;
                chkIncludeOpening.Visible = false;
                chkIncludeOpening.Checked = false;
            }
            if (dtpToDate.Checked)
            {
                // This turns the end date into an inclusive end of day. For example, 5 March
                // becomes 6 March 00:00, minus one second, which is 5 March 23:59:59, so entries
                // made at any time that day are included.
                Todate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
            }
            else
            {
                Todate = null;
            }

            if (DisplayTrans)
            {
                // The transaction query's result is used by position: table 0 feeds the receipt
                // grid, table 1 the payment grid and table 2 the reminder grid.
                dsAccount = objACC.GetAccTransForAccountsForKarigar(GV.CompanyID, AccID, Fromdate, Todate
                                                                    , chkIncludeOpening.Checked, AccTypeID
                                                                    , GV.QtyUnitInAcc, chkIncludingZero.Checked);
                if (dsAccount.Tables.Count > 0)
                {
                    grdReceipt.DataSource = dsAccount.Tables[0];
                    grdPayment.DataSource = dsAccount.Tables[1];
                }

                // The reminder table is read at index 2 whatever the table count. Its grid is
                // rebound only when it has rows, so an empty result leaves the previous reminder
                // data on screen.
                DataTable dt = dsAccount.Tables[2];
                if (dt.Rows.Count > 0)
                {
                    grdAccountReminder.DataSource = dt;
                    grdAccountReminder.Visible = GV.ShowReminder;
                }
                // The account type chosen in cmbType decides whether the net and quantity columns
                // are shown. With nothing selected, 0 is used, so they are hidden. FillPnlSummary
                // makes the same test against 44 to decide whether the closing net and quantity
                // are shown.
                if (Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0) == 44)
                {
                    grdReceipt.Columns["gcRNet"].Visible = true;
                    grdReceipt.Columns["gcRQty"].Visible = true;
                    grdPayment.Columns["gcPNet"].Visible = true;
                    grdPayment.Columns["gcPQty"].Visible = true;                    
                }
                else
                {
                    grdReceipt.Columns["gcRNet"].Visible = false;
                    grdReceipt.Columns["gcRQty"].Visible = false;
                    grdPayment.Columns["gcPNet"].Visible = false;
                    grdPayment.Columns["gcPQty"].Visible = false;
                }
            }
            else if (DisplayDetail)
            {
                // The detail query returns one table that holds both sides of the ledger.
                // WtDecimal, set by SetWeightDecimals, is passed along as the weight format.
                dsAccount = objACC.GetAccDetailForReport(GV.CompanyID, AccID, Fromdate, Todate
                    , chkIncludeOpening.Checked, WtDecimal, GV.UserID, GV.QtyUnitInAcc
                    , GV.StockOnlyInPcAndGm, chkIncludingZero.Checked);

                    DataView ven = new DataView(dsAccount.Tables[0]);
                    // The receipt side takes credit ('Cr') rows of every type except 13. For type
                    // 13 rows, the sign of Amount decides the side: Amount 500 lands here, while
                    // Amount -500 lands in the payment view below.
                    ven.RowFilter = "(PayMode='Cr' AND RefType<>13) OR ((Amount>0) AND RefType=13)";
                    grdReceiptDetail.DataSource = ven;
                    // The grid is first bound to the live view. A detached copy is then kept in
                    // dtReceiptDetail, and FillPnlSummary appends the TOTAL row to that copy and
                    // rebinds the grid to it.
                    dtReceiptDetail = ven.ToTable();

                    DataView pen = new DataView(dsAccount.Tables[0]);
                    // This mirrors the receipt filter: debit ('Db') rows of types other than 13,
                    // plus type 13 rows with a negative Amount. Every row with a nonzero type 13
                    // amount therefore falls on exactly one side.
                    pen.RowFilter = "(PayMode='Db' AND RefType<>13) OR ((Amount<0) AND  RefType=13)";
                    grdPaymentDetail.DataSource = pen;
                    dtPaymentDetail = pen.ToTable();

                    // For account type 44, the gross, less and net weight columns are shown on
                    // both detail grids. For any other type, they are hidden.
                    if (Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0) == 44)
                    {
                        grdReceiptDetail.Columns["gcGross"].Visible = true;
                        grdReceiptDetail.Columns["gcLess"].Visible = true;
                        grdReceiptDetail.Columns["gcNet"].Visible = true;
                        grdPaymentDetail.Columns["gcGross1"].Visible = true;
                        grdPaymentDetail.Columns["gcLess1"].Visible = true;
                        grdPaymentDetail.Columns["gcNet1"].Visible = true;
                    }
                    else
                    {
                        grdReceiptDetail.Columns["gcGross"].Visible = false;
                        grdReceiptDetail.Columns["gcLess"].Visible = false;
                        grdReceiptDetail.Columns["gcNet"].Visible = false;
                        grdPaymentDetail.Columns["gcGross1"].Visible = false;
                        grdPaymentDetail.Columns["gcLess1"].Visible = false;
                        grdPaymentDetail.Columns["gcNet1"].Visible = false;
                    }
            }
            // The layout step runs before the summary, and the summary runs after the grids are
            // bound. This order matters because the detail branch of FillPnlSummary sums values
            // from the grid cells themselves.
            SetLocalLayout();
            FillPnlSummary();
        }

        /// <summary>
        /// Sets display formats for the customer, ledger and detail grids. The value of WtDecimal
        /// chosen here also reaches GetAccDetailForReport, so it affects the query only when this
        /// method runs before BindAccountDetail.
        /// </summary>
        private void SetWeightDecimals()
        {
            // When GV.IsMg is set, weights get three decimals. Otherwise WtDecimal keeps whatever
            // value it already had.
            if (GV.IsMg)
            {
                WtDecimal = "0.000";
            }
            grdCustomer.Columns["gcCustCash"].DefaultCellStyle.Format = "0.00";
            grdCustomer.Columns["gcCashUdhar"].DefaultCellStyle.Format = "0.00";
            grdCustomer.Columns["gcCashJama"].DefaultCellStyle.Format = "0.00";

            // These two columns are set again further down to "0.000", and the later assignment is
            // the one that takes effect.
            grdCustomer.Columns["gcNetUdhar"].DefaultCellStyle.Format = "0";
            grdCustomer.Columns["gcNetJama"].DefaultCellStyle.Format = "0";
            
            grdReceipt.Columns["gcRNet"].DefaultCellStyle.Format = WtDecimal;
            grdPayment.Columns["gcPNet"].DefaultCellStyle.Format = WtDecimal;

            // With length, width and thickness in use, quantities can be fractional, so they show
            // three decimals. Otherwise they show as whole numbers.
            if (GV.WithLengthWidthThickness)
            {
                grdReceipt.Columns["gcRQty"].DefaultCellStyle.Format = "0.000";
                grdPayment.Columns["gcPQty"].DefaultCellStyle.Format = "0.000";                

                grdReceiptDetail.Columns["gcQty"].DefaultCellStyle.Format = "0.000";
                grdPaymentDetail.Columns["gcQty1"].DefaultCellStyle.Format = "0.000";

                grdCustomer.Columns["gcQtyUdhar"].DefaultCellStyle.Format = "0.000";
                grdCustomer.Columns["gcQtyJama"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdReceipt.Columns["gcRQty"].DefaultCellStyle.Format = "0";
                grdPayment.Columns["gcPQty"].DefaultCellStyle.Format = "0";

                grdReceiptDetail.Columns["gcQty"].DefaultCellStyle.Format = "0";
                grdPaymentDetail.Columns["gcQty1"].DefaultCellStyle.Format = "0";

                grdCustomer.Columns["gcQtyUdhar"].DefaultCellStyle.Format = "0";
                grdCustomer.Columns["gcQtyJama"].DefaultCellStyle.Format = "0";
            }

            grdReceipt.Columns["gcRAmount"].DefaultCellStyle.Format = "0.00";
            grdPayment.Columns["gcPAmount"].DefaultCellStyle.Format = "0.00";

            grdReceiptDetail.Columns["gcGross"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcLess"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcNet"].DefaultCellStyle.Format = WtDecimal;
            grdReceiptDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";

            grdPaymentDetail.Columns["gcGross1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcLess1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcNet1"].DefaultCellStyle.Format = WtDecimal;
            grdPaymentDetail.Columns["gcPayAmount"].DefaultCellStyle.Format = "0.00";

            grdCustomer.Columns["gcNetJama"].DefaultCellStyle.Format = "0.000";
            grdCustomer.Columns["gcNetUdhar"].DefaultCellStyle.Format = "0.000";

            // The labour rate shows three or two decimals, depending on
            // GV.IsDisplayRateWithThreeDigit. In the detail branch, FillPnlSummary later replaces
            // this format with GV.RateDigit.
            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = "0.00";
            }
            grdReceiptDetail.Columns["gcAmount"].DefaultCellStyle.Format = "0.00";

            if (GV.IsDisplayRateWithThreeDigit)
            {
                grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = "0.000";
            }
            else
            {
                grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = "0.00";
            }
            grdPaymentDetail.Columns["gcPayAmount"].DefaultCellStyle.Format = "0.00";
        }

        /// <summary>
        /// Works out the closing cash, secondary cash (Cash1), bank, net and quantity, along with
        /// per-side receipt and payment totals, from the panel currently shown. It adds a
        /// highlighted TOTAL row to each ledger grid, shows the closing figures in gbRunning, and
        /// scrolls to the last entry. Any exception is reported in a message box and is not
        /// rethrown.
        /// </summary>
        private void FillPnlSummary()
        {
            try
            {
                // Every total is reset to zero on each call, so calling the method again rebuilds
                // the figures instead of adding to the previous ones.
                Cash = 0; CashPayment = 0; CashReceipt = 0; Net = 0; NetPayment = 0; NetReceipt = 0;
                Qty = 0; QtyPayment = 0; QtyReceipt = 0; Bank = 0; BankPayment = 0; BankReceipt = 0;
                Cash1 = 0; Cash1Payment = 0; Cash1Receipt = 0; WeightReceipt = 0; WeightPayment = 0;
                
                // For account type 44, the net and quantity lines are shown, and the Cash1, bank
                // and cash labels are stacked one below another, under the quantity line.
                if (Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0) == 44)
                {
                    txtUdharNet.Visible = true;
                    txtJamaNet.Visible = true;
                    txtUdharQty.Visible = true;
                    txtJamaQty.Visible = true;

                    IsClosingNetVisible = true;
                    IsClosingQtyVisible = true;

                    lblRunningCash1.Top = lblRunningQty.Bottom;
                    lblRunningCash1CrDb.Top = lblRunningQtyCrDb.Bottom;

                    lblRunningBank.Top = lblRunningCash1.Bottom;
                    lblRunningBankCrDb.Top = lblRunningCash1CrDb.Bottom;

                    lblRunningCash.Top = lblRunningBank.Bottom;
                    lblRunningCashCrDb.Top = lblRunningBankCrDb.Bottom;

                    // Each Cr/Db label is then moved to the same Top as its amount label, so the
                    // pairs line up side by side whatever order the stacking above produced.
                    lblRunningCash1CrDb.Top = lblRunningCash1.Top;
                    lblRunningBankCrDb.Top = lblRunningBank.Top;
                    lblRunningCashCrDb.Top = lblRunningCash.Top;

                    lblRunningNetCrDb.Top = lblRunningNet.Top;
                    lblRunningQtyCrDb.Top = lblRunningQty.Top;
                    // Without balance bifurcation, the Cash1 and bank labels are hidden near the
                    // end of this method. Here the cash line is moved up into the space the Cash1
                    // line would take.
                    if (!GV.BalancebiFurcation)
                    {
                        lblRunningCash.Top = lblRunningCash1.Bottom;
                        lblRunningCashCrDb.Top = lblRunningCash1CrDb.Top;

                        lblRunningCash.Top = lblRunningCashCrDb.Top;
                    }
                }
                else
                {
                    // For other account types, the net and quantity lines and text boxes are
                    // hidden. Cash1 and bank move into their positions, and cash goes below bank.
                    IsClosingNetVisible = false;
                    IsClosingQtyVisible = false;

                    txtUdharNet.Visible = false;
                    txtJamaNet.Visible = false;
                    txtUdharQty.Visible = false;
                    txtJamaQty.Visible = false;

                    lblRunningNet.Visible = false;
                    lblRunningQty.Visible = false;
                    lblRunningNetCrDb.Visible = false;
                    lblRunningQtyCrDb.Visible = false;

                    lblRunningCash1.Top = lblRunningNet.Top;
                    lblRunningBank.Top = lblRunningQty.Top;
                    lblRunningCash.Top = lblRunningBank.Bottom;

                    lblRunningCash1CrDb.Top = lblRunningNetCrDb.Top;
                    lblRunningBankCrDb.Top = lblRunningQtyCrDb.Top;
                    lblRunningCashCrDb.Top = lblRunningBankCrDb.Bottom;

                    lblRunningCash1CrDb.Top = lblRunningCash1.Top;
                    lblRunningBankCrDb.Top = lblRunningBank.Top;
                    lblRunningCashCrDb.Top = lblRunningCash.Top;

                    lblRunningNetCrDb.Top = lblRunningNet.Top;
                    lblRunningQtyCrDb.Top = lblRunningQty.Top;
                    // Without bifurcation, cash, the only line left visible, is moved to the row
                    // of the hidden net line.
                    if (!GV.BalancebiFurcation)
                    {
                        lblRunningCash.Top = lblRunningNet.Bottom;
                        lblRunningCashCrDb.Top = lblRunningNetCrDb.Top;

                        lblRunningCash.Top = lblRunningCashCrDb.Top = lblRunningNetCrDb.Top;
                    }
                }




                // The source of the totals depends on the visible panel. The search panel uses the
                // stored figures of one customer row. The receipt panel sums the transaction
                // tables. The detail panel sums the detail table and grids.
                if (pnlSearch.Visible)
                {
                    if (dtCustomer.Rows.Count > 0)
                    {
                        try
                        {
                            // rowIndex is the row last remembered by the form. Amounts are rounded
                            // to two decimals and net to three, while quantity is taken as it is.
                            Cash = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustCash"].Value), 2);
                            Cash1 = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustCash1"].Value), 2);
                            Net = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustNet"].Value), 3);
                            Qty = Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustQty"].Value);
                            Bank = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustBank"].Value), 2);
                        }
                        catch (Exception)
                        {
                            // If reading the row at rowIndex fails, for example because that index
                            // is no longer in the grid, the current row is used instead. With no
                            // current row, the totals stay at zero.
                            if (grdCustomer.CurrentRow != null)
                            {
                                Cash = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustCash"].Value), 2);
                                Cash1 = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustCash1"].Value), 2);
                                Net = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustNet"].Value), 3);
                                Qty = Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustQty"].Value);
                                Bank = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustBank"].Value), 2);
                            }
                        }
                    }
                }
                else if (pnlReceipt.Visible)
                {
                    // The receipt branch expects exactly two tables. With any other count, it runs
                    // the transaction query again before summing.
                    if (dsAccount.Tables.Count != 2)
                    {
                        dsAccount = objACC.GetAccTransForAccountsForKarigar(GV.CompanyID, AccID, Fromdate, Todate
                                                                    , chkIncludeOpening.Checked, AccTypeID
                                                                    , GV.QtyUnitInAcc, chkIncludingZero.Checked);
                    }
                    // Receipt rows add to the closing figures and payment rows subtract from them,
                    // while each side keeps its own total. Example: receipts of 1000 and 250 and
                    // one payment of 400 give Cash 850, CashReceipt 1250 and CashPayment 400.
                    for (int i = 0; i <= dsAccount.Tables[0].Rows.Count - 1; i++)
                    {
                        Cash += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                        Cash1 += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Cash"]), 2);
                        Net += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                        Qty += Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Qty"]);
                        Bank += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Bank"]), 2);

                        CashReceipt = Math.Round(CashReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                        Cash1Receipt = Math.Round(Cash1Receipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Cash"]), 2);
                        NetReceipt = Math.Round(NetReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                        QtyReceipt += Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Qty"]);
                        BankReceipt = Math.Round(BankReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Bank"]), 2);
                    }

                    for (int i = 0; i <= dsAccount.Tables[1].Rows.Count - 1; i++)
                    {
                        Cash -= Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Amount"]), 2);
                        Cash1 -= Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Cash"]), 2);
                        Net -= Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Net"]), 3);
                        Qty -= Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Qty"]);
                        Bank -= Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Bank"]), 2);

                        CashPayment = Math.Round(CashPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Amount"]), 2);
                        Cash1Payment = Math.Round(Cash1Payment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Cash"]), 2);
                        NetPayment = Math.Round(NetPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Net"]), 3);
                        QtyPayment += Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Qty"]);
                        BankPayment = Math.Round(BankPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[i]["Bank"]), 2);
                    }

                    // Rows with RefType 0 are the TOTAL rows this method appends. Earlier ones are
                    // deleted here so that each grid shows a single total row.
                    DataRow[] dr = dsAccount.Tables[0].Select("RefType = 0");
                    foreach (DataRow row in dr)
                        row.Delete();

                    DataRow dro;
                    dro = dsAccount.Tables[0].NewRow();
                    // The TOTAL row carries the current time only to fill the date column. Its
                    // zero ids and RefType 0 are what mark it for deletion on the next call.
                    dro["RecDt"] = DateTime.Now;
                    dro["Net"] = NetReceipt;
                    dro["Qty"] = QtyReceipt;
                    dro["Cash"] = Cash1Receipt;
                    dro["Bank"] = BankReceipt;
                    dro["Amount"] = CashReceipt;
                    dro["Narration"] = "TOTAL";
                    dro["RecNo"] = 0;
                    dro["PRTypeID"] = 0;
                    dro["RecID"] = 0;
                    dro["RefType"] = 0;
                    dsAccount.Tables[0].Rows.Add(dro);
                    grdReceipt.DataSource = dsAccount.Tables[0];
                    // The highlight colour is applied to the grid's last row, on the assumption
                    // that the row just added is displayed last.
                    grdReceipt.Rows[grdReceipt.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);


                    DataRow[] ds = dsAccount.Tables[1].Select("RefType = 0");
                    foreach (DataRow row in ds)
                        row.Delete();

                    DataRow dre;
                    dre = dsAccount.Tables[1].NewRow();
                    dre["RecDt"] = DateTime.Now;
                    dre["Net"] = NetPayment;
                    dre["Qty"] = QtyPayment;
                    dre["Cash"] = Cash1Payment;
                    dre["Bank"] = BankPayment;
                    dre["Amount"] = CashPayment;
                    dre["Narration"] = "TOTAL";
                    dre["RecNo"] = 0;
                    dre["PRTypeID"] = 0;
                    dre["RecID"] = 0;
                    dre["RefType"] = 0;
                    dsAccount.Tables[1].Rows.Add(dre);
                    grdPayment.DataSource = dsAccount.Tables[1];
                    grdPayment.Rows[grdPayment.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                }
                else if (pnlReceiptDetail.Visible)
                {
                    // In the detail branch, the closing figures come from every row of the detail
                    // table. SignedAmount already carries the side, so the rows are simply added,
                    // and Fine supplies the net.
                    for (int i = 0; i <= dsAccount.Tables[0].Rows.Count - 1; i++)
                    {
                        Cash += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["SignedAmount"]), 2);
                        Cash1 += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Cash"]), 2);
                        Net += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Fine"]), 3);
                        Qty += Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Qty"]);
                        Bank += Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Bank"]), 2);
                    }



                    // Earlier TOTAL rows are removed from the detached copies that the grids are
                    // bound to. The side totals are then read back from the grid cells.
                    DataRow[] dr = dtReceiptDetail.Select("RefType = 0");
                    foreach (DataRow row in dr)
                        row.Delete();


                    DataRow[] ds = dtPaymentDetail.Select("RefType = 0");
                    foreach (DataRow row in ds)
                        row.Delete();

                    for (int i = 0; i <= grdPaymentDetail.Rows.Count - 1; i++)
                    {
                        // Math.Abs makes each payment amount count as positive. For example, a
                        // cell of -300 adds 300 to CashPayment, so the payment TOTAL row shows a
                        // positive figure.
                        CashPayment += Math.Round(Math.Abs(Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcPayAmount"].Value)), 2);
                        Cash1Payment += Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcPayCash"].Value), 2);
                        NetPayment += Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcNet1"].Value), 3);
                        QtyPayment += Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcQty1"].Value);
                        BankPayment += Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcPayBank"].Value), 2);
                        WeightPayment += Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[i].Cells["gcWeight1"].Value), 3);
                    }

                    for (int i = 0; i <= grdReceiptDetail.Rows.Count - 1; i++)
                    {
                        // Receipt totals also include Weight, which the transaction branch does
                        // not track.
                        CashReceipt += Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcAmount"].Value), 2);
                        Cash1Receipt += Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcCash"].Value), 2);
                        NetReceipt += Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcNet"].Value), 3);
                        QtyReceipt += Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcQty"].Value);
                        BankReceipt += Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcBank"].Value), 2);
                        WeightReceipt += Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[i].Cells["gcWeight"].Value), 3);
                    }

                    DataRow dro;
                    dro = dtReceiptDetail.NewRow();
                    dro["RecDt"] = DateTime.Now;
                    dro["PayModeLabel"] = "TOTAL";
                    dro["Net"] = NetReceipt;
                    dro["Qty"] = QtyReceipt;
                    dro["Per"] = "";
                    dro["Labour"] = 0;
                    dro["Cash"] = Cash1Receipt;
                    dro["Bank"] = BankReceipt;
                    dro["Amount"] = CashReceipt;
                    dro["Narration"] = "TOTAL";
                    dro["PayMode"] = 0;
                    dro["RecNo"] = 0;
                    dro["PRTypeID"] = 0;
                    dro["RecID"] = 0;
                    dro["RefType"] = 0;
                    dro["DataType"] = 0;
                    dro["IsOrnament"] = 2; 
                    dro["Weight"] = WeightReceipt;
                    dtReceiptDetail.Rows.Add(dro);

                    // The labour format is set to GV.RateDigit before the grid is rebound, which
                    // overrides the format chosen in SetWeightDecimals.
                    grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
                    grdReceiptDetail.DataSource = dtReceiptDetail;
                    // The rebound copy now ends with the TOTAL row, which gets the same highlight
                    // as in the transaction branch.
                    grdReceiptDetail.Rows[grdReceiptDetail.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                    grdReceiptDetail.Refresh();

                    DataRow dre;
                    dre = dtPaymentDetail.NewRow();
                    dre["RecDt"] = DateTime.Now;
                    dre["PayModeLabel"] = "TOTAL";
                    dre["Net"] = NetPayment;
                    dre["Qty"] = QtyPayment;
                    dre["Per"] = "";
                    dre["Labour"] = 0;
                    dre["Cash"] = Cash1Payment;
                    dre["Bank"] = BankPayment;
                    dre["Amount"] = CashPayment;
                    dre["Narration"] = "TOTAL";
                    dre["PayMode"] = 0;
                    dre["RecNo"] = 0;
                    dre["PRTypeID"] = 0;
                    dre["RecID"] = 0;
                    dre["RefType"] = 0;
                    dre["DataType"] = 0;
                    dre["IsOrnament"] = 2;
                    dre["Weight"] = WeightPayment;
                    dtPaymentDetail.Rows.Add(dre);

                    grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = GV.RateDigit;
                    grdPaymentDetail.DataSource = dtPaymentDetail;
                    grdPaymentDetail.Rows[grdPaymentDetail.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                    grdPaymentDetail.Refresh();

                }

                // The group box is shown with no caption. frmHelp fills its labels with the
                // closing figures, while the net and quantity lines appear only when the two
                // visibility flags above are true.
                gbRunning.Visible = true;
                gbRunning.Text = "";
                frmHelp fm=new frmHelp();
                fm.SetClosingBalanceControlsInPanelForAccount(gbRunning, Cash, Cash1, Bank, 
                    Net, Qty, IsClosingNetVisible, IsClosingQtyVisible);

                // Without balance bifurcation, the Cash1 and bank lines are hidden after frmHelp
                // has filled them, so only the cash line remains.
                if (!GV.BalancebiFurcation)
                {
                    lblRunningCash1.Visible = false;
                    lblRunningCash1CrDb.Visible = false;

                    lblRunningBank.Visible = false;
                    lblRunningBankCrDb.Visible = false;
                }
                // Scrolls the grids to their last entry, where the TOTAL row sits.
                this.ScrollToLastEntry();
            }
            catch (Exception ex)
            {
                // Totals that were already computed before a failure stay in the fields, because
                // nothing resets them here.
                MessageBox.Show(ex.Message);
            }


        }

    }



}
