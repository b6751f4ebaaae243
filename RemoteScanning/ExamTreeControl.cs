/*
 * Shows one exam's scanning stations and their auditoriums as a two-level DevExpress tree, keeps a
 * package folder per station on disk, and turns tree selections into scan, export and delete
 * actions. Show must run first: it stores the exam and plan, adjusts captions and column
 * visibility, fills the tree from the plan, merges packages found under the exam directory,
 * creates packages for plan stations that still lack one, and then UpdateTree counts images into
 * the cells. Every node's Tag is a TreeListMainObject. Level 0 rows are stations that hold the
 * StationPackage, and level 1 rows are their auditoriums, which are looked up by code in that
 * package. Scanning is handed to subscribers through the ShowAuditoriumBlanks and ShowVdBlanks
 * events, export runs through TrbCreatorForm, and the tree is recounted afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using RemoteScanning.Common;
using RemoteScanning.Package;
using USE55.Common;
using USE55.Common.Exceptions;
using USE55.Common.MsgBoxes;
using USE55.Controls;
using PlanningExam = RemoteScanning.Common.Exam;
using Consts = USE55.Common.Consts;

namespace RemoteScanning
{
    public partial class ExamTreeControl : UserControl
    {
        /// <summary>
        /// Root folder for this exam's packages, taken from the settings for the current exam.
        /// CreatePackage puts each new station package in a subfolder named by its station code.
        /// </summary>
        string _examDirectory;

        /// <summary>
        /// Exam and plan from the last Show call. _exam's TestType drives column visibility,
        /// station export status and export contents. _planning may be null, and then the tree is
        /// built only from packages found on disk.
        /// </summary>
        PlanningExam _exam;
        PlanningSettings _planning;

        /// <summary>
        /// Main-menu items supplied by the caller. This control only changes their text, visibility
        /// and enabled state to match the current test type and tree contents.
        /// </summary>
        readonly ToolStripMenuItem _btnMainAddStation;
        readonly ToolStripMenuItem _btnMainAddAuditorium;
        readonly ToolStripMenuItem _btnMainScanVedomosti;
        readonly ToolStripDropDownItem _btnMainExport;
        /// <summary>
        /// Hint shown when the tree has no station rows. Show switches it on or off after every
        /// fill, and ShowAddStation hides it once a station is added.
        /// </summary>
        readonly Label _noStationsLabel;

        /// <summary>
        /// Receives the caller's main-menu items so that Show and the selection handler can keep
        /// them in step with the tree.
        /// </summary>
        public ExamTreeControl(ToolStripMenuItem btnMainAddStation, ToolStripMenuItem btnMainAddAuditorium,
            ToolStripMenuItem btnMainScanVedomosti, ToolStripDropDownItem btnMainExport)
        {
            // Пояснительное сообщение если не добавлены ППЭ
            _noStationsLabel = new Label();
            _noStationsLabel.AutoSize = false;
            _noStationsLabel.Location = new System.Drawing.Point(0, 0);
            _noStationsLabel.Width = this.Width;
            _noStationsLabel.Height = this.Height;
            _noStationsLabel.Dock = DockStyle.Fill;
            _noStationsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            _noStationsLabel.Padding = new Padding(25);
            // The label is added before InitializeComponent, so it comes before the tree and
            // status strip in Controls. The label and the tree both dock Fill, and Show sets the
            // label's Visible only when the tree is empty.
            this.Controls.Add(_noStationsLabel);

            InitializeComponent();

            // Selection and focus changes both end in TlMain_SelectionChanged, which decides which
            // context menu is enabled. The right-click handler then opens whichever menu is
            // enabled.
            tlMain.MouseClick += tlMain_MouseClick;
            tlMain.SelectionChanged += TlMain_SelectionChanged;
            tlMain.FocusedNodeChanged += TlMain_FocusedNodeChanged;

            _btnMainAddStation = btnMainAddStation;
            _btnMainAddAuditorium = btnMainAddAuditorium;
            _btnMainScanVedomosti = btnMainScanVedomosti;
            _btnMainExport = btnMainExport;
        }

        /// <summary>
        /// Reloads the control for the given exam and plan. The order is: state and directory,
        /// captions, column visibility, visible-column numbering, tree fill, and hint label. Any
        /// exception restores the cursor and goes to ExceptionProcessor, so the tree can be left
        /// partly filled.
        /// </summary>
        public void Show(PlanningExam exam, PlanningSettings planning)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                // Обновляем переменные класса
                _exam = exam;
                _planning = planning;
                // The exam folder is created up front so that FillTreeOnExistingPackages has a
                // directory to list and CreatePackage has a parent for station folders.
                _examDirectory = AppContext.Settings.GetExamDirectory(exam);
                WorkDirectories.SafeCreateDirectory(_examDirectory);

                // Переключение в режим тестирования
                tlColMain.Caption = AppContext.Settings.StationTextOnLastTestType + " / " + AppContext.Settings.AuditoriumTextOnLastTestType;
                _btnMainAddStation.Text = "Добавить " + AppContext.Settings.StationTextOnLastTestType;
                mnuCreateTrbForStation.Text = "Экспортировать все пакеты " + AppContext.Settings.StationTextOnLastTestType + " в РЦОИ";
                mnuDeleteStation.Text = "Удалить " + AppContext.Settings.StationTextOnLastTestType;
                if (AppContext.Settings.LastTestType == Consts.TestTypes.Orc)
                {
                    mnuAddAuditorium.Text = _btnMainAddAuditorium.Text = "Добавить кабинет";
                    mnuDeleteAuditorium.Text = "Удалить кабинет";
                }
                else
                {
                    mnuAddAuditorium.Text = _btnMainAddAuditorium.Text = "Добавить аудиторию";
                    mnuDeleteAuditorium.Text = "Удалить аудиторию";
                }

                // The vedomosti scan entries are made visible on every Show, whatever the test
                // type.
                mnuShowVdBlanks.Visible = _btnMainScanVedomosti.Visible = true;

                _btnMainExport.Enabled = tlMain.Nodes.Count > 0;

                // Включаем видимость колонок для типа испытания
                tlColVd.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    || exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve
                    || exam.TestType == Consts.TestTypes.Gve11
                    || exam.TestType == Consts.TestTypes.Orc
                    );
                tlColActs.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    || exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve11
                    );
                tlColF1204.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    || exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve
                    || exam.TestType == Consts.TestTypes.Gve11
                    );
                // The F column is the only blank column turned on for every test type.
                tlColF.Visible = true;
                tlColBR.Visible = (exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve
                    || exam.TestType == Consts.TestTypes.Gve11
                    || exam.TestType == Consts.TestTypes.Orc
                    );
                tlColBZ.Visible = exam.TestType == Consts.TestTypes.Orc;
                tlColBo1.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    );
                tlColBo2.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    || exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve
                    || exam.TestType == Consts.TestTypes.Gve11
                    );
                tlColBo2Dop.Visible = (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps
                    || exam.TestType == Consts.TestTypes.Oge
                    || exam.TestType == Consts.TestTypes.Gve
                    || exam.TestType == Consts.TestTypes.Gve11
                    );
                // The subject overrides run after the test-type defaults and in a fixed order, so
                // a later block wins. Example: for Ege with LastSubjectIsComputerByFtc and
                // LastSubjectIsComputerWithBo2 both set, the computer block shows Bo1 and hides
                // BR, and then the Bo2 block shows BR and hides Bo1 again. Audio subjects show BR
                // and hide Bo1 for every test type. Only the AsFtc variant on Ege or EgeCps also
                // hides Bo2 and Bo2Dop.
                if (AppContext.Settings.LastSubjectIsAudio)
                {
                    tlColBR.Visible = true;
                    tlColBo1.Visible = false;
                    if (AppContext.Settings.LastExamAudioAsFtc)
                    {
                        if (exam.TestType == Consts.TestTypes.Ege
                            || exam.TestType == Consts.TestTypes.EgeCps)
                        {
                            tlColBo2.Visible = false;
                            tlColBo2Dop.Visible = false;
                        }
                    }
                }
                // Для ЕГЭ по информатике
                if (AppContext.Settings.LastSubjectIsComputer || AppContext.Settings.LastSubjectIsComputerByFtc)
                {
                    if (exam.TestType == Consts.TestTypes.Ege
                            || exam.TestType == Consts.TestTypes.EgeCps)
                    {
                        if (AppContext.Settings.LastSubjectIsComputer)
                        {
                            tlColBR.Visible = true;
                            tlColBo1.Visible = false;
                        }
                        // When both computer flags are set, this check runs second, so the ByFtc
                        // layout (Bo1 shown, BR hidden) is what remains.
                        if (AppContext.Settings.LastSubjectIsComputerByFtc)
                        {
                            tlColBR.Visible = false;
                            tlColBo1.Visible = true;
                        }
                        // Both computer variants on Ege and EgeCps hide the answer-sheet-2
                        // columns, whichever of the two flags is set.
                        tlColBo2.Visible = false;
                        tlColBo2Dop.Visible = false;
                    }
                }
                // Для ЕГЭ по информатике с бланком ответов № 2
                if (AppContext.Settings.LastSubjectIsComputerWithBo2)
                {
                    if (exam.TestType == Consts.TestTypes.Ege
                    || exam.TestType == Consts.TestTypes.EgeCps)
                    {
                        tlColBR.Visible = true;
                        tlColBo1.Visible = false;
                    }
                }

                // The Sobes column depends only on the test type and is set after the overrides,
                // so none of them can affect it.
                tlColBSobes.Visible = exam.TestType == Consts.TestTypes.Sobes;

                // Вычисление порядка отображения включенных колонок
                int visibleIndex = 0;
                // Renumbers the visible columns in Columns order so hidden ones leave no gap.
                // Example for Ege with no subject flags: Main 0, Vd 1, Acts 2, F1204 3, F 4, Bo1
                // 5, Bo2 6, Bo2Dop 7, Participants 8, Exported 9. BR, BZ and Sobes are skipped.
                // Main, Participants and Exported are never switched off here, so they keep the
                // designer's Visible setting.
                foreach (TreeListColumn col in tlMain.Columns)
                {
                    if (col.Visible)
                    {
                        col.VisibleIndex = visibleIndex;
                        visibleIndex++;
                    }
                }

                // Заполнение данных дерева
                tlMain.Nodes.Clear();
                // Order matters. Plan stations come first so FillTreeOnExistingPackages can attach
                // saved packages to them by code. CreatePackagesIfNotExits then gives a package to
                // plan stations that had none. UpdateTree runs last because it reads every
                // station's Package.
                FillTreeOnPlanning();
                FillTreeOnExistingPackages();
                CreatePackagesIfNotExits();
                UpdateTree();

                // The hint text is rebuilt with the current station word on every Show. It appears
                // only when neither the plan nor the disk produced any station row.
                _noStationsLabel.Visible = false;
                _noStationsLabel.Text = "Для работы со станцией сканирования необходимо добавить " + AppContext.Settings.StationTextOnLastTestType + ", " +
                    "для которого будет осуществляться сканирование материалов. \n" +
                    "Для добавления " + AppContext.Settings.StationTextOnLastTestType + " выберите пункт меню Добавить -> Добавить " + AppContext.Settings.StationTextOnLastTestType + ".";
                if (tlMain.Nodes.Count == 0)
                {
                    _noStationsLabel.Visible = true;
                }

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well as on the normal path, because the exception
                // skips the reset at the end of the try block.
                Cursor = Cursors.Default;
                ExceptionProcessor.ProcessException(ex);
            }
        }

        /// <summary>
        /// Gives a new package to each station row still without one after the disk merge. Only
        /// plan-created rows can reach this point with Package null, because rows built from disk
        /// get their package at once. That is why PlanningStation is available here.
        /// </summary>
        void CreatePackagesIfNotExits()
        {
            // Пробегаемся по всем станциям, для которых вообще нет пакетов в папке - создаем пакеты
            foreach (TreeListNode stationNode in tlMain.Nodes)
            {
                TreeListMainObject station = stationNode.Tag as TreeListMainObject;
                if (station.Package == null)
                {
                    CreatePackage(station, station.PlanningStation.Code, station.PlanningStation.Name);
                }
            }
        }

        /// <summary>
        /// Builds and saves a new StationPackage for a station row and attaches it to the row's Tag
        /// object. Example: station code 101 gets the folder &lt;exam directory&gt;\101. Plan
        /// auditoriums are passed to AddAuditorium with true, whereas AddNewAuditorium passes
        /// false. ShowAddStation calls this for a row with no PlanningStation, so that package
        /// starts with no auditoriums.
        /// </summary>
        void CreatePackage(TreeListMainObject stationObject, int stationCode, string stationName)
        {
            StationPackage package = new StationPackage();
            package.StationCode = stationCode;
            package.StationName = stationName;
            // Папка пакетов станции
            package.StationDirectory = System.IO.Path.Combine(_examDirectory, package.StationCode.ToString());
            // The station folder is created before Save writes the package into it.
            WorkDirectories.SafeCreateDirectory(package.StationDirectory);

            // Заполнение аудиторий
            if (stationObject.PlanningStation != null)
            {
                foreach (PlanningStationAuditoriumSettings auditorium in stationObject.PlanningStation.Auditoriums)
                {
                    package.AddAuditorium(auditorium.Code, true, auditorium.Participants);
                }
            }
            package.Save();
            // After this assignment the row satisfies UpdateTreeInternal, which reads Package on
            // every station row without a null check.
            stationObject.Package = package;
        }

        /// <summary>
        /// Merges each package folder under the exam directory into the tree already built from the
        /// plan. Folders for which Load returns null are skipped. A package whose station code
        /// matches a plan row is attached to that row and reconciled auditorium by auditorium. Any
        /// other package becomes a new station row with one child per saved auditorium.
        /// </summary>
        void FillTreeOnExistingPackages()
        {
            // Пробегаемся по всем существующим пакетам
            foreach (string packageDirectory in System.IO.Directory.GetDirectories(_examDirectory))
            {
                // After loading, StationDirectory is set to the folder actually read. Later saves
                // and folder deletions then use that folder whatever its name is.
                StationPackage package = StationPackage.Load(packageDirectory);
                if (package != null)
                {
                    package.StationDirectory = packageDirectory;

                    TreeListMainObject stationObj = FindStation(package.StationCode);
                    if (stationObj != null)
                    {
                        // Пакет станции существует, проверяем аудитории в плане и пакете.
                        stationObj.Package = package;
                        // The station row found by the same code that FindStation just matched, so
                        // it is not null here.
                        TreeListNode stationNode = FindStationNode(package.StationCode);

                        // Пробегаем все аудитории пакета. Если какие-то нет в плане - добавить узлы аудиторий
                        foreach (StationAuditorum auditorium in package.Auditorums)
                        {
                            // Adds rows for auditoriums that are in the package but not in the
                            // plan, such as ones added by hand. Codes already present from the
                            // plan are skipped, so no code appears twice under a station.
                            if (FindAuditorium(stationNode, auditorium.Code) == null)
                            {
                                AddAuditoriumNode(stationNode, auditorium.Code, auditorium.Participants);
                            }
                        }

                        // Пробегаем по кодам удаленных аудиторий - удаляем из станции.
                        foreach (int auditoriumCode in package.DeletedAuditoriums)
                        {
                            // DeletedAuditoriums holds codes the user removed. Removing their
                            // plan-created rows keeps the deletion in force on every reload, even
                            // though FillTreeOnPlanning keeps recreating them from the plan.
                            TreeListNode auditoriumNode = FindAuditoriumNode(stationNode, auditoriumCode);
                            stationNode.Nodes.Remove(auditoriumNode);
                        }
                    }
                    else
                    {
                        // Пакета станции нет - создаем станцию и аудитории
                        TreeListNode stationNode = AddStationNode(package.StationCode, package.StationName);
                        (stationNode.Tag as TreeListMainObject).Package = package;

                        // Добавляем узлы аудиторий из пакета
                        foreach (StationAuditorum auditorium in package.Auditorums)
                        {
                            // For a brand-new station row this check only filters repeated codes
                            // within package.Auditorums, leaving one row per code.
                            if (FindAuditorium(stationNode, auditorium.Code) == null)
                            {
                                AddAuditoriumNode(stationNode, auditorium.Code, auditorium.Participants);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds a station row for each plan station whose SubjectCode equals the exam's, with a
        /// child row per planned auditorium. A null plan adds nothing. The plan objects are kept on
        /// the Tag objects: PlanningStation is later used by CreatePackagesIfNotExits.
        /// </summary>
        void FillTreeOnPlanning()
        {
            if (_planning == null)
            {
                return;
            }

            // BeginUnboundLoad and EndUnboundLoad bracket the node additions so the tree processes
            // them as one batch instead of after each append.
            tlMain.BeginUnboundLoad();

            // Пробегаемся по материалам плана
            foreach (PlanningStationSettings station in _planning.Stations)
            {
                // Создаем только те пакеты, которые соответствуют выбранному экзамену
                if (station.SubjectCode == _exam.SubjectCode)
                {
                    // Добавляем в дерево станцию
                    TreeListNode stationNode = AddStationNode(station.Code, station.Name);

                    // Пробегаем аудитории
                    foreach (PlanningStationAuditoriumSettings auditorium in station.Auditoriums)
                    {
                        TreeListNode auditoriumNode = AddAuditoriumNode(stationNode, auditorium.Code, auditorium.Participants);
                        (auditoriumNode.Tag as TreeListMainObject).PlanningAuditorium = auditorium;
                    }
                    (stationNode.Tag as TreeListMainObject).PlanningStation = station;
                }
            }

            tlMain.EndUnboundLoad();
        }

        /// <summary>
        /// Appends a top-level (Level 0) row for a station. Example: station word S, code 101 and
        /// name Lyceum give the text "S 101 (Lyceum)". Participants starts at 0 and is summed later
        /// by UpdateTreeInternal. The result of Convert() becomes the node's initial cell data. The
        /// Tag keeps the object itself, which every lookup in this class reads back.
        /// </summary>
        TreeListNode AddStationNode(int code, string name)
        {
            TreeListMainObject stationObject = new TreeListMainObject()
            {
                CommonCell = AppContext.Settings.StationTextOnLastTestType + " " + code + " (" + name + ")",
                StationCode = code,
                Participants = 0
            };

            TreeListNode stationNode = tlMain.AppendNode(stationObject.Convert(), null);
            stationNode.Tag = stationObject;

            return stationNode;
        }

        /// <summary>
        /// Appends the auditorium as a child of the station row, so it gets Level 1. The selection
        /// handlers use that level to tell auditoriums from stations. Only AuditoriumCode is set,
        /// so code that needs the station goes through ParentNode.
        /// </summary>
        TreeListNode AddAuditoriumNode(TreeListNode stationNode, int code, int participants)
        {
            TreeListMainObject auditoriumObject = new TreeListMainObject()
            {
                CommonCell = AppContext.Settings.AuditoriumTextOnLastTestType + " " + code,
                AuditoriumCode = code,
                Participants = participants
            };

            TreeListNode auditoriumNode = tlMain.AppendNode(auditoriumObject.Convert(), stationNode);
            auditoriumNode.Tag = auditoriumObject;

            return auditoriumNode;
        }

        /// <summary>
        /// Runs the recount. If it throws, the method waits 250 ms on the calling thread and runs
        /// it once more.
        /// </summary>
        public void UpdateTree()
        {
            try
            {
                UpdateTreeInternal();
            }
            catch (Exception)
            {
                System.Threading.Thread.Sleep(250);

                try
                {
                    UpdateTreeInternal();
                }
                catch (Exception)
                {
                }
            }

        }

        /// <summary>
        /// Recomputes every count and export status shown in the tree from the station packages.
        /// Station totals are reset first. Station-level images (vedomosti, acts, F1204, F) come
        /// straight from the package. Auditorium-level figures are summed only over child rows
        /// whose code is found in package.Auditorums. Rows without a match keep their old cells and
        /// add nothing. Every station row must already have a Package, which Show and
        /// ShowAddStation ensure.
        /// </summary>
        void UpdateTreeInternal()
        {
            foreach (TreeListNode stationNode in tlMain.Nodes)
            {
                TreeListMainObject stationObject = stationNode.Tag as TreeListMainObject;
                StationPackage package = stationObject.Package;

                // Обновляем данные станции
                stationObject.Participants = 0;
                stationObject.BlanksRCount = 0;
                stationObject.BlanksZCount = 0;
                stationObject.BlanksN1Count = 0;
                stationObject.BlanksN2Count = 0;
                stationObject.BlanksN2L1Count = 0;
                stationObject.BlanksN2L2Count = 0;
                stationObject.BlanksN2DopCount = 0;
                stationObject.BlanksSobesCount = 0;

                // The three vedomosti lists are added together. Example: 4 + 1 + 2 images show 7.
                stationObject.BlanksVdCount = package.BlanksVd.Blanks.Count + package.BlanksVdA.Blanks.Count + package.BlanksVdK.Blanks.Count;
                // Integer division halves the act image count: 6 images show 3, and 5 images show
                // 2.
                stationObject.BlanksActCount = package.BlanksAct.Blanks.Count / 2;
                stationObject.BlanksF1204Count = package.BlanksF1204.Blanks.Count;
                stationObject.BlanksFCount = package.BlanksF.Blanks.Count;

                // allAuditoriumsExported starts true and drops at the first auditorium marked
                // "Нет". someAuditoriumsExported rises at the first "Да". Together they decide the
                // station status below.
                bool allAuditoriumsExported = true;
                bool someAuditoriumsExported = false;

                // Пробегаем аудитории
                foreach (TreeListNode auditoriumNode in stationNode.Nodes)
                {
                    TreeListMainObject tlAudObj = auditoriumNode.Tag as TreeListMainObject;
                    // Matches the row to the package auditorium by code; List.Find returns the
                    // first match, or null when the code is not in the package.
                    StationAuditorum auditorum = package.Auditorums.Find(x => x.Code == tlAudObj.AuditoriumCode);
                    if (auditorum != null)
                    {
                        // Обновляем бланки регистрации
                        tlAudObj.BlanksRCount = auditorum.BlanksR.Blanks.Count + auditorum.BlanksSoch.Blanks.Count(x => x.BlankType == BlankTypes.SP); // Бланки РД для ОРЦОИ
                        // The BR cell adds the SP-type entries of BlanksSoch to BlanksR. Example:
                        // 10 registration images plus 3 SP entries show 13. The BZ cell below
                        // counts the Z-type entries of the same BlanksSoch list.
                        auditoriumNode.SetValue(tlColBR, tlAudObj.BlanksRCount);
                        stationObject.BlanksRCount += tlAudObj.BlanksRCount;
                        // Обновляем бланки записи
                        tlAudObj.BlanksZCount = auditorum.BlanksSoch.Blanks.Count(x => x.BlankType == BlankTypes.Z); // Протоколы ОИ для ОРЦОИ
                        auditoriumNode.SetValue(tlColBZ, tlAudObj.BlanksZCount);
                        stationObject.BlanksZCount += tlAudObj.BlanksZCount;
                        // Обновляем бланки 1
                        tlAudObj.BlanksN1Count = auditorum.BlanksN1.Blanks.Count;
                        auditoriumNode.SetValue(tlColBo1, tlAudObj.BlanksN1Count);
                        stationObject.BlanksN1Count += tlAudObj.BlanksN1Count;
                        // Обновляем бланки 2
                        if (AppContext.Settings.LastTestType == Consts.TestTypes.EgeCps)
                        {
                            // EgeCps splits answer sheet 2 into Blank2L1 and Blank2L2 and shows
                            // both as text, for example "4 / 2". Other types count only Blank2. In
                            // every case, the Blank2Doc entries of the same BlanksN2 list go to
                            // the Bo2Dop column.
                            tlAudObj.BlanksN2L1Count = auditorum.BlanksN2.Blanks.Count(x => x.BlankType == BlankTypes.Blank2L1);
                            tlAudObj.BlanksN2L2Count = auditorum.BlanksN2.Blanks.Count(x => x.BlankType == BlankTypes.Blank2L2);
                            auditoriumNode.SetValue(tlColBo2, tlAudObj.BlanksN2L1Count + " / " + tlAudObj.BlanksN2L2Count);
                            stationObject.BlanksN2L1Count += tlAudObj.BlanksN2L1Count;
                            stationObject.BlanksN2L2Count += tlAudObj.BlanksN2L2Count;
                        }
                        else
                        {
                            tlAudObj.BlanksN2Count = auditorum.BlanksN2.Blanks.Count(x => x.BlankType == BlankTypes.Blank2);
                            auditoriumNode.SetValue(tlColBo2, tlAudObj.BlanksN2Count);
                            stationObject.BlanksN2Count += tlAudObj.BlanksN2Count;
                        }
                        // Обновляем бланки 2 доп
                        tlAudObj.BlanksN2DopCount = auditorum.BlanksN2.Blanks.Count(x => x.BlankType == BlankTypes.Blank2Doc);
                        auditoriumNode.SetValue(tlColBo2Dop, tlAudObj.BlanksN2DopCount);
                        stationObject.BlanksN2DopCount += tlAudObj.BlanksN2DopCount;
                        // Обновляем бланки собеседования
                        tlAudObj.BlanksSobesCount = auditorum.BlanksSobes.Blanks.Count;
                        auditoriumNode.SetValue(tlColBSobes, tlAudObj.BlanksSobesCount);
                        stationObject.BlanksSobesCount += tlAudObj.BlanksSobesCount;

                        // Не обновляем ведомости и акты. Обновляем статус экспорта аудитории результирующим ответом, т.к. если
                        // экспорт ППЭ актами, то экспортированы должны быть все ведомости, акты и другие бланки.

                        // Очищаем прочие колонки
                        auditoriumNode.SetValue(tlColVd, "");
                        // Vedomosti, acts, F1204 and F belong to the station, so the auditorium
                        // rows leave those cells empty.
                        auditoriumNode.SetValue(tlColActs, "");
                        auditoriumNode.SetValue(tlColF1204, "");
                        auditoriumNode.SetValue(tlColF, "");
                        // Обновляем статус экспорта
                        if (AppContext.Settings.LastExamAudioAsFtc && auditorum.BlanksRExported)
                        {
                            // The first matching branch sets the auditorium's export cell.
                            // Example: with LastExamAudioAsFtc set and BlanksRExported true, the
                            // row shows "Да" even if Exported is false. If BlanksRExported is
                            // false, the chain falls through to the later checks, ending with
                            // Exported.
                            auditoriumNode.SetValue(tlColExported, "Да");
                            someAuditoriumsExported = true;
                        }
                        else if (AppContext.Settings.LastSubjectIsComputer && auditorum.BlanksRExported)
                        {
                            auditoriumNode.SetValue(tlColExported, "Да");
                            someAuditoriumsExported = true;
                        }
                        else if (AppContext.Settings.LastSubjectIsComputerByFtc && auditorum.BlanksN1Exported)
                        {
                            auditoriumNode.SetValue(tlColExported, "Да");
                            someAuditoriumsExported = true;
                        }
                        else if (auditorum.Exported)
                        {
                            auditoriumNode.SetValue(tlColExported, "Да");
                            someAuditoriumsExported = true;
                        }
                        else
                        {
                            auditoriumNode.SetValue(tlColExported, "Нет");
                            allAuditoriumsExported = false;
                        }

                        // Добавляем участников
                        stationObject.Participants += auditorum.Participants;
                        // Participants come from the package auditorium, not the plan, so counts
                        // edited in the package show here and in the station total.
                        auditoriumNode.SetValue(tlColParticipants, auditorum.Participants);
                    }
                }

                // Обновляем колонки ячеек ППЭ
                stationNode.SetValue(tlColBR, stationObject.BlanksRCount);
                stationNode.SetValue(tlColBZ, stationObject.BlanksZCount);
                stationNode.SetValue(tlColBo1, stationObject.BlanksN1Count);
                // The station row repeats the auditorium format: EgeCps shows the two summed
                // answer-sheet-2 counts as "L1 / L2" text, and other types show a single number.
                if (AppContext.Settings.LastTestType == Consts.TestTypes.EgeCps)
                {
                    stationNode.SetValue(tlColBo2, stationObject.BlanksN2L1Count + " / " + stationObject.BlanksN2L2Count);
                }
                else
                {
                    stationNode.SetValue(tlColBo2, stationObject.BlanksN2Count);
                }
                stationNode.SetValue(tlColBo2Dop, stationObject.BlanksN2DopCount);

                stationNode.SetValue(tlColBSobes, stationObject.BlanksSobesCount);

                // The station-level columns are filled only on station rows, from the counts taken
                // directly from the package above.
                stationNode.SetValue(tlColVd, stationObject.BlanksVdCount);
                stationNode.SetValue(tlColActs, stationObject.BlanksActCount);
                stationNode.SetValue(tlColF1204, stationObject.BlanksF1204Count);
                stationNode.SetValue(tlColF, stationObject.BlanksFCount);

                stationNode.SetValue(tlColParticipants, stationObject.Participants);

                // Обновляем статус экспорта ППЭ - он считается по ВСЕМ аудиториям!
                if (_exam.TestType == Consts.TestTypes.Ege
                    || _exam.TestType == Consts.TestTypes.EgeCps
                    || _exam.TestType == Consts.TestTypes.Oge
                    || _exam.TestType == Consts.TestTypes.Gve
                    || _exam.TestType == Consts.TestTypes.Gve11
                    )
                {
                    // For the Ege family, a station is "Да" only when the package's own materials
                    // are exported and every matched auditorium is "Да". If either the package or
                    // any auditorium is exported, it is "Частично". Example: the package is
                    // exported but one auditorium shows "Нет", which gives "Частично". Otherwise
                    // it is "Нет".
                    if (package.Exported && allAuditoriumsExported)
                    {
                        // Экспортированы все ведомости, акты и пр. И все аудитории были экспортированы.
                        stationNode.SetValue(tlColExported, "Да");
                    }
                    else if (package.Exported || someAuditoriumsExported)
                    {
                        // Экспортированы не все ведомости, акты и пр. Либо не все аудитории были экспортированы.
                        stationNode.SetValue(tlColExported, "Частично");
                    }
                    else
                    {
                        stationNode.SetValue(tlColExported, "Нет");
                    }
                }
                else if (_exam.TestType == Consts.TestTypes.Orc)
                {
                    // Orc stations ignore package.Exported and take their status from the
                    // auditorium rows alone. The Sobes branch below applies the same rule.
                    if (allAuditoriumsExported)
                    {
                        stationNode.SetValue(tlColExported, "Да");
                    }
                    else if (someAuditoriumsExported)
                    {
                        stationNode.SetValue(tlColExported, "Частично");
                    }
                    else
                    {
                        stationNode.SetValue(tlColExported, "Нет");
                    }
                }
                else if (_exam.TestType == Consts.TestTypes.Sobes)
                {
                    if (allAuditoriumsExported)
                    {
                        stationNode.SetValue(tlColExported, "Да");
                    }
                    else if (someAuditoriumsExported)
                    {
                        stationNode.SetValue(tlColExported, "Частично");
                    }
                    else
                    {
                        stationNode.SetValue(tlColExported, "Нет");
                    }
                }
            }
        }

        /// <summary>
        /// Linear scan of the top-level rows only. It returns the first row whose station code
        /// matches, or null. Each top-level Tag is cast to TreeListMainObject and dereferenced
        /// directly.
        /// </summary>
        TreeListNode FindStationNode(int code)
        {
            foreach (TreeListNode node in tlMain.Nodes)
            {
                if ((node.Tag as TreeListMainObject).StationCode == code)
                {
                    return node;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search, returning the Tag object rather than the node.
        /// </summary>
        TreeListMainObject FindStation(int code)
        {
            TreeListNode node = FindStationNode(code);
            if (node != null)
            {
                return node.Tag as TreeListMainObject;
            }
            return null;
        }

        /// <summary>
        /// Searches only the direct children of the given station row, so the same auditorium code
        /// under another station is not found.
        /// </summary>
        TreeListNode FindAuditoriumNode(TreeListNode stationNode, int code)
        {
            foreach (TreeListNode auditoriumNode in stationNode.Nodes)
            {
                if ((auditoriumNode.Tag as TreeListMainObject).AuditoriumCode == code)
                {
                    return auditoriumNode;
                }
            }
            return null;
        }

        /// <summary>
        /// Same search, returning the auditorium row's Tag object or null.
        /// </summary>
        TreeListMainObject FindAuditorium(TreeListNode stationNode, int code)
        {
            TreeListNode node = FindAuditoriumNode(stationNode, code);
            if (node != null)
            {
                return node.Tag as TreeListMainObject;
            }
            return null;
        }

        void TlMain_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            // Focus changes reuse the selection handler. Its arguments are unused, so nulls are
            // passed.
            TlMain_SelectionChanged(null, null);
        }

        /// <summary>
        /// Disables both context menus and all their items, then enables one set only when exactly
        /// one row is selected: the station menu for level 0 and the auditorium menu for level 1.
        /// tlMain_MouseClick reads these Enabled flags to decide which menu to open. The export
        /// button depends only on whether the tree has rows.
        /// </summary>
        void TlMain_SelectionChanged(object sender, EventArgs e)
        {
            _btnMainExport.Enabled = tlMain.Nodes.Count > 0;

            mnuStations.Enabled = false;
            mnuAddAuditorium.Enabled = false;
            mnuShowVdBlanks.Enabled = false;
            mnuCreateTrbForStation.Enabled = false;
            mnuDeleteStation.Enabled = false;

            mnuAuditoriums.Enabled = false;
            mnuShowAuditoriumBlanks.Enabled = false;
            mnuCreateTrbForAuditorium.Enabled = false;
            mnuDeleteAuditorium.Enabled = false;

            // With no row or several rows selected, both menus stay disabled, so a right-click
            // opens nothing.
            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            if (tlMain.Selection[0].Level == 0)
            {
                // На станции
                mnuStations.Enabled = true;
                mnuAddAuditorium.Enabled = true;
                mnuShowVdBlanks.Enabled = true;
                mnuCreateTrbForStation.Enabled = true;
                mnuDeleteStation.Enabled = true;
            }
            else if (tlMain.Selection[0].Level == 1)
            {
                // На аудитории
                mnuAuditoriums.Enabled = true;
                mnuShowAuditoriumBlanks.Enabled = true;
                mnuCreateTrbForAuditorium.Enabled = true;
                mnuDeleteAuditorium.Enabled = true;
            }
        }

        // По клику правой кнопки мыши выбираем контекстное меню узла (бывает что узел НЕ выделен!)
        private void tlMain_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the right button is handled. The screen cursor position is converted to tree
            // coordinates before hit-testing the row under it.
            if (e.Button == MouseButtons.Right)
            {
                TreeListHitInfo Hitinfo = tlMain.CalcHitInfo(tlMain.PointToClient(System.Windows.Forms.Cursor.Position));
                // If the clicked row is already selected, the current menu flags apply. With
                // several rows selected both flags are off, so no menu opens.
                if (tlMain.Selection.Contains(Hitinfo.Node))
                {
                    if (mnuStations.Enabled)
                    {
                        mnuStations.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                    else if (mnuAuditoriums.Enabled)
                    {
                        mnuAuditoriums.Show(Cursor.Position.X, Cursor.Position.Y);
                    }
                }
                else
                {
                    if (Hitinfo.Node != null)
                    {
                        // The clicked row is selected and focused first so the selection handlers
                        // reset the menu flags before they are read below. A right-click on empty
                        // space, with no node hit, does nothing.
                        tlMain.Selection.Clear();
                        tlMain.Selection.Add(Hitinfo.Node);
                        tlMain.FocusedNode = Hitinfo.Node;

                        if (mnuStations.Enabled)
                        {
                            mnuStations.Show(Cursor.Position.X, Cursor.Position.Y);
                        }
                        else if (mnuAuditoriums.Enabled)
                        {
                            mnuAuditoriums.Show(Cursor.Position.X, Cursor.Position.Y);
                        }
                    }
                }
            }
        }

        private void mnuShowAuditoriumBlanks_Click(object sender, EventArgs e)
        {
            ShowScanBlanks(false);
        }

        /// <summary>
        /// Resolves the station and auditorium from the single selected row and raises
        /// ShowAuditoriumBlanks. An empty tree shows a message. Any selection other than exactly
        /// one row returns silently, even when withForm is true. If the dialog creates a new
        /// auditorium, it is added to the tree and package before the event is raised.
        /// </summary>
        public void ShowScanBlanks(bool withForm)
        {
            if (tlMain.Nodes.Count == 0)
            {
                MsgBoxExcl.Show("Для выполнения процесса сканирования необходимо добавить " + AppContext.Settings.StationTextOnLastTestType + " и " + AppContext.Settings.AuditoriumTextOnLastTestTypeAccusative + ".");
                return;
            }

            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            TreeListMainObject station = null;
            TreeListMainObject auditorium = null;

            if (tlMain.Selection[0].Level == 1)
            {
                // Выбранный объект - аудитория
                auditorium = tlMain.Selection[0].Tag as TreeListMainObject;
                if (auditorium != null)
                {
                    station = tlMain.Selection[0].ParentNode.Tag as TreeListMainObject;
                }
            }
            else if (tlMain.Selection[0].Level == 0)
            {
                // Выбранный объект - станция
                station = tlMain.Selection[0].Tag as TreeListMainObject;
            }

            ShowAuditoriumBlanksEventArgs args;
            // The dialog also opens when the selection does not pin down an auditorium. Example:
            // with station row 101 selected, auditorium is null, so the dialog opens preset to
            // station 101 and auditorium -1. Station -1 means no station could be taken from the
            // selection.
            if (withForm || station == null || auditorium == null)
            {
                using (SelectStationAuditoriumForm frm = new SelectStationAuditoriumForm(true, GetAllStationPackagesList(),
                    station?.Package.StationCode ?? -1, auditorium?.AuditoriumCode ?? -1))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    if (frm.IsNewAuditorium)
                    {
                        // The auditorium is added before the event arguments are built, so the
                        // package handed to subscribers already contains it.
                        AddNewAuditorium(frm.StationPackage.StationCode, frm.AuditoriumCode, frm.ParticipantsCount);
                    }
                    args = new ShowAuditoriumBlanksEventArgs(_exam, frm.StationPackage, frm.AuditoriumCode);
                }
            }
            else
            {
                args = new ShowAuditoriumBlanksEventArgs(_exam, station.Package, auditorium.AuditoriumCode);
            }

            // The event is raised with the null-conditional operator, so with no subscriber the
            // call simply ends.
            ShowAuditoriumBlanks?.Invoke(args);
        }

        /// <summary>
        /// Handler shape for ShowAuditoriumBlanks; subscribers receive the exam, the station
        /// package and the auditorium code.
        /// </summary>
        public delegate void ShowAuditoriumBlanksEventHandler(ShowAuditoriumBlanksEventArgs e);

        public event ShowAuditoriumBlanksEventHandler ShowAuditoriumBlanks;

        private void mnuShowVdBlanks_Click(object sender, EventArgs e)
        {
            ShowScanVedomosti(false);
        }

        /// <summary>
        /// Station-level counterpart of ShowScanBlanks for vedomosti and acts. An auditorium row
        /// resolves to its parent station. The dialog opens in station-only mode with auditorium -1
        /// when withForm is set or no station was found. There is no path here for adding an
        /// auditorium.
        /// </summary>
        public void ShowScanVedomosti(bool withForm)
        {
            if (tlMain.Nodes.Count == 0)
            {
                MsgBoxExcl.Show("Для выполнения процесса сканирования необходимо добавить " + AppContext.Settings.StationTextOnLastTestType + ".");
                return;
            }

            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            TreeListMainObject station = null;

            if (tlMain.Selection[0].Level == 1)
            {
                // Выбранный объект - аудитория
                if (tlMain.Selection[0].Tag is TreeListMainObject)
                {
                    station = tlMain.Selection[0].ParentNode.Tag as TreeListMainObject;
                }
            }
            else if (tlMain.Selection[0].Level == 0)
            {
                // Выбранный объект - станция
                station = tlMain.Selection[0].Tag as TreeListMainObject;
            }

            ShowVdBlanksEventArgs args;
            // A missing station opens the dialog. Station -1 tells it that nothing is preselected.
            if (withForm || station == null)
            {
                using (SelectStationAuditoriumForm frm = new SelectStationAuditoriumForm(false, GetAllStationPackagesList(),
                    station?.Package.StationCode ?? -1, -1))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    args = new ShowVdBlanksEventArgs(_exam, frm.StationPackage);
                }
            }
            else
            {
                args = new ShowVdBlanksEventArgs(_exam, station.Package);
            }

            ShowVdBlanks?.Invoke(args);
        }

        /// <summary>
        /// Handler shape for ShowVdBlanks; subscribers receive the exam and the chosen station
        /// package.
        /// </summary>
        public delegate void ShowVdBlanksEventHandler(ShowVdBlanksEventArgs e);

        public event ShowVdBlanksEventHandler ShowVdBlanks;

        private void mnuAddAuditorium_Click(object sender, EventArgs e)
        {
            ShowAddAuditorium();
        }

        /// <summary>
        /// Deletes the selected auditorium from the tree, the package and disk after confirmation.
        /// It returns silently unless exactly one row is selected and its code is found in the
        /// parent station's package.
        /// </summary>
        private void mnuDeleteAuditorium_Click(object sender, EventArgs e)
        {
            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            // Выбранная аудитория
            TreeListMainObject audObj = tlMain.Selection[0].Tag as TreeListMainObject;
            if (audObj == null)
            {
                return;
            }

            // Выбранная станция
            TreeListMainObject stationObj = tlMain.Selection[0].ParentNode.Tag as TreeListMainObject;
            if (stationObj == null)
            {
                return;
            }

            // Объект аудитории для пакета
            StationAuditorum delAud = stationObj.Package.Auditorums.Find(x => x.Code == audObj.AuditoriumCode);
            if (delAud == null)
            {
                return;
            }

            string text = "Удалить аудиторию?";
            if (AppContext.Settings.LastTestType == Consts.TestTypes.Orc)
            {
                text = "Удалить кабинет?";
            }

            // The image-loss warning is prepended only when the auditorium already has images, so
            // an empty auditorium gets the short question.
            if (delAud.HasAnyBlanks)
            {
                if (AppContext.Settings.LastTestType == Consts.TestTypes.Orc)
                {
                    text = "При удалении будут удалены все изображения бланков выбранного кабинета.\n\n" + text;
                }
                else
                {
                    text = "При удалении будут удалены все изображения бланков выбранной аудитории.\n\n" + text;
                }
            }

            if (!MsgBoxQuestion.ShowExcl(text))
            {
                return;
            }

            // Удаляем аудиторию из дерева
            tlMain.Selection[0].ParentNode.Nodes.Remove(tlMain.Selection[0]);

            // Удаляем аудиторию из объекта пакета
            stationObj.Package.Auditorums.Remove(delAud);
            // Plan auditoriums have their code recorded in DeletedAuditoriums, because
            // FillTreeOnPlanning recreates them from the plan on every Show and
            // FillTreeOnExistingPackages removes rows with listed codes. Hand-added auditoriums
            // disappear simply by leaving package.Auditorums.
            if (delAud.IsPlanning)
            {
                stationObj.Package.DeletedAuditoriums.Add(delAud.Code);
            }
            // Сохраняем пакет
            stationObj.Package.Save();

            // Удаление папки аудитории
            WorkDirectories.SafeDeleteDirectoryRecursive(stationObj.Package.GetAuditoriumFolder(delAud));

            // The recount brings the station totals in line after the row and its images are gone.
            UpdateTree();
        }

        private void mnuCreateTrbForAuditorium_Click(object sender, EventArgs e)
        {
            CreateTrbForAuditorium();
        }

        /// <summary>
        /// Collects export parameters for every selected row, asks for a target folder, runs
        /// TrbCreatorForm modally and then recounts so export flags refresh. Each selected row that
        /// is not an auditorium shows its own message and contributes nothing. If nothing is left
        /// to export, or the folder dialog is cancelled, the method returns before any export.
        /// </summary>
        public void CreateTrbForAuditorium()
        {
            List<TrbCreatorParams> packages = new List<TrbCreatorParams>();

            foreach (TreeListNode node in tlMain.Selection)
            {
                List<TrbCreatorParams> nodePackages = CreateTrbParamsForAuditorium(node);
                packages.AddRange(nodePackages);
            }

            if (packages.Count == 0)
            {
                MsgBoxExcl.Show("Нет отсканированных материалов для экспорта.");
                return;
            }

            string targetDirectory = "";
            using (FolderBrowserDialog saveFolderDialog = new FolderBrowserDialog())
            {
                if (saveFolderDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                targetDirectory = saveFolderDialog.SelectedPath;
            }

            using (TrbCreatorForm frm = new TrbCreatorForm(_exam, targetDirectory, packages))
            {
                frm.ShowDialog();
            }

            UpdateTree();
        }

        /// <summary>
        /// Builds one export entry per image list for a single auditorium row, chosen by test type.
        /// Ege/EgeCps use R, N1 and N2. Oge/Gve/Gve11 use R and N2. Orc uses BlanksSoch, and Sobes
        /// uses BlanksSobes. Other types give none. Empty lists are dropped at the end. Example: an
        /// Ege auditorium with 20 R, 0 N1 and 15 N2 images yields two entries.
        /// </summary>
        List<TrbCreatorParams> CreateTrbParamsForAuditorium(TreeListNode auditoriumNode)
        {
            List<TrbCreatorParams> packages = new List<TrbCreatorParams>();

            // Выбранная аудитория
            TreeListMainObject audObj = auditoriumNode.Tag as TreeListMainObject;
            // A site row holds the same kind of object, so its level tells it apart.
            if (audObj == null || auditoriumNode.Level != 1)
            {
                // On a failed check the reason is shown and an empty list is returned, so the
                // caller can continue with other rows.
                MsgBoxExcl.Show("Выбрана не аудитория.");
                return packages;
            }

            // Выбранная станция
            TreeListMainObject stationObj = auditoriumNode.ParentNode.Tag as TreeListMainObject;
            if (stationObj == null)
            {
                MsgBoxExcl.Show("Не найден объект ППЭ.");
                return packages;
            }

            // Объект аудитории для пакета
            StationAuditorum packAud = stationObj.Package.Auditorums.Find(x => x.Code == audObj.AuditoriumCode);
            if (packAud == null)
            {
                MsgBoxExcl.Show("Не найден объект аудитории.");
                return packages;
            }

            if (_exam.TestType == Consts.TestTypes.Ege || _exam.TestType == Consts.TestTypes.EgeCps)
            {
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksR
                });
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksN1
                });
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksN2
                });
            }
            else if (_exam.TestType == Consts.TestTypes.Oge || _exam.TestType == Consts.TestTypes.Gve || _exam.TestType == Consts.TestTypes.Gve11)
            {
                // ТРБ бланков регистрации
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksR
                });
                // ТРБ и ТИФ бланков ответов
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksN2
                });
            }
            else if (_exam.TestType == Consts.TestTypes.Orc)
            {
                // ТРБ бланков сочинения
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksSoch
                });
            }
            else if (_exam.TestType == Consts.TestTypes.Sobes)
            {
                // ТРБ бланков собеседования
                packages.Add(new TrbCreatorParams()
                {
                    Package = stationObj.Package,
                    Auditorium = packAud,
                    Images = packAud.BlanksSobes
                });
            }

            // Entries whose image list is empty are dropped, so only lists with scans reach
            // TrbCreatorForm.
            return packages.Where(x => x.Images.Blanks.Count > 0).ToList();
        }

        private void mnuCreateTrbForStation_Click(object sender, EventArgs e)
        {
            CreateTrbForStation();
        }

        /// <summary>
        /// Same flow as CreateTrbForAuditorium, but each selected row is treated as a station with
        /// all its auditoriums and station-wide lists.
        /// </summary>
        public void CreateTrbForStation()
        {
            List<TrbCreatorParams> packages = new List<TrbCreatorParams>();

            foreach (TreeListNode node in tlMain.Selection)
            {
                List<TrbCreatorParams> nodePackages = CreateTrbParamsForStation(node);
                packages.AddRange(nodePackages);
            }

            if (packages.Count == 0)
            {
                MsgBoxExcl.Show("Нет отсканированных материалов для экспорта.");
                return;
            }

            string targetDirectory = "";
            using (FolderBrowserDialog saveFolderDialog = new FolderBrowserDialog())
            {
                if (saveFolderDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                targetDirectory = saveFolderDialog.SelectedPath;
            }

            using (TrbCreatorForm frm = new TrbCreatorForm(_exam, targetDirectory, packages))
            {
                frm.ShowDialog();
            }

            UpdateTree();
        }

        /// <summary>
        /// Gathers the entries of every child auditorium and then the six station-wide lists, with
        /// Auditorium null. Only the F list is flagged IsTiff. Empty lists are removed. Example: a
        /// station whose only scans are 3 act images yields one entry.
        /// </summary>
        List<TrbCreatorParams> CreateTrbParamsForStation(TreeListNode stationNode)
        {
            List<TrbCreatorParams> packages = new List<TrbCreatorParams>();

            TreeListMainObject station = stationNode.Tag as TreeListMainObject;
            // Rejects rows that are not top-level stations, even though auditorium rows carry the
            // same Tag type.
            if (station == null || stationNode.Level != 0)
            {
                MsgBoxExcl.Show("Не найден объект ППЭ.");
                return packages;
            }

            // Для каждого листа в выбанном ППЭ получаем пакет с аудиторией
            foreach (TreeListNode auditoriumNode in stationNode.Nodes)
            {
                List<TrbCreatorParams> nodePackages = CreateTrbParamsForAuditorium(auditoriumNode);
                packages.AddRange(nodePackages);
            }

            // Для всего ППЭ формируем пакеты со всеми ведомостями
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksVd
            });
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksVdA
            });
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksVdK
            });
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksAct
            });
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksF1204
            });
            // ТИФ немашиночитаемых ведомостей
            packages.Add(new TrbCreatorParams()
            {
                Package = station.Package,
                Auditorium = null,
                Images = station.Package.BlanksF,
                IsTiff = true
            });

            return packages.Where(x => x.Images.Blanks.Count > 0).ToList();
        }

        /// <summary>
        /// Exports every station row whatever the selection, using the same folder prompt, modal
        /// creator and recount as the selection-based exports.
        /// </summary>
        public void CreateTrbForAll()
        {
            List<TrbCreatorParams> packages = new List<TrbCreatorParams>();

            foreach (TreeListNode node in tlMain.Nodes)
            {
                List<TrbCreatorParams> nodePackages = CreateTrbParamsForStation(node);
                packages.AddRange(nodePackages);
            }

            if (packages.Count == 0)
            {
                MsgBoxExcl.Show("Нет отсканированных материалов для экспорта.");
                return;
            }

            string targetDirectory = "";
            using (FolderBrowserDialog saveFolderDialog = new FolderBrowserDialog())
            {
                if (saveFolderDialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                targetDirectory = saveFolderDialog.SelectedPath;
            }

            using (TrbCreatorForm frm = new TrbCreatorForm(_exam, targetDirectory, packages))
            {
                frm.ShowDialog();
            }

            UpdateTree();
        }

        /// <summary>
        /// Dispatches by the level of the first selected row. The other selected rows go through
        /// the same path, so in a mixed selection rows of the other level each report that they are
        /// the wrong kind.
        /// </summary>
        public void CreateTrbForSelected()
        {
            if (tlMain.Selection.Count == 0)
            {
                MsgBoxExcl.Show("");
                return;
            }

            if (tlMain.Selection[0].Level == 0)
            {
                CreateTrbForStation();
            }
            else if (tlMain.Selection[0].Level == 1)
            {
                CreateTrbForAuditorium();
            }
        }

        /// <summary>
        /// Passes the codes of the current station rows to NewStationForm. On OK it adds the row
        /// and at once creates and saves its package, so the new row has a Package like every other
        /// station. The new row is then selected through BlanksControl and the hint label is
        /// hidden.
        /// </summary>
        public void ShowAddStation()
        {
            List<int> existingStations = new List<int>();
            foreach (TreeListNode node in tlMain.Nodes)
            {
                TreeListMainObject station = node.Tag as TreeListMainObject;
                existingStations.Add(station.StationCode);
            }

            using (NewStationForm frm = new NewStationForm(existingStations))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                TreeListNode node = AddStationNode(frm.StationCode, frm.StationName);
                TreeListMainObject station = node.Tag as TreeListMainObject;
                CreatePackage(station, frm.StationCode, frm.StationName);

                BlanksControl.SetSelectedAndFocusedNode(new List<TreeListNode>() { node });
                _noStationsLabel.Visible = false;
            }
        }

        /// <summary>
        /// Removes the selected station row and its whole folder after confirmation. The image
        /// warning is added only if the package has images, and Orc and Sobes use ОО wording. If
        /// the station is still in the plan, the next Show recreates its row and
        /// CreatePackagesIfNotExits gives it a fresh empty package.
        /// </summary>
        private void mnuDeleteStation_Click(object sender, EventArgs e)
        {
            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            // Выбранные объекты
            TreeListMainObject stationObj = tlMain.Selection[0].Tag as TreeListMainObject;
            if (stationObj == null)
            {
                return;
            }

            string text = "Удалить ППЭ?";
            if (AppContext.Settings.LastTestType == Consts.TestTypes.Orc || AppContext.Settings.LastTestType == Consts.TestTypes.Sobes)
            {
                text = "Удалить OO?";
            }

            // Предупреждение, только если уже хоть какие-то материалы есть
            if (stationObj.Package.HasAnyBlanks)
            {
                if (AppContext.Settings.LastTestType == Consts.TestTypes.Orc || AppContext.Settings.LastTestType == Consts.TestTypes.Sobes)
                {
                    text = "При удалении будут удалены все изображения бланков выбранной ОО.\n\n" + text;
                }
                else
                {
                    text = "При удалении будут удалены все изображения бланков и ведомостей выбранного ППЭ.\n\n" + text;
                }
            }

            if (!MsgBoxQuestion.ShowExcl(text))
            {
                return;
            }

            // Удаление из дерева
            tlMain.Nodes.Remove(tlMain.Selection[0]);

            // Удаление папки со станцией
            WorkDirectories.SafeDeleteDirectoryRecursive(stationObj.Package.StationDirectory);
        }

        /// <summary>
        /// Finds the station from a station row, or from the parent of an auditorium row, and
        /// passes its code as the starting value, together with all packages, to
        /// AuditoriumNumberForm. The StationCode the form returns decides the target station, not
        /// the selected row.
        /// </summary>
        public void ShowAddAuditorium()
        {
            if (tlMain.Nodes.Count == 0)
            {
                MsgBoxExcl.Show("Для добавления " + AppContext.Settings.AuditoriumTextOnLastTestTypeGenitive.ToLower() + " необходимо добавить " + AppContext.Settings.StationTextOnLastTestType + ". " +
                    "Для этого выберите пункт меню Добавить -> Добавить " + AppContext.Settings.StationTextOnLastTestType + ".");
                return;
            }

            if (tlMain.Selection.Count != 1)
            {
                return;
            }

            TreeListMainObject stationObj;
            if (tlMain.Selection[0].Level == 0)
            {
                stationObj = tlMain.Selection[0].Tag as TreeListMainObject;
                if (stationObj == null)
                {
                    return;
                }
            }
            else
            {
                if (!(tlMain.Selection[0].Tag is TreeListMainObject))
                {
                    return;
                }
                stationObj = tlMain.Selection[0].ParentNode.Tag as TreeListMainObject;
            }

            using (AuditoriumNumberForm frm = new AuditoriumNumberForm(stationObj.StationCode, GetAllStationPackagesList()))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                AddNewAuditorium(frm.StationCode, frm.AuditoriumCode, frm.Participants);
            }
        }

        /// <summary>
        /// Finds the first station row whose package has the given code, adds the auditorium to the
        /// package with false, and appends its row. The code is removed from DeletedAuditoriums so
        /// that a previously deleted plan auditorium added again by hand is not dropped on the next
        /// reload. It then saves, selects the new row and recounts.
        /// </summary>
        void AddNewAuditorium(int stationCode, int auditoriumCode, int participants)
        {
            TreeListMainObject targetStationObj = null;
            TreeListNode targetStationNode = null;
            foreach (TreeListNode node in tlMain.Nodes)
            {
                if ((node.Tag as TreeListMainObject).Package.StationCode == stationCode)
                {
                    targetStationObj = node.Tag as TreeListMainObject;
                    targetStationNode = node;
                    break;
                }
            }

            StationAuditorum packAudObj = targetStationObj.Package.AddAuditorium(auditoriumCode, false, participants);
            TreeListNode newAudNode = AddAuditoriumNode(targetStationNode, packAudObj.Code, packAudObj.Participants);
            targetStationObj.Package.DeletedAuditoriums.Remove(packAudObj.Code);
            targetStationObj.Package.Save();

            BlanksControl.SetSelectedAndFocusedNode(new List<TreeListNode>() { newAudNode });

            UpdateTree();
        }

        /// <summary>
        /// Returns the Package of each station row in tree order; the selection dialogs use this
        /// list.
        /// </summary>
        List<StationPackage> GetAllStationPackagesList()
        {
            List<StationPackage> result = new List<StationPackage>();
            foreach (TreeListNode node in tlMain.Nodes)
            {
                result.Add((node.Tag as TreeListMainObject).Package);
            }
            return result;
        }
    }
}
