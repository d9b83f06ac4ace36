// Stand-in for two namespaces of CrystalDecisions.CrystalReports.Engine (Crystal Reports runtime) that the program imports
// and uses nothing from; each holds one placeholder type so the imports resolve.
namespace CrystalDecisions.CrystalReports.Engine.Handlers
{
    public static class HandlersPlaceholder
    {
    }
}

namespace CrystalDecisions.CrystalReports.Engine.FormatEngine
{
    public static class FormatEnginePlaceholder
    {
    }
}
