/*
 * Voucher header with a number, type code, date, narration, company and company year; VoucherNo is
 * text, while VoucherID is a long.
 */
using System;

namespace FentaNia.BOProperties
{
    public class EAVoucher
    {
        public long VoucherID { get; set; }
        public string VoucherNo { get; set; }
        public byte VoucherType { get; set; }
        public DateTime VoucherDate { get; set; }
        public string Narration { get; set; }
        public int CompanyID { get; set; }
        public int CompanyYearID { get; set; }

    }
}
