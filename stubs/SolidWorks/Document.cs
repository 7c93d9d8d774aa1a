// SolidWorks stand-in: a document (part, assembly, drawing) as its text file holds it, with its selection file, feature tree, sketch mode, custom properties, ray selection and deletes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using SwConst;

namespace SldWorks
{
    internal class Sel
    {
        internal DocObject O;
        internal double[] Pt;
    }

    /// <summary>
    /// A document: Header holds the fields of the file's first line (Units, Configurations,
    /// Configuration, Color, Mass, Sheet), Items every other line. The selection lives in the file
    /// "document file.selection", one name a line, optionally TAB and the pick point x,y,z.
    /// </summary>
    internal class DocObj : ModelDoc2, ModelDocExtension, SelectionMgr, FeatureManager, SketchManager, ConfigurationManager, ModelView, UserUnit
    {
        internal static readonly string[] Words = { "", "Part", "Assembly", "Drawing" };
        static readonly string[] RefKeys = { "Parent", "Feature", "Sketch", "On", "Start", "End", "Center", "Entities", "Faces", "Edges", "View", "Sheet" };
        static readonly Dictionary<int, string> SelNames = new Dictionary<int, string>
        {
            { 1, "EDGE" }, { 2, "FACE" }, { 3, "VERTEX" }, { 4, "PLANE" }, { 5, "AXIS" }, { 8, "ATTRIBUTE" }, { 9, "SKETCH" }, { 10, "SKETCHSEGMENT" },
            { 11, "SKETCHPOINT" }, { 12, "DRAWINGVIEW" }, { 14, "DIMENSION" }, { 15, "NOTE" }, { 19, "SHEET" }, { 20, "COMPONENT" }, { 21, "MATE" },
            { 22, "BODYFEATURE" }, { 98, "ANNOTATIONTABLES" }
        };

        internal SldWorksClass App;
        internal string Path = "", Title = "";
        internal bool Changed, Visible;
        internal DocObject Header;
        internal List<DocObject> Items = new List<DocObject>();
        internal SketchObj ActiveSketch;
        List<Sel> unsaved = new List<Sel>();
        MathObj orientation = new MathObj { Data = Vec.Identity() }, translation = new MathObj { Data = new double[3] };

        internal virtual int Type { get { return 0; } }
        internal virtual string ActiveSheetName { get { return null; } }

        internal static string Win(string path) { return path.Replace('/', '\\'); }
        internal static string Norm(string path) { return string.IsNullOrEmpty(path) ? "" : System.IO.Path.GetFullPath(path.Replace('\\', '/')); }
        /// <summary>A file named in a document: relative names start at the document's folder.</summary>
        internal static string Resolve(string docPath, string name)
        {
            if (string.IsNullOrEmpty(name)) { return ""; }
            name = name.Replace('\\', '/');
            return Norm(System.IO.Path.IsPathRooted(name) || docPath == "" ? name : System.IO.Path.Combine(System.IO.Path.GetDirectoryName(docPath), name));
        }
        /// <summary>The top-level components with a model, one group per model file, in order.</summary>
        internal static IEnumerable<IGrouping<string, ComponentObj>> Groups(DocObj asm)
        {
            return asm.Items.OfType<ComponentObj>().Where(c => c.Model != null).GroupBy(c => c.ModelPath, StringComparer.OrdinalIgnoreCase);
        }

