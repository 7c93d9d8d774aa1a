/*
 * Wraps a SldWorks sketch point as a BraraTiaSketchPoint. It handles selection, reads coordinates
 * and the owning sketch, and lists, adds and copies relations and dimensions. Each adding method
 * first clears the selection, selects the other object and then this point, and only then calls
 * the document command, so that command acts on exactly that pair. Point coordinates are the
 * sketch point's own values, with no component transform applied.
 */
using System;
using System.Linq;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {
	internal class SwSketchPoint : BraraTiaSketchPoint {

		private SldWorks.SketchPoint _sketchPoint;
		private ModelDoc2 _mDoc;

		public SwSketchPoint(SldWorks.SketchPoint sketchPoint, ModelDoc2 modelDoc) {
			if (sketchPoint == null) throw new ArgumentNullException("sketchPoint");
			if (modelDoc == null) throw new ArgumentNullException("modelDoc");

			_sketchPoint = sketchPoint;
			_mDoc = modelDoc;
		}

		#region BraraTiaSketchPoint メンバー

		#region プロパティ

		public bool Selected {
			get {
				return SwUty.IsSelected(_sketchPoint, _mDoc);
			}
			set {
				if (value) {
					//元位置だけを選択できるかどうか確認するため、ならAppendon:=True
					bool success = _sketchPoint.Select(true);
					// If Select fails for a point at exactly (0,0,0), the point is selected with
					// AndSelectByID, using empty names at the origin.
					if (!success && Point.Equals(new CadPoint(0, 0, 0))) {
						_mDoc.AndSelectByID("", "", 0, 0, 0);
					}
				} else {
					_sketchPoint.DeSelect();
				}
			}
		}

		public CadPoint Point {
			get {
				// Returns a new CadPoint on each read.
				return new CadPoint(_sketchPoint.X, _sketchPoint.Y, _sketchPoint.Z);
			}
		}

		public BraraTiaSketch Sketch {
			get {
				Sketch sketch = _sketchPoint.GetSketch();
				return new SwSketch(sketch, _mDoc);
			}
		}

		#endregion

		#region メソッド

		/// <summary>
		/// The result array is sized by GetRelationsCount; null is returned when the count is zero.
		/// </summary>
		public BraraTiaConstraint[] GetConstraints() {
			int relationCount = _sketchPoint.GetRelationsCount();
			if (relationCount == 0) return null;

			object[] relations = (object[])_sketchPoint.GetRelations();
			SwConstraint[] ret = new SwConstraint[relationCount];
			for (int i = 0; i < relationCount; i++) {
				ret[i] = new SwConstraint((SketchRelation)relations[i], _mDoc);
			}
			return ret;
		}

		/// <summary>
		/// Returns without touching the selection when the type has no name. Otherwise it selects
		/// the optional other object plus this point and applies the relation by name on the active
		/// document, not on _mDoc.
		/// </summary>
		public void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type) {
			string vsType = SwUty.GetSwConstraintTypeName(type);
			if (vsType == "") return;  //SW 2005 は水平／垂直型式図形間の拘束に未対応
			ModelDoc2 mDoc = (ModelDoc2)SwApp.App.ActiveDoc;
			mDoc.ClearSelection();
			if (cadObject != null) CadUty.SelectObject(cadObject);
			Selected = true;

			mDoc.SketchAddConstraints(vsType);
		}

		/// <summary>
		/// For each distance relation of src, every target that is neither a sketch line nor a
		/// sketch point is dimensioned against this point. The dimension is placed at this point's
		/// coordinates with centered text. A distance relation with null targets ends the whole
		/// copy.
		/// </summary>
		public void CopyDimension(BraraTiaSketchPoint src) {
			BraraTiaConstraint[] constraints = src.GetConstraints();
			if (constraints == null) return;

			for (int i = 0; i < constraints.Length; i++) {
				if (constraints[i].Type == CadConst.ConstraintType.Distance) {
					BraraTiaObject[] cadObjects = constraints[i].GetTargetObjects();
					if (cadObjects == null) return;

					for (int j = 0; j < cadObjects.Length; j++) {
						if (cadObjects[j].ObjectType != CadConst.ObjectType.SketchLine && cadObjects[j].ObjectType != CadConst.ObjectType.SketchPoint) {
							_mDoc.ClearSelection();
							Selected = true;
							CadUty.SelectObject(cadObjects[j]);
							DisplayDimension dispDim = _mDoc.IAddDimension2(Point.X, Point.Y, Point.Z);
							if (dispDim != null) dispDim.CenterText = true;
						}
					}
				}
			}
		}

		/// <summary>
		/// Only a fixed relation is copied: the first one found fixes this point and the copy
		/// stops.
		/// </summary>
		public void CopyConstraint(BraraTiaSketchPoint src) {
			BraraTiaConstraint[] constraints = src.GetConstraints();
			if (constraints == null) return;

			for (int i = 0; i < constraints.Length; i++) {
				if (constraints[i].Type == CadConst.ConstraintType.Fixed) {
					AddConstraint(null, CadConst.ConstraintType.Fixed);
					return;
				}
			}
		}

		/// <summary>
		/// Compares only the Point values through CadPoint.Equals; the owning sketches are not
		/// compared.
		/// </summary>
		public bool Equals(BraraTiaSketchPoint sp) {
			return Point.Equals(sp.Point);
		}

		/// <summary>
		/// Opens the owning sketch for editing, selects only this point and returns
		/// DeleteSelection's result.
		/// </summary>
		public bool Delete() {
			((SwSketch)Sketch).DoEdit();
			_mDoc.ClearSelection();
			Selected = true;
			return _mDoc.DeleteSelection(false);
		}

		/// <summary>
		/// A null target does nothing, and types other than the three distance kinds add no
		/// dimension. After insertion, the text is moved to the midpoint of the two arrowheads;
		/// e.g. arrowheads at (0,0,0) and (10,4,0) place it at (5,2,0).
		/// </summary>
		public void AddDimension(BraraTiaObject cadObject, CadConst.DimensionType type) {
			if (cadObject == null) return;
			ModelDoc2 mDoc = (ModelDoc2)SwApp.App.ActiveDoc;
			mDoc.ClearSelection();
			CadUty.SelectObject(cadObject);
			Selected = true;

			CadPoint pt = Point;
			DisplayDimension dispDim = null;
			if (type == CadConst.DimensionType.Distance) {
				dispDim = mDoc.IAddDimension2(pt.X, pt.Y, pt.Z);
			} else if (type == CadConst.DimensionType.DistanceHorizontal) {
				dispDim = mDoc.IAddHorizontalDimension2(pt.X, pt.Y, pt.Z);
			} else if (type == CadConst.DimensionType.DistanceVertical) {
				dispDim = mDoc.IAddVerticalDimension2(pt.X, pt.Y, pt.Z);
			}

			if (dispDim != null) {
				//2008.2 で点と点を選択して 2D 寸法を挿入すると引き出し線の終端になる箇所に寸法値が配置されてしまう件へのおつきあい

				Annotation annotation = (Annotation)dispDim.GetAnnotation();
				DisplayData disp = (DisplayData)annotation.GetDisplayData();
				double[] arrow1 = (double[])disp.GetArrowHeadAtIndex(0);
				double[] arrow2 = (double[])disp.GetArrowHeadAtIndex(1);
				if (arrow1 != null && arrow2 != null && arrow1.Length >= 3 && arrow2.Length >= 3) {
					annotation.SetPosition((arrow1[0] + arrow2[0]) / 2, (arrow1[1] + arrow2[1]) / 2, (arrow1[2] + arrow2[2]) / 2);
				}
				dispDim.CenterText = true;
			}
		}

		#endregion

		#endregion

		#region BraraTiaObject メンバー

		public CadConst.ObjectType ObjectType {
			get { return CadConst.ObjectType.SketchPoint; }
		}

		#endregion

	}

}
