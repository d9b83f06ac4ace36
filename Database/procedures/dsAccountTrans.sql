-- Procedures called by FentaNia.DAL/src/dsAccountTrans.cs that the contact master uses (opening balance, RefType 13).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_SaveAccountTrans(IN TransDt DATETIME, IN AccID BIGINT, IN Fine DECIMAL(18,3), IN Cash DECIMAL(18,2), IN RefType SMALLINT,
  IN RefID BIGINT, IN Narration VARCHAR(500), IN CompanyID INT, IN Bank DECIMAL(18,2), IN Cash1 DECIMAL(18,2), IN CompYearID INT, OUT RetTransID BIGINT)
BEGIN
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
  VALUES (TransDt, AccID, Fine, Cash, IFNULL(Cash1, Cash), IFNULL(Bank, 0), RefType, RefID, Narration, CompanyID, IFNULL(CompYearID, 0));
  SET RetTransID = LAST_INSERT_ID();
END //

CREATE OR REPLACE PROCEDURE USP_DeleteAccountTrans(IN RecID BIGINT, IN CompID BIGINT, IN RefType INT, IN CompYearID INT)
BEGIN
  DELETE t FROM AccountTrans t WHERE t.RefID = RecID AND t.RefType = RefType AND t.CompanyID = CompID AND t.CompYearID = CompYearID;
END //

DELIMITER ;

-- Merge of accounts (frmMergeAccount): the documents and postings of OldCustID move to NewCustID, then OldCustID is
-- removed. An account merged into itself is refused.
DELIMITER //
CREATE PROCEDURE USP_MergeAccounts(IN OldCustID BIGINT, IN NewCustID BIGINT, IN OldCustomer VARCHAR(200),
                                   IN NewCustomer VARCHAR(200), IN UserFullName VARCHAR(200), IN LogNote VARCHAR(500),
                                   IN CompID INT)
BEGIN
  IF IFNULL(OldCustID, 0) = 0 OR IFNULL(NewCustID, 0) = 0 OR OldCustID = NewCustID THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Both accounts are same. Please select different accounts.';
  END IF;
  -- The old account's opening of a year joins the new one's opening of that year (one opening row per account and year).
  UPDATE AccountTrans n JOIN AccountTrans o ON o.AccID = OldCustID AND o.RefType = 13 AND o.RefID = OldCustID
                                           AND o.CompYearID = n.CompYearID
  SET n.Fine = n.Fine + o.Fine, n.Cash = n.Cash + o.Cash, n.Cash1 = n.Cash1 + o.Cash1, n.Bank = n.Bank + o.Bank,
      n.Gross = n.Gross + o.Gross, n.Qty = n.Qty + o.Qty
  WHERE n.AccID = NewCustID AND n.RefType = 13 AND n.RefID = NewCustID;
  DELETE o FROM AccountTrans o JOIN AccountTrans n ON n.AccID = NewCustID AND n.RefType = 13 AND n.RefID = NewCustID
                                                  AND n.CompYearID = o.CompYearID
  WHERE o.AccID = OldCustID AND o.RefType = 13 AND o.RefID = OldCustID;
  UPDATE AccountTrans SET RefID = NewCustID WHERE AccID = OldCustID AND RefType = 13 AND RefID = OldCustID;
  UPDATE AccountTrans SET AccID = NewCustID WHERE AccID = OldCustID;
  UPDATE Bill SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE BillPayment SET AccID = NewCustID WHERE AccID = OldCustID;
  UPDATE CashBook SET AccID = NewCustID WHERE AccID = OldCustID;
  UPDATE Casting SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE CastingMetRec SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE ItemStock SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE KarigarIR SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE Melting SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE MetalBook SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE Receipt SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE Vibratore SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE tblOrder SET CustID = NewCustID WHERE CustID = OldCustID;
  UPDATE tblVoucherTrans SET AccID = NewCustID WHERE AccID = OldCustID;
  UPDATE ProcessNew SET AccountID = NewCustID WHERE AccountID = OldCustID;
  DELETE FROM CustRate WHERE CustID = OldCustID;
  DELETE FROM Customer WHERE CustID = OldCustID;
  INSERT INTO tblLog (Operation, VocherNo, VoucherDate, OldCustomer, NewCustomer, Note, UserName, CompID)
  VALUES ('Merge Account', 'Merge Account', NOW(), IFNULL(OldCustomer, ''), IFNULL(NewCustomer, ''), IFNULL(LogNote, ''),
          IFNULL(UserFullName, ''), CompID);
END //

