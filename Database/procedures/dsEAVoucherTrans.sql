-- Procedures called by FentaNia.DAL/src/dsEAVoucherTrans.cs (also by dsEAIntVoucherDetail.cs for the last two): the lines of
-- a tblEAVoucher voucher, saved by EAVoucherTrans.SaveVouTransDetail in the voucher's transaction, which posts each line's Amount
-- to tblEAAccountTrans itself. The balancing cash/bank line (IsLastTrans) is refused unless the voucher's lines then sum to 0, so
-- an unbalanced payment, receipt, contra or expense voucher rolls back whole (journal and opening vouchers have no such line;
-- frmEAVoucher refuses them unbalanced).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveVoucherTrans(IN VoucherID BIGINT, IN AccID INT, IN Amount DECIMAL(18,2), IN TransType BOOLEAN,
  IN AccType TINYINT, IN Note VARCHAR(500), IN IsLastTrans BOOLEAN)
BEGIN
  IF IFNULL(AccID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please select the account of every voucher line.';
  END IF;
  INSERT INTO tblEAVoucherTrans (VoucherID, AccID, Amount, TransType, AccType, Note, IsLastTrans)
  VALUES (VoucherID, AccID, IFNULL(Amount, 0), IFNULL(TransType, 0), IFNULL(AccType, 0), IFNULL(Note, ''), IFNULL(IsLastTrans, 0));
  IF IFNULL(IsLastTrans, 0) AND (SELECT SUM(t.Amount) FROM tblEAVoucherTrans t WHERE t.VoucherID = VoucherID) <> 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Debit and credit of the voucher do not balance.';
  END IF;
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteVoucherTrans(IN VoucherID BIGINT)
BEGIN
  DELETE FROM tblEAVoucherTrans WHERE tblEAVoucherTrans.VoucherID = VoucherID;
END //

-- The postings of one document (RefType/RefID) per account, as they were saved.
CREATE OR REPLACE PROCEDURE USP_EAGetAccountTransAmountByRefID(IN RefID BIGINT, IN RefType TINYINT)
BEGIN
  SELECT t.AccID, a.AccountName, SUM(t.Amount) AS Amount FROM tblEAAccountTrans t LEFT JOIN tblEAAccount a ON a.AccountID = t.AccID
  WHERE t.RefID = RefID AND t.RefType = RefType GROUP BY t.AccID, a.AccountName;
END //

-- Called, outside the voucher's transaction, with each old posting of a voucher being saved again, before those postings are
-- deleted. Balances here are sums of tblEAAccountTrans (USP_EAGetLastBalanceOfAccount) and openings are their own postings
-- (RefType 13), so no stored balance needs taking back: the account is only checked to exist.
CREATE OR REPLACE PROCEDURE USP_EAUpdateAccountOpeningBalance(IN AccID INT, IN Amount DECIMAL(18,2), IN CompanyID INT)
BEGIN
  IF NOT EXISTS (SELECT 1 FROM tblEAAccount a WHERE a.AccountID = AccID) THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Account not found.';
  END IF;
END //

DELIMITER ;
