/*
 * Exposes blank types as a list through All and can fill a WinForms ComboBox.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace USE55.Common.BLL.Interfaces
{
    public interface IDbBlankTypes
    {
        List<IDbBlankType> All { get; }
        void FillComboBox(ComboBox comboBox);
    }
}
