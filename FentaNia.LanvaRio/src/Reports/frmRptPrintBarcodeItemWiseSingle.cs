// frmRptPrintBarcodeItemWiseSingle: the barcode labels of one item (ItemId, Qty labels, each with
// QtyPerPack) or of the lines a caller gives (dtDetails, columns ItemID and Qty), listed with the item's barcode and sent to the
// printer one label per row. BillID, BoxID and the OnTheFly flags are what the callers set.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FentaNia.BLL;

namespace FentaNia.LanvaRio.Reports
{
    /// <summary>
    /// Lists one grid row per label and prints each row on its own page; Load fills the rows first
    /// and then prints at once when OnTheFlyPrint is set.
    /// </summary>
    public class frmRptPrintBarcodeItemWiseSingle : Form
    {
        public long ItemId;
        public long BillID;
        public long BoxID;
        /// <summary>
        /// Label count for the single-item path only; rows of dtDetails carry their own count.
        /// </summary>
        public int Qty = 1;
        /// <summary>
        /// Copied onto every label; 0 leaves the Qty/Pack line off the printed label.
        /// </summary>
        public decimal QtyPerPack;
        public bool OnTheFly;
        public bool OnTheFlyFromBill;
        public bool OnTheFlyPrint;
        public DataTable dtDetails;

        readonly DataGridView grdLabels = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        readonly Button btnPrint = new Button { Text = "Print", Dock = DockStyle.Bottom };
        readonly DataTable dtLabels = new DataTable();
        /// <summary>
        /// Row of dtLabels to print next; Print resets it to 0 and each page advances it by one.
        /// </summary>
        int LabelIndex;

        public frmRptPrintBarcodeItemWiseSingle()
        {
            Text = "Print Barcode";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(520, 360);
            Controls.Add(grdLabels);
            Controls.Add(btnPrint);
            dtLabels.Columns.Add("ItemID", typeof(long));
            dtLabels.Columns.Add("ItemName", typeof(string));
            dtLabels.Columns.Add("Barcode", typeof(string));
            dtLabels.Columns.Add("QtyPerPack", typeof(decimal));
            // FillLabels must run before Print, since Print returns without printing while
            // dtLabels is empty.
            Load += (s, e) => { FillLabels(); if (OnTheFlyPrint) Print(); };
            btnPrint.Click += (s, e) => Print();
        }

        void FillLabels()
        {
            dtLabels.Rows.Clear();
            if (dtDetails != null && dtDetails.Columns.Contains("ItemID"))
            {
                // Qty is read as a decimal and rounded to a whole count, e.g. 2.6 gives 3 labels;
                // without a Qty column each line gives 1.
                foreach (DataRow dr in dtDetails.Rows)
                    AddLabels(Convert.ToInt64(dr["ItemID"]), dtDetails.Columns.Contains("Qty") ? Convert.ToInt32(Convert.ToDecimal(dr["Qty"])) : 1);
            }
            else
            {
                AddLabels(ItemId, Qty);
            }
            grdLabels.DataSource = dtLabels;
        }

        void AddLabels(long itemID, int count)
        {
            DataTable dt = new ItemMaster().GetItemByID(itemID, GV.CompanyID, DateTime.Now);
            // An unknown item adds no labels, and a count of 0 or less adds none either.
            if (dt.Rows.Count == 0) return;
            string barcode = dt.Columns.Contains("Barcode") ? Convert.ToString(dt.Rows[0]["Barcode"]) : "";
            // An item without a barcode prints its ID instead, e.g. item 105 prints as *105*.
            for (int i = 0; i < count; i++)
                dtLabels.Rows.Add(itemID, Convert.ToString(dt.Rows[0]["ItemName"]), barcode == "" ? itemID.ToString() : barcode, QtyPerPack);
        }

        void Print()
        {
            if (dtLabels.Rows.Count == 0) return;
            LabelIndex = 0;
            using (PrintDocument doc = new PrintDocument())
            {
                doc.PrintPage += PrintLabel;
                doc.Print();
            }
        }

        void PrintLabel(object sender, PrintPageEventArgs e)
        {
            DataRow dr = dtLabels.Rows[LabelIndex++];
            using (Font font = new Font("Arial", 9F))
            {
                float y = e.MarginBounds.Top;
                e.Graphics.DrawString(Convert.ToString(dr["ItemName"]), font, Brushes.Black, e.MarginBounds.Left, y);
                e.Graphics.DrawString("*" + Convert.ToString(dr["Barcode"]) + "*", font, Brushes.Black, e.MarginBounds.Left, y + 16);
                // The pack quantity prints rounded to a whole number, e.g. 12.4 prints as 12.
                if (Convert.ToDecimal(dr["QtyPerPack"]) != 0)
                    e.Graphics.DrawString("Qty/Pack " + Convert.ToDecimal(dr["QtyPerPack"]).ToString("0"), font, Brushes.Black, e.MarginBounds.Left, y + 32);
            }
            // With 3 rows, the third call leaves LabelIndex at 3, which equals the row count and
            // ends the job.
            e.HasMorePages = LabelIndex < dtLabels.Rows.Count;
        }
    }
}
