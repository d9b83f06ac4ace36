// frmHelp: the help window of the main forms' Help menu, and the helper the entry screens
// create to show an account's opening and closing balances in their group boxes and to export a table to Excel.
// A group box shows each balance in the label named ...<Key>CrDb (its caption label is ...<Key>), e.g. lblRunningCashCrDb.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ClosedXML.Excel;
using FentaNia.BLL;

namespace FentaNia.LanvaRio
{
    public class frmHelp : Form
    {
        public frmHelp()
        {
            Text = "Help";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 120);
            Controls.Add(new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = GV.MsgTitle + Environment.NewLine + "Version " + Application.ProductVersion });
        }

        /// <summary>Balance of the account on the date (bill type as the bill screens pass it); shows cash, bank and amount.</summary>
        public DataSet SetOpeningBalanceControlsInPanel(DateTime Date, GroupBox gb, long AccID, out decimal Cash, out decimal Bank, out decimal Amount, int BillType = 0)
        {
            DataSet ds = new Customer().GetAccountSumByDateAndAccountID(Date, AccID, GV.CompanyID, GV.QtyUnitInAcc, BillType, GV.CompanyYearID);
            DataRow dr = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
            Cash = Value(dr, "Cash");
            Bank = Value(dr, "Bank");
            Amount = Value(dr, "Amount");
            SetColsingBalanceControlsInPanel(gb, Cash, Bank, Amount);
            return ds;
        }

        /// <summary>Balance of a karigar account on the date: amount, cash, bank, gross weight and quantity.</summary>
        public DataSet SetOpeningBalanceControlsInPanel(DateTime Date, GroupBox gb, long AccID, bool ShowNet, bool ShowQty)
        {
            DataSet ds = new Customer().GetAccountSumByDateAndAccountID(Date, AccID, GV.CompanyID, GV.QtyUnitInAcc);
            DataRow dr = ds.Tables[0].Rows.Count > 0 ? ds.Tables[0].Rows[0] : null;
            SetClosingBalanceControlsInPanelForAccount(gb, Value(dr, "Amount"), Value(dr, "Cash1"), Value(dr, "Bank"), Value(dr, "Gross"), Value(dr, "Qty"), ShowNet, ShowQty);
            return ds;
        }

        public void SetColsingBalanceControlsInPanel(GroupBox gb, decimal Cash, decimal Bank, decimal Amount)
        {
            ShowBalance(gb, "Cash", Cash, "0");
            ShowBalance(gb, "Bank", Bank, "0");
            ShowBalance(gb, "Amount", Amount, "0");
        }

        public void SetClosingBalanceControlsInPanelForAccount(GroupBox gb, decimal Cash, decimal Cash1, decimal Bank, decimal Net, decimal Qty, bool ShowNet, bool ShowQty)
        {
            ShowBalance(gb, "Cash", Cash, "0");
            ShowBalance(gb, "Cash1", Cash1, "0");
            ShowBalance(gb, "Bank", Bank, "0");
            ShowBalance(gb, "Net", Net, GV.IsMg ? "0.000" : "0");
            ShowBalance(gb, "Qty", Qty, "0");
            SetVisible(gb, "Net", ShowNet);
            SetVisible(gb, "Qty", ShowQty);
        }

        /// <summary>Asks for a file name and writes the table to it as an .xlsx sheet.</summary>
        public void ExportToExcel(DataTable dt)
        {
            if (dt == null)
                return;
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Excel Workbook (*.xlsx)|*.xlsx", FileName = "Export.xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                using (XLWorkbook wb = new XLWorkbook())
                {
                    wb.Worksheets.Add(dt.Copy(), "Sheet1");
                    wb.SaveAs(dlg.FileName);
                }
                MessageBox.Show("Exported to " + dlg.FileName, GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private static decimal Value(DataRow dr, string Column)
        {
            return dr == null || !dr.Table.Columns.Contains(Column) || dr[Column] == DBNull.Value ? 0 : Convert.ToDecimal(dr[Column]);
        }

        // Credit balances show with the Cr term in green, debit ones without sign with the Db term in red, zero in blue.
        private static void ShowBalance(GroupBox gb, string Key, decimal Balance, string Format)
        {
            Color color = Balance > 0 ? Color.Green : Balance < 0 ? Color.Red : Color.Blue;
            string text = Math.Abs(Balance).ToString(Format) + (Balance > 0 ? " " + GV.CrTerm : Balance < 0 ? " " + GV.DbTerm : "");
            foreach (Control c in gb.Controls)
            {
                string name = c.Name.ToLower();
                if (name.EndsWith(Key.ToLower() + "crdb"))
                {
                    c.Text = text;
                    c.ForeColor = color;
                }
                else if (name.EndsWith(Key.ToLower()))
                    c.ForeColor = color;
            }
        }

        private static void SetVisible(GroupBox gb, string Key, bool Visible)
        {
            foreach (Control c in gb.Controls)
            {
                string name = c.Name.ToLower();
                if (name.EndsWith(Key.ToLower() + "crdb") || name.EndsWith(Key.ToLower()))
                    c.Visible = Visible;
            }
        }
    }
}
