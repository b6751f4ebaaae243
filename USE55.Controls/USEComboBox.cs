/*
 * Wraps an existing ComboBox so callers can fill it from any IList; Fill appends each item in
 * order without clearing items already present, and the property exposes the wrapped control.
 */
using System.Collections;
using USE55.Common.Controls.Interfaces;
using System.Windows.Forms;

namespace USE55.Controls
{
    public class USEComboBox : IUSEComboBox
    {
        private ComboBox comboBox;

        public USEComboBox( ComboBox comboBox )
        {
            this.comboBox = comboBox;
        }
        public void Fill( IList list )
        { 
            foreach(object o in list)
                this.comboBox.Items.Add( o );
        }
        public ComboBox ComboBox
        {
            get { return this.comboBox; }
        }
    }
}
