// SolidWorks stand-in: the SwConst enumerations the suite uses, with the numbers the code hard-codes (swSelFACES 2, document types 0-3, surface 4001-4003, end conditions 1 and 2).
namespace SwConst
{
    /// <summary>
    /// Only the listed members exist here; the SolidWorks enumeration has more document types, so
    /// code naming any other member will not build against this stub.
    /// </summary>
    public enum swDocumentTypes_e { swDocNONE = 0, swDocPART = 1, swDocASSEMBLY = 2, swDocDRAWING = 3 }

    /// <summary>
    /// Only the listed selection types are defined; SolidWorks also has others, such as
    /// swSelDATUMPOINTS with value 6, that are missing here.
    /// </summary>
    public enum swSelectType_e
    {
        swSelEDGES = 1, swSelFACES = 2, swSelVERTICES = 3, swSelDATUMPLANES = 4, swSelDATUMAXES = 5, swSelATTRIBUTES = 8,
        swSelSKETCHES = 9, swSelSKETCHSEGS = 10, swSelSKETCHPOINTS = 11, swSelDRAWINGVIEWS = 12, swSelDIMENSIONS = 14,
        swSelNOTES = 15, swSelSHEETS = 19, swSelCOMPONENTS = 20, swSelMATES = 21, swSelBODYFEATURES = 22,
        swSelEXTSKETCHSEGS = 24, swSelANNOTATIONTABLES = 98
    }

    public enum swCurveTypes_e { LINE_TYPE = 3001, CIRCLE_TYPE = 3002, ELLIPSE_TYPE = 3003 }

    public enum swConstraintType_e
    {
        swConstraintType_DISTANCE = 1, swConstraintType_HORIZONTAL = 4, swConstraintType_VERTICAL = 5, swConstraintType_PARALLEL = 7,
        swConstraintType_COINCIDENT = 9, swConstraintType_ATMIDDLE = 12, swConstraintType_FIXED = 17, swConstraintType_HORIZPOINTS = 23,
        swConstraintType_VERTPOINTS = 24, swConstraintType_COLINEAR = 27
    }

    public enum swSketchRelationEntityTypes_e { swSketchRelationEntityType_Unknown = 0, swSketchRelationEntityType_Point = 1, swSketchRelationEntityType_Line = 2 }

    public enum swDimensionType_e { swLinearDimension = 2, swAngularDimension = 3, swHorLinearDimension = 7, swVertLinearDimension = 8 }

    public enum swComponentSuppressionState_e { swComponentSuppressed = 0, swComponentLightweight = 1, swComponentFullyResolved = 2, swComponentResolved = 3 }

    public enum swSuppressionError_e { swSuppressionChangeOk = 0, swSuppressionBadState = 1 }

    public enum swBodyType_e { swSolidBody = 0 }

    public enum swEndConditions_e { swEndCondThroughAll = 1, swEndCondThroughNext = 2 }

    public enum swWzdHoleStandards_e { swHoleWzdAnsiInch = 0, swHoleWzdIso = 8 }

    public enum swCosmeticHoleThreadType_e { swCosmeticHoleThreadNone = 0, swCosmeticHoleThreadWithCallout = 1, swCosmeticHoleThreadAsSpecified = 3 }

