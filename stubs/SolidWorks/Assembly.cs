// SolidWorks stand-in: assembly components (their model files, placement, children and proxies) and the drawing's sheets, views, notes and tables.
using System;
using System.Collections.Generic;
using System.Linq;
using SwConst;

namespace SldWorks
{
    /// <summary>
    /// A component: Path (its model file; relative paths start at the assembly's folder), Xform (16
    /// numbers in the SolidWorks layout, relative to its assembly), Fixed, State (Resolved, Suppressed,
    /// Lightweight or FullyResolved), Configuration. Seen inside a parent component it is a proxy whose
    /// name is the parent's name, "/", its own.
    /// </summary>
    internal class ComponentObj : DocObject, Component2
    {
        Dictionary<DocObject, DocObject> proxies = new Dictionary<DocObject, DocObject>();
        internal override int SelType { get { return 20; } }
        internal override void OnClone() { proxies = new Dictionary<DocObject, DocObject>(); }

        /// <summary>The object of this component's model (or a child component) as seen through this component; one proxy per object.</summary>
        internal DocObject Proxy(DocObject native)
        {
            DocObject p;
            if (!proxies.TryGetValue(native, out p)) { p = native.CloneFor(this); proxies[native] = p; }
            return p;
        }
        internal string ModelPath { get { return DocObj.Resolve(N.Doc.Path, Get("Path")); } }
        internal DocObj Model
        {
            get { int s = GetSuppression(); return s == (int)swComponentSuppressionState_e.swComponentSuppressed || s == (int)swComponentSuppressionState_e.swComponentLightweight ? null : Doc.App.Load(ModelPath); }
        }
        internal double[] World { get { double[] local = P("Xform") ?? Vec.Identity(); return Occ == null ? local : Vec.Mul(local, Occ.World); } }
        internal IEnumerable<ComponentObj> Children
        {
            get { DocObj m = Model; return m == null ? new ComponentObj[0] : m.Items.OfType<ComponentObj>().Select(c => (ComponentObj)Proxy(c)).ToList(); }
        }
        /// <summary>A child component or model object named by a path below this component.</summary>
        internal DocObject Resolve(string rest)
        {
            int i = rest.IndexOf('/');
            ComponentObj child = Children.FirstOrDefault(c => c.N.ObjName == (i < 0 ? rest : rest.Substring(0, i)));
            if (child != null) { return i < 0 ? child : child.Resolve(rest.Substring(i + 1)); }
            DocObject o = Model == null ? null : Model.Find(rest);
            return o == null ? null : Proxy(o);
        }

        public object GetBodies2(int bodyType) { return Model is PartDocObj ? new object[] { new BodyObj { Model = Model, Occ = this } } : new object[0]; }
        public object GetChildren() { return Children.ToArray<object>(); }
        public object GetModelDoc() { return Model; }
        public Component2 GetParent() { return Occ; }
        public int GetSuppression()
        {
            swComponentSuppressionState_e s;
            return Enum.TryParse("swComponent" + (Get("State") ?? "Resolved"), out s) ? (int)s : (int)swComponentSuppressionState_e.swComponentResolved;
        }
        public object GetXform() { return World; }
        public ModelDoc2 IGetModelDoc() { return Model; }
        public bool IsFixed() { return B("Fixed"); }
        public string Name { get { return PathName; } }
        public string ReferencedConfiguration { get { return Get("Configuration") ?? "Default"; } set { Set("Configuration", value); } }
        public int SetSuppression2(int state)
        {
            Set("State", ((swComponentSuppressionState_e)state).ToString().Substring("swComponent".Length));
            return (int)swSuppressionError_e.swSuppressionChangeOk;
        }
        public bool SetXform(object xformIn)
        {
            double[] x = (double[])xformIn;
            Set("Xform", Occ == null ? x : Vec.Mul(x, Vec.Inverse(Occ.World)));
            return true;
        }
    }