-- Carry forward (frmCarryForwardAll): the company's transactions before ToDate are deleted, documents with their postings
-- ("No History will be available before" ToDate); every account's and item's closing before ToDate becomes its opening on
-- ToDate (RefType 13, as openings are kept) in the company year that holds ToDate (opened when none does), unless the
-- screen clears them (Is...CarryForword false). Kept: the masters, the openings, orders, the packed barcodes and the
-- documents from ToDate on.
CREATE PROCEDURE USP_DeleteAndCarryForwordAll(IN ToDate DATETIME, IN IsAccountCarryForword BOOLEAN,
                                              IN IsStockCarryForword BOOLEAN, IN CompID INT, IN OnlyCFAcount BOOLEAN,
                                              IN LogNote VARCHAR(500), IN UserFullName VARCHAR(200), IN PriceListID INT)
BEGIN
  DECLARE vYear INT DEFAULT NULL;
  SELECT y.CompYearID INTO vYear FROM CompanyYear y
  WHERE y.CompanyID = CompID AND DATE(ToDate) BETWEEN y.FinYearStartDate AND y.FinYearEndDate LIMIT 1;
  IF vYear IS NULL THEN
    INSERT INTO CompanyYear (CompanyID, FinYear, FinYearStartDate, FinYearEndDate, IsActive)
    VALUES (CompID, CONCAT(YEAR(ToDate), '-', YEAR(ToDate) + 1), DATE(ToDate),
            DATE_SUB(DATE_ADD(DATE(ToDate), INTERVAL 1 YEAR), INTERVAL 1 DAY), 1);
    SET vYear = LAST_INSERT_ID();
  END IF;

  CREATE OR REPLACE TEMPORARY TABLE tmpCFAcc AS
  SELECT t.AccID, SUM(t.Fine) AS Fine, SUM(t.Cash) AS Cash, SUM(t.Cash1) AS Cash1, SUM(t.Bank) AS Bank,
         SUM(t.Gross) AS Gross, SUM(t.Qty) AS Qty
  FROM AccountTrans t WHERE t.CompanyID = CompID AND DATE(t.TransDt) < DATE(ToDate) GROUP BY t.AccID;
  DELETE FROM AccountTrans WHERE AccountTrans.CompanyID = CompID AND DATE(AccountTrans.TransDt) < DATE(ToDate);
  IF IsAccountCarryForword THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID,
                              CompYearID)
    SELECT DATE(ToDate), a.AccID, a.Fine, a.Cash, a.Cash1, a.Bank, a.Gross, a.Qty, 13, a.AccID, 'C/F', CompID, vYear
    FROM tmpCFAcc a WHERE a.Fine <> 0 OR a.Cash <> 0 OR a.Cash1 <> 0 OR a.Bank <> 0 OR a.Gross <> 0 OR a.Qty <> 0;
  END IF;
  DROP TEMPORARY TABLE tmpCFAcc;

  CREATE OR REPLACE TEMPORARY TABLE tmpCFStock AS
  SELECT s.ItemID, s.PackUnitID, s.QtyPerPack, s.QtyUnitID, s.LocationID, SUM(s.Pack) AS Pack, SUM(s.Qty) AS Qty,
         SUM(s.Gross) AS Gross, SUM(s.Less) AS Less, SUM(s.Net) AS Net, SUM(s.Amount) AS Amount
  FROM ItemStock s WHERE s.CompID = CompID AND DATE(s.Date) < DATE(ToDate)
  GROUP BY s.ItemID, s.PackUnitID, s.QtyPerPack, s.QtyUnitID, s.LocationID;
  DELETE FROM ItemStock WHERE ItemStock.CompID = CompID AND DATE(ItemStock.Date) < DATE(ToDate);
  IF IsStockCarryForword THEN
    INSERT INTO ItemStock (ItemID, Date, RefType, RefID, Pack, PackUnitID, QtyPerPack, Qty, QtyUnitID, Gross, Less, Net,
                           Amount, LocationID, CompID, CompYearID)
    SELECT s.ItemID, DATE(ToDate), 13, s.ItemID, s.Pack, s.PackUnitID, s.QtyPerPack, s.Qty, s.QtyUnitID, s.Gross, s.Less,
           s.Net, s.Amount, s.LocationID, CompID, vYear
    FROM tmpCFStock s WHERE s.Pack <> 0 OR s.Qty <> 0 OR s.Gross <> 0 OR s.Net <> 0;
  END IF;
  DROP TEMPORARY TABLE tmpCFStock;

  -- The documents whose postings went above, with their lines.
  DELETE h, d, b, l, p FROM Bill h LEFT JOIN BillDetail d ON d.BillID = h.BillID LEFT JOIN BillBarcode b ON b.BillID = h.BillID
    LEFT JOIN BillLabor l ON l.BillID = h.BillID LEFT JOIN BillPayment p ON p.BillID = h.BillID
  WHERE h.CompID = CompID AND DATE(h.BillDt) < DATE(ToDate);
  DELETE h, d FROM Receipt h LEFT JOIN ReceiptDetail d ON d.RecID = h.RecID WHERE h.CompID = CompID AND DATE(h.RecDt) < DATE(ToDate);
  DELETE h, d FROM tblVoucher h LEFT JOIN tblVoucherTrans d ON d.VoucherID = h.VoucherID
  WHERE h.CompanyID = CompID AND DATE(h.VoucherDate) < DATE(ToDate);
  DELETE h, d FROM tblGSTPurchase h LEFT JOIN tblGSTPurchaseDetails d ON d.PurchaseID = h.PurchaseID
  WHERE h.CompanyID = CompID AND DATE(h.PurchaseDate) < DATE(ToDate);
  DELETE h, d FROM KarigarIR h LEFT JOIN KarigarIRDetail d ON d.KarigarIRID = h.KarigarIRID
  WHERE h.CompID = CompID AND DATE(h.KarigarIRDate) < DATE(ToDate);
  DELETE h, d, m FROM Casting h LEFT JOIN CastingDetail d ON d.CastID = h.CastID LEFT JOIN CastingMetRec m ON m.CastingID = h.CastID
  WHERE h.CompID = CompID AND DATE(h.CastDt) < DATE(ToDate);
  DELETE h, d FROM Melting h LEFT JOIN MeltingDetail d ON d.LotID = h.LotID WHERE h.CompID = CompID AND DATE(h.LotDt) < DATE(ToDate);
  DELETE h, d FROM ProcessNew h LEFT JOIN ProcessDetailNew d ON d.ProcessID = h.ProcessID
  WHERE h.CompID = CompID AND DATE(h.ProcessDate) < DATE(ToDate);
  DELETE h, d FROM StockToProcess h LEFT JOIN StockToProcessDetail d ON d.StockToProcessID = h.StockToProcessID
  WHERE h.CompID = CompID AND DATE(h.StockToProcessDate) < DATE(ToDate);
  DELETE h, d FROM Vibratore h LEFT JOIN VibratoreDetail d ON d.VibratoreID = h.VibratoreID
  WHERE h.CompID = CompID AND DATE(h.VibratoreDate) < DATE(ToDate);
  DELETE h, d FROM TourIR h LEFT JOIN TourIRDetails d ON d.TourIRID = h.TourIRID WHERE h.CompID = CompID AND DATE(h.IRDate) < DATE(ToDate);
  DELETE h, d FROM DiaFitting h LEFT JOIN DiaFittingDetails d ON d.DiaFittingID = h.DiaFittingID
  WHERE h.CompID = CompID AND DATE(h.Date) < DATE(ToDate);
  DELETE h, d FROM MasterPiece h LEFT JOIN MasterPieceDetails d ON d.ProcessID = h.ProcessID
  WHERE h.CompID = CompID AND DATE(h.ProcessDate) < DATE(ToDate);
  DELETE FROM CashBook WHERE CashBook.CompID = CompID AND DATE(CashBook.TransDt) < DATE(ToDate);
  DELETE FROM MetalBook WHERE MetalBook.CompID = CompID AND DATE(MetalBook.TransDt) < DATE(ToDate);
END //

DELIMITER ;

DELIMITER //
-- An account's opening (RefType 13, RefID the account) in the company's latest year begun by TransDt: replaced by Fine / Cash.
CREATE PROCEDURE USP_UpdateOpeningBalance(IN TransDt DATETIME, IN CustID BIGINT, IN Fine DECIMAL(18,3), IN Cash DECIMAL(18,2),
                                          IN CompanyID INT)
BEGIN
  DECLARE vYear INT DEFAULT 0;
  SELECT y.CompYearID INTO vYear FROM CompanyYear y
  WHERE y.CompanyID = CompanyID AND y.FinYearStartDate <= DATE(TransDt) ORDER BY y.FinYearStartDate DESC LIMIT 1;
  DELETE FROM AccountTrans
  WHERE AccountTrans.AccID = CustID AND AccountTrans.RefType = 13 AND AccountTrans.RefID = CustID AND AccountTrans.CompYearID = vYear;
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, RefType, RefID, Narration, CompanyID, CompYearID)
  VALUES (TransDt, CustID, IFNULL(Fine, 0), IFNULL(Cash, 0), 13, CustID, 'Opening', CompanyID, vYear);
END //
DELIMITER ;
