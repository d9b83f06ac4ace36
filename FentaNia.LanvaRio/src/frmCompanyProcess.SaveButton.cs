/*
 * Saves the company process settings after validation and reloads the saved rows for the selected
 * company into the grid. In each row it turns the negative IDs found in the input-ID column into
 * readable labels in the input column. It then confirms the save, switches the form out of
 * editing, and, when GV.SubType is 5, reloads the company's process list and copies each process
 * type's settings into the shared GV fields for types 2 to 30. The order matters: SaveData runs
 * before the reload, so the grid and GV show what was just stored, and the form closes only after
 * that refresh when OnTheFly is set.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using ProcessNew = FentaNia.BLL.ProcessNew;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanyProcess : Form
    {
        /// <summary>
        /// Click handler for Save and the only entry point here. It reads the selected company from
        /// cmbCompanyName, replaces the form's dtDetails field, rewrites grid cells, and writes
        /// many static GV members that other forms read. Other code that uses dtDetails or the GV
        /// settings after a save sees the values set here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // One try block covers validation, saving, the reload, the label pass and the GV
            // refresh. A failure at any step skips the remaining steps, including the OnTheFly
            // close, so the form stays open and the user sees only the exception message.
            try
            {
                // When ValidateData returns false nothing else runs. The cursor was never changed,
                // and the finally block still sets it to Arrow, which is harmless.
                if (ValidateData())
                {
                    // The wait cursor is set only after validation passes, so it covers the save,
                    // the reload and the GV refresh, which can all be slow.
                    this.Cursor = Cursors.WaitCursor;
                    // Must come before the reload below. Otherwise the grid would show the rows
                    // from before this save.
                    SaveData();
                    // Reloads the rows for the selected company into the dtDetails field. The BLL
                    // type is fully qualified because FentaNia.BOProperties is also imported and
                    // also has a CompanyProcess type, so the bare name would be ambiguous.
                    // Convert.ToInt32 turns a null SelectedValue into 0 instead of throwing.
                    dtDetails = new FentaNia.BLL.CompanyProcess().GetCompanyProcessByID(Convert.ToInt32(this.cmbCompanyName.SelectedValue));
                    // Rebinding drops any unsaved grid state and shows only what the reload
                    // returned.
                    grdDetails.DataSource = dtDetails;
                    // First coloring pass, run on the freshly bound rows before the input labels
                    // are added.
                    GridViewRowColor();
                    // Visits every grid row and runs five independent checks in a fixed order (-2,
                    // -3, -4, -5, -6). Labels are therefore appended in that order whatever order
                    // the IDs appear in. These edits run after SaveData, so within this handler
                    // they only change what the grid holds and are never passed to SaveData.
                    for (int i = 0; i < grdDetails.Rows.Count; i++)
                    {
                        // Pads the ID list with a leading space and a trailing comma, then looks
                        // for " -2,". The trailing comma keeps -20 from matching: " -20," has no "
                        // -2,". The leading space lets a first entry match: "-2,7" becomes "
                        // -2,7,". A later entry matches only when a space comes before it: " 7,
                        // -2," matches, but " 7,-2," does not. The same pattern is used for -3 to
                        // -6 below.
                        if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -2,") != -1)
                        {
                            // An empty input cell means this is the first label for the row, so no
                            // leading comma is needed.
                            if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            {
                                // Example: an empty cell becomes "Finished Item".
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Finished Item";
                            }
                            else
                            {
                                // Example: a cell holding "Gold" becomes "Gold,Finished Item". The
                                // comma keeps entries apart when later checks append more labels.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Finished Item";
                            }
                        }
                        // Same test for -3. Trace for "-2, -3" with an empty input cell: the -2
                        // branch writes "Finished Item", then " -2, -3," contains " -3,", and the
                        // cell is no longer empty, so it becomes "Finished Item,Diamond". With
                        // "-2,-3" the -3 check fails because a comma, not a space, comes before
                        // it.
                        if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -3,") != -1)
                        {
                            // Checks the cell as it stands after the -2 branch, so a label added
                            // there already counts as existing text.
                            if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            {
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Diamond";
                            }
                            else
                            {
                                // Appends with a separating comma because the cell already holds
                                // text.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Diamond";
                            }
                        }
                        // Same test for -4, which adds "Semi Finished" to the cell.
                        if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -4,") != -1)
                        {
                            if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            {
                                // The cell was empty, so the label goes in with no leading comma.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Semi Finished";
                            }
                            else
                            {
                                // The cell already had text, so a comma separates the new label.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Semi Finished";
                            }
                        }
                        // Same test for -5, which adds "Die".
                        if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -5,") != -1)
                        {
                            if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            {
                                // The cell was empty, so the label goes in with no leading comma.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Die";
                            }
                            else
                            {
                                // The cell already had text, so a comma separates the new label.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Die";
                            }
                        }
                        // Same test for -6, which adds "Wax". It is the last check, so "Wax"
                        // always ends up last among the added labels.
                        if ((" " + grdDetails.Rows[i].Cells["gcProcessInputID"].Value.ToString().ToLower() + ",").IndexOf(" -6,") != -1)
                        {
                            if (grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() == "")
                            {
                                // The cell was empty, so the label goes in with no leading comma.
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + "Wax";
                            }
                            else
                            {
                                // Example: a row whose IDs begin "-5" and later include " -6",
                                // with input "Brass", ends up as "Brass,Die,Wax".
                                grdDetails.Rows[i].Cells["gcProcessInput"].Value = grdDetails.Rows[i].Cells["gcProcessInput"].Value.ToString() + ",Wax";
                            }
                        }

                    }

                    // Runs only after the reload and the label pass succeed. MessageBox.Show is
                    // modal, so the steps below wait until the user closes it. If the GV refresh
                    // below then throws, the user sees this success message first and the error
                    // message after it.
                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Second coloring pass, run after the label edits have changed the input
                    // cells.
                    GridViewRowColor();
                    // Turns editing off using the same ButtonUserRights array that the check below
                    // reads.
                    FormNavigation.EnableEditing(this, false, ButtonUserRights);
                    // Element 0 of ButtonUserRights gates Add New. When it is false the button is
                    // disabled explicitly, whatever EnableEditing did to it.
                    if (ButtonUserRights[0] == false)
                    {
                        // Keeps Add New disabled for users without that right, even after the form
                        // leaves editing mode.
                        btnAddNew.Enabled = false;
                    }

                    // The shared settings are refreshed only when GV.SubType is 5. For any other
                    // value every GV field below keeps its earlier value, even though the save
                    // changed the stored data.
                    if (GV.SubType == 5)
                    {
                        // Fetches the process rows for the selected company and the current
                        // GV.UserID. This ProcessNew resolves to FentaNia.BLL.ProcessNew through
                        // the alias at the top of the file.
                        DataTable dtCompProcess = new ProcessNew().GetCompProcessByCompID(Convert.ToInt32(this.cmbCompanyName.SelectedValue), GV.UserID);
                        // Replaces GV.CompProcessList with typed BOProperties.CompanyProcess items
                        // built from the table. All lookups below read this new list, not
                        // dtDetails.
                        GV.CompProcessList = GV.ToList<FentaNia.BOProperties.CompanyProcess>(dtCompProcess);
                        // Start of the IsInternal group, process types 2 to 30. Each line takes
                        // the first item with that ProcessTypeID. If the list has no item for an
                        // ID, FirstOrDefault returns null and reading its property throws. The
                        // catch then reports it, and the GV fields from that line onward keep
                        // their old values.
                        GV.IsInternalDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsInternal;
                        GV.IsInternalWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsInternal;
                        // Type 4 goes to the Melting-named field. Each later group keeps the same
                        // ID-to-name order.
                        GV.IsInternalMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsInternal;
                        GV.IsInternalCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsInternal;
                        GV.IsInternalNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsInternal;
                        GV.IsInternalRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsInternal;
                        // Type 8 goes to the Soldering-named field, following the same order.
                        GV.IsInternalSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsInternal;
                        GV.IsInternalRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsInternal;
                        GV.IsInternalAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsInternal;
                        GV.IsInternalNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsInternal;
                        // Type 12 goes to the PairingJodi-named field, following the same order.
                        GV.IsInternalPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsInternal;
                        GV.IsInternalDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsInternal;
                        GV.IsInternalChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsInternal;
                        GV.IsInternalVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsInternal;
                        // Type 16 is the last type with a descriptive field name. From type 17 on
                        // the fields use numbered names.
                        GV.IsInternalPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsInternal;
                        // From type 17 to 30 the field name carries the type number itself, for
                        // example ProcessTypeID 17 sets IsInternalProcess17.
                        GV.IsInternalProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsInternal;
                        // Type 24 sets the matching numbered field, IsInternalProcess24.
                        GV.IsInternalProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsInternal;
                        GV.IsInternalProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsInternal;
                        // Ends the IsInternal group at type 30. No process type below 2 is read
                        // anywhere in this refresh.
                        GV.IsInternalProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsInternal;


                        // IsOrderDetailWise group, using the same type-to-field order as the
                        // IsInternal group, from 2 (Die) to 30 (Process30). Note that this group
                        // uses the short names Die and Wax where the IsInternal group uses
                        // DieCutting and WaxPiece.
                        GV.IsOrderDetailWiseDie = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseWax = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsOrderDetailWise;
                        // Type 8 again goes to the Soldering-named field.
                        GV.IsOrderDetailWiseSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWisePairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsOrderDetailWise;
                        // Type 13 goes to the DiamondFitting-named field.
                        GV.IsOrderDetailWiseDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWisePacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsOrderDetailWise;
                        // From type 17 the fields are numbered again, matching the ID.
                        GV.IsOrderDetailWiseProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsOrderDetailWise;
                        // Type 24 sets IsOrderDetailWiseProcess24.
                        GV.IsOrderDetailWiseProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsOrderDetailWise;
                        GV.IsOrderDetailWiseProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsOrderDetailWise;
                        // Ends the IsOrderDetailWise group at type 30.
                        GV.IsOrderDetailWiseProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsOrderDetailWise;


                        // IsAllow group, covering process types 2 to 30 in the same order as the
                        // groups above.
                        GV.IsAllowDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().IsAllow;
                        GV.IsAllowWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().IsAllow;
                        GV.IsAllowMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().IsAllow;
                        GV.IsAllowCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().IsAllow;
                        GV.IsAllowNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().IsAllow;
                        GV.IsAllowRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().IsAllow;
                        // Type 8 goes to IsAllowSoldering.
                        GV.IsAllowSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().IsAllow;
                        GV.IsAllowRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().IsAllow;
                        GV.IsAllowAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().IsAllow;
                        GV.IsAllowNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().IsAllow;
                        // Type 12 goes to IsAllowPairingJodi.
                        GV.IsAllowPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().IsAllow;
                        GV.IsAllowDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().IsAllow;
                        GV.IsAllowChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().IsAllow;
                        GV.IsAllowVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().IsAllow;
                        GV.IsAllowPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().IsAllow;
                        // Numbered fields begin at type 17, as in the other groups.
                        GV.IsAllowProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().IsAllow;
                        // Type 24 sets IsAllowProcess24.
                        GV.IsAllowProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().IsAllow;
                        GV.IsAllowProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().IsAllow;
                        // Ends the IsAllow group at type 30.
                        GV.IsAllowProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().IsAllow;

                        // ProcessInput group: copies each type's ProcessInput value into the
                        // matching InputProcess field, for types 2 to 30. The fields take the
                        // value directly from the list items, not from the grid, so the labels
                        // added to the grid above do not affect them.
                        GV.InputProcessDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessInput;
                        GV.InputProcessWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessInput;
                        GV.InputProcessMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessInput;
                        GV.InputProcessCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessInput;
                        GV.InputProcessNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessInput;
                        GV.InputProcessRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessInput;
                        // Type 8 sets InputProcessSoldering.
                        GV.InputProcessSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessInput;
                        GV.InputProcessRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessInput;
                        GV.InputProcessAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessInput;
                        GV.InputProcessNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessInput;
                        GV.InputProcessPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessInput;
                        // Type 13 sets InputProcessDiamondFitting.
                        GV.InputProcessDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessInput;
                        GV.InputProcessChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessInput;
                        GV.InputProcessVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessInput;
                        GV.InputProcessPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessInput;
                        // From type 17 on, the numbered fields are named InputProcessProcessN, for
                        // example InputProcessProcess17.
                        GV.InputProcessProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessInput;
                        // Type 24 sets InputProcessProcess24.
                        GV.InputProcessProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessInput;
                        GV.InputProcessProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessInput;
                        // Ends the ProcessInput group at type 30.
                        GV.InputProcessProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessInput;

                        // Copies ProcessTypeE into the ...ProcessNameE fields for types 2 to 30.
                        // The G and H groups below follow the same pattern with ProcessTypeG and
                        // ProcessTypeH.
                        GV.DieCuttingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeE;
                        GV.WaxPieceProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeE;
                        GV.MeltingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeE;
                        GV.CastingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeE;
                        GV.NachakProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeE;
                        GV.RollPressProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeE;
                        // Type 8 sets SolderingProcessNameE.
                        GV.SolderingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeE;
                        GV.RenProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeE;
                        GV.AcidDrumProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeE;
                        GV.NickleProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeE;
                        GV.PairingJodiProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeE;
                        // Type 13 sets DiamondFittingProcessNameE.
                        GV.DiamondFittingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeE;
                        GV.ChholProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeE;
                        GV.VibratoreProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeE;
                        GV.PackingProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeE;
                        // Numbered fields here put the number first, for example
                        // Process17ProcessNameE.
                        GV.Process17ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeE;
                        GV.Process18ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeE;
                        GV.Process19ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeE;
                        GV.Process20ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeE;
                        GV.Process21ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeE;
                        GV.Process22ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeE;
                        GV.Process23ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeE;
                        // Type 24 sets Process24ProcessNameE.
                        GV.Process24ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeE;
                        GV.Process25ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeE;
                        GV.Process26ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeE;
                        GV.Process27ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeE;
                        GV.Process28ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeE;
                        GV.Process29ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeE;
                        // Ends the ProcessTypeE group at type 30.
                        GV.Process30ProcessNameE = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeE;

                        // ProcessTypeG group, same ID order and same field-name pattern as the E
                        // group.
                        GV.DieCuttingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeG;
                        GV.WaxPieceProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeG;
                        GV.MeltingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeG;
                        GV.CastingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeG;
                        GV.NachakProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeG;
                        GV.RollPressProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeG;
                        // Type 8 sets SolderingProcessNameG.
                        GV.SolderingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeG;
                        GV.RenProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeG;
                        GV.AcidDrumProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeG;
                        GV.NickleProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeG;
                        GV.PairingJodiProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeG;
                        GV.DiamondFittingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeG;
                        GV.ChholProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeG;
                        GV.VibratoreProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeG;
                        GV.PackingProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeG;
                        // Type 17 sets Process17ProcessNameG.
                        GV.Process17ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeG;
                        GV.Process18ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeG;
                        GV.Process19ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeG;
                        GV.Process20ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeG;
                        GV.Process21ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeG;
                        GV.Process22ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeG;
                        GV.Process23ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeG;
                        // Type 24 sets Process24ProcessNameG.
                        GV.Process24ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeG;
                        GV.Process25ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeG;
                        GV.Process26ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeG;
                        GV.Process27ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeG;
                        GV.Process28ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeG;
                        GV.Process29ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeG;
                        // Ends the ProcessTypeG group at type 30.
                        GV.Process30ProcessNameG = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeG;

                        // ProcessTypeH group, same ID order and same field-name pattern as the E
                        // group.
                        GV.DieCuttingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().ProcessTypeH;
                        GV.WaxPieceProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().ProcessTypeH;
                        GV.MeltingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().ProcessTypeH;
                        GV.CastingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().ProcessTypeH;
                        GV.NachakProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().ProcessTypeH;
                        GV.RollPressProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().ProcessTypeH;
                        // Type 8 sets SolderingProcessNameH.
                        GV.SolderingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().ProcessTypeH;
                        GV.RenProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().ProcessTypeH;
                        GV.AcidDrumProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().ProcessTypeH;
                        GV.NickleProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().ProcessTypeH;
                        GV.PairingJodiProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().ProcessTypeH;
                        GV.DiamondFittingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().ProcessTypeH;
                        GV.ChholProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().ProcessTypeH;
                        GV.VibratoreProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().ProcessTypeH;
                        GV.PackingProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().ProcessTypeH;
                        // Type 17 sets Process17ProcessNameH.
                        GV.Process17ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().ProcessTypeH;
                        GV.Process18ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().ProcessTypeH;
                        GV.Process19ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().ProcessTypeH;
                        GV.Process20ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().ProcessTypeH;
                        GV.Process21ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().ProcessTypeH;
                        GV.Process22ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().ProcessTypeH;
                        GV.Process23ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().ProcessTypeH;
                        // Type 24 sets Process24ProcessNameH.
                        GV.Process24ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().ProcessTypeH;
                        GV.Process25ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().ProcessTypeH;
                        GV.Process26ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().ProcessTypeH;
                        GV.Process27ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().ProcessTypeH;
                        GV.Process28ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().ProcessTypeH;
                        GV.Process29ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().ProcessTypeH;
                        // Ends the ProcessTypeH group at type 30.
                        GV.Process30ProcessNameH = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().ProcessTypeH;

                        // AproxPcInReturn group, the last of the eight groups, copying that value
                        // for types 2 to 30 in the same order.
                        GV.AproxPcInReturnDieCutting = GV.CompProcessList.Where(m => m.ProcessTypeID == 2).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnWaxPiece = GV.CompProcessList.Where(m => m.ProcessTypeID == 3).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnMelting = GV.CompProcessList.Where(m => m.ProcessTypeID == 4).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnCasting = GV.CompProcessList.Where(m => m.ProcessTypeID == 5).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnNachak = GV.CompProcessList.Where(m => m.ProcessTypeID == 6).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnRollPress = GV.CompProcessList.Where(m => m.ProcessTypeID == 7).FirstOrDefault().AproxPcInReturn;
                        // Type 8 sets AproxPcInReturnSoldering.
                        GV.AproxPcInReturnSoldering = GV.CompProcessList.Where(m => m.ProcessTypeID == 8).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnRen = GV.CompProcessList.Where(m => m.ProcessTypeID == 9).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnAcidDrum = GV.CompProcessList.Where(m => m.ProcessTypeID == 10).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnNickle = GV.CompProcessList.Where(m => m.ProcessTypeID == 11).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnPairingJodi = GV.CompProcessList.Where(m => m.ProcessTypeID == 12).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnDiamondFitting = GV.CompProcessList.Where(m => m.ProcessTypeID == 13).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnChhol = GV.CompProcessList.Where(m => m.ProcessTypeID == 14).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnVibratore = GV.CompProcessList.Where(m => m.ProcessTypeID == 15).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnPacking = GV.CompProcessList.Where(m => m.ProcessTypeID == 16).FirstOrDefault().AproxPcInReturn;
                        // Type 17 sets AproxPcInReturnProcess17.
                        GV.AproxPcInReturnProcess17 = GV.CompProcessList.Where(m => m.ProcessTypeID == 17).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess18 = GV.CompProcessList.Where(m => m.ProcessTypeID == 18).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess19 = GV.CompProcessList.Where(m => m.ProcessTypeID == 19).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess20 = GV.CompProcessList.Where(m => m.ProcessTypeID == 20).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess21 = GV.CompProcessList.Where(m => m.ProcessTypeID == 21).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess22 = GV.CompProcessList.Where(m => m.ProcessTypeID == 22).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess23 = GV.CompProcessList.Where(m => m.ProcessTypeID == 23).FirstOrDefault().AproxPcInReturn;
                        // Type 24 sets AproxPcInReturnProcess24.
                        GV.AproxPcInReturnProcess24 = GV.CompProcessList.Where(m => m.ProcessTypeID == 24).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess25 = GV.CompProcessList.Where(m => m.ProcessTypeID == 25).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess26 = GV.CompProcessList.Where(m => m.ProcessTypeID == 26).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess27 = GV.CompProcessList.Where(m => m.ProcessTypeID == 27).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess28 = GV.CompProcessList.Where(m => m.ProcessTypeID == 28).FirstOrDefault().AproxPcInReturn;
                        GV.AproxPcInReturnProcess29 = GV.CompProcessList.Where(m => m.ProcessTypeID == 29).FirstOrDefault().AproxPcInReturn;
                        // With this line all eight groups are refreshed for types 2 to 30. A new
                        // process type or a new per-type setting needs matching lines in every
                        // group, or some GV fields would keep stale values.
                        GV.AproxPcInReturnProcess30 = GV.CompProcessList.Where(m => m.ProcessTypeID == 30).FirstOrDefault().AproxPcInReturn;
                    }
                    // Runs after the GV refresh, so any code that works with the GV fields after
                    // this form closes sees the new values. When OnTheFly is false the form stays
                    // open with editing off.
                    if (OnTheFly)
                    {
                        // Closes the form only on the success path. An exception earlier in the
                        // try block skips this line.
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows only the exception's message and does not rethrow. Whatever ran before the
                // failure, such as the database save or some of the GV assignments, stays in
                // effect.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                // Runs on every path: success, failed validation, or exception. The cursor never
                // stays as the wait cursor after the handler ends.
                this.Cursor = Cursors.Arrow;
            }
        }
    }
}