        #region objects
        internal DocObject Find(string name) { return name == null ? null : Items.FirstOrDefault(o => o.ObjName == name && o.Kind != "Property"); }
        /// <summary>An object by the name the selection file uses, "component/.../name" for one inside a component.</summary>
        internal DocObject FindPath(string path)
        {
            DocObject o = Find(path);
            int i = path.IndexOf('/');
            if (o != null || i < 0) { return o; }
            ComponentObj c = Find(path.Substring(0, i)) as ComponentObj;
            return c == null ? null : c.Resolve(path.Substring(i + 1));
        }
        internal DocObject Add(DocObject o, string kind, string name)
        {
            o.Kind = kind;
            o.ObjName = name;
            o.Doc = this;
            Items.Add(o);
            Changed = true;
            return o;
        }
        internal string NewName(string prefix)
        {
            int n = 1;
            while (Items.Any(o => o.ObjName == prefix + n)) { n++; }
            return prefix + n;
        }
        internal IEnumerable<FeatureObj> Features { get { return Items.OfType<FeatureObj>(); } }
        internal IEnumerable<FeatureObj> TopFeatures { get { return Features.Where(f => f.Get("Parent") == null); } }
        /// <summary>Names are unique in a document; a taken name is refused. References to the old name follow.</summary>
        internal bool Rename(DocObject o, string name)
        {
            if (string.IsNullOrEmpty(name) || Find(name) != null) { return o.ObjName == name; }
            foreach (DocObject x in Items.Concat(new[] { Header }))
            {
                foreach (string k in RefKeys.Where(x.F.ContainsKey).ToList())
                {
                    x.F[k] = string.Join(",", x.L(k).Select(v => v == o.ObjName ? name : v));
                }
            }
            o.ObjName = name;
            Changed = true;
            return true;
        }
        /// <summary>
        /// Deletes an object with what hangs on it: a sketch's points, segments and relations, the
        /// relations of a sketch item, a view's or sheet's contents, a feature's faces. Sub-features go
        /// with their feature when options ask for absorbed or child features; otherwise they move to the top.
        /// </summary>
        internal bool Delete(DocObject o, int options)
        {
            if (!Items.Contains(o)) { return false; }
            Items.Remove(o);
            o.Deleted = true;
            Changed = true;
            foreach (DocObject x in Items.ToList())
            {
                if (x.Get("Sketch") == o.ObjName || x.Get("View") == o.ObjName || x.Get("Sheet") == o.ObjName || x is RelationObj && x.L("Entities").Contains(o.ObjName)
                    || x is AttributeObj && x.Get("Parent") == o.ObjName)
                {
                    Delete(x, options);
                }
                else if (x.Get("Parent") == o.ObjName)
                {
                    if ((options & ((int)swDeleteSelectionOptions_e.swDelete_Absorbed | (int)swDeleteSelectionOptions_e.swDelete_Children)) != 0) { Delete(x, options); }
                    else { x.Set("Parent", null); }
                }
            }
            if (o is FeatureObj) { RemoveFaces(Items.OfType<FaceObj>().Where(f => f.Get("Feature") == o.ObjName).ToList()); }
            return true;
        }
        /// <summary>Removes faces, the edges around them and the vertices no edge uses any more.</summary>
        internal void RemoveFaces(List<FaceObj> faces)
        {
            var names = faces.Select(f => f.ObjName).ToList();
            var edges = Items.OfType<EdgeObj>().Where(e => e.L("Faces").Any(names.Contains)).ToList();
            var vertices = edges.SelectMany(e => new[] { e.Get("Start"), e.Get("End") }).Distinct().ToList();
            foreach (DocObject x in faces.Concat<DocObject>(edges)) { Items.Remove(x); x.Deleted = true; Changed = true; }
            foreach (DocObject v in vertices.Where(v => !Items.OfType<EdgeObj>().Any(e => e.Get("Start") == v || e.Get("End") == v)).Select(Find).Where(v => v != null).ToList())
            {
                Items.Remove(v);
                v.Deleted = true;
            }
        }
        internal void Write(string path)
        {
            Header.ObjName = Words[Type];
            File.WriteAllLines(path, new[] { Header }.Concat(Items).Select(o => string.Join("\t", new[] { o.Kind, o.ObjName }.Concat(o.F.Select(kv => kv.Key + "=" + kv.Value)))));
            if (path == Path) { Changed = false; }
        }
        #endregion

