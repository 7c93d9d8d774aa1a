// SolidWorks stand-in: the feature tree (features, hole wizard data, sketches, planes, axes, mates, attributes) and sketch points, segments and relations.
using System;
using System.Collections.Generic;
using System.Linq;
using SwConst;

namespace SldWorks
{
    /// <summary>
    /// A feature: TypeName (the API type name, e.g. HoleWzd, Extrusion, Chamfer), Parent (the feature it
    /// is a sub-feature of), Suppressed, Color (9 material values); a hole wizard feature also holds the
    /// wizard data under the property names of WizardHoleFeatureData2 (HoleType and Standard by name).
    /// </summary>
    internal class FeatureObj : DocObject, Feature, WizardHoleFeatureData2
    {
        internal override int SelType { get { return 22; } }
        internal virtual string DefaultType { get { return ""; } }
        internal IEnumerable<FeatureObj> Subs { get { return N.Doc.Features.Where(f => f.Get("Parent") == N.ObjName); } }
        IEnumerable<RelationObj> Dims { get { return N.Doc.Items.OfType<RelationObj>().Where(r => r.Get("Sketch") == N.ObjName && r.B("Dim")); } }
        static T Next<T>(IEnumerable<T> list, T item) where T : class { return list.SkipWhile(o => o != item).Skip(1).FirstOrDefault(); }

        public string Name { get { return N.ObjName; } set { N.Doc.Rename(N, value); } }
        /// <summary>
        /// Only a feature whose TypeName is HoleWzd returns a definition; every other feature type
        /// gives null in this stub. The real GetDefinition returns a feature data object for many
        /// feature types.
        /// </summary>
        public object GetDefinition() { return GetTypeName() == "HoleWzd" ? this : null; }
        public object GetFaces()
        {
            object[] faces = N.Doc.Items.OfType<FaceObj>().Where(f => f.Get("Feature") == N.ObjName).Select(f => See(f)).ToArray();
            return faces.Length == 0 ? null : faces;
        }
        public object GetFirstDisplayDimension() { return Dims.FirstOrDefault(); }
        public object GetNextDisplayDimension(object dispDim) { return Next(Dims, dispDim as RelationObj); }
        public object GetFirstSubFeature() { return IGetFirstSubFeature(); }
        public object GetNextSubFeature() { return IGetNextSubFeature(); }
        public Feature IGetFirstSubFeature() { return See(Subs.FirstOrDefault()); }
        public Feature IGetNextSubFeature()
        {
            FeatureObj parent = N.Doc.Find(Get("Parent")) as FeatureObj;
            return parent == null ? null : See(Next(parent.Subs, (FeatureObj)N));
        }
        public object GetNextFeature() { return See(Next(N.Doc.TopFeatures, (FeatureObj)N)); }
        public object GetSpecificFeature2() { return this; }
        public string GetTypeName() { return Deleted || N.Deleted ? "" : Get("TypeName") ?? DefaultType; }
        public bool IsSuppressed() { return B("Suppressed"); }
        /// <summary>
        /// Any action other than swSuppressFeature clears the flag on this feature alone. So
        /// swUnSuppressDependent leaves dependent features untouched, unlike SolidWorks, which
        /// unsuppresses them as well. The call also always reports success.
        /// </summary>
        public bool SetSuppression(int suppressState)
        {
            Set("Suppressed", suppressState == (int)swFeatureSuppressionAction_e.swSuppressFeature ? "True" : null);
            return true;
        }
        public object GetMaterialPropertyValues() { return P("Color"); }
        public bool SetMaterialPropertyValues(object materialPropertyValues) { Set("Color", (double[])materialPropertyValues); return true; }

