/*
 * Modal dialog offering a fixed list of blank types, chosen by place and test type; after OK the
 * caller reads SelectedBlankType and SelectedIsBackSide. The list and the ListBox items are filled
 * in the same order, so the selected index maps straight back to its enum value.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RemoteScanning.Common;
using USE55.Common.Consts;

namespace RemoteScanning {
    /// <summary>
    /// Lets the operator pick the blank type of the viewed page, or mark it as a back side. The
    /// list holds the auditorium's blanks for the test type, or the station's statements.
    /// </summary>
    public class ChangeBlankTypeForm : Form {
        private IContainer components;
        private ListBox lstBlankTypes;
        private CheckBox chkBackSide;
        private Button btnOk;
        private Button btnCancel;

        private readonly List<BlankTypes> _blankTypes;

        public ChangeBlankTypeForm(bool forAuditorium, TestTypes testType) {
            InitializeComponent();

            // Station statements whenever the dialog is not for an auditorium, whatever the test
            // type; otherwise the test type picks the blanks, and any type other than USE, OGE,
            // SOCH or SOBES gets R, N2 and N2Dop.
            if (!forAuditorium)
                _blankTypes = new List<BlankTypes> { BlankTypes.BlanksVd, BlankTypes.BlanksVdA, BlankTypes.BlanksVdK, BlankTypes.BlanksActFront, BlankTypes.BlanksActBack, BlankTypes.BlanksF1204, BlankTypes.BlanksF };
            else if (testType == TestTypes.USE || testType == TestTypes.OGE)
                _blankTypes = new List<BlankTypes> { BlankTypes.R, BlankTypes.N1, BlankTypes.N2L1, BlankTypes.N2L2, BlankTypes.N2Dop };
            else if (testType == TestTypes.SOCH)
                _blankTypes = new List<BlankTypes> { BlankTypes.SP, BlankTypes.Z };
            else if (testType == TestTypes.SOBES)
                _blankTypes = new List<BlankTypes> { BlankTypes.SS };
            else
                _blankTypes = new List<BlankTypes> { BlankTypes.R, BlankTypes.N2, BlankTypes.N2Dop };

            foreach (var blankType in _blankTypes) {
                // BlanksF is labelled here directly; every other type takes its label from
                // BlanksControl.GetImageBlankText.
                lstBlankTypes.Items.Add(blankType == BlankTypes.BlanksF ? "Немашиночитаемая ведомость" : BlanksControl.GetImageBlankText(blankType, false));
            }
            // Every branch gives at least one entry, so index 0 exists; selecting it keeps
            // SelectedIndex off -1, which would make SelectedBlankType throw.
            lstBlankTypes.SelectedIndex = 0;
        }

        public BlankTypes SelectedBlankType => _blankTypes[lstBlankTypes.SelectedIndex];

        public bool SelectedIsBackSide => chkBackSide.Checked;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lstBlankTypes = new ListBox();
            chkBackSide = new CheckBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // lstBlankTypes
            //
            lstBlankTypes.Location = new Point(12, 12);
            lstBlankTypes.Name = "lstBlankTypes";
            lstBlankTypes.Size = new Size(260, 108);
            lstBlankTypes.TabIndex = 0;
            //
            // chkBackSide
            //
            chkBackSide.Location = new Point(12, 126);
            chkBackSide.Name = "chkBackSide";
            chkBackSide.Size = new Size(260, 20);
            chkBackSide.TabIndex = 1;
            chkBackSide.Text = "Оборотная сторона";
            //
            // btnOk
            //
            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(53, 154);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 2;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(157, 154);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // ChangeBlankTypeForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 186);
            Controls.Add(lstBlankTypes);
            Controls.Add(chkBackSide);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ChangeBlankTypeForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Тип бланка";
            ResumeLayout(false);
        }
    }
}
