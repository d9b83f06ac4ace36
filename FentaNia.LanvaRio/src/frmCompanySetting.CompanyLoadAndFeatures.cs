/*
 * Loads the saved settings of the company chosen in the company combo into this settings form, and
 * keeps a grid of paid features that the user edits in memory. Leaving the company combo fetches
 * one dataset. It fills the item combos. It builds the feature grid, filtered by the company's
 * subscription type and the current user's role. It then copies every stored setting into its
 * control. The handler also sets shared fields that other methods read: CompPrefix is used when
 * the prefix box loses focus, dtDetails by MakeDetailsList, and dtPF by the paid-feature handlers.
 * The paid-feature handlers share IsEditPF and GridPFIndex, which say whether the add button
 * overwrites an existing row or appends a new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanySetting : Form
    {
        #region PF

        private void btnCancel_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnCancel, "Cancel(Alt+C)");

        }
        /// <summary>
        /// Enter moves focus forward to the next tab-stop control, including nested ones, and wraps
        /// to the first control after the last.
        /// </summary>
        private void cmbCategoryNameSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.SelectNextControl(this.ActiveControl, true, true, true, true);
            }
        }
        /// <summary>
        /// Runs only when a company is selected. Reads table 0 as the settings (only its first row
        /// is used), table 1 as items, table 2 as company info, table 3 as terms and table 5 as
        /// paid features; table 4 is not read here.
        /// </summary>
        private void cmbCompanyName_Leave(object sender, EventArgs e)
        {
            if (cmbCompanyName.SelectedIndex >= 0)
            {
                string strCond = "";
                DataSet ds = new FentaNia.BLL.CompanySetting().GetCompanySettingByCompID(Convert.ToInt32(cmbCompanyName.SelectedValue));
                dtCompSetting = ds.Tables[0];
                DataTable dt1 = ds.Tables[1];
                DataTable dt3 = ds.Tables[2];
                dtDetails = ds.Tables[3];
                grdDetails.DataSource = dtDetails; dtPF = ds.Tables[5];
                grdPaidFeatures.DataSource = dtPF;

                if (dt1.Rows.Count > 0)
                {
                    // Each combo gets its own copy of the item table, so no two combos are bound
                    // to the same table. The combos are refilled only when the company has items.
                    ComboUtils.FillComboBox( this.cmbSilver, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbRoopu, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbScrap, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbScrap2, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbCopper, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbZinc, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbKatodo, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbCadium, dt1.Copy(), true, "ItemName", "ItemID");

                    ComboUtils.FillComboBox( this.cmbRubber, dt1.Copy(), true, "ItemName", "ItemID");
                    ComboUtils.FillComboBox( this.cmbWax, dt1.Copy(), true, "ItemName", "ItemID");

                }
                if (dt3.Rows.Count > 0)
                {
                    // CompPrefix is left at its previous value when table 2 has no rows, so
                    // txtPrefix_Leave may still apply an earlier company's prefix.
                    CompPrefix = Convert.ToString(dt3.Rows[0]["CompPrefix"]);
                }
                // No saved settings and user type 1: build a default feature list instead of
                // restoring one.
                if (dtCompSetting.Rows.Count == 0 && GV.UserType == 1)
                {
                    // The six subscription flags passed here are whatever the fields hold from
                    // earlier, since this branch does not set them.
                    DataSet dsCompanyFet = new FentaNia.BLL.Company().GetCompanyFetures(Convert.ToInt32(cmbCompanyName.SelectedValue), InLite, InLiteEasy, InPro, InProEasy, InUlti, InUltiEasy);

                    dtCF = dsCompanyFet.Tables[0];
                    // dtCFNew keeps the unfiltered table, because dtCF is replaced below by a new
                    // filtered copy.
                    dtCFNew = dtCF;
                    strCond = "InPro=1";

                    // Keeps the rows with InPro=1, copies them in DispSeq order, and accepts
                    // changes so that later edits start from a clean state.
                    dtCF = new DataView(dtCF) { RowFilter = strCond }.ToTable();
                    dtCF.DefaultView.Sort = "DispSeq ASC";
                    dtCF = dtCF.DefaultView.ToTable();
                    dtCF.AcceptChanges();
                    grdCompanyFetures.DataSource = dtCF;
                    // Walks the grid rows but writes to dtCF at the same index. This works only
                    // because the grid was just bound to dtCF with no further sort, so grid row i
                    // is table row i.
                    for (int i = 0; i < this.grdCompanyFetures.Rows.Count; i++)
                    {
                        int iModuleID = Convert.ToInt32(this.grdCompanyFetures.Rows[i].Cells["gcCFID"].Value.ToString());
                        // The features in this fixed ID list are switched on for all three roles
                        // by default; every other feature is switched off.
                        if (iModuleID == 1 || iModuleID == 2 || iModuleID == 8 || iModuleID == 9 || iModuleID == 10 || iModuleID == 14 || iModuleID == 15 || iModuleID == 16 || iModuleID == 19 || iModuleID == 25 || iModuleID == 26 || iModuleID == 32 || iModuleID == 37 || iModuleID == 41 || iModuleID == 43 || iModuleID == 49 || iModuleID == 50 || iModuleID == 77 || iModuleID == 78 || iModuleID == 80 || iModuleID == 147 || iModuleID == 154)
                        {
                            dtCF.Rows[i]["IsSelectForSuperAdmin"] = true;
                            dtCF.Rows[i]["IsSelectForSalesCompany"] = true;
                            dtCF.Rows[i]["IsSelectForCompanyAdmin"] = true;
                        }
                        else
                        {
                            dtCF.Rows[i]["IsSelectForSuperAdmin"] = false;
                            dtCF.Rows[i]["IsSelectForSalesCompany"] = false;
                            dtCF.Rows[i]["IsSelectForCompanyAdmin"] = false;
                        }
                    }
                    dtCF.AcceptChanges();

                }
                else if (dtCompSetting.Rows.Count > 0)
                {
                    // SubType 1 to 6 sets exactly one of the six flags to true. Any other value
                    // leaves all six false.
                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 1)
                        InLiteEasy = true;
                    else
                        InLiteEasy = false;
                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 2)
                        InLite = true;
                    else
                        InLite = false;
                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 3)
                        InPro = true;
                    else
                        InPro = false;
                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 4)
                        InProEasy = true;
                    else
                        InProEasy = false;

                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 5)
                        InUlti = true;
                    else
                        InUlti = false;

                    if (Convert.ToInt32(dt3.Rows[0]["SubType"]) == 6)
                        InUltiEasy = true;
                    else
                        InUltiEasy = false;

                    DataSet dsCompanyFet = new FentaNia.BLL.Company().GetCompanyFetures(Convert.ToInt32(cmbCompanyName.SelectedValue), InLite, InLiteEasy, InPro, InProEasy, InUlti, InUltiEasy);

                    dtCF = dsCompanyFet.Tables[0];
                    if (dtCF.Rows.Count > 0)
                    {
                        // The loop runs once per character of the stored CompanyFeatures string,
                        // not once per feature row. Tables 1 to 3 are read by the same index as
                        // table 0, so the four tables must line up row by row.
                        int crtLen = Convert.ToString(dtCompSetting.Rows[0]["CompanyFeatures"]).Length;

                        for (int i = 0; i < crtLen; i++)
                        {
                            // A row with an empty CFName gets all three flags off. Otherwise the
                            // 0/1 values from the three role tables become booleans, for example 1
                            // becomes true.
                            if (Convert.ToString(dsCompanyFet.Tables[0].Rows[i]["CFName"]) == "")
                            {
                                dtCF.Rows[i]["IsSelectForSuperAdmin"] = Convert.ToBoolean(false);
                                dtCF.Rows[i]["IsSelectForSalesCompany"] = Convert.ToBoolean(false);
                                dtCF.Rows[i]["IsSelectForCompanyAdmin"] = Convert.ToBoolean(false);
                            }
                            else
                            {
                                int chktSA = Convert.ToInt32(dsCompanyFet.Tables[1].Rows[i]["IsSelectForSuperAdmin"]);
                                int chktSC = Convert.ToInt32(dsCompanyFet.Tables[2].Rows[i]["IsSelectForSalesCompany"]);
                                int chktCA = Convert.ToInt32(dsCompanyFet.Tables[3].Rows[i]["IsSelectForCompanyAdmin"]);
                                dtCF.Rows[i]["IsSelectForSuperAdmin"] = Convert.ToBoolean(chktSA);
                                dtCF.Rows[i]["IsSelectForSalesCompany"] = Convert.ToBoolean(chktSC);
                                dtCF.Rows[i]["IsSelectForCompanyAdmin"] = Convert.ToBoolean(chktCA);
                            }
                        }
                        dtCF.AcceptChanges();
                    }
                    // dtCFNew keeps the full feature table with the restored flags, before the
                    // subscription filter below narrows dtCF.
                    dtCFNew = dtCF;

                    // Picks the column that marks features belonging to this subscription type. An
                    // unmatched SubType leaves strCond empty, and an empty RowFilter keeps every
                    // row.
                    switch (Convert.ToInt32(dt3.Rows[0]["SubType"]))
                    {
                        case 1:
                            strCond = "InLiteEasy=1";
                            break;
                        case 2:
                            strCond = "InLite=1";
                            break;
                        case 3:
                            strCond = "InPro=1";
                            break;
                        case 4:
                            strCond = "InProEasy=1";
                            break;
                        case 5:
                            strCond = "InUlti=1";
                            break;
                        case 6:
                            strCond = "InUltiEasy=1";
                            break;
                    }

                    dtCF = new DataView(dtCF) { RowFilter = strCond }.ToTable();
                    dtCF.DefaultView.Sort = "DispSeq ASC";
                    dtCF = dtCF.DefaultView.ToTable();
                    dtCF.AcceptChanges();
                    grdCompanyFetures.DataSource = dtCF;

                    // The sales user is matched by name, ignoring case, and is tested before user
                    // type. That user sees only features enabled for super admin. Other users
                    // whose type is not 1 see only features enabled for both super admin and sales
                    // company. Type 1 users keep the full filtered list.
                    if (GV.UserName.ToUpper() == GV.SalesUser.ToUpper())
                    {
                        dtCF = new DataView(dtCF) { RowFilter = "IsSelectForSuperAdmin=1" }.ToTable();
                        grdCompanyFetures.DataSource = dtCF;
                        dtCF.AcceptChanges();
                    }
                    else if (GV.UserType != 1)
                    {
                        dtCF = new DataView(dtCF) { RowFilter = "(IsSelectForSuperAdmin=1 AND IsSelectForSalesCompany=1)" }.ToTable();
                        grdCompanyFetures.DataSource = dtCF;
                    }
                    grdDetails.DataSource = dtDetails;

                    // From here the settings row is copied into the controls. Columns assigned to
                    // SelectedIndex hold item positions, so changing the order of those combo
                    // items changes what a stored value means.
                    cmbCompanyName.SelectedValue = Convert.ToInt32(dtCompSetting.Rows[0]["CompID"]);
                    txtBillTitle1.Text = Convert.ToString(dtCompSetting.Rows[0]["BillTitle"]);
                    txtBillTitle2.Text = Convert.ToString(dtCompSetting.Rows[0]["BillTitle2"]);
                    txtCrTerm.Text = Convert.ToString(dtCompSetting.Rows[0]["CrTerm"]);
                    txtDbTerm.Text = Convert.ToString(dtCompSetting.Rows[0]["DbTerm"]);
                    txtRecButTitle.Text = Convert.ToString(dtCompSetting.Rows[0]["RecButTitle"]);
                    txtFooter.Text = Convert.ToString(dtCompSetting.Rows[0]["Footer"]);
                    txtPayButTitle.Text = Convert.ToString(dtCompSetting.Rows[0]["PayButTitle"]);
                    txtRoundOffBase.Text = Convert.ToString(dtCompSetting.Rows[0]["RoundOffBase"]);
                    cmbRoundOffMethod.Text = dtCompSetting.Rows[0]["RoundOffMethod"].ToString();
                    cmbItemRateRoundOffMethod.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["ItemRateRoundOffMethodID"]);
                    cmbEntryTypeInCatalogApp.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["EntryTypeInCatalogApp"]);
                    txtCostPer.Text = Convert.ToString(dtCompSetting.Rows[0]["CostPer"]);
                    cmbAfterBarcodeScanStopIn.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["AfterBarcodeScanStopIn"]);
                    txtRemainingMsgForAdmin.Text = Convert.ToString(dtCompSetting.Rows[0]["RemainingMsg"]);
                    txtAmountDivideBy.Text = Convert.ToString(dtCompSetting.Rows[0]["AmountDivideBy"]);
                    txtTaxPer.Text = Convert.ToString(dtCompSetting.Rows[0]["TaxPer"]);
                    txtUniqueNo.Text = Convert.ToString(dtCompSetting.Rows[0]["UniqueNo"]);
                    txtPrefix.Text = Convert.ToString(dtCompSetting.Rows[0]["Prefix"]);
                    cmbBarcodePrefixType.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["BarcodePrefixType"]);
                    txtSaleRatePer.Text = Convert.ToString(dtCompSetting.Rows[0]["SaleRatePer"]);
                    txtAmountPer.Text = Convert.ToString(dtCompSetting.Rows[0]["AmountPer"]);

                    // An empty stored template is replaced by a default text. Its angle-bracket
                    // placeholders are kept as literal text in the box.
                    txtRSMSTemplate.Text = Convert.ToString(dtCompSetting.Rows[0]["RSMSTemplate"]) == "" ? "Dear Sir,Cash Receipt,of Rs.<Amount>is received from <Date>Dt.<Company>,Mo.<Mob>" : Convert.ToString(dtCompSetting.Rows[0]["RSMSTemplate"]);
                    txtPSMSTemplate.Text = Convert.ToString(dtCompSetting.Rows[0]["PSMSTemplate"]) == "" ? "Dear Sir,Cash Payment,of Rs.<Amount>is Paid from <Date>Dt.<Company>,Mo.<Mob>" : Convert.ToString(dtCompSetting.Rows[0]["PSMSTemplate"]);
                    txtBillSMSTemplate.Text = Convert.ToString(dtCompSetting.Rows[0]["BillSMSTemplate"]) == "" ? @"Dear Sir,By your order,goods as per bill of Rs.<Amount> has been dispatched on <Date> in, <Company>, Mo.<Mob>" : Convert.ToString(dtCompSetting.Rows[0]["BillSMSTemplate"]);
                    txtKarigarSMSTemplate.Text = Convert.ToString(dtCompSetting.Rows[0]["KarigarSMSTemplate"]) == "" ? "A Karigar <Receipt> No:<Num> generated from <Company> Net:<NetWt> Qty:<Qty> Amount: <Amount>" : Convert.ToString(dtCompSetting.Rows[0]["KarigarSMSTemplate"]);


                    cmbLabourUnit.SelectedValue = Convert.ToInt32(dtCompSetting.Rows[0]["LabourUnitID"]);
                    cmbPrintAmount.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["PrintAmount"]);
                    cmbRoundOff.SelectedValue = Convert.ToInt32(dtCompSetting.Rows[0]["RoundOffUnitID"]);
                    cmbCastingDefaultGroupTypeID.SelectedValue = Convert.ToInt32(dtCompSetting.Rows[0]["CastingDefaultGroupTypeID"]);
                    cmbCastingOrderCategoryID.SelectedValue = Convert.ToInt32(dtCompSetting.Rows[0]["CastingOrderCategoryID"]);
                    cmbBarcodeFormate.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["IsBarcodeForStock"]);


                    cmbAccountDetailsCompact.Text = dtCompSetting.Rows[0]["AccountDetailsCompact"].ToString();
                    cmbAccountDetailsForAccountDateWise.Text = dtCompSetting.Rows[0]["AccountDetailsForAccountDateWise"].ToString();
                    cmbAccountDetailStatementCrDb.Text = dtCompSetting.Rows[0]["AccountDetailStatementCrDb"].ToString();
                    cmbAccountSummary.Text = dtCompSetting.Rows[0]["AccountSummary"].ToString();
                    cmbAddress.Text = dtCompSetting.Rows[0]["ReportAddress"].ToString();
                    cmbBill.Text = dtCompSetting.Rows[0]["Bill"].ToString();
                    cmbRawMaterial.Text = dtCompSetting.Rows[0]["RawMaterial"].ToString();
                    cmbPurchase.Text = dtCompSetting.Rows[0]["Purchase"].ToString();
                    cmbCashBook.Text = dtCompSetting.Rows[0]["CashBook"].ToString();
                    cmbContactList.Text = dtCompSetting.Rows[0]["ContactList"].ToString();
                    cmbDayBook.Text = dtCompSetting.Rows[0]["DayBook"].ToString();
                    cmbItemList.Text = dtCompSetting.Rows[0]["ItemList"].ToString();
                    cmbItemRegister.Text = dtCompSetting.Rows[0]["ItemRegister"].ToString();
                    cmbKarigarAccountCompact.Text = dtCompSetting.Rows[0]["KarigarAccountCompact"].ToString();
                    cmbKarigarAccountSummary.Text = dtCompSetting.Rows[0]["KarigarAccountSummary"].ToString();
                    cmbKarigarIssueReceipt.Text = dtCompSetting.Rows[0]["KarigarIssueReceipt"].ToString();
                    cmbMetalBook.Text = dtCompSetting.Rows[0]["MetalBook"].ToString();
                    cmbOrnamentBook.Text = dtCompSetting.Rows[0]["OrnamentBook"].ToString();
                    cmbPayReceipt.Text = dtCompSetting.Rows[0]["PayReceipt"].ToString();
                    cmbProfit.Text = dtCompSetting.Rows[0]["Profit"].ToString();
                    cmbRegisterDetails.Text = dtCompSetting.Rows[0]["RegisterDetails"].ToString();
                    cmbRegisterSummory.Text = dtCompSetting.Rows[0]["RegisterSummory"].ToString();
                    cmbStockSummary.Text = dtCompSetting.Rows[0]["StockSummary"].ToString();

                    txtImageBaseUrl.Text = dtCompSetting.Rows[0]["FTPImageBaseUrl"].ToString();
                    txtFTPURL.Text = dtCompSetting.Rows[0]["FTPURL"].ToString();
                    txtFTPUN.Text = dtCompSetting.Rows[0]["FTPUN"].ToString();
                    txtFTPPWD.Text = dtCompSetting.Rows[0]["FTPPWD"].ToString();

                    // These selections depend on the item combos filled above. When the company
                    // has no items, the combos keep their earlier contents.
                    cmbSilver.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["SilverItemID"]);
                    cmbRoopu.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["RoopuItemID"]);

                    cmbRubber.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["RubberItemID"]);
                    cmbWax.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["WaxItemID"]);

                    cmbScrap.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["ScrapItemID"]);
                    cmbScrap2.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["ScrapItemID1"]);
                    cmbCopper.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["CopperItemID"]);


                    // cmbBill, cmbPurchase and cmbRawMaterial were given a Text above; this later
                    // SelectedValue assignment is the one that takes effect last.
                    cmbBill.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["BillReportIDNew"]);
                    cmbPurchase.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["PurchaseReportIDNew"]);
                    cmbRawMaterial.SelectedValue = Convert.ToInt64(dtCompSetting.Rows[0]["RawMaterialReportIDNew"]);
                    txtStockSummary.Text = dtCompSetting.Rows[0]["StockSummaryFormat"].ToString();

                    txtPayRec.Text = dtCompSetting.Rows[0]["PayRecFormat"].ToString();

                    cmbRate.Text = dtCompSetting.Rows[0]["RateDigit"].ToString();
                    cmbPackDigit.Text = dtCompSetting.Rows[0]["PackDigit"].ToString();
                    cmbAmount.Text = dtCompSetting.Rows[0]["AmountDigit"].ToString();
                    cmbLabour.Text = dtCompSetting.Rows[0]["LabourDigit"].ToString();
                    cmbKarToProcessFilter.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["KarigarToProcessFilter"]);
                    cmbAction.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["DeactivateAction"].ToString());
                    cmbPreCostingRateDigit.Text = dtCompSetting.Rows[0]["PreCostRateDigits"].ToString();
                    txtRefreshTime.Text = dtCompSetting.Rows[0]["RefreshTime"].ToString();
                    txtWhatsappMaximumMsgLimitInDueList.Text = dtCompSetting.Rows[0]["WhatsappMaximumMsgLimitInDueList"].ToString();
                    txtIntervalBetweenWhatsappMsgInDueList.Text = dtCompSetting.Rows[0]["IntervalBetweenWhatsappMsgInDueList"].ToString();
                    cmbBoxPreFixLegth.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["PreCostingPrefixLength"]);
                    cmbBoxNoLength.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["PreCostingNoLength"]);

                    txtItemCodeLength.Text = dtCompSetting.Rows[0]["ItemCodeLength"].ToString();
                    txtQtyPerPackSeparator.Text = dtCompSetting.Rows[0]["QtyPerPackSeparator"].ToString();
                    FromDateForSalesDetailsReport = Convert.ToDateTime(dtCompSetting.Rows[0]["FromDateForSalesDetailsReport"].ToString());
                    ToDateForSalesDetailsReport = Convert.ToDateTime(dtCompSetting.Rows[0]["ToDateForSalesDetailsReport"].ToString());

                    if (ds.Tables[0].Rows[0]["BillReportIDsNew"] != "")
                    {
                        // The stored IDs are split on commas and spaces, so "3, 7" gives "3", ""
                        // and "7"; the str != "" loop condition skips the empty token. Every list
                        // item whose ReportID text equals a token is checked. Items are only ever
                        // checked here, never cleared.
                        char[] splitchar = { ',', ' ' };
                        string[] split = dtCompSetting.Rows[0]["BillReportIDsNew"].ToString().Split(splitchar);
                        foreach (string str in split)
                        {
                            for (int k = 0; k < chkBillReportList.Items.Count && str != ""; k++)
                            {
                                if (this.chkBillReportList.Items[k] is DataRowView)
                                {
                                    DataRowView drview = this.chkBillReportList.Items[k] as DataRowView;
                                    if (drview != null && Convert.ToString(drview["ReportID"]) == str)
                                    {
                                        this.chkBillReportList.SetItemChecked(k, true);
                                    }
                                }
                            }
                        }
                    }
                    // Same matching as the bill report list, applied to the purchase report list.
                    if (ds.Tables[0].Rows[0]["PurchaseReportIDsNew"] != "")
                    {
                        char[] splitchar = { ',', ' ' };
                        string[] split = dtCompSetting.Rows[0]["PurchaseReportIDsNew"].ToString().Split(splitchar);
                        foreach (string str in split)
                        {
                            for (int k = 0; k < chkPurchaseReportList.Items.Count && str != ""; k++)
                            {
                                if (this.chkPurchaseReportList.Items[k] is DataRowView)
                                {
                                    DataRowView drview = this.chkPurchaseReportList.Items[k] as DataRowView;
                                    if (drview != null && Convert.ToString(drview["ReportID"]) == str)
                                    {
                                        this.chkPurchaseReportList.SetItemChecked(k, true);
                                    }
                                }
                            }
                        }
                    }
                    // Same matching as the bill report list, applied to the raw material report
                    // list.
                    if (ds.Tables[0].Rows[0]["RawMaterialReportIDsNew"] != "")
                    {
                        char[] splitchar = { ',', ' ' };
                        string[] split = dtCompSetting.Rows[0]["RawMaterialReportIDsNew"].ToString().Split(splitchar);
                        foreach (string str in split)
                        {
                            for (int k = 0; k < chkRawMaterialReportList.Items.Count && str != ""; k++)
                            {
                                if (this.chkRawMaterialReportList.Items[k] is DataRowView)
                                {
                                    DataRowView drview = this.chkRawMaterialReportList.Items[k] as DataRowView;
                                    if (drview != null && Convert.ToString(drview["ReportID"]) == str)
                                    {
                                        this.chkRawMaterialReportList.SetItemChecked(k, true);
                                    }
                                }
                            }
                        }
                    }
                    cmbWhatsAppMessageType.SelectedIndex = Convert.ToInt32(dtCompSetting.Rows[0]["WhatsAppMessageTypeID"]);
                }

            }
        }

        /// <summary>
        /// Filters the grid's current table by feature name. Quotes are doubled and [, % and * are
        /// wrapped in brackets so they match literally; typing "a%b" gives the filter CFName like
        /// '%a[%]b%'.
        /// </summary>
        private void txtSearch_KeyUp(object sender, KeyEventArgs e)
        {
            (this.grdCompanyFetures.DataSource as DataTable).DefaultView.RowFilter = string.Format("CFName like '%{0}%' ", txtSearch.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]"));

        }

        /// <summary>
        /// Enter is passed through unchanged. The box named txtKasarTotalLabor uses the overload
        /// that also receives its current text; every other box uses the plain integer check.
        /// </summary>
        private void txtRemainingMsg_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\r')
            {
                if (((TextBox)sender).Name == "txtKasarTotalLabor")
                {
                    NumChecking.HandleKeyPressForInteger((TextBox)sender, e, ((TextBox)sender).Text, true);
                }
                else
                {
                    NumChecking.HandleKeyPressForInteger(e);
                }
            }

        }
        /// <summary>
        /// When the company has a prefix, the box becomes that prefix plus the second and third
        /// characters of the entry. With prefix "AB", "X05" becomes "AB05", and an entry of two
        /// characters or fewer becomes "AB01".
        /// </summary>
        private void txtPrefix_Leave(object sender, EventArgs e)
        {
            if (CompPrefix.Length > 0)
            {
                if (txtPrefix.Text.Length > 2)
                {
                    txtPrefix.Text = CompPrefix + txtPrefix.Text.Substring(1,2);
                }
                else
                {
                    txtPrefix.Text = CompPrefix + "01";
                }
            }
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void tabSetting_Click(object sender, EventArgs e)
        {

        }
        private void chkWithParcelCharge_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void cmbPrintAmount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void chkSetting3_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void grdCompanyFetures_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Turns each loaded term row into a CompTerms object in table order. It depends on
        /// dtDetails having been loaded by cmbCompanyName_Leave; an empty table gives an empty
        /// list.
        /// </summary>
        public List<FentaNia.BLL.CompTerms> MakeDetailsList()
        {
            List<FentaNia.BLL.CompTerms> list = new List<FentaNia.BLL.CompTerms>();
            for (int i = 0; i < dtDetails.Rows.Count; i++)
            {
                FentaNia.BLL.CompTerms objDet = new FentaNia.BLL.CompTerms();
                objDet.TermID = Convert.ToInt32(dtDetails.Rows[i]["TermID"]);
                objDet.TermName = dtDetails.Rows[i]["TermName"].ToString();
                objDet.TermNameGuj = dtDetails.Rows[i]["TermNameGuj"].ToString();
                objDet.TermNameHindi = dtDetails.Rows[i]["TermNameHindi"].ToString();
                objDet.TermNameMarathi = dtDetails.Rows[i]["TermNameMarathi"].ToString();
                list.Add(objDet);
            }
            return list;
        }

        private void txtSearch_Leave(object sender, EventArgs e)
        {

        }

        #endregion

        private void btnReportFormat_Click(object sender, EventArgs e)
        {
            // Opened modally, so this form waits until the report format window closes.
            frmReportMaster frm = new frmReportMaster();
            frm.ShowDialog();
        }

        /// <summary>
        /// Runs for every cell that is formatted. Only cells in the description column get a
        /// tooltip, whose text is taken from the same row's Discription cell.
        /// </summary>
        private void grdCompanyFetures_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            long iCFID = Convert.ToInt64(this.grdCompanyFetures.Rows[e.RowIndex].Cells["gcCFID"].Value.ToString());

            if (e.ColumnIndex == this.grdCompanyFetures.Columns["gcDescription"].Index)
            {
                DataGridViewCell cell = this.grdCompanyFetures.Rows[e.RowIndex].Cells[e.ColumnIndex];//Get cell.
                string sDesColumn = this.grdCompanyFetures.Rows[e.RowIndex].Cells["Discription"].Value.ToString();
                cell.ToolTipText = sDesColumn;
            }
        }

        #region PF
        /// <summary>
        /// Outside edit mode, fills the default amount for the chosen feature, rounded to two
        /// decimals. The row in dtPFList is found by the combo's selected index, so the combo items
        /// must be in the same order as dtPFList. In edit mode the amount loaded from the grid is
        /// kept.
        /// </summary>
        private void cmbPFName_Leave(object sender, EventArgs e)
        {
            if (IsEditPF ==false)
            {
                if (cmbPFName.SelectedIndex < 0)
                {
                    txtAmount.Text = "0.00";
                }
                else
                {
                    txtAmount.Text = NumChecking.GetFormattedValue(@dtPFList.Rows[cmbPFName.SelectedIndex]["Amount"].ToString(), 2);
                }
            }
        }

        private void cmbPFName_KeyUp(object sender, KeyEventArgs e)
        {
            // Autocompletes only when the combo has text.
            if (((ComboBox)sender).Text != "")
            {
                ComboUtils.AutoCompleteCombo((ComboBox)sender, e);
            }
        }

        /// <summary>
        /// After validation, edit mode overwrites row GridPFIndex and leaves edit mode; otherwise a
        /// new row is appended to dtPF.
        /// </summary>
        private void btnAddPF_Click(object sender, EventArgs e)
        {
            if (ValidatePF())
            {
                if (IsEditPF)
                {
                    dtPF.Rows[GridPFIndex]["PFID"] = Convert.ToInt64(cmbPFName.SelectedValue);
                    dtPF.Rows[GridPFIndex]["PFName"] = cmbPFName.Text.Trim();
                    dtPF.Rows[GridPFIndex]["StartDate"] = dtpStartDate.Value;
                    // Empty text is read as 0.
                    dtPF.Rows[GridPFIndex]["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    dtPF.Rows[GridPFIndex]["Remark"] = txtRemark.Text.Trim();
                    IsEditPF = false;
                }
                else
                {
                    DataRow dr = dtPF.NewRow();
                    dr["PFID"] = Convert.ToInt64(cmbPFName.SelectedValue);
                    dr["PFName"] = cmbPFName.Text.Trim();
                    dr["StartDate"] = dtpStartDate.Value;
                    dr["Amount"] = Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim());
                    dr["Remark"] = txtRemark.Text.Trim();
                    dtPF.Rows.Add(dr);
                }
                // The grid is rebound and focus returns to the feature combo, ready for the next
                // entry.
                grdPaidFeatures.DataSource = dtPF;
                cmbPFName.Focus();
            }
        }

        /// <summary>
        /// A feature must be selected and the amount must not be zero. Empty text counts as zero,
        /// and only an exact zero is rejected. The first failure shows a message, focuses the field
        /// and returns false.
        /// </summary>
        private bool ValidatePF()
        {
            if (cmbPFName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Feature From List", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbPFName.Focus();
                return false;
            }
            if (Convert.ToDecimal(txtAmount.Text.Trim() == "" ? "0" : txtAmount.Text.Trim()) == 0)
            {
                MessageBox.Show("Please Enter Proper Amount", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtAmount.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Header double-clicks are ignored. A double-click in the delete column removes the row;
        /// any other column loads the row into the editors for editing.
        /// </summary>
        private void grdPaidFeatures_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (grdPaidFeatures.Columns[e.ColumnIndex].Name == gcPFDelete.Name)
                {
                    // The grid row index is used as the dtPF row index, which assumes the grid
                    // shows dtPF rows in their table order.
                    dtPF.Rows.RemoveAt(e.RowIndex);
                    // Deleting the row being edited cancels edit mode. Deleting an earlier row
                    // shifts the edited index down, so editing row 3 and deleting row 1 leaves
                    // GridPFIndex at 2.
                    if (IsEditPF && GridPFIndex == e.RowIndex)
                        IsEditPF = false;
                    else if (IsEditPF && GridPFIndex > e.RowIndex)
                        GridPFIndex--;
                    grdPaidFeatures.DataSource = dtPF;
                    if (dtPF.Rows.Count == 0)
                    {
                        IsEditPF = false;
                        return;
                    }
                }
                else
                {
                    // Copies the current row into the editors. Setting IsEditPF makes the next add
                    // overwrite this row instead of appending one, and it stops cmbPFName_Leave
                    // from replacing the loaded amount.
                    cmbPFName.SelectedValue = Convert.ToInt32(grdPaidFeatures.CurrentRow.Cells["gcPFID"].Value);
                    dtpStartDate.Value = Convert.ToDateTime(grdPaidFeatures.CurrentRow.Cells["gcStartDate"].Value);
                    txtAmount.Text = grdPaidFeatures.CurrentRow.Cells["gcAmount"].Value.ToString();
                    txtRemark.Text = grdPaidFeatures.CurrentRow.Cells["gcRemark"].Value.ToString();
                    IsEditPF = true;
                    GridPFIndex = e.RowIndex;
                }
            }
        }
        #endregion
    }
}
