// Inventor stand-in: part documents, their faces, edges, vertices, work features, features, holes and attributes, read from the document lines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Inventor
{
	public class PartDocument : Document
	{
		public PartComponentDefinition ComponentDefinition { get { return new PartComponentDefinition { Doc = this }; } }
	}

	public class ComponentDefinition
	{
		internal Document Doc;
		public object Document { get { return Doc; } }
		public PartFeatures Features { get { return new PartFeatures(Doc); } }
		public WorkPlanes WorkPlanes { get { return new WorkPlanes(Doc.All<WorkPlane>()); } }
		public WorkAxes WorkAxes { get { return new WorkAxes(Doc.All<WorkAxis>()); } }
		/// <summary>The document's "Volume" (cm³) and "CenterOfMass" fields; an assembly sums its unsuppressed occurrences.</summary>
		public MassProperties MassProperties
		{
			get
			{
				if (!(Doc is AssemblyDocument)) { return new MassProperties(Doc.D("Volume"), Doc.Raw("CenterOfMass") ?? new double[3]); }
				double v = 0; double[] c = new double[3];
				foreach (ComponentOccurrence o in Doc.All<ComponentOccurrence>().Where(o => !o.Suppressed))
				{
					MassProperties m = o.MassProperties;
					v += m.Volume; c = Point.Add(c, m.CenterOfMass.C, m.Volume);
				}
				return new MassProperties(v, v == 0 ? c : new[] { c[0] / v, c[1] / v, c[2] / v });
			}
		}
		/// <summary>Faces the ray meets, nearest first: planar faces within their edges' bounds, in this document or its occurrences.</summary>
		public void FindUsingRay(Point rayStartPoint, UnitVector rayDirection, double radius, out ObjectsEnumerator foundEntities, out ObjectsEnumerator locationPoints, bool findFirstOnly)
		{
			// The radius argument is not used, and only faces are gathered, whereas Inventor
			// treats radius as the ray's thickness and can find other kinds of entity too.
			List<Tuple<double, Face>> hits = new List<Tuple<double, Face>>();
			IEnumerable<Face> faces = Doc.All<Face>();
			foreach (ComponentOccurrence o in Doc.All<ComponentOccurrence>().Where(o => !o.Suppressed))
			{
				faces = faces.Concat(o.DefinitionDoc.All<Face>().Select(f => (Face)o.Proxy(f)));
			}
			foreach (Face f in faces)
			{
				double t = f.Hit(rayStartPoint.C, rayDirection.C);
				if (t >= 0) { hits.Add(Tuple.Create(t, f)); }
			}
			hits = hits.OrderBy(h => h.Item1).Take(findFirstOnly ? 1 : hits.Count).ToList();
			foundEntities = new ObjectsEnumerator(hits.Select(h => (object)h.Item2));
			locationPoints = new ObjectsEnumerator(hits.Select(h => { double[] p = Point.Add(rayStartPoint.C, rayDirection.C, h.Item1); return (object)new Point(p[0], p[1], p[2]); }));
		}
	}

	public class PartComponentDefinition : ComponentDefinition
	{
		public PlanarSketches Sketches { get { return new PlanarSketches(Doc); } }
		/// <summary>
		/// Always exactly one body here, even for a part with no faces; an Inventor part can hold
		/// several solid bodies or none.
		/// </summary>
		public SurfaceBodies SurfaceBodies { get { return new SurfaceBodies(new[] { new SurfaceBody { Doc = Doc } }); } }
		public bool IsiPartFactory { get { return Doc.All<iPartTableRow>().Any(); } }
		public iPartFactory iPartFactory { get { return new iPartFactory { Doc = Doc }; } }
		public bool IsiPartMember { get { return Doc.Get("Member") != null; } }
		public iPartMember iPartMember { get { return new iPartMember { Doc = Doc }; } }
	}

	public class MassProperties
	{
		internal MassProperties(double volume, double[] center) { Volume = volume; CenterOfMass = new Point(center[0], center[1], center[2]); }
		public double Volume { get; private set; }
		public Point CenterOfMass { get; private set; }
	}

	public class SurfaceBodies : Coll<SurfaceBody> { internal SurfaceBodies(IEnumerable<SurfaceBody> b) : base(b) { } }

	/// <summary>The one body of a part: every face, edge and vertex line of the document.</summary>
	public class SurfaceBody
	{
		internal Document Doc;
		public Faces Faces { get { return new Faces(Doc.All<Face>()); } }
		public Edges Edges { get { return new Edges(Doc.All<Edge>()); } }
		public Vertices Vertices { get { return new Vertices(Doc.All<Vertex>()); } }
	}

	public class Faces : Coll<Face> { internal Faces(IEnumerable<Face> f) : base(f) { } }
	public class Edges : Coll<Edge> { internal Edges(IEnumerable<Edge> e) : base(e) { } }
	public class Vertices : Coll<Vertex> { internal Vertices(IEnumerable<Vertex> v) : base(v) { } }
	public class WorkPlanes : Coll<WorkPlane> { internal WorkPlanes(IEnumerable<WorkPlane> p) : base(p) { } }
	public class WorkAxes : Coll<WorkAxis> { internal WorkAxes(IEnumerable<WorkAxis> a) : base(a) { } }

	/// <summary>"Vertex" line: Point=x,y,z.</summary>
	public class Vertex : StandInObject
	{
		public void GetPoint(ref Array point) { point = P("Point"); }
		public Edges Edges
		{
			get { return new Edges(Doc.All<Edge>().Where(e => e.Get("Start") == ObjName || e.Get("Stop") == ObjName).Select(See)); }
		}
		internal override StandInObject NewProxy() { return new VertexProxy(); }
	}

	public class VertexProxy : Vertex
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public Vertex NativeObject { get { return (Vertex)Native; } }
	}

	/// <summary>
	/// "Edge" line: Curve=LineSegment|Line|Circle|CircularArc|EllipseFull|EllipticalArc, Start and Stop
	/// vertices; circles and arcs add Center, Normal and Radius, ellipses Center, Normal, MajorAxis and Ratio.
	/// </summary>
	public class Edge : StandInObject
	{
		public CurveTypeEnum CurveType { get { return (CurveTypeEnum)Enum.Parse(typeof(CurveTypeEnum), "k" + Get("Curve") + "Curve"); } }
		public CurveTypeEnum GeometryType { get { return CurveType; } }
		public Vertex StartVertex { get { return Ref<Vertex>("Start"); } }
		public Vertex StopVertex { get { return Ref<Vertex>("Stop"); } }
		public Faces Faces
		{
			get { return new Faces(Doc.All<Face>().Where(f => (f.Get("Edges") ?? "").Split(',').Contains(ObjName)).Select(See)); }
		}
		public object Geometry
		{
			get
			{
				switch (CurveType)
				{
					case CurveTypeEnum.kCircleCurve:
					case CurveTypeEnum.kCircularArcCurve:
						Circle c = CurveType == CurveTypeEnum.kCircleCurve ? new Circle() : new Arc3d();
						c.Ctr = P("Center"); c.Axis = Point.Unit(V("Normal")); c.R = D("Radius");
						c.Start = StartVertex == null ? null : StartVertex.P("Point");
						if (c is Arc3d && StopVertex != null)
						{
							double[] u = c.RefVector, v = Point.Cross(c.Axis, u), s = Point.Sub(StopVertex.P("Point"), c.Ctr);
							c.Sweep = Math.Atan2(Point.Dot(s, v), Point.Dot(s, u));
							if (c.Sweep <= 0) { c.Sweep += 2 * Math.PI; }
						}
						return c;
					case CurveTypeEnum.kEllipseFullCurve:
					case CurveTypeEnum.kEllipticalArcCurve:
						// Elliptical arcs also come back as a full EllipseFull here; Inventor
						// returns an EllipticalArc object for them.
						return new EllipseFull { Ctr = P("Center"), Axis = Point.Unit(V("Normal")), Major = V("MajorAxis"), Ratio = D("Ratio") };
					default:
						// Line segments come back as an unbounded Line here; Inventor returns a
						// LineSegment object for a line-segment edge.
						return new Line(StartVertex.P("Point"), Point.Sub(StopVertex.P("Point"), StartVertex.P("Point")));
				}
			}
		}
		/// <summary>On a line, the foot of the perpendicular kept within the segment; on a circle, the point of the circle nearest.</summary>
		public Point GetClosestPointTo(Point point)
		{
			double[] r;
			Circle c = Geometry as Circle;
			if (c != null)
			{
				double[] d = Point.Sub(point.C, c.Ctr);
				d = Point.Add(d, c.Axis, -Point.Dot(d, c.Axis));
				r = Point.Add(c.Ctr, Point.Unit(d), c.R);
			}
			else
			{
				// Any edge that is not a circle or arc, ellipses included, is treated as the
				// straight segment between its vertices; Inventor finds the nearest point on the
				// true curve.
				double[] a = StartVertex.P("Point"), ab = Point.Sub(StopVertex.P("Point"), a);
				double t = Math.Max(0, Math.Min(1, Point.Dot(Point.Sub(point.C, a), ab) / Point.Dot(ab, ab)));
				r = Point.Add(a, ab, t);
			}
			return new Point(r[0], r[1], r[2]);
		}
		internal override StandInObject NewProxy() { return new EdgeProxy(); }
	}

	public class EdgeProxy : Edge
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public Edge NativeObject { get { return (Edge)Native; } }
	}

	/// <summary>
	/// "Face" line: Surface=Plane|Cylinder|Cone|Sphere, Point (on the plane, or on the axis), Normal
	/// (of the plane, or the axis), Radius, Area (cm²), Edges (names) and Feature (the one that made it).
	/// </summary>
	public class Face : StandInObject
	{
		public SurfaceTypeEnum SurfaceType { get { return (SurfaceTypeEnum)Enum.Parse(typeof(SurfaceTypeEnum), "k" + Get("Surface") + "Surface"); } }
		public Edges Edges { get { return new Edges((Get("Edges") ?? "").Split(',').Where(n => n != "").Select(n => See((Edge)Doc.Find(n)))); } }
		public SurfaceEvaluator Evaluator { get { return new SurfaceEvaluator { Face = this }; } }
		public PartFeature CreatedByFeature { get { return (PartFeature)Doc.Find(Get("Feature")); } }
		public int TransientKey { get { return Doc.Objects.IndexOf(Native ?? this) + 1; } }
		internal bool Plane { get { return SurfaceType == SurfaceTypeEnum.kPlaneSurface; } }
		/// <summary>The normal at a point of the face: the plane's, or away from the axis.</summary>
		internal double[] NormalAt(double[] p)
		{
			double[] n = Point.Unit(V("Normal"));
			if (Plane) { return n; }
			double[] d = Point.Sub(p, P("Point"));
			return Point.Unit(Point.Add(d, n, -Point.Dot(d, n)));
		}
		public Point GetClosestPointTo(Point point)
		{
			double[] n = Point.Unit(V("Normal")), d = Point.Sub(point.C, P("Point"));
			// Cones and spheres are handled as cylinders round the Normal axis through Point, so
			// their results differ from Inventor, which uses the real surface.
			double[] r = Plane ? Point.Add(point.C, n, -Point.Dot(d, n)) : Point.Add(point.C, NormalAt(point.C), D("Radius") - Math.Sqrt(Math.Max(0, Point.Dot(d, d) - Math.Pow(Point.Dot(d, n), 2))));
			return new Point(r[0], r[1], r[2]);
		}
		/// <summary>Distance along the ray to this planar face, or -1 when it misses the face's edge bounds.</summary>
		internal double Hit(double[] start, double[] dir)
		{
			if (!Plane) { return -1; }
			double[] n = Point.Unit(V("Normal"));
			double dn = Point.Dot(dir, n);
			if (Math.Abs(dn) < 1e-12) { return -1; }
			double t = Point.Dot(Point.Sub(P("Point"), start), n) / dn;
			double[] hit = Point.Add(start, dir, t);
			List<double[]> pts = new List<double[]>();
			foreach (Edge e in Edges)
			{
				Circle c = e.Geometry as Circle;
				if (c == null) { pts.Add(e.StartVertex.P("Point")); pts.Add(e.StopVertex.P("Point")); continue; }
				double[] u = c.RefVector, v = Point.Cross(c.Axis, u);
				foreach (double[] w in new[] { u, v }) { pts.Add(Point.Add(c.Ctr, w, c.R)); pts.Add(Point.Add(c.Ctr, w, -c.R)); }
			}
			for (int i = 0; i < 3 && pts.Count > 0; i++)
			{
				if (hit[i] < pts.Min(p => p[i]) - 1e-9 || hit[i] > pts.Max(p => p[i]) + 1e-9) { return -1; }
			}
			return t;
		}
		internal override StandInObject NewProxy() { return new FaceProxy(); }
	}

	public class FaceProxy : Face
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public Face NativeObject { get { return (Face)Native; } }
	}

	/// <summary>Surface parameters: on a plane (u, v) along two directions in it; on a cylinder u is the angle round the axis, v the length along it.</summary>
	public class SurfaceEvaluator
	{
		internal Face Face;
		public double Area { get { return Face.D("Area"); } }
		private double[][] Frame()
		{
			double[] n = Point.Unit(Face.V("Normal")), u = Point.Perpendicular(n);
			return new[] { Face.P("Point"), u, Point.Cross(n, u), n };
		}
		/// <summary>
		/// Non-planar faces get a cylinder's radial normal from u alone, cones and spheres
		/// included, unlike Inventor, which evaluates the actual surface.
		/// </summary>
		public void GetNormal(ref Array Params, ref Array Normals)
		{
			double[] p = (double[])Params, r = new double[p.Length / 2 * 3];
			double[][] f = Frame();
			for (int i = 0; i < p.Length / 2; i++)
			{
				double[] n = Face.Plane ? f[3] : Point.Add(Point.Add(new double[3], f[1], Math.Cos(p[i * 2])), f[2], Math.Sin(p[i * 2]));
				Array.Copy(n, 0, r, i * 3, 3);
			}
			Normals = r;
		}
		/// <summary>
		/// GuessParams and MaximumDeviations are ignored and SolutionNatures is never set, unlike
		/// Inventor, which fills in a solution nature for each point.
		/// </summary>
		public void GetParamAtPoint(ref Array Points, ref Array GuessParams, ref Array MaximumDeviations, ref Array Params, ref Array SolutionNatures)
		{
			double[] pts = (double[])Points, r = new double[pts.Length / 3 * 2];
			double[][] f = Frame();
			for (int i = 0; i < pts.Length / 3; i++)
			{
				double[] d = Point.Sub(new[] { pts[i * 3], pts[i * 3 + 1], pts[i * 3 + 2] }, f[0]);
				r[i * 2] = Face.Plane ? Point.Dot(d, f[1]) : Math.Atan2(Point.Dot(d, f[2]), Point.Dot(d, f[1]));
				r[i * 2 + 1] = Face.Plane ? Point.Dot(d, f[2]) : Point.Dot(d, f[3]);
			}
			Params = r;
		}
	}

	/// <summary>"WorkPlane" line: Origin, XAxis, YAxis.</summary>
	public class WorkPlane : StandInObject
	{
		public string Name { get { return ObjName; } }
		public void GetPosition(out Point Origin, out UnitVector XAxis, out UnitVector YAxis)
		{
			Origin = Pt("Origin"); XAxis = new UnitVector(V("XAxis")); YAxis = new UnitVector(V("YAxis"));
		}
		internal override StandInObject NewProxy() { return new WorkPlaneProxy(); }
	}

	public class WorkPlaneProxy : WorkPlane
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public WorkPlane NativeObject { get { return (WorkPlane)Native; } }
	}

	/// <summary>"WorkAxis" line: Root, Direction.</summary>
	public class WorkAxis : StandInObject
	{
		public string Name { get { return ObjName; } }
		public Line Line { get { return new Line(P("Root"), V("Direction")); } }
		internal override StandInObject NewProxy() { return new WorkAxisProxy(); }
	}

	public class WorkAxisProxy : WorkAxis
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public WorkAxis NativeObject { get { return (WorkAxis)Native; } }
	}

	public interface PartFeature
	{
		AttributeSets AttributeSets { get; }
		void Delete(bool RetainConsumedSketches, bool RetainDependentFeaturesAndSketches, bool RetainDependentWorkFeatures);
		Faces Faces { get; }
		string Name { get; set; }
		object Parent { get; }
		void SetEndOfPart(bool Before);
		bool Suppressed { get; set; }
		ObjectTypeEnum Type { get; }
	}

	/// <summary>"Feature" line: Type=Extrude|Hole|Chamfer|Fillet|CircularPattern|RectangularPattern|DeleteFace|..., Suppressed.</summary>
	public class PartFeatureObject : StandInObject, PartFeature
	{
		public AttributeSets AttributeSets { get { return new AttributeSets { Feature = this }; } }
		public void Delete(bool RetainConsumedSketches, bool RetainDependentFeaturesAndSketches, bool RetainDependentWorkFeatures)
		{
			// Only the feature, its attributes and, unless retained, its sketch are removed; the
			// other two Retain flags are ignored and the faces it made stay, while Inventor
			// deletes or keeps dependent features and work features as those flags say.
			Doc.Remove(this);
			foreach (StandInObject a in Doc.Objects.Where(a => (a is Attribute || a.Kind == "AttributeSet") && a.Get("Feature") == ObjName).ToList()) { Doc.Remove(a); }
			PlanarSketch s = Doc.Find(Get("Sketch") ?? "") as PlanarSketch;
			if (!RetainConsumedSketches && s != null) { s.Delete(); }
		}
		public Faces Faces { get { return new Faces(Doc.All<Face>().Where(f => f.Get("Feature") == ObjName).Select(See)); } }
		public string Name { get { return ObjName; } set { foreach (StandInObject o in Doc.Objects.Where(o => o.Get("Feature") == ObjName)) { o.Set("Feature", value); } ObjName = value; Doc.Changed = true; } }
		public object Parent
		{
			get { return Doc is AssemblyDocument ? ((AssemblyDocument)Doc).ComponentDefinition : (object)new PartComponentDefinition { Doc = Doc }; }
		}
		/// <summary>Records the end-of-part marker in the document's "EndOfPart" field.</summary>
		public void SetEndOfPart(bool Before) { Doc.Set("EndOfPart", ObjName + (Before ? ":Before" : ":After")); }
		/// <summary>
		/// Setting it only changes the flag: the feature's faces stay in the document, whereas
		/// suppressing a feature in Inventor removes its geometry from the model.
		/// </summary>
		public bool Suppressed { get { return B("Suppressed"); } set { Set("Suppressed", value); } }
		public virtual ObjectTypeEnum Type { get { return ObjectTypeEnum.kPartFeatureObject; } }
	}

	public class ExtrudeFeature : PartFeatureObject
	{
		public PartFeatureOperationEnum Operation { get { return (PartFeatureOperationEnum)Enum.Parse(typeof(PartFeatureOperationEnum), "k" + (Get("Operation") ?? "Join") + "Operation"); } }
	}
	public class ChamferFeature : PartFeatureObject { }
	public class FilletFeature : PartFeatureObject { }
	public class CircularPatternFeature : PartFeatureObject { }
	public class RectangularPatternFeature : PartFeatureObject { }
	public class DeleteFaceFeature : PartFeatureObject { }

	public class PartFeatures : IEnumerable
	{
		internal Document Doc;
		internal PartFeatures(Document doc) { Doc = doc; }
		private List<PartFeature> L { get { return Doc.All<PartFeature>().ToList(); } }
		public int Count { get { return L.Count; } }
		public PartFeature this[int index] { get { return L[index - 1]; } }
		public PartFeature this[string name] { get { return L.First(f => f.Name == name); } }
		public IEnumerator GetEnumerator() { return L.GetEnumerator(); }
		public HoleFeatures HoleFeatures { get { return new HoleFeatures { Doc = Doc }; } }
		public ExtrudeFeatures ExtrudeFeatures { get { return new ExtrudeFeatures { Doc = Doc }; } }
		public DeleteFaceFeatures DeleteFaceFeatures { get { return new DeleteFaceFeatures { Doc = Doc }; } }
		public ChamferFeatures ChamferFeatures { get { return new ChamferFeatures { Doc = Doc }; } }
	}

	public class ChamferFeatures
	{
		internal Document Doc;
		public ChamferFeature AddUsingDistanceAndAngle(EdgeCollection Edges, object Face, object Distance, object Angle)
		{
			// Records the chamfer's inputs only; no faces or edges change, unlike Inventor, which
			// cuts the chamfer into the body.
			ChamferFeature f = Doc.Add(new ChamferFeature { Kind = "Feature", ObjName = Doc.NewName("Chamfer") });
			f.Set("Type", "Chamfer"); f.Set("Edges", string.Join(",", Edges.L.Select(e => e.ObjName)));
			f.Set("Face", ((StandInObject)Face).ObjName); f.Set("Distance", Distance); f.Set("Angle", Angle);
			return f;
		}
	}

	public class ExtrudeFeatures
	{
		internal Document Doc;
		public ExtrudeFeature AddByDistanceExtent(Profile Profile, object Distance, PartFeatureExtentDirectionEnum ExtentDirection, PartFeatureOperationEnum Operation)
		{
			// Records a feature line only; no faces are made, so the new feature's Faces is empty,
			// unlike Inventor, which builds the extruded body.
			ExtrudeFeature f = Doc.Add(new ExtrudeFeature { Kind = "Feature", ObjName = Doc.NewName("Extrusion") });
			f.Set("Type", "Extrude"); f.Set("Operation", Operation.ToString().Substring(1).Replace("Operation", ""));
			f.Set("Distance", Distance); f.Set("Direction", ExtentDirection); f.Set("Sketch", ((StandInObject)Profile.Sketch).ObjName);
			return f;
		}
	}

	/// <summary>Removes the faces from the body and records them.</summary>
	public class DeleteFaceFeatures
	{
		internal Document Doc;
		public DeleteFaceFeature Add(FaceCollection Faces, bool Heal)
		{
			// Heal is ignored and the faces are simply removed, whereas Inventor with Heal set
			// closes the gap left by the deleted faces.
			DeleteFaceFeature f = Doc.Add(new DeleteFaceFeature { Kind = "Feature", ObjName = Doc.NewName("DeleteFace") });
			f.Set("Type", "DeleteFace"); f.Set("Faces", string.Join(",", Faces.L.Select(x => x.ObjName)));
			foreach (Face x in Faces.L) { Doc.Remove(x.Native ?? x); }
			return f;
		}
	}

	public class Parameter
	{
		internal Parameter(double value) { Value = value; }
		public double Value { get; private set; }
	}

	public class DistanceExtent { public Parameter Distance { get; internal set; } }
	public class ThroughAllExtent { }

	/// <summary>
	/// Hole "Feature" line: HoleType=Drilled|CounterBore|CounterSink, Diameter, Depth (none: through all),
	/// FlatBottom, TipAngle, CBoreDiameter, CBoreDepth, CSinkDiameter, CSinkAngle, Sketch (of its centre
	/// points); a tapped hole adds Tap (designation), ThreadType, FullTapDepth, ThreadDepth, and a tapered
	/// one Tapered=True with EngagementDiameter, WrenchMakeupDiameter, EngagementLength and Pitch.
	/// </summary>
	public class HoleFeature : PartFeatureObject
	{
		public HoleTypeEnum HoleType { get { return (HoleTypeEnum)Enum.Parse(typeof(HoleTypeEnum), "k" + Get("HoleType") + "Hole"); } }
		public bool Tapped { get { return Get("Tap") != null; } }
		public object TapInfo
		{
			get
			{
				if (!Tapped) { return null; }
				return B("Tapered") ? (object)new TaperedThreadInfo { H = this } : new HoleTapInfo { H = this };
			}
		}
		public Parameter HoleDiameter { get { return new Parameter(D("Diameter")); } }
		public Parameter CBoreDiameter { get { return new Parameter(D("CBoreDiameter")); } }
		public Parameter CBoreDepth { get { return new Parameter(D("CBoreDepth")); } }
		public Parameter CSinkDiameter { get { return new Parameter(D("CSinkDiameter")); } }
		public Parameter CSinkAngle { get { return new Parameter(D("CSinkAngle")); } }
		public Parameter BottomTipAngle { get { return new Parameter(D("TipAngle")); } }
		public bool FlatBottom { get { return B("FlatBottom"); } }
		public PartFeatureExtentEnum ExtentType { get { return Get("Depth") == null ? PartFeatureExtentEnum.kThroughAllExtent : PartFeatureExtentEnum.kDistanceExtent; } }
		public object Extent { get { return Get("Depth") == null ? (object)new ThroughAllExtent() : new DistanceExtent { Distance = new Parameter(D("Depth")) }; } }
		public PlanarSketch Sketch { get { return Ref<PlanarSketch>("Sketch"); } }
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kHoleFeatureObject; } }
		internal override StandInObject NewProxy() { return new HoleFeatureProxy(); }
	}

	public class HoleFeatureProxy : HoleFeature
	{
		public ComponentOccurrence ContainingOccurrence { get { return Occ; } }
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kHoleFeatureProxyObject; } }
	}

	/// <summary>
	/// A straight thread from its designation, in the thread's own unit (mm when metric, else inch):
	/// "M8x1.25" is 8 mm with a 1.25 mm pitch; "1/4-20 UNC" is 1/4 inch with 20 threads an inch. The
	/// tap drill is the major diameter less one pitch.
	/// </summary>
	public class HoleTapInfo
	{
		internal HoleFeature H;
		public string ThreadDesignation { get { return H.Get("Tap"); } }
		public bool Metric { get { return (H.Get("ThreadType") ?? "").Contains("Metric"); } }
		public bool FullTapDepth { get { return H.B("FullTapDepth"); } }
		public Parameter ThreadDepth { get { return new Parameter(H.D("ThreadDepth")); } }
		private double[] Size()
		{
			string d = ThreadDesignation;
			Func<string, double> num = s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			if (Metric)
			{
				string[] p = d.TrimStart('M').Split('x');
				return new[] { num(p[0]), p.Length > 1 ? num(p[1]) : 0 };
			}
			string[] a = d.Split('-');
			string major = a[0].Trim();
			double dia = major.StartsWith("#") ? 0.060 + 0.013 * num(major.Substring(1))
				: major.Contains("/") ? num(major.Split('/')[0]) / num(major.Split('/')[1]) : num(major);
			string tpi = a.Length > 1 ? new string(a[1].TakeWhile(char.IsDigit).ToArray()) : "";
			return new[] { dia, tpi == "" ? 0 : 1 / num(tpi) };
		}
		/// <summary>
		/// Gives the nominal size parsed from the designation; Inventor reads the minimum major
		/// diameter from its thread tables.
		/// </summary>
		public object MajorDiameterMin { get { return Size()[0]; } }
		public double Pitch { get { return Size()[1]; } }
		public object TapDrillDiameter { get { return Size()[0] - Size()[1]; } }
	}

	/// <summary>A tapered thread: the stand-in has no thread tables, so its sizes are the hole line's fields.</summary>
	public class TaperedThreadInfo
	{
		internal HoleFeature H;
		public string ThreadDesignation { get { return H.Get("Tap"); } }
		public bool Metric { get { return (H.Get("ThreadType") ?? "").Contains("ISO"); } }
		public object EngagementDiameter { get { return H.D("EngagementDiameter"); } }
		public object WrenchMakeupDiameter { get { return H.D("WrenchMakeupDiameter"); } }
		public object EngagementLength { get { return H.D("EngagementLength"); } }
		public object Pitch { get { return H.D("Pitch"); } }
	}

	/// <summary>Adds hole lines for the hole centre points given; the thread data go on the hole line.</summary>
	public class HoleFeatures
	{
		internal Document Doc;
		private HoleFeature Add(string type, ObjectCollection points, object dia, object depth, PartFeatureExtentDirectionEnum dir, bool flat, object tip)
		{
			// No geometry is made: the hole is only a line of fields, unlike Inventor, which cuts
			// the holes into the body.
			HoleFeature h = Doc.Add(new HoleFeature { Kind = "Feature", ObjName = Doc.NewName("Hole") });
			h.Set("Type", "Hole"); h.Set("HoleType", type);
			HoleFeature thread = dia is HoleTapInfo ? ((HoleTapInfo)dia).H : dia is TaperedThreadInfo ? ((TaperedThreadInfo)dia).H : null;
			if (thread != null) { foreach (KeyValuePair<string, string> kv in thread.F) { h.Set(kv.Key, kv.Value); } }
			else { h.Set("Diameter", dia); }
			h.Set("Depth", depth); h.Set("Direction", dir); h.Set("FlatBottom", flat); h.Set("TipAngle", tip);
			h.Set("Sketch", ((StandInObject)points[1]).Get("Sketch"));
			return h;
		}
		public HoleFeature AddDrilledByThroughAllExtent(ObjectCollection HoleCenters, object HoleDiameter, PartFeatureExtentDirectionEnum ExtentDirection)
		{ return Add("Drilled", HoleCenters, HoleDiameter, null, ExtentDirection, false, null); }
		public HoleFeature AddDrilledByDistanceExtent(ObjectCollection HoleCenters, object HoleDiameter, object Distance, PartFeatureExtentDirectionEnum ExtentDirection, bool FlatBottom, object BottomTipAngle)
		{ return Add("Drilled", HoleCenters, HoleDiameter, Distance, ExtentDirection, FlatBottom, BottomTipAngle); }
		public HoleFeature AddCBoreByThroughAllExtent(ObjectCollection HoleCenters, object HoleDiameter, PartFeatureExtentDirectionEnum ExtentDirection, object CBoreDiameter, object CBoreDepth)
		{
			HoleFeature h = Add("CounterBore", HoleCenters, HoleDiameter, null, ExtentDirection, false, null);
			h.Set("CBoreDiameter", CBoreDiameter); h.Set("CBoreDepth", CBoreDepth);
			return h;
		}
		public HoleFeature AddCBoreByDistanceExtent(ObjectCollection HoleCenters, object HoleDiameter, object Distance, PartFeatureExtentDirectionEnum ExtentDirection, object CBoreDiameter, object CBoreDepth, bool FlatBottom, object BottomTipAngle)
		{
			HoleFeature h = Add("CounterBore", HoleCenters, HoleDiameter, Distance, ExtentDirection, FlatBottom, BottomTipAngle);
			h.Set("CBoreDiameter", CBoreDiameter); h.Set("CBoreDepth", CBoreDepth);
			return h;
		}
		public HoleFeature AddCSinkByThroughAllExtent(ObjectCollection HoleCenters, object HoleDiameter, PartFeatureExtentDirectionEnum ExtentDirection, object CSinkDiameter, object CSinkAngle)
		{
			HoleFeature h = Add("CounterSink", HoleCenters, HoleDiameter, null, ExtentDirection, false, null);
			h.Set("CSinkDiameter", CSinkDiameter); h.Set("CSinkAngle", CSinkAngle);
			return h;
		}
		public HoleFeature AddCSinkByDistanceExtent(ObjectCollection HoleCenters, object HoleDiameter, object Distance, PartFeatureExtentDirectionEnum ExtentDirection, object CSinkDiameter, object CSinkAngle, bool FlatBottom, object BottomTipAngle)
		{
			HoleFeature h = Add("CounterSink", HoleCenters, HoleDiameter, Distance, ExtentDirection, FlatBottom, BottomTipAngle);
			h.Set("CSinkDiameter", CSinkDiameter); h.Set("CSinkAngle", CSinkAngle);
			return h;
		}
		public HoleTapInfo CreateTapInfo(bool RightHanded, string ThreadType, string ThreadDesignation, string Class, bool FullTapDepth, object ThreadDepth)
		{
			// RightHanded and Class are ignored in this stub; Inventor keeps both on the tap info.
			HoleFeature t = new HoleFeature();
			t.Set("Tap", ThreadDesignation); t.Set("ThreadType", ThreadType); t.Set("FullTapDepth", FullTapDepth); t.Set("ThreadDepth", ThreadDepth);
			return new HoleTapInfo { H = t };
		}
		public TaperedThreadInfo CreateTaperedTapInfo(bool RightHanded, string ThreadType, string ThreadDesignation)
		{
			// RightHanded is ignored in this stub.
			HoleFeature t = new HoleFeature();
			t.Set("Tap", ThreadDesignation); t.Set("ThreadType", ThreadType); t.Set("Tapered", true);
			return new TaperedThreadInfo { H = t };
		}
	}

	public class AttributeSets
	{
		internal PartFeatureObject Feature;
		private List<StandInObject> Sets { get { return Feature.Doc.Objects.Where(o => o.Kind == "AttributeSet" && o.Get("Feature") == Feature.ObjName).ToList(); } }
		public int Count { get { return Sets.Count; } }
		public AttributeSet this[string name]
		{
			get
			{
				if (!Sets.Any(s => s.ObjName == name)) { throw new ArgumentException("No attribute set " + name); }
				return new AttributeSet { Feature = Feature, Name = name };
			}
		}
		public AttributeSet Add(string name, bool copyWithOwner)
		{
			// copyWithOwner is ignored, and a name already in use is not rejected, so Count grows;
			// Inventor refuses a duplicate attribute set name.
			StandInObject s = Feature.Doc.Add(new StandInObject { Kind = "AttributeSet", ObjName = name });
			s.Set("Feature", Feature.ObjName);
			return new AttributeSet { Feature = Feature, Name = name };
		}
	}

	/// <summary>"Attribute" lines with Feature, Set and Value.</summary>
	public class AttributeSet
	{
		internal PartFeatureObject Feature; internal string Name;
		private List<Attribute> L { get { return Feature.Doc.All<Attribute>().Where(a => a.Get("Feature") == Feature.ObjName && a.Get("Set") == Name).ToList(); } }
		public int Count { get { return L.Count; } }
		public Attribute this[int index] { get { return L[index - 1]; } }
		public Attribute this[string name] { get { return L.First(a => a.ObjName == name); } }
		public Attribute Add(string AttributeName, ValueTypeEnum ValueType, object Value)
		{
			// ValueType is ignored, and Value reads back through Get as text; Inventor returns the
			// value with the type it was stored as.
			Attribute a = Feature.Doc.Add(new Attribute { Kind = "Attribute", ObjName = AttributeName });
			a.Set("Feature", Feature.ObjName); a.Set("Set", Name); a.Set("Value", Value);
			return a;
		}
	}

	public class Attribute : StandInObject
	{
		public string Name { get { return ObjName; } }
		public object Value { get { return Get("Value"); } set { Set("Value", value); } }
		public void Delete() { Doc.Remove(this); }
	}
}
