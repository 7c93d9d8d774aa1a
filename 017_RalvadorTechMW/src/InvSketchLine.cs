/*
 * Wraps one 2D or 3D sketch curve behind the BraraTiaSketchLine interface, and a flag set by the
 * constructor chooses which set of fields each member reads. Selection goes through the document's
 * select set. Endpoints and constraints are wrapped as InvSketchPoint and InvConstraint objects,
 * and circle parameters are read from the curve's evaluator. Most members branch on that flag
 * first, and the straight-line members check CurveType and return null for other curves.
 */
namespace Ralvador.Tech.MW
{
	using System;

	class InvSketchLine : BraraTiaSketchLine
	{
		internal Inventor.SketchEntity _sketchEntity = null;
		internal Inventor.SketchEntity3D _sketchEntity3D = null;
		internal Inventor.Sketch _sketch = null;
		internal Inventor.Sketch3D _sketch3D = null;
		internal Inventor.Document _document = null;

		/// <summary>
		/// Fixed at construction: true means only _sketchEntity3D and _sketch3D are set, false
		/// means only _sketchEntity and _sketch. The unused pair stays null, so every member must
		/// branch on this flag before touching an entity.
		/// </summary>
		bool _is3D;

		#region Constructor
		public InvSketchLine( Inventor.SketchEntity sketchEntity,
				Inventor.Sketch sketch, Inventor.Document document)
		{
			_sketchEntity = sketchEntity;
			_sketch = sketch;
			_document = document;
			_is3D = false;
		}
		public InvSketchLine( Inventor.SketchEntity3D sketchEntity3D,
				Inventor.Sketch3D sketch3D, Inventor.Document document)
		{
			_sketchEntity3D = sketchEntity3D;
			_sketch3D = sketch3D;
			_document = document;
			_is3D = true;
		}
		#endregion

		#region BraraTiaObject Members
		public bool Selected
		{
			// Scans the whole select set, indices 1 through Count, and returns true on the first
			// item equal to this line's entity; an empty select set gives false.
			get
			{
				if (_is3D)
				{
					for(int i = 1; i <= _document.SelectSet.Count; i++)
					{
						if (  ((((object)_document.SelectSet[i]).Equals(
								(object)_sketchEntity3D))))
							return true;
					}
				}
				else
				{
					for(int i = 1; i <= _document.SelectSet.Count; i++)
					{
						if (((object)_document.SelectSet[i]).Equals(
								(object)_sketchEntity))
							return true;
					}
				}
				return false;
			}
			// True adds this line's entity to the document's select set and false removes it;
			// AddConstraint uses this to make the line the first selected object.
			set
			{
				if (value)
				{
					if (_is3D)
						_document.SelectSet.Select(_sketchEntity3D);
					else
						_document.SelectSet.Select(_sketchEntity);
				}
				else
				{
					if (_is3D)
						_document.SelectSet.Remove(_sketchEntity3D);
					else
						_document.SelectSet.Remove(_sketchEntity);
				}
			}
		}
		public BraraTiaSketch Sketch
		{
			// Builds a new InvSketch wrapper on each read, around whichever sketch matches the
			// flag.
			get
			{
				if (_is3D)
					return new InvSketch(_sketch3D, _document);
				else
					return new InvSketch(_sketch, _document);
			}
		}
		#endregion

