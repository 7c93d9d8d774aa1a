/*
 * Presents one Inventor drawing sheet, together with the document that owns it, as a
 * BraraTiaSheet. It renames the sheet, lists and finds its drawing views and notes, adds leader or
 * general notes, sets one scale on every view and deletes the sheet. The name lookups build the
 * full wrapper list and scan it. The list methods return null rather than an empty array when the
 * sheet has nothing to list. Note coordinates go through InvUty.MeterToCentimeter before they
 * reach Inventor.
 */
using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    class InvSheet : BraraTiaSheet, BraraTiaObject
    {
        /// <summary>
        /// Both fields are set once by the constructor and are never null afterwards; _document is
        /// passed on to every InvDrawingView this sheet creates.
        /// </summary>
        internal Inventor.Sheet _sheet = null;
        internal Inventor.Document _document = null;

        public InvSheet(Inventor.Sheet sheet, Inventor.Document document)
        {
            if (sheet == null)
                throw new ArgumentNullException("sheet");

            if (document == null)
                throw new ArgumentNullException("document");

            this._sheet = sheet;
            this._document = document;
        }

        public string Name
        {
            get
            {
                // Only the text before the first colon is returned, so a full name of "Sheet:1"
                // gives "Sheet".
                string full = _sheet.Name;
                string[] split = full.Split(':'); // "Feuil1:1" etc.
                return split[0];
            }
            set
            {
                // A name containing a colon is refused with ApplicationException, because the
                // getter would cut it off at that colon.
                if (value.IndexOf(":") >= 0)
                {
                    throw new ApplicationException();
                }

                _sheet.Name = value;
            }
        }

        public BraraTiaDrawingDocument DrawingDocument
        {
            get
            {
                throw new NotImplementedException();
            }
        }

        public bool Activate()
        {
            _sheet.Activate();
            return true;
        }

        public BraraTiaDrawingView[] GetDrawingViews()
        {
            // this method include base view
            Inventor.DrawingViews views = this._sheet.DrawingViews;

            // An empty sheet yields null, not an empty array, and GetDrawingViewByName relies on
            // that check.
            if (views.Count <= 0)
                return null;

            List<BraraTiaDrawingView> vs = new List<BraraTiaDrawingView>();
            // Inventor collections are indexed from 1 to Count inclusive.
            for (int index = 1; index <= views.Count; index++)
            {
                vs.Add(new InvDrawingView(views[index], _document));
            }

            return vs.ToArray();
        }

        public void Create3AngleViews(BraraTiaDocument document)
        {
            throw new NotImplementedException();
        }

        public BraraTiaNote AddNote(string text, CadPoint notePosition, CadPoint arrowPosition, bool bend, CadConst.ArrowType arrowType)
        {
            // Only the None and Open arrow types are mapped to these numeric arrowhead values;
            // every other type leaves the leader's arrowhead as Inventor created it.
            const Inventor.ArrowheadTypeEnum noArrowhead = (Inventor.ArrowheadTypeEnum)71948;
            const Inventor.ArrowheadTypeEnum openArrowhead = (Inventor.ArrowheadTypeEnum)71938;

            // This overload places the note on this sheet.
            Inventor.DrawingDocument doc = _document as Inventor.DrawingDocument;
            Inventor.Sheet s = _sheet;
            Inventor.Application app = doc.Parent;
            Inventor.TransientGeometry tg = app.TransientGeometry;

            // The leader runs from the first point to the last, so the arrow position is added
            // before the note position.
            Inventor.ObjectCollection leaderPoints = app.TransientObjects.CreateObjectCollection(null);
            leaderPoints.Add(tg.CreatePoint2d(InvUty.MeterToCentimeter(arrowPosition.X), InvUty.MeterToCentimeter(arrowPosition.Y)));
            leaderPoints.Add(tg.CreatePoint2d(InvUty.MeterToCentimeter(notePosition.X), InvUty.MeterToCentimeter(notePosition.Y)));

            Inventor.LeaderNote ln;
            // The note takes the linear dimension style from the active standard's object
            // defaults.
            Inventor.DimensionStyle textStyle = doc.StylesManager.ActiveStandardStyle.ActiveObjectDefaults.LinearDimensionStyle;
            ln = s.DrawingNotes.LeaderNotes.Add(leaderPoints, text, textStyle);

            switch (arrowType)
            {
                case CadConst.ArrowType.None:
                    ln.Leader.ArrowheadType = noArrowhead;
                    break;
                case CadConst.ArrowType.Open:
                    ln.Leader.ArrowheadType = openArrowhead;
                    break;
                default:
                    break;
            }
            return new InvNote(ln);
        }

        public BraraTiaNote AddNote(string text, CadPoint notePosition)
        {
            Inventor.DrawingNotes dns = _sheet.DrawingNotes;
            Inventor.GeneralNotes gns = dns.GeneralNotes;
            Inventor.TransientGeometry tg = gns.Application.TransientGeometry;
            Inventor.Point2d p = tg.CreatePoint2d(InvUty.MeterToCentimeter(notePosition.X), InvUty.MeterToCentimeter(notePosition.Y));
            // AddFitted returns a GeneralNote; the loop then finds the equal entry in the sheet's
            // whole DrawingNotes collection and wraps that entry. If nothing compares equal, the
            // method returns null.
            Inventor.GeneralNote gn = gns.AddFitted(p, text);
            for (int index = 1; index <= dns.Count; index++)
            {
                if (object.Equals(dns[index], gn))
                {
                    return new InvNote(dns[index]);
                }
            }
            return null;
        }

        public BraraTiaDrawingView GetDrawingViewByName(string name)
        {
            BraraTiaDrawingView[] vs = (this).GetDrawingViews();
            if (vs == null)
                return null;
            for (int index = 0; index < vs.Length; index++)
            {
                // The comparison is exact and case-sensitive, and the first matching view wins.
                if (vs[index].Name.Equals(name))
                    return vs[index];
            }
            return null;
        }

        public bool Delete()
        {
            _sheet.Delete(false);
            return true;
        }

        public BraraTiaNote[] GetNotes()
        {
            Inventor.DrawingNotes notes = _sheet.DrawingNotes;

            // A sheet with no notes of any kind yields null, not an empty array.
            if (notes.Count <= 0)
                return null;

            List<BraraTiaNote> ns = new List<BraraTiaNote>();
            for (int index = 1; index <= notes.Count; index++)
            {
                ns.Add(new InvNote(notes[index]));
            }

            return ns.ToArray();
        }

        public BraraTiaNote GetNoteByName(string name)
        {
            BraraTiaNote[] ns = this.GetNotes();
            if (ns == null)
                return null;
            for (int i = 0; i < ns.Length; i++)
            {
                // The comparison is exact and case-sensitive, and the first matching note is
                // returned.
                if (ns[i].Name == name)
                    return ns[i];
            }
            return null;
        }

        public bool SetScale(double numerator, double denominator)
        {
            Inventor.DrawingViews vs = _sheet.DrawingViews;
            // With no views there is nothing to scale, so false is returned and the document is
            // not updated.
            if (vs.Count <= 0)
                return false;

            // The scale is built as numerator, colon, denominator; for example 1 and 2 give "1:2".
            // The same string is written to every view, and the document is updated once
            // afterwards.
            string scale = numerator.ToString() + ":" + denominator.ToString();

            for (int index = 1; index <= vs.Count; index++)
            {
                vs[index].ScaleString = scale;
            }
            _document.Update2(true);
            return true;
        }

        public override string ToString()
        {
            return "Sheet: " + this.Name;
        }


        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Sheet; }
        }
    }
}
