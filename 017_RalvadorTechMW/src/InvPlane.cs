/*
 * Wraps an Inventor work plane behind the BraraTiaPlane interface, either a WorkPlane in a part or
 * a WorkPlaneProxy seen through an assembly occurrence. The constructor used decides which of the
 * two fields is filled, and the other members then branch on whether _workPlaneProxy is set.
 * Geometry members read the plane's position with GetPosition, using the owning Application's
 * TransientGeometry. They repackage it as a CadTransform, CadVector or CadPoint, passing lengths
 * through InvUty.CentimeterToMeter. Selection state is read and changed through the document's
 * SelectSet, and InsertSketch creates and opens a planar sketch only in the part case.
 */
using System;
using Inventor;

namespace Ralvador.Tech.MW {
    /// <summary>
    /// Inventor attribute class.
    /// </summary>
    internal class InvPlane : BraraTiaPlane {
        /// <summary>
        /// Object
        /// </summary>
        internal WorkPlane _workPlane;
        /// <summary>
        /// Document
        /// </summary>
        internal Document _document;
        /// <summary>
        /// in assembly
        /// </summary>
        internal WorkPlaneProxy _workPlaneProxy;
        /// <summary>
        /// Occurrence that holds the proxy, taken from ContainingOccurrence in the assembly
        /// constructor and left null in the part case; GetComponent uses it to choose what to wrap.
        /// </summary>
        internal ComponentOccurrence _occurrence;
        /// <summary>
        /// True only when built from a WorkPlaneProxy; InsertSketch returns null when it is set.
        /// </summary>
        private bool _inAssembly;

