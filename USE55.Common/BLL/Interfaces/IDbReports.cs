/*
 * Contract for a report store arranged as a tree of folders addressed by int IDs. Report source
 * and compiled forms travel as separate byte arrays. Access to each report is described by lists
 * of role IDs and test-type IDs, and messages can be logged per user and station.
 */
using System.Collections.Generic;

namespace USE55.Common.BLL.Interfaces
{
    public interface IDbReports
    {
        // ------------------------------------------------------------------
        // Инициализация отчетов.
        // ------------------------------------------------------------------

        bool ReportsInitiated();
        /// <summary>
        /// Maps string keys to ints and always stays sorted by key; the overload below narrows the
        /// result by user ID.
        /// </summary>
        SortedList<string, int> LoadReportPaths();
        SortedList<string, int> LoadReportPaths(int userId);

        // ------------------------------------------------------------------
        // Редактирование иерархического списка отчетов.
        // ------------------------------------------------------------------

        List<string> ReportsFolders(int parent);
        List<ReportInfo> Reports(int parent);
        /// <summary>
        /// Lists the children of a folder ID like the overload above, and adds a user and the erbd
        /// flag, the same flag that AddReport and EditReport store.
        /// </summary>
        List<ReportInfo> Reports(int parent, int user, bool erbd);
        /// <summary>
        /// The source bytes and the compiled bytes are fetched separately by report ID, mirroring
        /// the two arrays passed to AddReport and EditReport.
        /// </summary>
        byte[] ReportBody(int report);
        byte[] CompiledReport(int report);
        void AddReport(int folder, string report, string description, byte[] body, byte[] compiled, bool erbd);
        void EditReport(int report, string description, byte[] body, byte[] compiled, bool erbd);
        void CreateReportFolder(int folder, string name);
        void RemoveReportFolder(int folder);
        void RemoveReport(int report);
        /// <summary>
        /// The move methods also take a name, so one call can both relocate and rename.
        /// </summary>
        void MoveReportFolder(int folder, int parent, string name);
        void MoveReport(int report, int folder, string name);

        // ------------------------------------------------------------------
        // Работа со списком ролей прав к отчетам.
        // ------------------------------------------------------------------

        SortedList<int, string> RolesList();
        List<int> ReportRoles(int report);
        List<int> ReportTestTypes(int report);
        /// <summary>
        /// The setters accept any IEnumerable of IDs, while the getters above return them as
        /// List&lt;int&gt;.
        /// </summary>
        void SetReportRoles(int report, IEnumerable<int> roles);
        void SetReportTestTypes(int report, IEnumerable<int> testTypes);

        /// <summary>
        /// This result is keyed by string in a Dictionary, which unlike the SortedList results
        /// above has no defined order.
        /// </summary>
        Dictionary<string, ReportFilter> Filters();
        void LogReport(int userId, string station, string message);
    }
}
