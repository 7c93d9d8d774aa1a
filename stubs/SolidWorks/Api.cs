// SolidWorks stand-in: the SldWorks and SWPublished interfaces, holding only the members the suite calls (017 Sw*.cs, 004, 015).
using System;

namespace SldWorks
{
    /// <summary>
    /// Declared apart from ISldWorks in this stub, and with no events, whereas the SolidWorks
    /// interop's SldWorks interface extends ISldWorks and its event interface. Here an object
    /// reached through one type becomes the other only by a cast, which works on a class that
    /// implements both, as SldWorksClass does.
    /// </summary>
    public interface SldWorks
    {
        object ActivateDoc(string name);
        object ActiveDoc { get; }
        ModelDoc2 IActiveDoc2 { get; }
        void ArrangeWindows(int style);
        void CloseDoc(string name);
        object GetDocumentDependencies(string document, int traverseFlag, int searchFlag);
        object GetFirstDocument();
        object GetMathUtility();
        int GetUserPreferenceIntegerValue(int userPreference);
        bool GetUserPreferenceToggle(int userPreferenceToggle);
        bool SetUserPreferenceIntegerValue(int userPreference, int value);
        void SetUserPreferenceToggle(int userPreferenceToggle, bool onFlag);
        ModelDoc2 IActivateDoc3(string name, bool silent, ref int errors);
        AttributeDef IDefineAttribute(string name);
        object NewAssembly();
        object NewPart();
        object NewDrawing(int templateToUse);
        object NewDocument(string templateName, int paperSize, double width, double height);
        ModelDoc2 OpenDoc6(string fileName, int type, int options, string configuration, ref int errors, ref int warnings);
        bool ReplaceReferencedDocument(string referencingDocument, string referencedDocument, string newReference);
    }

    /// <summary>The host as the add-in sees it (015).</summary>
    public interface ISldWorks
    {
        ModelDoc2 IActiveDoc2 { get; }
        int AddMenu(int docType, string menu, int position);
        int AddMenuItem3(int docType, int cookie, string menuItem, int position, string menuCallback, string menuEnableMethod, string hintString, string bitmapFile);
        int AddToolbar4(int cookie, string title, string smallBitmapFile, string largeBitmapFile, int menuPosition, int decTemplateTypes);
        bool AddToolbarCommand2(int cookie, int toolbarId, int toolbarIndex, string buttonCallback, string buttonEnableMethod, string toolTip, string hintString);
        bool RemoveMenu(int docType, string menuItemString, string callbackFcnAndModule);
        bool RemoveToolbar2(int cookie, int toolbarId);
        bool SetAddinCallbackInfo(int moduleHandle, object addinCallbacks, int cookie);
    }

    public interface ModelDoc2
    {
        object ActiveView { get; }
        ModelView IActiveView { get; }
        bool AddCustomInfo2(string fieldName, int fieldType, string fieldValue);
        bool AndSelectByID(string selectionString, string objectType, double x, double y, double z);
        void ClearSelection();
        void ClearSelection2(bool all);
        ConfigurationManager ConfigurationManager { get; }
        bool DeleteCustomInfo(string fieldName);
        bool DeleteNamedView(string viewname);
        bool DeleteSelection(bool confirmFlag);
        bool EditRebuild3();
        void EditSketch();
        ModelDocExtension Extension { get; }
        FeatureManager FeatureManager { get; }
        bool ForceRebuild3(bool topOnly);
        object GetConfigurationNames();
        string GetCustomInfoType(string fieldName);
        object GetCustomInfoValue(string configuration, string fieldName);
        int GetFeatureCount();
        object GetNext();
        string GetPathName();
        string GetTitle();
        new int GetType();
        object GetUserUnit(int unitType);
        void GraphicsRedraw2();
        DisplayDimension IAddDimension2(double x, double y, double z);
        DisplayDimension IAddHorizontalDimension2(double x, double y, double z);
        DisplayDimension IAddVerticalDimension2(double x, double y, double z);
        Feature IFeatureByPositionReverse(int num);
        Feature IFirstFeature();
        Sketch IGetActiveSketch2();
        Configuration IGetConfigurationByName(string name);
        Note IInsertNote(string text);
        bool InsertDeleteFace2(int option);
        void InsertSketch();
        bool IsEditingSelf();
        SelectionMgr ISelectionManager { get; }
        object MaterialPropertyValues { get; }
        bool MultiSelectByRay(object rayData, int selType, bool append);
        void Save();
        bool SaveAs4(string name, int version, int options, ref int errors, ref int warnings);
        bool SelectByRay(object rayData, int selType);
        object SelectionManager { get; }
        void SetPickMode();
        void SetSaveFlag();
        bool ShowConfiguration(string configurationName);
        bool ShowConfiguration2(string configurationName);
        void ShowNamedView2(string vName, int viewId);
        SketchManager SketchManager { get; }
        void SketchAddConstraints(string idStr);
        void ViewZoomtofit();
        void ViewZoomToSelection();
    }

