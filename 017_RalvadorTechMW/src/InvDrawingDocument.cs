/*
 * Wraps an Inventor drawing behind the BraraTiaDrawingDocument interface. It keeps the InvDocument
 * it was built from and that document's native DrawingDocument. Each sheet it hands out is a new
 * InvSheet bound to that drawing.
 */
using System;
using System.Collections.Generic;

using Inventor;

namespace Ralvador.Tech.MW
{
    #region InvDrawingDocument

    /// <summary>
    /// Inventor drawing wrapper. It accepts only an InvDocument whose type is Drawing; any other
    /// BraraTiaDocument fails the cast with an exception.
    /// </summary>
    internal class InvDrawingDocument : BraraTiaDrawingDocument
    {
        /// <summary>
        /// ドキュメント
        /// </summary>
        private InvDocument _doc;

        /// <summary>
        /// 図面ドキュメント
        /// </summary>
        private DrawingDocument m_objDrawingDoc = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="document">図面ドキュメント</param>
        public InvDrawingDocument(BraraTiaDocument document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            // The type is checked before the cast, so a document of another type fails with
            // ArgumentException and never reaches the cast.
            if (document.DocumentType != CadConst.DocumentType.Drawing)
            {
                throw new ArgumentException("Not drawing document");
            }

            _doc = (InvDocument)document;
            // The native drawing is cast once here, and every sheet accessor below reads from this
            // field.
            m_objDrawingDoc = (DrawingDocument)_doc.NativeDocument;
        }

        #region BraraTiaDrawingDocument メンバ

        public BraraTiaDocument Document
        {
            get { return _doc; }
        }

        public BraraTiaSheet[] GetSheets()
        {
            List<BraraTiaSheet> ret = new List<BraraTiaSheet>();
            // Each call builds fresh InvSheet wrappers, so two calls return distinct wrapper
            // objects for the same sheets.
            foreach (Sheet item in m_objDrawingDoc.Sheets)
            {
                ret.Add(new InvSheet(item, (Inventor.Document)m_objDrawingDoc));
            }
            return ret.ToArray();
        }

        public BraraTiaSheet GetSheetByName(string name)
        {
            Sheet objSheet = null;
            InvSheet item = null;
            // Tries the keys name:1, name:2 and so on up to the sheet count, and stops at the
            // first key the collection accepts. For example, with name "Sheet" and three sheets it
            // tries "Sheet:1", then "Sheet:2", then "Sheet:3".
            for (int j = 1; j <= m_objDrawingDoc.Sheets.Count; j++)
            {
                try
                {
                    objSheet = m_objDrawingDoc.Sheets[
                        string.Format("{0}:{1:d}", name, j)];
                }
                catch
                {
                    // A key that the Sheets indexer rejects throws an exception, and here that
                    // only means moving on to the next number.
                    continue;
                }
                break;
            }
            // If no key matched, objSheet is still null and the method returns null instead of
            // throwing.
            if (objSheet != null)
            {
                item = new InvSheet(objSheet, (Inventor.Document)m_objDrawingDoc);
            }
            return item;
        }

        public BraraTiaSheet ActiveSheet
        {
            get
            {
                // Returns null rather than a wrapper when the drawing reports no active sheet.
                Sheet sheet = m_objDrawingDoc.ActiveSheet;
                if (sheet == null)
                {
                    return null;
                }
                return new InvSheet(sheet, (Inventor.Document)m_objDrawingDoc);
            }
        }

        #endregion
    }

    #endregion
}
