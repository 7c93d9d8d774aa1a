// SolidWorks stand-in: the object every document line becomes (kind, name, fields), its selection, its proxies seen through a component, and the vector and transform arithmetic.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace SldWorks
{
    /// <summary>
    /// One object of a document: a line "Kind TAB Name TAB Key=Value ...". A proxy is the same object
    /// seen inside an assembly through a component (Occ); it shares the fields of its native object.
    /// </summary>
    internal class DocObject : Entity
    {
        internal string Kind, ObjName;
        internal Dictionary<string, string> F = new Dictionary<string, string>();
        internal DocObj Doc;
        internal ComponentObj Occ;
        internal DocObject Native;
        internal bool Deleted;

        internal DocObject N { get { return Native ?? this; } }
        internal string Get(string key) { string v; return F.TryGetValue(key, out v) ? v : null; }
        internal double D(string key) { string v = Get(key); return v == null ? 0 : double.Parse(v, CultureInfo.InvariantCulture); }
        internal bool B(string key) { return string.Equals(Get(key), "True", StringComparison.OrdinalIgnoreCase); }
        internal double[] P(string key)
        {
            string v = Get(key);
            return v == null ? null : v.Split(',').Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
        }
        internal string[] L(string key) { string v = Get(key); return v == null ? new string[0] : v.Split(','); }
        internal void Set(string key, object value)
        {
            if (value == null) { F.Remove(key); }
            else if (value is double[]) { F[key] = string.Join(",", ((double[])value).Select(d => d.ToString("R", CultureInfo.InvariantCulture))); }
            else { F[key] = Convert.ToString(value, CultureInfo.InvariantCulture); }
            Doc.Changed = true;
        }

        /// <summary>Name in the selection file: the component path, then the object's own name.</summary>
        internal virtual string PathName { get { return Occ == null ? N.ObjName : Occ.PathName + "/" + N.ObjName; } }
        /// <summary>The document whose selection holds this object: the top assembly for a proxy.</summary>
        internal DocObj SelDoc { get { return Occ == null ? Doc : Occ.SelDoc; } }
        /// <summary>A native object of this object's document seen from where this one is seen.</summary>
        internal T See<T>(T native) where T : DocObject { return native == null || Occ == null ? native : (T)Occ.Proxy(native); }
        internal T Ref<T>(string key) where T : DocObject { return See(Doc.Find(Get(key)) as T); }
        internal object[] Refs(string key) { return L(key).Select(n => (object)See(Doc.Find(n))).Where(o => o != null).ToArray(); }
        internal virtual int SelType { get { return 0; } }
        internal virtual void OnClone() { }
        internal DocObject CloneFor(ComponentObj occ) { DocObject p = (DocObject)MemberwiseClone(); p.Occ = occ; p.Native = this; p.OnClone(); return p; }

        public bool DeSelect() { SelDoc.SetSelected(this, false, true, null); return true; }
        public object GetComponent() { return Occ; }
        public new int GetType() { return SelType; }
        public bool Select(bool appendFlag) { SelDoc.SetSelected(this, true, appendFlag, null); return true; }
        public bool Select3(bool appendFlag, object data) { return Select(appendFlag); }
        public bool Select4(bool append, object data) { return Select(append); }
    }

    /// <summary>Vectors as double[3] and transforms in the SolidWorks layout: rotation rows 0-8, translation 9-11, scale 12 (points are row vectors: p R + t).</summary>
    internal static class Vec
    {
        internal const double Eps = 1e-9;
        internal static double[] Sub(double[] a, double[] b) { return new[] { a[0] - b[0], a[1] - b[1], a[2] - b[2] }; }
        internal static double[] Add(double[] a, double[] b, double s) { return new[] { a[0] + b[0] * s, a[1] + b[1] * s, a[2] + b[2] * s }; }
        internal static double Dot(double[] a, double[] b) { return a[0] * b[0] + a[1] * b[1] + a[2] * b[2]; }
        internal static double[] Cross(double[] a, double[] b) { return new[] { a[1] * b[2] - a[2] * b[1], a[2] * b[0] - a[0] * b[2], a[0] * b[1] - a[1] * b[0] }; }
        internal static double Len(double[] a) { return Math.Sqrt(Dot(a, a)); }
        internal static double[] Unit(double[] a) { double l = Len(a); return l < Eps ? a : new[] { a[0] / l, a[1] / l, a[2] / l }; }
        internal static double[] Identity() { return new double[] { 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0, 1, 0, 0, 0 }; }
        /// <summary>A point (or, without translation, a direction) through transform x.</summary>
        internal static double[] Apply(double[] x, double[] p, bool point)
        {
            double[] r = new double[3];
            for (int j = 0; j < 3; j++) { r[j] = p[0] * x[j] + p[1] * x[3 + j] + p[2] * x[6 + j] + (point ? x[9 + j] : 0); }
            return r;
        }
        /// <summary>a applied first, then b.</summary>
        internal static double[] Mul(double[] a, double[] b)
        {
            double[] r = Identity();
            for (int i = 0; i < 3; i++) { Array.Copy(Apply(b, new[] { a[3 * i], a[3 * i + 1], a[3 * i + 2] }, false), 0, r, 3 * i, 3); }
            Array.Copy(Apply(b, new[] { a[9], a[10], a[11] }, true), 0, r, 9, 3);
            return r;
        }
        /// <summary>Inverse of a rigid transform (the rotation's transpose).</summary>
        internal static double[] Inverse(double[] x)
        {
            double[] r = Identity();
            for (int i = 0; i < 3; i++) { for (int j = 0; j < 3; j++) { r[3 * i + j] = x[3 * j + i]; } }
            double[] t = Apply(r, new[] { x[9], x[10], x[11] }, false);
            r[9] = -t[0]; r[10] = -t[1]; r[11] = -t[2];
            return r;
        }
        /// <summary>Transform mapping model space into the frame (origin, x axis, z axis).</summary>
        internal static double[] ToFrame(double[] origin, double[] xAxis, double[] zAxis)
        {
            double[] z = Unit(zAxis), x = Unit(xAxis), y = Cross(z, x);
            double[] toModel = { x[0], x[1], x[2], y[0], y[1], y[2], z[0], z[1], z[2], origin[0], origin[1], origin[2], 1, 0, 0, 0 };
            return Inverse(toModel);
        }
        /// <summary>A unit vector at right angles to n.</summary>
        internal static double[] Perpendicular(double[] n)
        {
            double[] c = Cross(new double[] { 0, 1, 0 }, n);
            return Len(c) < Eps ? new double[] { 1, 0, 0 } : Unit(c);
        }
    }
}
