using System;
using System.IO;
using Newtonsoft.Json;
using USE55.Common.Consts;

namespace RemoteScanning.Common
{
    /// <summary>
    /// The program's settings, read from one JSON file: the folders, the chosen scanner, the
    /// current exam with its subject flags, and its planning. Relative folders are taken from the
    /// folder of the file.
    /// </summary>
    public class Settings
    {
        /// <summary>
        /// Folder of temporary images (scanned and recognised pages before they are saved).
        /// </summary>
        public static string TempDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "RemoteScanning");

        public static string LogDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "RemoteScanning", "Logs");

        [JsonProperty("TempDirectory")]
        private string tempDirectory = "Temp";

        [JsonProperty("LogDirectory")]
        private string logDirectory = "Logs";

        [JsonIgnore]
        public string FilePath { get; private set; }

        /// <summary>
        /// Folder holding one folder per exam, each with one package folder per station.
        /// </summary>
        public string ExamsDirectory { get; set; } = "Exams";

        /// <summary>
        /// The chosen scanner as "Name (TWAIN)" or "Name (WIA)".
        /// </summary>
        public string Scanner { get; set; }

        public Exam Exam { get; set; } = new Exam();

        public bool LastSubjectIsAudio { get; set; }
        public bool LastExamAudioAsFtc { get; set; }
        public bool LastSubjectIsComputer { get; set; }
        public bool LastSubjectIsComputerByFtc { get; set; }
        public bool LastSubjectIsComputerWithBo2 { get; set; }

        public PlanningSettings Planning { get; set; } = new PlanningSettings();

        [JsonIgnore]
        public TestTypes LastTestType { get { return Exam.TestType; } }

        /// <summary>
        /// ППЭ, or ОО (образовательная организация) for the essay and the interview.
        /// </summary>
        [JsonIgnore]
        public string StationTextOnLastTestType
        {
            get { return LastTestType == TestTypes.SOCH || LastTestType == TestTypes.SOBES ? "ОО" : "ППЭ"; }
        }

        /// <summary>
        /// The essay is written in classrooms (кабинет), the other tests in auditoriums.
        /// </summary>
        [JsonIgnore]
        public string AuditoriumTextOnLastTestType { get { return IsCabinet ? "Кабинет" : "Аудитория"; } }

        /// <summary>
        /// Accusative: "выберите аудиторию".
        /// </summary>
        [JsonIgnore]
        public string AuditoriumTextOnLastTestTypeAccusative { get { return IsCabinet ? "кабинет" : "аудиторию"; } }

        /// <summary>
        /// Genitive: "номер аудитории".
        /// </summary>
        [JsonIgnore]
        public string AuditoriumTextOnLastTestTypeGenitive { get { return IsCabinet ? "кабинета" : "аудитории"; } }

        /// <summary>
        /// Title of a new auditorium; it is also the last item of the auditorium lists, so it is at
        /// least ten characters long and never taken for a number.
        /// </summary>
        [JsonIgnore]
        public string AuditoriumTextNewOnLastTestType { get { return IsCabinet ? "Новый кабинет" : "Новая аудитория"; } }

        private bool IsCabinet { get { return LastTestType == TestTypes.SOCH; } }

        /// <summary>
        /// The exam's folder: test type, subject code and date, e.g. "7_01_2026-05-28".
        /// </summary>
        public string GetExamDirectory(Exam exam)
        {
            return Path.Combine(FilePath == null ? "" : Path.GetDirectoryName(FilePath), ExamsDirectory, string.Format("{0}_{1:00}_{2}", (int)exam.TestType, exam.SubjectCode, exam.ExamDate));
        }

        public static Settings Load(string filePath)
        {
            var settings = JsonConvert.DeserializeObject<Settings>(File.ReadAllText(filePath));
            settings.FilePath = Path.GetFullPath(filePath);

            string dir = Path.GetDirectoryName(settings.FilePath);
            TempDirectory = Path.Combine(dir, settings.tempDirectory);
            LogDirectory = Path.Combine(dir, settings.logDirectory);

            return settings;
        }

        public void Save()
        {
            File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
        }
    }
}
