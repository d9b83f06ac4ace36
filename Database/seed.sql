-- Rows the program needs to start and log in.

-- Version row: equal to the program's assembly version (Program.Main compares them).
INSERT INTO VersionDetail (VersionNo, DownLoadPath, AltDownLoadPath)
VALUES ('0.0.0.0', 'http://127.0.0.1/Setup.zip', 'http://127.0.0.1/Setup.zip');

-- Two companies, each with an owner user and a financial year. Seed logins:
--   owner / demo123      company 1, SubType 3: opens frmMainPro
--   ultiowner / demo123  company 2, SubType 5: opens frmMainUltimate
-- Both subscriptions ended in the past, so the login's expiry check refuses them.
INSERT INTO Company (CompID, CompName, CompCode, SubType, SubUsers, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate,
                     Address, City, PinCode, StateCode, StateName, MobileNo, HeaderText, RefreshTime, IsActive)
VALUES (1, 'Demo Jewellers', 'DJ', 3, 5, '2024-03-31', '2024-03-31', '2024-03-31', '1 Main Road', 'Rajkot', '360001', '24', 'Gujarat',
        '5550100100', 'Demo Jewellers', 60, 1),
       (2, 'Demo Manufacturers', 'DM', 5, 5, '2024-03-31', '2024-03-31', '2024-03-31', '2 Main Road', 'Rajkot', '360001', '24', 'Gujarat',
        '5550100101', 'Demo Manufacturers', 60, 1);

INSERT INTO CompanySetting (CompID, BillTitle) VALUES (1, 'Demo Jewellers'), (2, 'Demo Manufacturers');
-- A second Ultimate company (no login of its own): the Ultimate login's Copy PriceList screen lists the companies of its
-- kind (GV.CompTypes.SilverComp, SubType 5) and copies a price list from one to another.
INSERT INTO Company (CompID, CompName, CompCode, SubType, SubUsers, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate,
                     Address, City, PinCode, StateCode, StateName, MobileNo, HeaderText, RefreshTime, IsActive)
VALUES (3, 'Demo Manufacturers Unit 2', 'DM2', 5, 5, '2024-03-31', '2024-03-31', '2024-03-31', '3 Main Road', 'Rajkot', '360001', '24',
        'Gujarat', '5550100102', 'Demo Manufacturers Unit 2', 60, 1);
INSERT INTO CompanySetting (CompID, BillTitle) VALUES (3, 'Demo Manufacturers Unit 2');
-- Each company's three-character prefix (packing barcodes, bill lines): Company Setting refuses to save without one, and only
-- the super admin's panel shows its box.
UPDATE CompanySetting SET Prefix = CONCAT('C', LPAD(CompID, 2, '0'));

INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive)
VALUES (1, '2024-2025', '2024-04-01', '2025-03-31', 1),
       (2, '2024-2025', '2024-04-01', '2025-03-31', 1);

-- Passwords as UserMgmt.EncryptPassword stores them ('demo123').
INSERT INTO Users (Username, UserPass, FullName, CompID, UserType, UserRights, WidgetIDs, WidgetHideShow, MacIDs, IsActive)
VALUES ('owner', 'ZGVtbzEyMw==', 'Demo Owner', 1, 2, 'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF', '1,2,3,4,5,6,7,8,9,10', '111011011100', '0', 1),
       ('ultiowner', 'ZGVtbzEyMw==', 'Demo Ulti Owner', 2, 2, 'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF', '1,2,3,4,5,6,7,8,9,10', '111011011100', '0', 1);
INSERT INTO CompTerms (TermID, CompID, TermName) VALUES
  (1, 1, 'Payment'),
  (2, 1, 'Receipt'),
  (4, 1, 'Jama'),
  (5, 1, 'Udhar'),
  (6, 1, 'Jama'),
  (7, 1, 'Udhar'),
  (12, 1, 'Jangad'),
  (21, 1, 'Item Type'),
  (22, 1, 'Barcode'),
  (23, 1, 'Pack'),
  (24, 1, 'Qty'),
  (39, 1, 'Category'),
  (40, 1, 'Item'),
  (41, 1, 'Packet Unit'),
  (42, 1, 'Qty Per Pkt'),
  (43, 1, 'Qty Unit'),
  (59, 1, 'Cash'),
  (60, 1, 'Bank'),
  (62, 1, 'Gross'),
  (63, 1, 'Less'),
  (64, 1, 'Net'),
  (65, 1, 'Length'),
  (66, 1, 'Width'),
  (67, 1, 'Thickness'),
  (68, 1, 'Sale'),
  (69, 1, 'Purchase'),
  (70, 1, 'Jewellery Name'),
  (71, 1, 'Color'),
  (72, 1, 'Diamond Color'),
  (73, 1, 'Mfg Name'),
  (74, 1, 'Issuer'),
  (75, 1, 'Karigar'),
  (76, 1, 'Rate Mask'),
  (77, 1, 'Casting'),
  (1, 2, 'Payment'),
  (2, 2, 'Receipt'),
  (4, 2, 'Jama'),
  (5, 2, 'Udhar'),
  (6, 2, 'Jama'),
  (7, 2, 'Udhar'),
  (12, 2, 'Jangad'),
  (21, 2, 'Item Type'),
  (22, 2, 'Barcode'),
  (23, 2, 'Pack'),
  (24, 2, 'Qty'),
  (39, 2, 'Category'),
  (40, 2, 'Item'),
  (41, 2, 'Packet Unit'),
  (42, 2, 'Qty Per Pkt'),
  (43, 2, 'Qty Unit'),
  (59, 2, 'Cash'),
  (60, 2, 'Bank'),
  (62, 2, 'Gross'),
  (63, 2, 'Less'),
  (64, 2, 'Net'),
  (65, 2, 'Length'),
  (66, 2, 'Width'),
  (67, 2, 'Thickness'),
  (68, 2, 'Sale'),
  (69, 2, 'Purchase'),
  (70, 2, 'Jewellery Name'),
  (71, 2, 'Color'),
  (72, 2, 'Diamond Color'),
  (73, 2, 'Mfg Name'),
  (74, 2, 'Issuer'),
  (75, 2, 'Karigar'),
  (76, 2, 'Rate Mask'),
  (77, 2, 'Casting');