        int I(string key) { return (int)D(key); }
        public int CosmeticThreadType { get { return I("CosmeticThreadType"); } set { Set("CosmeticThreadType", value); } }
        public double CounterBoreDepth { get { return D("CounterBoreDepth"); } set { Set("CounterBoreDepth", value); } }
        public double CounterBoreDiameter { get { return D("CounterBoreDiameter"); } set { Set("CounterBoreDiameter", value); } }
        public double CounterDrillAngle { get { return D("CounterDrillAngle"); } set { Set("CounterDrillAngle", value); } }
        public double CounterDrillDepth { get { return D("CounterDrillDepth"); } set { Set("CounterDrillDepth", value); } }
        public double CounterDrillDiameter { get { return D("CounterDrillDiameter"); } set { Set("CounterDrillDiameter", value); } }
        public double CounterSinkAngle { get { return D("CounterSinkAngle"); } set { Set("CounterSinkAngle", value); } }
        public double CounterSinkDiameter { get { return D("CounterSinkDiameter"); } set { Set("CounterSinkDiameter", value); } }
        public double Depth { get { return D("Depth"); } set { Set("Depth", value); } }
        public double Diameter { get { return D("Diameter"); } set { Set("Diameter", value); } }
        public double DrillAngle { get { return D("DrillAngle"); } set { Set("DrillAngle", value); } }
        public int EndCondition { get { return I("EndCondition"); } set { Set("EndCondition", value); } }
        public double FarCounterSinkAngle { get { return D("FarCounterSinkAngle"); } set { Set("FarCounterSinkAngle", value); } }
        public double FarCounterSinkDiameter { get { return D("FarCounterSinkDiameter"); } set { Set("FarCounterSinkDiameter", value); } }
        public string FastenerSize { get { return Get("FastenerSize") ?? ""; } set { Set("FastenerSize", value); } }
        public double HeadClearance { get { return D("HeadClearance"); } set { Set("HeadClearance", value); } }
        public double HoleDepth { get { return D("HoleDepth"); } set { Set("HoleDepth", value); } }
        public double HoleDiameter { get { return D("HoleDiameter"); } set { Set("HoleDiameter", value); } }
        public double MajorDiameter { get { return D("MajorDiameter"); } set { Set("MajorDiameter", value); } }
        public double MinorDiameter { get { return D("MinorDiameter"); } set { Set("MinorDiameter", value); } }
        public double NearCounterSinkAngle { get { return D("NearCounterSinkAngle"); } set { Set("NearCounterSinkAngle", value); } }
        public double NearCounterSinkDiameter { get { return D("NearCounterSinkDiameter"); } set { Set("NearCounterSinkDiameter", value); } }
        public int Standard2
        {
            get { swWzdHoleStandards_e s; return Enum.TryParse(Get("Standard"), out s) ? (int)s : -1; }
            set { Set("Standard", Enum.IsDefined(typeof(swWzdHoleStandards_e), value) ? ((swWzdHoleStandards_e)value).ToString() : null); }
        }
        public double TapDrillDepth { get { return D("TapDrillDepth"); } set { Set("TapDrillDepth", value); } }
        public double TapDrillDiameter { get { return D("TapDrillDiameter"); } set { Set("TapDrillDiameter", value); } }
        public double ThreadAngle { get { return D("ThreadAngle"); } set { Set("ThreadAngle", value); } }
        public double ThreadDepth { get { return D("ThreadDepth"); } set { Set("ThreadDepth", value); } }
        public double ThreadDiameter { get { return D("ThreadDiameter"); } set { Set("ThreadDiameter", value); } }
        public int ThreadEndCondition { get { return I("ThreadEndCondition"); } set { Set("ThreadEndCondition", value); } }
        public double ThruHoleDepth { get { return D("ThruHoleDepth"); } set { Set("ThruHoleDepth", value); } }
        public double ThruHoleDiameter { get { return D("ThruHoleDiameter"); } set { Set("ThruHoleDiameter", value); } }
        public double ThruTapDrillDepth { get { return D("ThruTapDrillDepth"); } set { Set("ThruTapDrillDepth", value); } }
        public double ThruTapDrillDiameter { get { return D("ThruTapDrillDiameter"); } set { Set("ThruTapDrillDiameter", value); } }
        public int Type
        {
            get { return (int)Enum.Parse(typeof(swWzdHoleTypes_e), Get("HoleType")); }
            set { Set("HoleType", ((swWzdHoleTypes_e)value).ToString()); }
        }
    }

    /// <summary>
    /// A sketch: On (the face or plane it lies on), its frame in model space (Origin, XAxis, Normal;
    /// the default frame is the model's), TypeName 3DProfileFeature for a 3D sketch.
    /// </summary>
    internal class SketchObj : FeatureObj, Sketch, SketchRelationManager
    {
        internal override int SelType { get { return 9; } }
        internal override string DefaultType { get { return "ProfileFeature"; } }
        IEnumerable<T> Own<T>() where T : DocObject { return N.Doc.Items.OfType<T>().Where(o => o.Get("Sketch") == N.ObjName); }

