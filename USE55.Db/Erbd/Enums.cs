/// <summary>
/// Типы фикисированных ошибок проверки бланка
/// </summary>
public enum BlankCheckLockType : byte
{
	// Есть дефекты бланков
	Defected = 0,

	// Есть незаполненные поля
	EmptyFields = 1,

	// Есть замена бланков
	Replacements = 2
}

namespace USE55.Db.Erbd
{
	/// <summary>
	/// Типы сканирования
	/// </summary>
	public enum BarcodePrintType
	{
		// Печать из станции сканирования
		PrintStation,
		// Загрузка из файла
		Import,
	}
}
