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
			get { return this.GetTable<ErbdTestType>(); }
		}

		/// <summary>
		/// Предмет и дата экзамена
		/// </summary>
		public ITable<ErbdExam> Exams
		{
			get { return this.GetTable<ErbdExam>(); }
		}

		/// <summary>
		/// Предмет
		/// </summary>
		public ITable<ErbdSubject> Subjects
		{
			get { return this.GetTable<ErbdSubject>(); }
		}

		/// <summary>
		/// Волны экзамена
		/// </summary>
		public ITable<ErbdWave> Waves
		{
			get { return this.GetTable<ErbdWave>(); }
		}

		/// <summary>
		/// Районы (Города)
		/// </summary>
		public ITable<ErbdArea> Areas
		{
			get { return this.GetTable<ErbdArea>(); }
		}

		/// <summary>
		/// Участники
		/// </summary>
		public ITable<ErbdParticipant> Participants
		{
			get { return this.GetTable<ErbdParticipant>(); }
		}

		/// <summary>
		/// ОИВ
		/// </summary>
		public ITable<ErbdGovernment> Governments
		{
			get { return this.GetTable<ErbdGovernment>(); }
		}

		/// <summary>
		/// Образовательное учреждение
		/// </summary>
		public ITable<ErbdSchool> Schools
		{
			get { return this.GetTable<ErbdSchool>(); }
		}

		/// <summary>
		/// Тип образовательного учреждения
		/// </summary>
		public ITable<ErbdSchoolProperty> SchoolProperties
		{
			get { return this.GetTable<ErbdSchoolProperty>(); }
		}

		/// <summary>
		/// Вид образовательного учреждения
		/// </summary>
		public ITable<ErbdSchoolKind> SchoolKinds
		{
			get { return this.GetTable<ErbdSchoolKind>(); }
		}

		/// <summary>
		/// Организационно-правовая форма
		/// </summary>
		public ITable<ErbdSchoolType> SchoolTypes
		{
			get { return this.GetTable<ErbdSchoolType>(); }
		}

		/// <summary>
		/// Регистрация на экзамен
		/// </summary>
		public ITable<ErbdHumanTest> HumanTests
		{
			get { return this.GetTable<ErbdHumanTest>(); }
		}

		/// <summary>
		/// Баллы экзамена заполняеться по результатам обработки сканированных ответов
		/// </summary>
		public ITable<ErbdMark> Marks
		{
			get { return this.GetTable<ErbdMark>(); }
		}

		/// <summary>
		/// Пункт проведения экзамена
		/// </summary>
		public ITable<ErbdStation> Stations
		{
			get { return this.GetTable<ErbdStation>(); }
		}

		/// <summary>
		/// Аудитории проведения экзамена
		/// </summary>
		public ITable<ErbdAuditoriums> Auditoriums
		{
			get { return this.GetTable<ErbdAuditoriums>(); }
		}

		/// <summary>
		/// Пункты проведения предмета экзамена по участнику
		/// </summary>
		public ITable<ErbdStationExam> StationsExams
		{
			get { return this.GetTable<ErbdStationExam>(); }
		}

		/// <summary>
		/// Аудитории проведение экзамена по участнику
		/// </summary>
		public ITable<ErbdParticipantExamPlaceOnStation> ParticipantExamsPlacesOnStations
		{
			// Links a participant to a room for a given exam, unlike StationsExams, which links
			// them only to a station.
			get { return this.GetTable<ErbdParticipantExamPlaceOnStation>(); }
		}

		/// <summary>
		/// Аудитории проведение экзамена
		/// </summary>
		public ITable<ErbdStationExamAuditorium> StationExamAuditoriums
		{
			get { return this.GetTable<ErbdStationExamAuditorium>(); }
		}

		/// <summary>
		/// Таблица участников аудитории
		/// </summary>
		public ITable<ErbdStationsParticipantsInfo> StationsParticipantsInfo
		{
			get { return this.GetTable<ErbdStationsParticipantsInfo>(); }
		}

		/// <summary>
		/// Таблица участников школы
		/// </summary>
		public ITable<ErbdSchoolParticipantsInfo> SchoolsParticipantsInfo
		{
			get { return this.GetTable<ErbdSchoolParticipantsInfo>(); }
		}

		public ITable<ErbdStationForm> StationForm
		{
			get { return this.GetTable<ErbdStationForm>(); }
		}

		public ITable<ErbdStationFormFields> StationFormFields
		{
			get { return this.GetTable<ErbdStationFormFields>(); }
		}

		public ITable<ErbdStationFormAuditoryFields> StationFormAuditoryFields
		{
			get { return this.GetTable<ErbdStationFormAuditoryFields>(); }
		}

		public ITable<ErbdStationFormsFieldsHelper> StationFormsFieldsHelper
		{
			get { return this.GetTable<ErbdStationFormsFieldsHelper>(); }
		}

		public ITable<ErbdStationFormAct> StationFormAct
		{
			get { return this.GetTable<ErbdStationFormAct>(); }
		}

		/// <summary>
		/// Скан-копии бланков
		/// </summary>
		public ITable<ErbdDCImages> DCImages
		{
			// Blank fields are mapped as raw byte arrays, so filtering on them compares bytes
			// rather than text.
			get { return this.GetTable<ErbdDCImages>(); }
		}

		/// <summary>
		/// Типы бланков
		/// </summary>
		public ITable<ErbdFormPackages> FormPackages
		{
			get { return this.GetTable<ErbdFormPackages>(); }
		}

		/// <summary>
		/// Бланки
		/// </summary>
		public ITable<ErbdForms> Forms
		{
			get { return this.GetTable<ErbdForms>(); }
		}

		/// <summary>
		/// Серия и номер бланка регистрации участника
		/// </summary>
		public ITable<ErbdSheetR> SheetsR
		{
			get { return this.GetTable<ErbdSheetR>(); }
		}

		/// <summary>
		/// Серия и номер бланка ответов участника
		/// </summary>
		public ITable<ErbdSheetAb> SheetsAb
		{
			get { return this.GetTable<ErbdSheetAb>(); }
		}

		/// <summary>
		/// Серия и номер бланка-приложения участника
		/// </summary>
		public ITable<ErbdSheetC> SheetsC
		{
			get { return this.GetTable<ErbdSheetC>(); }
		}

		/// <summary>
		/// Записи об печати номеров бланков
		/// </summary>
		public ITable<ErbdPrintBarcodeNumber> PrintBarcodeNumbers
		{
			get { return this.GetTable<ErbdPrintBarcodeNumber>(); }
		}

		/// <summary>
		/// Пакеты бланков
		/// </summary>
		public ITable<ErbdPackage> Packages
		{
			// The composite key of a package is PackageId plus Region, so lookups by PackageId
			// alone may match rows from several regions.
			get { return this.GetTable<ErbdPackage>(); }
		}

		/// <summary>
		/// Текущий регион
		/// </summary>
		public ITable<ErbdCurrentRegion> CurrentRegion
		{
			// This set maps the same table as Governments through a different, keyless class, for
			// reading region and processing-centre details.
			get { return this.GetTable<ErbdCurrentRegion>(); }
		}

		/// <summary>
		/// Регионы
		/// </summary>
		public ITable<ErbdRegion> Regions
		{
			get { return this.GetTable<ErbdRegion>(); }
		}

		/// <summary>
		/// Settings and ParticipantCategories are exposed like the other tables. Their mapping
		/// classes decide the table names.
		/// </summary>
		public ITable<ErbdSetting> Settings
		{
			get { return this.GetTable<ErbdSetting>(); }
		}

		public ITable<ErbdParticipantCategory> ParticipantCategories
		{
			get { return this.GetTable<ErbdParticipantCategory>(); }
		}
	}
}
