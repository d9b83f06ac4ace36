/*
 * Builds a barcode label and shows it in a Crystal Reports viewer, either from packing rows
 * fetched for the company or from values the caller puts in the public fields. On load the form
 * checks the user's rights and then prints at once, and the print button prints again. Printing
 * always uses only the first data row, which fills the label's formula fields. The price mark
 * comes from MRPString, which fills the tokens of GV.UniqueNo with date parts and with price
 * digits that RepString turns into letters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FentaNia.Report.Reports;
using FentaNia.BLL;
using System.Management;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmPackingBarcode : Form
    {
        bool AddEdit;
        bool[] ButtonUserRights = new bool[4];
        int CompanyID;
        /// <summary>
        /// The public fields must be set before the form is shown, because the Load handler prints
        /// from them straight away.
        /// </summary>
        public bool ShowOnlyReport = false;
        public decimal Qty = 0;
        public decimal Rate = 0;
        public int Format = 0;
        public bool IsBox = false;
        public long BoxID = 0;
        public DateTime PackingDate = DateTime.Now;
        public string ItemName = "";
        public string PackingNo = "";
        public string Unit = "";
        private string Date, No, Rs, Paid, Received, Narration, Total, GrandTotal, NoRecord;

        public frmPackingBarcode()
        {
            InitializeComponent();
        }

        private void imgMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void imgClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            GM.ShowReport(crptReportViewer, null);
            base.OnFormClosed(e);
        }

        private void frmEAAccountsummaryCMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The form stays open only if the fourth flag of the rights entry at position 57
                // of GV.UserRights is set; otherwise it closes without printing.
                if (FentaNiaLib.Utilities.UserRightsMgmt.UserRights(GV.UserRights.Substring(57, 1))[3])
                {
                    FentaNiaLib.Utilities.FormBgSettings.SetBg(this, "Barcode", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 58));
                    // The button flags come from the rights for page 58, which are also passed to
                    // SetBg.
                    EnableDisableButtons(FentaNiaLib.Utilities.UserRightsMgmt.UserRights(FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 58)));

                    // Grows the panel by 25 pixels, puts it 5 pixels below the icon and leaves a
                    // 25-pixel margin at the right edge of the form.
                    pnlMain.Height = pnlMain.Height + 25;
                    pnlMain.Top = imgIcon.Bottom + 5;
                    pnlMain.Width = this.Width - 25;
                    FentaNiaLib.Utilities.FormNavigation.ClearControls(pnlMain.Controls);
                    FentaNiaLib.Utilities.FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    Print();
                }
                else
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void EnableDisableButtons(bool[] buttonEnable)
        {
            // Expects at most four flags, since ButtonUserRights holds four.
            for (int i = 0; i < buttonEnable.Length; i++)
            {
                ButtonUserRights[i] = buttonEnable[i];
            }
        }

        private void ComboSearch_KeyUp(object sender, KeyEventArgs e)
        {
            //auto combo complete
            if (((ComboBox)sender).Text != "")
            {
                FentaNiaLib.Utilities.ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        private void ComboSearch_KeyLeave(object sender, EventArgs e)
        {
            if (((ComboBox)sender).Text != "")
            {
                // Shows the warning and puts focus back on the combo when the typed text does not
                // match a list entry.
                if (FentaNiaLib.Utilities.ComboUtils.CanAutoCompleteCombo((ComboBox)sender) == false)
                {
                    MessageBox.Show("Please Select From List", GV.MsgTitle, MessageBoxButtons.OK);
                    ((ComboBox)sender).Focus();
                }
            }
        }

        private void RefreshPanel(object sender, EventArgs e)
        {
            pnlMain.Refresh();
        }

        void Print()
        {
            DataTable dt = new DataTable();
            FentaNia.BLL.Packing objPacking = new FentaNia.BLL.Packing();
            // The fetch always runs, so with ShowOnlyReport the fetched rows still give the table
            // its columns.
            dt = objPacking.GetPackingForSearch("", 0, GV.CompanyID, IsBox);
            if (ShowOnlyReport)
            {
                // Inserted at index 0 so the caller's values, not a fetched row, go on the label.
                DataRow dr = dt.NewRow();
                dr["ItemName"] = ItemName;
                dr["PackingDate"] = PackingDate;
                dr["PackingNo"] = PackingNo;
                dr["MUName"] = Unit;
                // KG quantities keep three decimals (2.5 gives "2.500"); other units are rounded
                // to a whole number.
                dr["Qty"] = Unit.ToUpper() == "KG" ? Qty.ToString("0.000") : Qty.ToString("0");
                dr["Rate"] = Rate;
                dt.Rows.InsertAt(dr, 0);
            }
            if (dt.Rows.Count > 0)
            {
                // Rate and date are read back from their string forms, so they must parse in the
                // current culture.
                string MRP = MRPString(Convert.ToDecimal(dt.Rows[0]["Rate"].ToString()), Convert.ToDateTime(dt.Rows[0]["PackingDate"].ToString()));
                GM.ShowReport(crptReportViewer, null);
                if (Format == 0)
                {
                    crptPackingBarcode crpt = new crptPackingBarcode();
                    // Each value is wrapped in single quotes so the formula field holds a string
                    // literal; quotes inside the item name are doubled to keep that literal valid.
                    crpt.DataDefinition.FormulaFields["ItemName"].Text = "'" + dt.Rows[0]["ItemName"].ToString().Replace("'", "''") + "'";
                    crpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + dt.Rows[0]["PackingNo"].ToString() + "'";
                    crpt.DataDefinition.FormulaFields["Unit"].Text = "'" + dt.Rows[0]["MUName"].ToString() + "'";
                    // Strips a ".000" tail, so a KG quantity of "5.000" prints as "5".
                    crpt.DataDefinition.FormulaFields["Qty"].Text = "'" + dt.Rows[0]["Qty"].ToString().Replace(".000", "") + "'";
                    crpt.DataDefinition.FormulaFields["MRP"].Text = "'" + MRP + "'";

                    crptReportViewer.ReportSource = crpt;
                    crptReportViewer.RefreshReport();
                }
                // Format 1 uses the half-size layout; any Format other than 0 or 1 shows nothing.
                if (Format == 1)
                {
                    crptPackingBarcodeHalf crpt = new crptPackingBarcodeHalf();
                    crpt.DataDefinition.FormulaFields["ItemName"].Text = "'" + dt.Rows[0]["ItemName"].ToString().Replace("'", "''") + "'";
                    crpt.DataDefinition.FormulaFields["Barcode"].Text = "'" + dt.Rows[0]["PackingNo"].ToString() + "'";
                    crpt.DataDefinition.FormulaFields["Unit"].Text = "'" + dt.Rows[0]["MUName"].ToString() + "'";
                    crpt.DataDefinition.FormulaFields["Qty"].Text = "'" + dt.Rows[0]["Qty"].ToString().Replace(".000", "") + "'";
                    crpt.DataDefinition.FormulaFields["MRP"].Text = "'" + MRP + "'";

                    crptReportViewer.ReportSource = crpt;
                    crptReportViewer.RefreshReport();
                }
            }
            else
            {
                MessageBox.Show("No Record Found", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns an empty string when GV.UniqueNo is empty. Otherwise it replaces the tokens MM,
        /// YY, RRR, PP and DD in that order. For a rate of 120.50 in month 3, RRR becomes "RSK",
        /// from "120", and PP becomes "VK", from "50", while MM becomes "03".
        /// </summary>
        public string MRPString(decimal Rate, DateTime Date)
        {
            string Result = "";
            if (GV.UniqueNo != "")
            {
                // Pads the whole-rupee part to at least three digits, so 5 gives "005" and then
                // "KKV"; 1250 stays at four digits.
                string Price = Math.Floor(Rate).ToString("000");
                Result = GV.UniqueNo;
                Result = Result.Replace("MM", Date.ToString("MM"));
                Result = Result.Replace("YY", Date.ToString("yy"));
                Result = Result.Replace("RRR", RepString(Price));
                // Takes the fractional part in hundredths: 0.50 × 100 = 50.00, formatted as "50".
                Result = Result.Replace("PP", RepString(((Rate - Math.Floor(Rate)) * 100).ToString("00")));
                Result = Result.Replace("DD", Date.ToString("dd"));
            }
            return Result;
        }
        /// <summary>
        /// Maps each digit 0–9 to K, R, S, T, U, V, W, X, Y, Z and leaves other characters as they
        /// are. No letter produced is a digit, so later replacements never change earlier ones.
        /// </summary>
        public string RepString(string Rep)
        {
            string Result = "";
            if (Rep != "")
            {
                Result = Rep;
                Result = Result.Replace("0", "K");
                Result = Result.Replace("1", "R");
                Result = Result.Replace("2", "S");
                Result = Result.Replace("3", "T");
                Result = Result.Replace("4", "U");
                Result = Result.Replace("5", "V");
                Result = Result.Replace("6", "W");
                Result = Result.Replace("7", "X");
                Result = Result.Replace("8", "Y");
                Result = Result.Replace("9", "Z");
            }
            return Result;
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block puts the cursor back even when Print throws.
                this.Cursor = Cursors.WaitCursor;
                Print();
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

        private void frmPackingBarcode_Activated(object sender, EventArgs e)
        {

        }

        private void frmPackingBarcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; the form's KeyPreview lets it see the key before the focused
            // control does.
            if (e.KeyChar==27)
            {
                imgClose_Click(sender,e);
            }
        }

    }
}
