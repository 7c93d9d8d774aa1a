using System;
using System.Text;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {
    /// <summary>
    /// SolidWorks attribute class.
    /// </summary>
    internal class SwSketchLine : BraraTiaSketchLine {
        /// <summary>
        /// Object
        /// </summary>
        private SldWorks.SketchSegment _segment;
        /// <summary>
        /// Document
        /// </summary>
        private SldWorks.ModelDoc2 _mDoc;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwSketchLine" /> class.
        /// </summary>
        /// <param name="segment">SketchSegment object</param>
        /// <param name="modelDoc">ModelDoc2 dbject</param>
        public SwSketchLine(SldWorks.SketchSegment segment, SldWorks.ModelDoc2 modelDoc) {
            if (segment == null) { throw new ArgumentNullException("segment"); }
            if (modelDoc == null) { throw new ArgumentNullException("modelDoc"); }
            this._segment = segment;
            this._mDoc = modelDoc;
        }

        #region BraraTiaObject interface
        /// <summary>
        /// Get or set if selected.
        /// </summary>
        public bool Selected {
            get {
                return SwUty.IsSelected(this._segment, this._mDoc);
            }
            set {
                if (value) {
                    this._segment.Select(true);
                } else {
                    this._segment.DeSelect();
                }
            }
        }
        #endregion

        #region BraraTiaSketchLine interface
        /// <summary>
        /// Get Sketch object.
        /// </summary>
        /// <returns></returns>
        public BraraTiaSketch Sketch {
            get {
                SldWorks.Sketch sketch = this._segment.GetSketch();
                return new SwSketch(sketch, this._mDoc);
            }
        }

        /// <summary>
        /// Get curve type.
        /// </summary>
        /// <returns></returns>
        public CadConst.CurveType CurveType {
            get {
                SldWorks.Curve curve = this._segment.GetCurve();
                // Identity returns the SolidWorks curve type code, which is mapped to the common
                // CurveType enumeration.
                return SwUty.GetCurveType((SwConst.swCurveTypes_e)curve.Identity());
            }
        }

        /// <summary>
        /// Get vector. (only for line)
        /// </summary>
        /// <returns></returns>
        public CadVector Vector {
            get {
                if (this.CurveType == CadConst.CurveType.StraightLine) {
                    BraraTiaSketchPoint[] pts = this.GetSketchPoints();
                    // The vector runs from the start point to the end point. For example, (0,0,0)
                    // to (3,4,0) gives (3,4,0). Any curve other than a line gives null.
                    if (pts.Length == 2) {
                        CadPoint p0 = pts[0].Point;
                        CadPoint p1 = pts[1].Point;
                        return new CadVector(p1.X - p0.X, p1.Y - p0.Y, p1.Z - p0.Z);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Get Sketch point objects.
        /// </summary>
        /// <returns></returns>
        public BraraTiaSketchPoint[] GetSketchPoints() {

            // Only lines are supported here. Arcs, circles and other curves return null, not an
            // empty array.
            SldWorks.SketchPoint[] points = new SldWorks.SketchPoint[2];
            if (this.CurveType == CadConst.CurveType.StraightLine) {
                SldWorks.SketchLine line = (SldWorks.SketchLine)this._segment;
                points[0] = (SldWorks.SketchPoint)line.GetStartPoint2();
                points[1] = (SldWorks.SketchPoint)line.GetEndPoint2();
            } else {
                return null;
            }
            SwSketchPoint[] ret = new SwSketchPoint[2];
            ret[0] = new SwSketchPoint(points[0], this._mDoc);
            ret[1] = new SwSketchPoint(points[1], this._mDoc);
            return ret;
        }

        /// <summary>
        /// Get circle parameters.
        /// </summary>
        /// <param name="origin">Origin point of arc circle (output)</param>
        /// <param name="vector">Pivot vector of arc circle (output)</param>
        /// <param name="radius">Radius of arc circle (output)</param>
        /// <returns></returns>
        public bool GetCircleParams(ref CadPoint origin, ref CadVector vector, ref double radius) {

            if (this.CurveType != CadConst.CurveType.Circle) { return false; }

            SldWorks.Curve curve = this._segment.GetCurve();
            // CircleParams gives the centre (0 to 2), the axis (3 to 5) and the radius (6).
            double[] circleParam = (double[])curve.CircleParams;
            CadPoint point0 = new CadPoint(circleParam[0], circleParam[1], circleParam[2]);
            CadVector vector0 = new CadVector(circleParam[3], circleParam[4], circleParam[5]);
            radius = circleParam[6];

            // The centre and axis come back in the sketch's own space, so both are moved into
            // model space by the sketch transform. The radius is left as read.
            origin = point0.Convert(this.Sketch.Transform);
            vector = vector0.Convert(this.Sketch.Transform);
            return true;

        }

        /// <summary>
        /// Get constraints.
        /// </summary>
        /// <returns></returns>
        public BraraTiaConstraint[] GetConstraints() {
            int numRel = this._segment.GetRelationsCount();
            if (numRel == 0) { return null; }
            // GetRelations(7) lists the relations of the selected entities. The selection is
            // therefore cleared first, so that only this segment is included.
            this._mDoc.ClearSelection();
            this.Selected = true;
            SldWorks.Sketch sketch = this._segment.GetSketch();
            SldWorks.SketchRelationManager srm = sketch.RelationManager;
            object[] relations = (object[])srm.GetRelations(7); //relations of selected entities
            // The array is sized by GetRelationsCount, so this assumes GetRelations returns at
            // least that many items.
            SwConstraint[] ret = new SwConstraint[numRel];
            for (int i = 0; i < numRel; i++) {
                ret[i] = new SwConstraint((SldWorks.SketchRelation)relations[i], this._mDoc);
            }
            return ret;
        }

        /// <summary>
        /// Add constraint between this line and cad object.
        /// </summary>
        /// <param name="cadObject">Cad object</param>
        /// <param name="type">Type of constraint.</param>
        public void AddConstraint(BraraTiaObject cadObject, CadConst.ConstraintType type) {
            string name = SwUty.GetSwConstraintTypeName(type);
            // An empty name means the type has no SolidWorks equivalent, and the call does
            // nothing.
            if (name == "") { return; }
            SwSketch sketch = (SwSketch)this.Sketch;
            // Editing mode, then clearing the selection, then selecting this line and the other
            // object must all happen first. SketchAddConstraints applies to whatever is currently
            // selected.
            sketch.DoEdit(); //enter edit mode
            this._mDoc.ClearSelection();
            this.Selected = true;
            if (cadObject != null) {
                CadUty.SelectObject(cadObject); //not mark
            }
            this._mDoc.SketchAddConstraints(name);
        }

        /// <summary>
        /// He is that this line is equal to input parameter.
        /// </summary>
        /// <param name="line">Input line.</param>
        /// <returns></returns>
        public bool Equals(BraraTiaSketchLine line) {
            bool ret = false; //default is a stranger
            if (this.CurveType == line.CurveType) {
                //check start and end point
                BraraTiaSketchPoint[] pts = this.GetSketchPoints();
                BraraTiaSketchPoint[] pt0 = line.GetSketchPoints();
                if (pts != null && pt0 != null) {
                    // Lines match in either direction, so A to B equals B to A.
                    ret = (pts[0].Equals(pt0[0]) && pts[1].Equals(pt0[1])) || (pts[0].Equals(pt0[1]) && pts[1].Equals(pt0[0]));
                }
            }
            return ret;
        }

        /// <summary>
        /// Delete this line.
        /// </summary>
        /// <returns></returns>
        public bool Delete() {
            SwSketch sketch = (SwSketch)this.Sketch;
            sketch.DoEdit(); //enter edit mode
            // DeleteSelection removes everything that is selected, so the selection must hold only
            // this segment.
            this._mDoc.ClearSelection();
            this.Selected = true; //输入该对象
            return this._mDoc.DeleteSelection(false);
        }

        /// <summary>
        /// Get Sketch segment.
        /// </summary>
        /// <returns>Sketch segment</returns>
        public SldWorks.SketchSegment GetSwSketchSegment() {
            return this._segment;
        }

        /// <summary>
        /// Get or set construction line. (extent)
        /// </summary>
        public bool IsConstruction {
            get {
                return this._segment.ConstructionGeometry;
            }
            set {
                this._segment.ConstructionGeometry = value;
            }
        }

        /// <summary>
        /// Get infinite or not. (extent)
        /// </summary>
        public bool IsInfinite {
            get {
                bool ret = false;
                if (this.CurveType == CadConst.CurveType.StraightLine) {
                    SldWorks.SketchLine line = (SldWorks.SketchLine)this._segment;
                    ret = line.Infinite;
                }
                return ret;
            }
        }

        /// <summary>
        /// Set this line to be infinite. (extent)
        /// </summary>
        public void BeInfinite() {
            if (this.CurveType == CadConst.CurveType.StraightLine) {
                SldWorks.SketchLine line = (SldWorks.SketchLine)this._segment;
                line.MakeInfinite();
            }
        }
        #endregion

        #region BraraTiaObject interface
        /// <summary>
        /// Get ObjectType. Always CadConst.ObjectType.SketchLine.
        /// </summary>
        public CadConst.ObjectType ObjectType {
            get {
                return CadConst.ObjectType.SketchLine;
            }
        }
        #endregion
    }
}