        #region selection
        internal List<Sel> Selection
        {
            get
            {
                if (Path == "") { return unsaved; }
                List<Sel> list = new List<Sel>();
                if (!File.Exists(Path + ".selection")) { return list; }
                foreach (string[] p in File.ReadAllLines(Path + ".selection").Select(l => l.Split('\t')))
                {
                    DocObject o = FindPath(p[0].Trim());
                    if (o != null)
                    {
                        list.Add(new Sel { O = o, Pt = p.Length > 1 && p[1].Trim() != "" ? p[1].Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray() : null });
                    }
                }
                return list;
            }
        }
        void Store(List<Sel> list)
        {
            if (Path == "") { unsaved = list; return; }
            File.WriteAllLines(Path + ".selection", list.Select(s => s.O.PathName + (s.Pt == null ? ""
                : "\t" + string.Join(",", s.Pt.Select(d => d.ToString("R", CultureInfo.InvariantCulture))))));
        }
        internal void SetSelected(DocObject o, bool on, bool append, double[] point)
        {
            List<Sel> list = Selection;
            if (on && !append) { list.Clear(); }
            list.RemoveAll(s => s.O == o);
            if (on) { list.Add(new Sel { O = o, Pt = point }); }
            Store(list);
        }
        IEnumerable<T> Selected<T>() { return Selection.Select(s => s.O.N).OfType<T>(); }
        Sel At(int index) { List<Sel> list = Selection; return index >= 1 && index <= list.Count ? list[index - 1] : null; }
        public void ClearSelection() { Store(new List<Sel>()); }
        public void ClearSelection2(bool all) { ClearSelection(); }
        public object GetSelectedObject(int atIndex) { Sel s = At(atIndex); return s == null ? null : s.O; }
        public object GetSelectedObject5(int atIndex) { return GetSelectedObject(atIndex); }
        /// <summary>
        /// The mark is ignored and the index runs over every selection, whereas in SolidWorks the
        /// index counts only the selections made with that mark, and a mark of -1 means all of
        /// them.
        /// </summary>
        public object GetSelectedObject6(int index, int mark) { return GetSelectedObject(index); }
        public int GetSelectedObjectCount() { return Selection.Count; }
        /// <summary>
        /// Counts every selection whatever the mark, whereas in SolidWorks only a mark of -1 counts
        /// all of them and any other mark counts just the selections made with it.
        /// </summary>
        public int GetSelectedObjectCount2(int mark) { return Selection.Count; }
        public object GetSelectedObjectsComponent(int atIndex) { Sel s = At(atIndex); return s == null ? null : s.O as ComponentObj ?? s.O.Occ; }
        public object GetSelectedObjectsComponent2(int atIndex) { return GetSelectedObjectsComponent(atIndex); }
        public object GetSelectedObjectsDrawingView2(int index, int mark)
        {
            Sel s = At(index);
            return s == null || s.O is SheetObj ? null : s.O as ViewObj ?? Find(s.O.Get("View")) as ViewObj;
        }
        public int GetSelectedObjectType2(int atIndex) { Sel s = At(atIndex); return s == null ? 0 : s.O.SelType; }
        public int GetSelectedObjectType3(int index, int mark) { return GetSelectedObjectType2(index); }
        public object GetSelectionPoint2(int index, int mark) { Sel s = At(index); return s == null ? null : s.Pt; }
        public bool AndSelectByID(string selectionString, string objectType, double x, double y, double z) { return SelectByID2(selectionString, objectType, x, y, z, true, 0, null, 0); }
        public bool SelectByID(string name, string type, double x, double y, double z, bool append, int mark, object callout) { return SelectByID2(name, type, x, y, z, append, mark, callout, 0); }
        /// <summary>By name and type name (FACE, DRAWINGVIEW, SHEET ...); an empty name picks the active sheet at the point.</summary>
        public bool SelectByID2(string name, string type, double x, double y, double z, bool append, int mark, object callout, int selectOption)
        {
            // The mark, callout and select option are dropped, so selections stored here carry no
            // mark, unlike SolidWorks, which keeps the mark with each selection for later calls
            // that filter by mark.
            DocObject o = name == "" ? Find(ActiveSheetName) : FindPath(name);
            if (o == null || type != "" && (!SelNames.ContainsKey(o.SelType) || SelNames[o.SelType] != type)) { return false; }
            SetSelected(o, true, append, name == "" ? new[] { x, y, z } : null);
            return true;
        }
        public bool MultiSelectByRay(object rayData, int selType, bool append) { return Ray((double[])rayData, selType, true, append); }
        public bool SelectByRay(object rayData, int selType) { return Ray((double[])rayData, selType, false, false); }
        /// <summary>
        /// Selects what a ray (point, direction, radius) meets, nearest first: faces it crosses, or edges
        /// that come within the radius; inside an assembly through every component's placement.
        /// </summary>
        bool Ray(double[] data, int selType, bool multi, bool append)
        {
            double[] p = { data[0], data[1], data[2] }, d = Vec.Unit(new[] { data[3], data[4], data[5] });
            var hits = new List<KeyValuePair<double, DocObject>>();
            Collect(this, null, p, d, data.Length > 6 ? data[6] : 0, selType, hits);
            if (hits.Count == 0) { return false; }
            List<Sel> list = append ? Selection : new List<Sel>();
            foreach (var h in hits.OrderBy(h => h.Key).Take(multi ? hits.Count : 1))
            {
                list.RemoveAll(s => s.O == h.Value);
                list.Add(new Sel { O = h.Value, Pt = Vec.Add(p, d, h.Key) });
            }
            Store(list);
            return true;
        }
        static void Collect(DocObj model, ComponentObj occ, double[] p, double[] d, double radius, int selType, List<KeyValuePair<double, DocObject>> hits)
        {
            if (occ != null)
            {
                double[] inverse = Vec.Inverse(occ.World);
                p = Vec.Apply(inverse, p, true);
                d = Vec.Apply(inverse, d, false);
            }
            foreach (DocObject o in model.Items)
            {
                double t = double.NaN;
                if (o is FaceObj && selType == (int)swSelectType_e.swSelFACES) { t = ((FaceObj)o).Hit(p, d); }
                if (o is EdgeObj && selType == (int)swSelectType_e.swSelEDGES && ((EdgeObj)o).RayDistance(p, d, out t) > radius + Vec.Eps) { t = double.NaN; }
                if (!double.IsNaN(t)) { hits.Add(new KeyValuePair<double, DocObject>(t, occ == null ? o : occ.Proxy(o))); }
            }
            foreach (ComponentObj c in occ == null ? model.Items.OfType<ComponentObj>().ToList() : occ.Children)
            {
                if (c.Model != null) { Collect(c.Model, c, p, d, radius, selType, hits); }
            }
        }
        public bool DeleteSelection(bool confirmFlag) { return DeleteSelection2(0); }
        public bool DeleteSelection2(int options)
        {
            bool any = false;
            foreach (Sel s in Selection) { any |= s.O.N.Doc.Delete(s.O.N, options); }
            ClearSelection();
            return any;
        }
        #endregion

