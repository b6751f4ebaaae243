/*
 * Writes one export file per TrbCreatorParams item into a chosen folder on a BackgroundWorker,
 * showing progress and allowing cancellation. The constructor wires the worker events and sizes
 * the progress bar to the item count, and the first activation or showing starts the worker once.
 * For each item, DoWork reports progress and builds a file from the item's scanned-image paths, as
 * a multi-page TIFF or through TrbCreator. It then marks the matching image collection as exported
 * and saves the item's package. On completion the Cancel button gives way to Close, and the label
 * shows the outcome.
 */
using log4net;
using RemoteScanning.Common;
using RemoteScanning.Package;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using USE55.Common.Exceptions;
using USE55.Common.Consts;

namespace RemoteScanning
{
    public class TrbCreatorForm : Form
    {
        /// <summary>
        /// Export inputs set once in the constructor and read by DoWork on the worker thread.
        /// </summary>
        Exam exam;
        string folder;
        List<TrbCreatorParams> list;
        /// <summary>
        /// Set on the first activation so later activations do not call RunWorkerAsync again, which
        /// would throw while the worker is busy.
        /// </summary>
        bool started = false;

        IContainer components = null;
        ProgressBar prBar;
        BackgroundWorker bgCreator;
        Label lblText;
        Button btnClose;
        Button btnCancel;

        public TrbCreatorForm(RemoteScanning.Common.Exam exam, string folder, List<TrbCreatorParams> list)
        {
            InitializeComponent();
            this.exam = exam;
            this.folder = folder;
            this.list = list;

            bgCreator.DoWork += new DoWorkEventHandler(BgCreator_DoWork);
            bgCreator.ProgressChanged += new ProgressChangedEventHandler(BgCreator_ProgressChanged);
            bgCreator.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BgCreator_RunWorkerCompleted);

            // Cancel takes Close's spot while the export runs; RunWorkerCompleted swaps them back,
            // so only one of the two buttons is visible at a time.
            btnCancel.Location = new System.Drawing.Point(btnClose.Location.X, btnClose.Location.Y);
            btnClose.Visible = false;
            btnCancel.Visible = true;

            prBar.Minimum = 0;
            prBar.Step = 1;
            // The bar counts files, not percent: DoWork reports the 1-based file index, so with 3
            // items the bar goes 1, 2, 3, reaching Maximum on the last file.
            prBar.Maximum = list.Count;
        }

        /// <summary>
        /// Without a window manager (Mono under Xvfb) the form is never activated, so its first
        /// showing starts the export as well; the flag keeps it to one start.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnActivated(e);
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (started)
                return;
            started = true;
            List<Object> args = 
                new List<object>() { 
                    exam, 
                    folder, 
                    list 
                };

