using LinqToDB.Mapping;

namespace USE55.Db.DB1
{
	/// <summary>
	/// Типы файлов данных
	/// </summary>
	public enum Db1FileTypes
	{
		/// <summary>
		/// Values start at 1, so 0 is not a defined member.
		/// </summary>
		TrbFile = 1,
		ChangedImages = 2,
		ChangedImage = 3,
		StrongVerifChanges = 4,
	}
}
