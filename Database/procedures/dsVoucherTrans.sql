-- Procedures called by FentaNia.DAL/src/dsVoucherTrans.cs: the lines of a tblVoucher voucher (frmVoucher through
-- Voucher.SaveRecord, in the voucher's transaction). Each line is posted to AccountTrans (RefType 4, RefID = VoucherID,
-- Cash = Amount, > 0 credit). The balancing cash/bank line (IsLastTrans) is refused unless the voucher's lines then sum to 0, so an
-- unbalanced voucher rolls back whole.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveVoucherTrans(IN VoucherID BIGINT, IN AccID INT, IN Amount DECIMAL(18,2), IN TransType BOOLEAN,
  IN AccType TINYINT, IN Note VARCHAR(500), IN IsLastTrans BOOLEAN, IN VoucherDate DATETIME, IN Narration VARCHAR(500), IN CompID INT,
  IN CompYearID INT, IN VoucherType INT)
BEGIN
  IF IFNULL(AccID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select the account of every voucher line.';
  END IF;
  INSERT INTO tblVoucherTrans (VoucherID, AccID, Amount, TransType, AccType, Note, IsLastTrans)
  VALUES (VoucherID, AccID, IFNULL(Amount, 0), IFNULL(TransType, 0), IFNULL(AccType, 0), IFNULL(Note, ''), IFNULL(IsLastTrans, 0));
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
  VALUES (VoucherDate, AccID, 0, IFNULL(Amount, 0), IFNULL(Amount, 0), 0, 4, VoucherID, IFNULL(Narration, ''), CompID, CompYearID);
  IF IFNULL(IsLastTrans, 0) AND (SELECT SUM(t.Amount) FROM tblVoucherTrans t WHERE t.VoucherID = VoucherID) <> 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debit and credit of the voucher do not balance.';
  END IF;
END //

-- Removes a voucher's lines and their postings before they are saved again.
CREATE OR REPLACE PROCEDURE USP_DeleteVoucherTrans(IN VoucherID INT)
BEGIN
  DELETE FROM AccountTrans WHERE AccountTrans.RefType = 4 AND AccountTrans.RefID = VoucherID;
  DELETE FROM tblVoucherTrans WHERE tblVoucherTrans.VoucherID = VoucherID;
END //

-- The postings of one transaction (RefType/RefID) per account: Amount > 0 credits the account, as on voucher lines.
CREATE OR REPLACE PROCEDURE USP_GetAccountTransAmountByRefID(IN RefID BIGINT, IN RefType TINYINT)
BEGIN
  SELECT t.AccID, c.CustName AS AccountName, SUM(t.Cash) AS Amount FROM AccountTrans t LEFT JOIN Customer c ON c.CustID = t.AccID
  WHERE t.RefID = RefID AND t.RefType = RefType GROUP BY t.AccID, c.CustName;
END //

-- Sets an account's opening balance (AccountTrans RefType 13, the row the contact master writes), Amount as a voucher line
-- gives it (> 0 credit).
CREATE OR REPLACE PROCEDURE USP_UpdateAccountOpeningBalance(IN AccID INT, IN Amount DECIMAL(18,2), IN CompanyID INT)
BEGIN
  UPDATE AccountTrans t SET t.Cash = IFNULL(Amount, 0), t.Cash1 = IFNULL(Amount, 0)
  WHERE t.AccID = AccID AND t.RefType = 13 AND t.RefID = AccID AND t.CompanyID = CompanyID;
  IF ROW_COUNT() = 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
    SELECT IFNULL(MIN(y.FinYearStartDate), CURDATE()), AccID, 0, IFNULL(Amount, 0), IFNULL(Amount, 0), 0, 13, AccID, 'Opening Balance',
      CompanyID, IFNULL(MIN(y.CompYearID), 0)
    FROM CompanyYear y WHERE y.CompanyID = CompanyID;
  END IF;
END //

DELIMITER ;
