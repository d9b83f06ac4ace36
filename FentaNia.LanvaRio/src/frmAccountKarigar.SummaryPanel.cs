/*
 * Recomputes the running balance for the selected account and shows it in gbRunning, reading from
 * whichever panel is visible. With the search panel it takes one customer row from grdCustomer.
 * With the receipt panel it sums the two tables of dsAccount, adding table 0 and subtracting table
 * 1. With the receipt detail panel it sums table 0 by its signed amount and totals the two detail
 * grids. Both receipt modes delete the old TOTAL rows (RefType 0), append fresh ones, rebind and
 * shade them, and then frmHelp writes the balance into gbRunning.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
    public partial class frmAccountKarigar : Form
    {
        /// <summary>
        /// Callers may invoke this repeatedly on the same data, because each pass first strips the
        /// TOTAL rows it added before and then rebuilds them.
        /// </summary>
        private void FillPnlSummary()
        {
            try
            {
                gbRunning.Visible = true;
                gbRunning.Text = "";

                // Every accumulator is reset because the loops below add onto these fields;
                // without the reset a second call would double the previous totals.
                Cash = 0;
                CashPayment = 0;
                CashReceipt = 0;
                Net = 0;
                NetPayment = 0;
                NetReceipt = 0;
                Qty = 0;
                QtyPayment = 0;
                QtyReceipt = 0;


                Bank = 0;
                BankPayment = 0;
                BankReceipt = 0;
                 Cash1 = 0;
                Cash1Payment = 0;
                Cash1Receipt = 0;
                if (pnlSearch.Visible)
                {
                    if (dtCustomer.Rows.Count > 0)
                    {
                        try
                        {
                            // Money values are rounded to 2 places and Net to 3, while Qty must
                            // convert to a whole number; a missing or non-numeric cell throws and
                            // falls to the catch below.
                            Cash = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustCash"].Value), 2);
                            Net = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustNet"].Value), 3);
                            Qty = Convert.ToInt64(grdCustomer.Rows[rowIndex].Cells["gcCustQty"].Value);
                            Cash1 = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustCash1"].Value), 2);
                            Bank = Math.Round(Convert.ToDecimal(grdCustomer.Rows[rowIndex].Cells["gcCustBank"].Value), 2);
                        }
                        catch (Exception ex)
                        {
                            // This fallback runs when rowIndex is out of range or a cell fails to
                            // convert. If there is no current row, all totals stay zero. A
                            // conversion failure here escapes to the outer catch and shows a
                            // message box.
                            if(grdCustomer.CurrentRow!=  null)
                            {
                                Cash= Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustCash"].Value), 2);
                            Net = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustNet"].Value), 3);
                            Qty = Convert.ToInt64(grdCustomer.CurrentRow.Cells["gcCustQty"].Value);
                            Cash1 = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustCash1"].Value), 2);
                            Bank = Math.Round(Convert.ToDecimal(grdCustomer.CurrentRow.Cells["gcCustBank"].Value), 2);
                            }
                        }
                    }
                }
                else
                {
                    if (pnlReceipt.Visible)
                    {
                        // The fetch only happens when dsAccount does not hold exactly two tables.
                        // Otherwise the cached tables are reused, and they still contain the TOTAL
                        // rows from the previous pass.
                        if (dsAccount.Tables.Count != 2)
                        {
                            dsAccount = objACC.GetAccTransForAccountsForKarigar(GV.CompanyID, AccID, Fromdate, Todate, chkIncludeOpening.Checked, AccTypeID, GV.QtyUnitInAcc, chkIncludingZero.Checked);
                        }
                        for (int i = 0; i <= dsAccount.Tables[0].Rows.Count - 1; i++)
                        {
                            // RefType "0" marks the TOTAL rows appended below, so they are
                            // skipped. For example, rows of 100 and 50 plus an old TOTAL of 150
                            // give Cash 150, not 300.
                            if (Convert.ToString(dsAccount.Tables[0].Rows[i]["RefType"]) == "0") continue;
                            // Cash, Net, Qty, Cash1 and Bank are net balances, since receipts add
                            // here and payments subtract in the next loop. For example, a receipt
                            // of 100 and a payment of 30 give Cash 70, CashReceipt 100 and
                            // CashPayment 30.
                            Cash = Cash + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                            Net = Net + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                            Qty = Qty + Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);
                            Cash1 = Cash1 + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Cash"]), 2);
                            Bank = Bank + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Bank"]), 2);
                            //Receipt

                            CashReceipt = Math.Round(CashReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Amount"]), 2);
                            // The per-side totals round the running sum after each addition, while
                            // the net balances round each term before adding.
                            NetReceipt = Math.Round(NetReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Net"]), 3);
                            QtyReceipt = QtyReceipt + Convert.ToInt64(dsAccount.Tables[0].Rows[i]["Qty"]);
                            Cash1Receipt = Math.Round(Cash1Receipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Cash"]), 2);
                            BankReceipt = Math.Round(BankReceipt + Convert.ToDecimal(dsAccount.Tables[0].Rows[i]["Bank"]), 2);
                        }
                        // Table 1 is read the same way as table 0, but each value lowers the net
                        // balance and raises the payment totals.
                        for (int j = 0; j <= dsAccount.Tables[1].Rows.Count - 1; j++)
                        {
                            if (Convert.ToString(dsAccount.Tables[1].Rows[j]["RefType"]) == "0") continue;
                            Cash = Cash - Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Amount"]), 2);
                            Net = Net - Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Net"]), 3);
                            Qty = Qty - Convert.ToInt64(dsAccount.Tables[1].Rows[j]["Qty"]);
                            Cash1 = Cash1 - Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Cash"]), 2);
                            Bank = Bank - Math.Round(Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Bank"]), 2);
                            //Payment
                            CashPayment = Math.Round(CashPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Amount"]), 2);
                            NetPayment = Math.Round(NetPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Net"]), 3);
                            QtyPayment = QtyPayment + Convert.ToInt64(dsAccount.Tables[1].Rows[j]["Qty"]);
                            Cash1Payment = Math.Round(Cash1Payment + Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Cash"]), 2);
                            BankPayment = Math.Round(BankPayment + Convert.ToDecimal(dsAccount.Tables[1].Rows[j]["Bank"]), 2);
                        }

                        // The TOTAL rows are removed only after both loops have read the tables,
                        // so exactly one fresh TOTAL row remains after this pass.
                        DataRow[] dr1 = dsAccount.Tables[0].Select("RefType = 0");
                        foreach (DataRow dr in dr1)
                        {
                            dr.Delete();
                        }
                        // make total 

                        DataRow dr2 = dsAccount.Tables[0].NewRow();
                        // The total row is marked with zero ids and RefType 0, so the next pass
                        // recognises it, skips it and deletes it.
                        dr2["RecDt"] = System.DateTime.Now;
                        dr2["Net"] = NetReceipt;
                        dr2["Qty"] = QtyReceipt;
                        dr2["Cash"] = Cash1Receipt;
                        dr2["Bank"] = BankReceipt;
                        dr2["Amount"] = CashReceipt;
                        dr2["Narration"] = "TOTAL";
                        dr2["RecNo"] = 0;
                        dr2["PRTypeID"] = 0;
                        dr2["RecID"] = 0;
                        dr2["RefType"] = 0;
                        dsAccount.Tables[0].Rows.Add(dr2);
                        // The total is the last row added, so after binding it is coloured by
                        // taking the grid's final row index.
                        grdReceipt.DataSource = dsAccount.Tables[0];
                        grdReceipt.Rows[grdReceipt.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);

                        // This repeats the table 0 steps for payments: the old total is removed,
                        // the new one appended, and the grid is rebound and shaded.
                        DataRow[] dr3 = dsAccount.Tables[1].Select("RefType = 0");
                        foreach (DataRow dr in dr3)
                        {
                            dr.Delete();
                        }

                        DataRow dr4 = dsAccount.Tables[1].NewRow();
                        dr4["RecDt"] = System.DateTime.Now;
                        dr4["Net"] = NetPayment;
                        dr4["Qty"] = QtyPayment;
                        dr4["Cash"] = Cash1Payment;
                        dr4["Bank"] = BankPayment;
                        dr4["Amount"] = CashPayment;
                        dr4["Narration"] = "TOTAL";
                        dr4["RecNo"] = 0;
                        dr4["PRTypeID"] = 0;
                        dr4["RecID"] = 0;
                        dr4["RefType"] = 0;
                        dsAccount.Tables[1].Rows.Add(dr4);
                        grdPayment.DataSource = dsAccount.Tables[1];
                        grdPayment.Rows[grdPayment.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                    }
                    else if (pnlReceiptDetail.Visible)
                    {
                        // In this mode the net Cash comes from SignedAmount, so the sign is
                        // carried by the data rather than by which table a row is in. Fine is
                        // accumulated into Net.
                        for (int j = 0; j <= dsAccount.Tables[0].Rows.Count - 1; j++)
                        {
                            Cash = Cash + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[j]["SignedAmount"]), 2);
                            Cash1  = Cash1 + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[j]["Cash"]), 2);
                            Net = Net + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[j]["Fine"]), 3);
                            Qty = Qty + Convert.ToInt64(dsAccount.Tables[0].Rows[j]["Qty"]);
                            Bank  = Bank + Math.Round(Convert.ToDecimal(dsAccount.Tables[0].Rows[j]["Bank"]), 2);
                        }


                        // The grids are bound to these tables at the end of this branch. Deleting
                        // the old TOTAL rows first keeps them out of the grid sums that follow.
                        DataRow[] dr1 = dtReceiptDetail.Select("RefType = 0");
                        foreach (DataRow dr in dr1)
                        {
                            dr.Delete();
                        }
                        DataRow[] drr1 = dtPaymentDetail.Select("RefType = 0");
                        foreach (DataRow dr in drr1)
                        {
                            dr.Delete();
                        }
                        // Payment
                        for (int j = 0; j <= grdPaymentDetail.Rows.Count - 1; j++)
                        {
                            // Only the payment amount goes through Math.Abs, so a stored -250 adds
                            // 250. Cash, Net, Qty and Bank are summed with their signs as stored.
                            CashPayment = CashPayment + Math.Round(Math.Abs(Convert.ToDecimal(grdPaymentDetail.Rows[j].Cells["gcPayAmount"].Value)), 2);
                            Cash1Payment = Cash1Payment + Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[j].Cells["gcPayCash"].Value), 2);
                            NetPayment = NetPayment + Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[j].Cells["gcNet1"].Value), 3);
                            QtyPayment = QtyPayment + Convert.ToInt64(grdPaymentDetail.Rows[j].Cells["gcQty1"].Value);
                            BankPayment = BankPayment + Math.Round(Convert.ToDecimal(grdPaymentDetail.Rows[j].Cells["gcPayBank"].Value), 2);
                        }
                        // Receipt amounts are summed as stored, without Math.Abs, so a negative
                        // receipt lowers CashReceipt.
                        for (int j = 0; j <= grdReceiptDetail.Rows.Count - 1; j++)
                        {
                            CashReceipt = CashReceipt + Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[j].Cells["gcAmount"].Value), 2);
                            Cash1Receipt = Cash1Receipt + Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[j].Cells["gcCash"].Value), 2);
                            NetReceipt = NetReceipt + Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[j].Cells["gcNet"].Value), 3);
                            QtyReceipt = QtyReceipt + Convert.ToInt64(grdReceiptDetail.Rows[j].Cells["gcQty"].Value);
                            BankReceipt = BankReceipt + Math.Round(Convert.ToDecimal(grdReceiptDetail.Rows[j].Cells["gcBank"].Value), 2);
                        }
                        // The total row fills every column that real detail rows carry, and
                        // RefType 0 lets the next pass find and delete it.
                        DataRow dr2 = dtReceiptDetail.NewRow();
                        dr2["RecDt"] = System.DateTime.Now;
                        dr2["PayModeLabel"] = "TOTAL";
                        dr2["Net"] = NetReceipt;
                        dr2["Qty"] = QtyReceipt;
                        dr2["Labour"] = 0;
                        dr2["Per"] = "";
                        dr2["Cash"] = Cash1Receipt;
                        dr2["Bank"] = BankReceipt;
                        dr2["Amount"] = CashReceipt;
                        dr2["Narration"] = "TOTAL";
                        dr2["PayMode"] = 0;
                        dr2["RecNo"] = 0;
                        dr2["PRTypeID"] = 0;
                        dr2["RecID"] = 0;
                        dr2["RefType"] = 0;
                        dr2["DataType"] = 0;
                        dr2["IsOrnament"] = 2;
                        dtReceiptDetail.Rows.Add(dr2);
                        // The labour column format is set before the table is bound.
                        grdReceiptDetail.Columns["gcLabour"].DefaultCellStyle.Format = GV.RateDigit;
                        grdReceiptDetail.DataSource = dtReceiptDetail;
                        // The new total row is the grid's final row, so it gets the shading. The
                        // refresh then redraws the grid with the new row.
                        grdReceiptDetail.Rows[grdReceiptDetail.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                        grdReceiptDetail.Refresh();
                        // Payment
                        DataRow dr4 = dtPaymentDetail.NewRow();
                        dr4["RecDt"] = System.DateTime.Now;
                        dr4["PayModeLabel"] = "TOTAL";
                        dr4["Net"] = NetPayment;
                        dr4["Qty"] = QtyPayment;
                        dr4["Labour"] = 0;
                        dr4["Per"] = "";
                         dr4["Cash"] = Cash1Payment;
                        dr4["Bank"] = BankPayment;
                        dr4["Amount"] = CashPayment;
                        dr4["Narration"] = "TOTAL";
                        dr4["PayMode"] = 0;
                        dr4["RecNo"] = 0;
                        dr4["PRTypeID"] = 0;
                        dr4["RecID"] = 0;
                        dr4["RefType"] = 0;
                        dr4["DataType"] = 0;
                        dr4["IsOrnament"] = 2;
                        dtPaymentDetail.Rows.Add(dr4);

                        // The payment grid is formatted, bound, shaded and refreshed in the same
                        // order as the receipt grid.
                        grdPaymentDetail.Columns["gcLabour1"].DefaultCellStyle.Format = GV.RateDigit;
                        grdPaymentDetail.DataSource = dtPaymentDetail;
                        grdPaymentDetail.Rows[grdPaymentDetail.Rows.Count - 1].DefaultCellStyle.BackColor = Color.FromArgb(210, 205, 188);
                        grdPaymentDetail.Refresh();
                    }
                }
                gbRunning.Visible = true;
                gbRunning.Text = "";

                // A new frmHelp is created only to call its helper, which receives gbRunning and
                // the five net balances computed above.
                frmHelp obFh = new frmHelp();
                obFh.SetClosingBalanceControlsInPanelForAccount(gbRunning, Cash, Cash1, Bank, Net, Qty, true, true);

                // When BalancebiFurcation is off, the separate Cash1 and Bank labels and their
                // credit/debit labels are hidden.
                if (GV.BalancebiFurcation == false)
                {
                    lblRunningCash1.Visible = false;
                    lblRunningCash1CrDb.Visible = false;
                    lblRunningBank.Visible = false;
                    lblRunningBankCrDb.Visible = false;
                }
                // This runs after the total rows have been appended and bound.
                ScrollToLastEntry();
            }
            catch (Exception th)
            {
                // Any failure, such as a non-numeric cell or a missing column, ends up here. The
                // fields may then hold partial sums, and gbRunning is left without this pass's
                // balance.
                MessageBox.Show(th.Message);
            }
        }

    }
}
