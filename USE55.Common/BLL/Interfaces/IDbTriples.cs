/*
 * Returns a single IDbTriple for a given blank ID and exam ID pair.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbTriples
    {
        IDbTriple Get(int blankId, int examId);
    }
}
