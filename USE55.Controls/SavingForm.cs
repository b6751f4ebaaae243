/*
 * Persists a form's position and size, and the state of registered controls, as strings under
 * rootRegFolder through RegistryWorker. Position is written on every Move and size at ResizeEnd.
 * Control values are written only by Save, and Load restores them together with position and size.
 * Each control's value name is its Name, so registered controls need distinct names that differ
 * from the four form keys. ComboBox, TextBox, CheckBox and RadioButton are handled; other control
 * types are skipped both ways.
 */
using System;
using System.Collections.Generic;
using USE55.Common;
using USE55.Common.Controls.Interfaces;
using System.Windows.Forms;
using System.Drawing;

namespace USE55.Controls
{
    /// <summary>
    /// SavingForm class
    /// </summary>
    public class SavingForm : ISavingForm
    {
        /// <summary>
        /// Value names for the form geometry, stored in the same folder as the control values.
        /// </summary>
        private const string FORM_LOCATION_X = "FormLocationX";
        private const string FORM_LOCATION_Y = "FormLocationY";
        private const string FORM_WIDTH = "FormWidth";
        private const string FORM_HEIGHT = "FormHeight";

        private Form baseForm;
        /// <summary>
        /// Controls handled by Load and Save, in the order they were added.
        /// </summary>
        private List<Control> controls;
        private String rootRegFolder;

        #region Constructors

        public SavingForm(Form baseForm, String rootRegFolder)
        {
            this.baseForm = baseForm;
            this.rootRegFolder = rootRegFolder;
            this.controls = new List<Control>();

            // Subscribing here means moves and resizes are saved from construction on, without any
            // call to Save.
            this.baseForm.ResizeEnd += new EventHandler(baseForm_ResizeEnd);
            this.baseForm.Move += new EventHandler(baseForm_Move);
        }

        #endregion

        #region Methods

        public void AddControl( Control control )
        {
            // Duplicates are not checked; a control added twice is loaded and saved twice.
            this.controls.Add(control);
        }

        void baseForm_Move(object sender, EventArgs e)
        {
            this.SaveLocation();
        }

        void baseForm_ResizeEnd(object sender, EventArgs e)
        {
            this.SaveSize();
        }

        public void Load()
        {
            // Geometry comes first, then the controls in list order.
            this.LoadLocation();
            this.LoadSize();

            foreach (Control control in this.controls)
            {
                this.LoadOneControl( control );
            }
        }

        private void LoadLocation()
        {
            String x = RegistryWorker.GetCUValue(this.rootRegFolder, FORM_LOCATION_X, false);
            String y = RegistryWorker.GetCUValue(this.rootRegFolder, FORM_LOCATION_Y, false);

            // Both coordinates must be present; a non-numeric value makes Convert.ToInt32 throw
            // out of Load.
            if (String.IsNullOrEmpty(x) == false && String.IsNullOrEmpty(y) == false)
            {
                // A manual start position keeps the form at the restored location instead of the
                // automatic placement.
                this.baseForm.StartPosition = FormStartPosition.Manual;
                this.baseForm.Location = new Point(Convert.ToInt32(x), Convert.ToInt32(y));
            }
        }

        private void LoadSize()
        {
            String width = RegistryWorker.GetCUValue(this.rootRegFolder, FORM_WIDTH, false);
            String height = RegistryWorker.GetCUValue(this.rootRegFolder, FORM_HEIGHT, false);

            // Same both-or-nothing rule as LoadLocation.
            if (String.IsNullOrEmpty(width) == false && String.IsNullOrEmpty(height) == false)
            {
                this.baseForm.Height = Convert.ToInt32( height );
                this.baseForm.Width = Convert.ToInt32( width );
            }
        }

        private void LoadOneControl( Control ctrl )
        {
            // Dispatches on the runtime type to the matching LoadControl overload; any other type
            // is ignored.
            if (ctrl is ComboBox)
            {
                ComboBox cmb = (ComboBox)ctrl;
                this.LoadControl( cmb );
                return;
            }
            if (ctrl is TextBox)
            {
                TextBox txt = (TextBox)ctrl;
                this.LoadControl(txt);
                return;
            }
            if (ctrl is CheckBox)
            {
                CheckBox chk = (CheckBox)ctrl;
                this.LoadControl( chk );
                return;
            }
            if (ctrl is RadioButton)
            {
                RadioButton rbtn = (RadioButton)ctrl;
                this.LoadControl( rbtn );
                return;
            }
        }

