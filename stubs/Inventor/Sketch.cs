// Inventor stand-in: planar sketches on a face or work plane, their points, lines, circles, arcs and constraints; 3D sketches are declared only (the stand-in makes none).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Inventor
{
	public interface Sketch
	{
		Application Application { get; }
		void Delete();
		void Edit();
		void ExitEdit();
		GeometricConstraints GeometricConstraints { get; }
		string Name { get; }
		SketchArcs SketchArcs { get; }
		SketchCircles SketchCircles { get; }
		SketchEllipses SketchEllipses { get; }
		SketchEntitiesEnumerator SketchEntities { get; }
		SketchLines SketchLines { get; }
		SketchPoints SketchPoints { get; }
	}

	public class PlanarSketches
	{
		internal Document Doc;
		internal PlanarSketches(Document doc) { Doc = doc; }
		/// <summary>A sketch on a planar face or work plane; its frame is the plane's position at that time.</summary>
		public PlanarSketch Add(object PlanarEntity, bool UseFaceEdges)
		{
			// UseFaceEdges is ignored in this stub, so no face edges are projected into the new
			// sketch, unlike Inventor, where true projects them.
			StandInObject on = (StandInObject)PlanarEntity;
			PlanarSketch s = Doc.Add(new PlanarSketch { Kind = "Sketch", ObjName = Doc.NewName("Sketch") });
			s.Set("On", on.ObjName);
			if (on is WorkPlane) { s.Set("Origin", on.Raw("Origin")); s.Set("XAxis", on.Raw("XAxis")); s.Set("YAxis", on.Raw("YAxis")); }
			else
			{
				double[] n = Point.Unit(on.Raw("Normal")), x = Point.Perpendicular(n);
				s.Set("Origin", on.Raw("Point")); s.Set("XAxis", x); s.Set("YAxis", Point.Cross(n, x));
			}
			return s;
		}
	}

	/// <summary>"Sketch" line: On (the face or work plane), Origin, XAxis, YAxis; its entities name it in their "Sketch" field.</summary>
	public class PlanarSketch : StandInObject, Sketch
	{
		internal Matrix SketchToModel { get { return Matrix.Frame(Raw("Origin"), Point.Unit(Raw("XAxis")), Point.Unit(Raw("YAxis"))); } }
		internal IEnumerable<T> Of<T>() where T : StandInObject { return Doc.All<T>().Where(e => e.Get("Sketch") == ObjName); }
		internal T New<T>(T e, string prefix) where T : StandInObject
		{
			e.Kind = typeof(T).Name; e.ObjName = Doc.NewName(prefix);
			Doc.Add(e).Set("Sketch", ObjName);
			return e;
		}
		internal SketchPoint NewPoint(object at)
		{
			if (at is SketchPoint) { return (SketchPoint)at; }
			Point2d p = (Point2d)at;
			SketchPoint sp = New(new SketchPoint(), "SketchPoint");
			sp.Set("Point", new[] { p.X, p.Y });
			return sp;
		}

		public string Name { get { return ObjName; } }
		public object PlanarEntity { get { return Doc.Find(Get("On")); } }
		public Point2d ModelToSketchSpace(Point ModelPoint)
		{
			double[] p = SketchToModel.Inverse().Apply(ModelPoint.C, true);
			return new Point2d(p[0], p[1]);
		}
		public Matrix ModelToSketchTransform { get { return SketchToModel.Inverse(); } }
		public Profiles Profiles { get { return new Profiles { Sketch = this }; } }
		public void Edit() { Doc.App.EditObject = this; }
		public void ExitEdit() { if (Doc.App.EditObject == this) { Doc.App.EditObject = null; } }
		public void Delete()
		{
			foreach (StandInObject e in Doc.Objects.Where(e => e.Get("Sketch") == ObjName && !(e is PartFeature)).ToList()) { Doc.Remove(e); }
			Doc.Remove(this);
			ExitEdit();
		}
		public GeometricConstraints GeometricConstraints { get { return new GeometricConstraints { Sketch = this }; } }
		public SketchPoints SketchPoints { get { return new SketchPoints(this); } }
		public SketchLines SketchLines { get { return new SketchLines(this); } }
		public SketchCircles SketchCircles { get { return new SketchCircles(this); } }
		public SketchArcs SketchArcs { get { return new SketchArcs(Of<SketchArc>()); } }
		public SketchEllipses SketchEllipses { get { return new SketchEllipses(Of<SketchEllipse>().Cast<object>()); } }
		public SketchEntitiesEnumerator SketchEntities { get { return new SketchEntitiesEnumerator(Of<SketchEntityObject>()); } }
		/// <summary>Projects a model edge into the sketch: a line between its projected ends, or a circle round its projected centre.</summary>
		public void AddByProjectingEntity(object Entity)
		{
			// Any edge whose geometry is not a Circle becomes a straight line between its two end
			// vertices, so an arc edge gives its chord. Nothing is returned. Inventor instead
			// projects the true curve and returns the new sketch entity.
			Edge e = (Edge)Entity;
			Circle c = e.Geometry as Circle;
			if (c != null) { SketchCircles.AddByCenterRadius(ModelToSketchSpace(new Point(c.Ctr[0], c.Ctr[1], c.Ctr[2])), c.R); }
			else { SketchLines.AddByTwoPoints(ModelToSketchSpace(e.StartVertex.Pt("Point")), ModelToSketchSpace(e.StopVertex.Pt("Point"))); }
		}
	}

	public class Profiles
	{
		internal PlanarSketch Sketch;
		/// <summary>
		/// Here the profile only wraps the sketch and looks for no closed loops, so an open or
		/// empty sketch still gives a profile, unlike Inventor, which builds the profile from the
		/// sketch's closed regions.
		/// </summary>
		public Profile _AddForSolid() { return new Profile { Sketch = Sketch }; }
	}

	public class Profile { internal PlanarSketch Sketch; }

	public interface SketchEntity
	{
		SketchConstraintsEnumerator Constraints { get; }
		bool Construction { get; set; }
		void Delete();
		ObjectTypeEnum Type { get; }
	}

	public class SketchEntityObject : StandInObject, SketchEntity
	{
		internal PlanarSketch Sk { get { return (PlanarSketch)Doc.Find(Get("Sketch")); } }
		internal double[] Model(double[] p2) { return Sk.SketchToModel.Apply(new[] { p2[0], p2[1], 0 }, true); }
		public SketchConstraintsEnumerator Constraints
		{
			get { return new SketchConstraintsEnumerator(Doc.All<GeometricConstraint>().Where(c => (c.Get("Entities") ?? "").Split(',').Contains(ObjName)).Cast<object>()); }
		}
		public bool Construction { get { return B("Construction"); } set { Set("Construction", value); } }
		public void Delete() { Doc.Remove(this); }
		public virtual ObjectTypeEnum Type { get { return ObjectTypeEnum.kSketchPointObject; } }
	}

	/// <summary>"SketchPoint" line: Sketch, Point=x,y (in the sketch), HoleCenter.</summary>
	public class SketchPoint : SketchEntityObject
	{
		public Point2d Geometry { get { double[] p = Raw("Point"); return new Point2d(p[0], p[1]); } }
		public bool HoleCenter { get { return B("HoleCenter"); } }
	}

	/// <summary>"SketchLine" line: Sketch, Start and End (its points), Construction.</summary>
	public class SketchLine : SketchEntityObject
	{
		public SketchPoint StartSketchPoint { get { return (SketchPoint)Doc.Find(Get("Start")); } }
		public SketchPoint EndSketchPoint { get { return (SketchPoint)Doc.Find(Get("End")); } }
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kSketchLineObject; } }
	}

	/// <summary>"SketchCircle" (and "SketchArc") line: Sketch, Center (its point), Radius.</summary>
	public class SketchCircle : SketchEntityObject
	{
		public SketchPoint CenterSketchPoint { get { return (SketchPoint)Doc.Find(Get("Center")); } }
		public double Radius { get { return D("Radius"); } }
		public Circle2d Geometry { get { Point2d c = CenterSketchPoint.Geometry; return new Circle2d { CX = c.X, CY = c.Y, R = Radius }; } }
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kSketchCircleObject; } }
	}

	public class SketchArc : SketchEntityObject
	{
		public Arc2d Geometry { get { Point2d c = ((SketchPoint)Doc.Find(Get("Center"))).Geometry; return new Arc2d { CX = c.X, CY = c.Y, R = D("Radius") }; } }
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kSketchArcObject; } }
	}

	public class SketchEllipse : SketchEntityObject
	{
		public override ObjectTypeEnum Type { get { return ObjectTypeEnum.kSketchEllipseObject; } }
	}

	public class SketchPoints : Coll<SketchPoint>
	{
		internal PlanarSketch Sketch;
		internal SketchPoints(PlanarSketch s) : base(s.Of<SketchPoint>()) { Sketch = s; }
		public SketchPoint Add(Point2d Point, bool HoleCenter)
		{
			SketchPoint p = Sketch.NewPoint(Point);
			p.Set("HoleCenter", HoleCenter);
			return p;
		}
	}

	public class SketchLines : Coll<SketchLine>
	{
		internal PlanarSketch Sketch;
		internal SketchLines(PlanarSketch s) : base(s.Of<SketchLine>()) { Sketch = s; }
		public SketchLine AddByTwoPoints(object StartPoint, object EndPoint)
		{
			SketchPoint a = Sketch.NewPoint(StartPoint), b = Sketch.NewPoint(EndPoint);
			SketchLine l = Sketch.New(new SketchLine(), "SketchLine");
			l.Set("Start", a.ObjName); l.Set("End", b.ObjName);
			return l;
		}
	}

	public class SketchCircles : Coll<SketchCircle>
	{
		internal PlanarSketch Sketch;
		internal SketchCircles(PlanarSketch s) : base(s.Of<SketchCircle>()) { Sketch = s; }
		public SketchCircle AddByCenterRadius(object CenterPoint, double Radius)
		{
			SketchPoint c = Sketch.NewPoint(CenterPoint);
			SketchCircle circle = Sketch.New(new SketchCircle(), "SketchCircle");
			circle.Set("Center", c.ObjName); circle.Set("Radius", Radius);
			return circle;
		}
	}

	public class SketchArcs : Coll<SketchArc> { internal SketchArcs(IEnumerable<SketchArc> a) : base(a) { } }
	public class SketchEllipses : Coll<object> { internal SketchEllipses(IEnumerable<object> e) : base(e) { } }
	public class SketchEntitiesEnumerator : Coll<SketchEntity> { internal SketchEntitiesEnumerator(IEnumerable<SketchEntity> e) : base(e) { } }
	public class SketchConstraintsEnumerator : Coll<object> { internal SketchConstraintsEnumerator(IEnumerable<object> c) : base(c) { } }

	/// <summary>"SketchConstraint" line: Sketch, Type=Coincident|Collinear|Concentric|Fix|Horizontal|Vertical|..., Entities (names).</summary>
	public class GeometricConstraint : StandInObject
	{
		public object Parent { get { return Doc.Find(Get("Sketch")); } }
		public ObjectTypeEnum Type { get { return (ObjectTypeEnum)Enum.Parse(typeof(ObjectTypeEnum), "k" + Get("Type") + "ConstraintObject"); } }
		public void Delete() { Doc.Remove(this); }
	}

	public class GeometricConstraints
	{
		internal PlanarSketch Sketch;
		private object Add(string type, params object[] entities)
		{
			GeometricConstraint c = Sketch.New(new GeometricConstraint(), "Constraint");
			c.Kind = "SketchConstraint";
			c.Set("Type", type); c.Set("Entities", string.Join(",", entities.Select(e => ((StandInObject)e).ObjName)));
			return c;
		}
		public object AddCoincident(object EntityOne, object EntityTwo) { return Add("Coincident", EntityOne, EntityTwo); }
		public object AddCollinear(object LineOne, object LineTwo, bool a, bool b) { return Add("Collinear", LineOne, LineTwo); }
		public object AddConcentric(object EntityOne, object EntityTwo) { return Add("Concentric", EntityOne, EntityTwo); }
		public object AddGround(object Entity) { return Add("Fix", Entity); }
		public object AddHorizontal(object Entity, bool a) { return Add("Horizontal", Entity); }
		public object AddParallel(object LineOne, object LineTwo, bool a, bool b) { return Add("Parallel", LineOne, LineTwo); }
		public object AddVertical(object Entity, bool a) { return Add("Vertical", Entity); }
	}

	// 3D sketches: the stand-in's documents hold none, so these are declared for the code's types only.
	public interface Sketch3D
	{
		Application Application { get; }
		void Delete();
		void Edit();
		void ExitEdit();
		GeometricConstraints3D GeometricConstraints3D { get; }
		string Name { get; }
		SketchArcs3D SketchArcs3D { get; }
		SketchCircles3D SketchCircles3D { get; }
		SketchEllipses3D SketchEllipses3D { get; }
		SketchLines3D SketchLines3D { get; }
		SketchPoints3D SketchPoints3D { get; }
	}
	public interface Sketch3DProxy : Sketch3D { }
	public interface SketchPointProxy { }
	public interface SketchPoint3DProxy { }
	public interface SketchEntity3D
	{
		SketchConstraints3DEnumerator Constraints3D { get; }
		bool Construction { get; set; }
		void Delete();
		ObjectTypeEnum Type { get; }
	}
	public interface SketchPoint3D { bool HoleCenter { get; } Point Geometry { get; } }
	public interface SketchLine3D { bool Construction { get; set; } SketchPoint3D StartSketchPoint { get; } SketchPoint3D EndSketchPoint { get; } }
	public interface SketchCircle3D { Point CenterPoint { get; } Circle Geometry { get; } }
	public interface SketchArc3D { Arc3d Geometry { get; } }
	public interface SketchConstraints3DEnumerator { int Count { get; } object this[int index] { get; } }
	public interface GeometricConstraints3D { object AddCollinear(object a, object b, bool c, bool d); object AddGround(object a); }
	public interface SketchPoints3D { int Count { get; } SketchPoint3D this[int index] { get; } SketchPoint3D Add(Point point, bool holeCenter); }
	public interface SketchLines3D { int Count { get; } SketchLine3D this[int index] { get; } SketchLine3D AddByTwoPoints(object a, object b, bool c, double d); }
	public interface SketchCircles3D { int Count { get; } SketchCircle3D this[int index] { get; } object AddByCenterRadius(object center, UnitVector normal, double radius); }
	public interface SketchArcs3D { int Count { get; } SketchArc3D this[int index] { get; } }
	public interface SketchEllipses3D { int Count { get; } object this[int index] { get; } }
}
