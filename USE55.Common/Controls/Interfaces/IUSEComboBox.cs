using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace USE55.Common.Controls.Interfaces
{
    /// <summary>
    /// Fill takes a non-generic IList, so the item type is not checked at compile time.
    /// </summary>
    public interface IUSEComboBox
    {
        /// <summary>
        /// Заполнение список.
        /// </summary>
        /// <param name="list">Заполняемый список.</param>
        void Fill(IList list);

        /// <summary>
        /// Объект выпадающего списка библиотеки Windows.Forms
        /// </summary>
        ComboBox ComboBox { get; }
    }
}
