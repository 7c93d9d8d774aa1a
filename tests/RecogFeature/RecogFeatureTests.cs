/*
 * Each test runs the recognition program on the sample part set up by the base class and hands
 * every form it shows to a callback. The callback sets controls and clicks buttons as a user
 * would. A CAD pick is played by writing the picked name to a ".selection" file beside the part,
 * so each Select must come before the button click that reads it. Run returns the texts of the
 * message boxes shown, so Assert.Empty means no message appeared. The test then inspects the hole
 * features of the active document.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.RecogFeature;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.RecogFeature
{
    /// <summary>
    /// 011 started by its own Main from bin/ (as the README starts it) on a copy of the sample part: three 6.6 mm holes
    /// cut into the top face Face1 (edges Edge5, Edge7, Edge9, walls Face7 to Face9) and hole wizard features without
    /// attributes (Hole1 M8, Hole2 Rc1/8 and Hole3 1/4-20 tapped, Hole4 simple). The user's clicks are played on each form
    /// as it shows.
    /// </summary>
    [Collection("CAD stand-in")]
    public class RecogFeatureTests : SampleFolder
    {
        /// <summary>
        /// Expected messages and list labels are read from the program's own Lang resources rather
        /// than written as literals, so they follow the culture the program uses.
        /// </summary>
        static readonly ResourceManager lang = new ResourceManager("Ralvador.Tech.CAF.RecogFeature.Lang", typeof(MainForm).Assembly);
        /// <summary>
        /// The selection file is named after this path, so Select and the program must agree on it.
        /// </summary>
        string Part => Path.Combine(dir, "RecogPlate.SLDPRT");

        public RecogFeatureTests() : base("RecogPlate.SLDPRT") { }

        /// <summary>
        /// PerformClick runs the button's Click handlers at once, on the test's thread, before the
        /// next line of the callback.
        /// </summary>
        static void Click(Form form, string button) { Get<Button>(form, button).PerformClick(); }

        /// <summary>What the user has clicked in the CAD window.</summary>
        void Select(string name) { File.WriteAllText(Part + ".selection", name + "\n"); }

        /// <summary>Runs the program on the document, user playing each of its forms; the message boxes' texts.</summary>
        string[] Run(string document, Action<Form> user) { return Messages(RunProgram(typeof(MainForm).Assembly, document, user)); }

        /// <summary>Main form: simple hole recognition; edge and face form: Edge5 on Face1, then edit, then Next.</summary>
        void Recognise(Form f, Action<Form> edit, Action<Form> holeParams)
        {
            // Recognise is called once for each form shown; a form of any other type gets no
            // action and is left to the program.
            if (f is MainForm)
            {
                Get<RadioButton>(f, "rdoRecognizeHoles").Checked = true;
                Click(f, "btnNext");
            }
            else if (f is SelectEdgeForm)
            {
                // Each Select overwrites the selection file, so every pick has to be followed by
                // its own button click before the next pick.
                Select("Edge5");
                Click(f, "btnSelectEdge");
                Select("Face1");
                Click(f, "btnSelectFace");
                // edit runs after the default Edge5 and Face1 picks and before Next, so a test can
                // add picks or change the target list.
                edit(f);
                Click(f, "btnNext");
            }
            else if (f is HoleParamForm)
            {
                holeParams(f);
            }
        }

        /// <summary>Hole parameters: the plain hole tab, size M6 (6.6 mm), through.</summary>
        static void PlainThroughM6(Form f)
        {
            // Tab index 2 and depth method index 1 are the plain hole tab and the through option
            // described above.
            Get<TabControl>(f, "tabHoles").SelectedIndex = 2;
            Get<ComboBox>(f, "cboNHSize").SelectedItem = "M6";
            Get<ComboBox>(f, "cboNHHoleDepthMethod").SelectedIndex = 1;
            Click(f, "btnStart");
        }

        /// <summary>
        /// Only features with IsHole set are kept, so the later Single calls fail if the program
        /// made no matching hole or made more than one.
        /// </summary>
        static BraraTiaFeature[] Holes() { return Uty.ActiveDocument.GetFeatures().Where(h => h.IsHole).ToArray(); }

        static double[] PointsX(BraraTiaFeature hole)
        {
            BraraTiaSketch sketch = hole.Sketch;
            // Each user point of the sketch is taken into model space through the sketch's
            // Transform, then its X is scaled to millimetres and rounded to 6 places to drop float
            // noise; for example 0.02 m gives 20.
            return sketch.GetUserPoints().Select(p => Math.Round(p.Point.Convert(sketch.Transform).X * 1000, 6)).ToArray();
        }

        [Fact]
        public void RecognitionMakesOneHoleFeatureAtTheThreeCirclesNamedWithItsAttributeAndColoured()
        {
            Assert.Empty(Run(Part, f => Recognise(f, e => { }, p =>
            {
                // The hole parameter form is expected to open on tab 1 for this edge, so the test
                // only fills in that tab's sizes.
                Assert.Equal(1, Get<TabControl>(p, "tabHoles").SelectedIndex);
                Get<ComboBox>(p, "cboCBTHCBSize").SelectedItem = "M6";
                Get<ComboBox>(p, "cboCBTHThreadSize").SelectedItem = "M6";
                Click(p, "btnStart");
            })));

            // The name prefix counts the circles merged into one feature: "3-" here, and "2-" in
            // the test that removes one target.
            BraraTiaFeature hole = Holes().Single(h => h.Name.StartsWith("3-"));
            Assert.Equal(new double[] { 20, 50, 80 }, PointsX(hole));
            Assert.Equal(hole.Name + "HoleAttrib", hole.GetAttributes().Single().Name);
            // Passing the method group to Select reads the three parameters in key order, so the
            // expected array lines up with BoreSize, TapSize and TapPitch.
            Assert.Equal(new[] { "M6", "M6", "1" }, new[] { "BoreSize", "TapSize", "TapPitch" }.Select(hole.GetAttributes()[0].GetParamValueByName));
            // Recognised holes are expected to be coloured pure yellow, which is red 255, green
            // 255 and blue 0.
            Assert.Equal(Color.FromArgb(255, 255, 0), hole.Color);
        }

        [Fact]
        public void TappedHoleIsNamedWithTheChamferWidthEntered()
        {
            Assert.Empty(Run(Part, f => Recognise(f, e => { }, p =>
            {
                Get<TabControl>(p, "tabHoles").SelectedIndex = 0;
                Get<ComboBox>(p, "cboTHSize").SelectedItem = "M6";
                Get<NumericUpDown>(p, "nudTHChamferTop").Value = 0.5m;
                Click(p, "btnStart");
            })));

            // The chamfer width typed as 0.5 appears in the name as " C0.5", just before the
            // trailing " 1".
            Assert.EndsWith(" C0.5 1", Holes().Single(h => h.Name.StartsWith("3-")).Name);
        }

        [Fact]
        public void WrongEdgeAndFaceAreRefusedAndATargetTakenOffTheListIsNotRecognised()
        {
            // Edge1 and Face7 are picked first and are expected to be refused; then the valid
            // Edge5 and Face1 are picked again.
            string[] shown = Run(Part, f => Recognise(f, e =>
            {
                Select("Edge1");
                Click(e, "btnSelectEdge");
                Select("Face7");
                Click(e, "btnSelectFace");
                Select("Edge5");
                Click(e, "btnSelectEdge");
                Select("Face1");
                Click(e, "btnSelectFace");
                ListBox list = Get<ListBox>(e, "lstTargetEdges");
                list.SelectedIndex = 1;
                // The list's Delete key handler is private, so it is called by reflection with a
                // Delete key event after the second target has been selected.
                typeof(SelectEdgeForm).GetMethod("lstTargetEdges_KeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(e, new object[] { list, new KeyEventArgs(Keys.Delete) });
                // The remaining labels keep their first numbers, Edge0 and Edge2, so deleting a
                // target does not renumber the list.
                Assert.Equal(new[] { lang.GetString("Edge") + 0, lang.GetString("Edge") + 2 }, list.Items.Cast<string>());
            }, PlainThroughM6));

            // Exactly two messages are expected, one for each refused pick, in that order.
            Assert.Equal(new[] { lang.GetString("Message20"), lang.GetString("Message22") }, shown);
            BraraTiaFeature hole = Holes().Single(h => h.Name.StartsWith("2-"));
            // With the middle target removed, only the circles at 20 and 80 mm remain in the
            // feature.
            Assert.Equal(new double[] { 20, 80 }, PointsX(hole));
        }

        [Fact]
        public void HoleParametersRefuseTheCloseBoxAndAStartWithoutSizeButCancelCloses()
        {
            bool stayed = false;
            string[] shown = Run(Part, f => Recognise(f, e => { }, p =>
            {
                Get<TabControl>(p, "tabHoles").SelectedIndex = 2;
                // Start is clicked with no size chosen on the plain tab, which is expected to show
                // Message3 and leave the form open.
                Click(p, "btnStart");
                p.Close();
                // The form is read right after Close: it should still be visible, because the
                // close box is refused while Cancel is allowed to close it.
                stayed = p.Visible;
                Click(p, "btnCancel");
            }));

            Assert.Equal(new[] { lang.GetString("Message3") }, shown);
            Assert.True(stayed);
            // Because Cancel was used, no feature is added and only the four original holes
            // remain, in their order.
            Assert.Equal(new[] { "Hole1", "Hole2", "Hole3", "Hole4" }, Holes().Select(h => h.Name));
        }

        [Fact]
        public void AttributesNamesAndColoursAreAddedToTheHoleFeaturesWithoutAttributes()
        {
            var tapDialogs = new System.Collections.Generic.List<string>();
            Assert.Empty(Run(Part, f =>
            {
                if (f is MainForm)
                {
                    Get<RadioButton>(f, "rdoAddAttribute").Checked = true;
                    Click(f, "btnNext");
                }
                else if (f is AddAttributeForm)
                {
                    Click(f, "btnStart");
                }
                else
                {
                    // Only the tapped holes are expected to open a TapParamForm; every other
                    // dialog is simply confirmed with OK.
                    if (f is TapParamForm)
                    {
                        tapDialogs.Add(Get<ComboBox>(f, "cboTHStandard").SelectedItem + " " + Get<ComboBox>(f, "cboTHSize").SelectedItem);
                        // A tap depth of 7 is entered in each tap dialog, and it shows up as "tap
                        // depth 7" in the names of both tapped holes.
                        Get<NumericUpDown>(f, "nudTHDepth").Value = 7;
                    }
                    Click(f, "btnOK");
                }
            }));

            // The tap dialogs are expected only for the M8 and 1/4-20 holes, each opening on its
            // own standard and size.
            Assert.Equal(new[] { "ISO M8", "ANSI 1/4-20" }, tapDialogs);
            BraraTiaFeature[] holes = Holes();
            Assert.Equal(new[] { "M8x1.25 tap depth 7, drill 6.8 depth 8 C0.6 1", "Rc1/8 tap depth 6, drill 8.4 depth 8 1",
                "1/4-20x1.27 tap depth 7, drill 5.1 depth 8 C0.625 1", "5 depth 6 1" }, holes.Select(h => h.Name));
            foreach (BraraTiaFeature hole in holes)
                Assert.Equal(hole.Name + "HoleAttrib", hole.GetAttributes().Single().Name);
            BraraTiaAttribute tap = holes[0].GetAttributes()[0], pipe = holes[1].GetAttributes()[0];
            // The ISO tap attribute records pitch 1.25, hole depth 8 and the tap depth of 7 that
            // was typed in.
            Assert.Equal(new[] { "1.25", "8", "7" }, new[] { "TapPitch", "HoleDeep", "TapDeep" }.Select(tap.GetParamValueByName));
            Assert.Equal("0.907", pipe.GetParamValueByName("PipePitch"));
            Assert.Equal("6", holes[3].GetAttributes()[0].GetParamValueByName("HoleDeep"));
            // Colours are compared as ARGB numbers: tapped holes red, the pipe thread cyan, and
            // the simple hole lime.
            Assert.Equal(new[] { Color.Red, Color.Cyan, Color.Red, Color.Lime }.Select(c => c.ToArgb()), holes.Select(h => h.Color.ToArgb()));
        }

        [Fact]
        public void ADocumentOtherThanAPartIsRefusedAtStart()
        {
            foreach (string f in new[] { "Block.SLDPRT", "Plate.SLDPRT", "Unit.SLDASM" })
                File.Copy(Path.Combine(bin, "..", "stubs", "samples", f), Path.Combine(dir, f));

            // Started on an assembly, the program is expected to show only Message25, and the
            // callback never has to act.
            Assert.Equal(new[] { lang.GetString("Message25") }, Run(Path.Combine(dir, "Unit.SLDASM"), f => { }));
        }
    }
}
