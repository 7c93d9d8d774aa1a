/*
 * Each test runs the reference-hole program on the sample assembly and answers each form as it
 * shows. Picks are written to the assembly's ".selection" file, one line per picked object. A line
 * can carry a component and face path, then a tab, then a pick point. The results are read by
 * opening the plate part and treating every feature other than Boss-Extrude1 as a hole made by the
 * program. Run returns every form seen, and Messages takes out the message box texts.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.RefHole;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.RefHole
{
    /// <summary>
    /// 012 started by its own Main from bin/ (as the README starts it) on a copy of the sample assembly: a plate,
    /// two M5 screws on it and a pin sunk into it. The user's clicks are played on each form it shows.
    /// </summary>
    [Collection("CAD stand-in")]
    public class RefHoleTests : SampleFolder
    {
        string Asm => Path.Combine(dir, "RefHole.SLDASM");
        /// <summary>
        /// This is the plate's top face followed by a pick point in metres, given as x, y and z
        /// after the tab.
        /// </summary>
        const string PlateFace = "RefHolePlate-1/Face1\t0.05,0.01,0.01";

        public RefHoleTests() : base("RefHole*") { }

        /// <summary>
        /// WriteAllLines writes one name per line, so several objects can be picked together before
        /// a single button click.
        /// </summary>
        void Select(params string[] names) { File.WriteAllLines(Asm + ".selection", names); }

        static void Click(Form form, string button) { Get<Button>(form, button).PerformClick(); }

        /// <summary>The "..." cell of a list form's row: opens the row's parameter dialog.</summary>
        static void Edit(Form list, int column, int row)
        {
            // The grid's cell-content click handler is private, so it is called by reflection with
            // the cell's column and row to act like clicking the row's "..." button.
            list.GetType().GetMethod("dgvList_CellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { Get<DataGridView>(list, "dgvList"), new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>Picks the plate's top face and the listed parts, then Next.</summary>
        void Pick(Form select, params string[] parts)
        {
            // The face must be picked and confirmed before the components, and then Next is
            // clicked.
            Select(PlateFace);
            Click(select, "btnSelectFace");
            Select(parts);
            Click(select, "btnSelectComponent");
            Click(select, "btnNext");
        }

        /// <summary>Runs the program on the document, each form of 012 it shows handed to user; returns every form shown.</summary>
        static Dialogs.Seen[] Run(string document, Action<Form> user) { return RunProgram(typeof(SelectForm).Assembly, document, user); }

        BraraTiaFeature[] Holes()
        {
            // The plate part is opened from disk and every feature except the base extrusion is
            // returned, so any other feature counts as a made hole.
            return Uty.App.OpenDocument(Path.Combine(dir, "RefHolePlate.SLDPRT")).GetFeatures().Where(f => f.Name != "Boss-Extrude1").ToArray();
        }

        [Fact]
        public void TappedHoleForEachScrewInThePlateAtItsPlace()
        {
            string[] rows = null;
            Dialogs.Seen[] seen = Run(Asm, f =>
            {
                if (f is SelectForm) Pick(f, "RefHoleScrew-1", "RefHoleScrew-2");
                // Each Edit call opens a TapHoleForm for that row, and the callback confirms it
                // with Set.
                if (f is TapHoleForm) Click(f, "btnSet");
                if (!(f is TapHoleListForm)) return;
                // The first grid column holds the component names as "RefHoleScrew<n>", read
                // before any row is edited.
                rows = Get<DataGridView>(f, "dgvList").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value).ToArray();
                Edit(f, 2, 0);
                Edit(f, 2, 1);
                Click(f, "btnDone");
            });

            Assert.Empty(Messages(seen));
            Assert.Equal(new[] { "RefHoleScrew<1>", "RefHoleScrew<2>" }, rows);
            BraraTiaFeature[] holes = Holes();
            // Each hole name ends in a running number, 1 and 2, so the two screws' holes are named
            // apart.
            Assert.Equal(new[] { "M5x0.8 tap depth 10, drill 4.2 depth 14 C0.5 1", "M5x0.8 tap depth 10, drill 4.2 depth 14 C0.5 2" }, holes.Select(h => h.Name));
            // Each hole sketch has a single point, at X 0.02 and 0.08 m, which matches the two
            // screw positions; both have Y 0.02 m.
            Assert.Equal(new[] { 0.02, 0.08 }, holes.Select(h => Math.Round(h.Sketch.GetUserPoints().Single().Point.X, 9)));
            Assert.All(holes, h => Assert.Equal(0.02, h.Sketch.GetUserPoints()[0].Point.Y, 9));
            Assert.All(holes, h => Assert.Equal(IniFile.RefHole_TappedHoleColor.ToArgb(), h.Color.ToArgb()));
        }

        [Fact]
        public void PinSunkInThePlateGetsItsDepthAndACounterboreToIt()
        {
            string burying = null;
            decimal depth = -1;
            int tab = -1;
            Dialogs.Seen[] seen = Run(Asm, f =>
            {
                if (f is SelectForm)
                {
                    Get<RadioButton>(f, "rdoPinHole").Checked = true;
                    Pick(f, "RefHolePin-1");
                }
                if (f is PinHoleForm)
                {
                    depth = Get<NumericUpDown>(f, "nudCBHDepth").Value;
                    tab = Get<TabControl>(f, "tabHoles").SelectedIndex;
                    // The bottom angle cleared, then a digit typed: only the empty field is warned of.
                    Get<NumericUpDown>(f, "nudCBHBottomAngle").Text = "";
                    Get<NumericUpDown>(f, "nudCBHBottomAngle").Text = "9";
                    Click(f, "btnCancel");
                }
                if (!(f is PinListForm)) return;
                // Column 2 of the first row holds the burying depth as text.
                burying = (string)Get<DataGridView>(f, "dgvList")[2, 0].Value;
                Edit(f, 6, 0);
                // The list is closed without Done, so the test only checks the depth offered and
                // the messages, not any feature.
                f.Close();
            });

            // The pin's origin, its lower end, sits 4 mm above the plate's far face; 20 mm long, its hole centre 6 mm up.
            Assert.Equal("4", burying);
            Assert.Equal(0, tab);
            // The depth offered is 20 - 6 + 4 = 18 mm.
            Assert.Equal(20m - 6m + 4m, depth);
            Assert.Equal(new[] { LangText("Message17") }, Messages(seen));
        }

        [Fact]
        public void OnlyAnAssemblyStartsTheCommand()
        {
            // Run lists every form shown, so an empty result means that opening a part shows no
            // form and no message at all.
            Assert.Empty(Run(Path.Combine(dir, "RefHolePlate.SLDPRT"), f => f.Close()));
        }

        [Fact]
        public void FacePickNeedsAPlaneAndEachPartIsListedOnce()
        {
            string face = null, faceAfter = null;
            int listed = 0;
            bool nextBefore = true, nextAfter = false;
            string[] messages = Messages(Run(Asm, f =>
            {
                // A screw face is not accepted as the plane, so the face box stays empty and Next
                // stays disabled.
                Select("RefHoleScrew-1/Face1");
                Click(f, "btnSelectFace");
                face = Get<TextBox>(f, "txtFace").Text;
                // Three lines are selected, and two parts are expected in the list.
                Select("RefHoleScrew-1/Face1", "RefHoleScrew-1", "RefHoleScrew-2");
                Click(f, "btnSelectComponent");
                listed = Get<ListBox>(f, "lstComponents").Items.Count;
                nextBefore = Get<Button>(f, "btnNext").Enabled;
                Select(PlateFace);
                Click(f, "btnSelectFace");
                faceAfter = Get<TextBox>(f, "txtFace").Text;
                nextAfter = Get<Button>(f, "btnNext").Enabled;
                f.Close();
            }));

            // Message2 is expected to be the only message in this whole sequence.
            Assert.Equal(new[] { LangText("Message2") }, messages);
            Assert.Equal("", face);
            Assert.Equal(2, listed);
            Assert.False(nextBefore);
            // Once the plate face is accepted, the box shows the part's name rather than the face,
            // and Next becomes enabled.
            Assert.Equal("RefHolePlate", faceAfter);
            Assert.True(nextAfter);
        }

        [Fact]
        public void PartsWithoutHolesAreDroppedAndDoneWaitsForEveryRow()
        {
            int rows = 0;
            string[] messages = Messages(Run(Asm, f =>
            {
                if (f is SelectForm) Pick(f, "RefHolePlate-1", "RefHoleScrew-2");
                if (!(f is TapHoleListForm)) return;
                rows = Get<DataGridView>(f, "dgvList").Rows.Count;
                Click(f, "btnDone");
                f.Close();
            }));

            // Of the two parts picked, only one row is listed.
            Assert.Equal(1, rows);
            // Done with an unedited row shows Message4, then a blank line, then the row's name,
            // and makes no hole.
            Assert.Equal(new[] { LangText("Message4") + "\r\n\r\nRefHoleScrew<2>" }, messages);
            Assert.Empty(Holes());
        }

        /// <summary>A text of 012's Lang resources.</summary>
        static string LangText(string key)
        {
            // A new ResourceManager is built on each call, over the program's Lang resources.
            return new System.Resources.ResourceManager("Ralvador.Tech.CAF.RefHole.Lang", typeof(SelectForm).Assembly).GetString(key);
        }
    }
}
