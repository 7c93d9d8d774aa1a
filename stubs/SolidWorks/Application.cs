// SolidWorks stand-in: the application (ProgId SldWorks.Application), which opens the documents named in CAD_STANDIN_DOCUMENTS, reads and writes document files, and records what an add-in adds to its menus.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using SwConst;

namespace SldWorks
{
    /// <summary>
    /// The running CAD, one per process: every SldWorksClass made while it runs shares its state. On starting it
    /// opens the documents named in CAD_STANDIN_DOCUMENTS (separated by ':', the last one active); documents
    /// changed and not saved are written back when the process ends, as the real CAD outlives each command.
    /// ExitApp ends it, so the next one starts afresh. Documents used by an open one stay loaded when closed.
    /// </summary>
    [ComVisible(true)]
    [ProgId("SldWorks.Application")]
    public class SldWorksClass : SldWorks, ISldWorks, MathUtility
    {
        /// <summary>The running CAD's state.</summary>
        class Cad
        {
            internal List<DocObj> Loaded = new List<DocObj>();
            internal DocObj Active;
            internal readonly Dictionary<int, int> integers = new Dictionary<int, int>();
            internal readonly Dictionary<int, bool> toggles = new Dictionary<int, bool>();
            internal readonly int[] untitled = new int[4];
            internal readonly List<string[]> MenuItems = new List<string[]>();
            internal readonly List<string[]> ToolbarCommands = new List<string[]>();
            internal object AddinCallbacks;
        }
        static Cad running;
        readonly Cad cad;

        internal List<DocObj> Loaded { get { return cad.Loaded; } }
        internal DocObj Active { get { return cad.Active; } set { cad.Active = value; } }
        Dictionary<int, int> integers { get { return cad.integers; } }
        Dictionary<int, bool> toggles { get { return cad.toggles; } }
        int[] untitled { get { return cad.untitled; } }

        /// <summary>Menu items an add-in added: document type, text ("item@menu"), callback, enable method, hint.</summary>
        public List<string[]> MenuItems { get { return cad.MenuItems; } }
        /// <summary>Toolbar buttons an add-in added: toolbar id, index, callback, enable method, tool tip.</summary>
        public List<string[]> ToolbarCommands { get { return cad.ToolbarCommands; } }
        /// <summary>The object whose methods the menu callbacks name.</summary>
        public object AddinCallbacks { get { return cad.AddinCallbacks; } set { cad.AddinCallbacks = value; } }

        public SldWorksClass()
        {
            if (running != null) { cad = running; return; }
            cad = running = new Cad();
            foreach (string path in (Environment.GetEnvironmentVariable("CAD_STANDIN_DOCUMENTS") ?? "").Split(':').Where(p => p != ""))
            {
                int errors = 0, warnings = 0;
                OpenDoc6(path, 0, 0, "", ref errors, ref warnings);
            }
            AppDomain.CurrentDomain.ProcessExit += delegate
            {
                foreach (DocObj d in Loaded.Where(d => d.Changed && d.Path != "").ToList()) { d.Write(d.Path); }
            };
        }

        internal List<DocObj> OpenDocs { get { return Loaded.Where(d => d.Visible).ToList(); } }
        static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }
        DocObj Named(string name) { return OpenDocs.FirstOrDefault(d => d.Path != "" && Same(d.Path, DocObj.Norm(name)) || d.Title == name); }

        /// <summary>The document of a file, loaded (not shown) if it is not yet; null if there is no such file.</summary>
        internal DocObj Load(string path)
        {
            if (string.IsNullOrEmpty(path)) { return null; }
            DocObj d = Loaded.FirstOrDefault(x => Same(x.Path, path));
            if (d == null && File.Exists(path))
            {
                d = Read(path);
                d.Path = path;
                d.Title = Path.GetFileName(path);
                Loaded.Add(d);
            }
            return d;
        }