INSERT INTO SMSMaster (SmsID, Title, Template) VALUES
  (1, 'OTP', '<OTP> is your OTP for <COMPANY>.'),
  (2, 'Password Reset', 'Your password for <COMPANY> is <PASSWORD>.'),
  (6, 'Login Alert', '<USERNAME> logged in to <COMPANY> from a new computer.');
INSERT INTO CompanyProcess (CompID, ProcessTypeID, ProcessTypeE, ProcessTypeG, ProcessTypeH, No) VALUES
  (2, 2, 'Die Cutting', 'Die Cutting', 'Die Cutting', 1),
  (2, 3, 'Wax Piece', 'Wax Piece', 'Wax Piece', 2),
  (2, 4, 'Melting', 'Melting', 'Melting', 3),
  (2, 5, 'Casting', 'Casting', 'Casting', 4),
  (2, 6, 'Nachak', 'Nachak', 'Nachak', 5),
  (2, 7, 'Roll Press', 'Roll Press', 'Roll Press', 6),
  (2, 8, 'Soldering', 'Soldering', 'Soldering', 7),
  (2, 9, 'Ren', 'Ren', 'Ren', 8),
  (2, 10, 'Acid Drum', 'Acid Drum', 'Acid Drum', 9),
  (2, 11, 'Nickle', 'Nickle', 'Nickle', 10),
  (2, 12, 'Pairing Jodi', 'Pairing Jodi', 'Pairing Jodi', 11),
  (2, 13, 'Diamond Fitting', 'Diamond Fitting', 'Diamond Fitting', 12),
  (2, 14, 'Chhol', 'Chhol', 'Chhol', 13),
  (2, 15, 'Vibratore', 'Vibratore', 'Vibratore', 14),
  (2, 16, 'Packing', 'Packing', 'Packing', 15),
  (2, 17, 'Process 17', 'Process 17', 'Process 17', 16),
  (2, 18, 'Process 18', 'Process 18', 'Process 18', 17),
  (2, 19, 'Process 19', 'Process 19', 'Process 19', 18),
  (2, 20, 'Process 20', 'Process 20', 'Process 20', 19),
  (2, 21, 'Process 21', 'Process 21', 'Process 21', 20),
  (2, 22, 'Process 22', 'Process 22', 'Process 22', 21),
  (2, 23, 'Process 23', 'Process 23', 'Process 23', 22),
  (2, 24, 'Process 24', 'Process 24', 'Process 24', 23),
  (2, 25, 'Process 25', 'Process 25', 'Process 25', 24),
  (2, 26, 'Process 26', 'Process 26', 'Process 26', 25),
  (2, 27, 'Process 27', 'Process 27', 'Process 27', 26),
  (2, 28, 'Process 28', 'Process 28', 'Process 28', 27),
  (2, 29, 'Process 29', 'Process 29', 'Process 29', 28),
  (2, 30, 'Process 30', 'Process 30', 'Process 30', 29);
INSERT INTO SecurityQuestion (SecurityQue) VALUES
  ('What is the name of your first school?'),
  ('What is your mother''s maiden name?'),
  ('In which city were you born?'),
  ('What was the name of your first pet?'),
  ('What is your favourite dish?');

-- Masters. System account groups (CompID 0) under which companies make their own: IDs as the screens filter
-- them (3 karigar, 4 bank, 33 supplier, 34 customer, 42 branch, 44 manufacturing karigar, 45 salesman, 46 transporter).
INSERT INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (3, 'Karigar', 'Karigar', 0, 33, 1, 0),
  (4, 'Bank', 'Bank', 0, 4, 1, 0),
  (33, 'Supplier', 'Supplier', 0, 33, 1, 0),
  (34, 'Customer', 'Customer', 0, 34, 1, 0),
  (42, 'Branch', 'Branch', 0, 34, 1, 0),
  (44, 'Manufacturing Karigar', 'Manufacturing Karigar', 0, 33, 1, 0),
  (45, 'Salesman', 'Salesman', 0, 33, 1, 0),
  (46, 'Transporter', 'Transporter', 0, 33, 1, 0);
ALTER TABLE AcType AUTO_INCREMENT = 1001;

-- Item specification masters Master1..6 (frmMainMaster names them from the company's captions).
INSERT INTO tblMasterType (TypeID, TypeName) VALUES (1, 'Master1'), (2, 'Master2'), (3, 'Master3'), (4, 'Master4'), (5, 'Master5'), (6, 'Master6');

-- Manufacturing process types, named as BLL Enumerations.ProcessType names them.
INSERT INTO ProcessType (ProcessTypeID, ProcessNameE) VALUES
  (1, 'Master Piece'), (2, 'Die Cutting'), (3, 'Wax Piece'), (4, 'Melting'), (5, 'Casting'), (6, 'Nachak'), (7, 'Roll Press'),
  (8, 'Soldering'), (9, 'Ren'), (10, 'Acid'), (11, 'Nickle'), (12, 'Pairing'), (13, 'Diamond Fitting'), (14, 'Chhol'),
  (15, 'Vibratore'), (16, 'Packing'), (17, 'Process 17'), (18, 'Process 18'), (19, 'Process 19'), (20, 'Process 20'),
  (21, 'Process 21'), (22, 'Process 22'), (23, 'Process 23'), (24, 'Wax Setting'), (25, 'Process 25'), (26, 'Process 26'),
  (27, 'Process 27'), (28, 'Process 28'), (29, 'Process 29'), (30, 'Process 30');

-- The system item category (GV ItemCategory.Ornament) and the price-list units (0 pack and 1 qty per pack are kept apart).
INSERT INTO Category (CatID, CatName, CatType, CompID) VALUES (1, 'Ornament', 0, 0);
-- The general unit list (MUType 0, GM.GetMUList(0): pack, qty-per-pack and stock units); the screens select pieces as MUID 1
-- and grams as MUID 4.
INSERT INTO MU (MUID, MUName, MUType) VALUES (1, 'Pcs', 0), (2, 'Box', 0), (3, 'Kg', 0), (4, 'Gram', 0);
-- The units a process return's labour and ghat are reckoned per (MUType 1: ItemMaster.GetMUList(1) fills cmbLaborPerR and
-- cmbGhatUnitR). The process screens read them by position: 0 per issue weight (per 1000), 1 per return weight (per 1000),
-- 2 a fixed amount, 3 per piece; a new return starts on 2.
INSERT INTO MU (MUID, MUName, MUType) VALUES (21, 'Issue Wt', 1), (22, 'Ret. Wt', 1), (23, 'Fix', 1), (24, 'Per Pc', 1);

