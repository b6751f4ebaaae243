/*
 * Maps rows of the rbd_Governments table to a LinqToDB entity that ErbdDataContext exposes as
 * CurrentRegion; each property reads one column, and the names given in the attributes bind
 * properties whose casing differs from the column.
 */
using System;
using LinqToDB.Mapping;

namespace USE55.Db.Erbd
{
	/// <summary>
	/// ErbdGovernment maps this same table, so a change to the table name or its columns must be
	/// made in both classes.
	/// </summary>
	[Table("rbd_Governments")]
	public class ErbdCurrentRegion
	{
		[Column("ID")] public Guid Id { get; set; }

		[Column("REGION")] public int Region { get; set; }

		[Column] public string Name { get; set; }

		[Column("RCOIName")]
		public string RcoiName { get; set; }

		[Column("RCOILawAddress")]
		public string RcoiLawAddress { get; set; }

		[Column("RCOIAddress")]
		public string RcoiAddress { get; set; }

		[Column("RCOIProperty")]
		public string RcoiProperty { get; set; }

		[Column("RCOIDPosition")]
		public string RcoiDPosition { get; set; }

		[Column("RCOIDFio")]
		public string RcoiDFio { get; set; }

		[Column("RCOIPhones")]
		public string RcoiPhones { get; set; }

		[Column("RCOIFaxs")]
		public string RcoiFaxs { get; set; }

		[Column("RCOIEMails")]
		public string RcoiEMails { get; set; }

		[Column("GEKAddress")]
		public string GekAddress { get; set; }

		[Column("GEKDFio")]
		public string GekDFio { get; set; }

		[Column("GEKPhones")]
		public string GekPhones { get; set; }

		[Column("GEKFaxs")]
		public string GekFaxs { get; set; }

		[Column("GEKEMails")]
		public string GekEMails { get; set; }

		[Column("EGEWWW")]
		public string EgeWww { get; set; }
	}
}
