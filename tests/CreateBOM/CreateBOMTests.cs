using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.CreateBOM;
using Xunit;

namespace Ralvador.Tech.Tests.CreateBOM
{
    /// <summary>
    /// 004 started by its own Main from bin/ (as the README starts it) on a copy of the sample drawing of Jig.SLDASM (a
    /// plate and two Unit sub-assemblies of a plate and two blocks); the user picks the view and a point on the sheet.
    /// </summary>
    [Collection("CAD stand-in")]
    public class CreateBOMTests : SampleFolder
    {
        string Drawing => Path.Combine(dir, "Jig.SLDDRW");

        public CreateBOMTests() : base("Jig.SLDDRW", "Jig.SLDASM", "Unit.SLDASM", "Plate.SLDPRT", "Block.SLDPRT") { }

        /// <summary>Runs the program on the drawing with the view selected: Select, then the sheet pick (if any) and
        /// Insert. Returns the message boxes shown and the drawing's lines, as saved afterwards.</summary>
        string[] Run(string pick, bool totalList, out string[] drawing)
        {
            File.WriteAllText(Drawing + ".selection", "Drawing View1\n");
            string[] seen = Messages(RunProgram(typeof(MainForm).Assembly, Drawing, f =>
            {
                Get<Button>(f, "btnSelect").PerformClick();
                Assert.Equal("Drawing View1", Get<TextBox>(f, "txtDrawingView").Text);
                if (pick != null) File.WriteAllText(Drawing + ".selection", "Sheet1\t" + pick + "\n");
                Get<CheckBox>(f, "chkOutputTotalList").Checked = totalList;
                Get<Button>(f, "btnInsert").PerformClick();
                if (!f.IsDisposed) f.Close();
            }));
            Uty.ActiveDocument.Save();
            drawing = File.ReadAllLines(Drawing);
            return seen;
        }

        /// <summary>A table line's fields (Key=Value) by key.</summary>
        static Dictionary<string, string> Table(string[] drawing, string name)
        {
            return drawing.Single(l => l.StartsWith("Table\t" + name + "\t")).Split('\t').Skip(2)
                .ToDictionary(f => f.Substring(0, f.IndexOf('=')), f => f.Substring(f.IndexOf('=') + 1));
        }

        static string[] Row(Dictionary<string, string> table, int row)
        {
            return Enumerable.Range(0, int.Parse(table["Columns"])).Select(c => table["R" + row + "C" + c]).ToArray();
        }

