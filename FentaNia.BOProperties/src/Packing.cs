/*
 * Holds one packing entry: bill and box references, serial numbers, item, quantity, gross, less,
 * rate and amount with unit codes, and sold, printed, box, deleted and checked flags. Every member
 * is a plain auto-property, so the flags never affect each other; for instance, setting IsDeleted
 * does not clear IsSold.
 */
using System;

namespace FentaNia.BOProperties
{
public class Packing
  {
   public long PackingID {get;set;}
public long BillID {get;set;}
public int SrNo {get;set;}
        public int SrNoBarcode { get; set; }
   public int RefType {get;set;}
public string PackingNo {get;set;}
public string Prefix {get;set;}
public DateTime PackingDate {get;set;}
public long ItemID {get;set;}
public decimal Qty{get;set;}
public int CostUnitID {get;set;}
public decimal QtyInfo {get;set;}
public decimal Gross {get;set;}
public decimal Less {get;set;}
public int CostUnitIDInfo {get;set;}
public decimal Rate {get;set;}
public int RateUnitID {get;set;}
public bool IsSold{get;set;}
public bool IsPrinted{get;set;}
public int CompID {get;set;}
public bool IsBox {get;set;}
public string DesignNo {get;set;}
public string Info {get;set;}
public long BoxID {get;set;}
public long SplitID { get; set; }
public bool IsDeleted { get; set; }
public string BoxNo { get; set; }
public decimal BoxWeight { get; set; }
public bool IsChecked { get; set; }
public string LogNote { get; set; }
public string UserFullName { get; set; }
public string VoucherNo { get; set; }
public string OldCustomer { get; set; }
public decimal Amount { get; set; }
/// <summary>
/// PackingNoUpdate is a separate string from PackingNo; nothing here copies one into the other.
/// </summary>
public string PackingNoUpdate { get; set; }
   }
}