        public object GetReferenceEntity(ref int entityType)
        {
            DocObject on = Ref<DocObject>("On");
            entityType = on == null ? 0 : on.SelType;
            return on;
        }
        public object GetSketchSegments() { object[] s = Own<SegmentObj>().Select(o => (object)See(o)).ToArray(); return s.Length == 0 ? null : s; }
        public object GetUserPoints2()
        {
            var used = Own<SegmentObj>().SelectMany(s => new[] { s.Get("Start"), s.Get("End"), s.Get("Center") });
            object[] p = Own<PointObj>().Where(o => !used.Contains(o.ObjName)).Select(o => (object)See(o)).ToArray();
            return p.Length == 0 ? null : p;
        }
        public bool Is3D() { return GetTypeName() == "3DProfileFeature"; }
        public MathTransform ModelToSketchTransform
        {
            get { return new MathObj { Data = Vec.ToFrame(P("Origin") ?? new double[3], P("XAxis") ?? new double[] { 1, 0, 0 }, P("Normal") ?? new double[] { 0, 0, 1 }) }; }
        }
        public SketchRelationManager RelationManager { get { return this; } }

        public bool DeleteRelation(SketchRelation relation) { return N.Doc.Delete(((DocObject)relation).N, 0); }
        /// <summary>Filter 7 lists the relations of the selected entities, any other filter all relations of the sketch.</summary>
        public object GetRelations(int filterType)
        {
            var selected = SelDoc.Selection.Select(s => s.O.N.ObjName).ToList();
            return Own<RelationObj>().Where(r => filterType != 7 || r.L("Entities").Any(selected.Contains)).Select(r => (object)See(r)).ToArray();
        }
    }

    internal class PlaneObj : FeatureObj, RefPlane
    {
        internal override int SelType { get { return 4; } }
        internal override string DefaultType { get { return "RefPlane"; } }
    }

    /// <summary>A reference axis: Params=start x,y,z,end x,y,z.</summary>
    internal class AxisObj : FeatureObj, RefAxis
    {
        internal override int SelType { get { return 5; } }
        internal override string DefaultType { get { return "RefAxis"; } }
        public object GetRefAxisParams() { return P("Params"); }
    }

    internal class MateObj : FeatureObj, Mate2
    {
        internal override int SelType { get { return 21; } }
        internal override string DefaultType { get { return "MateCoincident"; } }
    }

    /// <summary>An attribute instance: Def (its definition), Parent (the feature it hangs on) and one field per parameter.</summary>
    internal class AttributeObj : FeatureObj, Attribute
    {
        internal override int SelType { get { return 8; } }
        internal override string DefaultType { get { return "Attribute"; } }
        public bool Delete(bool deleteEntity) { return N.Doc.Delete(N, 0); }
        public string GetName() { return N.ObjName; }
        public Parameter IGetParameter(string name) { return F.ContainsKey(name) ? new ParamObj { A = this, Key = name } : null; }
    }

    internal class ParamObj : Parameter
    {
        internal AttributeObj A;
        internal string Key;
        public string GetStringValue() { return A.Get(Key); }
        /// <summary>
        /// configOption and configName are ignored here, so the value is stored once for the
        /// attribute in every configuration. The real parameter applies the value per the given
        /// configuration option.
        /// </summary>
        public bool SetStringValue2(string stringValue, int configOption, string configName) { A.Set(Key, stringValue); return true; }
    }

    /// <summary>An attribute definition: its parameters; instances can be made once it is registered. Instance names are unique in a document.</summary>
    internal class AttributeDefObj : AttributeDef
    {
        internal string Name;
        internal List<string> Params = new List<string>();
        internal bool Registered;
        /// <summary>
        /// Only the name is kept; type, defaultValue and options are dropped. CreateInstance5
        /// therefore starts every parameter as an empty string, whereas the real definition records
        /// each parameter's type and gives instances its default value.
        /// </summary>
        public bool AddParameter(string nameIn, int type, double defaultValue, int options) { Params.Add(nameIn); return true; }
        public bool Register() { Registered = true; return true; }
        public Attribute CreateInstance5(ModelDoc2 ownerDoc, object ownerObj, string nameIn, int options, int configurationOption)
        {
            DocObj doc = (DocObj)ownerDoc;
            if (!Registered || doc.Find(nameIn) != null) { return null; }
            AttributeObj a = (AttributeObj)doc.Add(new AttributeObj(), "Attribute", nameIn);
            a.Set("Def", Name);
            a.Set("Parent", ownerObj == null ? null : ((DocObject)ownerObj).N.ObjName);
            Params.ForEach(p => a.Set(p, ""));
            return a;
        }
    }