		#region BraraTiaSketchLine Members
		/// <summary>
		/// Maps the entity type to a coarse curve kind. Arcs count as Circle and elliptical arcs as
		/// Ellipse, so a caller that needs a full circle must check the entity type again, as
		/// GetCircleParams does; any other type gives Other.
		/// </summary>
		public CadConst.CurveType CurveType
		{
			get
			{
				if (_is3D)
				{
					switch(_sketchEntity3D.Type)
					{
						case Inventor.ObjectTypeEnum.kSketchLine3DObject:
							return CadConst.CurveType.StraightLine;
						case Inventor.ObjectTypeEnum.kSketchArc3DObject:
						case Inventor.ObjectTypeEnum.kSketchCircle3DObject:
							return CadConst.CurveType.Circle;
						case Inventor.ObjectTypeEnum.kSketchEllipse3DObject:
						case Inventor.ObjectTypeEnum.kSketchEllipticalArc3DObject:
							return CadConst.CurveType.Ellipse;
						default:
							return CadConst.CurveType.Other;
					}
				}
				else
				{
					switch(_sketchEntity.Type)
					{
						case Inventor.ObjectTypeEnum.kSketchLineObject:
							return CadConst.CurveType.StraightLine;
						case Inventor.ObjectTypeEnum.kSketchArcObject:
						case Inventor.ObjectTypeEnum.kSketchCircleObject:
							return CadConst.CurveType.Circle;
						case Inventor.ObjectTypeEnum.kSketchEllipseObject:
						case Inventor.ObjectTypeEnum.kSketchEllipticalArcObject:
							return CadConst.CurveType.Ellipse;
						default:
							return CadConst.CurveType.Other;
					}
				}
			}
		}
		public CadVector Vector
		{
			get
			{
				// Returns end minus start of the two endpoints; for example, start (1,2,0) and end
				// (4,6,0) give (3,4,0). A curve that is not straight gives null before
				// GetSketchPoints is called.
				if (CurveType != CadConst.CurveType.StraightLine)
					return null;

				BraraTiaSketchPoint[] points = GetSketchPoints();
				CadPoint startP = points[0].Point;
				CadPoint endP = points[1].Point;
				return new CadVector(endP.X - startP.X,
										endP.Y - startP.Y,
										endP.Z - startP.Z );
			}
		}
		public BraraTiaSketchPoint[] GetSketchPoints()
		{
			if (CurveType != CadConst.CurveType.StraightLine)
				return null;

			// Element 0 always holds the start sketch point and element 1 the end point; Vector,
			// Equals and ToString depend on that order.
			InvSketchPoint[] points = new InvSketchPoint[2];
			if (_is3D)
			{
				Inventor.SketchPoint3D p0, p1;
				// The cast through object holds only because CurveType has already confirmed a
				// line entity.
				p0 = ((Inventor.SketchLine3D)(object)_sketchEntity3D).StartSketchPoint;
				p1 = ((Inventor.SketchLine3D)(object)_sketchEntity3D).EndSketchPoint;
				points[0] = new InvSketchPoint(p0, _sketch3D, _document);
				points[1] = new InvSketchPoint(p1, _sketch3D, _document);
			}
			else
			{
				Inventor.SketchPoint p0, p1;
				p0 = ((Inventor.SketchLine)(object)_sketchEntity).StartSketchPoint;
				p1 = ((Inventor.SketchLine)(object)_sketchEntity).EndSketchPoint;
				points[0] = new InvSketchPoint(p0, _sketch, _document);
				points[1] = new InvSketchPoint(p1, _sketch, _document);
			}
			return points;
		}
		/// <summary>
		/// For an arc or a circle, writes its center into tmporigin, the evaluator's curvature
		/// direction into vector and a radius into radius, then returns true; any other curve
		/// returns false.
		/// </summary>
		public bool GetCircleParams(ref CadPoint tmporigin, ref CadVector vector, ref double radius)
		{
			CadPoint origin = tmporigin;
			origin.X = InvUty.MeterToCentimeter(tmporigin.X);
			origin.Y = InvUty.MeterToCentimeter(tmporigin.Y);
			origin.Z = InvUty.MeterToCentimeter(tmporigin.Z);
			// Type checks below read the entity field that matches _is3D.
			if (CurveType!=CadConst.CurveType.Circle) return false;
			if (_is3D ? _sketchEntity3D.Type==Inventor.ObjectTypeEnum.kSketchArc3DObject
					: _sketchEntity.Type==Inventor.ObjectTypeEnum.kSketchArcObject)
			{
				if (!_is3D)
				{
					Inventor.SketchArc arc = _sketchEntity as Inventor.SketchArc;
					Inventor.Arc2d arcGeom = arc.Geometry;
					Inventor.Point2d centerpt = arcGeom.Center;
					Inventor.Curve2dEvaluator eval = arcGeom.Evaluator;
					Array Curvature, Direction, bRange;
					// GetCurvature fills these arrays by reference; the 2D evaluator gets one
					// curvature value, a two-component direction and one range value.
					Curvature  = new double [] { 0 };
					Direction  = new double [] { 0, 0 };
					bRange     = new double [] { 0 };
					eval.GetCurvature(ref Curvature, ref Direction, ref bRange);
					// A 2D center has no Z, so origin, and through it the returned point, gets Z =
					// 0.
					origin = new CadPoint(centerpt.X, centerpt.Y, 0);
					// Each center coordinate passes through InvUty.CentimeterToMeter before it is
					// written back to the caller's point.
					tmporigin.X = InvUty.CentimeterToMeter(origin.X);
					tmporigin.Y = InvUty.CentimeterToMeter(origin.Y);
					tmporigin.Z = InvUty.CentimeterToMeter(origin.Z);
					vector = new CadVector((double)Direction.GetValue(0),
											(double)Direction.GetValue(1), 0.0);
					// The radius goes back in meters too.
					radius = InvUty.CentimeterToMeter(arcGeom.Radius);
					return true;
				}
				else
				{
					Inventor.SketchArc3D arc3D = _sketchEntity3D as Inventor.SketchArc3D;
					Inventor.Arc3d arcGeom = arc3D.Geometry;
					Inventor.Point centerpt = arcGeom.Center;
					Inventor.CurveEvaluator eval = arcGeom.Evaluator;
					Array Curvature, Direction, bRange;
					// The 3D evaluator gets three-component arrays, so the returned vector keeps
					// its Z instead of being set to 0.0 as in the 2D branches.
					Curvature  = new double [] { 0, 0 };
					Direction  = new double [] { 0, 0, 0 };
					bRange     = new double [] { 0, 0 };
					eval.GetCurvature(ref Curvature, ref Direction, ref bRange);
					origin = new CadPoint(centerpt.X, centerpt.Y, centerpt.Z);
					tmporigin.X = InvUty.CentimeterToMeter(origin.X);
					tmporigin.Y = InvUty.CentimeterToMeter(origin.Y);
					tmporigin.Z = InvUty.CentimeterToMeter(origin.Z);
					vector = new CadVector((double)Direction.GetValue(0),
											(double)Direction.GetValue(1),
											(double)Direction.GetValue(2));
					radius = InvUty.CentimeterToMeter(arcGeom.Radius);
					return true;
				}
			}
			else if (_is3D ? _sketchEntity3D.Type==Inventor.ObjectTypeEnum.kSketchCircle3DObject
					: _sketchEntity.Type==Inventor.ObjectTypeEnum.kSketchCircleObject)
			{
				if (_is3D)
				{
					Inventor.SketchCircle3D circle3D = _sketchEntity3D as Inventor.SketchCircle3D;
					Inventor.Circle arcGeom = circle3D.Geometry;
					Inventor.CurveEvaluator eval = arcGeom.Evaluator;
					Array Curvature, Direction, bRange;
					Curvature  = new double [] { 0, 0 };
					Direction  = new double [] { 0, 0, 0 };
					bRange     = new double [] { 0, 0 };
					eval.GetCurvature(ref Curvature, ref Direction, ref bRange);
					Inventor.Point centerpt = circle3D.CenterPoint;
					origin = new CadPoint(centerpt.X, centerpt.Y, centerpt.Z);
					tmporigin.X = InvUty.CentimeterToMeter(origin.X);
					tmporigin.Y = InvUty.CentimeterToMeter(origin.Y);
					tmporigin.Z = InvUty.CentimeterToMeter(origin.Z);
					vector = new CadVector((double)Direction.GetValue(0),
											(double)Direction.GetValue(1),
											(double)Direction.GetValue(2));
					// A 3D circle reports a radius of -1 instead of a value read from its
					// geometry.
					radius = -1;
					return true;
				}
				else
				{
					Inventor.SketchCircle circle = _sketchEntity as Inventor.SketchCircle;
					Inventor.Circle2d circGeom = circle.Geometry;
					Inventor.Curve2dEvaluator eval = circGeom.Evaluator;
					Array Curvature, Direction, bRange;
					Curvature  = new double [] { 0 };
					Direction  = new double [] { 0, 0 };
					bRange     = new double [] { 0 };
					eval.GetCurvature(ref Curvature, ref Direction, ref bRange);
					// The 2D circle's center comes from its center sketch point, not from the
					// Circle2d geometry used for the direction.
					Inventor.SketchPoint centerPt = circle.CenterSketchPoint;
					Inventor.Point2d centerpt = centerPt.Geometry;
					origin = new CadPoint(centerpt.X, centerpt.Y, 0);
					tmporigin.X = InvUty.CentimeterToMeter(origin.X);
					tmporigin.Y = InvUty.CentimeterToMeter(origin.Y);
					tmporigin.Z = InvUty.CentimeterToMeter(origin.Z);
					vector = new CadVector((double)Direction.GetValue(0),
											(double)Direction.GetValue(1), 0.0);
					radius = InvUty.CentimeterToMeter(circle.Radius);
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Copies the entity's constraints into a new array, mapping collection index idx (1
		/// through Count) to array slot idx - 1; an entity with no constraints gives null, not an
		/// empty array.
		/// </summary>
		public BraraTiaConstraint[] GetConstraints()
		{
			if (_is3D)
			{
				if (_sketchEntity3D.Constraints3D.Count <= 0) return null;
				Inventor.SketchConstraints3DEnumerator constEnum = _sketchEntity3D.Constraints3D;
				InvConstraint[] iConstrs = new InvConstraint[constEnum.Count];
				for (int idx = 1; idx <= constEnum.Count; idx++)
				{
					iConstrs[idx - 1] = new InvConstraint(constEnum[idx], _document);
				}
				return iConstrs;
			}
			else
			{
				if (_sketchEntity.Constraints.Count <= 0) return null;
				Inventor.SketchConstraintsEnumerator constEnum = _sketchEntity.Constraints;
				InvConstraint[] iConstrs = new InvConstraint[constEnum.Count];
				for (int idx = 1; idx <= constEnum.Count; idx++)
				{
					iConstrs[idx - 1] = new InvConstraint(constEnum[idx], _document);
				}
				return iConstrs;
			}
		}
		/// <summary>
		/// Opens the sketch for editing, selects this line and then cadObject, and adds one
		/// geometric constraint with this line's entity as first operand and cadObject's entity as
		/// second. A constraint type with no case below adds nothing and leaves only the selection
		/// changed.
		/// </summary>
		public void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type)
		{
			InvSketch iSketch = null;
			if (_is3D)
			{
				iSketch = new InvSketch(_sketch3D, _document);
				Inventor.GeometricConstraints3D s3dc = _sketch3D.GeometricConstraints3D;
			}
			else
				iSketch = new InvSketch(_sketch, _document);
			iSketch.DoEdit();

			// This line is selected first and cadObject second; this line's own sketch entity then
			// acts as the first constraint operand.
			Selected = true;
			if (cadObject!=null)
				CadUty.SelectObject(cadObject);

			if (_is3D == false)
			{
				Inventor.SketchEntity tmpObject = _sketchEntity;
				// Resolves the second operand: a line gives its 2D entity, a point gives its
				// sketch point, and any other object is cast directly, so it must itself be a
				// SketchEntity; a null cadObject gives null.
				Inventor.SketchEntity sehObj = cadObject is InvSketchLine
					? ((InvSketchLine)cadObject)._sketchEntity : cadObject is InvSketchPoint
					? (Inventor.SketchEntity)((InvSketchPoint)cadObject)._sketchPoint : (Inventor.SketchEntity)cadObject;
				Inventor.GeometricConstraints sGC = _sketch.GeometricConstraints;
				switch (type)
				{
					case CadConst.ConstraintType.Coincident:
						sGC.AddCoincident(tmpObject, sehObj);
						break;
					case CadConst.ConstraintType.Colinear:
						sGC.AddCollinear(tmpObject, sehObj, false, false);
						break;
					case CadConst.ConstraintType.Concentric:
						sGC.AddConcentric(tmpObject, sehObj);
						break;
					case CadConst.ConstraintType.Fixed:
						// Fixed, Horizontal and Vertical constrain this line alone and ignore the
						// second operand.
						sGC.AddGround(tmpObject);
						break;
					case CadConst.ConstraintType.Horizontal:
						sGC.AddHorizontal(tmpObject, false);
						break;
					case CadConst.ConstraintType.Parallel:
						// Parallel uses cadObject as the second line.
						sGC.AddParallel(tmpObject, sehObj, false, false);
						break;
					case CadConst.ConstraintType.Vertical:
						sGC.AddVertical(tmpObject, false);
						break;
					// These types have no 2D constraint here, so the method returns with only the
					// selection changed.
					case CadConst.ConstraintType.Distance:
					case CadConst.ConstraintType.Middle:
					case CadConst.ConstraintType.HorizontalPoints:
					case CadConst.ConstraintType.VerticalPoints:
					case CadConst.ConstraintType.Other:
					default:
						break;
				}
			}
			else
			{
				Inventor.SketchEntity3D obj = _sketchEntity3D;
				iSketch = new InvSketch(_sketch3D, _document);
				object tmpObject = obj;
				Inventor.GeometricConstraints3D s3dc = _sketch3D.GeometricConstraints3D;
				// In a 3D sketch only Colinear and Fixed add a constraint; Coincident, Concentric
				// and every other type leave the sketch unchanged apart from the selection.
				switch (type)
				{
					case CadConst.ConstraintType.Coincident:
						break;
					case CadConst.ConstraintType.Colinear:
						// A line argument is replaced by its 3D entity, and any other object is
						// passed as it is.
						s3dc.AddCollinear(tmpObject, cadObject is InvSketchLine
							? (object)((InvSketchLine)cadObject)._sketchEntity3D : cadObject, false, false);
						break;
					case CadConst.ConstraintType.Concentric:
						break;
					case CadConst.ConstraintType.Fixed:
						s3dc.AddGround(obj);
						break;
					case CadConst.ConstraintType.Other:
					default:
						break;
				};
			}
		}
		/// <summary>
		/// Two lines are equal when they have the same curve kind and matching endpoints in either
		/// order, so A→B equals B→A. Curves that are not straight lines give false because their
		/// point arrays are null.
		/// </summary>
		public bool Equals(BraraTiaSketchLine line)
		{
			bool ret = false;
			if (CurveType == line.CurveType)
			{
				BraraTiaSketchPoint[] myPoints = GetSketchPoints();
				BraraTiaSketchPoint[] otherPoints = line.GetSketchPoints();
				if (myPoints == null || otherPoints == null)
					return false;
				ret =	(myPoints[0].Equals(otherPoints[0]) &&
						 myPoints[1].Equals(otherPoints[1])) ||
						(myPoints[0].Equals(otherPoints[1]) &&
						 myPoints[1].Equals(otherPoints[0]));
			}
			return ret;
		}
		/// <summary>
		/// Returns false only when the entity's own Delete throws; a missing entity counts as
		/// success and returns true.
		/// </summary>
		public bool Delete()
		{
			if (_is3D)
			{
				if (_sketchEntity3D!=null)
				{
					try
					{
						_sketchEntity3D.Delete();
					}
					catch
					{
						return false;
					}
				}
			}
			else
			{
				if (_sketchEntity!=null)
				{
					try
					{
						_sketchEntity.Delete();
					}
					catch
					{
						return false;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// A straight line prints its kind followed by both endpoints, as "SketchLine:
		/// StraightLine" and then the two points; any other curve prints only its kind.
		/// </summary>
		public override string ToString()
		{
			BraraTiaSketchPoint[] points = GetSketchPoints();
			string ret = "SketchLine: " + CurveType.ToString();
			if (points!=null)
				ret += " " + points[0].ToString() + " " + points[1].ToString();
			return ret;
		}
		#endregion

		#region BraraTiaDrawingFrame Members

		public bool IsConstruction
		{
			// Forwards to the Construction flag of whichever entity the flag selects.
			get
			{
				if (_is3D)
					return _sketchEntity3D.Construction;
				else
					return _sketchEntity.Construction;
			}
			set
			{
				if (_is3D)
					_sketchEntity3D.Construction = value;
				else
					_sketchEntity.Construction = value;
			}
		}

		#endregion

		#region BraraTiaSketchLine Members


		public bool IsInfinite
		{
			get
			{
				// Every line wrapped here reports itself finite, and BeInfinite below leaves it
				// so.
				return false;
			}
		}

		public void BeInfinite()
		{
			// Not supported
		}

		#endregion

		#region BraraTiaObject Members


		public CadConst.ObjectType ObjectType
		{
			get
			{
				return CadConst.ObjectType.SketchLine;
			}
		}

		#endregion
	}
}
