/*
 * Wraps one Inventor part feature, together with the document it was found in and an optional
 * assembly occurrence, behind the BraraTiaFeature interface. Callers use it to read and change the
 * feature's kind, name, suppression, selection, sketch and attributes. Hole features get the most
 * support. GetHoleParams turns an Inventor hole into a Hashtable of string keys, with lengths
 * formatted by CadUty.MmString. Update reads the first attribute of the feature's IMAOATTRIBUTESET
 * attribute set, deletes the hole and builds a new one on the same sketch. It then swaps
 * _partFeature, so the same wrapper goes on serving the rebuilt hole.
 */
using System;
using System.Collections.Generic;
using Inventor;

namespace Ralvador.Tech.MW {
    /// <summary>
    /// Implements both BraraTiaFeature and BraraTiaObject. Every instance reports ObjectType
    /// Feature whatever Inventor type it wraps, and Type gives the finer classification.
    /// </summary>
    class InvFeature : BraraTiaFeature, BraraTiaObject {

        /// <summary>
        /// The wrapped Inventor feature. It is internal so that Update can take the feature out of
        /// the InvFeature returned by CreateHoles. After a successful Update it no longer refers to
        /// the feature passed to the constructor.
        /// </summary>
        internal Inventor.PartFeature _partFeature;
        /// <summary>
        /// Occurrence through which the feature is reached in an assembly. It stays null with the
        /// two-argument constructor or when null is passed in, and GetComponent then returns null
        /// for an assembly document.
        /// </summary>
        private Inventor.ComponentOccurrence _compOcc = null;
        /// <summary>
        /// Document this wrapper was built with, handed on to the InvSketch, InvFace and
        /// InvComponent objects created here. The one exception is a hole proxy in Sketch, which
        /// uses the occurrence's own document instead.
        /// </summary>
        internal Inventor.Document _mDoc = null;
        /// <summary>
        /// Fixed once at construction from the document type. GetComponent uses it to choose
        /// between an occurrence-based component and a document-based one.
        /// </summary>
        private bool _inAssemblyDoc = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public InvFeature(Inventor.PartFeature partFeature, Inventor.Document modelDoc,
            Inventor.ComponentOccurrence compOccurrence) {

            // Both feature and document are required, and the exception carries no parameter name.
            // A null occurrence, by contrast, is accepted and stored as given.
            if (partFeature == null) {
                throw new ArgumentNullException();
            }

            if (modelDoc == null) {
                throw new ArgumentNullException();
            }

            // The three fields are set from the arguments as passed. Only GetComponent reads the
            // occurrence later.
            _mDoc = modelDoc;
            _compOcc = compOccurrence;
            _partFeature = partFeature;
            // Only kAssemblyDocumentObject counts as an assembly. A part or any other document
            // type takes the document-based path in GetComponent.
            _inAssemblyDoc = (modelDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject);
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public InvFeature(Inventor.PartFeature partFeature, Inventor.Document modelDoc) {

            // Runs the same null checks as the three-argument constructor. This form never sets
            // _compOcc, so GetComponent for an assembly document built this way returns null.
            if (partFeature == null) {
                throw new ArgumentNullException();
            }

            if (modelDoc == null) {
                throw new ArgumentNullException();
            }

            _mDoc = modelDoc;
            _partFeature = partFeature;
            _inAssemblyDoc = (_mDoc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject);
        }

        /// <summary>
        /// Selected or not
        /// </summary>
        public bool Selected {

            // Selection is looked up in the SelectSet of the document reached through the
            // feature's Parent, taken as a ComponentDefinition. That document need not be _mDoc.
            get {
                Inventor.ComponentDefinition cd = _partFeature.Parent as 
                        Inventor.ComponentDefinition;
                Inventor.Document doc = cd.Document as Inventor.Document;
                Inventor.SelectSet ss = doc.SelectSet;

                // SelectSet is 1-based, so the loop runs from 1 to Count inclusive. The first
                // entry equal to the feature ends the search with true, and an empty selection
                // gives false.
                for (int i = 1; i <= ss.Count; i++) {
                    if (ss[i].Equals(_partFeature)) {
                        return true;
                    }
                }

                return false;
            }

            // Selecting adds the feature to the same SelectSet the getter searches, and false
            // removes it from that set. Both act directly on Inventor's live selection.
            set {
                Inventor.ComponentDefinition cd = _partFeature.Parent as 
                    Inventor.ComponentDefinition;
                Inventor.Document doc = cd.Document as Inventor.Document;
                Inventor.SelectSet ss = doc.SelectSet;

                if (value) {
                    ss.Select(_partFeature);
                }
                else {
                    ss.Remove(_partFeature);
                }
            }
        }

        public string Name {

            get {
                // Read straight from Inventor on each call, so a rename made elsewhere is seen at
                // once.
                return _partFeature.Name;
            }

            set {

                // Any exception raised while renaming is swallowed. The previous name then stays
                // and the caller gets no signal, so read Name back to confirm the change.
                try {
                    _partFeature.Name = value;
                }
                catch { }
            }
        }

        public Ralvador.Tech.MW.CadConst.FeatureType Type {

            // The tests run in a fixed order, and the first interface the feature casts to decides
            // the result. Chamfer, fillet and the two pattern kinds are checked before extrusions.
            // A feature that matches none of the tests ends as Other.
            get {

                if (_partFeature as Inventor.ChamferFeature != null) {
                    return CadConst.FeatureType.Chamfer;
                }
                else if (_partFeature as Inventor.FilletFeature != null) {
                    return CadConst.FeatureType.Fillet;
                }
                else if (_partFeature as Inventor.CircularPatternFeature != null) {
                    return CadConst.FeatureType.CirclePattern;
                }
                else if (_partFeature as Inventor.RectangularPatternFeature != null) {
                    return CadConst.FeatureType.LinePattern;
                }
                else if (_partFeature as Inventor.ExtrudeFeature != null) {

                    // Extrusions are split by their boolean operation. Join and intersect both map
                    // to Extrusion, cut maps to Cut, and any other operation falls back to Other
                    // rather than to Extrusion.
                    Inventor.ExtrudeFeature ef = _partFeature as Inventor.ExtrudeFeature;

                    if (ef.Operation == PartFeatureOperationEnum.kJoinOperation ||
                        ef.Operation == PartFeatureOperationEnum.kIntersectOperation) {
                        return CadConst.FeatureType.Extrusion;
                    }
                    else if (ef.Operation == PartFeatureOperationEnum.kCutOperation) {
                        return CadConst.FeatureType.Cut;
                    }
                    else {
                        return CadConst.FeatureType.Other;
                    }
                }
                else if (_partFeature as Inventor.HoleFeature != null) {
                    // Type identifies holes by cast, while IsHole compares the Inventor object
                    // type, including the proxy type.
                    return CadConst.FeatureType.Hole;
                }
                else if (_partFeature as Inventor.MateConstraint != null) {
                    return CadConst.FeatureType.MateCoincident;
                }
                else if (_partFeature as Inventor.WorkPlane != null) {
                    return CadConst.FeatureType.Plane;
                }
                else if (_partFeature as Inventor.WorkAxis != null) {
                    return CadConst.FeatureType.Axis;
                }
                else if (_partFeature as Inventor.Sketch != null) {
                    return CadConst.FeatureType.Sketch;
                }
                else if (_partFeature as Inventor.Attribute != null) {
                    return CadConst.FeatureType.Attribute;
                }
                else {
                    return CadConst.FeatureType.Other;
                }
            }
        }

        public BraraTiaSketch Sketch {

            get {

                Inventor.HoleFeature hole = null;

                // The direct cast inside try/catch is the hole test. Any feature that is not a
                // HoleFeature makes the cast throw, and the property returns null.
                try {
                    hole = (Inventor.HoleFeature)_partFeature;
                }
                catch {
                    return null;
                }

                // The hole's sketch is cast to Sketch. A hole without a sketch falls through to
                // the final null.
                Inventor.Sketch holeSketch = (Inventor.Sketch)hole.Sketch;

                if (holeSketch != null) {

                    // For a hole proxy, the sketch is wrapped with the document of the containing
                    // occurrence's definition instead of _mDoc. The resulting InvSketch then
                    // refers to that occurrence's document.
                    if (hole.Type == ObjectTypeEnum.kHoleFeatureProxyObject) {
                        Inventor.ComponentOccurrence occ = ((Inventor.HoleFeatureProxy)hole).ContainingOccurrence;
                        return new InvSketch(holeSketch, occ.Definition.Document as Inventor.Document);
                    }
                    else {
                        // A plain hole pairs its sketch with _mDoc. Update depends on this
                        // property to find the sketch it rebuilds on.
                        return new InvSketch(holeSketch, _mDoc);
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Convert to InvSketch
        /// </summary>
        public BraraTiaSketch AsSketch {

            get {

                // Unlike Sketch, which returns a hole's sketch, this returns a value only when the
                // wrapped feature is itself a Sketch. It always pairs that sketch with _mDoc and
                // has no proxy handling.
                if (_partFeature == null) {
                    return null;
                }

                if (_partFeature as Inventor.Sketch != null) {
                    // The as test above guarantees this cast succeeds.
                    Inventor.Sketch sketch = (Inventor.Sketch)_partFeature;
                    return new InvSketch(sketch, _mDoc);
                }
                return null;
            }
        }

        public bool Suppressed {

            get {
                // Reads and writes Inventor's Suppressed flag directly with no error handling, so
                // an exception from Inventor reaches the caller.
                return _partFeature.Suppressed;
            }

            set {
                _partFeature.Suppressed = value;
            }
        }

        public bool IsHole {

            get {
                // Compares the object type instead of casting, and accepts both a plain hole and
                // its assembly proxy. GetHoleParams, CreateSketchByHole and Update all check it
                // first.
                return (_partFeature.Type == Inventor.ObjectTypeEnum.kHoleFeatureObject
                    || _partFeature.Type == Inventor.ObjectTypeEnum.kHoleFeatureProxyObject);
            }
        }

        public BraraTiaComponent GetComponent() {

            // There are three outcomes. In an assembly with an occurrence, the component wraps
            // that occurrence. In an assembly without one, the result is null. In any other
            // document, the component wraps the document itself.
            if (_inAssemblyDoc) {

                if (_compOcc == null) {
                    return null;
                }
                return new InvComponent(_compOcc, _mDoc);
            }
            return new InvComponent(_mDoc);
        }

        public bool Delete(bool deleteSketch) {

            // Inventor's PartFeature.Delete takes three retain flags: consumed sketches, dependent
            // features and sketches, and dependent work features. By default all stay true, so
            // only the feature itself is removed.
            bool tmpVar1 = true;
            bool tmpVar2 = true;
            bool tmpVar3 = true;

            // When deleteSketch is true, all three flags are cleared, so the consumed sketch and
            // the dependents are deleted along with the feature.
            if (deleteSketch) {
                tmpVar1 = false;
                tmpVar2 = false;
                tmpVar3 = false;
            }

            // A failure from Inventor is reported as false, not thrown. Update calls Delete(false)
            // and ignores this result.
            try {
                _partFeature.Delete(tmpVar1, tmpVar2, tmpVar3);
            }
            catch {
                return false;
            }

            return true;
        }

        public BraraTiaAttribute[] GetAttributes() {

            List<BraraTiaAttribute> attrs = new List<BraraTiaAttribute>();

            // Two early exits come before any set is looked up. A feature without an AttributeSets
            // collection and one with an empty collection both return null.
            if (_partFeature.AttributeSets == null) {
                return null;
            }

            if (_partFeature.AttributeSets.Count <= 0) {
                return null;
            }

            // Only the set named IMAOATTRIBUTESET is read, and no attributes returns null, not an
            // empty array. Indexing a set name that does not exist may throw instead of returning
            // null, so the lookup is guarded with try/catch as in AddAttribute.
            Inventor.AttributeSet attrSet = null;
            try {
                attrSet = _partFeature.AttributeSets["IMAOATTRIBUTESET"];
            }
            catch {
            }
            if (attrSet == null) {
                return null;
            }

            // Inventor attribute sets are 1-based, so the loop runs from 1 to Count inclusive.
            // Each attribute is wrapped together with the current _partFeature.
            for (int i = 1; i <= attrSet.Count; ++i) {
                Inventor.Attribute attr = attrSet[i];
                attrs.Add(new InvAttribute(attr, _partFeature));
            }

            // A set that exists but holds no attributes also returns null, so callers only ever
            // test for null, not for an empty array.
            if (attrs.Count <= 0) {
                return null;
            }

            return attrs.ToArray();
        }

        public BraraTiaAttribute GetAttributeByName(string name) {

            // Reads the full list through GetAttributes on every call, so each lookup goes back to
            // Inventor.
            BraraTiaAttribute[] attrs = GetAttributes();

            if (attrs == null) {
                return null;
            }

            // Linear scan using string.Equals, which is case-sensitive and ordinal. The first
            // match is returned, and null comes back when there are no attributes or none matches.
            for (int i = 0; i < attrs.Length; ++i) {
                if (attrs[i].Name.Equals(name)) {
                    return attrs[i];
                }
            }
            return null;
        }


        public BraraTiaAttribute AddAttribute(string name) {

           // The name is validated by CadUty.CheckAttributeNameString before anything touches
           // Inventor.
           CadUty.CheckAttributeNameString(name);

            Inventor.AttributeSet attrSet = null;

            // Looking up a missing set name may throw, so any failure just leaves attrSet null and
            // leads to creation below.
            try {
                attrSet = _partFeature.AttributeSets["IMAOATTRIBUTESET"];
            }
            catch {
            }

            if (attrSet == null) {

                // The first call on a feature creates the IMAOATTRIBUTESET set, and later calls
                // reuse it. Every attribute added here therefore lands in the one set that
                // GetAttributes and Update read.
                attrSet = _partFeature.AttributeSets.Add("IMAOATTRIBUTESET", true);
                if (attrSet == null) {
                    // If Add returns null, the method returns null instead of throwing.
                    return null;
                }
            }

            Inventor.Attribute attr = null;

            // Looking the name up inside try/catch is the existence test. A throw or a null result
            // means the name is free.
            try {
                attr = attrSet[name];
            }
            catch {
            }

            // A duplicate name throws instead of returning the existing attribute. Callers that
            // may repeat a name can check GetAttributeByName first.
            if (attr != null) {
                throw new ApplicationException("Already exists.");
            }

            // The new attribute is typed as a string with an empty value. A failure from Inventor
            // becomes a null return rather than an exception.
            try {
                attr = attrSet.Add(name,
                    ValueTypeEnum.kStringType, string.Empty);
            }
            catch {
            }

            if (attr == null) {
                return null;
            }
            // The new attribute is wrapped with the current _partFeature, the same pairing
            // GetAttributes uses.
            return new InvAttribute(attr, _partFeature);
        }

        /// <summary>
        /// Get color
        /// </summary>
        public System.Drawing.Color Color {

            get {
                return System.Drawing.Color.FromArgb(0, 0, 0);
            }

            set {

            }
        }

        public BraraTiaSketch CreateSketchByHole() {

            // A non-hole raises a plain System.Exception here. GetHoleParams and Update instead
            // return null or do nothing for a non-hole.
            if (!IsHole) {
                throw new System.Exception("This is not hole feature.");
            }

            // SetEndOfPart(true) moves the end-of-part marker just before this feature, which
            // rolls the model back to before the hole. The sketch is then read in that state.
            _partFeature.SetEndOfPart(true);

            // The sketch is read after the rollback through the Sketch property, so a proxy hole
            // gets the occurrence's document. The end-of-part marker is not moved back before
            // returning, which leaves the model rolled back for the caller.
            BraraTiaSketch sketch = this.Sketch;

            return sketch;            
        }

        /// <summary>
        /// Get Face on Hole's face and position is same "tmporigin".
        /// </summary>
        /// <remarks>
        /// Finds the circular edge centered at the origin and returns its first planar face.
        /// </remarks>
        private BraraTiaFace GetBaseFaceOfHole(Ralvador.Tech.MW.CadPoint tmporigin) {

            // The origin is taken in meters and each coordinate is converted with
            // MeterToCentimeter before it is compared with circle centres.
            Ralvador.Tech.MW.CadPoint origin = tmporigin;

            origin.X = InvUty.MeterToCentimeter(tmporigin.X);
            origin.Y = InvUty.MeterToCentimeter(tmporigin.Y);
            origin.Z = InvUty.MeterToCentimeter(tmporigin.Z);

            BraraTiaFace selFace = null;
            BraraTiaEdge selEdge = null;

            // A feature with no faces has nothing to search, so the method returns null at once.
            Inventor.Faces faces = _partFeature.Faces;
            if (faces.Count == 0) {
                return null;
            }

            // Faces are 1-based and the edge array from GetEdges is 0-based. The first circular
            // edge whose centre equals origin ends both loops. Faces are visited in Inventor's
            // order, so when several edges match, the earliest one wins.
            for (int i = 1; i < faces.Count + 1; i++) {
                BraraTiaFace face = new InvFace(faces[i], _mDoc);
                BraraTiaEdge[] edges = face.GetEdges();
                if (edges != null) {
                    for (int j = 0; j < edges.Length; j++) {
                        if (edges[j].CurveType == CadConst.CurveType.Circle) {
                            Ralvador.Tech.MW.CadPoint p = null;
                            Ralvador.Tech.MW.CadVector v = null;
                            double r = 0.0;
                            // GetCircleParams fills the centre, axis and radius by ref. Only the
                            // centre is used for the match, and the comparison is CadPoint.Equals
                            // against the converted origin.
                            edges[j].GetCircleParams(ref p, ref v, ref r);
                            if (p.Equals(origin)) {
                                selEdge = edges[j];
                                break;
                            }
                        }
                    }
                    if (selEdge != null) {
                        break;
                    }
                }
            }

            // If no circle is centred on the origin, there is no base face to return.
            if (selEdge == null) {
                return null;
            }

            // From the matched edge, the first planar face among its adjacent faces is returned.
            // An edge whose faces are all non-planar gives null.
            BraraTiaFace[] forder = selEdge.GetFaces();
            if (forder == null) {
                return null;
            }

            for (int i = 0; i < forder.Length; ++i) {
                if (forder[i].Type == CadConst.FaceType.Plane) {
                    selFace = forder[i];
                    break;
                }
            }
            return selFace;
        }

        /// <summary>
        /// Get parameters from Hole
        /// </summary>
        public System.Collections.Hashtable GetHoleParams() {

            // Non-holes give null. Otherwise the keys depend on the hole type. Drilled holes give
            // PipeTap, Tap or Normal; counterbore holes give Counter or CounterTap; countersink
            // holes give Plate; any other hole type returns null.
            if (!IsHole) {
                return null;
            }

            // Hashtable.Add throws on a repeated key, so each branch adds each key once at most.
            System.Collections.Hashtable table = new System.Collections.Hashtable();

            Inventor.HoleFeature hole = (Inventor.HoleFeature)_partFeature;

            Inventor.HoleTapInfo tapInfo = null;

            if (hole.HoleType == HoleTypeEnum.kDrilledHole) {
                Inventor.TaperedThreadInfo taperInfo = null;

                // A tapped drilled hole is split by the kind of its TapInfo. The cast to
                // TaperedThreadInfo throws for a straight thread, the empty catch leaves taperInfo
                // null, and the Tap branch below handles that case.
                if (hole.Tapped) {
                    try{
                        taperInfo = (Inventor.TaperedThreadInfo)hole.TapInfo;
                    }
                    catch{
                    }

                    if (taperInfo != null) {
                        //----------------------
                        // PipeTap
                        //----------------------
                        table.Add("HoleType", "PipeTap");
                        // The thread designation goes into TapSize unchanged here, unlike the Tap
                        // branch, which splits it.
                        table.Add("TapSize", taperInfo.ThreadDesignation);

                        // Tapered-thread values come back as objects and are parsed through their
                        // string form. Each length is brought to meters the same way: an inch
                        // value is multiplied by 25.4, every value is divided by 10, and the
                        // result goes through CentimeterToMeter. For example, 0.5 with Metric
                        // false becomes 12.7 and then 1.27 before that call.
                        double dVal = Convert.ToDouble(taperInfo.EngagementDiameter.ToString());
                        if (!taperInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("PipeDia", CadUty.MmString(dVal));

                        // The wrench make-up diameter is stored under HoleDia, the key the
                        // PipeHole case in Update reads for the drill diameter.
                        dVal = Convert.ToDouble(taperInfo.WrenchMakeupDiameter.ToString());
                        if (!taperInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("HoleDia", CadUty.MmString(dVal));

                        // The engagement length becomes PipeDeep, which Update uses directly as
                        // the pipe depth.
                        dVal = Convert.ToDouble(taperInfo.EngagementLength.ToString());
                        if (!taperInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("PipeDeep", CadUty.MmString(dVal));

                        dVal = Convert.ToDouble(taperInfo.Pitch.ToString());
                        if (!taperInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("PipePitch", CadUty.MmString(dVal));

                        // Only a distance extent has a depth, which goes through CentimeterToMeter
                        // alone. Any other extent writes end condition 0 and the sentinel
                        // 9999999999 in place of a depth, and Update turns that back into a depth
                        // of 0.
                        if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                            table.Add("HoleDepthEndCond", "1");
                            dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                            dVal = InvUty.CentimeterToMeter(dVal);
                            table.Add("HoleDeep", CadUty.MmString(dVal));
                        }
                        else {
                            table.Add("HoleDepthEndCond", "0");
                            table.Add("HoleDeep", "9999999999");
                        }

                        // A flat bottom records an angle of 0. Otherwise the tip angle is recorded
                        // only for a distance extent, so a non-distance hole with a pointed bottom
                        // gets no DrillAngle key at all.
                        if (hole.FlatBottom) {
                            table.Add("DrillAngle", CadUty.DegreeString(0.0));
                        }
                        else if (hole.ExtentType == 
                                Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                            table.Add("DrillAngle", CadUty.DegreeString(hole.BottomTipAngle.Value));
                        }
                    }
                    else {
                        //----------------------
                        // Tap
                        //----------------------
                        tapInfo = (Inventor.HoleTapInfo)hole.TapInfo;
                        // The cast throws if TapInfo is neither a tapered nor a HoleTapInfo thread
                        // description.
                        table.Add("HoleType", "Tap");

                        // The designation is split on the letter x with empty entries removed, and
                        // only the first piece is kept as TapSize. For example, M8x1.25 yields M8,
                        // and a designation without an x is kept whole.
                        string[] leftArray = tapInfo.ThreadDesignation.Split(new char[] { 'x' },
                            StringSplitOptions.RemoveEmptyEntries);

                        table.Add("TapSize", leftArray[0]);

                        // MajorDiameterMin is converted from an object directly, and Pitch is
                        // already a double. Both pass through the same inch scaling, divide-by-10
                        // and CentimeterToMeter steps as the pipe values.
                        double dVal = Convert.ToDouble(tapInfo.MajorDiameterMin);
                        if (!tapInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("TapDia", CadUty.MmString(dVal));

                        dVal = tapInfo.Pitch;
                        if (!tapInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("TapPitch", CadUty.MmString(dVal));

                        // A full-depth thread writes end condition 0 with the sentinel depth,
                        // mirroring the hole extent. A partial thread stores ThreadDepth, which,
                        // like the extent distance, goes straight through CentimeterToMeter.
                        if (tapInfo.FullTapDepth) {
                            table.Add("TapDepthEndCond", "0");
                            table.Add("TapDeep", "9999999999");
                        }
                        else {
                            table.Add("TapDepthEndCond", "1");
                            dVal = tapInfo.ThreadDepth.Value;
                            dVal = InvUty.CentimeterToMeter(dVal);
                            table.Add("TapDeep", CadUty.MmString(dVal));
                        }

                        // The tap drill diameter gets the unit steps used for the other thread
                        // values.
                        dVal = (double)tapInfo.TapDrillDiameter;
                        if (!tapInfo.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        // Hole holds the tap drill diameter. The Tap and TCBore cases of Update
                        // read this key into holedia.
                        table.Add("Hole", CadUty.MmString(dVal));

                        // Depth and tip angle follow the same rules as in the PipeTap branch.
                        if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                            table.Add("HoleDepthEndCond", "1");
                            dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                            dVal = InvUty.CentimeterToMeter(dVal);
                            table.Add("HoleDeep", CadUty.MmString(dVal));
                        }
                        else {
                            table.Add("HoleDepthEndCond", "0");
                            table.Add("HoleDeep", "9999999999");
                        }

                        if (hole.FlatBottom) {
                            table.Add("DrillAngle", CadUty.DegreeString(0.0));
                        }
                        else if (hole.ExtentType == 
                                Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                            table.Add("DrillAngle", CadUty.DegreeString(hole.BottomTipAngle.Value));
                        }
                    }
                }
                else {
                    // An untapped drilled hole records only diameter, depth and tip angle.
                    // HoleDiameter.Value goes straight through CentimeterToMeter with no other
                    // scaling.
                    table.Add("HoleType", "Normal");

                    // HoleDia
                    double dVal = hole.HoleDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("HoleDia", CadUty.MmString(dVal));

                    // HoleDeep
                    if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        table.Add("HoleDepthEndCond", "1");
                        dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("HoleDeep", CadUty.MmString(dVal));
                    }
                    else {
                        table.Add("HoleDepthEndCond", "0");
                        table.Add("HoleDeep", "9999999999");
                    }

                    // DrillAngle
                    if (hole.FlatBottom) {
                        table.Add("DrillAngle", CadUty.DegreeString(0.0));
                    }
                    else if (hole.ExtentType == 
                            Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        table.Add("DrillAngle", CadUty.DegreeString(hole.BottomTipAngle.Value));
                    }
                }
            }
            else if (hole.HoleType == HoleTypeEnum.kCounterBoreHole) {
                //----------------------
                // Counter Tap
                //----------------------
                double dVal = 0.0;

                // Counterbore holes are split on whether TapInfo is present. No tap info gives
                // Counter with CBore keys; tap info gives CounterTap with Bore keys. These match
                // the names read by the CBore and TCBore cases of Update.
                if (hole.TapInfo == null) {

                    table.Add("HoleType", "Counter");

                    // The Counter branch records diameters and depths only, with no DrillAngle
                    // key.
                    dVal = hole.HoleDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("HoleDia", CadUty.MmString(dVal));

                    dVal = hole.CBoreDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("CBoreDia", CadUty.MmString(dVal));

                    dVal = hole.CBoreDepth.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("CBoreDeep", CadUty.MmString(dVal));

                    // Same extent rule as drilled holes: end condition 1 with a distance, or 0
                    // with the sentinel.
                    if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        table.Add("HoleDepthEndCond", "1");
                        dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("HoleDeep", CadUty.MmString(dVal));
                    }
                    else {
                        table.Add("HoleDepthEndCond", "0");
                        table.Add("HoleDeep", "9999999999");
                    }
                }
                else {
                    table.Add("HoleType", "CounterTap");
                    // The as cast leaves tmptap null when the tap info is not a HoleTapInfo.
                    // HoleDia is written only when a HoleTapInfo with a drill diameter is present.
                    Inventor.HoleTapInfo tmptap = hole.TapInfo as Inventor.HoleTapInfo;
                    if (tmptap != null && tmptap.TapDrillDiameter != null) {
                        dVal = (double)tmptap.TapDrillDiameter;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("HoleDia", CadUty.MmString(dVal));
                    }

                    // BoreDia and BoreDeep come from the counterbore parameters whether or not the
                    // tap info could be read.
                    dVal = hole.CBoreDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("BoreDia", CadUty.MmString(dVal));

                    dVal = hole.CBoreDepth.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("BoreDeep", CadUty.MmString(dVal));

                    // The thread values are read only from a HoleTapInfo; a tapered tap leaves them out.
                    if (tmptap != null) {
                        // Same split on x as in the Tap branch, keeping the text before the first
                        // x.
                        string[] tmpArray = tmptap.ThreadDesignation.Split(new char[] { 'x' },
                            StringSplitOptions.RemoveEmptyEntries);

                        table.Add("TapSize", tmpArray[0]);

                        // The thread diameter, pitch and drill diameter use the same inch scaling
                        // and divide-by-10 steps as the Tap branch.
                        dVal = Convert.ToDouble(tmptap.MajorDiameterMin);
                        if (!tmptap.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("TapDia", CadUty.MmString(dVal));

                        dVal = tmptap.Pitch;
                        if (!tmptap.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("TapPitch", CadUty.MmString(dVal));

                        if (tmptap.FullTapDepth) {
                            table.Add("TapDepthEndCond", "0");
                            table.Add("TapDeep", "9999999999");
                        }
                        else {
                            table.Add("TapDepthEndCond", "1");
                            dVal = tmptap.ThreadDepth.Value;
                            dVal = InvUty.CentimeterToMeter(dVal);
                            table.Add("TapDeep", CadUty.MmString(dVal));
                        }

                        dVal = (double)tmptap.TapDrillDiameter;
                        if (!tmptap.Metric) {
                            dVal *= 25.4;
                        }

                        dVal = dVal / 10.0;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("Hole", CadUty.MmString(dVal));
                    }

                    // Depth and tip-angle rules are the same as for drilled holes, so a
                    // non-distance extent with a pointed bottom again has no DrillAngle key.
                    if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        table.Add("HoleDepthEndCond", "1");
                        dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("HoleDeep", CadUty.MmString(dVal));
                    }
                    else {
                        table.Add("HoleDepthEndCond", "0");
                        table.Add("HoleDeep", "9999999999");
                    }

                    if (hole.FlatBottom) {
                        table.Add("DrillAngle", CadUty.DegreeString(0.0));
                    }
                    else if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        table.Add("DrillAngle", CadUty.DegreeString(hole.BottomTipAngle.Value));
                    }
                }
            }
            else {
                //----------------------
                // Plate
                //----------------------
                table.Add("HoleType", "Plate");

                // Only a countersink is described among the remaining types. Any other type
                // abandons the table and returns null, even though HoleType was already added.
                if (hole.HoleType == HoleTypeEnum.kCounterSinkHole) {
                    // PlateDia
                    double dVal = hole.HoleDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("PlateDia", CadUty.MmString(dVal));

                    // PlateDeep
                    if (hole.ExtentType == Inventor.PartFeatureExtentEnum.kDistanceExtent) {
                        // Plate depth uses its own key pair, PlateDepthEndCond and PlateDeep, with
                        // the same 1, 0 and sentinel values as hole depth.
                        table.Add("PlateDepthEndCond", "1");
                        dVal = ((Inventor.DistanceExtent)hole.Extent).Distance.Value;
                        dVal = InvUty.CentimeterToMeter(dVal);
                        table.Add("PlateDeep", CadUty.MmString(dVal));
                    }
                    else {
                        table.Add("PlateDepthEndCond", "0");
                        table.Add("PlateDeep", "9999999999");
                    }

                    // ChamferUp
                    dVal = hole.CSinkDiameter.Value;
                    dVal = InvUty.CentimeterToMeter(dVal);
                    table.Add("ChamferUp", CadUty.MmString(dVal));

                    // ChamferAngUp
                    dVal = hole.CSinkAngle.Value;
                    table.Add("ChamferAngUp", dVal);
                }
                else {
                    return null;
                }
            }

            return table;
        }

        /// <summary>
        /// Update
        /// </summary>
        public void Update() {

            // Only holes that carry at least one attribute in IMAOATTRIBUTESET are rebuilt.
            // Anything else returns without touching the model.
            if (!IsHole) {
                return;
            }

            BraraTiaAttribute[] attributes = this.GetAttributes();

            if (attributes == null) {
                return;
            }

            // Only the first attribute and the name of its first parameter are read. That name
            // ("Hole", "Tap", "CBore", "PipeHole", ...) selects which group of keys is parsed
            // below. A name outside the cases returns without a rebuild.
            BraraTiaAttributeParam[] attrParams = attributes[0].GetParams();

            // The first attribute must have at least one parameter, because index 0 is read
            // without a length check.
            string attrName = attrParams[0].Name;

            // The locals start at neutral values. Each case sets the subset its hole type uses,
            // and the rest reach CreateHoles at these defaults. bPlateHole and plateDeep keep
            // their defaults in every case except PlateHole, which sets plateDeep.
            string val = string.Empty;
            double d;
            CadConst.HoleType holeType = CadConst.HoleType.Normal;
            CadConst.StandardType stdType = CadConst.StandardType.Iso;
            string tapSize = string.Empty;
            double holedia = 0.0;
            double holedeep = 0.0;
            double drillangle = 0.0;
            bool bAccuracy = false;
            string hAccuracy = string.Empty;
            double hMax = 0.0;
            double hMin = 0.0;
            string boreSize = string.Empty;
            double boreDia = 0.0;
            double boreDeep = 0.0;
            bool bCBoreAccuracy = false;
            string cbAccuracy = string.Empty;
            double cbMax = 0.0;
            double cbMin = 0.0;
            double tapdia = 0.0;
            double tappitch = 0.0;
            double tapdeep = 0.0;
            bool bPlateHole = false;
            double plateDeep = 0.0;
            double chamu = 0.0;
            double chama = 0.0;
            double chamd = 0.0;
            double chamg = 0.0;
            double inuki = 0.0;

            switch (attrName) {

            case "Hole":

                //----------------------
                // Hole
                //----------------------
                holeType = CadConst.HoleType.Normal;

                // Standard is upper-cased before matching, so iso and ISO both give Iso. Any value
                // other than ISO or ANSIINCH becomes Other. Every case below repeats this mapping.
                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                // Attribute lengths are millimetre strings, divided by 1000 to give meters.
                // double.TryParse uses the current culture and sets d to 0 when parsing fails, so
                // an unparsable value becomes 0.
                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                // End condition 0 gives depth 0 and -1 gives -1. Any other value reads HoleDeep,
                // where the sentinel 9999999999 also becomes 0, so only a real distance yields a
                // positive depth. For example, HoleDeep 12.5 gives 0.0125.
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                // A zero or negative angle defaults to 118 degrees before conversion to radians.
                // For example, 118 becomes about 2.0595.
                if (d <= 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                // A plain hole carries no tolerance, so the hole accuracy fields are set to their
                // empty values.
                bAccuracy = false;
                hAccuracy = string.Empty;
                hMax = 0.0;
                hMin = 0.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                // ChamferUp is doubled and added to the hole diameter in millimetres. With
                // ChamferUp 0.5 and holedia 0.008 m, d is 1.0 + 8.0 = 9.0, so chamu is 0.009 m. A
                // negative result is clamped to 0.
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);
                // Chamfer angles are clamped at 0 and converted from degrees to radians. For
                // example, 45 gives about 0.7854.
                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                // ChamferDown follows the same rule as ChamferUp, against the same hole diameter.
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamd = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                // Inuki is read in millimetres, clamped at 0 and converted to meters like the
                // other lengths.
                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Same parsing as Hole, except that the hole tolerance is switched on and filled from
            // the Accuracy, Max and Min parameters.
            case "AccuracyHole":

                //----------------------
                // AccuracyHole
                //----------------------
                holeType = CadConst.HoleType.Normal;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d <= 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                // bAccuracy is set even when Accuracy is empty. The text then goes on as an empty
                // string, while any other text passes through unchanged.
                bAccuracy = true;
                val = attributes[0].GetParamValueByName("Accuracy");
                if (string.IsNullOrEmpty(val)) {
                    hAccuracy = string.Empty;

                }
                else {
                    hAccuracy = val;
                }

                // The Max and Min values are divided by 1000 like any other length.
                val = attributes[0].GetParamValueByName("Max");
                double.TryParse(val, out d);
                hMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("Min");
                double.TryParse(val, out d);
                hMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Tap reads TapDia, TapPitch and the tap depth in addition to the hole. Here holedia
            // comes from the Hole key, which GetHoleParams fills with the tap drill diameter.
            case "Tap":

                //----------------------
                // Tap
                //----------------------
                holeType = CadConst.HoleType.Tap;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("TapDia");
                double.TryParse(val, out d);
                tapdia = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapPitch");
                double.TryParse(val, out d);
                tappitch = d / 1000.0;

                // TapDepthEndCond uses the same 0, -1 and sentinel rules as the hole depth,
                // applied to TapDeep.
                val = attributes[0].GetParamValueByName("TapDepthEndCond");
                switch (val) {

                case "0":
                    tapdeep = 0.0;
                    break;

                case "-1":
                    tapdeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("TapDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        tapdeep = 0.0;
                    }
                    else {
                        tapdeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("Hole");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                // Like Hole and AccuracyHole, this case replaces both zero and negative angles
                // with 118.
                if (d <= 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                // Both chamfer diameters are built on holedia, the drill diameter, not on the tap
                // diameter.
                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Counterbore without tolerances. The bore comes from CBoreDia and CBoreDeep, and the
            // counterbore accuracy fields are set to their empty values.
            case "CBore":

                //----------------------
                // CBore
                //----------------------
                holeType = CadConst.HoleType.Counter;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("CBoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                bCBoreAccuracy = false;
                cbAccuracy = string.Empty;
                cbMax = 0.0;
                cbMin = 0.0;

                val = attributes[0].GetParamValueByName("CBoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                // The through-hole below the bore is read from HoleDia, with the usual depth
                // rules.
                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                // From this case on, the 118-degree default applies only to an exact 0. A negative
                // angle is kept and converted, whereas the Hole, AccuracyHole and Tap cases also
                // replace negatives.
                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                bAccuracy = false;
                hAccuracy = string.Empty;
                hMax = 0.0;
                hMin = 0.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                // For counterbores, the upper chamfer is built on the bore diameter and the lower
                // one on the hole diameter. With ChamferUp 0.3 and boreDia 0.014 m, d is 0.6 + 14
                // = 14.6, giving 0.0146 m.
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamd = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Tolerance applies to the bore only. bCBoreAccuracy is set and filled from
            // CBoreAccuracy, CBoreMax and CBoreMin, while the hole accuracy stays at its empty
            // values.
            case "CBoreUpAccuracy":

                //----------------------
                // CBoreUpAccuracy
                //----------------------
                holeType = CadConst.HoleType.Counter;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("CBoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                val = attributes[0].GetParamValueByName("CBoreAccuracy");
                // The flag is set before the text is read, so an empty CBoreAccuracy still
                // switches the bore tolerance on.
                bCBoreAccuracy = true;
                if (string.IsNullOrEmpty(val)) {
                    cbAccuracy = string.Empty;

                }
                else {
                    cbAccuracy = val;
                }

                val = attributes[0].GetParamValueByName("CBoreMax");
                double.TryParse(val, out d);
                cbMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("CBoreMin");
                double.TryParse(val, out d);
                cbMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("CBoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                bAccuracy = false;
                hAccuracy = string.Empty;
                hMax = 0.0;
                hMin = 0.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamd = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // The mirror image of CBoreUpAccuracy. The bore has no tolerance, and the hole
            // tolerance comes from CHoleAccuracy, CHoleMax and CHoleMin.
            case "CBoreUnderAccuracy":

                //----------------------
                // CBoreUnderAccuracy
                //----------------------
                holeType = CadConst.HoleType.Counter;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("CBoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                bCBoreAccuracy = false;
                cbAccuracy = string.Empty;
                cbMax = 0.0;
                cbMin = 0.0;

                val = attributes[0].GetParamValueByName("CBoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                bAccuracy = true;
                // The hole tolerance keys carry a CHole prefix here, unlike the Accuracy, Max and
                // Min keys of AccuracyHole.
                val = attributes[0].GetParamValueByName("CHoleAccuracy");
                if (string.IsNullOrEmpty(val)) {
                    hAccuracy = string.Empty;

                }
                else {
                    hAccuracy = val;
                }

                val = attributes[0].GetParamValueByName("CHoleMax");
                double.TryParse(val, out d);
                hMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("CHoleMin");
                double.TryParse(val, out d);
                hMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Both bore and hole carry tolerances. The bore's come from the CBore keys and the
            // hole's from the CHole keys.
            case "CBoreAccuracy":

                //----------------------
                // CBoreAccuracy
                //----------------------
                holeType = CadConst.HoleType.Counter;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("CBoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                // In this case params[0] is itself named CBoreAccuracy, since that name chose the
                // case. The scan therefore starts at index 1 to reach a later parameter with that
                // name rather than the one at index 0. The first such parameter wins, and val
                // stays empty if there is none.
                val = string.Empty;
                var cbAccuracyParam = attributes[0].GetParams();
                for (int i = 1; i < cbAccuracyParam.Length; ++i) {
                    if (cbAccuracyParam[i].Name == "CBoreAccuracy") {
                        val = cbAccuracyParam[i].Value;
                        break;
                    }
                }

                bCBoreAccuracy = true;
                if (string.IsNullOrEmpty(val)) {
                    cbAccuracy = string.Empty;

                }
                else {
                    cbAccuracy = val;
                }

                // The bore limits and depth are read by name, like the other cases.
                val = attributes[0].GetParamValueByName("CBoreMax");
                double.TryParse(val, out d);
                cbMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("CBoreMin");
                double.TryParse(val, out d);
                cbMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("CBoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                bAccuracy = true;
                val = attributes[0].GetParamValueByName("CHoleAccuracy");
                if (string.IsNullOrEmpty(val)) {
                    hAccuracy = string.Empty;

                }
                else {
                    hAccuracy = val;
                }

                val = attributes[0].GetParamValueByName("CHoleMax");
                double.TryParse(val, out d);
                hMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("CHoleMin");
                double.TryParse(val, out d);
                hMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Counterbore with a tap. BoreSize is kept as text, BoreDia and BoreDeep give the
            // bore, and the tap and hole values are read as in Tap. Both accuracy groups stay off.
            case "TCBore":

                //----------------------
                // TCBore
                //----------------------
                holeType = CadConst.HoleType.CounterTap;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("BoreSize");
                boreSize = val;

                val = attributes[0].GetParamValueByName("BoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                val = attributes[0].GetParamValueByName("BoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                bCBoreAccuracy = false;
                cbAccuracy = string.Empty;
                cbMax = 0.0;
                cbMin = 0.0;

                // Tap diameter, pitch and tap depth follow the Tap case exactly.
                val = attributes[0].GetParamValueByName("TapDia");
                double.TryParse(val, out d);
                tapdia = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapPitch");
                double.TryParse(val, out d);
                tappitch = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapDepthEndCond");
                switch (val) {

                case "0":
                    tapdeep = 0.0;
                    break;

                case "-1":
                    tapdeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("TapDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        tapdeep = 0.0;
                    }
                    else {
                        tapdeep = d / 1000.0;
                    }
                    break;
                }

                // The drill diameter comes from the Hole key, as in Tap, not from HoleDia.
                val = attributes[0].GetParamValueByName("Hole");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                // The upper chamfer is built on the bore diameter and the lower one on the
                // diameter read from the Hole key.
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // As TCBore, but the bore tolerance is switched on and read from BoreAccuracy, BoreMax
            // and BoreMin.
            case "TCBoreAccuracy":

                //----------------------
                // TCBoreAccuracy
                //----------------------
                holeType = CadConst.HoleType.CounterTap;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("BoreSize");
                boreSize = val;

                val = attributes[0].GetParamValueByName("BoreDia");
                double.TryParse(val, out d);
                boreDia = d / 1000.0;

                val = attributes[0].GetParamValueByName("BoreDeep");
                double.TryParse(val, out d);
                boreDeep = d / 1000.0;

                bCBoreAccuracy = true;
                val = attributes[0].GetParamValueByName("BoreAccuracy");
                if (string.IsNullOrEmpty(val)) {
                    cbAccuracy = string.Empty;

                }
                else {
                    cbAccuracy = val;
                }

                val = attributes[0].GetParamValueByName("BoreMax");
                double.TryParse(val, out d);
                cbMax = d / 1000.0;

                val = attributes[0].GetParamValueByName("BoreMin");
                double.TryParse(val, out d);
                cbMin = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapDia");
                double.TryParse(val, out d);
                tapdia = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapPitch");
                double.TryParse(val, out d);
                tappitch = d / 1000.0;

                val = attributes[0].GetParamValueByName("TapDepthEndCond");
                switch (val) {

                case "0":
                    tapdeep = 0.0;
                    break;

                case "-1":
                    tapdeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("TapDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        tapdeep = 0.0;
                    }
                    else {
                        tapdeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("Hole");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                d = (d * 2.0) + (boreDia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Plate values differ from the other cases. ChamferUp is taken as a diameter in
            // millimetres without doubling, and neither ChamferUp nor ChamferAngUp is clamped at
            // 0.
            case "PlateHole":

                //----------------------
                // PlateHole
                //----------------------
                holeType = CadConst.HoleType.Plate;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                chamu = (d / 1000.0);

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);
                chama = d * System.Math.PI / 180.0;

                // PlateDia supplies holedia and PlateChamDeep supplies plateDeep. The hole depth
                // comes from PlateDepthEndCond and PlateDeep under the usual 0, -1 and sentinel
                // rules.
                val = attributes[0].GetParamValueByName("PlateDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("PlateChamDeep");
                double.TryParse(val, out d);
                plateDeep = d / 1000;

                val = attributes[0].GetParamValueByName("PlateDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("PlateDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                // The lower chamfer is built on the plate diameter, with the same doubling and
                // clamping as elsewhere.
                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Pipe thread. PipeDia, PipePitch and PipeDeep fill the tap fields, and PipeDeep is
            // used as read, with no end condition or sentinel handling.
            case "PipeHole":

                //----------------------
                // PipeHole
                //----------------------
                holeType = CadConst.HoleType.PipeTap;

                val = attributes[0].GetParamValueByName("Standard").ToUpper();
                switch (val) {

                case "ISO":
                    stdType = CadConst.StandardType.Iso;
                    break;

                case "ANSIINCH":
                    stdType = CadConst.StandardType.AnsiInch;
                    break;

                default:
                    stdType = CadConst.StandardType.Other;
                    break;
                }

                tapSize = attributes[0].GetParamValueByName("TapSize");

                val = attributes[0].GetParamValueByName("PipeDia");
                double.TryParse(val, out d);
                tapdia = d / 1000.0;

                val = attributes[0].GetParamValueByName("PipePitch");
                double.TryParse(val, out d);
                tappitch = d / 1000.0;

                val = attributes[0].GetParamValueByName("PipeDeep");
                double.TryParse(val, out d);
                tapdeep = d / 1000.0;

                // HoleDia gives the drill diameter, which GetHoleParams takes from the wrench
                // make-up diameter for a pipe tap.
                val = attributes[0].GetParamValueByName("HoleDia");
                double.TryParse(val, out d);
                holedia = d / 1000.0;

                val = attributes[0].GetParamValueByName("HoleDepthEndCond");
                switch (val) {

                case "0":
                    holedeep = 0.0;
                    break;

                case "-1":
                    holedeep = -1.0;
                    break;

                default:

                    val = attributes[0].GetParamValueByName("HoleDeep");
                    double.TryParse(val, out d);

                    if (d == 9999999999.0) {
                        holedeep = 0.0;
                    }
                    else {
                        holedeep = d / 1000.0;
                    }
                    break;
                }

                val = attributes[0].GetParamValueByName("DrillAngle");
                double.TryParse(val, out d);

                if (d == 0.0) {
                    d = 118.0;
                }
                drillangle = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferUp");
                double.TryParse(val, out d);
                // The upper chamfer is built on the pipe diameter held in tapdia, and the lower
                // one on HoleDia.
                d = (d * 2.0) + (tapdia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }

                chamu = d / 1000.0;

                val = attributes[0].GetParamValueByName("ChamferAngUp");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                chama = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("ChamferDown");
                double.TryParse(val, out d);
                d = (d * 2.0) + (holedia * 1000);

                if (d < 0.0) {
                    d = 0.0;
                }
                chamd = d / 1000.0;
                
                val = attributes[0].GetParamValueByName("ChamferAngDown");
                double.TryParse(val, out d);
                if (d < 0.0) {
                    d = 0.0;
                }
                chamg = d * System.Math.PI / 180.0;

                val = attributes[0].GetParamValueByName("Inuki");
                double.TryParse(val, out d);

                if (d < 0.0) {
                    d = 0.0;
                }
                inuki = d / 1000.0;
                break;

            // Any other first-parameter name leaves the feature and the model untouched.
            default:
                return;
            }

            // The sketch is fetched before Delete because it is read through the current hole.
            // Without a sketch, nothing is deleted. Delete(false) keeps consumed sketches, so the
            // sketch survives to host the new hole.
            BraraTiaSketch locSketch2 = Sketch;
            if (locSketch2 == null) {
                return;
            }

            this.Delete(false);
            // CreateHoles on the sketch builds the replacement from the parsed values, with
            // lengths in meters and angles in radians, passing IMAOCADCAFHOLE as its first
            // argument.
            BraraTiaFeature cFeature = locSketch2.CreateHoles("IMAOCADCAFHOLE",
                holeType, stdType, tapSize, holedia, holedeep,
                bAccuracy, hAccuracy, hMax, hMin,
                boreSize, boreDia, boreDeep,
                bCBoreAccuracy, cbAccuracy, cbMax, cbMin, tapdia, tapdeep, tappitch,
                bPlateHole,
                plateDeep,
                chamu, chama, chamd, chamg, drillangle,
                inuki,false);

            // The result is cast to InvFeature and its Inventor feature taken over, so this
            // wrapper now refers to the new hole. The cast requires CreateHoles to return an
            // InvFeature.
            _partFeature = ((InvFeature)cFeature)._partFeature;
        }

        public CadConst.ObjectType ObjectType {

            get {

                // Returns Feature for every InvFeature, whatever Type reports.
                return CadConst.ObjectType.Feature;
            }
        }
    }
}
