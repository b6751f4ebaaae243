using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Пакеты бланков
	/// </summary>
	[Table("sht_Packages", Schema = "dbo")]
	public class ErbdPackage
	{
		/// <summary>
		/// Пакеты бланков.Код региона
		/// </summary>
		[PrimaryKey(2), NotNull]
		public int Region { get; set; }

		/// <summary>
		/// Пакеты бланков.Идентификатор пакета
		/// </summary>
		[PrimaryKey(1), NotNull] public Guid PackageId { get; set; }

		/// <summary>
		/// Пакеты бланков.Имя файла
		/// </summary>
		[Column, Nullable] public string FileName { get; set; }

		/// <summary>
		/// Пакеты бланков.Код ОИВ
		/// </summary>
		[Column, NotNull]
		public int RegionCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Код ОУ
		/// </summary>
		[Column, Nullable] public string DepartmentCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Код типа тестирования
		/// </summary>
		[Column, NotNull] public int TestTypeCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Код предмета
		/// </summary>
		[Column, NotNull] public int SubjectCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Дата экзамена по предмету
		/// </summary>
		[Column, Nullable] public string ExamDate { get; set; }

		/// <summary>
		/// Пакеты бланков.Код пункта проведения экзамена
		/// </summary>
		[Column, NotNull] public int StationCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Код аудитории
		/// </summary>
		[Column, Nullable] public string AuditoriumCode { get; set; }

		/// <summary>
		/// Пакеты бланков.Состояние пакета
		/// </summary>
		[Column, NotNull] public int Condition { get; set; }

		/// <summary>
		/// Пакеты бланков.Дата создания
		/// </summary>
		[Column, Nullable] public DateTime? CreateTime { get; set; }

		/// <summary>
		/// Пакеты бланков.Дата обновления
		/// </summary>
		[Column, Nullable] public DateTime? UpdateTime { get; set; }

		/// <summary>
		/// Пакеты бланков.Количество листов бланков в данном пакете
		/// </summary>
		[Column, NotNull] public int SheetsCount { get; set; }

		/// <summary>
		/// Пакеты бланков.Признак того, что пакет экспортирован
		/// </summary>
		[Column, NotNull] public bool IsExported { get; set; }

		/// <summary>
		/// Пакеты бланков.Проект обработки
		/// </summary>
		[Column, Nullable] public string ProjectName { get; set; }

		/// <summary>
		/// Пакеты бланков.Переменная обработки
		/// </summary>
		[Column, NotNull] public int ProjectBatchId { get; set; }

		/// <summary>
		/// Пакеты бланков.Имя переменной обработки
		/// </summary>
		[Column, Nullable] public string ProjectBatchName { get; set; }
	}
}
