using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Районы (Города)
	/// </summary>
	[Table("rbd_Areas")]
	public class ErbdArea
	{
		/// <summary>
		/// GUID района
		/// </summary>
		[PrimaryKey]
		public Guid AreaId { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column("REGION")]
		public int Region { get; set; }

		/// <summary>
		/// Код района
		/// </summary>
		[Column] public int AreaCode { get; set; }

		/// <summary>
		/// Наименование района
		/// </summary>
		[Column] public string AreaName { get; set; }

		/// <summary>
		/// Юридический адрес
		/// </summary>
		[Column] public string LawAddress { get; set; }

		/// <summary>
		/// Фактический адрес
		/// </summary>
		[Column] public string Address { get; set; }

		/// <summary>
		/// Руководитель
		/// </summary>
		[Column("ChargeFIO")]
		public string ChargeFio { get; set; }

		/// <summary>
		/// Телефоны
		/// </summary>
		[Column] public string Phones { get; set; }

		/// <summary>
		/// Электронные почты
		/// </summary>
		[Column] public string Mails { get; set; }

		/// <summary>
		/// Сайт
		/// </summary>
		[Column("WWW")]
		public string Www { get; set; }

		/// <summary>
		/// Признак удаления
		/// </summary>
		[Column] public bool IsDeleted { get; set; }
	}
}