-- States with their GST codes.
INSERT INTO State (StateID, StateName, StateCode) VALUES
  (1, 'Jammu and Kashmir', '01'), (2, 'Himachal Pradesh', '02'), (3, 'Punjab', '03'), (4, 'Chandigarh', '04'), (5, 'Uttarakhand', '05'),
  (6, 'Haryana', '06'), (7, 'Delhi', '07'), (8, 'Rajasthan', '08'), (9, 'Uttar Pradesh', '09'), (10, 'Bihar', '10'), (11, 'Sikkim', '11'),
  (12, 'Arunachal Pradesh', '12'), (13, 'Nagaland', '13'), (14, 'Manipur', '14'), (15, 'Mizoram', '15'), (16, 'Tripura', '16'),
  (17, 'Meghalaya', '17'), (18, 'Assam', '18'), (19, 'West Bengal', '19'), (20, 'Jharkhand', '20'), (21, 'Odisha', '21'),
  (22, 'Chhattisgarh', '22'), (23, 'Madhya Pradesh', '23'), (24, 'Gujarat', '24'), (26, 'Dadra and Nagar Haveli and Daman and Diu', '26'),
  (27, 'Maharashtra', '27'), (29, 'Karnataka', '29'), (30, 'Goa', '30'), (31, 'Lakshadweep', '31'), (32, 'Kerala', '32'),
  (33, 'Tamil Nadu', '33'), (34, 'Puducherry', '34'), (35, 'Andaman and Nicobar Islands', '35'), (36, 'Telangana', '36'),
  (37, 'Andhra Pradesh', '37'), (38, 'Ladakh', '38');

-- Vouchers: the capital group frmInterestVoucher lists accounts from (7; cash 8 and 16 are seeded below), and one
-- cash account per company, which a payment, receipt or contra voucher balances against.
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (7, 'Capital Account', 'Capital Account', 0, 7, 1, 0);
INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID, IsActive) VALUES ('Cash', 8, 8, 1, 1), ('Cash', 8, 8, 2, 1);

-- Bills, GST invoices and vouchers: the country of account addresses, and the account groups the double-entry
-- screens filter accounts by (8 cash, 14 duties and taxes, 16 round off), when not already there.
INSERT INTO Country (CountryID, CountryName) VALUES (1, 'India');
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (8, 'Cash-in-Hand', 'Cash', 0, 8, 1, 0),
  (14, 'Duties & Taxes', 'Taxes', 0, 14, 1, 0),
  (16, 'Round Off', 'Round Off', 0, 16, 1, 0);
-- The groups of the sales, purchase and job-work accounts that Voucher A/c Tax Mapping lists (13, 27, 12), which the
-- contact screen offers so that the accounts can be made.
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (12, 'Job Work Accounts', 'Job Work', 0, 12, 1, 0),
  (13, 'Sales Accounts', 'Sales', 0, 13, 1, 0),
  (27, 'Purchase Accounts', 'Purchase', 0, 27, 1, 0);

-- The outside servers' stand-ins on this machine (stubs/start-servers.sh): e-invoice API and catalogue FTP.
UPDATE CompanySetting SET EInvoiceAPIURL = 'http://127.0.0.1:8026/einvoice', EInvoiceAuthoURL = 'http://127.0.0.1:8026/auth/token',
  FTPURL = 'ftp://127.0.0.1:2121/', FTPUN = 'anonymous', FTPPWD = 'fentania@localhost', FTPImageBaseUrl = 'http://127.0.0.1:8027/',
  ORG_ID = 'ORG1', GSTUserID = 'demo', GSTUserPSWD = 'demo', EinvoiceTokenEmailID = 'owner@localhost', Rateinline = '0';
