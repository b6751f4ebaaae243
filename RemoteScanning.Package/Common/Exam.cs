using USE55.Common.Consts;

namespace RemoteScanning.Common
{
    /// <summary>
    /// The exam whose blanks are scanned.
    /// </summary>
    public class Exam
    {
        public TestTypes TestType { get; set; }

        public int SubjectCode { get; set; }

        public string SubjectName { get; set; }

        /// <summary>
        /// "yyyy-MM-dd"
        /// </summary>
        public string ExamDate { get; set; }
    }
}