        [Fact]
        public void InsertListsEachItemWithSubAssemblyCountsAndWritesTheCsvFiles()
        {
            string[] drawing;
            Assert.Empty(Run("0.25,0.2,0", true, out drawing));

            // The temporary indented BOM is gone; the CAF table (Column1..5 used) and the total list remain.
            Assert.Equal(2, drawing.Count(l => l.StartsWith("Table\t")));
            var table = Table(drawing, "Table1");
            Assert.Equal("0.25,0.2,0", table["Position"]);
            Assert.Equal("4", table["Rows"]);
            Assert.Equal("5", table["Columns"]);
            Assert.Equal(new[] { "Item", "Part Number", "Part Name", "Count", "Comment" }, Row(table, 0));
            // The plate of item 1 (user DB has no row for it) and the parts of the two Unit sub-assemblies, counted twice.
            Assert.Equal(new[] { "1-1", "Plate", "BASE PLATE", "1", "" }, Row(table, 1));
            Assert.Equal(new[] { "2-1", "Plate", "BASE PLATE", "2", "" }, Row(table, 2));
            Assert.Equal(new[] { "2-2", "Block", "HARDENED BLOCK", "4", "" }, Row(table, 3));
            Assert.Equal("0.015", table["W0"]);
            // Item CENTER, Part Number LEFT, Count RIGHT.
            Assert.Equal(new[] { "2", "1", "3" }, new[] { table["J1C0"], table["J1C1"], table["J1C3"] });

            var total = Table(drawing, "Table2");
            Assert.Equal("0.55,0.2,0", total["Position"]);
            Assert.Equal(new[] { "Part Number", "Part Name", "Count", "Comment" }, Row(total, 0));
            Assert.Equal(new[] { "Block", "HARDENED BLOCK", "4", "" }, Row(total, 1));
            Assert.Equal(new[] { "Plate", "BASE PLATE", "3", "" }, Row(total, 2));

            // Two balloons on the view, their item numbers kept as custom text.
            Assert.Equal(2, drawing.Count(l => l.StartsWith("Note\t") && l.Contains("Balloon=True") && l.Contains("TextStyle=4")));

            Assert.Equal("\"Item\",\"Part Number\",\"Part Name\",\"Count\",\"Comment\"\r\n\"1-1\",\"Plate\",\"BASE PLATE\",\"1\",\"\"\r\n"
                + "\"2-1\",\"Plate\",\"BASE PLATE\",\"2\",\"\"\r\n\"2-2\",\"Block\",\"HARDENED BLOCK\",\"4\",\"\"\r\n",
                File.ReadAllText(Path.Combine(dir, "Jig.csv")));
            Assert.Equal("\"Part Number\",\"Part Name\",\"Count\",\"Comment\"\r\n\"Block\",\"HARDENED BLOCK\",\"4\",\"\"\r\n"
                + "\"Plate\",\"BASE PLATE\",\"3\",\"\"\r\n", File.ReadAllText(Path.Combine(dir, "Jig_totallist.csv")));
        }

        [Fact]
        public void CountsTwoSubAssemblyLevelsBelowAnItemAreMultipliedByBoth()
        {
            // The view shows Line: one Cell, which holds two Jig, each a plate and two Unit (a plate and two blocks).
            const string asm = "SolidWorks\tAssembly\tUnits=mm\tConfigurations=Default\tConfiguration=Default\n";
            File.WriteAllText(Path.Combine(dir, "Line.SLDASM"), asm + "Component\tCell-1\tPath=Cell.SLDASM\tXform=1,0,0,0,1,0,0,0,1,0,0,0,1,0,0,0\n");
            File.WriteAllText(Path.Combine(dir, "Cell.SLDASM"), asm + "Component\tJig-1\tPath=Jig.SLDASM\tXform=1,0,0,0,1,0,0,0,1,0,0,0,1,0,0,0\n"
                + "Component\tJig-2\tPath=Jig.SLDASM\tXform=1,0,0,0,1,0,0,0,1,0.2,0,0,1,0,0,0\n");
            File.WriteAllText(Drawing, File.ReadAllText(Drawing).Replace("Model=Jig.SLDASM", "Model=Line.SLDASM"));
            string[] drawing;
            Assert.Empty(Run("0.25,0.2,0", false, out drawing));

            var table = Table(drawing, "Table1");
            // The plates of the two Jig (2) and of their four Unit (4) are one row; the item keeps the sub-number the plate took.
            Assert.Equal(new[] { "1-1", "Plate", "BASE PLATE", "6", "" }, Row(table, 1));
            Assert.Equal(new[] { "1-3", "Block", "HARDENED BLOCK", "8", "" }, Row(table, 2));
        }

        [Fact]
        public void InsertWithoutAPointOnTheSheetAsksForOneAndChangesNothing()
        {
            string[] drawing;
            Assert.Equal(new[] { "请先在图纸上点选表格的插入位置。" }, Run(null, false, out drawing));
            Assert.DoesNotContain(drawing, l => l.StartsWith("Table\t") || l.StartsWith("Note\t"));
            Assert.False(File.Exists(Path.Combine(dir, "Jig.csv")));
        }
    }

