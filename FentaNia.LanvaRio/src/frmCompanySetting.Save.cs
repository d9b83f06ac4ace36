/*
 * Gathers every setting on the company-setting screen into one CompanySetting object and stores it
 * through SaveCompanySetting, with the terms and paid-features lists serialized to JSON beside it.
 * btnSave_Click runs ValidateData first and calls SaveData only when it passes. SaveData reads the
 * shared tables dtCF, dtCFNew, dtCompSetting and dtPF, so they must already be loaded when Save is
 * pressed. For a logged-in company (GV.CompanyID not -1), a save is followed by the login form
 * and, after it, a main form chosen by GV.SubType. btnAddNew_Click resets the screen, refills the
 * combos and sets ID to 0, and the key handlers map Alt shortcuts and Escape onto the same button
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using FentaNia.BLL;
using FentaNia.BOProperties;
using FentaNiaLib.Utilities;
using FentaNia.Report;
using FentaNia.LanvaRio;
using Company = FentaNia.BLL.Company;
using CompTerms = FentaNia.BLL.CompTerms;
using ItemMaster = FentaNia.BLL.ItemMaster;
using Category = FentaNia.BLL.Category;
using ReportMaster = FentaNia.BLL.ReportMaster;

namespace FentaNia.LanvaRio
{
    public partial class frmCompanySetting : Form
    {
        #region Private Functions
        #region Save Data
        /// <summary>
        /// Copies each control into the BLL object. Blank numeric text boxes fall back to a fixed
        /// default (0 for most, 100 for AmountPer, 10 for the refresh and WhatsApp limits, 4 for
        /// ItemCodeLength), and most value combos with no selection store 0. Text that is not a
        /// number still makes Convert throw, and btnSave_Click shows that exception as a message,
        /// so nothing is saved. The three feature flag sets become strings of digits, one digit per
        /// dtCFNew row.
        /// </summary>
        private void SaveData()
        {
            FentaNia.BLL.CompanySetting oCMSettingBLL = new FentaNia.BLL.CompanySetting();         
            oCMSettingBLL.SettingID = this.ID;
            // ValidateData has already rejected an empty company selection, so this conversion
            // always has a selected value to read.
            oCMSettingBLL.CompID = Convert.ToInt32(cmbCompanyName.SelectedValue);
            oCMSettingBLL.BillTitle1 = txtBillTitle1.Text.Trim();
            oCMSettingBLL.BillTitle2 = txtBillTitle2.Text.Trim();
            oCMSettingBLL.CrTerm = txtCrTerm.Text.Trim();
            oCMSettingBLL.DbTerm = txtDbTerm.Text.Trim();
            oCMSettingBLL.RecButTitle = txtRecButTitle.Text.Trim();
            oCMSettingBLL.Footer = txtFooter.Text.Trim();        
            oCMSettingBLL.PayButTitle = txtPayButTitle.Text.Trim();
            // Blank text is replaced by "0.000" so Convert.ToDecimal gets a number: "" saves 0,
            // and " 0.5 " saves 0.5 after Trim.
            oCMSettingBLL.RoundOffBase = Convert.ToDecimal(txtRoundOffBase.Text.Trim() == "" ? "0.000" : txtRoundOffBase.Text.Trim());
            oCMSettingBLL.RoundOffMethod = cmbRoundOffMethod.Text.Trim();
            oCMSettingBLL.RemainingMsg = Convert.ToInt32(txtRemainingMsgForAdmin.Text.Trim() == "" ? "0" : txtRemainingMsgForAdmin.Text.Trim());
            oCMSettingBLL.MinBoxQty = 0;
            oCMSettingBLL.AmountDivideBy = Convert.ToDecimal(txtAmountDivideBy.Text.Trim() == "" ? "0" : txtAmountDivideBy.Text.Trim());
            oCMSettingBLL.UniqueNo = txtUniqueNo.Text.Trim();
            oCMSettingBLL.Prefix = txtPrefix.Text.Trim();
            // The selected index itself is stored here, so the first entry saves 0 and no
            // selection saves -1, unlike the item combos below, which map no selection to 0.
            oCMSettingBLL.BarcodePrefixType = cmbBarcodePrefixType.SelectedIndex;
            oCMSettingBLL.SaleRatePer = Convert.ToDecimal(txtSaleRatePer.Text.Trim() == "" ? "0" : txtSaleRatePer.Text.Trim());
            // A blank AmountPer saves 100, not 0.
            oCMSettingBLL.AmountPer = Convert.ToDecimal(txtAmountPer.Text.Trim() == "" ? "100" : txtAmountPer.Text.Trim());
            oCMSettingBLL.PSMSTemplate = txtPSMSTemplate.Text.Trim();
            oCMSettingBLL.RSMSTemplate = txtRSMSTemplate.Text.Trim();
            oCMSettingBLL.BillSMSTemplate = txtBillSMSTemplate.Text.Trim();
            oCMSettingBLL.KarigarSMSTemplate = txtKarigarSMSTemplate.Text.Trim();
            oCMSettingBLL.LabourUnitID = Convert.ToInt32(cmbLabourUnit.SelectedValue);
            oCMSettingBLL.PrintAmountID = Convert.ToInt32(cmbPrintAmount.SelectedIndex);
            oCMSettingBLL.RoundOffUnitID = Convert.ToInt32(cmbRoundOff.SelectedIndex);
            // Each item combo maps no selection (SelectedIndex -1) to item ID 0. The conditional
            // yields either the int 0 or the boxed SelectedValue, and Convert.ToInt64 accepts
            // both.
            oCMSettingBLL.SilverItemID = Convert.ToInt64(cmbSilver.SelectedIndex < 0 ? 0 : cmbSilver.SelectedValue);
            oCMSettingBLL.RoopuItemID = Convert.ToInt64(cmbRoopu.SelectedIndex < 0 ? 0 : cmbRoopu.SelectedValue);
            oCMSettingBLL.ScrapItemID1 = Convert.ToInt64(cmbScrap.SelectedIndex < 0 ? 0 : cmbScrap.SelectedValue);
            oCMSettingBLL.ScrapItemID2 = Convert.ToInt64(cmbScrap2.SelectedIndex < 0 ? 0 : cmbScrap2.SelectedValue);
            oCMSettingBLL.CopperItemID = Convert.ToInt64(cmbCopper.SelectedIndex < 0 ? 0 : cmbCopper.SelectedValue);
            oCMSettingBLL.ZincItemID = Convert.ToInt64(cmbZinc.SelectedIndex < 0 ? 0 : cmbZinc.SelectedValue);
            oCMSettingBLL.KatodoItemID = Convert.ToInt64(cmbKatodo.SelectedIndex < 0 ? 0 : cmbKatodo.SelectedValue);
            oCMSettingBLL.RubberItemID = Convert.ToInt64(cmbRubber.SelectedIndex < 0 ? 0 : cmbRubber.SelectedValue);
            oCMSettingBLL.WaxItemID = Convert.ToInt64(cmbWax.SelectedIndex < 0 ? 0 : cmbWax.SelectedValue);
            // Both piece category IDs are always saved as 0, whatever the screen shows.
            oCMSettingBLL.RubberPieceCatID = Convert.ToInt64(0);
            oCMSettingBLL.WaxPieceCatID = Convert.ToInt64(0);
            oCMSettingBLL.FTPURL = txtFTPURL.Text.Trim().ToString();
            oCMSettingBLL.FTPUN = txtFTPUN.Text.Trim().ToString();
            oCMSettingBLL.FTPPWD = txtFTPPWD.Text.Trim().ToString();
            oCMSettingBLL.FTPImageBaseUrl = txtImageBaseUrl.Text.Trim().ToString();
            oCMSettingBLL.CadiumItemID = Convert.ToInt64(cmbCadium.SelectedIndex < 0 ? 0 : cmbCadium.SelectedValue);
            // The chosen barcode format is saved by its position in the combo, with no selection
            // mapped to 0.
            oCMSettingBLL.IsBarcodeForStock = Convert.ToInt32(cmbBarcodeFormate.SelectedIndex >= 0 ? cmbBarcodeFormate.SelectedIndex : 0);
            oCMSettingBLL.CastingDefaultGroupTypeID = Convert.ToInt32(cmbCastingDefaultGroupTypeID.SelectedIndex < 0 ? 0 : cmbCastingDefaultGroupTypeID.SelectedValue);
            oCMSettingBLL.CastingOrderCategoryID = Convert.ToInt32(cmbCastingOrderCategoryID.SelectedIndex < 0 ? 0 : cmbCastingOrderCategoryID.SelectedValue);

            //Report Format
            oCMSettingBLL.AccountDetailsCompact = cmbAccountDetailsCompact.Text.Trim();
            // Report formats are saved as the text shown in each combo, not as an ID. RateCut and
            // CastingBill below are always saved as empty strings.
            oCMSettingBLL.AccountDetailsForAccountDateWise = cmbAccountDetailsForAccountDateWise.Text.Trim();
            oCMSettingBLL.AccountDetailStatementCrDb = cmbAccountDetailStatementCrDb.Text.Trim();
            oCMSettingBLL.AccountSummary = cmbAccountSummary.Text.Trim();
            oCMSettingBLL.ReportAddress = cmbAddress.Text.Trim();
            oCMSettingBLL.Bill = cmbBill.Text.Trim();
            oCMSettingBLL.RawMaterial = cmbRawMaterial.Text.Trim();
            oCMSettingBLL.Purchase = cmbPurchase.Text.Trim();
            oCMSettingBLL.CashBook = cmbCashBook.Text.Trim();
            oCMSettingBLL.ContactList = cmbContactList.Text.Trim();
            oCMSettingBLL.DayBook = cmbDayBook.Text.Trim();
            oCMSettingBLL.ItemList = cmbItemList.Text.Trim();
            oCMSettingBLL.ItemRegister = cmbItemRegister.Text.Trim();
            oCMSettingBLL.KarigarAccountCompact = cmbKarigarAccountCompact.Text.Trim();
            oCMSettingBLL.KarigarAccountSummary = cmbKarigarAccountSummary.Text.Trim();
            oCMSettingBLL.KarigarIssueReceipt = cmbKarigarIssueReceipt.Text.Trim();
            oCMSettingBLL.MetalBook = cmbMetalBook.Text.Trim();
            oCMSettingBLL.OrnamentBook = cmbOrnamentBook.Text.Trim();
            oCMSettingBLL.PayReceipt = cmbPayReceipt.Text.Trim();
            oCMSettingBLL.Profit = cmbProfit.Text.Trim();
            oCMSettingBLL.RateCut = "";
            oCMSettingBLL.RegisterDetails = cmbRegisterDetails.Text.Trim();
            oCMSettingBLL.RegisterSummory = cmbRegisterSummory.Text.Trim();
            oCMSettingBLL.StockSummary = cmbStockSummary.Text.Trim();
            oCMSettingBLL.CastingBill = "";

            //Report
            oCMSettingBLL.CostPer = Convert.ToDecimal(txtCostPer.Text.Trim() == "" ? "0" : txtCostPer.Text.Trim());
            // These two settings store the combo position, with no selection mapped to 0.
            oCMSettingBLL.AfterBarcodeScanStopIn = Convert.ToInt32(cmbAfterBarcodeScanStopIn.SelectedIndex < 0 ? 0 : cmbAfterBarcodeScanStopIn.SelectedIndex);
            oCMSettingBLL.WhatsAppMessageTypeID = Convert.ToInt32(cmbWhatsAppMessageType.SelectedIndex < 0 ? 0 : cmbWhatsAppMessageType.SelectedIndex);
            // A blank or whitespace-only box saves "". Otherwise the text is saved untrimmed, so
            // spaces inside or around a format string are kept.
            oCMSettingBLL.StockSummaryFormat = (txtStockSummary.Text.Trim() == "" ? "" : txtStockSummary.Text.ToString());
            oCMSettingBLL.PayRecFormat = (txtPayRec.Text.Trim() == "" ? "" : txtPayRec.Text.ToString());
            // The filter is saved as the raw SelectedIndex, so no selection saves -1.
            oCMSettingBLL.KarigarToProcessFilter = Convert.ToInt32(cmbKarToProcessFilter.SelectedIndex);
            // The digit format is saved as the selected combo text, or "0.000" when nothing is
            // chosen.
            oCMSettingBLL.PreCostRateDigits = Convert.ToString(cmbPreCostingRateDigit.SelectedIndex >= 0 ? cmbPreCostingRateDigit.Text.Trim() : "0.000");
            // These dates are form members, not controls, and are saved as they stand.
            oCMSettingBLL.FromDateForSalesDetailsReport = FromDateForSalesDetailsReport;
            oCMSettingBLL.ToDateForSalesDetailsReport = ToDateForSalesDetailsReport;

            (grdCompanyFetures.DataSource as DataTable).DefaultView.RowFilter = string.Format("CFName like '%{0}%' ", "");
            dtCF.AcceptChanges();

            // Each of these becomes a string of 0 and 1 digits, one digit per dtCFNew row in that
            // table's row order. For example, three rows flagged true, false, true give "101". All
            // three stay empty when dtCF has no rows.
            string CompanyAdmin = "";
            string CompanyFeatures = "";
            string CompanySalesFeatures = "";

            if (dtCF.Rows.Count > 0)
            {
                // Replaces dtCF with a copy sorted by CFID. The lookups below filter it by CFID,
                // so the sort does not change which row they find.
                dtCF.DefaultView.Sort = "CFID ASC";
                dtCF = dtCF.DefaultView.ToTable();
                dtCF.AcceptChanges();
                // First pass: for each feature in dtCFNew, copies the super-admin flag from the
                // matching dtCF row, if there is one, and then appends that feature's digit. A
                // CFID absent from dtCF keeps whatever flag dtCFNew already had.
                for (int i = 0; i < dtCFNew.Rows.Count; i++)
                {
                    // The CFID is read through ToString and parsed, so a DBNull here gives "" and
                    // Convert.ToInt64 throws a FormatException.
                    long CFID = Convert.ToInt64(dtCFNew.Rows[i]["CFID"].ToString());
                    DataTable _dt = new DataTable();
                    DataView _dv = new DataView(dtCF);
                    // The filter is built from the numeric CFID, so CFID 12 gives "CFID=12". Only
                    // the first matching row is read.
                    _dv.RowFilter = "CFID=" + CFID;
                    _dt = _dv.ToTable();

                    if (_dt.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(_dt.Rows[0]["IsSelectForSuperAdmin"]) == true)
                        {
                            dtCFNew.Rows[i]["IsSelectForSuperAdmin"] = "1";
                            // Each write is accepted at once, so dtCFNew keeps no pending changes
                            // between rows.
                            dtCFNew.AcceptChanges();
                        }
                        else
                        {
                            dtCFNew.Rows[i]["IsSelectForSuperAdmin"] = "0";
                            dtCFNew.AcceptChanges();
                        }
                    }

                    if (Convert.ToBoolean(dtCFNew.Rows[i]["IsSelectForSuperAdmin"]) == false)
                    {
                        CompanyAdmin = CompanyAdmin + 0;
                    }
                    else
                    {
                        CompanyAdmin = CompanyAdmin + 1;
                    }
                }

                // Second pass: a feature is on for the company admin only when the matching dtCF
                // row has both the super-admin and sales-company flags set; otherwise it is forced
                // to 0 whatever IsSelectForCompanyAdmin says. For example, super-admin true, sales
                // false and admin true give 0.
                for (int i = 0; i < dtCFNew.Rows.Count; i++)
                {
                    long CFID = Convert.ToInt64(dtCFNew.Rows[i]["CFID"].ToString());
                    DataTable _dt = new DataTable();
                    DataView _dv = new DataView(dtCF);
                    _dv.RowFilter = "CFID=" + CFID;
                    _dt = _dv.ToTable();

                    if (_dt.Rows.Count > 0)
                    {
                        // Both parent flags are read from dtCF, not from the values the first pass
                        // wrote into dtCFNew.
                        if (Convert.ToBoolean(_dt.Rows[0]["IsSelectForSuperAdmin"]) == true && Convert.ToBoolean(_dt.Rows[0]["IsSelectForSalesCompany"]) == true)
                        {
                            if (Convert.ToBoolean(_dt.Rows[0]["IsSelectForCompanyAdmin"]) == true)
                            {
                                dtCFNew.Rows[i]["IsSelectForCompanyAdmin"] = "1";
                                dtCFNew.AcceptChanges();
                            }
                            else
                            {
                                dtCFNew.Rows[i]["IsSelectForCompanyAdmin"] = "0";
                                dtCFNew.AcceptChanges();
                            }
                        }
                        else
                        {
                            dtCFNew.Rows[i]["IsSelectForCompanyAdmin"] = "0";
                            dtCFNew.AcceptChanges();
                        }
                    }

                    if (Convert.ToBoolean(dtCFNew.Rows[i]["IsSelectForCompanyAdmin"]) == false)
                    {
                        CompanyFeatures = CompanyFeatures + 0;
                    }
                    else
                    {
                        CompanyFeatures = CompanyFeatures + 1;
                    }
                }

                // Third pass: the sales-company flag survives only when the feature is also
                // selected for the super admin. For example, super-admin false and sales true give
                // 0, and super-admin true and sales true give 1.
                for (int i = 0; i < dtCFNew.Rows.Count; i++)
                {
                    long CFID = Convert.ToInt64(dtCFNew.Rows[i]["CFID"].ToString());
                    DataTable _dt = new DataTable();
                    DataView _dv = new DataView(dtCF);
                    _dv.RowFilter = "CFID=" + CFID;
                    _dt = _dv.ToTable();

                    if (_dt.Rows.Count > 0)
                    {
                        if (Convert.ToBoolean(_dt.Rows[0]["IsSelectForSuperAdmin"]) == true)
                        {
                            if (Convert.ToBoolean(_dt.Rows[0]["IsSelectForSalesCompany"]) == true)
                            {
                                dtCFNew.Rows[i]["IsSelectForSalesCompany"] = "1";
                                dtCFNew.AcceptChanges();
                            }
                            else
                            {
                                dtCFNew.Rows[i]["IsSelectForSalesCompany"] = "0";
                                dtCFNew.AcceptChanges();
                            }
                        }
                        else
                        {
                            dtCFNew.Rows[i]["IsSelectForSalesCompany"] = "0";
                            dtCFNew.AcceptChanges();
                        }
                    }

                    // A feature with no matching dtCF row falls through to its existing dtCFNew
                    // value, as in the two earlier passes.
                    if (Convert.ToBoolean(dtCFNew.Rows[i]["IsSelectForSalesCompany"]) == false)
                    {
                        CompanySalesFeatures = CompanySalesFeatures + 0;
                    }
                    else
                    {
                        CompanySalesFeatures = CompanySalesFeatures + 1;
                    }
                }
            }

            oCMSettingBLL.CompanyAdmin = CompanyAdmin;
            oCMSettingBLL.CompanyFeatures = CompanyFeatures;
            oCMSettingBLL.SalesComapnyFeatures = CompanySalesFeatures;

            // Ticks, in each check list, the entry whose ReportID equals the report chosen in the
            // matching combo. When GV.CompanyID is -1, that report is therefore always in the ID
            // list built below. IDs are compared as strings, so ReportID 7 matches a selected
            // value of 7 through "7" == "7". Nothing is unticked here.
            for (int i = 0; i < chkBillReportList.Items.Count; i++)
            {
                DataRowView rSelectedReport = chkBillReportList.Items[i] as DataRowView;

                // With no selection, SelectedValue is null and Convert.ToInt64 returns 0, which
                // matches no entry unless one has ReportID 0.
                long dr = Convert.ToInt64(cmbBill.SelectedValue);
                if (rSelectedReport != null && Convert.ToString(rSelectedReport["ReportID"]) == dr.ToString())
                {
                    chkBillReportList.SetItemChecked(i, true);
                }
            }

            for (int i = 0; i < chkPurchaseReportList.Items.Count; i++)
            {
                DataRowView rSelectedReport = chkPurchaseReportList.Items[i] as DataRowView;

                long dr = Convert.ToInt64(cmbPurchase.SelectedValue);
                if (rSelectedReport != null && Convert.ToString(rSelectedReport["ReportID"]) == dr.ToString())
                {
                    chkPurchaseReportList.SetItemChecked(i, true);
                }
            }

            for (int i = 0; i < chkRawMaterialReportList.Items.Count; i++)
            {
                DataRowView rSelectedReport = chkRawMaterialReportList.Items[i] as DataRowView;

                long dr = Convert.ToInt64(cmbRawMaterial.SelectedValue);
                if (rSelectedReport != null && Convert.ToString(rSelectedReport["ReportID"]) == dr.ToString())
                {
                    chkRawMaterialReportList.SetItemChecked(i, true);
                }
            }

            // Only when GV.CompanyID is -1 are the allowed-report ID lists taken from the check
            // lists. Otherwise the values already loaded in dtCompSetting's first row are written
            // back unchanged, which needs that table to hold at least one row.
            if (GV.CompanyID == -1)
            {
                oCMSettingBLL.BillReportIDs = ComboUtils.GetIDStringFromChkList(chkBillReportList);
                oCMSettingBLL.PurchaseReportIDs = ComboUtils.GetIDStringFromChkList(chkPurchaseReportList);
                oCMSettingBLL.RawMaterialReportIDs = ComboUtils.GetIDStringFromChkList(chkRawMaterialReportList);
            }
            else
            {
                oCMSettingBLL.BillReportIDs = dtCompSetting.Rows[0]["BillReportIDsNew"].ToString();
                oCMSettingBLL.PurchaseReportIDs = dtCompSetting.Rows[0]["PurchaseReportIDsNew"].ToString();
                oCMSettingBLL.RawMaterialReportIDs = dtCompSetting.Rows[0]["RawMaterialReportIDsNew"].ToString();
            }

            // The default report IDs come from the combos, and a combo with no selection saves 0.
            oCMSettingBLL.BillReportID = Convert.ToInt64(cmbBill.SelectedValue);
            oCMSettingBLL.PurchaseReportID = Convert.ToInt64(cmbPurchase.SelectedValue);
            oCMSettingBLL.RawMaterialReportID = Convert.ToInt64(cmbRawMaterial.SelectedValue);

            // Digit formats are saved as the text shown in each combo.
            oCMSettingBLL.AmountDigit = cmbAmount.Text.Trim();
            oCMSettingBLL.LabourDigit = cmbLabour.Text.Trim();
            oCMSettingBLL.RateDigit = cmbRate.Text.Trim();
            oCMSettingBLL.PackDigit = cmbPackDigit.Text.Trim();

            // The deactivate action is saved by its position, with no selection mapped to 0.
            oCMSettingBLL.DeactivateAction = Convert.ToInt32(cmbAction.SelectedIndex < 0 ? 0 : cmbAction.SelectedIndex);
            // A blank refresh time or WhatsApp limit saves 10.
            oCMSettingBLL.RefreshTime = Convert.ToInt32(txtRefreshTime.Text.Trim() == "" ? "10" : txtRefreshTime.Text.Trim());
            oCMSettingBLL.WhatsappMaximumMsgLimitInDueList = Convert.ToInt32(txtWhatsappMaximumMsgLimitInDueList.Text.Trim() == "" ? "10" : txtWhatsappMaximumMsgLimitInDueList.Text.Trim());
            oCMSettingBLL.IntervalBetweenWhatsappMsgInDueList = Convert.ToInt32(txtIntervalBetweenWhatsappMsgInDueList.Text.Trim() == "" ? "10" : txtIntervalBetweenWhatsappMsgInDueList.Text.Trim());
            // The length settings store the combo position itself, so the entry at position n
            // saves n and no selection saves -1.
            oCMSettingBLL.PreCostingNoLength = Convert.ToInt32(cmbBoxNoLength.SelectedIndex);
            oCMSettingBLL.PreCostingPrefixLength = Convert.ToInt32(cmbBoxPreFixLegth.SelectedIndex);
            oCMSettingBLL.TaxPer = Convert.ToDecimal(txtTaxPer.Text.Trim() == "" ? "0" : txtTaxPer.Text.Trim());
            // A blank item code length saves 4.
            oCMSettingBLL.ItemCodeLength = Convert.ToInt32(txtItemCodeLength.Text.Trim() == "" ? "4" : txtItemCodeLength.Text.Trim());
            oCMSettingBLL.QtyPerPackSeparator = txtQtyPerPackSeparator.Text.Trim();

            // These two choices store the combo position, with no selection mapped to 0. The
            // catalog entry type is narrowed to a short.
            oCMSettingBLL.ItemRateRoundOffMethodID = Convert.ToInt32(cmbItemRateRoundOffMethod.SelectedIndex < 0 ? 0 : cmbItemRateRoundOffMethod.SelectedIndex);
            oCMSettingBLL.EntryTypeInCatalogApp = Convert.ToInt16(cmbEntryTypeInCatalogApp.SelectedIndex < 0 ? 0 : cmbEntryTypeInCatalogApp.SelectedIndex);

            // Terms and paid features are passed as JSON strings beside the setting object.
            // MakePFList converts every dtPF row, so a blank StartDate or Amount there throws
            // before anything is saved.
            List<CompTerms> termsList = MakeDetailsList();
            string termsJson = JsonConvert.SerializeObject(termsList);

            List<PFBO> pfList = MakePFList();
            string pfjson = JsonConvert.SerializeObject(pfList);

            // The BLL object is both the receiver and the first argument. It carries SettingID
            // from this.ID, which btnAddNew_Click sets to 0.
            oCMSettingBLL.SaveCompanySetting(oCMSettingBLL, termsJson, pfjson); 
        }
        #endregion Save Data

        #region Get Combo Data & FIll in ComboBox

        /// <summary>
        /// Loads every lookup list from the BLL each time it runs, and btnAddNew_Click calls it, so
        /// Add New discards earlier selections. dtPFList keeps its own copy of the paid-features
        /// list, and the combo gets a further copy, so changing one table does not change the
        /// other.
        /// </summary>
        private void FillComboBoxes()
        {
            dtPFList = new FentaNia.BLL.Company().GetPaidFeaturesList().Copy();
            ComboUtils.FillComboBox(cmbPFName, dtPFList.Copy(), true, "PFName", "PFID");
            // Both company combos come from the same query, so any listed company can be picked as
            // the copy source, including the one being set.
            ComboUtils.FillComboBox(cmbCompanyName, new Company().GetCompanyNamesBySubType(0), true, "CompName", "CompID");
            ComboUtils.FillComboBox(cmbCopyCompSetFrom, new Company().GetCompanyNamesBySubType(0), true, "CompName", "CompID");
            ComboUtils.FillComboBox(cmbLabourUnit, new ItemMaster().GetMUList(0), true, "MUName", "MUID");
            ComboUtils.FillComboBox(cmbCastingDefaultGroupTypeID, GM.GetCustomerTypeByTypeID(true, false), true, "AcTypeNm", "AcTypeID");
            ComboUtils.FillComboBox(cmbCastingOrderCategoryID, new Category().GetCategory(Convert.ToInt32(0), 0, 1, true, "0", ""), true, "CatName", "CatID");
            // Each report type is fetched twice, once for the default combo and once for its check
            // list, so the two controls hold separate tables. SaveData matches them by ReportID.
            ComboUtils.FillComboBox(cmbBill, new ReportMaster().GetReportFormatList("Bill"), true, "ReportName", "ReportID");
            ComboUtils.FillComboBox(cmbPurchase, new ReportMaster().GetReportFormatList("Purchase"), true, "ReportName", "ReportID");
            ComboUtils.FillComboBox(cmbRawMaterial, new ReportMaster().GetReportFormatList("RawMaterial"), true, "ReportName", "ReportID");
            ComboUtils.FillCheckListBox(chkBillReportList, new ReportMaster().GetReportFormatList("Bill"), true, "ReportName", "ReportID");
            ComboUtils.FillCheckListBox(chkPurchaseReportList, new ReportMaster().GetReportFormatList("Purchase"), true, "ReportName", "ReportID");
            ComboUtils.FillCheckListBox(chkRawMaterialReportList, new ReportMaster().GetReportFormatList("RawMaterial"), true, "ReportName", "ReportID");
        }

        private void RefreshCombo()
        {
         
        }       

        #endregion Get Combo Data & FIll in ComboBox

        #region Validate Data

        /// <summary>
        /// Stops at the first rule that fails, shows its message and returns false. SaveData
        /// therefore runs only with a selected company, four SMS templates of at most 168
        /// characters each after trimming, and a three-character prefix.
        /// </summary>
        private bool ValidateData()
        {          
            if (cmbCompanyName.SelectedIndex < 0)
            {
                MessageBox.Show("Please Select Company Name", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbCompanyName.Focus();
                return false;
            }
            // Each template is measured after Trim, so surrounding spaces do not count. 169
            // characters in any one of the four templates fails the check.
            if (txtBillSMSTemplate.Text.Trim().Length > 168 || txtPSMSTemplate.Text.Trim().Length > 168 || txtRSMSTemplate.Text.Trim().Length > 168 || txtKarigarSMSTemplate.Text.Trim().Length > 168)
            {
                MessageBox.Show("Please Enter Proper SMS", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                cmbSilver.Focus();
                return false;
            }
          
            // The length is taken before trimming, so spaces count toward the three characters.
            if (txtPrefix.Text.Length !=3  )
            {
                MessageBox.Show("Please Enter 3 Digit Prefix", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPrefix.Focus();
                return false;
            }
            return true;
        }

        #endregion Validate Data
        #endregion Private Functions

        #region Events

        #region Form Load / Exit Events
        /// <summary>
        /// Forwards every key to FunctionToAccessKeys.
        /// </summary>
        private void frmCompanySetting_KeyDown(object sender, KeyEventArgs e)
        {
            FunctionToAccessKeys(sender, e);
        }

        /// <summary>
        /// Which shortcuts apply depends on which buttons are usable. While Exit is visible and
        /// enabled, Alt+A adds and Alt+E closes. Otherwise, while Cancel is visible and enabled,
        /// Alt+S saves, Alt+C cancels and Enter moves on. The Exit test comes first, so when both
        /// buttons are usable only Alt+A and Alt+E work.
        /// </summary>
        private void FunctionToAccessKeys(object sender, KeyEventArgs e)
        {
            if (this.btnExit.Visible && this.btnExit.Enabled)
            {
                if (e.Alt && e.KeyCode == Keys.A)
                {
                    if (this.btnAddNew.Enabled)
                    {
                        this.btnAddNew.Focus();
                        btnAddNew_Click(sender, e);
                    }
                }
                else if (e.Alt && e.KeyCode == Keys.E)
                {
                    if (this.btnExit.Enabled)
                    {
                        this.imgClose_Click(sender, e);
                    }
                }
            }
            else if (this.btnCancel.Visible && this.btnCancel.Enabled)
            {
                
                if (e.Alt && e.KeyCode == Keys.S)
                {
                    this.btnSave.Focus();

                    if (this.btnSave.Enabled)
                    {
                        btnSave_Click(sender, e);
                    }

                }
                else if (e.Alt && e.KeyCode == Keys.C)
                {
                    if (this.btnCancel.Enabled)
                    {
                        btnCancel_Click(sender, e);                       
                    }
                }
                else if (e.KeyCode == Keys.Enter)
                {
                    // All four flags are true: forward, tab stops only, nested controls and wrap.
                    // Enter therefore acts like Tab and wraps from the last control to the first.
                    this.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
            }
        }

        /// <summary>
        /// Escape (character 27) cancels when Cancel is enabled and then returns, so Exit is tried
        /// only when Cancel is disabled.
        /// </summary>
        private void frmCompanySetting_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 27 && this.btnCancel.Enabled)
            {
                btnCancel_Click(sender, e);
                return;
            }

            if (e.KeyChar == 27 && this.btnExit.Enabled)
            {
                imgClose_Click(sender, e);
            }
        }
        #endregion Form Load / Exit Events

        #region AddNew, Save,Delete Update Events
        /// <summary>
        /// Clears the main panel, enables editing according to the user's rights, and reloads the
        /// combos before SetInitialValue, so initial values land on fresh lists. Save is enabled
        /// only with add rights (ButtonUserRights[0]). ID 0 is what SaveData then sends as
        /// SettingID.
        /// </summary>
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            FormNavigation.ClearControls(this.pnlMain.Controls);
            FormNavigation.EnableEditing(this, true, this.ButtonUserRights);
            FillComboBoxes();
            SetInitialValue();            
            if (ButtonUserRights[0]) // Add rights
            {
                btnSave.Enabled = true; 
            }
            AddEdit = false;
            ID = 0;
            cmbCompanyName.Focus();
        }

        /// <summary>
        /// Any exception from validation, saving or the forms that follow is shown as a message
        /// box. The finally block restores the arrow cursor in every case. After a save, the form
        /// leaves editing mode before the success message appears.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateData())
                {
                    Cursor = Cursors.WaitCursor;

                    SaveData();

                    FormNavigation.EnableEditing(this, false, this.ButtonUserRights);

                    MessageBox.Show("Record Saved Successfully", GV.MsgTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // For a logged-in company (GV.CompanyID not -1), the login form follows the
                    // save. On OK with GV.IsResetPassword set, every IsChange flag is raised and a
                    // main form opens as a modal dialog: frmMainPro for SubType 3 and 4,
                    // frmMainUltimate for 5 and 6. For SubType 1 and 2, the form is only hidden.
                    if (GV.CompanyID != -1)
                    {
                        Application.Exit();
                        DialogResult result;
                        using (frmLogin frmLoginMain = new frmLogin { IsMain=true }) result = frmLoginMain.ShowDialog();

                        if (result.ToString().ToUpper() == "OK" && GV.IsResetPassword)
                        {

                            GV.IsChangeContact = true;
                            GV.IsChangeProcess = true;
                            GV.IsChangeSales = true;
                            GV.IsChangePurchase = true;
                            GV.IsChangeKarigar = true;
                            GV.IsChangeReceipt = true;
                            GV.IsChangePayment = true;
                            GV.IsChangeRateCut = true;
                            GV.IsChangeNote = true;
                            GV.IsChangeReminder = true;
                            GV.IsChangeStock = true;

                            this.Hide();

                            if (GV.SubType == 1)
                            {
                                this.Hide();
                            }
                            else if (GV.SubType == 2)
                            {
                                this.Hide();
                            }
                            else if (GV.SubType == 3)
                            {
                                this.Hide();
                                using (frmMainPro frmMain = new frmMainPro()) frmMain.ShowDialog();
                            }
                            else if (GV.SubType == 4)
                            {
                                this.Hide();
                                using (frmMainPro frmMain = new frmMainPro()) frmMain.ShowDialog();
                            }
                            else if (GV.SubType == 5)
                            {
                                this.Hide();
                                using (frmMainUltimate frmMain = new frmMainUltimate()) frmMain.ShowDialog();
                            }
                            else if (GV.SubType == 6)
                            {
                                this.Hide();
                                using (frmMainUltimate frmMain = new frmMainUltimate()) frmMain.ShowDialog();
                            }
                        }
                    }
                    else if (OnTheFly)
                    {
                        // When the form was opened on the fly, the flag is reset and the form is
                        // hidden rather than closed.
                        OnTheFly = false;

                        this.Hide();
                    }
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
        #endregion AddNew, Save,Delete Update Events        

        #region MouseHover
        /// <summary>
        /// One ToolTip is shared by all three buttons. Each hover handler sets that button's text,
        /// which repeats the shortcut handled in FunctionToAccessKeys.
        /// </summary>
        private readonly ToolTip hoverToolTip = new ToolTip();

        private void btnAddNew_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnAddNew, "Add New(Alt+A)");
        }

        private void btnSave_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnSave, "Save(Alt+S)");
        }
        private void btnExit_MouseHover(object sender, EventArgs e)
        {
            hoverToolTip.SetToolTip(this.btnExit, "Exit(Alt+E)");
        }
        #endregion MouseHover
        #endregion Events
    }
}
