using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Аудитории проведения экзамена
	/// </summary>
	[Table("rbd_Auditoriums")]
	public class ErbdAuditoriums
	{
		/// <summary>
		/// Код региона
		/// </summary>
		[Column, NotNull] public int REGION { get; set; }

		/// <summary>
		/// GUID аудитории
		/// </summary>
		[Column, NotNull] public Guid AuditoriumID { get; set; }

		/// <summary>
		/// GUID пункта проведения экзамена
		/// </summary>
		[Column, NotNull] public Guid StationID { get; set; }

		/// <summary>
		/// Код аудитории
		/// </summary>
		[Column, NotNull] public string AuditoriumCode { get; set; }

		/// <summary>
		/// Название аудитории
		/// </summary>
		[Column, NotNull] public string AuditoriumName { get; set; }

		/// <summary>
		/// Количество рядов в аудитории
		/// </summary>
		[Column, NotNull] public int RowsCount { get; set; }

		/// <summary>
		/// Количество столов в ряду
		/// </summary>
		[Column, NotNull] public int ColsCount { get; set; }

		/// <summary>
		/// Порядок следования аудитории при распределении участников по аудиториям
		/// </summary>
		[Column, NotNull] public int OrganizerOrder { get; set; }

		/// <summary>
		/// Вид удаления: 0-нет, 1-помечен, 2-удален, 777-удален в новой схеме, 778-удален в мастере уч. Наблюдателей
		/// </summary>
		[Column, NotNull] public int DeleteType { get; set; }

		/// <summary>
		/// Потенциал аудитории
		/// </summary>
		[Column, NotNull] public int LimitPotencial { get; set; }

		/// <summary>
		/// Признак того, что аудиторию загрузили (даже при удалении)
		/// </summary>
		[Column, Nullable] public bool? Imported { get; set; }

		/// <summary>
		/// Дата создания аудитории
		/// </summary>
		[Column, NotNull] public DateTime CreateDate { get; set; }

		/// <summary>
		/// Дата обновления аудитории
		/// </summary>
		[Column, NotNull] public DateTime UpdateDate { get; set; }

		/// <summary>
		/// Дата создания аудитории из загрузки
		/// </summary>
		[Column, Nullable] public DateTime? ImportCreateDate { get; set; }

		/// <summary>
		/// Дата обновления аудитории из загрузки
		/// </summary>
		[Column, Nullable] public DateTime? ImportUpdateDate { get; set; }

		/// <summary>
		/// Форма проведения: 0-ЕГЭ, 1-ОГЭ
		/// </summary>
		[Column, NotNull] public int ExamForm { get; set; }

		/// <summary>
		/// Управление видеонаблюдением в аудитории. True - включено, False - выключено
		/// </summary>
		[Column, NotNull] public bool VideoControl { get; set; }

		/// <summary>
		/// Признак лаборатории (может ли использоваться в ЛПЭ)
		/// </summary>
		[Column, NotNull] public bool IsLab { get; set; }
	}
}
