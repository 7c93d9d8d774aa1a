/*
 * Each test copies the two shipped databases and an INI pointing at them into its own temp folder,
 * then opens MainForm. It reaches the form's private controls and its btnDelete_Click handler
 * through reflection. Rows counts a part code's rows in five tables with SQLite, and the test
 * compares these counts before and after a delete to see which database changed. Dialogs.Run
 * answers every dialog raised during a call with a fixed result.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.DeleteFromDB;
using Xunit;

namespace Ralvador.Tech.Tests.DeleteFromDB
{
    /// <summary>
    /// 008's form on the shipped library (Dir=Library: the test runner works in bin/) and on copies of the two databases
    /// that the build puts in bin/.
    /// </summary>
    [Collection("Common settings")]
    public class DeleteFromDBTests : IDisposable
    {
        /// <summary>
        /// bin is the folder of the Uty assembly, where the shipped databases and INIs sit.
        /// </summary>
        static readonly string bin = Path.GetDirectoryName(typeof(Uty).Assembly.Location);
        /// <summary>
        /// These tables are counted in this order, so each Rows result lines up with them position
        /// by position.
        /// </summary>
        static readonly string[] tables = { "ADJUST_LIMIT", "CONFIGURATION", "STANDARD_HOLE", "PART", "CAD_FILE" };
        /// <summary>
        /// The "N" format writes the Guid without dashes, which gives each test instance a folder
        /// of its own.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "deletefromdb-" + Guid.NewGuid().ToString("N"));
        readonly string db, udb;
        MainForm form;

        public DeleteFromDBTests()
        {
            Directory.CreateDirectory(dir);
            db = Path.Combine(dir, "IMAOCADCAF.mdb");
            udb = Path.Combine(dir, "RalvadorCadCafUser.mdb");
            File.Copy(Path.Combine(bin, "IMAOCADCAF.mdb"), db);
            File.Copy(Path.Combine(bin, "RalvadorCadCafUser.mdb"), udb);
            // Both keys are replaced, so the factory database and the user database both resolve
            // to the copies and the shipped files stay untouched.
            File.WriteAllText(Path.Combine(dir, "IMAOCADCAF.INI"), File.ReadAllText(Path.Combine(bin, "IMAOCADCAF.INI"))
                .Replace("DataBase=.", "DataBase=" + dir).Replace("UDataDir=.", "UDataDir=" + dir));
        }

        public void Dispose()
        {
            if (form != null) form.Dispose();
            // The recursive delete removes the copied databases and the INI together.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException, not a lookup error.
        /// </summary>
        T Get<T>(string field) { return (T)typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }

        /// <summary>The rows of a part in each table the delete clears.</summary>
        static int[] Rows(string database, string partCode)
        {
            using (var con = new SqliteConnection("Data Source=" + database))
            {
                con.Open();
                // Only names from the fixed table list are put into the SQL text. The part code
                // goes in as a parameter.
                return tables.Select(t =>
                {
                    using (var cmd = new SqliteCommand("SELECT COUNT(*) FROM " + t + " WHERE PART_CODE=@code", con))
                    {
                        cmd.Parameters.AddWithValue("@code", partCode);
                        // ExecuteScalar returns the COUNT(*) result boxed, so Convert.ToInt32
                        // turns it into an int.
                        return Convert.ToInt32(cmd.ExecuteScalar());
                    }
                }).ToArray();
            }
        }

        void Open()
        {
            // Both INI paths have to be set before IsCadPrepared is checked and before the form is
            // built.
            Uty.MWINIFullFileName = Path.Combine(bin, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(dir, "IMAOCADCAF.INI");
            Assert.True(Uty.IsCadPrepared);
            form = new MainForm();
            form.Show();
        }

        void Pick(string category, string size, string file)
        {
            // The category and size buttons choose the folder shown in the file list. A file name
            // not in that list gives IndexOf -1 and leaves nothing selected.
            Get<RadioButton>(category).Checked = true;
            Get<RadioButton>(size).Checked = true;
            var files = Get<Microsoft.VisualBasic.Compatibility.VB6.FileListBox>("filList");
            files.SelectedIndex = files.Items.IndexOf(file);
        }

        string[] Delete(DialogResult answer)
        {
            MethodInfo click = typeof(MainForm).GetMethod("btnDelete_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            // The handler is invoked with a null sender. Every dialog it raises gets the same
            // answer, and the result is the dialogs' texts.
            return Dialogs.Run(() => click.Invoke(form, new object[] { null, EventArgs.Empty }), f => answer).Select(d => d.Text).ToArray();
        }

        [Fact]
        public void StartsOnTheLibraryWithPartAndAssemblyFiles()
        {
            // The shipped INI text is kept and written back in finally, whatever the program's
            // Main writes to it.
            string ini = Path.Combine(bin, "IMAOCADCAF.INI"), shipped = File.ReadAllText(ini);
            string pattern = null, folder = null;
            try
            {
                // Main is invoked with no arguments. The callback reads the file pattern and
                // folder from the form that is shown, then answers Cancel.
                var seen = Dialogs.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null), f =>
                {
                    pattern = ((Microsoft.VisualBasic.Compatibility.VB6.FileListBox)f.Controls["filList"]).Pattern;
                    folder = ((Microsoft.VisualBasic.Compatibility.VB6.DirListBox)f.Controls["dirList"]).Path;
                    return DialogResult.Cancel;
                });
                Assert.IsType<MainForm>(seen.Single().Form);
            }
            finally
            {
                File.WriteAllText(ini, shipped);
            }
            Assert.Equal("*.SLDPRT;*.SLDASM", pattern);
            Assert.Equal(Path.Combine(bin, "Library"), folder);
        }

        [Fact]
        public void DeletesAStandardPartAfterYesOnly()
        {
            Open();
            Get<RadioButton>("rdoStandardPart").Checked = true;
            Get<RadioButton>("rdoOtherSize").Checked = true;
            // No Other_Sizes folder under Standard_Parts: the category folder is shown.
            Assert.Equal(Path.Combine(bin, "Library", "Standard_Parts"), Get<Microsoft.VisualBasic.Compatibility.VB6.DirListBox>("dirList").Path);

            Pick("rdoStandardBase", "rdoM12", "SB12 01.SLDPRT");
            Assert.Equal("SB12 01.SLDPRT", ((Control)Get<AxPreviewCADLib.AxPreviewCAD>("axPreviewPart").GetOcx()).Text);
            Assert.Equal("Standard base M12", Get<TextBox>("txtPartName").Text);
            Assert.Equal("Base plate 400x300, M12 holes", Get<TextBox>("txtComment").Text);
            Assert.Equal("Min: 40           Max: 120", Get<TextBox>("txtHeightRangeValue").Text);
            Assert.True(Get<Button>("btnDelete").Enabled);

            // Answering No leaves SB12's rows in the factory copy as they were: 2, 1, 2, 1, 1 in
            // the order of the table list.
            Assert.Equal(new[] { "Delete part data from DB\r\nUnable to delete parts registered in factory DB." }, Delete(DialogResult.No));
            Assert.Equal(new[] { 2, 1, 2, 1, 1 }, Rows(db, "SB12"));

            Delete(DialogResult.Yes);
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Rows(db, "SB12"));
            // The rows of SB16, a neighbouring part, must survive the delete of SB12.
            Assert.Equal(new[] { 1, 1, 1, 1, 1 }, Rows(db, "SB16"));
            Assert.Equal("", Get<TextBox>("txtPartName").Text);
        }

        [Fact]
        public void UserPartIsShownAndDeletedFromTheUserDatabase()
        {
            Open();
            Pick("rdoSpecialBase", "rdoM12", "XB12 01.SLDPRT");
            Assert.Equal("Special base M12", Get<TextBox>("txtPartName").Text);
            // The part's data comes from the user database copy, not the factory one.
            Assert.Equal("Min: 40           Max: 160", Get<TextBox>("txtHeightRangeValue").Text);

            Delete(DialogResult.Yes);
            Assert.Equal(new[] { 0, 0, 0, 0, 0 }, Rows(udb, "XB12"));
            // XP16 has no CONFIGURATION row, and its other rows are untouched.
            Assert.Equal(new[] { 1, 0, 1, 1, 1 }, Rows(udb, "XP16"));
        }
    }
}
