/*
 * Bundles login, company, customer and user fields in one record. Credit and debit text is held
 * two ways: as the single Credit and Debit strings, and as a CreditDebitList of per-language
 * CreditDebit entries. The list is not created here, so it stays null until a caller assigns it.
 */
using System;
using System.Collections.Generic;

namespace FentaNia.BOProperties
{
    public class CompanyDetail
    {
        public string Username { get; set; }

        public string UserPass { get; set; }

        /// <summary>
        /// LanguageID is Int16, while HeaderLangID, CrLangID and DbLangID are byte, so a value
        /// above 255 fits only LanguageID.
        /// </summary>
        public Int16 LanguageID { get; set; }

        public string RegistrationID { get; set; }

        public string ReferenceCode { get; set; }

        public string Address { get; set; }

        public byte HeaderLangID { get; set; }

        public string Credit { get; set; }

        public List<CreditDebit> CreditDebitList { get; set; }

        public byte CrLangID { get; set; }

        public byte DbLangID { get; set; }

        public string Debit { get; set; }

        public string HeaderText { get; set; }

        public int CompID { get; set; }

        public int UserID { get; set; }

        public Int64 CustID { get; set; }

        public string CompName { get; set; }

        public string FullName { get; set; }

        public Boolean IsCustomer { get; set; }

        public string AppKey { get; set; }

        public DateTime SubEndDate { get; set; }

        public Byte UserType { get; set; }
    }

}
