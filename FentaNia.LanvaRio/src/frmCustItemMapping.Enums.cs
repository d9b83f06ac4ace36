namespace FentaNia.LanvaRio
{
    public partial class frmCustItemMapping
    {
        // User-rights page of the item master (menu Tag 3), the customer account type (AcType 34 of the seed) and the item type.
        private enum FormID { ItemSupplierMapping = 3 }
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum ButtonRights { Add = 0, Edit = 1, Delete = 2 }
        private enum AccountType { Customer = 34 }
        private enum ItemTypes { Ornaments = 1 }
    }
}
