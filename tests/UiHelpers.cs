using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RemoteScanning.Common;
using USE55.Common.Consts;

namespace RemoteScanning.Tests
{
    /// <summary>
    /// Helpers for driving the program's windows in tests.
    /// </summary>
    static class Ui
    {
        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rs-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// Writes a settings file for one exam with one planned station (1234, auditoriums 1 and 2
        /// with 2 and 3 participants), loads it into AppContext and returns it.
        /// </summary>
        public static Settings UseSettings(TestTypes testType = TestTypes.GVE9)
        {
            string dir = TempDir();
            var settings = new Settings
            {
                Exam = new Exam { TestType = testType, SubjectCode = 1, SubjectName = "Русский язык", ExamDate = "2026-05-28" },
                Planning = new PlanningSettings(),
            };
            var station = new PlanningStationSettings { Code = 1234, Name = "Школа № 1", SubjectCode = 1 };
            station.Auditoriums.Add(new PlanningStationAuditoriumSettings { Code = 1, Participants = 2 });
            station.Auditoriums.Add(new PlanningStationAuditoriumSettings { Code = 2, Participants = 3 });
            settings.Planning.Stations.Add(station);
            File.WriteAllText(Path.Combine(dir, "settings.json"), Newtonsoft.Json.JsonConvert.SerializeObject(settings));

            AppContext.Settings = Settings.Load(Path.Combine(dir, "settings.json"));
            return AppContext.Settings;
        }

        /// <summary>
        /// Drops the engine objects AppContext made, as at the program's start.
        /// </summary>
        public static void ResetEngine()
        {
            foreach (var name in new[] { "_engineProvider", "_scanManager", "_barcodeRecognizer", "_imageProcessor" })
                typeof(AppContext).GetField(name, BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var method = type.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (method != null)
                    return method.Invoke(owner, args);
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Clicks the menu item or tool button held in the named field, as the user would.
        /// </summary>
        public static void Click(object owner, string name)
        {
            Field<ToolStripItem>(owner, name).PerformClick();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }
    }

    /// <summary>
    /// Answers the modal windows the program opens while a test drives it. Message boxes are
    /// recorded and answered (Yes unless MessageAnswers says otherwise); any other modal form is
    /// handed to the next handler, on every tick until the handler returns true. Two timers run,
    /// so that a window a handler opens in turn is answered by the other one.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly List<Func<Form, bool>> _handlers;
        readonly Timer[] _timers = { new Timer { Interval = 50 }, new Timer { Interval = 50 } };
        Form _handled;

        public List<string> Messages { get; } = new List<string>();

        /// <summary>
        /// Answers for the next message boxes in turn; the others get Yes.
        /// </summary>
        public Queue<DialogResult> MessageAnswers { get; } = new Queue<DialogResult>();

        public int Pending { get { return _handlers.Count; } }

        public Dialogs(params Func<Form, bool>[] handlers)
        {
            _handlers = handlers.ToList();
            foreach (var timer in _timers)
            {
                timer.Tick += Tick;
                timer.Start();
            }
        }

        /// <summary>
        /// A handler that sets the form up and then ends it with the given result.
        /// </summary>
        public static Func<Form, bool> Answer<T>(Action<T> setUp, DialogResult result = DialogResult.OK) where T : Form
        {
            return form =>
            {
                setUp((T)form);
                form.DialogResult = result;
                return true;
            };
        }

        /// <summary>
        /// A handler that sets the form up and clicks its button with the given name.
        /// </summary>
        public static Func<Form, bool> Click<T>(Action<T> setUp, string buttonName) where T : Form
        {
            return form =>
            {
                setUp((T)form);
                Ui.Find<Button>(form, buttonName).PerformClick();
                return true;
            };
        }

        void Tick(object sender, EventArgs e)
        {
            var form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal);
            if (form == null)
                return;

            if (form.GetType().Name == "MessageBoxForm")
            {
                Messages.Add(Ui.Field<string>(form, "msgbox_text"));
                form.DialogResult = MessageAnswers.Count > 0 ? MessageAnswers.Dequeue() : DialogResult.Yes;
                _handled = null;
                return;
            }

            // A form a handler has ended may still show for a moment: it is not handed on again.
            if (form == _handled || _handlers.Count == 0)
                return;

            var handler = _handlers[0];
            _handlers.RemoveAt(0);
            _handled = form;
            if (!handler(form))
            {
                _handlers.Insert(0, handler);
                _handled = null;
            }
        }

        public void Dispose()
        {
            foreach (var timer in _timers)
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
