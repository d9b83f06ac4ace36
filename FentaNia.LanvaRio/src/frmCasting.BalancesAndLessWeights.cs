/*
 * Handles a casting entry form: choosing an account loads its opening cash, weight and quantity
 * balances and adds this entry's totals to show closing balances, and choosing an item fills
 * touch, wastage, labour and unit from the price list. Each entry field's Leave handler reformats
 * its text and then reruns the same chain: net weight, ghat, fine, then amount. Bag deductions are
 * edited in a pop-up panel through three linked stores: the dtLess table behind its grid, the
 * LessList of bag objects, and the LessString text kept with each detail row. Double-clicking a
 * detail row loads that row's LessString, and saving the panel writes LessList back into it.
 */
using FentaNia;
using FentaNia.Report;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;


using FentaNiaLib.Utilities;
using FentaNia.BLL;
using CrystalDecisions.Windows.Forms;



using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;


using System.Web;

namespace FentaNia.LanvaRio
{
	public partial class frmCasting : Form
	{
		//Price List
		private bool PriceList()
		{
			// Runs only when both an account and an item are chosen, because both IDs go into the
			// lookup.
			if (this.cmbName.SelectedIndex >= 0 && this.cmbItemName.SelectedIndex >= 0)
			{
				DataSet dataSet = new DataSet();
				dataSet = new BLL.PriceList().GetPriceListDetailsByAccountAndItemID(Convert.ToInt64(this.cmbName.SelectedValue), Convert.ToInt64(this.cmbItemName.SelectedValue));
				// Table 0 is the rate for this account and item, and table 1 is the fallback. When
				// table 0 has a row but touch, wastage and labour are all zero, no field is filled
				// and table 1 is not read.
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					if (Convert.ToDecimal(dataSet.Tables[0].Rows[0]["Touch"]) > 0m || Convert.ToDecimal(dataSet.Tables[0].Rows[0]["Wastage"]) > 0m || Convert.ToDecimal(dataSet.Tables[0].Rows[0]["Labor"]) > 0m)
					{
						this.txtGhatInKg.Text = dataSet.Tables[0].Rows[0]["GhatInKg"].ToString();
						this.txtTouch.Text = dataSet.Tables[0].Rows[0]["Touch"].ToString();
						this.txtWastage.Text = dataSet.Tables[0].Rows[0]["Wastage"].ToString();
						// GV.RateDigit picks the decimal places, so "0.00" gives 2 and any
						// unmatched pattern gives 0.
						this.txtLabor.Text = NumChecking.GetFormattedValue(dataSet.Tables[0].Rows[0]["Labor"].ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 :
								   GV.RateDigit == "0.0" ? 1 : 0);
						this.cmbPer.SelectedValue = Convert.ToInt32(dataSet.Tables[0].Rows[0]["MUID"]);
						// Selecting cmbPer in code does not raise Leave, so the handler is called
						// here to recalculate with the new rates.
						this.cmbPer_Leave(null, null);
					}
				}
				else if (dataSet.Tables[1].Rows.Count > 0)
				{
					// When CastingType is 15, labour and unit come from the Pur columns, and
					// PurWastType decides whether the wastage goes into the ghat-in-kg box or the
					// wastage box.
					if (CastingType == (byte)BOUtilities.CastingType.Purchase)
					{
						this.txtTouch.Text = dataSet.Tables[1].Rows[0]["Touch"].ToString();
						if (dataSet.Tables[1].Rows[0]["PurWastType"].ToString() == "1")
						{
							this.txtGhatInKg.Text = dataSet.Tables[1].Rows[0]["PurWastage"].ToString();
						}
						else
						{
							this.txtWastage.Text = dataSet.Tables[1].Rows[0]["PurWastage"].ToString();
						}
						this.txtLabor.Text = NumChecking.GetFormattedValue(dataSet.Tables[1].Rows[0]["PurLaborRs"].ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 :
									 GV.RateDigit == "0.0" ? 1 : 0);
						this.cmbPer.SelectedValue = Convert.ToInt32(dataSet.Tables[1].Rows[0]["PurMUID"]);
						this.cmbPer_Leave(null, null);
					}
					else
					{
						this.txtTouch.Text = dataSet.Tables[1].Rows[0]["Touch"].ToString();
						// WastType set to "1" routes the wastage figure into the ghat-in-kg box,
						// and any other value routes it into the wastage box.
						if (dataSet.Tables[1].Rows[0]["WastType"].ToString() == "1")
						{
							this.txtGhatInKg.Text = dataSet.Tables[1].Rows[0]["Wastage"].ToString();
						}
						else
						{
							this.txtWastage.Text = dataSet.Tables[1].Rows[0]["Wastage"].ToString();
						}
						this.txtLabor.Text = NumChecking.GetFormattedValue(dataSet.Tables[1].Rows[0]["LaborRs"].ToString(), GV.RateDigit == "0.0000" ? 4 : GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 :
								   GV.RateDigit == "0.0" ? 1 : 0);
						this.cmbPer.SelectedValue = Convert.ToInt32(dataSet.Tables[1].Rows[0]["MUID"]);
						this.cmbPer_Leave(null, null);
					}
				}
			}
			// Always returns true, whether or not any field was filled.
			return true;
		}
		//Enter Navigation
		void cmbNoSearch_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter moves to the next tab stop, searching nested controls and wrapping past the
			// last one.
			if (e.KeyCode == Keys.Return)
			{
				this.SelectNextControl(this.ActiveControl, true, true, true, true);
				return;
			}
			// For any other key, focus goes to Add New once the search panel is collapsed.
			if (this.pnlSearch.Collapse)
			{
				btnAddNew.Focus();
			}
		}
		private void btnSearch_Leave(object sender, EventArgs e)
		{
			// Focus goes back to the number search box, so tabbing off Search stays inside the
			// search area.
			cmbNoSearch.Focus();
		}
		private void cmbAccountType_Leave(object sender, EventArgs e)
		{
			if (cmbAccountType.SelectedIndex >= 0)
			{
				// Reloads the account list for the chosen type, and city names are shown with
				// account names only when GV.ShowCityWithAccName is set.
				ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
			}
			cmbAccountType.BackColor = Color.White;
		}
		private void btnAddCustomer_Click(object sender, EventArgs e)
		{
			frmCustomer2 frmCustomer = new frmCustomer2();
			frmCustomer.OnTheFlyAdd = true;
			// When no account type is chosen, 0 is passed to the new-account dialog.
			frmCustomer.AccountTypeID = Convert.ToByte(cmbAccountType.SelectedIndex < 0 ? 0 : cmbAccountType.SelectedValue);

			frmCustomer.ShowDialog();
			// A positive ID means the dialog saved an account, so the list is reloaded to include
			// it before it is selected.
			if (frmCustomer.ID > 0)
			{

				ComboUtils.FillComboBox(this.cmbName, GM.GetCustomerList(Convert.ToInt32(cmbAccountType.SelectedValue), 0, "",GV.ShowCityWithAccName,0), true, "CustName", "CustID");
				this.cmbName.SelectedValue = frmCustomer.ID;
				// Selecting in code skips the Leave event, so it is run here to load balances,
				// code and rates for the new account.
				this.cmbName_Leave(null, null);
			}
		}
		private void cmbName_Leave(object sender, EventArgs e)
		{
			// Processes pending messages first so the combo's SelectedValue is up to date before
			// it is read.
			Application.DoEvents();
			// CustID is reset first, so it stays 0 when no account is selected.
			CustID = 0;
			if (this.cmbName.SelectedIndex >= 0)
			{
				CustID = Convert.ToInt64(this.cmbName.SelectedValue);
				// Balances are loaded first, then SetCode runs, then the price list fills the rate
				// fields.
				CalculateRunningFineAndCash();
				SetCode();
				PriceList();
			}
			this.cmbName.BackColor = System.Drawing.Color.White;
		}
		private void CalculateRunningFineAndCash()
		{
			{
				// Both balance boxes stay hidden unless an account is selected.
				gbOpening.Visible = false;
				gbClosing.Visible = false;
				if (this.cmbName.SelectedIndex >= 0)
				{
					DataSet dataSet = new BLL.Customer().GetAccountSumByDateAndAccountID(dtpDate.Value, Convert.ToInt64(cmbName.SelectedValue), GV.CompanyID,GV.QtyUnitInAcc);
					DataTable dt = dataSet.Tables[0];
					gbOpening.Visible = true;
					gbOpening.Text = "";
					gbClosing.Visible = true;
					gbClosing.Text = "";
					// All six totals are zeroed so that an account with no summary row shows zeros
					// and not the previous account's figures.
					OpeningCash = 0;
					OpeningGross = 0;
					OpeningQty = 0;
					ClosingCash = 0;
					ClosingGross = 0;
					ClosingQty = 0;
					MobileNumber = "";
					if (dt.Rows.Count > 0)
					{
						OpeningCash = Convert.ToDecimal(dt.Rows[0]["Cash"]);
						OpeningGross = Convert.ToDecimal(dt.Rows[0]["Gross"]);
						OpeningQty = Convert.ToInt64(dt.Rows[0]["Qty"]);
						chkPrintClosingBalance.Checked = Convert.ToBoolean(dt.Rows[0]["PrintBal"]);
						MobileNumber = dt.Rows[0]["Mobile"].ToString();
					}
					// The mobile number is looked up by account ID only when it is still empty and
					// an existing record (ID > 0) is open.
					if (MobileNumber == "" && ID > 0)
					{
						DataTable dt1 = GM.GetCustomerListByID(Convert.ToInt32(this.cmbName.SelectedValue));
						if (dt1.Rows.Count > 0)
						{
							MobileNumber = dt1.Rows[0]["Mobile"].ToString();
						}
					}
					// Closing = opening + this entry's totals, with blank boxes counted as 0. For
					// example, opening gross 10.500 with total net 2.000 gives closing 12.500.
					ClosingCash = OpeningCash + Convert.ToDecimal(txtBalanceAmount.Text.Trim() == "" ? "0.00" : txtBalanceAmount.Text.Trim());
					ClosingGross = OpeningGross + Convert.ToDecimal(txtTotalNetWt.Text.Trim() == "" ? "0" : txtTotalNetWt.Text.Trim());
					ClosingQty = OpeningQty + Convert.ToInt64(txtTotalQty.Text.Trim() == "" ? "0" : txtTotalQty.Text.Trim());
					lblOpeningCash.Text = "Cash :";
					lblOpeningWeight.Text = "Weight :";
					lblOpeningQty.Text = "Qty :";
					lblClosingCash.Text = "Cash :";
					lblClosingWeight.Text = "Weight :";
					lblClosingQty.Text = "Qty :";

					// Sign rule: a positive value shows with GV.CrTerm in green, zero shows plain
					// in blue, and a negative value shows its absolute value with GV.DbTerm in
					// red. For example, -250.5 shows as "250.50" followed by the debit term.
					if (OpeningCash >= 0)
					{
						lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00") + " " + GV.CrTerm;
						lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Green;
						if (OpeningCash == 0)
						{
							lblOpeningCashCrDb.Text = OpeningCash.ToString("0.00");
							lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Blue;
						}
					}
					else
					{
						lblOpeningCashCrDb.Text = (OpeningCash * -1).ToString("0.00") + " " + GV.DbTerm;
						lblOpeningCash.ForeColor = lblOpeningCashCrDb.ForeColor = Color.Red;
					}

					if (OpeningGross >= 0)
					{
						lblOpeningWeightCrDb.Text = OpeningGross.ToString(WtDecimal) + " " + GV.CrTerm;
						lblOpeningWeight.ForeColor = lblOpeningWeightCrDb.ForeColor = Color.Green;
						if (OpeningGross == 0)
						{
							lblOpeningWeightCrDb.Text = OpeningGross.ToString(WtDecimal);
							lblOpeningWeight.ForeColor = lblOpeningWeightCrDb.ForeColor = Color.Blue;
						}
					}
					else
					{
						lblOpeningWeightCrDb.Text = (OpeningGross * -1).ToString(WtDecimal) + " " + GV.DbTerm;
						lblOpeningWeight.ForeColor = lblOpeningWeightCrDb.ForeColor = Color.Red;
					}

					if (OpeningQty >= 0)
					{
						lblOpeningQtyCrDb.Text = OpeningQty.ToString("0") + " " + GV.CrTerm;
						lblOpeningQty.ForeColor = lblOpeningQtyCrDb.ForeColor = Color.Green;
						if (OpeningQty == 0)
						{
							lblOpeningQtyCrDb.Text = OpeningQty.ToString("0");
							lblOpeningQty.ForeColor = lblOpeningQtyCrDb.ForeColor = Color.Blue;
						}
					}
					else
					{
						lblOpeningQtyCrDb.Text = (OpeningQty * -1).ToString("0") + " " + GV.DbTerm;
						lblOpeningQty.ForeColor = lblOpeningQtyCrDb.ForeColor = Color.Red;
					}

					// Closing labels are drawn last, after the closing values above have been
					// computed.
					CalculateClosing();
				}
			}
		}

		/// <summary>
		/// Formats the closing cash, weight and quantity with the same colour and Cr/Db rule as the
		/// opening ones. The values must already be set by CalculateRunningFineAndCash.
		/// </summary>
		private void CalculateClosing()
		{
			if (ClosingCash > 0)
			{
				lblClosingCashCrDb.Text = Math.Abs(ClosingCash).ToString("0.00") + " " + GV.CrTerm;
				lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Green;
			}
			else if (ClosingCash == 0)
			{
				lblClosingCashCrDb.Text = Math.Abs(ClosingCash).ToString("0.00");
				lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Blue;
			}
			else
			{
				// Math.Abs(ClosingCash * -1) is simply the absolute value, so -40 shows as "40.00"
				// with the debit term.
				lblClosingCashCrDb.Text = Math.Abs(ClosingCash * -1).ToString("0.00") + " " + GV.DbTerm;
				lblClosingCash.ForeColor = lblClosingCashCrDb.ForeColor = Color.Red;
			}

			if (ClosingGross > 0)
			{
				lblClosingWeightCrDb.Text = Math.Abs(ClosingGross).ToString(WtDecimal) + " " + GV.CrTerm;
				lblClosingWeight.ForeColor = lblClosingWeightCrDb.ForeColor = Color.Green;
			}
			else if (ClosingGross == 0)
			{
				lblClosingWeightCrDb.Text = Math.Abs(ClosingGross).ToString(WtDecimal);
				lblClosingWeight.ForeColor = lblClosingWeightCrDb.ForeColor = Color.Blue;
			}
			else
			{
				lblClosingWeightCrDb.Text = Math.Abs(ClosingGross * -1).ToString(WtDecimal) + " " + GV.DbTerm;
				lblClosingWeight.ForeColor = lblClosingWeightCrDb.ForeColor = Color.Red;
			}

			if (ClosingQty > 0)
			{
				lblClosingQtyCrDb.Text = Math.Abs(ClosingQty).ToString("0") + " " + GV.CrTerm;
				lblClosingQty.ForeColor = lblClosingQtyCrDb.ForeColor = Color.Green;
			}
			else if (ClosingQty == 0)
			{
				lblClosingQtyCrDb.Text = Math.Abs(ClosingQty).ToString("0");
				lblClosingQty.ForeColor = lblClosingQtyCrDb.ForeColor = Color.Blue;
			}
			else
			{
				lblClosingQtyCrDb.Text = Math.Abs(ClosingQty * -1).ToString("0") + " " + GV.DbTerm;
				lblClosingQty.ForeColor = lblClosingQtyCrDb.ForeColor = Color.Red;
			}
		}
		/// <summary>
		/// A blank box becomes "0" before conversion, and non-numeric text makes Convert.ToDecimal
		/// throw a FormatException. The weight is then reformatted using the GV.IsMg setting.
		/// </summary>
		private void txtGross_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
			// This handler, like every other entry handler, reruns the full chain in the same
			// order, so ghat, fine and amount never go stale.
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtGross.BackColor = System.Drawing.Color.White;
		}

		private void txtBagWt_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtBagWt.BackColor = System.Drawing.Color.White;
		}

		private void txtGhatInKg_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtGhatInKg.BackColor = System.Drawing.Color.White;
		}

		private void txtTouch_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtTouch.BackColor = System.Drawing.Color.White;
		}

		private void txtWastage_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtWastage.BackColor = System.Drawing.Color.White;
		}

		private void txtQty_Leave(object sender, System.EventArgs e)
		{
			// Quantity is not reformatted, and only the calculations rerun.
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtQty.BackColor = System.Drawing.Color.White;
		}

		private void txtLabor_Leave(object sender, System.EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 :
								   GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.txtLabor.BackColor = System.Drawing.Color.White;
		}

		private void cmbPer_Leave(object sender, System.EventArgs e)
		{
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();
			this.cmbPer.BackColor = System.Drawing.Color.White;
		}
		private void cmbAccountTypeSearch_Leave(object sender, EventArgs e)
		{
			if (cmbAccountTypeSearch.SelectedIndex >= 0)
			{
				// The search account list never includes city names, whatever the
				// GV.ShowCityWithAccName setting.
				ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(Convert.ToInt32(cmbAccountTypeSearch.SelectedValue), 0, "", false,0), true, "CustName", "CustID");
			}
		}

		private void grdDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// A RowIndex of -1 means the header was clicked, so it is ignored.
			if (e.RowIndex >= 0)
			{
				int i = dtDetails.Rows.IndexOf(((DataRowView)grdDetails.Rows[e.RowIndex].DataBoundItem).Row);
				if (grdDetails.Columns[e.ColumnIndex].Name == "gcDelete")
				{
					// Double-clicking the delete column removes the line, rebinds the grid and
					// recalculates totals. Once no lines remain, or the line being edited is
					// removed, edit mode is turned off; removing an earlier line moves the edited
					// line's index up by one.
					dtDetails.Rows.RemoveAt(i);
					this.grdDetails.DataSource = this.dtDetails;
					CalculateTotal();
					if (dtDetails.Rows.Count == 0 || i == GridDetailsIndex)
					{
						IsEditDetails = false;
					}
					else if (i < GridDetailsIndex)
					{
						GridDetailsIndex--;
					}
				}
				else
				{
					// Any other column loads the line into the entry fields. Its serial number,
					// row index and bag string are kept so the edited line can be matched back to
					// this row; OldQty keeps the loaded record's total.
					GridEditSrNo = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcSrNo"].Value);
					this.cmbItemName.SelectedValue = Convert.ToInt64(grdDetails.CurrentRow.Cells["gcItemID"].Value.ToString());
					this.txtGross.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcGross"].Value), GV.IsMg);
					this.txtBagWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcBagWt"].Value), GV.IsMg);
					this.txtNetWt.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcNetWt"].Value), GV.IsMg);
					this.txtGhatInKg.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcGhatInKg"].Value), GV.IsMg);
					this.txtGhat.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcGhat"].Value), GV.IsMg);
					this.txtTouch.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcTouch"].Value), 2);
					this.txtWastage.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcWastage"].Value), 2);
					// gcIsBadlo is used directly as the item index of cmbWastOrBadlo.
					cmbWastOrBadlo.SelectedIndex = Convert.ToInt32(grdDetails.CurrentRow.Cells["gcIsBadlo"].Value);
					this.txtFine.Text = CommonFunctions.FormatWt(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcFine"].Value), GV.IsMg);
					this.txtQty.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcPairs"].Value), 0);
					this.txtLabor.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcRate"].Value), GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 :
									 GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
					this.cmbPer.SelectedValue = grdDetails.CurrentRow.Cells["gcPerID"].Value;
					this.txtAmount.Text = NumChecking.GetFormattedValue(Convert.ToDecimal(grdDetails.CurrentRow.Cells["gcAmount"].Value), 0);
					this.txtNarration.Text = grdDetails.CurrentRow.Cells["gcRemarks"].Value.ToString();
					// This line's bag string is kept so the bag panel can rebuild its list from
					// it.
					LessString = grdDetails.CurrentRow.Cells["gcLessString"].Value.ToString();
					IsEditDetails = true;
					GridDetailsIndex = i;
				}
			}
		}
		/// <summary>
		/// Reads the LessString field, not the argument. Records are separated by '#' and fields by
		/// '|', four per record. Splitting on both characters gives one flat array, so each
		/// record's bags and weight per bag sit at offsets 2 and 3. For example,
		/// "0|1|5|0.250#0|1|2|0.100" gives 8 parts and two entries: 5 bags at 0.250 and 2 bags at
		/// 0.100.
		/// </summary>
		private void LessStringSplit(string LesItemString)
		{
			List<BLL.CastingBags> listLess = new List<BLL.CastingBags>();
			if (LessString != null)
			{
				string[] LessString1 = LessString.Split(new char[] { '|', '#' });
				int loc = 0;
				int count = 0;
				// An empty string splits into one part, so count is 0 and LessList becomes empty.
				// When LessString is null, LessList is left unchanged.
				count = LessString1.Length / 4;
				if (count != 0)
				{
					for (int i = 0; i < count; i++)
					{
						BLL.CastingBags ObjBALCastingBags = new BLL.CastingBags();
						// The stored casting ID and serial number are not used, and the current ID
						// and GridEditSrNo take their place.
						ObjBALCastingBags.CastingID = this.ID;
						ObjBALCastingBags.SrNo = GridEditSrNo;
						ObjBALCastingBags.Bags = Convert.ToInt32(LessString1[loc + 2]);
						ObjBALCastingBags.WtPerBag = Convert.ToDecimal(LessString1[loc + 3]);
						loc = loc + 4;
						listLess.Add(ObjBALCastingBags);
					}
				}
				LessList = listLess;
			}
		}
		private void btnAddItem_Click(object sender, EventArgs e)
		{
			frmItem2 frmItem = new frmItem2();
			frmItem.OnTheFlyAdd = true;
			frmItem.OntheFlyAddRefType = this.CastingType;
			frmItem.ShowDialog();
			if (frmItem.ID > 0)
			{
				// The item list is reloaded with a fixed set of category IDs before the new item
				// is selected.
				ComboUtils.FillComboBox(this.cmbItemName, GM.GetItemListByCatIDs(1, "10,2,129", "", -1), true, "ItemName", "ItemID");
				this.cmbItemName.SelectedValue = frmItem.ID;
				this.cmbItemName_Leave(null, null);
			}
		}
		private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
		{
			// F2 opens the add-item dialog without the autocomplete step.
			if (e.KeyCode == Keys.F2)
			{
				btnAddItem_Click(sender, e);
				return;
			}
			if (((ComboBox)sender).Text != "")
			{
				if (GV.AutoFillItem)
				{
					ComboUtils.AutoCompleteCombo((System.Windows.Forms.ComboBox)sender, e);
				}
			}
		}
		private void btnLessWeight_Click(object sender, System.EventArgs e)
		{
			// A non-empty string (null also passes this test) is parsed once into LessList and
			// then cleared to "". Reopening the panel therefore keeps the edits already in
			// LessList instead of parsing the string again.
			if (LessString != "")
			{
				LessStringSplit(LessString);
				LessString = "";
			}
			pnllessBagWt.Visible = true;
			pnllessBagWt.Top = grdDetails.Top;
			pnllessBagWt.Left = btnLessWeight.Left - 100;

			if (LessList.Count > 0)
			{
				dtLess.Rows.Clear();
				for (int i = 0; i < LessList.Count; i++)
				{
					DataRow dr = this.dtLess.NewRow();
					dr["SrNo"] = LessList[i].SrNo;
					dr["Bags"] = LessList[i].Bags;
					dr["WtPerBag"] = LessList[i].WtPerBag;
					// Bag weight = bags × weight per bag, rounded to 3 decimals through string
					// formatting. For example, 5 × 0.250 = 1.250.
					dr["BagWt"] = Convert.ToDecimal((LessList[i].Bags * LessList[i].WtPerBag).ToString("0.000"));
					this.dtLess.Rows.Add(dr);
				}
			}
			else
			{
				dtLess.Rows.Clear();
			}
			this.grdBagWtLess.DataSource = this.dtLess;
			// The rebuilt rows are summed right away, so txtBagWt matches the panel.
			CalculateLess();
			
			
			txtBagsLess.Focus();
		}
		//Calculate Bags Less
		private void CalculateLess()
		{
			try
			{
				txtBagWt.Text = "";
				decimal total = 0;
				for (int i = 0; i <= grdBagWtLess.Rows.Count - 1; i++)
				{
					total+= Convert.ToDecimal(grdBagWtLess.Rows[i].Cells["gcBagWtLess"].Value);
				}
				txtBagWt.Text = total.ToString(WtDecimal);
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}
		private void txtBagsLess_Leave(object sender, EventArgs e)
		{
			CalculateBagWtLess();
			if (txtBagsLess.Text == "")
			{
				// Leaving the bags box empty means no more bags are being entered, so focus jumps
				// to Save.
				btnLessBagWtSave.Focus();
			}
		}
		private void CalculateBagWtLess()
		{
			// Blank boxes count as 0. For example, 4 bags × 0.125 gives 0.500.
			decimal bags = Convert.ToDecimal(txtBagsLess.Text.Trim() == "" ? "0" : txtBagsLess.Text.Trim());
			decimal wt = Convert.ToDecimal(txtWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtWtPerBagsLess.Text.Trim());
			decimal BagWeight = (bags ) * wt;
			txtBagWtLess.Text = (BagWeight).ToString("0.000");
		}

		private void txtWtPerBagsLess_Leave(object sender, EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
			CalculateBagWtLess();
		}
		private void btnAddLess_Click(object sender, EventArgs e)
		{
			if (ValidateBags())
			{
				if (IsEditBags == true)
				{

					// In edit mode the row at GridBagsIndex is updated, and LessList is then
					// rebuilt from every table row in reverse order. Convert.ToInt32 on the Bags
					// text throws a FormatException if it holds a fraction.
					dtLess.Rows[GridBagsIndex]["Bags"] = Convert.ToDecimal(this.txtBagsLess.Text.Trim() == "" ? "0" : this.txtBagsLess.Text.Trim());
					dtLess.Rows[GridBagsIndex]["WtPerBag"] = Convert.ToDecimal(this.txtWtPerBagsLess.Text.Trim() == "" ? 0.ToString(WtDecimal) : this.txtWtPerBagsLess.Text.Trim());
					dtLess.Rows[GridBagsIndex]["BagWt"] = Convert.ToDecimal(this.txtBagWtLess.Text.Trim() == "" ? 0.ToString(WtDecimal) : this.txtBagWtLess.Text.Trim());
					IsEditBags = false;
					LessList.Clear();

					for (int i = dtLess.Rows.Count - 1; i >= 0; i--)
					{
						BLL.CastingBags ObjBALCastingBags = new BLL.CastingBags();
						ObjBALCastingBags.CastingID = ID;
						ObjBALCastingBags.SrNo = Convert.ToInt32(dtLess.Rows[i]["SrNo"].ToString());
						ObjBALCastingBags.Bags = Convert.ToInt32(dtLess.Rows[i]["Bags"].ToString());
						ObjBALCastingBags.WtPerBag = Convert.ToDecimal(dtLess.Rows[i]["WtPerBag"].ToString());

						LessList.Add(ObjBALCastingBags);
					}
				}
				else
				{
					DataRow dr = this.dtLess.NewRow();
					// A new bag row takes the serial number of the next detail line, which is the
					// current line count + 1.
					dr["SrNo"] = (dtDetails.Rows.Count + 1);
					dr["Bags"] = Convert.ToDecimal(this.txtBagsLess.Text.Trim() == "" ? "0" : this.txtBagsLess.Text.Trim());
					dr["WtPerBag"] = Convert.ToDecimal(this.txtWtPerBagsLess.Text.Trim() == "" ? 0.ToString(WtDecimal) : this.txtWtPerBagsLess.Text.Trim());
					dr["BagWt"] = Convert.ToDecimal(this.txtBagWtLess.Text.Trim() == "" ? 0.ToString(WtDecimal) : this.txtBagWtLess.Text.Trim());
					this.dtLess.Rows.Add(dr);

					BLL.CastingBags ObjBALCastingBags = new BLL.CastingBags();
					ObjBALCastingBags.CastingID = this.ID;
					ObjBALCastingBags.SrNo = (dtDetails.Rows.Count + 1);
					ObjBALCastingBags.Bags = Convert.ToInt32(this.txtBagsLess.Text.Trim() == "" ? "0" : this.txtBagsLess.Text.Trim());
					ObjBALCastingBags.WtPerBag = Convert.ToDecimal(this.txtWtPerBagsLess.Text.Trim() == "" ? 0.ToString(WtDecimal) : this.txtWtPerBagsLess.Text.Trim());

					LessList.Add(ObjBALCastingBags);
				}
				this.grdBagWtLess.DataSource = this.dtLess;
				// The inputs are cleared and focus returns to the bags box so the next bag entry
				// can be typed at once.
				this.txtBagsLess.Text = "";
				this.txtBagWtLess.Text = "";
				this.txtWtPerBagsLess.Text = "";
				this.txtBagsLess.Focus();
			}
		}
		private bool ValidateBags()
		{
			// Bags are checked before weight per bag, and focus goes to the first empty box.
			if (this.txtBagsLess.Text.Trim() == "")
			{
				MessageBox.Show(PleaseEnterBags, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				this.txtBagsLess.Focus();
				return false;
			}
			else if (this.txtWtPerBagsLess.Text.Trim() == "")
			{
				MessageBox.Show(PleaseEnterWeight, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				this.txtWtPerBagsLess.Focus();
				return false;
			}
			return true;
		}
		private void btnLessBagWtSave_Click(object sender, System.EventArgs e)
		{
			// The bag total is recalculated first, because net weight, fine and amount are derived
			// from txtBagWt.
			CalculateLess();
			CalculateNetWt();
			CalculateGhat();
			CalculateFine();
			CalculateAmount();

			// LessList is written back into LessString in the format LessStringSplit reads:
			// CastingID|SrNo|Bags|WtPerBag, with '#' between records. An empty list leaves the
			// string null.
			LessString = null;
			for (int i = 0; i < LessList.Count; i++)
			{
				BOProperties.CastingBags ObjBALCastingBags = new BOProperties.CastingBags();
				ObjBALCastingBags = LessList[i];
				if (LessString != null)
				{
					LessString = LessString + "#" + ObjBALCastingBags.CastingID + "|" +
										   ObjBALCastingBags.SrNo + "|" + ObjBALCastingBags.Bags + "|" + ObjBALCastingBags.WtPerBag;
				}
				else
				{
					LessString = ObjBALCastingBags.CastingID + "|" +
										   ObjBALCastingBags.SrNo + "|" + ObjBALCastingBags.Bags + "|" + ObjBALCastingBags.WtPerBag.ToString();
				}
			}
			pnllessBagWt.Visible = false;
			// When the bags weigh more than the gross weight, only a warning is shown, and the
			// values already calculated are kept.
			if (Convert.ToDecimal(txtGross.Text.Trim() == "" ? "0" : txtGross.Text.Trim()) < Convert.ToDecimal(txtBagWt.Text.Trim() == "" ? "0" : txtBagWt.Text.Trim()))
			{
				MessageBox.Show(TotalBagWeightCannotbeMoreThanGrossWeight, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
			}
			txtQty.Focus();
		}
		private void btnLessBagWtClose_Click(object sender, System.EventArgs e)
		{
			//Saving the items
			btnLessBagWtSave_Click(null, null);
			pnllessBagWt.Visible = false;
			txtQty.Focus();
		}
	}
}
