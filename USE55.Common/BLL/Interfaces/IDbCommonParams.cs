/*
 * Read-only string parameters: eight getters plus ERBDName, which is declared as a method, so
 * callers call it rather than read it.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbCommonParams
    {
        string CenterCode { get; }
        string ERBDName();
        string FSTDate { get; }
        string FSTVersion { get; }
        string Mode { get; }
        string RegionCode { get; }
        string Stage { get; }
        string TestType { get; }
        string TestTypeComment { get; }
    }
}