UPDATE Company SET GSTNo = '24AAAAA0000A1Z5' WHERE GSTNo = '';
-- The SMS texts Company Setting shows by default (the login puts them over GV's own).
UPDATE CompanySetting SET BillSMSTemplate = 'Dear Sir,By your order,goods as per bill of Rs.<Amount> has been dispatched on <Date> in,<Company>, Mo. <Mob>',
  PSMSTemplate = 'Dear Sir,Cash Payment,of Rs.<Amount>is Paid from <Date>Dt.<Company>,Mo.<Mob>',
  RSMSTemplate = 'Dear Sir,Cash Receipt,of Rs.<Amount>is received from <Date>Dt.<Company>,Mo.<Mob>',
  KarigarSMSTemplate = 'A Karigar <Receipt> No:<Num> generated from <Company> Net:<NetWt> Qty:<Qty> Amount: <Amount>';

-- Pages whose rights frmUser sets (ModuleID = the page number the screens pass to UserMgmt.GetUserRightsforPage, named as
-- the screen titles itself) and the dashboard panels (WidgetID = the panel's Tag).
INSERT INTO Module (ModuleID, ModuleName, ParentID) VALUES
  (1, 'Image Upload', 0),
  (2, 'Catalog Category', 0),
  (3, 'Item List Report', 0),
  (4, 'Stock Details', 0),
  (5, 'Update Special Rate', 0),
  (6, 'Hint Text Master', 0),
  (8, 'Rate Caculator', 0),
  (9, 'OTP Verification', 0),
  (10, 'Tour Master', 0),
  (16, 'Voucher', 0),
  (17, 'Invoice Json', 0),
  (20, 'Purchase Order', 0),
  (29, 'Sales Order', 0),
  (34, 'Account Detail', 0),
  (38, 'Trading', 0),
  (39, 'Profit and Loss', 0),
  (49, 'Item Wise Karigar Stock', 0),
  (51, 'Profit Report', 0),
  (53, 'Sales Estimation Register', 0),
  (54, 'Purchase Estimation Register', 0),
  (55, 'Barcode Report', 0),
  (58, 'Barcode', 0),
  (59, 'Box', 0),
  (63, 'Company Settings', 0),
  (64, 'Company Process', 0),
  (65, 'User', 0),
  (68, 'Item Sale Rate Report', 0),
  (69, 'Transportation Register', 0),
  (73, 'Costing Purchase Order Analysis', 0),
  (74, 'Stock Reconciliation', 0),
  (82, 'GSTR-4 MANUFACTURING TO JOBWORK', 0),
  (83, 'Account Detail', 0),
  (85, 'Ledger', 0),
  (94, 'Update Catalog Image', 0),
  (97, 'Payment Analysis Report', 0),
  (105, 'Die Cutting', 0),
  (106, 'Wax Piece', 0),
  (117, 'Process Udhar-Jama', 0),
  (118, 'Item Wise Summary For Karigar', 0),
  (119, 'Process Wise Karigar Stock Summary', 0),
  (121, 'Barcode History', 0),
  (123, 'Company Year Master', 0),
  (124, 'App Contact Mapping', 0),
  (126, 'AgeWise DueList', 0),
  (141, 'Design Order', 0),
  (144, 'Month Wise Sales Report', 0),
  (146, 'Box With Barcode', 0),
  (147, 'Raw Material Stock Summary Report', 0),
  (149, 'Process Summary', 0),
  (154, 'Karigar Issue In Process', 0),
  (155, 'Master Piece History', 0),
  (159, 'Monthly Account Statement Date Wise', 0),
  (160, 'Stock Limit', 0),
  (164, 'Box Packing', 0),
  (167, 'Delete Barcode', 0),
  (169, 'GSTR-1 B2B', 0),
  (170, 'GSTR-2 B2B', 0),
  (171, 'GSTR3-B', 0),
  (172, 'GSTR-4 Manufacturing to Job Work', 0),
  (173, 'Master Piece Stock', 0),
  (176, 'Process Wise Item Stock Report', 0),
  (182, 'Lot Summary Report', 0),
  (185, 'SMS Report', 0),
  (186, 'Migration Master', 0),
  (191, 'Voucher Register', 0),
  (196, 'Item In Process Report', 0),
  (197, 'Sales/Purchase Details Report', 0);
INSERT INTO Widget (WidgetID, WidgetName) VALUES
  (1, 'Account Summary'),
  (2, 'Today''s Sale'),
  (3, 'Today''s Purchase'),
  (4, 'Karigar Issue'),
  (5, 'Today''s Jama'),
  (6, 'Today''s Udhar'),
  (7, 'Rate Cut Averages'),
  (8, 'Notes'),
  (9, 'Reminder'),
  (10, 'Stock Summary');

-- Company features (CFID = the position of the feature's 0/1 in CompanySetting.CompanyFeatures, named after the setting the
-- login sets from it).
INSERT INTO CompanyFeature (CFID, CFName) VALUES
  (1, 'ShowStockInBill'),
  (2, 'ShowStockInKarigar'),
  (3, 'QtyNegativeStockNotAllowBill'),
  (4, 'IsRateHintOnly'),
  (5, 'UpdateCustRate'),
  (6, 'SpRateFromFirstBill'),
  (7, 'ShowAllFieldsInKarigar'),
  (8, 'DblConfDel'),
  (9, 'IsPrintAfterSave'),
  (10, 'SelectCategoryFromItem'),
  (11, 'OnlyRateEncryptionInMRP'),
  (12, 'IsDisplayRateWithThreeDigit'),
  (13, 'IsPrintRateWithThreeDigit'),
  (14, 'AutoFillItem'),
  (15, 'IsLotNo'),
  (16, 'WithMarko'),
  (17, 'IsAmountInWord'),
  (19, 'QtyUnitInAcc'),
  (20, 'TransportationDetails'),
  (21, 'ShowCityWithAccName'),
  (22, 'ShowTimeInReports'),
  (23, 'ShowReminder'),
  (24, 'SupplierInItemMaster'),
  (25, 'ReceiptDetailsInBill'),
  (26, 'IsLessWtInProcess'),
  (29, 'PrintSystemDateInBarcode'),
  (30, 'UseProcessRecipe'),
  (31, 'QtyCalCInMfg'),
  (32, 'AutoOpenDropDown'),
  (33, 'SuppCodeCompulsory'),
  (34, 'SaleProfitInItemMaster'),
  (35, 'DirectEntryWithBarcode'),
  (36, 'WithStockConversion'),
  (37, 'IsProcessCompulsory'),
  (38, 'WithMfg'),
  (39, 'WithVibrator'),
  (40, 'IsItemWiseBarcode'),
  (41, 'BillNoClientWise'),
  (42, 'IsBarcodeForSale'),
  (43, 'IsPrintAfterAddBarcodeDetail'),
  (44, 'BranchEnabled'),
  (45, 'IsCastingProcess'),
  (46, 'IsWeightScaleInBox'),
  (47, 'IsWeightScaleInBill'),
  (48, 'MultipleLaborInKarigar'),
  (49, 'WithStockMaintenance'),
  (50, 'IsCombinePaymentReceipt'),
  (51, 'SMSService'),
  (52, 'WeightInMfg'),
  (53, 'IsPriceList'),
  (55, 'FinishedItemStockEffect'),
  (56, 'SFItemStockEffect'),
  (57, 'BarcodeWithMultiplePackings'),
  (59, 'UseHSNCode'),
  (60, 'UseTax'),
  (61, 'RateIsSaleRate'),
  (62, 'IsVetaran'),
  (63, 'IsDoubleEntryAccounting'),
  (64, 'IsMg'),
  (65, 'FocusOnDate'),
  (66, 'ShowItemTypeinIM'),
  (67, 'CostingInMFG'),
  (69, 'ShowBarcodeInItemMaster'),
  (70, 'ShowPacketInItemMaster'),
  (71, 'ShowItemMasterExtraField1'),
  (72, 'ShowItemMasterExtraField2'),
  (73, 'ShowItemMasterExtraField3'),
  (74, 'ShowItemMasterExtraField4'),
  (75, 'ShowLegalPanelInItemMaster'),
  (76, 'ShowPhotoInItemMaster'),
  (77, 'ShowCode'),
  (78, 'ShowCreditTab'),
  (79, 'ShowTransportationTab'),
  (80, 'ShowSpecialRateTab'),
  (81, 'ShowOtherTab'),
  (82, 'ShowSalesManTab'),
  (83, 'ShowStatutoryTab'),
  (84, 'ShowStatutory_ExtraField1'),
  (85, 'ShowStatutory_ExtraField2'),
  (86, 'ShowStatutory_ExtraField3'),
  (87, 'ShowExtraField1'),
  (88, 'ShowExtraField2'),
  (89, 'ShowExtraField3'),
  (90, 'ShowExtraField4'),
  (91, 'BalancebiFurcation'),
  (92, 'IsWithParcelCharge'),
  (93, 'BarcodeRateFromItemMater'),
  (94, 'IsRoundOffInBill'),
  (95, 'ReturnWaxDetailWise'),
  (96, 'WithLengthWidthThickness'),
  (97, 'ShowBarcodeSaleRate'),
  (98, 'WithCategory'),
  (99, 'CustomDateFormatInBarcode'),
  (100, 'LocationInBill'),
  (101, 'PrefixInBillNo'),
  (102, 'WithSalesNameInBill'),
  (103, 'LocationInBillDetail'),
  (104, 'JangadInBill'),
  (105, 'CategoryInBill'),
  (106, 'ItemNameInBill'),
  (107, 'WithPack'),
  (108, 'PacketUnitInBill'),
  (109, 'QtyPerPktInBill'),
  (110, 'QtyInBill'),
  (111, 'QtyUnitInBill'),
  (112, 'DiscountInBillDetail'),
  (113, 'TaxInBillDetail'),
  (114, 'SerialNoInBill'),
  (115, 'BatchNoInBill'),
  (116, 'ExpDateInBill'),
  (117, 'MRPInBill'),
  (118, 'ExFld1InBillDetail'),
  (119, 'ExFld2InBillDetail'),
  (120, 'ExFld3InBillDetail'),
  (121, 'ExFld1InBill'),
  (122, 'ExFld2InBill'),
  (123, 'DiscountInBill'),
  (124, 'TaxInBill'),
  (125, 'TaxPopUpInBill'),
  (126, 'TCSInBill'),
  (127, 'TCSPopUpInBill'),
  (128, 'TransportInBill'),
  (129, 'TransportPopUpInBill'),
  (130, 'ReceivedAmtPopUpInBill'),
  (131, 'CreateItemWithMultipleCategory'),
  (132, 'ShowLotNoinKarigarWidget'),
  (133, 'WhatsAppInAccount'),
  (134, 'WhatsAppInSale'),
  (135, 'WhatsAppInPurchase'),
  (136, 'WhatsAppInReminderAndDuelist'),
  (137, 'WhatsAppInKarigar'),
  (138, 'WhatsAppInVoucher'),
  (139, 'WhatsAppInCasting'),
  (140, 'AdvanceSearchFromMainScreen'),
  (141, 'AdvanceSearchItemInBill'),
  (142, 'DiscountPopUpInBill'),
  (143, 'KasarPopUpInBill'),
  (144, 'DisplayStockValue'),
  (145, 'DirectPrintInBill_Purchase'),
  (147, 'IsLoginOTP'),
  (148, 'RefNoInBill'),
  (149, 'CategoryAfterItemInBill'),
  (150, 'WithWeight'),
  (151, 'WithLess'),
  (152, 'IsDateWithTime'),
  (153, 'DirectPrintWithoutPreview'),
  (154, 'IsProcessStatus'),
  (155, 'IsMobile'),
  (156, 'IsCity'),
  (157, 'ShowTotalIntheFooter'),
  (158, 'ShowPageNo'),
  (159, 'ShowReceiptDetailsOnTheTopOrBottom'),
  (160, 'ShowOpeningAndClosingBalance'),
  (161, 'P_IsMobile'),
  (162, 'P_IsCity'),
  (163, 'P_ShowTotalIntheFooter'),
  (164, 'P_ShowPageNo'),
  (165, 'P_ShowReceiptDetailsOnTheTopOrBottom'),
  (166, 'P_ShowOpeningAndClosingBalance'),
  (167, 'FocusOnDateInVoucher'),
  (169, 'IsMultipleBanks'),
  (170, 'MultipleLaborInSale'),
  (171, 'MultipleLaborInPurchase'),
  (172, 'SetRateUnitToQtyInsteadofFixInBill'),
  (173, 'CreateItemWithMultipleSize'),
  (174, 'WithPreCosting'),
  (175, 'WithCreditReport'),
  (176, 'WhatsappInCreditReport'),
  (177, 'SpecialRateInNewImitationLite'),
  (178, 'IsCreateMultipleItems'),
  (179, 'IsReminderInNewImitationLite'),
  (180, 'IsProfitInNewImitationLite'),
  (181, 'OrderCycleWithPack'),
  (182, 'WithQtyOnly'),
  (183, 'WithPaymentAnalysisReport'),
  (184, 'WithWhatsAppInPaymentAnalysisReport'),
  (185, 'IsGenerateEInvoice'),
  (186, 'IsGenerateEWayBill'),
  (187, 'UserMappingFromContactMaster'),
  (188, 'WithMaster1'),
  (189, 'WithMaster2'),
  (190, 'WithMaster3'),
  (191, 'WithMaster4'),
  (192, 'WithMaster5'),
  (193, 'WithMaster6'),
  (194, 'WithReportTypeInBillPrint'),
  (195, 'WithAutoLotNo'),
  (196, 'QtyNegativeStockNotAllowKarigarIR'),
  (197, 'WeightNegativeStockNotAllowKarigarIR'),
  (198, 'FullCategoryPrefixInMultiItem'),
  (199, 'IsWeightScaleInProcess'),
  (200, 'WithProcessWiseItemStockReport'),
  (201, 'WeightNegativeStockNotAllowBill'),
  (202, 'WithItemInProcessReport'),
  (203, 'WithoutTransactionHistoryInBill'),
  (204, 'PopupForPrintWhatsappAfterSaveInVoucher'),
  (205, 'WithTaxCalculationInBill'),
  (206, 'NotShowWeightInSaleGrid'),
  (207, 'NotShowQtyInSaleGrid'),
  (208, 'NotShowAmountInSaleGrid'),
  (209, 'PopupForPrintWhatsappAfterSaveInBill'),
  (210, 'PopupForPrintWhatsappAfterSaveInKarigarIR'),
  (211, 'AgeWiseDueListNotShowWidgetMainScreen'),
  (212, 'WithQtyPerPackTickInStockSummory'),
  (213, 'WithMinimumRateWarningInBill'),
  (214, 'NotShowWeightInPurchaseGrid'),
  (215, 'NotShowQtyInPurchaseGrid'),
  (216, 'NotShowAmountInPurchaseGrid'),
  (218, 'WithCompanyPositionReport'),
  (219, 'IsCheckedForClickAddNewButtonAfterSavePopup'),
  (220, 'WithCatalogApplication'),
  (221, 'IsDoubleStickerRoll'),
  (222, 'WithItemRateHintInBill'),
  (224, 'SearchWithItemCodeUsingBarcodeInBill'),
  (225, 'IsBarcodeForPurchase'),
  (226, 'NotShowQtyCal'),
  (227, 'QtyPerPackNegativeStockNotAllowInBill'),
  (228, 'DoNotChangeQtyAndPackUnitInBill'),
  (229, 'SmartDueList'),
  (230, 'QtyIn3Digit'),
  (231, 'StopSameDetailsMergeInBill'),
  (232, 'DetailsQtyEditableInBill'),
  (233, 'WithPackTickInStockSummory'),
  (234, 'WithBarcodeTickInStockSummory'),
  (235, 'WithQtyUnitTickInStockSummory'),
  (236, 'BillGroupBySrNo'),
  (237, 'SupplierWiseStockInStockSummary'),
  (238, 'PurchaseRateInBarcodeReport'),
  (239, 'WithPrintPopup'),
  (240, 'WithOneDigitRoundOffInPackingBarcode');

-- Ultimate processes and tours: the account group frmTourMaster takes a tour's salesman from (18), and the category
-- DiamMaster.SaveDiam files a diamond's item under (91).
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (18, 'Sales Person', 'Sales Person', 0, 33, 1, 0);
INSERT IGNORE INTO Category (CatID, CatName, CatType, CompID) VALUES (91, 'Diamond', 0, 0);

-- Depreciation vouchers: the fixed-assets group frmInterestVoucher lists accounts from (BLL.ENTLedgerList.Fixed, 9).
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (9, 'Fixed Assets', 'Fixed Assets', 0, 9, 1, 0);

-- The company's chosen report formats (frmCompanySetting's format combos; frmLogin loads them into GV). Each report whose combo
-- offers a plain layout named as the setting gets that one; with none chosen the report screens answer "Report format not
-- available" (frmRptAccountSummary, frmRptStockSummary, ...).
UPDATE CompanySetting SET AccountSummary = 'AccountSummary', AccountDetailsCompact = 'AccountDetailsCompact',
  AccountDetailsForAccountDateWise = 'AccountDetailsForAccountDateWise', AccountDetailStatementCrDb = 'AccountDetailStatementCrDb',
  CashBook = 'CashBook', ContactList = 'ContactList', DayBook = 'DayBook', ItemList = 'ItemList', ItemRegister = 'ItemRegister',
  KarigarAccountCompact = 'KarigarAccountCompact', KarigarAccountSummary = 'KarigarAccountSummary',
  KarigarIssueReceipt = 'KarigarIssueReceipt', MetalBook = 'MetalBook', OrnamentBook = 'OrnamentBook', PayReceipt = 'PayReceipt',
  Profit = 'Profit', RawMaterial = 'RawMaterial', RegisterDetails = 'RegisterDetails', RegisterSummory = 'RegisterSummory',
  StockSummary = 'StockSummary';

-- Print formats frmCompanySetting lists per type (GetReportFormatList); the names of its designer's fixed items. Not local,
-- so printing uses the compiled layout.
INSERT INTO PrintFormatMaster (ReportName, ReportType, FileName, IsLocal, IsActive) VALUES
  ('A4_Half_Vertical', 'Bill', 'A4_Half_Vertical', 0, 1),
  ('A4_Half_Horizontal', 'Bill', 'A4_Half_Horizontal', 0, 1),
  ('A4_Half_Vertical_Packet', 'Bill', 'A4_Half_Vertical_Packet', 0, 1),
  ('BillForVelveTia', 'Bill', 'BillForVelveTia', 0, 1),
  ('BillForDelta', 'Bill', 'BillForDelta', 0, 1),
  ('BillForObdeDor', 'Bill', 'BillForObdeDor', 0, 1),
  ('BillForSelvoDor', 'Bill', 'BillForSelvoDor', 0, 1),
  ('BillForVelveTiaBeta', 'Bill', 'BillForVelveTiaBeta', 0, 1),
  ('BillForDravatro', 'Bill', 'BillForDravatro', 0, 1),
  ('BillForFENSAREX', 'Bill', 'BillForFENSAREX', 0, 1),
  ('BillForVelveTiaGamma', 'Bill', 'BillForVelveTiaGamma', 0, 1),
  ('A4_Half_Vertical', 'Purchase', 'A4_Half_Vertical', 0, 1),
  ('A4_Half_Horizontal', 'Purchase', 'A4_Half_Horizontal', 0, 1),
  ('A4_Half_Vertical_Packet', 'Purchase', 'A4_Half_Vertical_Packet', 0, 1),
  ('BillForVelveTia', 'Purchase', 'BillForVelveTia', 0, 1),
  ('BillForDelta', 'Purchase', 'BillForDelta', 0, 1),
  ('BillForObdeDor', 'Purchase', 'BillForObdeDor', 0, 1),
  ('BillForSelvoDor', 'Purchase', 'BillForSelvoDor', 0, 1),
  ('BillForVelveTiaBeta', 'Purchase', 'BillForVelveTiaBeta', 0, 1),
  ('BillForDravatro', 'Purchase', 'BillForDravatro', 0, 1),
  ('BillForFENSAREX', 'Purchase', 'BillForFENSAREX', 0, 1),
  ('BillForVelveTiaGamma', 'Purchase', 'BillForVelveTiaGamma', 0, 1),
  ('RawMaterial', 'RawMaterial', 'RawMaterial', 0, 1),
  ('RawMaterialForVelveTia', 'RawMaterial', 'RawMaterialForVelveTia', 0, 1),
  ('RowMatrialForVelveTiaBeta', 'RawMaterial', 'RowMatrialForVelveTiaBeta', 0, 1);

-- The units a bill's rate is quoted per (cmbRatePer; CommonFunctions.CalculateAmountNew: 0 per pack, 1 per qty, 2 per gram,
-- 3 per kilogram of the weight).
INSERT INTO RateUnit (RateUnitID, RateUnit) VALUES (0, 'Pack'), (1, 'Qty'), (2, 'Gram'), (3, 'Kg');

