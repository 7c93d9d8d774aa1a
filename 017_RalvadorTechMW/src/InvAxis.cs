/*
 * Wraps an Inventor work axis so the rest of the program can select it and read its direction,
 * origin, component and document. It handles two cases: a work axis inside a part (`WorkAxis`) or
 * one seen from an assembly (`WorkAxisProxy`). The constructor chosen decides which of the two
 * fields is set. Selection, geometry and component lookup test whether the proxy is non-null to
 * choose which reference to use, while `ToString` tests the `_inAssembly` flag instead. `Vector`
 * returns the direction as Inventor gives it, while `Point` converts the root point from
 * centimeters to meters through `InvUty`.
 */
using System;
using System.Collections.Generic;
using Inv = Inventor;

namespace Ralvador.Tech.MW
{
	/// <summary>
	/// Autodesk Inventor API を使用したソフトウェアユーザーがモデル化情報を
	/// 操作できるようにするクラスです。
	/// </summary>
	internal class InvAxis : BraraTiaAxis
	{
		// 内部変数
		internal Inv.WorkAxis _axis;
		/// <summary>
		/// Shared by both cases. Selection goes through this document's `SelectSet`, and
		/// `GetComponent`/`GetDocument` build new wrappers from it on each call.
		/// </summary>
		internal Inv.Document _document;
		/// <summary>
		/// Set only by the proxy constructor, and `_axis` only by the part constructor, so exactly
		/// one of the two is non-null for the wrapper's lifetime.
		/// </summary>
		internal Inv.WorkAxisProxy _axisProxy;
		internal Inv.ComponentOccurrence _occurrence;
		/// <summary>
		/// True only when built from a proxy, so it always agrees with the `_axisProxy != null`
		/// tests used elsewhere.
		/// </summary>
		bool _inAssembly;

		// コンストラクタ
		#region "InvAxis(Inv.WorkAxis axis, Inv.Document document)"
		public InvAxis(Inv.WorkAxis axis, Inv.Document document)
		{
			// Failing here lets every member dereference the axis and document without further
			// null checks.
			if (axis == null)
			{
				throw new ArgumentNullException("axis");
			}
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			// 変数をセットします。
			this._axis = axis;
			this._document = document;

			_inAssembly = false;
		}// InvAxis(Inventor.WorkAxis axis, Inventor.Document document)
		#endregion

		#region "InvAxis(Inv.WorkAxisProxy axisProxy, Inv.Document document)"
		public InvAxis(Inv.WorkAxisProxy axisProxy, Inv.Document document)
		{
			if (axisProxy == null)
			{
				throw new ArgumentNullException("axisProxy");
			}
			if (document == null)
			{
				throw new ArgumentNullException("document");
			}
			// 変数をセットします。
			this._axisProxy = axisProxy;
			this._document = document;
			// The containing occurrence is captured once, at construction.
			this._occurrence = axisProxy.ContainingOccurrence;

			_inAssembly = true;
		} // InvAxis(Inv.WorkAxisProxy axisProxy, Inv.Document document)
		#endregion

		// プロパティ
		#region "BraraTiaObject members"
		/// <summary>
		/// このオブジェクトの選択状態を取得/設定します。
		/// </summary>
		public bool Selected
		{
			get
			{
				if (this._axisProxy != null)
				{
					// `SelectSet` is indexed from 1, so the loop runs from 1 to `Count` inclusive.
					// In assembly context the proxy, not the native axis, is what appears in the
					// set.
					for (int ctr = 1; ctr <= this._document.SelectSet.Count; ctr++)
					{
						if (this._document.SelectSet[ctr].Equals(this._axisProxy))
						{
							return true;
						}
					}
				}
				else
				{
					for (int ctr = 1; ctr <= this._document.SelectSet.Count; ctr++)
					{
						if (this._document.SelectSet[ctr].Equals(this._axis))
						{
							return true;
						}
					}
				}
				// このオブジェクトは現在の選択オブジェクトのリストには存在しない
				return false;
			}
			set
			{
				if (this._axisProxy != null)
				{
					if (value)
					{
						// Selecting adds the same reference that the getter looks for, so setting
						// true and then reading `Selected` returns true.
						this._document.SelectSet.Select(this._axisProxy);
					}
					else
					{
						this._document.SelectSet.Remove(this._axisProxy);
					}
				}
				else
				{
					if (value)
					{
						this._document.SelectSet.Select(this._axis);
					}
					else
					{
						this._document.SelectSet.Remove(this._axis);
					}
				}
			}
		}

