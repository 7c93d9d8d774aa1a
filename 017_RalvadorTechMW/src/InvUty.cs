/*
 * Maps objects returned by the Inventor API to the program's `CadConst.ObjectType` categories and
 * wraps them in the matching Inv adapter classes. It also converts between Inventor's centimeters
 * and meters. `GetObjectType` tests types in a fixed order and returns the first match, or
 * `Other`. `GetCadObject` dispatches on that category. For geometry it prefers a proxy wrapper
 * when the proxy has a native object, then tries the plain type. For a drawing curve segment it
 * follows through to the model edge or face it came from. Categories with no wrapper branch return
 * null.
 */
using System;
using Inv = Inventor;

using Inventor;

namespace Ralvador.Tech.MW
{
	/// <summary>
	/// モデル情報を操作するのに必要な共通クラスです。
	/// </summary>
	internal class InvUty
	{
		// オブジェクトの種別を取得する
		public static CadConst.ObjectType GetObjectType(object o)
		{
			// `Other` is the result whenever no test matches, including for null input, because
			// `is` is false for null.
			CadConst.ObjectType objectType = CadConst.ObjectType.Other;
			// Each test pairs the native type with its proxy, so part-level and assembly-level
			// objects fall into the same category. The first matching branch wins.
			if (o is Inv.Edge || o is Inv.EdgeProxy)
			{
				objectType = CadConst.ObjectType.Edge;
			}
			else if (o is Inv.Face || o is Inv.FaceProxy)
			{
				objectType = CadConst.ObjectType.Face;
			}
			else if (o is Inv.Vertex || o is Inv.VertexProxy)
			{
				objectType = CadConst.ObjectType.Vertex;
			}
			else if (o is Inv.WorkPlane || o is Inv.WorkPlaneProxy)
			{
				objectType = CadConst.ObjectType.Plane;
			}
			else if (o is Inv.WorkAxis || o is Inv.WorkAxisProxy)
			{
				objectType = CadConst.ObjectType.Axis;
			}
			else if (o is Inv.Attribute)
			{
				objectType = CadConst.ObjectType.Attribute;
			}
			else if (o is Inv.Sketch || o is Inv.Sketch3D || o is Inv.Sketch3DProxy)
			{
				// スケッチとスケッチ3Dは同じに扱う
				objectType = CadConst.ObjectType.Sketch;
			}
			else if (o is Inv.SketchLine)
			{
				objectType = CadConst.ObjectType.SketchLine;
			}
			else if (o is Inv.SketchPoint || o is Inv.SketchPoint3D || 
				o is Inv.SketchPointProxy || o is Inv.SketchPoint3DProxy)
			{
				// スケッチポイントとスケッチ3Dポイントは同じに扱う
				objectType = CadConst.ObjectType.SketchPoint;
			}
			else if (o is Inv.PartFeature)
			{
				objectType = CadConst.ObjectType.Feature;
			}
			else if (o is Inv.DrawingView)
			{
				objectType = CadConst.ObjectType.DrawingView;
			}
			else if (o is Inv.Sheet)
			{
				objectType = CadConst.ObjectType.Sheet;
			}
			else if (o is Inv.ComponentOccurrence || o is Inv.ComponentOccurrenceProxy)
			{
				objectType = CadConst.ObjectType.Component;
			}
			else if (o is Inv.AngleConstraint || o is Inv.FlushConstraint ||
				o is Inv.InsertConstraint || o is Inv.MateConstraint ||
				o is Inv.RotateRotateConstraint || o is Inv.RotateTranslateConstraint ||
				o is Inv.TangentConstraint)
			{
				objectType = CadConst.ObjectType.Mate;
			}
            else if (o is Inv.DrawingCurveSegment)
            {
                objectType = CadConst.ObjectType.DrawingCurveSegment;
            }
			
			return objectType;
		}

