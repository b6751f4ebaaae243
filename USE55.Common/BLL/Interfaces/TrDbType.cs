namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// The numeric values are stored or passed elsewhere; 3 and 4 are unused, so the values must
    /// not be renumbered.
    /// </summary>
    public enum TrDbType
    {
        /// <summary>
        /// Тип БД не задан.
        /// </summary>
        UNDERFINED = -1,

        SYSTEM = 0,
        HEAD = 1,
        PROJECT = 2,
        ERDB = 5
    }
}
