/*
 * Wraps a SldWorks face as a BraraTiaFace. It answers selection, surface type, area, normals and
 * nearest points, lists edges as SwEdge, opens a sketch on the face and returns its creating
 * feature. Face geometry is local to the owning component: directions go through the component's
 * GetAssemblyVector, and points go through its transform and inverse. Whether Component comes from
 * the face or the whole document is fixed in the constructor from the document type.
 */
using System;
using System.Linq;
using System.Text;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {
	internal class SwFace : BraraTiaFace {

		private SldWorks.Face2 _face;
		private SldWorks.ModelDoc2 _mDoc;
		/// <summary>
		/// Set once at construction; Component uses it to choose the face's own component or a
		/// whole-document component.
		/// </summary>
		private bool _inAssemblyDoc = false;

		public SwFace(SldWorks.Face2 face, ModelDoc2 modelDoc) {
			if (face == null) throw new ArgumentNullException("face");
			if (modelDoc == null) throw new ArgumentNullException("modelDoc");
			
			_face = face;
			_mDoc = modelDoc;
			SwDocument doc = new SwDocument(modelDoc);
			_inAssemblyDoc = doc.DocumentType == CadConst.DocumentType.Assembly;
		}

		#region BraraTiaFace メンバー

		#region プロパティ

		public bool Selected {
			get {
				return SwUty.IsSelected(_face, _mDoc);
			}
			set {
				Entity ent = (Entity)_face;
				if (value) {
					ent.Select(true);
				} else {
					ent.DeSelect();
				}
			}
		}

		public CadConst.FaceType Type {
			get {
				Surface surface = (Surface)_face.GetSurface();
				// The identity is compared against raw integer codes; anything outside the three
				// listed codes gives Other.
				int type = surface.Identity();
				//Sldconst.Swsurfaceconsts 内だと型を要求されるので別の値を使用
				if (type == 4001) {
					return CadConst.FaceType.Plane;
				} else if (type == 4002) {
					return CadConst.FaceType.Cylinder;
				} else if (type == 4003) {
					return CadConst.FaceType.Corn;
				} else {
					return CadConst.FaceType.Other;
				}
			}
		}

		public CadVector Normal {
			get {
				double[] normal = (double[])_face.Normal;
				// An all-zero normal yields null; otherwise the local normal is turned into an
				// assembly-space direction through the component.
				if (normal[0] == 0 && normal[1] == 0 && normal[2] == 0)  return null;
				CadVector normalVector = new CadVector(normal);	//ローカル座標系
				
				//アセンブリラベル座標系の方向ベクトルへ変換
				BraraTiaComponent comp = (SwComponent)this.Component;
				return comp.GetAssemblyVector(normalVector);
			}
		}

		public double Area {
			get { return _face.GetArea(); }
		}

		public BraraTiaComponent Component{
			get {
				if (_inAssemblyDoc) {
					return new SwComponent((Component2)((Entity)_face).GetComponent(), (AssemblyDoc)_mDoc);
				}
				else {
					return new SwComponent(_mDoc);
				}
			}
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Every edge is wrapped with this face's document; null is returned instead of an empty
		/// array.
		/// </summary>
		public BraraTiaEdge[] GetEdges() {
			object[] edges = (object[])_face.GetEdges();
			if (edges == null || edges.Length == 0) return null;
			SwEdge[] ret = new SwEdge[edges.Length];
			for (int i = 0; i < edges.Length; i++) {
				ret[i] = new SwEdge((Edge)edges[i], _mDoc);
			}
			return ret;
		}

		public BraraTiaSketch InsertSketch() {
			// Only this face is selected when the sketch is inserted, and the document's active
			// sketch is returned afterwards.
			_mDoc.ClearSelection();
			Selected = true;
			_mDoc.InsertSketch();
			SwDocument doc = new SwDocument(_mDoc);
			return doc.GetActiveSketch();
		}

		public CadVector GetNormalAtPoint(CadPoint point) {
			// Planes reuse Normal, which may be null. Other faces are evaluated at the nearest
			// point in local space, and the first three values of EvaluateAtPoint are taken as the
			// normal. That normal is reversed when the face runs against its surface sense, then
			// turned into an assembly direction.
			if (Type == CadConst.FaceType.Plane) return Normal;

			//面上の最寄りの点を求める
			CadPoint nearestPoint = GetNearestPoint(point).Convert(this.Component.Transform.Invert());

			//その点での法線方向を求める
			Surface surface = (Surface)_face.GetSurface();
			double[] pn = (double[])surface.EvaluateAtPoint(nearestPoint.X, nearestPoint.Y, nearestPoint.Z);
			CadVector normal = new CadVector(pn[0], pn[1], pn[2]);

			if (!_face.FaceInSurfaceSense()) {
				normal = normal.Reverse();
			}

			//アセンブリラベル座標系の方向ベクトルへ変換
			BraraTiaComponent comp = (SwComponent)this.Component;
			normal = comp.GetAssemblyVector(normal);
			return normal;
		}

		public CadPoint GetNearestPoint(CadPoint point) {
			// Takes the point into local space, queries the closest point on the face and maps the
			// result back with the component transform.
			CadPoint ptWrk = point.Convert(this.Component.Transform.Invert());
			double[] pointData = (double[])_face.GetClosestPointOn(ptWrk.X, ptWrk.Y, ptWrk.Z);
			ptWrk = new CadPoint(pointData[0], pointData[1], pointData[2]);
			return ptWrk.Convert(this.Component.Transform);
		}

		public BraraTiaFeature GetCreatorFeature() {
			// Wraps the face's creating feature with this document.
			Feature feature = (Feature)_face.GetFeature();
			return new SwFeature(feature, _mDoc);
		}

		#endregion

		#endregion

		#region BraraTiaObject メンバー

		public CadConst.ObjectType ObjectType {
			get { return CadConst.ObjectType.Face; }
		}

		#endregion

	}

}
