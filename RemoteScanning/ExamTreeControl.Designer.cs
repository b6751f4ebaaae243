namespace RemoteScanning
{
    partial class ExamTreeControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mnuStations = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddAuditorium = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowVdBlanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCreateTrbForStation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteStation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAuditoriums = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowAuditoriumBlanks = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCreateTrbForAuditorium = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDeleteAuditorium = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tlMain = new DevExpress.XtraTreeList.TreeList();
            this.tlColMain = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColVd = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColActs = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColF1204 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColF = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBR = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBo1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBZ = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBo2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBSobes = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColBo2Dop = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColParticipants = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlColExported = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.mnuStations.SuspendLayout();
            this.mnuAuditoriums.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).BeginInit();
            this.SuspendLayout();
            // 
            // mnuStations
            // 
            this.mnuStations.Enabled = false;
            this.mnuStations.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddAuditorium,
            this.mnuShowVdBlanks,
            this.toolStripMenuItem5,
            this.mnuCreateTrbForStation,
            this.toolStripMenuItem6,
            this.mnuDeleteStation});
            this.mnuStations.Name = "mnuStations";
            this.mnuStations.Size = new System.Drawing.Size(308, 104);
            // 
            // mnuAddAuditorium
            // 
            this.mnuAddAuditorium.Enabled = false;
            this.mnuAddAuditorium.Name = "mnuAddAuditorium";
            this.mnuAddAuditorium.Size = new System.Drawing.Size(307, 22);
            this.mnuAddAuditorium.Text = "Добавить аудиторию";
            this.mnuAddAuditorium.Click += new System.EventHandler(this.mnuAddAuditorium_Click);
            // 
            // mnuShowVdBlanks
            // 
            this.mnuShowVdBlanks.Enabled = false;
            this.mnuShowVdBlanks.Name = "mnuShowVdBlanks";
            this.mnuShowVdBlanks.Size = new System.Drawing.Size(307, 22);
            this.mnuShowVdBlanks.Text = "Сканировать/Просмотреть формы и акты";
            this.mnuShowVdBlanks.Click += new System.EventHandler(this.mnuShowVdBlanks_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(304, 6);
            // 
            // mnuCreateTrbForStation
            // 
            this.mnuCreateTrbForStation.Enabled = false;
            this.mnuCreateTrbForStation.Name = "mnuCreateTrbForStation";
            this.mnuCreateTrbForStation.Size = new System.Drawing.Size(307, 22);
            this.mnuCreateTrbForStation.Text = "Экспортировать все пакеты ППЭ в РЦОИ";
            this.mnuCreateTrbForStation.Click += new System.EventHandler(this.mnuCreateTrbForStation_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(304, 6);
            // 
            // mnuDeleteStation
            // 
            this.mnuDeleteStation.Enabled = false;
            this.mnuDeleteStation.Name = "mnuDeleteStation";
            this.mnuDeleteStation.Size = new System.Drawing.Size(307, 22);
            this.mnuDeleteStation.Text = "Удалить ППЭ";
            this.mnuDeleteStation.Click += new System.EventHandler(this.mnuDeleteStation_Click);
            // 
            // mnuAuditoriums
            // 
            this.mnuAuditoriums.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowAuditoriumBlanks,
            this.toolStripMenuItem3,
            this.mnuCreateTrbForAuditorium,
            this.toolStripMenuItem4,
            this.mnuDeleteAuditorium});
            this.mnuAuditoriums.Name = "mnuAuditoriums";
            this.mnuAuditoriums.Size = new System.Drawing.Size(268, 82);
            // 
            // mnuShowAuditoriumBlanks
            // 
            this.mnuShowAuditoriumBlanks.Enabled = false;
            this.mnuShowAuditoriumBlanks.Name = "mnuShowAuditoriumBlanks";
            this.mnuShowAuditoriumBlanks.Size = new System.Drawing.Size(267, 22);
            this.mnuShowAuditoriumBlanks.Text = "Сканировать/Просмотреть бланки";
            this.mnuShowAuditoriumBlanks.Click += new System.EventHandler(this.mnuShowAuditoriumBlanks_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(264, 6);
            // 
            // mnuCreateTrbForAuditorium
            // 
            this.mnuCreateTrbForAuditorium.Enabled = false;
            this.mnuCreateTrbForAuditorium.Name = "mnuCreateTrbForAuditorium";
            this.mnuCreateTrbForAuditorium.Size = new System.Drawing.Size(267, 22);
            this.mnuCreateTrbForAuditorium.Text = "Экспортировать пакеты в РЦОИ";
            this.mnuCreateTrbForAuditorium.Click += new System.EventHandler(this.mnuCreateTrbForAuditorium_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(264, 6);
            // 
            // mnuDeleteAuditorium
            // 
            this.mnuDeleteAuditorium.Enabled = false;
            this.mnuDeleteAuditorium.Name = "mnuDeleteAuditorium";
            this.mnuDeleteAuditorium.Size = new System.Drawing.Size(267, 22);
            this.mnuDeleteAuditorium.Text = "Удалить аудиторию";
            this.mnuDeleteAuditorium.Click += new System.EventHandler(this.mnuDeleteAuditorium_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 407);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(863, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tlMain
            // 
            this.tlMain.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.tlMain.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlMain.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlMain.ColumnPanelRowHeight = 35;
            this.tlMain.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlColMain,
            this.tlColVd,
            this.tlColActs,
            this.tlColF1204,
            this.tlColF,
            this.tlColBR,
            this.tlColBo1,
            this.tlColBZ,
            this.tlColBo2,
            this.tlColBSobes,
            this.tlColBo2Dop,
            this.tlColParticipants,
            this.tlColExported});
            this.tlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlMain.Location = new System.Drawing.Point(0, 0);
            this.tlMain.Name = "tlMain";
            this.tlMain.OptionsLayout.AddNewColumns = false;
            this.tlMain.OptionsMenu.EnableColumnMenu = false;
            this.tlMain.OptionsMenu.EnableFooterMenu = false;
            this.tlMain.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlMain.OptionsView.AutoWidth = false;
            this.tlMain.OptionsView.ShowIndentAsRowStyle = true;
            this.tlMain.OptionsView.ShowIndicator = false;
            this.tlMain.RowHeight = 25;
            this.tlMain.Size = new System.Drawing.Size(863, 407);
            this.tlMain.TabIndex = 4;
            // 
            // tlColMain
            // 
            this.tlColMain.Caption = " ППЭ / Аудитория";
            this.tlColMain.FieldName = " ";
            this.tlColMain.Name = "tlColMain";
            this.tlColMain.OptionsColumn.AllowEdit = false;
            this.tlColMain.OptionsColumn.ReadOnly = true;
            this.tlColMain.Visible = true;
            this.tlColMain.VisibleIndex = 0;
            this.tlColMain.Width = 250;
            // 
            // tlColVd
            // 
            this.tlColVd.AppearanceCell.Options.UseTextOptions = true;
            this.tlColVd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColVd.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColVd.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColVd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColVd.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColVd.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColVd.Caption = "Ведомости 13-02/03";
            this.tlColVd.FieldName = "Ведомости 12-03/03";
            this.tlColVd.Name = "tlColVd";
            this.tlColVd.OptionsColumn.AllowEdit = false;
            this.tlColVd.OptionsColumn.ReadOnly = true;
            this.tlColVd.Visible = true;
            this.tlColVd.VisibleIndex = 1;
            this.tlColVd.Width = 100;
            // 
            // tlColActs
            // 
            this.tlColActs.AppearanceCell.Options.UseTextOptions = true;
            this.tlColActs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColActs.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColActs.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColActs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColActs.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColActs.Caption = "Акты ППЭ-18";
            this.tlColActs.FieldName = "Акты ППЭ-18";
            this.tlColActs.Name = "tlColActs";
            this.tlColActs.OptionsColumn.AllowEdit = false;
            this.tlColActs.OptionsColumn.ReadOnly = true;
            this.tlColActs.Visible = true;
            this.tlColActs.VisibleIndex = 2;
            this.tlColActs.Width = 100;
            // 
            // tlColF1204
            // 
            this.tlColF1204.AppearanceCell.Options.UseTextOptions = true;
            this.tlColF1204.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColF1204.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColF1204.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColF1204.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColF1204.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColF1204.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColF1204.Caption = "  Ведомости   12-04";
            this.tlColF1204.FieldName = "  Ведомости   12-04";
            this.tlColF1204.Name = "tlColF1204";
            this.tlColF1204.OptionsColumn.AllowEdit = false;
            this.tlColF1204.OptionsColumn.ReadOnly = true;
            this.tlColF1204.Visible = true;
            this.tlColF1204.VisibleIndex = 3;
            this.tlColF1204.Width = 100;
            // 
            // tlColF
            // 
            this.tlColF.AppearanceCell.Options.UseTextOptions = true;
            this.tlColF.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColF.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColF.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColF.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColF.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColF.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColF.Caption = "Немашиночитаемые ведомости";
            this.tlColF.FieldName = "Немашиночитаемые ведомости";
            this.tlColF.Name = "tlColF";
            this.tlColF.OptionsColumn.AllowEdit = false;
            this.tlColF.OptionsColumn.ReadOnly = true;
            this.tlColF.Visible = true;
            this.tlColF.VisibleIndex = 4;
            this.tlColF.Width = 100;
            // 
            // tlColBR
            // 
            this.tlColBR.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBR.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBR.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBR.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBR.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBR.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColBR.Caption = "Бланки регистрации";
            this.tlColBR.FieldName = "Бланки регистрации";
            this.tlColBR.Name = "tlColBR";
            this.tlColBR.OptionsColumn.AllowEdit = false;
            this.tlColBR.OptionsColumn.ReadOnly = true;
            this.tlColBR.Visible = true;
            this.tlColBR.VisibleIndex = 5;
            this.tlColBR.Width = 100;
            // 
            // tlColBo1
            // 
            this.tlColBo1.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBo1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBo1.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBo1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo1.Caption = "Бланки № 1";
            this.tlColBo1.FieldName = "Бланков ответов № 1";
            this.tlColBo1.Name = "tlColBo1";
            this.tlColBo1.OptionsColumn.AllowEdit = false;
            this.tlColBo1.OptionsColumn.ReadOnly = true;
            this.tlColBo1.Visible = true;
            this.tlColBo1.VisibleIndex = 6;
            this.tlColBo1.Width = 100;
            // 
            // tlColBZ
            // 
            this.tlColBZ.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBZ.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBZ.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBZ.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBZ.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBZ.Caption = "Бланки записи";
            this.tlColBZ.FieldName = "Бланки записи";
            this.tlColBZ.Name = "tlColBZ";
            this.tlColBZ.OptionsColumn.AllowEdit = false;
            this.tlColBZ.OptionsColumn.ReadOnly = true;
            this.tlColBZ.Visible = true;
            this.tlColBZ.VisibleIndex = 7;
            this.tlColBZ.Width = 100;
            // 
            // tlColBo2
            // 
            this.tlColBo2.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBo2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBo2.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBo2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo2.Caption = "Бланки № 2";
            this.tlColBo2.FieldName = "Бланков ответов № 2";
            this.tlColBo2.Name = "tlColBo2";
            this.tlColBo2.OptionsColumn.AllowEdit = false;
            this.tlColBo2.OptionsColumn.ReadOnly = true;
            this.tlColBo2.Visible = true;
            this.tlColBo2.VisibleIndex = 8;
            this.tlColBo2.Width = 100;
            // 
            // tlColBSobes
            // 
            this.tlColBSobes.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBSobes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBSobes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBSobes.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBSobes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBSobes.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColBSobes.Caption = "Бланки собеседования";
            this.tlColBSobes.FieldName = "Бланки собеседования";
            this.tlColBSobes.Name = "tlColBSobes";
            this.tlColBSobes.OptionsColumn.AllowEdit = false;
            this.tlColBSobes.OptionsColumn.ReadOnly = true;
            this.tlColBSobes.Visible = true;
            this.tlColBSobes.VisibleIndex = 9;
            this.tlColBSobes.Width = 100;
            // 
            // tlColBo2Dop
            // 
            this.tlColBo2Dop.AppearanceCell.Options.UseTextOptions = true;
            this.tlColBo2Dop.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo2Dop.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColBo2Dop.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColBo2Dop.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColBo2Dop.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColBo2Dop.Caption = "Дополнительные бланки";
            this.tlColBo2Dop.FieldName = "Дополнительные бланки";
            this.tlColBo2Dop.Name = "tlColBo2Dop";
            this.tlColBo2Dop.OptionsColumn.AllowEdit = false;
            this.tlColBo2Dop.OptionsColumn.ReadOnly = true;
            this.tlColBo2Dop.Visible = true;
            this.tlColBo2Dop.VisibleIndex = 10;
            this.tlColBo2Dop.Width = 125;
            // 
            // tlColParticipants
            // 
            this.tlColParticipants.AppearanceCell.Options.UseTextOptions = true;
            this.tlColParticipants.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColParticipants.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColParticipants.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColParticipants.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColParticipants.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.tlColParticipants.Caption = "Запланировано участников";
            this.tlColParticipants.FieldName = " ";
            this.tlColParticipants.Name = "tlColParticipants";
            this.tlColParticipants.OptionsColumn.AllowEdit = false;
            this.tlColParticipants.OptionsColumn.ReadOnly = true;
            this.tlColParticipants.Visible = true;
            this.tlColParticipants.VisibleIndex = 11;
            this.tlColParticipants.Width = 100;
            // 
            // tlColExported
            // 
            this.tlColExported.AppearanceCell.Options.UseTextOptions = true;
            this.tlColExported.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColExported.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tlColExported.AppearanceHeader.Options.UseTextOptions = true;
            this.tlColExported.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tlColExported.Caption = "Экспортировано";
            this.tlColExported.FieldName = "Экспортировано";
            this.tlColExported.Name = "tlColExported";
            this.tlColExported.OptionsColumn.AllowEdit = false;
            this.tlColExported.OptionsColumn.ReadOnly = true;
            this.tlColExported.Visible = true;
            this.tlColExported.VisibleIndex = 12;
            this.tlColExported.Width = 100;
            // 
            // ExamTreeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlMain);
            this.Controls.Add(this.statusStrip1);
            this.Name = "ExamTreeControl";
            this.Size = new System.Drawing.Size(863, 429);
            this.mnuStations.ResumeLayout(false);
            this.mnuAuditoriums.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ContextMenuStrip mnuStations;
        private System.Windows.Forms.ToolStripMenuItem mnuAddAuditorium;
        private System.Windows.Forms.ToolStripMenuItem mnuShowVdBlanks;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateTrbForStation;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteStation;
        private System.Windows.Forms.ContextMenuStrip mnuAuditoriums;
        private System.Windows.Forms.ToolStripMenuItem mnuShowAuditoriumBlanks;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateTrbForAuditorium;
        private System.Windows.Forms.ToolStripMenuItem mnuDeleteAuditorium;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private DevExpress.XtraTreeList.TreeList tlMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColMain;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColVd;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColActs;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBo1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBo2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBo2Dop;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColParticipants;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBR;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColExported;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBZ;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColBSobes;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColF1204;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlColF;
    }
}