-- Process numbering: each process of the Ultimate company gets a three-letter prefix (frmWaxSetting numbers an entry
-- after the highest number of the same prefix), P and the two-digit process type.
UPDATE CompanyProcess SET Prefix = CONCAT('P', LPAD(ProcessTypeID, 2, '0')) WHERE CompID = 2 AND Prefix = '';

-- Menu pages: the Tag of each main-form menu that no page above numbers, so frmUser can give or take its right
-- (frmMainPro/frmMainUltimate show a menu only when the user may view its Tag); named as the menu.
INSERT INTO Module (ModuleID, ModuleName, ParentID) VALUES
  (7, 'Hint Text Master', 0),
  (11, 'Inward', 0),
  (12, 'Receipt Voucher', 0),
  (13, 'Purchase', 0),
  (14, 'Sales Return', 0),
  (15, 'Receipt', 0),
  (18, 'Branch Purchase', 0),
  (21, 'Outward', 0),
  (22, 'Sale', 0),
  (23, 'Sales Estimate', 0),
  (24, 'Purchase Return', 0),
  (25, 'Vibrator', 0),
  (26, 'Branch Transfer', 0),
  (27, 'Payment', 0),
  (28, 'Payment Voucher', 0),
  (30, 'Depreciation Voucher', 0),
  (31, 'Account', 0),
  (32, 'General Account', 0),
  (33, 'Karigar Account', 0),
  (35, 'Bank Voucher', 0),
  (36, 'Journal Voucher', 0),
  (37, 'Closing Voucher', 0),
  (40, 'Balance Sheet', 0),
  (41, 'Report', 0),
  (42, 'Reports Home', 0),
  (43, 'Account Statement', 0),
  (44, 'Due List', 0),
  (45, 'Account Summary', 0),
  (46, 'Stock Summary', 0),
  (47, 'Day Book', 0),
  (48, 'Cash Book', 0),
  (50, 'Ornament Book', 0),
  (56, 'Due Report', 0),
  (57, 'Transpoter Report', 0),
  (60, 'Sales Analytic Report', 0),
  (61, 'Settings', 0),
  (62, 'Company Details', 0),
  (66, 'Interest Voucher', 0),
  (67, 'Company Year', 0),
  (70, 'Other GST Purchase', 0),
  (71, 'Casting Receipt', 0),
  (72, 'Casting Issue', 0),
  (75, 'Item Specifications', 0),
  (76, 'Carry Forward All', 0),
  (78, 'Credit Report', 0),
  (80, 'Item In Process Report', 0),
  (81, 'Manufacturing', 0),
  (84, 'Diamond Fitting 1', 0),
  (86, 'Nachak', 0),
  (88, 'Pairing(Jodi)', 0),
  (89, 'Ren', 0),
  (90, 'Soldering', 0),
  (91, 'Wax Setting', 0),
  (92, 'Vibratore', 0),
  (93, 'Casting', 0),
  (95, 'Chhol', 0),
  (96, 'GSTR1-HSN', 0),
  (98, 'Company Position Report', 0),
  (99, 'Catalog Category', 0),
  (100, 'Refresh Widgets', 0),
  (101, 'GSTR2-ITCR', 0),
  (102, 'GSTR2-HSN Summary', 0),
  (103, 'GSTR3', 0),
  (104, 'GSTR3-B', 0),
  (107, 'Utilities', 0),
  (108, 'Reminder', 0),
  (109, 'Back Up', 0),
  (110, 'Merge Item Stock', 0),
  (111, 'Price List', 0),
  (112, 'Process', 0),
  (113, 'Merge Item', 0),
  (114, 'Merge Accounts', 0),
  (115, 'Process Recipe', 0),
  (120, 'Merge Category', 0),
  (122, 'MIS Reports', 0),
  (127, 'Process 17', 0),
  (128, 'Process 18', 0),
  (129, 'Process 19', 0),
  (130, 'Process 20', 0),
  (131, 'Process 21', 0),
  (132, 'Process 22', 0),
  (133, 'Process 23', 0),
  (135, 'Process 25', 0),
  (136, 'Process 26', 0),
  (137, 'Process 27', 0),
  (138, 'Process 28', 0),
  (139, 'Process 29', 0),
  (142, 'Process 30', 0),
  (148, 'Bank Book', 0),
  (150, 'Pending Stock Report', 0),
  (151, 'Master Piece Stock', 0),
  (152, 'Item Wise Sale', 0),
  (153, 'Party Wise Sale', 0),
  (156, 'Party Wise/Group Wise Sales', 0),
  (157, 'Party Wise Month Wise Sales', 0),
  (158, 'Karigar Issue Report', 0),
  (162, 'Nickle', 0),
  (165, 'Packing Barcode', 0),
  (168, 'GST Reports', 0),
  (174, 'Karigar Account T Format', 0),
  (180, 'Mfg. Report', 0),
  (181, 'Karigar Issue-Receipt Report', 0),
  (183, 'Help', 0),
  (184, 'Poojan', 0),
  (187, 'Kasar Report', 0),
  (188, 'Minimum Stock Level', 0),
  (190, 'Item Transaction Reports', 0),
  (192, 'Item Purchase Analytic', 0),
  (193, 'Branch Purchase Report', 0),
  (194, 'Branch Transfer Report', 0),
  (195, 'Register', 0);

