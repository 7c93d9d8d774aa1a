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
    public class SolidWorksTests : IDisposable
    {
        static readonly string root = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CadUty).Assembly.Location), ".."));
        readonly string dir = Path.Combine(Path.GetTempPath(), "sw-tests-" + Guid.NewGuid().ToString("N"));
        string Assembly => Path.Combine(dir, "Unit.SLDASM");
        string Plate => Path.Combine(dir, "Plate.SLDPRT");

        public SolidWorksTests()
        {
            Directory.CreateDirectory(dir);
            foreach (string f in new[] { "Plate.SLDPRT", "Block.SLDPRT", "Unit.SLDASM", "Unit.SLDDRW" })
                File.Copy(Path.Combine(root, "stubs", "samples", f), Path.Combine(dir, f));
        }

        public void Dispose() { Directory.Delete(dir, true); }

        static double[] Mm(CadPoint p) { return new[] { p.X, p.Y, p.Z }.Select(v => Math.Round(v * 1000, 6)).ToArray(); }
        static double[] Mm(CadVector v) { return Mm(new CadPoint(v.X, v.Y, v.Z)); }

        /// <summary>Starts the CAD with the assembly open and the given selection, as a command program does from IMAOMW.INI.</summary>
        BraraTiaApp Start(params string[] selection)
        {
            File.WriteAllLines(Assembly + ".selection", selection);
            string[] ini = File.ReadAllLines(Path.Combine(root, "config", "IMAOMW.INI"));
            Func<string, string> key = k => ini.First(l => l.StartsWith(k + "=")).Substring(k.Length + 1);
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", Assembly);
            BraraTiaApp app = CadUty.PrepareMW(key("AppName"), key("ClassName"));
            Environment.SetEnvironmentVariable("CAD_STANDIN_DOCUMENTS", null);
            return app;
        }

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
            BraraTiaComponent turned = components[2];
            Assert.Equal("Long", turned.ReferencedConfigurationName);
            Assert.Equal(new double[] { 75, 30, 10 }, Mm(turned.Origin));
            Assert.Equal(new double[] { 0, 1000, 0 }, Mm(turned.XVector));
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(turned.GetAssemblyPoint(new CadPoint(0.01, 0.01, 0.015))));
            Assert.Equal(CadConst.DocumentType.Part, turned.SelfDocument.DocumentType);
        }

        [Fact]
        public void HoleFeaturesGiveTheirWizardParameters()
        {
            BraraTiaDocument plate = Start().OpenDocument(Plate);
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
            Hashtable hole = Start().OpenDocument(part).GetFeatures()[0].GetHoleParams();
            Assert.Equal("2", hole["ChamferUp"]);
            Assert.Equal("90", hole["ChamferAngUp"]);
        }

        [Fact]
        public void AttributeAddedToAFeatureIsReadBackAfterSaveAndReopen()
        {
            BraraTiaDocument plate = Start().OpenDocument(Plate);
            BraraTiaAttribute added = plate.GetFeatures().First(f => f.Name == "Boss-Extrude1").AddAttribute("Tag");
            Assert.Equal("Tag", added.Name);
            added.AddParam("Size", "M6");
            plate.Save();

            BraraTiaFeature boss = Start().OpenDocument(Plate).GetFeatures().First(f => f.Name == "Boss-Extrude1");
            Assert.Equal("M6", boss.GetAttributeByName("Tag").GetParamValueByName("Size"));
            Assert.Throws<Exception>(() => boss.AddAttribute("Tag"));
        }

        [Fact]
        public void AttributeParameterChangedOrDeletedIsRewrittenInItsParameterString()
        {
            BraraTiaAttribute attr = Start().OpenDocument(Plate).GetFeatures().First(f => f.Name == "Hole1").GetAttributeByName("HoleAttr");
            Assert.Equal("M6", attr.GetParamValueByName("TapSize"));

            attr.GetParamByName("HoleType").Value = "Tap";
            Assert.Equal(new[] { "TapSize=M6", "HoleType=Tap" }, attr.GetParams().Select(p => p.Name + "=" + p.Value));
            Assert.True(attr.GetParamByName("TapSize").Delete());
            Assert.Equal(new[] { "HoleType=Tap" }, attr.GetParams().Select(p => p.Name + "=" + p.Value));
            Assert.Throws<ApplicationException>(() => attr.GetParamByName("HoleType").Value = "a;b");
        }

        [Fact]
        public void SelectedHoleEdgeOfATurnedBlockGivesItsCircleInAssemblySpace()
        {
            BraraTiaDocument doc = Start("Block-2/Edge1\t0.065,0.04,0.025", "Block-1").ActiveDocument;
            BraraTiaObject[] selected = doc.GetSelectedObjects();
            Assert.Equal(new[] { CadConst.ObjectType.Edge, CadConst.ObjectType.Component }, selected.Select(o => o.ObjectType).ToArray());

            BraraTiaEdge edge = (BraraTiaEdge)selected[0];
            CadPoint center = null;
            CadVector axis = null;
            double radius = 0;
            Assert.True(edge.GetCircleParams(ref center, ref axis, ref radius));
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(center));
            Assert.Equal(new double[] { 0, 0, 1000 }, Mm(axis));
            Assert.Equal(0.0045, radius, 9);
            Assert.Equal("Block2", edge.Component.Name + edge.Component.Index);
            Assert.Equal(new double[] { 65, 40, 25 }, Mm(doc.GetPoints()[0]));
        }

        [Fact]
        public void HolesCreatedOnARayPickedFaceAreWizardHolesAtTheSketchPoints()
        {
            BraraTiaDocument plate = Start().OpenDocument(Plate);
            BraraTiaFace top = plate.GetFacesByRay(new CadPoint(0.03, 0.03, 0.05), new CadVector(0, 0, -1), true)[0];
            Assert.Equal(new double[] { 0, 0, 1000 }, Mm(top.Normal));

            BraraTiaSketch sketch = top.InsertSketch();
            sketch.CreatePoint(new CadPoint(0.03, 0.03, 0.01));
            sketch.CreatePoint(new CadPoint(0.07, 0.03, 0.01));
            sketch.ExitEdit();
            BraraTiaFeature hole = sketch.CreateHoles("IMAOCADCAFHOLE", CadConst.HoleType.Counter, CadConst.StandardType.Iso, "M5", 0.0055, 0,
                false, "", 0, 0, "", 0.0095, 0.0054, false, "", 0, 0, 0, 0, 0, false, 0, 0, 0, 0, 0, 0, 0, false);

            Assert.True(hole.IsHole);
            BraraTiaSketch drilled = hole.Sketch;
            Assert.Equal(new[] { new double[] { 30, 30, 10 }, new double[] { 70, 30, 10 } },
                drilled.GetUserPoints().Select(p => Mm(p.Point.Convert(drilled.Transform))));
            Hashtable param = hole.GetHoleParams();
            Assert.Equal(new[] { "Counter", "M5", "5.5", "9.5", "5.4", "0" },
                new[] { "HoleType", "TapSize", "HoleDia", "CBoreDia", "CBoreDeep", "HoleDepthEndCond" }.Select(k => (string)param[k]));
        }
    }
}