        #region ModelDoc2
        public object ActiveView { get { return this; } }
        public ModelView IActiveView { get { return this; } }
        DocObject Property(string name) { return Items.FirstOrDefault(o => o.Kind == "Property" && o.ObjName == name); }
        public bool AddCustomInfo2(string fieldName, int fieldType, string fieldValue)
        {
            if (Property(fieldName) != null) { return false; }
            Add(new DocObject(), "Property", fieldName).Set("Value", fieldValue);
            return true;
        }
        public bool DeleteCustomInfo(string fieldName) { DocObject p = Property(fieldName); if (p != null) { Items.Remove(p); Changed = true; } return p != null; }
        /// <summary>
        /// The field type given to AddCustomInfo2 is not kept, so every existing property reports
        /// Text, whereas SolidWorks reports the type the property was added with, such as date,
        /// number or yes or no.
        /// </summary>
        public string GetCustomInfoType(string fieldName) { return Property(fieldName) == null ? "" : "Text"; }
        /// <summary>
        /// The configuration argument is ignored and all properties are document-wide, whereas
        /// SolidWorks reads a configuration-specific property when a configuration name is given.
        /// </summary>
        public object GetCustomInfoValue(string configuration, string fieldName) { DocObject p = Property(fieldName); return p == null ? "" : p.Get("Value") ?? ""; }
        string[] Configurations { get { return (Header.Get("Configurations") ?? "Default").Split(','); } }
        public ConfigurationManager ConfigurationManager { get { return this; } }
        public Configuration ActiveConfiguration { get { return new ConfigObj { Name = Header.Get("Configuration") ?? Configurations[0] }; } }
        public object GetConfigurationNames() { return Configurations; }
        public Configuration IGetConfigurationByName(string name) { return Configurations.Contains(name) ? new ConfigObj { Name = name } : null; }
        public bool ShowConfiguration(string configurationName)
        {
            if (!Configurations.Contains(configurationName)) { return false; }
            Header.Set("Configuration", configurationName);
            return true;
        }
        public bool ShowConfiguration2(string configurationName) { return ShowConfiguration(configurationName); }
        /// <summary>The stand-in keeps no named views.</summary>
        public bool DeleteNamedView(string viewname) { return false; }
        /// <summary>No geometry is derived from the tree, so there is nothing to rebuild.</summary>
        public bool EditRebuild3() { return true; }
        public bool ForceRebuild3(bool topOnly) { return true; }
        /// <summary>The selected sketch becomes the one being edited.</summary>
        public void EditSketch() { ActiveSketch = Selected<SketchObj>().FirstOrDefault(s => s.Doc == this) ?? ActiveSketch; }
        public ModelDocExtension Extension { get { return this; } }
        public FeatureManager FeatureManager { get { return this; } }
        public SketchManager SketchManager { get { return this; } }
        public int GetFeatureCount() { return TopFeatures.Count(); }
        public object GetNext() { List<DocObj> open = App.OpenDocs; return open.SkipWhile(d => d != this).Skip(1).FirstOrDefault(); }
        public string GetPathName() { return Win(Path); }
        public string GetTitle() { return Title; }
        public new int GetType() { return Type; }
        public object GetUserUnit(int unitType) { return this; }
        /// <summary>
        /// fullName is ignored and the header's Units text is returned as is, whereas in SolidWorks
        /// true asks for the full unit name instead of the abbreviation.
        /// </summary>
        public string GetUnitsString(bool fullName) { return Header.Get("Units") ?? "mm"; }
        /// <summary>There is no window to redraw or zoom.</summary>
        public void GraphicsRedraw2() { }
        public void ViewZoomtofit() { }
        public void ViewZoomToSelection() { }
        public void ShowNamedView2(string vName, int viewId) { }
        public void SetPickMode() { }
        public DisplayDimension IAddDimension2(double x, double y, double z) { return AddRelation("DISTANCE", swDimensionType_e.swLinearDimension, new[] { x, y, z }); }
        public DisplayDimension IAddHorizontalDimension2(double x, double y, double z) { return AddRelation("DISTANCE", swDimensionType_e.swHorLinearDimension, new[] { x, y, z }); }
        public DisplayDimension IAddVerticalDimension2(double x, double y, double z) { return AddRelation("DISTANCE", swDimensionType_e.swVertLinearDimension, new[] { x, y, z }); }
        /// <summary>Adds a relation ("sgFIXED" ...) between the selected items of the sketch being edited.</summary>
        public void SketchAddConstraints(string idStr) { AddRelation(idStr.StartsWith("sg") ? idStr.Substring(2) : idStr, null, null); }
        RelationObj AddRelation(string type, swDimensionType_e? dim, double[] position)
        {
            var entities = Selection.Where(s => s.O.Doc == this).Select(s => s.O.ObjName).ToList();
            SketchObj sketch = ActiveSketch ?? Selected<DocObject>().Select(o => Find(o.Get("Sketch")) as SketchObj).FirstOrDefault(s => s != null);
            if (sketch == null || entities.Count == 0) { return null; }
            RelationObj r = (RelationObj)Add(new RelationObj(), "Relation", NewName(dim == null ? "Relation" : "D"));
            r.Set("Sketch", sketch.ObjName);
            r.Set("Type", type);
            r.Set("Entities", string.Join(",", entities));
            if (dim != null) { r.Set("Dim", "True"); r.Set("DimType", (int)dim); r.Set("Position", position); }
            return r;
        }
        public Feature IFeatureByPositionReverse(int num) { return TopFeatures.Reverse().ElementAtOrDefault(num); }
        public Feature IFirstFeature() { return TopFeatures.FirstOrDefault(); }
        public Feature IFeatureByName(string name) { return Find(name) as FeatureObj; }
        public Sketch IGetActiveSketch2() { return ActiveSketch; }
        public Note IInsertNote(string text)
        {
            NoteObj n = (NoteObj)Add(new NoteObj(), "Note", NewName("Note"));
            n.Set("Sheet", ActiveSheetName);
            n.Set("Text", text);
            return n;
        }
        public bool InsertDeleteFace2(int option)
        {
            var faces = Selected<FaceObj>().ToList();
            foreach (var g in faces.GroupBy(f => f.Doc)) { g.Key.RemoveFaces(g.ToList()); }
            ClearSelection();
            return faces.Count > 0;
        }
        /// <summary>Opens a sketch on the selected planar face or plane, or closes the sketch being edited.</summary>
        public void InsertSketch()
        {
            if (ActiveSketch != null) { ActiveSketch = null; return; }
            DocObject on = Selected<DocObject>().FirstOrDefault(o => o.Doc == this && (o is PlaneObj || o is FaceObj && ((FaceObj)o).IsPlane()));
            if (on == null) { return; }
            double[] normal = on is FaceObj ? (double[])((FaceObj)on).Normal : on.P("Normal");
            SketchObj s = (SketchObj)Add(new SketchObj(), "Sketch", NewName("Sketch"));
            s.Set("On", on.ObjName);
            s.Set("Origin", on.P("Origin") ?? new double[3]);
            s.Set("XAxis", Vec.Perpendicular(normal));
            s.Set("Normal", normal);
            ActiveSketch = s;
        }
        /// <summary>There is no editing of a part inside the assembly: a document always edits itself.</summary>
        public bool IsEditingSelf() { return true; }
        public SelectionMgr ISelectionManager { get { return this; } }
        public object SelectionManager { get { return this; } }
        /// <summary>The document's colour (Color, 9 material values); without one, the plain grey of a new SolidWorks document.</summary>
        public object MaterialPropertyValues { get { return Header.P("Color") ?? new[] { 0.792, 0.820, 0.933, 1, 1, 0.5, 0.313, 0, 0 }; } }
        public void Save() { if (Path != "") { Write(Path); } }
        /// <summary>Writes the document text under any name; unless asked for a copy the document takes that name.</summary>
        public bool SaveAs4(string name, int version, int options, ref int errors, ref int warnings)
        {
            // Neither the version nor the name's extension picks a format here: the same document
            // text is written under any name, and errors and warnings always come back zero,
            // whereas SolidWorks converts by file type and reports failures.
            string path = Norm(name);
            errors = warnings = 0;
            Write(path);
            if ((options & (int)swSaveAsOptions_e.swSaveAsOptions_Copy) == 0)
            {
                Path = path;
                Title = System.IO.Path.GetFileName(path);
                Changed = false;
            }
            return true;
        }
        public void SetSaveFlag() { Changed = true; }
        #endregion

