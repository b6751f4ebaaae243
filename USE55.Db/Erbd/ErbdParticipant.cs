/*
 * Maps rows of the rbd_Participants table for LinqToDB, with each public property read and written
 * as a column. The composite key of ParticipantId and Region identifies a row, so any update or
 * delete made through this class matches on both values.
 */
namespace USE55.Db.Erbd
{
    using LinqToDB.Mapping;

    [Table("rbd_Participants")]
    public class ErbdParticipant
    {
        /// <summary>
        /// First part of the composite key; the number passed to PrimaryKey sets its position, so
        /// the key order is ParticipantId, then Region.
        /// </summary>
        [PrimaryKey(1)]
        public System.Guid ParticipantId { get; set; }

        /// <summary>
        /// Second key part; the explicit name binds the property to the upper-case REGION column,
        /// the spelling the other region-scoped classes in this namespace use.
        /// </summary>
        [PrimaryKey(2), Column("REGION")]
        public int Region { get; set; }

        [Column]
        public string ParticipantCode { get; set; }

        [Column]
        public string Surname { get; set; }

        [Column]
        public string Name { get; set; }

        [Column]
        public string SecondName { get; set; }

        [Column]
        public string DocumentSeries { get; set; }

        [Column]
        public string DocumentNumber { get; set; }

        [Column]
        public int DocumentTypeCode { get; set; }

        [Column]
        public bool Sex { get; set; }

        [Column]
        public int Gia { get; set; }

        [Column]
        public int GiaAccept { get; set; }

        [Column]
        public string pClass { get; set; }

        [Column]
        public System.DateTime BirthDay { get; set; }

        [Column]
        public string Reserve1 { get; set; }

        [Column]
        public string Reserve2 { get; set; }

        [Column]
        public int DeleteType { get; set; }

        [Column]
        public int LimitPotencial { get; set; }

        /// <summary>
        /// This and the other Guid, int, bool and DateTime properties are value types with no null
        /// form here, so an unset one keeps its type's default and that value is sent on insert.
        /// </summary>
        [Column]
        public System.Guid ParticipantDouble { get; set; }

        [Column]
        public int FinishRegion { get; set; }

        [Column("ParticipantCategoryFK")]
        public int ParticipantCategoryFk { get; set; }

        [Column]
        public System.Guid SchoolRegistration { get; set; }

        [Column]
        public System.Guid SchoolOutcoming { get; set; }

        [Column]
        public int Study { get; set; }

        [Column]
        public System.DateTime CreateDate { get; set; }

        [Column]
        public System.DateTime UpdateDate { get; set; }

        [Column]
        public System.DateTime ImportCreateDate { get; set; }

        [Column]
        public System.DateTime ImportUpdateDate { get; set; }

        [Column]
        public int CitizenshipId { get; set; }

        [Column]
        public string SchoolOutcomingName { get; set; }
    }

}
