/*
 * Sets up the process entry form when it loads, based on ProcessTypeID. For the matching process
 * it picks the caption in the user's language, applies the background and rights-based button
 * state, copies that process's same-issue-receipt setting, and enables the external panel when the
 * process is not internal. It then tints the grids, makes room for an approximate-pieces column if
 * the process uses one, and runs the shared fill and setup helpers. Next it lays out the SMS,
 * WhatsApp and labor controls and opens the form in view, receipt, new-issue or delete mode
 * according to the on-the-fly flags. Any exception is shown in a message box, and the cursor is
 * restored in every case.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using UserMgmt = FentaNia.BLL.UserMgmt;
using ProcessNew = FentaNia.BLL.ProcessNew;
using FentaNiaLib.Utilities;
using System.Diagnostics.Eventing.Reader;
using System.Management;
using FentaNia.Report;
using FentaNia.CollapsiblePanel;

namespace FentaNia.LanvaRio
{
    public partial class frmProcessNew : Form
    {
        private void frmProcessNewMgmt_Load(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor stays on for the whole load; the finally block sets it back to
                // an arrow, even when a step throws.
                Cursor = Cursors.WaitCursor;
                // The form fills the primary screen's working area, which excludes the taskbar,
                // rather than the full screen bounds.
                Width = Screen.PrimaryScreen.WorkingArea.Width;
                Height = Screen.PrimaryScreen.WorkingArea.Height;
                // Each process block below tests a different ProcessTypeID value, so at most one
                // of them runs, whether it sits in the else-if chain or stands alone. An ID that
                // matches none leaves the designer caption in place, skips EnableDisableButtons
                // and leaves IsSameIssueReceipt and pnlExternal unchanged.
                if (ProcessTypeID == 4)
                {
                    // The caption is chosen by LanguageID: 0 takes the name ending in G, 2 takes
                    // the one ending in H, and any other value falls back to the one ending in E.
                    // Every localized block below follows this pattern.
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.MeltingProcessNameG : GV.LanguageID == 2 ? GV.MeltingProcessNameH : GV.MeltingProcessNameE;
                    // The same page number goes to both the background call and the button-rights
                    // call, so a block's caption, background and enabled buttons all come from one
                    // rights entry.
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 82), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 82)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptMelting;
                    // The external panel is only ever switched on here, never off, so an internal
                    // process keeps whatever Enabled state the designer gave the panel.
                    if (!GV.IsInternalMelting) { pnlExternal.Enabled = true; }
                }
                // This if starts the else-if chain that runs down to the Packing block; the
                // Melting block above is a separate if, but its value 4 cannot also match here.
                if (ProcessTypeID == 7)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.RollPressProcessNameG : GV.LanguageID == 2 ? GV.RollPressProcessNameH : GV.RollPressProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 83), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 83)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptRollPress;
                    if (!GV.IsInternalRollPress) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 10)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.AcidDrumProcessNameG : GV.LanguageID == 2 ? GV.AcidDrumProcessNameH : GV.AcidDrumProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 85), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 85)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptAcidDrum;
                    if (!GV.IsInternalAcidDrum) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 2)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.CuttingProcessNameG : GV.LanguageID == 2 ? GV.CuttingProcessNameH : GV.CuttingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 87), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 87)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptDieCutting;
                    if (!GV.IsInternalCutting) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 5)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.CastingProcessNameG : GV.LanguageID == 2 ? GV.CastingProcessNameH : GV.CastingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 93), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 93)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptCasting;
                    if (!GV.IsInternalCasting) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 6)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.NachakProcessNameG : GV.LanguageID == 2 ? GV.NachakProcessNameH : GV.NachakProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 86), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 86)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptNachak;
                    if (!GV.IsInternalNachak) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 9)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.RenProcessNameG : GV.LanguageID == 2 ? GV.RenProcessNameH : GV.RenProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 89), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 89)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptChecking;
                    if (!GV.IsInternalChecking) { pnlExternal.Enabled = true; }
                }
                else if (ProcessTypeID == 8)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.SolderingProcessNameG : GV.LanguageID == 2 ? GV.SolderingProcessNameH : GV.SolderingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 90), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 90)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptSoldering;
                    if (!GV.IsInternalSoldering) { pnlExternal.Enabled = true; }
                }

                else if (ProcessTypeID == 12)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.PairingJodiProcessNameG : GV.LanguageID == 2 ? GV.PairingJodiProcessNameH : GV.PairingJodiProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 88), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 88)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptPairingJodi;
                    if (!GV.IsInternalPairingJodi) { pnlExternal.Enabled = true; }
                }

                else if (ProcessTypeID == 15)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.VibratoreProcessNameG : GV.LanguageID == 2 ? GV.VibratoreProcessNameH : GV.VibratoreProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 92), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 92)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptVibratore;
                    if (!GV.IsInternalVibratore) { pnlExternal.Enabled = true; }
                }

                else if (ProcessTypeID == 14)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.ChholProcessNameG : GV.LanguageID == 2 ? GV.ChholProcessNameH : GV.ChholProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 95), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 95)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptChhol;
                    if (!GV.IsInternalChhol) { pnlExternal.Enabled = true; }
                }

                else if (ProcessTypeID == 16)
                {
                    // Packing is the only process here with a fixed caption that ignores
                    // LanguageID, and its rights come from page 17.
                    lblFormCaption.Text = "Packing";
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 17), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 17)));
                    // Unlike the other processes, Packing always has IsSameIssueReceipt set to
                    // false and the external panel enabled, with no GV setting consulted.
                    IsSameIssueReceipt = false;

                    pnlExternal.Enabled = true;

                    // Packing has no ghat entry, so the ghat labels, inputs and totals on the
                    // return side are hidden.
                    lblGhatMg.Visible = false;
                    txtGhatInMgR.Visible = false;
                    lblGhatUnit.Visible = false;
                    cmbGhatUnitR.Visible = false;
                    lblGhat.Visible = false;
                    txtGhatR.Visible = false;
                    lblGhatSujj.Visible = false;
                    txtTotalGhatR.Visible = false;

                    // The return grid swaps its ghat columns for pack, package unit and
                    // quantity-per-pack columns.
                    gcGhatInMLR.Visible = false;
                    gcUnitR.Visible = false;
                    gcGhatR.Visible = false;
                    gcPack.Visible = true;
                    gcPkgUnit.Visible = true;
                    gcQtyPerPack.Visible = true;

                    PackingReturnDefaultLayout();

                    // The amount-per list is cleared before the two items are added, so Packing
                    // offers exactly the GV.CrTerm entry and "Paid", with no designer entries left
                    // over.
                    cmbAmountPer.Items.Clear();
                    cmbAmountPer.Items.Add(GV.CrTerm);
                    cmbAmountPer.Items.Add("Paid");
                }

                // From here the process blocks are separate if statements rather than else-ifs;
                // because each tests a distinct ID, the result is the same as a chain.
                if (ProcessTypeID == 13 )
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.DiamondFittingProcessNameG : GV.LanguageID == 2 ? GV.DiamondFittingProcessNameH : GV.DiamondFittingProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 84), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 84)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptDiamondFitting;
                    if (!GV.IsInternalDiamondFitting) { pnlExternal.Enabled = true; }
                }

                if (ProcessTypeID == 11 )
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.NickleProcessNameG : GV.LanguageID == 2 ? GV.NickleProcessNameH : GV.NickleProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 162), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 162)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptNickle;
                    if (!GV.IsInternalNickle) { pnlExternal.Enabled = true; }
                }

                if (ProcessTypeID == 17)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process17ProcessNameG : GV.LanguageID == 2 ? GV.Process17ProcessNameH : GV.Process17ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 127), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 127)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess17;
                    if (!GV.IsInternalProcess17) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 18)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process18ProcessNameG : GV.LanguageID == 2 ? GV.Process18ProcessNameH : GV.Process18ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 128), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 128)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess18;
                    if (!GV.IsInternalProcess18) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 19)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process19ProcessNameG : GV.LanguageID == 2 ? GV.Process19ProcessNameH : GV.Process19ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 129), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 129)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess19;
                    if (!GV.IsInternalProcess19) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 20)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process20ProcessNameG : GV.LanguageID == 2 ? GV.Process20ProcessNameH : GV.Process20ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 130), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 130)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess20;
                    if (!GV.IsInternalProcess20) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 21)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process21ProcessNameG : GV.LanguageID == 2 ? GV.Process21ProcessNameH : GV.Process21ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 131), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 131)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess21;
                    if (!GV.IsInternalProcess21) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 22)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process22ProcessNameG : GV.LanguageID == 2 ? GV.Process22ProcessNameH : GV.Process22ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 132), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 132)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess22;
                    if (!GV.IsInternalProcess22) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 23)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process23ProcessNameG : GV.LanguageID == 2 ? GV.Process23ProcessNameH : GV.Process23ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 133), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 133)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess23;
                    if (!GV.IsInternalProcess23) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 24)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process24ProcessNameG : GV.LanguageID == 2 ? GV.Process24ProcessNameH : GV.Process24ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 134), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 134)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess24;
                    if (!GV.IsInternalProcess24) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 25)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process25ProcessNameG : GV.LanguageID == 2 ? GV.Process25ProcessNameH : GV.Process25ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 135), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 135)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess25;
                    if (!GV.IsInternalProcess25) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 26)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process26ProcessNameG : GV.LanguageID == 2 ? GV.Process26ProcessNameH : GV.Process26ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 136), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 136)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess26;
                    if (!GV.IsInternalProcess26) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 27)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process27ProcessNameG : GV.LanguageID == 2 ? GV.Process27ProcessNameH : GV.Process27ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 137), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 137)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess27;
                    if (!GV.IsInternalProcess27) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 28)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process28ProcessNameG : GV.LanguageID == 2 ? GV.Process28ProcessNameH : GV.Process28ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 138), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 138)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess28;
                    if (!GV.IsInternalProcess28) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 29)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process29ProcessNameG : GV.LanguageID == 2 ? GV.Process29ProcessNameH : GV.Process29ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 139), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 139)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess29;
                    if (!GV.IsInternalProcess29) { pnlExternal.Enabled = true; }
                }
                if (ProcessTypeID == 30)
                {
                    lblFormCaption.Text = GV.LanguageID == 0 ? GV.Process30ProcessNameG : GV.LanguageID == 2 ? GV.Process30ProcessNameH : GV.Process30ProcessNameE;
                    FormBgSettings.SetBg(this, lblFormCaption.Text, UserMgmt.GetUserRightsforPage(GV.UserRights, 140), GV.LanguageID);
                    EnableDisableButtons(UserRightsMgmt.UserRights(UserMgmt.GetUserRightsforPage(GV.UserRights, 140)));
                    IsSameIssueReceipt = GV.IsSameIssueReceiptProcess30;
                    if (!GV.IsInternalProcess30) { pnlExternal.Enabled = true; }
                }

                // The recipe panel is hidden for every process type.
                pnlReceipe.Visible = false;

                // Both the grid background and the default cell colour are set, so empty areas and
                // cells share one tint: a red tone for the issue grid and a green tone for the
                // return grid.
                grdIssue.BackgroundColor = Color.FromArgb(255, 192, 192);
                grdIssue.DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                grdReturn.BackgroundColor = Color.FromArgb(192, 255, 192);
                grdReturn.DefaultCellStyle.BackColor = Color.FromArgb(192, 255, 192);
                
                // Packing is skipped before the lookup. For any other process, the company process
                // list entry with this ProcessTypeID decides whether the return side gets an
                // approximate-pieces input.
                if (ProcessTypeID != 16 && GV.CompProcessList.Where(m => m.ProcessTypeID == ProcessTypeID).FirstOrDefault().AproxPcInReturn == true)
                {
                    lblAPcR.Visible = true;
                    txtAPcR.Visible = true;
                    txtTotalAPcR.Visible = true;
                    gcAPcsR.Visible = true;

                    // The item combo gives up exactly the width of the approximate-pieces box.
                    // Each following control is then placed 2 pixels to the right of the one
                    // before it: a combo ending at 300 puts gross weight at 302. The lines must
                    // keep this order, because each one reads the Right of a control moved just
                    // before it.
                    cmbItemNameR.Width = cmbItemNameR.Width - txtAPcR.Width;
                    txtTotalGrossR.Left = txtGrossR.Left = cmbItemNameR.Right + 2;
                    btnAddRetWt.Left = txtGrossR.Right + 2;
                    txtBagWtR.Left = btnAddRetWt.Right + 2;
                    // The total boxes share the left edge of their entry box, so each total column
                    // stays aligned under its input.
                    txtTotalNetR.Left = txtNetR.Left = txtBagWtR.Right + 2;
                    txtTotalPcR.Left = txtPcR.Left = txtNetR.Right + 2;
                    txtTotalAPcR.Left = txtAPcR.Left = txtPcR.Right + 2;

                    // The labels are repositioned after all the inputs have moved, because they
                    // are placed against the inputs' new positions.
                    GM.LablePosition(lblRetWeight, txtGrossR, 0);
                    GM.LablePosition(lblRetBagWt, txtBagWtR, 0);
                    GM.LablePosition(lblNet, txtNetR, 0);
                    GM.LablePosition(lblPcR, txtPcR, 0);
                    GM.LablePosition(lblAPcR, txtAPcR, 0);
                }

                // These shared helpers run after the process-specific caption, rights and flags
                // above have been set. They run before any on-the-fly branch, and the new-issue
                // branch calls SetInitialValue a second time after SetProcessNo.
                FillComboBoxes();
                SetWtDecimals();
                SetInitialValue();
                MakeLessTables();
                SetDataTables();

                // The SMS button takes the print button's top and height and sits 5 pixels to its
                // right. This has to happen before the WhatsApp layout at the end, which reads the
                // SMS button's Right when SMS is on.
                if (GV.SMSService)
                {
                    btnSendSMS.Visible = true;
                    btnSendSMS.Top = btnPrint.Top;
                    btnSendSMS.Height = btnPrint.Height;
                    btnSendSMS.Left = btnPrint.Right + 5;
                }

                // The issue popup button is always hidden, and the issue item combo moves to its
                // left edge and grows by the button's width plus 2, taking over the space.
                btnIssuePopup.Visible = false;
                cmbItemNameI.Left = btnIssuePopup.Left;
                cmbItemNameI.Width = cmbItemNameI.Width + btnIssuePopup.Width + 2;

                // With multiple labor enabled, labor is entered through the add button, so the
                // labor box and its per-unit combo are locked. The box is narrowed by 25 and
                // placed 2 pixels right of the button. Otherwise both controls are explicitly made
                // editable.
                if (GV.MultipleLaborInKarigar)
                {
                    btnAddMulLab.Visible = true;
                    txtLaborR.Enabled = false;
                    txtLaborR.ReadOnly = true;
                    cmbLaborPerR.Enabled = false;
                    txtLaborR.Width = txtLaborR.Width - 25;
                    txtLaborR.Left = btnAddMulLab.Right + 2;
                }
                else
                {
                    txtLaborR.Enabled = true;
                    txtLaborR.ReadOnly = false;
                    cmbLaborPerR.Enabled = true;
                }

                // When dates carry no time, the picker shows only day, month and year at a fixed
                // 100 by 20 size. With times on, the designer format and size are kept.
                if (!GV.IsDateWithTime)
                {
                    dtpDate.Format = DateTimePickerFormat.Custom;
                    dtpDate.CustomFormat = "dd/MM/yyyy";
                    dtpDate.Size = new Size(100, 20);
                }

                // The form starts read-only. Only the on-the-fly issue branch switches editing
                // back on.
                FormNavigation.EnableEditing(this, false, ButtonUserRights);

                // The on-the-fly flags are tested in this order and only the first true one acts.
                // If all are false, the form stays in the read-only state set above.
                if (OnTheFly)
                {
                    FillControls();
                }
                else if (OnTheFlyReceipt)
                {
                    FillControls();
                    // Receipt mode loads the existing record, ticks the return box, shows the
                    // process-finish box, sets the receipt date to now and puts focus on the
                    // return item combo.
                    chkReturn.Checked = true;
                    chkIsProcessFinish.Visible = true;
                    dtpDateR.Value = DateTime.Now;
                    cmbItemNameR.Focus();
                }
                else if (OnTheFlyIssue)
                {
                    // Issue mode opens a new entry: editing is on, a process number and initial
                    // values are set, and ID is 0.
                    FormNavigation.EnableEditing(this, true, ButtonUserRights);
                    SetProcessNo();
                    SetInitialValue();
                    // Save is enabled only when the first button right is granted.
                    if (ButtonUserRights[0] == true) { btnSave.Enabled = true; }
                    ID = 0;
                    chkReturn.Checked = false;
                    chkIsProcessFinish.Visible = false;
                    dtpDate.Value = DateTime.Now;
                    // The lot and issue item come from RefLotID and IssueItemID. The item's leave
                    // handler and the add-details handler are then called directly with null
                    // arguments, so the first detail line is filled in without user input.
                    cmbLotNo.SelectedValue = RefLotID;
                    cmbTypeR.SelectedIndex = 0;
                    cmbItemNameI.SelectedValue = IssueItemID;
                    cmbItemNameI_Leave(null, null);
                    btnAddDetails_Click(null, null);
                }
                else if (OntheFlyDelete)
                {
                    // The delete flag is cleared before anything else, so it does not carry over
                    // if the form is used again.
                    OntheFlyDelete = false;
                    // Deletion needs the third button right and a Yes to the confirmation. The
                    // form closes in every case, including refusal or a missing right.
                    if (ButtonUserRights[2] == true)
                    {
                        if (MessageBox.Show("Are You Sure, You Want To Delete " + ProcessNo + " ?", GV.MsgTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            ProcessNew objSA = new ProcessNew();
                            // The caption text goes into the delete description, so the wording
                            // follows the process type and language chosen above.
                            String str = "Delete " + lblFormCaption.Text + " From Account";
                            // The delete call receives the record's ID, status, process number,
                            // the current time, the old customer and total amount, the user's full
                            // name and the company.
                            objSA.DeleteProcessNew(ID, 38, StatusID, ProcessNo, DateTime.Now, str, OldCustomer, OldTotalAmount, GV.UserFullName, GV.CompanyID);

                            // After a delete, Save is disabled when the second button right is not
                            // granted.
                            if (ButtonUserRights[1] == false) { btnSave.Enabled = false; }
                        }
                    }
                    Close();
                }

                // If either on-the-fly data table was supplied, the add-new handler runs after the
                // mode set-up above has finished.
                if (DtIssueOnTheFly != null || DtReceiptOnTheFly != null)
                {
                    btnAddNew_Click(null, null);
                }

                // The WhatsApp button is shown only when the setting is on, and it copies the
                // print button's top and size, so the action buttons stay in one row.
                btnWhatsapp.Visible = GV.WhatsAppInKarigar;
                btnWhatsapp.Top = btnPrint.Top;
                btnWhatsapp.Size = btnPrint.Size;

                // The WhatsApp button sits 5 pixels right of the SMS button when SMS is on,
                // otherwise 5 pixels right of print, so the two never overlap.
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
                // Any exception ends the load early with its message shown. Steps after the
                // failure are skipped, but the form stays open.
                MessageBox.Show(ex.Message, GV.MsgTitle, MessageBoxButtons.OK);
            }
            finally
            {
                Cursor = Cursors.Arrow;
            }
        }
    }
}
