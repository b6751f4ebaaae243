/*
 * Read-only batch definition record, which IDbBatchDefs returns by name, by ID or from the current
 * SqlDataReader row.
 */
namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// Описание проекта (модели).
    /// </summary>
    /// <seealso cref="rrld_BatchDef"/>
    public interface IDbBatchDef
    {
        int ID { get; }
        string Name { get; }
        string Comment { get; }
        string ModelBatchPath { get; }
        string ModelBatchName { get; }
        int CurrentVersion { get; }
        int Priority { get; }
        int BatchClassID { get; }
    }
}
