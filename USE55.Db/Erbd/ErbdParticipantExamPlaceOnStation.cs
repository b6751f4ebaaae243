namespace USE55.Db.Erbd
{
    using System;
    using LinqToDB.Mapping;

    /// <summary>
    /// One seat assignment of a participant's exam at a station, with the key in
    /// PExamPlacesOnStationID.
    /// </summary>
    [Table("rbd_ParticipantsExamPStation", Schema = "dbo")]
    public class ErbdParticipantExamPlaceOnStation
    {
        /// <summary>
        /// Id
        /// </summary>
        [Column("PExamPlacesOnStationID"), PrimaryKey]
        public Guid Id { get; set; }

        /// <summary>
        /// Id ППЭ
        /// </summary>
        [Column("PlacesID"), NotNull]
        public Guid PlaceId { get; set; }

        /// <summary>
        /// Id центра ППЭ
        /// </summary>
        [Column, NotNull]
        public Guid AuditoriumId { get; set; }

        /// <summary>
        /// Id аудитории ППЭ
        /// </summary>
        [Column("StationExamAuditoryID"), NotNull]
        public Guid StationExamAuditoriumId { get; set; }

        /// <summary>
        /// Id станции
        /// </summary>
        [Column("StationsExamsID"), NotNull]
        public Guid StationExamId { get; set; }

        /// <summary>
        /// Id экзамена на станции
        /// </summary>
        [Column("ParticipantsExamsOnStationID"), NotNull]
        public Guid ParticipantExamOnStationId { get; set; }

        /// <summary>
        /// Регион
        /// </summary>
        [Column, NotNull]
        public int Region { get; set; }

        /// <summary>
        /// Расстановка есть в схеме или нет (1 - нет, null или 0 - есть)
        /// </summary>
        [Column, Nullable]
        public bool? IsManual { get; set; }

        /// <summary>
        /// Удаление записи
        /// </summary>
        [Column, Nullable]
        public bool? IsDeleted { get; set; }
    }
}
