// Inventor stand-in: assembly documents, their occurrences (placed part or assembly files) and constraints, factory tables, and the Apprentice file reader.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Inventor
{
	public class AssemblyDocument : Document
	{
		public AssemblyComponentDefinition ComponentDefinition { get { return new AssemblyComponentDefinition { Doc = this }; } }
		internal override StandInObject Make(string kind, string type)
		{
			switch (kind)
			{
				case "Occurrence": return new ComponentOccurrence();
				case "Constraint":
					switch (type)
					{
						case "Angle": return new AngleConstraint();
						case "Flush": return new FlushConstraint();
						case "Insert": return new InsertConstraint();
						case "Tangent": return new TangentConstraint();
						case "RotateRotate": return new RotateRotateConstraint();
						case "RotateTranslate": return new RotateTranslateConstraint();
						default: return new MateConstraint();
					}
				default: return base.Make(kind, type);
			}
		}
	}

	public class AssemblyComponentDefinition : ComponentDefinition
	{
		public ComponentOccurrences Occurrences { get { return new ComponentOccurrences(Doc); } }
		public AssemblyConstraints Constraints { get { return new AssemblyConstraints(Doc.All<AssemblyConstraint>()); } }
		/// <summary>Pairs of occurrences whose boxes round their vertices overlap, in assembly space.</summary>
		public InterferenceResults AnalyzeInterference(ObjectCollection Set1)
		{
			List<ComponentOccurrence> occs = Set1.L.OfType<ComponentOccurrence>().ToList();
			int n = 0;
			for (int i = 0; i < occs.Count; i++)
				for (int j = i + 1; j < occs.Count; j++)
				{
					double[][] a = occs[i].Box(), b = occs[j].Box();
					// Interference here is only an overlap of the axis-aligned boxes round each
					// placed part's vertices in assembly space, counted once per pair within Set1,
					// unlike Inventor, which analyses the solid bodies themselves. Boxes that only
					// touch don't count, because the comparison is strict, and a part with no
					// vertices never interferes.
					if (a != null && b != null && Enumerable.Range(0, 3).All(k => a[0][k] < b[1][k] && b[0][k] < a[1][k])) { n++; }
				}
			return new InterferenceResults { Count = n };
		}
		public bool IsiAssemblyFactory { get { return Doc.All<iAssemblyTableRow>().Any(); } }
		public iAssemblyFactory iAssemblyFactory { get { return new iAssemblyFactory { Doc = Doc }; } }
		public bool IsiAssemblyMember { get { return Doc.Get("Member") != null; } }
		public iAssemblyMember iAssemblyMember { get { return new iAssemblyMember { Doc = Doc }; } }
	}

	/// <summary>
	/// Only a count is given, unlike Inventor's InterferenceResults, whose items each describe one
	/// interference.
	/// </summary>
	public class InterferenceResults { public int Count { get; internal set; } }

	public class ComponentOccurrences : Coll<ComponentOccurrence>
	{
		internal Document Doc;
		internal ComponentOccurrences(Document doc) : base(doc.All<ComponentOccurrence>()) { Doc = doc; }
		/// <summary>Places the file with the matrix, named "file name:n" as Inventor names occurrences.</summary>
		public ComponentOccurrence Add(string FullDocumentName, Matrix Position)
		{
			string stem = Path.GetFileNameWithoutExtension(FullDocumentName.Replace('\\', '/')) + ":";
			ComponentOccurrence o = Doc.Add(new ComponentOccurrence { Kind = "Occurrence", ObjName = Doc.NewName(stem) });
			o.Set("File", FullDocumentName); o.Set("Matrix", Position.M);
			Document placed = o.DefinitionDoc;
			return o;
		}
		public ComponentOccurrence AddiPartMember(string FactoryDocumentName, Matrix Position, object Row)
		{
			ComponentOccurrence o = Add(FactoryDocumentName, Position);
			o.Set("Row", ((iPartTableRow)Row).MemberName);
			return o;
		}
		public ComponentOccurrence AddiAssemblyMember(string FactoryDocumentName, Matrix Position, object Row)
		{
			ComponentOccurrence o = Add(FactoryDocumentName, Position);
			o.Set("Row", ((iAssemblyTableRow)Row).MemberName);
			return o;
		}
	}

	public class ComponentOccurrencesEnumerator : Coll<ComponentOccurrence>
	{
		internal ComponentOccurrencesEnumerator(IEnumerable<ComponentOccurrence> o) : base(o) { }
	}

	/// <summary>
	/// "Occurrence" line: File (relative to the assembly's folder), Matrix (16 numbers, row-major,
	/// translation in cm at 3, 7, 11), Grounded, Suppressed, Row (factory member). Seen inside a
	/// placed sub-assembly it is a ComponentOccurrenceProxy.
	/// </summary>
	public class ComponentOccurrence : StandInObject
	{
		private Dictionary<StandInObject, StandInObject> proxies = new Dictionary<StandInObject, StandInObject>();
		private List<ComponentOccurrence> subs;

		internal Document DefinitionDoc
		{
			get
			{
				string file = Get("File").Replace('\\', '/');
				if (!Path.IsPathRooted(file) && Doc.Path != "") { file = Path.Combine(Path.GetDirectoryName(Doc.Path.Replace('\\', '/')), file); }
				return Doc.App.Load(file);
			}
		}
		internal Matrix Local { get { Matrix m = new Matrix(); double[] d = Raw("Matrix"); if (d != null) { m.M = d; } return m; } }
		/// <summary>Part space to the space of the document it is seen from.</summary>
		internal Matrix World { get { return Occ == null ? Local : Occ.World.Times(Local); } }
		/// <summary>The occurrences of a placed sub-assembly, seen through this one.</summary>
		internal List<ComponentOccurrence> Subs
		{
			get
			{
				if (subs == null)
				{
					subs = DefinitionDoc.All<ComponentOccurrence>().Select(o => (ComponentOccurrence)Proxy(o)).ToList();
				}
				return subs;
			}
		}
		internal StandInObject Proxy(StandInObject native)
		{
			StandInObject p;
			if (!proxies.TryGetValue(native, out p))
			{
				p = native.NewProxy();
				p.Kind = native.Kind; p.ObjName = native.ObjName; p.F = native.F; p.Doc = native.Doc; p.Occ = this; p.Native = native;
				proxies[native] = p;
			}
			return p;
		}
		internal override StandInObject NewProxy() { return new ComponentOccurrenceProxy(); }
		/// <summary>Bounds of the part's vertices in the space it is seen from.</summary>
		internal double[][] Box()
		{
			List<double[]> pts = DefinitionDoc.All<Vertex>().Select(v => World.Apply(v.Raw("Point"), true)).ToList();
			if (pts.Count == 0) { return null; }
			return new[] { Enumerable.Range(0, 3).Select(k => pts.Min(p => p[k])).ToArray(), Enumerable.Range(0, 3).Select(k => pts.Max(p => p[k])).ToArray() };
		}

		public string Name { get { return ObjName; } set { ObjName = value; Doc.Changed = true; } }
		public ComponentDefinition Definition
		{
			get
			{
				Document d = DefinitionDoc;
				return d is AssemblyDocument ? ((AssemblyDocument)d).ComponentDefinition : (ComponentDefinition)((PartDocument)d).ComponentDefinition;
			}
		}
		public DocumentTypeEnum DefinitionDocumentType { get { return DefinitionDoc.DocumentType; } }
		public Matrix Transformation
		{
			get { return World; }
			set
			{
				Matrix local = Occ == null ? value : Occ.World.Inverse().Times(value);
				Set("Matrix", local.M);
			}
		}
		public bool Grounded { get { return B("Grounded"); } set { Set("Grounded", value); } }
		public bool Suppressed { get { return B("Suppressed"); } }
		public void Suppress(bool SkipDocumentSave) { Set("Suppressed", true); }
		public void Unsuppress() { Set("Suppressed", false); }
		public void Delete() { Doc.Remove(Native ?? this); }
		/// <summary>Starts editing the placed document in place.</summary>
		public void Edit() { Doc.ActivatedObject = this; }
		public ComponentOccurrence ParentOccurrence { get { return Occ; } }
		public object SubOccurrences { get { return new ComponentOccurrencesEnumerator(DefinitionDoc is AssemblyDocument ? Subs : new List<ComponentOccurrence>()); } }
		public MassProperties MassProperties
		{
			get
			{
				MassProperties m = Definition.MassProperties;
				return new MassProperties(m.Volume, World.Apply(m.CenterOfMass.C, true));
			}
		}
		public bool IsiAssemblyMember { get { return Get("Row") != null && DefinitionDoc is AssemblyDocument; } }
		public void ChangeRowOfiAssemblyMember(object NewRow, object Options) { Set("Row", NewRow is iAssemblyTableRow ? ((iAssemblyTableRow)NewRow).MemberName : NewRow); }
	}

	public class ComponentOccurrenceProxy : ComponentOccurrence { }

	public class AssemblyConstraints : Coll<AssemblyConstraint>
	{
		internal AssemblyConstraints(IEnumerable<AssemblyConstraint> c) : base(c) { }
		public AssemblyConstraint this[string name] { get { return ByName(name, c => c.Name); } }
	}

	/// <summary>"Constraint" line: Type=Mate|Flush|Angle|Insert|Tangent|RotateRotate|RotateTranslate, Offset (cm, or radians for an angle).</summary>
	public class AssemblyConstraint : StandInObject
	{
		public string Name { get { return ObjName; } set { ObjName = value; Doc.Changed = true; } }
		public string ConstraintType { get { return Get("Type"); } }
		public double Offset { get { return D("Offset"); } set { Set("Offset", value); } }
		public void Delete() { Doc.Remove(this); }
	}

	public class MateConstraint : AssemblyConstraint { }
	public class FlushConstraint : AssemblyConstraint { }
	public class AngleConstraint : AssemblyConstraint { }
	public class InsertConstraint : AssemblyConstraint { }
	public class TangentConstraint : AssemblyConstraint { }
	public class RotateRotateConstraint : AssemblyConstraint { }
	public class RotateTranslateConstraint : AssemblyConstraint { }

	/// <summary>Factory table: the document's "Row" lines, the one with Default=True active.</summary>
	public class iPartTableRow : StandInObject { public string MemberName { get { return ObjName; } } }
	public class iAssemblyTableRow : StandInObject { public string MemberName { get { return ObjName; } } }

	public class iPartTableRows : Coll<iPartTableRow> { internal iPartTableRows(IEnumerable<iPartTableRow> r) : base(r) { } }
	public class iAssemblyTableRows : Coll<iAssemblyTableRow>
	{
		internal iAssemblyTableRows(IEnumerable<iAssemblyTableRow> r) : base(r) { }
		public iAssemblyTableRow this[string name] { get { return ByName(name, r => r.MemberName); } }
	}

	public class iPartFactory
	{
		internal Document Doc;
		public iPartTableRows TableRows { get { return new iPartTableRows(Doc.All<iPartTableRow>()); } }
		public iPartTableRow DefaultRow
		{
			get { return Doc.All<iPartTableRow>().FirstOrDefault(r => r.B("Default")) ?? Doc.All<iPartTableRow>().FirstOrDefault(); }
			set { foreach (iPartTableRow r in Doc.All<iPartTableRow>()) { r.Set("Default", r == value); } }
		}
	}

	public class iAssemblyFactory
	{
		internal Document Doc;
		public iAssemblyTableRows TableRows { get { return new iAssemblyTableRows(Doc.All<iAssemblyTableRow>()); } }
		public iAssemblyTableRow DefaultRow
		{
			get { return Doc.All<iAssemblyTableRow>().FirstOrDefault(r => r.B("Default")) ?? Doc.All<iAssemblyTableRow>().FirstOrDefault(); }
			set { foreach (iAssemblyTableRow r in Doc.All<iAssemblyTableRow>()) { r.Set("Default", r == value); } }
		}
	}

	/// <summary>A factory member: the document's "Member" field names the factory file, "MemberRow" its row.</summary>
	public class iPartMember
	{
		internal Document Doc;
		public DocumentDescriptor ReferencedDocumentDescriptor { get { return new DocumentDescriptor { FullDocumentName = Doc.Get("Member") }; } }
	}

	public class iAssemblyMember
	{
		internal Document Doc;
		public DocumentDescriptor ReferencedDocumentDescriptor { get { return new DocumentDescriptor { FullDocumentName = Doc.Get("Member") }; } }
		public iAssemblyTableRow Row { get { return new iAssemblyTableRow { ObjName = Doc.Get("MemberRow") }; } }
	}

	public class DocumentDescriptor
	{
		public string FullDocumentName { get; internal set; }
		public ReferencedFileDescriptor ReferencedFileDescriptor { get; internal set; }
	}

	/// <summary>Reads and rewrites document files without the running CAD.</summary>
	public class ApprenticeServerComponent
	{
		private Application app = new Application(null, false);
		public ApprenticeServerDocument Open(string FullFileName) { return new ApprenticeServerDocument { Doc = app.Load(FullFileName) }; }
		public FileSaveAs FileSaveAs { get { return new FileSaveAs(); } }
		/// <summary>Closes every document it opened.</summary>
		public void Close() { app.Docs.Clear(); }
	}

	public class ApprenticeServerDocument
	{
		internal Document Doc;
		public string FullFileName { get { return Doc.Path; } }
		public void Close() { Doc.Close(true); }
		/// <summary>Every document it refers to, directly or through sub-assemblies, once each.</summary>
		public ApprenticeServerDocuments AllReferencedDocuments
		{
			get
			{
				List<Document> all = new List<Document>();
				Action<Document> walk = null;
				walk = d =>
				{
					foreach (ComponentOccurrence o in d.All<ComponentOccurrence>())
					{
						Document r = o.DefinitionDoc;
						if (!all.Contains(r)) { all.Add(r); walk(r); }
					}
				};
				walk(Doc);
				return new ApprenticeServerDocuments(all.Select(d => new ApprenticeServerDocument { Doc = d }));
			}
		}
		public ReferencedFileDescriptors ReferencedFileDescriptors
		{
			get
			{
				return new ReferencedFileDescriptors(Doc.All<ComponentOccurrence>().GroupBy(o => o.Get("File")).Select(g => new ReferencedFileDescriptor { Occurrences = g.ToList() }));
			}
		}
	}

	public class ApprenticeServerDocuments : Coll<ApprenticeServerDocument> { internal ApprenticeServerDocuments(IEnumerable<ApprenticeServerDocument> d) : base(d) { } }
	public class ReferencedFileDescriptors : Coll<ReferencedFileDescriptor> { internal ReferencedFileDescriptors(IEnumerable<ReferencedFileDescriptor> d) : base(d) { } }

	/// <summary>One file an assembly places; replacing it repoints every occurrence of it.</summary>
	public class ReferencedFileDescriptor
	{
		internal List<ComponentOccurrence> Occurrences;
		public string FullFileName { get { return Occurrences[0].DefinitionDoc.Path; } }
		public DocumentDescriptor DocumentDescriptor { get { return new DocumentDescriptor { FullDocumentName = FullFileName, ReferencedFileDescriptor = this }; } }
		public void ReplaceReference(string FullFileName) { foreach (ComponentOccurrence o in Occurrences) { o.Set("File", FullFileName); } }
	}

	public class FileSaveAs
	{
		private List<Tuple<ApprenticeServerDocument, string>> files = new List<Tuple<ApprenticeServerDocument, string>>();
		public void AddFileToSave(ApprenticeServerDocument Document, string FileName) { files.Add(Tuple.Create(Document, FileName)); }
		public void ExecuteSave() { foreach (Tuple<ApprenticeServerDocument, string> f in files) { f.Item1.Doc.Write(f.Item2); } }
	}
}
