/*
 * Wraps one SldWorks feature and the document that owns it behind the BraraTiaFeature interface.
 * It turns the API's type-name strings, selection, suppression, colour and sub-feature tree into
 * the program's CadConst values and Sw* wrapper objects. Members work on the two references
 * captured by the constructor, and Delete sets both to null once the feature is gone, so the
 * instance must not be used after that. Attributes live as "Attribute" sub-features made from one
 * attribute definition, which GetAttributeDef builds on every call and which is registered only
 * when AddAttribute asks for it. Hole-wizard features get two extra paths: GetHoleParams flattens
 * the wizard definition into a string Hashtable, and CreateSketchByHole rolls the tree back and
 * rebuilds the hole's sketch on its base face.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SldWorks;
using SwConst;
using System.Drawing;

namespace Ralvador.Tech.MW {
    /// <summary>
    /// internal class SwFeature.
    /// </summary>
    internal class SwFeature : BraraTiaFeature {
        /// <summary>
        /// The wrapped API feature. Every property except ObjectType reads through it, and Delete
        /// sets it to null once the feature no longer exists.
        /// </summary>
        private Feature _feature;
        /// <summary>
        /// The owning document. It is used for selection, the feature manager, the material
        /// fallback in Color and for wrapping new objects, and Delete nulls it together with
        /// _feature.
        /// </summary>
        private ModelDoc2 _mDoc;
        /// <summary>
        /// Cached once at construction and read only by GetComponent, so that method branches on
        /// the document type at the time this wrapper was built, not on a fresh query.
        /// </summary>
        private bool _inAssemblyDoc;


        /// <summary>
        /// Both arguments are required, and a null throws ArgumentNullException naming the
        /// parameter before any field is set. The document type is then read through a temporary
        /// SwDocument to fill _inAssemblyDoc.
        /// </summary>
        public SwFeature(Feature feature, ModelDoc2 modelDoc) {
            if (feature == null) {
                throw new ArgumentNullException("feature");
            }
            if (modelDoc == null) {
                throw new ArgumentNullException("modelDoc");
            }
            _feature = feature;
            _mDoc = modelDoc;
            // This SwDocument exists only for the type check below and is not kept.
            SwDocument document = new SwDocument(modelDoc);
            _inAssemblyDoc = (document.DocumentType == CadConst.DocumentType.Assembly);
        }


        /// <summary>
        /// Reading asks SwUty.IsSelected whether this feature is in the document's current
        /// selection. Writing does not clear the selection itself, so callers that need this
        /// feature alone, such as Delete and CreateSketchByHole, clear the document selection
        /// first.
        /// </summary>
        public bool Selected {
            get {
                return SwUty.IsSelected(_feature, _mDoc);
            }
            set {
                if (value) {
                    _feature.Select(true);
                } else {
                    _feature.DeSelect();
                }
            }
        }


        /// <summary>
        /// Reads and writes the tree name directly, with no checking here. AddAttribute depends on
        /// this name to find the same feature again among the document's features, so the name must
        /// match the tree at the moment that lookup runs.
        /// </summary>
        public string Name {
            get {
                return _feature.Name;
            }
            set {
                _feature.Name = value;
            }
        }


        /// <summary>
        /// Maps the API's internal type-name string to CadConst.FeatureType through an exact,
        /// case-sensitive switch. For example, "CirPattern" gives CirclePattern and "HoleWzd" gives
        /// Hole, and any string not listed reaches the default branch.
        /// </summary>
        public CadConst.FeatureType Type {
            get {
                // GetTypeName runs on every read and the result is not cached, so the value
                // follows the live feature.
                string swFeatTypeStr = _feature.GetTypeName();

                switch (swFeatTypeStr) {
                    case "Chamfer": {
                            return CadConst.FeatureType.Chamfer;
                        }
                    case "Fillet": {
                            return CadConst.FeatureType.Fillet;
                        }
                    case "CirPattern": {
                            return CadConst.FeatureType.CirclePattern;
                        }
                    case "LPattern": {
                            return CadConst.FeatureType.LinePattern;
                        }
                    case "Extrusion": {
                            return CadConst.FeatureType.Extrusion;
                        }
                    case "Cut": {
                            return CadConst.FeatureType.Cut;
                        }
                    case "HoleWzd": {
                            return CadConst.FeatureType.Hole;
                        }
                    case "MateCoincident": {
                            return CadConst.FeatureType.MateCoincident;
                        }
                    case "MateDistanceDim": {
                            return CadConst.FeatureType.MateDistance;
                        }
                    case "RefPlane": {
                            return CadConst.FeatureType.Plane;
                        }
                    case "RefAxis": {
                            return CadConst.FeatureType.Axis;
                        }
                    case "Attribute": {
                            return CadConst.FeatureType.Attribute;
                        }
                    // The 2D ("ProfileFeature") and 3D ("3DProfileFeature") sketch type names both
                    // map to Sketch. Every other unmatched string returns Other, so a new type
                    // needs its own case above to get a specific value.
                    default: {
                            if ((swFeatTypeStr.Equals("ProfileFeature")) ||
                            (swFeatTypeStr.Equals("3DProfileFeature"))) {
                                return CadConst.FeatureType.Sketch;
                            }
                            return CadConst.FeatureType.Other;
                        }
                }
            }
        }


        /// <summary>
        /// Walks this feature's direct sub-features in tree order and wraps the first one whose
        /// specific feature is a Sketch, which is how CreateSketchByHole reaches a hole's position
        /// sketch. Non-sketch sub-features are skipped, and null comes back when there are no
        /// sub-features or none is a sketch. Each read builds a new SwSketch.
        /// </summary>
        public BraraTiaSketch Sketch {
            get {
                Feature swFeat = (Feature)_feature.GetFirstSubFeature();

                while (swFeat != null) {
                    // The as-cast gives null for sub-features that are not sketches instead of
                    // throwing, which is what lets the loop move on to the next sibling.
                    Sketch swSketch = swFeat.GetSpecificFeature2() as Sketch;
                    if (swSketch != null) {
                        return new SwSketch(swSketch, _mDoc);
                    }
                    // GetNextSubFeature returns null after the last sibling, and that ends the
                    // loop.
                    swFeat = (Feature)swFeat.GetNextSubFeature();
                }
                return null;
            }
        }


        /// <summary>
        /// Unlike Sketch, this returns a wrapper only when this feature itself is a sketch, judged
        /// by the same two type names that Type maps to Sketch. A null _feature, as after a
        /// successful Delete, gives null here instead of an exception.
        /// </summary>
        public BraraTiaSketch AsSketch {
            get {
                if (_feature == null) {
                    return null;
                }

                string featType = _feature.GetTypeName();
                if ((featType.Equals("ProfileFeature")) ||
                    (featType.Equals("3DProfileFeature"))) {
                    Sketch sketch = _feature.GetSpecificFeature2() as Sketch;
                    return new SwSketch(sketch, _mDoc);
                }
                return null;
            }
        }


        /// <summary>
        /// The getter reports the API's suppression state. Setting true suppresses the feature.
        /// Setting false uses the unsuppress-dependent action, so features that depend on this one
        /// are unsuppressed along with it.
        /// </summary>
        public bool Suppressed {
            get {
                return _feature.IsSuppressed();
            }
            set {
                if (value) {
                    _feature.SetSuppression((int)swFeatureSuppressionAction_e.swSuppressFeature);
                } else {
                    _feature.SetSuppression((int)swFeatureSuppressionAction_e.swUnSuppressDependent);
                }
            }
        }


        /// <summary>
        /// True only for hole-wizard features, the same test as Type returning Hole. It guards
        /// CreateSketchByHole, which throws on false, and GetHoleParams, which returns null on
        /// false.
        /// </summary>
        public bool IsHole {
            get {
                return _feature.GetTypeName() == "HoleWzd";
            }
        }


        /// <summary>
        /// In an assembly, the feature is treated as an Entity and asked for the component that
        /// owns it, and a null component gives null. In any non-assembly document, a component
        /// wrapper is built around the document itself, so that branch never returns null.
        /// </summary>
        public BraraTiaComponent GetComponent() {
            Entity swEntity = _feature as Entity;
            Component2 swCom = (Component2)swEntity.GetComponent();

            if (_inAssemblyDoc) {
                if (swCom == null) {
                    return null;
                }
                // The cast of _mDoc to AssemblyDoc is reached only when _inAssemblyDoc is true,
                // which is what makes it valid.
                return new SwComponent((SldWorks.Component2)swCom, (AssemblyDoc)_mDoc);
            } else {
                return new SwComponent(_mDoc);
            }
        }


        /// <summary>
        /// Deletes this feature through the selection: clear it, select only this feature, then run
        /// DeleteSelection2. With deleteSketch false the options are 0, a plain delete. With true
        /// they combine the absorbed and children flags, so absorbed features and dependent
        /// children are removed too. Returns true and drops both references when the feature no
        /// longer answers, and false when it still exists.
        /// </summary>
        public bool Delete(bool deleteSketch) {
            // Clearing first matters because DeleteSelection2 acts on everything selected and the
            // Selected setter does not clear. Without this step, anything selected earlier would
            // be deleted along with this feature.
            _mDoc.ClearSelection();
            // After the clear, this makes the feature the only selected item.
            this.Selected = true;
            int delOpt = 0;
            if (deleteSketch) {
                // The two option flags are joined with bitwise OR so that both apply in the single
                // DeleteSelection2 call.
                delOpt = (int)swDeleteSelectionOptions_e.swDelete_Absorbed | (int)swDeleteSelectionOptions_e.swDelete_Children;
            }
            // The return value of DeleteSelection2 is not read. Success is judged below by probing
            // the feature instead.
            _mDoc.Extension.DeleteSelection2(delOpt);

            // Deletion is detected indirectly. GetTypeName on a removed feature is expected to
            // throw, the empty catch swallows that, and typeName stays "". A feature that survived
            // returns its real type name, so the method returns false and the wrapper stays
            // usable.
            string typeName = "";
            try {
                typeName = _feature.GetTypeName();
            } catch { }
            if (typeName == "") {
                // With both fields null, most other members throw NullReferenceException if called
                // later. AsSketch returns null, GetSwFeature returns null, and ObjectType still
                // works.
                _feature = null;
                this._mDoc = null;
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns wrappers for each "Attribute" sub-feature directly under this feature, in tree
        /// order. The definition serves only as a gate: when GetAttributeDef gives null, because
        /// there is no application object or the parameter could not be added, the tree is not
        /// examined. When no attribute sub-feature exists the result is null, never an empty array,
        /// so callers test for null.
        /// </summary>
        public BraraTiaAttribute[] GetAttributes() {
            List<BraraTiaAttribute> list = new List<BraraTiaAttribute>();

            // Passing false builds the definition without registering it, since reading existing
            // attributes does not create anything.
            AttributeDef attributeDef = this.GetAttributeDef(false);
            if (attributeDef == null) {
                return null;
            }

            // Only direct sub-features are visited, through IGetFirstSubFeature and
            // IGetNextSubFeature, so attribute nodes nested deeper are not collected.
            Feature swFeat = _feature.IGetFirstSubFeature() as Feature;
            SldWorks.Attribute attribute = null;
            while (swFeat != null) {

                string typeName = swFeat.GetTypeName();
                if (typeName.Equals("Attribute")) {
                    // Each SwAttribute keeps both the attribute object and the sub-feature node it
                    // came from. A node typed "Attribute" whose specific feature does not cast is
                    // left out.
                    attribute = swFeat.GetSpecificFeature2() as SldWorks.Attribute;
                    if (attribute != null) {
                        list.Add(new SwAttribute(attribute, swFeat));
                    }
                }
                swFeat = swFeat.IGetNextSubFeature() as Feature;
            }
            if (list.Count > 0) {
                return list.ToArray();
            }
            return null;
        }


        /// <summary>
        /// Linear search over GetAttributes with string.Equals, so the match is exact and
        /// case-sensitive, and with duplicate names the first in tree order wins. Every call walks
        /// the tree again. Null is returned both when there are no attributes and when none
        /// matches.
        /// </summary>
        public BraraTiaAttribute GetAttributeByName(string name) {
            BraraTiaAttribute[] atts = this.GetAttributes();
            if (atts == null) {
                return null;
            }
            for (int i = 0; i < atts.Length; i++) {
                // Equals is called on the stored name, so a null argument never matches and simply
                // leads to the final null.
                if (atts[i].Name.Equals(name)) {
                    return atts[i];
                }
            }
            return null;
        }


        /// <summary>
        /// Creates a new attribute instance on this feature, in a fixed order. It rejects a name
        /// that GetAttributeByName already finds, checks the name with
        /// CadUty.CheckAttributeNameString, gets and registers the definition, finds this feature's
        /// API object again by name, then tries instance names until one is created. Returns the
        /// new SwAttribute, or null when the definition is unavailable or every name attempt fails.
        /// </summary>
        public BraraTiaAttribute AddAttribute(string name) {
            if (this.GetAttributeByName(name) != null) {
                // A duplicate is an error rather than a no-op: the caller gets a System.Exception
                // whose message quotes the name.
                throw (new System.Exception("Attribute '" + name + "' exists."));
            }

            CadUty.CheckAttributeNameString(name);
            // Passing true registers the definition before instances are created from it below.
            AttributeDef attributeDef = this.GetAttributeDef(true);
            if (attributeDef == null) {
                return null;
            }
            Feature createdNewFeature = null;
            BraraTiaDocument cDoc = new SwDocument(_mDoc );
            // The cast requires GetFeatures to return an actual SwFeature array, and any other
            // array type throws InvalidCastException here.
            SwFeature[] features = (SwFeature[])cDoc.GetFeatures();
            // The loop does not break, so if several features share this name the last one in the
            // array is used. If none matches, createdNewFeature stays null and is passed on
            // unchanged.
            for (int i = 0; i < features.Length; i++) {
                if (features[i].Name == this.Name) {
                    createdNewFeature = features[i].GetSwFeature();
                }
            }
            SldWorks.Attribute attribute = null;
            int count = 0;
            // Instance names are the requested name, an underscore and a counter starting at 1.
            // For "Tag" the attempts are "Tag_1", "Tag_2" and so on up to "Tag_1000". The first
            // attempt that returns a non-null attribute ends the search, and after 1000 failures
            // the loop exits and the method returns null.
            while (attribute == null && count < 1000) {
                count++;
                string attName = name + "_" + count.ToString();
                // The configuration option and the final argument 1 are sent unchanged on every
                // attempt; only the instance name varies.
                attribute = attributeDef.CreateInstance5(_mDoc, createdNewFeature,
                    attName, (int)swInConfigurationOpts_e.swConfigPropertySuppressFeatures, 1);
                if (attribute != null) {
                    // On success, the local references to the definition and feature manager are
                    // dropped. UpdateFeatureTree refreshes the tree so that the walk below can see
                    // the newly added attribute node.
                    attributeDef = null;
                    FeatureManager swFM = _mDoc.FeatureManager;
                    swFM.UpdateFeatureTree();
                    swFM = null;

                    // The walk stops at the first "Attribute" sub-feature of this feature. If
                    // there is none, ftr ends up null and the wrapper is built with a null node.
                    SldWorks.Feature ftr = this._feature.IGetFirstSubFeature() as SldWorks.Feature;                    
                    while (ftr != null) {
                        string tname = ftr.GetTypeName();
                        if (tname.Equals("Attribute")) {
                            break;
                        }
                        ftr = ftr.IGetNextSubFeature() as SldWorks.Feature;
                    }
                    
                    
                    // The wrapper pairs the new attribute with the first attribute node among the
                    // sub-features.
                    return new SwAttribute(attribute, ftr);
                }
            }
            return null;
        }


        /// <summary>
        /// Colour comes from the material property array, whose first three entries are read as
        /// red, green and blue fractions. A missing array or a negative first entry means the
        /// feature has no colour of its own, so the document's values are tried, and if those are
        /// missing too an ApplicationException is thrown. Each fraction is scaled by 255 and
        /// rounded by Convert.ToInt32, which rounds halves to even: 0.5 gives 127.5 and then 128,
        /// and 0.2 gives 51. FromArgb with three values gives an opaque colour.
        /// </summary>
        public Color Color {
            get {
                double[] matPropVals = (double[])_feature.GetMaterialPropertyValues();
                if (matPropVals == null || matPropVals[0] < 0) {
                    matPropVals = (double[])_mDoc.MaterialPropertyValues;
                    if (matPropVals == null || matPropVals[0] < 0) {
                        throw (new System.ApplicationException("Feature has no color."));
                    }
                }
                double R = matPropVals[0] * 255;
                double G = matPropVals[1] * 255;
                double B = matPropVals[2] * 255;
                int iR = Convert.ToInt32(R);
                int iG = Convert.ToInt32(G);
                int iB = Convert.ToInt32(B);
                return Color.FromArgb(iR, iG, iB);
            }
            // Divides each 0–255 component by 255, so R = 200 becomes about 0.784, and overwrites
            // only indices 0 to 2 of the array found. The other entries stay as read, so a feature
            // with no colour of its own receives the document's remaining material values along
            // with the new RGB. The incoming alpha is ignored, and the same fallback and exception
            // as the getter apply.
            set {
                double R = Convert.ToDouble(value.R) / 255;
                double G = Convert.ToDouble(value.G) / 255;
                double B = Convert.ToDouble(value.B) / 255;
                double[] matPropVals = (double[])_feature.GetMaterialPropertyValues();
                if (matPropVals == null || matPropVals[0] < 0) {
                    matPropVals = (double[])_mDoc.MaterialPropertyValues;
                    if (matPropVals == null || matPropVals[0] < 0) {
                        throw (new System.ApplicationException("Feature has no color."));
                    }
                }
                matPropVals[0] = R;
                matPropVals[1] = G;
                matPropVals[2] = B;
                // The array is written back to the feature, never to the document, even when it
                // was read from the document.
                _feature.SetMaterialPropertyValues(matPropVals);
            }
        }
        

        /// <summary>
        /// Builds a new sketch that reproduces a hole-wizard feature's sketch on the face the hole
        /// sits on, and returns it. The order is fixed: check IsHole, select only this feature,
        /// roll back to just after it, and read the hole's sketch and user points. Then it finds
        /// the base face, inserts a new sketch there, copies points, lines and, when allowed,
        /// dimensions, and rebuilds. Throws when the feature is not a hole or no face is found.
        /// </summary>
        public BraraTiaSketch CreateSketchByHole() {
            BraraTiaSketch cSketch = null;

            // Non-hole features are rejected with a plain Exception before the selection or the
            // rollback state is touched.
            if (!IsHole) {
                throw (new Exception("This is not hole feature."));
            }
            _mDoc.ClearSelection();
            this.Selected = true;

            FeatureManager featMgr = _mDoc.FeatureManager;
            // The rollback bar moves to directly after this feature, found by its Name. Later
            // features are rolled back while this hole and its sketch stay built, so the faces and
            // sketch read below come from that state.
            featMgr.EditRollback((int)swMoveRollbackBarTo_e.swMoveRollbackBarToAfterFeature, Name);
            BraraTiaSketch sketch = this.Sketch;

            // GetUserPoints supplies the hole positions. orgPts[0] is indexed directly, so a
            // sketch with no user points throws IndexOutOfRangeException here.
            BraraTiaSketchPoint[] orgPts = sketch.GetUserPoints();
            CadPoint center = orgPts[0].Point;

            // Wraps the same document for the assembly and editing test and for the final rebuild.
            BraraTiaDocument cDoc = new SwDocument(_mDoc);

            BraraTiaFace sFace = null;
            // The cast relies on the Sketch property returning an SwSketch, which it does, and
            // unwraps it to reach the raw API sketch for the Is3D test.
            Sketch swSketch = ((SwSketch)sketch)._sketch;
            // A 3D sketch has no single sketch plane, so the base face is searched for each point
            // in turn, and the first face GetBaseFaceOfHole finds is used. A 2D sketch reports the
            // face it lies on directly.
            if (swSketch.Is3D()) {
                for (int i = 0; i < orgPts.Length; i++) {
                    sFace = GetBaseFaceOfHole(orgPts[i].Point);
                    if (sFace != null) {
                        break;
                    }
                }
            } else {
                sFace = sketch.Face;
            }

            // Either path can leave sFace null: the 3D search when no point matches a circular
            // edge, or the 2D path when the sketch reports no face. Both cases end in
            // ApplicationException.
            if (sFace == null) {
                throw (new System.ApplicationException("Can not select sketch face."));
            }

            // InsertSketch opens a new sketch on the base face, and the following steps fill that
            // sketch.
            BraraTiaSketch newSketch = sFace.InsertSketch();

            SwSketchPoint swNewPt = null;
            // Each original point is converted with the old sketch's Transform before it is
            // created in the new sketch, in the same order as orgPts.
            for (int i = 0; i < orgPts.Length; i++) {
                swNewPt = (SwSketchPoint)newSketch.CreatePoint(orgPts[i].Point.Convert(sketch.Transform));
            }
            ((SwSketch)newSketch).CopySketchLine(sketch);

            // The preference for entering a dimension value on creation is saved and switched off
            // while dimensions are copied, then restored to the saved value. Copying therefore
            // does not pause for input on each new dimension, and the user's setting is the same
            // afterwards.
            bool isTrans = SwApp.App.GetUserPreferenceToggle((int)swUserPreferenceToggle_e.swInputDimValOnCreate);
            SwApp.App.SetUserPreferenceToggle((int)swUserPreferenceToggle_e.swInputDimValOnCreate, false);
            // Dimensions are copied in any non-assembly document, but in an assembly only while
            // cDoc reports IsEditing. Otherwise the new sketch gets points and lines but no
            // dimensions.
            if ((cDoc.DocumentType != CadConst.DocumentType.Assembly) || cDoc.IsEditing) {
                ((SwSketch)newSketch).CopyAllDimension(sketch);
            }
            SwApp.App.SetUserPreferenceToggle((int)swUserPreferenceToggle_e.swInputDimValOnCreate, isTrans);
            cDoc.Rebuild();

            // The returned sketch is the one inserted on sFace, not the hole's original sketch.
            return newSketch;
        }


        /// <summary>
        /// Finds the planar face a hole starts on, given one hole centre. It scans the feature's
        /// faces and their edges for the first circular edge whose centre equals origin, then
        /// returns the first plane among the faces that share that edge. Returns null when the
        /// feature has no faces, no circular edge matches, the edge has no faces, or none of them
        /// is planar.
        /// </summary>
        private BraraTiaFace GetBaseFaceOfHole(CadPoint origin) {
            BraraTiaFace baseFace = null;
            BraraTiaEdge holeEdge = null;
            // Faces come back as an object array, and null means the feature has no faces to
            // search.
            System.Object[] swFaces = (System.Object[])_feature.GetFaces();
            if (swFaces == null) {
                return null;
            }
            for (int i = 0; i < swFaces.Length; i++) {
                // Each raw Face2 is wrapped so that its edges and their curve types can be read
                // through the program's own types.
                SwFace f = new SwFace((Face2)swFaces[i], _mDoc);
                BraraTiaEdge[] edges = f.GetEdges();
                if (edges != null) {
                    for (int j = 0; j < edges.Length; j++) {
                        if (edges[j].CurveType == CadConst.CurveType.Circle) {
                            CadPoint p = null;
                            CadVector dir = null;
                            double rad = 0;
                            // GetCircleParams fills the centre, axis direction and radius through
                            // ref arguments, and only the centre is compared.
                            edges[j].GetCircleParams(ref p, ref dir, ref rad);
                            // Matching depends on CadPoint.Equals, and the break keeps the first
                            // matching edge on this face.
                            if (p.Equals(origin)) {
                                holeEdge = edges[j];
                                break;
                            }
                        }
                    }
                    // This second break leaves the outer face loop once an edge has been found, so
                    // later faces are not scanned.
                    if (holeEdge != null) {
                        break;
                    }
                }
            }
            if (holeEdge == null) {
                return null;
            }
            // Of the faces bounded by that edge, the Plane filter below keeps only flat ones, and
            // the first in the returned order wins.
            BraraTiaFace[] ownedFaces = holeEdge.GetFaces();
            if (ownedFaces == null) {
                return null;
            }
            for (int i = 0; i < ownedFaces.Length; i++) {
                if (ownedFaces[i].Type == CadConst.FaceType.Plane) {
                    baseFace = ownedFaces[i];
                    break;
                }
            }
            return baseFace;
        }


        /// <summary>
        /// Flattens a hole-wizard definition into a Hashtable with string keys and string values.
        /// For hole features, HoleType, Standard, TapSize and HoleTxt are always present. TapPitch
        /// appears only when the fastener size has an x after its first character, and the other
        /// keys depend on the wizard type name. Non-hole features return null.
        /// </summary>
        public Hashtable GetHoleParams() {
            if (!IsHole) {
                return null;
            }

            Hashtable htHoleParam = new Hashtable();

            // GetDefinition is cast directly, since IsHole has already confirmed a hole-wizard
            // feature. The properties below are only read, never written back.
            WizardHoleFeatureData2 wzHole = (WizardHoleFeatureData2)_feature.GetDefinition();

            // The wizard type number is turned into its enum member name, and both the category
            // test and the large switch work on that string. A number with no enum member prints
            // as digits, so it matches no prefix or case. HoleType is then "" and only the common
            // keys are set.
            string typename = ((swWzdHoleTypes_e)wzHole.Type).ToString();
            string tapHoleType = "";
            // The prefix tests run in this order for a reason: "swTapered..." names also start
            // with "swTap", so they must reach the PipeTap branch before the Tap test. "swHole..."
            // and "swSimple..." names become Normal, "swCounterBore..." becomes Counter, and the
            // countersink and counter-drilled families become Plate. For example,
            // "swCounterSinkBlind" gives Plate and "swTapThru" gives Tap.
            if (typename.IndexOf("swHole") == 0 || typename.IndexOf("swSimple") == 0) {
                tapHoleType = CadConst.HoleType.Normal.ToString();
            } else if (typename.IndexOf("swCounterBore") == 0) {
                tapHoleType = CadConst.HoleType.Counter.ToString();
            } else if (typename.IndexOf("swCounterSink") == 0 ||
                typename.IndexOf("swCounterSunk") == 0 || typename.IndexOf("swCounterDrilled") == 0) {
                tapHoleType = CadConst.HoleType.Plate.ToString();
            } else if (typename.IndexOf("swPipe") == 0 || typename.StartsWith("swTapered")) {
                tapHoleType = CadConst.HoleType.PipeTap.ToString();
            } else if (typename.IndexOf("swTap") == 0) {
                tapHoleType = CadConst.HoleType.Tap.ToString();
            }
            htHoleParam.Add("HoleType", tapHoleType);

            // Only ISO and ANSI inch get a name. Every other standard is stored as an empty
            // string, so the Standard key is always present.
            swWzdHoleStandards_e wzStand = (swWzdHoleStandards_e)wzHole.Standard2;
            if (wzStand == swWzdHoleStandards_e.swHoleWzdIso) {
                htHoleParam.Add("Standard", "Iso");
            } else if (wzStand == swWzdHoleStandards_e.swHoleWzdAnsiInch) {
                htHoleParam.Add("Standard", "AnsiInch");
            } else {
                htHoleParam.Add("Standard", "");
            }


            // Each case copies the dimensions that exist for that wizard type under this program's
            // key names. Hashtable.Add throws ArgumentException on a repeated key, so a case must
            // not add HoleType, Standard, TapPitch, TapSize or HoleTxt, which are set outside the
            // switch. Type names without a case add nothing here.
            switch (typename) {
                case "swSimple": {
                        // Lengths pass through CadUty.MmString and angles through
                        // CadUty.DegreeString, so the table holds formatted strings, not numbers.
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.Diameter));
                        // Every case re-codes the wizard end condition the same way: 1 becomes
                        // "0", 2 becomes "-1", and any other value becomes "1". For example, an
                        // end condition of 6 is stored as "1".
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDepth", CadUty.MmString(wzHole.Depth));
                        break;
                    }
                case "swTapered": {
                        // Tapered holes report two diameters: the major diameter under PipeDia and
                        // the minor diameter under HoleDia.
                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.MajorDiameter));
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.MinorDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.Depth));
                        break;
                    }
                case "swCounterBored": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.Depth));

                        // Counterbored types add the counterbore diameter and depth under CBoreDia
                        // and CBoreDeep.
                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));
                        break;
                    }
                case "swCounterSunk": {
                        // Countersunk and counter-drilled types use the Plate keys (PlateDia,
                        // PlateDepthEndCond, PlateDeep) instead of the Hole keys, matching the
                        // Plate category set above.
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        // In this case ChamferUp holds the countersink diameter itself, not a
                        // radial step, and ChamferAngUp holds its angle.
                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        break;
                    }
                case "swCounterDrilled": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        // The counter-drill diameter, angle and depth go into ChamferUp,
                        // ChamferAngUp and PlateChamDeep.
                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterDrillDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterDrillAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.CounterDrillDepth));

                        break;
                    }
                case "swSimpleDrilled": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDepth", CadUty.MmString(wzHole.Depth));

                        // Drilled types add the drill-point angle as DrillAngle.
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));
                        break;
                    }
                case "swTaperedDrilled": {
                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.MajorDiameter));
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.MinorDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.Depth));

                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));
                        break;
                    }
                case "swCounterBoredDrilled": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.Depth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                case "swCounterSunkDrilled": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
                case "swCounterDrilledDrilled": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.Diameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        // This type stores the counter-drill angle and depth but no ChamferUp
                        // diameter.
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterDrillAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.CounterDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
                case "swCounterSinkThruWithoutHeadClearance": {
                        // This thru type takes its diameter from ThruHoleDiameter and its depth
                        // from the Depth property.
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.CounterDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
                case "swCounterSinkThruCounterSinkBottomWithoutHeadClearance": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.Depth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        // Countersinks at both ends are recorded: the near one under ChamferUp and
                        // ChamferAngUp, the far one under ChamferDown and ChamferAngDown. In this
                        // case both are stored as full diameters.
                        htHoleParam.Add("ChamferDown", CadUty.MmString(wzHole.FarCounterSinkDiameter));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.CounterDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                // Two type names share this case through stacked labels. Blind counterbores read
                // HoleDiameter and HoleDepth rather than Diameter and Depth.
                case "swCounterBoreBlind":
                case "swCounterBoreBlindCounterSinkMiddle": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.HoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                case "swCounterBoreBlindCounterSinkTop":
                case "swCounterBoreBlindCounterSinkTopmiddle": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.HoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));
                        // The chamfer is stored as the radial step rather than a diameter: (near
                        // countersink dia minus counterbore dia) / 2. For example, 14 and 10 give 2.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.CounterBoreDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        break;
                    }

                case "swCounterBoreThru":
                case "swCounterBoreThruCounterSinkMiddle": {
                        // Thru counterbores read ThruHoleDiameter and ThruHoleDepth for the hole
                        // part.
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));

                        break;
                    }
                case "swCounterBoreThruCounterSinkBottom":
                case "swCounterBoreThruCounterSinkMiddleBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));
                        // ChamferDown is the far countersink's radial step over the thru hole,
                        // (far countersink diameter − thru hole diameter) / 2, so 12 and 8 give 2.
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));

                        break;
                    }
                case "swCounterBoreThruCounterSinkTop":
                case "swCounterBoreThruCounterSinkTopMiddle": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));

                        // The near step follows the same rule but is measured from the counterbore
                        // diameter: 16 and 10 give 3.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.CounterBoreDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        break;
                    }
                case "swCounterBoreThruCounterSinkTopBottom":
                case "swCounterBoreThruCounterSinkTopMiddleBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));

                        htHoleParam.Add("CBoreDia", CadUty.MmString(wzHole.CounterBoreDiameter));
                        htHoleParam.Add("CBoreDeep", CadUty.MmString(wzHole.CounterBoreDepth));

                        // With countersinks at both ends, each step is measured from its own
                        // reference: the counterbore diameter at the top and the thru hole
                        // diameter at the bottom.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.CounterBoreDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));

                        break;
                    }
                case "swHoleBlind": {
                        // Plain blind holes take HoleDiameter, HoleDepth and the drill angle.
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.HoleDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                case "swHoleBlindCounterSinkTop": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.HoleDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));
                        // For a plain blind hole, the near step is measured from the hole
                        // diameter: 9 and 5 give 2.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.HoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        break;

                    }
                case "swCounterSinkBlind": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.HoleDepth));

                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        // Blind countersinks store the countersink diameter as it is, plus
                        // HeadClearance under PlateChamDeep.
                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.HeadClearance));

                        break;
                    }
                case "swCounterSinkBlindWithoutHeadClearance": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.HoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.HoleDepth));

                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.HeadClearance));

                        break;
                    }
                case "swHoleThru": {
                        // A plain thru hole records only its diameter, end condition and depth.
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));

                        break;
                    }
                case "swHoleThruCounterSinkBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));

                        break;
                    }

                case "swHoleThruCounterSinkTop": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));
                        // Here the near step is measured from the thru hole diameter: 11 and 6
                        // give 2.5.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));
                        break;
                    }
                case "swHoleThruCounterSinkTopBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruHoleDepth));
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));

                        break;
                    }

                case "swCounterSinkThru": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.ThruHoleDepth));
                        // Thru countersinks follow the blind ones but read the thru diameter and
                        // depth.
                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.HeadClearance));

                        break;
                    }
                case "swCounterSinkThruCounterSinkBottom": {
                        htHoleParam.Add("PlateDia", CadUty.MmString(wzHole.ThruHoleDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("PlateDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("PlateDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("PlateDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("PlateDeep", CadUty.MmString(wzHole.ThruHoleDepth));
                        htHoleParam.Add("ChamferUp", CadUty.MmString(wzHole.CounterSinkDiameter));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("PlateChamDeep", CadUty.MmString(wzHole.HeadClearance));

                        // The bottom countersink is stored as a radial step, while the top one in
                        // this same case is stored as a full diameter.
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruHoleDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));

                        break;
                    }
                case "swTapBlind":
                case "swTapBlindRemoveThread": {
                        // Tapped types use the key Hole for the tap drill diameter and
                        // TapDrillDepth for HoleDeep, followed by a second group of keys for the
                        // thread.
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));
                        // Blind tap types add DrillAngle. None of the swTapThru types below add
                        // it.
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        // The thread end condition is re-coded with the same 1, 2 and other rule
                        // into TapDepthEndCond, independently of the drill's end condition.
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        break;
                    }

                case "swTapBlindCosmeticThread": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        break;
                    }
                case "swTapBlindCosmeticThreadCounterSinkTop": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        // On tapped holes, the near countersink step is measured from the thread
                        // diameter: 12 and 8 give 2.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        break;
                    }

                case "swTapThruCosmeticThread": {
                        // Thru tapped types switch to ThruTapDrillDiameter and ThruTapDrillDepth
                        // for the drill values.
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        break;

                    }

                case "swTapThruCosmeticThreadCounterSinkBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }

                case "swTapThruCosmeticThreadCounterSinkTopBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        // The far step on tapped holes is measured from the thru tap drill
                        // diameter, not the thread diameter, so top and bottom steps use different
                        // references. With thread 8, drill 6.8, near countersink 12 and far
                        // countersink 10, ChamferUp is 2 and ChamferDown is 1.6.
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }

                case "swTapBlindCounterSinkTop": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));
                        break;
                    }

                case "swTapThru": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        break;
                    }

                case "swTapThruCounterSinkBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }
                case "swTapThruCounterSinkTop": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));
                        break;

                    }
                case "swTapThruCounterSinkTopBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));
                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }

                // Thread-thru types add only the drill and thread groups. Their countersink
                // variants that follow add the same Up and Down steps as the swTapThru ones.
                case "swTapThruThreadThru": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        break;

                    }

                case "swTapThruThreadThruCounterSinkTop": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));
                        break;
                    }

                case "swTapThruThreadThruCounterSinkBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }
                case "swTapThruThreadThruCountersinkTopBottom": {
                        htHoleParam.Add("Hole", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("TapDia", CadUty.MmString(wzHole.ThreadDiameter));
                        int tapEndCond = wzHole.ThreadEndCondition;
                        if (tapEndCond == 1) {
                            htHoleParam.Add("TapDepthEndCond", "0");	// Blind
                        } else if (tapEndCond == 2) {
                            htHoleParam.Add("TapDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("TapDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("TapDeep", CadUty.MmString(wzHole.ThreadDepth));

                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.NearCounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.NearCounterSinkAngle));

                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        break;

                    }
                case "swPipeTapBlind": {
                        // Pipe-tap types go back to the HoleDia key for the tap drill and store
                        // the thread under PipeDia and PipeDeep. All four chamfer keys are present
                        // for every pipe-tap type, filled with "0" where the type has no such
                        // countersink.
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));

                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        // In the plain blind pipe tap, ChamferUp carries the thread angle
                        // formatted by DegreeString rather than a length.
                        htHoleParam.Add("ChamferUp", CadUty.DegreeString(wzHole.ThreadAngle));
                        htHoleParam.Add("ChamferAngUp", "0");
                        htHoleParam.Add("ChamferDown", "0");
                        htHoleParam.Add("ChamferAngDown", "0");
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
                case "swPipeTapBlindCounterSinkTop": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.TapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.TapDrillDepth));

                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        // Pipe-tap countersinks take the top step from CounterSinkDiameter rather
                        // than NearCounterSinkDiameter, measured from the thread diameter: 20 and
                        // 14 give 3.
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.CounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("ChamferDown", "0");
                        htHoleParam.Add("ChamferAngDown", "0");
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }


                case "swPipeTapThru": {
                        // The thru pipe tap reads the thru drill values, and all of its chamfer
                        // keys are fixed at "0".
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("ChamferUp", "0");
                        htHoleParam.Add("ChamferAngUp", "0");
                        htHoleParam.Add("ChamferDown", "0");
                        htHoleParam.Add("ChamferAngDown", "0");
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                case "swPipeTapThruCounterSinkBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("ChamferUp", "0");
                        htHoleParam.Add("ChamferAngUp", "0");
                        // The bottom step is the far countersink over the thru tap drill diameter,
                        // halved, as in the tap cases.
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }

                case "swPipeTapThruCounterSinkTop": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.CounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("ChamferDown", "0");
                        htHoleParam.Add("ChamferAngDown", "0");
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
                case "swPipeTapThruCounterSinkTopBottom": {
                        htHoleParam.Add("HoleDia", CadUty.MmString(wzHole.ThruTapDrillDiameter));
                        int endCond = wzHole.EndCondition;
                        if (endCond == 1) {
                            htHoleParam.Add("HoleDepthEndCond", "0");	// Blind
                        } else if (endCond == 2) {
                            htHoleParam.Add("HoleDepthEndCond", "-1");	// All Thru	
                        } else {
                            htHoleParam.Add("HoleDepthEndCond", "1");	// SelectEntity
                        }
                        htHoleParam.Add("HoleDeep", CadUty.MmString(wzHole.ThruTapDrillDepth));

                        htHoleParam.Add("PipeDia", CadUty.MmString(wzHole.ThreadDiameter));
                        htHoleParam.Add("PipeDeep", CadUty.MmString(wzHole.ThreadDepth));
                        htHoleParam.Add("ChamferUp", CadUty.MmString((wzHole.CounterSinkDiameter - wzHole.ThreadDiameter) / 2));
                        htHoleParam.Add("ChamferAngUp", CadUty.DegreeString(wzHole.CounterSinkAngle));
                        htHoleParam.Add("ChamferDown", CadUty.MmString((wzHole.FarCounterSinkDiameter - wzHole.ThruTapDrillDiameter) / 2));
                        htHoleParam.Add("ChamferAngDown", CadUty.DegreeString(wzHole.FarCounterSinkAngle));
                        htHoleParam.Add("DrillAngle", CadUty.DegreeString(wzHole.DrillAngle));

                        break;
                    }
            }

            // FastenerSize is split at its first lowercase x: for "M8x1.25", TapSize becomes "M8"
            // and TapPitch "1.25". With no x, or an x as the first character, no TapPitch key is
            // added and TapSize holds the whole string. The search is case-sensitive, so an
            // uppercase X does not split.
            string fastenerSize = wzHole.FastenerSize;
            int xPosition = fastenerSize.IndexOf("x");
            string pitch = string.Empty;
            if (xPosition > 0) {
                pitch = fastenerSize.Substring(xPosition + 1);
                htHoleParam.Add("TapPitch", pitch);
                fastenerSize = fastenerSize.Substring(0, xPosition);
            }
            htHoleParam.Add("TapSize", fastenerSize);
            // HoleTxt is "0" when the cosmetic thread type is none or as-specified, and "1" for
            // any other type.
            if (wzHole.CosmeticThreadType == (int)swCosmeticHoleThreadType_e.swCosmeticHoleThreadNone ||
                wzHole.CosmeticThreadType == (int)swCosmeticHoleThreadType_e.swCosmeticHoleThreadAsSpecified) {
                htHoleParam.Add("HoleTxt", "0");
            } else {
                htHoleParam.Add("HoleTxt", "1");
            }

            // The table is returned even when the switch added nothing for an unlisted wizard
            // type.
            return htHoleParam;
        }


        public void Update() {
        }


        #region private routines
        private Int32 GetAttributeFeatureCount(Feature feature) {
            int count = 0;

            Feature swFeat = feature.IGetFirstSubFeature() as Feature;
            while (swFeat != null) {
                string typeName = swFeat.GetTypeName();
                if (typeName.Equals("Attribute")) {
                    count++;
                }
                swFeat = swFeat.IGetNextSubFeature() as Feature;
            }
            return count;
        }


        /// <summary>
        /// Returns the attribute definition, or null when no application object exists.
        /// IDefineAttribute runs on every call with a fixed definition name and one string
        /// parameter, "ParamString1". If AddParameter reports failure, the definition is discarded
        /// and null is returned. Only AddAttribute passes true, so registration happens just before
        /// instances are created, while GetAttributes uses the unregistered definition only as an
        /// availability check.
        /// </summary>
        private AttributeDef GetAttributeDef(bool regist) {
            if (SwApp.App == null) {
                return null;
            }
            AttributeDef attributeDef = SwApp.App.IDefineAttribute("RalvadorAttrib");
            bool success = attributeDef.AddParameter("ParamString1", (int)swParamType_e.swParamTypeString, 0, 0);
            if (!success) {
                attributeDef = null;
                return null;
            }
            if (regist) {
                attributeDef.Register();
            }
            return attributeDef;
        }


        /// <summary>
        /// Hands out the wrapped API feature so other code can reach it, as AddAttribute does on a
        /// matching SwFeature from the document's list. It returns null after a successful Delete.
        /// </summary>
        public Feature GetSwFeature() {
            return _feature;
        }
        #endregion


        /// <summary>
        /// A constant tag identifying this wrapper as a feature. It does not touch _feature, so it
        /// still works after Delete.
        /// </summary>
        public CadConst.ObjectType ObjectType {
            get { return Ralvador.Tech.MW.CadConst.ObjectType.Feature; }
        }
    }
}
