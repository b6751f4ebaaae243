using LinqToDB;
using LinqToDB.Data;
using USE55.Db.Erbd;

namespace USE55.Db
{
	/// <summary>
	/// Single entry point to the exam database. Each property below returns a fresh queryable table
	/// bound to this connection, so queries share its lifetime and must not outlive its disposal.
	/// </summary>
	public class ErbdDataContext : DataConnection
	{
		/// <summary>
		/// Internal, so instances come only from inside this assembly. The string is lowercased
		/// before linq2db receives it, and a null argument throws before the base constructor runs.
		/// </summary>
		internal ErbdDataContext(string connectionString)
			: base(connectionString.ToLower())
		{
		}

		/// <summary>
		/// Тип тестирования (Основа, Профиль)
		/// </summary>
		public ITable<ErbdTestType> TestTypes
		{
			// GetTable does not hit the database. Rows are read only when the returned query is
			// enumerated.
			get { return GetTable<ErbdTestType>(); }
		}

		/// <summary>
		/// Предмет и дата экзамена
		/// </summary>
		public ITable<ErbdExam> Exams
		{
			get { return GetTable<ErbdExam>(); }
		}

		/// <summary>
		/// Предмет
		/// </summary>
		public ITable<ErbdSubject> Subjects
		{
			get { return GetTable<ErbdSubject>(); }
		}

		/// <summary>
		/// Волны экзамена
		/// </summary>
		public ITable<ErbdWave> Waves
		{
			get { return GetTable<ErbdWave>(); }
		}

		/// <summary>
		/// Районы (Города)
		/// </summary>
		public ITable<ErbdArea> Areas
		{
			get { return GetTable<ErbdArea>(); }
		}

		/// <summary>
		/// Участники
		/// </summary>
		public ITable<ErbdParticipant> Participants
		{
			get { return GetTable<ErbdParticipant>(); }
		}

		/// <summary>
		/// ОИВ
		/// </summary>
		public ITable<ErbdGovernment> Governments
		{
			get { return GetTable<ErbdGovernment>(); }
		}

		/// <summary>
		/// Образовательное учреждение
		/// </summary>
		public ITable<ErbdSchool> Schools
		{
			get { return GetTable<ErbdSchool>(); }
		}

		/// <summary>
		/// Тип образовательного учреждения
		/// </summary>
		public ITable<ErbdSchoolProperty> SchoolProperties
		{
			get { return GetTable<ErbdSchoolProperty>(); }
		}

		/// <summary>
		/// Вид образовательного учреждения
		/// </summary>
		public ITable<ErbdSchoolKind> SchoolKinds
		{
			get { return GetTable<ErbdSchoolKind>(); }
		}

		/// <summary>
		/// Организационно-правовая форма
		/// </summary>
		public ITable<ErbdSchoolType> SchoolTypes
		{
			get { return GetTable<ErbdSchoolType>(); }
		}

		/// <summary>
		/// Регистрация на экзамен
		/// </summary>
		public ITable<ErbdHumanTest> HumanTests
		{
			get { return GetTable<ErbdHumanTest>(); }
		}

		/// <summary>
		/// Баллы экзамена заполняеться по результатам обработки сканированных ответов
		/// </summary>
		public ITable<ErbdMark> Marks
		{
			get { return GetTable<ErbdMark>(); }
		}

		/// <summary>
		/// Пункт проведения экзамена
		/// </summary>
		public ITable<ErbdStation> Stations
		{
			get { return GetTable<ErbdStation>(); }
		}

		/// <summary>
		/// Аудитории проведения экзамена
		/// </summary>
		public ITable<ErbdAuditoriums> Auditoriums
		{
			get { return GetTable<ErbdAuditoriums>(); }
		}

		/// <summary>
		/// Пункты проведения предмета экзамена по участнику
		/// </summary>
		public ITable<ErbdStationExam> StationsExams
		{
			get { return GetTable<ErbdStationExam>(); }
		}

		/// <summary>
		/// Аудитории проведение экзамена по участнику
		/// </summary>
		public ITable<ErbdParticipantExamPlaceOnStation> ParticipantExamsPlacesOnStations
		{
			// Links a participant to a room for a given exam, unlike StationsExams, which links
			// them only to a station.
			get { return GetTable<ErbdParticipantExamPlaceOnStation>(); }
		}

