/*
 * Reads reference lists from one named ERBD database. Each method opens its own connection through
 * DbMan.Erbd, which registers the name if needed and requires DbMan.Init. The connection is
 * disposed after the rows are loaded into a list.
 */
using System.Collections.Generic;
using System.Linq;
using USE55.Db.Erbd;

namespace USE55.Db
{
	public class DbManErbdService
	{
		private readonly string _erbdName;

		internal DbManErbdService(string erbdName)
		{
			_erbdName = erbdName;
		}

		public List<ErbdSubject> GetSubjects()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
				return erbd.Subjects.ToList();
		}

		public int GetCurrentRegionCode()
		{
			// Returns the Region of the first CurrentRegion row; First throws if that table is
			// empty.
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
				return erbd.CurrentRegion.Select(x => x.Region).First();
		}

		public List<ErbdExam> GetExams()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
			{
				List<ErbdExam> result = erbd.Exams.ToList();
				List<ErbdSubject> subjects = erbd.Subjects.ToList();

				// Sets each exam's SubjectName from the subject with the same SubjectCode, matched
				// in memory once both lists are loaded.
				result.ForEach(e => {
					var s = subjects.Find(x => x.SubjectCode == e.SubjectCode); e.SubjectName = s.SubjectName;
				});

				return result.OrderBy(x => x.SubjectCode).ThenBy(x => x.ExamDate).ToList();
			}
		}

		public List<ErbdTestType> GetTestTypes()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
				return erbd.TestTypes.ToList();
		}

		public List<ErbdGovernment> GetGovernments()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
				return erbd.Governments.ToList();
		}

		public List<ErbdSchool> GetSchools()
		{
			using (ErbdDataContext erbd = DbMan.Erbd(_erbdName))
				return erbd.Schools.ToList();
		}
	}
}
