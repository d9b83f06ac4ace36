-- Rows the program needs to start and log in.

-- Version row: equal to the program's assembly version (Program.Main compares them).
INSERT INTO VersionDetail (VersionNo, DownLoadPath, AltDownLoadPath)
VALUES ('0.0.0.0', 'http://127.0.0.1/Setup.zip', 'http://127.0.0.1/Setup.zip');

-- Two companies, each with an owner user and a financial year (issue 10). Seed logins:
--   owner / demo123      company 1, SubType 3: opens frmMainPro
--   ultiowner / demo123  company 2, SubType 5: opens frmMainUltimate
-- Both subscriptions ended in the past, so the login's expiry check refuses them.
INSERT INTO Company (CompID, CompName, CompCode, SubType, SubUsers, SubEndDate, WhatsAppFeaturesExpDate, EInvoiceFeaturesExpDate,
                     Address, City, PinCode, StateCode, StateName, MobileNo, HeaderText, RefreshTime, IsActive)
VALUES (1, 'Demo Jewellers', 'DJ', 3, 5, '2024-03-31', '2024-03-31', '2024-03-31', '1 Main Road', 'Rajkot', '360001', '24', 'Gujarat',
        '5550100100', 'Demo Jewellers', 60, 1),
       (2, 'Demo Manufacturers', 'DM', 5, 5, '2024-03-31', '2024-03-31', '2024-03-31', '2 Main Road', 'Rajkot', '360001', '24', 'Gujarat',
        '5550100101', 'Demo Manufacturers', 60, 1);

INSERT INTO CompanySetting (CompID) VALUES (1), (2);

INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive)
VALUES (1, '2024-2025', '2024-04-01', '2025-03-31', 1),
       (2, '2024-2025', '2024-04-01', '2025-03-31', 1);

-- Passwords as UserMgmt.EncryptPassword stores them ('demo123').
INSERT INTO Users (Username, UserPass, FullName, CompID, UserType, UserRights, WidgetIDs, WidgetHideShow, MacIDs, IsActive)
VALUES ('owner', 'ZGVtbzEyMw==', 'Demo Owner', 1, 2, 'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF', '1,2,3,4,5,6,7,8,9,10', '', '0', 1),
       ('ultiowner', 'ZGVtbzEyMw==', 'Demo Ulti Owner', 2, 2, 'FFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFFF', '1,2,3,4,5,6,7,8,9,10', '', '0', 1);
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

-- Masters (issue 11). System account groups (CompID 0) under which companies make their own: IDs as the screens filter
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
INSERT INTO MU (MUID, MUName, MUType) VALUES (2, 'Pcs', 1), (3, 'Gram', 2), (4, 'Kg', 2);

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

-- Vouchers (issue 13): the capital group frmInterestVoucher lists accounts from (7; cash 8 and 16 are seeded below), and one
-- cash account per company, which a payment, receipt or contra voucher balances against.
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (7, 'Capital Account', 'Capital Account', 0, 7, 1, 0);
INSERT INTO Customer (CustName, CustType, UnderGroupID, CompID, IsActive) VALUES ('Cash', 8, 8, 1, 1), ('Cash', 8, 8, 2, 1);

-- Bills, GST invoices and vouchers (issue 12): the country of account addresses, and the account groups the double-entry
-- screens filter accounts by (8 cash, 14 duties and taxes, 16 round off), when not already there.
INSERT INTO Country (CountryID, CountryName) VALUES (1, 'India');
INSERT IGNORE INTO AcType (AcTypeID, AcTypeName, AcTypeNickName, UnderGroup, AcTypeIDEasy, IsSystem, CompID) VALUES
  (8, 'Cash-in-Hand', 'Cash', 0, 8, 1, 0),
  (14, 'Duties & Taxes', 'Taxes', 0, 14, 1, 0),
  (16, 'Round Off', 'Round Off', 0, 16, 1, 0);

-- The outside servers' stand-ins on this machine (stubs/start-servers.sh): e-invoice API and catalogue FTP.
UPDATE CompanySetting SET EInvoiceAPIURL = 'http://127.0.0.1:8026/einvoice', EInvoiceAuthoURL = 'http://127.0.0.1:8026/auth/token',
  FTPURL = 'ftp://127.0.0.1:2121/', FTPUN = 'anonymous', FTPPWD = 'fentania@localhost', FTPImageBaseUrl = 'http://127.0.0.1:8027/',
  ORG_ID = 'ORG1', GSTUserID = 'demo', GSTUserPSWD = 'demo', EinvoiceTokenEmailID = 'owner@localhost';
UPDATE Company SET GSTNo = '24AAAAA0000A1Z5' WHERE GSTNo = '';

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