            bgCreator.RunWorkerAsync(args);
        }

        void BgCreator_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            btnCancel.Visible = false;
            btnClose.Visible = true;

            // Error is checked first: an exception thrown in DoWork ends the loop and is reported
            // here on the UI thread, with the label left at the last file name.
            if (e.Error != null)
            {
                ExceptionProcessor.ProcessException(e.Error);
            }
            else if (e.Cancelled)
            {
                lblText.Text = "Экспорт прерван.";
            }
            else
            {
                lblText.Text = "Данные успшено экспортированы.";
                prBar.Value = prBar.Maximum;
            }
        }

        void BgCreator_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            lblText.Text = e.UserState.ToString();
            // ProgressPercentage carries the file index from DoWork, which stays within
            // 1..list.Count and so inside the bar's range.
            prBar.Value = e.ProgressPercentage;
            // Repaints at once so the label and bar show the current file before the next
            // message-loop pass.
            this.Update();
        }

        void BgCreator_DoWork(object sender, DoWorkEventArgs eventArgs)
        {
            // Fixed delays of 250 ms before the loop and 100 ms after each file, so exporting 4
            // files takes at least 250 + 4·100 = 650 ms on top of the work.
            Thread.Sleep(250);

            BackgroundWorker bw = sender as BackgroundWorker;
            int progressCnt = 1;

            foreach (TrbCreatorParams p in list)
            {
                // Cancel stops the export between files; the files already written keep their
                // saved export flags.
                if (bw.CancellationPending)
                {
                    eventArgs.Cancel = true;
                    return;
                }

                // Uses the same GetFileName that CreateExportFile uses for the output path, so the
                // shown name matches the written file.
                string pstr = "Сохранение файла " + p.GetFileName(exam);
                // ReportProgress raises ProgressChanged on the UI thread; it fires before the file
                // is written, so the bar shows the file in progress.
                bw.ReportProgress(progressCnt, pstr);

                // The exported flag is set and the package saved only after CreateExportFile
                // returns; if it throws, the worker stops and that item's flag is neither set nor
                // saved.
                CreateExportFile(p);
                SetProcessed(p);

                // записываем состояние в пакет
                p.Package.Save();

                Thread.Sleep(100);
                progressCnt++;
            }
        }

        /// <summary>
        /// Collects one image path per scanned page, in collection order, and writes them as one
        /// file; returns false and writes nothing when the collection is empty.
        /// </summary>
        bool CreateExportFile(TrbCreatorParams p)
        {
            List<string> imageList = new List<string>();
            foreach (ScannedImage si in p.Images.Blanks)
            {
                // The test is on the collection's BlankType, not each page's, so all pages of one
                // item resolve the same way: these five types through GetAuditoriumImagePath with
                // the item's Auditorium, every other type through GetVdImagePath.
                if (p.Images.BlankType == BlankTypes.BlanksR
                    || p.Images.BlankType == BlankTypes.BlanksSoch
                    || p.Images.BlankType == BlankTypes.BlanksSobes
                    || p.Images.BlankType == BlankTypes.BlanksN1
                    || p.Images.BlankType == BlankTypes.BlanksN2)
                    imageList.Add(p.Package.GetAuditoriumImagePath(p.Auditorium, si));
                else
                    imageList.Add(p.Package.GetVdImagePath(si));
            }

            if (imageList.Count == 0)
                return false;

            string path = Path.Combine(folder, p.GetFileName(exam));
            // IsTiff here and the extension chosen in GetFileName read the same flag, so the
            // format written matches the file name.
            if (p.IsTiff)
                AppContext.ImageProcessor.CreateMultiPageTiff(path, imageList);
            else
                TrbCreator.Create(path, imageList);
            return true;
        }

        /// <summary>
        /// Finds which collection of the auditorium (when set) or else of the package p.Images is,
        /// comparing with ==, and sets that collection's exported flag; the first match wins and
        /// nothing is set when none matches. Only the in-memory flag changes here; DoWork saves the
        /// package next.
        /// </summary>
        void SetProcessed(TrbCreatorParams p)
        {
            if (p.Auditorium != null)
            {
                if (p.Auditorium.BlanksN1 == p.Images)
                    p.Auditorium.BlanksN1Exported = true;
                else if (p.Auditorium.BlanksN2 == p.Images)
                    p.Auditorium.BlanksN2Exported = true;
                else if (p.Auditorium.BlanksR == p.Images)
                    p.Auditorium.BlanksRExported = true;
                else if (p.Auditorium.BlanksSoch == p.Images)
                    p.Auditorium.BlanksSochExported = true;
                else if (p.Auditorium.BlanksSobes == p.Images)
                    p.Auditorium.BlanksSobesExported = true;
            }
            else
            {
                if (p.Package.BlanksVd == p.Images)
                    p.Package.BlanksVdExported = true;
                else if (p.Package.BlanksVdA == p.Images)
                    p.Package.BlanksVdAExported = true;
                else if (p.Package.BlanksVdK == p.Images)
                    p.Package.BlanksVdKExported = true;
                else if (p.Package.BlanksAct == p.Images)
                    p.Package.BlanksActExported = true;
                else if (p.Package.BlanksF1204 == p.Images)
                    p.Package.BlanksF1204Exported = true;
                else if (p.Package.BlanksF == p.Images)
                    p.Package.BlanksFExported = true;
            }
        }

        void btnCancel_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending: the file in progress is finished and
            // saved, and the loop stops before the next one, ending with Cancelled set.
            bgCreator.CancelAsync();
        }

        void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// WorkerReportsProgress and WorkerSupportsCancellation must stay true: without them
        /// ReportProgress and CancelAsync throw InvalidOperationException.
        /// </summary>
        void InitializeComponent()
        {
            prBar = new ProgressBar();
            bgCreator = new BackgroundWorker();
            lblText = new Label();
            btnClose = new Button();
            btnCancel = new Button();
            this.SuspendLayout();

            prBar.Location = new System.Drawing.Point(8, 43);
            prBar.Name = "prBar";
            prBar.Size = new System.Drawing.Size(501, 23);
            prBar.TabIndex = 0;

            bgCreator.WorkerReportsProgress = true;
            bgCreator.WorkerSupportsCancellation = true;

            lblText.Location = new System.Drawing.Point(5, 13);
            lblText.Name = "lblText";
            lblText.Size = new System.Drawing.Size(504, 23);
            lblText.TabIndex = 1;
            lblText.Text = "Подготовка...";
            lblText.TextAlign = ContentAlignment.MiddleCenter;

            btnClose.Location = new System.Drawing.Point(224, 82);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 2;
            btnClose.Text = "Закрыть";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);

            btnCancel.Location = new System.Drawing.Point(333, 82);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 3;
            btnCancel.Text = "Отмена";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 118);
            this.Controls.Add(btnCancel);
            this.Controls.Add(btnClose);
            this.Controls.Add(lblText);
            this.Controls.Add(prBar);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrbCreatorForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Экспорт данных";
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Describes one export file: the image collection to write, the package and optional
    /// auditorium it belongs to, and the output format.
    /// </summary>
    public class TrbCreatorParams
    {
        public StationPackage Package { get; set; }
        /// <summary>
        /// Null for package-level collections; this decides which exported flags SetProcessed looks
        /// at and which auditorium code goes into the file name.
        /// </summary>
        public StationAuditorum Auditorium { get; set; }
        public ImagesCollection Images { get; set; }
        public bool IsTiff { get; set; }

        public string GetFileName(Exam exam)
        {
            // Used as the auditorium code in the file name when Auditorium is null.
            int auditoriumCode = 7777;
            if (Auditorium != null)
                auditoriumCode = Auditorium.Code;

            string file = TrbCreator.CreateFileName(exam.TestType,
                               exam.SubjectCode,
                               exam.SubjectName,
                               exam.ExamDate,
                               Package.StationCode,
                               auditoriumCode,
                               Images.BlankType);

            if (IsTiff)
                 file += ".tiff";
            else
                 file += ".trb";
            return file;
        }
    }
}