-- Company settings: the raw-material print format chosen by its ID as well (frmCompanySetting selects the format by
-- RawMaterialReportIDNew, so a save would otherwise clear it).
UPDATE CompanySetting s JOIN PrintFormatMaster p ON p.ReportType = 'RawMaterial' AND p.ReportName = s.RawMaterial
SET s.RawMaterialReportIDNew = p.ReportID;

-- Masters: frmMainMaster asks every entry for its code (ValidateData), so each item specification kind shows the code box.
UPDATE tblMasterType SET HasFieldCode = 1;

-- Manufacturing: the Ultimate company's melting settings, read as its process 1 (frmAdvMelting takes a new entry's due
-- days from it; the change of year its melting name and flags).
INSERT INTO CompanyProcess (CompID, ProcessTypeID, Prefix, ProcessTypeE, ProcessTypeG, ProcessTypeH, No) VALUES
  (2, 1, 'P01', 'Advance Melting', 'Advance Melting', 'Advance Melting', 0);

-- Bills: the share of amounts the bill, receipt and account summary prints show (frmCompanySetting's txtAmountPer), in full.
UPDATE CompanySetting SET AmountPer = 100;

-- Masters: the metal kinds a process's scrap is melted as (frmCompanyProcess requires both scrap choices; no screen makes them).
INSERT INTO MetalType (MetalTypeID, MetalType) VALUES (1, 'Gold'), (2, 'Silver');

-- Change of year: each company's silver item (frmEAChangeFinYear refuses a login without CompanySetting.SilverItemID; the
-- melting screens melt into it) and an earlier year to change to.
INSERT INTO ItemMaster (ItemName, CatID, StockUnitID, MUID, CompID) VALUES ('Silver', 1, 4, 4, 1), ('Silver', 1, 4, 4, 2);
UPDATE CompanySetting s JOIN ItemMaster i ON i.CompID = s.CompID AND i.ItemName = 'Silver' SET s.SilverItemID = i.ItemID;
INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive)
VALUES (1, '2023-2024', '2023-04-01', '2024-03-31', 1), (2, '2023-2024', '2023-04-01', '2024-03-31', 1);

