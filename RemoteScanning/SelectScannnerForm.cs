/*
 * Fills a list with scanner names from AppContext.ScanManager and preselects the one equal to
 * Settings.Scanner. OK writes the selected name back and saves the settings, and Cancel changes
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using USE55.Common.MsgBoxes;

namespace RemoteScanning {
    /// <summary>
    /// Lists the engine's scanners; on OK the chosen one is stored in Settings.Scanner and the
    /// settings are saved.
    /// </summary>
    public class SelectScannnerForm : Form {
        private IContainer components;
        private ListBox lstScanners;
        private Button btnOk;
        private Button btnCancel;

        public SelectScannnerForm() {
            InitializeComponent();
            foreach (var scanner in AppContext.ScanManager.GetScanners(true).ToList()) {
                lstScanners.Items.Add(scanner.Text);
                // Count - 1 is the index of the item just added. The match is exact and
                // case-sensitive: with several matches the last one stays selected, and with none
                // nothing is selected.
                if (scanner.Text == AppContext.Settings.Scanner) {
                    lstScanners.SelectedIndex = lstScanners.Items.Count - 1;
                }
            }
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // With nothing selected the message is shown and the dialog stays open.
            if (lstScanners.SelectedItem == null) {
                MsgBoxExcl.Show("Выберите сканер.");
                return;
            }
            AppContext.Settings.Scanner = lstScanners.SelectedItem.ToString();
            AppContext.Settings.Save();
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            lstScanners = new ListBox();
            btnOk = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // lstScanners
            //
            lstScanners.Location = new Point(12, 12);
            lstScanners.Name = "lstScanners";
            lstScanners.Size = new Size(260, 108);
            lstScanners.TabIndex = 0;
            //
            // btnOk
            //
            btnOk.Location = new Point(53, 130);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(70, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = true;
            btnOk.Click += btnOk_Click;
            //
            // btnCancel
            //
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(157, 130);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            //
            // SelectScannnerForm
            //
            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 162);
            Controls.Add(lstScanners);
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SelectScannnerForm";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Выбор сканера";
            ResumeLayout(false);
        }
    }
}
