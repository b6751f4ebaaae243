using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Баллы экзамена заполняеться по результатам обработки сканированных ответов
	/// </summary>
	[Table("res_Marks")]
	public class ErbdMark
	{
		/// <summary>
		/// Guid Регистрации на экзамен
		/// </summary>
		[PrimaryKey(Order = 1)]
		public Guid HumanTestId { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[PrimaryKey(Order = 2)]
		[Column("REGION")]
		public int Region { get; set; }

		/// <summary>
		/// The key is HumanTestId (order 1) plus Region (order 2). Queries and updates need both to
		/// identify one row.
		/// </summary>
		[Column] public int PrimaryMark { get; set; }

		/// <summary>
		/// Процент решения теста
		/// </summary>
		[Column]
		public int PercentMark { get; set; }

		[Column] public int Mark100 { get; set; }

		[Column] public int Mark5 { get; set; }

		/// <summary>
		/// A plain integer column like Mark100 and Mark5. No value range is enforced in this class.
		/// </summary>
		[Column] public int MarkX { get; set; }

		/// <summary>
		/// Рейтинг
		/// </summary>
		[Column] public double Rating { get; set; }

		/// <summary>
		/// Первичные баллы за часть A
		/// </summary>
		[Column]
		public int PrimaryMarkA { get; set; }

		/// <summary>
		/// Each part A to D pairs an integer primary score with a free-form result string from
		/// answer processing.
		/// </summary>
		[Column] public string TestResultA { get; set; }

		[Column] public int PrimaryMarkB { get; set; }

		[Column] public string TestResultB { get; set; }

		[Column] public int PrimaryMarkC { get; set; }

		[Column] public string TestResultC { get; set; }

		[Column] public int PrimaryMarkD { get; set; }

		[Column] public string TestResultD { get; set; }
	}
}