    public interface PartDoc
    {
        object GetBodies(int bodyType);
        object GetEntityByName(string name, int entityType);
        Feature IFeatureByName(string name);
    }

    public interface AssemblyDoc
    {
        Component2 AddComponent4(string compName, string configName, double x, double y, double z);
        void FixComponent();
        object GetComponents(bool topLevelOnly);
        Feature IFeatureByName(string name);
        void UnfixComponent();
        void UpdateBox();
    }

    public interface DrawingDoc
    {
        bool ActivateSheet(string name);
        bool ActivateView(string viewName);
        object AutoBalloon3(int layout, bool ignoreMultiple, int style, int size, int upperTextContent, string upperText, int lowerTextContent, string lowerText, string layerName);
        bool Create3rdAngleViews2(string modelName);
        object GetCurrentSheet();
        object GetSheetNames();
        object GetViews();
        Feature IFeatureByName(string name);
        View IGetFirstView();
        object InsertTableAnnotation2(bool useAnchorPoint, double x, double y, int anchorType, string tableTemplate, int rows, int columns);
        Sheet Sheet(string name);
    }

    public interface ModelDocExtension
    {
        bool DeleteSelection2(int options);
        object GetMassProperties(int accuracy, ref int status);
        bool RunCommand(int commandId, string newTitle);
        bool SelectByID(string name, string type, double x, double y, double z, bool append, int mark, object callout);
        bool SelectByID2(string name, string type, double x, double y, double z, bool append, int mark, object callout, int selectOption);
    }

    public interface SelectionMgr
    {
        object GetSelectedObject(int atIndex);
        object GetSelectedObject5(int atIndex);
        object GetSelectedObject6(int index, int mark);
        int GetSelectedObjectCount();
        int GetSelectedObjectCount2(int mark);
        object GetSelectedObjectsComponent(int atIndex);
        object GetSelectedObjectsComponent2(int atIndex);
        object GetSelectedObjectsDrawingView2(int index, int mark);
        int GetSelectedObjectType2(int atIndex);
        int GetSelectedObjectType3(int index, int mark);
        object GetSelectionPoint2(int index, int mark);
    }

    public interface FeatureManager
    {
        object CreateDefinition(int type);
        Feature CreateFeature(object featureData);
        bool EditRollback(int position, string featureName);
        Feature InsertFeatureChamfer(int options, int chamferType, double width, double angle, double otherDist, double vertexChamDist1, double vertexChamDist2, double vertexChamDist3);
        bool UpdateFeatureTree();
    }

    public interface SketchManager
    {
        SketchSegment CreateLine(double x1, double y1, double z1, double x2, double y2, double z2);
        SketchPoint CreatePoint(double x, double y, double z);
    }

    public interface ConfigurationManager
    {
        Configuration ActiveConfiguration { get; }
    }

    public interface Configuration
    {
        string Name { get; }
    }

    public interface UserUnit
    {
        string GetUnitsString(bool fullName);
    }

    public interface ModelView
    {
        bool EnableGraphicsUpdate { get; set; }
        MathTransform Orientation3 { get; set; }
        double Scale { get; set; }
        double Scale2 { get; }
        MathVector Translation3 { get; set; }
        object Xform { get; }
    }

    public interface MathUtility
    {
        object CreateTransform(object arrayDataIn);
        object CreateVector(object arrayDataIn);
    }

    public interface MathTransform
    {
        object ArrayData { get; }
    }

    public interface MathVector
    {
        object ArrayData { get; }
    }

    /// <summary>Whatever can be selected: faces, edges, vertices, features, sketch items, components, views, notes.</summary>
    public interface Entity
    {
        bool DeSelect();
        object GetComponent();
        new int GetType();
        bool Select(bool appendFlag);
        bool Select4(bool append, object data);
    }

