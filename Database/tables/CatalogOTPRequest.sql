-- Log-in OTP requests of catalogue-app contacts (by mobile number), approved or rejected on frmOTPApproved.
CREATE TABLE CatalogOTPRequest (
  Id BIGINT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  CompanyID INT NOT NULL DEFAULT 0,
  MobileNumber VARCHAR(20) NOT NULL DEFAULT '',
  Otp VARCHAR(10) NOT NULL DEFAULT '',
  CreationTime DATETIME NOT NULL DEFAULT CURRENT_TIMESTAMP,
  otpExpireDate DATETIME NULL,
  status VARCHAR(20) NOT NULL DEFAULT 'Pending'
);
