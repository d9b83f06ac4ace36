namespace FentaNia.LanvaRio.Reports {
    
    
    public class DSAccountSummary {
    }
}
