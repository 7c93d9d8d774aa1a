using System;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.MW
{
	/// <summary>
	/// SolidWorksユーティリティ
	/// </summary>
	internal class SwUty 
	{
		/// <summary>
		/// システムモデルビューの個数
		/// </summary>
		public const Int32 SYSTEM_MODEL_VIEW_COUNT = 10;


		/// <summary>
		/// SwTransform -> CadTransform
		/// </summary>
		public static CadTransform XformToMat(Double[] xform)
		{
			CadTransform mat;
			// Reorders the 16-element xform row by row. Elements 0–8 fill the first three entries
			// of the first three rows and 13–15 fill their fourth entries. Elements 9–11 fill the
			// first three entries of the last row and 12 fills its last entry. The input needs at
			// least 16 elements.
			Double[] arr = new Double[]
			{
				xform[0],xform[1],xform[2],xform[13],
				xform[3],xform[4],xform[5],xform[14],
				xform[6],xform[7],xform[8],xform[15],
				xform[9],xform[10],xform[11],xform[12]
			};

			mat = new CadTransform(arr);
			return mat;
		}


		/// <summary>
		/// CadTransform -> SwTransform
		/// </summary>
		public static Double[] MatToXform(CadTransform mat)
		{
			// Reverses the ordering in XformToMat: first the upper 3x3 block, then the first three
			// entries of the bottom row, then [3,3], and last the first three entries of the right
			// column.
			return new Double[]
			{
				mat[0,0],mat[0,1],mat[0,2],
				mat[1,0],mat[1,1],mat[1,2],
				mat[2,0],mat[2,1],mat[2,2],
				mat[3,0],mat[3,1],mat[3,2],
				mat[3,3],
				mat[0,3],mat[1,3],mat[2,3]
			};
		}


		/// <summary>
		/// SwSelectType_e -> CadConst.ObjectType
		/// </summary>
		public static CadConst.ObjectType GetObjectType(SwConst.swSelectType_e swType)
		{
			// Any selection type not listed below stays Other.
			CadConst.ObjectType objType = CadConst.ObjectType.Other;
			if (swType == swSelectType_e.swSelEDGES)
			{
				objType = CadConst.ObjectType.Edge;
			}
			else if (swType == swSelectType_e.swSelFACES)
			{
				objType = CadConst.ObjectType.Face;
			}
			else if (swType == swSelectType_e.swSelVERTICES)
			{
				objType = CadConst.ObjectType.Vertex;
			}
			else if (swType == swSelectType_e.swSelDATUMPLANES)
			{
				objType = CadConst.ObjectType.Plane;
			}
			else if (swType == swSelectType_e.swSelDATUMAXES)
			{
				objType = CadConst.ObjectType.Axis;
			}
			else if (swType == swSelectType_e.swSelATTRIBUTES)
			{
				objType = CadConst.ObjectType.Attribute;
			}
			else if (swType == swSelectType_e.swSelSKETCHES)
			{
				objType = CadConst.ObjectType.Sketch;
			}
			else if ((swType == swSelectType_e.swSelSKETCHSEGS)
				||(swType == swSelectType_e.swSelEXTSKETCHSEGS))
			{
				// Both sketch segment kinds map to SketchLine, but GetSwObjectType maps SketchLine
				// back only to swSelSKETCHSEGS.
				objType = CadConst.ObjectType.SketchLine;
			}
			else if (swType == swSelectType_e.swSelSKETCHPOINTS)
			{
				objType = CadConst.ObjectType.SketchPoint;
			}
			else if (swType == swSelectType_e.swSelBODYFEATURES)
			{
				objType = CadConst.ObjectType.Feature;
			}
			else if (swType == swSelectType_e.swSelDRAWINGVIEWS)
			{
				objType = CadConst.ObjectType.DrawingView;
			}
			else if (swType == swSelectType_e.swSelSHEETS)
			{
				objType = CadConst.ObjectType.Sheet;
			}
			else if (swType == swSelectType_e.swSelCOMPONENTS)
			{
				objType = CadConst.ObjectType.Component;
			}
			else if (swType == swSelectType_e.swSelMATES)
			{
				objType = CadConst.ObjectType.Mate;
			}

			return objType;
		}


		/// <summary>
		/// CadConst.ObjectType -> SwSelectType_e
		/// </summary>
		public static swSelectType_e GetSwObjectType(CadConst.ObjectType objectType)
		{
			// Unmatched object types, Other included, return 0 cast to the enum.
			swSelectType_e swType = 0;
			if (objectType == CadConst.ObjectType.Edge)
			{
				swType = swSelectType_e.swSelEDGES;
			}
			else if (objectType == CadConst.ObjectType.Face)
			{
				swType = swSelectType_e.swSelFACES;
			}
			else if (objectType == CadConst.ObjectType.Vertex)
			{
				swType = swSelectType_e.swSelVERTICES;
			}
			else if (objectType == CadConst.ObjectType.Plane)
			{
				swType = swSelectType_e.swSelDATUMPLANES;
			}
			else if (objectType == CadConst.ObjectType.Axis)
			{
				swType = swSelectType_e.swSelDATUMAXES;
			}
			else if (objectType == CadConst.ObjectType.Attribute)
			{
				swType = swSelectType_e.swSelATTRIBUTES;
			}
			else if (objectType == CadConst.ObjectType.Sketch)
			{
				swType = swSelectType_e.swSelSKETCHES;
			}
			else if (objectType == CadConst.ObjectType.SketchLine)
			{
				swType = swSelectType_e.swSelSKETCHSEGS;
			}
			else if (objectType == CadConst.ObjectType.SketchPoint)
			{
				swType = swSelectType_e.swSelSKETCHPOINTS;
			}
			else if (objectType == CadConst.ObjectType.Feature)
			{
				swType = swSelectType_e.swSelBODYFEATURES;
			}
			else if (objectType == CadConst.ObjectType.DrawingView)
			{
				swType = swSelectType_e.swSelDRAWINGVIEWS;
			}
			else if (objectType == CadConst.ObjectType.Sheet)
			{
				swType = swSelectType_e.swSelSHEETS;
			}
			else if (objectType == CadConst.ObjectType.Component)
			{
				swType = swSelectType_e.swSelCOMPONENTS;
			}
			else if (objectType == CadConst.ObjectType.Mate)
			{
				swType = swSelectType_e.swSelMATES;
			}

			return swType;
		}

		public static String GetSwObjectTypeName(CadConst.ObjectType objectType)
		{
			// Unmatched types return an empty string, and GetSwConstraintTypeName does the same.
			String typeName = "";
			if (objectType == CadConst.ObjectType.Edge)
			{
				typeName = "EDGE";
			}
			else if (objectType == CadConst.ObjectType.Face)
			{
				typeName = "FACE";
			}
			else if (objectType == CadConst.ObjectType.Vertex)
			{
				typeName = "VERTEX";
			}
			else if (objectType == CadConst.ObjectType.Plane)
			{
				typeName = "PLANE";
			}
			else if (objectType == CadConst.ObjectType.Axis)
			{
				typeName = "AXIS";
			}
			else if (objectType == CadConst.ObjectType.Attribute)
			{
				typeName = "ATTRIBUTE";
			}
			else if (objectType == CadConst.ObjectType.Sketch)
			{
				typeName = "SKETCH";
			}
			else if (objectType == CadConst.ObjectType.SketchLine)
			{
				typeName = "SKETCHSEGMENT";
			}
			else if (objectType == CadConst.ObjectType.SketchPoint)
			{
				typeName = "SKETCHPOINT";
			}
			else if (objectType == CadConst.ObjectType.Feature)
			{
				typeName = "BODYFEATURE";
			}
			else if (objectType == CadConst.ObjectType.DrawingView)
			{
				typeName = "DRAWINGVIEW";
			}
			else if (objectType == CadConst.ObjectType.Sheet)
			{
				typeName = "SHEET";
			}
			else if (objectType == CadConst.ObjectType.Component)
			{
				typeName = "COMPONENT";
			}
			else if (objectType == CadConst.ObjectType.Mate)
			{
				typeName = "MATE";
			}

			return typeName;
		}


		/// <summary>
		/// swCurveTypes_e -> CadConst.CurveType
		/// </summary>
		public static CadConst.CurveType GetCurveType(swCurveTypes_e swType)
		{
			// Only line, circle and ellipse are recognised; any other curve kind gives Other.
			if (swType == swCurveTypes_e.LINE_TYPE)
			{
				return CadConst.CurveType.StraightLine;
			}
			else if (swType == swCurveTypes_e.CIRCLE_TYPE)
			{
				return CadConst.CurveType.Circle;
			}
			else if (swType == swCurveTypes_e.ELLIPSE_TYPE)
			{
				return CadConst.CurveType.Ellipse;
			}
			return CadConst.CurveType.Other;
		}


		public static String GetSwConstraintTypeName(CadConst.ConstraintType type)
		{
			String typeName = "";
			if (type == CadConst.ConstraintType.Coincident)
			{
				typeName = "sgCOINCIDENT";
			}
			else if (type == CadConst.ConstraintType.Colinear)
			{
				typeName = "sgCOLINEAR";
			}
			else if (type == CadConst.ConstraintType.Fixed)
			{
				typeName = "sgFIXED";
			}
			else if (type == CadConst.ConstraintType.Horizontal)
			{
				typeName = "sgHORIZONTAL";
			}
			else if (type == CadConst.ConstraintType.Vertical)
			{
				typeName = "sgVERTICAL";
			}
			else if (type == CadConst.ConstraintType.Parallel)
			{
				typeName = "sgPARALLEL";
			}
			else if (type == CadConst.ConstraintType.Middle)
			{
				typeName = "sgATMIDDLE";
			}
			else if (type == CadConst.ConstraintType.HorizontalPoints)
			{
				typeName = "sgHORIZPOINTS";
			}
			else if (type == CadConst.ConstraintType.VerticalPoints)
			{
				typeName = "sgVERTPOINTS";
			}

			return typeName;
		}


		/// <summary>
		/// 選択中かどうか
		/// </summary>
		public static Boolean IsSelected(Object cadObject, ModelDoc2 modelDoc)
		{
			// Selection indexes are 1-based and run up to the selected object count.
			SelectionMgr selMgr = (SelectionMgr)modelDoc.SelectionManager;
			object selObj = null;
			Int32 objCount = selMgr.GetSelectedObjectCount();
			// The first pass matches by reference. For two Features it also matches when their
			// specific features are equal, so separate Feature objects for the same feature count
			// as selected.
			for (Int32 i = 1 ; i <= objCount ; i++)
			{
				selObj = selMgr.GetSelectedObject5(i);
				if (selObj == cadObject)
				{
					return true;
				}
				else if (selObj is Feature && cadObject is Feature)
				{
					Feature selFeat = (Feature)selObj;
					Feature cadFeat = (Feature)cadObject;
					if (selFeat.GetSpecificFeature2() == cadFeat.GetSpecificFeature2())
					{
						return true;
					}
				}
			}
			// The second pass matches when cadObject is the component that owns a selected item,
			// so a component counts as selected when any of its entities is.
			for (Int32 i = 1 ; i <= objCount ; i++)
			{
				object comp = selMgr.GetSelectedObjectsComponent2(i);
				if (comp == cadObject)
				{
					return true;
				}
			}

			return false;
		}


		/// <summary>
		/// CADオブジェクト生成
		/// </summary>
		public static BraraTiaObject GetCadObject(
			Object SwObj, swSelectType_e swType, ModelDoc2 mDoc)
		{
			// The selection type decides the wrapper, not the runtime type of SwObj, so a
			// mismatched object makes the cast throw InvalidCastException.
			if (swType == swSelectType_e.swSelFACES)
			{
				return new SwFace((Face2)SwObj,mDoc);
			}
			else if (swType == swSelectType_e.swSelEDGES)
			{
				return new SwEdge((Edge)SwObj,mDoc);
			}
			else if (swType == swSelectType_e.swSelVERTICES)
			{
				return new SwVertex((Vertex)SwObj,mDoc);
			}
			else if (swType == swSelectType_e.swSelDATUMPLANES)
			{
				// Datum planes, axes, attributes, sketches and mates arrive as Features and are
				// unwrapped to their specific feature before wrapping.
				Feature feat = (Feature)SwObj;
				return new SwPlane((RefPlane)feat.GetSpecificFeature2(),mDoc);
			}
			else if (swType == swSelectType_e.swSelDATUMAXES)
			{
				Feature feat = (Feature)SwObj;
				return new SwAxis((RefAxis)feat.GetSpecificFeature2(),mDoc);
			}
			else if (swType == swSelectType_e.swSelATTRIBUTES)
			{
				Feature feat = (Feature)SwObj;
				// The code uses as, so a specific feature that is not an Attribute reaches
				// SwAttribute as null; the Feature itself is passed in place of the document.
				return new SwAttribute(feat.GetSpecificFeature2() as SldWorks.Attribute,feat);
			}
			else if (swType == swSelectType_e.swSelSKETCHES)
			{
				Feature feat = (Feature)SwObj;
				return new SwSketch((Sketch)feat.GetSpecificFeature2(),mDoc);
			}
			else if (swType == swSelectType_e.swSelSKETCHSEGS)
			{
				return new SwSketchLine((SketchSegment)SwObj, mDoc);
			}
			else if (swType == swSelectType_e.swSelSKETCHPOINTS)
			{
				return new SwSketchPoint((SketchPoint)SwObj, mDoc);
			}
			else if (swType == swSelectType_e.swSelDRAWINGVIEWS)
			{
				// Drawing views and sheets need mDoc to be a drawing and components need an
				// assembly; otherwise the cast throws.
				return new SwDrawingView((DrawingDoc)mDoc, (View)SwObj);
			}
			else if (swType == swSelectType_e.swSelSHEETS)
			{
				return new SwSheet((DrawingDoc)mDoc, (Sheet)SwObj);
			}
			else if (swType == swSelectType_e.swSelCOMPONENTS)
			{
				return new SwComponent((Component2)SwObj, (AssemblyDoc)mDoc);
			}
			else if (swType == swSelectType_e.swSelMATES)
			{
				Feature feat = (Feature)SwObj;
				return new SwMate((Mate2)feat.GetSpecificFeature2(), mDoc);
			}
			else if (swType == swSelectType_e.swSelBODYFEATURES)
			{
				return new SwFeature((Feature)SwObj, mDoc);
			}

			// Unlisted types, swSelEXTSKETCHSEGS included, return null.
			return null;
		}


		/// <summary>
		/// Depth -> EndType
		/// </summary>
		public static swEndConditions_e GetHoleEndType(Double depth)
		{
			// A depth of 0 maps to through all and -1 to through next; any other depth returns the
			// enum's zero value.
			swEndConditions_e type = 0;
			if (depth == 0)
			{
				type = swEndConditions_e.swEndCondThroughAll;
			}
			else if (depth == -1)
			{
				type = swEndConditions_e.swEndCondThroughNext;
			}
			return type;
		}
	}
}
