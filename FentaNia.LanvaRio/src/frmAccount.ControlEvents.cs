/*
 * Event handlers for the account form: they track the selected customer's id, type, name and
 * mobile in form fields, and open receipt, bill, reminder, report and customer dialogs for that
 * account. Selecting a grid row fills AccID, AccTypeID and AccountName, and the shortcut and menu
 * actions read those fields, so they act on whichever row was selected last. Most context-menu
 * items do no work themselves; they send a function key with SendKeys, and the focused control's
 * KeyDown handler performs the action. When a modal dialog closes, the Activated handler rebinds
 * the account detail, so changes made in the dialog appear without an explicit refresh. Escape
 * backs out through the detail panels one level at a time before it closes the form.
 */
namespace FentaNia.LanvaRio
{
	using FentaNiaLib.Utilities;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Runtime.CompilerServices;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;

	public partial class frmAccount : Form
	{
		#region Method: frmAccount_KeyPress(object sender, KeyPressEventArgs e)

		/// <summary>
		/// Escape moves back one level per press: a form opened on the fly closes at once, the
		/// receipt panel returns to the account list, the receipt-detail panel returns to the
		/// receipt panel, and otherwise the form closes.
		/// </summary>
		void frmAccount_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Character 27 is the ASCII Escape code; KeyPress reports characters, not Keys values,
			// so the check compares KeyChar.
			if (e.KeyChar == (char)27)
			{
				if (OntheFly)
				{
					// The flag is cleared before Close so it does not carry over; the return skips
					// the panel checks below.
					OntheFly = false;
					this.Close();
					return;
				}
				else if (pnlReceipt.Visible)
				{
					// Both display flags off together with SetLocalLayout puts the form back in
					// list mode; the checkbox is unchecked so it matches the layout.
					DisplayTrans = false;
					DisplayDetail = false;
					SetLocalLayout();
					chkShowDetail.Checked = false;

					// Rerunning the search reloads the account list before selection is restored,
					// and the reminder grid is shown again only if the global setting allows it.
					AccountSearch();
					grdAccountReminder.Visible = GV.ShowReminder;

					// Selection is restored only when the grid has a current row. TempAccID is
					// used as a row index, so it must be a valid index in the reloaded grid,
					// otherwise Rows[] throws.
					if (grdCustomer.CurrentRow != null)
					{
						grdCustomer.Focus();
						grdCustomer.ClearSelection();
						grdCustomer.Rows[TempAccID].Selected = true;
						grdCustomer.Rows[TempAccID].Cells["gcName"].Selected = true;
					}
				}
				else if (pnlReceiptDetail.Visible)
				{
					// Turning DisplayTrans back on while DisplayDetail goes off steps back from
					// the detail view to the transaction view, not all the way to the list.
					DisplayTrans = true;
					DisplayDetail = false;
					SetLocalLayout();
					chkShowDetail.Checked = false;
				}
				else
				{
					OntheFly = false;
					this.Close();
				}
			}
		}

		#endregion

		#region Method:" cmbType_SelectedIndexChanged(object sender, EventArgs e)

		private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
		{
			AccountSearch();
			return;
		}

		#endregion

		#region Method: grdCustomer_KeyDown(object sender, KeyEventArgs e)

