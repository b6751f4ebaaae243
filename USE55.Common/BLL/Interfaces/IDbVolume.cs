/*
 * Volume record in which ID, host, port, loading and version text all have setters, so callers can
 * edit it before passing it to IDbVolumes.
 */
namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// Информация о томе.
    /// </summary>
    public interface IDbVolume
    {
        int ID { get; set; }
        string Host { get; set; }
        int Port { get; set; }
        int Loading { get; set; }
        string VersionInfo { get; set; }
    }
}