		// object型からICadObject型を取得する
		public static BraraTiaObject GetCadObject(object invObj, Inv.Document document)
		{
			// From here the category decides which wrapper to build. Edge, face, vertex, plane and
			// axis each repeat the same proxy-then-native pattern.
			CadConst.ObjectType objectType = GetObjectType(invObj);

			if (objectType == CadConst.ObjectType.Face)
			{
				Inv.FaceProxy faceProxy = invObj as Inv.FaceProxy;
				// A proxy is wrapped as a proxy only when its `NativeObject` is non-null.
				// Otherwise control falls through to the native-type test, and null is returned if
				// that cast also fails.
				if (faceProxy != null)
				{
					if (faceProxy.NativeObject != null)
					{
						return new InvFace((Inv.FaceProxy)invObj, document);
					}
				}
				faceProxy = null;

				Inv.Face face = invObj as Inv.Face;
				if (face != null)
				{
					return new InvFace((Inv.Face)invObj, document);
				}
				face = null;

				return null;
			}
			else if (objectType == CadConst.ObjectType.Edge)
			{
				Inv.EdgeProxy edgeProxy = invObj as Inv.EdgeProxy;
				if (edgeProxy != null)
				{
					if (edgeProxy.NativeObject != null)
					{
						return new InvEdge((Inv.EdgeProxy)invObj, document);
					}
				}
				edgeProxy = null;

				Inv.Edge edge = invObj as Inv.Edge;
				if (edge != null)
				{
					return new InvEdge((Inv.Edge)invObj, document);
				}
				edge = null;

				return null;
			}
			else if (objectType == CadConst.ObjectType.Vertex)
			{
				Inv.VertexProxy vertexProxy = invObj as Inv.VertexProxy;
				if (vertexProxy != null)
				{
					if (vertexProxy.NativeObject != null)
					{
						return new InvVertex((Inv.VertexProxy)invObj, document);
					}
				}
				vertexProxy = null;

				Inv.Vertex vertex = invObj as Inv.Vertex;
				if (vertex != null)
				{
					return new InvVertex((Inv.Vertex)invObj, document);
				}
				vertex = null;

				return null;
			}
			else if (objectType == CadConst.ObjectType.Plane)
			{
				Inv.WorkPlaneProxy planeProxy = invObj as Inv.WorkPlaneProxy;
				if (planeProxy != null)
				{
					if (planeProxy.NativeObject != null)
					{
						return new InvPlane((Inv.WorkPlaneProxy)invObj, document);
					}
				}
				planeProxy = null;

				Inv.WorkPlane plane = invObj as Inv.WorkPlane;
				if (plane != null)
				{
					return new InvPlane((Inv.WorkPlane)invObj, document);
				}
				plane = null;
				return null;
			}
			else if (objectType == CadConst.ObjectType.Axis)
			{
				Inv.WorkAxisProxy axisProxy = invObj as Inv.WorkAxisProxy;
				if (axisProxy != null)
				{
					if (axisProxy.NativeObject != null)
					{
						return new InvAxis((Inv.WorkAxisProxy)invObj, document);
					}
				}
				axisProxy = null;

				Inv.WorkAxis axis = invObj as Inv.WorkAxis;
				if (axis != null)
				{
					return new InvAxis((Inv.WorkAxis)invObj, document);
				}
				axis = null;

				return null;
			}
			else if (objectType == CadConst.ObjectType.Sketch)
			{
				// Only `Sketch` and `Sketch3D` are wrapped; any other object classified as
				// `Sketch` by these tests yields null.
				if (invObj is Inv.Sketch)
				{
					return new InvSketch((Inv.Sketch)invObj, document);
				}
				else if (invObj is Inv.Sketch3D)
				{
					return new InvSketch((Inv.Sketch3D)invObj, document);
				}
				return null;
			}
			else if (objectType == CadConst.ObjectType.Component)
			{
				// Component, mate and feature objects are cast directly, with no null test,
				// because the category has already confirmed the type.
				return new InvComponent((Inv.ComponentOccurrence)invObj, document);
			}
			else if (objectType == CadConst.ObjectType.Mate)
			{
				return new InvMate((Inv.AssemblyConstraint)invObj, document);
			}
			else if (objectType == CadConst.ObjectType.Feature)
			{
				return new InvFeature((Inv.PartFeature)invObj, document);
			}
            else if (objectType == CadConst.ObjectType.DrawingCurveSegment)
            {
                Inv.DrawingCurveSegment seg = (Inv.DrawingCurveSegment)invObj;
                // The segment's parent curve exposes the model entity it was drawn from. The
                // result is an edge or face wrapper, not a drawing object, tried in the order edge
                // proxy, edge, face proxy, face.
                object obj = seg.Parent.ModelGeometry;

                Inv.EdgeProxy edgeProxy = obj as Inv.EdgeProxy;
                if (edgeProxy != null)
                {
                    return new InvEdge(edgeProxy, document);
                }
                Inv.Edge edge = obj as Inv.Edge;
                if (edge != null)
                {
                    return new InvEdge(edge, document);
                }
                Inv.FaceProxy faceProxy = obj as Inv.FaceProxy;
                if (faceProxy != null)
                {
                    return new InvFace(faceProxy, document);
                } 
                Inv.Face face = obj as Inv.Face;
                if (face != null)
                {
                    return new InvFace(face, document);
                }
                // The model geometry was neither an edge nor a face, so there is nothing to wrap.
                return null;
            }
            else
            {
				return null;
			}
		}

		// cmからmに変換
		public static double CentimeterToMeter(double cmValue)
		{
			// For example, 250 cm times 0.01 gives 2.5 m.
			return cmValue * 0.01;
		}

		// mからcmに変換
		public static double MeterToCentimeter(double mValue)
		{
			// The inverse of `CentimeterToMeter`; for example, 0.3 m times 100 gives 30 cm.
			return mValue * 100;
		}

	} // Public Class InvUty
} // End Namespace
