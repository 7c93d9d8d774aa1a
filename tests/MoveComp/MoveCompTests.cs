using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.MoveComp
{
    /// <summary>
    /// A command form started as its Program starts it (the INI paths, the CAD with a copy of the sample assembly
    /// active), clicked through its own handlers; also used by the RotateComp tests.
    /// </summary>
    public class CommandForm : SampleFolder
    {
        readonly string document;
        public readonly Form Form;

        public CommandForm(Func<Form> create) : base("*.SLD*")
        {
            File.Copy(Path.Combine(bin, "IMAOCADCAF.INI"), Path.Combine(dir, "IMAOCADCAF.INI"));
            document = Path.Combine(dir, "Unit.SLDASM");
            // Both INI paths are set before IsCadPrepared is asked and before the form is created,
            // so both read these files.
            Uty.MWINIFullFileName = Path.Combine(bin, "IMAOMW.INI");
            IniFile.CAFINIFullFileName = Path.Combine(dir, "IMAOCADCAF.INI");
            // The copied assembly is open while IsCadPrepared is asked, so the form starts with it
            // as the active document.
            Assert.True(WithDocuments(document, () => Uty.IsCadPrepared));
            Form = create();
            Form.Show();
        }

        public override void Dispose()
        {
            Form.Dispose();
            base.Dispose();
        }

        /// <summary>What the user has clicked in the CAD window.</summary>
        public void Select(params string[] names) { File.WriteAllLines(document + ".selection", names); }

        /// <summary>Calls a handler of the form; returns the message boxes it showed.</summary>
        public string[] Click(string handler)
        {
            MethodInfo m = Form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            // Handlers are invoked with a null sender. Dialogs.Run collects the message boxes they
            // show instead of blocking on them.
            return Dialogs.Run(() => m.Invoke(Form, new object[] { null, EventArgs.Empty })).Select(d => d.Text).ToArray();
        }

        public T Get<T>(string field) { return (T)Form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form); }

        public void Set(string numericUpDown, decimal value) { Get<NumericUpDown>(numericUpDown).Value = value; }

        /// <summary>The listed components' translations in mm.</summary>
        public double[][] Translations()
        {
            return Get<List<BraraTiaComponent>>("_selectedComponents").Select(c => c.Transform)
                .Select(t => new[] { t[3, 0], t[3, 1], t[3, 2] }.Select(v => Math.Round(v * 1000, 6)).ToArray()).ToArray();
        }
    }

    [Collection("CAD stand-in")]
    public class MoveCompTests : IDisposable
    {
        readonly CommandForm cmd = new CommandForm(() => new Ralvador.Tech.CAF.MoveComp.OperateForm());

        public void Dispose() { cmd.Dispose(); }

        static readonly double[][] start = { new double[] { 25, 30, 10 }, new double[] { 75, 30, 10 } };
        /// <summary>
        /// Relative move = target - source = (15-5, 20-0, 0) = (10, 20, 0): 25→35, 75→85 in X and
        /// 30→50 in Y.
        /// </summary>
        static readonly double[][] moved = { new double[] { 35, 50, 10 }, new double[] { 85, 50, 10 } };

        [Fact]
        public void RelativeMoveOfTwoComponentsUndoRedoAndCancel()
        {
            cmd.Select("Block-1", "Block-2");
            cmd.Click("btnSelectComponents_Click");
            cmd.Set("nudSourceX", 5);
            cmd.Set("nudTargetX", 15);
            cmd.Set("nudTargetY", 20);
            cmd.Click("btnApply_Click");
            Assert.Equal(moved, cmd.Translations());

            cmd.Click("toolStripButtonUndo_Click");
            Assert.Equal(start, cmd.Translations());
            cmd.Click("toolStripButtonRedo_Click");
            Assert.Equal(moved, cmd.Translations());

            // After a further Apply, Cancel closes the form and restores the positions from before
            // the form started.
            cmd.Click("btnApply_Click");
            cmd.Click("btnCancel_Click");
            Assert.True(cmd.Form.IsDisposed);
            // The list of components can still be read from the form after it is disposed.
            Assert.Equal(start, cmd.Translations());
        }

        [Fact]
        public void AbsoluteMovePutsEveryComponentAtTheTargetAndKeepsItsTurn()
        {
            cmd.Select("Block-1", "Block-2");
            cmd.Click("btnSelectComponents_Click");
            // Absolute mode disables the source group, so the source X of 5 set below has no
            // effect.
            cmd.Get<RadioButton>("rdoAbsolute").Checked = true;
            Assert.False(cmd.Get<GroupBox>("grpSource").Enabled);
            cmd.Set("nudSourceX", 5);
            cmd.Set("nudTargetX", 10);
            cmd.Set("nudTargetZ", 30);
            cmd.Click("btnApply_Click");
            Assert.Equal(new[] { new double[] { 10, 0, 30 }, new double[] { 10, 0, 30 } }, cmd.Translations());
            // The second block's turn is kept: its transform's [1,0] stays -1.
            Assert.Equal(-1, cmd.Get<List<BraraTiaComponent>>("_selectedComponents")[1].Transform[1, 0], 9);
        }

        [Fact]
        public void HistoryStopsAtTheFirstStateAndANewMoveOrAListChangeDropsIt()
        {
            cmd.Select("Block-1", "Block-2");
            cmd.Click("btnSelectComponents_Click");
            cmd.Set("nudTargetX", 10);
            cmd.Set("nudTargetY", 20);
            cmd.Click("btnApply_Click");
            cmd.Click("toolStripButtonUndo_Click");
            Assert.False(cmd.Get<ToolStripButton>("toolStripButtonUndo").Enabled);
            // One undo already reaches the first state. A further click changes nothing.
            cmd.Click("toolStripButtonUndo_Click");
            Assert.Equal(start, cmd.Translations());

            cmd.Set("nudTargetY", 0);
            // A new Apply after an undo drops the redo step, so the redo below leaves this +10 mm
            // X move: 25→35, 75→85.
            cmd.Click("btnApply_Click");
            cmd.Click("toolStripButtonRedo_Click");
            Assert.Equal(new[] { new double[] { 35, 30, 10 }, new double[] { 85, 30, 10 } }, cmd.Translations());

            cmd.Get<ListBox>("lstComponents").SelectedIndex = 0;
            // Removing a component from the list clears the history. The Cancel below then keeps
            // the move of the remaining block.
            cmd.Click("btnDeleteComponent_Click");
            Assert.False(cmd.Get<ToolStripButton>("toolStripButtonUndo").Enabled);
            cmd.Click("btnCancel_Click");
            Assert.Equal(new[] { new double[] { 85, 30, 10 } }, cmd.Translations());
        }

        [Fact]
        public void PointsArePickedFromAVertexOrACircleCentreInMm()
        {
            Assert.Equal("Select", cmd.Get<Button>("btnSelectTarget").Text);
            cmd.Select("Plate-1/Vertex2");
            cmd.Click("btnSelectSource_Click");
            cmd.Select("Block-1/Edge1");
            cmd.Click("btnSelectTarget_Click");
            // The vertex gives the source point (100, 0, 10) mm. A circular edge gives its centre,
            // (35, 40, 25) mm.
            Assert.Equal(new decimal[] { 100, 0, 10, 35, 40, 25 },
                new[] { "nudSourceX", "nudSourceY", "nudSourceZ", "nudTargetX", "nudTargetY", "nudTargetZ" }.Select(n => cmd.Get<NumericUpDown>(n).Value));

            cmd.Select("Plate-1/Face1");
            // A face is refused with a message, and the target fields keep their values.
            Assert.Equal(new[] { "Select a vertex or a circular edge." }, cmd.Click("btnSelectTarget_Click"));
            Assert.Equal(40, cmd.Get<NumericUpDown>("nudTargetY").Value);
        }

        [Fact]
        public void ComponentsAreListedOnceThroughTheirFacesEdgesAndVertices()
        {
            cmd.Select();
            Assert.Equal(new[] { "Select the components to move." }, cmd.Click("btnSelectComponents_Click"));

            // A face, a vertex, an edge and an axis all count for their component. Each component
            // is listed once, in first-seen order, under its "<n>" name.
            cmd.Select("Plate-1/Face1", "Plate-1/Vertex1", "Block-1/Edge1", "Block-1", "Plate-1/Axis1");
            cmd.Click("btnSelectComponents_Click");
            Assert.Equal(new[] { "Plate<1>", "Block<1>" }, cmd.Get<ListBox>("lstComponents").Items.Cast<string>());
            Assert.True(cmd.Get<Button>("btnApply").Enabled);
        }
    }
}
