/*
 * Collects a new room code and a planned participant count for a site picked from the given
 * packages, and validates them before closing with OK. The constructor fills the combo with each
 * package's code and preselects the caller's code. Labels and the title come from
 * AppContext.Settings text. On OK, the click handler maps the selected code back to its package
 * and runs the static CheckData, which can also be called without a form instance. The dialog
 * closes with OK only when CheckData returns null, and the caller then reads StationCode,
 * AuditoriumCode and Participants.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RemoteScanning.Package;
using USE55.Common;
using USE55.Common.MsgBoxes;

namespace RemoteScanning {
    /// <summary>
    /// Dialog for adding a room to a chosen site; on OK, StationCode, AuditoriumCode and
    /// Participants hold the checked entries.
    /// </summary>
    public class AuditoriumNumberForm : Form {
        /// <summary>
        /// Kept so btnOk_Click can turn the selected code back into its package, and so CheckData
        /// can look up that package's rooms.
        /// </summary>
        private List<StationPackage> _stationPackages;

        private IContainer components;
        private Label label1;
        private TextBox txtAuditoriumCode;
        private Button btnCancel;
        private Button btnOk;
        private TextBox txtParticipants;
        private Label label2;
        private Label lblStationText;
        private ComboBox cmbStations;

        public AuditoriumNumberForm(int stationCode, List<StationPackage> stationPackages) {
            {
                InitializeComponent();
                _stationPackages = stationPackages;
                // These assignments replace the designer's default texts, so they must follow
                // InitializeComponent.
                Text = AppContext.Settings.AuditoriumTextNewOnLastTestType;
                label1.Text = string.Format("Введите номер {0}:", AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower());
                lblStationText.Text = "Выберите " + AppContext.Settings.StationTextOnLastTestType + ":";
                int index = 0;
                // Items are added in list order, so index matches the combo position; if no
                // package has stationCode, nothing is preselected.
                stationPackages.ForEach(x => {
                    cmbStations.Items.Add(x.StationCode);
                    if (x.StationCode == stationCode) {
                        cmbStations.SelectedIndex = index;
                    }
                    index++;
                });
            }
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // With nothing selected, SelectedItem is null and Convert.ToInt32 yields 0, so Find
            // can return null; CheckData then asks for a site.
            int selectedStationCode = Convert.ToInt32(cmbStations.SelectedItem);
            // Find returns the first match, so if two packages share a code, the earlier one is
            // used for the duplicate check.
            StationPackage package = _stationPackages.Find(x => x.StationCode == selectedStationCode);
            string errorText = CheckData(txtAuditoriumCode.Text, txtParticipants.Text, package);
            // Any non-empty message blocks closing, so the read-back properties only parse text
            // that passed CheckData.
            if (!string.IsNullOrEmpty(errorText)) {
                MsgBoxExcl.Show(errorText);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// These parse the control text again; read them only after the dialog returned OK.
        /// </summary>
        public int StationCode => Convert.ToInt32(cmbStations.SelectedItem);

        /// <summary>
        /// The text here has already passed int.TryParse in CheckData, so it converts without
        /// throwing; "0012" gives 12.
        /// </summary>
        public int AuditoriumCode => Convert.ToInt32(txtAuditoriumCode.Text);

        public int Participants => Convert.ToInt32(txtParticipants.Text);

        /// <summary>
        /// Returns the first error message or null when all entries pass; order matters, since the
        /// duplicate check needs a parsed code.
        /// </summary>
        public static string CheckData(string auditoriumCodeStr, string participantsCountStr, StationPackage stationPackage) {
            int code;
            if (string.IsNullOrEmpty(auditoriumCodeStr)) {
                return string.Format("Введите код {0}.", AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower());
            }
            // The length check runs before parsing, so "12345" fails as too long, while "-123"
            // passes both checks.
            if (auditoriumCodeStr.Length > 4) {
                return string.Format("Код {0} должен быть не более 4 символов.", AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower());
            }
            if (!int.TryParse(auditoriumCodeStr, out code)) {
                return string.Format("Нечисловое значение кода {0}.", AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower());
            }
            // Duplicates are checked only within the given package's rooms, so a site must be
            // chosen first.
            if (stationPackage == null) {
                return "Выберите " + AppContext.Settings.StationTextOnLastTestType + ".";
            }
            // Compares parsed values, so "012" collides with an existing room whose Code is 12.
            if (stationPackage.Auditorums.Find(x => x.Code == code) != null) {
                return string.Format("Такой код {0} уже существует.", AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower());
            }
            if (string.IsNullOrEmpty(participantsCountStr)) {
                return "Введите количество участников.";
            }
            // Only numeric form is checked; zero or negative counts pass.
            if (!int.TryParse(participantsCountStr, out int count)) {
                return "Нечисловое значение количества участников.";
            }
            return null;
        }

        /// <summary>
        /// Releases the designer container along with the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// DropDownList style stops typing in the combo, so SelectedItem is either one of the boxed
        /// codes added in the constructor or null.
        /// </summary>
        private void InitializeComponent() {
            label1 = new Label();
            txtAuditoriumCode = new TextBox();
            btnCancel = new Button();
            btnOk = new Button();
            txtParticipants = new TextBox();
            label2 = new Label();
            lblStationText = new Label();
            cmbStations = new ComboBox();
            SuspendLayout();
            //
            // label1
            //
            label1.Location = new Point(8, 43);
            label1.Name = "label1";
            label1.Size = new Size(146, 13);
            label1.TabIndex = 0;
            label1.Text = "Введите номер аудитории:";
            label1.TextAlign = ContentAlignment.MiddleRight;
            //
            // txtAuditoriumCode
            //
            txtAuditoriumCode.Location = new Point(160, 40);
            txtAuditoriumCode.Name = "txtAuditoriumCode";
            txtAuditoriumCode.Size = new Size(112, 20);
            txtAuditoriumCode.TabIndex = 1;
            //
            // btnCancel
            //
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(157, 104);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // btnOk
            //
            btnOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOk.Location = new Point(53, 104);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 3;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            //
            // txtParticipants
            //
            txtParticipants.Location = new Point(160, 70);
            txtParticipants.Name = "txtParticipants";
            txtParticipants.Size = new Size(112, 20);
            txtParticipants.TabIndex = 2;
            //
            // label2
            //
            label2.Location = new Point(5, 73);
            label2.Name = "label2";
            label2.Size = new Size(149, 13);
            label2.TabIndex = 7;
            label2.Text = "Запланировано участников:";
            label2.TextAlign = ContentAlignment.MiddleRight;
            //
            // lblStationText
            //
            lblStationText.Location = new Point(12, 14);
            lblStationText.Name = "lblStationText";
            lblStationText.Size = new Size(142, 13);
            lblStationText.TabIndex = 8;
            lblStationText.Text = "Выберите ППЭ:";
            lblStationText.TextAlign = ContentAlignment.MiddleRight;
            //
            // cmbStations
            //
            cmbStations.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbStations.FormattingEnabled = true;
            cmbStations.Location = new Point(160, 11);
            cmbStations.Name = "cmbStations";
            cmbStations.Size = new Size(112, 21);
            cmbStations.TabIndex = 9;
            //
            // AuditoriumNumberForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 136);
            Controls.Add(cmbStations);
            Controls.Add(lblStationText);
            Controls.Add(txtParticipants);
            Controls.Add(label2);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(txtAuditoriumCode);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "AuditoriumNumberForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Новая аудитория";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
