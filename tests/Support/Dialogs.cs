using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Ralvador.Tech.Tests
{
    /// <summary>
    /// Answers the dialogs that the code under test opens on the test's own thread: every form that
    /// opens while <see cref="Run"/> runs is recorded and handed to the answer (default: closed).
    /// </summary>
    public static class Dialogs
    {
        public class Seen
        {
            public Form Form;
            public string Caption;
            /// <summary>The text of a message box (empty for other forms).</summary>
            public string Text;
        }

        public static List<Seen> Run(Action action, Func<Form, DialogResult> answer = null)
        {
            var seen = new List<Seen>();
            var handled = new HashSet<Form>();
            var timer = new Timer { Interval = 50 };
            var before = new HashSet<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);
            timer.Tick += delegate
            {
                foreach (Form f in new List<Form>(EnumerateForms()))
                {
                    if (before.Contains(f) || handled.Contains(f) || !f.Visible) continue;
                    handled.Add(f);
                    var field = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(new Seen { Form = f, Caption = f.Text, Text = field == null ? "" : (string)field.GetValue(f) });
                    DialogResult r = answer == null ? DialogResult.OK : answer(f);
                    if (r != DialogResult.None) { f.DialogResult = r; f.Close(); }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        static IEnumerable<Form> EnumerateForms()
        {
            foreach (Form f in Application.OpenForms) yield return f;
        }
    }
}
