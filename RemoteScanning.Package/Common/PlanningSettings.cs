/*
 * Plain data tree of the exam planning: the settings hold stations, each with a code, name,
 * subject code and auditoriums, and each auditorium holds its participant count.
 */
using System.Collections.Generic;

namespace RemoteScanning.Common
{
    /// <summary>
    /// The planned stations of the exams, each with its auditoriums and participants.
    /// </summary>
    public class PlanningSettings
    {
        /// <summary>
        /// Starts empty, so an object made in code or read from JSON that lacks this key still has
        /// a list to iterate.
        /// </summary>
        public List<PlanningStationSettings> Stations { get; set; } = new List<PlanningStationSettings>();
    }

    public class PlanningStationSettings
    {
        public int Code { get; set; }

        public string Name { get; set; }

        public int SubjectCode { get; set; }

        public List<PlanningStationAuditoriumSettings> Auditoriums { get; set; } = new List<PlanningStationAuditoriumSettings>();
    }

    public class PlanningStationAuditoriumSettings
    {
        public int Code { get; set; }

        public int Participants { get; set; }
    }
}
