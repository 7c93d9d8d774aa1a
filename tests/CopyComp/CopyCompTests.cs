using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;
using Ralvador.Tech.Tests.MoveComp;
using Xunit;

namespace Ralvador.Tech.Tests.CopyComp
{
    [Collection("CAD stand-in")]
    public class CopyCompTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new class instance for each test, so every test gets its own form, and
        /// Dispose releases it.
        /// </summary>
        readonly CommandForm cmd = new CommandForm(() => new Ralvador.Tech.CAF.CopyComp.OperateForm());

        public void Dispose() { cmd.Dispose(); }

        /// <summary>The components added to the assembly: name, file, configuration, fixed, translation (mm), X axis.</summary>
        string[] Copies()
        {
            // Skip(3) leaves out the first three components, so only the parts added after them
            // are described.
            return Uty.ActiveDocument.AsAssemblyDocument.GetComponents(false).Skip(3).Select(c =>
            {
                CadTransform t = c.Transform;
                string file = c.SelfDocument.FullFileName;
                Assert.True(File.Exists(file));
                // Row 3 of the transform holds the translation in metres, scaled here to mm.
                // t[0,0] and t[0,1] give the X axis direction. Adding 0 after rounding turns -0
                // into 0, so a turned axis never prints as "-0".
                return string.Join(" ", c.Name + "<" + c.Index + ">", file.Substring(file.LastIndexOfAny(new[] { '\\', '/' }) + 1),
                    c.ReferencedConfigurationName, c.Fixed, string.Join(",", new[] { t[3, 0] * 1000, t[3, 1] * 1000, t[3, 2] * 1000, t[0, 0], t[0, 1] }.Select(v => Math.Round(v, 6) + 0)));
            }).ToArray();
        }

        /// <summary>
        /// A pick must be accepted silently: any message from the handler fails the test.
        /// </summary>
        void Pick(string handler, string name) { cmd.Select(name); Assert.Empty(cmd.Click(handler)); }

        [Fact]
        public void RelativeSingleCopyAndATwoByOneLinearArrayInsertNumberedPartCopies()
        {
            cmd.Select("Block-1");
            cmd.Click("btnSelectComponents_Click");
            // In relative mode the copy moves by target minus source, here 25 in X and 5 in Y.
            cmd.Set("nudSourceX", 10);
            cmd.Set("nudTargetX", 35);
            cmd.Set("nudTargetY", 5);
            cmd.Click("btnApply_Click");

            // Tab 1 is the linear array page. Each direction needs a start point and an end point.
            cmd.Get<TabControl>("tabControl1").SelectedIndex = 1;
            Pick("btnSelectStartPoint1_Click", "Plate-1/Vertex1");
            Pick("btnSelectEndPoint1_Click", "Plate-1/Vertex2");
            Pick("btnSelectStartPoint2_Click", "Plate-1/Vertex2");
            Pick("btnSelectEndPoint2_Click", "Plate-1/Vertex3");
            // The only part this array adds is Block_2, so the source fills one of the two places.
            cmd.Set("nudCopies1", 2);
            cmd.Set("nudSpan1", 40);
            cmd.Click("btnApply_Click");

            Assert.Equal(new[] { "Block_1<1> Block_1.SLDPRT Default True 50,35,10,1,0", "Block_2<1> Block_2.SLDPRT Default True 65,30,10,1,0" }, Copies());
        }

