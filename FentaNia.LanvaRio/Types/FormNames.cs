namespace FentaNia
{
    // User-rights pages named by FentaNia.FormNames (the main forms' menu Tags).
    public enum FormNames
    {
        DiamondFitting = 84
    }
}
