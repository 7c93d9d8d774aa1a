/*
 * Wraps a SolidWorks Vertex together with its ModelDoc2 behind the BraraTiaVertex interface. The
 * constructor records once whether the document is an assembly. Component uses that flag to wrap
 * either the vertex's owning Component2 or the model document itself. Point reads the vertex
 * coordinates and passes them through that component's GetAssemblyPoint, and X, Y and Z each
 * rebuild Point from scratch. Selection goes through the vertex viewed as an Entity, and GetEdges
 * wraps each adjacent edge as an SwEdge.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {
    /// <summary>
    /// SolidWorks attribute class
    /// </summary>
    internal class SwVertex : BraraTiaVertex {
        /// <summary>
        /// object
        /// </summary>
        private SldWorks.Vertex _vertex;
        /// <summary>
        /// document
        /// </summary>
        private SldWorks.ModelDoc2 _mDoc;
        /// <summary>
        /// Assembly or not. Set in constructor. Speed up.
        /// </summary>
        private bool _inAssemblyDoc;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwVertex" /> class.
        /// </summary>
        /// <param name="vertex"></param>
        /// <param name="modelDoc"></param>
        public SwVertex(SldWorks.Vertex vertex, SldWorks.ModelDoc2 modelDoc) {
            if (vertex == null) { throw new ArgumentNullException("vertex"); }
            if (modelDoc == null) { throw new ArgumentNullException("modelDoc"); }
            this._vertex = vertex;
            this._mDoc = modelDoc;
            // A temporary SwDocument is built only to read DocumentType; the result is stored so
            // that Component does not repeat the check.
            SwDocument doc = new SwDocument(modelDoc);
            this._inAssemblyDoc = (doc.DocumentType == CadConst.DocumentType.Assembly);
        }

        #region BraraTiaObject interface

        /// <summary>
        /// Get or set if selected.
        /// </summary>
        public bool Selected {
            get {
                return SwUty.IsSelected(this._vertex, this._mDoc);
            }
            set {
                // Select and DeSelect are called on the vertex viewed as an Entity.
                SldWorks.Entity entity = (SldWorks.Entity)this._vertex;
                if (value) {
                    entity.Select(true);
                } else {
                    entity.DeSelect();
                }
            }
        }
        #endregion

        #region BraraTiaVertex interface
        /// <summary>
        /// Point
        /// </summary>
        public CadPoint Point {
            get {
                // GetPoint's result is cast to double[] and wrapped, and the point is then mapped
                // through the component, whether that component is an assembly occurrence or the
                // part document itself.
                CadPoint point = new CadPoint((double[])this._vertex.GetPoint());
                // component
                BraraTiaComponent component = (SwComponent)this.Component;
                return component.GetAssemblyPoint(point);
            }
        }
        /// <summary>
        /// X
        /// </summary>
        public double X {
            get {
                // Each of X, Y and Z rebuilds Point, so reading all three repeats the GetPoint
                // call and the component lookup three times.
                return this.Point.X;
            }
        }
        /// <summary>
        /// Y
        /// </summary>
        public double Y {
            get {
                return this.Point.Y;
            }
        }
        /// <summary>
        /// Z
        /// </summary>
        public double Z {
            get {
                return this.Point.Z;
            }
        }
        /// <summary>
        /// Component
        /// </summary>
        public BraraTiaComponent Component {
            get {
                if (this._inAssemblyDoc) {
                    SldWorks.Entity entity = (SldWorks.Entity)this._vertex;
                    // In an assembly, the vertex's component comes from Entity.GetComponent, and
                    // the model document is cast to AssemblyDoc, which the constructor's
                    // document-type check supports.
                    return new SwComponent((SldWorks.Component2)entity.GetComponent(), (SldWorks.AssemblyDoc)this._mDoc);
                } else {
                    return new SwComponent(this._mDoc);
                }
            }
        }
        /// <summary>
        /// Edges
        /// </summary>
        /// <returns></returns>
        public BraraTiaEdge[] GetEdges() {
            object[] obj = (object[])this._vertex.GetEdges();
            // No edges, whether GetEdges returns null or an empty array, gives null rather than an
            // empty result.
            if (obj == null || obj.Length == 0) { return null; }
            SwEdge[] r = new SwEdge[obj.Length];
            for (int i = 0; i < obj.Length; i++) {
                // Each edge is wrapped with the vertex's own model document.
                r[i] = new SwEdge((SldWorks.Edge)obj[i], this._mDoc);
            }
            return r;
        }
        #endregion

        #region BraraTiaObject interface
        /// <summary>
        /// Get ObjectType. Always CadConst.ObjectType.Vertex.
        /// </summary>
        public CadConst.ObjectType ObjectType {
            get {
                return CadConst.ObjectType.Vertex;
            }
        }
        #endregion
    }
}