    public interface Feature
    {
        bool DeSelect();
        object GetDefinition();
        object GetFaces();
        object GetFirstDisplayDimension();
        object GetFirstSubFeature();
        object GetMaterialPropertyValues();
        object GetNextDisplayDimension(object dispDim);
        object GetNextFeature();
        object GetNextSubFeature();
        object GetSpecificFeature2();
        string GetTypeName();
        Feature IGetFirstSubFeature();
        Feature IGetNextSubFeature();
        bool IsSuppressed();
        string Name { get; set; }
        bool Select(bool append);
        bool SetMaterialPropertyValues(object materialPropertyValues);
        bool SetSuppression(int suppressState);
    }

    /// <summary>
    /// This stub declares no members, unlike the SolidWorks reference plane, which has its own
    /// methods. Code built against it can only hold, pass or compare such objects.
    /// </summary>
    public interface RefPlane { }

    public interface RefAxis
    {
        object GetRefAxisParams();
    }

    /// <summary>
    /// This stub declares no members, unlike the SolidWorks mate, which exposes its type and mated
    /// entities. Here a mate can only be held or compared.
    /// </summary>
    public interface Mate2 { }

    public interface WizardHoleFeatureData2
    {
        int CosmeticThreadType { get; set; }
        double CounterBoreDepth { get; set; }
        double CounterBoreDiameter { get; set; }
        double CounterDrillAngle { get; set; }
        double CounterDrillDepth { get; set; }
        double CounterDrillDiameter { get; set; }
        double CounterSinkAngle { get; set; }
        double CounterSinkDiameter { get; set; }
        double Depth { get; set; }
        double Diameter { get; set; }
        double DrillAngle { get; set; }
        int EndCondition { get; set; }
        double FarCounterSinkAngle { get; set; }
        double FarCounterSinkDiameter { get; set; }
        string FastenerSize { get; set; }
        double HeadClearance { get; set; }
        double HoleDepth { get; set; }
        double HoleDiameter { get; set; }
        double MajorDiameter { get; set; }
        double MinorDiameter { get; set; }
        double NearCounterSinkAngle { get; set; }
        double NearCounterSinkDiameter { get; set; }
        int Standard2 { get; set; }
        double TapDrillDepth { get; set; }
        double TapDrillDiameter { get; set; }
        double ThreadAngle { get; set; }
        double ThreadDepth { get; set; }
        double ThreadDiameter { get; set; }
        int ThreadEndCondition { get; set; }
        double ThruHoleDepth { get; set; }
        double ThruHoleDiameter { get; set; }
        double ThruTapDrillDepth { get; set; }
        double ThruTapDrillDiameter { get; set; }
        int Type { get; set; }
    }

    public interface Component2
    {
        bool DeSelect();
        object GetBodies2(int bodyType);
        object GetChildren();
        object GetModelDoc();
        Component2 GetParent();
        int GetSuppression();
        object GetXform();
        ModelDoc2 IGetModelDoc();
        bool IsFixed();
        string Name { get; }
        string ReferencedConfiguration { get; set; }
        bool Select(bool appendFlag);
        bool Select3(bool appendFlag, object data);
        int SetSuppression2(int state);
        bool SetXform(object xformIn);
    }

    public interface Body2
    {
        object GetEdges();
        int GetFaceCount();
        object GetFirstFace();
        object GetVertices();
    }

    /// <summary>The older face interface; only identity is asked of it.</summary>
    public interface Face { }

    public interface Face2
    {
        bool FaceInSurfaceSense();
        double GetArea();
        object GetClosestPointOn(double x, double y, double z);
        object GetEdges();
        object GetFeature();
        object GetNextFace();
        object GetSurface();
        Surface IGetSurface();
        bool IsSame(object faceIn);
        object Normal { get; }
    }

    public interface Surface
    {
        object EvaluateAtPoint(double x, double y, double z);
        int Identity();
        bool IsPlane();
    }

    public interface Edge
    {
        object GetClosestPointOn(double x, double y, double z);
        object GetCurve();
        object GetCurveParams();
        object GetEndVertex();
        object GetStartVertex();
        object GetTwoAdjacentFaces2();
    }

    public interface Curve
    {
        object CircleParams { get; }
        object GetEllipseParams();
        int Identity();
    }

