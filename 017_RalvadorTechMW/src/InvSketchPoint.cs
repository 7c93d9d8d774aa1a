/*
 * Adapts a 2D or 3D Inventor sketch point to BraraTiaSketchPoint; every member branches on _is3D
 * to choose the SketchPoint or the SketchPoint3D path. Selection goes through the owning
 * document's SelectSet, and geometry is converted from Inventor centimetres to metres. Constraints
 * are read into InvConstraint arrays or added through the owning sketch's GeometricConstraints.
 */
namespace Ralvador.Tech.MW
{
	using System;

	/// <summary>
	/// Wraps one Inventor sketch point, either 2D or 3D; only the field pair matching _is3D is set,
	/// as in InvSketchLine.
	/// </summary>
	class InvSketchPoint : BraraTiaSketchPoint
	{
		/// <summary>
		/// AddConstraint reads this field directly when another InvSketchPoint is passed as the
		/// second operand.
		/// </summary>
		internal Inventor.SketchPoint _sketchPoint = null;
		internal Inventor.SketchPoint3D _sketchPoint3D = null;
		internal Inventor.Sketch _sketch = null;
		internal Inventor.Sketch3D _sketch3D = null;
		internal Inventor.Document _document = null;
		/// <summary>
		/// Only the constructors set this flag and nothing changes it, so the 3D fields are null
		/// whenever it is false and the 2D fields are null whenever it is true.
		/// </summary>
		bool _is3D;

		#region Constructor
		public InvSketchPoint(Inventor.SketchPoint sketchPoint,
				Inventor.Sketch sketch, Inventor.Document document)
		{
			_sketchPoint = sketchPoint;
			_sketch = sketch;
			_document = document;
			_is3D = false;
		}

		public InvSketchPoint(Inventor.SketchPoint3D sketchPoint3D,
				Inventor.Sketch3D sketch3D, Inventor.Document document)
		{
			_sketchPoint3D = sketchPoint3D;
			_sketch3D = sketch3D;
			_document = document;
			_is3D = true;
		}
		#endregion

		#region BraraTiaSketchPoint Members
		public bool Selected
		{
			get
			{
				object point = _is3D ? (object)_sketchPoint3D : _sketchPoint;
				// SelectSet is 1-based, so the loop runs from 1 through Count inclusive.
				for (int i = 1; i <= _document.SelectSet.Count; i++)
				{
					if (_document.SelectSet[i].Equals(point))
						return true;
				}
				return false;
			}
			set
			{
				object point = _is3D ? (object)_sketchPoint3D : _sketchPoint;
				if (value)
					_document.SelectSet.Select(point);
				else
					_document.SelectSet.Remove(point);
			}
		}

		public BraraTiaSketch Sketch
		{
			get
			{
				// A new InvSketch wrapper is built on each read.
				if (_is3D)
					return new InvSketch(_sketch3D, _document);
				else
					return new InvSketch(_sketch, _document);
			}
		}

		/// <summary>
		/// In metres: sketch coordinates (Z 0) for a 2D point, model coordinates for a 3D point.
		/// </summary>
		public CadPoint Point
		{
			get
			{
				if (_is3D)
				{
					Inventor.Point p = _sketchPoint3D.Geometry;
					return new CadPoint(InvUty.CentimeterToMeter(p.X),
						InvUty.CentimeterToMeter(p.Y), InvUty.CentimeterToMeter(p.Z));
				}
				Inventor.Point2d p2d = _sketchPoint.Geometry;
				// A point at (150, 40) cm in the sketch reads as (1.5, 0.4, 0).
				return new CadPoint(InvUty.CentimeterToMeter(p2d.X), InvUty.CentimeterToMeter(p2d.Y), 0);
			}
		}

		public BraraTiaConstraint[] GetConstraints()
		{
			// As in InvSketchLine, no constraints gives null.
			if (_is3D)
			{
				Inventor.SketchConstraints3DEnumerator constEnum3D = ((Inventor.SketchEntity3D)_sketchPoint3D).Constraints3D;
				if (constEnum3D.Count <= 0) return null;
				InvConstraint[] iConstrs3D = new InvConstraint[constEnum3D.Count];
				// The enumerator is 1-based while the result array is 0-based, hence idx - 1.
				for (int idx = 1; idx <= constEnum3D.Count; idx++)
				{
					iConstrs3D[idx - 1] = new InvConstraint(constEnum3D[idx], _document);
				}
				return iConstrs3D;
			}
			Inventor.SketchConstraintsEnumerator constEnum = _sketchPoint.Constraints;
			if (constEnum.Count <= 0) return null;
			InvConstraint[] iConstrs = new InvConstraint[constEnum.Count];
			for (int idx = 1; idx <= constEnum.Count; idx++)
			{
				iConstrs[idx - 1] = new InvConstraint(constEnum[idx], _document);
			}
			return iConstrs;
		}

		/// <summary>
		/// Constrains this point, with cadObject as the second operand where the type takes two.
		/// With no cadObject those types add nothing; in 3D only Fixed is added.
		/// </summary>
		public void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type)
		{
			if (_is3D)
			{
				if (type == CadConst.ConstraintType.Fixed)
					_sketch3D.GeometricConstraints3D.AddGround(_sketchPoint3D);
				return;
			}
			object other = null;
			// Only an InvSketchPoint or an InvSketchLine resolves to an operand; any other object,
			// or null, leaves other null.
			if (cadObject is InvSketchPoint)
				other = ((InvSketchPoint)cadObject)._sketchPoint;
			else if (cadObject is InvSketchLine)
				other = ((InvSketchLine)cadObject)._sketchEntity;
			Inventor.GeometricConstraints sGC = _sketch.GeometricConstraints;
			switch (type)
			{
				case CadConst.ConstraintType.Coincident:
					if (other != null) sGC.AddCoincident(_sketchPoint, other);
					break;
				case CadConst.ConstraintType.Concentric:
					if (other != null) sGC.AddConcentric(_sketchPoint, other);
					break;
				case CadConst.ConstraintType.Fixed:
					sGC.AddGround(_sketchPoint);
					break;
				case CadConst.ConstraintType.Horizontal:
					// Horizontal and Vertical pass only this point and false, and they ignore
					// cadObject.
					sGC.AddHorizontal(_sketchPoint, false);
					break;
				case CadConst.ConstraintType.Vertical:
					sGC.AddVertical(_sketchPoint, false);
					break;
				// Constraint types not listed above are ignored without any error.
				default:
					break;
			}
		}

		/// <summary>
		/// Compares coordinates only, as SwSketchPoint does.
		/// </summary>
		public bool Equals(BraraTiaSketchPoint sp)
		{
			// Delegates to CadPoint.Equals on the metre coordinates of both points, so sp may be
			// any BraraTiaSketchPoint, whether Inventor-backed or not.
			return Point.Equals(sp.Point);
		}

		public bool Delete()
		{
			try
			{
				// Any exception from Inventor is caught and reported as false.
				if (_is3D)
					((Inventor.SketchEntity3D)_sketchPoint3D).Delete();
				else
					_sketchPoint.Delete();
			}
			catch
			{
				return false;
			}
			return true;
		}
		#endregion

		public override string ToString()
		{
			CadPoint p = Point;
			// The coordinates are the metre values from Point.
			return "SketchPoint(" + p.X + ", " + p.Y + ", " + p.Z + ")";
		}

		#region BraraTiaObject Members
		public CadConst.ObjectType ObjectType
		{
			get { return CadConst.ObjectType.SketchPoint; }
		}
		#endregion
	}
}
