-- Procedures called by FentaNia.DAL/src/dsUser.cs for the login (and USP_GetLetestTokenDetail, which frmLogin
-- calls through GenericDAL).
DELIMITER //

-- The login: the user of that name and password in company CompID (the user's own company or one of its CompIDs; 0: the
-- user's own, as frmEAChangeFinYear logs in before its company list is filled).
-- Result sets in the order frmLogin.VerifyLogin reads them: 0 user, company and settings; 1 company's state, GST
-- and bill settings; 2 the devices of a super admin (MacID = MAC address, UUID); 3 the company's terms in the login's
-- language; 4 SMS templates; 5 the common database's connection string (none: everything lives in this database).
CREATE PROCEDURE USP_UserLogin(IN Username VARCHAR(50), IN UserPass VARCHAR(200), IN CompID INT,
                               IN LogNote VARCHAR(500), IN LanguageID INT)
BEGIN
  DECLARE vUserID INT DEFAULT NULL;

  IF IFNULL(CompID, 0) = 0 THEN
    SELECT u.CompID INTO CompID FROM Users u WHERE u.Username = Username AND u.UserPass = UserPass AND u.IsActive = 1 LIMIT 1;
  END IF;

  SELECT u.UserID INTO vUserID
  FROM Users u
  JOIN Company c ON c.CompID = CompID
  WHERE u.Username = Username AND u.UserPass = UserPass AND u.IsActive = 1
    AND (u.CompID = c.CompID OR FIND_IN_SET(c.CompID, u.CompIDs) > 0)
  LIMIT 1;

  IF vUserID IS NOT NULL THEN
    INSERT INTO LoginLog (UserID, CompID, LogNote) VALUES (vUserID, CompID, IFNULL(LogNote, ''));
  END IF;

  SELECT u.UserID, u.Username, u.FullName, u.UserType, u.UserRights, u.WidgetIDs, u.WidgetHideShow, u.MacIDs,
         c.CompID, c.AppCompID, c.ParentCompID, c.CompAccID, c.CompCode, c.SubType, c.SubUsers, c.SubEndDate,
         c.WhatsAppFeaturesExpDate, c.EInvoiceFeaturesExpDate, c.Email, c.Address, c.City, c.PinCode, c.MobileNo,
         c.Phone, c.HeaderText, c.LogoImgUrl, c.BarcodeLogoImgUrl, c.DesignOrderLogoImgUrl, c.DeactivateAction,
         c.RefreshTime, NOW() AS LoginServerDate,
          s.StockSummaryFormat, s.PayRecFormat, s.ProcessSummaryString, s.PreCostRateDigits,
          s.WhatsappMaximumMsgLimitInDueList, s.IntervalBetweenWhatsappMsgInDueList, s.EinvoiceTokenEmailID,
          s.PreCostingNoLength, s.PreCostingPrefixLength, s.IsVetaran, s.BillTitle, s.BillTitle2, s.CrTerm, s.DbTerm,
          s.RecButTitle, s.PayButTitle, s.WithMfg, s.WithVibrator, s.WithSaleDiamond, s.WithPurDiamond, s.WithSaleVib,
          s.WithPurVib, s.IsRateHintOnly, s.IsRateThreeDigit, s.IsPrintRateWithThreeDigit, s.RoundOffMethod,
          s.IsBarcodeForSale, s.UpdateCustRate, s.SpRateFromFirstBill, s.FocusOnDate, s.LessWtInPurchase,
          s.BillNoClientWise, s.ShowAllFieldsInKarigar, s.SelectCategoryFromItem, s.BranchEnabled,
          s.NegativeStockBillingAllowed, s.ShowStockInBill, s.ShowReminder, s.ShowBagTotalInBill, s.ShowTimeInReports,
          s.WithStockMaintenance, s.ReceiptDetailsInBill, s.PrintSystemDateInBarcode, s.SuppCodeCompulsory,
          s.FinishedItemStockEffect, s.SFItemStockEffect, s.WeightScaleInBill, s.UseHSNCode, s.UseTax,
          s.DirectEntryWithBarcode, s.CostPer, s.AfterBarcodeScanStopIn, s.RoundOffBase, s.DblConfDel, s.WithMarko,
          s.WithWastageInBill, s.WithWastageInPurchase, s.AutoFillItem, s.LabourUnitID, s.PrintAmount,
          s.AmountDivideBy, s.IsPriceList, s.RoundOffUnitID, s.KasarAccountID, s.SMSService, s.IsRoundOffFineInBill,
          s.IsWithParcelCharge, s.IsRefNoInBill, s.RemainingMsg, s.MinBoxQty, s.UniqueNo, s.Prefix, s.CompPrefix,
          s.BarcodePrefixType, s.SaleRatePer, s.AmountPer, s.BillSMSTemplate, s.PSMSTemplate, s.RSMSTemplate,
          s.KarigarSMSTemplate, s.ShowStockInKarigar, s.IsPrintAfterSave, s.IsPrintAfterAddBarcodeDetail,
          s.IsWeightScale, s.IsWeightScaleInBill, s.WeightInMfg, s.Setting1, s.Setting2, s.Setting3,
          s.ShowOrderInCasting, s.IsCastingProcess, s.SilverItemID, s.RoopuItemID, s.ScrapItemID, s.ScrapItemID1,
          s.CopperItemID, s.ZincItemID, s.GhatItemID, s.CadiumItemID, s.RubberItemID, s.WaxItemID,
          s.IsCombinePaymentReceipt, s.OnlyRateEncryptionInMRP, s.IsLotNo, s.CastingDefaultGroupTypeID,
          s.IsOrnamentInPayRec, s.IsBarcodeForStock, s.AccountDetailsCompact, s.AccountDetailsForAccountDateWise,
          s.AccountDetailStatementCrDb, s.AccountSummary, s.ReportAddress, s.Bill, s.RawMaterial, s.Purchase,
          s.CashBook, s.ContactList, s.DayBook, s.ItemList, s.ItemRegister, s.KarigarAccountCompact,
          s.KarigarAccountSummary, s.KarigarIssueReceipt, s.MetalBook, s.OrnamentBook, s.PayReceipt, s.Profit,
          s.RateCut, s.RegisterDetails, s.RegisterSummory, s.StockSummary, s.CastingBill, s.IsProcessCompulsory,
          s.UseProcessRecipe, s.QtyCalCInMfg, s.RateIsSaleRate, s.IsLessWtInProcess, s.IsRoundOffInBill,
          s.DirectEntryInBill, s.BarcodeRateFromItemMater, s.QtyUnitInAcc, s.StockOnlyInPc, s.SupplierInItemMaster,
          s.SaleProfitInItemMaster, s.MultipleLaborInKarigar, s.AutoOpenDropDown, s.CompanyFeatures,
          s.AdminCompanyFeature, s.SalesCompanyFeature, s.RateDigit, s.PackDigit, s.AmountDigit, s.LabourDigit,
          s.BillReportIDsNew, s.PurchaseReportIDsNew, s.RawMaterialReportIDsNew, s.ReceiptDetailsOnTheTopOrBottom,
          s.TotalIntheFooter, s.PrintDateAndTime, s.PageNo, s.Footer, s.ReportCopies, s.ReportCopyType,
          s.BillReportIDNew, s.PurchaseReportIDNew, s.RawMaterialReportIDNew, s.WhatsAppMessageTypeID,
          s.CastingOrderCategoryID, s.ReportBillTitle, s.IsMobile, s.IsCity, s.ShowOpeningAndClosingBalance,
          s.PrintPrev, s.KarigarToProcessFilter, s.AccountString, s.IsCatCodeInItemName, s.IsCatCodeInItemCode,
          s.IsMas1CodeInItemName, s.IsMas1CodeInItemCode, s.IsMas2CodeInItemName, s.IsMas2CodeInItemCode,
          s.IsMas3CodeInItemName, s.IsMas3CodeInItemCode, s.IsMas4CodeInItemName, s.IsMas4CodeInItemCode,
          s.IsMas5CodeInItemName, s.IsMas5CodeInItemCode, s.IsMas6CodeInItemName, s.IsMas6CodeInItemCode, s.TaxPer,
          s.ItemCodeLength, s.QtyPerPackSeparator, s.ItemRateRoundOffMethodID, s.FromDateForSalesDetailsReport,
          s.ToDateForSalesDetailsReport, s.FTPURL, s.FTPUN, s.FTPPWD, s.FTPImageBaseUrl, s.SilverRate,
          s.AskSilverRate, s.IsMg
  FROM Users u
  JOIN Company c ON c.CompID = CompID
  JOIN CompanySetting s ON s.CompID = c.CompID
  WHERE u.UserID = vUserID;

  SELECT c.StateCode AS STATECODE, c.StateName AS STATENAME, c.GSTNo,
          s.ExtraFieldForBill, s.ExtraFieldForPurchase, s.ConvertRtoF, s.IsExtraInDecimal, s.IsLessIsExtra,
          s.IsSrNoCusWise, s.IsBarcode, s.IsPlastic, s.IsSalePurchaseCombine, s.IsKadaliWastage, s.IsgurrTouch,
          s.IsBagItemWise, s.IsCategoryinBill, s.Rateinline, s.PrefixLength, s.ORG_ID, s.GSTUserID, s.GSTUserPSWD,
          s.QRImageHeight, s.QRImageWidth, s.EInvoiceAPIURL, s.EInvoiceAuthoURL, s.IsMg
  FROM Company c
  JOIN CompanySetting s ON s.CompID = c.CompID
  WHERE c.CompID = CompID AND vUserID IS NOT NULL;

  SELECT m.MacAddress AS MacID, m.UUID
  FROM MacAddress m
  WHERE m.UserID = vUserID;

  SELECT t.TermID,
         CASE WHEN LanguageID = 0 AND t.TermNameGuj <> '' THEN t.TermNameGuj
              WHEN LanguageID = 2 AND t.TermNameHindi <> '' THEN t.TermNameHindi
              WHEN LanguageID = 3 AND t.TermNameMarathi <> '' THEN t.TermNameMarathi
              ELSE t.TermName END AS TermName,
         t.TermNameGuj, t.TermNameHindi, t.TermNameMarathi, t.CompID
  FROM CompTerms t
  WHERE t.CompID = CompID AND vUserID IS NOT NULL
  ORDER BY t.TermID;

  SELECT m.SmsID, m.Title, m.Template FROM SMSMaster m ORDER BY m.SmsID;

  SELECT CAST('' AS CHAR(500)) AS ConnectionString FROM DUAL WHERE FALSE;
END //

-- The company's registered device with this MAC address.
CREATE PROCEDURE USP_GetMacAddress(IN MacAddress VARCHAR(50), IN CompID BIGINT)
BEGIN
  SELECT m.MacID, m.MacAddress, m.PCName, m.CompID, m.UserID
  FROM MacAddress m
  WHERE m.MacAddress = MacAddress AND m.CompID = CompID;
END //

-- The device with this MAC address among the MacIDs (comma list) a user may use.
CREATE PROCEDURE USP_GetMacAddressByID(IN MacIDs VARCHAR(300), IN MacAddress VARCHAR(50))
BEGIN
  SELECT m.MacID, m.MacAddress, m.PCName, m.CompID, m.UserID
  FROM MacAddress m
  WHERE FIND_IN_SET(m.MacID, MacIDs) > 0 AND m.MacAddress = MacAddress;
END //

-- Registers a device (MacID 0) or renames it; RetMacID is its MacID.
CREATE PROCEDURE USP_IU_SaveMacAddress(IN MacID BIGINT, IN MacAddress VARCHAR(50), IN PCName VARCHAR(200),
                                       IN CompID INT, IN UserID BIGINT, OUT RetMacID BIGINT)
BEGIN
  IF IFNULL(MacID, 0) = 0 THEN
    INSERT INTO MacAddress (MacAddress, PCName, CompID, UserID) VALUES (MacAddress, IFNULL(PCName, ''), CompID, UserID);
    SET RetMacID = LAST_INSERT_ID();
  ELSE
    UPDATE MacAddress m SET m.MacAddress = MacAddress, m.PCName = IFNULL(PCName, ''), m.CompID = CompID, m.UserID = UserID
    WHERE m.MacID = MacID;
    SET RetMacID = MacID;
  END IF;
END //

-- The newest e-invoice API token (Token, ExpDate); none until one is fetched.
CREATE PROCEDURE USP_GetLetestTokenDetail()
BEGIN
  SELECT t.Token, t.ExpDate FROM TokenDetail t ORDER BY t.TokenID DESC LIMIT 1;
END //

DELIMITER ;

DELIMITER //
-- frmUser: whether the company may add a user (its users fewer than its subscribed SubUsers).
CREATE PROCEDURE Usp_CheckIsPendingUserforAdd(IN CompID INT)
BEGIN
  SELECT ((SELECT COUNT(*) FROM Users u WHERE u.CompID = c.CompID) < c.SubUsers) AS IsPendingUser, c.SubUsers
  FROM Company c WHERE c.CompID = CompID;
END //
DELIMITER ;

DELIMITER //
-- frmCustomer / frmCustomer2: the active users of the companies user UserID works in (its own and its CompIDs), to tick the
-- users an account is shown to.
CREATE OR REPLACE PROCEDURE USP_GetUserListByUserID(IN UserID BIGINT)
BEGIN
  SELECT DISTINCT u.UserID, u.FullName, u.Username AS UserName FROM Users u JOIN Users me ON me.UserID = UserID
  WHERE u.IsActive = 1 AND (u.CompID = me.CompID OR FIND_IN_SET(me.CompID, u.CompIDs) > 0 OR FIND_IN_SET(u.CompID, me.CompIDs) > 0)
  ORDER BY u.FullName;
END //
DELIMITER ;

DELIMITER //
-- frmMainPro: keeps the user's widget show/hide flags (one 0/1 per dashboard widget).
CREATE OR REPLACE PROCEDURE USP_U_UpdateWidgetHideShow(IN WidgetHideShow VARCHAR(100), IN UserID BIGINT)
BEGIN
  UPDATE Users u SET u.WidgetHideShow = WidgetHideShow WHERE u.UserID = UserID;
END //
DELIMITER ;
