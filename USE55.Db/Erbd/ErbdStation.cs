using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Пункт проведения экзамена
	/// </summary>
	[Table("rbd_Stations")]
	public class ErbdStation
	{
		/// <summary>
		/// GUID пункта проведения экзамена
		/// </summary>
		[PrimaryKey] public Guid StationID { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column, NotNull] public int REGION { get; set; }

		/// <summary>
		/// GUID района
		/// </summary>
		[Column, NotNull] public Guid AreaID { get; set; }

		/// <summary>
		/// Код пункта проведения экзамена
		/// </summary>
		[Column, NotNull] public int StationCode { get; set; }

		/// <summary>
		/// Название пункта проведения экзамена
		/// </summary>
		[Column, NotNull] public string StationName { get; set; }

		/// <summary>
		/// Адрес пункта проведения экзамена
		/// </summary>
		[Column, Nullable] public string StationAddress { get; set; }

		/// <summary>
		/// GUID ОИВ
		/// </summary>
		[Column, NotNull] public Guid GovernmentID { get; set; }

		/// <summary>
		/// Признак ППЭ на дому
		/// </summary>
		[Column, NotNull] public bool IsTOM { get; set; }

		/// <summary>
		/// Вид удаления
		/// </summary>
		[Column, NotNull] public int DeleteType { get; set; }

		/// <summary>
		/// Количество аудиторий
		/// </summary>
		[Column, NotNull] public int AuditoriumsCount { get; set; }

		/// <summary>
		/// Возможные предметы
		/// </summary>
		[Column, Nullable] public string PossibleSubjects { get; set; }
	}
}
