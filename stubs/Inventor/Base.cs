// Inventor stand-in: the object every document line becomes (kind, name, fields), proxies seen through an occurrence, and 1-based collections.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Inventor
{
	/// <summary>
	/// One object of a stand-in document: a line "Kind TAB Name TAB Key=Value ...". A proxy shares the
	/// fields of its native object and shows its points through the occurrence's transformation.
	/// </summary>
	public class StandInObject
	{
		internal string Kind, ObjName;
		internal Dictionary<string, string> F = new Dictionary<string, string>();
		internal Document Doc;
		internal ComponentOccurrence Occ;
		internal StandInObject Native;

		internal string Get(string key) { string v; return F.TryGetValue(key, out v) ? v : null; }
		internal double D(string key) { string v = Get(key); return v == null ? 0 : double.Parse(v, CultureInfo.InvariantCulture); }
		internal bool B(string key) { return string.Equals(Get(key), "True", StringComparison.OrdinalIgnoreCase); }
		internal double[] Raw(string key)
		{
			string v = Get(key);
			return v == null ? null : v.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		}
		/// <summary>A point field in the coordinates of the document it is seen from.</summary>
		internal double[] P(string key) { double[] p = Raw(key); return p == null || Occ == null ? p : Occ.World.Apply(p, true); }
		/// <summary>A direction field, turned but not moved by the occurrence.</summary>
		internal double[] V(string key) { double[] p = Raw(key); return p == null || Occ == null ? p : Occ.World.Apply(p, false); }
		internal void Set(string key, object value)
		{
			if (value == null) { F.Remove(key); }
			else if (value is double[]) { F[key] = string.Join(",", ((double[])value).Select(d => d.ToString("R", CultureInfo.InvariantCulture))); }
			else { F[key] = Convert.ToString(value, CultureInfo.InvariantCulture); }
			if (Doc != null) { Doc.Changed = true; }
		}
		/// <summary>Name used in the selection file: the occurrence path, then the object's own name.</summary>
		internal virtual string PathName { get { return Occ == null ? ObjName : Occ.PathName + "/" + ObjName; } }
		/// <summary>Another object of the same (native) document named by the field.</summary>
		internal T Ref<T>(string key) where T : StandInObject
		{
			string n = Get(key);
			return n == null ? null : See((T)Doc.Find(n));
		}
		/// <summary>A native object seen from where this one is seen (its proxy when this is a proxy).</summary>
		internal T See<T>(T native) where T : StandInObject { return native == null || Occ == null ? native : (T)Occ.Proxy(native); }
		internal virtual StandInObject NewProxy() { return new StandInObject(); }
		internal Point Pt(string key) { double[] p = P(key); return p == null ? null : new Point(p[0], p[1], p[2]); }
		public Application Application { get { return Doc.App; } }
	}

	/// <summary>1-based collection, as Inventor's are.</summary>
	public class Coll<T> : IEnumerable
	{
		internal List<T> L = new List<T>();
		internal Coll() { }
		internal Coll(IEnumerable<T> items) { L.AddRange(items); }
		public int Count { get { return L.Count; } }
		public T this[int index] { get { return L[index - 1]; } }
		public IEnumerator GetEnumerator() { return L.GetEnumerator(); }
		internal T ByName(string name, Func<T, string> nameOf)
		{
			foreach (T t in L) { if (nameOf(t) == name) { return t; } }
			throw new ArgumentException("No item named " + name);
		}
	}

	public class ObjectsEnumerator : Coll<object> { internal ObjectsEnumerator(IEnumerable<object> items) : base(items) { } }

	public class ObjectCollection : Coll<object>
	{
		public void Add(object item) { L.Add(item); }
	}

	public class FaceCollection : Coll<Face>
	{
		public void Add(object face) { L.Add((Face)face); }
	}

	public class EdgeCollection : Coll<Edge>
	{
		public void Add(object edge) { L.Add((Edge)edge); }
	}

	public class TransientObjects
	{
		public EdgeCollection CreateEdgeCollection(object items) { return new EdgeCollection(); }
		public ObjectCollection CreateObjectCollection(object items) { return new ObjectCollection(); }
		public FaceCollection CreateFaceCollection(object items) { return new FaceCollection(); }
	}
}
