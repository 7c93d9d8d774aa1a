/*
 * Wraps a SolidWorks component so the program can read and change its selection, suppression,
 * fixing, placement and geometry. It works in one of two modes, chosen by the constructor. In
 * assembly mode it holds a `Component2` and its owning `AssemblyDoc`; in document mode it holds
 * only a model document and stands for the whole file. Almost every member branches on
 * `_inAssembly`. Document mode returns neutral values such as an identity transform, index 0 or
 * false, and ignores most setters. `Origin` and the axis vectors are derived from `Transform` and
 * written back through its setter, which pushes the matrix to SolidWorks. Face, edge and vertex
 * lists come either from the solid bodies found by `GetBodies` or from the document's current
 * selection.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Sw = SldWorks;
using swconst = SwConst;

namespace Ralvador.Tech.MW
{
	internal class SwComponent : BraraTiaComponent
	{
		#region "メンバ変数"
		/// <summary>
		/// Null in document mode and after a successful `Delete`, as is `_aDoc`.
		/// </summary>
		private Sw.Component2 _component;
		private Sw.AssemblyDoc _aDoc;
		/// <summary>
		/// In assembly mode this wraps the assembly, so selection queries and `GetSelectedObjects`
		/// work on the assembly's selection.
		/// </summary>
		private SwDocument _doc;
		private bool _inAssembly;
		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// アセンブリにコンポーネントがある場合のコンストラクタ
		/// </summary>
		/// <param name="component">コンポーネント</param>
		/// <param name="assemblyDoc">アセンブリDoc</param>
		public SwComponent(Sw.Component2 component, Sw.AssemblyDoc assemblyDoc)
		{
			if (component == null)
			{
				throw new ArgumentNullException("component");
			}
			if (assemblyDoc == null)
			{
				throw new ArgumentNullException("assemblyDoc");
			}
			_component = component;
			_aDoc = assemblyDoc;
			_doc = new SwDocument((Sw.ModelDoc2)assemblyDoc);
			_inAssembly = true;
		}

		/// <summary>
		/// アセンブリにコンポーネントがない場合のコンストラクタ
		/// </summary>
		/// <param name="modelDoc"></param>
		public SwComponent(Sw.ModelDoc2 modelDoc)
		{
			if (modelDoc == null)
			{
				throw new ArgumentNullException("modelDoc");
			}
			_doc = new SwDocument(modelDoc);
			_inAssembly = false;
		}
		#endregion

		#region "プロパティ"

		/// <summary>
		/// 選択状態を取得/設定する
		/// </summary>
		public bool Selected
		{
			get
			{
				// Checks whether the component appears in the selection of the model held by
				// `_doc`.
				return SwUty.IsSelected(_component, _doc.GetSwModelDoc());
			}
			set
			{
				if (value)
				{
					// `true` appends the component to the existing selection instead of replacing
					// it.
					_component.Select(true);
				}
				else
				{
					_component.DeSelect();
				}
			}
		}

		/// <summary>
		/// 名前を取得する
		/// </summary>
		public string Name
		{
			get
			{
				string name;
				int index;
				if (_inAssembly)
				{
					// For example, "SubAsm-1/Bracket-2" is cut after the last "/" to give
					// "Bracket-2", then before the last "-" to give "Bracket".
					name = _component.Name;
					index = name.LastIndexOf("/");
					if (index > -1)
					{
						name = name.Substring(index + 1);
					}
					index = name.LastIndexOf("-");
					if (index > -1)
					{
						name = name.Substring(0, index);
					}
				}
				else
				{
					// Document mode takes the file name without folder or extension; for example,
					// "parts\Bracket.SLDPRT" becomes "Bracket".
					name = _doc.GetSwModelDoc().GetPathName();
					index = name.LastIndexOf("\\");
					if (index > -1)
					{
						name = name.Substring(index + 1);
					}
					index = name.LastIndexOf(".");
					if (index > -1)
					{
						name = name.Substring(0, index);
					}
				}
				return name;
			}
		}

		/// <summary>
		/// インデックスを取得する
		/// </summary>
		public int Index
		{
			get
			{
				if (_inAssembly)
				{
					int index = 0;
					string name = _component.Name;
					// The search runs on the full name, so "SubAsm-1/Bracket-2" yields "2" and
					// then 2. If there is no "-" or the text is not a number, `TryParse` leaves 0.
					int uIndex = name.LastIndexOf("-");
					if (uIndex > -1)
					{
						name = name.Substring(uIndex + 1);
					}
					int.TryParse(name, out index);
					return index;
				}
				else
				{
					return 0;
				}
			}
		}

		/// <summary>
		/// 抑制状態を取得/設定する
		/// </summary>
		public bool Supressed
		{
			get
			{
				if (_inAssembly)
				{
					// Only the fully suppressed state counts; lightweight and resolved components
					// both report false.
					return _component.GetSuppression() == (int)swconst.swComponentSuppressionState_e.swComponentSuppressed;
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (_inAssembly)
				{
					int c;
					if (value)
					{
						c = _component.SetSuppression2((int)swconst.swComponentSuppressionState_e.swComponentSuppressed);
					}
					else
					{
						c = _component.SetSuppression2((int)swconst.swComponentSuppressionState_e.swComponentResolved);
					}
					// Any result other than OK throws, so a failed change is never silently
					// ignored.
					if (c != (int)swconst.swSuppressionError_e.swSuppressionChangeOk)
					{
						throw new Exception("Suppression can not changed.");
					}
				}
			}
		}
		/// <summary>
		/// 固定状態を取得/設定する
		/// </summary>
		public bool Fixed
		{
			get
			{
				if (_inAssembly)
				{
					return _component.IsFixed();
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (_inAssembly)
				{
					// `FixComponent` and `UnfixComponent` act on the current selection, so the
					// component is first selected alone, which replaces whatever the user had
					// selected.
					_component.Select(false);
					if (value)
					{
						_aDoc.FixComponent();
					}
					else
					{
						_aDoc.UnfixComponent();
					}
				}
			}
		}

		/// <summary>
		/// 重心を取得する
		/// </summary>
		public CadPoint CenterOfGravity
		{
			get
			{
				Sw.ModelDoc2 mDoc = null;
				if (_inAssembly)
				{
					mDoc = (Sw.ModelDoc2)_component.GetModelDoc();
				}
				else
				{
					mDoc = _doc.GetSwModelDoc();
				}

				// Mass properties are read from the referenced model document and not passed
				// through `Transform`. Indexes 0–2 hold the centre of mass and index 3 the volume
				// in the SolidWorks mass-property array.
				double[] values = GetMassValues(mDoc);

				return new CadPoint(values[0], values[1], values[2]);
			}
		}

		/// <summary>
		/// 体積を取得する
		/// </summary>
		public double Volume
		{
			get
			{
				Sw.ModelDoc2 mDoc = null;
				if (_inAssembly)
				{
					mDoc = (Sw.ModelDoc2)_component.GetModelDoc();
				}
				else
				{
					mDoc = _doc.GetSwModelDoc();
				}

				double[] values = GetMassValues(mDoc);

				return values[3];
			}
		}

		/// <summary>
		/// 変換行列を取得する
		/// </summary>
		public CadTransform Transform
		{
			get
			{
				if (_inAssembly)
				{
					CadTransform tr;
					// `GetXform` returns the placement array that `SwUty.XformToMat` turns into a
					// `CadTransform`. Document mode reports identity, so a file is treated as
					// placed at its own origin.
					tr = SwUty.XformToMat((double[])_component.GetXform());
					return tr;
				}
				else
				{
					return new CadTransform(1, 0, 0, 0,
						                    0, 1, 0, 0,
						                    0, 0, 1, 0,
						                    0, 0, 0, 1);
				}
			}
			set
			{
				if (_inAssembly)
				{
					// After the placement is written, `UpdateBox` refreshes the assembly's bounds
					// and `SetSaveFlag` marks it modified. In document mode the setter does
					// nothing.
					_component.SetXform(SwUty.MatToXform(value));
					_aDoc.UpdateBox();
					((Sw.ModelDoc2)_aDoc).SetSaveFlag();
				}
			}
		}

		/// <summary>
		/// このオブジェクトが定義されているドキュメントを取得する
		/// </summary>
		public BraraTiaDocument SelfDocument
		{
			get
			{
				if (_inAssembly)
				{
					swconst.swComponentSuppressionState_e suppState
						= (swconst.swComponentSuppressionState_e)_component.GetSuppression();
					// A lightweight component must be fully resolved before its model document can
					// be returned. This changes the component's suppression state, and null is
					// returned if resolving fails.
					if (suppState == swconst.swComponentSuppressionState_e.swComponentLightweight)
					{
						swconst.swSuppressionError_e suppressErr;
						suppressErr = (swconst.swSuppressionError_e)_component.SetSuppression2(
							(int)swconst.swComponentSuppressionState_e.swComponentFullyResolved);
						if (suppressErr != swconst.swSuppressionError_e.swSuppressionChangeOk)
						{
							return null;
						}
					}
					Sw.ModelDoc2 mDoc = _component.IGetModelDoc() as Sw.ModelDoc2;
					return new SwDocument(mDoc);
				}
				return new SwDocument(_doc.GetSwModelDoc());
			}
		}

		/// <summary>
		/// アセンブリのドキュメントを取得する
		/// </summary>
		public BraraTiaDocument ParentDocument
		{
			get
			{
				if (_inAssembly)
				{
					return new SwDocument((Sw.ModelDoc2)_aDoc);
				}
				return null;
			}
		}

		/// <summary>
		/// 原点の位置を取得/設定する
		/// </summary>
		public CadPoint Origin
		{
			get
			{
				CadTransform tr = Transform;
				// The translation sits in row 3, columns 0–2. The setter below replaces only those
				// three cells and writes the whole matrix back in one `Transform` assignment.
				return new CadPoint(tr[3, 0], tr[3, 1], tr[3, 2]);
			}
			set
			{
				CadTransform tr = Transform;
				tr[3, 0] = value[0];
				tr[3, 1] = value[1];
				tr[3, 2] = value[2];
				Transform = tr;
			}
		}

		/// <summary>
		/// X方向のベクトルを取得/設定する
		/// </summary>
		public CadVector XVector
		{
			get
			{
				CadVector vec = new CadVector(1, 0, 0);
				return vec.Convert(Transform);
			}
			set
			{
				// Rotates the frame so the current X axis lands on the new value, keeping `Origin`
				// fixed. `ZVector` serves as the turning axis when the two are exactly opposite.
				// The other axes move with it, because the whole frame is rotated.
				ChangeXYZ(XVector, value, ZVector);
			}
		}

		/// <summary>
		/// Y方向のベクトルを取得/設定する
		/// </summary>
		public CadVector YVector
		{
			get
			{
				CadVector vec = new CadVector(0, 1, 0);
				return vec.Convert(Transform);
			}
			set
			{
				ChangeXYZ(YVector, value, ZVector);
			}
		}

		/// <summary>
		/// Z方向のベクトルを取得/設定する
		/// </summary>
		public CadVector ZVector
		{
			get
			{
				CadVector vec = new CadVector(0, 0, 1);
				return vec.Convert(Transform);
			}
			set
			{
				// Z uses X as its fallback axis, since Z cannot be a turning axis for itself.
				ChangeXYZ(ZVector, value, XVector);
			}
		}
		#endregion

		#region "メソッド"
		/// <summary>
		/// オブジェクト種別を取得する
		/// </summary>
		public CadConst.ObjectType ObjectType
		{
			get
			{
				return CadConst.ObjectType.Component;
			}
		}

		/// <summary>
		/// フェースを取得する
		/// </summary>
		/// <param name="selectedOnly">trueなら選択されたものだけ</param>
		/// <returns>フェース</returns>
		public BraraTiaFace[] GetFaces(bool selectedOnly)
		{
			// Null is returned instead of an empty array whenever nothing is found, and also when
			// `GetBodies` finds no solid body.
			List<BraraTiaFace> list = new List<BraraTiaFace>();
			if (selectedOnly == false)
			{
				Sw.Body2[] bodies = GetBodies();
				if (bodies == null)
				{
					return null;
				}
				for (int i = 0; i < bodies.Length; i++)
				{
					int fCount = bodies[i].GetFaceCount();
					// Faces are reached by a linked walk: `GetFirstFace`, then `GetNextFace`
					// repeated `GetFaceCount` times.
					Sw.Face2 face = (Sw.Face2)bodies[i].GetFirstFace();
					for (int j = 0; j < fCount; j++)
					{
						SwFace swFace = new SwFace(face, _doc.GetSwModelDoc());
						if (selectedOnly == false || swFace.Selected)
						{
							list.Add(swFace);
						}
						face = (Sw.Face2)face.GetNextFace();
					}
				}
			}
			else
			{
				BraraTiaObject[] objects = _doc.GetSelectedObjects();
				for (int i = 0; i < objects.Length; i++)
				{
					if (objects[i].ObjectType == CadConst.ObjectType.Face)
					{
						BraraTiaFace face = (BraraTiaFace)objects[i];
						if (_inAssembly)
						{
							// In assembly mode the selection holds items from every component, so
							// only faces whose owning component equals this one are kept.
							if (face.Component.Equals(this))
							{
								list.Add(face);
							}
						}
						else
						{
							list.Add(face);
						}
					}
				}
			}

			if (list.Count > 0)
			{
				return list.ToArray();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// エッジを取得する
		/// </summary>
		/// <param name="selectedOnly">trueなら選択されたものだけ</param>
		/// <returns>エッジ</returns>
		public BraraTiaEdge[] GetEdges(bool selectedOnly)
		{
			List<BraraTiaEdge> list = new List<BraraTiaEdge>();
			if (selectedOnly == false)
			{
				Sw.Body2[] bodies = GetBodies();
				if (bodies == null)
				{
					return null;
				}
				for (int i = 0; i < bodies.Length; i++)
				{
					// Edges and, below, vertices come back as a COM array and are walked with
					// `foreach`, unlike faces.
					Array edges = (Array)bodies[i].GetEdges();
					foreach (Sw.Edge edge in edges)
					{
						SwEdge swEdge = new SwEdge(edge, _doc.GetSwModelDoc());
						if (selectedOnly == false || swEdge.Selected)
						{
							list.Add(swEdge);
						}
					}
				}
			}
			else
			{
				BraraTiaObject[] objects = _doc.GetSelectedObjects();
				for (int i = 0; i < objects.Length; i++)
				{
					if (objects[i].ObjectType == CadConst.ObjectType.Edge)
					{
						BraraTiaEdge edge = (BraraTiaEdge)objects[i];
						if (_inAssembly)
						{
							if (edge.Component.Equals(this))
							{
								list.Add(edge);
							}
						}
						else
						{
							list.Add(edge);
						}
					}
				}
			}

			if (list.Count > 0)
			{
				return list.ToArray();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 頂点(バーテックス)を取得する
		/// </summary>
		/// <param name="selectedOnly">trueなら選択されたものだけ</param>
		/// <returns>頂点</returns>
		public BraraTiaVertex[] GetVertices(bool selectedOnly)
		{
			List<BraraTiaVertex> list = new List<BraraTiaVertex>();
			if (selectedOnly == false)
			{
				Sw.Body2[] bodies = GetBodies();
				if (bodies == null)
				{
					return null;
				}
				for (int i = 0; i < bodies.Length; i++)
				{
					Array edges = (Array)bodies[i].GetVertices();
					foreach (Sw.Vertex vertex in edges)
					{
						SwVertex swVertex = new SwVertex(vertex, _doc.GetSwModelDoc());
						if (selectedOnly == false || swVertex.Selected)
						{
							list.Add(swVertex);
						}
					}
				}
			}
			else
			{
				BraraTiaObject[] objects = _doc.GetSelectedObjects();
				for (int i = 0; i < objects.Length; i++)
				{
					if (objects[i].ObjectType == CadConst.ObjectType.Vertex)
					{
						BraraTiaVertex vertex = (SwVertex)objects[i];
						if (_inAssembly)
						{
							if (vertex.Component.Equals(this))
							{
								list.Add(vertex);
							}
						}
						else
						{
							list.Add(vertex);
						}
					}
				}
			}

			if (list.Count > 0)
			{
				return list.ToArray();
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// 子コンポーネントを取得する
		/// </summary>
		/// <returns>子コンポーネント</returns>
		public BraraTiaComponent[] GetChildren()
		{
			if (_inAssembly)
			{
				Array children = (Array)_component.GetChildren();
				if (children == null)
				{
					return null;
				}
				List<SwComponent> list = new List<SwComponent>();
				for (int i = 0; i < children.Length; i++)
				{
					// Each child is wrapped with the same top-level `_aDoc`, so nested children
					// keep referring to the root assembly.
					list.Add(new SwComponent((Sw.Component2)children.GetValue(i), _aDoc));
				}
				return list.ToArray();
			}
			else
			{
				if (_doc.DocumentType == CadConst.DocumentType.Assembly)
				{
					// A whole assembly file reports its top-level components as its children. A
					// part file has none and returns null.
					return this.SelfDocument.AsAssemblyDocument.GetComponents(false);
				}
				return null;
			}
		}

		/// <summary>
		/// 親コンポーネントを取得する
		/// </summary>
		/// <returns>親コンポーネント</returns>
		public BraraTiaComponent GetParent()
		{
			if (!_inAssembly)
			{
				return null;
			}
			else
			{
				Sw.Component2 parent = _component.GetParent();
				if (parent == null)
				{
					// A component with no parent sits at the top level. Its parent is then the
					// assembly itself, wrapped in document mode.
					return new SwComponent(_doc.GetSwModelDoc());
				}
				else
				{
					return new SwComponent(parent, _aDoc);
				}
			}
		}

		/// <summary>
		/// アセンブリ ドキュメントのベクトル値からパーツ ドキュメントのベクトル値を計算する
		/// </summary>
		/// <param name="vector"></param>
		/// <returns></returns>
		public CadVector GetPartVector(CadVector vector)
		{
			// The inverse transform maps assembly coordinates into part coordinates, and the two
			// methods below apply the forward transform. In document mode the transform is
			// identity, so values pass through unchanged.
			return vector.Convert(this.Transform.Invert());
		}

		/// <summary>
		/// アセンブリ ドキュメントの点からパーツ ドキュメントの点を計算する
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public CadPoint GetPartPoint(CadPoint point)
		{
			return point.Convert(this.Transform.Invert());
		}

		/// <summary>
		/// パーツ ドキュメントのベクトル値からアセンブリ ドキュメントのベクトル値を計算する
		/// </summary>
		/// <param name="vector"></param>
		/// <returns></returns>
		public CadVector GetAssemblyVector(CadVector vector)
		{
			return vector.Convert(this.Transform);
		}

		/// <summary>
		/// パーツ ドキュメントの点からアセンブリ ドキュメントの点を計算する
		/// </summary>
		/// <param name="point"></param>
		/// <returns></returns>
		public CadPoint GetAssemblyPoint(CadPoint point)
		{
			return point.Convert(this.Transform);
		}

		/// <summary>
		/// ドキュメント上の平面に対して、構成部品モデルを垂直に、そして指定したポイ
		/// ントにある構成部品の原点を配置して取り付けます。
		/// </summary>
		/// <param name="face">フェース</param>
		/// <param name="point">原点を配置するポイント</param>
		/// <returns>True：成功/False：失敗</returns>
		public bool Attach(BraraTiaFace face, CadPoint point)
		{
			if (!_inAssembly)
			{
				return false;
			}
			CadVector normal = face.Normal;
			if (normal == null)
			{
				return false;
			}
			// The origin is set before the axis, so the rotation in `ChangeXYZ` pivots around the
			// new origin point. This fails in document mode or when the face has no normal.
			this.Origin = point;
			this.ZVector = face.Normal;

			return true;
		}

		/// <summary>
		/// 指定した軸回りに回転する
		/// </summary>
		/// <param name="point">回転する軸の開始点</param>
		/// <param name="vector">回転する軸の方向</param>
		/// <param name="angle">回転する角度(ラジアン)</param>
		public void Rotate(CadPoint point, CadVector vector, double angle)
		{
			CadTransform tr = CadMath.CreateTransformRotateAxis(point, vector, angle);
			// Composes the axis rotation with the current placement and stores the result through
			// the `Transform` setter, so SolidWorks is updated and the save flag is set.
			this.Transform = this.Transform.Multiply(tr);
		}

		/// <summary>
		/// 内容の比較を行います。
		/// </summary>
		/// <param name="dest">比較するオブジェクト</param>
		/// <returns>同じ場合はTrueを返します。</returns>
		public bool Equals(BraraTiaComponent dest)
		{
			SwComponent swDest = (SwComponent)dest;
			if (_inAssembly)
			{
				// In assembly mode identity is by `Component2` reference; in document mode it is
				// by model document reference.
				return (this._component == swDest._component);
			}
			else
			{
				return (this._doc.GetSwModelDoc() == swDest._doc.GetSwModelDoc());
			}
		}

		/// <summary>
		/// 構成部品を削除する
		/// </summary>
		/// <returns>成功：True/失敗：False</returns>
		public bool Delete()
		{
			if (_inAssembly)
			{
				// `Select3(false, …)` replaces the selection with this component, and
				// `DeleteSelection` removes it. Either step failing returns false and keeps the
				// wrapper intact.
				if (!_component.Select3(false, null))
				{
					return false;
				}
				if (!((Sw.ModelDoc2)_aDoc).DeleteSelection(false))
				{
					return false;
				}
				// Clearing the fields after a successful delete leaves the wrapper unusable for
				// further calls.
				_component = null;
				_doc = null;
				_aDoc = null;
				return true;
			}
			return false;
		}

		public string ReferencedConfigurationName
		{
			get
			{
				// A document wrapper has no component and is treated as a non-member.
				return _inAssembly ? _component.ReferencedConfiguration : "";
			}
			set
			{
				_component.ReferencedConfiguration = value;
			}
		}

		public Sw.Component2 GetSwComponent2()
		{
			// Returns null in document mode or after `Delete`.
			return _component;
		}

		/// <summary>
		/// Only solid bodies are collected. Part mode reads the part's bodies, while assembly
		/// document mode gathers the bodies of each top-level component. Drawings and other
		/// document types end with an empty list, so null is returned.
		/// </summary>
		public Sw.Body2[] GetBodies()
		{
			List<Sw.Body2> list = new List<Sw.Body2>();
			if (_inAssembly)
			{
				Array bodies = (Array)_component.GetBodies2(
					(int)swconst.swBodyType_e.swSolidBody);
				for (int i = 0; bodies != null && i < bodies.Length; i++)
				{
					list.Add((Sw.Body2)bodies.GetValue(i));
				}
			}
			else if (_doc.DocumentType == CadConst.DocumentType.Part)
			{
				Array bodies = (Array)((Sw.PartDoc)_doc.GetSwModelDoc()).GetBodies(
					(int)swconst.swBodyType_e.swSolidBody);
				for (int i = 0; bodies != null && i < bodies.Length; i++)
				{
					list.Add((Sw.Body2)bodies.GetValue(i));
				}
			}
			else if (_doc.DocumentType == CadConst.DocumentType.Assembly)
			{
				SwAssemblyDocument swAssy = new SwAssemblyDocument(_doc);
				foreach (SwComponent component in swAssy.GetComponents(false))
				{
					Array bodies = (Array)component.GetSwComponent2().GetBodies2(
						(int)swconst.swBodyType_e.swSolidBody);
					for (int i = 0; bodies != null && i < bodies.Length; i++)
					{
						list.Add((Sw.Body2)bodies.GetValue(i));
					}
				}
			}
			if (list.Count > 0)
			{
				return list.ToArray();
			}
			else
			{
				return null;
			}
		}

		// 質量プロパティ取得
		private double[] GetMassValues(Sw.ModelDoc2 mDoc)
		{
			// Gives the raw SolidWorks mass-property array for `mDoc`; `CenterOfGravity` and
			// `Volume` each call this separately.
			double[] values = new double[12];
			Sw.ModelDocExtension ext = mDoc.Extension;
			int nReturnCode = 0;
			values = (double[])ext.GetMassProperties(0, ref nReturnCode);
			return values;
		}

		// 座標系を変換する
		private void ChangeXYZ(CadVector srcVec, CadVector destVec, CadVector rotatorVec)
		{
			// 軸の作成
			CadVector vector = srcVec.CrossProduct(destVec);

			// For exactly opposite vectors the cross product is zero and gives no axis. For
			// example, (0,0,1) turning to (0,0,-1) is handled as a π turn about `rotatorVec`
			// instead. Only exact negation takes this path.
			if (srcVec.X == -destVec.X &&
				srcVec.Y == -destVec.Y &&
				srcVec.Z == -destVec.Z)
			{
				// ベクトルの外積で計算できないので、180度で回転
				this.Rotate(this.Origin, rotatorVec, Math.PI);
			}
			else
			{
				this.Rotate(this.Origin, vector, srcVec.GetAngle(destVec));
			}
		}
		#endregion
	} // Public Class SwComponent
} // namespace Ralvador.Tech.MW
