/*
 * Wraps one SolidWorks drawing view together with the drawing document that holds it, so the view
 * can be deleted or auto-ballooned through the shared BraraTiaDrawingView interface. Deletion
 * finds the live view again by name in the document's view chain and removes it through the
 * document's selection. Ballooning maps the library's layout and style enums to SolidWorks values,
 * calls the document's auto-balloon, and wraps each returned note in an SwNote bound to the same
 * document. Both references are set once in the constructor and never replaced.
 */
using System;
using SW = SldWorks;
using SWCONST = SwConst;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks DrawingView
    /// </summary>
    class SwDrawingView : BraraTiaDrawingView
    {
        /// <summary>
        /// DrawingDocument
        /// </summary>
        SW.DrawingDoc _drawingDoc;
        /// <summary>
        /// View
        /// </summary>
        SW.View _view;

        /// <summary>
        /// Create new drawing view
        /// </summary>
        /// <param name="drawingDoc">Drawing document</param>
        /// <param name="view">View</param>
        public SwDrawingView(SW.DrawingDoc drawingDoc, SW.View view)
        {
            // Both references are required because every member dereferences them, and nothing can
            // set them later.
            if (drawingDoc == null)
                throw new ArgumentNullException("drawingDoc");
            if (view == null)
                throw new ArgumentNullException("view");
            
            this._drawingDoc = drawingDoc;
            this._view = view;
        }

        #region BraraTiaObject Members

        /// <summary>
        /// Drawing view name
        /// </summary>
        public string Name
        {
            get { return _view.Name; }
        }

        /// <summary>
        /// Delete SolidWorks drawing view
        /// </summary>
        public void Delete()
        {
            // The stored view is not deleted directly: the document's views are walked from the
            // first, and the first one whose name equals this view's name is selected, so if two
            // views share a name only the earlier one in the chain is removed.
            SW.View vw = _drawingDoc.IGetFirstView();
            while (vw != null)
            {
                if (vw.Name == _view.Name)
                {
                    SW.ModelDocExtension ext = (_drawingDoc as SW.ModelDoc2).Extension;
                    // Selection is by name with type "DRAWINGVIEW" and no append, replacing any
                    // current selection; if selecting fails, nothing is deleted and the method
                    // still returns silently.
                    if (ext.SelectByID2(vw.Name, "DRAWINGVIEW", 0, 0, 0, false, 0, null, 0))
                    {
                        (_drawingDoc as SW.ModelDoc2).DeleteSelection(false);
                    }
                    ext = null;
                    vw = null;                    
                    return;
                }
                else
                {
                    vw = vw.IGetNextView();
                }
            }
            // Reaching here means no view carried this name, so the call ends without deleting
            // anything or signalling failure.
            vw = null;
        }

        /// <summary>
        /// Create SolidWorks drawing balloons
        /// </summary>
        /// <param name="layout"><see cref="CadConst.BalloonLayoutType"/></param>
        /// <param name="style"><see cref="CadConst.BalloonStyleType"/></param>
        public BraraTiaNote[] InsertBalloons(CadConst.BalloonLayoutType layout, CadConst.BalloonStyleType style)
        {
            // Unmatched layout values fall to default and keep this square layout; for example,
            // Circle maps to the circular SolidWorks layout.
            SWCONST.swBalloonLayoutType_e swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Square;
            switch (layout)
            {
                case CadConst.BalloonLayoutType.Square:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Square;
                    break;
                case CadConst.BalloonLayoutType.Circle:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Circle;
                    break;
                case CadConst.BalloonLayoutType.Top:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Top;
                    break;
                case CadConst.BalloonLayoutType.Bottom:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Bottom;
                    break;
                case CadConst.BalloonLayoutType.Left:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Left;
                    break;
                case CadConst.BalloonLayoutType.Right:
                    swlayout = SWCONST.swBalloonLayoutType_e.swDetailingBalloonLayout_Right;
                    break;
                default:
                    break;
            }

            bool boolstatus = true;

            // Likewise, any style not listed keeps the circular balloon.
            SWCONST.swBalloonStyle_e swstyle = SWCONST.swBalloonStyle_e.swBS_Circular;
            switch (style)
            {
                case CadConst.BalloonStyleType.None:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_None;
                    break;
                case CadConst.BalloonStyleType.Circular:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_Circular;
                    break;
                case CadConst.BalloonStyleType.Triangle:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_Triangle;
                    break;
                case CadConst.BalloonStyleType.Hexagon:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_Hexagon;
                    break;
                case CadConst.BalloonStyleType.Box:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_Box;
                    break;
                case CadConst.BalloonStyleType.Diamond:
                    swstyle = SWCONST.swBalloonStyle_e.swBS_Diamond;
                    break;
                default:
                    break;
            }

            // Fit and text content are fixed to the tightest fit and the item number, whatever
            // arguments were passed.
            SWCONST.swBalloonFit_e swfit = SWCONST.swBalloonFit_e.swBF_Tightest;
            SWCONST.swBalloonTextContent_e swcontent = SWCONST.swBalloonTextContent_e.swBalloonTextItemNumber;
            object oNotes = _drawingDoc.AutoBalloon3((int)swlayout, boolstatus, (int)swstyle, (int)swfit,
                            (int)swcontent, "", -1, "", "");
            // Null is returned both when SolidWorks returns nothing and when it returns an empty
            // array, so callers cannot tell these apart and never get an empty array.
            if (oNotes == null)
                return null;
            if ((oNotes as Array).Length < 1)
                return null;

            BraraTiaNote[] notes = new BraraTiaNote[(oNotes as Array).Length];
            for (int i = 0; i < (oNotes as Array).Length; i++)
            {
                // An element that is not a Note becomes null here, and the SwNote constructor then
                // throws ArgumentNullException.
                SW.Note note = ((oNotes as Array).GetValue(i) as SW.Note);
                notes[i] = new SwNote(note, _drawingDoc as SW.ModelDoc2);

            }
            return notes;
        }

        #endregion

        #region BraraTiaObject Members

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
