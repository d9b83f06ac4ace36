/*
 * Records a tour voucher: a header of tour, date, number, amount, parcel charge and remarks, plus
 * item rows held in the in-memory table Dts, which is bound to dgvTourDetails. Load picks the
 * caption, colours and rights from IRType, builds the Dts columns and fills the combos. While an
 * item is entered, net is recomputed as gross minus less and fine from net and touch as fields are
 * left. btnAdd_Click then appends or replaces a Dts row and re-totals, and btnSave_Click validates
 * and sends the header and rows through SaveData. The search panel loads past vouchers into
 * grdSearch, whose double-click opens one for editing, prints it or deletes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNia.LanvaRio;
using FentaNia.BLL;
using FentaNia.CollapsiblePanel;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
	public class frmTourIR : Form
	{
		public frmTourIR()
		{
			this.InitializeComponent();
		}

		private void imgMin_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Minimized;
		}

		private void imgClose_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
			{
				return;
			}
			// A form opened on the fly by another screen closes outright; a normal session only
			// drops back to read-only mode, keeping the form open.
			if (this.OnTheFlyAdd || this.OntheFly)
			{
				this.OntheFly = false;
				this.OnTheFlyAdd = false;
				base.Close();
				return;
			}
			FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
		}

		private void frmIRDetailsMgmt_Load(object sender, EventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				// IRType 39 selects the issue caption, the rights for page 29 and a reddish grid;
				// any other value selects the receipt caption, the rights for page 18 and a
				// greenish grid.
				if (this.IRType == 39)
				{
					this.lblFormCaption.Text = "Issue Tour";
					this.lblAmt.Text = "Issued Amount";
					FentaNiaLib.Utilities.FormBgSettings.SetBg(this, this.lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 29), GV.LanguageID);
					this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 29)));
					this.dgvTourDetails.BackgroundColor = Color.FromArgb(byte.MaxValue, 192, 192);
					this.dgvTourDetails.DefaultCellStyle.BackColor = Color.FromArgb(byte.MaxValue, 192, 192);
				}
				else
				{
					this.lblFormCaption.Text = "Receipt Tour";
					this.lblAmt.Text = "Receipt Amount";
					FentaNiaLib.Utilities.FormBgSettings.SetBg(this, this.lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 18), GV.LanguageID);
					this.EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 18)));
					this.dgvTourDetails.BackgroundColor = Color.FromArgb(192, byte.MaxValue, 192);
					this.dgvTourDetails.DefaultCellStyle.BackColor = Color.FromArgb(192, byte.MaxValue, 192);
				}
				// SetWtDecimals must run before any totals or rows are formatted, because it fixes
				// WtDecimal, which every later format and zero fallback uses.
				this.pnlItemStock.Visible = false;
				this.SetWtDecimals();
				this.FillComboBoxes();
				// The form drops to view mode here, except after the on-the-fly AddNew, which stays
				// in entry.
				if (this.OnTheFlyAdd)
				{
					this.btnAddNew_Click(null, null);
				}
				else
				{
					FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
				}
				this.btnAddNew.Focus();
				// These column names must match the DataPropertyName of each dgvTourDetails column
				// and the keys read in SaveData, btnAdd_Click and total_Count. FillControls later
				// replaces Dts with a database table, so that table must carry the same names.
				this.Dts.Columns.Add("SrNo", typeof(string));
				this.Dts.Columns.Add("TIRDetailsID", typeof(long));
				this.Dts.Columns.Add("ItemName", typeof(string));
				this.Dts.Columns.Add("ISID", typeof(decimal));
				this.Dts.Columns.Add("ItemID", typeof(string));
				this.Dts.Columns.Add("Gross", typeof(decimal));
				this.Dts.Columns.Add("Less", typeof(decimal));
				this.Dts.Columns.Add("Net", typeof(decimal));
				this.Dts.Columns.Add("Touch", typeof(decimal));
				this.Dts.Columns.Add("Fine", typeof(decimal));
				this.dtpDate.Value = DateTime.Now;
				// The default search window runs from one month back to the last second of today,
				// for example 15 Feb 00:00 to 15 Mar 23:59:59 when the form opens on 15 Mar.
				this.dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
				this.dtpToDateSearch.Value = DateTime.Today.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0);
				// For an OntheFly open, the caller must set ID to an existing voucher first,
				// because FillControls reads that voucher at once.
				if (this.OntheFly)
				{
					this.FillControls();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Copies the rights flags into the four-slot ButtonUserRights. Within this form, slot 0
		/// gates saving a new voucher, slot 1 gates saving an edit and slot 2 gates deleting. An
		/// input longer than four would throw IndexOutOfRangeException.
		/// </summary>
		private void EnableDisableButtons(bool[] buttonEnable)
		{
			for (int i = 0; i < buttonEnable.Length; i++)
			{
				this.ButtonUserRights[i] = buttonEnable[i];
			}
		}

		/// <summary>
		/// Replaces the boolean text in the gcIsActive column with an active or inactive icon, and
		/// gives each cell of the icon columns its column's tooltip.
		/// </summary>
		private void grdSearch_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" && e.Value != null)
			{
				if (e.Value.ToString().ToLower() == "true")
				{
					e.Value = GM.ActiveIcon;
				}
				else
				{
					e.Value = GM.InactiveIcon;
				}
			}
			if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcItemRegister" || this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive" || this.grdSearch.Columns[e.ColumnIndex].Name == "gcEdit" || this.grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
			{
				this.grdSearch.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = this.grdSearch.Columns[e.ColumnIndex].ToolTipText;
			}
		}

		private void ComboSearch_KeyLeave(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Repainting pnlMain lets the shared helper draw the mandatory-field markers. RefreshPanel
		/// forces that repaint.
		/// </summary>
		private void pnlMain_Paint(object sender, PaintEventArgs e)
		{
			FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
		}

		private void RefreshPanel(object sender, EventArgs e)
		{
			this.pnlMain.Refresh();
		}

		/// <summary>
		/// Builds the voucher header in TIR from the controls and one TourIRDetails per Dts row,
		/// then saves both through objTIR.SaveRecord. An empty box falls back to WtDecimal ("0" or
		/// "0.000"), which Convert.ToDecimal parses as zero. Errors go on to btnSave_Click, which
		/// shows them and does not report the voucher saved.
		/// </summary>
		private void SaveData()
		{
			try
			{
				this.TIR.TourIRID = this.ID;
				this.TIR.Remarks = ((this.txtRemarks.Text.Trim() == "") ? this.WtDecimal : this.txtRemarks.Text.Trim());
				this.TIR.TourID = Convert.ToInt64(this.cmbTourName.SelectedValue);
				// The customer is not entered on the form; it is taken from the first row of the
				// selected tour, so a tour with no row throws here and the error is reported.
				DataTable tourByID = this.objT.GetTourByID(this.TIR.TourID, GV.UserID);
				this.TIR.CustID = Convert.ToInt64(tourByID.Rows[0]["CustID"].ToString());
				this.TIR.Fine = Convert.ToDecimal((this.txtTotlaFine.Text.Trim() == "") ? this.WtDecimal : this.txtTotlaFine.Text.Trim());
				this.TIR.Date = this.dtpDate.Value;
				this.TIR.TourIRNo = this.txtTripNo.Text.Trim();
				this.TIR.IRType = this.IRType;
				this.TIR.RefTypeRec = 40;
				this.TIR.RefTypePay = 39;
				this.TIR.CompID = GV.CompanyID;
				this.TIR.ParcelCharge = Convert.ToDecimal((this.txtParcelCharge.Text.Trim() == "") ? this.WtDecimal : this.txtParcelCharge.Text.Trim());
				this.TIR.IsActive = true;
				this.TIR.Amount = Convert.ToDecimal((this.txtAmt.Text.Trim() == "") ? "0" : this.txtAmt.Text.Trim());
				// The tour's end status is fetched fresh at save time instead of reusing the value
				// loaded by FillControls.
				this.IsTourEnd = this.objTIR.GetEndTourStatusByTourID(Convert.ToInt64(this.cmbTourName.SelectedValue), "Tour", GV.CompanyID);
				this.TIR.IsTourEnd = Convert.ToBoolean(this.IsTourEnd);
				List<FentaNia.BLL.TourIRDetails> list = new List<FentaNia.BLL.TourIRDetails>();
				// Every detail row copies the header's tour, customer, date, type and company, so
				// changing the header after rows are added still applies to all of them.
				for (int i = 0; i <= this.Dts.Rows.Count - 1; i++)
				{
					FentaNia.BLL.TourIRDetails tourIRDetails = new FentaNia.BLL.TourIRDetails();
					tourIRDetails.TIRDetailsID = Convert.ToInt64(this.Dts.Rows[i]["TIRDetailsID"]);
					tourIRDetails.ISID = Convert.ToInt64(this.Dts.Rows[i]["ISID"]);
					tourIRDetails.TourNo = this.txtTripNo.Text.Trim();
					tourIRDetails.CustID = this.TIR.CustID;
					tourIRDetails.ItemID = Convert.ToInt64(this.Dts.Rows[i]["ItemID"]);
					tourIRDetails.Gross = Convert.ToDecimal(this.Dts.Rows[i]["Gross"]);
					tourIRDetails.Less = Convert.ToDecimal(this.Dts.Rows[i]["Less"]);
					tourIRDetails.Net = Convert.ToDecimal(this.Dts.Rows[i]["Net"]);
					tourIRDetails.Touch = Convert.ToDecimal(this.Dts.Rows[i]["Touch"]);
					tourIRDetails.Fine = Convert.ToDecimal(this.Dts.Rows[i]["Fine"]);
					tourIRDetails.TIRType = this.IRType;
					tourIRDetails.TIRDate = this.dtpDate.Value;
					tourIRDetails.TourID = this.TIR.TourID;
					tourIRDetails.CompID = GV.CompanyID;
					list.Add(tourIRDetails);
				}
				// SaveRecord returns the stored voucher ID, which is written back into TIR; Save
				// reads TIR.TourIRID, TourID and CustID afterwards.
				this.TIR.TourIRID = this.objTIR.SaveRecord(this.TIR, list, GV.RoundOffBase);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Loads voucher ID. Table 0 is the single header row and table 1 is the item rows, which
		/// become the new Dts.
		/// </summary>
		private void FillControls()
		{
			this.pnlItemStock.Visible = false;
			DataSet tourByTourIRID = this.objTIR.GetTourByTourIRID(this.ID, GV.CompanyID, GV.RoundOffBase);
			DataTable dataTable = tourByTourIRID.Tables[0];
			this.txtTripNo.Text = dataTable.Rows[0]["TourIRNo"].ToString();
			this.IsTourEnd = this.objTIR.GetEndTourStatusByTourID(Convert.ToInt64(dataTable.Rows[0]["TourID"]), "Tour", GV.CompanyID);
			this.dtpDate.Value = Convert.ToDateTime(dataTable.Rows[0]["TourIRDt"].ToString());
			this.txtRemarks.Text = dataTable.Rows[0]["Remark"].ToString();
			this.txtParcelCharge.Text = dataTable.Rows[0]["ParcelCharge"].ToString();
			this.txtAmt.Text = dataTable.Rows[0]["Amount"].ToString();
			// An ended tour is missing from the active tour list, so it is inserted at the top of
			// dtTourList and the combo is refilled. Without this, the SelectedValue assignment
			// below would find no match.
			if (Convert.ToBoolean(dataTable.Rows[0]["IsEndDate"]))
			{
				DataRow dataRow = this.dtTourList.NewRow();
				dataRow["TourID"] = Convert.ToInt64(dataTable.Rows[0]["TourID"]);
				dataRow["TourName"] = dataTable.Rows[0]["TourName"].ToString();
				this.dtTourList.Rows.InsertAt(dataRow, 0);
				ComboUtils.FillComboBox(this.cmbTourName, this.dtTourList.Copy(), true, "TourName", "TourID");
			}
			this.cmbTourName.SelectedValue = dataTable.Rows[0]["TourID"];
			// Dts now refers to the database table itself; later adds, edits and deletes work on
			// that table, so a line taken up from the voucher shown before is let go.
			this.Dts = tourByTourIRID.Tables[1];
			this.UpdateNew = 0;
			this.dgvTourDetails.DataSource = this.Dts;
			this.SetSerialNo();
			this.total_Count();
			FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
			// Saving an edit needs right slot 1 and an active voucher. An ended tour also disables
			// Save, checked again below after focus moves.
			if (!this.ButtonUserRights[1] || !Convert.ToBoolean(dataTable.Rows[0]["IsActive"]))
			{
				this.btnSave.Enabled = false;
			}
			this.cmbTourName.Focus();
			if (Convert.ToBoolean(dataTable.Rows[0]["IsEndDate"]))
			{
				this.btnSave.Enabled = false;
			}
		}

		/// <summary>
		/// The item list is fetched with flag false for issue vouchers and true for receipt
		/// vouchers; btnAddItem_Click repeats the same choice. The tour combo is filled a second
		/// time from a copy of dtTourList, so FillControls can add an ended tour to dtTourList and
		/// refill without refetching.
		/// </summary>
		private void FillComboBoxes()
		{
			ComboUtils.FillComboBox(this.cmbTourName, this.objT.GetTourList(GV.CompanyID, GV.UserID, 0, 1), true, "TourName", "TourID");
			if (this.IRType == 39)
			{
				ComboUtils.FillComboBox(this.cmbItem, this.objItem.GetItemListForTour(GV.CompanyID, GV.IsMg, false), true, "MetalFrom", "ISID");
			}
			else
			{
				ComboUtils.FillComboBox(this.cmbItem, this.objItem.GetItemListForTour(GV.CompanyID, GV.IsMg, true), true, "MetalFrom", "ISID");
			}
			this.dtTourList = this.objT.GetTourList(GV.CompanyID, GV.UserID, 0, 1);
			ComboUtils.FillComboBox(this.cmbTourName, this.dtTourList.Copy(), true, "TourName", "TourID");
			ComboUtils.FillComboBox(this.cmbNoSearch, this.objTIR.GetTourByIDurIRNumber(GV.CompanyID, GV.UserID), true, "TourIRNo", "TourIRNo");
		}

		/// <summary>
		/// Each date bound applies only when its picker's checkbox is ticked, otherwise it is
		/// passed as null. The to-date is pushed to the day's last second, for example 10 May
		/// becomes 10 May 23:59:59. Empty search texts are passed as empty strings.
		/// </summary>
		private void refreshgrid()
		{
			try
			{
				DateTime? fromDate = null;
				DateTime? toDate = null;
				if (this.dtpFromDateSearch.Checked)
				{
					fromDate = new DateTime?(this.dtpFromDateSearch.Value.Date);
				}
				if (this.dtpToDateSearch.Checked)
				{
					toDate = new DateTime?(this.dtpToDateSearch.Value.Date.AddDays(1.0).AddSeconds(-1.0));
				}
				DataTable dataTable = new DataTable();
				dataTable = this.objTIR.GetTourIRDetailForSearch(this.cmbNoSearch.Text.Trim(), this.cmbNameSearch.Text.Trim(), fromDate, toDate, GV.CompanyID, this.IRType, GV.UserID);
				this.grdSearch.DataSource = dataTable;
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Reads table 2 of the tour edit data for the voucher and customer held in TIR, and writes
		/// each row back through SaveTourStockDetails. It relies on TIR being filled, as SaveData
		/// leaves it. Rows with PayRec true get PRType 39 and the rest get 40.
		/// </summary>
		public void Save()
		{
			DataSet tourDetailsByIDForEditTour = this.objT.GetTourDetailsByIDForEditTour(this.TIR.TourID, GV.CompanyID, GV.UserID, GV.RoundOffBase, this.TIR.TourIRID, this.TIR.CustID, 0L, null, null);
			DataTable dataTable = new DataTable();
			dataTable = tourDetailsByIDForEditTour.Tables[2];
			if (dataTable.Rows.Count > 0)
			{
				for (int i = 0; i < dataTable.Rows.Count; i++)
				{
					FentaNia.BOProperties.TourStockDetails tourStockDetails = new FentaNia.BOProperties.TourStockDetails();
					tourStockDetails.BoxDetailsID = 0L;
					tourStockDetails.CompID = GV.CompanyID;
					tourStockDetails.CustID = Convert.ToInt64(dataTable.Rows[i]["CustID"]);
					tourStockDetails.Fine = Convert.ToDecimal(dataTable.Rows[i]["Fine"]);
					tourStockDetails.Gross = Convert.ToDecimal(dataTable.Rows[i]["Gross"]);
					tourStockDetails.ItemID = Convert.ToInt64(dataTable.Rows[i]["ItemID"]);
					tourStockDetails.ItemLabor = 0L;
					tourStockDetails.Narration = Convert.ToString(dataTable.Rows[i]["Remark"]);
					tourStockDetails.NetWt = Convert.ToDecimal(dataTable.Rows[i]["Net"]);
					tourStockDetails.Qty = 0L;
					tourStockDetails.RecID = Convert.ToInt64(dataTable.Rows[i]["RecID"]);
					tourStockDetails.RefType = Convert.ToInt32(dataTable.Rows[i]["RecType"]);
					tourStockDetails.Touch = Convert.ToDecimal(dataTable.Rows[i]["Touch"]);
					tourStockDetails.TransDt = Convert.ToDateTime(dataTable.Rows[i]["Date"]);
					tourStockDetails.Wastage = new decimal(0);
					tourStockDetails.Less = Convert.ToDecimal(dataTable.Rows[i]["Less"]);
					tourStockDetails.Amount = Convert.ToDecimal(dataTable.Rows[i]["Amount"]);
					tourStockDetails.TourIRID = 0L;
					tourStockDetails.IsTourEnd = Convert.ToBoolean(this.IsTourEnd);
					tourStockDetails.Type = "Tour";
					tourStockDetails.PayMode = Convert.ToInt16(dataTable.Rows[i]["PayMode"]);
					tourStockDetails.IsCombinePaymentReceipt = GV.IsCombinePaymentReceipt;
					tourStockDetails.PayRec = Convert.ToBoolean(dataTable.Rows[i]["PayRec"]);
					tourStockDetails.Remarks = Convert.ToString(dataTable.Rows[i]["Remark"]);
					tourStockDetails.UserType = Convert.ToInt16(GV.UserType);
					if (Convert.ToBoolean(dataTable.Rows[i]["PayRec"]))
					{
						tourStockDetails.PRType = 39;
					}
					else
					{
						tourStockDetails.PRType = 40;
					}
					tourStockDetails.RefTypePay = 39;
					tourStockDetails.RefTypeRec = 40;
					this.objT.SaveTourStockDetails(tourStockDetails, GV.RoundOffBase, GV.SilverItemID);
				}
			}
		}

		/// <summary>
		/// A voucher needs a tour picked from the list and at least one item row; typed tour text
		/// that matches no entry leaves SelectedIndex at -1 and fails here.
		/// </summary>
		private bool ValidateData()
		{
			if (this.cmbTourName.SelectedIndex < 0)
			{
				MessageBox.Show("Please Select Tour", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.txtTripNo.Focus();
				return false;
			}
			if (this.Dts.Rows.Count == 0)
			{
				MessageBox.Show("One Item Add Required ", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.cmbItem.Focus();
				return false;
			}
			return true;
		}

		/// <summary>
		/// Fine comes from CommonFunctions.CalculateFine using the net weight, 0 for the second
		/// argument and the touch. An empty touch is treated as 0.00. The result is shown with
		/// WtDecimal places.
		/// </summary>
		private void CalculateFine()
		{
			decimal wt = Convert.ToDecimal((this.txtNet.Text.Trim() == "") ? this.WtDecimal : this.txtNet.Text.Trim());
			decimal touch = Convert.ToDecimal((this.txtTouch.Text.Trim() == "") ? "0.00" : this.txtTouch.Text.Trim());
			this.txtFine.Text = new CommonFunctions().CalculateFine(wt, 0.0m, touch, GV.RoundOffBase, GV.IsMg).ToString(this.WtDecimal);
		}

		/// <summary>
		/// Net is gross minus less, with an empty box taken as zero. In gram mode gross 125 and
		/// less 5 give "120". In mg mode 12.500 and 0.750 give "11.750". Less above gross gives a
		/// negative net, for example 5 - 8 = -3.
		/// </summary>
		private void CalculateNet()
		{
			decimal gross = Convert.ToDecimal((this.txtGross.Text.Trim() == "") ? this.WtDecimal : this.txtGross.Text.Trim());
			decimal less = Convert.ToDecimal((this.txtLess.Text.Trim() == "") ? this.WtDecimal : this.txtLess.Text.Trim());
			decimal net = gross - less;
			this.txtNet.Text = net.ToString(this.WtDecimal);
		}

		private void GetItemStock()
		{
			this.pnlItemStock.Visible = false;
		}

		/// <summary>
		/// Esc prefers Cancel while editing; otherwise, with Exit enabled, it closes the form.
		/// </summary>
		private void frmIRDetails_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\u001b' && this.btnCancel.Enabled)
			{
				this.btnCancel_Click(sender, e);
				return;
			}
			if (e.KeyChar == '\u001b' && this.btnExit.Enabled)
			{
				this.imgClose_Click(sender, e);
			}
		}

		private void frmIRDetails_KeyDown(object sender, KeyEventArgs e)
		{
			this.FunctionToAccessKeys(sender, e);
		}

		/// <summary>
		/// Shortcuts depend on the mode, judged by which button is live. With Exit active
		/// (browsing), Alt+A adds, Alt+E exits, F3 toggles the search panel and Alt+F searches.
		/// With Cancel active (editing), Alt+S saves, Alt+C cancels, Enter moves to the next
		/// control and Alt+R adds the item row.
		/// </summary>
		private void FunctionToAccessKeys(object sender, KeyEventArgs e)
		{
			if (this.btnExit.Visible && this.btnExit.Enabled)
			{
				if (e.Alt && e.KeyCode == Keys.A)
				{
					if (this.btnAddNew.Enabled)
					{
						this.btnAddNew.Focus();
						this.btnAddNew_Click(sender, e);
						return;
					}
				}
				else if (e.Alt && e.KeyCode == Keys.E)
				{
					if (this.btnExit.Enabled)
					{
						this.imgClose_Click(sender, e);
						return;
					}
				}
				else
				{
					if (e.KeyCode == Keys.F3)
					{
						this.cmbNameSearch.Focus();
						this.pnlSearch.Collapse = !this.pnlSearch.Collapse;
						return;
					}
					if (e.Alt && e.KeyCode == Keys.F && this.btnSearch.Enabled)
					{
						this.btnSearch_Click(sender, e);
						return;
					}
				}
			}
			else if (this.btnCancel.Visible && this.btnCancel.Enabled)
			{
				if (e.Alt && e.KeyCode == Keys.S)
				{
					this.btnSave.Focus();
					if (this.btnSave.Enabled)
					{
						this.btnSave_Click(sender, e);
						return;
					}
				}
				else if (e.Alt && e.KeyCode == Keys.C)
				{
					if (this.btnCancel.Enabled)
					{
						this.btnCancel_Click(sender, e);
						return;
					}
				}
				else
				{
					if (e.KeyCode == Keys.Return)
					{
						// Moves forward in tab order, including nested controls, and wraps past
						// the last one.
						base.SelectNextControl(this.ActiveControl, true, true, true, true);
						return;
					}
					if (e.Alt && e.KeyCode == Keys.R)
					{
						this.btnAdd_Click(sender, e);
						// After the add, the combo is set back to the last grid row's item, so
						// Alt+R can be repeated for the same item.
						this.cmbItem.SelectedValue = Convert.ToInt64(this.dgvTourDetails.Rows[this.dgvTourDetails.RowCount - 1].Cells["gcISID"].Value);
					}
				}
			}
		}

		/// <summary>
		/// Starts a blank voucher: clears pnlMain and the item rows (ending any line edit), unlocks
		/// editing, resets ID before generating the number, reloads the combos and resets the dates
		/// and the tour-end flag. Focus goes to the date when GV.FocusOnDate is set, otherwise to
		/// the tour.
		/// </summary>
		private void btnAddNew_Click(object sender, EventArgs e)
		{
			try
			{
				this.SetCode();
				this.pnlItemStock.Visible = false;
				FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
				this.Dts.Rows.Clear();
				this.UpdateNew = 0;
				FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
				if (this.OnTheFlyAdd)
				{
					if (GV.FocusOnDate)
					{
						this.dtpDate.Focus();
					}
				}
				else if (GV.FocusOnDate)
				{
					this.dtpDate.Focus();
				}
				else
				{
					this.cmbTourName.Focus();
				}
				this.ID = 0L;
				this.SetCode();
				// A new voucher can be saved only with right slot 0.
				if (this.ButtonUserRights[0])
				{
					this.btnSave.Enabled = true;
				}
				this.IsTourEnd = false;
				this.FillComboBoxes();
				this.dtpDate.Value = DateTime.Now;
				this.dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
				this.dtpToDateSearch.Value = DateTime.Today.AddHours(23.0).AddMinutes(59.0).AddSeconds(59.0);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// Saving runs only after validation passes. An on-the-fly form closes once the record is
		/// saved. Otherwise the form returns to read-only mode and the search grid is reloaded so
		/// the new voucher shows up.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.ValidateData())
				{
					base.Cursor = Cursors.WaitCursor;
					this.SaveData();
					MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					if (this.OnTheFlyAdd || this.OntheFly)
					{
						this.OntheFly = false;
						this.OnTheFlyAdd = false;
						base.Close();
					}
					FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, this.ButtonUserRights);
					if (!this.ButtonUserRights[0])
					{
						this.btnAddNew.Enabled = false;
					}
					// When the item combo still holds text, the search also runs through
					// btnSearch_Click, which shows the "No Records Found" message when nothing
					// matches.
					if (this.cmbItem.Text.Trim() != "")
					{
						this.btnSearch_Click(sender, e);
					}
					this.btnAdd.Focus();
					this.refreshgrid();
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		/// <summary>
		/// After loading the results, the first row is selected and focused so the keyboard can act
		/// on it at once.
		/// </summary>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				base.Cursor = Cursors.WaitCursor;
				this.refreshgrid();
				if (this.grdSearch.Rows.Count > 0)
				{
					this.grdSearch.Rows[0].Selected = true;
					this.grdSearch.Focus();
				}
				else
				{
					MessageBox.Show("No Records Found.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
			finally
			{
				base.Cursor = Cursors.Arrow;
			}
		}

		private readonly ToolTip hoverToolTip = new ToolTip();

		/// <summary>
		/// Each hover sets the form's one ToolTip to show the button's keyboard shortcut.
		/// </summary>
		private void btnAddNew_MouseHover(object sender, EventArgs e)
		{
			hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
		}

		private void btnSave_MouseHover(object sender, EventArgs e)
		{
			hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
		}

		private void btnExit_MouseHover(object sender, EventArgs e)
		{
			hoverToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
		}

		private void btnCancel_MouseHover(object sender, EventArgs e)
		{
			hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
		}

		private void btnSearch_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F3)
			{
				this.pnlSearch.Collapse = true;
			}
		}

		private void btnSearch_Leave(object sender, EventArgs e)
		{
		}

		private void button1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Numbers only new vouchers (ID 0). SelectMaxCode gets the next code among active vouchers
		/// of the same type and company. For IRType 39 and company 2, the filter text is "IRType=39
		/// AND IsActive=1 AND CompID=2".
		/// </summary>
		private void SetCode()
		{
			if (this.ID == 0L)
			{
				this.txtTripNo.Text = new CommonFunctions().SelectMaxCode("TourIRID", "TourIR", "TourIRNo", string.Concat(new object[]
				{
					"IRType=",
					this.IRType,
					" AND IsActive=1 AND CompID=",
					GV.CompanyID
				})).ToString();
			}
		}

		/// <summary>
		/// In mg mode weights use three decimals; otherwise WtDecimal stays "0" and weights are
		/// whole numbers. The same format is applied to the touch column.
		/// </summary>
		private void SetWtDecimals()
		{
			if (GV.IsMg)
			{
				this.WtDecimal = "0.000";
			}
			this.dgvTourDetails.Columns["gcGross"].DefaultCellStyle.Format = this.WtDecimal;
			this.dgvTourDetails.Columns["gcLess"].DefaultCellStyle.Format = this.WtDecimal;
			this.dgvTourDetails.Columns["gcNet"].DefaultCellStyle.Format = this.WtDecimal;
			this.dgvTourDetails.Columns["gcTouch1"].DefaultCellStyle.Format = this.WtDecimal;
			this.dgvTourDetails.Columns["gcFine"].DefaultCellStyle.Format = this.WtDecimal;
			this.grdItemStock.Columns["gcItemGross"].DefaultCellStyle.Format = this.WtDecimal;
		}

		/// <summary>
		/// Returns false when any Dts row's ISID equals the item combo's SelectedValue. The loop
		/// uses the grid's row count to index Dts, relying on the grid being bound to Dts so the
		/// counts agree, and it scans every row without stopping early.
		/// </summary>
		private bool gridcheck()
		{
			int duplicate = 0;
			for (int i = 0; i <= this.dgvTourDetails.Rows.Count - 1; i++)
			{
				long isid = Convert.ToInt64(this.Dts.Rows[i]["ISID"]);
				if (isid == Convert.ToInt64(this.cmbItem.SelectedValue))
				{
					duplicate = 1;
				}
			}
			if (duplicate == 1)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Has three outcomes. A new item outside update mode is appended. In update mode
		/// (UpdateNew 1), the row chosen by a grid double-click is overwritten without the
		/// duplicate check. Any other case is a duplicate and is rejected. Item and gross are
		/// required first.
		/// </summary>
		private void btnAdd_Click(object sender, EventArgs e)
		{
			this.pnlItemStock.Visible = false;
			if (this.cmbItem.SelectedIndex < 0)
			{
				MessageBox.Show("Select ItemName From The List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.cmbItem.Focus();
			}
			else if (this.txtGross.Text == "")
			{
				MessageBox.Show("Please Enter Gross", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				this.cmbItem.Focus();
			}
			else
			{
				// ItemID is zero unless cmbItem_Leave or a grid double-click already set it, so it
				// is looked up from the stock row of the selected ISID.
				if (this.ItemID == 0L)
				{
					ItemStock itemStock = new ItemStock();
					DataTable itemStockByISID = itemStock.GetItemStockByISID(Convert.ToInt64(this.cmbItem.SelectedValue));
					this.ItemID = Convert.ToInt64(itemStockByISID.Rows[0]["ItemID"]);
				}
				if (this.gridcheck() && this.UpdateNew == 0)
				{
					DataRow dataRow = this.Dts.NewRow();
					dataRow["TIRDetailsID"] = 0L;
					dataRow["ItemName"] = this.cmbItem.Text;
					dataRow["ISID"] = this.cmbItem.SelectedValue;
					dataRow["ItemID"] = this.ItemID;
					// Empty weight boxes are stored as zero through the WtDecimal fallback.
					dataRow["Gross"] = Convert.ToDecimal((this.txtGross.Text.Trim() == "") ? this.WtDecimal : this.txtGross.Text.Trim());
					dataRow["Less"] = Convert.ToDecimal((this.txtLess.Text.Trim() == "") ? this.WtDecimal : this.txtLess.Text.Trim());
					dataRow["Net"] = Convert.ToDecimal((this.txtNet.Text.Trim() == "") ? this.WtDecimal : this.txtNet.Text.Trim());
					dataRow["Touch"] = Convert.ToDecimal((this.txtTouch.Text.Trim() == "") ? this.WtDecimal : this.txtTouch.Text.Trim());
					dataRow["Fine"] = Convert.ToDecimal((this.txtFine.Text.Trim() == "") ? this.WtDecimal : this.txtFine.Text.Trim());
					this.Dts.Rows.Add(dataRow);
					this.dgvTourDetails.DataSource = this.Dts;
					this.total_Count();
					this.SetSerialNo();
					this.cmbItem.SelectedIndex = -1;
					this.txtGross.Text = "";
					this.txtLess.Text = "";
					this.txtTouch.Text = "";
					this.txtNet.Text = "";
					this.txtFine.Text = "";
					this.pnlItemStock.Visible = false;
				}
				else if (this.UpdateNew == 1)
				{
					this.update();
					this.total_Count();
					this.UpdateNew = 0;
					this.cmbItem.SelectedIndex = -1;
					this.cmbItem.Text = "";
					this.txtGross.Text = "";
					this.txtLess.Text = "";
					this.txtTouch.Text = "";
					this.txtNet.Text = "";
					this.txtFine.Text = "";
				}
				else
				{
					MessageBox.Show("data already inserted in grid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
					this.cmbItem.SelectedText = "";
					this.txtLess.Text = "";
					this.cmbItem.SelectedIndex = -1;
					this.txtTouch.Text = "";
					this.txtNet.Text = "";
					this.txtGross.Text = "";
					this.txtFine.Text = "";
				}
				this.cmbItem.Focus();
			}
			// ItemID is cleared on every path, so the next add resolves its item again.
			this.ItemID = 0L;
		}

		/// <summary>
		/// Overwrites row selectedRow in place with the entry boxes. Unlike the append path there
		/// is no empty-text fallback, so every weight box must hold a number. ItemID is looked up
		/// from the stock row of the combo's SelectedValue (an ISID), as the append path does.
		/// </summary>
		private void update()
		{
			this.Dts.Rows[this.selectedRow]["ItemName"] = this.cmbItem.Text;
			this.Dts.Rows[this.selectedRow]["ISID"] = this.cmbItem.SelectedValue;
			this.Dts.Rows[this.selectedRow]["ItemID"] = Convert.ToInt64(new ItemStock().GetItemStockByISID(Convert.ToInt64(this.cmbItem.SelectedValue)).Rows[0]["ItemID"]);
			this.Dts.Rows[this.selectedRow]["Gross"] = Convert.ToDecimal(this.txtGross.Text.Trim());
			this.Dts.Rows[this.selectedRow]["Less"] = Convert.ToDecimal(this.txtLess.Text.Trim());
			this.Dts.Rows[this.selectedRow]["Net"] = Convert.ToDecimal(this.txtNet.Text.Trim());
			this.Dts.Rows[this.selectedRow]["Touch"] = Convert.ToDecimal(this.txtTouch.Text.Trim());
			this.Dts.Rows[this.selectedRow]["Fine"] = Convert.ToDecimal(this.txtFine.Text.Trim());
			this.cmbItem.SelectedText = "";
			this.txtLess.Text = "";
			this.cmbItem.SelectedValue = 0;
			this.txtTouch.Text = "";
			this.txtNet.Text = "";
			this.dgvTourDetails.DataSource = this.Dts;
		}

		/// <summary>
		/// Numbers the rows 1 to n in their current Dts order and rebinds the grid. It runs after
		/// each append and after FillControls.
		/// </summary>
		private void SetSerialNo()
		{
			int srNo = 0;
			checked
			{
				for (int i = 0; i < this.Dts.Rows.Count; i++)
				{
					srNo++;
					this.Dts.Rows[i]["SrNo"] = srNo;
				}
				this.dgvTourDetails.DataSource = this.Dts;
			}
		}

		/// <summary>
		/// Sums the four weight columns over all Dts rows into the scratch fields, then rounds to 3
		/// places in mg mode or 0 places otherwise and writes the totals. Math.Round rounds halves
		/// to even, so totals of 2.5 and 3.5 show 2 and 4. The fields are zeroed at the end, so the
		/// next call starts fresh.
		/// </summary>
		private void total_Count()
		{
			for (int i = 0; i <= this.Dts.Rows.Count - 1; i++)
			{
				this.Gross += Convert.ToDecimal(this.Dts.Rows[i]["Gross"]);
				this.Less += Convert.ToDecimal(this.Dts.Rows[i]["Less"]);
				this.Net += Convert.ToDecimal(this.Dts.Rows[i]["Net"]);
				this.Fine += Convert.ToDecimal(this.Dts.Rows[i]["Fine"]);
			}
			if (GV.IsMg)
			{
				this.Net = Math.Round(this.Net, 3);
				this.Gross = Math.Round(this.Gross, 3);
				this.Less = Math.Round(this.Less, 3);
				this.Fine = Math.Round(this.Fine, 3);
			}
			else
			{
				this.Net = Math.Round(this.Net, 0);
				this.Gross = Math.Round(this.Gross, 0);
				this.Less = Math.Round(this.Less, 0);
				this.Fine = Math.Round(this.Fine, 0);
			}
			this.txtTotalNet.Text = Convert.ToString(this.Net);
			this.txtTotalGross.Text = Convert.ToString(this.Gross);
			this.txtTotalLess.Text = Convert.ToString(this.Less);
			this.txtTotlaFine.Text = Convert.ToString(this.Fine);
			this.Gross = new decimal(0);
			this.Less = new decimal(0);
			this.Net = new decimal(0);
			this.Fine = new decimal(0);
		}

		private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
		}

		/// <summary>
		/// Normalises the box to a weight string, turning non-numeric text into a formatted zero,
		/// then recomputes net and fine. It is wired to the gross, net and total boxes.
		/// </summary>
		private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
		{
			if (NumChecking.IsNumeric(((TextBox)sender).Text))
			{
				((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
			}
			else
			{
				((TextBox)sender).Text = CommonFunctions.FormatWt(0m, GV.IsMg);
			}
			this.CalculateNet();
			this.CalculateFine();
		}

		/// <summary>
		/// Enter is not passed to the filter, so the form-level Enter navigation still sees it.
		/// </summary>
		private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 2);
			}
		}

		/// <summary>
		/// mg mode allows up to three decimals; otherwise only whole numbers can be typed.
		/// </summary>
		private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\r')
			{
				if (GV.IsMg)
				{
					NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
					return;
				}
				NumChecking.HandleKeyPressForInteger(e);
			}
		}

		/// <summary>
		/// Same normalising as the three-digit handler, but only net is recomputed; fine follows
		/// when touch is left.
		/// </summary>
		private void txtLess_Leave(object sender, EventArgs e)
		{
			if (NumChecking.IsNumeric(((TextBox)sender).Text))
			{
				((TextBox)sender).Text = CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
			}
			else
			{
				((TextBox)sender).Text = CommonFunctions.FormatWt(0m, GV.IsMg);
			}
			this.CalculateNet();
		}

		/// <summary>
		/// The action depends on the clicked column: print, delete, or, for any other column, load
		/// the voucher for editing. The voucher, tour and customer keys come from the hidden gcID,
		/// gcTourID and gcCustId cells. Header clicks (RowIndex -1) are ignored.
		/// </summary>
		private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex >= 0)
				{
					if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcIsActive")
					{
						if (this.ButtonUserRights[2] && MessageBox.Show("Are you sure, you want to Deactivate " + this.grdSearch.CurrentRow.Cells["gcTourName"].Value.ToString() + "?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
						}
					}
					else if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
					{
						long editID = this.ID;
						this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
						try
						{
							this.btnPrint_Click(sender, e);
						}
						finally
						{
							this.ID = editID;
						}
					}
					else if (this.grdSearch.Columns[e.ColumnIndex].Name == "gcDel")
					{
						// The clicked voucher; the form's ID (what Save writes) stays on the voucher being edited.
						long SearchID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
						// Deleting needs right slot 2 and a confirmation. The tour, customer and
						// tour-end flag are passed so the removal can be applied to that tour.
						if (this.ButtonUserRights[2] && MessageBox.Show("Are You Sure   You Want To Delete " + this.grdSearch.CurrentRow.Cells["gcTourName"].Value.ToString() + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							this.objTIR.CompID = GV.CompanyID;
							this.objTIR.DeleteTourIR(Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcTourID"].Value.ToString()), Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcCustID"].Value.ToString()), GV.CompanyID, GV.RoundOffBase, SearchID, Convert.ToBoolean(this.IsTourEnd), this.IRType);
							this.refreshgrid();
							if (!this.ButtonUserRights[1])
							{
								this.btnSave.Enabled = false;
							}
						}
					}
					else
					{
						FentaNiaLib.Utilities.FormNavigation.ClearControls(this.pnlMain.Controls);
						this.ID = Convert.ToInt64(this.grdSearch.CurrentRow.Cells["gcID"].Value.ToString());
						this.FillControls();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Prints only a voucher that has an ID, passing the caption text as the type name, and
		/// waits until the report dialog closes.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			if (this.ID > 0L)
			{
				new FentaNia.LanvaRio.Reports.frmRptTourIR
				{
					TourIRID = this.ID,
					TourIRType = this.lblFormCaption.Text.Trim(),
					TourIRTypeID = this.IRType,
					ShowOnlyReport = true
				}.ShowDialog();
			}
		}

		/// <summary>
		/// A click on the gcDelete column removes the row after confirmation and re-totals. A click
		/// on any other column enters update mode: it remembers the row and copies its values into
		/// the entry boxes for btnAdd_Click to write back. Weights are shown with 0 places in gram
		/// mode and 3 otherwise; touch is shown as stored.
		/// </summary>
		private void dgvTourDetails_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.RowIndex >= 0)
				{
					if (this.dgvTourDetails.Columns[e.ColumnIndex].Name == "gcDelete")
					{
						if (MessageBox.Show("Are You Sure   You Want To Delete " + this.dgvTourDetails.CurrentRow.Cells["gcItemNM"].Value.ToString() + " ", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							int i = this.Dts.Rows.IndexOf(((DataRowView)this.dgvTourDetails.Rows[e.RowIndex].DataBoundItem).Row);
							this.Dts.Rows.RemoveAt(i);
							if (this.UpdateNew == 1 && this.selectedRow == i)
								this.UpdateNew = 0;
							else if (this.UpdateNew == 1 && this.selectedRow > i)
								this.selectedRow--;
							// AcceptChanges commits the remaining rows' pending states after the
							// removal.
							this.Dts.AcceptChanges();
							this.dgvTourDetails.DataSource = this.Dts;
							this.total_Count();
						}
					}
					else
					{
						this.UpdateNew = 1;
						this.selectedRow = this.Dts.Rows.IndexOf(((DataRowView)this.dgvTourDetails.Rows[e.RowIndex].DataBoundItem).Row);
						this.TIRDetailsID = Convert.ToInt64(this.Dts.Rows[this.selectedRow]["TIRDetailsID"].ToString());
						this.cmbItem.SelectedValue = Convert.ToInt64(this.Dts.Rows[this.selectedRow]["ISID"]);
						this.ItemID = Convert.ToInt64(this.Dts.Rows[this.selectedRow]["ItemID"]);
						this.txtGross.Text = NumChecking.GetFormattedValue(this.Dts.Rows[this.selectedRow]["Gross"], (this.WtDecimal == "0") ? 0 : 3);
						this.txtLess.Text = NumChecking.GetFormattedValue(this.Dts.Rows[this.selectedRow]["Less"], (this.WtDecimal == "0") ? 0 : 3);
						this.txtNet.Text = NumChecking.GetFormattedValue(this.Dts.Rows[this.selectedRow]["Net"], (this.WtDecimal == "0") ? 0 : 3);
						this.txtFine.Text = NumChecking.GetFormattedValue(this.Dts.Rows[this.selectedRow]["Fine"], (this.WtDecimal == "0") ? 0 : 3);
						this.txtTouch.Text = this.Dts.Rows[this.selectedRow]["Touch"].ToString();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
			}
		}

		/// <summary>
		/// Touch is kept to two decimals before fine is recomputed from it.
		/// </summary>
		private void txtTouch_Leave(object sender, EventArgs e)
		{
			((TextBox)sender).Text = NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
			this.CalculateFine();
		}

		/// <summary>
		/// Opens the item form in on-the-fly mode. Only when it returns a new ID is the item list
		/// reloaded, with the same issue or receipt flag as FillComboBoxes, and the new item
		/// selected.
		/// </summary>
		private void btnAddItem_Click(object sender, EventArgs e)
		{
			frmItem2 frmItem = new frmItem2();
			frmItem.OnTheFlyAdd = true;
			frmItem.OntheFlyAddRefType = this.IRType;
			frmItem.ShowDialog();
			if (frmItem.ID > 0L)
			{
				if (this.IRType == 39)
				{
					ComboUtils.FillComboBox(this.cmbItem, this.objItem.GetItemListForTour(GV.CompanyID, GV.IsMg, false), true, "MetalFrom", "ISID");
				}
				else
				{
					ComboUtils.FillComboBox(this.cmbItem, this.objItem.GetItemListForTour(GV.CompanyID, GV.IsMg, true), true, "MetalFrom", "ISID");
				}
				this.cmbItem.SelectedValue = frmItem.ID;
			}
		}

		/// <summary>
		/// F2 opens item creation; any other key autocompletes while the combo has text.
		/// </summary>
		private void cmbItem_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				this.btnAddItem_Click(sender, e);
				return;
			}
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}

		/// <summary>
		/// Leaving an empty item combo skips ahead to remarks. In add mode with a listed item,
		/// ItemID is resolved from the stock row now, so btnAdd_Click does not need to look it up.
		/// Update mode keeps the ItemID taken from the grid row.
		/// </summary>
		private void cmbItem_Leave(object sender, EventArgs e)
		{
			if (this.cmbItem.Text == "")
			{
				this.pnlItemStock.Visible = false;
				this.txtRemarks.Focus();
				return;
			}
			if (this.UpdateNew == 0 && this.cmbItem.SelectedIndex >= 0)
			{
				ItemStock itemStock = new ItemStock();
				DataTable itemStockByISID = itemStock.GetItemStockByISID(Convert.ToInt64(this.cmbItem.SelectedValue));
				this.ItemID = Convert.ToInt64(itemStockByISID.Rows[0]["ItemID"]);
			}
		}

		private void txtGross_KeyPress(object sender, KeyPressEventArgs e)
		{
			this.CalculateNet();
		}

		/// <summary>
		/// F2 does nothing here; any other key autocompletes the tour while it has text.
		/// </summary>
		private void cmbTourName_KeyUp(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F2)
			{
				return;
			}
			if (((ComboBox)sender).Text != "")
			{
				ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			}
		}

		/// <summary>
		/// After the date, focus goes to the item combo if a tour is already chosen, otherwise to
		/// the tour combo.
		/// </summary>
		private void dtpDate_Leave(object sender, EventArgs e)
		{
			if (this.cmbTourName.SelectedIndex >= 0)
			{
				this.cmbItem.Focus();
				return;
			}
			this.cmbTourName.Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout and event wiring. KeyPreview is on, so the form's key handlers see keys
		/// before the focused control. The date search pickers show checkboxes, whose Checked state
		/// refreshgrid reads. The search panel starts collapsed, and the grid columns bind by the
		/// names that Dts and the search query provide.
		/// </summary>
		private void InitializeComponent()
		{
			DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle3 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle4 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle6 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle8 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle9 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle10 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle11 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle12 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle13 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle14 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle15 = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmTourIR));
			DataGridViewCellStyle alternatingRowsDefaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle columnHeadersDefaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle17 = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeadersDefaultCellStyle2 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle18 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle19 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle20 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle16 = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle21 = new DataGridViewCellStyle();
			this.pnlMain = new Panel();
			this.dtpDate = new DateTimePicker();
			this.lblFine = new Label();
			this.txtFine = new TextBox();
			this.pnlItemStock = new Panel();
			this.label10 = new Label();
			this.txtItemStockTotal = new TextBox();
			this.grdItemStock = new DataGridView();
			this.gcItemTouch = new DataGridViewTextBoxColumn();
			this.gcItemGross = new DataGridViewTextBoxColumn();
			this.gcItemStockColor = new DataGridViewTextBoxColumn();
			this.txtTotlaFine = new TextBox();
			this.lblAmt = new Label();
			this.label12 = new Label();
			this.txtAmt = new TextBox();
			this.txtRemarks = new TextBox();
			this.lblParcelCharge = new Label();
			this.lblTotal = new Label();
			this.txtParcelCharge = new TextBox();
			this.txtTotalGross = new TextBox();
			this.txtTotalLess = new TextBox();
			this.cmbTourName = new ComboBox();
			this.lblGross = new Label();
			this.txtGross = new TextBox();
			this.btnAddItem = new Button();
			this.lblDate = new Label();
			this.dgvTourDetails = new DataGridView();
			this.gcSrNo = new DataGridViewTextBoxColumn();
			this.gcTourIRDetailsID = new DataGridViewTextBoxColumn();
			this.gcItemNM = new DataGridViewTextBoxColumn();
			this.gcISID = new DataGridViewTextBoxColumn();
			this.gcItemId = new DataGridViewTextBoxColumn();
			this.gcGross = new DataGridViewTextBoxColumn();
			this.gcLess = new DataGridViewTextBoxColumn();
			this.gcNet = new DataGridViewTextBoxColumn();
			this.gcTouch1 = new DataGridViewTextBoxColumn();
			this.gcFine = new DataGridViewTextBoxColumn();
			this.gcDelete = new DataGridViewImageColumn();
			this.txtTotalNet = new TextBox();
			this.lblTouch = new Label();
			this.txtNet = new TextBox();
			this.lblNet = new Label();
			this.txtTouch = new TextBox();
			this.lblLess = new Label();
			this.txtLess = new TextBox();
			this.lblItemName = new Label();
			this.cmbItem = new ComboBox();
			this.btnAdd = new Button();
			this.lblName = new Label();
			this.lblTripNo = new Label();
			this.txtTripNo = new TextBox();
			this.btnCancel = new Button();
			this.btnSave = new Button();
			this.btnAddNew = new Button();
			this.dataGridViewImageColumn1 = new DataGridViewImageColumn();
			this.imgMin = new PictureBox();
			this.imgIcon = new PictureBox();
			this.lblFormCaption = new Label();
			this.imgBottomLine = new PictureBox();
			this.imgRightLine = new PictureBox();
			this.imgBottomRightCorner = new PictureBox();
			this.imgBottomLeftCorner = new PictureBox();
			this.imgLeftLine = new PictureBox();
			this.imgClose = new PictureBox();
			this.imgTitle = new PictureBox();
			this.btnExit = new Button();
			this.openFileDialog1 = new OpenFileDialog();
			this.btnSearch = new Button();
			this.grdSearch = new DataGridView();
			this.gcDel = new DataGridViewImageColumn();
			this.gcEdit = new DataGridViewImageColumn();
			this.gcID = new DataGridViewTextBoxColumn();
			this.Date = new DataGridViewTextBoxColumn();
			this.gcTourName = new DataGridViewTextBoxColumn();
			this.ParcelCharge = new DataGridViewTextBoxColumn();
			this.gcAmount = new DataGridViewTextBoxColumn();
			this.gcCategory = new DataGridViewTextBoxColumn();
			this.gcTourID = new DataGridViewTextBoxColumn();
			this.gcCustId = new DataGridViewTextBoxColumn();
			this.gcPrint = new DataGridViewImageColumn();
			this.lblNoSearch = new Label();
			this.cmbNoSearch = new ComboBox();
			this.lblNameSearch = new Label();
			this.cmbNameSearch = new ComboBox();
			this.lblFromDateSearch = new Label();
			this.dtpFromDateSearch = new DateTimePicker();
			this.lblToDateSearch = new Label();
			this.dtpToDateSearch = new DateTimePicker();
			this.pnlSearch = new FentaNia.CollapsiblePanel.CollapsiblePanel();
			this.btnPrint = new Button();
			this.pnlMain.SuspendLayout();
			this.pnlItemStock.SuspendLayout();
			((ISupportInitialize)this.grdItemStock).BeginInit();
			((ISupportInitialize)this.dgvTourDetails).BeginInit();
			((ISupportInitialize)this.imgMin).BeginInit();
			((ISupportInitialize)this.imgIcon).BeginInit();
			((ISupportInitialize)this.imgBottomLine).BeginInit();
			((ISupportInitialize)this.imgRightLine).BeginInit();
			((ISupportInitialize)this.imgBottomRightCorner).BeginInit();
			((ISupportInitialize)this.imgBottomLeftCorner).BeginInit();
			((ISupportInitialize)this.imgLeftLine).BeginInit();
			((ISupportInitialize)this.imgClose).BeginInit();
			((ISupportInitialize)this.imgTitle).BeginInit();
			((ISupportInitialize)this.grdSearch).BeginInit();
			this.pnlSearch.SuspendLayout();
			base.SuspendLayout();
			this.pnlMain.Controls.Add(this.dtpDate);
			this.pnlMain.Controls.Add(this.lblFine);
			this.pnlMain.Controls.Add(this.txtFine);
			this.pnlMain.Controls.Add(this.pnlItemStock);
			this.pnlMain.Controls.Add(this.txtTotlaFine);
			this.pnlMain.Controls.Add(this.lblAmt);
			this.pnlMain.Controls.Add(this.label12);
			this.pnlMain.Controls.Add(this.txtAmt);
			this.pnlMain.Controls.Add(this.txtRemarks);
			this.pnlMain.Controls.Add(this.lblParcelCharge);
			this.pnlMain.Controls.Add(this.lblTotal);
			this.pnlMain.Controls.Add(this.txtParcelCharge);
			this.pnlMain.Controls.Add(this.txtTotalGross);
			this.pnlMain.Controls.Add(this.txtTotalLess);
			this.pnlMain.Controls.Add(this.cmbTourName);
			this.pnlMain.Controls.Add(this.lblGross);
			this.pnlMain.Controls.Add(this.txtGross);
			this.pnlMain.Controls.Add(this.btnAddItem);
			this.pnlMain.Controls.Add(this.lblDate);
			this.pnlMain.Controls.Add(this.dgvTourDetails);
			this.pnlMain.Controls.Add(this.txtTotalNet);
			this.pnlMain.Controls.Add(this.lblTouch);
			this.pnlMain.Controls.Add(this.txtNet);
			this.pnlMain.Controls.Add(this.lblNet);
			this.pnlMain.Controls.Add(this.txtTouch);
			this.pnlMain.Controls.Add(this.lblLess);
			this.pnlMain.Controls.Add(this.txtLess);
			this.pnlMain.Controls.Add(this.lblItemName);
			this.pnlMain.Controls.Add(this.cmbItem);
			this.pnlMain.Controls.Add(this.btnAdd);
			this.pnlMain.Controls.Add(this.lblName);
			this.pnlMain.Controls.Add(this.lblTripNo);
			this.pnlMain.Controls.Add(this.txtTripNo);
			this.pnlMain.Controls.Add(this.btnCancel);
			this.pnlMain.Controls.Add(this.btnSave);
			this.pnlMain.Location = new Point(3, 56);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(728, 499);
			this.pnlMain.TabIndex = 1;
			this.pnlMain.Paint += this.pnlMain_Paint;
			this.dtpDate.CustomFormat = "dd/MM/yyyy";
			this.dtpDate.Format = DateTimePickerFormat.Custom;
			this.dtpDate.Location = new Point(543, 12);
			this.dtpDate.Name = "dtpDate";
			this.dtpDate.Size = new Size(96, 20);
			this.dtpDate.TabIndex = 164;
			this.dtpDate.Leave += this.dtpDate_Leave;
			this.lblFine.AutoSize = true;
			this.lblFine.Location = new Point(613, 87);
			this.lblFine.Name = "lblFine";
			this.lblFine.Size = new Size(27, 13);
			this.lblFine.TabIndex = 314;
			this.lblFine.Text = "Fine";
			this.txtFine.Enabled = false;
			this.txtFine.Location = new Point(611, 107);
			this.txtFine.Name = "txtFine";
			this.txtFine.ReadOnly = true;
			this.txtFine.Size = new Size(68, 20);
			this.txtFine.TabIndex = 312;
			this.txtFine.TextAlign = HorizontalAlignment.Right;
			this.pnlItemStock.BorderStyle = BorderStyle.FixedSingle;
			this.pnlItemStock.Controls.Add(this.label10);
			this.pnlItemStock.Controls.Add(this.txtItemStockTotal);
			this.pnlItemStock.Controls.Add(this.grdItemStock);
			this.pnlItemStock.Location = new Point(15, 134);
			this.pnlItemStock.Name = "pnlItemStock";
			this.pnlItemStock.Size = new Size(169, 134);
			this.pnlItemStock.TabIndex = 224;
			this.pnlItemStock.Visible = false;
			this.label10.AutoSize = true;
			this.label10.Location = new Point(17, 134);
			this.label10.Name = "label10";
			this.label10.Size = new Size(31, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "Total";
			this.txtItemStockTotal.Enabled = false;
			this.txtItemStockTotal.Location = new Point(71, 131);
			this.txtItemStockTotal.Name = "txtItemStockTotal";
			this.txtItemStockTotal.ReadOnly = true;
			this.txtItemStockTotal.RightToLeft = RightToLeft.No;
			this.txtItemStockTotal.Size = new Size(93, 20);
			this.txtItemStockTotal.TabIndex = 4;
			this.txtItemStockTotal.TextAlign = HorizontalAlignment.Right;
			this.grdItemStock.AllowUserToAddRows = false;
			this.grdItemStock.AllowUserToDeleteRows = false;
			dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle.BackColor = SystemColors.Control;
			dataGridViewCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			dataGridViewCellStyle.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle.WrapMode = DataGridViewTriState.True;
			this.grdItemStock.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
			this.grdItemStock.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdItemStock.Columns.AddRange(new DataGridViewColumn[]
			{
				this.gcItemTouch,
				this.gcItemGross,
				this.gcItemStockColor
			});
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle.BackColor = SystemColors.Window;
			defaultCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this.grdItemStock.DefaultCellStyle = defaultCellStyle;
			this.grdItemStock.Location = new Point(6, 3);
			this.grdItemStock.Name = "grdItemStock";
			this.grdItemStock.ReadOnly = true;
			this.grdItemStock.RowHeadersVisible = false;
			this.grdItemStock.ScrollBars = ScrollBars.Vertical;
			this.grdItemStock.Size = new Size(158, 125);
			this.grdItemStock.TabIndex = 1;
			this.grdItemStock.TabStop = false;
			this.gcItemTouch.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcItemTouch.DataPropertyName = "Touch";
			defaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle2.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			defaultCellStyle2.Format = "N2";
			defaultCellStyle2.NullValue = null;
			this.gcItemTouch.DefaultCellStyle = defaultCellStyle2;
			this.gcItemTouch.HeaderText = "Touch";
			this.gcItemTouch.Name = "gcItemTouch";
			this.gcItemTouch.ReadOnly = true;
			this.gcItemTouch.Width = 50;
			this.gcItemGross.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.gcItemGross.DataPropertyName = "Gross";
			defaultCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle3.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			defaultCellStyle3.NullValue = null;
			this.gcItemGross.DefaultCellStyle = defaultCellStyle3;
			this.gcItemGross.HeaderText = "Net Wt";
			this.gcItemGross.MinimumWidth = 80;
			this.gcItemGross.Name = "gcItemGross";
			this.gcItemGross.ReadOnly = true;
			this.gcItemStockColor.DataPropertyName = "Color";
			defaultCellStyle4.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcItemStockColor.DefaultCellStyle = defaultCellStyle4;
			this.gcItemStockColor.HeaderText = "Color";
			this.gcItemStockColor.Name = "gcItemStockColor";
			this.gcItemStockColor.ReadOnly = true;
			this.gcItemStockColor.Visible = false;
			this.txtTotlaFine.Enabled = false;
			this.txtTotlaFine.Location = new Point(611, 335);
			this.txtTotlaFine.Name = "txtTotlaFine";
			this.txtTotlaFine.ReadOnly = true;
			this.txtTotlaFine.Size = new Size(68, 20);
			this.txtTotlaFine.TabIndex = 311;
			this.txtTotlaFine.TabStop = false;
			this.txtTotlaFine.TextAlign = HorizontalAlignment.Right;
			this.txtTotlaFine.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtTotlaFine.Leave += this.TextBox_LeaveForThreeDigit;
			this.lblAmt.AutoSize = true;
			this.lblAmt.Location = new Point(418, 49);
			this.lblAmt.Name = "lblAmt";
			this.lblAmt.Size = new Size(43, 13);
			this.lblAmt.TabIndex = 310;
			this.lblAmt.Text = "Amount";
			this.label12.AutoSize = true;
			this.label12.Location = new Point(13, 374);
			this.label12.Name = "label12";
			this.label12.Size = new Size(44, 13);
			this.label12.TabIndex = 177;
			this.label12.Text = "Remark";
			this.txtAmt.Location = new Point(543, 45);
			this.txtAmt.Name = "txtAmt";
			this.txtAmt.Size = new Size(96, 20);
			this.txtAmt.TabIndex = 4;
			this.txtAmt.TextAlign = HorizontalAlignment.Right;
			this.txtAmt.KeyPress += this.frmIRDetails_KeyPress;
			this.txtRemarks.Location = new Point(84, 370);
			this.txtRemarks.Multiline = true;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new Size(289, 56);
			this.txtRemarks.TabIndex = 13;
			this.lblParcelCharge.AutoSize = true;
			this.lblParcelCharge.Location = new Point(85, 338);
			this.lblParcelCharge.Name = "lblParcelCharge";
			this.lblParcelCharge.Size = new Size(74, 13);
			this.lblParcelCharge.TabIndex = 175;
			this.lblParcelCharge.Text = "Parcel Charge";
			this.lblTotal.AutoSize = true;
			this.lblTotal.Location = new Point(293, 339);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new Size(31, 13);
			this.lblTotal.TabIndex = 174;
			this.lblTotal.Text = "Total";
			this.txtParcelCharge.Location = new Point(187, 335);
			this.txtParcelCharge.Name = "txtParcelCharge";
			this.txtParcelCharge.Size = new Size(71, 20);
			this.txtParcelCharge.TabIndex = 12;
			this.txtParcelCharge.TextAlign = HorizontalAlignment.Right;
			this.txtParcelCharge.KeyPress += this.TextBox_KeyPressForTwoDigit;
			this.txtParcelCharge.Leave += this.TextBox_LeaveForTwoDigit;
			this.txtTotalGross.Enabled = false;
			this.txtTotalGross.Location = new Point(335, 335);
			this.txtTotalGross.Name = "txtTotalGross";
			this.txtTotalGross.ReadOnly = true;
			this.txtTotalGross.Size = new Size(68, 20);
			this.txtTotalGross.TabIndex = 171;
			this.txtTotalGross.TextAlign = HorizontalAlignment.Right;
			this.txtTotalGross.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtTotalGross.Leave += this.TextBox_LeaveForThreeDigit;
			this.txtTotalLess.Enabled = false;
			this.txtTotalLess.Location = new Point(404, 335);
			this.txtTotalLess.Name = "txtTotalLess";
			this.txtTotalLess.ReadOnly = true;
			this.txtTotalLess.Size = new Size(68, 20);
			this.txtTotalLess.TabIndex = 170;
			this.txtTotalLess.TextAlign = HorizontalAlignment.Right;
			this.txtTotalLess.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtTotalLess.Leave += this.TextBox_LeaveForThreeDigit;
			this.cmbTourName.FormattingEnabled = true;
			this.cmbTourName.Location = new Point(115, 45);
			this.cmbTourName.Name = "cmbTourName";
			this.cmbTourName.Size = new Size(212, 21);
			this.cmbTourName.TabIndex = 3;
			this.cmbTourName.KeyUp += this.cmbTourName_KeyUp;
			this.lblGross.AutoSize = true;
			this.lblGross.Location = new Point(337, 87);
			this.lblGross.Name = "lblGross";
			this.lblGross.Size = new Size(34, 13);
			this.lblGross.TabIndex = 166;
			this.lblGross.Text = "Gross";
			this.txtGross.Location = new Point(335, 107);
			this.txtGross.Name = "txtGross";
			this.txtGross.Size = new Size(68, 20);
			this.txtGross.TabIndex = 7;
			this.txtGross.TextAlign = HorizontalAlignment.Right;
			this.txtGross.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtGross.Leave += this.TextBox_LeaveForThreeDigit;
			this.btnAddItem.Image = Properties.Resources.AddOnTheFly_Icon;
			this.btnAddItem.Location = new Point(306, 105);
			this.btnAddItem.Name = "btnAddItem";
			this.btnAddItem.Size = new Size(25, 24);
			this.btnAddItem.TabIndex = 6;
			this.btnAddItem.TabStop = false;
			this.btnAddItem.UseVisualStyleBackColor = true;
			this.btnAddItem.Click += this.btnAddItem_Click;
			this.lblDate.AutoSize = true;
			this.lblDate.Location = new Point(418, 14);
			this.lblDate.Name = "lblDate";
			this.lblDate.Size = new Size(30, 13);
			this.lblDate.TabIndex = 163;
			this.lblDate.Text = "Date";
			this.dgvTourDetails.AllowUserToAddRows = false;
			this.dgvTourDetails.AllowUserToDeleteRows = false;
			this.dgvTourDetails.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = SystemColors.Control;
			dataGridViewCellStyle5.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			dataGridViewCellStyle5.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
			this.dgvTourDetails.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dgvTourDetails.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvTourDetails.Columns.AddRange(new DataGridViewColumn[]
			{
				this.gcSrNo,
				this.gcTourIRDetailsID,
				this.gcItemNM,
				this.gcISID,
				this.gcItemId,
				this.gcGross,
				this.gcLess,
				this.gcNet,
				this.gcTouch1,
				this.gcFine,
				this.gcDelete
			});
			defaultCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle6.BackColor = SystemColors.Window;
			defaultCellStyle6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			defaultCellStyle6.ForeColor = SystemColors.ControlText;
			defaultCellStyle6.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle6.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle6.WrapMode = DataGridViewTriState.False;
			this.dgvTourDetails.DefaultCellStyle = defaultCellStyle6;
			this.dgvTourDetails.Location = new Point(12, 134);
			this.dgvTourDetails.MultiSelect = false;
			this.dgvTourDetails.Name = "dgvTourDetails";
			this.dgvTourDetails.ReadOnly = true;
			dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle7.BackColor = SystemColors.Control;
			dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = DataGridViewTriState.True;
			this.dgvTourDetails.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this.dgvTourDetails.RowHeadersVisible = false;
			this.dgvTourDetails.RowHeadersWidth = 20;
			this.dgvTourDetails.SelectionMode = DataGridViewSelectionMode.CellSelect;
			this.dgvTourDetails.Size = new Size(695, 196);
			this.dgvTourDetails.TabIndex = 161;
			this.dgvTourDetails.TabStop = false;
			this.dgvTourDetails.CellDoubleClick += this.dgvTourDetails_CellDoubleClick;
			this.gcSrNo.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcSrNo.DataPropertyName = "SrNo";
			defaultCellStyle8.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcSrNo.DefaultCellStyle = defaultCellStyle8;
			this.gcSrNo.FillWeight = 86.76458f;
			this.gcSrNo.Frozen = true;
			this.gcSrNo.HeaderText = "SrNo";
			this.gcSrNo.Name = "gcSrNo";
			this.gcSrNo.ReadOnly = true;
			this.gcSrNo.Width = 35;
			this.gcTourIRDetailsID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcTourIRDetailsID.DataPropertyName = "TIRDetailsID";
			defaultCellStyle9.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcTourIRDetailsID.DefaultCellStyle = defaultCellStyle9;
			this.gcTourIRDetailsID.HeaderText = "TourIRDetailsID";
			this.gcTourIRDetailsID.Name = "gcTourIRDetailsID";
			this.gcTourIRDetailsID.ReadOnly = true;
			this.gcTourIRDetailsID.Visible = false;
			this.gcItemNM.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcItemNM.DataPropertyName = "ItemName";
			defaultCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle10.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcItemNM.DefaultCellStyle = defaultCellStyle10;
			this.gcItemNM.FillWeight = 329.4611f;
			this.gcItemNM.Frozen = true;
			this.gcItemNM.HeaderText = "ItemName";
			this.gcItemNM.Name = "gcItemNM";
			this.gcItemNM.ReadOnly = true;
			this.gcItemNM.Width = 287;
			this.gcISID.DataPropertyName = "ISID";
			this.gcISID.Frozen = true;
			this.gcISID.HeaderText = "ISID";
			this.gcISID.Name = "gcISID";
			this.gcISID.ReadOnly = true;
			this.gcISID.Visible = false;
			this.gcItemId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcItemId.DataPropertyName = "ItemId";
			this.gcItemId.Frozen = true;
			this.gcItemId.HeaderText = "Item Id";
			this.gcItemId.Name = "gcItemId";
			this.gcItemId.ReadOnly = true;
			this.gcItemId.Visible = false;
			this.gcGross.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcGross.DataPropertyName = "Gross";
			defaultCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle11.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcGross.DefaultCellStyle = defaultCellStyle11;
			this.gcGross.FillWeight = 63.92142f;
			this.gcGross.Frozen = true;
			this.gcGross.HeaderText = "Gross";
			this.gcGross.Name = "gcGross";
			this.gcGross.ReadOnly = true;
			this.gcGross.Width = 68;
			this.gcLess.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcLess.DataPropertyName = "Less";
			defaultCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle12.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcLess.DefaultCellStyle = defaultCellStyle12;
			this.gcLess.FillWeight = 70.37259f;
			this.gcLess.Frozen = true;
			this.gcLess.HeaderText = "Less";
			this.gcLess.Name = "gcLess";
			this.gcLess.ReadOnly = true;
			this.gcLess.Width = 68;
			this.gcNet.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcNet.DataPropertyName = "Net";
			defaultCellStyle13.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle13.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcNet.DefaultCellStyle = defaultCellStyle13;
			this.gcNet.FillWeight = 77.80804f;
			this.gcNet.Frozen = true;
			this.gcNet.HeaderText = "Net";
			this.gcNet.Name = "gcNet";
			this.gcNet.ReadOnly = true;
			this.gcNet.Width = 68;
			this.gcTouch1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcTouch1.DataPropertyName = "Touch";
			defaultCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle14.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcTouch1.DefaultCellStyle = defaultCellStyle14;
			this.gcTouch1.FillWeight = 86.35098f;
			this.gcTouch1.Frozen = true;
			this.gcTouch1.HeaderText = "Touch";
			this.gcTouch1.Name = "gcTouch1";
			this.gcTouch1.ReadOnly = true;
			this.gcTouch1.Width = 68;
			this.gcFine.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcFine.DataPropertyName = "Fine";
			defaultCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
			this.gcFine.DefaultCellStyle = defaultCellStyle15;
			this.gcFine.HeaderText = "Fine";
			this.gcFine.Name = "gcFine";
			this.gcFine.ReadOnly = true;
			this.gcFine.Width = 68;
			this.gcDelete.HeaderText = "";
			this.gcDelete.Image = Properties.Resources.Inactive;
			this.gcDelete.Name = "gcDelete";
			this.gcDelete.ReadOnly = true;
			this.txtTotalNet.Enabled = false;
			this.txtTotalNet.Location = new Point(473, 335);
			this.txtTotalNet.Name = "txtTotalNet";
			this.txtTotalNet.ReadOnly = true;
			this.txtTotalNet.Size = new Size(68, 20);
			this.txtTotalNet.TabIndex = 159;
			this.txtTotalNet.TabStop = false;
			this.txtTotalNet.TextAlign = HorizontalAlignment.Right;
			this.txtTotalNet.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtTotalNet.Leave += this.TextBox_LeaveForThreeDigit;
			this.lblTouch.AutoSize = true;
			this.lblTouch.Location = new Point(478, 87);
			this.lblTouch.Name = "lblTouch";
			this.lblTouch.Size = new Size(24, 13);
			this.lblTouch.TabIndex = 158;
			this.lblTouch.Text = "Net";
			this.txtNet.Enabled = false;
			this.txtNet.Location = new Point(473, 107);
			this.txtNet.Name = "txtNet";
			this.txtNet.ReadOnly = true;
			this.txtNet.Size = new Size(68, 20);
			this.txtNet.TabIndex = 9;
			this.txtNet.TextAlign = HorizontalAlignment.Right;
			this.txtNet.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtNet.Leave += this.TextBox_LeaveForThreeDigit;
			this.lblNet.AutoSize = true;
			this.lblNet.Location = new Point(546, 87);
			this.lblNet.Name = "lblNet";
			this.lblNet.Size = new Size(38, 13);
			this.lblNet.TabIndex = 157;
			this.lblNet.Text = "Touch";
			this.txtTouch.Location = new Point(542, 107);
			this.txtTouch.Name = "txtTouch";
			this.txtTouch.Size = new Size(68, 20);
			this.txtTouch.TabIndex = 10;
			this.txtTouch.TextAlign = HorizontalAlignment.Right;
			this.txtTouch.KeyPress += this.TextBox_KeyPressForTwoDigit;
			this.txtTouch.Leave += this.txtTouch_Leave;
			this.lblLess.AutoSize = true;
			this.lblLess.Location = new Point(407, 87);
			this.lblLess.Name = "lblLess";
			this.lblLess.Size = new Size(29, 13);
			this.lblLess.TabIndex = 156;
			this.lblLess.Text = "Less";
			this.txtLess.Location = new Point(404, 107);
			this.txtLess.Name = "txtLess";
			this.txtLess.Size = new Size(68, 20);
			this.txtLess.TabIndex = 8;
			this.txtLess.TextAlign = HorizontalAlignment.Right;
			this.txtLess.KeyPress += this.TextBox_KeyPressForThreeDigit;
			this.txtLess.Leave += this.txtLess_Leave;
			this.lblItemName.AutoSize = true;
			this.lblItemName.Location = new Point(125, 87);
			this.lblItemName.Name = "lblItemName";
			this.lblItemName.Size = new Size(58, 13);
			this.lblItemName.TabIndex = 155;
			this.lblItemName.Text = "Item Name";
			this.cmbItem.FormattingEnabled = true;
			this.cmbItem.Location = new Point(12, 106);
			this.cmbItem.Name = "cmbItem";
			this.cmbItem.Size = new Size(289, 21);
			this.cmbItem.TabIndex = 5;
			this.cmbItem.KeyUp += this.cmbItem_KeyUp;
			this.cmbItem.Leave += this.cmbItem_Leave;
			this.btnAdd.Location = new Point(682, 105);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new Size(25, 23);
			this.btnAdd.TabIndex = 11;
			this.btnAdd.Text = "button1";
			this.btnAdd.UseVisualStyleBackColor = true;
			this.btnAdd.Click += this.btnAdd_Click;
			this.lblName.AutoSize = true;
			this.lblName.Location = new Point(16, 49);
			this.lblName.Name = "lblName";
			this.lblName.Size = new Size(60, 13);
			this.lblName.TabIndex = 154;
			this.lblName.Text = "Tour Name";
			this.lblTripNo.AutoSize = true;
			this.lblTripNo.Location = new Point(16, 14);
			this.lblTripNo.Name = "lblTripNo";
			this.lblTripNo.Size = new Size(57, 13);
			this.lblTripNo.TabIndex = 153;
			this.lblTripNo.Text = "TourIR No";
			this.txtTripNo.Enabled = false;
			this.txtTripNo.Location = new Point(115, 11);
			this.txtTripNo.Name = "txtTripNo";
			this.txtTripNo.ReadOnly = true;
			this.txtTripNo.Size = new Size(123, 20);
			this.txtTripNo.TabIndex = 1;
			this.btnCancel.CausesValidation = false;
			this.btnCancel.Location = new Point(548, 445);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(95, 23);
			this.btnCancel.TabIndex = 19;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += this.btnCancel_Click;
			this.btnCancel.MouseHover += this.btnCancel_MouseHover;
			this.btnSave.Location = new Point(452, 445);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(95, 23);
			this.btnSave.TabIndex = 14;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += this.btnSave_Click;
			this.btnSave.MouseHover += this.btnSave_MouseHover;
			this.btnAddNew.Location = new Point(31, 505);
			this.btnAddNew.Name = "btnAddNew";
			this.btnAddNew.Size = new Size(95, 21);
			this.btnAddNew.TabIndex = 0;
			this.btnAddNew.Text = "Add New";
			this.btnAddNew.UseVisualStyleBackColor = true;
			this.btnAddNew.Click += this.btnAddNew_Click;
			this.btnAddNew.MouseHover += this.btnAddNew_MouseHover;
			this.dataGridViewImageColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewImageColumn1.FillWeight = 20f;
			this.dataGridViewImageColumn1.HeaderText = "";
			this.dataGridViewImageColumn1.Image = Properties.Resources.Edit;
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			this.dataGridViewImageColumn1.Width = 74;
			this.imgMin.BackgroundImageLayout = ImageLayout.Center;
			this.imgMin.Location = new Point(74, 0);
			this.imgMin.Margin = new Padding(0);
			this.imgMin.Name = "imgMin";
			this.imgMin.Size = new Size(23, 23);
			this.imgMin.TabIndex = 58;
			this.imgMin.TabStop = false;
			this.imgMin.Click += this.imgMin_Click;
			this.imgIcon.Image = Properties.Resources.Icon;
			this.imgIcon.Location = new Point(1, 0);
			this.imgIcon.Margin = new Padding(0);
			this.imgIcon.Name = "imgIcon";
			this.imgIcon.Size = new Size(23, 23);
			this.imgIcon.TabIndex = 55;
			this.imgIcon.TabStop = false;
			this.lblFormCaption.AutoSize = true;
			this.lblFormCaption.Font = new Font("Verdana", 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblFormCaption.ForeColor = Color.White;
			this.lblFormCaption.Image = Properties.Resources.TitleBar;
			this.lblFormCaption.Location = new Point(28, 4);
			this.lblFormCaption.Name = "lblFormCaption";
			this.lblFormCaption.Size = new Size(81, 16);
			this.lblFormCaption.TabIndex = 64;
			this.lblFormCaption.Text = "DemoSale";
			this.lblFormCaption.TextAlign = ContentAlignment.MiddleLeft;
			this.imgBottomLine.Location = new Point(10, 11);
			this.imgBottomLine.Margin = new Padding(0);
			this.imgBottomLine.Name = "imgBottomLine";
			this.imgBottomLine.Size = new Size(5, 5);
			this.imgBottomLine.TabIndex = 63;
			this.imgBottomLine.TabStop = false;
			this.imgRightLine.Location = new Point(13, 1);
			this.imgRightLine.Margin = new Padding(0);
			this.imgRightLine.Name = "imgRightLine";
			this.imgRightLine.Size = new Size(5, 23);
			this.imgRightLine.TabIndex = 62;
			this.imgRightLine.TabStop = false;
			this.imgBottomRightCorner.Location = new Point(24, 11);
			this.imgBottomRightCorner.Margin = new Padding(0);
			this.imgBottomRightCorner.Name = "imgBottomRightCorner";
			this.imgBottomRightCorner.Size = new Size(5, 5);
			this.imgBottomRightCorner.TabIndex = 61;
			this.imgBottomRightCorner.TabStop = false;
			this.imgBottomLeftCorner.Location = new Point(1, 11);
			this.imgBottomLeftCorner.Margin = new Padding(0);
			this.imgBottomLeftCorner.Name = "imgBottomLeftCorner";
			this.imgBottomLeftCorner.Size = new Size(5, 5);
			this.imgBottomLeftCorner.TabIndex = 60;
			this.imgBottomLeftCorner.TabStop = false;
			this.imgLeftLine.Location = new Point(1, 1);
			this.imgLeftLine.Margin = new Padding(0);
			this.imgLeftLine.Name = "imgLeftLine";
			this.imgLeftLine.Size = new Size(5, 23);
			this.imgLeftLine.TabIndex = 59;
			this.imgLeftLine.TabStop = false;
			this.imgClose.BackgroundImageLayout = ImageLayout.Center;
			this.imgClose.Location = new Point(95, 0);
			this.imgClose.Margin = new Padding(0);
			this.imgClose.Name = "imgClose";
			this.imgClose.Size = new Size(23, 23);
			this.imgClose.TabIndex = 57;
			this.imgClose.TabStop = false;
			this.imgClose.Click += this.imgClose_Click;
			this.imgTitle.BackgroundImageLayout = ImageLayout.Stretch;
			this.imgTitle.ErrorImage = (Image)resources.GetObject("imgTitle.ErrorImage");
			this.imgTitle.Location = new Point(24, 0);
			this.imgTitle.Margin = new Padding(0);
			this.imgTitle.Name = "imgTitle";
			this.imgTitle.Size = new Size(335, 23);
			this.imgTitle.TabIndex = 56;
			this.imgTitle.TabStop = false;
			this.btnExit.Location = new Point(322, 504);
			this.btnExit.Name = "btnExit";
			this.btnExit.Size = new Size(95, 21);
			this.btnExit.TabIndex = 2;
			this.btnExit.Text = "Exit";
			this.btnExit.UseVisualStyleBackColor = true;
			this.btnExit.Click += this.imgClose_Click;
			this.btnExit.MouseHover += this.btnExit_MouseHover;
			this.openFileDialog1.FileName = "openFileDialog1";
			this.btnSearch.Location = new Point(593, 62);
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.Size = new Size(86, 23);
			this.btnSearch.TabIndex = 3;
			this.btnSearch.Tag = "";
			this.btnSearch.Text = "Search";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += this.btnSearch_Click;
			this.btnSearch.KeyDown += this.btnSearch_KeyDown;
			this.btnSearch.Leave += this.btnSearch_Leave;
			this.grdSearch.AllowUserToAddRows = false;
			this.grdSearch.AllowUserToDeleteRows = false;
			alternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(224, 224, 224);
			this.grdSearch.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
			this.grdSearch.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			columnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			columnHeadersDefaultCellStyle.BackColor = SystemColors.Control;
			columnHeadersDefaultCellStyle.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			columnHeadersDefaultCellStyle.ForeColor = SystemColors.WindowText;
			columnHeadersDefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeadersDefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
			this.grdSearch.ColumnHeadersDefaultCellStyle = columnHeadersDefaultCellStyle;
			this.grdSearch.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.grdSearch.Columns.AddRange(new DataGridViewColumn[]
			{
				this.gcDel,
				this.gcEdit,
				this.gcID,
				this.Date,
				this.gcTourName,
				this.ParcelCharge,
				this.gcAmount,
				this.gcCategory,
				this.gcTourID,
				this.gcCustId,
				this.gcPrint
			});
			defaultCellStyle17.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle17.BackColor = SystemColors.Window;
			defaultCellStyle17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			defaultCellStyle17.ForeColor = SystemColors.ControlText;
			defaultCellStyle17.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle17.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle17.WrapMode = DataGridViewTriState.False;
			this.grdSearch.DefaultCellStyle = defaultCellStyle17;
			this.grdSearch.Location = new Point(9, 92);
			this.grdSearch.MultiSelect = false;
			this.grdSearch.Name = "grdSearch";
			this.grdSearch.ReadOnly = true;
			rowHeadersDefaultCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeadersDefaultCellStyle2.BackColor = SystemColors.Control;
			rowHeadersDefaultCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			rowHeadersDefaultCellStyle2.ForeColor = SystemColors.WindowText;
			rowHeadersDefaultCellStyle2.SelectionBackColor = SystemColors.Highlight;
			rowHeadersDefaultCellStyle2.SelectionForeColor = SystemColors.HighlightText;
			rowHeadersDefaultCellStyle2.WrapMode = DataGridViewTriState.True;
			this.grdSearch.RowHeadersDefaultCellStyle = rowHeadersDefaultCellStyle2;
			this.grdSearch.RowHeadersVisible = false;
			this.grdSearch.RowHeadersWidth = 10;
			this.grdSearch.ScrollBars = ScrollBars.Vertical;
			this.grdSearch.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grdSearch.Size = new Size(704, 301);
			this.grdSearch.TabIndex = 0;
			this.grdSearch.TabStop = false;
			this.grdSearch.CellDoubleClick += this.grdSearch_CellDoubleClick;
			this.grdSearch.CellFormatting += this.grdSearch_CellFormatting;
			this.gcDel.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcDel.HeaderText = "";
			this.gcDel.Image = Properties.Resources.Inactive;
			this.gcDel.Name = "gcDel";
			this.gcDel.ReadOnly = true;
			this.gcDel.Width = 30;
			this.gcEdit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcEdit.FillWeight = 20f;
			this.gcEdit.HeaderText = "";
			this.gcEdit.Image = Properties.Resources.Edit;
			this.gcEdit.Name = "gcEdit";
			this.gcEdit.ReadOnly = true;
			this.gcEdit.ToolTipText = "Edit";
			this.gcEdit.Width = 20;
			this.gcID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcID.DataPropertyName = "TourIRID";
			this.gcID.HeaderText = "TourIRID";
			this.gcID.Name = "gcID";
			this.gcID.ReadOnly = true;
			this.gcID.Visible = false;
			this.Date.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.Date.DataPropertyName = "TourIRDt";
			defaultCellStyle18.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle18.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			defaultCellStyle18.Format = "dd/MM/yyyy";
			defaultCellStyle18.NullValue = null;
			this.Date.DefaultCellStyle = defaultCellStyle18;
			this.Date.FillWeight = 77.95155f;
			this.Date.HeaderText = "Date";
			this.Date.Name = "Date";
			this.Date.ReadOnly = true;
			this.Date.Width = 98;
			this.gcTourName.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			this.gcTourName.DataPropertyName = "TourName";
			defaultCellStyle19.Alignment = DataGridViewContentAlignment.MiddleLeft;
			defaultCellStyle19.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcTourName.DefaultCellStyle = defaultCellStyle19;
			this.gcTourName.FillWeight = 186.1529f;
			this.gcTourName.HeaderText = "TourName";
			this.gcTourName.Name = "gcTourName";
			this.gcTourName.ReadOnly = true;
			this.ParcelCharge.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.ParcelCharge.DataPropertyName = "ParcelCharge";
			defaultCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle20.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.ParcelCharge.DefaultCellStyle = defaultCellStyle20;
			this.ParcelCharge.FillWeight = 77.95155f;
			this.ParcelCharge.HeaderText = "Parcel Charge";
			this.ParcelCharge.Name = "ParcelCharge";
			this.ParcelCharge.ReadOnly = true;
			this.ParcelCharge.Width = 98;
			this.gcAmount.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcAmount.DataPropertyName = "Amount";
			defaultCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle16.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcAmount.DefaultCellStyle = defaultCellStyle16;
			this.gcAmount.FillWeight = 77.95155f;
			this.gcAmount.HeaderText = "Amount";
			this.gcAmount.Name = "gcAmount";
			this.gcAmount.ReadOnly = true;
			this.gcAmount.Width = 98;
			this.gcCategory.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcCategory.DataPropertyName = "Remark";
			defaultCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
			defaultCellStyle21.Font = new Font("Segoe UI", 9f, FontStyle.Bold);
			this.gcCategory.DefaultCellStyle = defaultCellStyle21;
			this.gcCategory.FillWeight = 77.95155f;
			this.gcCategory.HeaderText = "Remark";
			this.gcCategory.Name = "gcCategory";
			this.gcCategory.ReadOnly = true;
			this.gcCategory.Width = 98;
			this.gcTourID.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcTourID.DataPropertyName = "TourID";
			this.gcTourID.HeaderText = "TourID";
			this.gcTourID.Name = "gcTourID";
			this.gcTourID.ReadOnly = true;
			this.gcTourID.Visible = false;
			this.gcCustId.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcCustId.DataPropertyName = "CustID";
			this.gcCustId.HeaderText = "CustID";
			this.gcCustId.Name = "gcCustId";
			this.gcCustId.ReadOnly = true;
			this.gcCustId.Visible = false;
			this.gcPrint.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
			this.gcPrint.FillWeight = 20f;
			this.gcPrint.HeaderText = "";
			this.gcPrint.Image = Properties.Resources.print;
			this.gcPrint.Name = "gcPrint";
			this.gcPrint.ReadOnly = true;
			this.gcPrint.Width = 25;
			this.lblNoSearch.AutoSize = true;
			this.lblNoSearch.Location = new Point(13, 36);
			this.lblNoSearch.Name = "lblNoSearch";
			this.lblNoSearch.Size = new Size(24, 13);
			this.lblNoSearch.TabIndex = 319;
			this.lblNoSearch.Tag = "";
			this.lblNoSearch.Text = "No.";
			this.lblNoSearch.TextAlign = ContentAlignment.TopRight;
			this.cmbNoSearch.AutoCompleteMode = AutoCompleteMode.Suggest;
			this.cmbNoSearch.AutoCompleteSource = AutoCompleteSource.ListItems;
			this.cmbNoSearch.FormattingEnabled = true;
			this.cmbNoSearch.Location = new Point(103, 33);
			this.cmbNoSearch.Name = "cmbNoSearch";
			this.cmbNoSearch.Size = new Size(122, 21);
			this.cmbNoSearch.TabIndex = 318;
			this.cmbNoSearch.Tag = "";
			this.lblNameSearch.AutoSize = true;
			this.lblNameSearch.Location = new Point(283, 36);
			this.lblNameSearch.Name = "lblNameSearch";
			this.lblNameSearch.Size = new Size(35, 13);
			this.lblNameSearch.TabIndex = 324;
			this.lblNameSearch.Text = "Name";
			this.cmbNameSearch.FormattingEnabled = true;
			this.cmbNameSearch.Location = new Point(366, 33);
			this.cmbNameSearch.Name = "cmbNameSearch";
			this.cmbNameSearch.Size = new Size(205, 21);
			this.cmbNameSearch.TabIndex = 321;
			this.cmbNameSearch.Tag = "*";
			this.lblFromDateSearch.AutoSize = true;
			this.lblFromDateSearch.Location = new Point(13, 65);
			this.lblFromDateSearch.Name = "lblFromDateSearch";
			this.lblFromDateSearch.Size = new Size(56, 13);
			this.lblFromDateSearch.TabIndex = 320;
			this.lblFromDateSearch.Text = "From Date";
			this.dtpFromDateSearch.CustomFormat = "dd/MM/yyyy";
			this.dtpFromDateSearch.Format = DateTimePickerFormat.Custom;
			this.dtpFromDateSearch.Location = new Point(103, 63);
			this.dtpFromDateSearch.Name = "dtpFromDateSearch";
			this.dtpFromDateSearch.ShowCheckBox = true;
			this.dtpFromDateSearch.Size = new Size(122, 20);
			this.dtpFromDateSearch.TabIndex = 322;
			this.lblToDateSearch.AutoSize = true;
			this.lblToDateSearch.Location = new Point(283, 65);
			this.lblToDateSearch.Name = "lblToDateSearch";
			this.lblToDateSearch.Size = new Size(46, 13);
			this.lblToDateSearch.TabIndex = 325;
			this.lblToDateSearch.Text = "To Date";
			this.dtpToDateSearch.CustomFormat = "dd/MM/yyyy";
			this.dtpToDateSearch.Format = DateTimePickerFormat.Custom;
			this.dtpToDateSearch.Location = new Point(366, 63);
			this.dtpToDateSearch.Name = "dtpToDateSearch";
			this.dtpToDateSearch.ShowCheckBox = true;
			this.dtpToDateSearch.Size = new Size(131, 20);
			this.dtpToDateSearch.TabIndex = 323;
			this.pnlSearch.BackColor = Color.Transparent;
			this.pnlSearch.Collapse = true;
			this.pnlSearch.Controls.Add(this.dtpToDateSearch);
			this.pnlSearch.Controls.Add(this.lblToDateSearch);
			this.pnlSearch.Controls.Add(this.dtpFromDateSearch);
			this.pnlSearch.Controls.Add(this.lblFromDateSearch);
			this.pnlSearch.Controls.Add(this.cmbNameSearch);
			this.pnlSearch.Controls.Add(this.lblNameSearch);
			this.pnlSearch.Controls.Add(this.cmbNoSearch);
			this.pnlSearch.Controls.Add(this.lblNoSearch);
			this.pnlSearch.Controls.Add(this.grdSearch);
			this.pnlSearch.Controls.Add(this.btnSearch);
			this.pnlSearch.HeaderFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			this.pnlSearch.HeaderImage = null;
			this.pnlSearch.HeaderText = "Search";
			this.pnlSearch.HeaderTextColor = Color.Black;
			this.pnlSearch.Location = new Point(9, 27);
			this.pnlSearch.Name = "pnlSearch";
			this.pnlSearch.Size = new Size(722, 27);
			this.pnlSearch.TabIndex = 3;
			this.btnPrint.Location = new Point(135, 505);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new Size(95, 21);
			this.btnPrint.TabIndex = 65;
			this.btnPrint.Text = "Print";
			this.btnPrint.UseVisualStyleBackColor = true;
			this.btnPrint.Click += this.btnPrint_Click;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(739, 574);
			base.Controls.Add(this.btnPrint);
			base.Controls.Add(this.pnlSearch);
			base.Controls.Add(this.btnExit);
			base.Controls.Add(this.btnAddNew);
			base.Controls.Add(this.pnlMain);
			base.Controls.Add(this.imgMin);
			base.Controls.Add(this.imgIcon);
			base.Controls.Add(this.lblFormCaption);
			base.Controls.Add(this.imgBottomLine);
			base.Controls.Add(this.imgRightLine);
			base.Controls.Add(this.imgBottomRightCorner);
			base.Controls.Add(this.imgBottomLeftCorner);
			base.Controls.Add(this.imgLeftLine);
			base.Controls.Add(this.imgClose);
			base.Controls.Add(this.imgTitle);
			this.FormBorderStyle = FormBorderStyle.None;
			base.KeyPreview = true;
			base.Name = "frmTourIR";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Tag = "18";
			this.Text = "DemoSale";
			base.Load += this.frmIRDetailsMgmt_Load;
			base.KeyDown += this.frmIRDetails_KeyDown;
			base.KeyPress += this.frmIRDetails_KeyPress;
			this.pnlMain.ResumeLayout(false);
			this.pnlMain.PerformLayout();
			this.pnlItemStock.ResumeLayout(false);
			this.pnlItemStock.PerformLayout();
			((ISupportInitialize)this.grdItemStock).EndInit();
			((ISupportInitialize)this.dgvTourDetails).EndInit();
			((ISupportInitialize)this.imgMin).EndInit();
			((ISupportInitialize)this.imgIcon).EndInit();
			((ISupportInitialize)this.imgBottomLine).EndInit();
			((ISupportInitialize)this.imgRightLine).EndInit();
			((ISupportInitialize)this.imgBottomRightCorner).EndInit();
			((ISupportInitialize)this.imgBottomLeftCorner).EndInit();
			((ISupportInitialize)this.imgLeftLine).EndInit();
			((ISupportInitialize)this.imgClose).EndInit();
			((ISupportInitialize)this.imgTitle).EndInit();
			((ISupportInitialize)this.grdSearch).EndInit();
			this.pnlSearch.ResumeLayout(false);
			this.pnlSearch.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		/// <summary>
		/// Set by a caller that opens the form to add a voucher: Load starts a new entry, and save
		/// or cancel closes the form.
		/// </summary>
		public bool OnTheFlyAdd;

		/// <summary>
		/// Set by a caller that opens the form on an existing voucher (ID): Load fills it, and save
		/// or cancel closes the form.
		/// </summary>
		public bool OntheFly;

		/// <summary>
		/// Voucher being edited; 0 means a new voucher, which is when SetCode generates a number.
		/// </summary>
		public long ID;

		/// <summary>
		/// Line taken up for editing by a double-click on the lines grid; the voucher's ID stays as it is.
		/// </summary>
		private long TIRDetailsID;

		public long TourID;

		/// <summary>
		/// Four rights flags filled by EnableDisableButtons and passed to
		/// FormNavigation.EnableEditing.
		/// </summary>
		private bool[] ButtonUserRights = new bool[4];

		/// <summary>
		/// Voucher type chosen by the caller; 39 selects issue behaviour and any other value
		/// selects receipt behaviour throughout the form.
		/// </summary>
		public int IRType;

		public long CustID = 0L;

		/// <summary>
		/// Tour-end status as returned by GetEndTourStatusByTourID, converted with
		/// Convert.ToBoolean where it is used; a null value converts to false.
		/// </summary>
		private object IsTourEnd;

		/// <summary>
		/// Stock item ID for the row being entered; 0 tells btnAdd_Click to look it up.
		/// </summary>
		private long ItemID = 0L;

		/// <summary>
		/// Active tour list kept so FillControls can add an ended tour to it and refill the combo.
		/// </summary>
		private DataTable dtTourList = null;

		/// <summary>
		/// Dts index of the row being edited, valid only while UpdateNew is 1.
		/// </summary>
		private int selectedRow;

		private int slc;

		/// <summary>
		/// 0 while adding rows, 1 after a grid double-click puts btnAdd_Click into replace mode.
		/// </summary>
		private int UpdateNew;

		/// <summary>
		/// Gross, Less, Net and Fine are scratch accumulators for total_Count, which leaves them at
		/// zero.
		/// </summary>
		private decimal Gross = 0m;

		private decimal Less = 0m;

		private decimal Net = 0m;

		private decimal Fine = 0m;

		private IContainer components;

		private PictureBox imgMin;

		private PictureBox imgIcon;

		private Label lblFormCaption;

		private PictureBox imgBottomLine;

		private PictureBox imgRightLine;

		private PictureBox imgBottomRightCorner;

		private PictureBox imgBottomLeftCorner;

		private PictureBox imgLeftLine;

		private PictureBox imgClose;

		private PictureBox imgTitle;

		private Panel pnlMain;

		private Button btnSave;

		private Button btnAddNew;

		private Button btnCancel;

		private DataGridViewImageColumn dataGridViewImageColumn1;

		private Button btnExit;

		private OpenFileDialog openFileDialog1;

		private DataGridView dgvTourDetails;

		private TextBox txtTotalNet;

		private Label lblTouch;

		private TextBox txtNet;

		private Label lblNet;

		private Label lblLess;

		private TextBox txtLess;

		private Label lblItemName;

		private ComboBox cmbItem;

		private Button btnAdd;

		private Label lblName;

		private Label lblTripNo;

		private TextBox txtTripNo;

		private Label lblDate;

		private Button btnAddItem;

		private Label lblGross;

		private TextBox txtGross;

		private ComboBox cmbTourName;

		private TextBox txtTotalGross;

		private TextBox txtTotalLess;

		private TextBox txtParcelCharge;

		private Label lblParcelCharge;

		private Label lblTotal;

		private Label label12;

		private TextBox txtRemarks;

		private TextBox txtTouch;

		private Label lblAmt;

		private TextBox txtAmt;

		private Button btnSearch;

		private DataGridView grdSearch;

		private Label lblNoSearch;

		private ComboBox cmbNoSearch;

		private Label lblNameSearch;

		private ComboBox cmbNameSearch;

		private Label lblFromDateSearch;

		private DateTimePicker dtpFromDateSearch;

		private Label lblToDateSearch;

		private DateTimePicker dtpToDateSearch;

		private FentaNia.CollapsiblePanel.CollapsiblePanel pnlSearch;

		private TextBox txtTotlaFine;

		private Panel pnlItemStock;

		private Label label10;

		private TextBox txtItemStockTotal;

		private DataGridView grdItemStock;

		private DataGridViewTextBoxColumn gcItemTouch;

		private DataGridViewTextBoxColumn gcItemGross;

		private DataGridViewTextBoxColumn gcItemStockColor;

		private Label lblFine;

		private TextBox txtFine;

		private DateTimePicker dtpDate;

		private DataGridViewTextBoxColumn gcSrNo;

		private DataGridViewTextBoxColumn gcTourIRDetailsID;

		private DataGridViewTextBoxColumn gcItemNM;

		private DataGridViewTextBoxColumn gcISID;

		private DataGridViewTextBoxColumn gcItemId;

		private DataGridViewTextBoxColumn gcGross;

		private DataGridViewTextBoxColumn gcLess;

		private DataGridViewTextBoxColumn gcNet;

		private DataGridViewTextBoxColumn gcTouch1;

		private DataGridViewTextBoxColumn gcFine;

		private DataGridViewImageColumn gcDelete;

		private DataGridViewImageColumn gcDel;

		private DataGridViewImageColumn gcEdit;

		private DataGridViewTextBoxColumn gcID;

		private DataGridViewTextBoxColumn Date;

		private DataGridViewTextBoxColumn gcTourName;

		private DataGridViewTextBoxColumn ParcelCharge;

		private DataGridViewTextBoxColumn gcAmount;

		private DataGridViewTextBoxColumn gcCategory;

		private DataGridViewTextBoxColumn gcTourID;

		private DataGridViewTextBoxColumn gcCustId;

		private DataGridViewImageColumn gcPrint;

		private Button btnPrint;

		/// <summary>
		/// Format string for weights, "0" or "0.000"; it is also used as a zero literal when a
		/// weight box is empty.
		/// </summary>
		private string WtDecimal = "0";

		/// <summary>
		/// Header object filled by SaveData and read again by Save.
		/// </summary>
		private FentaNia.BOProperties.TourIR TIR = new FentaNia.BOProperties.TourIR();

		private TourDetails objT = new TourDetails();

		private TourIRDetails objTIR = new TourIRDetails();

		private ItemMaster objItem = new ItemMaster();

		/// <summary>
		/// Item rows of the current voucher, bound to dgvTourDetails; Load defines its columns and
		/// FillControls replaces it with a loaded table.
		/// </summary>
		private DataTable Dts = new DataTable();
	}
}
