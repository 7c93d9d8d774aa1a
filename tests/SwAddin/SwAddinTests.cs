/*
 * Drives the SolidWorks add-in against a SldWorksClass application that records the menu items,
 * toolbar commands and callbacks it is given. The constructor puts that application and an add-in
 * ID into the add-in's fields. Call then invokes parameterless methods by name, and the results
 * are read back from sw. Running finds this process's child programs through /proc, so the launch
 * test needs a Linux process file system.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using Ralvador.Tech.CAF.Common;
using SldWorks;
using Xunit;
using AddIn = Ralvador.Tech.CAF.SwAddin.SwAddin;

namespace Ralvador.Tech.Tests.SwAddin
{
    /// <summary>
    /// The add-in with the SolidWorks stand-in as its application. Past the licence check, the tests set the
    /// fields ConnectToSW sets and call its menu code by reflection, as SolidWorks calls the callbacks by name.
    /// </summary>
    [Collection("CAD stand-in")]
    public class SwAddinTests : SampleFolder
    {
        /// <summary>
        /// Includes non-public members, so non-public fields and methods are found too.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly AddIn addin = new AddIn();
        readonly SldWorksClass sw;

        public SwAddinTests() : base("*.SLD*")
        {
            // Cleared so this fixture's application is created without the value the launch test
            // sets.
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null);
            sw = new SldWorksClass();
            typeof(AddIn).GetField("iSwApp", Any).SetValue(addin, sw);
            // ID 1 is the same cookie the connect test passes.
            typeof(AddIn).GetField("_addinID", Any).SetValue(addin, 1);
        }

        /// <summary>
        /// Passing no arguments suits only parameterless methods; a void method yields null.
        /// </summary>
        object Call(string method) { return typeof(AddIn).GetMethod(method, Any).Invoke(addin, null); }

        bool CommandWindowExists { get { return (bool)typeof(AddIn).GetProperty("RalvadorCadCafWindowExists", Any).GetValue(addin); } }

        [Fact]
        public void ConnectWithoutALicenceShowsTheLicenceMessageAndAddsNothing()
        {
            bool connected = true;
            // connected starts true, so the false check proves ConnectToSW ran and refused.
            var seen = Dialogs.Run(() => connected = addin.ConnectToSW(sw, 1));
            var lang = new ResourceManager("Ralvador.Tech.CAF.SwAddInSub.Lang", typeof(CAF.SwAddInSub.License).Assembly);
            Assert.Equal(lang.GetString("Message01"), Assert.Single(seen).Text);
            Assert.False(connected);
            // Nothing was registered: no menu items and no callback object.
            Assert.Empty(sw.MenuItems);
            Assert.Null(sw.AddinCallbacks);
        }

        [Fact]
        public void EachBuiltCommandGetsAToolbarButtonAndAMenuItemPerDocumentTypeAndDisconnectRemovesThem()
        {
            Assert.True((bool)Call("AddMenuAndToolbar"));

            // The update-callback letters per command index; c[2] and c[3] are the start and
            // update callback names, so command 03 must read "StartCommand03 UpdateButtonD".
            string[] docs = { "A", "A", "A", "D", "NPAD", "P", "A", "P", "NPAD", "A" };
            Assert.Equal(docs.Select((d, i) => "StartCommand" + i.ToString("00") + " UpdateButton" + d), sw.ToolbarCommands.Select(c => c[2] + " " + c[3]));
            // Per document type (none, part, assembly, drawing): the commands whose item is enabled there.
            string[] enabled = { "04 08", "04 05 07 08", "00 01 02 04 06 08 09", "03 04 08" };
            // Type t uses the letter "NPAD"[t]. For type 3, the items with EnableMenuItemD are 03,
            // 04 and 08, which match the D and NPAD entries of docs; Substring(12) strips
            // "StartCommand".
            for (int type = 0; type < 4; type++)
            {
                var items = sw.MenuItems.Where(m => m[0] == type.ToString()).ToList();
                Assert.Equal(Enumerable.Range(0, 10).Select(i => "StartCommand" + i.ToString("00")), items.Select(m => m[2]));
                Assert.All(items, m => Assert.EndsWith("...@RALVADOR CAD.CAF", m[1]));
                Assert.Equal(enabled[type], string.Join(" ", items.Where(m => m[3] == "EnableMenuItem" + "NPAD"[type]).Select(m => m[2].Substring(12))));
                Assert.All(items.Where(m => m[3] != "EnableMenuItem" + "NPAD"[type]), m => Assert.Equal("DisableMenuItem", m[3]));
            }
            // Every callback SolidWorks is given is a public method of the add-in, and every command's program is built.
            Assert.All(sw.ToolbarCommands.SelectMany(c => c.Skip(2).Take(2)), name => Assert.NotNull(typeof(AddIn).GetMethod(name)));
            var menu = new ResourceManager("Ralvador.Tech.CAF.SwAddin.Menu", typeof(AddIn).Assembly);
            // Each command's program name comes from the Menu resource key CommandNNExe, and that
            // file must exist in bin.
            Assert.All(Enumerable.Range(0, 10), i => Assert.True(File.Exists(Path.Combine(bin, menu.GetString("Command" + i.ToString("00") + "Exe")))));

            Assert.True(addin.DisconnectFromSW());
            Assert.Empty(sw.MenuItems);
            Assert.Empty(sw.ToolbarCommands);
        }

        [Fact]
        public void EnableCallbacksFollowTheActiveDocument()
        {
            // Each value joins the callback's results for no document, a part, an assembly and a
            // drawing as text. UpdateButtonPA is "0110", giving one only while a part or an
            // assembly is active.
            var expected = new Dictionary<string, string>
            {
                { "DisableMenuItem", "0000" }, { "EnableMenuItemN", "1000" }, { "EnableMenuItemP", "0100" },
                { "EnableMenuItemA", "0010" }, { "EnableMenuItemD", "0001" }, { "DisableButton", "0000" },
                { "UpdateButtonNPAD", "1111" }, { "UpdateButtonN", "1000" }, { "UpdateButtonP", "0100" },
                { "UpdateButtonA", "0010" }, { "UpdateButtonD", "0001" }, { "UpdateButtonPA", "0110" },
                { "UpdateButtonB", "0111" },
            };
            var actual = expected.Keys.ToDictionary(k => k, k => "");
            // No document, then a part, an assembly (editing itself) and a drawing active.
            foreach (string doc in new[] { null, "Plate.SLDPRT", "Unit.SLDASM", "Unit.SLDDRW" })
            {
                int errors = 0, warnings = 0;
                if (doc != null) Assert.NotNull(sw.OpenDoc6(Path.Combine(dir, doc), 0, 0, "", ref errors, ref warnings));
                // Appending Call's result builds the four-character string one state at a time.
                foreach (string k in expected.Keys) actual[k] += Call(k);
            }
            Assert.Equal(expected, actual);
        }

        [Fact]
        public void StartCommandStartsTheProgramFromTheCommandFolderUnlessACommandWindowIsOpen()
        {
            const string exe = "Ralvador.Tech.CAF.MoveComp.exe";
            string cwd = Environment.CurrentDirectory;
            // CAFCommandPath is ".", so the program is looked up relative to this folder; the
            // previous directory is restored in finally.
            Environment.CurrentDirectory = bin;
            IniFile.CAFINIFullFileName = Path.Combine(bin, "IMAOCADCAF.INI");
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", Path.Combine(dir, "Unit.SLDASM"));
            try
            {
                Assert.Equal(".", IniFile.CAFCommandPath);
                Assert.False(CommandWindowExists);
                Call("StartCommand01");
                Assert.Single(Running(exe));
                // MoveComp's form is the command window that blocks every command while it is open.
                for (int i = 0; i < 600 && !CommandWindowExists; i++) System.Threading.Thread.Sleep(100);
                Assert.True(CommandWindowExists);
                // With the window open, neither call starts a program: MoveComp still runs once
                // and SelectComp not at all.
                Call("StartCommand01");
                Call("StartCommand09");
                Assert.Single(Running(exe));
                Assert.Empty(Running("SelectComp.exe"));
            }
            finally
            {
                // Kills whatever was started, even after a failed assertion, so no child outlives
                // the test.
                foreach (Process p in Running(exe).Concat(Running("SelectComp.exe"))) { p.Kill(); p.WaitForExit(); }
                Environment.CurrentDirectory = cwd;
                Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null);
            }
        }

        /// <summary>The running child processes of this process whose command line names the program.</summary>
        static List<Process> Running(string exe)
        {
            string self = Process.GetCurrentProcess().Id.ToString();
            return Process.GetProcesses().Where(p =>
            {
                // A process that exits during the scan makes the reads throw IOException, and that
                // process is skipped.
                try
                {
                    string stat = File.ReadAllText("/proc/" + p.Id + "/stat");
                    // stat reads "pid (name) state ppid ...", and the name may hold spaces or ')',
                    // so parsing starts two characters after the last ')'. For "4321 (app) S 1200
                    // ...", field 1 is "1200", the parent ID.
                    return stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1] == self && File.ReadAllText("/proc/" + p.Id + "/cmdline").Contains(exe);
                }
                catch (IOException) { return false; }
            }).ToList();
        }
    }
}
