/*
 * Wraps an Inventor sketch, either a 2D sketch or a 3D sketch, behind the BraraTiaSketch interface
 * so callers can work in metres while Inventor receives centimetres. Each constructor fills
 * exactly one of the two sketch fields and sets _is3D to match, and every member then branches on
 * that choice. Creation methods convert the caller's lengths with InvUty.MeterToCentimeter, put
 * the sketch into edit mode, add the Inventor entity and wrap it in an Inv* object that shares the
 * same document. Extrude, Cut and CreateHoles cast the document to a part and add features to its
 * component definition. CreateHoles converts the values back to metres before storing them in an
 * attribute on the new feature.
 */
using System;
using System.Drawing;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
	#region クラス：InvSketch

	/// <summary>
	/// スケッチクラス.
	/// </summary>
	internal class InvSketch : BraraTiaSketch
	{
		#region メンバフィールド

		/// <summary>スケッチ</summary>
		private Inventor.Sketch _sketch = null;
		/// <summary>３Ｄスケッチ</summary>
		private Inventor.Sketch3D _sketch3D = null;
		
		/// <summary>Inventor API ドキュメント</summary>
		internal  Inventor.Document _mDoc = null;

		/// <summary>３Ｄかどうかのフラグ</summary>
		private bool _is3D = false;

		#endregion

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sketch"></param>
		/// <param name="modelDoc"></param>
		public InvSketch(Inventor.Sketch sketch, Inventor.Document modelDoc)
		{
			// Both arguments are required: a null sketch or document throws ArgumentNullException
			// before any field is set.
			if (sketch == null)
			{
				throw new ArgumentNullException("sketch");
			}
			if (modelDoc == null)
			{
				throw new ArgumentNullException("modelDoc");
			}

			// Only _sketch is filled here and _sketch3D stays null, so the members that test
			// "_sketch != null" take their 2D branch for this instance.
			_sketch = sketch;
			_mDoc = modelDoc;
			_is3D = false;
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="sketch3D"></param>
		/// <param name="modelDoc"></param>
		public InvSketch(Inventor.Sketch3D sketch3D, Inventor.Document modelDoc)
		{
			// Same null checks as the 2D constructor, with the parameter name of the 3D sketch
			// reported instead.
			if (sketch3D == null)
			{
				throw new ArgumentNullException("sketch3D");
			}
			if (modelDoc == null)
			{
				throw new ArgumentNullException("modelDoc");
			}

			// Only _sketch3D is filled, and _is3D becomes true, so the members that test _is3D or
			// fall through to "_sketch3D != null" use their 3D branch.
			_sketch3D = sketch3D;
			_mDoc = modelDoc;
			_is3D = true;
		}

		#endregion

		#region BraraTiaSketch メンバ

		/// <summary>
		/// 選択状態
		/// </summary>
		public bool Selected
		{
			get
			{
				// SelectSet is a 1-based Inventor collection, so the loop runs from 1 to Count
				// inclusive and stops at the first match.
				if (_mDoc.SelectSet.Count > 0)
				{
					for (int i = 1; i <= _mDoc.SelectSet.Count; ++i)
					{
						if (_mDoc.SelectSet[i].Equals(_sketch))
						{
							return true;
						}
					}
				}
				return false;
			}
			set
			{
				if (value)
				{
					// Clearing the whole selection first means that setting true leaves this
					// sketch as the only selected object.
					_mDoc.SelectSet.Clear();
					
					if (_sketch != null)
					{
						_mDoc.SelectSet.Select(_sketch);
					}
					else if (_sketch3D != null)
					{
						_mDoc.SelectSet.Select(_sketch3D);
					}
				}
				else
				{
					// Setting false removes only this sketch and leaves anything else the user
					// selected in place.
					if (_sketch != null)
					{
						_mDoc.SelectSet.Remove(_sketch);
					}
					else if (_sketch3D != null)
					{
						_mDoc.SelectSet.Remove(_sketch3D);
					}
				}
			}
		}

		/// <summary>
		/// スケッチ変換行列 (見え図と実寸の違い)
		/// </summary>
		public CadTransform Transform
		{
			get
			{
				// A 3D sketch already uses model coordinates, so no plane mapping is applied and
				// the identity transform is returned.
				if (_is3D == true)
				{
					return CadTransform.Identity;
				}

				Inventor.PlanarSketch sk2d = _sketch as Inventor.PlanarSketch;
				// GetMatrixData fills this 16-element buffer in place through the ref argument,
				// and the buffer is read below by flat index.
				Array cetArr = new double[16];

				Inventor.Matrix mline = sk2d.ModelToSketchTransform;
				Inventor.Matrix ml = mline;
				ml.GetMatrixData(ref cetArr);

				double[] data = new double[16];
				// The reads transpose the matrix. Buffer positions 0, 4, 8 and 12 become data 0 to
				// 3, and the other columns follow the same pattern, so the rows of Inventor's
				// matrix become the columns of the CadTransform array.
				data[0] = (double)cetArr.GetValue(0);
				data[1] = (double)cetArr.GetValue(4);
				data[2] = (double)cetArr.GetValue(8);
				data[3] = (double)cetArr.GetValue(12);

				data[4] = (double)cetArr.GetValue(1);
				data[5] = (double)cetArr.GetValue(5);
				data[6] = (double)cetArr.GetValue(9);
				data[7] = (double)cetArr.GetValue(13);

				data[8] = (double)cetArr.GetValue(2);
				data[9] = (double)cetArr.GetValue(6);
				data[10] = (double)cetArr.GetValue(10);
				data[11] = (double)cetArr.GetValue(14);

				// Buffer entries 3, 7 and 11 are the translation terms. They move to data 12 to 14
				// and go from centimetres to metres, while the rotation terms and entry 15 keep
				// their values. For example, a buffer value of 5 at index 3 becomes
				// CentimeterToMeter(5) at index 12.
				data[12] = InvUty.CentimeterToMeter((double)cetArr.GetValue(3));
				data[13] = InvUty.CentimeterToMeter((double)cetArr.GetValue(7));
				data[14] = InvUty.CentimeterToMeter((double)cetArr.GetValue(11));
				data[15] = (double)cetArr.GetValue(15);
				// ModelToSketchTransform maps model space into sketch space, so inverting it gives
				// a transform from sketch space back to model space.
				CadTransform tr = CadTransform.FromArray(data).Invert();

				// The document is wrapped here only to read its type and its editing state for the
				// assembly test below.
				BraraTiaDocument parDoc = new InvDocument(_mDoc);

				// アセンブリのパーツ編集状態ではない場合
				if (parDoc.DocumentType == CadConst.DocumentType.Assembly && parDoc.IsEditing == false)
				{
					// コンポーネントを取り出す
					BraraTiaComponent comp = null;
					// A sketch on a face takes the face's component; a plane is tried only when
					// there is no face.
					if (Face != null)
					{
						comp = Face.Component;
					}
					else if (Plane != null)
					{
						comp = Plane.GetComponent();
					}

					// 姿勢を合わせる
					if (comp != null)
					{
						// The component transform is multiplied in so that, in an assembly that is
						// not in part editing, the result places the sketch in the assembly's
						// space rather than the part's.
						tr = tr.Multiply(comp.Transform);
					}
				}

				return tr;
			}
		}

		/// <summary>
		/// スケッチフェース
		/// </summary>
		public BraraTiaFace Face
		{
			get
			{
				// Only a 2D planar sketch can sit on a face, so a 3D sketch gets null here.
				if (_sketch != null)
				{
					Inventor.PlanarSketch psk = _sketch as Inventor.PlanarSketch;
					if (psk == null)
					{
						return null;
					}

					// PlanarEntity can be a face or a work plane. If it is not a face the result
					// is null, and Plane is the property that covers the work-plane case.
					Inventor.Face invFace = psk.PlanarEntity as Inventor.Face;
					if (invFace == null)
					{
						return null;
					}

					return new InvFace(invFace, _mDoc);
				}
				return null;
			}
		}

		/// <summary>
		/// スケッチプレーン
		/// </summary>
		public BraraTiaPlane Plane
		{
			get
			{
				// This mirrors Face: a value is returned only when the planar entity is a work
				// plane, and null in every other case.
				if (_sketch != null)
				{
					Inventor.PlanarSketch psk = _sketch as Inventor.PlanarSketch;
					if (psk == null)
					{
						return null;
					}

					Inventor.WorkPlane invWorkPlane = psk.PlanarEntity as Inventor.WorkPlane;
					if (invWorkPlane == null)
					{
						return null;
					}

					return new InvPlane(invWorkPlane, _mDoc);

				}
				return null;
			}
		}

		/// <summary>
		/// ２点の座標を指定して、スケッチ線を作成
		/// </summary>
		/// <param name="point1"></param>
		/// <param name="point2"></param>
		/// <param name="construction"></param>
		/// <returns></returns>
		public BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2, bool construction)
		{
			CadPoint p1 = point1;
			CadPoint p2 = point2;
			// All three coordinates are converted from the caller's metres to Inventor's
			// centimetres before either branch runs.
			p1.X = InvUty.MeterToCentimeter(point1.X);
			p1.Y = InvUty.MeterToCentimeter(point1.Y);
			p1.Z = InvUty.MeterToCentimeter(point1.Z);
			p2.X = InvUty.MeterToCentimeter(point2.X);
			p2.Y = InvUty.MeterToCentimeter(point2.Y);
			p2.Z = InvUty.MeterToCentimeter(point2.Z);

			if (_sketch != null)
			{
				// Edit puts the sketch into edit mode and this method leaves it there. ExitEdit is
				// the member that ends edit mode.
				_sketch.Edit();

				Inventor.TransientGeometry tr = _sketch.Application.TransientGeometry;
				// A 2D sketch line takes only X and Y in sketch coordinates, so the converted Z
				// value is not used in this branch.
				Inventor.Point2d e1 = tr.CreatePoint2d(p1.X, p1.Y);
				Inventor.Point2d e2 = tr.CreatePoint2d(p2.X, p2.Y);
				
				Inventor.SketchLines sketches = _sketch.SketchLines;
				Inventor.SketchLine line = sketches.AddByTwoPoints(e1, e2);
				
				// The construction flag is applied after the line is created, so the new line
				// starts with Inventor's default and then takes the caller's value.
				line.Construction = construction;
				return new InvSketchLine((Inventor.SketchEntity)line, _sketch, _mDoc);
			}
			else if (_sketch3D != null)
			{
				_sketch3D.Edit();

				Inventor.TransientGeometry tr = _sketch3D.Application.TransientGeometry;
				Inventor.Point e1 = tr.CreatePoint(p1.X, p1.Y, p1.Z);
				Inventor.Point e2 = tr.CreatePoint(p2.X, p2.Y, p2.Z);

				Inventor.SketchLines3D sketches = _sketch3D.SketchLines3D;
				Inventor.SketchLine3D line = sketches.AddByTwoPoints(e1, e2, false, 0);

				line.Construction = construction;

				return new InvSketchLine((Inventor.SketchEntity3D)line, _sketch3D, _mDoc);
			}
			// Null is reached only when neither sketch field is set, which the constructors do not
			// allow.
			return null;
		}	
	
		/// <summary>
		/// ２点の座標を指定して、スケッチ線を作成
		/// </summary>
		/// <param name="point1"></param>
		/// <param name="point2"></param>
		/// <returns></returns>
		public BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2)
		{
			// This is a shortcut for a normal line that is not a construction line.
			return CreateStraightLine(point1, point2, false);
		}
		/// <summary>
		/// 中心位置、半径を指定してスケッチ円を作成
		/// </summary>
		/// <param name="point"></param>
		/// <param name="radius"></param>
		/// <param name="construction"></param>
		/// <returns></returns>
		public BraraTiaSketchLine CreateCircle(CadPoint point, double radius, bool construction)
		{
			CadPoint p = point;
			// The centre coordinates and the radius are converted to centimetres in the same way,
			// so a radius of 0.01 reaches Inventor as MeterToCentimeter(0.01).
			p.X = InvUty.MeterToCentimeter(point.X);
			p.Y = InvUty.MeterToCentimeter(point.Y);
			p.Z = InvUty.MeterToCentimeter(point.Z);
			double r = InvUty.MeterToCentimeter(radius);
			if (_sketch != null)
			{
				_sketch.Edit();
				Inventor.TransientGeometry tr = _sketch.Application.TransientGeometry;
				// As with lines, the 2D circle uses only X and Y of the converted centre.
				Inventor.Point2d p2d = tr.CreatePoint2d(p.X, p.Y);

				Inventor.SketchCircle circle = _sketch.SketchCircles.AddByCenterRadius(p2d, r);
				Inventor.SketchEntity skE = (Inventor.SketchEntity)circle;

				return new InvSketchLine(skE, _sketch, _mDoc);
			}
			else if (_sketch3D != null)
			{
				_sketch3D.Edit();
				Inventor.TransientGeometry tr = _sketch3D.Application.TransientGeometry;
				// As in a 2D sketch, which places the circle by X and Y, the circle lies in the
				// model's X-Y plane, so its normal is the Z axis whatever the centre.
				Inventor.UnitVector uVec = tr.CreateUnitVector(0, 0, 1);
				Inventor.Point p3d = tr.CreatePoint(p.X, p.Y, p.Z);
				Inventor.SketchCircle3D circle = _sketch3D.SketchCircles3D.AddByCenterRadius(p3d, uVec, r) as Inventor.SketchCircle3D;
				Inventor.SketchEntity3D skE3d = (Inventor.SketchEntity3D)circle;

				return new InvSketchLine(skE3d, _sketch3D, _mDoc);
			}
			return null;
		}

		/// <summary>
		/// 中心位置、半径を指定してスケッチ円を作成
		/// </summary>
		/// <param name="point"></param>
		/// <param name="radius"></param>
		/// <returns></returns>
		public BraraTiaSketchLine CreateCircle(CadPoint point, double radius)
		{
			// This overload passes false for the construction flag.
			return CreateCircle(point, radius, false);
		}

		/// <summary>
		/// エッジからのライン作成
		/// </summary>
		/// <param name="edges"></param>
		public void CreateLinesByEdges(BraraTiaEdge[] edges)
		{
			// Projection is done only for 2D planar sketches; on a 3D sketch the call returns
			// without doing anything.
			if (_is3D) { return; }
			for (int i = 0; i < edges.Length; ++i)
			{
				Inventor.PlanarSketch skch = (Inventor.PlanarSketch)_sketch;
				// Each edge must be an InvEdge, because its Inventor edge is read directly. Any
				// other BraraTiaEdge implementation throws InvalidCastException.
				Inventor.Edge ed = ((InvEdge)edges[i])._edge;
				// AddByProjectingEntity projects the model edge onto the sketch plane, which
				// creates sketch geometry that follows the edge.
				skch.AddByProjectingEntity(ed);
			}
		}

		/// <summary>
		/// ３Ｄスケッチ点を作成
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public BraraTiaSketchPoint CreatePoint(CadPoint point)
		{
			CadPoint p = point;
			p.X = InvUty.MeterToCentimeter(point.X);
			p.Y = InvUty.MeterToCentimeter(point.Y);
			p.Z = InvUty.MeterToCentimeter(point.Z);

			// The transient-geometry factory comes from whichever sketch this instance holds.
			Inventor.Application app = _is3D ? _sketch3D.Application : _sketch.Application;
			Inventor.TransientGeometry tg = app.TransientGeometry;

			if (_is3D)
			{
				Inventor.Point p3d = tg.CreatePoint(p.X, p.Y, p.Z);
				Inventor.SketchPoints3D sp3d = _sketch3D.SketchPoints3D;
				// In a 3D sketch the point is added directly in model coordinates.
				Inventor.SketchPoint3D skpt = sp3d.Add(p3d, true);

				return new InvSketchPoint(skpt, _sketch3D, _mDoc);
			}

			Inventor.Point ipnt = _sketch.Application.TransientGeometry.CreatePoint(p.X, p.Y, p.Z);
			// The 2D branch maps the converted model-space point into sketch coordinates, so the
			// sketch point lands at that model location rather than at its raw X and Y.
			Inventor.Point2d sp2d = ((Inventor.PlanarSketch)_sketch).ModelToSketchSpace(ipnt);
			Inventor.Point2d p2d = tg.CreatePoint2d(p.X, p.Y);
			Inventor.SketchPoints sp = _sketch.SketchPoints;
			Inventor.SketchPoint skp = sp.Add(sp2d, true);
			
			return new InvSketchPoint(skp, _sketch, _mDoc);
		}

		/// <summary>
		/// スケッチ線を取得
		/// </summary>
		/// <returns></returns>
		public BraraTiaSketchLine[] GetLines()
		{
			// The entities are gathered in a fixed order: straight lines, then circles, then
			// ellipses, then arcs, and every kind is wrapped as an InvSketchLine.
			List<BraraTiaSketchLine> list = new List<BraraTiaSketchLine>();

			if (_sketch != null)
			{
				// 線
				Inventor.SketchLines lns = _sketch.SketchLines;
				// The Inventor sketch collections are 1-based, so the loops run from 1 to Count
				// inclusive.
				for (int i = 1; i <= lns.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity)lns[i], _sketch, _mDoc));
				}

				// 円
				Inventor.SketchCircles cr = _sketch.SketchCircles;
				for (int i = 1; i <= cr.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity)cr[i], _sketch, _mDoc));
				}

				// 楕円
				Inventor.SketchEllipses ep = _sketch.SketchEllipses;
				for (int i = 1; i <= ep.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity)ep[i], _sketch, _mDoc));
				}

				// 円弧
				Inventor.SketchArcs ar = _sketch.SketchArcs;
				for (int i = 1; i <= ar.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity)ar[i], _sketch, _mDoc));
				}
			}
			else if (_sketch3D != null)
			{
				// 線
				Inventor.SketchLines3D lns = _sketch3D.SketchLines3D;
				for (int i = 1; i <= lns.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity3D)lns[i], _sketch3D, _mDoc));
				}

				// 円
				Inventor.SketchCircles3D cr = _sketch3D.SketchCircles3D;
				for (int i = 1; i <= cr.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity3D)cr[i], _sketch3D, _mDoc));
				}

				// 楕円
				Inventor.SketchEllipses3D ep = _sketch3D.SketchEllipses3D;
				for (int i = 1; i <= ep.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity3D)ep[i], _sketch3D, _mDoc));
				}

				// 円弧
				Inventor.SketchArcs3D ar = _sketch3D.SketchArcs3D;
				for (int i = 1; i <= ar.Count; ++i)
				{
					list.Add(new InvSketchLine((Inventor.SketchEntity3D)ar[i], _sketch3D, _mDoc));
				}
			}

			// An empty sketch gives null rather than an empty array, so callers must test for
			// null, as CopySketchLine does.
			if (list.Count <= 0)
			{
				return null;
			}

			return list.ToArray();
		}

		/// <summary>
		/// スケッチ点を取得
		/// </summary>
		/// <returns></returns>
		public BraraTiaSketchPoint[] GetPoints()
		{
			List<BraraTiaSketchPoint> list = new List<BraraTiaSketchPoint>();

			if (_sketch != null)
			{
				Inventor.SketchPoints pts = _sketch.SketchPoints;
				// A null points collection is skipped, and the result then falls through to the
				// null return below.
				if (pts != null)
				{
					for (int i = 1; i <= pts.Count; ++i)
					{
						list.Add(new InvSketchPoint(pts[i], _sketch, _mDoc));
					}
				}
			}
			else if (_sketch3D != null)
			{
				Inventor.SketchPoints3D pts = _sketch3D.SketchPoints3D;
				if (pts != null)
				{
					for (int i = 1; i <= pts.Count; ++i)
					{
						list.Add(new InvSketchPoint(pts[i], _sketch3D, _mDoc));
					}
				}
			}

			// As in GetLines, no points gives null rather than an empty array.
			if (list.Count <= 0)
			{
				return null;
			}

			return list.ToArray();
		}

		/// <summary>
		/// 穴中心のスケッチ点を取得
		/// </summary>
		/// <returns></returns>
		public BraraTiaSketchPoint[] GetUserPoints()
		{
			List<BraraTiaSketchPoint> list = new List<BraraTiaSketchPoint>();

			if (_sketch != null)
			{
				Inventor.SketchPoints pts = _sketch.SketchPoints;
				if (pts != null)
				{
					for (int i = 1; i <= pts.Count; ++i)
					{
						// Only points flagged as hole centres are kept. These are the same points
						// that CreateHoles collects to drill.
						if (pts[i].HoleCenter)
						{
							list.Add(new InvSketchPoint(pts[i], _sketch, _mDoc));
						}
					}
				}
			}
			else if (_sketch3D != null)
			{
				Inventor.SketchPoints3D pts = _sketch3D.SketchPoints3D;
				if (pts != null)
				{
					for (int i = 1; i <= pts.Count; ++i)
					{
						if (pts[i].HoleCenter)
						{
							list.Add(new InvSketchPoint(pts[i], _sketch3D, _mDoc));
						}
					}
				}
			}

			if (list.Count <= 0)
			{
				return null;
			}

			return list.ToArray();
		}


		/// <summary>
		/// スケッチ面を押し出す
		/// </summary>
		/// <param name="depth">押し出しする長さ</param>
		/// <param name="direction">押し出しする方向(1:正、0:双方向、-1:負)</param>
		/// <returns></returns>
		public BraraTiaFeature Extrude(double depth, int direction)
		{
			// The direction argument picks the extent. 0 means symmetric with the distance halved,
			// -1 means negative, and any other value means positive. For example, with direction 0
			// and a converted depth of 4, a symmetric distance of 2 is passed.
			double dep = InvUty.MeterToCentimeter(depth);
			bool isOpposite = true;
			bool isNege = false;
			double dep2 = dep;
			if (direction == 0)
			{
				isOpposite = false;
				// Halving means the distance given for the symmetric extent is half of the
				// caller's depth.
				dep2 = dep2 / 2;
			}
			else if (direction == -1)
			{
				isNege = true;
			}

			
			Inventor.ExtrudeFeature feature = null;
			// The cast requires a part document; an assembly or another document type throws
			// InvalidCastException here.
			Inventor.PartDocument doc = (Inventor.PartDocument)_mDoc;
			Inventor.PartComponentDefinition compD = doc.ComponentDefinition;

			Inventor.Profile pro = null;

			if (_is3D == false) 
			{ 
				Inventor.PlanarSketch planar2d = _sketch as Inventor.PlanarSketch; 
				// The profile is built from the sketch's closed regions for a solid feature, and
				// it is what the extrude consumes.
				pro = planar2d.Profiles._AddForSolid(); 
			}
			else 
			{ 
				Inventor.PlanarSketch planarsk = _sketch3D as Inventor.PlanarSketch; 
				pro = planarsk.Profiles._AddForSolid();  
			}

			if (isOpposite)
			{
				if (!isNege)
				{
				    // A join operation adds the extruded volume to the existing part body.
				    feature = compD.Features.ExtrudeFeatures.AddByDistanceExtent(
				  pro, dep2, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection,
						Inventor.PartFeatureOperationEnum.kJoinOperation);
				}
				else
				{
					feature = compD.Features.ExtrudeFeatures.AddByDistanceExtent(
					pro, dep2, Inventor.PartFeatureExtentDirectionEnum.kNegativeExtentDirection,
							Inventor.PartFeatureOperationEnum.kJoinOperation);
				}
			}
			else
			{
				feature = compD.Features.ExtrudeFeatures.AddByDistanceExtent(
				  pro, dep2, Inventor.PartFeatureExtentDirectionEnum.kSymmetricExtentDirection,
						Inventor.PartFeatureOperationEnum.kJoinOperation);
			}

			if (feature == null)
			{
				return null;
			}
		
			Inventor.PartFeature invfeature = (Inventor.PartFeature)feature;

			return new InvFeature(invfeature, _mDoc);
		}

		/// <summary>
		/// スケッチ面を切り抜く
		/// </summary>
		/// <param name="depth"></param>
		/// <returns></returns>
		public BraraTiaFeature Cut(double depth)
		{
			double dep = InvUty.MeterToCentimeter(depth);
			Inventor.ExtrudeFeature feature = null;

			Inventor.PartDocument doc = (Inventor.PartDocument)_mDoc;
			Inventor.PartComponentDefinition compD = doc.ComponentDefinition;

			Inventor.Profile pro = null;
			Inventor.PlanarSketch planar2d;
			Inventor.PlanarSketch planarsk;

			if (_is3D == false)
			{
				planar2d = _sketch as Inventor.PlanarSketch;
				pro = planar2d.Profiles._AddForSolid();
			}
			else
			{
				planarsk = _sketch3D as Inventor.PlanarSketch;
				pro = planarsk.Profiles._AddForSolid();
			}

			// Cut always extrudes in the positive direction with a cut operation, so it removes
			// material over the converted depth on that side only.
			feature = compD.Features.ExtrudeFeatures.AddByDistanceExtent(
			    pro, dep, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection,
					Inventor.PartFeatureOperationEnum.kCutOperation);
			

			// A null feature from Inventor is passed back as null instead of an empty wrapper.
			if (feature == null)
			{
				return null;
			}

			Inventor.PartFeature invfeature = (Inventor.PartFeature)feature;

			return new InvFeature(invfeature, _mDoc);
		}

		/// <summary>
		/// この線図を削除
		/// </summary>
		/// <returns></returns>
		public bool Delete()
		{
			if (_sketch != null)
			{
				try
				{
					// If Inventor refuses the delete, the exception is swallowed, false is
					// returned and the document reference is kept.
					_sketch.Delete();
				}
				catch
				{
					return false;
				}
			}
			else if (_sketch3D != null)
			{
				try
				{
					_sketch3D.Delete();
				}
				catch
				{
					return false;
				}
			}

			// After a successful delete the document reference is cleared, so later members that
			// read _mDoc, such as Selected or Transform, meet a null document.
			_mDoc = null;
			return true;
		}

		/// <summary>
		/// 線図編集モードを終了
		/// </summary>
		public void ExitEdit()
		{
			if (_sketch != null)
			{
				try
				{
					// Any running command is stopped before leaving edit mode. Failures in either
					// call are ignored, so ExitEdit never throws.
					_sketch.Application.CommandManager.StopActiveCommand();
					_sketch.ExitEdit();
				}
				catch
				{
				}
			}
			else if (_sketch3D != null)
			{
				try
				{
					_sketch3D.Application.CommandManager.StopActiveCommand();
					_sketch3D.ExitEdit();
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// 穴を作成
		/// </summary>
		/// <param name="featureName"></param>
		/// <param name="holeType"></param>
		/// <param name="standard"></param>
		/// <param name="size"></param>
		/// <param name="cmdia"></param>
		/// <param name="cmdepth"></param>
		/// <param name="useTolerance"></param>
		/// <param name="tolerance"></param>
		/// <param name="cmtlMax"></param>
		/// <param name="cmtlMin"></param>
		/// <param name="counterSize"></param>
		/// <param name="cmcounterDia"></param>
		/// <param name="cmcounterDepth"></param>
		/// <param name="useCounterTolerance"></param>
		/// <param name="counterTolerance"></param>
		/// <param name="cmcounterTlMax"></param>
		/// <param name="cmcounterTlMin"></param>
		/// <param name="cmtapDiameter"></param>
		/// <param name="cmtapDepth"></param>
		/// <param name="cmpitch"></param>
		/// <param name="threadExists"></param>
		/// <param name="cmplateEmbed"></param>
		/// <param name="cmupperChamferDia"></param>
		/// <param name="upperChamferAngle"></param>
		/// <param name="cmlowerChamferDia"></param>
		/// <param name="lowerChamferAngle"></param>
		/// <param name="bottomAngle"></param>
		/// <param name="cmbeforehandDia"></param>
		/// <param name="copySketch"></param>
		/// <returns></returns>
		public BraraTiaFeature CreateHoles(
			string featureName, CadConst.HoleType holeType, CadConst.StandardType standard, string size,
			double cmdia, double cmdepth, bool useTolerance, string tolerance, double cmtlMax, double cmtlMin,
			string counterSize, double cmcounterDia, double cmcounterDepth, bool useCounterTolerance, string counterTolerance,
			double cmcounterTlMax, double cmcounterTlMin, double cmtapDiameter, double cmtapDepth, double cmpitch,
			bool threadExists, double cmplateEmbed, double cmupperChamferDia, double upperChamferAngle,
			double cmlowerChamferDia, double lowerChamferAngle, double bottomAngle,
			double cmbeforehandDia, bool copySketch)
		{
			//スケッチ上の穴中心点に穴を空ける

			double dia = InvUty.MeterToCentimeter(cmdia);
			// Every length parameter is converted from metres to centimetres before Inventor sees
			// it; angles and strings pass through unchanged.
			double depth = InvUty.MeterToCentimeter(cmdepth);
			double tlMax = InvUty.MeterToCentimeter(cmtlMax);
			double tlMin = InvUty.MeterToCentimeter(cmtlMin);
			double counterDia = InvUty.MeterToCentimeter(cmcounterDia);
			double counterDepth = InvUty.MeterToCentimeter(cmcounterDepth);

			double counterTlMax = InvUty.MeterToCentimeter(cmcounterTlMax);
			double counterTlMin = InvUty.MeterToCentimeter(cmcounterTlMin);
			double tapDiameter = InvUty.MeterToCentimeter(cmtapDiameter);
			double tapDepth = InvUty.MeterToCentimeter(cmtapDepth);
			double pitch = InvUty.MeterToCentimeter(cmpitch);

			double plateEmbed = InvUty.MeterToCentimeter(cmplateEmbed);
			double upperChamferDia = InvUty.MeterToCentimeter(cmupperChamferDia);
			double lowerChamferDia = InvUty.MeterToCentimeter(cmlowerChamferDia);
			double beforehandDia = InvUty.MeterToCentimeter(cmbeforehandDia);


			//2d表示のみ処理
			if(_is3D==true){return null;}
			// Holes are made only on a 2D planar sketch, and a 3D sketch has already returned null
			// at this point.
			Inventor.PlanarSketch planar = _sketch as Inventor.PlanarSketch;

	
			Inventor.PartDocument doc = (Inventor.PartDocument)_mDoc;
			Inventor.PartComponentDefinition compD = doc.ComponentDefinition;
			
			Inventor.ObjectCollection obj = null;

			if(_is3D==false){
			// This collection holds the points that each hole feature drills.
			obj = _sketch.Application.TransientObjects.CreateObjectCollection(null);
			
			}else{
			obj = _sketch3D.Application.TransientObjects.CreateObjectCollection(null);
			}
            int sketchpCounter;
            // Every sketch point flagged as a hole centre is added. The points are read by 1-based
            // index.
            for (sketchpCounter = 1; sketchpCounter <= planar.SketchPoints.Count; ++sketchpCounter)
			{
                if(planar.SketchPoints[sketchpCounter].HoleCenter == true){
				obj.Add(planar.SketchPoints[sketchpCounter]);
				}
            }

            // If no hole centres are found, the method returns null before any feature is created.
            if (obj.Count <= 0){return null;}

			Inventor.HoleFeature feature = null;
			Inventor.HoleTapInfo tapInfo = null;
			Inventor.TaperedThreadInfo tapThreadInfo = null;
			if (holeType == CadConst.HoleType.Normal)
			{
				//穴開け
				if (depth == 0)
				{
					// A depth of 0 selects a through-all hole instead of a hole with a fixed
					// depth.
					feature =
						compD.Features.HoleFeatures.AddDrilledByThroughAllExtent(
							obj, dia, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection);
				}
				else
				{
					// When bottomAngle is 0 the flag argument is true, otherwise it is false;
					// bottomAngle itself is passed in both cases.
					if (bottomAngle == 0)
					{
						feature =
							compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
								obj, dia, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, true, bottomAngle);
					}
					else
					{
						feature =
							compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
								obj, dia, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, false, bottomAngle);
					}
				}

			}
			else if (holeType == CadConst.HoleType.Tap)
			{

				if (standard == CadConst.StandardType.Iso)
				{
					// The pitch in centimetres is multiplied by ten before it is turned into a
					// string and appended to size. For example, a converted pitch of 0.15 gives
					// "1.5", so a size of "M8" becomes "M8x1.5".
					string pitchStr = System.Convert.ToString(pitch*10);
					if (tapDepth == 0)
					{
						// A tap depth of 0 passes true for the flag argument, and a non-zero depth
						// passes false; the depth value is passed either way.
						tapInfo =
						compD.Features.HoleFeatures.CreateTapInfo(true, "ISO Metric profile",
							size + "x" + pitchStr, "6H", true, tapDepth);
					}
					else
					{
						tapInfo =
						compD.Features.HoleFeatures.CreateTapInfo(true, "ISO Metric profile",
							size + "x" + pitchStr, "6H", false, tapDepth);
					}

				}
				else
				{
					// Any standard other than Iso uses the ANSI Unified thread with class "2B",
					// and here the size string is passed without a pitch.
					if (tapDepth == 0)
					{
						tapInfo =
							compD.Features.HoleFeatures.CreateTapInfo(true, "ANSI Unified Screw Threads",
								size, "2B", true, tapDepth);

					}
					else
					{
						tapInfo =
							compD.Features.HoleFeatures.CreateTapInfo(true, "ANSI Unified Screw Threads",
								size, "2B", false, tapDepth);

					}


				}


				// The tapped hole follows the same through-all and fixed-depth choice as a normal
				// hole, but takes the tap info instead of a diameter.
				if (depth == 0)
				{
					feature =
						compD.Features.HoleFeatures.AddDrilledByThroughAllExtent(
							obj, tapInfo, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection);
				}
				else
				{
					if (bottomAngle == 0)
					{
					feature =
						compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
							obj, tapInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, true, bottomAngle);
					}
					else
					{
						   feature =
						compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
							obj, tapInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, false, bottomAngle);
					}
				}

			}
			else if (holeType == CadConst.HoleType.Counter)
			{
				if (depth == 0)
				{
					// The counterbore branch adds counterDia and counterDepth to the normal hole's
					// choice between through-all and fixed depth.
					feature =
						compD.Features.HoleFeatures.AddCBoreByThroughAllExtent(
							obj, dia, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, counterDia, counterDepth);
				}
				else
				{
					if (bottomAngle == 0)
					{
					feature =
						compD.Features.HoleFeatures.AddCBoreByDistanceExtent(obj, dia, depth,
						Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, counterDia, counterDepth, true, bottomAngle);
					}
					else
					{
						feature =
						compD.Features.HoleFeatures.AddCBoreByDistanceExtent(obj, dia, depth,
						Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, counterDia, counterDepth, false, bottomAngle);
					}
				}


			}
			else if (holeType == CadConst.HoleType.CounterTap)
			{
					// CounterTap builds its tap info exactly as the Tap branch does, then uses the
					// counterbore methods.
					if (standard == CadConst.StandardType.Iso)
					{
						string pitchStr = System.Convert.ToString(pitch*10);
						if (tapDepth == 0)
						{
							tapInfo =
							compD.Features.HoleFeatures.CreateTapInfo(true, "ISO Metric profile",
								size + "x" + pitchStr, "6H", true, tapDepth);
						}
						else
						{
							tapInfo =
							compD.Features.HoleFeatures.CreateTapInfo(true, "ISO Metric profile",
								size + "x" + pitchStr, "6H", false, tapDepth);
						}

					}
					else
					{
						if (tapDepth == 0)
						{
							tapInfo =
								compD.Features.HoleFeatures.CreateTapInfo(true, "ANSI Unified Screw Threads",
									size, "2B", true, tapDepth);

						}
						else
						{
							tapInfo =
								compD.Features.HoleFeatures.CreateTapInfo(true, "ANSI Unified Screw Threads",
									size, "2B", false, tapDepth);

						}


					}


					if (depth == 0)
					{
						feature =
							compD.Features.HoleFeatures.AddCBoreByThroughAllExtent(
								obj, tapInfo, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, 
								counterDia, counterDepth);
					}
				else
				{
					if (bottomAngle == 0)
					{
						feature =
						compD.Features.HoleFeatures.AddCBoreByDistanceExtent(
							obj, tapInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, 
							counterDia, counterDepth, true, bottomAngle);
					}
					else
					{
						feature =
						compD.Features.HoleFeatures.AddCBoreByDistanceExtent(
							obj, tapInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, 
							counterDia, counterDepth, false, bottomAngle);
					}
				}

			}
			else if (holeType == CadConst.HoleType.Plate)
			{
				if (depth == 0)
				{
					// The Plate type makes a countersink, using upperChamferDia and
					// upperChamferAngle for the sink.
					feature =
						compD.Features.HoleFeatures.AddCSinkByThroughAllExtent(
							obj, dia, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, upperChamferDia, upperChamferAngle);
				}
				else
				{
					if (bottomAngle == 0)
					{
					feature =
						compD.Features.HoleFeatures.AddCSinkByDistanceExtent(obj, dia, depth,
						Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, upperChamferDia, upperChamferAngle, true, bottomAngle);
					}
					else
					{
						feature =
						compD.Features.HoleFeatures.AddCSinkByDistanceExtent(obj, dia, depth,
						Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, upperChamferDia, upperChamferAngle, false, bottomAngle);
					}
				}

			}
			else if (holeType == CadConst.HoleType.PipeTap)
			{
				if (standard == CadConst.StandardType.Iso)
				{
					// PipeTap uses tapered thread info, picked by standard, and passes the size
					// string unchanged.
					tapThreadInfo = compD.Features.HoleFeatures.CreateTaperedTapInfo(true, "ISO Taper Internal", size);
		
				}
				else
				{
					tapThreadInfo = compD.Features.HoleFeatures.CreateTaperedTapInfo(true, "NPT", size);

				}

				if (depth == 0)
				{
					feature =
						compD.Features.HoleFeatures.AddDrilledByThroughAllExtent(
							obj, tapThreadInfo, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection);
				}
				else
				{
					if (bottomAngle == 0)
					{
					feature =
						compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
							obj, tapThreadInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, true, bottomAngle);
					}
					else
					{
						feature =
						compD.Features.HoleFeatures.AddDrilledByDistanceExtent(
							obj, tapThreadInfo, depth, Inventor.PartFeatureExtentDirectionEnum.kPositiveExtentDirection, false, bottomAngle);
					}
				}
			}
			else
			{
				// For any other hole type the method returns null. The hole centres have been
				// collected, but no feature is created.
				return null;
			}


			if (feature == null)
			{
				return null;
			}

			Inventor.PartFeature invfeature = (Inventor.PartFeature)feature;
			BraraTiaFeature icadfeature = new InvFeature(invfeature, _mDoc);

			// An attribute set is added to the new feature to hold the hole settings written
			// below.
			BraraTiaAttribute att = icadfeature.AddAttribute("IMAOATTRIBUTESET");

			//設定アトリビュートの登録
			dia = InvUty.CentimeterToMeter(dia);
			// The converted lengths go back through CentimeterToMeter, so the attribute stores the
			// same metre values the caller passed in.
			depth = InvUty.CentimeterToMeter(depth);
			tlMax = InvUty.CentimeterToMeter(tlMax);
			tlMin = InvUty.CentimeterToMeter(tlMin);
			counterDia = InvUty.CentimeterToMeter(counterDia);
			counterDepth = InvUty.CentimeterToMeter(counterDepth);

			counterTlMax = InvUty.CentimeterToMeter(counterTlMax);
			counterTlMin = InvUty.CentimeterToMeter(counterTlMin);
			tapDiameter = InvUty.CentimeterToMeter(tapDiameter);
			tapDepth = InvUty.CentimeterToMeter(tapDepth);
			pitch = InvUty.CentimeterToMeter(pitch);

			plateEmbed = InvUty.CentimeterToMeter(plateEmbed);
			upperChamferDia = InvUty.CentimeterToMeter(upperChamferDia);
			lowerChamferDia = InvUty.CentimeterToMeter(lowerChamferDia);
			beforehandDia = InvUty.CentimeterToMeter(beforehandDia);

			// All hole parameters, including the tolerance strings and angles, are written into
			// the attribute set in one call.
			CadUty.AddHoleParams(att, holeType, standard, size, dia, depth, useTolerance, tolerance, tlMax, tlMin,
				counterSize, counterDia, counterDepth, useCounterTolerance, counterTolerance, counterTlMax, counterTlMin,
				tapDiameter, tapDepth, pitch, threadExists, plateEmbed, upperChamferDia, upperChamferAngle,
				lowerChamferDia, lowerChamferAngle, bottomAngle, beforehandDia);
	
			Inventor.PartDocument indoc = (Inventor.PartDocument)_mDoc;
			// SetEndOfPart(false) is called on the last feature in the part's feature collection.
			indoc.ComponentDefinition.Features[indoc.ComponentDefinition.Features.Count].SetEndOfPart(false);

			// A fresh wrapper for the same hole feature is returned instead of the one that
			// received the attribute.
			icadfeature = new InvFeature((Inventor.PartFeature)feature, _mDoc);
            return icadfeature;
		}

		/// <summary>
		/// スケッチ線を指定したスケッチ図からコピー
		/// </summary>
		/// <param name="src"></param>
		public void CopySketchLine(BraraTiaSketch src)
		{
			// A source with no lines gives null from GetLines, so there is nothing to copy.
			BraraTiaSketchLine[] srcLines = src.GetLines();
			if (srcLines == null)
			{
				return;
			}

			for (int i = 0; i < srcLines.Length; ++i)
			{
				InvSketchLine srcLine = (InvSketchLine)srcLines[i];
				// Only straight lines are copied; circles, ellipses and arcs from the source are
				// skipped.
				if (srcLine.CurveType == CadConst.CurveType.StraightLine)
				{
					BraraTiaSketchPoint[] srcPts = srcLines[i].GetSketchPoints();
					
					// The first two sketch points of each source line are used as its endpoints,
					// and its construction flag is carried over.
					InvSketchLine dstLine = (InvSketchLine)CreateStraightLine(srcPts[0].Point, srcPts[1].Point, srcLine.IsConstruction);
					if (srcLine.IsInfinite)
					{
						// An infinite source line makes its copy infinite as well, after the copy
						// has been created.
						dstLine.BeInfinite();
					}
				}
			}
		}

		/// <summary>
		/// すべての寸法記入を指定したスケッチから転記
		/// </summary>
		/// <param name="src"></param>
		public void CopyAllDimension(BraraTiaSketch src)
		{
		}

		/// <summary>
		/// ToString オーバーライド( デバッグ支援　)
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// _is3D decides which sketch's name is shown.
			if(_is3D==false){
			return "InvSketch : " + _sketch.Name;
			}else{
			return "InvSketch : " + _sketch3D.Name;
			}
		}

		/// <summary>
		/// 編集状態を設定
		/// </summary>
		public void DoEdit()
		{
			// This puts whichever sketch is held into edit mode, the same step the creation
			// methods take before adding geometry.
			if (_sketch != null)
			{
				_sketch.Edit();
			}
			else if (_sketch3D != null)
			{
				_sketch3D.Edit();
			}
		}

		#region プロパティ

		/// <summary>
		/// 種類
		/// </summary>
		public CadConst.ObjectType ObjectType
		{
			// The value is constant for every instance, whether the sketch is 2D or 3D.
			get { return CadConst.ObjectType.Sketch; }
		}

		#endregion

		#endregion
	}
	#endregion
}