-- Tours: the Ultimate company allows tours (CompanySetting.Setting2, read as GV.AllowTour; no screen sets it, and the tour
-- menu is hidden without it) and has a salesman of the Sales Person group (18) that frmTourMaster lists for a tour.
UPDATE CompanySetting SET Setting2 = 1 WHERE CompID = 2;
INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID, IsActive) VALUES ('Demo Sales Person', 18, 18, 2, 1);

-- Bills: each company's voucher number prefixes, as Master > Prefix (frmEAPrefixMaster) saves its first proposal; a
-- double-entry bill takes its number from them.
INSERT INTO tblPrefixMaster (TypeID, CompanyID, Prefix, FNo)
SELECT p.TypeID, c.CompID, p.Prefix, 1 FROM Company c JOIN (SELECT 1 AS TypeID, 'SJK' AS Prefix UNION ALL SELECT 2, 'STX'
  UNION ALL SELECT 4, 'PRN' UNION ALL SELECT 11, 'PJK' UNION ALL SELECT 12, 'PTX' UNION ALL SELECT 14, 'SRN' UNION ALL SELECT 15, 'GSP'
  UNION ALL SELECT 16, 'FDR' UNION ALL SELECT 17, 'FDI' UNION ALL SELECT 18, 'PMV' UNION ALL SELECT 19, 'RPV' UNION ALL SELECT 20, 'BNV'
  UNION ALL SELECT 21, 'JNV') p;
-- Bills: the travelling invoices' prefixes (frmBill keeps their invoice types, 63 sale and 70 purchase, which Master > Prefix
-- does not show), so that they are numbered.
INSERT INTO tblPrefixMaster (TypeID, CompanyID, Prefix, FNo)
SELECT p.TypeID, c.CompID, p.Prefix, 1 FROM Company c JOIN (SELECT 63 AS TypeID, 'STR' AS Prefix UNION ALL SELECT 70, 'PTR') p;
