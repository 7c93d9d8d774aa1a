// SolidWorks stand-in: faces, edges, vertices and bodies as the document holds them (planes, cylinders, lines, circles), with closest points and ray hits; no geometry kernel.
using System;
using System.Linq;

namespace SldWorks
{
    /// <summary>
    /// A face: Surface=Plane|Cylinder|Cone, Origin, Normal (the surface normal of a plane) or Axis and
    /// Radius, Reversed=True when the face faces against its surface (a hole's wall), Area, Feature,
    /// and an optional Box=xmin,ymin,zmin,xmax,ymax,zmax that bounds it for rays.
    /// </summary>
    internal class FaceObj : DocObject, Face2, Face, Surface
    {
        internal override int SelType { get { return 2; } }
        string Type { get { return Get("Surface") ?? "Plane"; } }
        double[] Origin { get { return P("Origin") ?? new double[3]; } }

        public bool FaceInSurfaceSense() { return !B("Reversed"); }
        public double GetArea() { return D("Area"); }
        public object GetClosestPointOn(double x, double y, double z) { return Closest(new[] { x, y, z }); }
        public object GetEdges() { return N.Doc.Items.OfType<EdgeObj>().Where(e => e.L("Faces").Contains(N.ObjName)).Select(e => See(e)).ToArray(); }
        public object GetFeature() { return Ref<FeatureObj>("Feature"); }
        public object GetNextFace()
        {
            var faces = N.Doc.Items.OfType<FaceObj>().ToList();
            int i = faces.IndexOf((FaceObj)N);
            return i + 1 < faces.Count ? See(faces[i + 1]) : null;
        }
        public object GetSurface() { return this; }
        public Surface IGetSurface() { return this; }
        public bool IsSame(object faceIn) { FaceObj f = faceIn as FaceObj; return f != null && f.N == N && f.Occ == Occ; }
        public object Normal
        {
            get { return Type == "Plane" ? Vec.Unit(Vec.Add(new double[3], P("Normal"), B("Reversed") ? -1 : 1)) : new double[3]; }
        }

        public object EvaluateAtPoint(double x, double y, double z)
        {
            double[] q = Closest(new[] { x, y, z });
            double[] n = Type == "Plane" ? Vec.Unit(P("Normal")) : Vec.Unit(Vec.Sub(q, OnAxis(q)));
            return new[] { n[0], n[1], n[2], q[0], q[1], q[2] };
        }
        /// <summary>
        /// Any surface other than a plane, cylinder or cone reports 4000 in this stub, whereas
        /// SolidWorks gives each surface type its own code, such as 4004 for a sphere.
        /// </summary>
        public int Identity() { return Type == "Plane" ? 4001 : Type == "Cylinder" ? 4002 : Type == "Cone" ? 4003 : 4000; }
        public bool IsPlane() { return Type == "Plane"; }

        double[] OnAxis(double[] p) { double[] a = Vec.Unit(P("Axis")); return Vec.Add(Origin, a, Vec.Dot(Vec.Sub(p, Origin), a)); }

        /// <summary>
        /// Points are projected onto the unbounded plane or cylinder, ignoring the face's edges,
        /// and a cone throws, whereas SolidWorks returns a point on the face itself for any
        /// surface.
        /// </summary>
        internal double[] Closest(double[] p)
        {
            if (Type == "Plane")
            {
                double[] n = Vec.Unit(P("Normal"));
                return Vec.Add(p, n, -Vec.Dot(Vec.Sub(p, Origin), n));
            }
            if (Type != "Cylinder") { throw new NotSupportedException("The stand-in has no closest point on a " + Type + " face."); }
            double[] q = OnAxis(p), r = Vec.Sub(p, q);
            return Vec.Add(q, Vec.Len(r) < Vec.Eps ? Vec.Perpendicular(P("Axis")) : Vec.Unit(r), D("Radius"));
        }

        /// <summary>Distance along the ray (native coordinates) to this face, or NaN.</summary>
        internal double Hit(double[] p, double[] d)
        {
            if (Type == "Plane")
            {
                double[] n = Vec.Unit(P("Normal"));
                double den = Vec.Dot(d, n);
                if (Math.Abs(den) < Vec.Eps) { return double.NaN; }
                double t = Vec.Dot(Vec.Sub(Origin, p), n) / den;
                double[] q = Vec.Add(p, d, t);
                // A circle of this face whose other face is a hole's wall cuts the hole out of the plane.
                bool inHole = ((object[])GetEdges()).Cast<EdgeObj>().Any(e => e.Get("Curve") == "Circle"
                    && e.Refs("Faces").OfType<FaceObj>().Any(f => f.N != N && f.B("Reversed"))
                    && Vec.Len(Vec.Sub(q, e.P("Center"))) < e.D("Radius") - Vec.Eps);
                return t >= -Vec.Eps && InBox(q) && !inHole ? t : double.NaN;
            }
            if (Type != "Cylinder") { return double.NaN; }
            double[] a = Vec.Unit(P("Axis")), w = Vec.Sub(p, Origin);
            double[] dp = Vec.Add(d, a, -Vec.Dot(d, a)), wp = Vec.Add(w, a, -Vec.Dot(w, a));
            double A = Vec.Dot(dp, dp), B2 = 2 * Vec.Dot(dp, wp), C = Vec.Dot(wp, wp) - D("Radius") * D("Radius");
            double disc = B2 * B2 - 4 * A * C;
            if (A < Vec.Eps || disc < 0) { return double.NaN; }
            foreach (double t in new[] { (-B2 - Math.Sqrt(disc)) / (2 * A), (-B2 + Math.Sqrt(disc)) / (2 * A) })
            {
                if (t >= -Vec.Eps && InBox(Vec.Add(p, d, t))) { return t; }
            }
            return double.NaN;
        }

