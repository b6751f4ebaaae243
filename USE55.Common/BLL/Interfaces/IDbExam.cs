/*
 * Read-only exam record; ExamDate is a string, which matches the string date that IDbExams.Load
 * takes together with a subject code.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbExam
    {
        int ID { get; }
        string Name { get; }
        int TasksCount { get; }
        bool IsUserDefined { get; }
        string ExamDate { get; }
        int SubjectCode { get; }
        bool IsClosed { get; }
        bool IsAudioClosed { get; }
        bool IsActive { get; }
    }
}