        #region ModelDocExtension, FeatureManager, SketchManager, ModelView
        /// <summary>
        /// The mass properties are read back from the header's Mass field rather than computed from
        /// geometry as in SolidWorks; without that field the status is 1 and the result is null.
        /// </summary>
        public object GetMassProperties(int accuracy, ref int status) { double[] m = Header.P("Mass"); status = m == null ? 1 : 0; return m; }
        /// <summary>Interactive commands need the user interface the stand-in does not have.</summary>
        public bool RunCommand(int commandId, string newTitle) { return false; }
        public object CreateDefinition(int type)
        {
            if (type != (int)swFeatureNameID_e.swFmHoleWzd) { return null; }
            FeatureObj f = new FeatureObj { Kind = "Feature", Doc = this };
            f.Set("TypeName", "HoleWzd");
            return f;
        }
        /// <summary>A hole wizard feature from its data, drilled at the points of the selected sketch, which it absorbs.</summary>
        public Feature CreateFeature(object featureData)
        {
            FeatureObj hole = featureData as FeatureObj;
            SketchObj sketch = Selected<SketchObj>().FirstOrDefault(s => s.Doc == this);
            if (hole == null || sketch == null || sketch.GetUserPoints2() == null) { return null; }
            Add(hole, "Feature", NewName("Hole"));
            sketch.Set("Parent", hole.ObjName);
            return hole;
        }
        /// <summary>
        /// Returns true without moving anything, whereas in SolidWorks this rolls the feature tree
        /// back to the given position.
        /// </summary>
        public bool EditRollback(int position, string featureName) { return true; }
        public Feature InsertFeatureChamfer(int options, int chamferType, double width, double angle, double otherDist, double vertexChamDist1, double vertexChamDist2, double vertexChamDist3)
        {
            var edges = Selected<EdgeObj>().Where(e => e.Doc == this).ToList();
            if (edges.Count == 0) { return null; }
            FeatureObj f = (FeatureObj)Add(new FeatureObj(), "Feature", NewName("Chamfer"));
            f.Set("TypeName", "Chamfer");
            f.Set("Width", width);
            f.Set("Angle", angle);
            f.Set("Edges", string.Join(",", edges.Select(e => e.ObjName)));
            return f;
        }
        public bool UpdateFeatureTree() { return true; }
        public SketchPoint CreatePoint(double x, double y, double z)
        {
            if (ActiveSketch == null) { return null; }
            PointObj p = (PointObj)Add(new PointObj(), "Point", NewName("Point"));
            p.Set("Sketch", ActiveSketch.ObjName);
            p.Set("At", new[] { x, y, z });
            return p;
        }
        public SketchSegment CreateLine(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            if (ActiveSketch == null) { return null; }
            SegmentObj s = (SegmentObj)Add(new SegmentObj(), "Segment", NewName("Line"));
            s.Set("Sketch", ActiveSketch.ObjName);
            s.Set("Curve", "Line");
            s.Set("Start", ((DocObject)CreatePoint(x1, y1, z1)).ObjName);
            s.Set("End", ((DocObject)CreatePoint(x2, y2, z2)).ObjName);
            return s;
        }
        public bool EnableGraphicsUpdate { get; set; } = true;
        public MathTransform Orientation3 { get { return orientation; } set { orientation = (MathObj)value; } }
        public double Scale { get; set; } = 1;
        public double Scale2 { get { return Scale; } }
        public MathVector Translation3 { get { return translation; } set { translation = (MathObj)value; } }
        public object Xform
        {
            get { double[] x = (double[])orientation.Data.Clone(); Array.Copy(translation.Data, 0, x, 9, 3); x[12] = Scale; return x; }
        }
        #endregion
    }

