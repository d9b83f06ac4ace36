/*
 * Declares separate flat classes for the parts of an invoice payload: transaction, seller, buyer,
 * dispatch, ship-to, item lines, totals, payment, earlier documents, export and transport. None of
 * these classes refers to another, so the code that builds the payload must create each one and
 * join them. Most values are strings, even quantities, rates and dates. Only some tax amounts,
 * totals and payment figures are decimal or int. If a serializer keeps property names, each name
 * becomes a key, so renaming a property changes the output.
 */
namespace FentaNia.BOProperties
{
    /// <summary>
    /// Four string settings for the transaction, each null until set.
    /// </summary>
    public class transdetail
    {
        public string TaxSch { get; set; }
        public string SupTyp { get; set; }
        public string RegRev { get; set; }
        public string IgstOnIntra { get; set; }
    }
    /// <summary>
    /// Seller party, with Pin as a string, so leading zeros are kept.
    /// </summary>
    public class sallerdetails
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }
    /// <summary>
    /// Same fields as sallerdetails plus Pos, declared between the names and the address, so a
    /// serializer that follows declaration order writes it there.
    /// </summary>
    public class buyerdetails
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Pos { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }
    /// <summary>
    /// Dispatch party has a name, Nm, but no Gstin, unlike Shipdetails.
    /// </summary>
    public class Displaydetails
    {
        public string Nm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }
    /// <summary>
    /// Ship-to party repeats the fields of sallerdetails one for one.
    /// </summary>
    public class Shipdetails
    {
        public string Gstin { get; set; }
        public string LglNm { get; set; }
        public string TrdNm { get; set; }
        public string Addr1 { get; set; }
        public string Addr2 { get; set; }
        public string Loc { get; set; }
        public string Pin { get; set; }
        public string Stcd { get; set; }
    }
    /// <summary>
    /// One item line. Quantities, prices, rates and most charges are strings, so callers must
    /// format those numbers themselves. Only the three tax amounts and TotItemVal are decimal.
    /// </summary>
    public class ItemsList
    {
        public string SlNo { get; set; }
        public string PrdDesc { get; set; }
        public string IsServc { get; set; }
        public string HsnCd { get; set; }
        public string Qty { get; set; }
        public string FreeQty { get; set; }
        public string Unit { get; set; }
        public string UnitPrice { get; set; }
        public string TotAmt { get; set; }
        public string Discount { get; set; }
        public string PreTaxVal { get; set; }
        public string AssAmt { get; set; }
        public string GstRt { get; set; }
        /// <summary>
        /// The decimal tax amounts read as 0 when unset, not null, so an item with no IGST still
        /// carries a zero value.
        /// </summary>
        public decimal IgstAmt { get; set; }
        public decimal CgstAmt { get; set; }
        public decimal SgstAmt { get; set; }
        public string CesRt { get; set; }
        public string CesAmt { get; set; }
        public string StateCesRt { get; set; }
        public string StateCesAmt { get; set; }
        public string StateCesNonAdvlAmt { get; set; }
        public string OthChrg { get; set; }
        public decimal TotItemVal { get; set; }
    }
    /// <summary>
    /// Invoice totals. AssVal and TotInvVal are strings, while the three tax totals and OthChrg are
    /// decimal. ItemsList keeps OthChrg as a string.
    /// </summary>
    public class valDetails
    {
        public string AssVal { get; set; }
        public decimal CgstVal { get; set; }
        public decimal SgstVal { get; set; }
        public decimal IgstVal { get; set; }
        public decimal OthChrg { get; set; }
        public string TotInvVal { get; set; }
    }
    /// <summary>
    /// Payment terms. CrDay is an int, PaidAmt and PaymtDue are decimal, and every other field is a
    /// string.
    /// </summary>
    public class PaymentDetails
    {
        public string Nm { get; set; }
        public string AccDet { get; set; }
        public string Mode { get; set; }
        public string FinInsBr { get; set; }
        public string PayTerm { get; set; }
        public string PayInstr { get; set; }
        public string CrTrn { get; set; }
        public string DirDr { get; set; }
        public int CrDay { get; set; }
        public decimal PaidAmt { get; set; }
        public decimal PaymtDue { get; set; }
    }
    /// <summary>
    /// Reference to an earlier invoice, with InvDt kept as a string, not a DateTime.
    /// </summary>
    public class PrecDocDtls
    {
        public string InvNo { get; set; }
        public string InvDt { get; set; }
        public string OthRefNo { get; set; }
    }
    /// <summary>
    /// Declares no members, so an instance carries no data and would serialize as an empty object.
    /// </summary>
    public class ContrDtls
    {
    }
    /// <summary>
    /// Three string fields for an attached document.
    /// </summary>
    public class AddlDocDtls
    {
        public string Url { get; set; }
        public string Docs { get; set; }
        public string Info { get; set; }
    }
    /// <summary>
    /// Export fields, all strings, including the date ShipBDt and the amount ExpDuty.
    /// </summary>
    public class ExpDtls
    {
        public string ShipBNo { get; set; }
        public string ShipBDt { get; set; }
        public string Port { get; set; }
        public string RefClm { get; set; }
        public string ForCur { get; set; }
        public string CntCode { get; set; }
        public string ExpDuty { get; set; }
    }
    /// <summary>
    /// Transport data as strings. Distance is a string here but an int in
    /// GenerateEwayBill.EWayBill.Root.
    /// </summary>
    public class EwbDtls
    {
        public string TransId { get; set; }
        public string TransName { get; set; }
        public string Distance { get; set; }
        public string TransDocNo { get; set; }
        public string TransDocDt { get; set; }
        public string VehNo { get; set; }
        public string VehType { get; set; }
        public string TransMode { get; set; }
    }
}
