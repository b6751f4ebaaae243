/*
 * Window with a progress bar, a Cancel button and, when calculateTimes is set, labels for elapsed
 * and estimated remaining time. NextStep advances the bar and calls Application.DoEvents, so the
 * window repaints and handles Cancel between steps of work run on the calling thread. The first
 * step from Minimum also starts a one-second timer whose ticks update the time labels from
 * beginTime. Cancel raises Canceled and stops the timer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace USE55.Controls
{
    /// <summary>
    /// ProgressBarForm allow unfreeze window when execute long system task.
    /// </summary>
    internal class ProgressBarForm : Form
    {
        /// <summary>
        /// When false no timer is created, so tmr stays null.
        /// </summary>
        private bool calculateTimes;
        private Timer tmr;
        private DateTime beginTime;

        /// <summary>
        /// Event when user push Cancel button
        /// </summary>
        public event USEProgressBarCancelHandler Canceled;

        #region Конструктор

        public ProgressBarForm(int minimun, int maximum, int step, bool calculateTimes)
        {
            this.InitializeComponent();

            // Value is set last, after the range it must fall in.
            this.prbarMain.Maximum = maximum;
            this.prbarMain.Minimum = minimun;
            this.prbarMain.Step = step;
            this.prbarMain.Value = minimun;

            this.calculateTimes = calculateTimes;
            this.PrepareCalculatingTimes();
        }

        private void PrepareCalculatingTimes()
        {
            this.lblTimeLeft.Visible = this.calculateTimes;
            this.lblTimeLeftText.Visible = this.calculateTimes;
            this.lblTimePass.Visible = this.calculateTimes;
            this.lblTimePassText.Visible = this.calculateTimes;

            if (this.calculateTimes == false)
            {
                // Without time labels, the form shrinks by the bottom edge of the label row (11 +
                // 13 = 24 pixels with the designer values). The progress bar and button are
                // anchored to the bottom, so they move up with it.
                this.Height = this.Height - this.lblTimePassText.Location.Y - this.lblTimePassText.Height;
                return;
            }

            // Created but not started; NextStep enables it on the first step.
            this.tmr = new Timer();
            this.tmr.Interval = 1000;
            this.tmr.Tick += new EventHandler(this.tmr_Tick);
        }

        private void tmr_Tick(object sender, EventArgs e)
        {
            TimeSpan ts = DateTime.Now - this.beginTime;

            // Hours fold into minutes, so 1 h 5 min 7 s shows "65:07".
            this.lblTimePass.Text = (ts.Hours * 60 + ts.Minutes).ToString("0#") + ":" + ts.Seconds.ToString("0#");

            int passedSeconds = ((ts.Hours * 60) + ts.Minutes) * 60 + ts.Seconds;

            // Skipped until the bar has moved, which avoids dividing by zero in the estimate.
            if (this.prbarMain.Value > this.prbarMain.Minimum)
            {
                // Remaining time assumes a constant rate. Example: Minimum 0, Maximum 100, Value 25,
                // 60 s elapsed gives 100*60/25 - 60 = 180 s, shown as "03:00".
                long remainSeconds = (long)(this.prbarMain.Maximum - this.prbarMain.Minimum) * passedSeconds / (this.prbarMain.Value - this.prbarMain.Minimum) - passedSeconds;
                // A remainSeconds of 185 splits into 3 minutes and 5 seconds, shown as "03:05".
                long minutes = remainSeconds / 60;
                long seconds = remainSeconds - minutes * 60;
                this.lblTimeLeft.Text = minutes.ToString("0#") + ":" + seconds.ToString("0#");
            }
        }

        #endregion

        #region Методы

        /// <summary>
        /// Show window
        /// </summary>
        public void ShowForm()
        {
            base.Show();
            this.Refresh();
        }

        /// <summary>
        /// Close window
        /// </summary>
        public void CloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// Move next step
        /// </summary>
        public void NextStep()
        {
            // Only the step leaving Minimum starts the clock; calculateTimes is checked because
            // tmr is null otherwise.
            if (this.prbarMain.Value == this.prbarMain.Minimum && this.calculateTimes)
            {
                this.tmr.Enabled = true;
                this.beginTime = DateTime.Now;
            }
            if (this.prbarMain.Value < this.prbarMain.Maximum)
                this.prbarMain.Value = Math.Min(prbarMain.Value + prbarMain.Step, prbarMain.Maximum);
            prbarMain.Refresh();
            this.Refresh();
            // Processes pending messages, including a Cancel click, so Canceled can be raised from
            // inside this call.
            Application.DoEvents();
        }

        #endregion

        #region Обработчики событий

        private void btnCancel_Click( object sender, EventArgs e )
        {
            // USEProgressBar subscribes to this event in CreateForm before the form is shown.
            this.Canceled.Invoke( this, new USEProgressBarCancelEventArgs() );
            // tmr exists only when the time labels are shown.
            if (this.tmr != null)
                this.tmr.Enabled = false;
        }

        #endregion

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            // The clock stops with the window, however it was closed.
            if (disposing && this.tmr != null)
                this.tmr.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.prbarMain = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblTimePassText = new System.Windows.Forms.Label();
            this.lblTimePass = new System.Windows.Forms.Label();
            this.lblTimeLeftText = new System.Windows.Forms.Label();
            this.lblTimeLeft = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // prbarMain
            //
            this.prbarMain.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.prbarMain.Location = new System.Drawing.Point(12, 36);
            this.prbarMain.Name = "prbarMain";
            this.prbarMain.Size = new System.Drawing.Size(383, 28);
            this.prbarMain.TabIndex = 0;
            //
            // btnCancel
            //
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.Location = new System.Drawing.Point(161, 73);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            //
            // lblTimePassText
            //
            this.lblTimePassText.AutoSize = true;
            this.lblTimePassText.Location = new System.Drawing.Point(12, 11);
            this.lblTimePassText.Name = "lblTimePassText";
            this.lblTimePassText.Size = new System.Drawing.Size(97, 13);
            this.lblTimePassText.TabIndex = 2;
            this.lblTimePassText.Text = "Прошло времени:";
            //
            // lblTimePass
            //
            this.lblTimePass.AutoSize = true;
            this.lblTimePass.Location = new System.Drawing.Point(115, 11);
            this.lblTimePass.Name = "lblTimePass";
            this.lblTimePass.Size = new System.Drawing.Size(34, 13);
            this.lblTimePass.TabIndex = 3;
            this.lblTimePass.Text = "00:00";
            //
            // lblTimeLeftText
            //
            this.lblTimeLeftText.AutoSize = true;
            this.lblTimeLeftText.Location = new System.Drawing.Point(265, 11);
            this.lblTimeLeftText.Name = "lblTimeLeftText";
            this.lblTimeLeftText.Size = new System.Drawing.Size(59, 13);
            this.lblTimeLeftText.TabIndex = 4;
            this.lblTimeLeftText.Text = "Осталось:";
            //
            // lblTimeLeft
            //
            this.lblTimeLeft.AutoSize = true;
            this.lblTimeLeft.Location = new System.Drawing.Point(330, 11);
            this.lblTimeLeft.Name = "lblTimeLeft";
            this.lblTimeLeft.Size = new System.Drawing.Size(34, 13);
            this.lblTimeLeft.TabIndex = 5;
            this.lblTimeLeft.Text = "00:00";
            //
            // ProgressBarForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 105);
            this.Controls.Add(this.lblTimeLeft);
            this.Controls.Add(this.lblTimeLeftText);
            this.Controls.Add(this.lblTimePass);
            this.Controls.Add(this.lblTimePassText);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.prbarMain);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressBarForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Подождите, идет выполнение задания.......";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private IContainer components;
        private Button btnCancel;
        private ProgressBar prbarMain;
        private Label lblTimePassText;
        private Label lblTimePass;
        private Label lblTimeLeftText;
        private Label lblTimeLeft;
    }
}