		/// <summary>
		/// Аудитории проведение экзамена
		/// </summary>
		public ITable<ErbdStationExamAuditorium> StationExamAuditoriums
		{
			get { return GetTable<ErbdStationExamAuditorium>(); }
		}

		/// <summary>
		/// Таблица участников аудитории
		/// </summary>
		public ITable<ErbdStationsParticipantsInfo> StationsParticipantsInfo
		{
			get { return GetTable<ErbdStationsParticipantsInfo>(); }
		}

		/// <summary>
		/// Таблица участников школы
		/// </summary>
		public ITable<ErbdSchoolParticipantsInfo> SchoolsParticipantsInfo
		{
			get { return GetTable<ErbdSchoolParticipantsInfo>(); }
		}

		public ITable<ErbdStationForm> StationForm
		{
			get { return GetTable<ErbdStationForm>(); }
		}

		public ITable<ErbdStationFormFields> StationFormFields
		{
			get { return GetTable<ErbdStationFormFields>(); }
		}

		public ITable<ErbdStationFormAuditoryFields> StationFormAuditoryFields
		{
			get { return GetTable<ErbdStationFormAuditoryFields>(); }
		}

		public ITable<ErbdStationFormsFieldsHelper> StationFormsFieldsHelper
		{
			get { return GetTable<ErbdStationFormsFieldsHelper>(); }
		}

		public ITable<ErbdStationFormAct> StationFormAct
		{
			get { return GetTable<ErbdStationFormAct>(); }
		}

		/// <summary>
		/// Скан-копии бланков
		/// </summary>
		public ITable<ErbdDCImages> DCImages
		{
			// Blank fields are mapped as raw byte arrays, so filtering on them compares bytes
			// rather than text.
			get { return GetTable<ErbdDCImages>(); }
		}

		/// <summary>
		/// Типы бланков
		/// </summary>
		public ITable<ErbdFormPackages> FormPackages
		{
			get { return GetTable<ErbdFormPackages>(); }
		}

		/// <summary>
		/// Бланки
		/// </summary>
		public ITable<ErbdForms> Forms
		{
			get { return GetTable<ErbdForms>(); }
		}

		/// <summary>
		/// Серия и номер бланка регистрации участника
		/// </summary>
		public ITable<ErbdSheetR> SheetsR
		{
			get { return GetTable<ErbdSheetR>(); }
		}

		/// <summary>
		/// Серия и номер бланка ответов участника
		/// </summary>
		public ITable<ErbdSheetAb> SheetsAb
		{
			get { return GetTable<ErbdSheetAb>(); }
		}

		/// <summary>
		/// Серия и номер бланка-приложения участника
		/// </summary>
		public ITable<ErbdSheetC> SheetsC
		{
			get { return GetTable<ErbdSheetC>(); }
		}

		/// <summary>
		/// Записи об печати номеров бланков
		/// </summary>
		public ITable<ErbdPrintBarcodeNumber> PrintBarcodeNumbers
		{
			get { return GetTable<ErbdPrintBarcodeNumber>(); }
		}

		/// <summary>
		/// Пакеты бланков
		/// </summary>
		public ITable<ErbdPackage> Packages
		{
			// The composite key of a package is PackageId plus Region, so lookups by PackageId
			// alone may match rows from several regions.
			get { return GetTable<ErbdPackage>(); }
		}

		/// <summary>
		/// Текущий регион
		/// </summary>
		public ITable<ErbdCurrentRegion> CurrentRegion
		{
			// This set maps the same table as Governments through a different, keyless class, for
			// reading region and processing-centre details.
			get { return GetTable<ErbdCurrentRegion>(); }
		}

		/// <summary>
		/// Регионы
		/// </summary>
		public ITable<ErbdRegion> Regions
		{
			get { return GetTable<ErbdRegion>(); }
		}

		/// <summary>
		/// Settings and ParticipantCategories are exposed like the other tables. Their mapping
		/// classes decide the table names.
		/// </summary>
		public ITable<ErbdSetting> Settings
		{
			get { return GetTable<ErbdSetting>(); }
		}

		public ITable<ErbdParticipantCategory> ParticipantCategories
		{
			get { return GetTable<ErbdParticipantCategory>(); }
		}
	}
}
