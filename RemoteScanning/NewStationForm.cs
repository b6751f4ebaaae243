/*
 * Asks for a new site code and name. On OK the code is checked against the caller's list, and the
 * dialog closes only when the check passes. The site word in the title and labels comes from
 * AppContext.Settings.StationTextOnLastTestType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using USE55.Common.MsgBoxes;

namespace RemoteScanning {
    /// <summary>
    /// Dialog for adding a site; on OK, StationCode and StationName hold the checked entries. A
    /// code already in the tree or an empty one is refused.
    /// </summary>
    public class NewStationForm : Form {
        private readonly List<int> _existingStations;

        private IContainer components;
        private Label lblStationCode;
        private TextBox txtStationCode;
        private Label lblStationName;
        private TextBox txtStationName;
        private Button btnOk;
        private Button btnCancel;

        public NewStationForm(List<int> existingStations) {
            InitializeComponent();
            _existingStations = existingStations;
            Text = "Добавить " + AppContext.Settings.StationTextOnLastTestType;
            lblStationCode.Text = "Код " + AppContext.Settings.StationTextOnLastTestType + ":";
            lblStationName.Text = "Наименование:";
        }

        /// <summary>
        /// On a failed check the message is shown and the dialog stays open; OK is the
        /// AcceptButton, so Enter runs the same check.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            string errorText = CheckData(txtStationCode.Text, _existingStations);
            if (!string.IsNullOrEmpty(errorText)) {
                MsgBoxExcl.Show(errorText);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Parses the text on each read, so it holds only after a passed check; read earlier with
        /// non-numeric text, it throws.
        /// </summary>
        public int StationCode => Convert.ToInt32(txtStationCode.Text);

        /// <summary>
        /// Leading and trailing spaces are dropped; an empty name is accepted.
        /// </summary>
        public string StationName => txtStationName.Text.Trim();

        /// <summary>
        /// Returns the first error message, or null when the code is a new number.
        /// </summary>
        public static string CheckData(string stationCodeStr, List<int> existingStations) {
            // Checks run in order and the first failure wins: "abc" fails parsing, and
            // "99999999999" overflows int and fails the same way. "12" fails when the list holds
            // 12, while " 12 " and "-5" pass as 12 and -5.
            if (string.IsNullOrWhiteSpace(stationCodeStr)) {
                return "Введите код " + AppContext.Settings.StationTextOnLastTestType + ".";
            }
            if (!int.TryParse(stationCodeStr, out int code)) {
                return "Код " + AppContext.Settings.StationTextOnLastTestType + " должен быть числом.";
            }
            if (existingStations.Contains(code)) {
                return "Такой код " + AppContext.Settings.StationTextOnLastTestType + " уже существует.";
            }
            return null;
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lblStationCode = new Label();
            txtStationCode = new TextBox();
            lblStationName = new Label();
            txtStationName = new TextBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // lblStationCode
            //
            lblStationCode.Location = new Point(8, 14);
            lblStationCode.Name = "lblStationCode";
            lblStationCode.Size = new Size(110, 13);
            lblStationCode.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtStationCode
            //
            txtStationCode.Location = new Point(124, 11);
            txtStationCode.Name = "txtStationCode";
            txtStationCode.Size = new Size(148, 20);
            txtStationCode.TabIndex = 0;
            //
            // lblStationName
            //
            lblStationName.Location = new Point(8, 43);
            lblStationName.Name = "lblStationName";
            lblStationName.Size = new Size(110, 13);
            lblStationName.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtStationName
            //
            txtStationName.Location = new Point(124, 40);
            txtStationName.Name = "txtStationName";
            txtStationName.Size = new Size(148, 20);
            txtStationName.TabIndex = 1;
            //
            // btnOk
            //
            btnOk.Location = new Point(53, 74);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(157, 74);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // NewStationForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 106);
            Controls.Add(lblStationCode);
            Controls.Add(txtStationCode);
            Controls.Add(lblStationName);
            Controls.Add(txtStationName);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "NewStationForm";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
