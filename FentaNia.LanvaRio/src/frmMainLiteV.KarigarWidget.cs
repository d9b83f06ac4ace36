/*
 * Event handlers and helpers for the main dashboard form. Choosing a process fills the karigar
 * combo. Leaving the karigar combo loads that karigar's issue and receipt rows into a grid, and
 * double-clicking a row opens the matching slip. Menu items open their screens as modal dialogs,
 * SalePurchaseGridColor shades the day's sale and purchase rows, and Dispose releases the designer
 * components.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using CrystalDecisions.Shared;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;
using ProcessMaster = FentaNia.BLL.ProcessMaster;
using KarigarIR = FentaNia.BLL.KarigarIR;

namespace FentaNia.LanvaRio {
	public partial class frmMainLiteV : Form {
		/// <summary>
		/// Does nothing without a selected karigar; otherwise opens the account form in on-the-fly
		/// mode with the karigar's ID, account type 3 and a name prefixed with "A/c Of :".
		/// </summary>
		private void btnAddKarigarAccount_Click(object sender, EventArgs e) {
			if (this.cmbKarigarName.SelectedIndex >= 0) {
				new frmAccount {
					OntheFly = true,
					AccIDOntheFly = Convert.ToInt64(this.cmbKarigarName.SelectedValue),
					AccTypeIDOntheFly = 3,
					AccountNameOnTheFly = "A/c Of :" + this.cmbKarigarName.Text.Trim()
				}.ShowDialog();
			}
		}

		private void btnKarigarPrint_Click(object sender, EventArgs e) {
			if (this.cmbKarigarName.SelectedIndex >= 0) {
				// Raises the KarigarPrint flag before the ContextAccount menu pops up at the mouse
				// position.
				this.KarigarPrint = true;
				this.ContextAccount.Show(Control.MousePosition);
			}
		}

		private void pnlSubKarigar_Paint(object sender, PaintEventArgs e) {
		}

		private void cmbProcess_Leave(object sender, EventArgs e) {
			// With no process selected, process ID 0 is passed. The result is bound with CustName
			// as the shown text and CustID as the value.
			ComboUtils.FillComboBox(this.cmbKarigarName, new ProcessMaster().GetKarigarListByProcessID(Convert.ToInt32((this.cmbProcess.SelectedIndex < 0) ? 0 : this.cmbProcess.SelectedValue), GV.CompanyID, GV.UserID), true, "CustName", "CustID");
		}

		private void cmbKarigarName_Leave(object sender, EventArgs e) {
			// Hiding the grid first keeps it hidden when no karigar is selected or the query
			// returns no rows; it reappears only with data, and ClearSelection leaves no row
			// highlighted.
			this.grdKarigarIssueReceipt.Visible = false;
			if (this.cmbKarigarName.SelectedIndex >= 0) {
				DataTable mKarigarIR = new KarigarIR().GetKarigarIRForWidget(Convert.ToInt64(this.cmbKarigarName.SelectedValue), true, GV.UserID);
				if (mKarigarIR.Rows.Count > 0) {
					this.grdKarigarIssueReceipt.Visible = true;
					this.grdKarigarIssueReceipt.DataSource = mKarigarIR;
					this.grdKarigarIssueReceipt.ClearSelection();
				}
			}
		}

		private void grdKarigarIssueReceipt_CellContentClick(object sender, DataGridViewCellEventArgs e) {
		}

		private void cmbKarigarName_SelectedIndexChanged(object sender, EventArgs e) {
		}

		private void grdKarigarIssueReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
			try {
				// The inner catch reports errors from opening the slip. The outer finally always
				// puts the arrow cursor back.
				this.Cursor = Cursors.WaitCursor;
				try {
					// Header clicks arrive with RowIndex -1 and are ignored.
					if(e.RowIndex >= 0) {
						using (frmKarigarIRCombine frmIR = new frmKarigarIRCombine {
							// The ID comes from the current row's gcKarigarIRID cell, turned into
							// text and then into Int64.
							ID = Convert.ToInt64(this.grdKarigarIssueReceipt.CurrentRow.Cells["gcKarigarIRID"].Value.ToString()),
							OntheFly = true
						}) {
							frmIR.ShowDialog();
						}
					}
				} catch(Exception ex) {
					MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
				}
			} catch(Exception e2) {
				MessageBox.Show(e2.Message, GV.MsgTitle, MessageBoxButtons.OK);
			} finally {
				this.Cursor = Cursors.Arrow;
			}
		}

		private void lblKarigarName_Click(object sender, EventArgs e) {
		}

		private void toolStripMenuItem5_Click(object sender, EventArgs e) {
			new Reports.frmRptKarigarRegister().ShowDialog();
		}

		private void castingIssueToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmCasting {
				CastingType = 7
			}.ShowDialog();
		}

		private void cmbAccountName_Enter(object sender, EventArgs e) {
		}

		private void companyYearToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmEACompanyYear().ShowDialog();
		}

		private void vibratorToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmVibrator().ShowDialog();
		}

		private void advanceMeltingToolStripMenuItem1_Click(object sender, EventArgs e) {
			new frmAdvMelting().ShowDialog();
		}

		private void paymentReceiptToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmReceipt().ShowDialog();
		}

		private void cmbAccountName_KeyPress(object sender, KeyPressEventArgs e) {
			// A carriage return, the Enter key, hands focus to the Show button instead of staying
			// in the combo.
			if(e.KeyChar == '\r') {
				this.btnShowAccount.Focus();
			}
		}

		private void cmbKarigarName_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter moves focus on to the add-account button.
			if(e.KeyChar == '\r') {
				this.btnAddKarigarAccount.Focus();
			}
		}

		private void backUpToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmBackUp().ShowDialog();
		}

		private void orderToolStripMenuItem_Click(object sender, EventArgs e) {
			new frmOrder {
				OrderType = 2
			}.ShowDialog();
		}

		/// <summary>
		/// A true argument shades grdTodaySale by its Jangad column, and false shades
		/// grdTodayPurchase by PJangad. A boolean true cell turns into "True" as text, so that row
		/// goes orange, while false or any other value gives RGB(230, 235, 238).
		/// </summary>
		public void SalePurchaseGridColor(bool SalePurchase) {
			if (SalePurchase) {
				for (int i = 0; i < this.grdTodaySale.Rows.Count; i++) {
					// The sale grid is shaded only when it has more than two columns.
					if (this.grdTodaySale.Columns.Count > 2) {
						if (this.grdTodaySale.Rows[i].Cells["Jangad"].Value.ToString() == "True") {
							this.grdTodaySale.Rows[i].DefaultCellStyle.BackColor = Color.Orange;
						} else {
							this.grdTodaySale.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(230, 235, 238);
						}
					}
				}
			} else {
				for (int j = 0; j < this.grdTodayPurchase.Rows.Count; j++) {
					if (this.grdTodayPurchase.Rows[j].Cells["PJangad"].Value.ToString() == "True") {
						this.grdTodayPurchase.Rows[j].DefaultCellStyle.BackColor = Color.Orange;
					} else {
						this.grdTodayPurchase.Rows[j].DefaultCellStyle.BackColor = Color.FromArgb(230, 235, 238);
					}
				}
			}
		}

		private void mnuSalesOrder_Click_1(object sender, EventArgs e) {
			new frmOrder {
				OrderType = 1
			}.ShowDialog();
		}

		protected override void Dispose(bool disposing) {
			// Designer components are released only on an explicit dispose, and the base form is
			// always disposed afterwards.
			if(disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
