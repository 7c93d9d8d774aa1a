using System;
using AO = Inventor;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Inventor drawing view wrapper; the constructor guarantees both fields are non-null and the
    /// document is a drawing document.
    /// </summary>
    class InvDrawingView : BraraTiaDrawingView
    {
        /// <summary>
        /// Inventor drawing view
        /// </summary>
        internal AO.DrawingView _drawingView;
       
        /// <summary>
        /// Drawing document
        /// </summary>
        internal AO.Document _document;

        /// <summary>
        /// Create new drawing view
        /// </summary>
        /// <param name="drawingView"><see cref="DrawingView"/></param>
        /// <param name="document"><see cref="Document"/></param>
        public InvDrawingView(AO.DrawingView drawingView, AO.Document document)
        {
            if (drawingView == null)
                throw new ArgumentNullException("drawingView");
            if (document == null)
                throw new ArgumentNullException("document");
            // A non-drawing document is rejected here so later calls can assume drawing-only
            // members exist.
            if(document.DocumentType != AO.DocumentTypeEnum.kDrawingDocumentObject)
                throw new ArgumentException("document");
            
            this._drawingView = drawingView;
            this._document = document;
        }

        #region BraraTiaObject Members

        /// <summary>
        /// Drawingview name
        /// </summary>
        public string Name
        {
            get { return _drawingView.Name; }
        }

        /// <summary>
        /// Delete InvDrawingView
        /// </summary>
        public void Delete()
        {
            // The parent sheet is activated first, so the view is deleted from the active sheet.
            AO.Sheet parsheet = _drawingView.Parent; 
            parsheet.Activate();
            try
            {
                _drawingView.Delete();
            }
            catch
            {
                // Any failure from the Inventor delete is rethrown as an ApplicationException; the
                // original exception is not kept as the inner exception.
                throw new ApplicationException("DrawingView.Delete()");
            }
        }

        /// <summary>
        /// Insert balloons (not supported for Inventor)
        /// </summary>
        /// <param name="layout"><see cref="CadConst.BalloonLayoutType"/></param>
        /// <param name="style"><see cref="CadConst.BalloonStyleType"/></param>
        public BraraTiaNote[] InsertBalloons(CadConst.BalloonLayoutType layout, CadConst.BalloonStyleType style)
        {
            // Always throws, so callers working through BraraTiaDrawingView must be ready for
            // NotSupportedException with Inventor views.
            throw new NotSupportedException("InsertBalloons");
        }

        #endregion


        #region BraraTiaObject Members

        /// <summary>
        /// Convert to special string
        /// </summary>
        /// <returns>String</returns>
        public override string ToString()
        {
            // For example, a view named "VIEW1" gives "DrawingView: VIEW1".
            return "DrawingView: " + Name;
        }

        /// <summary>
        /// Get object type
        /// </summary>
        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.DrawingView; }
        }

        #endregion
    
    }
}
