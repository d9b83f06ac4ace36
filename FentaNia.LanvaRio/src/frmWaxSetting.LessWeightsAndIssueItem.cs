/*
 * Records the bag-weight deductions for metal issued to and returned from wax setting, and fills
 * the order recipe panel. Each deduction list is kept twice: as a DataTable bound to a grid for
 * editing, and as a flat string of Bags|WtPerBag|BagWt records joined by '#', held in
 * IssueLessString or ReturnLessString. The Make...TableToString and Make...StingToTable methods
 * convert between the two forms, and the string is the form the rest of the screen keeps. Saving a
 * panel serializes its table, which also writes the summed bag weight into txtBagWtI or txtBagWtR,
 * and only then recomputes net weight as gross minus that total. Choosing an issue item loads its
 * gross and pieces from DtMetal, then stock details through ProcessNew, and rescales the stock's
 * stored deduction bags to the current gross.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using FentaNia.BLL;
using FentaNia.BOProperties;
using System.Management;
using Newtonsoft.Json.Linq;
using Microsoft.Win32;
using ProcessNew = FentaNia.BLL.ProcessNew;
namespace FentaNia.LanvaRio
{
    public partial class frmWaxSetting : System.Windows.Forms.Form
    {
        //Issue Less
        private void btnAddLessI_Click(System.Object sender, System.EventArgs e)
        {
            // Adds a deduction row, or overwrites the row chosen by a double-click on the grid
            // when IsEditDetailsIssueLess is set. GridIssueLessIndex must still point at a row of
            // dtIssueLess, so the edit flag is cleared right after the overwrite. The row's BagWt
            // is taken from the typed bag-weight box and is not recomputed here.
            if (ValidateIssueLess())
            {
                if (IsEditDetailsIssueLess)
                {
                    // Empty boxes are stored as zero instead of making Convert.ToDecimal throw.
                    // Validation has already rejected an empty or zero bag count.
                    dtIssueLess.Rows[GridIssueLessIndex]["Bags"] = Convert.ToDecimal((txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim()));
                    dtIssueLess.Rows[GridIssueLessIndex]["WtPerBag"] = Convert.ToDecimal((txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim()));
                    dtIssueLess.Rows[GridIssueLessIndex]["BagWt"] = Convert.ToDecimal((txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim()));
                    IsEditDetailsIssueLess = false;
                    txtIssueBagsLess.Text = "";
                    txtIssueWtPerBagsLess.Text = "";
                    txtIssueBagWtLess.Text = "";
                }
                else
                {
                    DataRow NewRow = dtIssueLess.NewRow();
                    NewRow["Bags"] = Convert.ToDecimal((txtIssueBagsLess.Text.Trim() == "" ? "0" : txtIssueBagsLess.Text.Trim()));
                    NewRow["WtPerBag"] = Convert.ToDecimal((txtIssueWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtIssueWtPerBagsLess.Text.Trim()));
                    NewRow["BagWt"] = Convert.ToDecimal((txtIssueBagWtLess.Text.Trim() == "" ? "0.000" : txtIssueBagWtLess.Text.Trim()));
                    dtIssueLess.Rows.Add(NewRow);
                    txtIssueBagsLess.Text = "";
                    txtIssueWtPerBagsLess.Text = "";
                    txtIssueBagWtLess.Text = "";
                }
                // Rebinding the same table makes the grid pick up a newly added row. The string
                // form and txtBagWtI stay unchanged until the panel's Save button runs.
                grdIssueLess.DataSource = dtIssueLess;
            }

            // Focus and scrolling to the last row happen whether or not validation passed, so a
            // rejected entry leaves the user back at the bag count.
            txtIssueBagsLess.Focus();           
            DisplayLastRow(grdIssueLess);
        }

        /// <summary>
        /// Rejects an empty bag count or the literal "0", and an empty weight per bag or one equal
        /// to the WtDecimal text. Text such as "00" passes this check. Focus moves to the box that
        /// failed.
        /// </summary>
        private bool ValidateIssueLess()
        {
            if (txtIssueBagsLess.Text.Trim() == "" || txtIssueBagsLess.Text.Trim() == "0")
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Bags", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueBagsLess.Focus();
                return false;
            }
            // WtDecimal is compared against the raw text here, so a zero weight is caught only
            // when it is typed in exactly that form.
            if (txtIssueWtPerBagsLess.Text.Trim() == "" || txtIssueWtPerBagsLess.Text.Trim() == WtDecimal)
            {
                System.Windows.Forms.MessageBox.Show("Please Enter Weight", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtIssueWtPerBagsLess.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Rebuilds IssueLessString from every row of dtIssueLess in grid order and sums BagWt
        /// along the way. Two rows (2, 0.500, 1.000) and (1, 0.250, 0.250) give
        /// "2|0.500|1.000#1|0.250|0.250" and a total of 1.250.
        /// </summary>
        private void MakeIssueLessTableToString()
        {
            decimal BagWt = 0;
            IssueLessString = "";
            for (int i = 0; i <= dtIssueLess.Rows.Count - 1; i++)
            {
                // Only the first record is written without a leading '#', so the string never
                // starts or ends with a separator. An empty table gives an empty string.
                if (!(IssueLessString == ""))
                {
                    IssueLessString = IssueLessString + "#" + dtIssueLess.Rows[i]["Bags"] + "|" + dtIssueLess.Rows[i]["WtPerBag"] + "|" + dtIssueLess.Rows[i]["BagWt"];
                }
                else
                {
                    IssueLessString = dtIssueLess.Rows[i]["Bags"] + "|" + dtIssueLess.Rows[i]["WtPerBag"] + "|" + dtIssueLess.Rows[i]["BagWt"];
                }
                BagWt = BagWt + Convert.ToDecimal(dtIssueLess.Rows[i]["BagWt"]);
            }
            // The total is written with three decimals, so 1.250 shows as 1.250. CalculateNetI reads this
            // box and subtracts it from gross.
            txtBagWtI.Text = BagWt.ToString("0.000");
        }


        /// <summary>
        /// Closes the deduction panel, then serializes before computing net. The order matters
        /// because CalculateNetI reads txtBagWtI, and only MakeIssueLessTableToString updates that
        /// box.
        /// </summary>
        private void btnILessBagWtSave_Click(System.Object sender, System.EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            MakeIssueLessTableToString();
            CalculateNetI();
            txtPcI.Focus();
        }

        /// <summary>
        /// Net is gross minus the deduction total; an empty box counts as the WtDecimal text. Gross
        /// 25.500 with a deduction of 1 gives 24.500, written in the WtDecimal format. Text that
        /// cannot be parsed raises an exception, which is shown in a message box, and txtNetI then
        /// keeps its old value.
        /// </summary>
        private void CalculateNetI()
        {
            try
            {
                decimal TotalWeight = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? WtDecimal : txtGrossI.Text.Trim());
                decimal WtLess = Convert.ToDecimal(txtBagWtI.Text.Trim() == "" ? WtDecimal : txtBagWtI.Text.Trim());
                decimal NetW = TotalWeight - WtLess;
                txtNetI.Text = NetW.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Turns the per-unit figures of an order line into totals. The inputs are the order
        /// quantity (PcOrder), the order weight (WeightOrder) and the per-line pieces and weight
        /// (PcO, WeightO). Empty text counts as zero.
        /// </summary>
        private static void CalculateTotalWeightAndPcInOrder(string PcOrder, string WeightOrder, string PcO, string WeightO, int RecipeOn, out string RetTotalWeight, out string RetTotalPc)
        {
            decimal Pc;
            decimal PoPc;
            decimal Wt;
            decimal PoWt;
            Pc = Convert.ToDecimal((PcOrder == "" ? "0" : PcOrder));
            Wt = Convert.ToDecimal((WeightOrder == "" ? "0.000" : WeightOrder));
            PoPc = Convert.ToDecimal((PcO == "" ? "0" : PcO));
            PoWt = Convert.ToDecimal((WeightO == "" ? "0.000" : WeightO));
            int R = RecipeOn;
            decimal TotalWeight = 0;
            decimal TotalPc = 0;
            // With RecipeOn 0 both totals are scaled by the order figure divided by 1000. WeightO
            // 2.5 with WeightOrder 400 gives 2.5 × 400 / 1000 = 1.000. PcO 3 with PcOrder 400
            // gives 1.2, which the "0" format shows as 1.
            if (R == 0)    //Order/Purchase, Mg
            {
                TotalWeight = ((PoWt * Wt) / Convert.ToDecimal(1000));
                TotalPc = ((PoPc * Pc) / Convert.ToDecimal(1000));
            }
            else   //Multiply By Qty
            {
                TotalWeight = (PoWt * Pc);
                TotalPc = (PoPc * Pc);
            }

            // Totals come back as text, weight with three decimals and pieces with none, ready to
            // be written into the total boxes.
            RetTotalWeight = TotalWeight.ToString("0.000");
            RetTotalPc = TotalPc.ToString("0");
        }

        /// <summary>
        /// Closes the panel without serializing, so IssueLessString and txtBagWtI keep their last
        /// saved values. Rows changed in the grid stay in dtIssueLess until the table is next
        /// rebuilt.
        /// </summary>
        private void btnILessBagWtClose_Click(System.Object sender, System.EventArgs e)
        {
            pnlIssueBagWt.Visible = false;
            txtPcI.Focus();
        }

        /// <summary>
        /// A double-click on the delete column removes that row. A double-click on any other cell
        /// loads the row into the entry boxes and switches btnAddLessI_Click into overwrite mode
        /// for that index. Header clicks have a negative row index and are ignored.
        /// </summary>
        private void grdILess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdIssueLess.Columns[e.ColumnIndex].Name == "gcDeleteIssueLess")
                    {
                        // After a delete the string and txtBagWtI are rebuilt straight away, so
                        // the saved deduction total follows the grid without pressing Save.
                        int i = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtIssueLess.Rows.RemoveAt(i);
                        if (IsEditDetailsIssueLess && GridIssueLessIndex == i)
                            IsEditDetailsIssueLess = false;
                        else if (IsEditDetailsIssueLess && GridIssueLessIndex > i)
                            GridIssueLessIndex--;
                        grdIssueLess.DataSource = dtIssueLess;
                        MakeIssueLessTableToString();
                        // When the last row is deleted, edit mode is cleared so that a stale
                        // GridIssueLessIndex cannot be used on an empty table.
                        if (dtIssueLess.Rows.Count == 0)
                        {
                            IsEditDetailsIssueLess = false;
                        }
                    }
                    else
                    {
                        // The values are read from CurrentRow. The double-clicked row is normally
                        // current, and its index is kept in GridIssueLessIndex for the later
                        // overwrite.
                        txtIssueBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcBagsLessIssue"].Value.ToString();
                        txtIssueWtPerBagsLess.Text = grdIssueLess.CurrentRow.Cells["gcWtPerBagLessIssue"].Value.ToString();
                        txtIssueBagWtLess.Text = grdIssueLess.CurrentRow.Cells["gcBagWtLessIssue"].Value.ToString();
                        IsEditDetailsIssueLess = true;
                        GridIssueLessIndex = dtIssueLess.Rows.IndexOf(((DataRowView)grdIssueLess.Rows[e.RowIndex].DataBoundItem).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        //Return Less
        private void btnAddRetWt_Click(System.Object sender, System.EventArgs e)
        {
            // The button toggles the return deduction panel. Either way the grid is rebuilt from
            // ReturnLessString, so rows added since the last Save are dropped.
            if (pnlReturnLess.Visible == true)
            {
                pnlReturnLess.Visible = false;
            }
            else
            {
                pnlReturnLess.Visible = true;
                txtReturnBagsLess.Focus();
            }
            MakeReturnLessStingToTable();
        }
        /// <summary>
        /// Parses ReturnLessString back into dtReturnLess. Splitting on both '|' and '#' gives one
        /// flat array, read three tokens per row: bags, weight per bag, bag weight.
        /// "2|0.500|1.000#1|0.250|0.250" gives six tokens and two rows.
        /// </summary>
        private void MakeReturnLessStingToTable()
        {
            dtReturnLess.Rows.Clear();
            if (ReturnLessString != "")
            {
                string[] strStrings;
                int I;
                int Counter;
                strStrings = ReturnLessString.Split(new Char[] { '|', '#' });
                I = 0;
                // Integer division drops an incomplete trailing group. Seven tokens still give two
                // rows.
                Counter = strStrings.Length / 3;
                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtReturnLess.NewRow();
                        // Bags must parse as a whole number; a decimal token such as "2.0" throws
                        // here. Empty weight tokens fall back to the WtDecimal text.
                        NewRow["Bags"] = Convert.ToInt64(strStrings[I]);
                        NewRow["WtPerBag"] = Convert.ToDecimal((strStrings[I + 1] == "" ? WtDecimal : strStrings[I + 1]));
                        NewRow["BagWt"] = Convert.ToDecimal((strStrings[I + 2] == "" ? WtDecimal : strStrings[I + 2]));
                        dtReturnLess.Rows.Add(NewRow);
                        I = I + 3;
                    }
                }
            }
            grdReturnLess.DataSource = dtReturnLess;
        }

        /// <summary>
        /// Leaving an empty bag box moves focus to Save and skips formatting and calculation, so
        /// the user can finish the panel without another entry.
        /// </summary>
        private void txtReturnBagsLess_Leave(object sender, System.EventArgs e)
        {
            if (txtReturnBagsLess.Text.Trim() == "")
            {
                btnReturnLessWtSave.Focus();
                return;
            }
            ((TextBox) sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox) sender).Text, 0);
            // The bag count has just been formatted to zero decimals before the bag weight is
            // recomputed from it.
            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Bag weight is bags times weight per bag: 4 bags at 0.250 give 1.000. Empty boxes count
        /// as zero, and text that cannot be parsed is reported in a message box.
        /// </summary>
        private void CalculateBagWtLessReturn()
        {
            try
            {
                decimal Bags = Convert.ToDecimal(txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim());
                decimal WtPerBag = Convert.ToDecimal(txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim());
                decimal BagWt = Bags * WtPerBag;
                txtReturnBagWtLess.Text = BagWt.ToString("0.000");
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Formats the weight to three decimals, then recomputes the bag weight so the BagWt box
        /// always matches the two inputs.
        /// </summary>
        private void txtReturnWtPerBagsLess_Leave(object sender, System.EventArgs e)
        {
            ((TextBox) sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox) sender).Text, 3);
            CalculateBagWtLessReturn();
        }

        /// <summary>
        /// Works like the issue-side add. It adds a new return deduction row, or overwrites the row
        /// at GridReturnLessIndex when a row was loaded by double-click. On this side the entry
        /// boxes are cleared in both cases after a valid entry.
        /// </summary>
        private void btnAddLessReturn_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (ValidateReturnLess())
                {
                    if (IsEditDetailsReturnLess)
                    {
                        dtReturnLess.Rows[GridReturnLessIndex]["Bags"] = Convert.ToDecimal((txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim()));
                        dtReturnLess.Rows[GridReturnLessIndex]["WtPerBag"] = Convert.ToDecimal((txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim()));
                        dtReturnLess.Rows[GridReturnLessIndex]["BagWt"] = Convert.ToDecimal((txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim()));
                        IsEditDetailsReturnLess = false;
                    }
                    else
                    {
                        DataRow NewRow = dtReturnLess.NewRow();
                        NewRow["Bags"] = Convert.ToDecimal((txtReturnBagsLess.Text.Trim() == "" ? "0" : txtReturnBagsLess.Text.Trim()));
                        NewRow["WtPerBag"] = Convert.ToDecimal((txtReturnWtPerBagsLess.Text.Trim() == "" ? "0.000" : txtReturnWtPerBagsLess.Text.Trim()));
                        NewRow["BagWt"] = Convert.ToDecimal((txtReturnBagWtLess.Text.Trim() == "" ? "0.000" : txtReturnBagWtLess.Text.Trim()));
                        dtReturnLess.Rows.Add(NewRow);
                    }
                    // The boxes are cleared only after a valid entry, so a rejected one stays in
                    // place for correction.
                    txtReturnBagsLess.Text = "";
                    txtReturnWtPerBagsLess.Text = "";
                    txtReturnBagWtLess.Text = "";
                    grdReturnLess.DataSource = dtReturnLess;
                }
                DisplayLastRow(grdReturnLess);
                txtReturnBagsLess.Focus();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }


        /// <summary>
        /// Mirrors MakeIssueLessTableToString for returns: it rebuilds ReturnLessString as
        /// '#'-joined Bags|WtPerBag|BagWt records and writes the BagWt total, with three decimals, to
        /// txtBagWtR.
        /// </summary>
        private void MakeReturnLessTableToString()
        {
            decimal BagWt = 0;
            ReturnLessString = "";
            for (int i = 0; i <= dtReturnLess.Rows.Count - 1; i++)
            {
                if (!(ReturnLessString == ""))
                {
                    ReturnLessString = ReturnLessString + "#" + dtReturnLess.Rows[i]["Bags"] + "|" + dtReturnLess.Rows[i]["WtPerBag"] + "|" + dtReturnLess.Rows[i]["BagWt"];
                }
                else
                {
                    ReturnLessString = dtReturnLess.Rows[i]["Bags"] + "|" + dtReturnLess.Rows[i]["WtPerBag"] + "|" + dtReturnLess.Rows[i]["BagWt"];
                }
                BagWt = BagWt + Convert.ToDecimal(dtReturnLess.Rows[i]["BagWt"]);
            }
            txtBagWtR.Text = BagWt.ToString("0.000");
        }

        /// <summary>
        /// Same rules as ValidateIssueLess: the bag count may not be empty or "0", and the weight
        /// per bag may not be empty or equal to the WtDecimal text.
        /// </summary>
        private bool ValidateReturnLess()
        {
                if (txtReturnBagsLess.Text.Trim() == "" || txtReturnBagsLess.Text.Trim() == "0")
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Bags", GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    txtReturnBagsLess.Focus();
                    return false;
                }
                if (txtReturnWtPerBagsLess.Text.Trim() == "" || txtReturnWtPerBagsLess.Text.Trim() == WtDecimal)
                {
                    System.Windows.Forms.MessageBox.Show("Please Enter Weight",GV.MsgTitle,System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Hand);
                    txtReturnWtPerBagsLess.Focus();
                    return false;
                }
                return true;
        }

        /// <summary>
        /// A double-click on the delete column removes the row and re-serializes at once. A
        /// double-click on any other cell loads the row for editing and records its index.
        /// </summary>
        private void grdReturnLess_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (grdReturnLess.Columns[e.ColumnIndex].Name == "gcDeleteReturnLess")
                    {
                        int i = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                        dtReturnLess.Rows.RemoveAt(i);
                        if (IsEditDetailsReturnLess && GridReturnLessIndex == i)
                            IsEditDetailsReturnLess = false;
                        else if (IsEditDetailsReturnLess && GridReturnLessIndex > i)
                            GridReturnLessIndex--;
                        grdReturnLess.DataSource = dtReturnLess;
                        MakeReturnLessTableToString();
                        if (dtReturnLess.Rows.Count == 0)
                        {
                            IsEditDetailsReturnLess = false;
                        }
                    }
                    else
                    {
                        txtReturnBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcBagsLessReturn"].Value.ToString();
                        txtReturnWtPerBagsLess.Text = grdReturnLess.CurrentRow.Cells["gcWtPerBagLessReturn"].Value.ToString();
                        txtReturnBagWtLess.Text = grdReturnLess.CurrentRow.Cells["gcBagWtLessReturn"].Value.ToString();
                        IsEditDetailsReturnLess = true;
                        GridReturnLessIndex = dtReturnLess.Rows.IndexOf(((DataRowView)grdReturnLess.Rows[e.RowIndex].DataBoundItem).Row);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Serializing comes first because CalculateNetR reads txtBagWtR, which only
        /// MakeReturnLessTableToString updates. The ghat, fine and amount calculations then run in
        /// sequence after the net weight.
        /// </summary>
        private void btnReturnLessWtSave_Click(System.Object sender, System.EventArgs e)
        {
            pnlReturnLess.Visible = false;
            MakeReturnLessTableToString();
            CalculateNetR();
            CalculateGhatR();
            CalculateFineR();
            CalculateAmountR();
            // Focus goes to the pack box when it is usable, otherwise to return pieces.
            if (txtPack.Enabled && pnlPack.Visible)
            {
                txtPack.Focus();
            }
            else
            {
                txtPcR.Focus();
            }
        }

        /// <summary>
        /// Return net weight is gross minus the deduction total in txtBagWtR, formatted with
        /// WtDecimal. Empty boxes fall back to the WtDecimal text.
        /// </summary>
        private void CalculateNetR()
        {
            try
            {
                decimal TotalWeight = Convert.ToDecimal(txtGrossR.Text.Trim() == "" ? WtDecimal : txtGrossR.Text.Trim());
                decimal WtLess = Convert.ToDecimal(txtBagWtR.Text.Trim() == "" ? WtDecimal : txtBagWtR.Text.Trim());
                decimal NetW = TotalWeight - WtLess;
                txtNetR.Text = NetW.ToString(WtDecimal);
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// Closes the panel without serializing, so ReturnLessString and txtBagWtR keep their last
        /// saved values.
        /// </summary>
        private void btnReturnLessWtClose_Click(System.Object sender, System.EventArgs e)
        {
            pnlReturnLess.Visible = false;
            if (pnlPack.Enabled && pnlPack.Visible)
            {
                txtPack.Focus();
            }
            else
            {
                txtPcR.Focus();
            }
        }

        /// <summary>
        /// Clears the available weight whenever the item box is entered, so a value from the
        /// previous item cannot carry over.
        /// </summary>
        private void cmbItemNameI_Enter(System.Object sender, System.EventArgs e)
        {
            availableWeight = 0;           
        }
        /// <summary>
        /// Leaving an empty item box skips everything and moves on to chkReturn. For a selected
        /// item outside edit mode, gross, pieces and availableWeight are copied from the DtMetal
        /// row whose ISID matches the selected value. Stock details and the net weight are then
        /// refreshed.
        /// </summary>
        private void cmbItemNameI_Leave(System.Object sender, System.EventArgs e)
        {
            try
            {
                if (cmbItemNameI.Text.Trim() == "")
                {                
                    chkReturn.Focus();
                    return;
                }

                availableWeight = 0;

                if (cmbItemNameI.SelectedIndex >=0)
                {
                    if (!IsEditIssue)
                    {
                        if (DtMetal.Rows.Count > 0)
                        {
                            // The loop does not stop at the first match, so if several rows share
                            // an ISID the last one wins.
                            foreach (System.Data.DataRow dr in DtMetal.Rows)
                            {
                                if (Convert.ToInt64(dr["ISID"]) == Convert.ToInt32((cmbItemNameI.SelectedValue)))
                                {
                                    availableWeight = Convert.ToDecimal(dr["Gross"].ToString());
                                    txtGrossI.Text = dr["Gross"].ToString();
                                    txtPcI.Text = dr["Pcs"].ToString();
                                }
                            }
                        }
                    }
                    // GetMetalCpg runs after txtGrossI is filled, because it reads that gross to
                    // rescale the deduction bags.
                    GetMetalCpg();
                    CalculateNetI();
                    CalculateFineI();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }
                
        private void CalculateFineI()
        {
            try
            {
                decimal Wt = Convert.ToDecimal((txtNetI.Text.Trim() == "" ? WtDecimal : txtNetI.Text.Trim()));               
            }
            catch (Exception ex)
            {
                throw ex;
            }            
        }

        /// <summary>
        /// Loads stock details for the selected item and issue date through
        /// ProcessNew.GetItemStockByID and copies CPG, item and category ids, stock value and stock
        /// unit into the form. An empty result throws at Rows[0]; the exception is shown in a
        /// message box.
        /// </summary>
        private void GetMetalCpg()
        {
            try
            {
                ProcessNew obj= new ProcessNew();
                DataTable dt = obj.GetItemStockByID(Convert.ToInt64(cmbItemNameI.SelectedValue),dtpDateI.Value);

                    txtCpgI.Text = dt.Rows[0]["CPG"].ToString();
                    txtItemIDI.Text = dt.Rows[0]["ItemID"].ToString();
                    txtCatIDI.Text = dt.Rows[0]["CatID"].ToString();
                    StockValueI = Convert.ToDecimal(dt.Rows[0]["StockValue"]);
                    StockMUIDI = Convert.ToInt32(dt.Rows[0]["StockUnitID"]);

                #region Get Less Details From Stock
                // Only a new issue takes deductions from stock. In edit mode the saved
                // IssueLessString and unit are left unchanged.
                if (!IsEditIssue)
                {
                    cmbUnitI.SelectedValue = 1;
                    IssueLessString = dt.Rows[0]["LessString"].ToString();
                    ProcessGrossI = Convert.ToDecimal(dt.Rows[0]["ProcessGross"].ToString());
                    CurrentGrossI = Convert.ToDecimal(txtGrossI.Text.Trim() == "" ? "0" : txtGrossI.Text.Trim());
                    dtIssueLess.Rows.Clear();

                    if (IssueLessString != "")
                    {
                        string[] strStrings;
                        int I; int Counter;
                        strStrings = IssueLessString.Split(new char[] { '|', '#' });
                        I = 0;
                        // Same three-token record layout as the return string. The stored BagWt
                        // token is not read; it is recomputed from the rescaled bags.
                        Counter = strStrings.Length / 3;
                        if (Counter != 0)
                        {
                            for (int i = 0; i <= Counter - 1; i++)
                            {
                                DataRow NewRow = dtIssueLess.NewRow();
                                // Bags are rescaled in proportion to the gross being issued: 10
                                // stored bags with ProcessGross 200 and current gross 100 give 10
                                // × 100 / 200 = 5, formatted to zero decimals. A ProcessGross of 0
                                // divides by 1 instead.
                                NewRow["Bags"] = Convert.ToInt32(FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((Convert.ToInt64(strStrings[I]) * CurrentGrossI) / (ProcessGrossI == 0 ? Convert.ToInt64(1) : ProcessGrossI)).ToString(), 0));
                                NewRow["WtPerBag"] = Convert.ToDecimal((strStrings[I + 1] == "" ? WtDecimal : strStrings[I + 1]));
                                // BagWt is rebuilt as the rescaled bags times the stored weight
                                // per bag: 5 × 0.200 = 1.000.
                                NewRow["BagWt"] = Convert.ToDecimal(NewRow["Bags"]) * Convert.ToDecimal(NewRow["WtPerBag"]);
                                dtIssueLess.Rows.Add(NewRow);
                                I = I + 3;
                            }                            
                        }
                    }
                    grdIssueLess.DataSource = dtIssueLess;
                    // Serializing here sets txtBagWtI so that the following net calculation uses
                    // the rescaled deductions.
                    MakeIssueLessTableToString();
                    CalculateNetI();
                }
                #endregion
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, GV.MsgTitle, System.Windows.Forms.MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = System.Windows.Forms.Cursors.Arrow;
            }
        }

        /// <summary>
        /// A non-numeric gross is replaced by a formatted zero before the recalculation, so
        /// CalculateNetI does not fail on the gross box.
        /// </summary>
        private void txtGrossI_Leave(object sender, System.EventArgs e)
        {            
            if (FentaNiaLib.Utilities.NumChecking.IsNumeric(((TextBox) sender).Text))
            {
                ((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt(Convert.ToDecimal(((TextBox) sender).Text), GV.IsMg);
            }
            else
            {
                ((TextBox) sender).Text = FentaNia.BLL.CommonFunctions.FormatWt((0), GV.IsMg);
            }
            CalculateNetI();
            CalculateFineI();
        }

        private void txtTouchI_Leave(System.Object sender, System.EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();
        }

        private void txtPcI_Leave(System.Object sender, System.EventArgs e)
        {
            CalculateNetI();
            CalculateFineI();
        }

        /// <summary>
        /// The button toggles the order panel. Closing it just hides the panel and moves to
        /// remarks. Opening it marks the order as coming from the issue side, which
        /// MakeOrderStingToTable uses to pick OrderDetailsIssue.
        /// </summary>
        private void btnpopupLesswt_Click(object sender, EventArgs e)
        {
            if (pnlOrder.Visible)
            {
                pnlOrder.Visible = false;
                txtRemarkI.Focus();
                return;
            }

            IsOrderFromIssue = true;
            
            #region identify Current Order Sr No in Issue Edit/Normal Mode
            // A new issue gets the next recipe serial: the highest RecipeSrNo already in dtIssue
            // plus one. Rows with 1 and 3 give 4, and an empty table gives 1.
            if (!IsEditIssue)
            {
                RecipeSrNoIssue = 0;
                for (int i = 0; i <= dtIssue.Rows.Count - 1; i++)
                {
                    if ((Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]) > RecipeSrNoIssue))
                    {
                        RecipeSrNoIssue = Convert.ToInt32(dtIssue.Rows[i]["RecipeSrNo"]);
                    }
                }
                RecipeSrNoIssue = RecipeSrNoIssue + 1;
            }
            else
            {
                #region Set Issue And Return Order Items for Issue Edit Mode
                // In edit mode the saved recipe settings are put back into both the issue and the
                // return order controls before the panel is shown.
                if (RecipeTypeIDIssue == 0)
                {
                    rbLotItem.Checked = true;
                }
                else
                {
                    rbSelectedItem.Checked =true;
                }

                cmbItemNameOrder.SelectedValue = RecipeItemIDIssue;
                txtPcOrder.Text = RecipePcIssue.ToString();
                txtWeightOrder.Text = RecipeWtIssue.ToString();
                cmbRecipeOn.SelectedIndex = IssueRecipeOnIssue;

                cmbItemNameOrderReturn.SelectedValue = ReturnItemIDIssue;
                txtPcOrderReturn.Text = ReturnPcIssue.ToString();
                txtWeightOrderReturn.Text = ReturnWtIssue.ToString();
                cmbRecipeOnReturn.SelectedIndex = ReturnRecipeOnIssue;
                #endregion
            }
            #endregion
            // The table is rebuilt and the layout set before the panel is shown, sized and placed
            // 20 pixels in from the right edge of pnlMain.
            MakeOrderStingToTable();
            SetReturnOrderLayout();
            pnlOrder.Visible = true;
            pnlOrder.Height = 300;
            pnlOrder.Width = 900;
            pnlOrder.Top = 150;
            pnlOrder.Left = pnlMain.Right - pnlOrder.Width-20;
            pnlOrder.BringToFront(); 
            DetailsByLotOrIssuedItem();
            cmbCategoryO.Focus();
        }
                       
        /// <summary>
        /// Parses the order string chosen by IsOrderFromIssue into dtOrder. Each record has 18
        /// fields; because '|' and '#' are both split on, the tokens are read in blocks of 18, and
        /// an incomplete trailing block is ignored. Empty piece and weight fields become zero,
        /// while the fields from index 9 onward must parse or the call throws.
        /// </summary>
        private void MakeOrderStingToTable()
        {
            dtOrder.Rows.Clear();
            grdOrder.DataSource = dtOrder;
            string _OrderDetails = IsOrderFromIssue ? OrderDetailsIssue : OrderDetailsReturn;
            if (_OrderDetails != "")
            {
                string[] strStrings;
                int I;
                int Counter;
                strStrings = _OrderDetails.Split(new char[] { '|', '#' });
                I = 0;
                Counter = strStrings.Length / 18;

                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtOrder.NewRow();
                        NewRow["ItemID"] = Convert.ToInt64(strStrings[I]);
                        NewRow["ItemName"] = strStrings[I + 1].ToString();
                        NewRow["Pc"] = Convert.ToInt64((strStrings[I + 2] == "" ? "0" : strStrings[I + 2]));
                        NewRow["Weight"] = Convert.ToDecimal((strStrings[I + 3] == "" ? "0" : strStrings[I + 3]));
                        NewRow["TotalPc"] = Convert.ToInt64((strStrings[I + 4] == "" ? "0" : strStrings[I + 4]));
                        NewRow["TotalWeight"] = Convert.ToDecimal((strStrings[I + 5] == "" ? "0" : strStrings[I + 5]));
                        NewRow["IssuePc"] = Convert.ToInt64((strStrings[I + 6] == "" ? "0" : strStrings[I + 6]));
                        NewRow["IssueWeight"] = Convert.ToDecimal((strStrings[I + 7] == "" ? "0" : strStrings[I + 7]));
                        NewRow["Detail"] = strStrings[I + 8].ToString();
                        NewRow["RecipeSrNo"] = Convert.ToInt32(strStrings[I + 9]);
                        NewRow["IRTypeID"] = Convert.ToInt32(strStrings[I + 10]);
                        NewRow["QtyStockC"] = Convert.ToInt64(strStrings[I + 11]);
                        NewRow["WeightStockC"] = Convert.ToDecimal(strStrings[I + 12]);
                        NewRow["WtPerQtyID"] = Convert.ToInt32(strStrings[I + 13]);
                        NewRow["WtPerQty"] = Convert.ToDecimal(strStrings[I + 14]);
                        NewRow["ExRQty"] = Convert.ToInt64(strStrings[I + 15]);
                        NewRow["ExRWt"] = Convert.ToDecimal(strStrings[I + 16]);
                        NewRow["AutoExR"] = Convert.ToInt32(strStrings[I + 17]);
                        /*Automatic Qty/Wt Calculation based on ISSUE / Return / Outstanding*/
                        if (Convert.ToInt32(strStrings[I + 17]) == 1 && !IsOrderFromIssue)  //Change/Modify/Sales Return
                        {
                            NewRow["ExRQty"] = Convert.ToInt64(NewRow["TotalPc"]) - Convert.ToInt64(NewRow["IssuePc"]);
                            NewRow["ExRWt"] = Convert.ToDecimal(NewRow["TotalWeight"]) - Convert.ToDecimal(NewRow["IssueWeight"]);
                        }
                        dtOrder.Rows.Add(NewRow);
                        I = I + 18;
                    }
                }
            }
            grdOrder.DataSource = dtOrder;
        }

        /// <summary>
        /// Reads the same 18-field records, but fields 4-5 go to IssuePc and IssueWeight and fields
        /// 6-7 to TotalPc and TotalWeight, the reverse of MakeOrderStingToTable. The grid is not
        /// rebound here. When the chosen string is empty, dtOrder is only cleared and
        /// MakeOrderTableToString is not called.
        /// </summary>
        private void MakeOrderStingIssueToReturn()
        {
            dtOrder.Rows.Clear();
            string _OrderDetails = IsOrderFromIssue ? OrderDetailsIssue : OrderDetailsReturn;
            if (_OrderDetails != "")
            {
                string[] strStrings;
                int I;
                int Counter;

                strStrings = _OrderDetails.Split(new char[] { '|', '#' });
                I = 0;
                Counter = strStrings.Length / 18;

                if (Counter != 0)
                {
                    for (int i = 0; i <= Counter - 1; i++)
                    {
                        DataRow NewRow = dtOrder.NewRow();
                        NewRow["ItemID"] = Convert.ToInt64(strStrings[I]);
                        NewRow["ItemName"] = strStrings[I + 1].ToString();
                        NewRow["Pc"] = Convert.ToInt64((strStrings[I + 2] == "" ? "0" : strStrings[I + 2]));
                        NewRow["Weight"] = Convert.ToDecimal((strStrings[I + 3] == "" ? "0" : strStrings[I + 3]));
                        NewRow["TotalPc"] = Convert.ToInt64((strStrings[I + 6] == "" ? "0" : strStrings[I + 6]));
                        NewRow["TotalWeight"] = Convert.ToDecimal((strStrings[I + 7] == "" ? "0" : strStrings[I + 7]));
                        NewRow["IssuePc"] = Convert.ToInt64((strStrings[I + 4] == "" ? "0" : strStrings[I + 4]));
                        NewRow["IssueWeight"] = Convert.ToDecimal((strStrings[I + 5] == "" ? "0" : strStrings[I + 5]));
                        NewRow["Detail"] = strStrings[I + 8].ToString();
                        NewRow["RecipeSrNo"] = Convert.ToInt32(strStrings[I + 9]);
                        NewRow["IRTypeID"] = Convert.ToInt32(strStrings[I + 10]);
                        NewRow["QtyStockC"] = Convert.ToInt64(strStrings[I + 11]);
                        NewRow["WeightStockC"] = Convert.ToDecimal(strStrings[I + 12]);
                        NewRow["WtPerQtyID"] = Convert.ToInt32(strStrings[I + 13]);
                        NewRow["WtPerQty"] = Convert.ToDecimal(strStrings[I + 14]);
                        NewRow["ExRQty"] = Convert.ToDecimal(strStrings[I + 15]);
                        NewRow["ExRWt"] = Convert.ToDecimal(strStrings[I + 16]);
                        NewRow["AutoExR"] = Convert.ToDecimal(strStrings[I + 17]);
                        /*Automatic Qty/Wt Calculation based on ISSUE / Return / Outstanding*/
                        if (Convert.ToInt32(strStrings[I + 17]) == 1 && !IsOrderFromIssue)  //Change/Modify/Sales Return
                        {
                            NewRow["ExRQty"] = Convert.ToInt64(NewRow["TotalPc"]) - Convert.ToInt64(NewRow["IssuePc"]);
                            NewRow["ExRWt"] = Convert.ToDecimal(NewRow["TotalWeight"]) - Convert.ToDecimal(NewRow["IssueWeight"]);
                        }
                        dtOrder.Rows.Add(NewRow);
                        I = I + 18;
                    }
                }
                MakeOrderTableToString();
            }
        }

        /// <summary>
        /// Formats the per-unit weight to three decimals, then fills the total weight and total
        /// pieces boxes from the order quantity, order weight and recipe basis chosen in
        /// cmbRecipeOn.
        /// </summary>
        private void txtWeightO_Leave(object sender, EventArgs e)
        {
            ((TextBox)sender).Text = FentaNiaLib.Utilities.NumChecking.GetFormattedValue(((TextBox)sender).Text, 3);
            string _TotalWeight;
            string _TotalPc;
            CalculateTotalWeightAndPcInOrder(txtPcOrder.Text, txtWeightOrder.Text, txtPcO.Text, txtWeightO.Text,cmbRecipeOn.SelectedIndex, out _TotalWeight, out _TotalPc);
            txtTotalWeightO.Text = _TotalWeight;
            txtTotalPcO.Text = _TotalPc;
        }
    }
}
