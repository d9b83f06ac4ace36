/*
 * Lets the user choose a return process type and process number, loads the items received back
 * from that process into a read-only grid, and passes the ticked rows to frmKarigarIRCombine for
 * issue to the next process. Control moves through Leave handlers in a fixed order. Leaving the
 * return type fills the return process numbers and the issue types. Leaving the return process
 * number loads dtIssueMetal and binds the grid, and leaving the issue type fills the karigar and
 * open issue process lists. Ticks live only in the IsActive column of dtIssueMetal, which the grid
 * click, the select-all box and ProcessNewIssue all share; the public helpers further down colour
 * balance labels, build average-rate messages, fill rate-cut and print-format combos and export to
 * Excel or PDF for the forms that call them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using System.Runtime.InteropServices;
using System.Web;
using System.IO;
using FentaNia.LanvaRio;

namespace FentaNia.CymeTro
{
    public partial class frmNextProcessIssuePro : Form
    {
        /// <summary>
        /// Builds the designer controls and wires every event handler used below, so no member may
        /// touch a control before this has run.
        /// </summary>
        public frmNextProcessIssuePro()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The form is created with FormBorderStyle None, so these picture boxes serve as the
        /// minimise and close buttons of the drawn title bar.
        /// </summary>
        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            AddEdit = false;
        }

        /// <summary>
        /// Start-up runs in a fixed order. User rights are copied into ButtonUserRights before
        /// FormNavigation.EnableEditing reads them, and SetDecimals sets the grid formats before
        /// any data is bound. Any exception is shown in a message box, and the finally block always
        /// restores the cursor.
        /// </summary>
        private void frmNextProcessIssueProMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                SetLabelText();
                lblFormCaption.Text = "Next Process Issue";
                FormBgSettings.SetBg(this, lblFormCaption.Text, "F");
                EnableDisableButtons(UserRightsMgmt.UserRights("F"));
                SetDecimals();
                FillComboBoxes();
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // For SubType 8 or a gold form the Fine column is hidden and GoldFine is shown
                // instead, so each row shows only one fine figure.
                if (GV.SubType == 8 || IsGold)
                {
                    grdProcessIssue.Columns["gcFineU"].Visible = false;
                    grdProcessIssue.Columns["gcGoldFineU"].Visible = true;
                }
                cmbReturnProcessType.Focus();
                // When a caller has preset a process type and process, the values are selected and
                // the Leave handlers are called by hand, because setting SelectedValue does not
                // raise Leave. The order matters: the type handler must fill cmbReturnProcess
                // before OnTheFlyProcessID can be selected and its items loaded. The flag is
                // cleared first so the preset applies only once.
                if (OnTheFlyAdd)
                {
                    OnTheFlyAdd = false;
                    cmbReturnProcessType.SelectedValue = OnTheFlyProcessTypeID;
                    cmReturnProcessType_Leave(null, null);
                    cmbReturnProcess.SelectedValue = OnTheFlyProcessID;
                    cmbReturnProcess_Leave(null, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
        /// <summary>
        /// Weights start with no decimals, because WtDecimal begins as "0", and switch to three
        /// when GV.IsMg or IsGold is set. For example, a gross of 12.3456 shows as 12 or as 12.346.
        /// Touch and wastage always use two places, Ghat uses three, and quantity and amount use
        /// whole numbers. LaborDigit is never changed here, so labour stays whole.
        /// </summary>
        private void SetDecimals()
        {
            if (GV.IsMg)
                WtDecimal = "0.000";
            if (IsGold)
                WtDecimal = "0.000";
            grdProcessIssue.Columns["gcGrossU"].DefaultCellStyle.Format = WtDecimal;
            grdProcessIssue.Columns["gcBagWtU"].DefaultCellStyle.Format = WtDecimal;
            grdProcessIssue.Columns["gcNetWtU"].DefaultCellStyle.Format = WtDecimal;
            grdProcessIssue.Columns["gcTouchU"].DefaultCellStyle.Format = "0.00";
            grdProcessIssue.Columns["gcWastageU"].DefaultCellStyle.Format = "0.00";
            grdProcessIssue.Columns["gcFineU"].DefaultCellStyle.Format = WtDecimal;
            grdProcessIssue.Columns["gcGoldFineU"].DefaultCellStyle.Format = WtDecimal;
            grdProcessIssue.Columns["gcQtyU"].DefaultCellStyle.Format = "0";
            grdProcessIssue.Columns["gcLaborU"].DefaultCellStyle.Format = LaborDigit;
            grdProcessIssue.Columns["gcAmountU"].DefaultCellStyle.Format = "0";
            grdProcessIssue.Columns["gcGhatU"].DefaultCellStyle.Format = "0.000";

        }
        /// <summary>
        /// Adds a ComboboxItem rather than a bound row. The combo shows Text through
        /// ComboboxItem.ToString, and the caller reads the long back from Value.
        /// </summary>
        public void AddItemsToComboBox(ComboBox cmd, string Text, long Value)
        {
            ComboboxItem items = new ComboboxItem();
            items.Text = Text;
            items.Value = Value;
            cmd.Items.Add(items);
        }


        private void SetLabelText()
        {
        }
        /// <summary>
        /// Copies the rights flags into the four-slot ButtonUserRights array that
        /// FormNavigation.EnableEditing reads later. An input longer than four entries throws
        /// IndexOutOfRangeException, and a shorter one leaves the remaining slots false.
        /// </summary>
        private void EnableDisableButtons(Boolean[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            FormBgSettings.SetMandatoryFields(this, e);
        }
        private void RefreshPanel(object sender, EventArgs e)
        {

        }
        private void SaveData()
        {
            UserSecurity UserSecurity = new UserSecurity();
            UserSecurity.UserID = ID;
            UserSecurity.SaveUserSecurity();
        }
        /// <summary>
        /// Only the return process type list is filled at load; the other combos stay empty until
        /// the Leave handlers fill them. The issue types in cmReturnProcessType_Leave come from the
        /// same GetProcessList(1, "0") source.
        /// </summary>
        private void FillComboBoxes()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbReturnProcessType, GM.GetProcessList(Convert.ToInt32(1), "0"), true, "ProcName", "ProcID");
        }
        /// <summary>
        /// KeyPreview is set on the form, so these keys reach it before the focused control handles
        /// them. Enter (char 13) moves focus forward through tab stops, including nested controls,
        /// and wraps past the last one. Escape (char 27) runs Cancel only while that button is
        /// enabled.
        /// </summary>
        private void frmNextProcessIssuePro_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
            if (e.KeyChar == (char)27)
            {
                if (btnCancel.Enabled)
                    btnCancel_Click(sender, e);
            }
        }
        /// <summary>
        /// Hides the print-format combo, then shows it beside btnPrint only if dtReportFormat holds
        /// at least one row for ReportTypeID. The combo sits at the button's right edge and top, 20
        /// pixels wide with a 100-pixel drop-down. It is filled from a filtered copy, with
        /// DisplayText as the shown text and ReportFormat as the value. An empty table or no
        /// matching row leaves it hidden.
        /// </summary>
        public void SetMultiPrintFormat(DataTable dtReportFormat, int ReportTypeID, ComboBox cmbPrint, Button btnPrint)
        {
            cmbPrint.Visible = false;
            if (dtReportFormat.Rows.Count > 0)
            {
                foreach (DataRow dr in dtReportFormat.Rows)
                {
                    if (Convert.ToInt32(dr["ReportTypeID"]) == ReportTypeID)
                    {
                        cmbPrint.Visible = true;
                        cmbPrint.DropDownWidth = 100;
                        cmbPrint.Left = btnPrint.Right;
                        cmbPrint.Width = 20;
                        cmbPrint.Top = btnPrint.Top;
                        cmbPrint.Height = 40;
                        cmbPrint.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
                        DataTable dtPrint = new DataTable();
                        DataView dv = new DataView(dtReportFormat);
                        dv.RowFilter = "(ReportTypeID in (" + ReportTypeID + "))";
                        dtPrint = dv.ToTable();
                        ComboUtils.FillComboBox(cmbPrint, dtPrint.Copy(), true, "DisplayText", "ReportFormat");
                    }
                }
            }
        }

        /// <summary>
        /// Reads the account's totals as of DateN, returns them through the out parameters, and
        /// colours and labels the labels directly inside ctl according to sign. The first row of
        /// table 0 supplies Cash, Fine (passed through ConvertGmToKg with false) and GoldFine; an
        /// empty table leaves all three at zero. Labels are matched by upper-cased name, and only
        /// direct children of ctl are visited, so nested labels are left unchanged.
        /// </summary>
        public DataSet SetOpeningBalanceControlsInPanel(DateTime? DateN, Control ctl, byte LangID, long CustID, out decimal OpeningFine, out decimal OpeningGoldFine, out decimal OpeningCash, Int64 NotInRemID)
        {
            if (GV.IsMg)
                WtDecimal = "0.000";

            Customer BLLCustomer = new Customer();
            DataSet ds;
            ds = BLLCustomer.GetAccountSumByDateAndAccountID(DateN, CustID, GV.CompanyID, NotInRemID);
            DataTable dt = ds.Tables[0];
            Decimal TotalCash = 0;
            Decimal TotalFine = 0;
            Decimal TotalGoldFine = 0;
            if (dt.Rows.Count > 0)
            {
                TotalCash = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                TotalFine = new CommonFunctions().ConvertGmToKg(Convert.ToDecimal(dt.Rows[0]["Fine"]), false);
                TotalGoldFine = Convert.ToDecimal(dt.Rows[0]["GoldFine"]);
            }

            OpeningFine = TotalFine;
            OpeningGoldFine = TotalGoldFine;
            OpeningCash = TotalCash;

            foreach (Control c in ctl.Controls)
            {
                if (c is Label)
                {
                    // Gold-fine labels are handled only for SubType 8, 9, 10, 13 or 14, and are
                    // made visible there. For other subtypes they keep whatever visibility they
                    // already had.
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLGOLDRUNNINGFINE")
                        {
                            c.Visible = true;
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            // Sign rule shared by every balance label in these methods: above zero
                            // is green, exactly zero is blue, below zero is red.
                            if (TotalGoldFine >= 0)
                            {
                                c.ForeColor = Color.Green;
                                if (TotalGoldFine == 0)
                                    c.ForeColor = Color.Blue;
                            }
                            else
                            {
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    {
                        if (GV.SubType != 8 || GV.SubType != 9 || GV.SubType != 13)
                        {
                            if (c.Name.ToUpper() == "LBLRUNNINGFINE")
                            {
                                Font f1 = new Font(c.Font, FontStyle.Bold);
                                if (TotalFine >= 0)
                                {
                                    c.ForeColor = Color.Green;
                                    if (TotalFine == 0)
                                        c.ForeColor = Color.Blue;
                                }
                                else
                                {
                                    c.ForeColor = Color.Red;
                                }
                            }
                        }
                        if (c.Name.ToUpper() == "LBLRUNNINGCASH")
                        {
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (TotalCash >= 0)
                            {
                                c.ForeColor = Color.Green;
                                if (TotalCash == 0)
                                    c.ForeColor = Color.Blue;
                            }
                            else
                            {
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLRUNNINGGOLDFINECRDB")
                        {
                            c.Visible = true;
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            // The Cr/Db labels print the absolute value followed by a term. For
                            // example, a gold fine of -1.25 becomes "1.250 " plus SetDbTerm() in
                            // red, and zero prints "0.000 " in blue with no term.
                            if (TotalGoldFine >= 0)
                            {
                                c.Text = TotalGoldFine.ToString("0.000") + " " + SetCrTerm() + "";
                                c.ForeColor = Color.Green;
                                if (TotalGoldFine == 0)
                                {
                                    c.Text = TotalGoldFine.ToString("0.000") + " ";
                                    c.ForeColor = Color.Blue;
                                }
                            }
                            else
                            {
                                c.Text = (TotalGoldFine * -1).ToString("0.000") + " " + SetDbTerm() + "";
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    {
                        if (GV.SubType != 8 || GV.SubType != 9 || GV.SubType != 13)
                        {
                            if (c.Name.ToUpper() == "LBLRUNNINGFINECRDB")
                            {
                                Font f1 = new Font(c.Font, FontStyle.Bold);
                                if (TotalFine >= 0)
                                {
                                    // Silver fine is formatted with WtDecimal, so with the default
                                    // "0" a fine of 3.6 prints as 4, while gold fine always prints
                                    // three places.
                                    c.Text = TotalFine.ToString(WtDecimal) + " " + SetCrTerm();
                                    c.ForeColor = Color.Green;
                                    if (TotalFine == 0)
                                    {
                                        c.Text = TotalFine.ToString(WtDecimal) + " ";
                                        c.ForeColor = Color.Blue;
                                    }
                                }
                                else
                                {
                                    c.Text = (TotalFine * -1).ToString(WtDecimal) + " " + SetDbTerm();
                                    c.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    if (c.Name.ToUpper() == "LBLRUNNINGCASHCRDB")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (TotalCash >= 0)
                        {
                            // Cash is always printed as a whole number; for example, -2500 shows
                            // as "2500 " plus SetDbTerm() in red.
                            c.Text = TotalCash.ToString("0") + " " + SetCrTerm() + "";
                            c.ForeColor = Color.Green;
                            if (TotalCash == 0)
                            {
                                c.Text = TotalCash.ToString("0") + " ";
                                c.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            c.Text = (TotalCash * -1).ToString("0") + " " + SetDbTerm() + "";
                            c.ForeColor = Color.Red;
                        }
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Works like the overload above, except that on-the-fly cash and fine replace the stored
        /// Cash and Fine when either of them is non-zero. For example, cash 0 and fine 5 give
        /// TotalCash 0 and TotalFine from ConvertGmToKg(5, false). Both values at zero count as not
        /// given, so the stored figures are used. GoldFine always comes from the stored row, and
        /// when the lookup returns no row the on-the-fly values are ignored and every total stays
        /// zero.
        /// </summary>
        public DataSet SetOpeningBalanceControlsInPanel(DateTime? DateN, Control ctl, byte LangID, long CustID, out decimal OpeningFine, out decimal OpeningGoldFine, out decimal OpeningCash, Int64 NotInRemID, decimal OpeningCashOntheFly, decimal OpeningFineOntheFly)
        {
            if (GV.IsMg)
                WtDecimal = "0.000";

            Customer BLLCustomer = new Customer();
            DataSet ds;
            ds = BLLCustomer.GetAccountSumByDateAndAccountID(DateN, CustID, GV.CompanyID, NotInRemID);
            DataTable dt = ds.Tables[0];
            Decimal TotalCash = 0;
            Decimal TotalFine = 0;
            Decimal TotalGoldFine = 0;
            if (dt.Rows.Count > 0)
            {
                if (OpeningCashOntheFly == 0 && OpeningFineOntheFly == 0)
                {
                    TotalCash = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                    TotalFine = new CommonFunctions().ConvertGmToKg(Convert.ToDecimal(dt.Rows[0]["Fine"]), false);
                }
                else
                {
                    TotalCash = OpeningCashOntheFly;
                    TotalFine = new CommonFunctions().ConvertGmToKg(OpeningFineOntheFly, false);
                }
                TotalGoldFine = Convert.ToDecimal(dt.Rows[0]["GoldFine"]);
            }

            OpeningFine = TotalFine;
            OpeningGoldFine = TotalGoldFine;
            OpeningCash = TotalCash;

            foreach (Control c in ctl.Controls)
            {
                if (c is Label)
                {
                    // The labelling below matches the first overload line for line, so a change to
                    // colours or formats there has to be repeated here.
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLGOLDRUNNINGFINE")
                        {
                            c.Visible = true;
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (TotalGoldFine >= 0)
                            {
                                c.ForeColor = Color.Green;
                                if (TotalGoldFine == 0)
                                    c.ForeColor = Color.Blue;
                            }
                            else
                            {
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    {
                        if (GV.SubType != 8 || GV.SubType != 9 || GV.SubType != 13)
                        {
                            if (c.Name.ToUpper() == "LBLRUNNINGFINE")
                            {
                                Font f1 = new Font(c.Font, FontStyle.Bold);
                                if (TotalFine >= 0)
                                {
                                    c.ForeColor = Color.Green;
                                    if (TotalFine == 0)
                                        c.ForeColor = Color.Blue;
                                }
                                else
                                {
                                    c.ForeColor = Color.Red;
                                }
                            }
                        }
                        if (c.Name.ToUpper() == "LBLRUNNINGCASH")
                        {
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (TotalCash >= 0)
                            {
                                c.ForeColor = Color.Green;
                                if (TotalCash == 0)
                                    c.ForeColor = Color.Blue;
                            }
                            else
                            {
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLRUNNINGGOLDFINECRDB")
                        {
                            c.Visible = true;
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (TotalGoldFine >= 0)
                            {
                                c.Text = TotalGoldFine.ToString("0.000") + " " + SetCrTerm() + "";
                                c.ForeColor = Color.Green;
                                if (TotalGoldFine == 0)
                                {
                                    c.Text = TotalGoldFine.ToString("0.000") + " ";
                                    c.ForeColor = Color.Blue;
                                }
                            }
                            else
                            {
                                c.Text = (TotalGoldFine * -1).ToString("0.000") + " " + SetDbTerm() + "";
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    {
                        if (GV.SubType != 8 || GV.SubType != 9 || GV.SubType != 13)
                        {
                            if (c.Name.ToUpper() == "LBLRUNNINGFINECRDB")
                            {
                                Font f1 = new Font(c.Font, FontStyle.Bold);
                                if (TotalFine >= 0)
                                {
                                    c.Text = TotalFine.ToString(WtDecimal) + " " + SetCrTerm() + "";
                                    c.ForeColor = Color.Green;
                                    if (TotalFine == 0)
                                    {
                                        c.Text = TotalFine.ToString(WtDecimal) + " ";
                                        c.ForeColor = Color.Blue;
                                    }
                                }
                                else
                                {
                                    c.Text = (TotalFine * -1).ToString(WtDecimal) + " " + SetDbTerm() + "";
                                    c.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    if (c.Name.ToUpper() == "LBLRUNNINGCASHCRDB")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (TotalCash >= 0)
                        {
                            c.Text = TotalCash.ToString("0") + " " + SetCrTerm() + "";
                            c.ForeColor = Color.Green;
                            if (TotalCash == 0)
                            {
                                c.Text = TotalCash.ToString("0") + " ";
                                c.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            c.Text = (TotalCash * -1).ToString("0") + " " + SetDbTerm() + "";
                            c.ForeColor = Color.Red;
                        }
                    }
                }
            }
            return ds;
        }
        /// <summary>
        /// Colours and labels the closing-balance labels directly inside ctl, using the same sign
        /// rule and Cr/Db text as the opening balance. Unlike the opening version, the silver fine
        /// and cash labels are set for every SubType; only the gold labels depend on SubType 8, 9,
        /// 10, 13 or 14.
        /// </summary>
        public void SetColsingBalanceControlsInPanel(Control ctl, decimal ClosingFine, decimal ClosingGoldFine, decimal ClosingCash)
        {
            // When GV.IsMg is true, weights switch to three decimals. When it is false, the whole
            // ctl is hidden, though the loop below still updates its labels.
            if (GV.IsMg)
                WtDecimal = "0.000";
            else
                ctl.Visible = false;
            foreach (Control c in ctl.Controls)
            {
                if (c is Label)
                {
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLCLOSINGGOLDFINE")
                        {
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (ClosingGoldFine >= 0)
                            {
                                c.ForeColor = Color.Green;
                                if (ClosingGoldFine == 0)
                                    c.ForeColor = Color.Blue;
                            }
                            else
                            {
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (c.Name.ToUpper() == "LBLCLOSINGFINE")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (ClosingFine >= 0)
                        {
                            c.ForeColor = Color.Green;
                            if (ClosingFine == 0)
                                c.ForeColor = Color.Blue;
                        }
                        else
                        {
                            c.ForeColor = Color.Red;
                        }
                    }
                    if (c.Name.ToUpper() == "LBLCLOSINGCASH")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (ClosingCash >= 0)
                        {
                            c.ForeColor = Color.Green;
                            if (ClosingCash == 0)
                                c.ForeColor = Color.Blue;
                        }
                        else
                        {
                            c.ForeColor = Color.Red;
                        }
                    }
                    if (GV.SubType == 8 || GV.SubType == 9 || GV.SubType == 10 || GV.SubType == 13 || GV.SubType == 14)
                    {
                        if (c.Name.ToUpper() == "LBLCLOSINGGOLDFINECRDB")
                        {
                            Font f1 = new Font(c.Font, FontStyle.Bold);
                            if (ClosingGoldFine >= 0)
                            {
                                c.Text = ClosingGoldFine.ToString("0.000") + " " + SetCrTerm() + "";
                                c.ForeColor = Color.Green;
                                if (ClosingGoldFine == 0)
                                {
                                    c.Text = ClosingGoldFine.ToString("0.000") + " ";
                                    c.ForeColor = Color.Blue;
                                }
                            }
                            else
                            {
                                c.Text = (ClosingGoldFine * -1).ToString("0.000") + " " + SetDbTerm() + "";
                                c.ForeColor = Color.Red;
                            }
                        }
                    }
                    if (c.Name.ToUpper() == "LBLCLOSINGFINECRDB")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (ClosingFine >= 0)
                        {
                            c.Text = ClosingFine.ToString(WtDecimal) + " " + SetCrTerm() + "";
                            c.ForeColor = Color.Green;
                            if (ClosingFine == 0)
                            {
                                c.Text = ClosingFine.ToString(WtDecimal) + " ";
                                c.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            c.Text = (ClosingFine * -1).ToString(WtDecimal) + " " + SetDbTerm() + "";
                            c.ForeColor = Color.Red;
                        }
                    }
                    if (c.Name.ToUpper() == "LBLCLOSINGCASHCRDB")
                    {
                        Font f1 = new Font(c.Font, FontStyle.Bold);
                        if (ClosingCash >= 0)
                        {
                            c.Text = ClosingCash.ToString("0") + " " + SetCrTerm() + "";
                            c.ForeColor = Color.Green;
                            if (ClosingCash == 0)
                            {
                                c.Text = ClosingCash.ToString("0") + " ";
                                c.ForeColor = Color.Blue;
                            }
                        }
                        else
                        {
                            c.Text = (ClosingCash * -1).ToString("0") + " " + SetDbTerm() + "";
                            c.ForeColor = Color.Red;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Every LanguageID branch returns the same GV.DbTerm, so the language has no effect on the
        /// suffix.
        /// </summary>
        public string SetDbTerm()
        {
            if (GV.LanguageID == 0)
            {
                return GV.DbTerm;
            }
            else if (GV.LanguageID == 1)
            {
                return GV.DbTerm;
            }
            else
            {
                return GV.DbTerm;
            }
        }
        public string SetCrTerm()
        {
            if (GV.LanguageID == 0)
            {
                return GV.DbTerm;
            }
            else if (GV.LanguageID == 1)
            {
                return GV.DbTerm;
            }
            else
            {
                return GV.DbTerm;
            }
        }
        /// <summary>
        /// Totals the fine, gold fine and amount of dtDetails, works out average rates, and writes
        /// purchase or sale messages into the rate-cut labels directly inside ctl. The table is
        /// changed in place: each Fine is converted with ConvertGmToKg, then Fine, GoldFine and
        /// Amount are rewritten as formatted values. A table must therefore pass through only once,
        /// because a second call converts Fine again. A missing column or a DBNull value throws,
        /// and the catch shows it in a plain message box.
        /// </summary>
        public void CalculateTotalAndAvg(DataTable dtDetails, Control ctl)
        {
            try
            {
                if (GV.IsMg)
                    WtDecimal = "0.000";

                Decimal AvgFine = 0;
                Decimal AvgGoldFine = 0;
                Decimal AvgFineRTGS = 0;
                Decimal AvgFineRTGSSum = 0;
                Decimal TotalFine = 0;
                Decimal TotalGoldFine = 0;
                Decimal TotalFineRs = 0;
                Decimal TotalFineRTGSSum = 0;
                Decimal TotalAmount = 0;
                Decimal TotalAmountGoldSum = 0;
                Decimal TotalFineRsRTGSSum = 0;
                Decimal TotalAmountRTGSSum = 0;

                for (int K = 0; K <= dtDetails.Rows.Count - 1; K++)
                {
                    dtDetails.Rows[K]["Fine"] = new CommonFunctions().ConvertGmToKg(Convert.ToDecimal(dtDetails.Rows[K]["Fine"]), false);
                }

                // Each row adds to either the gold totals (IsGold true) or the silver totals. It
                // also adds to the rate-cut sums when RCTypeID is 1 or 2, or to the RTGS sums when
                // it is 3 or 4; other RCTypeID values count only toward the gold or silver total.
                // The sums read back the values just rewritten, so they add the rounded figures.
                for (int K1 = 0; K1 <= dtDetails.Rows.Count - 1; K1++)
                {
                    dtDetails.Rows[K1]["GoldFine"] = Convert.ToDecimal(dtDetails.Rows[K1]["GoldFine"]).ToString(WtDecimal);
                    dtDetails.Rows[K1]["Fine"] = Convert.ToDecimal(dtDetails.Rows[K1]["Fine"]).ToString(WtDecimal);
                    dtDetails.Rows[K1]["Amount"] = Convert.ToDecimal(dtDetails.Rows[K1]["Amount"]).ToString("0");
                    if (Convert.ToBoolean(dtDetails.Rows[K1]["IsGold"]))
                    {
                        TotalGoldFine = TotalGoldFine + Convert.ToDecimal(dtDetails.Rows[K1]["GoldFine"]);
                        TotalAmountGoldSum = TotalAmountGoldSum + Convert.ToDecimal(dtDetails.Rows[K1]["Amount"]);
                    }
                    else
                    {
                        TotalFine = TotalFine + Convert.ToDecimal(dtDetails.Rows[K1]["Fine"]);
                        TotalAmount = TotalAmount + Convert.ToDecimal(dtDetails.Rows[K1]["Amount"]);
                    }

                    if (Convert.ToInt32(dtDetails.Rows[K1]["RCTypeID"]) == 1 || Convert.ToInt32(dtDetails.Rows[K1]["RCTypeID"]) == 2)   // Rate Cut
                    {
                        TotalFineRs = TotalFineRs + Convert.ToDecimal(dtDetails.Rows[K1]["Fine"]);
                        TotalFineRsRTGSSum = TotalFineRsRTGSSum + Convert.ToDecimal(dtDetails.Rows[K1]["Amount"]);
                    }

                    if (Convert.ToInt32(dtDetails.Rows[K1]["RCTypeID"]) == 3 || Convert.ToInt32(dtDetails.Rows[K1]["RCTypeID"]) == 4) // RTGS
                    {
                        TotalFineRTGSSum = TotalFineRTGSSum + Convert.ToDecimal(dtDetails.Rows[K1]["Fine"]);
                        TotalAmountRTGSSum = TotalAmountRTGSSum + Convert.ToDecimal(dtDetails.Rows[K1]["Amount"]);
                    }

                }
                // The four fine sums pass through NumChecking.GetFormattedValue with 3 and are
                // converted back to decimal before the sign tests and averages below use them.
                TotalFine = (Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(TotalFine, 3)));
                TotalGoldFine = (Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(TotalGoldFine, 3)));
                TotalFineRs = (Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(TotalFineRs, 3)));
                TotalFineRTGSSum = (Convert.ToDecimal(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(TotalFineRTGSSum, 3)));
                // Silver averages are amount per fine, scaled by 1000: an amount of 1300 over a
                // fine of 20 gives 1300 / 20 * 1000 = 65000. Gold uses a scale of 10 instead, so
                // 60000 over 10 gives 60000. Each average is computed only when its fine sum is
                // non-zero; otherwise it stays 0.
                Int32 Per = 1;
                Per = 1000;
                if (TotalFine != 0)
                    AvgFine = (Convert.ToDecimal((TotalAmount / (TotalFine == 0 ? 1 : TotalFine)) * Per));
                if (TotalGoldFine != 0)
                    AvgGoldFine = (Convert.ToDecimal((TotalAmountGoldSum / (TotalGoldFine == 0 ? 1 : TotalGoldFine)) * 10));
                if (TotalFineRs != 0)
                    AvgFineRTGS = (Convert.ToDecimal((TotalFineRsRTGSSum / (TotalFineRs == 0 ? 1 : TotalFineRs)) * Per));
                if (TotalFineRTGSSum != 0)
                    AvgFineRTGSSum = (Convert.ToDecimal((TotalAmountRTGSSum / (TotalFineRTGSSum == 0 ? 1 : TotalFineRTGSSum)) * Per));

                foreach (Control c in ctl.Controls)
                {
                    if (c is Label)
                    {
                        if (c.Name.ToUpper() == "LBLSHOWAVGBASEDONLASTMONTHTRAS")
                        {
                            c.Height = 20;
                        }

                        // The Chorsha and Silli labels get their text and colour but are hidden in
                        // every branch; only the overall and gold labels can become visible.
                        if (c.Name.ToUpper() == "LBLRATECUTCHORSHA")
                        {
                            if (TotalFineRs > 0)
                            {
                                c.Text = YouneedtoPurchase + " " + Chorsha + " " + Math.Abs(TotalFineRs).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFineRTGS).ToString("0") + " " + ORLess;
                                c.ForeColor = Color.Green;
                                c.Visible = false;
                            }
                            else if (TotalFineRs < 0)
                            {
                                c.Text = YouneedtoSale + " " + Chorsha + " " + Math.Abs(TotalFineRs).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFineRTGS).ToString("0") + " " + ORMore;
                                c.ForeColor = Color.Red;
                                c.Visible = false;
                            }
                            else
                            {
                                c.ForeColor = Color.Blue;
                                c.Visible = false;
                            }
                        }
                        if (c.Name.ToUpper() == "LBLRATECUTSILLI")
                        {
                            if (TotalFineRTGSSum > 0)
                            {
                                c.Text = YouneedtoPurchase + " " + Silli + " " + Math.Abs(TotalFineRTGSSum).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFineRTGSSum).ToString("0") + " " + ORLess;
                                c.ForeColor = Color.Green;
                                c.Visible = false;
                            }
                            else if (TotalFineRTGSSum < 0)
                            {
                                c.Text = YouneedtoSale + " " + Silli + " " + Math.Abs(TotalFineRTGSSum).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFineRTGSSum).ToString("0") + " " + ORMore;
                                c.ForeColor = Color.Red;
                                c.Visible = false;
                            }
                            else
                            {
                                c.ForeColor = Color.Blue;
                                c.Visible = false;
                            }
                        }
                        // A positive overall fine gives the purchase message in green, and a
                        // negative one gives the sale message in red, both using absolute values.
                        // For example, a fine of -2.5 prints as 2.500 when WtDecimal is "0.000",
                        // followed by ORMore. A zero fine hides the label and leaves its previous
                        // text in place.
                        if (c.Name.ToUpper() == "LBLRATECUTALL")
                        {
                            if (TotalFine > 0)
                            {

                                c.Text = YouneedtoPurchase + " " + Math.Abs(TotalFine).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFine).ToString("0") + " " + ORLess;
                                c.ForeColor = Color.Green;
                                c.Visible = true;
                            }
                            else if (TotalFine < 0)
                            {
                                c.Text = YouneedtoSale + " " + Math.Abs(TotalFine).ToString(WtDecimal) + ' ' + gmsFine + " " + Math.Abs(AvgFine).ToString("0") + " " + ORMore;
                                c.ForeColor = Color.Red;
                                c.Visible = true;
                            }
                            else
                            {
                                c.ForeColor = Color.Blue;
                                c.Visible = false;
                            }
                        }
                        // The gold message always uses three decimals and prints AvgGoldFine
                        // without Math.Abs. Its visibility is decided by the final zero test: zero
                        // hides it and any other value shows it.
                        if (c.Name.ToUpper() == "LBLRATECUTGOLD")
                        {
                            if (TotalGoldFine > 0)
                            {
                                c.Text = YouneedtoPurchase + " " + Math.Abs(TotalGoldFine).ToString("0.000") + ' ' + "gms Gold Fine " + AvgGoldFine.ToString("0") + " " + ORLess;
                                c.ForeColor = Color.Green;
                                c.Visible = true;
                            }
                            else if (TotalGoldFine < 0)
                            {
                                c.Text = YouneedtoSale + " " + Math.Abs(TotalGoldFine).ToString("0.000") + ' ' + "gms Gold Fine " + AvgGoldFine.ToString("0") + " " + ORMore;
                                c.ForeColor = Color.Red;
                                c.Visible = true;
                            }
                            else
                            {
                                c.ForeColor = Color.Blue;
                            }
                            if (TotalGoldFine == 0)
                                c.Visible = false;
                            else
                                c.Visible = true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Alt+C closes the form whenever Cancel is enabled. Plain Escape closes it here only if
        /// Cancel is enabled but hidden; a visible Cancel is already reached through the Escape
        /// branch of the KeyPress handler.
        /// </summary>
        private void frmNextProcessIssuePro_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && (e.KeyCode == Keys.C))
            {
                if (btnCancel.Enabled)
                    imgClose_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Escape && btnCancel.Enabled && !btnCancel.Visible)
            {
                imgClose_Click(sender, e);
            }
        }
        /// <summary>
        /// Rebuilds the rate-cut choices, always starting with "-". TypeID 0 adds Chorsha and Silli
        /// for bifurcation types 1 or 3. TypeID 2 or 3 adds Cash and RTGS variants: type 3 also
        /// gets the Roopu pair, and type 2 only plain Cash and RTGS. Any other TypeID adds choices
        /// only when TypeName is exactly "Sale/Pur". For example, TypeID 2 with type 3 gives seven
        /// items, and TypeID 5 with another name gives only "-". The local Chorsha and Silli hide
        /// the private fields of the same names.
        /// </summary>
        public void SetFineRsBifurcationCombo(ComboBox cmbRateCut, int FineRsBifurcationType, int TypeID, string TypeName)
        {
            string Chorsha = "Chorsha";
            string Silli = "Silli";
            string Roopu = "Roopu";
            string Cash = "Cash";
            string RTGS = "RTGS";
            cmbRateCut.Items.Clear();
            cmbRateCut.Items.Add("-");
            if (TypeID == 0)
            {
                if (FineRsBifurcationType == 1 || FineRsBifurcationType == 3)
                {
                    cmbRateCut.Items.Add(Chorsha);
                    cmbRateCut.Items.Add(Silli);
                }
                return;
            }
            if (TypeID == 2 || TypeID == 3)
            {
                if (FineRsBifurcationType == 1 || FineRsBifurcationType == 3)
                {
                    cmbRateCut.Items.Add(Cash + " " + Chorsha);
                    cmbRateCut.Items.Add(RTGS + " " + Chorsha);
                    cmbRateCut.Items.Add(Cash + " " + Silli);
                    cmbRateCut.Items.Add(RTGS + " " + Silli);
                    if (FineRsBifurcationType == 3)
                    {
                        cmbRateCut.Items.Add(Cash + " " + Roopu);
                        cmbRateCut.Items.Add(RTGS + " " + Roopu);
                    }
                }
                else if (FineRsBifurcationType == 2)
                {
                    cmbRateCut.Items.Add(Cash);
                    cmbRateCut.Items.Add(RTGS);
                }
                return;
            }
            if (TypeName == "Sale/Pur")
            {
                if (FineRsBifurcationType == 1 || FineRsBifurcationType == 3)
                {
                    cmbRateCut.Items.Add(Chorsha);
                    cmbRateCut.Items.Add(Silli);
                    if (FineRsBifurcationType == 3)
                    {
                        cmbRateCut.Items.Add(Roopu);
                    }
                }
            }
        }
         /// <summary>
         /// Refuses an empty table with a message, then asks for a target path. Only an empty
         /// FileName, which is what a cancelled dialog leaves, stops the export. The full chosen
         /// path is passed to DataSetsToExcel as fileName.
         /// </summary>
         public void ExportToExcel(DataTable dtData)
        {
            if (dtData.Rows.Count == 0)
            {
                MessageBox.Show("Data Not Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = "C:\\";
            fd.Title = "Save Excel File";
            fd.CheckPathExists = true;
            fd.DefaultExt = "xlsx";
            fd.Filter = "All files (*.*)|*.*";
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;

            fd.ShowDialog();
            if (fd.FileName != "")
            {
                DataSetsToExcel(dtData, fd.FileName, Path.GetFileName(fd.FileName));
            }

        }
        /// <summary>
        /// Writes the Crystal report to the chosen path as a PDF; a cancelled dialog leaves
        /// FileName empty and skips the export. This method has no try/catch, so an export failure
        /// goes to the caller.
        /// </summary>
        public void ExportToPDF(CrystalDecisions.CrystalReports.Engine.ReportDocument Rpt)
        {
            SaveFileDialog fd = new SaveFileDialog();
            fd.InitialDirectory = "C:\\";
            fd.Title = "Save PDF File";
            fd.CheckPathExists = true;
            fd.DefaultExt = "PDF";
            fd.Filter = "All files (*.*)|*.*";
            fd.FilterIndex = 2;
            fd.RestoreDirectory = true;

            fd.ShowDialog();
            if (fd.FileName != "")
            {
                Rpt.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, fd.FileName);
                System.Windows.Forms.MessageBox.Show("Export Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        
        }
        /// <summary>
        /// Starts Excel through COM and adds a sheet named DATA in front of the default one. It
        /// writes column names in row 1 and the data from row 2, sets number formats per column,
        /// deletes the default sheet and saves to fileName. Any exception is shown in a message
        /// box.
        /// </summary>
        public void DataSetsToExcel(DataTable DtData, string fileName, string filepath)
        {
            try
            {
                Microsoft.Office.Interop.Excel.Application Export_App = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook xlWorkBook = Export_App.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
                Microsoft.Office.Interop.Excel.Sheets xlWorkSheets = null;
                xlWorkSheets = xlWorkBook.Sheets;
                // Sheets.Add inserts the new sheet before xlWorkSheets[1] and makes it active,
                // which is why the Export_App.Cells references below point into it.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkSheets.Add(xlWorkSheets[1]);
                worksheet.Name = "DATA";
                int rowCount = DtData.Rows.Count;
                int colCount = DtData.Columns.Count;
                int i = 0;
                foreach (DataColumn dc in DtData.Columns)
                {
                    i++;
                    Export_App.Cells[1, i] = dc.ColumnName;
                }

                // Values are copied into one two-dimensional array and assigned to the range in a
                // single Value2 call, rather than one COM call per cell. After the header loop, i
                // equals the column count; with 3 rows and 4 columns the range runs from row 2,
                // column 1 to row 4, column 4.
                object[,] arr = new object[rowCount, colCount];
                for (int r = 0; r < rowCount; r++)
                {

                    for (int c = 0; c < colCount; c++)
                    {
                        arr[r, c] = DtData.Rows[r][c];
                    }//end forc
                }//end forr
                Microsoft.Office.Interop.Excel.Range range1 = worksheet.Range[Export_App.Cells[2, 1], Export_App.Cells[rowCount + 1, i]];
                range1.Value2 = arr;
                string table_data = "";
                i = 0;
                foreach (DataColumn dc in DtData.Columns)
                {
                    i++;
                    // Each column defaults to the text format "@", and DateTime columns get
                    // "dd/mm/yyyy".
                    table_data = "@";

                    switch (dc.DataType.Name)
                    {
                        case "Boolean":
                            break;
                        case "Byte":
                            break;
                        case "Char":
                            break;
                        case "DateTime":
                            table_data = "dd/mm/yyyy";
                            break;
                        case "Decimal":
                            table_data = (Math.Abs(Convert.ToDecimal(DtData.Rows[0][i - 1])) - Math.Abs(Convert.ToDecimal(DtData.Rows[0][i - 1]))).ToString();
                            break;
                        case "Double":
                            break;
                        case "Int16":
                            break;
                        case "Int32":
                            break;
                        case "Int64":
                            break;
                        case "SByte":
                            break;
                        case "Single":
                            break;
                        case "TimeSpan":
                            break;
                        case "UInt16":
                            break;
                        case "UInt32":
                            break;
                        case "UInt64":
                            break;

                    }//end switch
                    worksheet.Range[Export_App.Cells[2, i], Export_App.Cells[rowCount, i]].NumberFormat = table_data;
                }
                ((Microsoft.Office.Interop.Excel.Worksheet)Export_App.ActiveWorkbook.Sheets[Export_App.ActiveWorkbook.Sheets.Count]).Delete();
                // Just before this save, the last sheet of the active workbook is deleted; that is
                // the default sheet, since DATA was inserted in front of it. Close, Quit and
                // GC.Collect then let go of the workbook, the Excel instance and the COM wrappers
                // the runtime still holds.
                xlWorkBook.SaveAs(fileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                         Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                xlWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                Export_App.Quit();
                GC.Collect();
                System.Windows.Forms.MessageBox.Show("Export Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Checks run in order: a return process type, at least one loaded grid row, an issue
        /// process type, then a karigar or an open issue process. The first check that fails shows
        /// a message and focuses the matching combo. The grid-row check also guarantees that
        /// dtIssueMetal is loaded, since the grid only gets rows from cmbReturnProcess_Leave.
        /// </summary>
        private void btnIssueItem_Click(object sender, EventArgs e)
        {
            if (cmbReturnProcessType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Return Process Type From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbReturnProcessType.Focus();
                return;
            }
            else if (grdProcessIssue.Rows.Count == 0)
            {
                MessageBox.Show("Details Are Not Available For Issue To Next Process", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbReturnProcess.Focus();
                return;
            }
            if (cmbIssueProcessType.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Issue Process From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbIssueProcessType.Focus();
            }
            else if (cmbKarigarIssue.SelectedIndex < 0 && cmbIssueProcess.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Issue Process Or Karigar From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbIssueProcess.Focus();
                return;
            }
            else
            {
                ProcessNewIssue();
            }
        }



        /// <summary>
        /// Copies dtIssueMetal, keeps only rows whose IsActive is 1, and hands them to
        /// frmKarigarIRCombine; working on a copy leaves the grid's own table untouched. With no
        /// ticked row it only shows a message. Errors are shown in a message box, and the finally
        /// block restores the cursor.
        /// </summary>
        private void ProcessNewIssue()
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                DataTable _dtIssue = new DataTable();
                _dtIssue = dtIssueMetal.Copy();
                DataView dv = new DataView(_dtIssue);
                dv.RowFilter = "(IsActive In (" + 1 + "))";

                _dtIssue = dv.ToTable();
                if (_dtIssue.Rows.Count > 0)
                {
                    FentaNia.LanvaRio.frmKarigarIRCombine fKIN = new FentaNia.LanvaRio.frmKarigarIRCombine();
                    // With no open issue process chosen, the issue screen opens to add a new
                    // process; otherwise it opens the chosen process by ID. CustID comes from the
                    // karigar combo, and Convert.ToInt64 of a null SelectedValue gives 0 when no
                    // karigar is picked.
                    if (cmbIssueProcess.SelectedIndex < 0)//Selected nothing (AddNew Process)
                    {
                        fKIN.OntheFlyAdd = true;
                    }
                    else
                    {
                        fKIN.OntheFly = true;
                        fKIN.ID = Convert.ToInt64(cmbIssueProcess.SelectedIndex < 0 ? 0 : cmbIssueProcess.SelectedValue);//Selected Process
                    }
                    fKIN.LotID = OnTheFlyLotID;
                    fKIN.CustID = Convert.ToInt64(cmbKarigarIssue.SelectedValue);    
                    fKIN.ProcessID = Convert.ToInt32(cmbIssueProcessType.SelectedValue);
                    fKIN.OntheFlydtIssue = _dtIssue.Copy();

                    // This form is hidden while the issue screen runs modally, and it is closed
                    // once that dialog returns, whatever the result.
                    this.Hide();
                    fKIN.ShowDialog();
                    Close();
                }
                else
                {
                    MessageBox.Show("Please Select At Least One Record To Issue", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Loads the receipt items of the chosen return process (0 when none is selected) and binds
        /// them to the grid, whose columns pick fields by DataPropertyName, IsActive included. This
        /// replaces dtIssueMetal, so ticks made for an earlier process are lost.
        /// </summary>
        private void cmbReturnProcess_Leave(object sender, EventArgs e)
        {
            dtIssueMetal = new KarigarIR().GetReceiptItemsByRetProcessID(GV.CompanyID, Convert.ToInt64(cmbReturnProcess.SelectedIndex < 0 ? 0 : cmbReturnProcess.SelectedValue));
            grdProcessIssue.DataSource = dtIssueMetal;
        }

        /// <summary>
        /// Fills the return process numbers for the chosen type (0 when none), with ProcessNo as
        /// text and ProcessID as value. It also refills the issue process types from the same list
        /// FillComboBoxes uses, so that list is rebuilt each time focus leaves this combo.
        /// </summary>
        private void cmReturnProcessType_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbReturnProcess, new KarigarIR().GetProcessNoListByProcessTypeIDForPro(Convert.ToInt32(cmbReturnProcessType.SelectedIndex < 0 ? 0 : cmbReturnProcessType.SelectedValue), GV.CompanyID, 2), true, "ProcessNo", "ProcessID");
            ComboUtils.FillComboBox(cmbIssueProcessType, GM.GetProcessList(Convert.ToInt32(1), "0"), true, "ProcName", "ProcID");
        }

        /// <summary>
        /// Fills the karigars for the chosen issue type, limited by company and current user, and
        /// the open process numbers of that type; both use 0 when no type is selected. Either list
        /// can supply the target that btnIssueItem_Click requires.
        /// </summary>
        private void cmbIssueProcessType_Leave(object sender, EventArgs e)
        {
            ComboUtils.FillComboBox(cmbKarigarIssue, new ProcessMaster().GetKarigarListByProcessID(Convert.ToInt32(cmbIssueProcessType.SelectedIndex < 0 ? 0 : cmbIssueProcessType.SelectedValue), GV.CompanyID, GV.UserID), true, "CustName", "CustID");
            ComboUtils.FillComboBox(cmbIssueProcess, new KarigarIR().GetProcessNoListByProcessTypeIDForPro(Convert.ToInt32(cmbIssueProcessType.SelectedIndex < 0 ? 0 : cmbIssueProcessType.SelectedValue), GV.CompanyID, 2), true, "ProcessNo", "ProcessID");
        }

        /// <summary>
        /// The grid is read-only, so the tick is toggled in dtIssueMetal and the bound grid shows
        /// the change. Header clicks (RowIndex -1) are ignored. A row holding 1 becomes 0, and a
        /// row holding 0 becomes 1. The grid row index is used as the table row index, so this
        /// relies on the grid showing rows in table order.
        /// </summary>
        private void grdProcessIssue_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && grdProcessIssue.Columns[e.ColumnIndex].Name == "gcIsActive")
            {
                dtIssueMetal.Rows[e.RowIndex]["IsActive"] = Convert.ToBoolean(dtIssueMetal.Rows[e.RowIndex]["IsActive"]) ? 0 : 1;
            }
        }

        /// <summary>
        /// Sets IsActive on every loaded row to the box's state, so unticking clears every row,
        /// including rows ticked by hand; with no table loaded nothing happens.
        /// </summary>
        private void chkIsSelectAllO_CheckedChanged(object sender, EventArgs e)
        {
            if (dtIssueMetal != null && dtIssueMetal.Rows.Count > 0)
            {
                for (int i = 0; i < dtIssueMetal.Rows.Count; i++)
                {
                    dtIssueMetal.Rows[i]["IsActive"] = chkIsSelectAllO.Checked;
                }
            }
        }

        /// <summary>
        /// Combo entry used by AddItemsToComboBox. ToString returns Text, which a ComboBox shows
        /// for items when no DisplayMember is set, and Value carries the key.
        /// </summary>
        public class ComboboxItem
        {
            public string Text { get; set; }
            public object Value { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
