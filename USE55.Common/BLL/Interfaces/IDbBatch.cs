/*
 * Read-only batch record: every member is a getter, so implementers fill it and callers only read
 * it. IDbBatches returns these by ID, from a reader row, or for a SQL query.
 */
using System;

namespace USE55.Common.BLL.Interfaces
{
    /// <summary>
    /// Информация о проекте.
    /// </summary>
    public interface IDbBatch
    {
        int ID { get; }
        int BatchDefID { get; }
        string BatchArchName { get; }
        int DcldPageCnt { get; }
        int DcldDocCnt { get; }
        int RealPageCnt { get; }
        int VolumeID { get; }
        string BatchDirName { get; }
        string BatchName { get; }
        int BatchDefVersion { get; }
        DateTime CreationTime { get; }
        int LastTaskID { get; }
        int Status { get; }
        int ExportCount { get; }
        int PpeNumber { get; }
        string AuditoriumNumber { get; }
        int ExamID { get; }
        int BlankTypeCode { get; }
        /// <summary>
        /// LinkID is the only Guid here; every other identifier in this record is an int.
        /// </summary>
        Guid LinkID { get; }
    }
}