        /// <summary>
        /// Initiaze a new instanc of the InvPlane class.
        /// </summary>
        /// <param name="workPlane">WorkPlane object</param>
        /// <param name="document">Document</param>
        public InvPlane(WorkPlane workPlane, Document document) {
            // Both arguments are required, and a null reference throws ArgumentNullException
            // naming the parameter.
            if (workPlane == null) { throw new ArgumentNullException("workPlane"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            this._workPlane = workPlane;
            this._document = document;
            // The part constructor leaves _workPlaneProxy and _occurrence null, and that null
            // proxy is what the other members test to pick the part path.
            this._inAssembly = false;
        }

        /// <summary>
        /// Initiaze a new instanc of the InvPlane class. (For assembly case)
        /// </summary>
        /// <param name="workPlaneProxy">WorkPlaneProxy object</param>
        /// <param name="document">Document</param>
        public InvPlane(WorkPlaneProxy workPlaneProxy, Document document) {
            if (workPlaneProxy == null) { throw new ArgumentNullException("workPlaneProxy"); }
            if (document == null) { throw new ArgumentNullException("document"); }
            this._workPlaneProxy = workPlaneProxy;
            this._document = document;
            // The occurrence is captured here so GetComponent can wrap it without going back to
            // the proxy.
            this._occurrence = workPlaneProxy.ContainingOccurrence;
            this._inAssembly = true;
        }

        #region BraraTiaObject interface
        /// <summary>
        /// selected or not
        /// </summary>
        public bool Selected {
            get {
                if (this._workPlaneProxy != null) {
                    // SelectSet is indexed from 1 to Count, so the loop bound is inclusive; the
                    // first element that Equals the wrapped proxy ends the search with true.
                    for (int i = 1; i <= this._document.SelectSet.Count; i++) {
                        if (this._document.SelectSet[i].Equals(this._workPlaneProxy)) {
                            return true;
                        }
                    }
                } else {
                    for (int i = 1; i <= this._document.SelectSet.Count; i++) {
                        if (this._document.SelectSet[i].Equals(this._workPlane)) {
                            return true;
                        }
                    }
                }
                // An empty SelectSet skips both loops and reports not selected.
                return false;
            }
            set {
                // Setting true adds the wrapped object to the document's SelectSet and setting
                // false removes it; the proxy is used whenever one was given.
                if (this._workPlaneProxy != null) {
                    if (value) {
                        this._document.SelectSet.Select(this._workPlaneProxy);
                    } else {
                        this._document.SelectSet.Remove(this._workPlaneProxy);
                    }
                } else {
                    if (value) {
                        this._document.SelectSet.Select(this._workPlane);
                    } else {
                        this._document.SelectSet.Remove(this._workPlane);
                    }
                }
            }
        }

        #endregion

        #region BraraTiaPlane interface
        /// <summary>
        /// Transform
        /// </summary>
        public CadTransform Transform {
            get {
                // TransientGeometry comes from the Application of whichever object is wrapped; it
                // is used only to create the objects that GetPosition then fills.
                TransientGeometry tg = null;
                if (this._workPlaneProxy != null) {
                    Application app = this._workPlaneProxy.Application;
                    tg = app.TransientGeometry;
                } else {
                    Application app = this._workPlane.Application;
                    tg = app.TransientGeometry;
                }
                // These starting objects are replaced by GetPosition's out parameters, which
                // return the plane's origin point and its two in-plane axes.
                Point point = tg.CreatePoint(0f, 0f, 0f);
                UnitVector xAxis = tg.CreateUnitVector(0f, 0f, 0f);
                UnitVector yAxis = tg.CreateUnitVector(0f, 0f, 0f);
                if (this._workPlaneProxy != null) {
                    this._workPlaneProxy.GetPosition(out point, out xAxis, out yAxis);
                } else {
                    this._workPlane.GetPosition(out point, out xAxis, out yAxis);
                }
                // The third axis is the cross product of the two in-plane axes; for axes (1,0,0)
                // and (0,1,0) it is (0,0,1).
                UnitVector zAxis = xAxis.CrossProduct(yAxis);
                // Each Array is a double[3] filled by reference and then read back with GetValue
                // and cast to double.
                Array ptXyz = new double[3];
                point.GetPointData(ref ptXyz);
                Array xVec = new double[3];
                xAxis.GetUnitVectorData(ref xVec);
                Array yVec = new double[3];
                yAxis.GetUnitVectorData(ref yVec);
                Array zVec = new double[3];
                zAxis.GetUnitVectorData(ref zVec);
                double[] tempPoint = new double[3];
                // Sixteen entries in groups of four: the x axis, the y axis and the crossed axis,
                // each followed by 0, then the origin followed by 1. With axes (1,0,0) and (0,1,0)
                // and the origin at zero, this gives the identity matrix.
                double[] ret = new double[16];
                tempPoint[0] = (double)xVec.GetValue(0);
                tempPoint[1] = (double)xVec.GetValue(1);
                tempPoint[2] = (double)xVec.GetValue(2);
                ret[0] = tempPoint[0];
                ret[1] = tempPoint[1];
                ret[2] = tempPoint[2];
                ret[3] = 0.0f;
                tempPoint[0] = (double)yVec.GetValue(0);
                tempPoint[1] = (double)yVec.GetValue(1);
                tempPoint[2] = (double)yVec.GetValue(2);
                ret[4] = tempPoint[0];
                ret[5] = tempPoint[1];
                ret[6] = tempPoint[2];
                ret[7] = 0.0f;
                tempPoint[0] = (double)zVec.GetValue(0);
                tempPoint[1] = (double)zVec.GetValue(1);
                tempPoint[2] = (double)zVec.GetValue(2);
                ret[8] = tempPoint[0];
                ret[9] = tempPoint[1];
                ret[10] = tempPoint[2];
                ret[11] = 0.0f;
                tempPoint[0] = (double)ptXyz.GetValue(0);
                tempPoint[1] = (double)ptXyz.GetValue(1);
                tempPoint[2] = (double)ptXyz.GetValue(2);
                // Only the origin entries pass through InvUty.CentimeterToMeter; the axis entries
                // are unit directions and are copied unchanged.
                ret[12] = InvUty.CentimeterToMeter(tempPoint[0]);
                ret[13] = InvUty.CentimeterToMeter(tempPoint[1]);
                ret[14] = InvUty.CentimeterToMeter(tempPoint[2]);
                ret[15] = 1.0f;
                return new CadTransform(ret);
            }
        }

        /// <summary>
        /// Normal vector.
        /// </summary>
        /// <returns></returns>
        public CadVector Normal {
            get {
                TransientGeometry tg = null;
                if (this._workPlaneProxy != null) {
                    Application app = this._workPlaneProxy.Application;
                    tg = app.TransientGeometry;
                } else {
                    Application app = this._workPlane.Application;
                    tg = app.TransientGeometry;
                }
                // As in Transform, GetPosition replaces these objects; its second in-plane axis
                // lands in the variable named zAxis.
                Point point = tg.CreatePoint(0f, 0f, 0f);
                UnitVector xAxis = tg.CreateUnitVector(0f, 0f, 0f);
                UnitVector zAxis = tg.CreateUnitVector(0f, 0f, 0f);
                if (this._workPlaneProxy != null) {
                    this._workPlaneProxy.GetPosition(out point, out xAxis, out zAxis);
                } else {
                    this._workPlane.GetPosition(out point, out xAxis, out zAxis);
                }
                // The cross product of the two in-plane axes is perpendicular to the plane, and it
                // is returned without unit conversion because it is a direction.
                UnitVector yAxis = xAxis.CrossProduct(zAxis);
                Array dir = new double[3];
                yAxis.GetUnitVectorData(ref dir);
                double[] ret = new double[3];
                ret[0] = (double)dir.GetValue(0);
                ret[1] = (double)dir.GetValue(1);
                ret[2] = (double)dir.GetValue(2);
                return new CadVector(ret);
            }
        }

        /// <summary>
        /// Origin point.
        /// </summary>
        /// <returns></returns>
        public CadPoint Origin {
            get {
                TransientGeometry tg = null;
                if (this._workPlaneProxy != null) {
                    Application app = this._workPlaneProxy.Application;
                    tg = app.TransientGeometry;
                } else {
                    Application app = this._workPlane.Application;
                    tg = app.TransientGeometry;
                }
                Point point = tg.CreatePoint(0f, 0f, 0f);
                UnitVector xAxis = tg.CreateUnitVector(0f, 0f, 0f);
                UnitVector zAxis = tg.CreateUnitVector(0f, 0f, 0f);
                if (this._workPlaneProxy != null) {
                    this._workPlaneProxy.GetPosition(out point, out xAxis, out zAxis);
                } else {
                    this._workPlane.GetPosition(out point, out xAxis, out zAxis);
                }
                // Only the origin from GetPosition is used; the two axes are read and discarded.
                Array pos = new double[3];
                point.GetPointData(ref pos);
                double[] ret = new double[3];
                ret[0] = (double)pos.GetValue(0);
                ret[1] = (double)pos.GetValue(1);
                ret[2] = (double)pos.GetValue(2);
                // The coordinates pass through InvUty.CentimeterToMeter, matching the translation
                // entries of Transform.
                ret[0] = InvUty.CentimeterToMeter(ret[0]);
                ret[1] = InvUty.CentimeterToMeter(ret[1]);
                ret[2] = InvUty.CentimeterToMeter(ret[2]);
                return new CadPoint(ret);
            }
        }

        /// <summary>
        /// Get component includes this plane.
        /// </summary>
        /// <returns></returns>
        public BraraTiaComponent GetComponent() {
            // A plane built from a proxy wraps its containing occurrence together with the
            // document; a plane built from a WorkPlane has a null _occurrence and wraps the
            // document alone.
            if (this._occurrence != null) {
                return new InvComponent(this._occurrence, this._document);
            } else { //if this._document is PartDocument
                return new InvComponent(this._document);
            }
        }

        /// <summary>
        /// Get document includes this component.
        /// </summary>
        /// <returns></returns>
        public BraraTiaDocument GetDocument() {
            // A new InvDocument wrapper is made on each call.
            return new InvDocument(this._document);
        }

        /// <summary>
        /// Insert a sketch on this plane.
        /// </summary>
        /// <returns>New sketch</returns>
        public BraraTiaSketch InsertSketch() {

            //clear selection
            this._document.SelectSet.Clear();
            //error check
            if (this._inAssembly) { return null; }

            //select this plane
            this._document.SelectSet.Select(this._workPlane);

            // By this point the plane came from the part constructor and is the only selected
            // object, so the document is cast to PartDocument and the sketch is added on
            // _workPlane through its component definition.
            PartDocument document = this._document as PartDocument;
            PartComponentDefinition definition = document.ComponentDefinition;
            PlanarSketch sketch = definition.Sketches.Add(this._workPlane, false);
            // A null sketch returns null before Edit is called.
            if (sketch == null) { return null; }

            //to edit state
            sketch.Edit();
            // Edit has already put the new sketch into edit state; it is wrapped with the same
            // document as the plane.
            return new InvSketch((Sketch)sketch, this._document);
        }

        /// <summary>
        /// Same as Name
        /// </summary>
        /// <returns>Name</returns>
        public override string ToString() {
            // The name comes from the proxy when one is present, otherwise from the work plane.
            if (this._workPlaneProxy != null) {
                return this._workPlaneProxy.Name;
            } else {
                return this._workPlane.Name;
            }
        }
        #endregion

        #region BraraTiaObject interface
        /// <summary>
        /// Get ObjectType. Always CadConst.ObjectType.Plane.
        /// </summary>
        public CadConst.ObjectType ObjectType {
            get {
                return CadConst.ObjectType.Plane;
            }
        }
        #endregion
    }

}