        /// <summary>A document file: "SolidWorks TAB Part|Assembly|Drawing TAB fields", then one object a line; '#' starts a comment line.</summary>
        DocObj Read(string path)
        {
            DocObj d = null;
            foreach (string[] parts in File.ReadAllLines(path).Select(l => l.TrimEnd('\r')).Where(l => l.Trim() != "" && !l.StartsWith("#")).Select(l => l.Split('\t')))
            {
                DocObject o;
                if (d == null)
                {
                    int type = parts[0] == "SolidWorks" && parts.Length > 1 ? Array.IndexOf(DocObj.Words, parts[1]) : -1;
                    if (type < 1) { throw new InvalidDataException(path + " is not a SolidWorks stand-in document."); }
                    d = Create(type);
                    o = d.Header;
                }
                else
                {
                    o = d.Add(New(parts[0]), parts[0], parts.Length > 1 ? parts[1] : "");
                }
                foreach (string field in parts.Skip(2).Where(f => f.IndexOf('=') > 0))
                {
                    o.F[field.Substring(0, field.IndexOf('='))] = field.Substring(field.IndexOf('=') + 1);
                }
            }
            if (d == null) { throw new InvalidDataException(path + " is empty."); }
            d.Changed = false;
            return d;
        }
        static DocObject New(string kind)
        {
            switch (kind)
            {
                case "Face": return new FaceObj();
                case "Edge": return new EdgeObj();
                case "Vertex": return new VertexObj();
                case "Feature": return new FeatureObj();
                case "Sketch": return new SketchObj();
                case "Plane": return new PlaneObj();
                case "Axis": return new AxisObj();
                case "Mate": return new MateObj();
                case "Attribute": return new AttributeObj();
                case "Point": return new PointObj();
                case "Segment": return new SegmentObj();
                case "Relation": return new RelationObj();
                case "Component": return new ComponentObj();
                case "Sheet": return new SheetObj();
                case "View": return new ViewObj();
                case "Note": return new NoteObj();
                case "Table": return new TableObj();
                default: return new DocObject();
            }
        }
        DocObj Create(int type)
        {
            DocObj d = type == 1 ? new PartDocObj() : type == 2 ? (DocObj)new AsmDocObj() : new DrwDocObj();
            d.App = this;
            d.Header = new DocObject { Kind = "SolidWorks", ObjName = DocObj.Words[type], Doc = d };
            return d;
        }
        DocObj Show(DocObj d)
        {
            d.Visible = true;
            Active = d;
            return d;
        }
        /// <summary>A new, unsaved document "Part1", "Assem1", "Draw1" ..., empty or a copy of a template; a drawing has a sheet.</summary>
        DocObj NewDoc(DocObj d)
        {
            d.Title = new[] { "", "Part", "Assem", "Draw" }[d.Type] + ++untitled[d.Type];
            if (d is DrwDocObj && !d.Items.OfType<SheetObj>().Any()) { d.Add(new SheetObj(), "Sheet", "Sheet1"); }
            Loaded.Add(d);
            return Show(d);
        }
        /// <summary>The documents the open ones use, directly or through others.</summary>
        HashSet<DocObj> InUse()
        {
            HashSet<DocObj> seen = new HashSet<DocObj>();
            Stack<DocObj> todo = new Stack<DocObj>(OpenDocs);
            while (todo.Count > 0)
            {
                DocObj d = todo.Pop();
                if (!seen.Add(d)) { continue; }
                foreach (DocObject o in d.Items.Where(o => o is ComponentObj || o is ViewObj && !(o is SheetObj)))
                {
                    DocObj used = Loaded.FirstOrDefault(x => Same(x.Path, DocObj.Resolve(d.Path, o.Get(o is ComponentObj ? "Path" : "Model"))));
                    if (used != null) { todo.Push(used); }
                }
            }
            return seen;
        }

