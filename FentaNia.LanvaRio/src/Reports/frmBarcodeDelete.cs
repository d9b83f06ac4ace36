/*
 * Finds packing barcodes for an optional item and a from/to number range, lists them in a grid
 * with a coded MRP label, and deletes them one at a time or in bulk. A search fills the shared
 * table dtDetails, which the grid shows. The select-all box, the count labels, the double-click
 * delete and the bulk delete all read or change that table's IsChk, IsPrinted, PackingID and
 * PackingNo columns. After each delete the table is fetched again, so a search must run before any
 * other action has rows to work on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio.Reports
{
    public partial class frmBarcodeDelete : Form
    {
        public string Barcode = "0";
        public string FromNo = "0";
        public string ToNo = "0";
        /// <summary>
        /// Last fetched result, bound to the grid. It stays null until the first search, and every
        /// handler that uses it checks for null first.
        /// </summary>
        public System.Data.DataTable dtDetails;
        public long BillID;
        public int SrNo;
        public string PrintStartFrom = "0";
        /// <summary>
        /// Count of all listed rows, not only the ticked ones; it is set by GetTotalBarcode.
        /// </summary>
        public int TotalBarcode;
        public bool OnTheFly = false;
        public bool OnTheFlyDelete = false;
        public bool OnTheFlyPrint = false;
        /// <summary>
        /// Passed unchanged as a filter to the packing query in GetData; nothing on this screen
        /// sets it.
        /// </summary>
        public long BoxID = 0;
        #region Constructor.
        public frmBarcodeDelete()
        {
            InitializeComponent();
        }
        #endregion Constructor.

        #region Functions.

        /*Description: To control Minimizing Form.
                                */
        private void imgMin_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        /*Description: To control Closing Form.
                                */
        private void imgClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion Functions.
        #region Events.
        /*Description: When forms load.
        */


        private void frmBarcodeDeleteMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                    // Stretches the form to almost the full working-area height and pins it to the
                    // top. The panel and grid sizes below are worked out from this height, so it
                    // must come first.
                    Height = Screen.PrimaryScreen.WorkingArea.Height - 5;
                    Top = 0;

                FormNavigation.ClearControls(pnlMain.Controls);
                FormBgSettings.SetBg(this, "Delete Barcode", FentaNia.BLL.UserMgmt.GetUserRightsforPage(GV.UserRights, 167), GV.LanguageID);
                SetInitialText();
                // assign panel coordinates

                pnlMain.Top = imgTitle.Bottom + 10;
                pnlMain.Height = Height - 50;
                pnlMain.Width = Width - 20;
                // The grid takes the panel height left over after the filter strip and a 20-pixel
                // gap.
                grdItemStock.Height = pnlMain.Height - pnlDetail.Height - 20;
                grdItemStock.Visible = true;
                btnDelete.Width = btnSearch.Width;
                // Fills the item list with display text ItemName and value ItemID. GetData reads
                // this value as the item filter.
                ComboUtils.FillComboBox(cmbItemName, GM.GetItemListByCatIDs(1, "", "", -1), true, "ItemName", "ItemID");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }


        /*Description: When form paint on pnlmain.
        */
        private void pnlMain_Paint(object sender, PaintEventArgs e)
        {
            //Set mandatory fild
            FormBgSettings.SetMandatoryFields(this, e);
        }

        /*Description: To validate the details.
        */
        private bool ValidateDetail()
        {
            bool blValid = true;

            return blValid;
        }

        /*Description: To set initial text. 
        */
        private void SetInitialText()
        {
            // Replaces the designer's "N0" quantity format with "0", so quantities show no group
            // separators.
            grdItemStock.Columns["gcQty"].DefaultCellStyle.Format = "0";
            grdItemStock.Columns["gcRate"].DefaultCellStyle.Format = "0.00";
        }


        /// <summary>
        /// Builds the price label from the GV.UniqueNo template by swapping in tokens: MM, YY and
        /// DD become the packing date's digits written as letters, RRR becomes the whole rupees
        /// padded to three digits, and PP becomes the paise. For example, rate 125.50 turns RRR
        /// into "125" and PP into "50", and a month of "07" turns MM into "KX". If the template is
        /// empty, the result is empty.
        /// </summary>
        public string MRPString(decimal Rate,DateTime Date)
        {
            string sUniqueNo = "";
            if (GV.UniqueNo != "")
            {
                decimal Itg = Math.Floor(Rate);
                string Rs = Itg.ToString("000");
                sUniqueNo = GV.UniqueNo;
                sUniqueNo = sUniqueNo.Replace("YY", RepString(Date.ToString("yy")));
                sUniqueNo = sUniqueNo.Replace("MM", RepString(Date.ToString("MM")));
                sUniqueNo = sUniqueNo.Replace("DD", RepString(Date.ToString("dd")));

                sUniqueNo = sUniqueNo.Replace("RRR", Rs);
                sUniqueNo = sUniqueNo.Replace("PP", ((Rate - Math.Floor(Rate)) * 100).ToString("00"));

            }
            return sUniqueNo;
        }
        /// <summary>
        /// Turns every digit into a letter, 0→K, 1→R, 2→S and on to 9→Z, and leaves all other
        /// characters as they are; "12" becomes "RS". An empty input gives an empty result.
        /// </summary>
        public string RepString(string Rep)
        {
            string sRepString = "";
            if (Rep != "")
            {
                sRepString = Rep;
                sRepString = sRepString.Replace("0", "K");
                sRepString = sRepString.Replace("1", "R");
                sRepString = sRepString.Replace("2", "S");
                sRepString = sRepString.Replace("3", "T");
                sRepString = sRepString.Replace("4", "U");
                sRepString = sRepString.Replace("5", "V");
                sRepString = sRepString.Replace("6", "W");
                sRepString = sRepString.Replace("7", "X");
                sRepString = sRepString.Replace("8", "Y");
                sRepString = sRepString.Replace("9", "Z");
            }
            return sRepString;
        }
        private void frmBarcodeDelete_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This works for keys pressed in any control because KeyPreview is set on the form.
            if (e.KeyChar == (int)Keys.Escape)
            {
                imgClose_Click(sender, e);
            }
        }

        private System.Data.DataTable GetData()
        {
            System.Data.DataTable dtList = new System.Data.DataTable();
            try
            {
                // With no item chosen, SelectedIndex is -1, so the item filter becomes 0.
                long lngItemID = Convert.ToInt32(cmbItemName.SelectedIndex >= 0 ? cmbItemName.SelectedValue : 0);
                dtList = new FentaNia.BLL.Packing().GetPackingBarcodeForReport(txtFromNo.Text.Trim(), txtToNo.Text.Trim(), 0, 0, GV.CompanyID, lngItemID, BoxID, 0, false, null, null);

                // Fills the MRP column of each returned row from its PackingDate and Rate. The
                // result table must therefore have an MRP column, and a row with a null date or
                // rate makes the conversion throw.
                for (int i = 0; i < dtList.Rows.Count; i++)
                {
                    DateTime Date = Convert.ToDateTime(dtList.Rows[i]["PackingDate"].ToString());
                    decimal Rate = Convert.ToDecimal(dtList.Rows[i]["Rate"].ToString());
                    dtList.Rows[i]["MRP"] = MRPString(Rate, Date);
                }
            }
            catch (Exception ex)
            { throw ex; }
            return dtList;
        }

        private void btnSearch_Click_1(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                grdItemStock.Visible = true;
                // dtDetails is set before the grid is bound and before the counts are refreshed,
                // because GetTotalBarcode reads this field.
                dtDetails = GetData();
                grdItemStock.DataSource = dtDetails;

                GetTotalBarcode();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void pnlDetail_Paint(object sender, PaintEventArgs e)
        {

        }

        private void grdItemStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Acts only on a column named gcDelete, so double-clicks anywhere else do nothing.
                if (grdItemStock.Columns[e.ColumnIndex].Name == "gcDelete")
                {
                    // A header double-click gives row index -1, so it is skipped.
                    if (e.RowIndex >= 0)
                    {
                        if (MessageBox.Show("Are you sure you want to Delete this Barcode?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Reads the table row bound to the clicked grid row. A printed
                            // barcode needs a second confirmation before it is deleted.
                            DataRow drSel = ((DataRowView)grdItemStock.Rows[e.RowIndex].DataBoundItem).Row;
                            bool IsPrinted = Convert.ToBoolean(drSel["IsPrinted"]);
                            if (IsPrinted)
                            {
                                if (MessageBox.Show("This barcode is printed and no longer used.Are you sure you want to Delete this Barcode?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    long PackingID = Convert.ToInt32(drSel["PackingID"]);
                                    string PackingNo = drSel["PackingNo"].ToString();
                                    new FentaNia.BLL.Packing().DeletePackingByID(PackingID, PackingNo, DateTime.Now, "", GV.UserFullName);
                                    // Fetches the table again so the deleted row disappears, then
                                    // recounts.
                                    grdItemStock.DataSource = dtDetails = GetData();
                                    GetTotalBarcode();
                                }

                            }
                            else
                            {

                                long PackingID = Convert.ToInt32(drSel["PackingID"]);
                                string PackingNo = drSel["PackingNo"].ToString();
                                new FentaNia.BLL.Packing().DeletePackingByID(PackingID, PackingNo, DateTime.Now, "", GV.UserFullName);
                                grdItemStock.DataSource = dtDetails = GetData();
                                GetTotalBarcode();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            if (dtDetails != null)
            {
                int i;
                for (i = 0; i < dtDetails.Rows.Count; i++)
                {
                    // Ticks or unticks every row at once. The box starts checked in the designer,
                    // but rows keep whatever IsChk value the query returns until this handler
                    // runs.
                    dtDetails.Rows[i]["IsChk"] = chkSelectAll.Checked;
                }
                GetTotalBarcode();
            }
        }

        /// <summary>
        /// Counts the rows whose IsChk is true and writes both totals to the labels. IsChk must be
        /// a boolean in every row, because a null value makes the conversion throw.
        /// </summary>
        private void GetTotalBarcode()
        {
            if (dtDetails != null)
            {
                int TotalSelectedBarcode = 0;
                int i; int j = dtDetails.Rows.Count;
                for (i = 0; i < j; i++)
                {
                    if(Convert.ToBoolean(dtDetails.Rows[i]["IsChk"]))
                    {
                        TotalSelectedBarcode++;
                    }
                }
                TotalBarcode = j;
                lblTotalSelectedBarcode.Text = "Total Selected Barcode : " + TotalSelectedBarcode.ToString("0");
                lblTotalBarcode.Text = "Total Barcode : " + j.ToString("0");
            }
        }

        private void grdItemStock_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            // A grid checkbox edit is only committed to the bound row when the cell loses focus,
            // so the selected count is refreshed here.
            GetTotalBarcode();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (grdItemStock.Visible == true)
                {
                    if (dtDetails != null)
                    {
                        grdItemStock.Visible = true;
                        // Filters a copy of the table, so the filter does not change the view that
                        // the grid is bound to.
                        DataTable dtDtl = dtDetails.Copy();
                        DataView dtV = new DataView(dtDtl);
                        dtV.RowFilter = "IsChk=True";
                        dtDtl = dtV.ToTable();
                        // Counts the ticked rows. With none ticked, no prompt is shown and nothing
                        // is deleted.
                        int i = dtDtl.Rows.Count;
                        if (i > 0)
                        {
                            if (MessageBox.Show("Are you sure you want to Delete " + i.ToString() + " selected Barcode?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                // Each list starts with "0" and gets ",value" for every ticked
                                // row. For example, ticked IDs 12 and 15 give "0,12,15", and the
                                // numbers and item names are built the same way.
                                string PackingIDs = "0";
                                string PackingNos = "0";
                                string ItemNames = "0";
                                for (int j = 0; j < i; j++)
                                {
                                    PackingIDs = PackingIDs + "," + dtDtl.Rows[j]["PackingID"].ToString();
                                    PackingNos = PackingNos + "," + dtDtl.Rows[j]["PackingNo"].ToString();
                                    ItemNames = ItemNames + "," + dtDtl.Rows[j]["ItemName"].ToString();
                                }
                                // The description joins the form caption with the list of item
                                // names.
                                string Descript=lblFormCaption.Text.Trim() + " are: "+ ItemNames;
                                new FentaNia.BLL.Packing().DeleteStatusBarcodeByIDs(PackingIDs, PackingNos, ItemNames, Descript , GV.UserFullName,GV.CompanyID);
                                // Fetches the table again and binds it, so deleted rows leave the
                                // grid.
                                dtDetails = GetData();
                                grdItemStock.DataSource = dtDetails;
                                GetTotalBarcode();
                            }
                        }
                    }
                }
                else
                {
                    // If the grid was hidden, the first press only shows it and does not delete
                    // anything.
                    grdItemStock.Visible = true;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally { Cursor = Cursors.Arrow; }
        }

        private void cmbItemName_KeyUp(object sender, KeyEventArgs e)
        {
            // Runs auto-complete only when some text has been typed.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }
        #endregion Events.
    }
}
