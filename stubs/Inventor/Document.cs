// Inventor stand-in: the application (ProgId Inventor.Application), its documents as text files, the selection file and the user interface commands.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Inventor
{
	/// <summary>
	/// The running CAD, one per process: every Application made while it runs shares its state (an apprentice
	/// server's has its own). On starting it opens the documents named in CAD_STANDIN_DOCUMENTS (separated
	/// by ':', the last one active); documents changed are written back when the process ends. Quit ends it,
	/// so the next one starts afresh.
	/// </summary>
	[ComVisible(true)]
	[ProgId("Inventor.Application")]
	public class Application
	{
		/// <summary>A CAD's state.</summary>
		class Cad
		{
			internal List<Document> Docs = new List<Document>();
			internal Document Active;
			internal object EditObject;
			internal bool SilentOperation;
		}
		static Cad running;
		readonly Cad cad;
		internal List<Document> Docs { get { return cad.Docs; } }
		internal Document Active { get { return cad.Active; } set { cad.Active = value; } }
		internal object EditObject { get { return cad.EditObject; } set { cad.EditObject = value; } }

		public Application() : this(Environment.GetEnvironmentVariable("CAD_STANDIN_DOCUMENTS"), true) { }

		internal Application(string documents, bool writeBackAtExit)
		{
			if (writeBackAtExit && running != null) { cad = running; return; }
			cad = new Cad();
			if (writeBackAtExit) { running = cad; }
			foreach (string path in (documents ?? "").Split(':').Where(p => p != ""))
			{
				Documents.Open(path, true);
			}
			if (writeBackAtExit)
			{
				AppDomain.CurrentDomain.ProcessExit += delegate
				{
					foreach (Document d in Docs.Where(d => d.Changed && d.Path != "").ToList()) { d.Write(d.Path); }
				};
			}
		}

		public Document ActiveDocument { get { return Active; } }
		/// <summary>The sketch being edited, else the active document.</summary>
		public object ActiveEditObject { get { return EditObject ?? Active; } }
		public View ActiveView { get { return Active == null ? null : Active.Views[1]; } }
		public CommandManager CommandManager { get { return new CommandManager { App = this }; } }
		public Documents Documents { get { return new Documents { App = this }; } }
		public bool SilentOperation { get { return cad.SilentOperation; } set { cad.SilentOperation = value; } }
		public TransientGeometry TransientGeometry { get { return new TransientGeometry(); } }
		public TransientObjects TransientObjects { get { return new TransientObjects(); } }
		public UserInterfaceManager UserInterfaceManager { get { return new UserInterfaceManager { App = this }; } }

		/// <summary>Ends the running CAD; its changed documents are still written back when the process ends.</summary>
		public void Quit() { running = null; }

		internal static string Key(string path) { return Path.GetFullPath(path.Replace('\\', '/')).ToUpperInvariant(); }
		internal Document Load(string path)
		{
			Document d = Docs.FirstOrDefault(x => x.Path != "" && Key(x.Path) == Key(path));
			if (d == null) { d = Document.Read(this, path); Docs.Add(d); }
			return d;
		}
	}

	public class Documents : IEnumerable
	{
		internal Application App;
		public int Count { get { return App.Docs.Count; } }
		public Document this[int index] { get { return App.Docs[index - 1]; } }
		public IEnumerator GetEnumerator() { return App.Docs.GetEnumerator(); }
		public Document Open(string fullFileName, bool visible)
		{
			Document d = App.Load(fullFileName);
			if (visible) { App.Active = d; }
			return d;
		}
		/// <summary>A new unsaved document, holding what the template file holds.</summary>
		public Document Add(DocumentTypeEnum documentType, string templateFileName, bool createVisible)
		{
			Document d = !string.IsNullOrEmpty(templateFileName) ? Document.Read(App, templateFileName) : Document.New(documentType);
			if (d.DocumentType != documentType) { throw new ArgumentException("Template is not of this document type"); }
			d.App = App; d.Path = ""; d.Changed = false;
			App.Docs.Add(d);
			if (createVisible) { App.Active = d; }
			return d;
		}
	}

	/// <summary>
	/// A document file: a line "Document TAB TAB Key=Value ..." for the document itself, then one line per
	/// object, "Kind TAB Name TAB Key=Value ...". Lengths are in centimetres.
	/// </summary>
	public class Document : StandInObject
	{
		internal Application App;
		internal string Path = "";
		internal bool Changed;
		internal List<StandInObject> Objects = new List<StandInObject>();
		internal List<string> Comments = new List<string>();
		internal SelectionPriorityEnum Priority = SelectionPriorityEnum.kPartSelectionPriority;
		internal Camera Cam = new Camera();

		internal static Document New(DocumentTypeEnum type)
		{
			switch (type)
			{
				case DocumentTypeEnum.kAssemblyDocumentObject: return new AssemblyDocument();
				case DocumentTypeEnum.kDrawingDocumentObject: return new DrawingDocument();
				default: return new PartDocument();
			}
		}

		internal static Document Read(Application app, string path)
		{
			string ext = System.IO.Path.GetExtension(path).ToUpperInvariant();
			Document d = New(ext == ".IAM" ? DocumentTypeEnum.kAssemblyDocumentObject
				: ext == ".IDW" || ext == ".DWG" ? DocumentTypeEnum.kDrawingDocumentObject : DocumentTypeEnum.kPartDocumentObject);
			d.App = app; d.Path = path; d.Doc = d;
			foreach (string line in File.ReadAllLines(path))
			{
				if (line.StartsWith("#")) { d.Comments.Add(line); }
				if (line.Trim() == "" || line.StartsWith("#")) { continue; }
				string[] t = line.Split('\t');
				Dictionary<string, string> f = new Dictionary<string, string>();
				foreach (string kv in t.Skip(2).Where(s => s.Contains("=")))
				{
					f[kv.Substring(0, kv.IndexOf('='))] = kv.Substring(kv.IndexOf('=') + 1);
				}
				if (t[0] == "Document") { d.F = f; continue; }
				string type; f.TryGetValue("Type", out type);
				StandInObject o = d.Make(t[0], type);
				o.Kind = t[0]; o.ObjName = t.Length > 1 ? t[1] : ""; o.F = f;
				d.Add(o);
			}
			d.Changed = false;
			return d;
		}

		internal void Write(string path)
		{
			List<string> lines = new List<string>(Comments) { Line("Document", "", F) };
			lines.AddRange(Objects.Select(o => Line(o.Kind, o.ObjName, o.F)));
			File.WriteAllLines(path, lines);
			Changed = false;
		}

		private static string Line(string kind, string name, Dictionary<string, string> f)
		{
			return string.Join("\t", new[] { kind, name }.Concat(f.Select(kv => kv.Key + "=" + kv.Value)));
		}

		internal virtual StandInObject Make(string kind, string type)
		{
			switch (kind)
			{
				case "Property": return new Property();
				case "Row": return this is AssemblyDocument ? (StandInObject)new iAssemblyTableRow() : new iPartTableRow();
				case "Vertex": return new Vertex();
				case "Edge": return new Edge();
				case "Face": return new Face();
				case "WorkPlane": return new WorkPlane();
				case "WorkAxis": return new WorkAxis();
				case "Attribute": return new Attribute();
				case "Sketch": return new PlanarSketch();
				case "SketchPoint": return new SketchPoint();
				case "SketchLine": return new SketchLine();
				case "SketchCircle": return new SketchCircle();
				case "SketchArc": return new SketchArc();
				case "SketchEllipse": return new SketchEllipse();
				case "SketchConstraint": return new GeometricConstraint();
				case "Feature":
					switch (type)
					{
						case "Hole": return new HoleFeature();
						case "Extrude": return new ExtrudeFeature();
						case "Chamfer": return new ChamferFeature();
						case "Fillet": return new FilletFeature();
						case "CircularPattern": return new CircularPatternFeature();
						case "RectangularPattern": return new RectangularPatternFeature();
						case "DeleteFace": return new DeleteFaceFeature();
						default: return new PartFeatureObject();
					}
				default: return new StandInObject();
			}
		}

		internal T Add<T>(T o) where T : StandInObject
		{
			o.Doc = this;
			Objects.Add(o);
			Changed = true;
			return o;
		}

		internal void Remove(StandInObject o) { Objects.Remove(o); Changed = true; }

		internal IEnumerable<T> All<T>() { return Objects.OfType<T>(); }

		internal StandInObject Find(string name) { return Objects.FirstOrDefault(o => o.ObjName == name); }

		internal string NewName(string prefix)
		{
			int i = 1;
			while (Find(prefix + i) != null) { i++; }
			return prefix + i;
		}

		/// <summary>An object by the name the selection file uses: occurrence names separated by '/', then the object's name.</summary>
		internal object Resolve(string path)
		{
			Document d = this;
			ComponentOccurrence occ = null;
			foreach (string part in path.Split('/'))
			{
				IEnumerable<ComponentOccurrence> occs = occ == null ? d.All<ComponentOccurrence>() : occ.Subs;
				ComponentOccurrence next = occs.FirstOrDefault(o => o.ObjName == part);
				if (next != null) { occ = next; d = next.DefinitionDoc; continue; }
				StandInObject o2 = d.Find(part);
				return o2 == null ? null : occ == null ? o2 : occ.Proxy(o2);
			}
			return occ;
		}

		public DocumentTypeEnum DocumentType
		{
			get
			{
				return this is AssemblyDocument ? DocumentTypeEnum.kAssemblyDocumentObject
					: this is DrawingDocument ? DocumentTypeEnum.kDrawingDocumentObject : DocumentTypeEnum.kPartDocumentObject;
			}
		}
		public string FullFileName { get { return Path; } }
		public Application Parent { get { return App; } }
		public void Activate() { App.Active = this; }
		/// <summary>The occurrence being edited in place, else null.</summary>
		public object ActivatedObject { get; internal set; }
		public void Close(bool skipSave) { App.Docs.Remove(this); if (App.Active == this) { App.Active = App.Docs.LastOrDefault(); } }
		public bool Dirty { get { return Changed; } set { Changed = value; } }
		public PropertySets PropertySets { get { return new PropertySets { Doc = this }; } }
		/// <summary>Nothing to recompute: the stand-in holds no solid model.</summary>
		public void Rebuild2(bool acceptErrorsAndContinue) { }
		/// <summary>
		/// Updating does nothing in this stub, unlike Inventor, where Update2 recomputes the
		/// document.
		/// </summary>
		public void Update2(bool acceptErrorsAndContinue) { }
		public void Save() { Write(Path); }
		public void SaveAs(string fileName, bool saveCopyAs)
		{
			Write(fileName);
			if (!saveCopyAs) { Path = fileName; }
		}
		public SelectSet SelectSet { get { return new SelectSet { Doc = this }; } }
		public SelectionPriorityEnum SelectionPriority { get { return Priority; } set { Priority = value; } }
		public UnitsOfMeasure UnitsOfMeasure { get { return new UnitsOfMeasure { Doc = this }; } }
		public Views Views { get { return new Views(new[] { new View { Doc = this } }); } }
	}

	/// <summary>
	/// The user's selection: the file "document file.selection" beside the document, one object name
	/// a line (a tab and a picked point x,y,z may follow), read each time and written when the code selects.
	/// </summary>
	public class SelectSet : IEnumerable
	{
		internal Document Doc;
		internal string File { get { return Doc.Path + ".selection"; } }
		internal List<string> Lines()
		{
			return Doc.Path != "" && System.IO.File.Exists(File)
				? System.IO.File.ReadAllLines(File).Where(l => l.Trim() != "").ToList() : new List<string>();
		}
		internal List<object> Items() { return Lines().Select(l => Doc.Resolve(l.Split('\t')[0].Trim())).Where(o => o != null).ToList(); }
		private void Save(List<string> lines) { if (Doc.Path != "") { System.IO.File.WriteAllLines(File, lines); } }
		public int Count { get { return Items().Count; } }
		public object this[int index] { get { return Items()[index - 1]; } }
		public IEnumerator GetEnumerator() { return Items().GetEnumerator(); }
		public void Clear() { Save(new List<string>()); }
		public void Select(object entity)
		{
			List<string> lines = Lines();
			string name = ((StandInObject)entity).PathName;
			if (!lines.Any(l => l.Split('\t')[0].Trim() == name)) { lines.Add(name); }
			Save(lines);
		}
		public void Remove(object entity)
		{
			string name = ((StandInObject)entity).PathName;
			Save(Lines().Where(l => l.Split('\t')[0].Trim() != name).ToList());
		}
	}

	public class UnitsOfMeasure
	{
		internal Document Doc;
		/// <summary>The document's "Units" field: mm, cm, m, in or ft.</summary>
		public UnitsTypeEnum LengthUnits
		{
			get
			{
				switch (Doc.Get("Units"))
				{
					case "mm": return UnitsTypeEnum.kMillimeterLengthUnits;
					case "m": return UnitsTypeEnum.kMeterLengthUnits;
					case "in": return UnitsTypeEnum.kInchLengthUnits;
					case "ft": return UnitsTypeEnum.kFootLengthUnits;
					default: return UnitsTypeEnum.kCentimeterLengthUnits;
				}
			}
		}
	}

	public class PropertySets
	{
		internal Document Doc;
		/// <summary>Only the user defined set is held: the document's "Property" lines.</summary>
		public PropertySet this[string name]
		{
			get
			{
				if (name != "Inventor User Defined Properties") { throw new ArgumentException("No property set " + name); }
				return new PropertySet(Doc);
			}
		}
	}

	public class PropertySet : Coll<Property>
	{
		internal Document Doc;
		internal PropertySet(Document doc) : base(doc.All<Property>()) { Doc = doc; }
		public Property Add(object value, object name, object propId)
		{
			Property p = Doc.Add(new Property { Kind = "Property", ObjName = (string)name });
			p.Set("Value", value); p.Set("Id", propId);
			return p;
		}
	}

	public class Property : StandInObject
	{
		public string Name { get { return ObjName; } }
		public string DisplayName { get { return ObjName; } }
		public int PropId { get { return (int)D("Id"); } }
		public object Value { get { return Get("Value"); } set { Set("Value", value); } }
		public void Delete() { Doc.Remove(this); }
	}

	public class Views : Coll<View> { internal Views(IEnumerable<View> v) : base(v) { } }

	public class View
	{
		internal Document Doc;
		public Camera Camera { get { return Doc.Cam; } }
		/// <summary>
		/// Nothing is redrawn in this stub, unlike Inventor, where View.Update refreshes the view's
		/// display.
		/// </summary>
		public void Update() { }
	}

	/// <summary>The view of a document: eye, target, up vector and extents, kept while the process runs.</summary>
	public class Camera
	{
		internal Point AppliedEye = new Point(0, 0, 100), AppliedTarget = new Point(0, 0, 0);
		internal UnitVector AppliedUp = new UnitVector(new double[] { 0, 1, 0 });
		internal double W = 10, H = 10;
		public Point Eye { get; set; }
		public Point Target { get; set; }
		public UnitVector UpVector { get; set; }
		public ViewOrientationTypeEnum ViewOrientationType { get; set; }
		public Camera() { Eye = AppliedEye; Target = AppliedTarget; UpVector = AppliedUp; }
		public void GetExtents(out double width, out double height) { width = W; height = H; }
		public void SetExtents(double width, double height) { W = width; H = height; }
		/// <summary>
		/// Fitting leaves the eye, target and extents as they were in this stub, unlike Inventor,
		/// where Fit sets the camera to take in the whole model.
		/// </summary>
		public void Fit() { }
		public void Apply()
		{
			double[][] dirs = {
				new double[] { 0, 0, 1 }, new double[] { 0, 0, -1 }, new double[] { -1, 0, 0 }, new double[] { 1, 0, 0 },
				new double[] { 0, 1, 0 }, new double[] { 0, -1, 0 }, new double[] { 1, 1, 1 } };
			int i = Array.IndexOf(new[] { ViewOrientationTypeEnum.kFrontViewOrientation, ViewOrientationTypeEnum.kBackViewOrientation,
				ViewOrientationTypeEnum.kLeftViewOrientation, ViewOrientationTypeEnum.kRightViewOrientation, ViewOrientationTypeEnum.kTopViewOrientation,
				ViewOrientationTypeEnum.kBottomViewOrientation, ViewOrientationTypeEnum.kIsoTopRightViewOrientation }, ViewOrientationType);
			if (i >= 0)
			{
				double dist = Math.Sqrt(Point.Dot(Point.Sub(Eye.C, Target.C), Point.Sub(Eye.C, Target.C)));
				double[] e = Point.Add(Target.C, Point.Unit(dirs[i]), dist);
				Eye = new Point(e[0], e[1], e[2]);
				UpVector = new UnitVector(i == 4 || i == 5 ? new double[] { 0, 0, -dirs[i][1] } : new double[] { 0, 1, 0 });
				ViewOrientationType = 0;
			}
			AppliedEye = Eye; AppliedTarget = Target; AppliedUp = UpVector;
		}
	}

	public class UserInterfaceManager
	{
		internal Application App;
		public CommandBars CommandBars { get { return new CommandBars { App = App }; } }
	}

	/// <summary>The command bars and controls the MW code runs, by their internal names.</summary>
	public class CommandBars
	{
		internal Application App;
		internal static readonly Dictionary<string, string[]> Bars = new Dictionary<string, string[]>
		{
			{ "AppWindowMenu", new[] { "AppCascadeWindowsCmd", "AppArrangeAllWindowsCmd" } },
			{ "AMxAssemblyStandardCmdBar", new[] { "AppLookAtCmd", "AppReturnPreviousCmd" } },
			{ "AMxAssemblySketchCmdBar", new[] { "SketchAddPointWrapperCmd" } },
		};
		public CommandBar this[string name]
		{
			get
			{
				if (!Bars.ContainsKey(name)) { throw new ArgumentException("No command bar " + name); }
				return new CommandBar { App = App, Names = Bars[name] };
			}
		}
	}

	public class CommandBar
	{
		internal Application App; internal string[] Names;
		public CommandBarControls Controls { get { return new CommandBarControls { Bar = this }; } }
	}

	public class CommandBarControls
	{
		internal CommandBar Bar;
		public CommandBarControl this[string name]
		{
			get
			{
				if (!Bar.Names.Contains(name)) { throw new ArgumentException("No control " + name); }
				return new CommandBarControl { ControlDefinition = new ControlDefinition { App = Bar.App, Name = name } };
			}
		}
	}

	public class CommandBarControl
	{
		public ControlDefinition ControlDefinition { get; internal set; }
	}

	public class ControlDefinitions
	{
		internal Application App;
		public ControlDefinition this[string name]
		{
			get
			{
				if (!CommandBars.Bars.Values.Any(n => n.Contains(name))) { throw new ArgumentException("No command " + name); }
				return new ControlDefinition { App = App, Name = name };
			}
		}
	}

	/// <summary>
	/// Runs a command. Leaving in-place editing and looking at the selected face change the stand-in;
	/// window arrangement and the point command have nothing to act on without a window.
	/// </summary>
	public class ControlDefinition
	{
		internal Application App; internal string Name;
		public void Execute()
		{
			Document d = App.Active;
			if (Name == "AppReturnPreviousCmd" && d != null) { d.ActivatedObject = null; }
			if (Name == "AppLookAtCmd" && d != null)
			{
				Face f = d.SelectSet.Items().OfType<Face>().FirstOrDefault();
				if (f != null)
				{
					double dist = Math.Sqrt(Point.Dot(Point.Sub(d.Cam.Eye.C, d.Cam.Target.C), Point.Sub(d.Cam.Eye.C, d.Cam.Target.C)));
					double[] t = f.P("Point"), e = Point.Add(t, f.NormalAt(t), dist);
					d.Cam.Target = new Point(t[0], t[1], t[2]); d.Cam.Eye = new Point(e[0], e[1], e[2]);
					d.Cam.Apply();
				}
			}
		}
	}

	public class CommandManager
	{
		internal Application App;
		public ControlDefinitions ControlDefinitions { get { return new ControlDefinitions { App = App }; } }
		/// <summary>
		/// Nothing is stopped in this stub, unlike Inventor, where StopActiveCommand ends the
		/// command that is running.
		/// </summary>
		public void StopActiveCommand() { }
		public InteractionEvents CreateInteractionEvents() { return new InteractionEvents { App = App }; }
	}
}
