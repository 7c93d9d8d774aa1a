using System;
using System.IO;
using System.Linq;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.Inventor
{
    /// <summary>
    /// The MW Inventor side as the programs join it: CadUty.PrepareMW with the Inventor settings,
    /// on copies of the stand-in sample assembly (the plate with its hole and two blocks).
    /// </summary>
    [Collection("CAD stand-in")]
    public class InventorTests : SampleFolder
    {
        string Assembly => Path.Combine(dir, "InvAssembly.iam");

        /// <summary>
        /// Only the copied files named Inv* make up this test's folder.
        /// </summary>
        public InventorTests() : base("Inv*") { }

        BraraTiaApp Start(params string[] selection) { return StartCad("IMAOMW.Inventor.INI", Assembly, selection); }

        [Fact]
        public void ComponentMovedBySettingItsTransformIsSavedAndReopened()
        {
            BraraTiaApp app = Start();
            Assert.Equal(CadConst.CadType.Inventor, app.CadType);
            BraraTiaDocument doc = app.ActiveDocument;
            Assert.Equal(new[] { "InvPlate:1", "InvBlock:1", "InvBlock:2" }, doc.AsAssemblyDocument.GetComponents(false).Select(c => c.Name));

            BraraTiaComponent block = doc.AsAssemblyDocument.GetComponentByName("InvBlock:2", 0);
            CadTransform t = block.Transform;
            // The translation entry is changed on t and written back through the setter before the
            // document is saved.
            t[3, 0] += 0.01;
            block.Transform = t;
            doc.Save();

            // A second Start reads the saved file, so these asserts check what was stored, not the
            // state in memory.
            block = Start().ActiveDocument.AsAssemblyDocument.GetComponentByName("InvBlock:2", 0);
            Assert.Equal(0.1, block.Origin.X, 9);
            Assert.Equal(0.01, block.Origin.Y, 9);
            Assert.Equal(-1.0, block.YVector.X, 9);
        }

        [Fact]
        public void RotatingAComponentTurnsItsAxesAboutItsOrigin()
        {
            BraraTiaDocument doc = Start().ActiveDocument;
            BraraTiaComponent block = doc.AsAssemblyDocument.GetComponentByName("InvBlock:1", 0);
            // The block turns 90 degrees about Z through its own origin. The origin stays at
            // 50,5,10 while the X axis swings onto Y.
            block.Rotate(block.Origin, new CadVector(0, 0, 1), Math.PI / 2);
            Assert.Equal(new double[] { 0, 1000, 0 }, Mm(block.XVector));
            Assert.Equal(new double[] { 50, 5, 10 }, Mm(block.Origin));
            doc.Close();
        }

        [Fact]
        public void SelectedHoleEdgeAndAxisGiveAssemblyGeometryAndUnitDirections()
        {
            // An edge is named by component and edge, and a work axis by its bare name.
            BraraTiaObject[] items = Start("InvBlock:1/E1", "InvPlate:1/E13", "Z Axis").ActiveDocument.GetSelectedObjects();
            Assert.Equal("InvBlock:1", ((BraraTiaEdge)items[0]).Component.Name);
            Assert.Equal(new double[] { 40, 0, 0 }, Mm(((BraraTiaEdge)items[0]).Vector));

            CadPoint origin = null;
            CadVector normal = null;
            double radius = 0;
            // GetCircleParams fills its ref arguments and returns true for a circular edge. A
            // radius of 0.005 m is 5 mm.
            Assert.True(((BraraTiaEdge)items[1]).GetCircleParams(ref origin, ref normal, ref radius));
            Assert.Equal(new double[] { 20, 30, 10 }, Mm(origin));
            Assert.Equal(new double[] { 0, 0, 1000 }, Mm(normal));
            Assert.Equal(0.005, radius, 9);

            CadVector axis = ((BraraTiaAxis)items[2]).Vector;
            Assert.Equal(new double[] { 0, 0, 1000 }, Mm(axis));
        }

        [Fact]
        public void AttributeParamsKeepTheirOrderAndTheFirstOfANameWins()
        {
            BraraTiaDocument part = Start().ActiveDocument.AsAssemblyDocument.GetComponentByName("InvPlate:1", 0).SelfDocument;
            BraraTiaFeature hole = (BraraTiaFeature)part.GetObjectByName("Hole1", CadConst.ObjectType.Feature);
            // Adding an attribute named IMAOATTRIBUTESET throws. Hole1 already carries one, which
            // is read at the end of the test.
            Assert.Throws<ApplicationException>(() => hole.AddAttribute("IMAOATTRIBUTESET"));

            BraraTiaAttribute attr = hole.AddAttribute("Tap");
            attr.AddParam("Tap", "");
            attr.AddParam("CBoreAccuracy", "H7");
            // Both params named CBoreAccuracy are kept in insertion order. A lookup by name
            // returns the first one, and a missing name gives "".
            attr.AddParam("CBoreAccuracy", "H8");
            Assert.Equal(new[] { "Tap", "CBoreAccuracy", "CBoreAccuracy" }, attr.GetParams().Select(p => p.Name));
            Assert.Equal("H7", attr.GetParamValueByName("CBoreAccuracy"));
            Assert.Equal("", attr.GetParamValueByName("Missing"));

            attr.GetParamByName("CBoreAccuracy").Value = "H9";
            // The attribute is fetched again by name, so this reads what the hole stores, not the
            // local object.
            Assert.Equal(new[] { "H8", "H9" }, hole.GetAttributeByName("Tap").GetParams().Skip(1).Select(p => p.Value));
            Assert.Equal("10", hole.GetAttributeByName("IMAOATTRIBUTESET").GetParamValueByName("HoleDia"));
            part.Close();
        }

        [Fact]
        public void UpdateLeavesAHoleWhoseAttributeIsNoHoleKind()
        {
            string file = Path.Combine(dir, "InvDrilled.ipt");
            // The minimal part has one sketch at z=1, a point marked as the hole centre, and a
            // drilled hole on that sketch.
            File.WriteAllLines(file, new[]
            {
                "Document\t\tUnits=mm", "Sketch\tSketch1\tOrigin=0,0,1\tXAxis=1,0,0\tYAxis=0,1,0",
                "SketchPoint\tSketchPoint1\tSketch=Sketch1\tPoint=2,3\tHoleCenter=True",
                "Feature\tHole1\tType=Hole\tHoleType=Drilled\tDiameter=1\tSketch=Sketch1",
            });
            BraraTiaDocument part = Start().OpenDocument(file);
            BraraTiaFeature hole = part.GetFeatures().Single();
            // The attribute named Tag carries no hole kind, and the test expects HoleDia to stay
            // "10" after Update.
            hole.AddAttribute("Tag").AddParam("Size", "M6");
            hole.Update();
            Assert.Equal("10", part.GetFeatures().Single().GetHoleParams()["HoleDia"]);
            part.Close();
        }
    }
}
