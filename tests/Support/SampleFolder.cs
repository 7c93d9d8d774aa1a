using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.Tests
{
    /// <summary>
    /// A test on copies of the stand-in samples (stubs/samples) in a fresh folder, deleted afterwards; the CAD and the
    /// programs of bin/ are started on them as the README starts them.
    /// </summary>
    public class SampleFolder : IDisposable
    {
        protected static readonly string bin = Path.GetDirectoryName(typeof(Uty).Assembly.Location);
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "tests-" + Guid.NewGuid().ToString("N"));

        /// <param name="samples">File names or patterns (e.g. "RefHole*") in stubs/samples.</param>
        public SampleFolder(params string[] samples)
        {
            EndCad();
            Directory.CreateDirectory(dir);
            foreach (string f in samples.SelectMany(s => Directory.GetFiles(Path.Combine(bin, "..", "stubs", "samples"), s)))
                File.Copy(f, Path.Combine(dir, Path.GetFileName(f)));
        }

        public virtual void Dispose() { EndCad(); Directory.Delete(dir, true); }

        /// <summary>Ends the running CAD stand-ins as a user quits them, so that the next start opens its documents afresh.</summary>
        static void EndCad() { new SldWorks.SldWorksClass().ExitApp(); new global::Inventor.Application().Quit(); }

        protected static T Get<T>(Form form, string name) where T : Control { return (T)form.Controls.Find(name, true)[0]; }

        /// <summary>The texts of the message boxes among the forms shown.</summary>
        protected static string[] Messages(IEnumerable<Dialogs.Seen> seen) { return seen.Where(d => d.Text != "").Select(d => d.Text).ToArray(); }

        /// <summary>A point or vector in mm, rounded.</summary>
        protected static double[] Mm(CadPoint p) { return new[] { p.X, p.Y, p.Z }.Select(v => Math.Round(v * 1000, 6)).ToArray(); }
        protected static double[] Mm(CadVector v) { return Mm(new CadPoint(v.X, v.Y, v.Z)); }

        /// <summary>Runs start with a CAD stand-in started afresh opening the documents (separated by ':', the last one
        /// active), and ends that CAD after it.</summary>
        protected static T WithDocuments<T>(string documents, Func<T> start)
        {
            EndCad();
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", documents);
            try { return start(); }
            finally { Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null); EndCad(); }
        }

        /// <summary>Starts the CAD with the document open and the given selection, as a command program does from its INI
        /// file (config/IMAOMW.INI or another).</summary>
        protected static BraraTiaApp StartCad(string ini, string document, string[] selection)
        {
            File.WriteAllLines(document + ".selection", selection);
            string[] lines = File.ReadAllLines(Path.Combine(bin, "..", "config", ini));
            Func<string, string> key = k => lines.First(l => l.StartsWith(k + "=")).Substring(k.Length + 1);
            return WithDocuments(document, () => CadUty.PrepareMW(key("AppName"), key("ClassName")));
        }

        /// <summary>
        /// Runs the program's Main from bin/ on the documents. Each form of the program is handed to user once the program
        /// waits for input: on Application.Idle, which Mono raises from a message loop but not inside Application.DoEvents
        /// (a DoEvents takes the quit message that closing the main form posts, and the program never ends). A form that
        /// user leaves open, other than a dialog, fails the run. Message boxes are answered OK. Returns every form shown;
        /// bin/IMAOCADCAF.INI, where the forms save their places, is put back.
        /// </summary>
        protected static Dialogs.Seen[] RunProgram(Assembly program, string documents, Action<Form> user)
        {
            string cwd = Environment.CurrentDirectory, ini = Path.Combine(bin, "IMAOCADCAF.INI"), shipped = File.ReadAllText(ini);
            var shown = new Queue<Form>();
            ExceptionDispatchInfo failed = null;
            EventHandler idle = delegate
            {
                while (shown.Count > 0)
                {
                    Form f = shown.Dequeue();
                    try { user(f); }
                    catch (Exception e) { failed = failed ?? ExceptionDispatchInfo.Capture(e); }
                    if (failed == null && (f.Modal || f.IsDisposed)) continue;
                    failed = failed ?? ExceptionDispatchInfo.Capture(new InvalidOperationException(f.Name + " left open"));
                    Application.ExitThread();
                }
            };
            Environment.CurrentDirectory = bin;
            Application.Idle += idle;
            try
            {
                Dialogs.Seen[] seen = WithDocuments(documents, () => Dialogs.Run(() => program.EntryPoint.Invoke(null, null), f =>
                {
                    if (f.GetType().Assembly != program) return DialogResult.OK;
                    shown.Enqueue(f);
                    return DialogResult.None;
                }).ToArray());
                if (failed != null) failed.Throw();
                return seen;
            }
            finally
            {
                Application.Idle -= idle;
                File.WriteAllText(ini, shipped);
                Environment.CurrentDirectory = cwd;
            }
        }
    }
}
