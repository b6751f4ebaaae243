namespace RemoteScanning {
	partial class SelectStationAuditoriumForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.cmbAuditoriums = new System.Windows.Forms.ComboBox();
			this.cmbStations = new System.Windows.Forms.ComboBox();
			this.lblAuditoriumText = new System.Windows.Forms.Label();
			this.lblStationText = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.txtParticipants = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtAuditoriumCode = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.grNewAuditorium = new System.Windows.Forms.GroupBox();
			this.grNewAuditorium.SuspendLayout();
			this.SuspendLayout();
			// 
			// cmbAuditoriums
			// 
			this.cmbAuditoriums.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbAuditoriums.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbAuditoriums.FormattingEnabled = true;
			this.cmbAuditoriums.Location = new System.Drawing.Point(104, 48);
			this.cmbAuditoriums.Name = "cmbAuditoriums";
			this.cmbAuditoriums.Size = new System.Drawing.Size(142, 21);
			this.cmbAuditoriums.TabIndex = 7;
			this.cmbAuditoriums.SelectedIndexChanged += new System.EventHandler(this.cmbAuditoriums_SelectedIndexChanged);
			// 
			// cmbStations
			// 
			this.cmbStations.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbStations.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbStations.FormattingEnabled = true;
			this.cmbStations.Location = new System.Drawing.Point(104, 12);
			this.cmbStations.Name = "cmbStations";
			this.cmbStations.Size = new System.Drawing.Size(142, 21);
			this.cmbStations.TabIndex = 6;
			this.cmbStations.SelectedIndexChanged += new System.EventHandler(this.cmbStations_SelectedIndexChanged);
			// 
			// lblAuditoriumText
			// 
			this.lblAuditoriumText.Location = new System.Drawing.Point(23, 51);
			this.lblAuditoriumText.Name = "lblAuditoriumText";
			this.lblAuditoriumText.Size = new System.Drawing.Size(75, 13);
			this.lblAuditoriumText.TabIndex = 11;
			this.lblAuditoriumText.Text = "Аудитория:";
			this.lblAuditoriumText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblStationText
			// 
			this.lblStationText.Location = new System.Drawing.Point(30, 15);
			this.lblStationText.Name = "lblStationText";
			this.lblStationText.Size = new System.Drawing.Size(68, 13);
			this.lblStationText.TabIndex = 9;
			this.lblStationText.Text = "ППЭ:";
			this.lblStationText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(147, 185);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 27);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "Отмена";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOk.Location = new System.Drawing.Point(43, 185);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 27);
			this.btnOk.TabIndex = 8;
			this.btnOk.Text = "OK";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// txtParticipants
			// 
			this.txtParticipants.Location = new System.Drawing.Point(100, 63);
			this.txtParticipants.Name = "txtParticipants";
			this.txtParticipants.Size = new System.Drawing.Size(142, 20);
			this.txtParticipants.TabIndex = 14;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(97, 28);
			this.label2.TabIndex = 15;
			this.label2.Text = "Запланировано участников:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtAuditoriumCode
			// 
			this.txtAuditoriumCode.Location = new System.Drawing.Point(100, 25);
			this.txtAuditoriumCode.Name = "txtAuditoriumCode";
			this.txtAuditoriumCode.Size = new System.Drawing.Size(142, 20);
			this.txtAuditoriumCode.TabIndex = 13;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(21, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(73, 29);
			this.label1.TabIndex = 12;
			this.label1.Text = "Номер аудитории:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// grNewAuditorium
			// 
			this.grNewAuditorium.Controls.Add(this.txtAuditoriumCode);
			this.grNewAuditorium.Controls.Add(this.txtParticipants);
			this.grNewAuditorium.Controls.Add(this.label2);
			this.grNewAuditorium.Controls.Add(this.label1);
			this.grNewAuditorium.Location = new System.Drawing.Point(4, 76);
			this.grNewAuditorium.Name = "grNewAuditorium";
			this.grNewAuditorium.Size = new System.Drawing.Size(258, 104);
			this.grNewAuditorium.TabIndex = 16;
			this.grNewAuditorium.TabStop = false;
			// 
			// SelectStationAuditoriumForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(267, 219);
			this.Controls.Add(this.grNewAuditorium);
			this.Controls.Add(this.cmbAuditoriums);
			this.Controls.Add(this.cmbStations);
			this.Controls.Add(this.lblAuditoriumText);
			this.Controls.Add(this.lblStationText);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectStationAuditoriumForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "SelectStationAuditoriumForm";
			this.grNewAuditorium.ResumeLayout(false);
			this.grNewAuditorium.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ComboBox cmbAuditoriums;
		private System.Windows.Forms.ComboBox cmbStations;
		private System.Windows.Forms.Label lblAuditoriumText;
		private System.Windows.Forms.Label lblStationText;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.TextBox txtParticipants;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtAuditoriumCode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox grNewAuditorium;
	}
}
