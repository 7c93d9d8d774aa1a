/*
 * Wraps one Inventor document behind the BraraTiaDocument interface, translating between the host
 * API and the program's own wrapper types. Lengths are in metres on the caller's side and in
 * centimetres on the Inventor side, converted through InvUty at every crossing. Most members first
 * read the DocumentType property and then cast _doc to PartDocument or AssemblyDocument; drawings
 * and other types usually yield null, zero or an exception. Interactive picking is handed to a
 * clsInteractiveEvent made in the constructor. BuryHole relies on the private traversal helpers,
 * which share _normal and _faceList and must be called as InitTraverseFaces, TraverseFaces,
 * EndTraverseFaces.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Inventor;


namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Adapter from a native Inventor.Document to BraraTiaDocument. Each wrapper it returns
    /// (components, features, faces, planes, axes, sketches, configurations) is a new object on
    /// every call, built around the same native document.
    /// </summary>
    class InvDocument : BraraTiaDocument
    {
        // -------------------------
        // Fields
        // -------------------------
        internal Inventor.Document _doc;
        /// <summary>
        /// Collects points picked during interactive selection; it is started and stopped by
        /// StartInteractiveSelect and StopInteractiveSelect and read by GetPoints.
        /// </summary>
        private clsInteractiveEvent m_objEvent;
        /// <summary>
        /// Normal of the face that BuryHole starts from, set by InitTraverseFaces and used by
        /// TraverseFaces to stop at planar faces turned the opposite way.
        /// </summary>
        private double[] _normal;
        /// <summary>
        /// Faces gathered by one traversal. EndTraverseFaces returns this same list object, so the
        /// next InitTraverseFaces clears whatever a caller still holds.
        /// </summary>
        private List<Inventor.Face> _faceList = new List<Inventor.Face>();
        /// <summary>
        /// Number of decimal places kept by RoundedValue; IsSame treats coordinates as equal when
        /// they agree to this many places.
        /// </summary>
        private static int DecimalPoint = 6;


        // -------------------------
        // Constructors
        // -------------------------
        public InvDocument(Inventor.Document doc)
        {
            // A null document is rejected at once, so every other member can use _doc without
            // checking it.
            if (doc == null)
            {
                throw new ArgumentNullException("doc");
            }

            this._doc = doc;
            // The event helper gets the owning application (doc.Parent) as well as the document
            // itself.
            this.m_objEvent = new clsInteractiveEvent(this._doc.Parent, this._doc);
        }


        // -------------------------
        // Properties
        // -------------------------

        #region BraraTiaDocument Members

        public string FullFileName
        {
            // For an iAssembly or iPart member, the file name reported is that of the factory
            // document it refers to, taken from ReferencedDocumentDescriptor; any other document
            // gives its own FullFileName. Drawings and other types go straight to the last line.
            get
            {
                // read actual file name
                if (this._doc.DocumentType == DocumentTypeEnum.kAssemblyDocumentObject)
                {
                    AssemblyComponentDefinition componentDefinition =
                        ((AssemblyDocument)this._doc).ComponentDefinition;
                    if (componentDefinition.IsiAssemblyMember == true)
                    {
                        return componentDefinition.iAssemblyMember.ReferencedDocumentDescriptor.
                            FullDocumentName;
                    }
                }
                else if (this._doc.DocumentType == DocumentTypeEnum.kPartDocumentObject)
                {
                    PartComponentDefinition componentDefinition =
                        ((PartDocument)this._doc).ComponentDefinition;
                    if (componentDefinition.IsiPartMember == true)
                    {
                        return componentDefinition.iPartMember.ReferencedDocumentDescriptor.
                            FullDocumentName;
                    }
                }
                // return mananged file name
                return this._doc.FullFileName;
            }
        }

        /// <summary>
        /// Maps Inventor's document kind onto the program's enum. Unlisted kinds, such as
        /// presentation files, come back as Other, and the many members that switch on this
        /// property treat Other like a drawing.
        /// </summary>
        public CadConst.DocumentType DocumentType
        {
            get
            {
                switch (this._doc.DocumentType)
                {
                    case DocumentTypeEnum.kPartDocumentObject:
                        return CadConst.DocumentType.Part;

                    case DocumentTypeEnum.kAssemblyDocumentObject:
                        return CadConst.DocumentType.Assembly;

                    case DocumentTypeEnum.kDrawingDocumentObject:
                        return CadConst.DocumentType.Drawing;

                    default:
                        return CadConst.DocumentType.Other;
                }
            }
        }

        /// <summary>
        /// The getter reads the factory's DefaultRow, which is the active member, and wraps it in
        /// InvConfiguration. It returns null when the part or assembly is not a factory and also
        /// for drawings and other types.
        /// </summary>
        public BraraTiaConfiguration Configuration
        {
            get
            {
                // At most one of these two rows is set, because the switch below picks a single
                // branch.
                iAssemblyTableRow invAssemblyConfiguration = null;
                iPartTableRow invPartConfiguration = null;
                switch (this.DocumentType)
                {
                    case CadConst.DocumentType.Assembly:
                        AssemblyDocument tmpAssembly = (AssemblyDocument)this._doc;
                        if (tmpAssembly.ComponentDefinition.IsiAssemblyFactory)
                        {
                            invAssemblyConfiguration = tmpAssembly.ComponentDefinition.iAssemblyFactory.DefaultRow;
                        }
                        break;

                    case CadConst.DocumentType.Part:
                        PartDocument tmpPart = (PartDocument)this._doc;
                        if (tmpPart.ComponentDefinition.IsiPartFactory)
                        {
                            invPartConfiguration = tmpPart.ComponentDefinition.iPartFactory.DefaultRow;
                        }
                        break;
                }

                if (invAssemblyConfiguration != null)
                {
                    return new InvConfiguration(invAssemblyConfiguration);
                }
                else if (invPartConfiguration != null)
                {
                    return new InvConfiguration(invPartConfiguration);
                }
                else
                {
                    return null;
                }
            }
            // The setter makes the row named by value.Name the factory's DefaultRow. A name with
            // no matching row leaves the current row unchanged and raises no error, and so does a
            // part or assembly that is not a factory.
            set
            {
                if (value == null)
                {
                    // A null value is rejected with a general Exception rather than
                    // ArgumentNullException.
                    throw new Exception("Configuration is null");
                }
                else
                {
                    switch (this.DocumentType)
                    {
                        case CadConst.DocumentType.Assembly:
                            AssemblyDocument tmpAssembly = (AssemblyDocument)this._doc;
                            if (tmpAssembly.ComponentDefinition.IsiAssemblyFactory)
                            {
                                // Assemblies look the row up through the TableRows indexer by
                                // name; the null check below only covers an indexer that returns
                                // null rather than throwing.
                                iAssemblyTableRow tmpRow = tmpAssembly.ComponentDefinition.iAssemblyFactory.TableRows[value.Name];
                                if (tmpRow != null)
                                {
                                    tmpAssembly.ComponentDefinition.iAssemblyFactory.DefaultRow = tmpRow;
                                }
                            }
                            break;

                        case CadConst.DocumentType.Part:
                            PartDocument tmpPart = (PartDocument)this._doc;
                            if (tmpPart.ComponentDefinition.IsiPartFactory)
                            {
                                // Parts scan the rows instead and compare MemberName with
                                // CompareTo, which is culture-sensitive and case-sensitive; the
                                // first match wins.
                                foreach (iPartTableRow tmpRow in tmpPart.ComponentDefinition.iPartFactory.TableRows)
                                {
                                    if (tmpRow.MemberName.CompareTo(value.Name) == 0)
                                    {
                                        tmpPart.ComponentDefinition.iPartFactory.DefaultRow = tmpRow;
                                        break;
                                    }
                                }

                            }
                            break;


                        default:
                            // Drawing and Other documents end up here, so setting a configuration
                            // on them always throws.
                            throw new Exception("Drawing has not configuration");
                    }
                }
            }
        }


        /// <summary>
        /// Packs the first view's camera into eleven slots: 0 to 2 eye point, 3 to 5 target point,
        /// 6 to 8 up vector, 9 and 10 the extents from GetExtents. Every slot, the up vector
        /// included, goes through CentimeterToMeter.
        /// </summary>
        public CadViewTransform ViewTransform
        {
            get
            {
                // Inventor collections are one-based, so Views[1] is the first view opened on this
                // document, not necessarily the active one.
                Inventor.View view = this._doc.Views[1];
                if (view == null)
                {
                    return null;
                }

                Inventor.Camera camera = view.Camera;

                double x1, y1;
                camera.GetExtents(out x1, out y1);

                // GetPointData and GetUnitVectorData fill a System.Array passed by ref, which is
                // why these are typed as Array and read back with GetValue and a cast.
                Array eye = new double[3];
                camera.Eye.GetPointData(ref eye);

                Array target = new double[3];
                camera.Target.GetPointData(ref target);

                Array up = new double[3];
                camera.UpVector.GetUnitVectorData(ref up);

                CadViewTransform viewTransform = new CadViewTransform();

                viewTransform[0] = InvUty.CentimeterToMeter((double)eye.GetValue(0));
                viewTransform[1] = InvUty.CentimeterToMeter((double)eye.GetValue(1));
                viewTransform[2] = InvUty.CentimeterToMeter((double)eye.GetValue(2));

                viewTransform[3] = InvUty.CentimeterToMeter((double)target.GetValue(0));
                viewTransform[4] = InvUty.CentimeterToMeter((double)target.GetValue(1));
                viewTransform[5] = InvUty.CentimeterToMeter((double)target.GetValue(2));

                viewTransform[6] = InvUty.CentimeterToMeter((double)up.GetValue(0));
                viewTransform[7] = InvUty.CentimeterToMeter((double)up.GetValue(1));
                viewTransform[8] = InvUty.CentimeterToMeter((double)up.GetValue(2));

                viewTransform[9] = InvUty.CentimeterToMeter(x1);
                viewTransform[10] = InvUty.CentimeterToMeter(y1);

                return viewTransform;


            }
            // The inverse of the getter: each of the eleven slots goes through MeterToCentimeter
            // before building the eye, target and up vector, so a value read with the getter and
            // set back restores the same camera.
            set
            {
                Inventor.View view = this._doc.Views[1];
                if (view == null)
                {
                    // With no view there is nothing to change, so the setter returns silently
                    // instead of throwing.
                    return;
                }

                Inventor.Camera camera = view.Camera;
                Inventor.TransientGeometry geom = InvApp.App.TransientGeometry;

                Inventor.Point eye, target;
                UnitVector up;

                eye = geom.CreatePoint(
                    InvUty.MeterToCentimeter(value[0]),
                    InvUty.MeterToCentimeter(value[1]),
                    InvUty.MeterToCentimeter(value[2]));
                target = geom.CreatePoint(
                    InvUty.MeterToCentimeter(value[3]),
                    InvUty.MeterToCentimeter(value[4]),
                    InvUty.MeterToCentimeter(value[5]));
                // CreateUnitVector receives the converted up components; the unit vector it
                // produces carries only their direction.
                up = geom.CreateUnitVector(
                    InvUty.MeterToCentimeter(value[6]),
                    InvUty.MeterToCentimeter(value[7]),
                    InvUty.MeterToCentimeter(value[8]));


                camera.Eye = eye;
                camera.Target = target;
                camera.UpVector = up;
                camera.SetExtents(InvUty.MeterToCentimeter(value[9]),
                    InvUty.MeterToCentimeter(value[10]));
                // Assigning Eye, Target, UpVector and extents only changes the camera object;
                // Apply pushes them to the view, and Update then redraws it.
                camera.Apply();
                view.Update();
            }
        }


        /// <summary>
        /// Counts the entries in the component definition's Features collection. Drawing and Other
        /// documents report 0, which GetFeatureByIndex and GetLastFeature rely on to return null
        /// early.
        /// </summary>
        public int FeatureCount
        {
            get
            {
                int cnt = 0;
                switch (this.DocumentType)
                {
                    case CadConst.DocumentType.Assembly:
                        Inventor.AssemblyDocument assDoc =
                            (Inventor.AssemblyDocument)this._doc;
                        cnt = assDoc.ComponentDefinition.Features.Count;

                        break;

                    case CadConst.DocumentType.Part:
                        Inventor.PartDocument partDoc =
                            (Inventor.PartDocument)this._doc;
                        cnt = partDoc.ComponentDefinition.Features.Count;

                        break;

                    default:
                        break;
                }

                return cnt;
            }
        }

        /// <summary>
        /// Gets unit type.
        /// </summary>
        /// <value>Unit type.</value>
        public CadConst.UnitType UnitType
        {
            // Maps the document's length unit to the program's enum. Any unit not listed here,
            // such as centimetres, is reported as other.
            get
            {
                switch (this._doc.UnitsOfMeasure.LengthUnits)
                {
                    case UnitsTypeEnum.kMillimeterLengthUnits:
                        return CadConst.UnitType.mm;

                    case UnitsTypeEnum.kMeterLengthUnits:
                        return CadConst.UnitType.m;

                    case UnitsTypeEnum.kInchLengthUnits:
                        return CadConst.UnitType.inch;

                    case UnitsTypeEnum.kFootLengthUnits:
                        return CadConst.UnitType.feet;

                    default:
                        return CadConst.UnitType.other;
                }
            }
        }

        /// <summary>
        /// True whenever the document has an ActivatedObject, that is, while some object inside it
        /// is active for editing.
        /// </summary>
        public bool IsEditing
        {
            get
            {
                bool editing = false;
                if (this._doc.ActivatedObject != null)
                {
                    editing = true;
                }

                return editing;
            }
        }

        /// <summary>
        /// Gets or sets selecting mode.
        /// </summary>
        /// <value>Selecting mode.</value>
        public CadConst.SelectionModeType SelectionMode
        {
            // Translates Inventor's SelectionPriority into the program's enum; priorities with no
            // counterpart give Other.
            get
            {
                CadConst.SelectionModeType superMode;

                switch (this._doc.SelectionPriority)
                {
                    case SelectionPriorityEnum.kComponentSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Component;

                            break;
                        }

                    case SelectionPriorityEnum.kEdgeSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Edge;

                            break;
                        }

                    case SelectionPriorityEnum.kFaceAndEdgeSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.EdgeAndFace;

                            break;
                        }

                    case SelectionPriorityEnum.kFeatureSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Feature;

                            break;
                        }

                    case SelectionPriorityEnum.kGroupSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Group;

                            break;
                        }

                    case SelectionPriorityEnum.kPartSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Part;

                            break;
                        }

                    case SelectionPriorityEnum.kSketchSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Sketch;

                            break;
                        }

                    case SelectionPriorityEnum.kWireSelectionPriority:
                        {
                            superMode = CadConst.SelectionModeType.Wire;

                            break;
                        }

                    default:
                        {
                            superMode = CadConst.SelectionModeType.Other;

                            break;
                        }
                }

                return superMode;
            }
            // Writes the matching SelectionPriority. Other has no case, so assigning it leaves the
            // document's priority unchanged.
            set
            {
                switch (value)
                {
                    case CadConst.SelectionModeType.Component:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kComponentSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Edge:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kEdgeSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.EdgeAndFace:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kFaceAndEdgeSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Feature:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kFeatureSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Group:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kGroupSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Part:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kPartSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Sketch:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kSketchSelectionPriority;

                            break;
                        }

                    case CadConst.SelectionModeType.Wire:
                        {
                            this._doc.SelectionPriority = SelectionPriorityEnum.kWireSelectionPriority;

                            break;
                        }
                }
            }
        }


        /// <summary>
        /// Returns a new InvAssemblyDocument on the native document for assemblies and null
        /// otherwise, so callers can use the null to test the kind.
        /// </summary>
        public BraraTiaAssemblyDocument AsAssemblyDocument
        {
            get
            {
                if (this.DocumentType == CadConst.DocumentType.Assembly)
                {
                    return new InvAssemblyDocument(this._doc);
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// The drawing wrapper is built from this InvDocument instead of the native document,
        /// unlike the assembly wrapper above.
        /// </summary>
        public BraraTiaDrawingDocument AsDrawingDocument
        {
            get
            {
                if (this.DocumentType == CadConst.DocumentType.Drawing)
                {
                    return new InvDrawingDocument(this);
                }
                else
                {
                    return null;
                }
            }
        }


        #endregion


        #region BraraTiaDocument Members

        /// <summary>
        /// Wraps the document itself as a component in a new InvComponent.
        /// </summary>
        public BraraTiaComponent GetSelfComponent()
        {
            return new InvComponent(this._doc);
        }

        /// <summary>
        /// Converts the points gathered by the interactive-event helper from centimetres to metres.
        /// Both a null array from the helper and an empty one give null, never an empty array.
        /// </summary>
        public CadPoint[] GetPoints()
        {
            List<CadPoint> invPoints = new List<CadPoint>();
            Inventor.Point[] tmpPoints = this.m_objEvent.SelectedPoints;

            if (tmpPoints != null)
            {
                foreach (Inventor.Point invPoint in tmpPoints)
                {
                    invPoints.Add(new CadPoint(InvUty.CentimeterToMeter(invPoint.X),
                            InvUty.CentimeterToMeter(invPoint.Y),
                            InvUty.CentimeterToMeter(invPoint.Z)));
                }
            }

            if (invPoints.Count == 0)
            {
                return null;
            }
            else
            {
                return invPoints.ToArray();
            }
        }


        /// <summary>
        /// Returns selected objects (faces and component).
        /// </summary>
        /// <returns>Selected objects or null.</returns>
        public BraraTiaObject[] GetSelectedObjects()
        {
            // Walks the document's SelectSet, which is one-based, and lets InvUty.GetCadObject
            // turn each native object into a wrapper. Objects it cannot wrap come back null and
            // are dropped, and a selection with nothing wrappable returns null.
            List<BraraTiaObject> invObjects = new List<BraraTiaObject>();

            SelectSet invNativeObjects = this._doc.SelectSet;
            for (int i = 1; i <= invNativeObjects.Count; ++i)
            {
                BraraTiaObject tmpObject = InvUty.GetCadObject(invNativeObjects[i], this._doc);
                if (tmpObject != null)
                {
                    invObjects.Add(tmpObject);
                }
            }

            if (invObjects.Count > 0)
            {
                return invObjects.ToArray();
            }
            else
            {
                return null;
            }
        }


        /// <summary>
        /// Builds one configuration per factory table row, in table order, by looking each row's
        /// MemberName up again through GetConfigurationByName. It returns null for non-factories,
        /// drawings and other types.
        /// </summary>
        public BraraTiaConfiguration[] GetConfigurations()
        {
            BraraTiaConfiguration[] cadConfigurations = null;

            switch (this.DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    AssemblyDocument tmpAssembly = (AssemblyDocument)this._doc;
                    if (tmpAssembly.ComponentDefinition.IsiAssemblyFactory)
                    {
                        iAssemblyFactory tmpFactory = tmpAssembly.ComponentDefinition.iAssemblyFactory;
                        // The array is sized to the row count first. If two rows shared a
                        // MemberName, both slots would hold the first of them, since the lookup
                        // stops at its first match.
                        cadConfigurations = new BraraTiaConfiguration[tmpFactory.TableRows.Count];
                        int i = 0;
                        foreach (iAssemblyTableRow tmpRow in tmpFactory.TableRows)
                        {
                            cadConfigurations[i] = GetConfigurationByName(tmpRow.MemberName);
                            i++;
                        }

                    }
                    break;

                case CadConst.DocumentType.Part:
                    PartDocument tmpPart = (PartDocument)this._doc;
                    if (tmpPart.ComponentDefinition.IsiPartFactory)
                    {
                        iPartFactory tmpFactory = tmpPart.ComponentDefinition.iPartFactory;
                        cadConfigurations = new BraraTiaConfiguration[tmpFactory.TableRows.Count];
                        int i = 0;
                        foreach (iPartTableRow tmpRow in tmpFactory.TableRows)
                        {
                            cadConfigurations[i] = GetConfigurationByName(tmpRow.MemberName);
                            i++;
                        }
                    }
                    break;
            }

            return cadConfigurations;
        }

        /// <summary>
        /// Scans the factory rows for the first whose MemberName equals name under string.Compare,
        /// which is case-sensitive. It returns null when nothing matches, when the document is not
        /// a factory, or when it is a drawing or other type.
        /// </summary>
        public BraraTiaConfiguration GetConfigurationByName(string name)
        {
            InvConfiguration cadConfiguration = null;

            switch (this.DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    AssemblyDocument tmpAssembly = (AssemblyDocument)this._doc;
                    if (tmpAssembly.ComponentDefinition.IsiAssemblyFactory)
                    {
                        iAssemblyFactory tmpFactory = tmpAssembly.ComponentDefinition.iAssemblyFactory;
                        foreach (iAssemblyTableRow tmpRow in tmpFactory.TableRows)
                        {
                            if (string.Compare(tmpRow.MemberName, name) == 0)
                            {
                                cadConfiguration = new InvConfiguration(tmpRow);
                                break;
                            }
                        }
                    }

                    break;

                case CadConst.DocumentType.Part:
                    PartDocument tmpPart = (PartDocument)this._doc;
                    if (tmpPart.ComponentDefinition.IsiPartFactory)
                    {
                        iPartFactory tmpFactory = tmpPart.ComponentDefinition.iPartFactory;
                        foreach (iPartTableRow tmpRow in tmpFactory.TableRows)
                        {
                            if (string.Compare(tmpRow.MemberName, name) == 0)
                            {
                                cadConfiguration = new InvConfiguration(tmpRow);
                                break;
                            }
                        }
                    }

                    break;
            }

            return cadConfiguration;
        }

        /// <summary>
        /// Only features can be found by name; edges and vertices return null, and any other object
        /// type drops through the switch to the final null.
        /// </summary>
        public BraraTiaObject GetObjectByName(string objectName, CadConst.ObjectType objectType)
        {
            switch (objectType)
            {
                case CadConst.ObjectType.Edge:
                case CadConst.ObjectType.Vertex:
                    // not supported
                    return null;

                case CadConst.ObjectType.Feature:
                    PartFeature invNativeFeature;
                    switch (this.DocumentType)
                    {
                        case CadConst.DocumentType.Assembly:
                            // The Features indexer throws for an unknown name, so the catch turns
                            // a miss into null.
                            try
                            {
                                Inventor.AssemblyDocument assDoc =
                                    (Inventor.AssemblyDocument)this._doc;
                                invNativeFeature =
                                    assDoc.ComponentDefinition.Features[objectName];
                            }
                            catch
                            {
                                invNativeFeature = null;
                            }
                            break;
                        case CadConst.DocumentType.Part:
                            try
                            {
                                Inventor.PartDocument partDoc =
                                    (Inventor.PartDocument)this._doc;
                                invNativeFeature =
                                    partDoc.ComponentDefinition.Features[objectName];
                            }
                            catch
                            {
                                invNativeFeature = null;
                            }
                            break;
                        // Drawings and other types have no feature collection, so the search is
                        // skipped.
                        default:
                            // Document Type of this is unsupported 
                            invNativeFeature = null;
                            break;
                    }

                    if (invNativeFeature != null) // return if found
                    {
                        return new InvFeature(invNativeFeature, this._doc);
                    }

                    break;
            }

            return null;
        }


        /// <summary>
        /// Casts a ray through the part or assembly and wraps each face it hits. Input is in metres
        /// and is converted to centimetres; the vector is also scaled, but AsUnitVector below keeps
        /// only its direction, so its length does not matter. Drawings and other types return null,
        /// and so does a ray that hits nothing.
        /// </summary>
        public BraraTiaFace[] GetFacesByRay(CadPoint point, CadVector vector, bool firstFaceOnly)
        {
            if (DocumentType != CadConst.DocumentType.Assembly &&
                DocumentType != CadConst.DocumentType.Part)
            {
                return null;
            }

            CadPoint p = new CadPoint(
                MW.InvUty.MeterToCentimeter(point.X),
                MW.InvUty.MeterToCentimeter(point.Y),
                MW.InvUty.MeterToCentimeter(point.Z));
            CadVector v = new CadVector(MW.InvUty.MeterToCentimeter(vector.X),
                MW.InvUty.MeterToCentimeter(vector.Y),
                MW.InvUty.MeterToCentimeter(vector.Z));

            List<InvFace> invFaces = new List<InvFace>();


            TransientGeometry geom = MW.InvApp.App.TransientGeometry;
            Inventor.Point rayPointing = geom.CreatePoint(p.X, p.Y, p.Z);
            Vector rayDirectionVector = geom.CreateVector(v.X, v.Y, v.Z);
            UnitVector rayDirectionUnitVector = rayDirectionVector.AsUnitVector();

            ObjectsEnumerator facesHit = null;
            ObjectsEnumerator nonSelectedFacesHit = null;

            switch (this.DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    AssemblyDocument assemblyDocument = (AssemblyDocument)this._doc;
                    AssemblyComponentDefinition defaultAssComponentDefinition =
                        assemblyDocument.ComponentDefinition;
                    // The 0.00 passed here is the radius argument of FindUsingRay. firstFaceOnly
                    // is passed through, and the non-selected hits are collected but not used.
                    defaultAssComponentDefinition.FindUsingRay(rayPointing, rayDirectionUnitVector,
                        0.00, out facesHit, out nonSelectedFacesHit, firstFaceOnly);

                    // In an assembly the hits are FaceProxy objects that carry the occurrence
                    // context; anything else returned by the ray is skipped.
                    foreach (object objectFaceHit in facesHit)
                    {
                        Inventor.FaceProxy assemblyFaceProxy =
                            objectFaceHit as Inventor.FaceProxy;
                        if (assemblyFaceProxy != null)
                        {
                            invFaces.Add(new MW.InvFace(
                                assemblyFaceProxy, this._doc));
                        }
                    }
                    break;

                case CadConst.DocumentType.Part:
                    PartDocument partDocument = (PartDocument)this._doc;
                    PartComponentDefinition defaultPartComponentDefinition =
                        partDocument.ComponentDefinition;
                    defaultPartComponentDefinition.FindUsingRay(rayPointing, rayDirectionUnitVector,
                        0.00, out facesHit, out nonSelectedFacesHit, firstFaceOnly);

                    // In a part the hits are plain Face objects; other hit kinds are skipped.
                    foreach (object objectFaceHit in facesHit)
                    {
                        Inventor.Face partFace =
                            objectFaceHit as Inventor.Face;

                        if (partFace != null)
                        {
                            invFaces.Add(new MW.InvFace(
                                partFace, this._doc));
                        }
                    }


                    break;
            }
            if (invFaces.Count == 0)
            {
                return null;
            }
            else
            {
                return invFaces.ToArray();
            }
        }


        /// <summary>
        /// Wraps every feature of a part or assembly. Unlike most getters here, it returns an empty
        /// array rather than null when there are none, including for drawings.
        /// </summary>
        public BraraTiaFeature[] GetFeatures()
        {
            List<InvFeature> invFeatures = new List<InvFeature>();
            switch (DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;
                    foreach (Inventor.PartFeature tmpFeature in assDoc.ComponentDefinition.Features)
                    {
                        invFeatures.Add(new InvFeature(tmpFeature, this._doc));
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;
                    foreach (Inventor.PartFeature tmpFeature in partDoc.ComponentDefinition.Features)
                    {
                        invFeatures.Add(new InvFeature(tmpFeature, this._doc));
                    }
                    break;
            }

            return invFeatures.ToArray();
        }

        /// <summary>
        /// Returns the feature at a zero-based position by counting through the collection. An
        /// index at or beyond FeatureCount is refused early; a negative index passes that test but
        /// never equals the counter, so the method also returns null. Example: with 3 features,
        /// index 2 returns the third and index 3 returns null.
        /// </summary>
        public BraraTiaFeature GetFeatureByIndex(int index)
        {
            int featureCount = this.FeatureCount;

            // For drawings FeatureCount is 0, so any index of 0 or more returns here.
            if (index > featureCount - 1)
            {
                return null;
            }

            InvFeature invFeature = null;

            switch (DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;
                    int i = 0;
                    foreach (Inventor.PartFeature tmpFeature in assDoc.ComponentDefinition.Features)
                    {
                        if (i == index)
                        {
                            invFeature = new InvFeature(tmpFeature, this._doc);
                            break;
                        }
                        i++;
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;
                    // The loop counter is declared in the assembly case and reused here, as both
                    // cases share one switch scope.
                    i = 0;
                    foreach (Inventor.PartFeature tmpFeature in partDoc.ComponentDefinition.Features)
                    {
                        if (i == index)
                        {
                            invFeature = new InvFeature(tmpFeature, this._doc);
                            break;
                        }
                        i++;
                    }
                    break;
            }

            return invFeature;
        }

        /// <summary>
        /// Finds the last feature by walking the whole collection with a one-based counter and
        /// keeping the element whose position equals FeatureCount. An empty collection, or a
        /// drawing, returns null before the walk.
        /// </summary>
        public BraraTiaFeature GetLastFeature()
        {
            int featureCount = this.FeatureCount;
            if (featureCount < 1)
            {
                return null;
            }

            InvFeature invFeature = null;

            switch (DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;
                    int i = 1;
                    foreach (Inventor.PartFeature tmpFeature in assDoc.ComponentDefinition.Features)
                    {
                        if (i == featureCount)
                        {
                            invFeature = new InvFeature(tmpFeature, this._doc);
                        }
                        i++;
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;
                    // As in GetFeatureByIndex, the counter declared in the assembly case is reused
                    // here.
                    i = 1;
                    foreach (Inventor.PartFeature tmpFeature in partDoc.ComponentDefinition.Features)
                    {
                        if (i == featureCount)
                        {
                            invFeature = new InvFeature(tmpFeature, this._doc);
                        }
                        i++;
                    }
                    break;
            }

            return invFeature;
        }

        /// <summary>
        /// Wraps each work plane of the part or assembly; returns null when there are none or for
        /// drawings and other types.
        /// </summary>
        public BraraTiaPlane[] GetPlanes()
        {
            List<InvPlane> invPlanes = new List<InvPlane>();

            switch (DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;
                    foreach (Inventor.WorkPlane tmpPlane in assDoc.ComponentDefinition.WorkPlanes)
                    {
                        invPlanes.Add(new InvPlane(tmpPlane, this._doc));
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;
                    foreach (Inventor.WorkPlane tmpPlane in partDoc.ComponentDefinition.WorkPlanes)
                    {
                        invPlanes.Add(new InvPlane(tmpPlane, this._doc));
                    }
                    break;
            }

            if (invPlanes.Count == 0)
            {
                return null;
            }
            else
            {
                return invPlanes.ToArray();
            }
        }

        /// <summary>
        /// Wraps each work axis of the part or assembly; returns null when there are none or for
        /// drawings and other types.
        /// </summary>
        public BraraTiaAxis[] GetAxes()
        {
            List<InvAxis> invAxes = new List<InvAxis>();

            switch (DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;
                    foreach (Inventor.WorkAxis tmpAxis in assDoc.ComponentDefinition.WorkAxes)
                    {
                        invAxes.Add(new InvAxis(tmpAxis, this._doc));
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;
                    foreach (Inventor.WorkAxis tmpAxis in partDoc.ComponentDefinition.WorkAxes)
                    {
                        invAxes.Add(new InvAxis(tmpAxis, this._doc));
                    }
                    break;
            }

            if (invAxes.Count == 0)
            {
                return null;
            }
            else
            {
                return invAxes.ToArray();
            }
        }


        /// <summary>
        /// Empties the document's selection; ViewFit(face) calls this so that only the given face
        /// stays selected.
        /// </summary>
        public void ClearSelection()
        {
            this._doc.SelectSet.Clear();
        }

        /// <summary>
        /// Reads the application-wide ActiveEditObject, not anything tied to _doc, and wraps it
        /// when it is a 2D or 3D sketch; it returns null when nothing is being edited or the edited
        /// object is not a sketch.
        /// </summary>
        public BraraTiaSketch GetActiveSketch()
        {
            object activeEditObject = InvApp.App.ActiveEditObject;
            if (activeEditObject is Inventor.Sketch)
            {
                return new InvSketch(
                    (Inventor.Sketch)activeEditObject, this._doc);
            }
            if (activeEditObject is Inventor.Sketch3D)
            {
                return new InvSketch(
                    (Inventor.Sketch3D)activeEditObject, this._doc);

            }

            return null;
        }


        /// <summary>
        /// Sets a standard orientation on the application's active view, which may belong to
        /// another document. Isometric becomes Inventor's top-right iso view.
        /// </summary>
        public void SetViewOrientation(CadConst.ViewOrientationType type)
        {

            ViewOrientationTypeEnum invViewType;

            switch (type)
            {
                // The default is placed first so that any orientation without a case returns
                // without touching the camera; this also guarantees invViewType is assigned on
                // every path that reaches the camera code.
                default:
                    return;

                case CadConst.ViewOrientationType.Back:
                    invViewType = ViewOrientationTypeEnum.kBackViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Bottom:
                    invViewType = ViewOrientationTypeEnum.kBottomViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Front:
                    invViewType = ViewOrientationTypeEnum.kFrontViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Isometric:
                    invViewType = ViewOrientationTypeEnum.kIsoTopRightViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Left:
                    invViewType = ViewOrientationTypeEnum.kLeftViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Right:
                    invViewType = ViewOrientationTypeEnum.kRightViewOrientation;
                    break;

                case CadConst.ViewOrientationType.Top:
                    invViewType = ViewOrientationTypeEnum.kTopViewOrientation;
                    break;
            }

            Inventor.View view = InvApp.App.ActiveView;

            Camera camera = view.Camera;
            // Setting ViewOrientationType changes only the camera object; Apply is needed for the
            // view to show it.
            camera.ViewOrientationType = invViewType;
            camera.Apply();
        }

        /// <summary>
        /// Fits all geometry into the application's active view; Fit alone changes only the camera,
        /// so Apply follows it.
        /// </summary>
        public void ViewFit()
        {

            Inventor.View view = InvApp.App.ActiveView;
            Inventor.Camera camera = view.Camera;
            camera.Fit();
            camera.Apply();
        }

        /// <summary>
        /// Selects only the given face and then runs the look-at command found through the UI
        /// command bars, so the view turns toward whatever is selected. The face must be selected
        /// before Execute, and either name missing from the command bars makes the indexer fail.
        /// </summary>
        public void ViewFit(BraraTiaFace face)
        {
            this.ClearSelection();
            face.Selected = true;

            CommandBars commandBars = InvApp.App.UserInterfaceManager.CommandBars;
            CommandBar commandBar = commandBars["AMxAssemblyStandardCmdBar"];
            CommandBarControl commandBarControl = commandBar.Controls["AppLookAtCmd"];
            commandBarControl.ControlDefinition.Execute();

        }

        /// <summary>
        /// Rebuild and ForceRebuild both make the same Rebuild2(true) call.
        /// </summary>
        public void Rebuild()
        {
            this._doc.Rebuild2(true);
        }

        public void ForceRebuild()
        {
            this._doc.Rebuild2(true);
        }

        /// <summary>
        /// Makes this document the active one in the application.
        /// </summary>
        public void Activate()
        {
            this._doc.Activate();
        }

        /// <summary>
        /// Dialogs are suppressed during the save. SilentOperation is reset even if Save throws.
        /// </summary>
        public void Save()
        {
            this._doc.Parent.SilentOperation = true;
            try
            {
                this._doc.Save();
            }
            finally
            {
                this._doc.Parent.SilentOperation = false;
            }
        }

        /// <summary>
        /// Saves under a new name and reports success as a bool; any exception is caught and gives
        /// false. The second argument to SaveAs is true for every extension other than .IAM, .IPT
        /// or .IDW, compared case-insensitively after ToUpper.
        /// </summary>
        public bool SaveAs(string fullFileName)
        {
            bool success = false;
            try
            {
                // determine if the new file is derived file or not
                bool isDerivedFile;

                // GetExtension returns null for a null path, so ToUpper then throws, and the outer
                // catch turns that into false.
                string ext = System.IO.Path.GetExtension(fullFileName);
                switch (ext.ToUpper())
                {
                    case ".IAM":
                        isDerivedFile = false;
                        break;

                    case ".IPT":
                        isDerivedFile = false;
                        break;

                    case ".IDW":
                        isDerivedFile = false;
                        break;

                    default:
                        isDerivedFile = true;
                        break;
                }

                // save as call

                this._doc.Parent.SilentOperation = true;
                // As in Save, the inner finally always switches SilentOperation back off, even
                // when SaveAs throws; the outer catch then swallows the exception.
                try
                {
                    this._doc.SaveAs(fullFileName, isDerivedFile);
                }
                finally
                {
                    this._doc.Parent.SilentOperation = false;
                }
                success = true;
            }
            catch (Exception)
            {
                // nothing
            }

            return success;
        }

        /// <summary>
        /// Closes the native document with its flag set to true; this wrapper should not be used
        /// afterwards.
        /// </summary>
        public void Close()
        {
            this._doc.Close(true);
        }

        /// <summary>
        /// Searches the user-defined property set for a property whose DisplayName equals
        /// propertyName, ignoring case, and returns its value as text; it returns null when none
        /// matches. A null or empty name throws ArgumentException.
        /// </summary>
        public string GetFileProperty(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("Property name is not specified.");
            }

            string value = null;
            PropertySet nativePropertySet = this._doc.PropertySets["Inventor User Defined Properties"];
            foreach (Inventor.Property tmpProperty in nativePropertySet)
            {
                if (string.Compare(tmpProperty.DisplayName, propertyName, true) == 0)
                {
                    value = tmpProperty.Value.ToString();
                    break;
                }
            }

            return value;
        }

        /// <summary>
        /// Updates the user-defined property whose Name matches ignoring case, or adds a new one. A
        /// match is overwritten and returns true at once; otherwise the loop keeps the largest
        /// PropId seen, with 2 as the floor.
        /// </summary>
        public bool SetFileProperty(string propertyName, string value)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("Property name is not specified.");
            }

            PropertySet nativePropertySet =
                this._doc.PropertySets["Inventor User Defined Properties"];
            // Starting from 2 means a new id is at least 3. Example: with ids 2 and 5 present the
            // new property gets 6; with no properties it gets 3.
            int maxPropId = 2;
            for (int i = 1; i <= nativePropertySet.Count; ++i)
            {
                if (nativePropertySet[i].Name.ToUpper() == propertyName.ToUpper())
                {
                    // rewrite the property value.
                    nativePropertySet[i].Value = value;
                    return true;
                }
                else
                {
                    // check maximum custom id
                    if (nativePropertySet[i].PropId > maxPropId)
                    {
                        maxPropId = nativePropertySet[i].PropId;
                    }
                }
            }

            // add the property

            maxPropId++;

            // The value 255 is never given out; when the next id would be 255, 256 is used
            // instead. Example: highest existing id 254 gives 256.
            if (maxPropId == 255)
            {
                maxPropId++;
            }

            // PropertySet.Add takes the value first, then the name, then the id.
            Inventor.Property invNewProperty =
                nativePropertySet.Add(value, propertyName, maxPropId);

            if (invNewProperty == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Deletes the first user-defined property whose Name matches ignoring case and returns
        /// true; it returns false when none matches. A null or empty name throws ArgumentException.
        /// </summary>
        public bool DeleteFileProperty(string propertyName)
        {
            if (string.IsNullOrEmpty(propertyName))
            {
                throw new ArgumentException("Property name is not specified.");
            }

            Inventor.PropertySet nativePropertySet =
                this._doc.PropertySets["Inventor User Defined Properties"];

            for (int i = 1; i <= nativePropertySet.Count; ++i)
            {
                // Each name is upper-cased before comparing, so "Material" and "MATERIAL" match.
                if (nativePropertySet[i].Name.ToUpper() == propertyName.ToUpper())
                {
                    nativePropertySet[i].Delete();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Brings the document up to date through Update2 with true as its argument.
        /// </summary>
        public void UpdateScreen()
        {
            this._doc.Update2(true);
        }

        /// <summary>
        /// Not implemented for Inventor: every call throws NotSupportedException.
        /// </summary>
        public void DeleteHoleSet(string holeSetName)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Starts the sketch point command by finding it in the command bars and executing it. It
        /// returns false when the bar or control cannot be found by name, or when Execute throws.
        /// </summary>
        public bool StartSketchPointCommand(string title)
        {
            // If title is specified, open point dialog.
            // It open when user click, but title has been already specified.
            // then the dialog should be closed.

            Inventor.CommandBars commandBars;
            Inventor.CommandBar commandBar;
            Inventor.CommandBarControl commandBarControl;

            commandBars = MW.InvApp.App.UserInterfaceManager.CommandBars;

            commandBar = commandBars["AMxAssemblySketchCmdBar"];
            if (commandBar == null)
            {
                return false;
            }

            commandBarControl = commandBar.Controls["SketchAddPointWrapperCmd"];
            if (commandBarControl == null)
            {
                return false;
            }

            bool success = false;
            try
            {
                commandBarControl.ControlDefinition.Execute();
                success = true;
            }
            catch (Exception)
            {
                // nothing
            }

            return success;
        }

        /// <summary>
        /// Sets Configuration by name.
        /// </summary>
        /// <param name="configurationName">Name of configuration.</param>
        /// <returns>Success or not.</returns>
        public bool SetConfigurationByName(string configurationName)
        {
            // Makes the row whose MemberName equals configurationName the factory's default row
            // and returns whether any row matched. The loops do not stop at a match, so if several
            // rows matched, the last one would end up as the default. Non-factories, drawings and
            // other types return false; a null name throws on CompareTo.
            bool success = false;

            switch (this.DocumentType)
            {
                case CadConst.DocumentType.Assembly:
                    Inventor.AssemblyDocument assDoc =
                        (Inventor.AssemblyDocument)this._doc;

                    if (assDoc.ComponentDefinition.IsiAssemblyFactory)
                    {
                        foreach (Inventor.iAssemblyTableRow tmpRow in
                            assDoc.ComponentDefinition.iAssemblyFactory.TableRows)
                        {
                            if (configurationName.CompareTo(tmpRow.MemberName) == 0)
                            {
                                assDoc.ComponentDefinition.iAssemblyFactory.DefaultRow = tmpRow;
                                success = true;
                            }
                        }
                    }
                    break;

                case CadConst.DocumentType.Part:
                    Inventor.PartDocument partDoc =
                        (Inventor.PartDocument)this._doc;

                    if (partDoc.ComponentDefinition.IsiPartFactory)
                    {
                        foreach (Inventor.iPartTableRow tmpRow in
                            partDoc.ComponentDefinition.iPartFactory.TableRows)
                        {
                            if (configurationName.CompareTo(tmpRow.MemberName) == 0)
                            {
                                partDoc.ComponentDefinition.iPartFactory.DefaultRow = tmpRow;
                                success = true;
                            }
                        }
                    }
                    break;

            }

            return success;
        }

        /// <summary>
        /// Removes a hole by deleting its faces. The centre and radius come in metres and are
        /// converted to centimetres; face must be an InvFace and the document a part, or the casts
        /// throw. It returns false when no circular edge of the face has this centre, when the walk
        /// collects no faces, or when creating the DeleteFaceFeature fails.
        /// </summary>
        public bool BuryHole(double centerX, double centerY, double centerZ, double radius,
            BraraTiaFace face)
        {
            double x = InvUty.MeterToCentimeter(centerX);
            double y = InvUty.MeterToCentimeter(centerY);
            double z = InvUty.MeterToCentimeter(centerZ);
            double r = InvUty.MeterToCentimeter(radius);

            Inventor.Face invFace = ((InvFace)face).NativeFace;
            CadVector faceNormal = face.Normal;

            Inventor.PartDocument partDoc = (Inventor.PartDocument)this._doc;

            // must match Circle
            Inventor.Edge invEdge = null;
            // Finds the hole's rim: the first circular edge of the face whose centre equals the
            // given point in all three coordinates after rounding to DecimalPoint places. The
            // radius is converted but not compared, so the centre alone selects the edge.
            for (int cntEdge = 1; cntEdge <= invFace.Edges.Count; cntEdge++)
            {
                if (invFace.Edges[cntEdge].GeometryType ==
                    CurveTypeEnum.kCircleCurve)
                {
                    Inventor.Circle tmpCircle = invFace.Edges[cntEdge].Geometry as Circle;
                    Inventor.Point tmpPoint = tmpCircle.Center;
                    if (IsSame(tmpPoint.X, x) &&
                        IsSame(tmpPoint.Y, y) &&
                        IsSame(tmpPoint.Z, z))
                    {
                        invEdge = invFace.Edges[cntEdge];
                        break;
                    }
                }
            }

            if (invEdge == null)
            {
                return false;
            }

            // make hole set

            InitTraverseFaces(invFace);
            // The walk begins across the rim edge, on the face next to the starting face; the
            // starting face itself is never added to the list.
            TraverseFaces(invEdge, invFace);

            List<Inventor.Face> validateFaces = EndTraverseFaces();

            if (validateFaces.Count <= 0)
            {
                return false;
            }

            // The collected faces are copied into an Inventor FaceCollection, because
            // DeleteFaceFeatures.Add takes that type and because _faceList is cleared by the next
            // traversal.
            Inventor.FaceCollection invFaceCollection =
                partDoc.Parent.TransientObjects.CreateFaceCollection(null);
            for (int i = 0; i < validateFaces.Count; i++)
            {
                invFaceCollection.Add(validateFaces[i]);
            }

            if (invFaceCollection.Count <= 0)
            {
                return false;
            }

            Inventor.DeleteFaceFeature invDeleteFaceFeature = null;
            try
            {
                // Any failure from Add is swallowed, and the null check below turns it into false.
                invDeleteFaceFeature =
                    partDoc.ComponentDefinition.Features.DeleteFaceFeatures.Add(invFaceCollection, true);
            }
            catch (Exception)
            {
                // nothing
            }

            if (invDeleteFaceFeature == null)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Passes a fixed list of event ids to the event helper and starts it. The method always
        /// returns true and cannot report a failure.
        /// </summary>
        public bool StartInteractiveSelect()
        {
            int[] arrEvent = new int[] { 
                18435,
                18433,
                18432,
                16914
            };

            this.m_objEvent.StartEvent(arrEvent);

            return true;
        }

        /// <summary>
        /// Stops the event helper; always returns true. Points already gathered remain available to
        /// GetPoints.
        /// </summary>
        public bool StopInteractiveSelect()
        {
            this.m_objEvent.StopEvent();

            return true;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Exposes the wrapped native document so other wrappers in the program can reach the
        /// Inventor API directly.
        /// </summary>
        public Inventor.Document NativeDocument
        {
            get { return this._doc; }
        }

        #endregion Public Methods


        #region Private/protected methods

        /// <summary>
        /// Must be called before TraverseFaces: it records the starting face's normal as the
        /// reference direction and empties the list left by any earlier walk.
        /// </summary>
        private void InitTraverseFaces(Inventor.Face face)
        {
            // find all normal verctor
            this._normal = this.GetNormal(face);

            this._faceList.Clear();
        }

        /// <summary>
        /// Adds face unless an equal one is already listed, comparing with Equals in a linear scan.
        /// The returned bool tells TraverseFaces whether the face was new, which is what stops the
        /// walk from going round a closed loop.
        /// </summary>
        private bool AddFaceToList(Inventor.Face face)
        {
            bool found = false;
            for (int i = 0; i < this._faceList.Count; i++)
            {
                if (this._faceList[i].Equals(face))
                {
                    found = true;
                    break;
                }
            }

            if (found == false)
            {
                this._faceList.Add(face);
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Plain three-component dot product. Its sign tells whether two normals point the same way
        /// (positive), are perpendicular (zero) or point apart (negative).
        /// </summary>
        private double DotProduct(double ax, double ay, double az, double bx, double by, double bz)
        {
            return (ax * bx + ay * by + az * bz);
        }


        /// <summary>
        /// Returns the live list, not a copy; a caller that keeps it sees it emptied by the next
        /// InitTraverseFaces.
        /// </summary>
        private List<Inventor.Face> EndTraverseFaces()
        {
            return this._faceList;
        }

        /// <summary>
        /// Walks a chain of faces: cross edge to the face on its other side, stop if that face is
        /// planar and faces against the start normal, record it, then continue across another of
        /// its edges. Example with start normal (0,0,1): a wall with normal (1,0,0) gives a dot
        /// product of 0 and is kept, while a bottom with normal (0,0,-1) gives -1 and ends the
        /// walk. Curved faces skip the direction test.
        /// </summary>
        private void TraverseFaces(Inventor.Edge edge, Inventor.Face exceptFace)
        {
            Inventor.Face otherFace = this.GetOtherFace(edge, exceptFace);
            if (otherFace == null)
            {
                return;
            }

            // GetNormal is called for every face, although only planar faces use the result.
            double[] normal = this.GetNormal(otherFace);
            if (otherFace.SurfaceType == SurfaceTypeEnum.kPlaneSurface)
            {
                // is not same normal direction ?
                double dotProduct = DotProduct(
                    normal[0], normal[1], normal[2],
                    this._normal[0], this._normal[1], this._normal[2]);
                if (dotProduct < 0)
                {
                    return;
                }
            }

            // Reaching a face that is already listed stops the walk, as do a missing face, a
            // missing edge or a planar face turned the other way.
            if (!this.AddFaceToList(otherFace))
            {
                return;
            }

            // Only one onward edge is followed: the first edge of the new face other than the one
            // just crossed, so the walk forms a single path rather than covering every neighbour.
            Inventor.Edge otherEdge = this.GetOtherEdge(otherFace, edge);
            if (otherEdge == null)
            {
                return;
            }

            // The recursion depth grows with the number of faces crossed, and each face is
            // crossed at most once.
            this.TraverseFaces(otherEdge, otherFace);
        }


        /// <summary>
        /// Rounds to DecimalPoint (6) places with Math.Round's default to-even rule for midpoints.
        /// </summary>
        private double RoundedValue(double value)
        {
            return Math.Round(value, InvDocument.DecimalPoint);
        }

        /// <summary>
        /// Compares after rounding both values. Example: 1.0000004 and 0.9999996 both round to 1.0
        /// and count as the same, while 1.0000004 and 1.0000006 round to 1.0 and 1.000001 and
        /// differ.
        /// </summary>
        private bool IsSame(double value1, double value2)
        {
            return (this.RoundedValue(value1) == this.RoundedValue(value2));
        }


        /// <summary>
        /// Returns the first face on edge that is not exceptFace, comparing references with !=. It
        /// returns null for a null edge or when every face of the edge is exceptFace, for example
        /// an edge bordering only one face.
        /// </summary>
        private Inventor.Face GetOtherFace(Inventor.Edge edge, Inventor.Face exceptFace)
        {
            if (edge == null)
            {
                return null;
            }

            for (int i = 1; i <= edge.Faces.Count; i++)
            {
                if (edge.Faces[i] != exceptFace)
                {
                    return edge.Faces[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the first edge of face that is not exceptEdge, again comparing references. It
        /// returns null for a null face or a face whose only edge is exceptEdge.
        /// </summary>
        private Inventor.Edge GetOtherEdge(Inventor.Face face, Inventor.Edge exceptEdge)
        {
            if (face == null)
            {
                return null;
            }

            for (int i = 1; i <= face.Edges.Count; i++)
            {
                if (face.Edges[i] != exceptEdge)
                {
                    return face.Edges[i];
                }
            }

            return null;
        }

        /// <summary>
        /// Evaluates the face normal at surface parameter (0,0): the new two-element array starts
        /// as zeros and is used as the parameter point. The result is one sampled direction, which
        /// for a plane holds across the whole face.
        /// </summary>
        private double[] GetNormal(Inventor.Face face)
        {
            Array initialPoint = new double[2];

            // must pass an array
            Array normalArray = new double[3];
            // Evaluator.GetNormal fills arrays passed by ref, so both must be created as
            // System.Array with the right length before the call.
            face.Evaluator.GetNormal(ref initialPoint, ref normalArray);

            return normalArray as double[];
        }

        #endregion Private/protected methods

    }

}
