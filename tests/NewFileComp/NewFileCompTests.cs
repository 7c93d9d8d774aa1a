using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NewFileComp;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.NewFileComp
{
    /// <summary>
    /// NewFileComp started as from bin/: its INI files beside the program (Application.StartupPath), pointing at
    /// copies of the databases and the library and at a folder for the new assemblies.
    /// </summary>
    [Collection("CAD stand-in")]
    public class NewFileCompTests : IDisposable
    {
        static readonly string bin = Path.GetDirectoryName(typeof(Form2).Assembly.Location);
        readonly string dir = Path.Combine(Path.GetTempPath(), "newfile-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The program reads its INI files from Application.StartupPath, so they are written there
        /// and deleted in Dispose.
        /// </summary>
        readonly string[] ini = { Path.Combine(Application.StartupPath, "IMAOCADCAF.INI"), Path.Combine(Application.StartupPath, "IMAOMW.INI") };
        readonly string baseFile;

        public NewFileCompTests()
        {
            // Folders are made first so that the File.Copy calls below have their targets. Paths
            // are moved from bin to dir by replacing the prefix.
            foreach (string d in Directory.GetDirectories(Path.Combine(bin, "Library"), "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(d.Replace(bin, dir));
            foreach (string f in Directory.GetFiles(Path.Combine(bin, "Library"), "*", SearchOption.AllDirectories)
                .Concat(new[] { Path.Combine(bin, "IMAOCADCAF.mdb"), Path.Combine(bin, "RalvadorCadCafUser.mdb") }))
                File.Copy(f, f.Replace(bin, dir));
            // LastSelectBase points at the copied base, which is the file Form2 shows and uses.
            baseFile = Path.Combine(dir, "Library") + @"\Standard_Bases\M12\BASE-M12.SLDPRT";
            File.WriteAllText(ini[0], string.Join("\n", "[DataDir]", "DataBase=" + dir, "[UDataBaseDir]", "UDataDir=" + dir,
                "[UDataBaseName]", "DataBaseName=RalvadorCadCafUser.mdb", "[DataLibrary]", "Dir=" + Path.Combine(dir, "Library"),
                "[AssyFolder]", "ADir=" + Path.Combine(dir, "Assemblies"), "[LastSelectBase]", "FullName=" + baseFile, ""));
            // Overwrite, in case an earlier run left a file there.
            File.Copy(Path.Combine(bin, "IMAOMW.INI"), ini[1], true);
        }

        public void Dispose()
        {
            foreach (string f in ini) File.Delete(f);
            Directory.Delete(dir, true);
        }

        static T Get<T>(Form form, string field) { return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }

        static void Call(Form form, string handler) { form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }); }

        [Fact]
        public void OkMakesTheAssemblyWithTheLastBaseCopiedIntoSubAndTurned()
        {
            string[] shown = null;
            MethodInfo main = typeof(Form2).Assembly.EntryPoint;
            // Main gets the new assembly's name as its argument. Any form other than Form2 is
            // answered with OK.
            var seen = Dialogs.Run(() => main.Invoke(null, new object[] { new[] { "A100" } }), form =>
            {
                if (!(form is Form2)) return DialogResult.OK;
                // Activated, as when the window manager activates the window: the last base is selected again.
                if (NewFileGlobal.selectMode != 3) Call(form, "Form2_Activated");
                shown = new[] { "textBox3", "textBox1", "textBox2" }.Select(t => Get<TextBox>(form, t).Text)
                    .Concat(new[] { ((Control)Get<AxPreviewCADLib.AxPreviewCAD>(form, "axPreviewCAD1").GetOcx()).Text }).ToArray();
                Call(form, "button4_Click");
                return DialogResult.None;
            });

            Assert.IsType<Form2>(Assert.Single(seen).Form);
            Assert.Equal(new[] { baseFile, "Standard base, M12 taps", "Base plate", "BASE-M12.SLDPRT" }, shown);
            string assembly = Path.Combine(dir, "Assemblies", "A100");
            Assert.True(File.Exists(Path.Combine(assembly, "A100.SLDASM")));
            // The base is copied into SUB as "<base> <assembly>_1". The content must equal the
            // library file.
            Assert.Equal(File.ReadAllText(baseFile.Replace('\\', '/')), File.ReadAllText(Path.Combine(assembly, "SUB", "BASE-M12 A100_1.SLDPRT")));

            var active = (BraraTiaDocument)typeof(Form2).Assembly.GetType("SelectComp.cadAccess").GetProperty("ActiveDoc").GetValue(null);
            BraraTiaComponent component = Assert.Single(active.AsAssemblyDocument.GetComponents(false));
            Assert.Equal(Path.Combine(assembly, "SUB", "BASE-M12 A100_1.SLDPRT"), component.SelfDocument.FullFileName.Replace('\\', '/'));
            // The placed base is turned: its X axis lies along Z and its Y axis along X.
            Assert.Equal(new[] { 0.0, 0, 1, 1, 0, 0 }, new[] { component.XVector.X, component.XVector.Y, component.XVector.Z, component.YVector.X, component.YVector.Y, component.YVector.Z });
        }

        [Fact]
        public void AnotherFolderAfterTheBaseIsShownListsItsFiles()
        {
            string[] listed = null;
            Dialogs.Run(() => typeof(Form2).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "A300" } }), form =>
            {
                if (!(form is Form2)) return DialogResult.OK;
                if (NewFileGlobal.selectMode != 3) Call(form, "Form2_Activated");
                // Setting the file list's path refills listBox1 with that folder's files only.
                Get<Microsoft.VisualBasic.Compatibility.VB6.FileListBox>(form, "fileListBox1").Path = Path.Combine(dir, "Library", "Special_Bases", "M16");
                listed = Get<ListBox>(form, "listBox1").Items.Cast<object>().Select(i => i.ToString()).ToArray();
                return DialogResult.Cancel;
            });
            Assert.Equal(new[] { "SPECIAL-M16.SLDPRT" }, listed);
        }

        [Fact]
        public void OkWithoutABaseOnlyTellsToSelectOne()
        {
            // The assembly path is set directly, since Form2 is made here without Main.
            NewFileGlobal.assyFullPath = Path.Combine(dir, "Assemblies", "A200");
            using (Form2 form = new Form2())
            {
                var seen = Dialogs.Run(() => Call(form, "button4_Click"));
                Assert.Equal(Resource1.comment32, Assert.Single(seen).Text);
            }
            // With no base selected, the assembly folder is never created.
            Assert.False(Directory.Exists(NewFileGlobal.assyFullPath));
        }
    }
}