    /// <summary>What notes, tables and dimensions share: a name, a position, a leader.</summary>
    internal class AnnotationObj : DocObject, Annotation
    {
        public virtual object GetAttachedEntities2() { return null; }
        public virtual object GetAttachedEntityTypes() { return null; }
        public virtual object GetDisplayData() { return null; }
        public string GetName() { return N.ObjName; }
        public bool SetArrowHeadStyleAtIndex(int index, int arrowHeadStyle) { Set("ArrowHead", arrowHeadStyle); return true; }
        public bool SetLeader3(int leaderStyle, int leaderSide, bool smartArrowHeadStyle, bool perpendicular, bool allLeaders, bool multiJogLeader) { Set("Leader", leaderStyle); return true; }
        public bool SetName(string nameIn) { return N.Doc.Rename(N, nameIn); }
        public bool SetPosition(double x, double y, double z) { Set("Position", new[] { x, y, z }); return true; }
    }

    /// <summary>A note: View or Sheet (where it sits), Text, Position; Balloon=True for a BOM balloon.</summary>
    internal class NoteObj : AnnotationObj, Note
    {
        internal override int SelType { get { return 15; } }
        public object GetAnnotation() { return this; }
        public string GetBomBalloonText(bool whichOne) { return Get("Text") ?? ""; }
        public string GetText() { return Get("Text") ?? ""; }
        public Annotation IGetAnnotation() { return this; }
        public Note IGetNext()
        {
            return Doc.Items.OfType<NoteObj>().Where(n => n.Get("View") == Get("View") && n.Get("Sheet") == Get("Sheet"))
                .SkipWhile(n => n != this).Skip(1).FirstOrDefault();
        }
        public bool IsBomBalloon() { return B("Balloon"); }
        public bool SetBomBalloonText(int upperTextStyle, string upperText, int lowerTextStyle, string lowerText)
        {
            if (!IsBomBalloon()) { return false; }
            Set("Text", upperText);
            Set("TextStyle", upperTextStyle);
            return true;
        }
        public bool SetText(string text) { Set("Text", text); return true; }
        public bool SetTextPoint(double x, double y, double z) { return SetPosition(x, y, z); }
    }

    /// <summary>A table on a sheet: Rows, Columns, Position, cells R{row}C{column}, widths W{column}, justification J{row}C{column}; Bom=True for a BOM.</summary>
    internal class TableObj : AnnotationObj, TableAnnotation, BomTableAnnotation, BomFeature
    {
        internal override int SelType { get { return 98; } }
        int Columns { get { return (int)D("Columns"); } }
        bool In(int row, int column) { return row >= 0 && row < RowCount && column >= 0 && column < Columns; }

        public Annotation GetAnnotation() { return this; }
        public bool InsertColumn(int where, int index, string title)
        {
            int at = where == (int)swTableItemInsertPosition_e.swTableItemInsertPosition_After ? index + 1 : index;
            for (int c = Columns - 1; c >= at; c--)
            {
                Set("W" + (c + 1), Get("W" + c));
                for (int r = 0; r < RowCount; r++) { Set("R" + r + "C" + (c + 1), Get("R" + r + "C" + c)); Set("J" + r + "C" + (c + 1), Get("J" + r + "C" + c)); }
            }
            for (int r = 0; r < RowCount; r++) { Set("R" + r + "C" + at, null); Set("J" + r + "C" + at, null); }
            Set("W" + at, null);
            Set("Columns", Columns + 1);
            if (!string.IsNullOrEmpty(title)) { set_Text(0, at, title); }
            return true;
        }
        public int RowCount { get { return (int)D("Rows"); } }
        public bool SetColumnWidth(int index, double width, int options) { if (!In(0, index)) { return false; } Set("W" + index, width); return true; }
        public string get_Text(int row, int column) { return Get("R" + row + "C" + column) ?? ""; }
        public void set_Text(int row, int column, string value) { if (In(row, column)) { Set("R" + row + "C" + column, value); } }
        public void set_CellTextHorizontalJustification(int row, int column, int value) { if (In(row, column)) { Set("J" + row + "C" + column, value); } }
        public object BomFeature { get { return this; } }
        public bool FollowAssemblyOrder2 { get { return B("FollowAssemblyOrder"); } set { Set("FollowAssemblyOrder", value ? "True" : null); } }
    }

