using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// ОИВ
	/// </summary>
	[Table("rbd_Governments")]
	public class ErbdGovernment
	{
		/// <summary>
		/// GUID ОИВ
		/// </summary>
		[PrimaryKey]
		public Guid GovernmentId { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column]
		public int RegionId { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column("REGION")]
		public int Region { get; set; }

		/// <summary>
		/// Код ОИВ
		/// </summary>
		[Column]
		public int GovernmentCode { get; set; }

		/// <summary>
		/// Название ОИВ
		/// </summary>
		[Column]
		public string GovernmentName { get; set; }

		/// <summary>
		/// Юридический адрес
		/// </summary>
		[Column]
		public string LawAddress { get; set; }

		/// <summary>
		/// Фактический адрес
		/// </summary>
		[Column]
		public string Address { get; set; }

		/// <summary>
		/// Руководитель
		/// </summary>
		[Column("ChargeFIO")]
		public string ChargeFio { get; set; }

		/// <summary>
		/// Телефоны
		/// </summary>
		[Column]
		public string Phones { get; set; }

		/// <summary>
		/// Электронные почты
		/// </summary>
		[Column]
		public string Mails { get; set; }

		/// <summary>
		/// Сайт
		/// </summary>
		[Column("WWW")]
		public string Www { get; set; }

		/// <summary>
		/// Должность
		/// </summary>
		[Column]
		public string ChargePosition { get; set; }

		/// <summary>
		/// Факс
		/// </summary>
		[Column]
		public string Faxes { get; set; }

		/// <summary>
		/// Тип ОИВ
		/// </summary>
		[Column]
		public int GType { get; set; }

		/// <summary>
		/// Начальник ФИО
		/// </summary>
		[Column]
		public string SpecialistFIO { get; set; }

		/// <summary>
		/// Начальник Почта
		/// </summary>
		[Column]
		public string SpecialistMails { get; set; }

		/// <summary>
		/// Начальник телефон
		/// </summary>
		[Column]
		public string SpecialistPhones { get; set; }

		/// <summary>
		/// Создаётся тригером. Если 2, то значит региональный ОИВ и его нельзя удалять. Если 777, то этот вариант почищен в новой схеме. Если 778, то этот вариант почищен в мастере по работе с наблюдателями 
		/// </summary>
		[Column]
		public int DeleteType { get; set; }

		/// <summary>
		/// Дата создания
		/// </summary>
		[Column]
		public DateTime CreateDate { get; set; }

		/// <summary>
		/// Дата обновления
		/// </summary>
		[Column]
		public DateTime UpdateDate { get; set; }

		/// <summary>
		/// Дата создания из загрузки
		/// </summary>
		[Column]
		public DateTime ImportCreateDate { get; set; }

		/// <summary>
		/// Дата обновления из загрузки
		/// </summary>
		[Column]
		public DateTime ImportUpdateDate { get; set; }

		/// <summary>
		/// Id часового пояса
		/// </summary>
		[Column]
		public int TimeZoneId { get; set; }
	}
}