		/// <summary>
		/// このオブジェクトを含む構成部品を取得します。
		/// </summary>
		/// <returns>
		/// このオブジェクトを含む構成部品
		/// </returns>
		public BraraTiaComponent GetComponent()
		{
			if (this._axisProxy != null)
			{
				// A proxy maps to the occurrence that holds it. A plain axis maps to a component
				// wrapper built from the document alone.
				return new InvComponent(this._axisProxy.ContainingOccurrence, _document);
			}
			else
			{
				return new InvComponent(_document);
			}
		}

		/// <summary>
		/// このオブジェクトが定義されているドキュメントを取得します。
		/// </summary>
		/// <returns>
		/// このオブジェクトが定義されているドキュメント
		/// </returns>
		public BraraTiaDocument GetDocument()
		{
			return new InvDocument(this._document);
		}
		#endregion

		#region "BraraTiaAxis members"
		/// <summary>
		/// このオブジェクトの方向を取得します。
		/// </summary>
		public CadVector Vector
		{
			get
			{
				Inv.Line line = null;
				if (this._axisProxy != null)
				{
					line = this._axisProxy.Line;
				}
                else
                {
					line = _axis.Line;
                }
				// A direction has no length, so unlike `Point` no centimeter-to-meter conversion
				// is applied.
				Inv.UnitVector unitVector = line.Direction;

				// 変数を定義します。
				Array points = new double[3];
				// The data is filled into an `Array` passed by reference, matching the COM
				// method's signature; the three elements are then unboxed one by one.
				unitVector.GetUnitVectorData(ref points);
				double[] resultCol = { (double)points.GetValue(0), 
						                (double)points.GetValue(1), 
						                (double)points.GetValue(2) };

				return new CadVector(resultCol);
			}
		}
		/// <summary>
		/// このオブジェクトの原点を取得します。
		/// </summary>
		public CadPoint Point
		{
			get
			{
				Inv.Line line = null;
				if (this._axisProxy != null)
				{
					line = this._axisProxy.Line;
				}
				else
				{
					line = this._axis.Line;
				}
				// Inventor reports coordinates in centimeters. For example, a root-point X of 12.5
				// becomes 0.125 after `CentimeterToMeter`.
				Inv.Point origin = line.RootPoint;

				// 変数を定義します。
				Array points = new double[3];
				origin.GetPointData(ref points);
				// 単位の変換を行います。
				double[] resultCol = { InvUty.CentimeterToMeter((double)points.GetValue(0)),
                                        InvUty.CentimeterToMeter((double)points.GetValue(1)), 
                                        InvUty.CentimeterToMeter((double)points.GetValue(2))};

				return new CadPoint(resultCol);
			}
		}
		#endregion

		#region "Object members"
		public override string ToString()
		{
			// 名前を文字列として返します。
			if (this._inAssembly)
			{
				// The name comes from the proxy in assembly context, so the assembly-side object
				// supplies the display text.
				return this._axisProxy.Name;
			}
			else
			{
				return this._axis.Name;
			}
		}
		#endregion

		#region "BraraTiaObject members"

		/// <summary>
		/// オブジェクト種別を取得します。
		/// </summary>
		public CadConst.ObjectType ObjectType
		{
			get
			{
				return CadConst.ObjectType.Axis;
			}
		}

		#endregion

	} // Public Class InvAxis
} // namespace Ralvador.Tech.MW