        public void Save()
        {
            foreach (Control control in this.controls)
            {
                this.SaveOneControl( control );
            }
        }

        private void SaveLocation()
        {
            // Skipped only when both coordinates are negative, such as the far off-screen position
            // Windows gives a minimized window; a form at (-8, 100) is still saved.
            if (this.baseForm.Location.X < 0 && this.baseForm.Location.Y < 0)
                return;

            RegistryWorker.SetCUValue(this.rootRegFolder, FORM_LOCATION_X, this.baseForm.Location.X.ToString());
            RegistryWorker.SetCUValue(this.rootRegFolder, FORM_LOCATION_Y, this.baseForm.Location.Y.ToString());
        }

        private void SaveSize()
        {
            // Outer form size, the same properties LoadSize assigns back.
            RegistryWorker.SetCUValue(this.rootRegFolder, FORM_WIDTH, this.baseForm.Width.ToString());
            RegistryWorker.SetCUValue(this.rootRegFolder, FORM_HEIGHT, this.baseForm.Height.ToString());
        }

        /// <summary>
        /// Same type dispatch as LoadOneControl, to the SaveControl overloads.
        /// </summary>
        private void SaveOneControl( Control ctrl )
        {
            if (ctrl is ComboBox)
            {
                ComboBox cmb = (ComboBox)ctrl;
                this.SaveControl( cmb );
                return;
            }
            if (ctrl is TextBox)
            {
                TextBox txt = (TextBox)ctrl;
                this.SaveControl(txt);
                return;
            }
            if (ctrl is CheckBox)
            {
                CheckBox chk = (CheckBox)ctrl;
                this.SaveControl( chk );
                return;
            }
            if (ctrl is RadioButton)
            {
                RadioButton rbtn = (RadioButton)ctrl;
                this.SaveControl( rbtn );
                return;
            }
        }

        private void LoadControl(TextBox txt)
        {
            String value = RegistryWorker.GetCUValue(this.rootRegFolder, txt.Name, false);

            // An empty stored string counts as absent, so a saved empty text never clears the
            // current text.
            if (String.IsNullOrEmpty(value) == false)
                txt.Text = value;
        }

        private void SaveControl(TextBox txt)
        {
            RegistryWorker.SetCUValue(this.rootRegFolder, txt.Name, txt.Text);
        }

        private void LoadControl( ComboBox cmb )
        {
            String value = RegistryWorker.GetCUValue(this.rootRegFolder, cmb.Name, false);

            if (String.IsNullOrEmpty( value ) == false)
            {
                try
                {
                    // The stored value is the selected index; a non-numeric or out-of-range value
                    // is swallowed and the selection is left as it was.
                    cmb.SelectedIndex = Convert.ToInt32( value );
                }
                catch
                {
                }
            }
        }

        private void SaveControl( ComboBox cmb )
        {
            // Saves -1 when nothing is selected, which loads back as no selection.
            RegistryWorker.SetCUValue(this.rootRegFolder, cmb.Name, cmb.SelectedIndex.ToString());
        }

        private void LoadControl( CheckBox chk )
        {
            String value = RegistryWorker.GetCUValue(this.rootRegFolder, chk.Name, false);

            if (String.IsNullOrEmpty( value ) == false)
            {
                // Stored through Boolean.ToString as "True" or "False", which Convert.ToBoolean
                // parses back.
                chk.Checked = Convert.ToBoolean( value );
            }
        }

        private void SaveControl( CheckBox chk )
        {
            RegistryWorker.SetCUValue(this.rootRegFolder, chk.Name, chk.Checked.ToString());
        }

        private void LoadControl( RadioButton rbtn )
        {
            String value = RegistryWorker.GetCUValue(this.rootRegFolder, rbtn.Name, false);

            if (String.IsNullOrEmpty( value ) == false)
            {
                // Checking one radio button can uncheck others in its container, so the loaded
                // results can depend on the order controls were added.
                rbtn.Checked = Convert.ToBoolean( value );
            }
        }

        private void SaveControl( RadioButton rbtn )
        {
            RegistryWorker.SetCUValue(this.rootRegFolder, rbtn.Name, rbtn.Checked.ToString());
        }
        #endregion

        #region Properties

        public List<Control> Controls
        {
            // Returns the live list, so controls added through it are also loaded and saved.
            get { return this.controls; }
        }
        #endregion
    }
}
