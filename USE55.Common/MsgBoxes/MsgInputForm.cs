using System;
using System.Windows.Forms;

namespace USE55.Common.MsgBoxes
{
    /// <summary>
    /// The text-input dialog behind MsgInput: OK stays disabled while the text is empty, unless
    /// an empty text is allowed.
    /// </summary>
    public class MsgInputForm : Form
    {
        private readonly bool allowedEmptyString;
        private Label lblAdditionalText;
        private TextBox textBoxValue;
        private Button btnOk;
        private Button btnCancel;

        public MsgInputForm(bool allowedEmptyString, string additionalText)
        {
            // Set before InitializeComponent, so the TextChanged handler wired there sees the
            // right value.
            this.allowedEmptyString = allowedEmptyString;
            InitializeComponent();
            lblAdditionalText.Text = additionalText;
            lblAdditionalText.Visible = !string.IsNullOrEmpty(additionalText);
            // Sets the initial state, because TextChanged has not fired for the empty text.
            UpdateOkButton();
        }

        public string Message { get { return textBoxValue.Text; } }

        private void UpdateOkButton()
        {
            // Spaces count as text, so " " enables OK even when an empty text is not allowed.
            btnOk.Enabled = allowedEmptyString || textBoxValue.Text.Length > 0;
        }

        private void textBoxValue_TextChanged(object sender, EventArgs e)
        {
            UpdateOkButton();
        }

        private void InitializeComponent()
        {
            this.lblAdditionalText = new Label();
            this.textBoxValue = new TextBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // lblAdditionalText
            // 
            this.lblAdditionalText.Location = new System.Drawing.Point(12, 9);
            this.lblAdditionalText.Name = "lblAdditionalText";
            this.lblAdditionalText.Size = new System.Drawing.Size(360, 30);
            // 
            // textBoxValue
            // 
            this.textBoxValue.Location = new System.Drawing.Point(12, 42);
            this.textBoxValue.Name = "textBoxValue";
            this.textBoxValue.Size = new System.Drawing.Size(360, 20);
            this.textBoxValue.TabIndex = 0;
            this.textBoxValue.TextChanged += new EventHandler(this.textBoxValue_TextChanged);
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(216, 72);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 72);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отмена";
            // 
            // MsgInputForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 107);
            this.Controls.Add(this.lblAdditionalText);
            this.Controls.Add(this.textBoxValue);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgInputForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
