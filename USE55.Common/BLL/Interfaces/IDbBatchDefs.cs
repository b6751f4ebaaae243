using System.Data.SqlClient;

namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// Интерфейс на обращение к таблице <see cref="IDbBatchDef"/>.
    /// </summary>
    public interface IDbBatchDefs
    {
        /// <summary>
        /// Получить информацию об определенном проекте по его имени.
        /// </summary>
        /// <param name="name">Имя проекта.</param>
        /// <returns>Обертка с информацией о проекте или <c>null</c>, если проект с таким именем отсутствует.</returns>
        IDbBatchDef Get(string name);

        /// <summary>
        /// Получить информацию об определенном проекте по его индексу.
        /// </summary>
        /// <param name="id">Индекс проекта.</param>
        /// <returns>Обертка с информацией о проекте или <c>null</c>, если проект с таким именем отсутствует.</returns>
        IDbBatchDef Get(int id);

        /// <summary>
        /// Builds the wrapper from the reader's current row, so the reader must already be
        /// positioned on a row by Read; the caller keeps ownership of the reader.
        /// </summary>
        IDbBatchDef Get(SqlDataReader dbReader);
    }
}
