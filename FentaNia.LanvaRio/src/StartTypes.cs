namespace FentaNia.LanvaRio
{
    // User types (Users.UserType, GV.UserType) that Program lets through to a main form;
    // the numbers are those of FentaNia.BLL.UserType (1 super admin, 2 company owner, 4 user, 5 CA, 6 accountant, 7 sales).
    public enum UserTypes
    {
        Administrator = 1,
        OperationalAdmin = 2,
        OperationalUser = 4,
        BudgetEntry = 5,
        Accountant = 6,
        Sales = 7
    }

    // Company subscription types (Company.SubType, GV.SubType): 1-4 run frmMainPro, 5 runs frmMainUltimate.
    public enum SoftwareTypes
    {
        AEasy = 1,
        CymeTroPro = 2,
        AEJuelPlus = 3,
        AEasyImitation = 4,
        VelleViaUltimate = 5
    }

    public enum SoftwareType
    {
        CymeTroSilverCRM = 6
    }

    // Page numbers of the user-rights string read by frmMainMaster.
    public enum Pages
    {
        Master = 2,
        MainMaster = 19,
        MasterforHUID = 141
    }

    // Login choices: company SubType 7 is the Kadali business, whose users log in for sale, purchase or both
    // (the order of cmbKadaliFor's items).
    public static class AEconstant
    {
        public enum UserSubType
        {
            KadaliBusiness = 7
        }

        public enum Purpose
        {
            Sale = 0,
            Purchase = 1,
            Both = 2
        }
    }
}
