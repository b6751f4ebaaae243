using LinqToDB.Mapping;

namespace USE55.Db.DB5 {
	/// <summary>
	/// Тип элемента в таблице Fields
	/// </summary>
	public enum FieldKind : byte {
		/// <summary>
		/// Values are stored as a byte in the Fields table. Renumbering them would change how
		/// existing rows are read.
		/// </summary>
		Answer = 0,
		ReplacementNumber = 1,
		ReplacementValue = 2
	}
}
