/*
 * Checks whether a user ID holds a role ID, and gives a role's name from its ID.
 */
namespace USE55.Common.BLL.Interfaces
{
    public interface IDbRoles
    {
        bool HasRole(int userId, int roleId);
        string RoleName(int id);
    }
}
