namespace FentaNia.BLL
{
    // Reference types and constants that BLL classes read; the values are those of Enumerations.ReferenceType,
    // EAEnumerations.ReferenceType and the tables the rows are posted to.

    /// <summary>Balances the age-wise due list shows: its Type combo lists All, the credit term, then the debit term (outstanding).</summary>
    public enum Age
    {
        outstanding = 2
    }

    /// <summary>RefType of an account's opening balance entered on the contact master (AccountTrans).</summary>
    public enum AccType
    {
        Customer = 13
    }

    /// <summary>RefType of the metal and account postings of the lot processes.</summary>
    public enum RefType
    {
        AdvanceMelting = 19,
        ForgoingIssue = 28,
        RollPress = 29
    }

    public class EnumList
    {
        public enum RefType
        {
            KarigarInward = 8
        }
    }

    public class EAEnumeration
    {
        /// <summary>RefType of the metal book rows an item's opening stock makes (the opening type, 13).</summary>
        public enum RefTypeForDB
        {
            ItemMaster = 13
        }
    }

    /// <summary>RefType of a GST purchase's account postings (EAEnumerations.ReferenceType.GSTPurchase).</summary>
    public enum EAReferenceTypes
    {
        Purchase = 9
    }

    /// <summary>Account groups of the easy accounts; round-off (kasar) accounts are in group 16.</summary>
    public enum EAAccountGroups
    {
        Roundoff = 16
    }

    public partial class ItemStock
    {
        /// <summary>RefType of the metal book rows of stock movements (Enumerations.ReferenceType.Packing).</summary>
        public enum StockType
        {
            BarcodePack = 1
        }
    }

    /// <summary>Voucher kinds of frmInterestVoucher (its Type): interest 9 and depreciation 10 as EAEnumerations.VoucherType.</summary>
    public enum ENTbltable
    {
        CashPayment,
        BankPayment,
        CashReceipt,
        BankReceipt,
        IntVoucher = 9,
        DeprVoucher = 10
    }

    /// <summary>Pages of the rights string for the interest and depreciation vouchers.</summary>
    public enum ENTPageMaster
    {
        IntVoucher = 68,
        DeprVoucher = 69
    }

    /// <summary>Index of a right in the array UserRightsMgmt.UserRights returns (Add, Modify, Delete, View).</summary>
    public enum ENTRights
    {
        Add = 0,
        Delete = 2
    }

    /// <summary>Account groups (AcType) frmInterestVoucher lists accounts from: a depreciation voucher's fixed assets (group 9, seed.sql).</summary>
    public enum ENTLedgerList
    {
        Fixed = 9
    }
}