    /// <summary>Hole wizard types; the code matches them by name, so the spelling is exact.</summary>
    public enum swWzdHoleTypes_e
    {
        swSimple, swTapered, swCounterBored, swCounterSunk, swCounterDrilled, swSimpleDrilled, swTaperedDrilled,
        swCounterBoredDrilled, swCounterSunkDrilled, swCounterDrilledDrilled,
        swCounterBoreBlind, swCounterBoreBlindCounterSinkMiddle, swCounterBoreBlindCounterSinkTop, swCounterBoreBlindCounterSinkTopmiddle,
        swCounterBoreThru, swCounterBoreThruCounterSinkBottom, swCounterBoreThruCounterSinkMiddle, swCounterBoreThruCounterSinkMiddleBottom,
        swCounterBoreThruCounterSinkTop, swCounterBoreThruCounterSinkTopBottom, swCounterBoreThruCounterSinkTopMiddle,
        swCounterBoreThruCounterSinkTopMiddleBottom, swCounterSinkBlind, swCounterSinkBlindWithoutHeadClearance, swCounterSinkThru,
        swCounterSinkThruCounterSinkBottom, swCounterSinkThruCounterSinkBottomWithoutHeadClearance, swCounterSinkThruWithoutHeadClearance,
        swHoleBlind, swHoleBlindCounterSinkTop, swHoleThru, swHoleThruCounterSinkBottom, swHoleThruCounterSinkTop, swHoleThruCounterSinkTopBottom,
        swPipeTapBlind, swPipeTapBlindCounterSinkTop, swPipeTapThru, swPipeTapThruCounterSinkBottom, swPipeTapThruCounterSinkTop,
        swPipeTapThruCounterSinkTopBottom, swTapBlind, swTapBlindCosmeticThread, swTapBlindCosmeticThreadCounterSinkTop, swTapBlindCounterSinkTop,
        swTapBlindRemoveThread, swTapThru, swTapThruCosmeticThread, swTapThruCosmeticThreadCounterSinkBottom,
        swTapThruCosmeticThreadCounterSinkTopBottom, swTapThruCounterSinkBottom, swTapThruCounterSinkTop, swTapThruCounterSinkTopBottom,
        swTapThruThreadThru, swTapThruThreadThruCounterSinkBottom, swTapThruThreadThruCounterSinkTop, swTapThruThreadThruCountersinkTopBottom
    }

    public enum swFeatureNameID_e { swFmHoleWzd = 1 }

    public enum swFeatureSuppressionAction_e { swSuppressFeature = 0, swUnSuppressDependent = 2 }

    public enum swDeleteSelectionOptions_e { swDelete_Absorbed = 1, swDelete_Children = 2 }

    public enum swMoveRollbackBarTo_e { swMoveRollbackBarToAfterFeature = 2 }

    public enum swUserPreferenceToggle_e { swInputDimValOnCreate = 10 }

    public enum swParamType_e { swParamTypeString = 3 }

    public enum swInConfigurationOpts_e { swConfigPropertySuppressFeatures = 0 }

    public enum swSetValueInConfiguration_e { swSetValue_InAllConfigurations = 2 }

    public enum swOpenDocOptions_e { swOpenDocOptions_Silent = 1 }

    public enum swFileLoadWarning_e { swFileLoadWarning_AlreadyOpen = 128 }

    public enum swSaveAsVersion_e { swSaveAsCurrentVersion = 0 }

    public enum swSaveAsOptions_e { swSaveAsOptions_Silent = 1, swSaveAsOptions_Copy = 2 }

    public enum swCustomInfoType_e { swCustomInfoText = 30 }

    public enum swUserUnitsType_e { swLengthUnit = 0 }

    public enum swDwgTemplates_e { swDwgTemplateAsize = 0 }

    public enum swDwgPaperSizes_e { swDwgPaperAsize = 0 }

    public enum swBalloonLayoutType_e
    {
        swDetailingBalloonLayout_Square = 1, swDetailingBalloonLayout_Circle = 2, swDetailingBalloonLayout_Top = 3,
        swDetailingBalloonLayout_Bottom = 4, swDetailingBalloonLayout_Left = 5, swDetailingBalloonLayout_Right = 6
    }

    public enum swBalloonStyle_e { swBS_None = 0, swBS_Circular = 1, swBS_Triangle = 2, swBS_Hexagon = 3, swBS_Box = 4, swBS_Diamond = 5 }

    public enum swBalloonFit_e { swBF_Tightest = 0 }

    public enum swBalloonTextContent_e { swBalloonTextItemNumber = 1 }

    public enum swLeaderStyle_e { swSTRAIGHT = 1, swBENT = 2 }

    public enum swSelectOption_e { swSelectOptionDefault = 0 }

    public enum swBOMConfigurationAnchorType_e { swBOMConfigurationAnchor_TopLeft = 1 }

    public enum swBomType_e { swBomType_Indented = 3 }

    public enum swDetailingNoteTextContent_e { swDetailingNoteTextCustom = 4 }

    public enum swTableItemInsertPosition_e { swTableItemInsertPosition_After = 3 }

    public enum swTableRowColSizeChange_e { swTableRowColChange_TableSizeCanChange = 0 }

    public enum swTextJustification_e { swTextJustificationLeft = 1, swTextJustificationCenter = 2, swTextJustificationRight = 3 }
}
