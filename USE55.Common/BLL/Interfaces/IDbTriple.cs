/*
 * Read-only record identified by the blank ID and exam ID pair that IDbTriples.Get takes.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbTriple
    {
        int BlankID { get; }
        int ExamID { get; }
        string Name { get; }
        bool IsUserDefined { get; }
    }
}
