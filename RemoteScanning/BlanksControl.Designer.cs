namespace RemoteScanning
{
    partial class BlanksControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.lblAuditorium = new System.Windows.Forms.Label();
            this.lblStation = new System.Windows.Forms.Label();
            this.lblAuditoriumText = new System.Windows.Forms.Label();
            this.lblStationText = new System.Windows.Forms.Label();
            this.grInfo = new System.Windows.Forms.GroupBox();
            this.lblParticipants = new System.Windows.Forms.Label();
            this.lblParticipantsText = new System.Windows.Forms.Label();
            this.btnErrors = new System.Windows.Forms.LinkLabel();
            this.mnuChangePageNumber = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuChangeBlankType = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuDeleteBlanks = new System.Windows.Forms.ToolStripMenuItem();
            this.btnChangeBlankType = new System.Windows.Forms.LinkLabel();
            this.lblBlankType = new System.Windows.Forms.Label();
            this.panelBlankType = new System.Windows.Forms.Panel();
            this.btnRotate180 = new System.Windows.Forms.Button();
            this.btnRotate90CV = new System.Windows.Forms.Button();
            this.btnRotate90CCV = new System.Windows.Forms.Button();
            this.panelImgActions = new System.Windows.Forms.Panel();
            this.imagePanel = new USE55.Controls.ImagePanel();
            this.tlColMain = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlMain = new DevExpress.XtraTreeList.TreeList();
            this.lblScanning = new System.Windows.Forms.Label();
            this.grInfo.SuspendLayout();
            this.mnuMain.SuspendLayout();
            this.panelBlankType.SuspendLayout();
            this.panelImgActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // statusStripMain
            // 
            this.statusStripMain.Location = new System.Drawing.Point(0, 498);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(790, 22);
            this.statusStripMain.TabIndex = 17;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // lblAuditorium
            // 
            this.lblAuditorium.AutoSize = true;
            this.lblAuditorium.Location = new System.Drawing.Point(91, 39);
            this.lblAuditorium.Name = "lblAuditorium";
            this.lblAuditorium.Size = new System.Drawing.Size(25, 13);
            this.lblAuditorium.TabIndex = 7;
            this.lblAuditorium.Text = "000";
            // 
            // lblStation
            // 
            this.lblStation.AutoSize = true;
            this.lblStation.Location = new System.Drawing.Point(91, 16);
            this.lblStation.Name = "lblStation";
            this.lblStation.Size = new System.Drawing.Size(25, 13);
            this.lblStation.TabIndex = 6;
            this.lblStation.Text = "000";
            // 
            // lblAuditoriumText
            // 
            this.lblAuditoriumText.AutoSize = true;
            this.lblAuditoriumText.Location = new System.Drawing.Point(13, 39);
            this.lblAuditoriumText.Name = "lblAuditoriumText";
            this.lblAuditoriumText.Size = new System.Drawing.Size(63, 13);
            this.lblAuditoriumText.TabIndex = 5;
            this.lblAuditoriumText.Text = "Аудитория:";
            // 
            // lblStationText
            // 
            this.lblStationText.AutoSize = true;
            this.lblStationText.Location = new System.Drawing.Point(43, 16);
            this.lblStationText.Name = "lblStationText";
            this.lblStationText.Size = new System.Drawing.Size(33, 13);
            this.lblStationText.TabIndex = 4;
            this.lblStationText.Text = "ППЭ:";
            // 
            // grInfo
            // 
            this.grInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grInfo.Controls.Add(this.lblParticipants);
            this.grInfo.Controls.Add(this.lblParticipantsText);
            this.grInfo.Controls.Add(this.lblAuditorium);
            this.grInfo.Controls.Add(this.lblStation);
            this.grInfo.Controls.Add(this.lblAuditoriumText);
            this.grInfo.Controls.Add(this.lblStationText);
            this.grInfo.Location = new System.Drawing.Point(3, 0);
            this.grInfo.Name = "grInfo";
            this.grInfo.Size = new System.Drawing.Size(784, 61);
            this.grInfo.TabIndex = 16;
            this.grInfo.TabStop = false;
            // 
            // lblParticipants
            // 
            this.lblParticipants.AutoSize = true;
            this.lblParticipants.Location = new System.Drawing.Point(315, 39);
            this.lblParticipants.Name = "lblParticipants";
            this.lblParticipants.Size = new System.Drawing.Size(25, 13);
            this.lblParticipants.TabIndex = 9;
            this.lblParticipants.Text = "000";
            // 
            // lblParticipantsText
            // 
            this.lblParticipantsText.AutoSize = true;
            this.lblParticipantsText.Location = new System.Drawing.Point(160, 39);
            this.lblParticipantsText.Name = "lblParticipantsText";
            this.lblParticipantsText.Size = new System.Drawing.Size(149, 13);
            this.lblParticipantsText.TabIndex = 8;
            this.lblParticipantsText.Text = "Запланировано участников:";
            // 
            // btnErrors
            // 
            this.btnErrors.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnErrors.AutoSize = true;
            this.btnErrors.LinkColor = System.Drawing.Color.Red;
            this.btnErrors.Location = new System.Drawing.Point(93, 476);
            this.btnErrors.Name = "btnErrors";
            this.btnErrors.Size = new System.Drawing.Size(59, 13);
            this.btnErrors.TabIndex = 15;
            this.btnErrors.TabStop = true;
            this.btnErrors.Text = "Oшибок: 0";
            this.btnErrors.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnErrors_LinkClicked);
            // 
            // mnuChangePageNumber
            // 
            this.mnuChangePageNumber.Name = "mnuChangePageNumber";
            this.mnuChangePageNumber.Size = new System.Drawing.Size(224, 22);
            this.mnuChangePageNumber.Text = "Изменить номер страницы";
            this.mnuChangePageNumber.Click += new System.EventHandler(this.mnuChangePageNumber_Click);
            // 
            // mnuChangeBlankType
            // 
            this.mnuChangeBlankType.Name = "mnuChangeBlankType";
            this.mnuChangeBlankType.Size = new System.Drawing.Size(224, 22);
            this.mnuChangeBlankType.Text = "Изменить тип бланка";
            this.mnuChangeBlankType.Click += new System.EventHandler(this.mnuChangeBlankType_Click);
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuChangeBlankType,
            this.mnuChangePageNumber,
            this.mnuDeleteBlanks});
            this.mnuMain.Name = "mnuMain";
            this.mnuMain.Size = new System.Drawing.Size(225, 70);
            // 
            // mnuDeleteBlanks
            // 
            this.mnuDeleteBlanks.Name = "mnuDeleteBlanks";
            this.mnuDeleteBlanks.Size = new System.Drawing.Size(224, 22);
            this.mnuDeleteBlanks.Text = "Удалить бланки";
            this.mnuDeleteBlanks.Click += new System.EventHandler(this.mnuDeleteBlanks_Click);
            // 
            // btnChangeBlankType
            // 
            this.btnChangeBlankType.AutoSize = true;
            this.btnChangeBlankType.Location = new System.Drawing.Point(156, 9);
            this.btnChangeBlankType.Name = "btnChangeBlankType";
            this.btnChangeBlankType.Size = new System.Drawing.Size(58, 13);
            this.btnChangeBlankType.TabIndex = 1;
            this.btnChangeBlankType.TabStop = true;
            this.btnChangeBlankType.Text = "Изменить";
            this.btnChangeBlankType.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.btnChangeBlankType_LinkClicked);
            // 
            // lblBlankType
            // 
            this.lblBlankType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblBlankType.Location = new System.Drawing.Point(6, 9);
            this.lblBlankType.Name = "lblBlankType";
            this.lblBlankType.Size = new System.Drawing.Size(145, 13);
            this.lblBlankType.TabIndex = 0;
            this.lblBlankType.Text = "label3";
            this.lblBlankType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panelBlankType
            // 
            this.panelBlankType.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelBlankType.Controls.Add(this.btnChangeBlankType);
            this.panelBlankType.Controls.Add(this.lblBlankType);
            this.panelBlankType.Location = new System.Drawing.Point(419, 463);
            this.panelBlankType.Name = "panelBlankType";
            this.panelBlankType.Size = new System.Drawing.Size(215, 30);
            this.panelBlankType.TabIndex = 14;
            // 
            // btnRotate180
            // 
            this.btnRotate180.Image = global::RemoteScanning.Properties.Resources._rotate_180_20;
            this.btnRotate180.Location = new System.Drawing.Point(102, 3);
            this.btnRotate180.Name = "btnRotate180";
            this.btnRotate180.Size = new System.Drawing.Size(30, 22);
            this.btnRotate180.TabIndex = 5;
            this.btnRotate180.UseVisualStyleBackColor = true;
            this.btnRotate180.Click += new System.EventHandler(this.btnRotate180_Click);
            // 
            // btnRotate90CV
            // 
            this.btnRotate90CV.Image = global::RemoteScanning.Properties.Resources._redo_20;
            this.btnRotate90CV.Location = new System.Drawing.Point(6, 3);
            this.btnRotate90CV.Name = "btnRotate90CV";
            this.btnRotate90CV.Size = new System.Drawing.Size(30, 22);
            this.btnRotate90CV.TabIndex = 4;
            this.btnRotate90CV.UseVisualStyleBackColor = true;
            this.btnRotate90CV.Click += new System.EventHandler(this.btnRotate90CV_Click);
            // 
            // btnRotate90CCV
            // 
            this.btnRotate90CCV.Image = global::RemoteScanning.Properties.Resources._undo_20;
            this.btnRotate90CCV.Location = new System.Drawing.Point(54, 3);
            this.btnRotate90CCV.Name = "btnRotate90CCV";
            this.btnRotate90CCV.Size = new System.Drawing.Size(30, 22);
            this.btnRotate90CCV.TabIndex = 3;
            this.btnRotate90CCV.UseVisualStyleBackColor = true;
            this.btnRotate90CCV.Click += new System.EventHandler(this.btnRotate90CCV_Click);
            // 
            // panelImgActions
            // 
            this.panelImgActions.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panelImgActions.Controls.Add(this.btnRotate180);
            this.panelImgActions.Controls.Add(this.btnRotate90CV);
            this.panelImgActions.Controls.Add(this.btnRotate90CCV);
            this.panelImgActions.Location = new System.Drawing.Point(451, 430);
            this.panelImgActions.Name = "panelImgActions";
            this.panelImgActions.Size = new System.Drawing.Size(151, 30);
            this.panelImgActions.TabIndex = 13;
            // 
            // imagePanel
            // 
            this.imagePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.imagePanel.CanvasSize = new System.Drawing.Size(60, 40);
            this.imagePanel.Image = null;
            this.imagePanel.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;
            this.imagePanel.Location = new System.Drawing.Point(266, 67);
            this.imagePanel.Name = "imagePanel";
            this.imagePanel.Size = new System.Drawing.Size(521, 359);
            this.imagePanel.TabIndex = 12;
            this.imagePanel.TabStop = false;
            this.imagePanel.Zoom = 1F;
            // 
            // tlColMain
            // 
            this.tlColMain.FieldName = " ";
            this.tlColMain.Name = "tlColMain";
            this.tlColMain.OptionsColumn.AllowEdit = false;
            this.tlColMain.OptionsColumn.ReadOnly = true;
            this.tlColMain.Visible = true;
            this.tlColMain.VisibleIndex = 0;
            this.tlColMain.Width = 250;
            // 
            // tlMain
            // 
            this.tlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tlMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tlMain.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlMain.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlMain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColMain});
            this.tlMain.Location = new System.Drawing.Point(3, 67);
            this.tlMain.Name = "tlMain";
            this.tlMain.OptionsBehavior.KeepSelectedOnClick = false;
            this.tlMain.OptionsMenu.EnableColumnMenu = false;
            this.tlMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlMain.OptionsSelection.MultiSelect = true;
            this.tlMain.OptionsView.AutoWidth = false;
            this.tlMain.OptionsView.ShowColumns = false;
            this.tlMain.OptionsView.ShowIndentAsRowStyle = true;
            this.tlMain.OptionsView.ShowIndicator = false;
            this.tlMain.RowHeight = 20;
            this.tlMain.Size = new System.Drawing.Size(257, 404);
            this.tlMain.TabIndex = 11;
            // 
            // lblScanning
            // 
            this.lblScanning.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScanning.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblScanning.Location = new System.Drawing.Point(271, 436);
            this.lblScanning.Name = "lblScanning";
            this.lblScanning.Size = new System.Drawing.Size(130, 49);
            this.lblScanning.TabIndex = 18;
            this.lblScanning.Text = "Выполняется сканирование...";
            this.lblScanning.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BlanksControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblScanning);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.grInfo);
            this.Controls.Add(this.btnErrors);
            this.Controls.Add(this.panelBlankType);
            this.Controls.Add(this.panelImgActions);
            this.Controls.Add(this.imagePanel);
            this.Controls.Add(this.tlMain);
            this.Name = "BlanksControl";
            this.Size = new System.Drawing.Size(790, 520);
            this.grInfo.ResumeLayout(false);
            this.grInfo.PerformLayout();
            this.mnuMain.ResumeLayout(false);
            this.panelBlankType.ResumeLayout(false);
            this.panelBlankType.PerformLayout();
            this.panelImgActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStripMain;
        private System.Windows.Forms.Label lblAuditorium;
        private System.Windows.Forms.Label lblStation;
        private System.Windows.Forms.Label lblAuditoriumText;
        private System.Windows.Forms.Label lblStationText;
        private System.Windows.Forms.GroupBox grInfo;
        private System.Windows.Forms.LinkLabel btnErrors;
        private System.Windows.Forms.ToolStripMenuItem mnuChangePageNumber;
        private System.Windows.Forms.ToolStripMenuItem mnuChangeBlankType;
        private System.Windows.Forms.ContextMenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteBlanks;
        private System.Windows.Forms.LinkLabel btnChangeBlankType;
        private System.Windows.Forms.Label lblBlankType;
        private System.Windows.Forms.Panel panelBlankType;
        private System.Windows.Forms.Button btnRotate180;
        private System.Windows.Forms.Button btnRotate90CV;
        private System.Windows.Forms.Button btnRotate90CCV;
        private System.Windows.Forms.Panel panelImgActions;
        private USE55.Controls.ImagePanel imagePanel;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColMain;
        private DevExpress.XtraTreeList.TreeList tlMain;
        private System.Windows.Forms.Label lblParticipants;
        private System.Windows.Forms.Label lblParticipantsText;
        private System.Windows.Forms.Label lblScanning;
    }
}
