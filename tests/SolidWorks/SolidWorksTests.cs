/*
 * The tests call the MW wrapper layer directly, without running a program. StartCad is given the
 * IMAOMW.INI file, the sample assembly and any selection lines, and the tests then read
 * components, hole parameters, attributes, selections and drawing sheets. Some tests first write a
 * small document of their own and open it. Such a document has a type line, then one tab-separated
 * record per line: a kind, a name, and key=value fields that can name a Parent or a Sheet.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.SolidWorks
{
    /// <summary>
    /// The MW SolidWorks side as the programs join it: CadUty.PrepareMW with the shipped IMAOMW.INI,
    /// on copies of the stand-in samples (the plate with three holes, two blocks on it, the drawing).
    /// </summary>
    [Collection("CAD stand-in")]
    public class SolidWorksTests : SampleFolder
    {
        string Assembly => Path.Combine(dir, "Unit.SLDASM");
        string Plate => Path.Combine(dir, "Plate.SLDPRT");

        public SolidWorksTests() : base("Plate.SLDPRT", "Block.SLDPRT", "Unit.SLDASM", "Unit.SLDDRW") { }

        /// <summary>
        /// Each call starts the CAD again on the assembly; every selection string names a component
        /// path, optionally followed by a tab and a pick point in metres.
        /// </summary>
        BraraTiaApp Start(params string[] selection) { return StartCad("IMAOMW.INI", Assembly, selection); }

        [Fact]
        public void SampleAssemblyOpensWithItsComponentsPlaced()
        {
            BraraTiaApp app = Start();
            Assert.Equal(CadConst.CadType.SolidWorks, app.CadType);
            BraraTiaDocument doc = app.ActiveDocument;
            Assert.Equal(CadConst.DocumentType.Assembly, doc.DocumentType);

            BraraTiaComponent[] components = doc.AsAssemblyDocument.GetComponents(false);
            Assert.Equal(new[] { "Plate1", "Block1", "Block2" }, components.Select(c => c.Name + c.Index));
            Assert.True(components[0].Fixed);
            // The third component, Block2, is the turned one: its X axis lies along assembly Y.
            BraraTiaComponent turned = components[2];
            Assert.Equal("Long", turned.ReferencedConfigurationName);
            Assert.Equal(new double[] { 75, 30, 10 }, Mm(turned.Origin));
            Assert.Equal(new double[] { 0, 1000, 0 }, Mm(turned.XVector));
            // Traced from the expected result, the local point (10, 10, 15) mm from origin (75,
            // 30, 10) moves 10 along Y, 10 along -X and 15 along Z, giving (65, 40, 25).
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(turned.GetAssemblyPoint(new CadPoint(0.01, 0.01, 0.015))));
            Assert.Equal(CadConst.DocumentType.Part, turned.SelfDocument.DocumentType);
        }

        [Fact]
        public void HoleFeaturesGiveTheirWizardParameters()
        {
            BraraTiaDocument plate = Start().OpenDocument(Plate);
            // Hole parameters come back as a Hashtable of strings, in the order the hole features
            // appear: normal, tapped, then counterbore.
            Hashtable[] holes = plate.GetFeatures().Where(f => f.IsHole).Select(f => f.GetHoleParams()).ToArray();

            Assert.Equal(new[] { "Normal", "Tap", "Counter" }, holes.Select(h => (string)h["HoleType"]));
            Assert.Equal("6.6", holes[0]["HoleDia"]);
            Assert.Equal("0", holes[0]["HoleDepthEndCond"]);
            Assert.Equal("M8", holes[1]["TapSize"]);
            Assert.Equal("1.25", holes[1]["TapPitch"]);
            Assert.Equal("1", holes[1]["HoleDepthEndCond"]);
            Assert.Equal("118", holes[1]["DrillAngle"]);
            Assert.Equal("11", holes[2]["CBoreDia"]);
            Assert.Equal("Iso", holes[2]["Standard"]);
            // A feature that is not a hole wizard feature gives null rather than an empty table.
            Assert.Null(plate.GetFeatures().First(f => f.Name == "Boss-Extrude1").GetHoleParams());
        }

        [Fact]
        public void CounterboreWithTopCountersinkGivesTheChamferAngleUnderTheKeyReadersUse()
        {
            string part = Path.Combine(dir, "Sink.SLDPRT");
            File.WriteAllLines(part, new[]
            {
                "SolidWorks\tPart",
                "Feature\tHole1\tTypeName=HoleWzd\tHoleType=swCounterBoreBlindCounterSinkTop\tCounterBoreDiameter=0.01\tNearCounterSinkDiameter=0.014\tNearCounterSinkAngle=1.5707963267948966",
            });
            // The countersink values are read back in millimetres and degrees: (14 - 10) / 2 = 2
            // for the chamfer, and pi/2 radians gives 90.
            Hashtable hole = Start().OpenDocument(part).GetFeatures()[0].GetHoleParams();
            Assert.Equal("2", hole["ChamferUp"]);
            Assert.Equal("90", hole["ChamferAngUp"]);
        }

        [Fact]
        public void SketchOfAFeatureSkipsAnAttributeBeforeItAndIsNullWithoutOne()
        {
            string part = Path.Combine(dir, "Attr.SLDPRT");
            File.WriteAllLines(part, new[]
            {
                "SolidWorks\tPart",
                "Feature\tHole1\tTypeName=HoleWzd\tHoleType=swHoleThru",
                "Attribute\tA1\tDef=RalvadorAttrib\tParent=Hole1\tParamString1=Hole=;",
                "Sketch\tSketch1\tParent=Hole1",
                "Feature\tChamfer1\tTypeName=Chamfer",
                "Attribute\tA2\tDef=RalvadorAttrib\tParent=Chamfer1\tParamString1=Hole=;",
            });
            BraraTiaFeature[] features = Start().OpenDocument(part).GetFeatures();
            // The Attribute record between Hole1 and its Sketch does not stop the sketch from
            // being found.
            Assert.NotNull(features.First(f => f.Name == "Hole1").Sketch);
            // Chamfer1 has only an attribute after it, so its Sketch is null.
            Assert.Null(features.First(f => f.Name == "Chamfer1").Sketch);
        }

        [Fact]
        public void AttributeAddedToAFeatureIsReadBackAfterSaveAndReopen()
        {
            BraraTiaDocument plate = Start().OpenDocument(Plate);
            BraraTiaAttribute added = plate.GetFeatures().First(f => f.Name == "Boss-Extrude1").AddAttribute("Tag");
            Assert.Equal("Tag", added.Name);
            added.AddParam("Size", "M6");
            // The attribute is saved, then the CAD is started again and the part reopened, so the
            // value is read from the file and not from memory.
            plate.Save();

            BraraTiaFeature boss = Start().OpenDocument(Plate).GetFeatures().First(f => f.Name == "Boss-Extrude1");
            Assert.Equal("M6", boss.GetAttributeByName("Tag").GetParamValueByName("Size"));
            // Adding a second attribute with an existing name throws, and Assert.Throws requires
            // exactly System.Exception here.
            Assert.Throws<Exception>(() => boss.AddAttribute("Tag"));
        }

        [Fact]
        public void AttributeParameterChangedOrDeletedIsRewrittenInItsParameterString()
        {
            BraraTiaAttribute attr = Start().OpenDocument(Plate).GetFeatures().First(f => f.Name == "Hole1").GetAttributeByName("HoleAttr");
            Assert.Equal("M6", attr.GetParamValueByName("TapSize"));

            attr.GetParamByName("Standard").Value = "AnsiInch";
            // After the change, the first three parameters are unchanged and Standard is read back
            // with its new value as the last entry.
            Assert.Equal(new[] { "Hole=", "TapSize=M6", "HoleDia=6.6" }, attr.GetParams().Take(3).Select(p => p.Name + "=" + p.Value));
            Assert.Equal("Standard=AnsiInch", attr.GetParams().Select(p => p.Name + "=" + p.Value).Last());
            Assert.True(attr.GetParamByName("TapSize").Delete());
            Assert.Equal(new[] { "Hole=", "HoleDia=6.6" }, attr.GetParams().Take(2).Select(p => p.Name + "=" + p.Value));
            // A value containing ';' is refused with ApplicationException; ';' ends an entry in
            // the parameter string, as in "Hole=;".
            Assert.Throws<ApplicationException>(() => attr.GetParamByName("Standard").Value = "a;b");
        }

        [Fact]
        public void SelectedHoleEdgeOfATurnedBlockGivesItsCircleInAssemblySpace()
        {
            BraraTiaDocument doc = Start("Block-2/Edge1\t0.065,0.04,0.025", "Block-1").ActiveDocument;
            BraraTiaObject[] selected = doc.GetSelectedObjects();
            // Selected objects come back in selection order and typed by what was picked: an edge,
            // then a whole component.
            Assert.Equal(new[] { CadConst.ObjectType.Edge, CadConst.ObjectType.Component }, selected.Select(o => o.ObjectType).ToArray());

            BraraTiaEdge edge = (BraraTiaEdge)selected[0];
            CadPoint center = null;
            CadVector axis = null;
            double radius = 0;
            Assert.True(edge.GetCircleParams(ref center, ref axis, ref radius));
            // The edge's circle centre is in assembly space and equals the point that
            // GetAssemblyPoint gave for Block2 above.
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(center));
            Assert.Equal(new double[] { 0, 0, 1000 }, Mm(axis));
            // The radius stays in metres: 0.0045 m is 4.5 mm.
            Assert.Equal(0.0045, radius, 9);
            Assert.Equal("Block2", edge.Component.Name + edge.Component.Index);
            // GetPoints gives the pick point carried on the selection line.
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(doc.GetPoints()[0]));
        }

        [Fact]
        public void HoleWallNormalOfATurnedBlockPointsIntoTheHoleAtTheGivenPoint()
        {
            BraraTiaFace wall = (BraraTiaFace)Start("Block-2/Face3").ActiveDocument.GetSelectedObjects()[0];
            // The point is at Y 44.5 mm, 4.5 mm (one radius) from the axis at Y 40, so the normal
            // into the hole points along -Y.
            Assert.Equal(new double[] { 0, -1000, 0 }, Mm(wall.GetNormalAtPoint(new CadPoint(0.065, 0.0445, 0.0175))));
        }

        [Fact]
        public void ASheetThatIsNotActiveGivesItsOwnViewsAndNotes()
        {
            string drawing = Path.Combine(dir, "Two.SLDDRW");
            File.WriteAllLines(drawing, new[]
            {
                "SolidWorks\tDrawing\tSheet=Sheet1", "Sheet\tSheet1", "Sheet\tSheet2",
                "View\tDrawing View1\tSheet=Sheet1\tModel=Unit.SLDASM", "View\tDrawing View2\tSheet=Sheet2\tModel=Unit.SLDASM",
                "Note\tNote1\tSheet=Sheet1\tText=ONE", "Note\tNote2\tSheet=Sheet2\tText=TWO",
            });
            // Sheet1 is the active sheet, and Sheet2 is looked up by name to check that it returns
            // its own views and notes.
            BraraTiaSheet sheet = Start().OpenDocument(drawing).AsDrawingDocument.GetSheetByName("Sheet2");
            Assert.Equal(new[] { "Drawing View2" }, sheet.GetDrawingViews().Select(v => v.Name));
            Assert.Equal(new[] { "TWO" }, sheet.GetNotes().Select(n => n.Text));
        }
    }
}