    /// <summary>The column layout ([CreateBOM] Column1..22) edited in TableFormatForm on a copy of the shipped INI.</summary>
    [Collection("Common settings")]
    public class TableFormatTests : SampleFolder
    {
        public TableFormatTests()
        {
            IniFile.CAFINIFullFileName = Path.Combine(dir, "IMAOCADCAF.INI");
            File.Copy(Path.Combine(bin, "IMAOCADCAF.INI"), IniFile.CAFINIFullFileName);
        }

        /// <summary>Shows TableFormatForm, lets user act on it, then presses OK; EditColumnNameForm is answered by edit.</summary>
        static string[] Edit(Action<Form> user, Func<Form, bool> edit)
        {
            using (var form = new TableFormatForm())
            {
                form.Show();
                string[] messages = Messages(Dialogs.Run(() => user(form), f =>
                {
                    if (!(f is EditColumnNameForm)) return DialogResult.OK;
                    f.BeginInvoke(new Action(() => { if (edit(f) && !f.IsDisposed) Get<Button>(f, "btnOK").PerformClick(); if (!f.IsDisposed) f.Close(); }));
                    return DialogResult.None;
                }));
                Get<Button>(form, "btnOK").PerformClick();
                return messages;
            }
        }

        [Fact]
        public void OkSavesTheUsedColumnsInListOrderThenTheRest()
        {
            Assert.Empty(Edit(f =>
            {
                var used = Get<ListBox>(f, "lstColumns");
                var rest = Get<ListBox>(f, "lstRestColumns");
                used.SelectedItem = "Comment";
                Get<Button>(f, "btnRemoveColumn").PerformClick();
                rest.SelectedItem = "Price";
                Get<Button>(f, "btnAddColumn").PerformClick();
                used.SelectedItem = "Count";
                Get<Button>(f, "btnUp").PerformClick();
                used.SelectedItem = "Price";
                Get<Button>(f, "btnEditColumn").PerformClick();
            }, e =>
            {
                Get<TextBox>(e, "txtNewName").Text = "Unit Price";
                Get<NumericUpDown>(e, "nudNewWidth").Value = 25;
                Get<ComboBox>(e, "cbbNewAlign").SelectedIndex = 1;
                return true;
            }));

            string[] columns = IniFile.CreateBOM_BomFormat;
            Assert.Equal(new[] { "1,ITEM_NUMBER,Item,0.015,CENTER", "1,PART_NUMBER,Part Number,0.05,LEFT", "1,PART_COUNT,Count,0.015,RIGHT",
                "1,PART_NAME,Part Name,0.05,LEFT", "1,PRICE,Unit Price,0.025,CENTER", "0,BASE_TYPE,Base Type,0.03,LEFT" }, columns.Take(6));
            Assert.Contains("0,COMMENT,Comment,0.05,LEFT", columns);
            Assert.Equal(22, columns.Distinct().Count());
        }

        [Fact]
        public void ANameAlreadyInTheListIsRefused()
        {
            string[] before = IniFile.CreateBOM_BomFormat;
            Assert.Equal(new[] { "该栏位名称已被使用。" }, Edit(f =>
            {
                Get<ListBox>(f, "lstColumns").SelectedItem = "Comment";
                Get<Button>(f, "btnEditColumn").PerformClick();
                Assert.Equal("Comment", Get<ListBox>(f, "lstColumns").Items[4]);
            }, e =>
            {
                Get<TextBox>(e, "txtNewName").Text = "Count";
                return true;
            }));
            Assert.Equal(before, IniFile.CreateBOM_BomFormat);
        }

        [Fact]
        public void ANameInTheOtherListIsRefusedToo()
        {
            string[] before = IniFile.CreateBOM_BomFormat;
            Assert.Equal(new[] { "该栏位名称已被使用。" }, Edit(f =>
            {
                Get<ListBox>(f, "lstColumns").SelectedItem = "Comment";
                Get<Button>(f, "btnEditColumn").PerformClick();
            }, e =>
            {
                Get<TextBox>(e, "txtNewName").Text = "Price";
                return true;
            }));
            Assert.Equal(before, IniFile.CreateBOM_BomFormat);
        }
    }
}