    /// <summary>A sketch point: Sketch, At=x,y,z in sketch coordinates.</summary>
    internal class PointObj : DocObject, SketchPoint
    {
        internal override int SelType { get { return 11; } }
        internal IEnumerable<RelationObj> Relations { get { return N.Doc.Items.OfType<RelationObj>().Where(r => r.L("Entities").Contains(N.ObjName)); } }
        public object GetRelations() { object[] r = Relations.Select(o => (object)See(o)).ToArray(); return r.Length == 0 ? null : r; }
        public int GetRelationsCount() { return Relations.Count(); }
        public Sketch GetSketch() { return Ref<SketchObj>("Sketch"); }
        public double X { get { return P("At")[0]; } }
        public double Y { get { return P("At")[1]; } }
        public double Z { get { return P("At")[2]; } }
    }

    /// <summary>A sketch segment: Sketch, Curve=Line (Start, End points) or Circle (Center point, Radius), Construction, Infinite.</summary>
    internal class SegmentObj : DocObject, SketchSegment, SketchLine, Curve
    {
        internal override int SelType { get { return 10; } }
        public bool ConstructionGeometry { get { return B("Construction"); } set { Set("Construction", value ? "True" : null); } }
        public Curve GetCurve() { return this; }
        public int GetRelationsCount() { return N.Doc.Items.OfType<RelationObj>().Count(r => r.L("Entities").Contains(N.ObjName)); }
        public Sketch GetSketch() { return Ref<SketchObj>("Sketch"); }
        public object GetEndPoint2() { return Ref<PointObj>("End"); }
        public object GetStartPoint2() { return Ref<PointObj>("Start"); }
        public bool Infinite { get { return B("Infinite"); } }
        public bool MakeInfinite() { Set("Infinite", "True"); return true; }
        public object CircleParams
        {
            get
            {
                PointObj c = Ref<PointObj>("Center");
                return c == null ? null : new[] { c.X, c.Y, c.Z, 0, 0, 1, D("Radius") };
            }
        }
        /// <summary>
        /// This always returns null in this stub, because segments here are only lines or circles.
        /// The real Curve returns the ellipse parameters when the curve is an ellipse.
        /// </summary>
        public object GetEllipseParams() { return null; }
        public int Identity() { return Get("Curve") == "Circle" ? 3002 : 3001; }
    }

    /// <summary>
    /// A sketch relation: Sketch, Type (the swConstraintType_e name without its prefix, e.g. FIXED),
    /// Entities; with Dim=True it is also the dimension shown for it (DimType, Position, CenterText, Value).
    /// </summary>
    internal class RelationObj : AnnotationObj, SketchRelation, DisplayDimension, Dimension, DisplayData
    {
        internal override int SelType { get { return B("Dim") ? 14 : 0; } }
        public object GetDefinitionEntities() { return Refs("Entities"); }
        public object GetEntitiesType()
        {
            return ((object[])Refs("Entities")).Select(o => o is PointObj ? swSketchRelationEntityTypes_e.swSketchRelationEntityType_Point
                : o is SegmentObj ? swSketchRelationEntityTypes_e.swSketchRelationEntityType_Line : swSketchRelationEntityTypes_e.swSketchRelationEntityType_Unknown).ToArray();
        }
        public int GetRelationType() { return (int)Enum.Parse(typeof(swConstraintType_e), "swConstraintType_" + Get("Type")); }

        public bool CenterText { get { return B("CenterText"); } set { Set("CenterText", value ? "True" : null); } }
        public object GetAnnotation() { return this; }
        public object GetDimension() { return this; }
        public int Type2 { get { return (int)D("DimType"); } }
        public double Value { get { return D("Value"); } set { Set("Value", value); } }
        public object GetArrowHeadAtIndex(int index)
        {
            object[] e = (object[])Refs("Entities");
            if (index >= e.Length) { return null; }
            return e[index] is PointObj ? ((PointObj)e[index]).P("At") : e[index] is VertexObj ? ((VertexObj)e[index]).P("Point") : null;
        }
        public override object GetAttachedEntities2() { return Refs("Entities"); }
        public override object GetAttachedEntityTypes() { return ((object[])Refs("Entities")).Select(o => (swSelectType_e)((DocObject)o).SelType).ToArray(); }
        public override object GetDisplayData() { return this; }
    }
}
