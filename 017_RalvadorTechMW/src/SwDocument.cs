/*
 * Adapts a SolidWorks document to BraraTiaDocument. It covers type, units, view, configurations,
 * custom properties, features, planes and axes, selection, saving and closing. Members that only
 * apply to some document types check DocumentType first and return null or false otherwise.
 * Several methods use the SolidWorks selection as a working channel and clear or replace whatever
 * the user had selected: object lookup, ray picking, face zoom and BuryHole. SaveAs to STL changes
 * application-wide preferences for the duration of the save and restores them afterwards.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Wraps one SolidWorks ModelDoc2 behind BraraTiaDocument; every member reads or changes that
    /// single document, which is never null after construction.
    /// </summary>
    class SwDocument : BraraTiaDocument
    {
        SldWorks.ModelDoc2 _mDoc = null;

        public SwDocument(SldWorks.ModelDoc2 modelDoc)
        {
            if (modelDoc == null)
                throw new ArgumentNullException("modelDoc");

            this._mDoc = modelDoc;
        }

        public string FullFileName
        {
            get { return _mDoc.GetPathName(); }
        }

        public CadConst.DocumentType DocumentType
        {
            get
            {
                // Any type value other than part, assembly or drawing maps to Other.
                int dt = _mDoc.GetType();
                if (dt == (int)SwConst.swDocumentTypes_e.swDocPART)
                    return CadConst.DocumentType.Part;
                else if (dt == (int)SwConst.swDocumentTypes_e.swDocASSEMBLY)
                    return CadConst.DocumentType.Assembly;
                else if (dt == (int)SwConst.swDocumentTypes_e.swDocDRAWING)
                    return CadConst.DocumentType.Drawing;
                else
                    return CadConst.DocumentType.Other;
            }
        }

        public BraraTiaConfiguration Configuration
        {
            get
            {
                // Each read builds a new wrapper around the currently active configuration. The
                // setter switches by the given object's Name and throws on null.
                return new SwConfiguration(_mDoc.ConfigurationManager.ActiveConfiguration);
            }
            set
            {
                if (value != null)
                    _mDoc.ShowConfiguration(value.Name);
                else
                    throw new Exception("Configuration is null");
            }
        }

        public CadViewTransform ViewTransform
        {
            get
            {
                SldWorks.ModelView view = _mDoc.ActiveView as SldWorks.ModelView;

                // With no active view the getter returns null and the setter does nothing.
                if (view == null)
                    return null;

                // The orientation and translation are copied from the view's transform and vector
                // as raw double arrays. The setter turns such arrays back into SolidWorks math
                // objects through SwApp.MathUty.
                CadViewTransform td = new CadViewTransform();
                SldWorks.MathTransform tt = view.Orientation3;
                double[] tds = tt.ArrayData as double[];
                td.Orientation = tds;

                SldWorks.MathVector tv = view.Translation3;
                double[] tvs = tv.ArrayData as double[];
                td.Translation = tvs;

                td.Scale = view.Scale2;

                return td;
            }
            set
            {
                SldWorks.ModelView view = _mDoc.IActiveView;

                if (view == null)
                    return;

                SldWorks.MathTransform mtt = SwApp.MathUty.CreateTransform(value.Orientation) as SldWorks.MathTransform;
                SldWorks.MathVector mtv = SwApp.MathUty.CreateVector(value.Translation) as SldWorks.MathVector;

                // Orientation, scale and translation are applied in that order, and a redraw then
                // shows the new view.
                view.Orientation3 = mtt;
                view.Scale = value.Scale;
                view.Translation3 = mtv;
                _mDoc.GraphicsRedraw2();
            }
        }

        public int FeatureCount
        {
            get
            {
                return _mDoc.GetFeatureCount();
            }
        }

        public CadConst.UnitType UnitType
        {
            get
            {
                // The short unit abbreviation for length is compared exactly, so any abbreviation
                // other than mm, m, in or ft, for example "cm", gives other.
                SldWorks.UserUnit uu = _mDoc.GetUserUnit((int)SwConst.swUserUnitsType_e.swLengthUnit) as SldWorks.UserUnit;
                string ut = uu.GetUnitsString(true);

                if (ut == "mm")
                    return CadConst.UnitType.mm;
                else if (ut == "m")
                    return CadConst.UnitType.m;
                else if (ut == "in")
                    return CadConst.UnitType.inch;
                else if (ut == "ft")
                    return CadConst.UnitType.feet;
                else
                    return CadConst.UnitType.other;
            }
        }

        public bool IsEditing
        {
            get
            {
                return _mDoc.IsEditingSelf();
            }
        }

        public CadConst.SelectionModeType SelectionMode
        {
            get
            {
                return CadConst.SelectionModeType.Other;
            }

            set
            {
            }
        }

        public BraraTiaAssemblyDocument AsAssemblyDocument
        {
            get
            {
                // A new assembly wrapper is returned each time, and only for assembly documents;
                // AsDrawingDocument follows the same rule for drawings.
                if (this.DocumentType == CadConst.DocumentType.Assembly)
                    return new SwAssemblyDocument(this);
                else
                    return null;
            }
        }

        public BraraTiaDrawingDocument AsDrawingDocument
        {
            get
            {
                if (this.DocumentType == CadConst.DocumentType.Drawing)
                    return new SwDrawingDocument(this);
                else
                    return null;
            }
        }

        public BraraTiaComponent GetSelfComponent()
        {
            return new SwComponent(_mDoc);
        }

        public CadPoint[] GetPoints()
        {
            List<CadPoint> points = new List<CadPoint>();
            SldWorks.SelectionMgr sm = _mDoc.ISelectionManager;
            // SelectionMgr indexes run from 1 to the count inclusive.
            int count = sm.GetSelectedObjectCount();
            for (int index = 1; index <= count; index++)
            {
                // Selections without a pick point are skipped. If none has one, null is returned
                // rather than an empty array.
                double[] pd = sm.GetSelectionPoint2(index, -1) as double[];
                if (pd != null)
                    points.Add(new CadPoint(pd));
            }
            if (points.Count == 0)
                return null;
            else
                return points.ToArray();
        }

        public BraraTiaObject[] GetSelectedObjects()
        {
            List<BraraTiaObject> os = new List<BraraTiaObject>();
            SldWorks.SelectionMgr sm = _mDoc.ISelectionManager;
            int count = sm.GetSelectedObjectCount();
            for (int index = 1; index <= count; index++)
            {
                // SwUty.GetCadObject converts each selection by its reported type. Items it
                // returns null for are dropped, and an empty result becomes null.
                BraraTiaObject o = SwUty.GetCadObject(sm.GetSelectedObject5(index), (SwConst.swSelectType_e)sm.GetSelectedObjectType2(index), _mDoc);
                if (o != null)
                    os.Add(o);
            }
            if (os.Count == 0)
                return null;
            else
                return os.ToArray();
        }

        public BraraTiaConfiguration[] GetConfigurations()
        {
            string[] cs = _mDoc.GetConfigurationNames() as string[];
            BraraTiaConfiguration[] cs2 = new BraraTiaConfiguration[cs.Length];
            for (int index = 0; index < cs.Length; index++)
            {
                // Each name is looked up again by GetConfigurationByName, so an entry is null if
                // that lookup finds nothing.
                cs2[index] = GetConfigurationByName(cs[index]);
            }

            return cs2;
        }

        public BraraTiaConfiguration GetConfigurationByName(string name)
        {
            SldWorks.Configuration c = _mDoc.IGetConfigurationByName(name);
            if (c == null)
                return null;
            else
                return new SwConfiguration(c);
        }

        public BraraTiaObject GetObjectByName(string objectName, CadConst.ObjectType objectType)
        {
            // The BraraTia type is mapped once; the same SolidWorks select type is passed to
            // GetCadObject on every path below.
            SwConst.swSelectType_e st = SwUty.GetSwObjectType(objectType);

            // Face, edge and vertex lookups go through PartDoc.GetEntityByName and give null for
            // any other document type.
            if (objectType == CadConst.ObjectType.Face ||
                objectType == CadConst.ObjectType.Edge ||
                objectType == CadConst.ObjectType.Vertex)
            {
                if (this.DocumentType != CadConst.DocumentType.Part)
                    return null;

                SldWorks.PartDoc part = (SldWorks.PartDoc)_mDoc;
                object obj = part.GetEntityByName(objectName, (int)SwUty.GetSwObjectType(objectType));
                if (obj == null)
                    return null;

                return SwUty.GetCadObject(obj, st, _mDoc);
            }
            else if (objectType == CadConst.ObjectType.Feature)
            {
                // Feature.
                SldWorks.Feature fe = null;
                // Drawing views and other documents reach IFeatureByName through the interface of
                // their own document type. For any other type fe stays null and the method returns
                // null.
                if (this.DocumentType == CadConst.DocumentType.Assembly)
                {
                    SldWorks.AssemblyDoc asm = _mDoc as SldWorks.AssemblyDoc;
                    fe = asm.IFeatureByName(objectName);
                }
                else if (this.DocumentType == CadConst.DocumentType.Part)
                {
                    SldWorks.PartDoc part = _mDoc as SldWorks.PartDoc;
                    fe = part.IFeatureByName(objectName);
                }
                else if (this.DocumentType == CadConst.DocumentType.Drawing)
                {
                    SldWorks.DrawingDoc drw = _mDoc as SldWorks.DrawingDoc;
                    fe = drw.IFeatureByName(objectName);
                }

                if (fe == null)
                    return null;
                else
                    return SwUty.GetCadObject(fe, st, _mDoc);
            }

            // other types
            SldWorks.ModelDocExtension ext = _mDoc.Extension;
            // Every other object type is found by selecting it by name with append false, which
            // replaces the current selection. The first selected item is then read back, and it
            // stays selected afterwards.
            bool selected = ext.SelectByID(
                objectName,
                SwUty.GetSwObjectTypeName(objectType),
                0, 0, 0, false, 0, null);

            if (selected == false)
                return null;

            SldWorks.SelectionMgr sm = _mDoc.SelectionManager as SldWorks.SelectionMgr;
            SwConst.swSelectType_e type = (SwConst.swSelectType_e)sm.GetSelectedObjectType2(1);
            SwUty.GetObjectType(type);
            return SwUty.GetCadObject(sm.GetSelectedObject(1), st, _mDoc);
        }

        public BraraTiaFace[] GetFacesByRay(CadPoint point, CadVector vector, bool firstFaceOnly)
        {
            List<SwFace> fs = new List<SwFace>();

            // Only parts and assemblies can be ray-picked; other types give null.
            if (this.DocumentType != CadConst.DocumentType.Assembly && this.DocumentType != CadConst.DocumentType.Part)
                return null;

            // The selection is cleared first so that the selection read below holds only the ray's
            // hits.
            ClearSelection();
            // The array holds the ray origin, the direction, and a seventh value that is 0 here
            // and that BuryHole fills with a radius.
            double[] rayDatas = new double[] { point.X, point.Y, point.Z, vector.X, vector.Y, vector.Z, 0 };
            bool rayed;
            // firstFaceOnly picks the single-selection call; otherwise MultiSelectByRay collects
            // every face the ray reaches.
            if (firstFaceOnly)
                rayed = _mDoc.SelectByRay(rayDatas, (int)SwConst.swSelectType_e.swSelFACES);
            else
                rayed = _mDoc.MultiSelectByRay(rayDatas, (int)SwConst.swSelectType_e.swSelFACES, false);
            if (rayed == false)
                return null;

            SldWorks.SelectionMgr sm = (SldWorks.SelectionMgr)_mDoc.SelectionManager;
            int count = sm.GetSelectedObjectCount();
            for (int index = 1; index <= count; index++)
            {
                object o = sm.GetSelectedObject(index);
                SldWorks.Component2 comp = null;

                if (this.DocumentType == CadConst.DocumentType.Assembly)
                {
                    comp = (SldWorks.Component2)sm.GetSelectedObjectsComponent(index);
                }
                GetPartDoc(comp);
                // Each hit is wrapped with this top-level document, also in an assembly.
                fs.Add(new SwFace((SldWorks.Face2)o, _mDoc));
            }

            // The selection is cleared again so that the picked faces do not stay selected.
            ClearSelection();

            return fs.ToArray();
        }

        public BraraTiaFeature[] GetFeatures()
        {
            List<SwFeature> features = new List<SwFeature>();

            // Features form a chain from IFirstFeature through GetNextFeature until null. An empty
            // chain gives an empty array, not null, which GetPlanes and GetAxes depend on.
            SldWorks.Feature fe = _mDoc.IFirstFeature();
            while (fe != null)
            {
                features.Add(new SwFeature(fe, _mDoc));
                fe = fe.GetNextFeature() as SldWorks.Feature;
            }
            return features.ToArray();
        }

        public BraraTiaFeature GetFeatureByIndex(int index)
        {
            int count = this.FeatureCount;

            // The index is zero-based, so any index from FeatureCount upwards gives null.
            if (index > count - 1)
                return null;

            SldWorks.Feature f = null;
            // For the front half the chain is walked forward; otherwise the feature is fetched by
            // position from the end. With 10 features, index 3 walks three steps from the first
            // feature, and index 7 asks for reverse position 10 - 7 - 1 = 2.
            if (index < count / 2)
            {
                f = _mDoc.IFirstFeature();

                for (int i = 0; i < index; i++)
                {
                    if (f == null)
                        return null;
                    else
                        f = (SldWorks.Feature)f.GetNextFeature();
                }
            }
            else
            {
                f = _mDoc.IFeatureByPositionReverse(count - index - 1);
            }

            if (f == null)
                return null;
            else
                return new SwFeature(f, _mDoc);
        }

        public BraraTiaFeature GetLastFeature()
        {
            // Reverse position 0 is the last feature in the tree.
            SldWorks.Feature f = _mDoc.IFeatureByPositionReverse(0);

            if (f == null)
                return null;
            else
                return new SwFeature(f, _mDoc);
        }

        public BraraTiaPlane[] GetPlanes()
        {
            List<SwPlane> ps = new List<SwPlane>();

            BraraTiaFeature[] features = this.GetFeatures();

            for (int i = 0; i < features.Length; i++)
            {
                // The cast to SwFeature holds because GetFeatures wraps every feature as
                // SwFeature. The specific RefPlane is then read from the underlying feature. The
                // result is null when no plane features exist, and GetAxes follows the same
                // pattern for axes.
                if (features[i].Type == CadConst.FeatureType.Plane)
                {
                    SldWorks.Feature fe = ((SwFeature)features[i]).GetSwFeature();

                    SldWorks.RefPlane rp = fe.GetSpecificFeature2() as SldWorks.RefPlane;
                    ps.Add(new SwPlane(rp, _mDoc));
                }
            }

            if (ps.Count == 0)
                return null;
            else
                return ps.ToArray();
        }

        public BraraTiaAxis[] GetAxes()
        {
            List<SwAxis> ps = new List<SwAxis>();

            BraraTiaFeature[] features = this.GetFeatures();

            for (int i = 0; i < features.Length; i++)
            {
                if (features[i].Type == CadConst.FeatureType.Axis)
                {
                    SldWorks.Feature fe = ((SwFeature)features[i]).GetSwFeature();
                    SldWorks.RefAxis ra = fe.GetSpecificFeature2() as SldWorks.RefAxis;
                    ps.Add(new SwAxis(ra, _mDoc));
                }
            }

            if (ps.Count == 0)
                return null;
            else
                return ps.ToArray();
        }

        public void ClearSelection()
        {
            _mDoc.ClearSelection();
        }

        public BraraTiaSketch GetActiveSketch()
        {
            SldWorks.Sketch s = _mDoc.IGetActiveSketch2();

            if (s == null)
                return null;
            else
                return new SwSketch(s, _mDoc);
        }

        public void SetViewOrientation(CadConst.ViewOrientationType type)
        {
            // The view is chosen by number with an empty name, and the enum value is shifted by
            // one, so an orientation value of 0 requests view number 1. The model is then zoomed
            // to fit.
            _mDoc.ShowNamedView2("", (int)type + 1);
            ViewFit();
        }

        public void ViewFit()
        {
            _mDoc.ViewZoomtofit();
        }

        public void ViewFit(BraraTiaFace face)
        {
            // The face is selected alone, the view number is set to 0, and the zoom then targets
            // that selection; the face stays selected afterwards.
            ClearSelection();
            face.Selected = true;
            _mDoc.ShowNamedView2("", 0);
            _mDoc.ViewZoomToSelection();
        }

        public void Rebuild()
        {
            _mDoc.EditRebuild3();
        }

        public void ForceRebuild()
        {
            _mDoc.ForceRebuild3(false);
        }

        public void Activate()
        {
            // The document is activated through the application by its full path.
            SwApp.App.ActivateDoc(this.FullFileName);
        }

        public void Save()
        {
            _mDoc.Save();
        }

        public bool SaveAs(string fullFileName)
        {
            if (string.IsNullOrEmpty(fullFileName))
                return false;

            // for STL export
            const int stlQualityPreference = 78;
            const int stlQualityValue = 2;
            int oldTessellationQuality = -1;
            bool ope1 = false;
            bool ope2 = false;
            bool ope3 = false;
            bool ope4 = false;

            // The extension check ignores case, so ".stl" and ".Stl" both count. A path without an
            // extension is never treated as STL.
            bool isSTL = System.IO.Path.GetExtension(fullFileName).ToUpper() == ".STL";
            if (isSTL)
            { // configure settings for STL files
                // For STL, the current quality value and four toggles are read before they are
                // overwritten, so they can be put back after the save.
                oldTessellationQuality = SwApp.App.GetUserPreferenceIntegerValue(stlQualityPreference);
                ope1 = SwApp.App.GetUserPreferenceToggle(69);
                ope2 = SwApp.App.GetUserPreferenceToggle(70);
                ope3 = SwApp.App.GetUserPreferenceToggle(71);
                ope4 = SwApp.App.GetUserPreferenceToggle(72);

                SwApp.App.SetUserPreferenceIntegerValue(stlQualityPreference, stlQualityValue);
                SwApp.App.SetUserPreferenceToggle(69, true);
                SwApp.App.SetUserPreferenceToggle(70, false);
                SwApp.App.SetUserPreferenceToggle(71, true);
                SwApp.App.SetUserPreferenceToggle(72, false);
            }

            int error = -1, warning = -1;
            // The save runs silently and with the Copy option. Its result is returned whether or
            // not the STL settings were changed.
            bool saved = _mDoc.SaveAs4(fullFileName, (int)SwConst.swSaveAsVersion_e.swSaveAsCurrentVersion, (int)SwConst.swSaveAsOptions_e.swSaveAsOptions_Silent | (int)SwConst.swSaveAsOptions_e.swSaveAsOptions_Copy, ref error, ref warning);

            // restore settings
            if (isSTL)
            {
                // The STL settings are restored with the values read before the save.
                SwApp.App.SetUserPreferenceIntegerValue(stlQualityPreference, oldTessellationQuality);
                SwApp.App.SetUserPreferenceToggle(69, ope1);
                SwApp.App.SetUserPreferenceToggle(70, ope2);
                SwApp.App.SetUserPreferenceToggle(71, ope3);
                SwApp.App.SetUserPreferenceToggle(72, ope4);
            }

            return saved;
        }

        public void Close()
        {
            // A document that was never saved has an empty path, so it is closed by its title
            // instead.
            if (string.IsNullOrEmpty(this.FullFileName))
                SwApp.App.CloseDoc(_mDoc.GetTitle());
            else
                SwApp.App.CloseDoc(this.FullFileName);
        }

        public string GetFileProperty(string propertyName)
        {
            // An empty configuration name reads the document-level custom property. A value that
            // is not a string comes back as null.
            return _mDoc.GetCustomInfoValue("", propertyName) as string;
        }

        public bool SetFileProperty(string propertyName, string value)
        {
            string type = _mDoc.GetCustomInfoType(propertyName);

            // A non-empty type means the property already exists. It is deleted first, so
            // re-adding it as text replaces both its value and any other type it had.
            if (type != "")
                this.DeleteFileProperty(propertyName);

            bool result = _mDoc.AddCustomInfo2(propertyName, (int)SwConst.swCustomInfoType_e.swCustomInfoText, value);
            return result;
        }

        public bool DeleteFileProperty(string propertyName)
        {
            bool result = _mDoc.DeleteCustomInfo(propertyName);
            return result;
        }

        public void UpdateScreen()
        {
            _mDoc.GraphicsRedraw2();
        }

        public void DeleteHoleSet(string holeSetName)
        {
            // All matching features are deleted with Delete(false) in a first pass over the full
            // feature list.
            SwDocument d = new SwDocument(this._mDoc);
            BraraTiaFeature[] features = d.GetFeatures();
            for (int index = 0; index < features.Length; index++)
            {
                string featureName = features[index].Name;
                // IndexOf equal to 0 means the name starts with the prefix. For set "A", "_hs_A_1"
                // matches but "_hss_A_1" does not, because of the extra s; the second pass takes
                // those.
                if (featureName.IndexOf("_hs_" + holeSetName + "_") == 0)
                    features[index].Delete(false);
            }

            // The list is read again because the first pass changed the feature tree; the second
            // pass deletes "_hss_" features with Delete(true).
            features = d.GetFeatures(); // features are changed. search features again.
            for (int index = 0; index < features.Length; index++)
            {
                string featureName = features[index].Name;
                if (featureName.IndexOf("_hss_" + holeSetName + "_") == 0)
                    features[index].Delete(true);
            }
        }

        public bool StartSketchPointCommand(string title)
        {
            const int pointCommand = 72;
            SldWorks.ModelDocExtension ex = _mDoc.Extension;
            return ex.RunCommand(pointCommand, title);
        }

        public bool SetConfigurationByName(string configurationName)
        {
            // Unlike the Configuration setter, this takes a plain name and returns whether the
            // switch succeeded instead of throwing.
            return _mDoc.ShowConfiguration2(configurationName);
        }

        /// <summary>
        /// BuryHole.
        /// </summary>
        /// <param name="centerX">X coordinate of routine point. Unit is meter</param>
        /// <param name="centerY">Y coordinate of routine point. Unit is meter</param>
        /// <param name="centerZ">Z coordinate of routine point. Unit is meter</param>
        /// <param name="radius">radius of hole. Unit is meter</param>
        /// <param name="face">Face of base sketch of hole</param>
        /// <returns>Success or Failure</returns>
        public bool BuryHole(double centerX, double centerY, double centerZ, double radius, BraraTiaFace face)
        {

            // Selecting the face and reading it back turns the BraraTiaFace into a SolidWorks Face2
            // used for the identity checks below.
            _mDoc.ClearSelection2(true);
            face.Selected = true;

            SldWorks.SelectionMgr sm = _mDoc.ISelectionManager;
            const int FACE = 2;
            // If the first selected item is not a face, the method stops and returns false,
            // leaving that selection in place.
            if (sm.GetSelectedObjectType3(1, -1) != FACE)
                return false; // can't select

            // selected face is first. buring source face.
            SldWorks.Face2 sourceFace = sm.GetSelectedObject6(1, -1) as SldWorks.Face2;

            // The ray starts 0.01 m out along the face normal from the given centre and points
            // back into the face. For centre (0,0,0) and normal (0,0,1), it starts at (0,0,0.01)
            // with direction (0,0,-1).
            CadVector normal = face.Normal;
            double[] vecDatas = new double[] {
                centerX + normal.X * 0.01,
                centerY + normal.Y * 0.01,
                centerZ + normal.Z * 0.01,
                -normal.X, // ray vector is reverse of normal of face
                -normal.Y, // ray vector is reverse of normal of face
                -normal.Z,// ray vector is reverse of normal of face
                radius}; // ray must be within the radius

            _mDoc.ClearSelection2(true);
            bool rayResult = _mDoc.MultiSelectByRay(
                vecDatas,
                (int)SwConst.swSelectType_e.swSelEDGES,
                false);
            if (rayResult == false)
            {
                _mDoc.ClearSelection2(true);
                return false;
            }

            // With no edges selected there is nothing to remove. The method returns false, and the
            // ray's selection state is left as it is.
            int objectCount = sm.GetSelectedObjectCount2(0);
            if (objectCount <= 0)
                return false;

            // targets is list of Face2 that indicate surface
            List<SldWorks.Face2> targets = new List<SldWorks.Face2>();
            for (int i = 1; i <= objectCount; i++)
            {
                SldWorks.Edge edge = sm.GetSelectedObject6(i, 0) as SldWorks.Edge;
                if (edge != null)
                {
                    // Both neighbours of each hit edge are examined. A face touched by several hit
                    // edges can be added more than once.
                    object[] faces = edge.GetTwoAdjacentFaces2() as object[];
                    SldWorks.Face2 f1 = faces.GetValue(0) as SldWorks.Face2;
                    SldWorks.Face2 f2 = faces.GetValue(1) as SldWorks.Face2;

                    // Non-planar neighbours such as cylindrical walls are always kept. Planar ones
                    // are kept only if parallel to the source face (cos of ±1 within a small
                    // tolerance) and not facing against it.
                    if (!f1.IsSame(sourceFace))
                    {
                        SldWorks.Surface srfc = f1.IGetSurface();
                        if (!srfc.IsPlane())
                            targets.Add(f1);
                        else
                        {
                            double[] nv = f1.Normal as double[];
                            if (!(Math.Abs(nv[0] + normal.X) < 1e-6 && Math.Abs(nv[1] + normal.Y) < 1e-6 && Math.Abs(nv[2] + normal.Z) < 1e-6))
                            { // incude contrary face
                                double cos = normal.X * nv[0] + normal.Y * nv[1] + normal.Z * nv[2];
                                if (Math.Abs(Math.Abs(cos) - 1) < 1e-6)
                                    targets.Add(f1);
                            }
                        }
                    }

                    if (!f2.IsSame(sourceFace))
                    {
                        SldWorks.Surface srfc = f2.IGetSurface();
                        if (!srfc.IsPlane())
                            targets.Add(f2);
                        else
                        {
                            double[] nv = f2.Normal as double[];
                            if (!(Math.Abs(nv[0] + normal.X) < 1e-6 && Math.Abs(nv[1] + normal.Y) < 1e-6 && Math.Abs(nv[2] + normal.Z) < 1e-6))
                            {
                                double cos = normal.X * nv[0] + normal.Y * nv[1] + normal.Z * nv[2];
                                if (Math.Abs(Math.Abs(cos) - 1) < 1e-6)
                                    targets.Add(f2);
                            }
                        }
                    }
                }
            }

            // If no neighbouring face qualified, no delete is attempted.
            if (targets.Count <= 0)
                return false;

            _mDoc.ClearSelection2(true);
            // All target faces are selected together with append true, so a single delete-face
            // feature covers every one of them.
            for (int index = 0; index < targets.Count; index++)
            {
                (targets[index] as SldWorks.Entity).Select4(true, null);
            }

            const int deleteFaceOption = 1;
            // The result of InsertDeleteFace2 is returned as is.
            bool deleted = _mDoc.InsertDeleteFace2(deleteFaceOption);
            if (deleted)
                return true;
            else
                return false;
        }

        public bool StartInteractiveSelect()
        {
            // not supported
            return true;
        }

        public bool StopInteractiveSelect()
        {
            // not supported
            return true;
        }

        public SldWorks.PartDoc GetPartDoc(SldWorks.Component2 component)
        {
            SldWorks.PartDoc pd = null;
            // In an assembly the part comes from the given component, and a null component gives
            // null. Any other document is cast to PartDoc directly, which suits only part
            // documents.
            if (this.DocumentType == CadConst.DocumentType.Assembly)
            {
                if (component != null)
                    pd = (SldWorks.PartDoc)component.GetModelDoc();
            }
            else
            {
                pd = (SldWorks.PartDoc)this._mDoc;
            }
            return pd;
        }

        public SldWorks.ModelDoc2 GetSwModelDoc()
        {
            // The same ModelDoc2 held by this wrapper is returned, so changes made through it
            // affect this document.
            return this._mDoc;
        }
    }
}
