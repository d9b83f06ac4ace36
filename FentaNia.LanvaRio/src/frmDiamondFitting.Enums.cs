namespace FentaNia.LanvaRio
{
    public partial class frmDiamondFitting
    {
        // Indexes of the rights array UserRightsMgmt.UserRights returns: add, modify, delete, view.
        private enum UserRights { Add = 0, Edit = 1, Delete = 2 }
        // The SMS of a process (GV.GetSMSMessage's process text) and its kind: 1 issue, 2 receipt, 3 parcel.
        private enum SMSTemplateType { DeliveryChallanAndReceipt = GV.eVoucherType.Process }
        private enum SMSFlag { OnlyIssue = 1, OnlyReceipt = 2, ForParcel = 3 }
        // Reference type of a diamond fitting's process records (FentaNia.BLL.Enumerations.ReferenceType.DiamFitting).
        private static class frmProcessTransactions { public enum ProcessTransactionsType { DiamondFitting = BLL.Enumerations.ReferenceType.DiamFitting } }
    }
}
