using System.Windows.Forms;

namespace USE55.Common.Controls.Interfaces
{
    /// <summary>
    /// Implementers register the controls to persist through AddControl; Load and Save then act on
    /// those controls.
    /// </summary>
    public interface ISavingForm
    {
        /// <summary>
        /// Добавляет элемент управления с сохраняемым содержимым.
        /// </summary>
        /// <param name="control">Элемент управления для добавления.</param>
        void AddControl(Control control);

        /// <summary>
        /// Загружает сохраненное содержимое.
        /// </summary>
        void Load();

        /// <summary>
        /// Сохраняет содержимое.
        /// </summary>
        void Save();
    }
}
