-- Procedures called by FentaNia.DAL/src/dsReceiptDetail.cs: the lines of a payment / receipt voucher, each posting the
-- party's AccountTrans row (Cash1 for cash, Bank for bank; sign from ReceiptSign, see dsReceipt.sql) at its voucher's date and
-- time, as a bill posts at its own (the entry screens' running balance counts what was posted before the entry's time).
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_ReceiptDetails(IN RecID BIGINT, IN PayMode SMALLINT, IN PayRec BOOLEAN, IN RecAmt DECIMAL(18,2),
  IN Remarks VARCHAR(500), IN BankAccID VARCHAR(20), IN IsMultipleBanks BOOLEAN, IN TransDt DATE, IN RecNo VARCHAR(50), IN CompID INT,
  IN CustID BIGINT)
BEGIN
  DECLARE vAmt DECIMAL(18,2); DECLARE vDt DATETIME;
  INSERT INTO ReceiptDetail (RecID, PayMode, PayRec, RecAmt, Remarks, BankAccID, IsMultipleBanks, TransDt, CompID)
  VALUES (RecID, IFNULL(PayMode, 0), IFNULL(PayRec, 0), IFNULL(RecAmt, 0), IFNULL(Remarks, ''), IFNULL(CAST(BankAccID AS SIGNED), 0),
    IFNULL(IsMultipleBanks, 0), TransDt, CompID);
  SELECT ReceiptSign(r.PayRec, r.IsCombinePaymentReceipt, IFNULL(PayRec, 0)) * ABS(IFNULL(RecAmt, 0)), r.RecDt INTO vAmt, vDt
  FROM Receipt r WHERE r.RecID = RecID;
  INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, RefType, RefID, Narration, CompanyID, CompYearID)
  SELECT IFNULL(vDt, TransDt), CustID, 0, vAmt, IF(PayMode = 1, 0, vAmt), IF(PayMode = 1, vAmt, 0), IF(vAmt < 0, 5, 6), RecID, IFNULL(RecNo, ''),
    CompID, IFNULL((SELECT y.CompYearID FROM CompanyYear y WHERE y.CompanyID = CompID AND TransDt BETWEEN y.FinYearStartDate
      AND y.FinYearEndDate LIMIT 1), 0)
  FROM DUAL WHERE vAmt <> 0;
END //

CREATE OR REPLACE PROCEDURE USP_DeleteReceiptDetails(IN RecID BIGINT)
BEGIN
  DELETE FROM ReceiptDetail WHERE ReceiptDetail.RecID = RecID;
  DELETE FROM AccountTrans WHERE AccountTrans.RefType IN (5, 6) AND AccountTrans.RefID = RecID;
END //

DELIMITER ;
