// Inventor stand-in: the enumerations the MW code and the stand-in use.
namespace Inventor
{
	public enum DocumentTypeEnum { kNoDocument, kPartDocumentObject, kAssemblyDocumentObject, kDrawingDocumentObject }
	public enum CurveTypeEnum { kLineCurve, kLineSegmentCurve, kCircleCurve, kCircularArcCurve, kEllipseFullCurve, kEllipticalArcCurve }
	public enum SurfaceTypeEnum { kPlaneSurface, kCylinderSurface, kConeSurface, kSphereSurface }
	public enum HoleTypeEnum { kDrilledHole, kCounterBoreHole, kCounterSinkHole }
	public enum PartFeatureExtentEnum { kDistanceExtent, kThroughAllExtent }
	public enum PartFeatureExtentDirectionEnum { kPositiveExtentDirection, kNegativeExtentDirection, kSymmetricExtentDirection }
	public enum PartFeatureOperationEnum { kJoinOperation, kCutOperation, kIntersectOperation }
	public enum UnitsTypeEnum { kCentimeterLengthUnits, kMillimeterLengthUnits, kMeterLengthUnits, kInchLengthUnits, kFootLengthUnits }
	/// <summary>
	/// Only the string type exists here; Inventor's enumeration also has integer, double and
	/// byte-array types.
	/// </summary>
	public enum ValueTypeEnum { kStringType }
	public enum SolutionNatureEnum { kUnknownNature }
	public enum SelectionDeviceEnum { kGraphicsWindowSelection }
	/// <summary>
	/// Empty here, so no arrowhead value can be named; Inventor's enumeration lists the arrowhead
	/// kinds.
	/// </summary>
	public enum ArrowheadTypeEnum { }
	public enum SelectionFilterEnum { kAssemblyOccurrenceFilter = 16914, kPartVertexFilter = 18432, kPartEdgeFilter = 18433, kPartFaceFilter = 18435 }
	public enum SelectionPriorityEnum
	{
		kComponentSelectionPriority, kEdgeSelectionPriority, kFaceAndEdgeSelectionPriority, kFeatureSelectionPriority,
		kGroupSelectionPriority, kPartSelectionPriority, kSketchSelectionPriority, kWireSelectionPriority
	}
	public enum ViewOrientationTypeEnum
	{
		kFrontViewOrientation = 1, kBackViewOrientation, kLeftViewOrientation, kRightViewOrientation, kTopViewOrientation,
		kBottomViewOrientation, kIsoTopRightViewOrientation
	}
	public enum ObjectTypeEnum
	{
		kPartFeatureObject, kHoleFeatureObject, kHoleFeatureProxyObject,
		kSketchPointObject, kSketchLineObject, kSketchCircleObject, kSketchArcObject, kSketchEllipseObject, kSketchEllipticalArcObject,
		kSketchLine3DObject, kSketchCircle3DObject, kSketchArc3DObject, kSketchEllipse3DObject, kSketchEllipticalArc3DObject,
		kCoincidentConstraintObject, kCollinearConstraintObject, kConcentricConstraintObject, kDistanceConstraintObject,
		kFixConstraintObject, kHorizontalConstraintObject, kMidpointConstraintObject, kParallelConstraintObject, kVerticalConstraintObject
	}
}
