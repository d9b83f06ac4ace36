namespace FentaNia.LanvaRio
{
    public partial class frmCarryForwardAll
    {
        // User-rights page (menu Tag 76) and the SMS template of the administrator's OTP (frmOTP's first).
        private static class EnumGeneral { public enum PageNames { Carry_Forward_All = 76 } public enum OTPCOMMANDS { ADMIN01 = 1 } }
    }
}
