/*
 * Read-only blank type record: an ID and a name plus six boolean flags, each only a getter.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbBlankType
    {
        int ID { get; }
        string Name { get; }
        bool IsPoint { get; }
        bool IsAuditorium { get; }
        bool IsDescription { get; }
        bool IsID { get; }
        bool IsUserDefined { get; }
        bool NeedAcceptance { get; }
    }
}
