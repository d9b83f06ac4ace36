/*
 * Drives one screen for a single batch of jewellery sent out and brought back. Issue and receipt
 * rows go into two in-memory DataTables bound to grids. After every row change, CalculateTotal
 * re-sums both sides, tracks the earliest and latest row dates, and then derives the weight and
 * quantity differences and the labour amount. SaveData sends the header and both grids to
 * FentaNia.BLL.Vibrator in one call and keeps the returned key in ID, which printing, SMS and
 * WhatsApp all require to be positive. Callers may set one of three OntheFly modes before Load,
 * and ButtonUserRights gates adding, saving and deleting.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FentaNia.LanvaRio
{
	public partial class frmVibrator : Form
	{
		#region Constructor...
			/// <summary>
			/// Key of the record on screen. 0 means unsaved: btnAddNew_Click sets it, and SetCode
			/// then generates a new number. A positive value comes from SaveData or the search
			/// grid, and print, SMS and WhatsApp check for it before acting.
			/// </summary>
			public long ID;
			/// <summary>
			/// Customer chosen in cmbName, rewritten by cmbName_Leave and 0 when nothing valid is
			/// selected. Callers set it before opening the form in OntheFlyAdd mode, and SetCode
			/// puts it into the client-wise number filter.
			/// </summary>
			public long CustID;
			/// <summary>
			/// Earliest and latest detail-row dates. CalculateTotal resets them, then widens them as
			/// it walks both grids; btnAddNew_Click also sets them back to null. SaveData reads .Value, so
			/// CalculateTotal must have passed over at least one row before a save.
			/// </summary>
			private DateTime? FirstDate = null;
			private DateTime? LastDate = null;
			/// <summary>
			/// Four permission flags copied from the page rights at Load. Going by their use in
			/// this form, index 0 gates adding a record, index 1 gates saving an existing one and
			/// index 2 gates deletion.
			/// </summary>
			private bool[] ButtonUserRights = new bool[4];			
			/// <summary>
			/// Issue rows bound to grdDetailsIssue. MakeDataTables or FillControls replace the
			/// table as a whole, and btnAddIssue_Click edits it in place.
			/// </summary>
			private DataTable dtDetailsIssue = null;
			/// <summary>
			/// When true, the next btnAddIssue_Click overwrites row GridDetailsIssueIndex instead
			/// of appending. A double-click on a grid row sets the flag, and the overwrite clears
			/// it.
			/// </summary>
			private bool IsEditDetailsIssue = false;
			private int GridDetailsIssueIndex = 0;
			/// <summary>
			/// Receipt counterparts of the issue table, edit flag and row index, used the same way
			/// by btnAddReceipt_Click and grdDetailsReceipt_CellDoubleClick.
			/// </summary>
			private DataTable dtDetailsReceipt = null;
			private bool IsEditDetailsReceipt = false;
			private int GridDetailsReceiptIndex = 0;
			private long ItemID = 0;
            /// <summary>
            /// Display format for weights: "0" (whole units) unless SetWtDecimals switches it to
            /// "0.000" under GV.IsMg. Many parses also use it as the fallback text for an empty
            /// weight box, and both forms convert to zero.
            /// </summary>
            private string WtDecimal = "0";
            public string VibratorNo = "";
			/// <summary>
			/// Launch modes set by the caller and read in Load. OntheFly opens record ID,
			/// OntheFlyAdd starts a new record for CustID, and OntheFlyDelete deletes record ID and
			/// closes. While either of the first two is set, save and cancel close the form.
			/// </summary>
			public bool OntheFly;
			public bool OntheFlyAdd;
			public bool OntheFlyDelete;
			/// <summary>
			/// Message texts that SetLabelText fills for the chosen language; the validators and
			/// delete prompts show them.
			/// </summary>
			private string RecordSavedSuccessfully;
			private string SearchMsg;
			private string PleaseSelectNameFromList;
			private string PleaseEnterAtLeastOneRecordToSave;
			private string PleaseSelectItemFromList;
			private string PleaseEnterGrossWt;
			private string ItemdoesnotExistDoyouwanttoAdd;
			private string Areyousure;
			private string youwanttoDelete;
			private string QueMark;
			/// <summary>
			/// Filled by cmbName_Leave. Every SMS and WhatsApp action requires exactly ten
			/// characters here after trimming.
			/// </summary>
			private string MobileNumber = "";
			/// <summary>
			/// File path the report form reports after a direct export in toolStripMenuPDF_Click;
			/// that file is what gets sent over WhatsApp.
			/// </summary>
			private string FileName = "";
			
			public frmVibrator()
			{
				InitializeComponent();
			}
        #endregion

		#region Events...
			private void imgMin_Click(object sender, EventArgs e)
			{
				this.WindowState = FormWindowState.Minimized;
			}

			private void imgClose_Click(object sender, EventArgs e)
			{
				this.Close();
			}
						
		    /// <summary>
		    /// After the user confirms, an on-the-fly form closes outright and clears both flags.
		    /// Otherwise the form drops back to read-only browsing of the current ID.
		    /// </summary>
		    private void btnCancel_Click(object sender, EventArgs e)
			{
				if (MessageBox.Show("Are you sure you want to Cancel?", "Confirm exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
				{
					return;
				}
				if (OntheFly || OntheFlyAdd)
				{
					OntheFly = false;
					OntheFlyAdd = false;
					this.Close();
					return;
				}
				FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
			}

		    /// <summary>
		    /// Order matters here. Labels come first because SetBg receives the caption text.
		    /// Combos are filled before SetInitialValues selects unit value 4. The detail tables
		    /// exist before any on-the-fly path binds or edits rows. The rights for page 25 are
		    /// read twice: once for the background setup and once into ButtonUserRights.
		    /// </summary>
		    private void frmVibratorMgmt_Load(object sender, EventArgs e)
		    {
		        try
		        {
		            this.Cursor = Cursors.WaitCursor;
		            SetLabelText();
		            FentaNiaLib.Utilities.FormBgSettings.SetBg(this, this.lblFormCaption.Text, FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 25),GV.LanguageID);
		            EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 25)));
		            FillComboBoxes();
		            MakeDataTables();
		            SetInitialValues();
                    SetWtDecimals();
		            // The SMS button appears only when the SMS service is on. It is placed just
		            // right of Print and takes Print's height.
		            if (GV.SMSService)
		            {
		                btnSendSMS.Visible = true;
		                btnSendSMS.Top = btnPrint.Top;
		                btnSendSMS.Height = btnPrint.Height;
		                btnSendSMS.Left = btnPrint.Right + 5;
		            }
		            // When dates carry no time, the header picker switches to a date-only display
		            // and shrinks to fit.
		            if (!GV.IsDateWithTime)
		            {
		                dtpVibratoreDate.Format = DateTimePickerFormat.Custom;
		                dtpVibratoreDate.CustomFormat = "dd/MM/yyyy";
		                dtpVibratoreDate.Size = new Size(107, 20);
		            }

		            // Start in read-only browse mode. The branches below move to editing only when
		            // the caller asked for it.
		            FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights);

		            if (OntheFly)
		            {
		                FillControls();
		            }
		            else if (OntheFlyAdd)
		            {
		                // Starts a blank record and selects the caller's CustID. The leave handler
		                // then runs so the mobile number and the client-wise number follow that
		                // customer.
		                btnAddNew_Click(null, null);
		                cmbName.SelectedValue = CustID;
		                cmbName_Leave(null, null);
		            }
		            else if (OntheFlyDelete)
		            {
		                // The flag is cleared at once. Confirmation is asked only if the delete
		                // right is held, and the form closes whether or not anything was deleted.
		                OntheFlyDelete = false;
		                if (ButtonUserRights[2])
		                {
		                    if (MessageBox.Show(Areyousure + " " + youwanttoDelete + " " + VibratorNo + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
		                    {
                                FentaNia.BLL.Vibrator Vibrator = new FentaNia.BLL.Vibrator();
		                        Vibrator.CompID = GV.CompanyID;
		                        string logNote = "Delete Vibratore From Account";
		                        Vibrator.DeleteVibratore(this.ID, GV.SilverItemID, GV.RoundOffBase, VibratorNo, DateTime.Now, logNote, GV.UserFullName, GV.CompanyID);
		                    }
		                }
		                Close();
		            }
                    // The WhatsApp button copies Print's size and row. It sits after the SMS
                    // button when that button is showing, otherwise right after Print.
                    btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                    btnWhatsapp.Top = btnPrint.Top;
                    btnWhatsapp.Size = btnPrint.Size;
                    if (GV.SMSService)
                    {
                        btnWhatsapp.Left = btnSendSMS.Right + 5;
                    }
                    else
                    {
                        btnWhatsapp.Left = btnPrint.Right + 5;
                    }
		        }
		        catch (Exception ex)
		        {
		            // Any failure during setup is shown as a message, and the form stays open in
		            // whatever state it reached.
		            MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
		        }
		        finally
		        {
		            this.Cursor = Cursors.Arrow;
		        }
		    }
        #endregion

		#region Functions...
			/// <summary>
			/// Copies the chosen language's strings into labels, grid headers, group captions and
			/// the message fields. LanguageID 0, 1 and 2 select the Gujarati, English and Hindi
			/// tables. The English branch also rebuilds the total-labour list from the GV credit
			/// term and "Paid", and fills both difference lists with "Kasar" and the GV debit term.
			/// </summary>
			private void SetLabelText()
			{
				if (GV.LanguageID == 0)
				{
					lblFormCaption.Text = GujaratiLabel._693;
					// Each chained assignment gives the entry label, the search label and the
					// search grid header the same text.
					lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcVibratoreNo"].HeaderText = GujaratiLabel._45;
					lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = GujaratiLabel._47;
					lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = GujaratiLabel._46;
					lblIssueDate.Text = grdDetailsIssue.Columns["gcDateI"].HeaderText = GujaratiLabel._46;
					lblIssueItem.Text = grdDetailsIssue.Columns["gcItemI"].HeaderText = GujaratiLabel._12;
					lblIssueGross.Text = grdDetailsIssue.Columns["gcGrossI"].HeaderText = GujaratiLabel._52;
					lblIssueLess.Text = grdDetailsIssue.Columns["gcLessI"].HeaderText = GujaratiLabel._607;
					lblIssueNet.Text = grdDetailsIssue.Columns["gcNetI"].HeaderText = GujaratiLabel._708;
					gbIssue.Text = GujaratiLabel._507;
					lblReceiptDate.Text = grdDetailsReceipt.Columns["gcDateR"].HeaderText = GujaratiLabel._46;
					lblReceiptItem.Text = grdDetailsReceipt.Columns["gcItemR"].HeaderText = GujaratiLabel._12;
					lblReceiptGross.Text = grdDetailsReceipt.Columns["gcGrossR"].HeaderText = GujaratiLabel._52;
					lblReceiptLess.Text = grdDetailsReceipt.Columns["gcLessR"].HeaderText = GujaratiLabel._607;
					lblReceiptNet.Text = grdDetailsReceipt.Columns["gcNetR"].HeaderText = GujaratiLabel._708;
					gbReceipt.Text = GujaratiLabel._14;
					gbLabour.Text = GujaratiLabel._260;
					lblWtDiff.Text = GujaratiLabel._530;
					lblLabor.Text = GujaratiLabel._433;
					lblAmount.Text = GujaratiLabel._57;
					pnlSearch.HeaderText = GujaratiLabel._85;
					lblFromDateSearch.Text = GujaratiLabel._101;
					lblToDateSearch.Text = GujaratiLabel._102;
					RecordSavedSuccessfully = GujaratiLabel._32;
					SearchMsg = GujaratiLabel._137;
					PleaseSelectNameFromList = GujaratiLabel._65;
					PleaseEnterAtLeastOneRecordToSave = GujaratiLabel._91;
					PleaseSelectItemFromList = GujaratiLabel._67;
					PleaseEnterGrossWt = GujaratiLabel._732;
					ItemdoesnotExistDoyouwanttoAdd = GujaratiLabel._734;
					Areyousure = GujaratiLabel._96;
					QueMark = GujaratiLabel._446 + "  " + GujaratiLabel._605;
				}
				if (GV.LanguageID == 1)
				{
					lblFormCaption.Text = EnglishLabel._693;
					lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcVibratoreNo"].HeaderText = EnglishLabel._45;
					lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = EnglishLabel._47;
					lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = EnglishLabel._46;
					lblIssueDate.Text = grdDetailsIssue.Columns["gcDateI"].HeaderText = EnglishLabel._46;
					lblIssueItem.Text = grdDetailsIssue.Columns["gcItemI"].HeaderText = EnglishLabel._12;
					lblIssueGross.Text = grdDetailsIssue.Columns["gcGrossI"].HeaderText = EnglishLabel._52;
					lblIssueLess.Text = grdDetailsIssue.Columns["gcLessI"].HeaderText = EnglishLabel._607;
					lblIssueNet.Text = grdDetailsIssue.Columns["gcNetI"].HeaderText = EnglishLabel._708;
					gbIssue.Text = EnglishLabel._507;
					lblReceiptDate.Text = grdDetailsReceipt.Columns["gcDateR"].HeaderText = EnglishLabel._46;
					lblReceiptItem.Text = grdDetailsReceipt.Columns["gcItemR"].HeaderText = EnglishLabel._12;
					lblReceiptGross.Text = grdDetailsReceipt.Columns["gcGrossR"].HeaderText = EnglishLabel._52;
					lblReceiptLess.Text = grdDetailsReceipt.Columns["gcLessR"].HeaderText = EnglishLabel._607;
					lblReceiptNet.Text = grdDetailsReceipt.Columns["gcNetR"].HeaderText = EnglishLabel._708;
					gbReceipt.Text = EnglishLabel._14;
					gbLabour.Text = EnglishLabel._260;
					lblWtDiff.Text = EnglishLabel._530;
					lblLabor.Text = EnglishLabel._433;
					lblAmount.Text = EnglishLabel._57;
					pnlSearch.HeaderText = EnglishLabel._85;
					lblFromDateSearch.Text = EnglishLabel._101;
					lblToDateSearch.Text = EnglishLabel._102;
					RecordSavedSuccessfully = EnglishLabel._32;
					SearchMsg = EnglishLabel._137;
					PleaseSelectNameFromList = EnglishLabel._65;
					PleaseEnterAtLeastOneRecordToSave = EnglishLabel._91;
					PleaseSelectItemFromList = EnglishLabel._67;
					PleaseEnterGrossWt = EnglishLabel._732;
					ItemdoesnotExistDoyouwanttoAdd = EnglishLabel._734;
					Areyousure = EnglishLabel._96;
					youwanttoDelete = EnglishLabel._446;
					QueMark = EnglishLabel._605;
					// Cleared first because the designer already placed two items in this list, so
					// it ends up holding exactly the two added here.
					cmbTotalLabourPer.Items.Clear();
					cmbTotalLabourPer.Items.Add(GV.CrTerm);
					cmbTotalLabourPer.Items.Add("Paid");
					cmbWtDiffPer.Items.Add("Kasar");
					cmbWtDiffPer.Items.Add(GV.DbTerm);
					cmbQtyPer.Items.Add("Kasar");
					cmbQtyPer.Items.Add(GV.DbTerm);
				}
				if (GV.LanguageID == 2)
				{
					lblFormCaption.Text = HindiLabel._693;
					lblNo.Text = lblNoSearch.Text = grdSearch.Columns["gcVibratoreNo"].HeaderText = HindiLabel._45;
					lblName.Text = lblNameSearch.Text = grdSearch.Columns["gcName"].HeaderText = HindiLabel._47;
					lblDate.Text = grdSearch.Columns["gcDate"].HeaderText = HindiLabel._46;
					lblIssueDate.Text = grdDetailsIssue.Columns["gcDateI"].HeaderText = HindiLabel._46;
					lblIssueItem.Text = grdDetailsIssue.Columns["gcItemI"].HeaderText = HindiLabel._12;
					lblIssueGross.Text = grdDetailsIssue.Columns["gcGrossI"].HeaderText = HindiLabel._52;
					lblIssueLess.Text = grdDetailsIssue.Columns["gcLessI"].HeaderText = HindiLabel._607;
					lblIssueNet.Text = grdDetailsIssue.Columns["gcNetI"].HeaderText = HindiLabel._708;
					gbIssue.Text = HindiLabel._507;
					lblReceiptDate.Text = grdDetailsReceipt.Columns["gcDateR"].HeaderText = HindiLabel._46;
					lblReceiptItem.Text = grdDetailsReceipt.Columns["gcItemR"].HeaderText = HindiLabel._12;
					lblReceiptGross.Text = grdDetailsReceipt.Columns["gcGrossR"].HeaderText = HindiLabel._52;
					lblReceiptLess.Text = grdDetailsReceipt.Columns["gcLessR"].HeaderText = HindiLabel._607;
					lblReceiptNet.Text = grdDetailsReceipt.Columns["gcNetR"].HeaderText = HindiLabel._708;
					gbReceipt.Text = HindiLabel._14;
					gbLabour.Text = HindiLabel._260;
					lblWtDiff.Text = HindiLabel._530;
					lblLabor.Text = HindiLabel._433;
					lblAmount.Text = HindiLabel._57;
					pnlSearch.HeaderText = HindiLabel._85;
					lblFromDateSearch.Text = HindiLabel._101;
					lblToDateSearch.Text = HindiLabel._102;
					RecordSavedSuccessfully = HindiLabel._32;
					SearchMsg = HindiLabel._137;
					PleaseSelectNameFromList = HindiLabel._65;
					PleaseEnterAtLeastOneRecordToSave = HindiLabel._91;
					PleaseSelectItemFromList = HindiLabel._67;
					PleaseEnterGrossWt = HindiLabel._732;
					ItemdoesnotExistDoyouwanttoAdd = HindiLabel._734;
					Areyousure = HindiLabel._96;
					QueMark = HindiLabel._446 + "  " + HindiLabel._605;
				}
			}

            /// <summary>
            /// Resets the header and entry controls to defaults for a fresh record. The unit combos
            /// are set by SelectedValue, so FillComboBoxes must have filled them first or the
            /// selection finds nothing.
            /// </summary>
            private void SetInitialValues()
            {
                cmbWtDiffPer.SelectedIndex = 0;
                cmbQtyPer.SelectedIndex = 0;
                cmbRatePer.SelectedIndex = 0;
                cmbTotalLabourPer.SelectedIndex = 0;
                cmbIssueUnit.SelectedValue = 4;
                cmbReceiptUnit.SelectedValue = 4;
                dtpVibratoreDate.Value = System.DateTime.Now;
                dtpIssueDate.Value = System.DateTime.Now;
                dtReceiptDate.Value = System.DateTime.Now;
                // The default search range runs from the same day last month through the end of
                // today.
                dtpFromDateSearch.Value = DateTime.Today.AddMonths(-1);
                // Midnight plus 23:59:59, so the default upper bound includes everything entered
                // today.
                dtpToDateSearch.Value = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);           
	            cmbName.Enabled = true;
            }

            /// <summary>
            /// Milligram mode shows weights with three decimals, otherwise as whole numbers;
            /// quantities always show as whole numbers. Example: 12.5 displays as 12.500 with
            /// GV.IsMg and as 13 without it.
            /// </summary>
            private void SetWtDecimals()
            {
                if (GV.IsMg)
                {
                    WtDecimal = "0.000";
                }
                grdDetailsIssue.Columns["gcGrossI"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsIssue.Columns["gcLessI"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsIssue.Columns["gcNetI"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsIssue.Columns["gcQtyI"].DefaultCellStyle.Format = "0";

                grdDetailsReceipt.Columns["gcGrossR"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsReceipt.Columns["gcLessR"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsReceipt.Columns["gcNetR"].DefaultCellStyle.Format = WtDecimal;
                grdDetailsReceipt.Columns["gcQtyR"].DefaultCellStyle.Format = "0";

                grdSearch.Columns["gcWtDiff"].DefaultCellStyle.Format = WtDecimal;
                grdSearch.Columns["gcQtyDiff"].DefaultCellStyle.Format = "0";
            }

            /// <summary>
            /// Loads record 0 and keeps only tables 1 and 2 as the issue and receipt tables. Their
            /// Date, ItemID, Item, Gross, Less, Net, UnitID, Unit and Qty columns match the grid
            /// bindings and the fields that the add-row handlers write.
            /// </summary>
            private void MakeDataTables()
            {
                DataSet ds = new FentaNia.BLL.Vibrator().GetVibratorByID(0, GV.RoundOffBase);
                dtDetailsIssue = ds.Tables[1];
				this.grdDetailsIssue.DataSource = this.dtDetailsIssue;
                dtDetailsReceipt = ds.Tables[2];
				this.grdDetailsReceipt.DataSource = this.dtDetailsReceipt;
            }

			/// <summary>
			/// Copies the rights element by element into the existing four-slot field instead of
			/// replacing the array.
			/// </summary>
			private void EnableDisableButtons(bool[] buttonEnable)
			{
				for (int iBtn = 0; iBtn < buttonEnable.Length; iBtn++)
				{
					this.ButtonUserRights[iBtn] = buttonEnable[iBtn];
				}
			}

			private void pnlMain_Paint(object sender, PaintEventArgs e)
			{
				FentaNiaLib.Utilities.FormBgSettings.SetMandatoryFields(this, e);
			}

			private void RefreshPanel(object sender, EventArgs e)
			{
				pnlMain.Refresh();
			}

			private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
			{
			}

			/// <summary>
			/// Enter passes through untouched so the form's key handling can move focus.
			/// txtKasarAmount alone uses the overload that also takes the current text and a true
			/// flag.
			/// </summary>
			private void TextBox_KeyPressForInt(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar != (Char)Keys.Return)
				{
			        if (((TextBox) sender).Name == "txtKasarAmount")
			        {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
			        }
			        else
			        {
                        FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
			        }
				}
			}
			/// <summary>
			/// Decimal places allowed in rates follow GV.RateDigit: "0.0" gives 1, "0.00" gives 2,
			/// "0.000" gives 3, "0.0000" gives 4, and any other setting gives 0.
			/// </summary>
			private void TextBox_KeyPressForTwoDigit(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar != (Char)Keys.Return)
				{
					FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
				}
			}

			/// <summary>
			/// Weight keystrokes: with GV.IsMg up to three decimals are accepted, otherwise whole
			/// numbers only. txtFine and txtWeightSilver use the overload with the current text and
			/// a true flag in either mode.
			/// </summary>
			private void TextBox_KeyPressForThreeDigit(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar != (Char)Keys.Return)
				{
				    if (GV.IsMg )
				    {
				        if (((TextBox)sender).Name == "txtFine" || ((TextBox)sender).Name == "txtWeightSilver")
				        {
                            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3, true);
				        }
				        else
				        {
				            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForFloatDecimal((TextBox)sender, e, ((TextBox)sender).Text, 3);
				        }
				    }
				    else
				    {
                        if (((TextBox)sender).Name == "txtFine" || ((TextBox)sender).Name == "txtWeightSilver")
                        {
                            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                        }
                        else
                        {
                            FentaNiaLib.Utilities.NumChecking.HandleKeyPressForInteger(e);
                        }
				    }
				}
			}
			private void TextBox_LeaveForTwoDigit(object sender, EventArgs e)
			{
				((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 2);
			}

			/// <summary>
			/// Non-numeric text is replaced by a formatted zero, so the box never keeps text that
			/// the later Convert.ToDecimal calls would reject.
			/// </summary>
			private void TextBox_LeaveForThreeDigit(object sender, EventArgs e)
			{
				if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox)sender).Text))
				{
					((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(System.Convert.ToDecimal(((TextBox)sender).Text), GV.IsMg);
				}
				else
				{
					((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(new decimal(0), GV.IsMg);
				}
			}

            /// <summary>
            /// Builds the header object from the controls and one detail list from both grids, then
            /// hands everything to SaveRecord in a single call. Combo choices are stored by
            /// position (SelectedIndex), not by value, and FillControls restores them the same way.
            /// Empty text boxes are stored as zero.
            /// </summary>
            private void SaveData()
            {
                // Save to Table
                FentaNia.BLL.Vibrator Vibrator = new FentaNia.BLL.Vibrator();
                Vibrator.VibratoreID = ID;
                Vibrator.VibratoreNo = txtVibratoreNo.Text.Trim();
                // A customer with no selection would be saved as 0, but ValidateData has already
                // required a selection before this runs.
                Vibrator.CustID = Convert.ToInt64(cmbName.SelectedIndex < 0 ? 0 : cmbName.SelectedValue);                
                Vibrator.VibratoreDate = dtpVibratoreDate.Value;
				// ValidateData requires an issue row, and every path that puts rows in the grids
				// runs CalculateTotal, so both dates are set by the time this reads .Value.
				Vibrator.FirstDate = this.FirstDate.Value;
                Vibrator.LastDate = LastDate.Value;
                Vibrator.WtDiff = System.Convert.ToDecimal(txtWtDiff.Text.Trim() == "" ? "0" : txtWtDiff.Text.Trim());
				// The first entry and "nothing selected" both store index 0.
				Vibrator.WtDiffPerID = Convert.ToInt32(cmbWtDiffPer.SelectedIndex < 0 ? 0 : cmbWtDiffPer.SelectedIndex);
                Vibrator.Qty = System.Convert.ToInt64(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim());
                Vibrator.QtyPerID = Convert.ToInt32(cmbQtyPer.SelectedIndex < 0 ? 0 : cmbQtyPer.SelectedIndex);
                Vibrator.Rate = System.Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0" : txtRate.Text.Trim());
                Vibrator.RatePerID = Convert.ToInt32(cmbRatePer.SelectedIndex < 0 ? 0 : cmbRatePer.SelectedIndex);
                Vibrator.Amount = System.Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                Vibrator.TotalLabourPer = Convert.ToInt32(cmbTotalLabourPer.SelectedIndex < 0 ? 0 : cmbTotalLabourPer.SelectedIndex);
                Vibrator.IsActive = true;
                Vibrator.CompID = GV.CompanyID;
                Vibrator.UserFullName = GV.UserFullName;
                // TotalNet and TotalQty repeat the weight and quantity differences, not the issue
                // or receipt totals.
                Vibrator.TotalNet = System.Convert.ToDecimal(txtWtDiff.Text.Trim() == "" ? WtDecimal : txtWtDiff.Text.Trim());
                Vibrator.TotalQty = System.Convert.ToInt64(txtQtyDiff.Text.Trim() == "" ? "0" : txtQtyDiff.Text.Trim());
                Vibrator.TotalAmount = System.Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                // For Log...
                string logNote = "Vibratore Of " + cmbName.Text.Trim();
	            Vibrator.LogNote = logNote;

                List<FentaNia.BLL.VibratoreDetail> VibratoreDetailCollection = new List<FentaNia.BLL.VibratoreDetail>();
                // Reads the bound grids in displayed order. Issue rows are tagged type 16 and
                // receipt rows type 17 so both can travel in the one shared list.
                for (int iIss = 0; iIss < grdDetailsIssue.Rows.Count; iIss++)
                {
                    FentaNia.BLL.VibratoreDetail det = new FentaNia.BLL.VibratoreDetail();
                    det.VibratoreID = this.ID;
                    det.VibratoreTypeID = 16;
                    det.Date = Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value);
                    det.ItemID = Convert.ToInt64(grdDetailsIssue.Rows[iIss].Cells["gcItemIDI"].Value);
                    det.Gross = Convert.ToDecimal(grdDetailsIssue.Rows[iIss].Cells["gcGrossI"].Value);
                    det.Less = Convert.ToDecimal(grdDetailsIssue.Rows[iIss].Cells["gcLessI"].Value);
                    det.Net = Convert.ToDecimal(grdDetailsIssue.Rows[iIss].Cells["gcNetI"].Value);
                    det.UnitID = Convert.ToInt32(grdDetailsIssue.Rows[iIss].Cells["gcUnitIDI"].Value);
                    det.Qty = Convert.ToInt64(grdDetailsIssue.Rows[iIss].Cells["gcQtyI"].Value);
                    VibratoreDetailCollection.Add(det);
                }
                for (int iRec = 0; iRec < grdDetailsReceipt.Rows.Count; iRec++)
                {
                    FentaNia.BLL.VibratoreDetail det = new FentaNia.BLL.VibratoreDetail();
                    det.VibratoreID = this.ID;
                    det.VibratoreTypeID = 17;
                    det.Date = Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value);
                    det.ItemID = Convert.ToInt64(grdDetailsReceipt.Rows[iRec].Cells["gcItemIDR"].Value);
                    det.Gross = Convert.ToDecimal(grdDetailsReceipt.Rows[iRec].Cells["gcGrossR"].Value);
                    det.Less = Convert.ToDecimal(grdDetailsReceipt.Rows[iRec].Cells["gcLessR"].Value);
                    det.Net = Convert.ToDecimal(grdDetailsReceipt.Rows[iRec].Cells["gcNetR"].Value);
                    det.UnitID = Convert.ToInt32(grdDetailsReceipt.Rows[iRec].Cells["gcUnitIDR"].Value);
                    det.Qty = Convert.ToInt64(grdDetailsReceipt.Rows[iRec].Cells["gcQtyR"].Value);
                    VibratoreDetailCollection.Add(det);
                }
                // The returned key becomes ID and is passed as VibratoreID on later saves; it also
                // enables printing and messaging.
                ID = Vibrator.SaveRecord(VibratoreDetailCollection, GV.SilverItemID, GV.RoundOffBase);
            }

            /// <summary>
            /// Loads record ID. Row 0 of table 0 fills the header, and tables 1 and 2 replace the
            /// detail tables. CalculateTotal then recomputes totals, differences and amount from
            /// the rows, so the stored WtDiff, QtyDiff and Amount text is overwritten by fresh
            /// values. cmbName_Leave then fetches the mobile number; because ID is non-zero, its
            /// SetCode call keeps the loaded number.
            /// </summary>
            private void FillControls()
            {
                DataSet ds = new FentaNia.BLL.Vibrator().GetVibratorByID(ID, GV.RoundOffBase);
                btnWhatsapp.Enabled = true;
                txtVibratoreNo.Text = ds.Tables[0].Rows[0]["VibratoreNo"].ToString();
                // Selected by the customer's id; if the customer is missing from the list, no name is
                // selected.
                cmbName.SelectedValue = Convert.ToInt64(ds.Tables[0].Rows[0]["CustID"]);
                dtpVibratoreDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["VibratoreDate"].ToString());
                txtWtDiff.Text = ds.Tables[0].Rows[0]["WtDiff"].ToString();
				cmbWtDiffPer.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["WtDiffPerID"].ToString());
                txtQtyDiff.Text = ds.Tables[0].Rows[0]["QtyDiff"].ToString();
                cmbQtyPer.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["QtyDiffPerID"].ToString());
                // The rate is shown with decimals from GV.LabourDigit: "0.0000" gives 4, "0.000"
                // gives 3, "0.00" gives 2, "0.0" gives 1, and anything else gives 0.
                txtRate.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(ds.Tables[0].Rows[0]["Rate"].ToString(),GV.LabourDigit == "0.0000" ? 4 : GV.LabourDigit == "0.000" ? 3 : GV.LabourDigit == "0.00" ? 2 : GV.LabourDigit == "0.0" ? 1 : 0);
                cmbRatePer.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["RatePerID"].ToString());
				txtAmount.Text = ds.Tables[0].Rows[0]["Amount"].ToString();                
				cmbTotalLabourPer.SelectedIndex = Convert.ToInt32(ds.Tables[0].Rows[0]["TotalLabourPer"].ToString());

                //Details ==============================================================
                this.dtDetailsIssue = ds.Tables[1];
				this.grdDetailsIssue.DataSource = this.dtDetailsIssue;
				this.dtDetailsReceipt = ds.Tables[2];
				this.grdDetailsReceipt.DataSource = this.dtDetailsReceipt;
                CalculateTotal();
	            cmbName_Leave(null,null);
                FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                // An existing record stays read-only for saving when the user lacks the save right
                // or the stored record is inactive.
                if (!ButtonUserRights[1] || !Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"]))
                {
                    btnSave.Enabled = false;
                }
                cmbName.Focus();
            }

			/// <summary>
			/// The item list is fetched once, and each item combo gets its own Copy so the two
			/// bindings do not share one DataTable. Units are fetched separately for each combo.
			/// </summary>
			private void FillComboBoxes()
			{
			    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, new FentaNia.BLL.ProcessMaster().GetKarigarListByProcessID(0, GV.CompanyID, GV.UserID), true, "CustName", "CustID");
			    DataTable tblItem = GM.GetItemListByCatIDs(1, "", "",-1);
				FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbIssueItem, tblItem.Copy(), true, "ItemName", "ItemID");
				FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbReceiptItem, tblItem.Copy(), true, "ItemName", "ItemID");
				FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbIssueUnit, GM.GetMUList(0), true, "MUName", "MUID");
				FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbReceiptUnit, GM.GetMUList(0), true, "MUName", "MUID");
                RefreshCombo();
			}

			private void RefreshCombo()
			{
			}

			/// <summary>
			/// A save needs a selected customer and at least one issue row. The receipt grid may be
			/// empty.
			/// </summary>
			private bool ValidateData()
			{
				if (cmbName.SelectedIndex < 0)
				{
					MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					cmbName.Focus();			
					return false;
				}
                // Count - 1 < 0 holds only when the issue grid has no rows.
                if (grdDetailsIssue.Rows.Count - 1 < 0)
                {
                    MessageBox.Show(PleaseEnterAtLeastOneRecordToSave, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbIssueItem.Focus();
                    return false;
                }
				return true ;
			}

			private bool IsDuplicateItem()
			{
				return false;
			}

			/// <summary>
			/// Escape cancels while editing (Cancel enabled) and otherwise closes the form when
			/// Exit is enabled.
			/// </summary>
			private void frmItem2Group_KeyPress(object sender, KeyPressEventArgs e)
			{
				if (e.KeyChar == (char)Keys.Escape && btnCancel.Enabled)
				{
					btnCancel_Click(sender, e);
				}
				else if (e.KeyChar == (char)Keys.Escape && btnExit.Enabled)
				{
					imgClose_Click(sender, e);
				}
			}

			private void frmItem2Group_KeyDown(object sender, KeyEventArgs e)
			{
				FunctionToAccessKeys(sender,e);
			}

			/// <summary>
			/// Controls are cleared and combos refilled before ID is zeroed, so SetCode then
			/// generates a fresh number. The date range goes back to null so the next
			/// CalculateTotal seeds it from the new rows only. MakeDataTables swaps in new detail
			/// tables from record 0.
			/// </summary>
			private void btnAddNew_Click(object sender, EventArgs e)
			{
				try
				{
					this.Cursor = Cursors.WaitCursor;
					FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
					FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    btnWhatsapp.Enabled = false;
                    FillComboBoxes();
					ID = 0;
					SetCode();
					FirstDate = null;
					LastDate = null;
					SetInitialValues();
                    MakeDataTables();
                    cmbName.Focus();
					// Save is switched on only for users holding the add right.
					if (ButtonUserRights[0])
					{
						btnSave.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}

			/// <summary>
			/// Only a new record (ID 0) gets a number. SelectMaxCode receives the key column, the
			/// table, the code column and a filter on IsActive and CompID. When GV.BillNoClientWise
			/// is on, the filter also includes CustID, so numbering runs per customer.
			/// cmbName_Leave updates CustID before calling this, so the number follows the newly
			/// picked customer.
			/// </summary>
			private void SetCode()
			{
				if (ID == 0)
				{
					FentaNia.BLL.CommonFunctions commonFn = new FentaNia.BLL.CommonFunctions();
				    if (GV.BillNoClientWise)
				    {
				        txtVibratoreNo.Text = commonFn.SelectMaxCode("VibratoreID", "Vibratore", "VibratoreNo", "IsActive=1 AND CustID=" + this.CustID + " AND CompID=" + GV.CompanyID).ToString();
				    }
				    else
				    {
				        txtVibratoreNo.Text = commonFn.SelectMaxCode("VibratoreID", "Vibratore", "VibratoreNo", "IsActive=1 AND CompID=" + GV.CompanyID).ToString();
				    }
				}
			}

			/// <summary>
			/// Validation comes first. After a successful save, the WhatsApp button is enabled and
			/// the shared GV flags IsChangeRateCut and IsChangeStock are raised.
			/// </summary>
			private void btnSave_Click(object sender, EventArgs e)
			{
				try
				{
					if (ValidateData())
					{
						this.Cursor = Cursors.WaitCursor;
						SaveData();
						btnWhatsapp.Enabled = true;
                        GV.IsChangeRateCut = true;
                        GV.IsChangeStock = true;
						if (GV.IsPrintAfterSave)
						{
							if (MessageBox.Show("Record Saved Successfully, You Want To Print This ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
							{
                                btnPrint_Click(null, null);
							}
						}
						else
						{
							MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						// In on-the-fly mode the form closes, unless WhatsApp is enabled and the
						// user answers Yes to sending. In that case it stays open so the WhatsApp
						// menu can be used on the saved record.
						if (OntheFly || OntheFlyAdd)
						{
                            if (GV.WhatsAppInKarigar)
                            {
                                if (MessageBox.Show("Do You Want To Send What's App Message?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                                {
                                    OntheFly = false;
                                    OntheFlyAdd = false;
                                    this.Close();
                                }
                            }
                            else
                            {
                                OntheFly = false;
                                OntheFlyAdd = false;
                                this.Close();
                            }
						}
						// Back to browse mode on the saved ID. Add New stays off without the add
						// right or in on-the-fly mode.
						FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, false, ButtonUserRights, ID);
						if (!ButtonUserRights[0])
						{
							btnAddNew.Enabled = false;
						}
						if (OntheFly || OntheFlyAdd)
						{
							btnAddNew.Enabled = false;
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}

			/// <summary>
			/// Each date bound applies only when its checkbox is ticked; an unticked bound is
			/// passed as null. The number and name filters are passed as the trimmed text typed in
			/// the two search combos.
			/// </summary>
			private void RefreshGrid()
			{
				try
				{
					DateTime? FromDt = null;
					DateTime? ToDt = null;
					if (dtpFromDateSearch.Checked == true)
					{
						FromDt = dtpFromDateSearch.Value.Date;
					}
					if (dtpToDateSearch.Checked == true)
					{
						// Stretched to the last second of the chosen day, so that day at 23:59:59
						// is the upper bound and records entered later that day still match.
						ToDt = dtpToDateSearch.Value.Date.AddDays(1).AddSeconds(-1);
					}
					DataTable dt = new DataTable();
					dt = new FentaNia.BLL.Vibrator().GetVibratoreForSearch(cmbNoSearch.Text.Trim(), cmbNameSearch.Text.Trim(), GV.RoundOffBase, FromDt, ToDt, GV.CompanyID,GV.UserID);
					grdSearch.DataSource = dt;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
				}
				finally
				{
					this.Cursor = Cursors.Arrow;
				}
			}
	   
			/// <summary>
			/// Header clicks (RowIndex -1) are ignored. Otherwise the clicked column decides the
			/// action: the print column prints, the delete column deletes after the delete right
			/// and a Yes answer, and any other column loads the record. ID is taken from the hidden
			/// key column first, because printing, deleting and FillControls all read this.ID.
			/// </summary>
			private void grdSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
			{
				try
				{
					if (e.RowIndex >= 0)
					{
						if(grdSearch.Columns[e.ColumnIndex].Name == "gcPrint")
                        {
                            long editID = ID;
                            ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcVibratoreID"].Value.ToString());
                            btnPrint_Click(sender, e);
                            ID = editID;
                        }
					   	else if (grdSearch.Columns[e.ColumnIndex].Name == "gcDeleteSearch")
						{
							// As for print, ID points at the clicked batch only while it is deleted,
							// so a later save still writes the batch being edited.
							long editID = ID;
							ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcVibratoreID"].Value.ToString());
							if (ButtonUserRights[2])
							{
								if (MessageBox.Show(Areyousure + "  " + youwanttoDelete + " " + grdSearch.CurrentRow.Cells["gcVibratoreNo"].Value.ToString() + " " + QueMark, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
								{
                                    FentaNia.BLL.Vibrator Vibrator = new FentaNia.BLL.Vibrator();
                                    Vibrator.CompID = GV.CompanyID;
                                    string logNote = "Vibratore Of " + grdSearch.CurrentRow.Cells["gcName"].Value.ToString();
                                    Vibrator.DeleteVibratore(this.ID, GV.SilverItemID, GV.RoundOffBase,
                                        grdSearch.CurrentRow.Cells["gcVibratoreNo"].Value.ToString(), Convert.ToDateTime(grdSearch.CurrentRow.Cells["gcDate"].Value.ToString()), logNote, GV.UserFullName, GV.CompanyID);
									// After a delete, the search results are refreshed so the
									// removed record drops out.
									RefreshGrid();
									RefreshCombo();
									if (!ButtonUserRights[1])
									{
										btnSave.Enabled = false;
									}
								}
							}
							ID = editID;
						}
						else
						{
                            // Clears entries and restores defaults before loading, so fields that
                            // FillControls never writes, such as the entry boxes, do not keep the
                            // previous record's values.
                            FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                            SetInitialValues();
                            ID = Convert.ToInt64(grdSearch.CurrentRow.Cells["gcVibratoreID"].Value.ToString());
							FillControls();
						}
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
				}
			}

			/// <summary>
			/// The form has KeyPreview on, so these shortcuts arrive before the focused control
			/// sees them. While Exit is usable (browsing), Alt+A adds, Alt+E exits, F3 toggles the
			/// search panel and Alt+F searches. While Cancel is usable (editing), Alt+S saves,
			/// Alt+C cancels and Enter moves to the next control. IsDuplicateItem always returns
			/// false, so Alt+S always reaches btnSave_Click.
			/// </summary>
			private void FunctionToAccessKeys(object sender, KeyEventArgs e)
			{
				if (btnExit.Visible && btnExit.Enabled)
				{
					if (e.Alt && e.KeyCode == Keys.A)
					{
						if (btnAddNew.Enabled)
						{
							this.btnAddNew_Click(sender, e);
							return;
						}
					}
					else if (e.Alt && e.KeyCode == Keys.E)
					{
						if (btnExit.Enabled)
						{
							this.imgClose_Click(sender, e);
							return;
						}
					}
					else if (e.KeyCode == Keys.F3)
					{
						this.pnlSearch.Collapse = (!this.pnlSearch.Collapse);
						cmbNoSearch.Focus();
					}
					else if (e.Alt && e.KeyCode == Keys.F)
					{
						if (btnSearch.Enabled)
						{
							btnSearch_Click_1(sender, e);
							return;
						}
					}
				}
				else if (btnCancel.Visible && btnCancel.Enabled)
				{
					if (e.Alt && e.KeyCode == Keys.S)
					{
						if (btnSave.Enabled)
						{
							if (IsDuplicateItem())
							{
								MessageBox.Show(" ", GV.MsgTitle, MessageBoxButtons.OK);
								txtVibratoreNo.Focus();
								return;
							}
							else
							{
								this.btnSave_Click(sender, e);
								return;
							}
						}
					}
					else if (e.Alt && e.KeyCode == Keys.C)
					{
						if (btnCancel.Enabled)
						{
							this.btnCancel_Click(sender, e);
							return;
						}
					}
                    else if (e.KeyCode == Keys.Enter)
                    {
                        SelectNextControl(this.ActiveControl, true, true, true, true);
                    }
				}
			}

			private void btnSearch_Leave(object sender, EventArgs e)
			{
				cmbNoSearch.Focus();
			}

			private void pnlSearch_Paint(object sender, PaintEventArgs e)
			{
				
			}
			
            /// <summary>
            /// Opens the report modally for the saved ID. While the record is unsaved, it does
            /// nothing.
            /// </summary>
            private void btnPrint_Click(object sender, EventArgs e)
            {
                try
                {
					this.Cursor = Cursors.WaitCursor;
					if (ID > 0)
					{
                        FentaNia.LanvaRio.Reports.frmRptVibratore objDailyReport = new FentaNia.LanvaRio.Reports.frmRptVibratore();
						objDailyReport.VibratoreID = ID;
						objDailyReport.ShowOnlyReport = true;
						objDailyReport.IsPrintClosingBalance = true;
						objDailyReport.ShowDialog();
					}
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }	
            }

            private void txtFine_TextChanged(object sender, EventArgs e)
            {

            }

			/// <summary>
			/// Enter advances focus. Any other key while the search panel is collapsed sends focus
			/// to Add New.
			/// </summary>
			private void cmbLotNoSearch_KeyDown(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter)
				{
					SelectNextControl(this.ActiveControl, true, true, true, true);
				}
				else if (this.pnlSearch.Collapse == true)
				{
					this.btnAddNew.Focus();
				}
			}
	
			/// <summary>
			/// Typed text that matches no item offers to add it; declining shows an error and keeps
			/// focus here. Blank text skips issue entry and jumps to the receipt item.
			/// </summary>
			private void cmbIssueItem_Leave(object sender, EventArgs e)
			{
			    if (cmbIssueItem.SelectedIndex < 0)
			    {
			        if (cmbIssueItem.Text.Trim() != "")
			        {
			                if (MessageBox.Show(ItemdoesnotExistDoyouwanttoAdd, GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			                {
			                    btnAddItem_Click(null, null);
			                }
			                else
			                {
			                    MessageBox.Show(PleaseSelectItemFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			                    cmbIssueItem.Focus();
			                }
			        }
			        else
			        {
			            cmbReceiptItem.Focus();
			        }
			    }
			}

			/// <summary>
			/// A blank receipt item jumps ahead to the labour section; otherwise focus moves on to
			/// receipt gross.
			/// </summary>
			private void cmbReceiptItem_Leave(object sender, EventArgs e)
			{
			    if (cmbReceiptItem.Text.Trim() == "")
			    {
			        txtWtDiff.Focus();
			    }
			    else
			    {
			        txtReceiptGross.Focus();
			    }
			}

			/// <summary>
			/// Same Enter and collapsed-panel behaviour for every search field wired to it.
			/// </summary>
			private void cmbNoSearch_KeyDown(object sender, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Enter)
				{
					SelectNextControl(this.ActiveControl, true, true, true, true);
				}
				else if (this.pnlSearch.Collapse == true)
				{
					this.btnAddNew.Focus();
				}
			}

			private void btnSearch_Leave_1(object sender, EventArgs e)
			{
				cmbNoSearch.Focus();
			}

			/// <summary>
			/// F2 opens the add-customer form. Any other key autocompletes against the list when
			/// the combo holds text.
			/// </summary>
			private void cmbName_KeyUp(object sender, KeyEventArgs e)
			{
			    if (e.KeyCode == Keys.F2)
			    {
			        btnAddName_Click(sender, e);
			        return;
			    }
			    if (((ComboBox)sender).Text != "")
			    {
			        FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
			    }
			}

            /// <summary>
            /// After a new customer is saved (ID &gt; 0), the name list is reloaded, the new entry
            /// selected and cmbName_Leave run so the mobile number and client-wise number update.
            /// </summary>
            private void btnAddName_Click(object sender, EventArgs e)
            {
                FentaNia.LanvaRio.frmCustomer2 frmCustomer2 = new frmCustomer2();
                frmCustomer2.OnTheFlyAdd = true;
                frmCustomer2.AccountTypeID = Convert.ToByte(3);
                frmCustomer2.ShowDialog();
                if (frmCustomer2.ID > 0)
                {
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbName, GM.GetCustomerList(44, 0, "", GV.ShowCityWithAccName,0), true, "CustName", "CustID");
                    cmbName.SelectedValue = frmCustomer2.ID;
                    cmbName_Leave(null, null);
                }
            }

			/// <summary>
			/// CustID is cleared first, so leaving with no valid selection leaves it 0. The mobile
			/// number comes from the account summary for the header date. Only for a saved record
			/// is the customer master consulted when that comes back empty. SetCode runs last,
			/// after CustID is current.
			/// </summary>
			private void cmbName_Leave(object sender, EventArgs e)
			{
				CustID = 0;
				MobileNumber = "";
				if (cmbName.SelectedIndex >= 0)
				{
					CustID = Convert.ToInt64(cmbName.SelectedValue);
                    DataSet ds = new FentaNia.BLL.Customer().GetAccountSumByDateAndAccountID(dtpVibratoreDate.Value, CustID, GV.CompanyID, GV.QtyUnitInAcc);
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        MobileNumber = dt.Rows[0]["Mobile"].ToString();
                    }
                    if (MobileNumber == "" && ID>0)
                    {
                        DataTable dtCust = GM.GetCustomerListByID(Convert.ToInt32(cmbName.SelectedValue));
                        if (dtCust.Rows.Count > 0)
                        {
                            MobileNumber = dtCust.Rows[0]["Mobile"].ToString();
                        }
                    }
                    SetCode();
				}
			}

			/// <summary>
			/// F2 adds a new item. Autocomplete runs only when GV.AutoFillItem is on.
			/// </summary>
			private void cmbIssueItem_KeyUp(object sender, KeyEventArgs e)
			{
                if (e.KeyCode == Keys.F2)
                {
                    btnAddItem_Click(sender, e);
                    return;
                }
                if (((ComboBox)sender).Text != "" && GV.AutoFillItem)
                {
                    FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
                }
			}

			/// <summary>
			/// F2 opens the item form to edit the selected item, or in add mode with the typed name
			/// when nothing matches. After either, the selection is restored and the leave handler
			/// moves focus on. Autocomplete then runs for any key while text is present, F2
			/// included.
			/// </summary>
			private void cmbReceiptItem_KeyUp(object sender, KeyEventArgs e)
			{
				if(e.KeyCode == Keys.F2)
				{
				    if (cmbReceiptItem.SelectedIndex >= 0)
				    {
				        frmItem2 frmItm = new frmItem2();
				        frmItm.OnTheFly = true;
				        frmItm.ID = Convert.ToInt32(cmbReceiptItem.SelectedValue);
                        frmItm.ShowDialog();
                        if (frmItm.ID > 0)
                        {
                            cmbReceiptItem.SelectedValue = frmItm.ID;
                            cmbReceiptItem_Leave(null, null);
                        }   
				    }
				    else
				    {
				        frmItem2 frm = new frmItem2();
				        frm.OnTheFlyAdd = true;
				        frm.ItemName = cmbReceiptItem.Text.Trim();
				        frm.OntheFlyAddRefType = 17;
				        frm.ShowDialog();
                        if (frm.ID > 0)
                        {
                            DataTable dt = new FentaNia.BLL.ItemMaster().GetItemListByCatIDs(GV.CompanyID, 1, "1,10");
                            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbReceiptItem, dt.Copy(), true, "ItemName", "ItemID");
                            cmbReceiptItem.SelectedValue = frm.ID;
                            cmbReceiptItem_Leave(null, null);
                        }
				    }
				}
				if (((ComboBox)sender).Text != "")
				{
					FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
				}
			}

            /// <summary>
            /// Differences are issue minus receipt, read from the total boxes CalculateTotal has
            /// just written. Example with WtDecimal "0.000": issue net 50.000 and receipt net
            /// 48.250 give 1.750; issue qty 20 and receipt qty 18 give 2. A receipt heavier than
            /// the issue gives a negative difference.
            /// </summary>
            private void CalculateWtDiff()
            {
                // Wt Diff
                var issNet = Convert.ToDecimal(txtTotalIssueNet.Text.Trim() == "" ? WtDecimal : txtTotalIssueNet.Text.Trim());
                var recNet = Convert.ToDecimal(txtTotalReceiptNet.Text.Trim() == "" ? WtDecimal : txtTotalReceiptNet.Text.Trim());
                decimal wtDiff = issNet - recNet;
                txtWtDiff.Text = wtDiff.ToString(WtDecimal);
                // Qty Diff
                var issQty = Convert.ToInt64(txtTotalIssueQty.Text.Trim() == "" ? "0" : txtTotalIssueQty.Text.Trim());
                var recQty = Convert.ToInt64(txtTotalReceiptQty.Text.Trim() == "" ? "0" : txtTotalReceiptQty.Text.Trim());
                long qtyDiff = issQty - recQty;
                txtQtyDiff.Text = qtyDiff.ToString("0");;
            }

            /// <summary>
            /// Net is gross minus less, with empty boxes counting as zero. Example: gross 12.500
            /// and less 0.750 give 11.750 in milligram mode; under the whole-number format the same
            /// 11.75 displays as 12.
            /// </summary>
            private void CalculateNetWtIssue()
            {
                var issGross = Convert.ToDecimal(txtIssueGross.Text.Trim() == "" ? WtDecimal : txtIssueGross.Text.Trim());
                var issLess = Convert.ToDecimal(txtIssueLess.Text.Trim() == "" ? WtDecimal : txtIssueLess.Text.Trim());
                var issNet = (issGross - issLess);
                txtIssueNet.Text = issNet.ToString(WtDecimal);
            }

            /// <summary>
            /// Same rule for the receipt entry row.
            /// </summary>
            private void CalculateNetWtReceipt()
            {
                var recGross = Convert.ToDecimal(txtReceiptGross.Text.Trim() == "" ? WtDecimal : txtReceiptGross.Text.Trim());
                var recLess = Convert.ToDecimal(txtReceiptLess.Text.Trim() == "" ? WtDecimal : txtReceiptLess.Text.Trim());
                var recNet = (recGross - recLess);
                txtReceiptNet.Text = recNet.ToString(WtDecimal);
            }

            /// <summary>
            /// Normalizes the typed weight, with blank treated as 0, before the net is
            /// recalculated, so the net always comes from the formatted value.
            /// </summary>
            private void txtIssueGross_Leave(object sender, EventArgs e)
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
                CalculateNetWtIssue();
            }

            private void txtIssueLess_Leave(object sender, EventArgs e)
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
                CalculateNetWtIssue();
            }

            /// <summary>
            /// Wired to the issue quantity box; leaving it refreshes the issue net.
            /// </summary>
            private void txtIssueTouch_Leave(object sender, EventArgs e)
            {
                CalculateNetWtIssue();
            }

            private void txtReceiptTouch_Leave(object sender, EventArgs e)
            {
            }

            private void txtReceiptLess_Leave(object sender, EventArgs e)
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
                CalculateNetWtReceipt();
            }

            private void txtReceiptGross_Leave(object sender, EventArgs e)
            {
                ((TextBox)sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox)sender).Text == "" ? "0" : ((TextBox)sender).Text), GV.IsMg);
                CalculateNetWtReceipt();
            }

            /// <summary>
            /// Scrolls so the last two rows stay visible. With 10 rows, the first displayed row
            /// becomes index 8; with two rows or fewer, nothing changes.
            /// </summary>
            public void DisplayLastRow(DataGridView grd)
            {
                int RowsCount = grd.Rows.Count;
                if (RowsCount > 2) grd.FirstDisplayedScrollingRowIndex = RowsCount - 2;
            }

            /// <summary>
            /// Net is recomputed before validation, so a gross or less typed without leaving its
            /// box is still included. In edit mode, the row picked by double-click is overwritten
            /// in place; otherwise a new row is appended. The entry fields are then cleared for the
            /// next row. Scrolling and totals run even when validation fails.
            /// </summary>
            private void btnAddIssue_Click(object sender, EventArgs e)
            {
                CalculateNetWtIssue();
                if (ValidateDetailsIssue())
                {
                    if (IsEditDetailsIssue)
                    {
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Date"] = dtpIssueDate.Value;
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["ItemID"] = Convert.ToInt64(cmbIssueItem.SelectedIndex < 0 ? 0 : cmbIssueItem.SelectedValue);
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Item"] = cmbIssueItem.Text.Trim();
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Gross"] = Convert.ToDecimal(txtIssueGross.Text.Trim() == "" ? WtDecimal : txtIssueGross.Text.Trim());
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Less"] = Convert.ToDecimal(txtIssueLess.Text.Trim() == "" ? WtDecimal : txtIssueLess.Text.Trim());
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Net"] = Convert.ToDecimal(txtIssueNet.Text.Trim() == "" ? WtDecimal : txtIssueNet.Text.Trim());
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["UnitID"] = Convert.ToInt32(cmbIssueUnit.SelectedIndex < 0 ? 0 : cmbIssueUnit.SelectedValue);
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Unit"] = cmbIssueUnit.Text.Trim();
                        dtDetailsIssue.Rows[GridDetailsIssueIndex]["Qty"] = Convert.ToInt64(txtIssueQty.Text.Trim() == "" ? "0" : txtIssueQty.Text.Trim());
                        IsEditDetailsIssue = false;
                    }
                    else
                    {
                        DataRow dr = dtDetailsIssue.NewRow();
                        dr["Date"] = dtpIssueDate.Value;
                        dr["ItemID"] = Convert.ToInt64(cmbIssueItem.SelectedIndex < 0 ? 0 : cmbIssueItem.SelectedValue);
                        dr["Item"] = cmbIssueItem.Text.Trim();
                        dr["Gross"] = Convert.ToDecimal(txtIssueGross.Text.Trim() == "" ? WtDecimal : txtIssueGross.Text.Trim());
                        dr["Less"] = Convert.ToDecimal(txtIssueLess.Text.Trim() == "" ? WtDecimal : txtIssueLess.Text.Trim());
                        dr["Net"] = Convert.ToDecimal(txtIssueNet.Text.Trim() == "" ? WtDecimal : txtIssueNet.Text.Trim());
                        dr["UnitID"] = Convert.ToInt32(cmbIssueUnit.SelectedIndex < 0 ? 0 : cmbIssueUnit.SelectedValue);
                        dr["Unit"] = cmbIssueUnit.Text.Trim();
                        dr["Qty"] = Convert.ToInt64(txtIssueQty.Text.Trim() == "" ? "0" : txtIssueQty.Text.Trim());
                        dtDetailsIssue.Rows.Add(dr);
                    }
                    grdDetailsIssue.DataSource = dtDetailsIssue;
                    // -1 matches no item, so the selection is cleared.
                    cmbIssueItem.SelectedValue = -1;
                    txtIssueGross.Text = "";
                    txtIssueLess.Text = "";
                    txtIssueQty.Text = "";
                    txtIssueNet.Text = "";
                    cmbIssueItem.Focus();
                }
                DisplayLastRow(grdDetailsIssue);
                CalculateTotal();
            }

			/// <summary>
			/// An issue row needs a customer, a listed item and a listed unit. Weights and quantity
			/// may be blank, and then they are stored as zero.
			/// </summary>
			private bool ValidateDetailsIssue()
			{
				if (cmbName.SelectedIndex < 0)
				{
					MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
					cmbName.Focus();
					return false;
				}
             
			    if (cmbIssueItem.SelectedIndex < 0)
			    {
			        MessageBox.Show(PleaseSelectItemFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
			        cmbIssueItem.Focus();
			        return false;
			    }
                if (cmbIssueUnit.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Unit From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbIssueUnit.Focus();
                    return false;
                }
                return true;
			}

            /// <summary>
            /// The same three checks for a receipt row.
            /// </summary>
            private bool ValidateDetailsReceipt()
            {
                if (cmbName.SelectedIndex < 0)
                {
                    MessageBox.Show(PleaseSelectNameFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbName.Focus();
                    return false;
                }

                if (cmbReceiptItem.SelectedIndex < 0)
                {
                    MessageBox.Show(PleaseSelectItemFromList, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbReceiptItem.Focus();
                    return false;
                }
                if (cmbReceiptUnit.SelectedIndex < 0)
                {
                    MessageBox.Show("Please Select Unit From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    cmbReceiptUnit.Focus();
                    return false;
                }
                return true;
            }

			/// <summary>
			/// Mirrors btnAddIssue_Click for receipts, except that totals are rerun only after a
			/// row has actually been written.
			/// </summary>
			private void btnAddReceipt_Click(object sender, EventArgs e)
			{
                CalculateNetWtReceipt();
				if (ValidateDetailsReceipt())
				{
					if (IsEditDetailsReceipt)
					{
						dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Date"] = dtReceiptDate.Value;
						dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["ItemID"] = Convert.ToInt64(cmbReceiptItem.SelectedIndex < 0 ? 0 : cmbReceiptItem.SelectedValue);
						dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Item"] = cmbReceiptItem.Text.Trim();
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Gross"] = Convert.ToDecimal(txtReceiptGross.Text.Trim() == "" ? WtDecimal : txtReceiptGross.Text.Trim());
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Less"] = Convert.ToDecimal(txtReceiptLess.Text.Trim() == "" ? WtDecimal : txtReceiptLess.Text.Trim());
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Net"] = Convert.ToDecimal(txtReceiptNet.Text.Trim() == "" ? WtDecimal : txtReceiptNet.Text.Trim());
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["UnitID"] = Convert.ToInt32(cmbReceiptUnit.SelectedIndex < 0 ? 0 : cmbReceiptUnit.SelectedValue);
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Unit"] = cmbReceiptUnit.Text.Trim();
                        dtDetailsReceipt.Rows[GridDetailsReceiptIndex]["Qty"] = Convert.ToInt64(txtReceiptQty.Text.Trim() == "" ? "0" : txtReceiptQty.Text.Trim());
						IsEditDetailsReceipt = false;
					}
					else
					{
						DataRow dr = dtDetailsReceipt.NewRow();
						dr["Date"] = dtReceiptDate.Value;
						dr["ItemID"] = Convert.ToInt64(cmbReceiptItem.SelectedIndex < 0 ? 0 : cmbReceiptItem.SelectedValue);
						dr["Item"] = cmbReceiptItem.Text.Trim();
                        dr["Gross"] = Convert.ToDecimal(txtReceiptGross.Text.Trim() == "" ? WtDecimal : txtReceiptGross.Text.Trim());
                        dr["Less"] = Convert.ToDecimal(txtReceiptLess.Text.Trim() == "" ? WtDecimal : txtReceiptLess.Text.Trim());
                        dr["Net"] = Convert.ToDecimal(txtReceiptNet.Text.Trim() == "" ? WtDecimal : txtReceiptNet.Text.Trim());
                        dr["UnitID"] = Convert.ToInt32(cmbReceiptUnit.SelectedIndex < 0 ? 0 : cmbReceiptUnit.SelectedValue);
                        dr["Unit"] = cmbReceiptUnit.Text.Trim();
                        dr["Qty"] = Convert.ToInt64(txtReceiptQty.Text.Trim() == "" ? "0" : txtReceiptQty.Text.Trim());
						dtDetailsReceipt.Rows.Add(dr);
					}
					grdDetailsReceipt.DataSource = dtDetailsReceipt;
                    cmbReceiptItem.SelectedValue = -1;
                    txtReceiptGross.Text = "";
                    txtReceiptLess.Text = "";
                    txtReceiptQty.Text = "";
                    txtReceiptNet.Text = "";
                    cmbReceiptItem.Focus();
				    CalculateTotal();
				}
				DisplayLastRow(grdDetailsReceipt);
			}

            /// <summary>
            /// The delete column removes the DataTable row at the grid's row index, which relies on
            /// grid and table being in the same order. Totals are rerun and the GV change flags
            /// raised. Any other column copies the row into the entry controls and arms edit mode
            /// on that index.
            /// </summary>
            private void grdDetailsIssue_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                {
                    if (grdDetailsIssue.Columns[e.ColumnIndex].Name == "gcDeleteI")
                    {
                        dtDetailsIssue.Rows.RemoveAt(e.RowIndex);
                        grdDetailsIssue.DataSource = dtDetailsIssue;
                        CalculateTotal();
                        if (dtDetailsIssue.Rows.Count == 0)
                        {
                            IsEditDetailsIssue = false;
                        }
                        GV.IsChangeRateCut = true;
                        GV.IsChangeStock = true;
                    }
                    else
                    {
                        dtpIssueDate.Value = Convert.ToDateTime(grdDetailsIssue.CurrentRow.Cells["gcDateI"].Value);
                        cmbIssueItem.SelectedValue = Convert.ToInt64(grdDetailsIssue.CurrentRow.Cells["gcItemIDI"].Value);
                        // Weights go back into the boxes with 0 or 3 decimals to match WtDecimal.
                        txtIssueGross.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetailsIssue.CurrentRow.Cells["gcGrossI"].Value, WtDecimal == "0" ? 0 : 3);
                        txtIssueLess.Text =  FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetailsIssue.CurrentRow.Cells["gcLessI"].Value, WtDecimal == "0" ? 0 : 3);
                        txtIssueNet.Text =  FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetailsIssue.CurrentRow.Cells["gcNetI"].Value, WtDecimal == "0" ? 0 : 3);
                        cmbIssueUnit.SelectedValue = Convert.ToInt32(grdDetailsIssue.CurrentRow.Cells["gcUnitIDI"].Value);
                        txtIssueQty.Text = grdDetailsIssue.CurrentRow.Cells["gcQtyI"].Value.ToString();
                        IsEditDetailsIssue = true;
                        GridDetailsIssueIndex = e.RowIndex;
                    }
                }
            }

			/// <summary>
			/// Recomputes everything derived from the grids. For each side it sums gross, net and
			/// quantity and widens FirstDate/LastDate with each row's date. Only after the totals
			/// are written does it run CalculateWtDiff and CalculateAmount, which read those total
			/// boxes. Example: issue nets 30.000 and 20.000 with one receipt net 48.250 give totals
			/// 50.000 and 48.250 and a difference of 1.750.
			/// </summary>
			private void CalculateTotal()
			{
                try
                {
                    this.FirstDate = null;
                    this.LastDate = null;
                    txtTotalIssueGross.Text = "";
                    txtTotalIssueNet.Text = "";
                    txtTotalIssueQty.Text = "";
                    txtTotalReceiptGross.Text = "";
                    txtTotalReceiptNet.Text = "";
                    txtTotalReceiptQty.Text = "";
                    decimal TotalIssueGross = new decimal(0);
                    decimal TotalIssueNet = new decimal(0);
                    long TotalIssueQty = 0;
                    decimal TotalReceiptGross = new decimal(0);
                    decimal TotalReceiptNet = new decimal(0);
                    long TotalReceiptQty = 0;
                    for (int iIss = 0; iIss <= grdDetailsIssue.Rows.Count - 1; iIss++)
                    {
                        TotalIssueGross += Convert.ToDecimal(grdDetailsIssue.Rows[iIss].Cells["gcGrossI"].Value);
                        TotalIssueNet += Convert.ToDecimal(grdDetailsIssue.Rows[iIss].Cells["gcNetI"].Value);
                        TotalIssueQty += Convert.ToInt64(grdDetailsIssue.Rows[iIss].Cells["gcQtyI"].Value);
                        // The first row seen seeds both ends of the range; later rows only push
                        // LastDate later or FirstDate earlier.
                        if (this.FirstDate == null)
                        {
                            this.FirstDate = Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value);
                            this.LastDate = Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value);
                        }
                        if (Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value) > this.LastDate)
                        {
                            this.LastDate = Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value);
                        }
                        if (Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value) < FirstDate)
                        {
                            this.FirstDate = Convert.ToDateTime(grdDetailsIssue.Rows[iIss].Cells["gcDateI"].Value);
                        }
                    }
                    grdDetailsIssue.DataSource = this.dtDetailsIssue;
                    txtTotalIssueGross.Text = TotalIssueGross.ToString(WtDecimal);
                    txtTotalIssueNet.Text = TotalIssueNet.ToString(WtDecimal);
                    txtTotalIssueQty.Text = TotalIssueQty.ToString("0");

                    for (int iRec = 0; iRec <= grdDetailsReceipt.Rows.Count - 1; iRec++)
                    {
                        TotalReceiptGross += Convert.ToDecimal(grdDetailsReceipt.Rows[iRec].Cells["gcGrossR"].Value);
                        TotalReceiptNet += Convert.ToDecimal(grdDetailsReceipt.Rows[iRec].Cells["gcNetR"].Value);
			TotalReceiptQty += Convert.ToInt64(grdDetailsReceipt.Rows[iRec].Cells["gcQtyR"].Value);
                        if (this.FirstDate == null)
                        {
                            this.FirstDate = Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value);
                            this.LastDate = Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value);
                        }
                        if (Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value) > this.LastDate)
                        {
                            this.LastDate = Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value);
                        }
                        if (Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value) < FirstDate)
                        {
                            this.FirstDate = Convert.ToDateTime(grdDetailsReceipt.Rows[iRec].Cells["gcDateR"].Value);
                        }
                    }
                    grdDetailsReceipt.DataSource = this.dtDetailsReceipt;
                    txtTotalReceiptGross.Text = TotalReceiptGross.ToString(WtDecimal);
                    txtTotalReceiptNet.Text = TotalReceiptNet.ToString(WtDecimal);
                    txtTotalReceiptQty.Text = TotalReceiptQty.ToString("0");
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                CalculateWtDiff();
                CalculateAmount();
			}

            /// <summary>
            /// The weight the rate applies to follows cmbRatePer. Index 0 (Issue Net) uses total
            /// issue net and index 1 (Receipt Net) total receipt net, priced per Kg (rate unit 3).
            /// Any other choice (Fix) passes zero weight with rate unit 15 instead of 3. The
            /// quantity argument is always zero, the rate comes from txtRate, and the result is
            /// formatted with GV.AmountDigit.
            /// </summary>
            private void CalculateAmount()
            {
                decimal pieceQty = new decimal(0);
                decimal netWeight = new decimal(0);
                int rateUnitID = 3;
                if (cmbRatePer.SelectedIndex == 0)
                {
                    netWeight = Convert.ToDecimal(txtTotalIssueNet.Text.Trim() == "" ? WtDecimal : txtTotalIssueNet.Text.Trim());
                }
                else if (cmbRatePer.SelectedIndex == 1)
                {
                    netWeight = Convert.ToDecimal(txtTotalReceiptNet.Text.Trim() == "" ? WtDecimal : txtTotalReceiptNet.Text.Trim());
                }
                else
                {
                    rateUnitID = 15;
                    netWeight = new decimal(0);
                }
                // A blank rate counts as zero.
                decimal labourRate = Convert.ToDecimal(txtRate.Text.Trim() == "" ? "0.00" : txtRate.Text.Trim());
                txtAmount.Text = new FentaNia.BLL.CommonFunctions().CalculateAmount(pieceQty, labourRate, GV.RoundOffBase,netWeight,rateUnitID).ToString(GV.AmountDigit);
            }
            /// <summary>
            /// Receipt counterpart of the issue grid handler. The delete column removes the row at
            /// the grid index and reruns totals; any other column loads the row into the entry
            /// controls and arms edit mode on that index.
            /// </summary>
            private void grdDetailsReceipt_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                if (e.RowIndex >= 0)
                {
                    if (grdDetailsReceipt.Columns[e.ColumnIndex].Name == "gcDeleteR")
                    {
                        dtDetailsReceipt.Rows.RemoveAt(e.RowIndex);
                        grdDetailsReceipt.DataSource = dtDetailsReceipt;
                        CalculateTotal();
                        if (dtDetailsReceipt.Rows.Count == 0)
                        {
                            IsEditDetailsReceipt = false;
                            return;
                        }
                    }
                    else
                    {
                        dtReceiptDate.Value = Convert.ToDateTime(grdDetailsReceipt.CurrentRow.Cells["gcDateR"].Value);
                        cmbReceiptItem.SelectedValue = Convert.ToInt64(grdDetailsReceipt.CurrentRow.Cells["gcItemIDR"].Value);
                        txtReceiptGross.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetailsReceipt.CurrentRow.Cells["gcGrossR"].Value, WtDecimal == "0" ? 0 : 3);
                        txtReceiptLess.Text = grdDetailsReceipt.CurrentRow.Cells["gcLessR"].Value.ToString();
                        txtReceiptNet.Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(grdDetailsReceipt.CurrentRow.Cells["gcNetR"].Value, WtDecimal == "0" ? 0 : 3);
                        cmbReceiptUnit.SelectedValue = Convert.ToInt32(grdDetailsReceipt.CurrentRow.Cells["gcUnitIDR"].Value);
                        txtReceiptQty.Text = grdDetailsReceipt.CurrentRow.Cells["gcQtyR"].Value.ToString();
                        IsEditDetailsReceipt = true;
                        GridDetailsReceiptIndex = e.RowIndex;
                    }
                }
            }

            /// <summary>
            /// Runs the search with a wait cursor; RefreshGrid shows its own errors and restores
            /// the cursor too.
            /// </summary>
            private void btnSearch_Click_1(object sender, EventArgs e)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    RefreshGrid();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// Leaving the basis combo recalculates the amount at once.
            /// </summary>
            private void cmbRatePer_Leave(object sender, EventArgs e)
            {
                CalculateAmount();
            }

            /// <summary>
            /// txtRate is reformatted with GV.RateDigit decimals before the amount is recalculated.
            /// </summary>
            private void txtRate_Leave(object sender, EventArgs e)
            {
                ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, GV.RateDigit == "0.000" ? 3 : GV.RateDigit == "0.00" ? 2 : GV.RateDigit == "0.0" ? 1 : GV.RateDigit == "0.0000" ? 4 : 0);
                CalculateAmount();
            }

			/// <summary>
			/// Opens the item form in add mode, prefilled with the typed name. If an item was
			/// created, the issue item list is reloaded, the new item selected and the leave
			/// handler run.
			/// </summary>
			private void btnAddItem_Click(object sender, EventArgs e)
			{
				frmItem2 frmItem = new frmItem2();
				frmItem.OnTheFlyAdd = true; 
                frmItem.ItemName = cmbIssueItem.Text.Trim();
                frmItem.OntheFlyAddRefType = 17;
                frmItem.ShowDialog();
                if (frmItem.ID > 0)
				{
				    DataTable dt = GM.GetItemListByCatIDs(1, "","",-1);
                    FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbIssueItem, dt.Copy(), true, "ItemName", "ItemID");
                    cmbIssueItem.SelectedValue = frmItem.ID;
                    cmbIssueItem_Leave(null, null);
				}
			}

            /// <summary>
            /// Shows the SMS choice menu at the mouse pointer.
            /// </summary>
            private void btnSendSMS_Click(object sender, EventArgs e)
            {
                cmSMS.Show(Control.MousePosition); 
            }

		    /// <summary>
		    /// Sends the issue totals by SMS. It checks three things in order: a ten-character
		    /// mobile number, a saved record, and an SMS balance of at least one. GV.RemainingMsg
		    /// drops by one after each send.
		    /// </summary>
		    private void cmOnlyIssue_Click(object sender, EventArgs e)
		    {
		        Cursor = Cursors.WaitCursor;
		        try
		        {
		            if (MobileNumber.Trim().Length == 10)
		            {
		                if (ID > 0)
		                {
		                    FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
		                    // Type 16 with section 1 selects the issue wording. The record number,
		                    // header date and issue gross, net and quantity fill the message.
		                    string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text.Trim(), txtTotalIssueGross.Text,
                                txtTotalIssueNet.Text, txtTotalIssueQty.Text, "0", 1,0);
		                    if (GV.RemainingMsg < 1)
		                    {
		                        MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK,MessageBoxIcon.Error);
		                        return;
		                    }
		                    Cf.SendSMS(MobileNumber, smsMessage, this.txtVibratoreNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
		                    MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		                    GV.RemainingMsg--;
		                }
		                else
		                {
		                    MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK,
		                        MessageBoxIcon.Error);
		                }
		            }
		            else
		            {
		                MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		            }
		        }
		        catch (Exception ex)
		        {
		            MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
		        }
		        finally
		        {
		            Cursor = Cursors.Arrow;
		        }
		    }

            /// <summary>
            /// Same flow as the issue SMS, using the receipt totals and section 2.
            /// </summary>
            private void cmOnlyReceipt_Click(object sender, EventArgs e)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                            string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text, txtTotalReceiptGross.Text,
                                txtTotalReceiptNet.Text, txtTotalReceiptQty.Text, "0", 2,0);
                            if (GV.RemainingMsg < 1)
                            {
                                MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Cf.SendSMS(MobileNumber, smsMessage, this.txtVibratoreNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                        else
                        {
                            MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// The "Both" SMS builds issue/receipt/difference triples for gross, net and amount and
            /// sends them as section 3. Example: issue gross 50.000 and receipt gross 48.000 give
            /// "(I:50.000 R:48.000 D:2.000)". The net triple takes its difference from txtWtDiff.
            /// The amount triple carries only the labour amount as its difference.
            /// </summary>
            private void forParcelToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                            var issGross = Convert.ToDecimal(txtTotalIssueGross.Text.Trim() == "" ? "0" : txtTotalIssueGross.Text.Trim());
                            var recGross = Convert.ToDecimal(txtTotalReceiptGross.Text.Trim() == "" ? "0" : txtTotalReceiptGross.Text.Trim());
                            decimal diff = issGross - recGross;
                            string gross = diff.ToString(WtDecimal);
                            string issRecDiff = "(I:" + txtTotalIssueGross.Text + " R:" + txtTotalReceiptGross.Text + " D:" + gross + ")";
                            string recDiff = "(I:" + txtTotalIssueNet.Text + " R:" + txtTotalReceiptNet.Text + " D:" + txtWtDiff.Text + ")";
                            string amtDiff = "(I:0 R:0 D:" + txtAmount.Text + ")";
                            string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text, issRecDiff,
                                recDiff, "", amtDiff, 3,0);

                            if (GV.RemainingMsg < 1)
                            {
                                MessageBox.Show("Your SMS pack limit is over.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            Cf.SendSMS(MobileNumber, smsMessage, this.txtVibratoreNo.Text, this.lblFormCaption.Text, GV.CompanyID, GV.UserID, true);
                            MessageBox.Show("SMS send successfully.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            GV.RemainingMsg--;
                        }
                        else
                        {
                            MessageBox.Show("Please save " + this.lblFormCaption.Text + " then send SMS.", GV.MsgTitle, MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }
            /// <summary>
            /// WhatsApp version of the issue message, with the same text. There is no balance
            /// check, and for an unsaved record nothing is sent and no message is shown.
            /// </summary>
            private void onlyIssueToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                            string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text.Trim(), txtTotalIssueGross.Text,
                                txtTotalIssueNet.Text, txtTotalIssueQty.Text, "0", 1,0);
                            Cf.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// WhatsApp version of the receipt message, under the same rules as the issue one.
            /// </summary>
            private void onlyReceiptToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                            string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text, txtTotalReceiptGross.Text,
                                txtTotalReceiptNet.Text, txtTotalReceiptQty.Text, "0", 2,0);
                            Cf.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// WhatsApp version of the combined message, built from the same triples as the "Both"
            /// SMS.
            /// </summary>
            private void bothToolStripMenuItem_Click(object sender, EventArgs e)
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (MobileNumber.Trim().Length == 10)
                    {
                        if (ID > 0)
                        {
                            FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                            var issGross = Convert.ToDecimal(txtTotalIssueGross.Text.Trim() == "" ? "0" : txtTotalIssueGross.Text.Trim());
                            var recGross = Convert.ToDecimal(txtTotalReceiptGross.Text.Trim() == "" ? "0" : txtTotalReceiptGross.Text.Trim());
                            decimal diff = issGross - recGross;
                            string gross = diff.ToString(WtDecimal);
                            string issRecDiff = "(I:" + txtTotalIssueGross.Text + " R:" + txtTotalReceiptGross.Text + " D:" + gross + ")";
                            string recDiff = "(I:" + txtTotalIssueNet.Text + " R:" + txtTotalReceiptNet.Text + " D:" + txtWtDiff.Text + ")";
                            string amtDiff = "(I:0 R:0 D:" + txtAmount.Text + ")";
                            string smsMessage = GV.GetSMSMessage(16, this.txtVibratoreNo.Text, this.dtpVibratoreDate.Text, issRecDiff,
                                recDiff, "", amtDiff, 3,0);
                            Cf.WhatsAppSingleMessage(MobileNumber, smsMessage, "", "");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    Cursor = Cursors.Arrow;
                }
            }

            /// <summary>
            /// Refuses to open the WhatsApp menu without a ten-character mobile number.
            /// </summary>
            private void btnWhatsapp_Click(object sender, EventArgs e)
            {
                if (MobileNumber.Trim().Length == 10)
                {
                    Cursor = Cursors.WaitCursor;
                    cmSendWhatsApp.Show(Control.MousePosition);
                    Cursor = Cursors.Arrow;
                }
                else
                {
                    MessageBox.Show("Mobile Number is not valid", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            /// <summary>
            /// For a saved record, runs the report form with DirectExport set, showing and hiding
            /// it at once. It then reads the file name the form reports and sends that file over
            /// WhatsApp with no text.
            /// </summary>
            private void toolStripMenuPDF_Click(object sender, EventArgs e)
            {
                try
                {
                    Cursor = Cursors.WaitCursor;
                    if (ID > 0)
                    {
                        // Generate PDF
                        FentaNia.LanvaRio.Reports.frmRptVibratore objDailyReport = new FentaNia.LanvaRio.Reports.frmRptVibratore();
                        objDailyReport.VibratoreID = ID;
                        objDailyReport.ShowOnlyReport = true;
                        objDailyReport.IsPrintClosingBalance = true;
                        objDailyReport.DirectExport = true;
                        objDailyReport.Show();
                        objDailyReport.Hide();
                        // Send
                        FileName = objDailyReport.FileName;
                        objDailyReport.Dispose();
                        this.Cursor = Cursors.WaitCursor;
                        FentaNia.BLL.CommonFunctions Cf = new FentaNia.BLL.CommonFunctions();
                        Cf.WhatsAppSingleMessage(MobileNumber, "", FileName, "");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
                }
                finally
                {
                    this.Cursor = Cursors.Arrow;
                }
            }
		#endregion
	}
}
