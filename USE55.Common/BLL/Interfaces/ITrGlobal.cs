/*
 * Extends the connection contract with report access, role access and a list of project names.
 */
using System.Collections.Generic;

namespace USE55.Common.BLL.Interfaces
{
    public interface ITrGlobal : ITrBllBase
    {
        IDbReports DbReports { get; }
        IDbRoles DbRoles { get; }

        List<string> GetAllProjectList();
    }
}