    internal class PartDocObj : DocObj, PartDoc
    {
        internal override int Type { get { return 1; } }
        public object GetBodies(int bodyType) { return Items.OfType<FaceObj>().Any() ? new object[] { new BodyObj { Model = this } } : new object[0]; }
        public object GetEntityByName(string name, int entityType) { DocObject o = Find(name); return o != null && o.SelType == entityType ? o : null; }
    }

    internal class AsmDocObj : DocObj, AssemblyDoc
    {
        internal override int Type { get { return 2; } }
        /// <summary>Places the model file as a new component "name-n" at the point, in the given configuration.</summary>
        public Component2 AddComponent4(string compName, string configName, double x, double y, double z)
        {
            string path = Norm(compName);
            if (App.Load(path) == null) { return null; }
            string name = System.IO.Path.GetFileNameWithoutExtension(path);
            int n = 1;
            while (Find(name + "-" + n) != null) { n++; }
            ComponentObj c = (ComponentObj)Add(new ComponentObj(), "Component", name + "-" + n);
            double[] xform = Vec.Identity();
            xform[9] = x; xform[10] = y; xform[11] = z;
            c.Set("Path", path);
            c.Set("Xform", xform);
            c.Set("Configuration", string.IsNullOrEmpty(configName) ? null : configName);
            return c;
        }
        public void FixComponent() { foreach (ComponentObj c in Selection.Select(s => s.O).OfType<ComponentObj>()) { c.Set("Fixed", "True"); } }
        public void UnfixComponent() { foreach (ComponentObj c in Selection.Select(s => s.O).OfType<ComponentObj>()) { c.Set("Fixed", null); } }
        public object GetComponents(bool topLevelOnly) { return (topLevelOnly ? Items.OfType<ComponentObj>() : All(Items.OfType<ComponentObj>())).ToArray<object>(); }
        static IEnumerable<ComponentObj> All(IEnumerable<ComponentObj> components) { return components.SelectMany(c => new[] { c }.Concat(All(c.Children))); }
        /// <summary>
        /// Empty, because no bounding box is kept here, whereas in SolidWorks this recomputes the
        /// assembly's bounding box.
        /// </summary>
        public void UpdateBox() { }
    }

