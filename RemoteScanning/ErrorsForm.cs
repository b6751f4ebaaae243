/*
 * Shows a list of errors as rows of a three-column details view, with one button that is also the
 * form's cancel button, so Esc closes the form too.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RemoteScanning.Common;

namespace RemoteScanning {
    /// <summary>
    /// Lists the errors that block saving: page, blank group and text.
    /// </summary>
    public class ErrorsForm : Form {
        private IContainer components;
        private ListView lvErrors;
        private Button btnClose;

        /// <summary>
        /// InitializeComponent runs first because it creates lvErrors; each item then becomes one
        /// row whose cells follow the column order page, blanks, error.
        /// </summary>
        public ErrorsForm(List<ErrorItem> errors) {
            InitializeComponent();
            foreach (var error in errors) {
                lvErrors.Items.Add(new ListViewItem(new[] { error.PageNumber.ToString(), error.BlankTypeText, error.Text }));
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lvErrors = new ListView();
            btnClose = new Button();
            SuspendLayout();
            //
            // lvErrors
            //
            lvErrors.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvErrors.Columns.Add("Страница", 70);
            lvErrors.Columns.Add("Бланки", 160);
            lvErrors.Columns.Add("Ошибка", 420);
            lvErrors.FullRowSelect = true;
            lvErrors.Location = new Point(12, 12);
            lvErrors.Name = "lvErrors";
            lvErrors.Size = new Size(660, 300);
            lvErrors.TabIndex = 0;
            lvErrors.View = View.Details;
            //
            // btnClose
            //
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(597, 320);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 23);
            btnClose.TabIndex = 1;
            btnClose.Text = "Закрыть";
            btnClose.UseVisualStyleBackColor = true;
            //
            // ErrorsForm
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnClose;
            ClientSize = new Size(684, 352);
            Controls.Add(lvErrors);
            Controls.Add(btnClose);
            MinimizeBox = false;
            Name = "ErrorsForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Ошибки";
            ResumeLayout(false);
        }
    }
}
