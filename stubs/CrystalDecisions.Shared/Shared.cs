// Stand-in for CrystalDecisions.Shared of the Crystal Reports runtime: only the types the program names.
namespace CrystalDecisions.Shared
{
    /// <summary>Formats ReportDocument.ExportToDisk writes: the program exports PDF only.</summary>
    public enum ExportFormatType
    {
        PortableDocFormat
    }

    /// <summary>A report's paper: a printer paper's raw kind (CommonFunctions.SetReportSize).</summary>
    public enum PaperSize
    {
        DefaultPaperSize = 0
    }

    /// <summary>Named by the report wrappers' toolbox attribute only.</summary>
    public class ExportOptions
    {
    }

    /// <summary>Passed to ICachedReport.GetCustomizedCacheKey.</summary>
    public class RequestContext
    {
    }

    /// <summary>Named by an alias only.</summary>
    public class ParameterField
    {
    }

    /// <summary>Named by an alias only.</summary>
    public class ParameterDiscreteValue
    {
    }

    /// <summary>Named by an alias only.</summary>
    public enum FontSize
    {
    }
}
