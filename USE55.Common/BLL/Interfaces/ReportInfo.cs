namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// A report of the hierarchical report list (IDbReports.Reports).
    /// </summary>
    public class ReportInfo
    {
    }

    /// <summary>
    /// A report filter by name (IDbReports.Filters).
    /// </summary>
    public class ReportFilter
    {
    }
}
