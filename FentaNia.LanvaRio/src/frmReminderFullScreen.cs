/*
 * Shows a company's reminders in two grids, General and Process, and lets the user filter, delete,
 * message and print them. A refresh fetches a table, binds it to both grids and then repaints the
 * rows, so every fill path ends with GridRowColors. FillReminderGrid keeps the fetched widget
 * DataSet in a field, and the Process search box later filters a table from that cached set. The
 * Search flag and the date checkbox decide which query frmReminderFullScreen_Activated repeats
 * each time the form regains focus. That includes the moment an edit dialog opened from a grid
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using FentaNiaLib.Utilities;
using FentaNia.BLL;
using WhatsApp;
using FentaNia.Report.Reports;

namespace FentaNia.LanvaRio
{
    public partial class frmReminderFullScreen : Form
    {
        bool AddEdit;
        public bool OntheFly, OntheFlyAdd;
        public long ID;
        public long CustID;
        /// <summary>
        /// Cash and fine balance of the customer most recently read by the WhatsApp loops; the cash
        /// value sets the amount and the debit or credit term in each message.
        /// </summary>
        private decimal OpeningCash, OpeningFine;
        /// <summary>
        /// Public so other code can read the last balance query; each queued WhatsApp row
        /// overwrites it.
        /// </summary>
        public DataSet dsBalance = new DataSet();
        private DataTable dtKarigarReminder;
        /// <summary>
        /// Four rights flags copied in by EnableDisableButtons; index 2 decides whether btnDelete
        /// actually deletes anything.
        /// </summary>
        private bool[] ButtonUserRights = new bool[4];
        private string MobileNumber = "";
        /// <summary>
        /// Widget data cached by FillReminderGrid. txtSearchPro_KeyUp reads table 13 from it, so a
        /// fill must have run before the Process search is used.
        /// </summary>
        private DataSet dsAllDetailsForWidgets = new DataSet();
        bool isGCIsSelectChecked;
        private string MessageText="";
        public bool search;
        public DateTime ToDate;
        /// <summary>
        /// Result of the last date-wise query. btnPrint_Click feeds the same table to the report
        /// that the grids show.
        /// </summary>
        public DataTable DateviseReminder;
        /// <summary>
        /// Set once btnSearch_Click has run. frmReminderFullScreen_Activated then repeats the
        /// filtered query instead of reloading the default list.
        /// </summary>
        public bool Search;
        /// <summary>
        /// Result of the last customer-wise query, shared by the grids and the printed report.
        /// </summary>
        private DataTable CustomerviseReminder;
        private string SaveMsg;
        private string SearchMsg;
        private string AreyousureyouNotDone;
        private string AreyousureyouDone;
        private string wanttoNotDone;
        private string wanttoDone;
        private string QuestionMark;

        #region Constructor

        public frmReminderFullScreen()
        {
            InitializeComponent();
            FormClosed += delegate { GM.ShowReport(rptView, null); };
        }

        #endregion
        private void imgMin_Click(object sender, System.EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void imgClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads the caption and prompt strings for GV.LanguageID 0, 1 or 2. Any other value leaves
        /// the designer caption in place and the prompt fields null.
        /// </summary>
        private void SetLabelText()
        {
            if (GV.LanguageID == 0)
            {
                lblFormCaption.Text = GujaratiLabel._454;
                SaveMsg = GujaratiLabel._32;
                SearchMsg = GujaratiLabel._137;
                AreyousureyouNotDone = GujaratiLabel._96;
                wanttoNotDone = GujaratiLabel._459;
                AreyousureyouDone = GujaratiLabel._96;
                wanttoDone = GujaratiLabel._458;
            }
            else if (GV.LanguageID == 1)
            {
                lblFormCaption.Text = EnglishLabel._454;
                SaveMsg = EnglishLabel._32;
                SearchMsg = EnglishLabel._137;
                // English builds each question as one string and also sets QuestionMark, while the
                // Gujarati and Hindi branches keep the two parts in separate fields.
                AreyousureyouNotDone = EnglishLabel._96 + " " + EnglishLabel._459;
                AreyousureyouDone = EnglishLabel._96 + " " + EnglishLabel._458;
                QuestionMark = EnglishLabel._605;
            }
            else if (GV.LanguageID == 2)
            {
                lblFormCaption.Text = HindiLabel._454;
                SaveMsg = HindiLabel._32;
                SearchMsg = HindiLabel._137;
                AreyousureyouNotDone = HindiLabel._96;
                wanttoNotDone = HindiLabel._459;
                AreyousureyouDone = HindiLabel._96;
                wanttoDone = HindiLabel._458;
            }
        }

        #region Events

        #region Form

        /// <summary>
        /// The caption is set first because FormBgSettings.SetBg receives its text. Rights are then
        /// copied before any grid is filled.
        /// </summary>
        private void frmReminderFullScreenMgmt_Load(object sender, EventArgs e)
        {
            SetLabelText();
            FormBgSettings.SetBg(this, lblFormCaption.Text, BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)PageNameEnum.Reminder));
            EnableDisableButtons(UserRightsMgmt.UserRights(BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, (int)PageNameEnum.Reminder)));
            FillReminderGrid();
            GridRowColors();
            btnWhatsapp.Enabled = true;
            FillComboBox();
            // The WhatsApp button is enabled above and only hidden here, so the global setting
            // alone decides whether it is visible.
            if (GV.WhatsAppInReminderAndDuelist == false)
            {
                btnWhatsapp.Visible = false;
            }
            // Puts the four action buttons on one row, 35 pixels below the General tab page's
            // bottom edge, whatever size the designer gave the layout.
            btnPrint.Top = tabPage1.Bottom+35;
            btnDelete.Top = tabPage1.Bottom + 35;
            btnWhatsapp.Top = tabPage1.Bottom + 35;
            btnCancel.Top = tabPage1.Bottom + 35;
        }

        /// <summary>
        /// Reloads both grids from the widget query. It covers one month back from today's midnight
        /// up to now, narrowed by the customer picked in cmbNameSearch.
        /// </summary>
        private void FillReminderGrid()
        {
            // The reminder flag must be true so that the widget query includes reminders and the
            // bind block below runs.
            GV.IsChangeReminder = true;
            DateTime fromDate = DateTime.Today.AddMonths(-1);
            DateTime dTime;
            dTime = DateTime.Now;
            string RefTypeString;
            // Builds a nine-character string with one 0 or 1 per change flag, in a fixed order;
            // slots five and nine are always 0. With only the reminder flag set the string is
            // "000000100". The seventh digit comes from the flag set just above, so it is never
            // all zeros here.
            RefTypeString = Convert.ToByte(GV.IsChangeSales).ToString() + Convert.ToByte(GV.IsChangePurchase).ToString() + Convert.ToByte(GV.IsChangeReceipt).ToString() + Convert.ToByte(GV.IsChangePayment).ToString() + Convert.ToByte(0).ToString() + Convert.ToByte(GV.IsChangeNote).ToString() + Convert.ToByte(GV.IsChangeReminder).ToString() + Convert.ToByte(GV.IsChangeStock) + Convert.ToByte(0).ToString();

            if (RefTypeString != "000000000")
            {
                dsAllDetailsForWidgets = new AccountMaster().GetAllDetailsForWidgets(GV.CompanyID, GV.LanguageID, GV.UserType, GV.UserID, fromDate, dTime, GV.RoundOffBase, RefTypeString, GV.SubType, Convert.ToInt64(cmbNameSearch.SelectedValue), GV.ParentCompID);
                if (GV.IsChangeReminder)
                {
                    DataTable dt = new DataTable();
                    DataTable dtlist = new DataTable();
                    // Table 13 holds the reminders. It is split by RefType: 8 and 9 go to the
                    // Process grid and everything else to the General grid.
                    DataTable tbl = dsAllDetailsForWidgets.Tables[13];
                    DataView dv2 = new DataView(tbl);
                    DataView dv3 = new DataView(tbl);

                    // Both grids are rebound only when the table has rows and more than one
                    // column. Otherwise they keep their earlier data and the flag stays true.
                    if (tbl.Rows.Count > 0 && tbl.Columns.Count > 1)
                    {
                        dv2.RowFilter = "RefType Not in (8,9)";
                        dv3.RowFilter = "RefType in (8,9)";

                        dt = dv2.ToTable();
                        dtlist = dv3.ToTable();


                        grdReminderGen.DataSource = dt;
                        grdReminderProc.DataSource = dtlist;
                        // Cleared after a successful bind so other screens can tell the reminder
                        // data has been taken.
                        GV.IsChangeReminder = false;
                    }
                }
            }
            GridRowColors();
        }
        /// <summary>
        /// With the date box ticked, fetches reminders for the picked day and the selected customer
        /// and binds the same table to both grids.
        /// </summary>
        private void FillDateviseReminderGrid()
        {
            GV.IsChangeReminder = true;
            if (!chkReminderDateCheck.Checked)
            {
                FillReminderGrid();
            }
            else
            {
                ToDate = dtpReminderDate.Value;
                // The date goes to the query as zero-padded year-month-day text, so it does not
                // depend on the machine's culture.
                string ReminderDate = ToDate.ToString("yyyy-MM-dd");
                DateviseReminder = new Remainder().GetReminderDateWise(GV.CompanyID, ReminderDate, GV.UserID, Convert.ToInt64(cmbNameSearch.SelectedValue));
            }
            if (GV.IsChangeReminder)
            {
                grdReminderGen.DataSource = DateviseReminder;
                grdReminderProc.DataSource = DateviseReminder;
            }
            GridRowColors();
        }
        /// <summary>
        /// Loads every reminder of the customer in cmbNameSearch and binds that one table to both
        /// grids. The result stays in CustomerviseReminder for printing.
        /// </summary>
        private void FillCustomerviseReminderGrid()
        {
            GV.IsChangeReminder = true;

            CustomerviseReminder = new Remainder().GetReminderReportByAccountID(Convert.ToInt64(cmbNameSearch.SelectedValue), GV.CompanyID);

            if (GV.IsChangeReminder)
            {
                grdReminderGen.DataSource = CustomerviseReminder;
                grdReminderProc.DataSource = CustomerviseReminder;
            }
            GridRowColors();
        }
        /// <summary>
        /// Copies the rights flags by position into ButtonUserRights. An input longer than four
        /// entries would overrun the four-slot array.
        /// </summary>
        private void EnableDisableButtons(bool[] buttonEnable)
        {
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        #endregion

        #region ComboBox

        /// <summary>
        /// Runs the shared autocomplete only when the combo has text, so clearing the box does not
        /// trigger a lookup.
        /// </summary>
        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            } 
        }

        #endregion

        #region ComboBox Filling

        private void FillComboBoxes()
        {
            GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0);
        }
        #endregion
        #region Buttons
        private void btnCancel_Click_2(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
        #endregion

        /// <summary>
        /// Deletion has three stages: check that at least one row is ticked in either grid, collect
        /// the RemID values of all ticked rows from both grids, then confirm once before deleting.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            bool IsCheck = false;
            foreach (DataGridViewRow row in grdReminderGen.Rows)
            {
                bool IsSelect = Convert.ToBoolean(row.Cells["gcIsSelect"].Value);
                if (IsSelect)
                {
                    IsCheck = true;
                    break;
                }
            }
            // The Process grid is scanned only when nothing is ticked on the General grid, because
            // one tick anywhere is enough to continue.
            if (!IsCheck)
            {
                foreach (DataGridViewRow row in grdReminderProc.Rows)
                {
                    bool IsSelect = Convert.ToBoolean(row.Cells["gcRIsSelect"].Value);
                    if (IsSelect)
                    {
                        IsCheck = true;
                        break;
                    }
                }
            }
            if (!IsCheck)
            {
                MessageBox.Show("Please select one or more Reminder to proceed with the deletion.", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            List<long> RemIDList = new List<long>();
            for (int i = 0; i < grdReminderGen.Rows.Count; i++)
            {
                DataGridViewRow row = grdReminderGen.Rows[i];
                bool IsSelect = Convert.ToBoolean(row.Cells["gcIsSelect"].Value);
                if (IsSelect)
                {
                    long ID = Convert.ToInt64(row.Cells["gcReminderID"].Value.ToString());
                    RemIDList.Add(ID);
                }
            }

            for (int i = 0; i < grdReminderProc.Rows.Count; i++)
            {
                DataGridViewRow row = grdReminderProc.Rows[i];
                bool IsSelect = Convert.ToBoolean(row.Cells["gcRIsSelect"].Value);
                if (IsSelect)
                {
                    long ID = Convert.ToInt64(row.Cells["gcPReminderID"].Value.ToString());
                    RemIDList.Add(ID);
                }
            }

            if (MessageBox.Show("Are you sure to delete the selected Reminder?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                foreach (long id in RemIDList)
                {
                    // Each ID is passed to DeleteRemainder only when rights flag 2 is set. Without
                    // it the confirmation still appears, but no row is removed.
                    if (ButtonUserRights[2])
                    {
                        new Remainder().DeleteRemainder(id, GV.CompanyID);
                    }
                }
                // Unticking the select-all boxes fires their CheckedChanged handlers, which clear
                // every row's tick before the grids are refilled.
                chkSelectAllGen.Checked = false;
                chkSelectAllProc.Checked = false;
                FillReminderGrid();
            }
            // Set whether or not the user confirmed, so the next fill path reloads reminders.
            GV.IsChangeReminder = true;
        }

        /// <summary>
        /// Copies the select-all state into the select cell of every General row. Rows whose cell
        /// is not a checkbox cell are skipped by the null check.
        /// </summary>
        private void chkSelectAllGen_CheckedChanged(object sender, EventArgs e)
        {
            bool setVal = chkSelectAllGen.Checked;
            for (int i = 0; i < grdReminderGen.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell chk = grdReminderGen.Rows[i].Cells["gcIsselect"] as DataGridViewCheckBoxCell;
                if (chk != null)
                {
                    chk.Value = setVal;
                }
            }
        }
        /// <summary>
        /// Binds the customer list to cmbNameSearch, showing CustName and using CustID as the value
        /// that the fill methods read through SelectedValue.
        /// </summary>
        private void FillComboBox()
        {
            FentaNiaLib.Utilities.ComboUtils.FillComboBox(cmbNameSearch, GM.GetCustomerList(0, 0, "", GV.ShowCityWithAccName, 0), true, "CustName", "CustID");
        }
        /// <summary>
        /// Builds one WhatsApp message per ticked General row with a ten-character mobile number,
        /// sends them in one batch, then runs the same steps for the Process grid. Rows with other
        /// mobile lengths are skipped and stay ticked.
        /// </summary>
        private void btnWhatsapp_Click_1(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CommonFunctions com = new CommonFunctions();
            try
            {
                List<MessageDetail> lstMessageDetail = new List<MessageDetail>();
                for (int i = 0; i < grdReminderGen.Rows.Count; i++)
                {
                    bool IsSelect = Convert.ToBoolean(grdReminderGen.Rows[i].Cells["gcIsSelect"].Value);
                    string MobileNumber = Convert.ToString(grdReminderGen.Rows[i].Cells["gcMobileNumber"].Value);
                    if (IsSelect && MobileNumber.Trim().Length == 10)
                    {
                        CustID = Convert.ToInt64(grdReminderGen.Rows[i].Cells["gcReminderCustID"].Value);
                        DateTime RemindDate = Convert.ToDateTime(grdReminderGen.Rows[i].Cells["gcReminderDate"].Value);
                        // The balance is taken as of the reminder's own date, not today, so the
                        // message shows what was due on that day.
                        OpeningCash = 0;
                        OpeningFine = 0;
                        dsBalance = new Customer().GetAccountSumByDateAndAccountID(RemindDate, CustID, GV.CompanyID, GV.QtyUnitInAcc);
                        DataTable dt = dsBalance.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            OpeningCash = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                            OpeningFine = Convert.ToDecimal(dt.Rows[0]["Fine"]);
                        }
                        string Reminder = Convert.ToString(grdReminderGen.Rows[i].Cells["gcReminder"].Value);
                        string CustName = Convert.ToString(grdReminderGen.Rows[i].Cells["gcReminderName"].Value);

                        MessageText = "Dear <CUSTNAME>," + Environment.NewLine + "Gentle Reminder for <NOTE>." + Environment.NewLine + "Your A/C is due by <AMOUNT>." + Environment.NewLine + "Please pay at the earliest. Thanks";
                        string Terms = "";
                        // A positive cash balance takes GV.CrTerm, a negative one GV.DbTerm, and
                        // zero gets no term.
                        if (OpeningCash > 0)
                        {
                            Terms = GV.CrTerm;
                        }
                        else if (OpeningCash < 0)
                        {
                            Terms = GV.DbTerm;
                        }
                        else
                        {
                            Terms = "";
                        }
                        // Placeholders are filled in order NOTE, CUSTNAME, AMOUNT. The amount is
                        // formatted with no decimals and keeps its sign, so a cash balance of
                        // 1250.4 becomes "Amount : 1250" followed by the credit term.
                        MessageText = MessageText.Replace("<NOTE>", Reminder).Replace("<CUSTNAME>", CustName).Replace("<AMOUNT>", "Amount : " + OpeningCash.ToString("0") + " " + Terms + " ");
                        MessageDetail objMessageDetail = new MessageDetail()
                        {
                            MessageID = 1,
                            MobileNumber = MobileNumber,
                            MessageText = MessageText,
                            FilesToAttach = "",
                            FileCaption = ""
                        };
                        lstMessageDetail.Add(objMessageDetail);
                        // The tick is cleared once the message is queued, so pressing the button
                        // again does not send the same row twice.
                        DataGridViewCheckBoxCell chk = grdReminderGen.Rows[i].Cells["gcIsSelect"] as DataGridViewCheckBoxCell;
                        if (chk != null)
                        {
                            chk.Value = false;
                        }
                    }
                }
                // A failure during sending is shown to the user instead of the success box.
                // Errors while building the list reach the outer catch and are shown to the user.
                try
                {
                    if (lstMessageDetail.Count > 0)
                    {
                        CommonFunctions.WhatsAppMultipleMessage(lstMessageDetail);
                        MessageBox.Show("Send Message Successfully", GV.MsgTitle,MessageBoxButtons.OK,MessageBoxIcon.Information);
                    }                    
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
            // Runs after the General batch whether it succeeded or not, so each grid can show its
            // own success message.
            ReminderProcToWhatApp();
            chkSelectAllGen.Checked = false;
            chkSelectAllProc.Checked = false;
        }

        /// <summary>
        /// Repeats the WhatsApp steps for the Process grid, using that grid's column names and its
        /// hidden gcMobile column. It can be called on its own because it is public.
        /// </summary>
        public void ReminderProcToWhatApp()
        {
            Cursor = Cursors.WaitCursor;
            CommonFunctions com = new CommonFunctions();
            try
            {
                List<MessageDetail> lstMessageDetail = new List<MessageDetail>();
                for (int i = 0; i < grdReminderProc.Rows.Count; i++)
                {
                    bool IsSelect = Convert.ToBoolean(grdReminderProc.Rows[i].Cells["gcRIsSelect"].Value);
                    string MobileNumber = Convert.ToString(grdReminderProc.Rows[i].Cells["gcMobile"].Value);
                    if (IsSelect && MobileNumber.Trim().Length == 10)
                    {
                        CustID = Convert.ToInt64(grdReminderProc.Rows[i].Cells["gcPReminderCustID"].Value);
                        DateTime RemindDate = Convert.ToDateTime(grdReminderProc.Rows[i].Cells["gcPReminderDate"].Value);
                        OpeningCash = 0;
                        OpeningFine = 0;
                        dsBalance = new Customer().GetAccountSumByDateAndAccountID(RemindDate, CustID, GV.CompanyID, GV.QtyUnitInAcc);
                        DataTable dt = dsBalance.Tables[0];
                        if (dt.Rows.Count > 0)
                        {
                            OpeningCash = Convert.ToDecimal(dt.Rows[0]["Cash"]);
                            OpeningFine = Convert.ToDecimal(dt.Rows[0]["Fine"]);
                        }
                        string Reminder = Convert.ToString(grdReminderProc.Rows[i].Cells["gcPReminder"].Value);
                        string CustName = Convert.ToString(grdReminderProc.Rows[i].Cells["gcPReminderName"].Value);

                        MessageText = "Dear <CUSTNAME>," + Environment.NewLine + "Gentle Reminder for <NOTE>." + Environment.NewLine + "Your A/C is due by <AMOUNT>." + Environment.NewLine + "Please pay at the earliest. Thanks";
                        string Terms = "";
                        if (OpeningCash > 0)
                        {
                            Terms = GV.CrTerm;
                        }
                        else if (OpeningCash < 0)
                        {
                            Terms = GV.DbTerm;
                        }
                        else
                        {
                            Terms = "";
                        }
                        MessageText = MessageText.Replace("<NOTE>", Reminder).Replace("<CUSTNAME>", CustName).Replace("<AMOUNT>", "Amount : " + OpeningCash.ToString("0") + " " + Terms + " ");
                        MessageDetail objMessageDetail = new MessageDetail()
                        {
                            MessageID = 1,
                            MobileNumber = MobileNumber,
                            MessageText = MessageText,
                            FilesToAttach = "",
                            FileCaption = ""
                        };
                        lstMessageDetail.Add(objMessageDetail);
                        DataGridViewCheckBoxCell chk = grdReminderProc.Rows[i].Cells["gcRIsSelect"] as DataGridViewCheckBoxCell;
                        if (chk != null)
                        {
                            chk.Value = false;
                        }
                    }
                }
                try
                {
                    if (lstMessageDetail.Count > 0)
                    {
                        CommonFunctions.WhatsAppMultipleMessage(lstMessageDetail);
                        MessageBox.Show("Send Message Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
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
        /// Copies the Process select-all state into every row's gcRIsSelect cell.
        /// </summary>
        private void chkSelectAllProc_CheckedChanged(object sender, EventArgs e)
        {
            bool setVal = chkSelectAllProc.Checked;
            for (int i = 0; i < grdReminderProc.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell chk = grdReminderProc.Rows[i].Cells["gcRIsSelect"] as DataGridViewCheckBoxCell;
                if (chk != null)
                {
                    chk.Value = setVal;
                }
            }
        }

        /// <summary>
        /// Rebinds the Process grid to table 13 of the cached widget DataSet, keeping RefType 8 and
        /// 9. It then filters on Reminder or Name containing the typed text.
        /// </summary>
        private void txtSearchPro_KeyUp(object sender, KeyEventArgs e)
        {
            DataTable dt = dsAllDetailsForWidgets.Tables[13];
            DataView dv = new DataView(dt);
            dv.RowFilter = "RefType in (8,9)";
            dt = dv.ToTable();
            grdReminderProc.DataSource = dt;
            // Quotes and square brackets are removed, and * and % bracketed, so the text cannot
            // break the RowFilter expression. Typing O'Neil [x] filters on ONeil x.
            string name = String.Format("Reminder like '%{0}%' OR Name like '%{0}%'", txtSearchPro.Text.Trim().Replace("'", "").Replace("[", "").Replace("]", "").Replace("*", "[*]").Replace("%", "[%]"));
            (grdReminderProc.DataSource as DataTable).DefaultView.RowFilter = name;

        }

        /// <summary>
        /// Opens frmReminder as a modal dialog. Double-clicking the add-icon column starts a new
        /// reminder for that row's customer, and any other cell edits that row's reminder. This
        /// only happens when GV.IsDoubleEntryAccounting is false.
        /// </summary>
        private void grdReminderGen_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    // Header double-clicks report RowIndex -1 and are ignored.
                    if (e.RowIndex >= 0)
                    {
                        if (!GV.IsDoubleEntryAccounting)
                        {
                            if (grdReminderGen.Columns[e.ColumnIndex].Name == "gcReminderAdd")
                            {
                                frmReminder a = new frmReminder();
                                a.CustID = Convert.ToInt32(grdReminderGen.CurrentRow.Cells["gcReminderCustID"].Value.ToString());
                                a.OntheFlyAdd = true;
                                // When the dialog closes, the form is activated again and the
                                // Activated handler reloads the grids with the edit included.
                                a.ShowDialog();
                                a.Dispose();
                            }
                            else
                            {
                                frmReminder a = new frmReminder();
                                a.ID = Convert.ToInt64(grdReminderGen.CurrentRow.Cells["gcReminderID"].Value.ToString());
                                a.OntheFly = true;
                                a.ShowDialog();
                                a.Dispose();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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
        /// Marks overdue rows. A date later than today gets a white background, and a date of today
        /// or earlier gets pink (255,192,192), so a reminder due today already shows pink. The
        /// Process grid is coloured only when GV.WithMfg is set.
        /// </summary>
        public void GridRowColors()
        {
            for (int i = 0; i <= grdReminderGen.Rows.Count - 1; i++)
            {
                DateTime dt = Convert.ToDateTime(grdReminderGen.Rows[i].Cells["gcReminderDate"].Value);
                if (dt > DateTime.Today)
                {
                    grdReminderGen.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                }
                else
                {
                    grdReminderGen.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
            }
            if (GV.WithMfg == true)
            {
                for (int i = 0; i <= grdReminderProc.Rows.Count - 1; i++)
                {
                    DateTime dt = Convert.ToDateTime(grdReminderProc.Rows[i].Cells["gcPReminderDate"].Value);
                    if (dt > DateTime.Today)
                    {
                        grdReminderProc.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 255, 255);
                    }
                    else
                    {
                        grdReminderProc.Rows[i].DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the General double-click but without the double-entry check: the
        /// gcAddReminder column adds a reminder for the row's customer, and other cells edit the
        /// row's reminder.
        /// </summary>
        private void grdReminderProc_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                try
                {
                    if (e.RowIndex >= 0)
                    {
                        if (grdReminderProc.Columns[e.ColumnIndex].Name == "gcAddReminder")
                        {
                            frmReminder a = new frmReminder();
                            a.CustID = Convert.ToInt32(grdReminderProc.CurrentRow.Cells["gcPReminderCustID"].Value.ToString());
                            a.OntheFlyAdd = true;
                            a.ShowDialog();
                            a.Dispose();
                        }
                        else
                        {
                            frmReminder a = new frmReminder();
                            a.ID = Convert.ToInt64(grdReminderProc.CurrentRow.Cells["gcPReminderID"].Value.ToString());
                            a.OntheFly = true;
                            a.ShowDialog();
                            a.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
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

        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnCancel_MouseHover_1(object sender, EventArgs e)
        {
            // The form's one ToolTip attaches the Alt+C hint to btnCancel on every hover.
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");
        }

        /// <summary>
        /// Escape reaches this handler even when a child control has focus, because the designer
        /// turns on KeyPreview.
        /// </summary>
        private void frmReminderFullScreen_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// Picks the refresh that matches the current filter. With no date filter and no search it
        /// loads the default list, with both it loads the date-wise list, and with search alone it
        /// loads the customer list. With the date box ticked but no search yet, nothing is
        /// reloaded.
        /// </summary>
        private void frmReminderFullScreen_Activated(object sender, EventArgs e)
        {
            if (chkReminderDateCheck.Checked == false && Search == false)
            {
                FillReminderGrid();
            }
            else if (chkReminderDateCheck.Checked == true && Search == true)
            {  
                    FillDateviseReminderGrid();
            }
            else
            {
                if (Search == true)
                {  
                    FillCustomerviseReminderGrid();
                }
            }
        }

        /// <summary>
        /// The date picker can be used only while the date filter is ticked; the designer starts it
        /// disabled.
        /// </summary>
        private void chkReminderDateCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (chkReminderDateCheck.Checked)
            {
                dtpReminderDate.Enabled = true;
            }
            else
            {
                dtpReminderDate.Enabled = false;
            }
        }

        /// <summary>
        /// Without the date filter it shows all reminders of the chosen customer; with it, that
        /// customer's reminders for the picked day. It brings the grid back in front of the report
        /// viewer and sets Search, so later activations repeat this query.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            if (!chkReminderDateCheck.Checked)
            {
                FillCustomerviseReminderGrid();
            }
            else
            {
                FillDateviseReminderGrid();
            }
            rptView.Visible = false;
            grdReminderGen.Visible = true;

            Search = true;
        }

        /// <summary>
        /// Shows the report viewer in place of the General grid and reruns the query that Search
        /// would use. The result is loaded into the typed report DataSet and the report is bound to
        /// the viewer, which stays visible until the next search.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            rptView.Visible = true;
            grdReminderGen.Visible = false;

            if (chkReminderDateCheck.Checked == false)
            {
                FillCustomerviseReminderGrid();
                DSRemaiderMaster dsRemaider = new DSRemaiderMaster();
                // Constraints are turned off so that rows merged from the query do not throw when
                // they break the typed table's rules.
                dsRemaider.EnforceConstraints = false;
                dsRemaider.Tbl_Remaider.Merge(CustomerviseReminder, false);
                dsRemaider.Tbl_Remaider.Merge(CustomerviseReminder.DefaultView.ToTable(), false);
                rptReminderMaster objrptReminder = new rptReminderMaster();
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                // Crystal formula fields take formula text, so the company name and title are
                // wrapped in single quotes to become string literals; Header is set to an empty
                // literal.
                objrptReminder.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                objrptReminder.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                objrptReminder.DataDefinition.FormulaFields["Header"].Text = "''";
                objrptReminder.SetDataSource(dsRemaider);
                GM.ShowReport(rptView, objrptReminder);
            }
            else
            {
                // The date-wise branch repeats the same report setup but takes its rows from
                // DateviseReminder, which the fill call just refreshed.
                FillDateviseReminderGrid();
                DSRemaiderMaster dsRemaider = new DSRemaiderMaster();
                dsRemaider.EnforceConstraints = false;
                dsRemaider.Tbl_Remaider.Merge(DateviseReminder, false);
                dsRemaider.Tbl_Remaider.Merge(DateviseReminder.DefaultView.ToTable(), false);

                rptReminderMaster objrptReminder = new rptReminderMaster();   
                rptView.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
                
                objrptReminder.DataDefinition.FormulaFields["CompanyName"].Text = "'" + GV.BillTitle.Replace("'", "''") + "'";
                objrptReminder.DataDefinition.FormulaFields["Title"].Text = "'" + lblFormCaption.Text.Replace("'", "''") + "'";
                objrptReminder.DataDefinition.FormulaFields["Header"].Text = "''";

                objrptReminder.SetDataSource(dsRemaider);
                GM.ShowReport(rptView, objrptReminder);
            }
        }

       
    }
}
