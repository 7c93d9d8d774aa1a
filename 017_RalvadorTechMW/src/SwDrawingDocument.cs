/*
 * Gives sheet access for a SolidWorks drawing held by an SwDocument. The DrawingDoc is read again
 * from that document on each access, and each sheet is wrapped in a new SwSheet.
 */
using System;
using System.Linq;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// The drawing view of an SwDocument: its sheets.
    /// </summary>
    internal class SwDrawingDocument : BraraTiaDrawingDocument
    {
        private SwDocument _document;

        public SwDrawingDocument(SwDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            _document = document;
        }

        private SldWorks.DrawingDoc DrawingDoc
        {
            // The cast fails with InvalidCastException when the underlying document is not a
            // drawing.
            get { return (SldWorks.DrawingDoc)_document.GetSwModelDoc(); }
        }

        public BraraTiaDocument Document
        {
            get { return _document; }
        }

        public BraraTiaSheet[] GetSheets()
        {
            // Sheets come back in the order GetSheetNames lists them, and each one is looked up by
            // name through GetSheetByName.
            return ((string[])DrawingDoc.GetSheetNames()).Select(name => GetSheetByName(name)).ToArray();
        }

        /// <summary>
        /// Null when the drawing has no sheet of that name.
        /// </summary>
        public BraraTiaSheet GetSheetByName(string name)
        {
            SldWorks.Sheet sheet = DrawingDoc.Sheet(name);
            if (sheet == null)
                return null;
            return new SwSheet(DrawingDoc, sheet);
        }

        public BraraTiaSheet ActiveSheet
        {
            // Each read builds a new wrapper, so two reads give distinct objects.
            get { return new SwSheet(DrawingDoc, (SldWorks.Sheet)DrawingDoc.GetCurrentSheet()); }
        }
    }
}
