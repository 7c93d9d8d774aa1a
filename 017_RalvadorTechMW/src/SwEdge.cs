/*
 * Wraps a SldWorks edge as a BraraTiaEdge. It answers selection and geometry queries (curve type,
 * direction, circle and ellipse parameters, nearest point) and can add a chamfer. Edge geometry is
 * in the owning component's local space: results pass through Component.Transform and incoming
 * points through its inverse. Whether Component comes from the edge or the whole document is
 * decided once in the constructor from the document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {

	internal class SwEdge : BraraTiaEdge {

		internal SldWorks.Edge _edge;
		internal SldWorks.ModelDoc2 _mDoc;
		/// <summary>
		/// Set once at construction; Component uses it to pick between the edge's own component and
		/// a whole-document component.
		/// </summary>
		internal bool _inAssemblyDoc = false;

		public SwEdge(SldWorks.Edge edge, ModelDoc2 modelDoc) {
			if (edge == null) throw new ArgumentNullException("edge");
			if (modelDoc == null) throw new ArgumentNullException("modelDoc");

			_edge = edge;
			_mDoc = modelDoc;
			// A temporary SwDocument is used only to read the document type.
			SwDocument doc = new SwDocument(modelDoc);
			_inAssemblyDoc = doc.DocumentType == CadConst.DocumentType.Assembly;
		}

		#region BraraTiaEdge メンバー

		#region プロパティ

		public bool Selected {
			get {
				return SwUty.IsSelected(_edge, _mDoc);
			}
			set {
				// Selecting appends to the current selection instead of replacing it.
				Entity ent = (Entity)_edge;
				if (value) {
					ent.Select(true);
				} else {
					ent.DeSelect();
				}
			}
		}

		public CadConst.CurveType CurveType {
			get {
				Curve curve = (Curve)_edge.GetCurve();
				return SwUty.GetCurveType((swCurveTypes_e)curve.Identity());
			}
		}

		public CadVector Vector {
			get {
				// Only straight edges have a direction, taken from start vertex to end vertex;
				// e.g. vertices (0,0,0) and (3,4,0) give (3,4,0). Returns null for other curves or
				// when fewer than two vertices exist.
				if (CurveType != CadConst.CurveType.StraightLine) return null;
				BraraTiaVertex[] vertices = GetVertices();
				if (vertices.Length <  2) return null;
				return new CadVector(vertices[1].X - vertices[0].X, vertices[1].Y - vertices[0].Y, vertices[1].Z - vertices[0].Z); 
			}
		}

		/// <summary>
		/// Builds a new SwComponent on each call, so every transform use below looks up the
		/// component again.
		/// </summary>
		public BraraTiaComponent Component {
			get {
				if (_inAssemblyDoc) {
					return new SwComponent((Component2)((Entity)_edge).GetComponent(), (AssemblyDoc)_mDoc);
				}
				return new SwComponent(_mDoc);
			}
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Start vertex first, then end; a missing vertex is skipped, and null is returned instead
		/// of an empty array.
		/// </summary>
		public BraraTiaVertex[] GetVertices() {
			List<SwVertex> vertexList = new List<SwVertex>();
			Vertex vertex = (Vertex)_edge.GetStartVertex();
			if (vertex != null) vertexList.Add(new SwVertex(vertex, _mDoc));
			vertex = (Vertex)_edge.GetEndVertex();
			if (vertex != null) vertexList.Add(new SwVertex(vertex, _mDoc));
			if (vertexList.Count == 0) return null;
			return vertexList.ToArray(); 
		}

		public BraraTiaFace[] GetFaces() {
			object[] faces = (object[])_edge.GetTwoAdjacentFaces2();
			if (faces == null || faces.Length == 0) return null;
			SwFace[] ret = new SwFace[faces.Length];
			for (int i = 0; i < faces.Length; i++) {
				ret[i] = new SwFace((Face2)faces[i], _mDoc);
			}
			return ret;
		}

		/// <summary>
		/// Returns false and leaves the refs untouched unless the curve is a circle. CircleParams
		/// gives the center in the first three values, the axis in the next three and the radius in
		/// the seventh. Center and axis are mapped through the component transform; the radius is
		/// returned as read.
		/// </summary>
		public bool GetCircleParams(ref CadPoint origin, ref CadVector vector, ref double radius) {
			if (CurveType != CadConst.CurveType.Circle) return false;
			Curve curve = (Curve)_edge.GetCurve();
			double[] data = (double[])curve.CircleParams;
			CadPoint ptWrk = new CadPoint(data[0], data[1], data[2]);
			CadVector vecWrk = new CadVector(data[3], data[4], data[5]);
			radius = data[6];

			//2007-04-23 エッジの始点・終点のパラメータを取得し、中心軸を応急修正する

			double[] cep;
			try {
				cep = (double[])_edge.GetCurveParams();
				vecWrk = new CadVector(data[3], data[4], data[5]);
			} catch {
				vecWrk = new CadVector(1, 0, 0);
			}

			origin = ptWrk.Convert(this.Component.Transform);
			vector = vecWrk.Convert(this.Component.Transform);

			return true;
		}

		/// <summary>
		/// Reads the center from indices 0-2, major radius from 3, major direction from 4-6, minor
		/// radius from 7 and minor direction from 8-10. The plane normal is major direction × minor
		/// direction. Radii are not transformed.
		/// </summary>
		public bool GetEllipseParams(ref CadPoint origin, ref CadVector vector, ref CadVector majorAxisVector, ref double majorAxis, ref double minorAxis) {
			if (CurveType != CadConst.CurveType.Ellipse) return false;

			Curve curve = (Curve)_edge.GetCurve();
			double[] data = (double[])curve.GetEllipseParams();
			CadPoint ptWrk = new CadPoint(data[0], data[1], data[2]);
			CadVector majorVec = new CadVector(data[4], data[5], data[6]);
			CadVector vecWrk = majorVec.CrossProduct(new CadVector(data[8], data[9], data[10]));
			majorAxis = data[3];
			minorAxis = data[7];

			origin = ptWrk.Convert(this.Component.Transform);
			vector = vecWrk.Convert(this.Component.Transform);
			majorAxisVector = majorVec.Convert(this.Component.Transform);
			return true;
		}

		public CadPoint GetNearestPoint(CadPoint point) {
			// The point is taken into the edge's local space, the closest point is queried there,
			// and the result is mapped back.
			CadPoint ptWrk = point.Convert(this.Component.Transform.Invert());
			double[] pointData = (double[])_edge.GetClosestPointOn(ptWrk.X, ptWrk.Y, ptWrk.Z);
			ptWrk = new CadPoint(pointData[0], pointData[1], pointData[2]);
			return ptWrk.Convert(this.Component.Transform);
		}

		/// <summary>
		/// Clears the selection so only this edge is chamfered; returns null when the feature
		/// manager creates no feature.
		/// </summary>
		public BraraTiaFeature Chamfer(double width, double angle) {
			_mDoc.ClearSelection();
			Selected = true;
			FeatureManager featureMan = _mDoc.FeatureManager;
			Feature feature = featureMan.InsertFeatureChamfer(4, 1, width, angle, 0, 0, 0, 0);
			
			if (feature == null) return null;
			
			return new SwFeature(feature, _mDoc);
		}

		#endregion

		#endregion

		#region BraraTiaObject メンバー

		public CadConst.ObjectType ObjectType {
			get { return CadConst.ObjectType.Edge; }
		}

		#endregion

	}
}