    public interface Vertex
    {
        object GetEdges();
        object GetPoint();
    }

    public interface Sketch
    {
        object GetReferenceEntity(ref int entityType);
        object GetSketchSegments();
        object GetUserPoints2();
        bool Is3D();
        MathTransform ModelToSketchTransform { get; }
        SketchRelationManager RelationManager { get; }
    }

    public interface SketchSegment
    {
        bool ConstructionGeometry { get; set; }
        bool DeSelect();
        Curve GetCurve();
        int GetRelationsCount();
        Sketch GetSketch();
        bool Select(bool append);
    }

    public interface SketchLine
    {
        object GetEndPoint2();
        object GetStartPoint2();
        bool Infinite { get; }
        bool MakeInfinite();
    }

    public interface SketchPoint
    {
        bool DeSelect();
        object GetRelations();
        int GetRelationsCount();
        Sketch GetSketch();
        bool Select(bool append);
        double X { get; }
        double Y { get; }
        double Z { get; }
    }

    public interface SketchRelation
    {
        object GetDefinitionEntities();
        object GetEntitiesType();
        int GetRelationType();
    }

    public interface SketchRelationManager
    {
        bool DeleteRelation(SketchRelation relation);
        object GetRelations(int filterType);
    }

    public interface DisplayDimension
    {
        bool CenterText { get; set; }
        object GetAnnotation();
        object GetDimension();
        int Type2 { get; }
    }

    public interface Dimension
    {
        double Value { get; set; }
    }

    public interface DisplayData
    {
        object GetArrowHeadAtIndex(int index);
    }

    public interface Annotation
    {
        object GetAttachedEntities2();
        object GetAttachedEntityTypes();
        object GetDisplayData();
        string GetName();
        bool Select(bool appendFlag);
        bool Select3(bool appendFlag, object data);
        bool SetArrowHeadStyleAtIndex(int index, int arrowHeadStyle);
        bool SetLeader3(int leaderStyle, int leaderSide, bool smartArrowHeadStyle, bool perpendicular, bool allLeaders, bool multiJogLeader);
        bool SetName(string nameIn);
        bool SetPosition(double x, double y, double z);
    }

    public interface Note
    {
        object GetAnnotation();
        string GetBomBalloonText(bool whichOne);
        string GetText();
        Annotation IGetAnnotation();
        Note IGetNext();
        bool IsBomBalloon();
        bool SetBomBalloonText(int upperTextStyle, string upperText, int lowerTextStyle, string lowerText);
        bool SetText(string text);
        bool SetTextPoint(double x, double y, double z);
    }

    public interface View
    {
        bool FocusLocked { get; set; }
        string GetName2();
        string GetReferencedModelName();
        Note IGetFirstNote();
        View IGetNextView();
        object InsertBomTable2(bool useAnchorPoint, double x, double y, int anchorType, int bomType, string configuration, string tableTemplate);
        string Name { get; }
    }

    public interface Sheet
    {
        string GetName();
        void SetName(string nameIn);
        bool SetScale(double numerator, double denominator, bool firstAngle, bool rescaleDimensionTextHeight);
    }

    public interface TableAnnotation
    {
        Annotation GetAnnotation();
        bool InsertColumn(int where, int index, string title);
        int RowCount { get; }
        bool SetColumnWidth(int index, double width, int options);
        string get_Text(int row, int column);
        void set_Text(int row, int column, string value);
        void set_CellTextHorizontalJustification(int row, int column, int value);
    }

    public interface BomTableAnnotation
    {
        object BomFeature { get; }
    }

    public interface BomFeature
    {
        bool FollowAssemblyOrder2 { get; set; }
    }

    public interface Attribute
    {
        bool Delete(bool deleteEntity);
        string GetName();
        Parameter IGetParameter(string name);
    }

    public interface AttributeDef
    {
        bool AddParameter(string nameIn, int type, double defaultValue, int options);
        Attribute CreateInstance5(ModelDoc2 ownerDoc, object ownerObj, string nameIn, int options, int configurationOption);
        bool Register();
    }

    public interface Parameter
    {
        string GetStringValue();
        bool SetStringValue2(string stringValue, int configOption, string configName);
    }
}

namespace SWPublished
{
    public interface ISwAddin
    {
        bool ConnectToSW(object thisSW, int cookie);
        bool DisconnectFromSW();
    }
}
