/*
 * Names the exam and subject tables and their columns as constants. The values repeat those in
 * USEDB2Consts.Exams and USEDB2Consts.Subjects, so a rename has to be made in both classes to keep
 * them matching.
 */
namespace USE55.Common.Consts
{
    /// <summary>
    /// Константы на поля таблиц (на случай переименования и тп, чтобы меньше редактировать код).
    /// </summary>
    public static class USETblConsts
    {
        // Экзамен
        public const string EXAM_NAME = @"SubjectCodes";
        public const string EXAM_FIELD_ID = @"ID";
        public const string EXAM_FIELD_Name = @"Name";
        public const string EXAM_FIELD_taskCount = @"taskCount";
        public const string EXAM_FIELD_IsUserDefined = @"IsUserDefined";
        public const string EXAM_FIELD_ExamDate = @"ExamDate";
        public const string EXAM_FIELD_SubjectCode = @"SubjectCode";
        public const string EXAM_FIELD_isClosed = @"isClosed";
        /// <summary>
        /// Only this class names the isAudioClosed column; USEDB2Consts.Exams has no constant for
        /// it.
        /// </summary>
        public const string EXAM_FIELD_isAudioClosed = @"isAudioClosed";
        public const string EXAM_FIELD_isActive = @"isActive";

        // Предмет
        public const string SUBJECT_NAME = @"PrimarySubjectCodes";
        public const string SUBJECT_FIELD_SubjID = @"SubjID";
        public const string SUBJECT_FIELD_SubjName = @"SubjName";
        public const string SUBJECT_FIELD_TaskCount = @"TaskCount";
        public const string SUBJECT_FIELD_IsUserDefined = @"IsUserDefined";
    }
}
