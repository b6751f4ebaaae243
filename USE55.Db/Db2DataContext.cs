/*
 * Db2DataContext exposes the tables of one project's DB2 database as LinqToDB tables, and
 * Db2Service wraps common reads of it. Each Db2Service helper gets a new context from DbMan.Db2()
 * for the current project, runs one query and disposes the context before returning. So DbMan must
 * be initialized and a project selected first, or DbMan throws InvalidOperationException. The ERBD
 * name is built from the project's ERBDName parameter and passed to DbMan.Erbd(name), which
 * registers that database's configuration on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.Mapping;
using USE55.Db.DB1;
using USE55.Db.DB2;
using USE55.Db.Erbd;

namespace USE55.Db
{
	/// <summary>
	/// DB2 common DB methods
	/// </summary>
	public class Db2DataContext : DataConnection
	{
		/// <summary>
		/// Internal, so instances come from DbMan.Db2 or DbMan.Db2(name), which register the
		/// configuration under the lowered name this constructor looks up.
		/// </summary>
		internal Db2DataContext(string connectionString)
			: base(connectionString.ToLower()) { }

		/// <summary>
		/// Each property read calls GetTable for a new queryable. Nothing runs until it is
		/// enumerated, and the context must still be open at that point.
		/// </summary>
		public ITable<Db2CommonParam> CommonParams { get { return this.GetTable<Db2CommonParam>(); } }
		public ITable<Db2Receiver> Receivers { get { return this.GetTable<Db2Receiver>(); } }
		public ITable<Db2Package> Packages { get { return this.GetTable<Db2Package>(); } }
		public ITable<Db2Cookies> Cookies { get { return this.GetTable<Db2Cookies>(); } }
		public ITable<Db2Settings> Settings { get { return this.GetTable<Db2Settings>(); } }
		public ITable<Db2Batches> Batches { get { return this.GetTable<Db2Batches>(); } }
		public ITable<Db2BatchDef> BatchDefs { get { return this.GetTable<Db2BatchDef>(); } }
		public ITable<Db2BlankType> BlankTypes { get { return this.GetTable<Db2BlankType>(); } }
		public ITable<Db2BatchImagesCount> BatchImagesCount { get { return this.GetTable<Db2BatchImagesCount>(); } }
		public ITable<Db2Exams> Exams { get { return this.GetTable<Db2Exams>(); } }
		public ITable<Db2Subject> Subjects { get { return this.GetTable<Db2Subject>(); } }
		public ITable<Db2Volume> Volumes { get { return this.GetTable<Db2Volume>(); } }
		public ITable<Db2HotFolderBatch> HotFolderBatches { get { return this.GetTable<Db2HotFolderBatch>(); } }
		public ITable<Db2HotFolderBatchComments> HotFolderBatchComments { get { return this.GetTable<Db2HotFolderBatchComments>(); } }
		public ITable<Db2HotFolderPpeStatus> HotFolderPpeStatus { get { return this.GetTable<Db2HotFolderPpeStatus>(); } }
		public ITable<Db2HotFolderPpeAudComments> HotFolderPpeAudComments { get { return this.GetTable<Db2HotFolderPpeAudComments>(); } }
		public ITable<Db2Queues> Queues { get { return this.GetTable<Db2Queues>(); } }
		public ITable<Db2ComputerAnswerFile> ComputerAnswerFile { get { return this.GetTable<Db2ComputerAnswerFile>(); } }
		public ITable<Db2UseEvents> UseEvents { get { return this.GetTable<Db2UseEvents>(); } }
		public ITable<Db2Task> Tasks { get { return this.GetTable<Db2Task>(); } }
		public ITable<Db2AuditoriumLock> AuditoriumLocks { get { return this.GetTable<Db2AuditoriumLock>(); } }
		public ITable<Db2QrCode> QrCodes { get { return this.GetTable<Db2QrCode>(); } }
		public ITable<Db2AudioMark> AudioMarks { get { return this.GetTable<Db2AudioMark>(); } }
		public ITable<Db2AudioProtocol> AudioProtocols { get { return this.GetTable<Db2AudioProtocol>(); } }
		public ITable<Db2AudioExpertSession> AudioExpertSessions { get { return this.GetTable<Db2AudioExpertSession>(); } }
		public ITable<Db2AudioProtocolString> AudioProtocolStrings { get { return this.GetTable<Db2AudioProtocolString>(); } }
		public ITable<Db2AudioFlash> AudioFlashes { get { return this.GetTable<Db2AudioFlash>(); } }
		public ITable<Db2AudioBatch> AudioBatches { get { return this.GetTable<Db2AudioBatch>(); } }
		public ITable<Db2AudioBatchFile> AudioBatchFiles { get { return this.GetTable<Db2AudioBatchFile>(); } }
		public ITable<Db2AudioBatchFileTask> AudioBatchFileTasks { get { return this.GetTable<Db2AudioBatchFileTask>(); } }
		public ITable<Db2AudioExpert> AudioExperts { get { return this.GetTable<Db2AudioExpert>(); } }
		public ITable<Db2AudioExpertExam> AudioExpertExams { get { return this.GetTable<Db2AudioExpertExam>(); } }
		public ITable<Db2ImageArch> ImageArch { get { return this.GetTable<Db2ImageArch>(); } }
		public ITable<Db2BatchImageRevision> BatchImageRevisions { get { return this.GetTable<Db2BatchImageRevision>(); } }
		public ITable<Db2BlankC> BlanksC { get { return this.GetTable<Db2BlankC>(); } }
		public ITable<Db2ExtractedBlankC> ExtractedBlanksC { get { return this.GetTable<Db2ExtractedBlankC>(); } }
		public ITable<Db2Protocol> Protocols { get { return this.GetTable<Db2Protocol>(); } }
		public ITable<Db2ProtocolsString> ProtocolsStrings { get { return this.GetTable<Db2ProtocolsString>(); } }
		public ITable<Db2Expert> Experts { get { return this.GetTable<Db2Expert>(); } }
		public ITable<Db2Mark> Marks { get { return this.GetTable<Db2Mark>(); } }
		public ITable<Db2ExpertExam> ExpertExams { get { return this.GetTable<Db2ExpertExam>(); } }
		public ITable<Db2VerticalLine> VerticalLines { get { return this.GetTable<Db2VerticalLine>(); } }
	}

	/// <summary>
	/// Provides easy access for DB2-tables in scope of current project.
	/// </summary>
	public static class Db2Service
	{
		/// <summary>
		/// Convert.ToInt32 maps a missing (null) parameter to 0 but throws on non-numeric text.
		/// </summary>
		public static int TestType { get { return Convert.ToInt32(CommonParam("TestType")); } }
		/// <summary>
		/// Every read runs a new query on a new connection; nothing is cached, so a changed
		/// parameter shows on the next read.
		/// </summary>
		public static int RegionCode { get { return Convert.ToInt32(CommonParam("RegionCode")); } }
		public static int CenterCode { get { return Convert.ToInt32(CommonParam("CenterCode")); } }
		public static int Stage { get { return Convert.ToInt32(CommonParam("Stage")); } }

		public static string Erbd
		{
			get
			{
				// This reads the current project's DB2, so it needs a selected project even though
				// the result names an ERBD database.
				string name = CommonParam("ERBDName");
				// An empty or missing name is passed through as is, so callers get null or empty
				// rather than a bare "erbd_" prefix.
				return (string.IsNullOrEmpty(name) ? name : "erbd_" + name);
			}
		}

		public static bool IsErbdOgeOrEge()
		{
			// DbMan.Erbd lowers the name to register it. A project without ERBDName makes Erbd
			// null, and that call then throws.
			using (ErbdDataContext erbd = DbMan.Erbd(Erbd))
			{
				// If several DbType rows exist, FirstOrDefault takes whichever one the server
				// returns first.
				var dbType = erbd.Settings.FirstOrDefault(x => x.SettingName == "DbType");
				// A missing DbType row gives null, which compares false, so an unset database
				// counts as neither kind.
				return dbType?.SettingValue == "DB1" || dbType?.SettingValue == "DB2";
			}
		}

		/// <summary>
		/// This is narrower than IsErbdOgeOrEge: "DB2" gives true there but false here.
		/// </summary>
		public static bool IsErbdEge()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(Erbd))
			{
				var dbType = erbd.Settings.FirstOrDefault(x => x.SettingName == "DbType");
				// The value is compared in memory and is case-sensitive, so "db1" gives false.
				return dbType?.SettingValue == "DB1";
			}
		}

		/// <summary>
		/// Null when ERBDName is absent; the "== true" turns that into false.
		/// </summary>
		public static bool IsErbdApprobation() => Erbd?.Contains("_app") == true;

		/// <summary>
		/// Opens a new connection per call; SingleOrDefault returns null when the name is absent
		/// and throws if the name appears twice.
		/// </summary>
		public static string CommonParam(string name)
		{
			using (Db2DataContext db2 = DbMan.Db2())
				return db2.CommonParams.Where(p => p.Name == name).Select(p => p.Value).SingleOrDefault();
		}

		/// <summary>
		/// Single throws when no volume has this id or when several do, so callers must pass an
		/// existing VolumeID.
		/// </summary>
		public static string VolumeServerString(int volumeId)
		{
			using (Db2DataContext db2 = DbMan.Db2())
				return db2.Volumes.Where(v => v.VolumeID == volumeId).Select(v => v.VolumeServerString).Single();
		}

		/// <summary>
		/// Exams come sorted by SubjectCode, then ExamDate, as interface references.
		/// </summary>
		public static List<IDb2Exams> AllExams()
		{
			// ToList runs the query before the context is disposed, so the returned list stays
			// usable afterwards.
			using (Db2DataContext db2 = DbMan.Db2())
				return db2.Exams.OrderBy(e => e.SubjectCode).ThenBy(e => e.ExamDate).Select(e => (IDb2Exams)e).ToList();
		}

		/// <summary>
		/// The connection is disposed on return, so func must materialize results (e.g. ToList)
		/// rather than return a deferred query.
		/// </summary>
		public static T Execute<T>(Func<Db2DataContext, T> func)
		{
			// Exceptions from func propagate, and the using block still disposes the connection.
			using (Db2DataContext db2 = DbMan.Db2())
				return func(db2);
		}

		/// <summary>
		/// The context lives only for this call, so action must not keep db2 or any query built on
		/// it after it returns.
		/// </summary>
		public static void Execute(Action<Db2DataContext> action)
		{
			using (Db2DataContext db2 = DbMan.Db2())
				action(db2);
		}
	}
}
