-- Procedures called by FentaNia.DAL/src/dsEAIntVoucherDetail.cs: the calculation rows of a tblEAIntVoucher voucher, saved in the
-- voucher's transaction. USP_EAGetAccountTransAmountByRefID and USP_EAUpdateAccountOpeningBalance live in dsEAVoucherTrans.sql.
DELIMITER //

CREATE OR REPLACE PROCEDURE USP_IU_EASaveIntVoucherDetails(IN VoucherID BIGINT, IN CrDbAmt DECIMAL(18,2), IN FromDate DATETIME, IN ToDate DATETIME,
  IN SrNo INT, IN IntAmt DECIMAL(18,2), IN ROI DECIMAL(18,2), IN Principal DECIMAL(18,2))
BEGIN
  INSERT INTO tblEAIntVoucherDetail (IntVoucherID, SrNo, CrDbAmt, FromDate, ToDate, Principal, ROI, IntAmt)
  VALUES (VoucherID, IFNULL(SrNo, 0), IFNULL(CrDbAmt, 0), FromDate, ToDate, IFNULL(Principal, 0), IFNULL(ROI, 0), IFNULL(IntAmt, 0));
END //

CREATE OR REPLACE PROCEDURE USP_EADeleteIntVoucherDetails(IN VoucherID BIGINT)
BEGIN
  DELETE FROM tblEAIntVoucherDetail WHERE tblEAIntVoucherDetail.IntVoucherID = VoucherID;
END //

DELIMITER ;