        [Fact]
        public void AbsoluteCopyKeepsTurnAndConfigurationAndACopyOfACopyIsNumberedFromItsBase()
        {
            cmd.Select("Block-1", "Block-2");
            cmd.Click("btnSelectComponents_Click");
            // In absolute mode both copies land at 20,0,0. Block_2 keeps its Long configuration
            // and its X axis turned to 0,1.
            cmd.Get<RadioButton>("rdoAbsolute").Checked = true;
            cmd.Set("nudSourceX", 10);
            cmd.Set("nudTargetX", 20);
            cmd.Click("btnApply_Click");

            // Index 0 is deleted twice, which empties the two-entry list before a new pick.
            cmd.Get<ListBox>("lstComponents").SelectedIndex = 0;
            cmd.Click("btnDeleteComponent_Click");
            cmd.Get<ListBox>("lstComponents").SelectedIndex = 0;
            cmd.Click("btnDeleteComponent_Click");
            // The picked face belongs to the copy Block_2-1, yet the new part is Block_3, numbered
            // from the base name Block.
            cmd.Select("Block_2-1/Face1");
            cmd.Click("btnSelectComponents_Click");
            cmd.Click("btnApply_Click");

            Assert.Equal(new[] { "Block_1<1> Block_1.SLDPRT Default True 20,0,0,1,0", "Block_2<1> Block_2.SLDPRT Long True 20,0,0,0,1",
                "Block_3<1> Block_3.SLDPRT Long True 20,0,0,0,1" }, Copies());
        }

        [Fact]
        public void CircularArrayTurnsCopiesAboutAnAxisOrAStraightEdgeByAngleTimesOrDivide()
        {
            cmd.Select("Block-1");
            cmd.Click("btnSelectComponents_Click");
            cmd.Get<TabControl>("tabControl1").SelectedIndex = 2;
            cmd.Select("Block-1/Edge1");
            // The block's own edge is not taken as the reference, and the handler shows its pick
            // prompt instead.
            Assert.Equal(new[] { "Circular array copy: pick reference element:" }, cmd.Click("btnSelectEdgeOrAxis_Click"));
            Pick("btnSelectEdgeOrAxis_Click", "Plate-1/Axis1");
            Assert.Equal("<Axis>", cmd.Get<TextBox>("txtAxisName").Text);
            cmd.Set("nudAngle", 90);
            cmd.Set("nudTimes", 3);
            cmd.Click("btnApply_Click");

            Pick("btnSelectEdgeOrAxis_Click", "Plate-1/Edge1");
            // Divide mode splits the whole angle of 180 degrees into 2 steps.
            cmd.Get<RadioButton>("rdoAngleDivide").Checked = true;
            cmd.Set("nudWholeAngle", 180);
            cmd.Set("nudDivideNumber", 2);
            cmd.Click("btnApply_Click");

            Assert.Equal(new[] { "Block_1<1> Block_1.SLDPRT Default True 50,5,10,0,1", "Block_2<1> Block_2.SLDPRT Default True 75,30,10,-1,0",
                "Block_3<1> Block_3.SLDPRT Default True 25,0,40,1,0" }, Copies());
        }

        [Fact]
        public void NothingIsCopiedWithoutComponentsOrWithoutAllFourLinearArrayPoints()
        {
            // With no components chosen, Apply only shows the parameters prompt.
            Assert.Equal(new[] { "Copy Component: Select parameters" }, cmd.Click("btnApply_Click"));
            cmd.Select("Plate-1/Axis1");
            Assert.Equal(new[] { "At least one component." }, cmd.Click("btnSelectComponents_Click"));

            cmd.Select("Block-1");
            cmd.Click("btnSelectComponents_Click");
            cmd.Get<TabControl>("tabControl1").SelectedIndex = 1;
            Pick("btnSelectStartPoint1_Click", "Plate-1/Vertex1");
            Pick("btnSelectEndPoint1_Click", "Block-1/Edge1");
            cmd.Select("Plate-1/Edge1");
            // An edge of the plate is refused as the second start point. The first direction had
            // accepted a block edge as its end point.
            Assert.Equal(new[] { "At least one component." }, cmd.Click("btnSelectStartPoint2_Click"));
            // The second direction still lacks its points, so Apply stops at the end-point prompt
            // and adds nothing.
            Assert.Equal(new[] { "Linear array copy: input end point:" }, cmd.Click("btnApply_Click"));
            Assert.Empty(Copies());
        }
    }
}
