// Inventor stand-in: drawing documents with their sheets, views and notes, and picking through interaction events.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Inventor
{
	public class DrawingDocument : Document
	{
		public Sheets Sheets { get { return new Sheets(All<Sheet>()); } }
		/// <summary>The sheet with Active=True, else the first.</summary>
		public Sheet ActiveSheet { get { return All<Sheet>().FirstOrDefault(s => s.B("Active")) ?? All<Sheet>().FirstOrDefault(); } }
		/// <summary>
		/// Each read gives a new object with no styles behind it, and the chain it leads to ends in
		/// an empty DimensionStyle; Inventor returns the document's own styles manager.
		/// </summary>
		public DrawingStylesManager StylesManager { get { return new DrawingStylesManager(); } }
		internal override StandInObject Make(string kind, string type)
		{
			switch (kind)
			{
				case "Sheet": return new Sheet();
				case "View": return new DrawingView();
				case "Note": return type == "Leader" ? new LeaderNote() : (StandInObject)new GeneralNote();
				default: return base.Make(kind, type);
			}
		}
	}

	public class Sheets : Coll<Sheet>
	{
		internal Sheets(IEnumerable<Sheet> s) : base(s) { }
		public Sheet this[string name] { get { return ByName(name, s => s.Name); } }
	}

	/// <summary>"Sheet" line: Active; its views and notes name it in their "Sheet" field.</summary>
	public class Sheet : StandInObject
	{
		public string Name { get { return ObjName; } set { foreach (StandInObject o in Doc.Objects.Where(o => o.Get("Sheet") == ObjName)) { o.Set("Sheet", value); } ObjName = value; Doc.Changed = true; } }
		public void Activate() { foreach (Sheet s in Doc.All<Sheet>()) { s.Set("Active", s == this); } }
		/// <summary>
		/// RetainAssociatedSheetFormat is ignored in this stub, whereas Inventor uses it to decide
		/// whether the sheet format is kept.
		/// </summary>
		public void Delete(bool RetainAssociatedSheetFormat)
		{
			foreach (StandInObject o in Doc.Objects.Where(o => o.Get("Sheet") == ObjName).ToList()) { Doc.Remove(o); }
			Doc.Remove(this);
		}
		public DrawingViews DrawingViews { get { return new DrawingViews(Doc.All<DrawingView>().Where(v => v.Get("Sheet") == ObjName)); } }
		public DrawingNotes DrawingNotes { get { return new DrawingNotes(this); } }
	}

	public class DrawingViews : Coll<DrawingView> { internal DrawingViews(IEnumerable<DrawingView> v) : base(v) { } }

	/// <summary>"View" line: Sheet, Scale (e.g. 1:2).</summary>
	public class DrawingView : StandInObject
	{
		public string Name { get { return ObjName; } }
		public Sheet Parent { get { return (Sheet)Doc.Find(Get("Sheet")); } }
		/// <summary>
		/// Write-only in this stub; in Inventor ScaleString can also be read.
		/// </summary>
		public string ScaleString { set { Set("Scale", value); } }
		public void Delete() { Doc.Remove(this); }
	}

	public class DrawingNotes : Coll<DrawingNote>
	{
		internal Sheet Sheet;
		internal DrawingNotes(Sheet s) : base(s.Doc.All<DrawingNote>().Where(n => n.Get("Sheet") == s.ObjName)) { Sheet = s; }
		public GeneralNotes GeneralNotes { get { return new GeneralNotes { Sheet = Sheet }; } }
		public LeaderNotes LeaderNotes { get { return new LeaderNotes { Sheet = Sheet }; } }
	}

	/// <summary>"Note" line: Type=General|Leader, Sheet, Text, Position (x,y in cm) and, for a leader, Points and Arrowhead.</summary>
	public class DrawingNote : StandInObject
	{
		public string Text { get { return Get("Text"); } set { Set("Text", value); } }
		public void Delete() { Doc.Remove(this); }
		/// <summary>The key is the note's place among the document's objects, as bytes.</summary>
		public void GetReferenceKey(ref Array ReferenceKey, int KeyContext) { ReferenceKey = BitConverter.GetBytes(Doc.Objects.IndexOf(this) + 1); }
		internal static T Add<T>(Sheet s, T n, string type, string text) where T : DrawingNote
		{
			n.Kind = "Note"; n.ObjName = s.Doc.NewName("Note");
			s.Doc.Add(n).Set("Type", type); n.Set("Sheet", s.ObjName); n.Set("Text", text);
			return n;
		}
	}

	public class GeneralNote : DrawingNote { }

	public class LeaderNote : DrawingNote
	{
		public Leader Leader { get { return new Leader { Note = this }; } }
	}

	public class Leader
	{
		internal LeaderNote Note;
		public ArrowheadTypeEnum ArrowheadType { set { Note.Set("Arrowhead", (int)value); } }
	}

	public class GeneralNotes
	{
		internal Sheet Sheet;
		public Application Application { get { return Sheet.Doc.App; } }
		public GeneralNote AddFitted(Point2d PlacementPoint, string FormattedText)
		{
			GeneralNote n = DrawingNote.Add(Sheet, new GeneralNote(), "General", FormattedText);
			n.Set("Position", new[] { PlacementPoint.X, PlacementPoint.Y });
			return n;
		}
	}

	public class LeaderNotes
	{
		internal Sheet Sheet;
		/// <summary>The leader runs through the points; the text sits at the last.</summary>
		public LeaderNote Add(ObjectCollection LeaderPoints, string FormattedText, object DimensionStyle)
		{
			// The DimensionStyle argument is ignored here, unlike Inventor, which styles the note
			// with it.
			LeaderNote n = DrawingNote.Add(Sheet, new LeaderNote(), "Leader", FormattedText);
			n.Set("Points", LeaderPoints.L.Cast<Point2d>().SelectMany(p => new[] { p.X, p.Y }).ToArray());
			return n;
		}
	}

	public class DrawingStylesManager { public DrawingStandardStyle ActiveStandardStyle { get { return new DrawingStandardStyle(); } } }
	public class DrawingStandardStyle { public ObjectDefaultsStyle ActiveObjectDefaults { get { return new ObjectDefaultsStyle(); } } }
	public class ObjectDefaultsStyle { public DimensionStyle LinearDimensionStyle { get { return new DimensionStyle(); } } }
	public class DimensionStyle { }

	/// <summary>A curve of a drawing view; the stand-in's drawings hold no view geometry.</summary>
	public class DrawingCurveSegment { public DrawingCurve Parent { get; internal set; } }
	public class DrawingCurve { public object ModelGeometry { get; internal set; } }

	public delegate void InteractionEventsSink_OnTerminateEventHandler();
	public delegate void SelectEventsSink_OnPreSelectEventHandler(ref object PreSelectEntity, out bool DoHighlight, ref ObjectCollection MorePreSelectEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, View View);
	public delegate void SelectEventsSink_OnPreSelectMouseMoveEventHandler(object PreSelectEntity, Point ModelPosition, Point2d ViewPosition, View View);
	public delegate void SelectEventsSink_OnSelectEventHandler(ObjectsEnumerator JustSelectedEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, View View);
	public delegate void SelectEventsSink_OnStopPreSelectEventHandler(Point ModelPosition, Point2d ViewPosition, View View);
	public delegate void SelectEventsSink_OnUnSelectEventHandler(ObjectsEnumerator UnSelectedEntities, SelectionDeviceEnum SelectionDevice, Point ModelPosition, Point2d ViewPosition, View View);
	public delegate void KeyboardEventsSink_OnKeyPressEventHandler(int KeyAscii);

	/// <summary>
	/// Picking while the code waits: from Start to Stop the selection file of the active document is
	/// read twice a second; each line added there is a pick (OnSelect, at the point given after a tab,
	/// else the object's own point) and each line taken out an unpick (OnUnSelect).
	/// </summary>
	public class InteractionEvents
	{
		internal Application App;
		private Timer timer;
		private List<string> seen;
		public SelectEvents SelectEvents { get; private set; }
		public KeyboardEvents KeyboardEvents { get; private set; }
		public event InteractionEventsSink_OnTerminateEventHandler OnTerminate;
		public InteractionEvents() { SelectEvents = new SelectEvents(); KeyboardEvents = new KeyboardEvents(); }
		public void Start()
		{
			Document d = App.Active;
			seen = d.SelectSet.Lines();
			timer = new Timer(delegate { lock (this) { if (timer != null) { Poll(d); } } }, null, 500, 500);
		}
		private void Poll(Document d)
		{
			List<string> now = d.SelectSet.Lines();
			foreach (string l in now.Except(seen)) { SelectEvents.Raise(true, d, l); }
			foreach (string l in seen.Except(now)) { SelectEvents.Raise(false, d, l); }
			seen = now;
		}
		public void Stop()
		{
			lock (this) { if (timer != null) { timer.Dispose(); timer = null; } }
			if (OnTerminate != null) { OnTerminate(); }
		}
	}

	public class SelectEvents
	{
		/// <summary>
		/// The filters are only recorded: Raise never consults them, so any object that resolves is
		/// reported, while Inventor limits picks to the filtered kinds.
		/// </summary>
		internal List<SelectionFilterEnum> Filters = new List<SelectionFilterEnum>();
		public void AddSelectionFilter(SelectionFilterEnum Filter) { Filters.Add(Filter); }
		/// <summary>
		/// OnPreSelect, OnPreSelectMouseMove and OnStopPreSelect are never raised in this stub,
		/// unlike Inventor, which fires them as the cursor passes over entities.
		/// </summary>
		public event SelectEventsSink_OnPreSelectEventHandler OnPreSelect;
		public event SelectEventsSink_OnPreSelectMouseMoveEventHandler OnPreSelectMouseMove;
		public event SelectEventsSink_OnSelectEventHandler OnSelect;
		public event SelectEventsSink_OnStopPreSelectEventHandler OnStopPreSelect;
		public event SelectEventsSink_OnUnSelectEventHandler OnUnSelect;
		internal void Raise(bool select, Document d, string line)
		{
			string[] t = line.Split('\t');
			StandInObject o = d.Resolve(t[0].Trim()) as StandInObject;
			if (o == null) { return; }
			double[] p = t.Length > 1 ? t[1].Split(',').Select(s => double.Parse(s, System.Globalization.CultureInfo.InvariantCulture)).ToArray()
				: o.P("Point") ?? o.P("Origin") ?? o.P("Root") ?? new double[3];
			ObjectsEnumerator e = new ObjectsEnumerator(new object[] { o });
			Point at = new Point(p[0], p[1], p[2]);
			// View is null and ViewPosition is (0,0) here; Inventor passes the view and position
			// of the pick.
			if (select && OnSelect != null) { OnSelect(e, SelectionDeviceEnum.kGraphicsWindowSelection, at, new Point2d(0, 0), null); }
			if (!select && OnUnSelect != null) { OnUnSelect(e, SelectionDeviceEnum.kGraphicsWindowSelection, at, new Point2d(0, 0), null); }
		}
	}

	public class KeyboardEvents
	{
		/// <summary>
		/// Never raised in this stub; Inventor raises it for key presses during the interaction.
		/// </summary>
		public event KeyboardEventsSink_OnKeyPressEventHandler OnKeyPress;
	}
}
