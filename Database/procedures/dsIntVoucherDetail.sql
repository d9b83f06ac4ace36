-- Procedures called by FentaNia.DAL/src/dsIntVoucherDetail.cs: the calculation rows of an interest / depreciation voucher
-- (tblIntVoucherDetail), saved in IntVoucher.SaveRecord's transaction. USP_GetAccountTransAmountByRefID and
-- USP_UpdateAccountOpeningBalance are shared with dsVoucherTrans.cs and live in dsVoucherTrans.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_SaveIntVoucherDetails(IN VoucherID BIGINT, IN CrDbAmt DECIMAL(18,2), IN FromDate DATETIME, IN ToDate DATETIME,
  IN SrNo INT, IN IntAmt DECIMAL(18,2), IN ROI DECIMAL(18,2), IN Days INT, IN Principal DECIMAL(18,2))
BEGIN
  INSERT INTO tblIntVoucherDetail (VoucherID, SrNo, CrDbAmt, FromDate, ToDate, Principal, ROI, Days, IntAmt)
  VALUES (VoucherID, IFNULL(SrNo, 0), IFNULL(CrDbAmt, 0), FromDate, ToDate, IFNULL(Principal, 0), IFNULL(ROI, 0), IFNULL(Days, 0), IFNULL(IntAmt, 0));
END //

CREATE OR REPLACE PROCEDURE USP_DeleteIntVoucherDetails(IN VoucherID BIGINT)
BEGIN
  DELETE FROM tblIntVoucherDetail WHERE tblIntVoucherDetail.VoucherID = VoucherID;
END //

DELIMITER ;