        bool InBox(double[] q)
        {
            double[] b = P("Box");
            return b == null || Enumerable.Range(0, 3).All(i => q[i] >= b[i] - Vec.Eps && q[i] <= b[i + 3] + Vec.Eps);
        }
    }

    /// <summary>An edge: Curve=Line (Start, End vertices), Circle (Center, Axis, Radius) or Ellipse (Params, 11 numbers); Faces names its two faces.</summary>
    internal class EdgeObj : DocObject, Edge, Curve
    {
        internal override int SelType { get { return 1; } }
        double[] Pt(string key) { VertexObj v = N.Doc.Find(Get(key)) as VertexObj; return v == null ? null : v.P("Point"); }

        public object GetCurve() { return this; }
        public object GetStartVertex() { return Ref<VertexObj>("Start"); }
        public object GetEndVertex() { return Ref<VertexObj>("End"); }
        public object GetTwoAdjacentFaces2() { return Refs("Faces"); }
        /// <summary>
        /// A circle edge reports the full circle, starting and ending at angle 0 with parameters 0
        /// to 2π, even for an arc, unlike SolidWorks, which gives the edge's own end points.
        /// </summary>
        public object GetCurveParams()
        {
            double[] s = Get("Curve") == "Line" ? Pt("Start") : At(0), e = Get("Curve") == "Line" ? Pt("End") : s;
            return new[] { s[0], s[1], s[2], e[0], e[1], e[2], 0, Get("Curve") == "Line" ? Vec.Len(Vec.Sub(e, s)) : 2 * Math.PI };
        }
        public object GetClosestPointOn(double x, double y, double z)
        {
            double[] p = { x, y, z };
            if (Get("Curve") == "Line")
            {
                double[] s = Pt("Start"), d = Vec.Sub(Pt("End"), s);
                double t = Math.Max(0, Math.Min(1, Vec.Dot(Vec.Sub(p, s), d) / Vec.Dot(d, d)));
                return Vec.Add(s, d, t);
            }
            // A circle edge is treated as the full circle here, so the point found may lie beyond
            // an arc's ends, where SolidWorks keeps it on the edge.
            double[] c = P("Center"), a = Vec.Unit(P("Axis")), r = Vec.Sub(p, c);
            r = Vec.Add(r, a, -Vec.Dot(r, a));
            return Vec.Add(c, Vec.Len(r) < Vec.Eps ? Vec.Perpendicular(a) : Vec.Unit(r), D("Radius"));
        }

        public object CircleParams
        {
            get
            {
                if (Get("Curve") != "Circle") { return null; }
                double[] c = P("Center"), a = Vec.Unit(P("Axis"));
                return new[] { c[0], c[1], c[2], a[0], a[1], a[2], D("Radius") };
            }
        }
        public object GetEllipseParams() { return P("Params"); }
        /// <summary>
        /// Every curve that is neither a line nor a circle reports 3003, the ellipse code, here,
        /// whereas SolidWorks gives splines and other curve types codes of their own.
        /// </summary>
        public int Identity() { return Get("Curve") == "Line" ? 3001 : Get("Curve") == "Circle" ? 3002 : 3003; }

        /// <summary>A point of a circle at angle t (radians).</summary>
        double[] At(double t)
        {
            double[] a = Vec.Unit(P("Axis")), u = Vec.Perpendicular(a), v = Vec.Cross(a, u);
            return Vec.Add(Vec.Add(P("Center"), u, D("Radius") * Math.Cos(t)), v, D("Radius") * Math.Sin(t));
        }

        /// <summary>Least distance from the ray to this line or circle, sampled, with the ray position of that point.</summary>
        internal double RayDistance(double[] p, double[] d, out double along)
        {
            double best = double.MaxValue;
            along = 0;
            for (int i = 0; i <= 360; i++)
            {
                double[] q = Get("Curve") == "Line" ? Vec.Add(Pt("Start"), Vec.Sub(Pt("End"), Pt("Start")), i / 360.0)
                    : Get("Curve") == "Circle" ? At(i * Math.PI / 180) : null;
                if (q == null) { return double.MaxValue; }
                double t = Math.Max(0, Vec.Dot(Vec.Sub(q, p), d));
                double dist = Vec.Len(Vec.Sub(q, Vec.Add(p, d, t)));
                if (dist < best) { best = dist; along = t; }
            }
            return best;
        }
    }

    /// <summary>A vertex: Point=x,y,z.</summary>
    internal class VertexObj : DocObject, Vertex
    {
        internal override int SelType { get { return 3; } }
        public object GetEdges() { return N.Doc.Items.OfType<EdgeObj>().Where(e => e.Get("Start") == N.ObjName || e.Get("End") == N.ObjName).Select(e => See(e)).ToArray(); }
        public object GetPoint() { return P("Point"); }
    }

    /// <summary>The one solid body of a part: all its faces, edges and vertices, seen through a component when Occ is set.</summary>
    internal class BodyObj : Body2
    {
        internal DocObj Model;
        internal ComponentObj Occ;
        object[] All<T>() where T : DocObject { return Model.Items.OfType<T>().Select(o => Occ == null ? o : Occ.Proxy(o)).ToArray(); }
        public object GetEdges() { return All<EdgeObj>(); }
        public int GetFaceCount() { return All<FaceObj>().Length; }
        public object GetFirstFace() { return All<FaceObj>().FirstOrDefault(); }
        public object GetVertices() { return All<VertexObj>(); }
    }
}
