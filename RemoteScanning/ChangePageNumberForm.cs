/*
 * Dialog that asks for a new page position; its NumericUpDown bounds the value to 1..pagesCount,
 * and after OK the caller reads PageNumber.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RemoteScanning {
    /// <summary>
    /// Asks for the new position of a page within its group, from 1 to the group's page count.
    /// </summary>
    public class ChangePageNumberForm : Form {
        private IContainer components;
        private Label lblPageNumber;
        private NumericUpDown numPageNumber;
        private Button btnOk;
        private Button btnCancel;

        public ChangePageNumberForm(int pagesCount) {
            InitializeComponent();
            // Minimum is already 1; with pagesCount 3 the choices are 1, 2 and 3.
            numPageNumber.Maximum = pagesCount;
        }

        public int PageNumber => (int)numPageNumber.Value;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lblPageNumber = new Label();
            numPageNumber = new NumericUpDown();
            btnOk = new Button();
            btnCancel = new Button();
            ((ISupportInitialize)numPageNumber).BeginInit();
            SuspendLayout();
            //
            // lblPageNumber
            //
            lblPageNumber.Location = new Point(8, 14);
            lblPageNumber.Name = "lblPageNumber";
            lblPageNumber.Size = new Size(146, 13);
            lblPageNumber.Text = "Новый номер страницы:";
            lblPageNumber.TextAlign = ContentAlignment.MiddleRight;
            //
            // numPageNumber
            //
            numPageNumber.Location = new Point(160, 11);
            numPageNumber.Minimum = 1;
            numPageNumber.Name = "numPageNumber";
            numPageNumber.Size = new Size(112, 20);
            numPageNumber.TabIndex = 0;
            //
            // btnOk
            //
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(53, 44);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(157, 44);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // ChangePageNumberForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 76);
            Controls.Add(lblPageNumber);
            Controls.Add(numPageNumber);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangePageNumberForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Номер страницы";
            ((ISupportInitialize)numPageNumber).EndInit();
            ResumeLayout(false);
        }
    }
}
