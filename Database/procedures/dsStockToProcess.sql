-- Procedures called by FentaNia.DAL/src/dsStockToProcess.cs: the stock-to-process voucher (frmStockToProcess), posting
-- RefType 10 rows to ItemStock and AccountTrans (see tables/StockToProcess.sql).
DELIMITER //

-- Header (StockToProcessID 0: a new one); saving again clears the voucher's lines, bags and postings, which the lines then write anew.
-- The kasar counts as metal and pieces received from the karigar and labour charged to him, as on a karigar voucher.
CREATE OR REPLACE PROCEDURE USP_IU_StockToProcess(IN StockToProcessID BIGINT, IN StockToProcessNo VARCHAR(50),
  IN StockToProcessDate DATETIME, IN CustID BIGINT, IN LotID BIGINT, IN ProcID INT, IN NetWt DECIMAL(18,3), IN Qty BIGINT,
  IN Amount DECIMAL(18,2), IN FirstDt DATETIME, IN LastDt DATETIME, IN AmountPerID INT, IN NetPerID INT, IN QtyPerID INT,
  IN KarigarTypeID INT, IN RefType INT, IN IsActive BOOLEAN, IN CompID INT, IN UserFullName VARCHAR(100), IN Remarks VARCHAR(500),
  IN TotalNet DECIMAL(18,3), IN TotalAmount DECIMAL(18,2), IN LogNote VARCHAR(500), IN KasarNet DECIMAL(18,3), IN KasarQty BIGINT,
  IN KasarAmount DECIMAL(18,2), IN StockToProcessLaborString LONGTEXT, OUT RetStockToProcessID BIGINT)
BEGIN
  DECLARE vID BIGINT DEFAULT IFNULL(StockToProcessID, 0);
  IF IFNULL(CustID, 0) <= 0 THEN
    SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Please Select Karigar From List';
  END IF;
  IF vID > 0 THEN
    DELETE FROM StockToProcessDetail WHERE StockToProcessDetail.StockToProcessID = vID;
    DELETE FROM StockToProcessBags WHERE StockToProcessBags.StockToProcessID = vID;
    DELETE FROM ItemStock WHERE ItemStock.RefType = 10 AND ItemStock.RefID = vID;
    DELETE FROM AccountTrans WHERE AccountTrans.RefType = 10 AND AccountTrans.RefID = vID;
    UPDATE StockToProcess t SET t.StockToProcessNo = IFNULL(StockToProcessNo, ''), t.StockToProcessDate = StockToProcessDate,
      t.CustID = CustID, t.LotID = IFNULL(LotID, 0), t.ProcID = IFNULL(ProcID, 0), t.NetWt = IFNULL(NetWt, 0), t.Qty = IFNULL(Qty, 0),
      t.Amount = IFNULL(Amount, 0), t.FirstDt = FirstDt, t.LastDt = LastDt, t.AmountPerID = IFNULL(AmountPerID, 0),
      t.NetPerID = IFNULL(NetPerID, 0), t.QtyPerID = IFNULL(QtyPerID, 0), t.KarigarTypeID = IFNULL(KarigarTypeID, 0),
      t.Remarks = IFNULL(Remarks, ''), t.TotalNet = IFNULL(TotalNet, 0), t.TotalAmount = IFNULL(TotalAmount, 0),
      t.KasarNet = IFNULL(KasarNet, 0), t.KasarQty = IFNULL(KasarQty, 0), t.KasarAmount = IFNULL(KasarAmount, 0),
      t.StockToProcessLaborString = StockToProcessLaborString, t.IsActive = IFNULL(IsActive, 1)
    WHERE t.StockToProcessID = vID;
  ELSE
    INSERT INTO StockToProcess (StockToProcessNo, StockToProcessDate, CustID, LotID, ProcID, NetWt, Qty, Amount, FirstDt, LastDt,
      AmountPerID, NetPerID, QtyPerID, KarigarTypeID, Remarks, TotalNet, TotalAmount, KasarNet, KasarQty, KasarAmount,
      StockToProcessLaborString, IsActive, CompID, CreatedBy)
    VALUES (IFNULL(StockToProcessNo, ''), StockToProcessDate, CustID, IFNULL(LotID, 0), IFNULL(ProcID, 0), IFNULL(NetWt, 0),
      IFNULL(Qty, 0), IFNULL(Amount, 0), FirstDt, LastDt, IFNULL(AmountPerID, 0), IFNULL(NetPerID, 0), IFNULL(QtyPerID, 0),
      IFNULL(KarigarTypeID, 0), IFNULL(Remarks, ''), IFNULL(TotalNet, 0), IFNULL(TotalAmount, 0), IFNULL(KasarNet, 0),
      IFNULL(KasarQty, 0), IFNULL(KasarAmount, 0), StockToProcessLaborString, IFNULL(IsActive, 1), CompID, IFNULL(UserFullName, ''));
    SET vID = LAST_INSERT_ID();
  END IF;
  IF IFNULL(KasarNet, 0) <> 0 OR IFNULL(KasarQty, 0) <> 0 OR IFNULL(KasarAmount, 0) <> 0 THEN
    INSERT INTO AccountTrans (TransDt, AccID, Fine, Cash, Cash1, Bank, Gross, Qty, RefType, RefID, Narration, CompanyID, CompYearID)
    VALUES (StockToProcessDate, CustID, 0, -IFNULL(KasarAmount, 0), -IFNULL(KasarAmount, 0), 0, IFNULL(KasarNet, 0), IFNULL(KasarQty, 0),
      10, vID, CONCAT('StockToProcess Kasar: ', IFNULL(StockToProcessNo, '')), CompID, CompYearOf(CompID, StockToProcessDate));
  END IF;
  SET RetStockToProcessID = vID;
END //

DELIMITER ;
