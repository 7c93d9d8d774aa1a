using System;
using Ralvador.Tech.MW;
using Xunit;

namespace Ralvador.Tech.Tests.MW
{
    /// <summary>
    /// The MW geometry and unit rules that the programs move, copy and describe parts with.
    /// </summary>
    public class MathTests
    {
        // +90 degrees about Z (x axis goes to y), then moved by (10, 20, 30).
        static CadTransform RotZ90Move() =>
            new CadTransform(0, 1, 0, 0, -1, 0, 0, 0, 0, 0, 1, 0, 10, 20, 30, 1);

        static void Near(double x, double y, double z, CadPoint p)
        {
            // Each coordinate is compared to 9 decimal places, which hides float noise from the
            // rotations.
            Assert.Equal(x, p.X, 9);
            Assert.Equal(y, p.Y, 9);
            Assert.Equal(z, p.Z, 9);
        }

        [Fact]
        public void PointConvertMovesAndVectorConvertOnlyTurns()
        {
            // (1,2,3) turned +90 degrees about Z is (-2,1,3). Adding the move (10,20,30) gives
            // (8,21,33). A vector takes the turn but not the move.
            Near(8, 21, 33, new CadPoint(1, 2, 3).Convert(RotZ90Move()));
            CadVector v = new CadVector(1, 2, 3).Convert(RotZ90Move());
            Assert.True(v.Equals(new CadVector(-2, 1, 3)));
        }

        [Fact]
        public void MultiplyAppliesLeftThenRight()
        {
            CadTransform move = CadTransform.Identity;
            move[3, 0] = 1;
            CadTransform rot = RotZ90Move();
            // The translation row is cleared so that rot is a pure turn.
            rot[3, 0] = rot[3, 1] = rot[3, 2] = 0;
            // move first: (0,0,0) goes to (1,0,0), then the turn takes it to (0,1,0). rot first:
            // the origin stays put, then the move gives (1,0,0).
            Near(0, 1, 0, new CadPoint(0, 0, 0).Convert(move.Multiply(rot)));
            Near(1, 0, 0, new CadPoint(0, 0, 0).Convert(rot.Multiply(move)));
        }

        [Fact]
        public void InvertUndoesTransform()
        {
            // [0,0] is 0, so the inversion has to swap rows; [3,3]-free scale on the diagonal.
            CadTransform m = RotZ90Move();
            m[2, 2] = 2;
            CadTransform inv = m.Invert();
            Near(1, 2, 3, new CadPoint(1, 2, 3).Convert(m).Convert(inv));
            CadTransform id = m.Multiply(inv);
            for (int i = 0; i < 16; i++) Assert.Equal(CadTransform.Identity[i], id[i], 9);
        }

        [Fact]
        public void RotateAxisTurnsAboutLineThroughPoint()
        {
            // Right-handed: +90 degrees about Z through (1,0,0) takes (2,0,0) to (1,1,0).
            CadTransform tr = CadMath.CreateTransformRotateAxis(
                new CadPoint(1, 0, 0), new CadVector(0, 0, 5), CadMath.DegreeToRadian(90));
            Near(1, 1, 0, new CadPoint(2, 0, 0).Convert(tr));
            // A point on the axis does not move at any height. The axis vector's length (5) does
            // not scale the turn.
            Near(1, 0, 7, new CadPoint(1, 0, 7).Convert(tr));
            // About X through the origin: y goes to z.
            tr = CadMath.CreateTransformRotateAxis(new CadPoint(0, 0, 0), new CadVector(1, 0, 0), Math.PI / 2);
            Near(0, 0, 1, new CadPoint(0, 1, 0).Convert(tr));
        }

        [Theory]
        [InlineData(CadConst.UnitType.m, 25, 25)]
        [InlineData(CadConst.UnitType.mm, 25, 0.025)]
        [InlineData(CadConst.UnitType.inch, 2, 0.0508)]
        [InlineData(CadConst.UnitType.feet, 2, 0.6096)]
        [InlineData(CadConst.UnitType.other, 25, 25)]
        public void UnitsConvertToAndFromMeter(CadConst.UnitType unit, double value, double meter)
        {
            // inch: 2 x 0.0254 = 0.0508 m. feet: 2 x 0.3048 = 0.6096 m. Both m and other pass the
            // value through unchanged.
            Assert.Equal(meter, CadMath.ConvertToMeter(value, unit), 12);
            Assert.Equal(value, CadMath.ConvertFromMeter(meter, unit), 9);
        }

        [Fact]
        public void MmAndDegreeStringsParseBack()
        {
            // The readers use decimal.TryParse (005 MainForm.Load) and double.TryParse (012).
            Assert.Equal("12", CadUty.MmString(0.012));
            // decimal.TryParse with its default style rejects exponent notation, so 0.0125 mm must
            // come out in fixed-point form.
            Assert.True(decimal.TryParse(CadUty.MmString(0.0000125), out decimal small));
            Assert.Equal(0.0125m, small);
            // 9999999.999 m is 9999999999 mm. All digits must be written out, with no exponent.
            Assert.True(double.TryParse(CadUty.MmString(9999999.999), out double big));
            Assert.Equal(9999999999d, big);
            Assert.Equal("118", CadUty.DegreeString(CadMath.DegreeToRadian(118)));
            Assert.True(decimal.TryParse(CadUty.DegreeString(Math.PI / 4), out decimal deg));
            Assert.Equal(45m, deg);
            // Edges are matched by these strings (011 SelectEdgeForm), so noise must not show.
            Assert.Equal(CadUty.MmString(0.01), CadUty.MmString(0.005 * 2.0 + 1e-15));
            // Val returns exactly 12 from the floating-point product.
            Assert.Equal(12d, CadMath.Val(0.012 * 1000));
            // Same absorbs the 0.1 + 0.2 rounding error but not a difference of 1e-5.
            Assert.True(CadMath.Same(0.1 + 0.2, 0.3));
            Assert.False(CadMath.Same(0.3, 0.30001));
        }

        [Fact]
        public void AttributeChecksRefuseSeparators()
        {
            // "=" and ";" are refused in param values and "_" in attribute names. Empty values are
            // allowed.
            Assert.Throws<ApplicationException>(() => CadUty.CheckAttributeParamString("a=b"));
            Assert.Throws<ApplicationException>(() => CadUty.CheckAttributeParamString("M6;"));
            Assert.Throws<ApplicationException>(() => CadUty.CheckAttributeNameString("Hole_Attrib"));
            CadUty.CheckAttributeParamString("");
            CadUty.CheckAttributeParamString("M6x1.0");
            CadUty.CheckAttributeNameString("IMAOATTRIBUTESET");
        }

        [Fact]
        public void PrepareMWGivesNullWhenCadCannotStart()
        {
            // A CAD that cannot be started gives null rather than an exception.
            Assert.Null(CadUty.PrepareMW("No.Such.Application", "SwApp"));
        }
    }
}
