using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Trivia_Ladder_Pro;
using Trivia_Ladder_Pro.AppCode;

namespace Tests.TriviaLadderPro
{
    /// <summary>Runs the program behind its licence window as the program joins it, and answers its modal dialogs.</summary>
    static class AppHost
    {
        /// <summary>
        /// The user's Personal folder, as Environment.SpecialFolder.Personal gives it.
        /// </summary>
        public static readonly string Home = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>Runs a test's body (the tests run one at a time, on xunit's thread).</summary>
        public static void Ui(Action body) => body();

        /// <summary>
        /// Reads an instance field by name, public or not, declared on the object's type or any
        /// base type. Type.GetField does not return a base class's private fields, so each type up
        /// the chain is asked in turn. If no type declares the field, MissingFieldException names
        /// the runtime type.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// The method must be visible on the runtime type and must not be overloaded, since
        /// GetMethod by name alone throws when more than one method matches. Protected handlers
        /// such as OnMouseClick are found this way.
        /// </summary>
        public static object Call(object owner, string method, params object[] args) =>
            owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(owner, args);

        /// <summary>Clicks as the user does: through the control's own OnClick.</summary>
        public static void Click(Control control)
        {
            // OnClick is protected, so it is reached by reflection; it raises the Click handlers
            // whether or not the control is shown. The pump then runs whatever the handlers
            // posted.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>
        /// With 0, the do-while still runs DoEvents once. With a time, it keeps pumping with 10 ms
        /// sleeps until the time is up; Pump(200) is about 20 passes.
        /// </summary>
        public static void Pump(int milliseconds = 0)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do { Application.DoEvents(); if (milliseconds > 0) System.Threading.Thread.Sleep(10); }
            while (watch.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>
        /// The condition is tested before any pumping, so a condition that already holds returns
        /// true at once. Otherwise the UI is pumped in 20 ms slices, and false comes back once the
        /// timeout has passed.
        /// </summary>
        public static bool WaitUntil(Func<bool> condition, int timeoutMilliseconds = 10000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.ElapsedMilliseconds > timeoutMilliseconds) return false;
                Pump(20);
            }
            return true;
        }

        /// <summary>
        /// Puts back what the tests before may have left: the default settings and routing, no report, no game and no sets chosen;
        /// the audience screen opens on this one monitor (the program's own isTest switch).
        /// </summary>
        public static void Reset()
        {
            // The copy overwrites, because an earlier test may have rewritten both files.
            foreach (string conf in new[] { "settings.conf", "routing.conf" })
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Defaults", conf), Path.Combine(GlobalVariables.ConfigPath, conf), true);
            // File.Delete does not throw when the report is already absent.
            File.Delete(Path.Combine(GlobalVariables.ConfigPath, "report.conf"));
            // The next lines run after ResetVariableValues, so their values stand whatever it puts
            // there.
            GlobalVariables.ResetVariableValues();
            GlobalVariables.GameON = false;
            GlobalVariables.isTest = true;
            GlobalVariables.PlayingTriviaFile = GlobalVariables.PlayingPrizeFile = "";
            GlobalVariables.PlayingPlayerCount = 0;
        }

        /// <summary>Opens the main window as GameSetupScreen does, after the licence window.</summary>
        public static MainTabPanel OpenMainTabPanel()
        {
            // A count of 0 means no players were chosen.
            if (GlobalVariables.PlayingPlayerCount == 0) // as GameSetupScreen's blank game
                GlobalVariables.PlayingPlayerCount = GlobalVariables.MinimumPlayerCount;
            MainTabPanel main = new MainTabPanel();
            main.Show();
            // Lets the window's load and layout handlers run before the tabs are searched.
            Pump(200);
            return main;
        }

