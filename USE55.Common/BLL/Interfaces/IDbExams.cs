/*
 * Loads all exams as a list, one exam by ID, or one exam by subject code and date string, and also
 * fills a ComboBox.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace USE55.Common.BLL.Interfaces
{
    public interface IDbExams
    {
        List<IDbExam> Load();
        IDbExam Load(int id);
        IDbExam Load(int subjectCode, string examDate);
        void FillComboBox(ComboBox comboBox);
    }
}