    internal class DrwDocObj : DocObj, DrawingDoc
    {
        internal override int Type { get { return 3; } }
        SheetObj ActiveSheet { get { return Find(Header.Get("Sheet")) as SheetObj ?? Items.OfType<SheetObj>().FirstOrDefault(); } }
        internal override string ActiveSheetName { get { return ActiveSheet == null ? null : ActiveSheet.ObjName; } }
        public bool ActivateSheet(string name) { if (!(Find(name) is SheetObj)) { return false; } Header.Set("Sheet", name); return true; }
        public bool ActivateView(string viewName) { return Find(viewName) is ViewObj; }
        /// <summary>Balloons, numbered as the BOM numbers items, for each top-level model of the selected views that has none yet.</summary>
        public object AutoBalloon3(int layout, bool ignoreMultiple, int style, int size, int upperTextContent, string upperText, int lowerTextContent, string lowerText, string layerName)
        {
            List<object> notes = new List<object>();
            foreach (ViewObj v in Selection.Select(s => s.O).OfType<ViewObj>().Where(v => !(v is SheetObj)).ToList())
            {
                DocObj model = App.Load(Resolve(Path, v.Get("Model")));
                int item = 0;
                foreach (var g in model == null ? Enumerable.Empty<IGrouping<string, ComponentObj>>() : Groups(model))
                {
                    item++;
                    if (Items.OfType<NoteObj>().Any(n => n.Get("View") == v.ObjName && n.IsBomBalloon() && n.Get("Item") == item.ToString())) { continue; }
                    NoteObj note = (NoteObj)Add(new NoteObj(), "Note", NewName("Note"));
                    note.Set("View", v.ObjName);
                    note.Set("Balloon", "True");
                    note.Set("Item", item);
                    note.Set("Text", item);
                    notes.Add(note);
                }
            }
            return notes.ToArray();
        }
        public bool Create3rdAngleViews2(string modelName)
        {
            string model = Norm(modelName);
            if (!File.Exists(model)) { return false; }
            foreach (string orientation in new[] { "Front", "Top", "Right" })
            {
                DocObject v = Add(new ViewObj(), "View", NewName("Drawing View"));
                v.Set("Sheet", ActiveSheetName);
                v.Set("Model", model);
                v.Set("Orientation", orientation);
            }
            return true;
        }
        public object GetCurrentSheet() { return ActiveSheet; }
        public object GetSheetNames() { return Items.OfType<SheetObj>().Select(s => s.ObjName).ToArray(); }
        /// <summary>One array per sheet: the sheet's own view first, then its drawing views, as IGetNextView chains them.</summary>
        public object GetViews()
        {
            return Items.OfType<SheetObj>().Select(s =>
            {
                var views = new List<object>();
                for (View v = s; v != null; v = v.IGetNextView()) { views.Add(v); }
                return (object)views.ToArray();
            }).ToArray();
        }
        public View IGetFirstView() { return ActiveSheet; }
        public object InsertTableAnnotation2(bool useAnchorPoint, double x, double y, int anchorType, string tableTemplate, int rows, int columns)
        {
            // A template file gives the table its columns (its Columns= field); the columns argument counts only without one.
            if (string.IsNullOrEmpty(tableTemplate)) { return AddTable(ActiveSheetName, x, y, tableTemplate, rows, columns); }
            if (!File.Exists(Norm(tableTemplate))) { return null; }
            string field = File.ReadAllLines(Norm(tableTemplate)).Where(l => !l.StartsWith("#")).SelectMany(l => l.Split('\t')).First(f => f.StartsWith("Columns="));
            return AddTable(ActiveSheetName, x, y, tableTemplate, rows, int.Parse(field.Substring("Columns=".Length)));
        }
        public Sheet Sheet(string name) { return Find(name) as SheetObj; }
        internal TableObj AddTable(string sheet, double x, double y, string template, int rows, int columns)
        {
            TableObj t = (TableObj)Add(new TableObj(), "Table", NewName("Table"));
            t.Set("Sheet", sheet);
            t.Set("Position", new[] { x, y, 0 });
            t.Set("Template", template);
            t.Set("Rows", rows);
            t.Set("Columns", columns);
            return t;
        }
    }
}