        /// <summary>The form hosted on the main window's tab page of that name.</summary>
        public static T Tab<T>(MainTabPanel main) where T : Form =>
            Field<TabControl>(main, "tabControlMain").TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<T>()).First();

        /// <summary>Closes every open form but the given ones (the program's forms close themselves with prompts: answered Yes).</summary>
        public static void CloseAll()
        {
            // Forms go newest first, so dialogs are disposed before the windows that own them. The
            // list is a snapshot because disposing changes Application.OpenForms. A form that was
            // already disposed along with its owner is skipped.
            using (Answer(DialogResult.Yes, DialogResult.Yes, DialogResult.Yes))
                foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                    if (!f.IsDisposed) f.Dispose();
            Pump(50);
        }

        /// <summary>
        /// Answers the next modal dialogs (message boxes and the program's dialogs) with these results, in turn,
        /// and keeps the text of each; dispose it to stop answering.
        /// </summary>
        public static Answerer Answer(params DialogResult[] answers) => new Answerer(answers);

        /// <summary>
        /// A WinForms timer ticks on the UI thread. A modal dialog's own message loop keeps it
        /// ticking while ShowDialog blocks the test.
        /// </summary>
        public sealed class Answerer : IDisposable
        {
            readonly Queue<DialogResult> answers;
            readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Texts = new List<string>();
            public Func<Form, bool> Before;

            public Answerer(DialogResult[] answers)
            {
                this.answers = new Queue<DialogResult>(answers);
                timer.Tick += (s, e) => AnswerOpenDialog();
                timer.Start();
            }

            void AnswerOpenDialog()
            {
                // The last visible modal form is the innermost dialog when dialogs are nested.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                // Once the answers run out, dialogs are left open and their text is no longer
                // recorded.
                if (dialog == null || answers.Count == 0) return;
                // The text is recorded before Before runs, so Texts also counts dialogs that
                // Before closes itself.
                Texts.Add(DialogText(dialog));
                // A true from Before keeps the answer queued. Before must then close the dialog,
                // or the next tick records its text again.
                if (Before != null && Before(dialog)) return;
                // Setting DialogResult on a modal form closes it and ends its ShowDialog.
                dialog.DialogResult = answers.Dequeue();
            }

            /// <summary>
            /// Stops answering only; dialogs still open stay open.
            /// </summary>
            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>
        /// Element names for the question number and the first four values, in that order.
        /// </summary>
        static readonly string[] Fields = { "QNo", "QText", "QType", "Media", "AnswerType" };

        /// <summary>
        /// Writes Trivia/name.db as the trivia editor saves it; a question is QText, QType, Media, AnswerType, the answers, Correct.
        /// </summary>
        public static void WriteTriviaSet(string name, params string[][] questions)
        {
            // An XML element name cannot hold a space, so the set name is written with
            // underscores.
            var root = new System.Xml.Linq.XElement(name.Replace(" ", "_"));
            for (int q = 0; q < questions.Length; q++)
            {
                var item = new System.Xml.Linq.XElement("Questions", new System.Xml.Linq.XAttribute("No", q + 1));
                // The question number goes first. For { text, "Standard", "", "MultipleChoice",
                // four answers, "2" }, values has 10 items: QNo..AnswerType at 0–4,
                // Answer1..Answer4 at 5–8, and Correct at 9.
                string[] values = new[] { (q + 1).ToString() }.Concat(questions[q]).ToArray();
                for (int i = 0; i < values.Length; i++)
                    item.Add(new System.Xml.Linq.XElement(i < 5 ? Fields[i] : i == values.Length - 1 ? "Correct" : "Answer" + (i - 4), values[i]));
                root.Add(item);
            }
            // Overwrites any set of that name.
            root.Save(Path.Combine(GlobalVariables.TriviaPath, name + ".db"));
        }

        /// <summary>Writes Prizes/name.db, the top step first.</summary>
        public static void WritePrizeSet(string name, params string[] prizes) =>
            File.WriteAllLines(Path.Combine(GlobalVariables.PrizePath, name + ".db"), prizes);

        /// <summary>The caption and message of a message box, or the caption of a dialog.</summary>
        public static string DialogText(Form dialog)
        {
            // A message box form keeps its message in the private field msgbox_text. Other dialogs
            // have no such field, so the texts of their top-level controls are joined instead.
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return dialog.Text + "|" + (text != null ? text.GetValue(dialog) : string.Join(" ", dialog.Controls.Cast<Control>().Select(c => c.Text)));
        }
    }
}
