/*
 * Wraps one SolidWorks note with the model document it belongs to, exposing its text directly and
 * its name through the note's annotation. Deletion selects that annotation and deletes the
 * document's current selection, which is why the document reference is kept alongside the note.
 */
using System;
using System.Linq;
using SW = SldWorks;

namespace Ralvador.Tech.MW
{
    class SwNote : BraraTiaNote
    {
        private SW.Note _note;
        private SW.ModelDoc2 _mDoc;

        /// <summary>
        /// Create new Note
        /// </summary>
        /// <param name="note"><see cref="Note"/></param>
        /// <param name="modelDoc"><see cref="ModelDoc2"/></param>
        public SwNote(SW.Note note, SW.ModelDoc2 modelDoc)
        {
            if(note == null)
                throw new ArgumentNullException("note");
            if(modelDoc == null)
                throw new ArgumentNullException("modelDoc");
            
            this._note = note;
            this._mDoc = modelDoc;
        }

        #region BraraTiaNote Members

        /// <summary>
        /// Note name
        /// </summary>
        public string Name
        {
            get
            {
                // The name belongs to the annotation, not the note, so both get and set fetch the
                // annotation afresh on each call.
                SW.Annotation anno = _note.IGetAnnotation();
                string name = anno.GetName();
                anno = null;
                return name;
            }
            set
            {
                SW.Annotation anno = _note.IGetAnnotation();
                anno.SetName(value);
                anno = null;
            }
        }
        /// <summary>
        /// Text
        /// </summary>
        public string Text
        {
            get
            {
                return _note.GetText();
            }
            set
            {
                _note.SetText(value);
            }
        }

        /// <summary>
        /// Delete note
        /// </summary>
        /// <returns>True:success;False:fail</returns>
        public bool Delete()
        {
            SW.Annotation anno = _note.GetAnnotation() as SW.Annotation;
            // Select(false) replaces any existing selection, so only this annotation is removed by
            // the following DeleteSelection, whose result reports whether deletion succeeded.
            anno.Select(false);
            bool boolstatus = _mDoc.DeleteSelection(true);
            return boolstatus;
        }

        #endregion
    }
}
