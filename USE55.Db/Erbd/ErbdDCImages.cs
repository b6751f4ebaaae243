using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Скан-копии бланков
	/// </summary>
	[Table("use_DCImages")]
	public class ErbdDCImages
	{
		/// <summary>
		/// GUID задачи на сканирование
		/// </summary>
		[Column, NotNull] public Guid ID { get; set; }

		/// <summary>
		/// Код региона
		/// </summary>
		[Column, NotNull] public int Region { get; set; }

		/// <summary>
		/// Номер пачки (пакета) после сканирования и кодирования
		/// </summary>
		[Column, NotNull] public byte[] PN { get; set; }

		/// <summary>
		/// Номер на бланке регистрации
		/// </summary>
		[Column, NotNull] public byte[] BID { get; set; }

		/// <summary>
		/// Серия и номер бланка
		/// </summary>
		[Column, NotNull] public byte[] BN { get; set; }

		/// <summary>
		/// Код закрепленного пункта проведения экзамена
		/// </summary>
		[Column, Nullable] public byte[] BC { get; set; }

		/// <summary>
		/// Порядковый номер в пачке
		/// </summary>
		[Column, Nullable] public byte[] PID { get; set; }

		/// <summary>
		/// Дата создания
		/// </summary>
		[Column, NotNull] public DateTime Created { get; set; }

		/// <summary>
		/// Порядковый код предмета
		/// </summary>
		[Column, NotNull] public byte[] CN { get; set; }

		/// <summary>
		/// Автоматически присвоенный идентификационный номер участника
		/// </summary>
		[Column, NotNull] public byte[] UID { get; set; }

		/// <summary>
		/// Величина перекоса
		/// </summary>
		[Column, NotNull] public byte[] UL { get; set; }

		/// <summary>
		/// Тип графического представления (образ) бланка
		/// </summary>
		[Column, NotNull] public byte[] ST { get; set; }

		/// <summary>
		/// Required column, mapped as raw bytes like the other blank fields.
		/// </summary>
		[Column, NotNull] public byte[] CO { get; set; }

		/// <summary>
		/// Код минимальной площади включения
		/// </summary>
		[Column, NotNull] public byte[] CC { get; set; }

		/// <summary>
		/// Тип бланка или текущая страница бланка: 1-регистрации, 2,3,4,5. УЧЕТ, 6,7. ОТВЕТЫ, 8-бланк ответов на части С, 9-лист переноса
		/// </summary>
		[Column, Nullable] public byte[] IMN { get; set; }
	}
}