		/// <summary>
		/// Keyboard shortcuts for the account grid. Each handled key sets SuppressKeyPress so the
		/// grid does not also act on it, for example by moving to the next row on Enter.
		/// </summary>
		private void grdCustomer_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				e.SuppressKeyPress = true;
				// Enter reuses the double-click handler and passes null for both arguments, so
				// that handler must not read sender or e.
				grdCustomer_CellDoubleClick(null, null);
				return;
			}
			else if (e.KeyCode == Keys.Apps)
			{
				e.SuppressKeyPress = true;
				// The menu opens at the mouse pointer, not at the selected row, even when the Apps
				// key opens it.
				cmRightClick.Show(Control.MousePosition);
				return;
			}
			else if (e.KeyCode == Keys.Tab)
			{
				e.SuppressKeyPress = true;
				btnPreview.Focus();
				return;
			}
			else if (e.KeyCode == Keys.F4)
			{
				e.SuppressKeyPress = true;
				// With the combined payment/receipt setting on, no PRType is passed and frmReceipt
				// keeps its own default; otherwise F4 passes 5 and F5 passes 6. All of these
				// dialogs take the account from AccID as it was last set by
				// grdCustomer_SelectionChanged.
				if (GV.IsCombinePaymentReceipt)
				{
					new frmReceipt() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				}
				else
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
				}

				return;
			}
			else if (e.KeyCode == Keys.F5)
			{
				e.SuppressKeyPress = true;

				if (GV.IsCombinePaymentReceipt)
				{
					new frmReceipt() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				}
				else
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
				}

				return;
			}
			else if (e.KeyCode == Keys.F6)
			{
				e.SuppressKeyPress = true;
				// F6 and F10 both open frmBill. They differ only in BillType, 25 for F6 and 21 for
				// F10, and both pass AccTypeID as the customer type.
				new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
			else if (e.KeyCode == Keys.F9)
			{
				e.SuppressKeyPress = true;
				new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
			else if (e.KeyCode == Keys.F10)
			{
				e.SuppressKeyPress = true;
				new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
		}

		#endregion

		#region --> grdCustomer_SelectionChanged(object sender, EventArgs e)
		/// <summary>
		/// Caches the selected row's account in form fields that every dialog launcher reads, then
		/// refreshes the summary panel. Nothing changes when there is no current row, so the
		/// previous account stays in effect.
		/// </summary>
		private void grdCustomer_SelectionChanged(object sender, EventArgs e)
		{
			if (grdCustomer.CurrentRow != null)
			{
				rowIndex = grdCustomer.CurrentRow.Index;
				AccID = Convert.ToInt64(grdCustomer.Rows[rowIndex].Cells["gcID"].Value);
				AccTypeID = Convert.ToInt32(grdCustomer.Rows[rowIndex].Cells["gcAccTypeID"].Value);
				// AccOf is prepended to the grid name, so AccountName holds display text rather
				// than the bare customer name; it is used in confirmation prompts and report
				// titles.
				AccountName = AccOf + grdCustomer.Rows[rowIndex].Cells["gcName"].Value.ToString();

				// AccID is a long but the lookup takes an int, and Convert.ToInt32 throws
				// OverflowException for ids above Int32.MaxValue. When the lookup returns no row,
				// MobileNumber keeps the previous account's value.
				DataTable dt = GM.GetCustomerListByID(Convert.ToInt32(AccID));
				if (dt.Rows.Count > 0)
				{
					MobileNumber = dt.Rows[0]["Mobile"].ToString();
				}

				FillPnlSummary();
			}
		}

		#endregion

		#region --> grdReceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
		private void grdReceipt_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion

		#region Methiod: chkIncludeOpening_CheckedChanged(object sender, EventArgs e)
		/// <summary>
		/// Toggling the opening-balance option rebinds the detail immediately; any error appears in
		/// a message box and the cursor is reset whether or not binding fails.
		/// </summary>
		private void chkIncludeOpening_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				BindAccountDetail();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}

		#endregion

		#region --> frmAccount_Activated(object sender, EventArgs e)
		/// <summary>
		/// Runs whenever the form regains focus, including after each modal dialog opened from here
		/// closes, so edits made in that dialog are reloaded.
		/// </summary>
		private void frmAccount_Activated(object sender, EventArgs e)
		{
			// Pending window messages are pumped before the rebind, so repainting left over from
			// the closed dialog finishes first.
			Application.DoEvents();
			try
			{
				// OntheFlyIsPrint suppresses exactly one rebind and is then cleared, so the next
				// activation rebinds as usual.
				if (OntheFlyIsPrint == false)
				{
					BindAccountDetail();
				}
				else
				{
					OntheFlyIsPrint = false;
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region --> grdReceiptDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
		private void grdReceiptDetail_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion

		#region --> cmbType_Layout(object sender, LayoutEventArgs e)
		private void cmbType_Layout(object sender, LayoutEventArgs e)
		{
		}
		#endregion

		#region --> cmbType_KeyUp(object sender, KeyEventArgs e)
		private void cmbType_KeyUp(object sender, KeyEventArgs e)
		{
			// Autocomplete runs only when the combo has text, so releasing a key in an empty combo
			// leaves the list alone.
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}
		#endregion

		#region --> cmbType_KeyDown(object sender, KeyEventArgs e)
		private void cmbType_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves from the type combo to the account search combo; it does not run a
			// search itself.
			if (e.KeyCode == Keys.Return)
			{
				cmbAccountSearch.Focus();
			}
		}
		#endregion

		#region --> txtAccountSearch_KeyDown(object sender, KeyEventArgs e)
		private void txtAccountSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				grdCustomer.Focus();
			}
		}
		#endregion

		#region --> txtAccountSearch_KeyUp(object sender, KeyEventArgs e)
		private void txtAccountSearch_KeyUp(object sender, KeyEventArgs e)
		{
		}
		#endregion

		#region --> txtAccountSearch_Leave(object sender, EventArgs e)
		/// <summary>
		/// Leaving the search box reruns AccountSearch, so the list is refreshed when focus moves
		/// on rather than on every key.
		/// </summary>
		private void txtAccountSearch_Leave(object sender, EventArgs e)
		{
			AccountSearch();
		}
		#endregion

		#region --> paymentF1ToolStripMenuItem_Click(object sender, EventArgs e)

		/// <summary>
		/// Menu items simulate keystrokes; SendWait blocks until the key has been processed, and
		/// the focused control's KeyDown handler decides the action. Here F4 maps to a receipt
		/// dialog with PRType 5 or the combined dialog.
		/// </summary>
		private void paymentF1ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendKeys.SendWait("{F4}");
		}
		#endregion

		#region --> viewModifyEnterToolStripMenuItem_Click(object sender, EventArgs e)

		private void viewModifyEnterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Enter on the grid goes through grdCustomer_KeyDown to the double-click handler; if
			// another control has focus, that control handles Enter instead.
			SendKeys.SendWait("{ENTER}");
		}
		#endregion

		#region --> grdReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
		private void grdReceipt_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion

		#region Method: grdReceipt_Click(object sender, EventArgs e)

		private void grdReceipt_Click(object sender, EventArgs e)
		{

		}

		#endregion

		#region --> grdReceipt_MouseClick(object sender, MouseEventArgs e)
		/// <summary>
		/// A right click on any grid on the form opens the same context menu, positioned at the
		/// pointer.
		/// </summary>
		private void grdReceipt_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				cmRightClick.Show(Control.MousePosition);
			}
		}
		#endregion

		#region --> grdCustomer_MouseClick(object sender, MouseEventArgs e)
		private void grdCustomer_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				cmRightClick.Show(Control.MousePosition);
			}
		}
		#endregion

		#region --> grdPayment_MouseClick(object sender, MouseEventArgs e)

		private void grdPayment_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				cmRightClick.Show(Control.MousePosition);
			}
		}
		#endregion

		#region --> grdPaymentDetail_MouseClick(object sender, MouseEventArgs e)
		private void grdPaymentDetail_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				cmRightClick.Show(Control.MousePosition);
			}
		}
		#endregion

		#region --> grdReceiptDetail_MouseClick(object sender, MouseEventArgs e)
		private void grdReceiptDetail_MouseClick(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				cmRightClick.Show(Control.MousePosition);
			}
		}
		#endregion

		#region --> pnlPayment_Paint(object sender, PaintEventArgs e)
		private void pnlPayment_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion

		#region --> receiptF2ToolStripMenuItem_Click(object sender, EventArgs e)
		private void receiptF2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F5, which the key handlers map to frmReceipt with PRType 6 or the combined
			// receipt dialog.
			SendKeys.SendWait("{F5}");
		}
		#endregion

		#region --> billF7ToolStripMenuItem_Click(object sender, EventArgs e)
		private void billF7ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F6, which the key handlers map to frmBill with BillType 25.
			SendKeys.SendWait("{F6}");
		}
		#endregion

		#region --> jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
		private void jobWorkReceiptToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F9, which the key handlers map to frmKarigarIRCombine.
			SendKeys.SendWait("{F9}");
		}
		#endregion

		#region --> purchaseF8ToolStripMenuItem_Click(object sender, EventArgs e)
		private void purchaseF8ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F10, which the key handlers map to frmBill with BillType 21.
			SendKeys.SendWait("{F10}");
		}
		#endregion

		#region --> deleteF3ToolStripMenuItem_Click(object sender, EventArgs e)

		private void deleteF3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F11 to the focused control; none of the KeyDown handlers here check for F11.
			SendKeys.SendWait("{F11}");
		}
		#endregion

		#region --> printDetailF4ToolStripMenuItem_Click(object sender, EventArgs e)

		private void printDetailF4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F12 to the focused control; none of the KeyDown handlers here check for F12.
			SendKeys.SendWait("{F12}");
		}
		#endregion

		#region --> pnlReceipt_Paint(object sender, PaintEventArgs e)

		private void pnlReceipt_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion

		#region --> pnlReceiptDetail_Paint(object sender, PaintEventArgs e)

		private void pnlReceiptDetail_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion

		#region --> lblAccount_Click(object sender, EventArgs e)
		private void lblAccount_Click(object sender, EventArgs e)
		{

		}
		#endregion

		#region --> contextMenuStripDelete_Opening(object sender, System.ComponentModel.CancelEventArgs e)

		private void contextMenuStripDelete_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		#endregion

		#region --> contextMenuStripPrint_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		private void contextMenuStripPrint_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{

		}
		#endregion

		#region --> purchaseToolStripMenuItem_Click(object sender, EventArgs e)
		private void purchaseToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendKeys.SendWait("{F10}");
		}
		#endregion

		#region --> paymentToolStripMenuItem_Click(object sender, EventArgs e)
		private void paymentToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendKeys.SendWait("{F4}");
		}
		#endregion

		#region --> receiptToolStripMenuItem_Click(object sender, EventArgs e)
		private void receiptToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendKeys.SendWait("{F5}");
		}
		#endregion

		#region --> billToolStripMenuItem_Click(object sender, EventArgs e)
		private void billToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SendKeys.SendWait("{F6}");
		}
		#endregion

		#region --> purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
		private void purchaseReturnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Sends F9, so this item opens the same frmKarigarIRCombine dialog as
			// jobWorkReceiptToolStripMenuItem.
			SendKeys.SendWait("{F9}");
		}
		#endregion

		#region --> btnAddNew_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same key-to-dialog mapping as the account grid, including the combined payment/receipt
		/// setting, so the shortcuts work while the add button has focus. Enter, Tab and Apps are
		/// not intercepted here.
		/// </summary>
		private void btnAddNew_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F4)
			{
				e.SuppressKeyPress = true;
				if (GV.IsCombinePaymentReceipt)
				{
					new frmReceipt() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				}
				else
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
				}

				return;
			}
			else if (e.KeyCode == Keys.F5)
			{
				e.SuppressKeyPress = true;
				if (GV.IsCombinePaymentReceipt)
				{
					new frmReceipt() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				}
				else
				{

					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
				}

				return;
			}
			else if (e.KeyCode == Keys.F6)
			{
				e.SuppressKeyPress = true;
				new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
			else if (e.KeyCode == Keys.F9)
			{
				e.SuppressKeyPress = true;
				new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
			else if (e.KeyCode == Keys.F10)
			{
				e.SuppressKeyPress = true;
				new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
				return;
			}
		}
		#endregion

		#region --> deleteSettleAccountToolStripMenuItem_Click(object sender, EventArgs e)

		/// <summary>
		/// After a Yes confirmation, calls DeleteAndCarryForwordAccount with the carry-forward flag
		/// false. The form's current Cash, Fromdate, Todate, Qty and Net values are passed as they
		/// stand, and the detail is rebound afterwards.
		/// </summary>
		private void deleteSettleAccountToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are You Sure To Clear Account Of : " + AccountName + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				BLL.AccountTrans A = new BLL.AccountTrans();
				A.DeleteAndCarryForwordAccount(AccID, Cash, Fromdate, Todate, false, GV.CompanyID, GV.UserFullName, Qty, Net, GV.CompanyYearID);
				RefreshData();
			}
		}
		#endregion

		#region --> RefreshData()
		/// <summary>
		/// Rebinds the account detail and shows any error as a message instead of letting it escape
		/// the menu handler; the cursor is reset either way.
		/// </summary>
		private void RefreshData()
		{
			try
			{
				BindAccountDetail();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region --> deleteWithCarryForwardToolStripMenuItem_Click(object sender, EventArgs e)

		private void deleteWithCarryForwardToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Carry-forward is refused while a from-date is set, so the operation runs only on a
			// range with no lower bound; the user has to uncheck the from-date picker first.
			if (dtpFromDate.Checked)
			{
				MessageBox.Show("Remove From Date To Delete And Carry Forward", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return;
			}

			if (MessageBox.Show(AreYouSurePrefix + " " + AreYouSureToDeleteWithCarryForward + " " + AccountName + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				BLL.AccountTrans A = new BLL.AccountTrans();
				// Same call as the clear-account action except that the carry-forward argument is
				// true.
				A.DeleteAndCarryForwordAccount(AccID, Cash, Fromdate, Todate, true, GV.CompanyID, GV.UserFullName, Qty, Net, GV.CompanyYearID);
				RefreshData();
			}
		}

		#endregion

		#region --> selectedAccountToolStripMenuItem_Click(object sender, EventArgs e)

		/// <summary>
		/// Opens the account summary report for the selected account alone. DetailType 0 is used
		/// when subtotals are checked and 1 otherwise, and ReportType is always 2.
		/// </summary>
		private void selectedAccountToolStripMenuItem_Click(object sender, EventArgs e)
		{
			var frmReport = new Reports.frmRptAccountSummary();
			frmReport.ShowOnlyReport = true;
			frmReport.ReportType = 2;

			if (chkWithSubTotal.Checked == true)
			{
				frmReport.DetailType = 0;
			}
			else
			{
				frmReport.DetailType = 1;
			}
			// Type 44 is sent as customer type 0; every other type id is passed through unchanged.
			// The same value 44 controls the extra balance columns in
			// cmbSubType_SelectedIndexChanged.
			frmReport.CustTypeID = AccTypeID == 44 ? 0 : AccTypeID;
			frmReport.AccountName = AccountName;
			frmReport.IncludeOpening = chkIncludeOpening.Checked;
			frmReport.AccID = AccID;

			// An unchecked picker sends null instead of its displayed value, so the report gets no
			// lower bound.
			if (dtpFromDate.Checked)
			{
				frmReport.FromDate = dtpFromDate.Value.Date;
			}
			else
			{
				frmReport.FromDate = null;
			}

			if (dtpToDate.Checked)
			{
				// The end date is stretched to the last second of the chosen day: a picked day D
				// at any time becomes D 00:00:00, plus one day, minus one second, which is D
				// 23:59:59, so that whole day is included.
				frmReport.ToDate = dtpToDate.Value.Date.AddDays(1).AddSeconds(-1);
			}
			else
			{
				frmReport.ToDate = null;
			}
			frmReport.ShowDialog();
		}

		#endregion

		#region --> pnlDate_Paint(object sender, PaintEventArgs e)

		private void pnlDate_Paint(object sender, PaintEventArgs e)
		{

		}
		#endregion

		#region --> WithoutSubTotalPrintSelectedAccount_Click(object sender, EventArgs e)

		private void WithoutSubTotalPrintSelectedAccount_Click(object sender, EventArgs e)
		{

		}
		#endregion

		#region --> cmbAccountSearch_KeyDown(object sender, KeyEventArgs e)

		/// <summary>
		/// Enter in the account search combo jumps to the customer grid so the shortcut keys are
		/// ready to use.
		/// </summary>
		private void cmbAccountSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				grdCustomer.Focus();
			}
		}
		#endregion

		#region --> cmbAccountSearch_Leave(object sender, EventArgs e)

		/// <summary>
		/// Leaving the combo reruns the full AccountSearch, while typing in it only filters the
		/// grid's existing rows.
		/// </summary>
		private void cmbAccountSearch_Leave(object sender, EventArgs e)
		{
			AccountSearch();
		}

		#endregion

		#region --> cmbAccountSearch_SelectedIndexChanged(object sender, EventArgs e)

		private void cmbAccountSearch_SelectedIndexChanged(object sender, EventArgs e)
		{
		}
		#endregion

		#region --> cmbAccountSearch_KeyUp(object sender, KeyEventArgs e)
		/// <summary>
		/// Filters the grid's DataTable view on each key release. For DataView LIKE syntax, [, ], *
		/// and % are wrapped in brackets so they match literally, and single quotes are doubled:
		/// "50%" becomes "50[%]" and "O'Hara" becomes "O''Hara". The filter is a contains match on
		/// CustName, and the cast assumes the grid is bound to a DataTable.
		/// </summary>
		private void cmbAccountSearch_KeyUp(object sender, KeyEventArgs e)
		{
			string searchText = Regex.Replace(cmbAccountSearch.Text.Trim(), @"[\[\]\*%]", "[$0]").Replace("'", "''");
			(grdCustomer.DataSource as DataTable).DefaultView.RowFilter = string.Format("CustName like '%{0}%' ", searchText);
		}
		#endregion

		#region --> chkShowDetail_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Shortcut keys work while the checkbox has focus, but only once an account is selected
		/// (AccID not 0). Unlike the grid handler, this one always passes PRType 5 or 6, ignores
		/// the combined payment/receipt setting, and leaves key suppression off.
		/// </summary>
		private void chkShowDetail_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
			}
		}
		#endregion

		#region --> dtpFromDate_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same shortcuts as chkShowDetail_KeyDown; in addition, Enter moves focus forward through
		/// tab stops and wraps at the end. Because of the AccID check, Enter does nothing until an
		/// account is selected.
		/// </summary>
		private void dtpFromDate_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.Return)
				{
					SelectNextControl(ActiveControl, true, true, true, true);
				}
			}
		}
		#endregion

		#region --> dtpToDate_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same key handling as the from-date picker, including Enter advancing focus only when an
		/// account is selected.
		/// </summary>
		private void dtpToDate_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.Return)
				{
					SelectNextControl(ActiveControl, true, true, true, true);
				}
			}
		}
		#endregion

		#region --> chkIncludeOpening_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same function-key shortcuts as chkShowDetail_KeyDown, guarded by a selected account;
		/// Enter is not handled here.
		/// </summary>
		private void chkIncludeOpening_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
			}
		}
		#endregion

		#region --> btnPreview_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same function-key shortcuts, so they still work after Tab has moved focus from the grid
		/// to the preview button.
		/// </summary>
		private void btnPreview_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
			}
		}
		#endregion

		#region --> btnDelete_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same function-key shortcuts, guarded by a selected account.
		/// </summary>
		private void btnDelete_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
			}
		}
		#endregion

		#region --> btnExit_KeyDown(object sender, KeyEventArgs e)
		/// <summary>
		/// Same function-key shortcuts, guarded by a selected account.
		/// </summary>
		private void btnExit_KeyDown(object sender, KeyEventArgs e)
		{
			if (AccID != 0)
			{
				if (e.KeyCode == Keys.F4)
				{
					new frmReceipt() { CustID = AccID, PRType = 5, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F5)
				{
					new frmReceipt() { CustID = AccID, PRType = 6, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F6)
				{
					new frmBill() { CustID = AccID, BillType = 25, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F9)
				{
					new frmKarigarIRCombine() { CustID = AccID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
				else if (e.KeyCode == Keys.F10)
				{
					new frmBill() { CustID = AccID, BillType = 21, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
					return;
				}
			}
		}
		#endregion

		#region --> grdAccountReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)

		/// <summary>
		/// Double-clicking a reminder opens the reminder dialog. The add column creates a reminder
		/// for that row's customer; any other column opens the existing reminder by its id. The
		/// detail is rebound afterwards so the change shows.
		/// </summary>
		private void grdAccountReminder_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;

				// Row index -1 is the header row, so a double-click on a column header is ignored.
				if (e.RowIndex >= 0)
				{
					if (grdAccountReminder.Columns[e.ColumnIndex].Name == "gcReminderAddA")
					{
						// Ids are read from CurrentRow and converted from their string form, so an
						// empty cell makes Convert throw; the catch block shows the error as a
						// message.
						new frmReminder() { CustID = Convert.ToInt32(grdAccountReminder.CurrentRow.Cells["gcReminderCustIDA"].Value.ToString()), OntheFlyAdd = true }.ShowDialog();
					}
					else
					{
						new frmReminder() { ID = Convert.ToInt64(grdAccountReminder.CurrentRow.Cells["gcReminderIDA"].Value.ToString()), OntheFly = true }.ShowDialog();
					}

					BindAccountDetail();
				}
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region --> grdAccountReminder_CellContentClick(object sender, DataGridViewCellEventArgs e)
		private void grdAccountReminder_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}
		#endregion

		#region --> dtpFromDate_KeyUp(object sender, KeyEventArgs e)
		/// <summary>
		/// Every key release in the date picker rebinds the detail, so stepping through a date with
		/// the arrow keys reloads it at each step. Function keys handled in KeyDown also trigger a
		/// rebind when they are released.
		/// </summary>
		private void dtpFromDate_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				BindAccountDetail();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region --> dtpToDate_KeyUp(object sender, KeyEventArgs e)
		private void dtpToDate_KeyUp(object sender, KeyEventArgs e)
		{
			try
			{
				BindAccountDetail();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion

		#region --> lblAccount_DoubleClick(object sender, EventArgs e)
		private void lblAccount_DoubleClick(object sender, EventArgs e)
		{
			// Opens the customer editor for the current account. AccTypeID is cast explicitly to
			// Byte, so it passes through unchanged only for values 0 to 255.
			new frmCustomer2() { AccountTypeID = (Byte)AccTypeID, OnTheFly = true, ID = AccID }.ShowDialog();
			return;
		}
		#endregion

		#region --> cmbSubType_Leave(object sender, EventArgs e)

		/// <summary>
		/// Leaving the sub-type combo reruns the account search and then recalculates the totals.
		/// </summary>
		private void cmbSubType_Leave(object sender, EventArgs e)
		{
			AccountSearch();
			CalculateTotal();
		}
		#endregion

		#region --> cmbSubType_SelectedIndexChanged(object sender, EventArgs e)

		/// <summary>
		/// Reloads the customer list for the chosen sub-type. The grid is bound to dtCustomer
		/// itself, and the search combo gets a Copy, so the RowFilter that cmbAccountSearch_KeyUp
		/// sets on the grid's view does not also narrow the combo's list.
		/// </summary>
		private void cmbSubType_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				int subTypeId = Convert.ToInt32(cmbSubType.SelectedIndex >= 0 ? cmbSubType.SelectedValue : 0);
				// The list is fetched with the combo's SelectedValue passed straight to Convert,
				// not the index-guarded subTypeId computed above.
				dtCustomer = new BLL.Customer().GetCustomerListBySubType(GV.CompanyID, Convert.ToInt32(cmbSubType.SelectedValue), GV.UserID, "", false);
				ComboUtils.FillComboBox(cmbAccountSearch, dtCustomer.Copy(), true, "CustName", "CustID");
				grdCustomer.DataSource = dtCustomer;

				// The four balance columns are shown only when the type combo holds 44 and are
				// hidden for every other type, including when no type is selected, which the guard
				// treats as 0.
				if (Convert.ToInt32(cmbType.SelectedIndex >= 0 ? cmbType.SelectedValue : 0) == 44)
				{
					grdCustomer.Columns["gcNetUdhar"].Visible = true;
					grdCustomer.Columns["gcNetJama"].Visible = true;
					grdCustomer.Columns["gcQtyUdhar"].Visible = true;
					grdCustomer.Columns["gcQtyJama"].Visible = true;
				}
				else
				{
					grdCustomer.Columns["gcNetUdhar"].Visible = false;
					grdCustomer.Columns["gcNetJama"].Visible = false;
					grdCustomer.Columns["gcQtyUdhar"].Visible = false;
					grdCustomer.Columns["gcQtyJama"].Visible = false;
				}

				// Clearing the selection makes the user pick a row from the new list, and the
				// summary panel is refilled for the reloaded data.
				grdCustomer.ClearSelection();
				FillPnlSummary();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}

		#endregion

		#region --> salesReturnToolStripMenuItem_Click(object sender, EventArgs e)

		private void salesReturnToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens frmBill with BillType 26 for the selected account; it goes directly to the
			// dialog, with no SendKeys step and no key mapping.
			new frmBill() { CustID = AccID, BillType = 26, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
		}
		#endregion

		#region --> purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
		private void purchaseReturnToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Opens frmBill with BillType 22 for the selected account, called directly like the
			// sales-return item.
			new frmBill() { CustID = AccID, BillType = 22, CustTypeID = AccTypeID, OntheFlyAdd = true }.ShowDialog();
		}
		#endregion

		#region --> cmbSubType_Enter(object sender, EventArgs e)
		private void cmbSubType_Enter(object sender, EventArgs e)
		{

		}
		#endregion

		#region --> itemWiseSToolStripMenuItem_Click(object sender, EventArgs e)
		private void itemWiseSToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}
		#endregion

		#region --> itemWiseSummoryToolStripMenuItem_Click(object sender, EventArgs e)
		/// <summary>
		/// Opens the item-wise summary for the selected account. The wait cursor is set while the
		/// dialog is built, and the finally block restores the arrow after the dialog closes or if
		/// it throws.
		/// </summary>
		private void itemWiseSummoryToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
				new frmItem2SummoryForKarigar() { OnTheFly = true, AcccID = AccID }.ShowDialog();
			}
			catch (Exception Ex)
			{
				MessageBox.Show(Ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				this.Cursor = Cursors.Arrow;
			}
		}
		#endregion
	}
}