        #region SldWorks
        public object ActivateDoc(string name) { DocObj d = Named(name); if (d != null) { Active = d; } return d; }
        public object ActiveDoc { get { return Active; } }
        public ModelDoc2 IActiveDoc2 { get { return Active; } }
        /// <summary>There are no windows to arrange.</summary>
        public void ArrangeWindows(int style) { }
        /// <summary>Ends the running CAD; its changed documents are still written back when the process ends.</summary>
        public void ExitApp() { running = null; }
        /// <summary>Closes the document; unsaved changes are lost unless an open document still uses it.</summary>
        public void CloseDoc(string name)
        {
            DocObj d = Named(name);
            if (d == null) { return; }
            d.Visible = false;
            d.ActiveSketch = null;
            HashSet<DocObj> inUse = InUse();
            Loaded.RemoveAll(x => !inUse.Contains(x));
            if (Active == d) { Active = OpenDocs.LastOrDefault(); }
        }
        /// <summary>Pairs of file name and path of the model files a document's components use (all levels with traverseFlag set).</summary>
        public object GetDocumentDependencies(string document, int traverseFlag, int searchFlag)
        {
            DocObj d = Load(DocObj.Norm(document));
            if (d == null) { return null; }
            List<string> paths = new List<string>();
            Dependencies(d, traverseFlag != 0, paths);
            return paths.SelectMany(p => new[] { Path.GetFileName(p), DocObj.Win(p) }).ToArray();
        }
        void Dependencies(DocObj d, bool allLevels, List<string> paths)
        {
            foreach (ComponentObj c in d.Items.OfType<ComponentObj>().Where(c => !paths.Any(p => Same(p, c.ModelPath))))
            {
                paths.Add(c.ModelPath);
                DocObj model = Load(c.ModelPath);
                if (allLevels && model != null) { Dependencies(model, true, paths); }
            }
        }
        public object GetFirstDocument() { return OpenDocs.FirstOrDefault(); }
        public object GetMathUtility() { return this; }
        public int GetUserPreferenceIntegerValue(int userPreference) { int v; return integers.TryGetValue(userPreference, out v) ? v : 0; }
        public bool GetUserPreferenceToggle(int userPreferenceToggle) { bool v; return toggles.TryGetValue(userPreferenceToggle, out v) && v; }
        public bool SetUserPreferenceIntegerValue(int userPreference, int value) { integers[userPreference] = value; return true; }
        public void SetUserPreferenceToggle(int userPreferenceToggle, bool onFlag) { toggles[userPreferenceToggle] = onFlag; }
        public ModelDoc2 IActivateDoc3(string name, bool silent, ref int errors) { errors = 0; return (ModelDoc2)ActivateDoc(name); }
        public AttributeDef IDefineAttribute(string name) { return new AttributeDefObj { Name = name }; }
        public object NewAssembly() { return NewDoc(Create(2)); }
        public object NewPart() { return NewDoc(Create(1)); }
        public object NewDrawing(int templateToUse) { return NewDoc(Create(3)); }
        /// <summary>A new document holding what the template file (a stand-in document) holds; null without the file.</summary>
        public object NewDocument(string templateName, int paperSize, double width, double height)
        {
            string path = DocObj.Norm(templateName);
            return File.Exists(path) ? NewDoc(Read(path)) : null;
        }
        public ModelDoc2 OpenDoc6(string fileName, int type, int options, string configuration, ref int errors, ref int warnings)
        {
            string path = DocObj.Norm(fileName);
            errors = warnings = 0;
            DocObj d = Load(path);
            if (d == null) { errors = 2; return null; }
            if (d.Visible) { warnings = (int)swFileLoadWarning_e.swFileLoadWarning_AlreadyOpen; return d; }
            if (!string.IsNullOrEmpty(configuration)) { d.ShowConfiguration(configuration); }
            return Show(d);
        }
        /// <summary>Points the components of a document file that use one model file at another, and writes the document.</summary>
        public bool ReplaceReferencedDocument(string referencingDocument, string referencedDocument, string newReference)
        {
            DocObj d = Load(DocObj.Norm(referencingDocument));
            string old = DocObj.Norm(referencedDocument);
            var components = d == null ? new List<ComponentObj>() : d.Items.OfType<ComponentObj>().Where(c => Same(c.ModelPath, old)).ToList();
            components.ForEach(c => c.Set("Path", DocObj.Norm(newReference)));
            if (components.Count > 0) { d.Write(d.Path); }
            return components.Count > 0;
        }
        #endregion

        #region ISldWorks (what an add-in adds)
        public int AddMenu(int docType, string menu, int position) { return MenuItems.Count; }
        public int AddMenuItem3(int docType, int cookie, string menuItem, int position, string menuCallback, string menuEnableMethod, string hintString, string bitmapFile)
        {
            MenuItems.Add(new[] { docType.ToString(), menuItem, menuCallback, menuEnableMethod, hintString });
            return MenuItems.Count - 1;
        }
        public int AddToolbar4(int cookie, string title, string smallBitmapFile, string largeBitmapFile, int menuPosition, int decTemplateTypes)
        {
            return ToolbarCommands.Select(c => c[0]).Distinct().Count() + 1;
        }
        public bool AddToolbarCommand2(int cookie, int toolbarId, int toolbarIndex, string buttonCallback, string buttonEnableMethod, string toolTip, string hintString)
        {
            ToolbarCommands.Add(new[] { toolbarId.ToString(), toolbarIndex.ToString(), buttonCallback, buttonEnableMethod, toolTip });
            return true;
        }
        public bool RemoveMenu(int docType, string menuItemString, string callbackFcnAndModule)
        {
            return MenuItems.RemoveAll(m => m[0] == docType.ToString() && (m[1] == menuItemString || m[1].EndsWith("@" + menuItemString))) > 0;
        }
        public bool RemoveToolbar2(int cookie, int toolbarId) { return ToolbarCommands.RemoveAll(c => c[0] == toolbarId.ToString()) > 0; }
        public bool SetAddinCallbackInfo(int moduleHandle, object addinCallbacks, int cookie) { AddinCallbacks = addinCallbacks; return true; }
        #endregion

        #region MathUtility
        public object CreateTransform(object arrayDataIn) { return new MathObj { Data = (double[])arrayDataIn }; }
        public object CreateVector(object arrayDataIn) { return new MathObj { Data = (double[])arrayDataIn }; }
        #endregion
    }

    internal class MathObj : MathTransform, MathVector
    {
        internal double[] Data;
        public object ArrayData { get { return Data; } }
    }

    internal class ConfigObj : Configuration
    {
        public string Name { get; set; }
    }
}
