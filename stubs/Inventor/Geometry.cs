// Inventor stand-in: transient geometry (points, vectors, matrices, curves and their evaluators), lengths in centimetres as in Inventor.
using System;

namespace Inventor
{
	public class Point
	{
		internal double[] C;
		internal Point(double x, double y, double z) { C = new[] { x, y, z }; }
		/// <summary>
		/// X, Y and Z are read-only in this stub; in Inventor a Point's coordinates can also be
		/// set.
		/// </summary>
		public double X { get { return C[0]; } }
		public double Y { get { return C[1]; } }
		public double Z { get { return C[2]; } }
		public void GetPointData(ref Array coords) { coords = (double[])C.Clone(); }
		internal static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }
		internal static double[] Add(double[] a, double[] b, double s) { return new[] { a[0] + b[0] * s, a[1] + b[1] * s, a[2] + b[2] * s }; }
		internal static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
		internal static double[] Cross(double[] a, double[] b) { return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] }; }
		internal static double[] Unit(double[] a)
		{
			double l = Math.Sqrt(Dot(a, a));
			return l == 0 ? new double[3] : new[] { a[0] / l, a[1] / l, a[2] / l };
		}
		// A unit vector at right angles to a.
		internal static double[] Perpendicular(double[] a)
		{
			double[] p = Cross(a, Math.Abs(a[0]) < 0.9 ? new double[] { 1, 0, 0 } : new double[] { 0, 1, 0 });
			return Unit(p);
		}
	}

	public class Point2d
	{
		internal Point2d(double x, double y) { X = x; Y = y; }
		/// <summary>
		/// Read-only here, unlike Inventor, where Point2d.X and Y can be set.
		/// </summary>
		public double X { get; private set; }
		public double Y { get; private set; }
	}

	public class UnitVector
	{
		internal double[] C;
		internal UnitVector(double[] c) { C = Point.Unit(c); }
		public UnitVector CrossProduct(UnitVector other) { return new UnitVector(Point.Cross(C, other.C)); }
		public void GetUnitVectorData(ref Array coords) { coords = (double[])C.Clone(); }
	}

	public class Vector
	{
		internal double[] C;
		internal Vector(double[] c) { C = c; }
		public UnitVector AsUnitVector() { return new UnitVector(C); }
	}

	/// <summary>4x4 row-major, translation in 3, 7 and 11.</summary>
	public class Matrix
	{
		internal double[] M = { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
		public void GetMatrixData(ref Array data) { data = (double[])M.Clone(); }
		public void PutMatrixData(ref Array data) { M = (double[])((double[])data).Clone(); }
		internal double[] Apply(double[] p, bool translate)
		{
			double t = translate ? 1 : 0;
			return new[] { M[0] * p[0] + M[1] * p[1] + M[2] * p[2] + M[3] * t,
				M[4] * p[0] + M[5] * p[1] + M[6] * p[2] + M[7] * t,
				M[8] * p[0] + M[9] * p[1] + M[10] * p[2] + M[11] * t };
		}
		/// <summary>this applied after inner.</summary>
		internal Matrix Times(Matrix inner)
		{
			Matrix r = new Matrix();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					double s = 0;
					for (int k = 0; k < 4; k++) s += M[i * 4 + k] * inner.M[k * 4 + j];
					r.M[i * 4 + j] = s;
				}
			return r;
		}
		/// <summary>Inverse of a rigid motion (rotation and translation).</summary>
		internal Matrix Inverse()
		{
			Matrix r = new Matrix();
			for (int i = 0; i < 3; i++)
				for (int j = 0; j < 3; j++) r.M[i * 4 + j] = M[j * 4 + i];
			double[] t = r.Apply(new[] { M[3], M[7], M[11] }, false);
			r.M[3] = -t[0]; r.M[7] = -t[1]; r.M[11] = -t[2];
			return r;
		}
		internal static Matrix Frame(double[] origin, double[] x, double[] y)
		{
			double[] z = Point.Cross(x, y);
			Matrix m = new Matrix();
			m.M = new[] { x[0], y[0], z[0], origin[0], x[1], y[1], z[1], origin[1], x[2], y[2], z[2], origin[2], 0, 0, 0, 1 };
			return m;
		}
	}

	public class TransientGeometry
	{
		public Point CreatePoint(double x, double y, double z) { return new Point(x, y, z); }
		public Point2d CreatePoint2d(double x, double y) { return new Point2d(x, y); }
		public UnitVector CreateUnitVector(double x, double y, double z) { return new UnitVector(new[] { x, y, z }); }
		public Vector CreateVector(double x, double y, double z) { return new Vector(new[] { x, y, z }); }
		public Matrix CreateMatrix() { return new Matrix(); }
	}

	public class Line
	{
		internal Line(double[] root, double[] dir) { RootPoint = new Point(root[0], root[1], root[2]); Direction = new UnitVector(dir); }
		public Point RootPoint { get; private set; }
		public UnitVector Direction { get; private set; }
	}

	/// <summary>Circle or arc in space: centre, axis, radius, start point and sweep.</summary>
	public class Circle
	{
		internal double[] Ctr, Axis, Start; internal double R, Sweep = 2 * Math.PI;
		public Point Center { get { return new Point(Ctr[0], Ctr[1], Ctr[2]); } }
		public double Radius { get { return R; } }
		public CurveEvaluator Evaluator { get { return new CurveEvaluator { Curve = this }; } }
		public void GetCircleData(ref Array center, ref Array axisVector, out double radius)
		{
			center = (double[])Ctr.Clone(); axisVector = (double[])Axis.Clone(); radius = R;
		}
		internal double[] RefVector { get { return Start == null ? Point.Perpendicular(Axis) : Point.Unit(Point.Sub(Start, Ctr)); } }
	}

	public class Arc3d : Circle
	{
		public void GetArcData(ref Array center, ref Array axisVector, ref Array referenceVector, out double radius, out double startAngle, out double sweepAngle)
		{
			center = (double[])Ctr.Clone(); axisVector = (double[])Axis.Clone(); referenceVector = RefVector;
			radius = R; startAngle = 0; sweepAngle = Sweep;
		}
	}

	public class CurveEvaluator
	{
		internal Circle Curve;
		/// <summary>At each parameter (an angle from the start point) the direction towards the centre and the curvature 1/r.</summary>
		public void GetCurvature(ref Array Params, ref Array Directions, ref Array Curvature)
		{
			double[] p = (double[])Params, d = new double[p.Length * 3], k = new double[p.Length];
			double[] u = Curve.RefVector, v = Point.Cross(Curve.Axis, u);
			for (int i = 0; i < p.Length; i++)
			{
				for (int j = 0; j < 3; j++) d[i * 3 + j] = -(u[j] * Math.Cos(p[i]) + v[j] * Math.Sin(p[i]));
				k[i] = 1 / Curve.R;
			}
			Directions = d; Curvature = k;
		}
	}

	/// <summary>Ellipse in space: centre, axis, major axis vector (its length the major radius) and minor to major ratio.</summary>
	public class EllipseFull
	{
		internal double[] Ctr, Axis, Major; internal double Ratio;
		public void GetEllipseFullData(ref Array center, ref Array axisVector, ref Array majorAxisVector, out double minorMajorRatio)
		{
			center = (double[])Ctr.Clone(); axisVector = (double[])Axis.Clone(); majorAxisVector = (double[])Major.Clone(); minorMajorRatio = Ratio;
		}
	}

	/// <summary>Circle or arc in a sketch plane.</summary>
	public class Circle2d
	{
		internal double CX, CY, R;
		public Point2d Center { get { return new Point2d(CX, CY); } }
		public double Radius { get { return R; } }
		public Curve2dEvaluator Evaluator { get { return new Curve2dEvaluator { Curve = this }; } }
	}

	public class Arc2d : Circle2d { }

	public class Curve2dEvaluator
	{
		internal Circle2d Curve;
		public void GetCurvature(ref Array Params, ref Array Directions, ref Array Curvature)
		{
			double[] p = (double[])Params, d = new double[p.Length * 2], k = new double[p.Length];
			for (int i = 0; i < p.Length; i++)
			{
				d[i * 2] = -Math.Cos(p[i]); d[i * 2 + 1] = -Math.Sin(p[i]); k[i] = 1 / Curve.R;
			}
			Directions = d; Curvature = k;
		}
	}
}
