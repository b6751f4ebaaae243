/*
 * Configure-then-show facade over ProgressBarForm. The properties are only stored, and each Show
 * or ShowCenterParent builds a new form from their current values. NextStep and Close forward to
 * that latest form, so one of the show methods must run first. A Cancel click on the form reaches
 * frm_Canceled, which closes the form and raises this object's Canceled only when something has
 * subscribed.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace USE55.Controls
{
    /// <summary>
    /// USEProgressBar allow unfreeze window when execute long system task.
    /// </summary>
    public class USEProgressBar
    {
        private ProgressBarForm frm;
      
        private String text = "";
        private int maximum;
        private int minimun;
        private int step;
        private FormStartPosition formStartPosition = FormStartPosition.CenterParent;
        private bool calculateTimes;
        
        /// <summary>
        /// Event when user push cancel button
        /// </summary>
        public event USEProgressBarCancelHandler Canceled;

        #region Propeties

        public int Maximum
        {
            get { return this.maximum; }
            set { this.maximum = value; }
        }

        public int Minimun
        {
            get { return this.minimun; }
            set { this.minimun = value; }
        }

        public int Step
        {
            get { return this.step; }
            set { this.step = value; }
        }

        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        public FormStartPosition FormStartPosition
        {
            get { return this.formStartPosition; }
            set { this.formStartPosition = value; }
        }

        public bool CalculateTimes
        {
            get { return this.calculateTimes; }
            set { this.calculateTimes = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Show progress window.
        /// </summary>
        public void Show()
        {
            this.CreateForm();

            this.frm.ShowForm();
        }

        public void ShowCenterParent(Form parent)
        {
            this.CreateForm();

            // Computed from the parent's centre: a parent at (100,100) sized 800x600 and a 400x150
            // form give (300,325).
            int parentCenterX = parent.Location.X + parent.Width / 2;
            int parentCenterY = parent.Location.Y + parent.Height / 2;
            int locationX = parentCenterX - this.frm.Width / 2;
            int locationY = parentCenterY - this.frm.Height / 2;

            this.frm.ShowForm();

            // Assigned after ShowForm, so it overrides the placement from StartPosition.
            this.frm.Location = new Point(locationX, locationY);
        }
        private void CreateForm()
        {
            this.frm = new ProgressBarForm(this.minimun, this.maximum, this.step, this.calculateTimes);
            // An empty Text keeps the designer caption.
            if (this.text.Length > 0)
                this.frm.Text = this.text;

            this.frm.StartPosition = this.formStartPosition;

            this.frm.Canceled += new USEProgressBarCancelHandler( this.frm_Canceled );
        }

        private void frm_Canceled(object sender, USEProgressBarCancelEventArgs e)
        {
            this.FireCancelEvent();
        }

        private void FireCancelEvent()
        {
            // The local copy makes the null check and the call use the same delegate list; with no
            // subscriber the form stays open.
            USEProgressBarCancelHandler handler = this.Canceled;
            if (handler != null)
            {
                this.frm.CloseForm();
                handler(this, new USEProgressBarCancelEventArgs());
            }
        }
        /// <summary>
        /// Close proggress window
        /// </summary>
        public void Close()
        {
            this.frm.CloseForm();
        }
        /// <summary>
        /// Move next step
        /// </summary>
        public void NextStep()
        {
            this.frm.NextStep();
        }

        #endregion
    }
}
