-- Procedures called by FentaNia.DAL/src/dsCatalogOTPRequest.cs (frmOTPApproved).
DELIMITER //

-- The company's OTP requests with the catalogue contact of the same mobile number.
CREATE OR REPLACE PROCEDURE USP_C_GetOtpForSearch(IN CompID BIGINT)
BEGIN
  SELECT r.Id, IFNULL(k.CompanyName, '') AS CompanyName, IFNULL(k.ContactPersonName, '') AS ContactPersonName, r.MobileNumber, r.Otp,
    r.CreationTime, r.otpExpireDate, r.status, IFNULL(k.ContactID, 0) AS ContactID
  FROM CatalogOTPRequest r LEFT JOIN CatalogContact k ON k.ContactNo = r.MobileNumber AND k.CompID = r.CompanyID
  WHERE r.CompanyID = CompID ORDER BY r.CreationTime DESC;
END //

-- Sets a request's code, expiry and status; the screen always sends the present time as CreationTime, and the expiry as text in
-- its picker's day/month/year format (frmOTPApproved with AM/PM, frm_CatalogContact without; or ISO).
CREATE OR REPLACE PROCEDURE USP_CAT_SaveOtpByCompID(IN Id BIGINT, IN Otp BIGINT, IN CreationTime VARCHAR(50), IN otpExpireDate VARCHAR(50),
  IN status VARCHAR(20), OUT RetId BIGINT)
BEGIN
  UPDATE CatalogOTPRequest r SET r.Otp = Otp, r.CreationTime = NOW(),
    r.otpExpireDate = CASE WHEN otpExpireDate REGEXP '^[0-9]{4}-[0-9]{2}-[0-9]{2}' THEN CAST(otpExpireDate AS DATETIME)
      WHEN otpExpireDate REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4} [0-9]{1,2}:[0-9]{2} [AP]M$' THEN STR_TO_DATE(otpExpireDate, '%d/%m/%Y %h:%i %p')
      WHEN otpExpireDate REGEXP '^[0-9]{1,2}/[0-9]{1,2}/[0-9]{4} +[0-9]{1,2}:[0-9]{2}$' THEN STR_TO_DATE(REGEXP_REPLACE(otpExpireDate, ' +', ' '), '%d/%m/%Y %H:%i')
      ELSE r.otpExpireDate END,
    r.status = status
  WHERE r.Id = Id;
  SET RetId = IF(ROW_COUNT() > 0, Id, 0);
END //

CREATE OR REPLACE PROCEDURE DeleteCatalogOTPRequestID(IN ID BIGINT)
BEGIN
  DELETE r FROM CatalogOTPRequest r WHERE r.Id = ID;
END //

CREATE OR REPLACE PROCEDURE USP_C_GetOtpExpiryForSearch(IN Id BIGINT, IN MobileNumber VARCHAR(20))
BEGIN
  SELECT r.Id, r.CreationTime, r.otpExpireDate, r.Otp AS otp, r.status FROM CatalogOTPRequest r WHERE r.Id = Id;
END //

-- The latest request of a mobile number (any company when CompID is 0) with the company's name; then the latest request of
-- any number, which frm_CatalogContact falls back on for a number that has none.
CREATE OR REPLACE PROCEDURE USP_C_GetOtpRequestDate(IN CompID BIGINT, IN MobileNumber VARCHAR(20))
BEGIN
  SELECT r.Id, r.CompanyID, IFNULL(c.CompName, '') AS CompanyName, r.Otp AS OTP, r.CreationTime, r.otpExpireDate, r.status
  FROM CatalogOTPRequest r LEFT JOIN Company c ON c.CompID = r.CompanyID
  WHERE r.MobileNumber = MobileNumber AND (CompID = 0 OR r.CompanyID = CompID) ORDER BY r.Id DESC LIMIT 1;
  SELECT r.Id, r.CompanyID, r.MobileNumber, r.CreationTime, r.otpExpireDate, r.status FROM CatalogOTPRequest r
  WHERE CompID = 0 OR r.CompanyID = CompID ORDER BY r.Id DESC LIMIT 1;
END //

DELIMITER ;
