using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Ralvador.Tech.CAF.ChangeHole;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.ChangeHole
{
    /// <summary>
    /// 005 started by its own Main from bin/ (as the README starts it) on a copy of the sample part with one hole
    /// selected; the user's part is played on the form once it shows.
    /// </summary>
    [Collection("CAD stand-in")]
    public class ChangeHoleTests : SampleFolder
    {
        /// <summary>
        /// Points at the copy in dir, so a test can rewrite or save the part without touching the
        /// sample.
        /// </summary>
        string Part => Path.Combine(dir, "Plate.SLDPRT");

        /// <summary>
        /// The Inventor test opens InvPlate.ipt from dir, so both sample names are passed to the
        /// base.
        /// </summary>
        public ChangeHoleTests() : base("Plate.SLDPRT", "InvPlate.ipt") { }

        /// <summary>Runs the program with the hole selected; user acts on the shown form, then it is closed if still open.
        /// Returns the message boxes shown.</summary>
        string[] Run(string hole, Action<Form> user, string part = null)
        {
            // When no part is given, the plate is used; only the Inventor test passes its .ipt.
            part = part ?? Part;
            // The hole is named on one line in the part's name plus ".selection", written before
            // the program starts; a later Run in the same test overwrites it.
            File.WriteAllText(part + ".selection", hole + "\n");
            return Messages(RunProgram(typeof(MainForm).Assembly, part, f =>
            {
                user(f);
                // Pressing btnDone may already have closed the form, so Close is only called on a
                // form that is still live.
                if (!f.IsDisposed) f.Close();
            }));
        }

        /// <summary>
        /// Reads the document the program left active, so it is only meaningful after a Run.
        /// </summary>
        static string[] FeatureNames() { return Uty.ActiveDocument.GetFeatures().Select(f => f.Name).ToArray(); }

        [Fact]
        public void TappedHoleChangedToAPlainHoleOfAnotherSize()
        {
            Assert.Empty(Run("Hole2", f =>
            {
                // Tab 2 carries the NH controls; the tests below show a simple hole opening on it
                // and a tapped hole on tab 0.
                Get<TabControl>(f, "tabHoles").SelectedIndex = 2;
                Get<ComboBox>(f, "cboNHSize").SelectedItem = "10";
                Get<NumericUpDown>(f, "nudNHHoleDepth").Value = 20;
                Get<Button>(f, "btnDone").PerformClick();
            }));

            Assert.DoesNotContain("Hole2", FeatureNames());
            // Single also proves that exactly one feature got the name built from size 10 and
            // depth 20.
            BraraTiaFeature hole = Uty.ActiveDocument.GetFeatures().Single(f => f.Name == "10 depth 20 C0.5 1");
            Assert.Equal("10", hole.GetHoleParams()["HoleDia"]);
            Assert.Equal(0.08, hole.Sketch.GetUserPoints()[0].Point.X, 9);
        }

        [Fact]
        public void ASizeWhoseCommentIsNullIsFoundToo()
        {
            // The INI text is kept as shipped so the finally block can put it back.
            string ini = Path.Combine(bin, "IMAOCADCAF.INI"), shipped = File.ReadAllText(ini), db = Path.Combine(dir, "RalvadorCadCafUser.mdb");
            File.Copy(Path.Combine(bin, "RalvadorCadCafUser.mdb"), db);
            using (var con = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + db))
            {
                con.Open();
                // Only the copy in dir loses the comment of the size 10 row; the database in bin
                // is untouched.
                new Mono.Data.Sqlite.SqliteCommand("UPDATE HOLE_DEFAULT SET COMMENT=NULL WHERE HOLE_SIZE='10'", con).ExecuteNonQuery();
            }
            // Turning "UDataDir=." into dir makes the program read the edited copy instead of the
            // one beside it.
            File.WriteAllText(ini, shipped.Replace("UDataDir=.", "UDataDir=" + dir));
            decimal diameter = 0;
            try
            {
                Run("Hole2", f =>
                {
                    Get<TabControl>(f, "tabHoles").SelectedIndex = 2;
                    Get<ComboBox>(f, "cboNHSize").SelectedItem = "10";
                    diameter = Get<NumericUpDown>(f, "nudNHHoleDiameter").Value;
                });
            }
            finally { File.WriteAllText(ini, shipped); }
            // Picking size 10 still filled a 10 diameter although that row's comment is null.
            Assert.Equal(10m, diameter);
        }

        [Fact]
        public void HoleWizardDataFillsTheTabOfItsKind()
        {
            var tapped = new List<object>();
            Run("Hole2", f => tapped.AddRange(new object[] { Get<TabControl>(f, "tabHoles").SelectedIndex,
                Get<ComboBox>(f, "cboTHSize").SelectedItem, Get<NumericUpDown>(f, "nudTHDiameter").Value,
                Get<NumericUpDown>(f, "nudTHPitch").Value, Get<NumericUpDown>(f, "nudTHDepth").Value,
                Get<NumericUpDown>(f, "nudTHDiameterBT").Value, Get<NumericUpDown>(f, "nudTHDepthBT").Value }));
            // Assert.Equal compares each boxed element with Equals, so the expected values must be
            // an int index, a string and decimals: an M8 tap with pitch 1.25, depth 6, and 6.8 and
            // 8 in the BT boxes.
            Assert.Equal(new object[] { 0, "M8", 8m, 1.25m, 6m, 6.8m, 8m }, tapped);

            // A simple hole: the wizard data gives its depth as HoleDepth.
            File.WriteAllText(Part, File.ReadAllText(Part).Replace("HoleType=swTapBlind", "HoleType=swSimple\tDiameter=0.006\tDepth=0.012"));
            var simple = new List<object>();
            Run("Hole2", f => simple.AddRange(new object[] { Get<TabControl>(f, "tabHoles").SelectedIndex,
                Get<NumericUpDown>(f, "nudNHHoleDiameter").Value, Get<NumericUpDown>(f, "nudNHHoleDepth").Value }));
            Assert.Equal(new object[] { 2, 6m, 12m }, simple);
        }

        [Fact]
        public void TheHoleAttributeFillsTheTabOfItsKind()
        {
            var plain = new List<object>();
            Run("Hole1", f => plain.AddRange(new object[] { Get<TabControl>(f, "tabHoles").SelectedIndex,
                Get<ComboBox>(f, "cboNHSize").SelectedItem, Get<NumericUpDown>(f, "nudNHHoleDiameter").Value,
                Get<ComboBox>(f, "cboNHHoleDepthMethod").SelectedIndex }));
            // Hole1 comes from its attribute: plain tab, size M6, diameter 6.6, depth method index
            // 1.
            Assert.Equal(new object[] { 2, "M6", 6.6m, 1 }, plain);

            // A counterbored tap made here is read back from the attribute its hole gets.
            var made = new List<object>();
            Assert.Empty(Run("Hole2", f =>
            {
                Get<TabControl>(f, "tabHoles").SelectedIndex = 1;
                Get<ComboBox>(f, "cboCBTHCBSize").SelectedItem = "M6";
                Get<ComboBox>(f, "cboCBTHThreadSize").SelectedItem = "M6";
                Get<NumericUpDown>(f, "nudCBTHThreadDepth").Value = 9;
                // The expected list takes the counterbore diameter and pitch from what the form
                // filled in after the sizes were picked.
                made.AddRange(new object[] { 1, "M6", Get<NumericUpDown>(f, "nudCBTHCBDiameter").Value, "M6",
                    Get<NumericUpDown>(f, "nudCBTHPitch").Value, 9m });
                Get<Button>(f, "btnDone").PerformClick();
            }));
            // The hole just made is taken to be the last feature.
            string hole = FeatureNames().Last();
            // Saved so the next Run, which opens the part file, sees the new hole and its
            // attribute.
            Uty.ActiveDocument.Save();
            var read = new List<object>();
            Run(hole, f => read.AddRange(new object[] { Get<TabControl>(f, "tabHoles").SelectedIndex,
                Get<ComboBox>(f, "cboCBTHCBSize").SelectedItem, Get<NumericUpDown>(f, "nudCBTHCBDiameter").Value,
                Get<ComboBox>(f, "cboCBTHThreadSize").SelectedItem, Get<NumericUpDown>(f, "nudCBTHPitch").Value,
                Get<NumericUpDown>(f, "nudCBTHThreadDepth").Value }));
            Assert.Equal(made, read);
        }

        [Fact]
        public void OnInventorTheNewHoleKeepsItsAttributeUnderItsNewName()
        {
            string ini = Path.Combine(bin, "IMAOMW.INI"), shipped = File.ReadAllText(ini), part = Path.Combine(dir, "InvPlate.ipt");
            // Overwrites the shipped IMAOMW.INI with the Inventor variant for this test only;
            // finally restores it.
            File.Copy(Path.Combine(bin, "IMAOMW.Inventor.INI"), ini, true);
            try
            {
                decimal diameter = 0;
                Assert.Empty(Run("Hole1", f =>
                {
                    diameter = Get<NumericUpDown>(f, "nudNHHoleDiameter").Value;
                    Get<ComboBox>(f, "cboNHSize").SelectedItem = "8";
                    Get<Button>(f, "btnDone").PerformClick();
                }, part));
                // Hole1 on the Inventor plate showed a 10 diameter before size 8 was picked.
                Assert.Equal(10m, diameter);
                Uty.ActiveDocument.Save();

                string hole = FeatureNames().Last();
                Assert.DoesNotContain("Hole1", FeatureNames());
                Run(hole, f => diameter = Get<NumericUpDown>(f, "nudNHHoleDiameter").Value, part);
                Assert.Equal(8m, diameter);
                // Single requires the renamed hole to carry exactly one attribute, with TapSize
                // "8".
                Assert.Equal("8", Uty.ActiveDocument.GetFeatures().Single(h => h.Name == hole).GetAttributes().Single().GetParamValueByName("TapSize"));
            }
            finally { File.WriteAllText(ini, shipped); }
        }

        [Fact]
        public void DoneWithoutASizeSaysSoAndLeavesTheHole()
        {
            // The expected text comes from the program's own resources, so the check does not
            // depend on the wording or the language.
            string message3 = new ResourceManager("Ralvador.Tech.CAF.RecogFeature.Lang", typeof(MainForm).Assembly).GetString("Message3");
            Assert.Equal(new[] { message3 }, Run("Hole2", f =>
            {
                Get<TabControl>(f, "tabHoles").SelectedIndex = 2;
                Get<Button>(f, "btnDone").PerformClick();
            }));
            // The hole survives because Done without a size stops before any change.
            Assert.Contains("Hole2", FeatureNames());
        }

        [Fact]
        public void ToleranceLimitsComeFromTheDiameterBand()
        {
            var max = new List<decimal>();
            Run("Hole2", f =>
            {
                Get<TabControl>(f, "tabHoles").SelectedIndex = 2;
                Get<ComboBox>(f, "cboNHTolerance").SelectedItem = "H7";
                // With H7 chosen, each diameter is set in turn and the upper limit it produces is
                // read.
                foreach (decimal d in new[] { 2m, 10m, 10.5m, 50m, 60m })
                {
                    Get<NumericUpDown>(f, "nudNHHoleDiameter").Value = d;
                    max.Add(Get<NumericUpDown>(f, "nudNHTolMax").Value);
                }
            });
            // 10 and 10.5 give different limits (0.015 and 0.018), so the band boundary lies
            // between them; 60 gives 0.
            Assert.Equal(new[] { 0.010m, 0.015m, 0.018m, 0.025m, 0m }, max);
        }
    }
}
