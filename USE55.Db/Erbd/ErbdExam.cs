using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Предмет и дата экзамена
	/// </summary>
	[Table("dat_Exams")]
	public class ErbdExam
	{
		/// <summary>
		/// ID в мировом масштабе
		/// </summary>
		[PrimaryKey]
		public int ExamGlobalId { get; set; }

		/// <summary>
		/// ВерсияСхемы
		/// </summary>
		[Column]
		public decimal SchemeVersionId { get; set; }

		/// <summary>
		/// Тип тестирования
		/// </summary>
		[Column]
		public int TestTypeCode { get; set; }

		/// <summary>
		/// Код предмета
		/// </summary>
		[Column]
		public int SubjectCode { get; set; }

		/// <summary>
		/// Название предмета
		/// </summary>
		public string SubjectName { get; set; }

		/// <summary>
		/// Дата экзамена
		/// </summary>
		[Column]
		public string ExamDate { get; set; }

		/// <summary>
		/// Код волны (Основная, Резервная, Дополнительная)
		/// </summary>
		[Column]
		public int WaveCode { get; set; }

		/// <summary>
		/// Тип экзамена: ГВЭ, ЕГЭ, ОГЭ
		/// </summary>
		[Column]
		public int ExamType { get; set; }

		/// <summary>
		/// Lets lists and combo boxes show the exam by its subject and date without a display
		/// member.
		/// </summary>
		public override string ToString()
		{
			return GetText();
		}

		/// <summary>
		/// SubjectName has no Column attribute, so it is not loaded from dat_Exams and must be set
		/// by the caller. If it is unset, the text starts with an empty name. Example: subject "X",
		/// date "Y" gives "X (Y)". ExamDate is inserted exactly as the stored string.
		/// </summary>
		public string GetText()
		{
			return SubjectName + " (" + ExamDate + ")";
		}
	}
}