    /// <summary>A drawing view: Sheet, Model (the file it shows), Position.</summary>
    internal class ViewObj : DocObject, View
    {
        internal override int SelType { get { return 12; } }
        public bool FocusLocked { get; set; }
        public string GetName2() { return N.ObjName; }
        public virtual string GetReferencedModelName() { return DocObj.Win(DocObj.Resolve(Doc.Path, Get("Model"))); }
        public Note IGetFirstNote() { return Doc.Items.OfType<NoteObj>().FirstOrDefault(n => n.Get(Key) == N.ObjName && (Key == "View" || n.Get("View") == null)); }
        public virtual View IGetNextView() { return Doc.Items.OfType<ViewObj>().Where(v => !(v is SheetObj) && v.Get("Sheet") == Get("Sheet")).SkipWhile(v => v != this).Skip(1).FirstOrDefault(); }
        public string Name { get { return N.ObjName; } }
        internal virtual string Key { get { return "View"; } }

        /// <summary>
        /// An indented BOM of the view's assembly: a header row, then one row per distinct model of
        /// each level (item number on top-level rows only, the name indented four spaces a level, QTY. in column 3).
        /// </summary>
        public object InsertBomTable2(bool useAnchorPoint, double x, double y, int anchorType, int bomType, string configuration, string tableTemplate)
        {
            DocObj model = Doc.App.Load(DocObj.Resolve(Doc.Path, Get("Model")));
            if (model == null) { return null; }
            List<string[]> rows = new List<string[]> { new[] { "ITEM NO.", "PART NUMBER", "DESCRIPTION", "QTY." } };
            AddBomRows(model, 0, rows);
            TableObj t = ((DrwDocObj)Doc).AddTable(Get("Sheet"), x, y, tableTemplate, rows.Count, 4);
            t.Set("Bom", "True");
            for (int r = 0; r < rows.Count; r++) { for (int c = 0; c < 4; c++) { t.set_Text(r, c, rows[r][c]); } }
            return t;
        }
        static void AddBomRows(DocObj asm, int depth, List<string[]> rows)
        {
            int item = 0;
            foreach (var g in DocObj.Groups(asm))
            {
                item++;
                rows.Add(new[] { depth == 0 ? item.ToString() : "", new string(' ', 4 * depth) + System.IO.Path.GetFileNameWithoutExtension(g.Key), "", g.Count().ToString() });
                DocObj m = g.First().Model;
                if (m is AsmDocObj) { AddBomRows(m, depth + 1, rows); }
            }
        }
    }

    /// <summary>A sheet: Scale=numerator,denominator. It is also the first "view" of the drawing, as in SolidWorks, holding the notes put on the sheet itself.</summary>
    internal class SheetObj : ViewObj, Sheet
    {
        internal override int SelType { get { return 19; } }
        internal override string Key { get { return "Sheet"; } }
        public string GetName() { return N.ObjName; }
        public void SetName(string nameIn) { if (!N.Doc.Rename(N, nameIn)) { throw new ArgumentException("A sheet named '" + nameIn + "' exists."); } }
        public bool SetScale(double numerator, double denominator, bool firstAngle, bool rescaleDimensionTextHeight) { Set("Scale", new[] { numerator, denominator }); return true; }
        public override string GetReferencedModelName() { return ""; }
        public override View IGetNextView() { return Doc.Items.OfType<ViewObj>().FirstOrDefault(v => !(v is SheetObj) && v.Get("Sheet") == N.ObjName); }
    }
}
