/*
 * Wraps a SldWorks sketch relation as a BraraTiaConstraint. It maps the relation's type to
 * CadConst values, turns its definition entities into wrapped CAD objects through
 * SwUty.GetCadObject, and deletes the relation through the owning sketch's relation manager. The
 * owning sketch is found from those wrapped targets, so Sketch, Delete and AsDimension all depend
 * on GetTargetObjects. AsDimension walks the display dimensions of the sketch feature and returns
 * an SwDimension for the first one whose two attached entities match the relation's two definition
 * entities, in either order. SwDimension adds the matched display dimension, exposing its value
 * and mapping its dimension type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW {
	internal class SwConstraint : BraraTiaConstraint {

		/// <summary>
		/// The wrapped relation; each property reads it again on every call, so results follow the
		/// current model.
		/// </summary>
		SketchRelation _relation;
		/// <summary>
		/// Passed to every wrapper built from the relation's entities, so they share this
		/// document's selection and component context.
		/// </summary>
		ModelDoc2 _mDoc;

		/// <summary>
		/// Both arguments are required; a null throws ArgumentNullException before any field is
		/// set.
		/// </summary>
		public SwConstraint(SketchRelation relation, ModelDoc2 modelDoc) {
			if (relation == null) throw new ArgumentNullException("relation");
			if (modelDoc == null) throw new ArgumentNullException("modelDoc");

			_relation = relation;
			_mDoc = modelDoc;
		}

		#region BraraTiaConstraint メンバー

		#region プロパティ

		public CadConst.ConstraintType Type {
			get {
				// Ten relation kinds map one-to-one; every other kind reported by the API becomes
				// Other.
				SwConst.swConstraintType_e type = (swConstraintType_e)_relation.GetRelationType();
				if (type == swConstraintType_e.swConstraintType_COINCIDENT) {
					return CadConst.ConstraintType.Coincident;
				} else if (type == swConstraintType_e.swConstraintType_COLINEAR) {
					return CadConst.ConstraintType.Colinear;
				} else if (type == swConstraintType_e.swConstraintType_FIXED) {
					return CadConst.ConstraintType.Fixed;
				} else if (type == swConstraintType_e.swConstraintType_HORIZONTAL) {
					return CadConst.ConstraintType.Horizontal;
				} else if (type == swConstraintType_e.swConstraintType_VERTICAL) {
					return CadConst.ConstraintType.Vertical;
				} else if (type == swConstraintType_e.swConstraintType_PARALLEL) {
					return CadConst.ConstraintType.Parallel;
				} else if (type == swConstraintType_e.swConstraintType_DISTANCE) {
					return CadConst.ConstraintType.Distance;
				} else if (type == swConstraintType_e.swConstraintType_ATMIDDLE) {
					return CadConst.ConstraintType.Middle;
				} else if(type == swConstraintType_e.swConstraintType_HORIZPOINTS ) {
					return CadConst.ConstraintType.HorizontalPoints ;
				} else if (type == swConstraintType_e.swConstraintType_VERTPOINTS) {
					return CadConst.ConstraintType.VerticalPoints;
				} else {
					return CadConst.ConstraintType.Other;
				}
			}
		}

		/// <summary>
		/// Finds the sketch through the targets. The first sketch line ends the scan at once. Each
		/// sketch point not at exactly (0,0,0) overwrites the result and the scan goes on, so with
		/// points only, the last non-origin point wins. Example: targets [origin point, point at
		/// (1,2,0)] give the second point's sketch. Null is returned when no target qualifies.
		/// </summary>
		public BraraTiaSketch Sketch {
			get {
				BraraTiaSketch retSketch = null;
				BraraTiaObject[] objects = GetTargetObjects();
				for (int i = 0; i < objects.Length; i++) {
					if (objects[i].ObjectType == CadConst.ObjectType.SketchLine) {
						retSketch = ((SwSketchLine)objects[i]).Sketch; break;
					} else if (objects[i].ObjectType == CadConst.ObjectType.SketchPoint) {
						SwSketchPoint swSP = (SwSketchPoint)objects[i];
						if (!swSP.Point.Equals(new CadPoint(0, 0, 0))) {
							retSketch = swSP.Sketch;
						}
					}
				}
				return retSketch;
			} 
		}

		#endregion

		#region メソッド

		/// <summary>
		/// Tries each definition entity as Entity (using its own select type), then SketchPoint,
		/// then SketchSegment, and drops anything else. Returns null instead of an empty array when
		/// there are no entities or none converted, so callers must check for null.
		/// </summary>
		public BraraTiaObject[] GetTargetObjects() {
			object[] entList = (object[])_relation.GetDefinitionEntities();
			if (entList == null || entList.Length == 0) return null;
			List<BraraTiaObject> ret = new List<BraraTiaObject>();
			for (int i = 0; i < entList.Length; i++) {
				Entity ent = entList[i] as Entity;
				if (ent != null) {
					ret.Add(SwUty.GetCadObject(entList[i], (swSelectType_e)ent.GetType(), _mDoc));
				} else {
					SketchPoint sp = entList[i] as SketchPoint;
					if (sp != null) {
						ret.Add(SwUty.GetCadObject(entList[i], swSelectType_e.swSelSKETCHPOINTS, _mDoc));
					} else {
						SketchSegment ss = entList[i] as SketchSegment;
						if (ss != null) {
							ret.Add(SwUty.GetCadObject(entList[i], swSelectType_e.swSelSKETCHSEGS, _mDoc));
						}
					}
				}
			}
			if (ret.Count == 0) return null;
			return ret.ToArray();
		}

		/// <summary>
		/// Deletes through the relation manager of the sketch found by Sketch; when that property
		/// yields null, the call throws.
		/// </summary>
		public void Delete() {
			SwSketch swSketch = (SwSketch)this.Sketch;
			SketchRelationManager relMan = swSketch.GetSwSketch().RelationManager;
			relMan.DeleteRelation(_relation);
		}

		/// <summary>
		/// Returns the display dimension that matches this relation, wrapped as SwDimension, or
		/// null. A candidate is considered only when the relation and the dimension's annotation
		/// each report exactly two entities. Those entities must match pairwise, in the same order
		/// or swapped.
		/// </summary>
		public SwDimension AsDimension {
			get {
				SwDimension retDim = null;

				// The sketch object is cast to Feature to reach its display-dimension list.
				Feature feature = (Feature)(((SwSketch)this.Sketch).GetSwSketch()); 
				DisplayDimension dispDim = (DisplayDimension)feature.GetFirstDisplayDimension();
				while (dispDim != null) {

					object[] sEnts = (object[])this._relation.GetDefinitionEntities();
					if (sEnts == null || sEnts.Length != 2) {
						dispDim = (DisplayDimension)feature.GetNextDisplayDimension((object)dispDim);
						continue;
					}

					swSketchRelationEntityTypes_e[] relTypes = (swSketchRelationEntityTypes_e[])_relation.GetEntitiesType();
					Annotation annot = (Annotation)dispDim.GetAnnotation();
					object[] attaches = (object[])annot.GetAttachedEntities2();
					if (attaches == null || attaches.Length != 2) {
						dispDim = (DisplayDimension)feature.GetNextDisplayDimension((object)dispDim);
						continue;
					}

					// A null attachment slot is filled with whichever definition entity is a
					// sketch point at exactly (0,0,0), checking the first entity and then the
					// second; if neither is, the slot stays null.
					if (attaches[0] == null) {
						//原点である点は正常に取れない
						SketchPoint sp;
						sp = sEnts[0] as SketchPoint;
						if (sp != null && sp.X == 0 && sp.Y == 0 && sp.Z == 0) {
							attaches[0] = sEnts[0];
						} else {
							sp = sEnts[1] as SketchPoint;
							if (sp != null && sp.X == 0 && sp.Y == 0 && sp.Z == 0) {
								attaches[0] = sEnts[1];
							}
						}
					}

					// Same origin substitution, applied to the second attachment slot.
					if (attaches[1] == null) {
						//原点である点は正常に取れない
						SketchPoint sp;
						sp = sEnts[0] as SketchPoint;
						if (sp != null && sp.X == 0 && sp.Y == 0 && sp.Z == 0) {
							attaches[1] = sEnts[0];
						} else {
							sp = sEnts[1] as SketchPoint;
							if (sp != null && sp.X == 0 && sp.Y == 0 && sp.Z == 0) {
								attaches[1] = sEnts[1];
							}
						}
					}

					swSelectType_e[] selTypes = (swSelectType_e[])annot.GetAttachedEntityTypes();

					// For each of the first two targets that is a sketch point, the first attached
					// SketchPoint at the same coordinates is replaced by the raw definition entity
					// at that index. This lets the identity comparison below succeed for
					// coordinate-equal points.
					SwConstraint swConst = new SwConstraint(this._relation, this._mDoc);
					BraraTiaObject[] targets = swConst.GetTargetObjects();
					for (int i = 0; i < 2; i++) {
						if (targets[i].ObjectType == CadConst.ObjectType.SketchPoint) {	//旧バージョン対応
							for (int j = 0; j < 2; j++) {
								SketchPoint sp = attaches[j] as SketchPoint;
								if (sp != null) {
									if (((SwSketchPoint)targets[i]).Equals(new SwSketchPoint(sp, _mDoc))) {
										attaches[j] = sEnts[i];
										break;
									}
								}
							}
						}
					}

					//基準は同じ？
					if (EqualEntities(sEnts[0], attaches[0]) && EqualEntities(sEnts[1], attaches[1]) || EqualEntities(sEnts[0], attaches[1]) && EqualEntities(sEnts[1], attaches[0])) {
						// Example: definition entities [A,B] with attachments [B,A] pass the
						// swapped-order test and end the search.
						retDim = new SwDimension(this._relation, _mDoc, dispDim);
						break;
					}

					// Advances to the next dimension; the loop ends when the API returns null.
					dispDim = (DisplayDimension)feature.GetNextDisplayDimension((object)dispDim);
				}

				return retDim;
			}
		}

		/// <summary>
		/// Entities of a handled kind are compared by identity; two entities of no handled kind
		/// count as equal.
		/// </summary>
		private bool EqualEntities(object entity1, object entity2) {
			// Kinds come from GetEntityType; differing kinds never match, so a face never equals
			// an edge.
			int type1 = GetEntityType(entity1);
			int type2 = GetEntityType(entity2);

			if (type1 != type2) return false;

			if (type1 == 1) {
				SldWorks.Face face1 = entity1 as SldWorks.Face;
				SldWorks.Face face2 = entity2 as SldWorks.Face; 
				return face1.Equals(face2);
			} 
			if (type1 == 5) {
				SldWorks.SketchPoint pt1 = entity1 as SldWorks.SketchPoint;
				SldWorks.SketchPoint pt2 = entity2 as SldWorks.SketchPoint; 
				return pt1.Equals(pt2);
			}
			if (type1 == -1) return true;
			return entity1.Equals(entity2);
		}

		/// <summary>
		/// Classifies by the first interface the object casts to, in the order Face, Edge, Vertex,
		/// SketchSegment, SketchPoint; null or anything else gives -1.
		/// </summary>
		private int GetEntityType(object entity) {
			SldWorks.Face face = entity as SldWorks.Face; 
			if (face != null) return 1;

			SldWorks.Edge edge = entity as SldWorks.Edge; 
			if (edge != null) return 2;

			SldWorks.Vertex vertex = entity as SldWorks.Vertex; 
			if (vertex != null) return 3;

			SldWorks.SketchSegment segment = entity as SldWorks.SketchSegment; 
			if (segment != null) return 4;

			SldWorks.SketchPoint point = entity as SldWorks.SketchPoint; 
			if (point != null) return 5;
			
			return -1;
		}

		#endregion

		#endregion
	}

	/// <summary>
	/// A constraint paired with the display dimension that drives it; the underlying Dimension is
	/// fetched once in the constructor and reused by Value.
	/// </summary>
	internal class SwDimension : SwConstraint {

		private DisplayDimension _dispDim;
		private Dimension _dim;

		public SwDimension(SketchRelation relation, ModelDoc2 modelDoc, DisplayDimension dispDim)
			: base(relation, modelDoc) {
			// The exception names the parameter "Dimension", not "dispDim".
			if (dispDim == null) throw new ArgumentNullException("Dimension");

			_dispDim = dispDim;
			_dim = (Dimension)dispDim.GetDimension();
		}

		#region SwDimension メンバー

		#region プロパティ

		/// <summary>
		/// Reads and writes straight through to the model dimension cached at construction.
		/// </summary>
		public double Value {
			get {
				return _dim.Value;
			}
			set {
				_dim.Value = value;
			}
		}

		/// <summary>
		/// Only linear, horizontal, vertical and angular display-dimension types are mapped; every
		/// other type becomes Other.
		/// </summary>
		public CadConst.DimensionType DimensionType {
			get {
				swDimensionType_e type = (swDimensionType_e)_dispDim.Type2;
				if (type == swDimensionType_e.swLinearDimension) {
					return CadConst.DimensionType.Distance ;
				} else if (type == swDimensionType_e.swHorLinearDimension) {
					return CadConst.DimensionType.DistanceHorizontal ;
				} else if (type == swDimensionType_e.swVertLinearDimension) {
					return CadConst.DimensionType.DistanceVertical;
				} else if (type == swDimensionType_e.swAngularDimension) {
					return CadConst.DimensionType.Angle;
				} else {
					return CadConst.DimensionType.Other;
				}
			}
		}

		#endregion

		#endregion
	}
}
