/*
 * Looks up, by integer cookie ID, a user ID and whether the cookie is open.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbCookies
    {
        int GetUserId(int cookieId);

        bool IsOpened(int cookieId);
    }
}
