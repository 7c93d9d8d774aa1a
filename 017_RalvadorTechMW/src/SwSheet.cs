using System;
using System.Collections.Generic;
using System.Linq;
using SW = SldWorks;
using SWCONST = SwConst;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks sheet
    /// </summary>
    class SwSheet : BraraTiaSheet
    {
        /// <summary>
        /// Sheet
        /// </summary>
        SW.Sheet _sheet;
        /// <summary>
        /// Drawing document
        /// </summary>
        SW.DrawingDoc _drawingDoc;

        /// <summary>
        /// Create SolidWorks sheet
        /// </summary>
        /// <param name="drawingDoc"><see cref="DrawingDoc"/></param>
        /// <param name="sheet"><see cref="Sheet"/></param>
        public SwSheet(SW.DrawingDoc drawingDoc, SW.Sheet sheet)
        {
            if (drawingDoc == null)
                throw new ArgumentNullException("drawingDoc");
            if (sheet == null)
                throw new ArgumentNullException("sheet");
            
            this._drawingDoc = drawingDoc;
            this._sheet = sheet;
        }

        #region BraraTiaObject Members

        /// <summary>
        /// Sheet name
        /// </summary>
        public string Name
        {
            get
            {
                return _sheet.GetName();
            }
            set
            {
                try
                {
                    _sheet.SetName(value);
                }
                catch
                {
                    // Any failure from SetName, such as a rejected name, surfaces as a bare
                    // ApplicationException with no message.
                    throw new ApplicationException();
                }
            }
        }

        #endregion


        #region BraraTiaSheet Members

        /// <summary>
        /// Get sheet's drawing document
        /// </summary>
        public BraraTiaDrawingDocument DrawingDocument
        {
                get
                {
                    // A new wrapper pair is built on every read, so two reads never return the
                    // same instance.
                    return new SwDrawingDocument(new SwDocument(_drawingDoc as SW.ModelDoc2));
                }
        }
        /// <summary>
        /// Activate sheet
        /// </summary>
        /// <returns>True:success;False:fail</returns>
        public bool Activate()
        {
            // Activation goes by the current name, so renaming through Name keeps this call
            // working.
            return _drawingDoc.ActivateSheet(Name);
        }
        /// <summary>
        /// Get drawing views
        /// </summary>
        /// <returns><see cref="DrawingView"/> array</returns>
        public BraraTiaDrawingView[] GetDrawingViews()
        {
            List<BraraTiaDrawingView> views = new List<BraraTiaDrawingView>();
            // The views come from this sheet, whether or not it is the active one; the sheet's own
            // view, first in its array, is skipped.
            object[] sheetViews = GetSheetViews();
            if (sheetViews != null)
            {
                for (int i = 1; i < sheetViews.Length; i++)
                    views.Add(new SwDrawingView(_drawingDoc, (SW.View)sheetViews[i]));
            }
            return views.ToArray();
        }

        /// <summary>
        /// Get this sheet's views, the sheet view first
        /// </summary>
        private object[] GetSheetViews()
        {
            object[] sheets = (object[])_drawingDoc.GetViews();
            if (sheets == null)
                return null;
            string sheetName = Name;
            foreach (object s in sheets)
            {
                object[] vws = s as object[];
                if (vws != null && vws.Length > 0 && ((SW.View)vws[0]).GetName2() == sheetName)
                    return vws;
            }
            return null;
        }

        /// <summary>
        /// Create standard third angle views
        /// </summary>
        /// <param name="document"><see cref="BraraTiaDocument"/></param>
        public void Create3AngleViews(BraraTiaDocument document)
        {
            // Passes the document's full path, so the model must have been saved to disk.
            _drawingDoc.Create3rdAngleViews2(document.FullFileName);
        }

        /// <summary>
        /// Insert note
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="notePosition"><see cref="CadPoint"/></param>
        /// <param name="arrowPosition"><see cref="CadPoint"/></param>
        /// <param name="bend">Bended</param>
        /// <param name="arrowType"><see cref="CadConst.ArrowType"/></param>
        /// <returns><see cref="BraraTiaNote"/></returns>
        public BraraTiaNote AddNote(string text, CadPoint notePosition,
                                CadPoint arrowPosition, bool bend, CadConst.ArrowType arrowType)
        {
            if (string.IsNullOrEmpty(text))
                throw new ArgumentException();

            // The note goes on the active sheet, so this sheet is made active first.
            Activate();
            SW.ModelDocExtension extension = (_drawingDoc as SW.ModelDoc2).Extension;
            // Selects at the arrow point with an empty name and type; if nothing is hit there, no
            // note is created and null is returned.
            if (!extension.SelectByID2("", "", arrowPosition.X, arrowPosition.Y, 0, false, -1, null, 0))
                return null;
            // Bent or straight leader follows the bend flag.
            int intLeaderType = 0;
            if (bend)
                intLeaderType = (int)SWCONST.swLeaderStyle_e.swBENT;
            else
                intLeaderType = (int)SWCONST.swLeaderStyle_e.swSTRAIGHT;

            short headstyle = 0;
            // ArrowType.None maps to head style 5 and every other arrow type maps to 10.
            switch (arrowType)
            {
                case CadConst.ArrowType.None:
                    headstyle = 5;
                    break;
                default:
                    headstyle = 10;
                    break;
            }

            // The note attaches to the current selection made above, which anchors its leader.
            SW.Note note = (_drawingDoc as SW.ModelDoc2).IInsertNote(text);
            note.SetTextPoint(notePosition.X, notePosition.Y, notePosition.Z);
            SW.Annotation annotation = note.IGetAnnotation();
            // Leader style and arrow head are set only after insertion, because they need the
            // note's annotation.
            annotation.SetLeader3(intLeaderType, 0, false, false, false, false);
            annotation.SetArrowHeadStyleAtIndex(0, headstyle);
            return new SwNote(note, _drawingDoc as SW.ModelDoc2);
        }

        /// <summary>
        /// Insert note
        /// </summary>
        /// <param name="text">Text</param>
        /// <param name="notePosition"><see cref="CadPoint"/></param>
        /// <returns><see cref="BraraTiaNote"/></returns>
        public BraraTiaNote AddNote(string text, CadPoint notePosition)
        {
            if (string.IsNullOrEmpty(text))
                throw new ArgumentException();

            // The extension is fetched but unused; this overload inserts a note without a leader
            // and does no selection.
            SW.ModelDocExtension extension = (_drawingDoc as SW.ModelDoc2).Extension;
            SW.Note note = (_drawingDoc as SW.ModelDoc2).IInsertNote(text);
            note.SetTextPoint(notePosition.X, notePosition.Y, notePosition.Z);
            return new SwNote(note, _drawingDoc as SW.ModelDoc2);
        }

        /// <summary>
        /// Get DrawingView by name
        /// </summary>
        /// <param name="name">DrawingView name</param>
        /// <returns><see cref="BraraTiaDrawingView"/></returns>
        public BraraTiaDrawingView GetDrawingViewByName(string name)
        {
            // Uses GetDrawingViews, so the skipped first view can never match. Comparison is
            // case-sensitive, and the first match wins when names repeat.
            BraraTiaDrawingView[] views = GetDrawingViews();
            for (int i = 0; i < views.Length; i++)
            {
                if (views[i].Name.Equals(name))
                    return views[i];
            }
            return null;
        }

        /// <summary>
        /// Delete sheet
        /// </summary>
        /// <returns>True:success;False:fail</returns>
        public bool Delete()
        {
            SW.ModelDocExtension extension = (_drawingDoc as SW.ModelDoc2).Extension;
            // The sheet is selected by its name with type "SHEET"; if selection fails, nothing is
            // deleted.
            bool boolstatus = extension.SelectByID2(Name, "SHEET", 0, 0, 0,
                false, 0, null, (int)SWCONST.swSelectOption_e.swSelectOptionDefault);
            if (!boolstatus)
                return false;

            // Absorbed items are deleted together with the sheet.
            boolstatus = extension.DeleteSelection2((int)SWCONST.swDeleteSelectionOptions_e.swDelete_Absorbed);
            return boolstatus;
        }

        /// <summary>
        /// Get notes in the sheet
        /// </summary>
        /// <returns><see cref="BraraTiaNote"/> array, or null if there are none</returns>
        public BraraTiaNote[] GetNotes()
        {
            // Unlike GetDrawingViews, this walks from the first view, so notes attached to it are
            // included as well. Only the views of this sheet are walked.
            object[] sheetViews = GetSheetViews();
            List<BraraTiaNote> notes = new List<BraraTiaNote>();
            for (int i = 0; sheetViews != null && i < sheetViews.Length; i++)
            {
                SW.View vw = (SW.View)sheetViews[i];
                SW.Note note = vw.IGetFirstNote();
                while (note != null)
                {
                    notes.Add(new SwNote(note, _drawingDoc as SW.ModelDoc2));
                    note = note.IGetNext();
                }
            }

            // Returns null rather than an empty array, so callers must check for null.
            if (notes.Count > 0)
                return notes.ToArray();
            return null;
        }

        /// <summary>
        /// Get Note by name
        /// </summary>
        /// <param name="name">Note name</param>
        /// <returns><see cref="BraraTiaNote"/></returns>
        public BraraTiaNote GetNoteByName(string name)
        {
            BraraTiaNote[] notes = GetNotes();
            if (notes == null)
                return null;
            for(int i=0;i<notes.Length;i++)
            {
                // Ordinal string equality; the first note with a matching name is returned.
                if (notes[i].Name == name)
                    return notes[i];
            }
            return null;
        }

        /// <summary>
        /// Set sheet scale
        /// </summary>
        public bool SetScale(double numerator, double denominator)
        {
            bool boolstatus = false;
            try
            {
                // Exceptions from SetScale are swallowed and reported as false.
                boolstatus = _sheet.SetScale(numerator, denominator, true, false);
            }
            catch
            {
                return false;
            }
            return boolstatus;
        }

        #endregion
    
        #region BraraTiaObject Members

        /// <summary>
        /// Get object type
        /// </summary>
        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Sheet; }
        }

        #endregion                
    }
}
