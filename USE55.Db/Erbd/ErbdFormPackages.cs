using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Типы бланков
	/// </summary>
	[Table("sht_FormPackages")]
	public class ErbdFormPackages
	{
		/// <summary>
		/// GUID бланка: ЕГЭ, ОГЭ, ГВЭ, Авторизация, Персонализация
		/// </summary>
		[Column, NotNull] public Guid FormID { get; set; }

		/// <summary>
		/// Имя типа бланка: Обложка, Ответы, Приложение
		/// </summary>
		[Column, NotNull] public string ProjectName { get; set; }

		/// <summary>
		/// Тип бланка: Обложка, Ответы, Приложение
		/// </summary>
		[Column, NotNull] public int ProjectBatchId { get; set; }

		/// <summary>
		/// Количество страниц одного бланка у данного типа
		/// </summary>
		[Column, NotNull] public int ImageNumber { get; set; }
	}
}
