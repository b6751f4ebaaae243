using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Бланки
	/// </summary>
	[Table("sht_Forms")]
	public class ErbdForms
	{
		/// <summary>
		/// GUID
		/// </summary>
		[Column, NotNull]
		public Guid FormID { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column, NotNull]
		public int Region { get; set; }

		/// <summary>
		/// Признак отпечатанности всех бланкв регистрации (ТМ 11)
		/// </summary>
		[Column, NotNull]
		public bool B11 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех бланкв персонализации (ТМ 12)
		/// </summary>
		[Column, NotNull]
		public bool B12 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех дополнительных бланкв регистрации (ТМ 13)
		/// </summary>
		[Column, NotNull]
		public bool B13 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех бланкв ответов на части А и B (ТМ 21)
		/// </summary>
		[Column, NotNull]
		public bool B21 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех дополнительных бланкв ответов на части В (ТМ 22)
		/// </summary>
		[Column, NotNull]
		public bool B22 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех бланкв части С (ТМ 31)
		/// </summary>
		[Column, NotNull]
		public bool B31 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех дополнительных бланкв части С (ТМ 32)
		/// </summary>
		[Column, NotNull]
		public bool B32 { get; set; }

		/// <summary>
		/// Признак отпечатанности всех бланкв переноса (ТМ 33)
		/// </summary>
		[Column, NotNull]
		public bool B33 { get; set; }
	}
}
